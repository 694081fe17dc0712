using System;
using System.Collections.Generic;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Lug support section. The overturning moment at the lugs is the wind moment at their
    /// elevation (interpolated along the shell course they sit on) or the seismic moment of that
    /// course, whichever is larger (isWind tells which). For a girder support (top and base
    /// rings) lstSupportLugsCal holds the ring and shell stresses, at and between supports, top
    /// and base ring, for the wind cases operating corroded / operating new / empty new / test
    /// new / vacuum (0 to 19) and the seismic cases operating new / empty new / vacuum (20 to 31).
    /// Without rings the lug itself is checked (base plate bending between gussets, gusset
    /// compression, weld to shell) and lstWRC holds the WRC 537 shell stresses at the outer edge
    /// on the bare shell (index 0: pad edge or lug edge) and, with a pad, at the lug on shell plus
    /// pad (index 1). R is the uplift on one lug's anchor bolt; R &lt;= 0 needs no bolt area.
    /// </summary>
    public class LugsCalcsReport
    {
        public string PartIdentifier { get; set; }
        public string LugMaterial { get; set; }
        public string EdgeofAttachment { get; set; }
        public string EdgeofPad { get; set; }
        public string location { get; set; }
        public bool isWind { get; set; }
        public double n { get; set; }
        public double Dl { get; set; }
        public double a { get; set; }
        public double h { get; set; }
        public double ShellOD { get; set; }
        public double ShellThk { get; set; }
        public double Rm { get; set; }
        public double S { get; set; }
        public double Slug { get; set; }
        public double DesignPressure { get; set; }
        public double ExternalPressure { get; set; }
        public double TestPressure { get; set; }
        public double WeightOperatingCor { get; set; }
        public double WeightOperatingNew { get; set; }
        public double WeightEmptyNew { get; set; }
        public double WeightTestNew { get; set; }
        public double WeightVacuum { get; set; }
        public double WindMoment { get; set; }
        public double SeismicMoment { get; set; }
        public double Mgov { get; set; }
        public double Qmax { get; set; }

        // Anchor bolting.
        public double R { get; set; }
        public double BoltAllowable { get; set; }
        public double BoltAreaRequired { get; set; }
        public double BoltArea { get; set; }
        public double BoltStress { get; set; }
        public string BoltStatus { get; set; }

        // Lug without rings.
        public double b { get; set; }
        public double L { get; set; }
        public double tb { get; set; }
        public double tg { get; set; }
        public double gs { get; set; }
        public double w { get; set; }
        public double BasePlateStress { get; set; }
        public double GussetStress { get; set; }
        public double WeldStress { get; set; }
        public string BasePlateStatus { get; set; }
        public string GussetStatus { get; set; }
        public string WeldStatus { get; set; }

        public List<SupportLugsCal> lstSupportLugsCal = new List<SupportLugsCal>();
        public List<WRC> lstWRC = new List<WRC>();

        public LugsCalcsReport(SupportLugsASME item, UserControl1 uc1, double oprWeightCor, double oprWeightNew, double emptyWeightNew, double testWeightNew, double vacuumWeight)
        {
            SupportLugsWin frm = item.frmSupportLugsWin;
            bool cn = uc1.ud.isChineseReport;
            bool si = uc1.ud.units == "SI";
            double momentFactor = si ? 1000.0 : 12.0;   // N-m to N-mm, ft-lbf to in-lbf
            double gw = si ? UnitsConverter.kgToN(1.0) : 1.0;   // SI weights are kg

            PartIdentifier = frm.txtIdentifier.Text;
            LugMaterial = frm.txtLugMaterial.Text;
            n = (double)frm.numUDNumberLugs.Value;
            a = ToDouble(frm.txtDisToLoad_L.Text);
            h = ToDouble(frm.txtGussetHeigth_L.Text);
            L = ToDouble(frm.txtLugLength_L.Text);
            b = ToDouble(frm.txtBasePlateWidth_L.Text);
            tb = ToDouble(frm.txtBasePlateThk_L.Text);
            tg = ToDouble(frm.txtGussetThk_L.Text);
            gs = ToDouble(frm.txtGussetSeparation_L.Text);
            w = ToDouble(frm.txtWeldSize_L.Text);
            Slug = ToDouble(frm.txtAllowableStress_P.Text);
            WeightOperatingCor = oprWeightCor;
            WeightOperatingNew = oprWeightNew;
            WeightEmptyNew = emptyWeightNew;
            WeightTestNew = testWeightNew;
            WeightVacuum = vacuumWeight;

            InfoAttachedTo shell = new InfoAttachedTo(item.LugCenter, uc1);
            ShellOD = item.VesselOD > 0 ? item.VesselOD : shell.OD;
            ShellThk = shell.shellThk;
            double tCor = shell.minVesselThk > 0 ? shell.minVesselThk : ShellThk;
            Rm = ShellOD / 2.0 - ShellThk / 2.0;
            S = shell.allowableStress;
            DesignPressure = shell.designPressure;
            ExternalPressure = shell.extPressure;
            TestPressure = shell.cylinderFound != null ? shell.cylinderFound.hydrostaticVert : 0.0;
            double boltCircle = ToDouble(frm.txtBoltCirc_L.Text);
            Dl = boltCircle > 0 ? boltCircle : ShellOD + 2.0 * a;

            // Wind moment at the lug elevation along the course the lugs sit on; seismic moment of
            // that course (at its bottom).
            ASMECylinder cyl = shell.cylinderFound;
            if (cyl != null)
            {
                double span = cyl.Z2 - cyl.Z1;
                double f = span > 0 ? (cyl.Z2 - item.LugCenter) / span : 1.0;
                WindMoment = (cyl.topWindMoment + (cyl.bottomWindMoment - cyl.topWindMoment) * f) * momentFactor;
                SeismicMoment = cyl.Mtop * momentFactor;
            }
            else if (shell.transitionFound != null)
            {
                WindMoment = shell.transitionFound.bottomWindMoment * momentFactor;
                SeismicMoment = shell.transitionFound.Mtop * momentFactor;
            }
            bool seismicOn = uc1.ud.frmSeismicCodeWinData != null && uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem != "None";
            isWind = !seismicOn || Math.Abs(WindMoment) >= Math.Abs(SeismicMoment);
            Mgov = isWind ? WindMoment : SeismicMoment;

            string[] windCases = cn
                ? new[] { "运行，腐蚀", "运行，新", "空的，新", "试验，新", "真空" }
                : new[] { "Operating, corroded", "Operating, new", "Empty, new", "Test, new", "Vacuum" };
            double[] windWeights = { gw * oprWeightCor, gw * oprWeightNew, gw * emptyWeightNew, gw * testWeightNew, gw * vacuumWeight };
            double[] pressures = { DesignPressure, DesignPressure, 0.0, TestPressure, -ExternalPressure };
            double[] thicknesses = { tCor, ShellThk, ShellThk, ShellThk, tCor };
            double tRingTop = ToDouble(frm.txtTopPlateThk_L.Text);
            double bRingTop = ToDouble(frm.txtTopPlateWidth_L.Text);
            double Sring = 1.5 * Slug;
            double Sshell = 1.5 * S;
            for (int k = 0; k < 5; k++)
            {
                AddRingCases(windCases[k], windWeights[k], WindMoment, pressures[k], thicknesses[k], bRingTop, tRingTop, Sring, Sshell, cn);
            }
            int[] seismicIndex = { 1, 2, 4 };
            foreach (int k in seismicIndex)
            {
                AddRingCases(windCases[k], windWeights[k], SeismicMoment, pressures[k], thicknesses[k], bRingTop, tRingTop, Sring, Sshell, cn);
            }

            // Anchor bolt uplift with the empty vessel.
            double Mmax = Math.Max(Math.Abs(WindMoment), Math.Abs(SeismicMoment));
            R = n > 0 && Dl > 0 ? 4.0 * Mmax / (n * Dl) - gw * emptyWeightNew / n : 0.0;
            BoltAllowable = ToDouble(frm.txtBoltAllwStr_P.Text);
            BoltArea = frm.boltArea > 0 ? frm.boltArea : item.boltArea;
            BoltAreaRequired = R > 0 && BoltAllowable > 0 ? R / BoltAllowable : 0.0;
            BoltStress = R > 0 && BoltArea > 0 ? R / BoltArea : 0.0;
            BoltStatus = LiftingLugCalcsReport.Status(BoltStress, BoltAllowable, cn);

            // The heaviest lug load over the cases, for the lug itself and the shell local stress.
            double[] allWeights = { gw * oprWeightCor, gw * oprWeightNew, gw * emptyWeightNew, gw * testWeightNew, gw * vacuumWeight };
            foreach (double W in allWeights)
            {
                Qmax = Math.Max(Qmax, n > 0 ? W / n + 4.0 * Math.Abs(Mgov) / (n * Dl) : 0.0);
            }
            // Base plate between the gussets as a beam loaded over its width, gussets in
            // compression, and the two gusset welds to the shell in shear and bending.
            BasePlateStress = b * tb * tb > 0 ? 6.0 * Qmax * Math.Max(gs, 0.0) / (8.0 * b * tb * tb) : 0.0;
            GussetStress = tg * L > 0 ? Qmax / (2.0 * tg * L) * (1.0 + 6.0 * Math.Max(a - L / 2.0, 0.0) / L) : 0.0;
            double shear = w * h > 0 ? Qmax / (2.0 * 0.707 * w * h) : 0.0;
            double bend = w * h > 0 ? Qmax * a / (0.707 * w * h * h / 3.0) : 0.0;
            WeldStress = Math.Sqrt(shear * shear + bend * bend);
            BasePlateStatus = LiftingLugCalcsReport.Status(BasePlateStress, Slug, cn);
            GussetStatus = LiftingLugCalcsReport.Status(GussetStress, Slug, cn);
            WeldStatus = LiftingLugCalcsReport.Status(WeldStress, 0.49 * Slug, cn);

            if (!frm.chGirderSupport.Checked)
            {
                double c1Lug = Math.Max(gs + tg, b) / 2.0;
                double c2Lug = h / 2.0;
                double Ro = ShellOD / 2.0;
                if (frm.chHasPad.Checked)
                {
                    double tpad = ToDouble(frm.txtPadThickness_L.Text);
                    double padW = ToDouble(frm.txtPadWidth_L.Text);
                    double padL = ToDouble(frm.txtPadLength_L.Text);
                    lstWRC.Add(ShellWRC(uc1, Qmax, Qmax * (a + tpad), padW / 2.0, padL / 2.0, Rm, tCor, Ro - ShellThk));
                    lstWRC.Add(ShellWRC(uc1, Qmax, Qmax * a, c1Lug, c2Lug, Rm, tCor + tpad, Ro - ShellThk));
                }
                else
                {
                    lstWRC.Add(ShellWRC(uc1, Qmax, Qmax * a, c1Lug, c2Lug, Rm, tCor, Ro - ShellThk));
                }
            }
        }

        private void AddRingCases(string loadCase, double W, double M, double P, double t, double bRingTop, double tRingTop, double Sring, double Sshell, bool cn)
        {
            double R = ShellOD / 2.0 - ShellThk / 2.0;
            // At support / top, at support / base, between / top, between / base: the order the
            // report inserts them in.
            lstSupportLugsCal.Add(new SupportLugsCal(loadCase, true, true, W, M, n, Dl, a, h, R, t, P, bRingTop, tRingTop, Sring, Sshell, cn));
            lstSupportLugsCal.Add(new SupportLugsCal(loadCase, true, false, W, M, n, Dl, a, h, R, t, P, L, tb, Sring, Sshell, cn));
            lstSupportLugsCal.Add(new SupportLugsCal(loadCase, false, true, W, M, n, Dl, a, h, R, t, P, bRingTop, tRingTop, Sring, Sshell, cn));
            lstSupportLugsCal.Add(new SupportLugsCal(loadCase, false, false, W, M, n, Dl, a, h, R, t, P, L, tb, Sring, Sshell, cn));
        }

        private WRC ShellWRC(UserControl1 uc1, double V, double M, double c1, double c2, double Rmean, double T, double Ri)
        {
            WRC wrc = new WRC();
            wrc.isRoundAttch = false;
            wrc.isHollowAttch = false;
            wrc.VL = V;
            wrc.ML = M;
            wrc.P = DesignPressure;
            wrc.S = S;
            wrc.WRC537Attachment(uc1, false, Rmean, T, Ri, 0, c1, c2, 0);
            return wrc;
        }

        private static double ToDouble(string text)
        {
            double.TryParse(text, out double v);
            return v;
        }
    }
}
