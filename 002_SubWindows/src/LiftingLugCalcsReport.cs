using System;
using System.Collections.Generic;

namespace SubWindows
{
    /// <summary>
    /// Plate lifting lug welded to the shell (section "Lifting Lug"). The lift load of this lug is
    /// its share of the empty weight W: the two lifting elevations (this lug's offset and
    /// secondLugOffset) share W by the lever rule about the centre of gravity COG, and the lugs at
    /// one elevation share it equally; the impact factor multiplies it and the sling angle from
    /// vertical turns it into the sling force. The lug is checked for tension across the hole,
    /// shear tear-out above the hole, pin bearing, bending at the base and the fillet welds of
    /// lug, collar and pad against the allowables st, ss, sp, sb and sws set by the caller (from
    /// the lug's allowable stress window); with the WRC 537 option the shell local stresses at
    /// the lug (and at the pad edge) are found with WRC.
    /// </summary>
    public class LiftingLugCalcsReport
    {
        public string PartIdentifier { get; set; }
        public string LugMaterial { get; set; }
        public string Orientation { get; set; }
        public double W { get; set; }
        public double lugsNo { get; set; }
        public double COG { get; set; }
        public double LugOffset { get; set; }
        public double secondLugOffset { get; set; }
        public double st { get; set; }
        public double ss { get; set; }
        public double sp { get; set; }
        public double sb { get; set; }
        public double sws { get; set; }
        public double sy { get; set; }

        public double L { get; set; }
        public double H { get; set; }
        public double t { get; set; }
        public double Dh { get; set; }
        public double Dp { get; set; }
        public double e { get; set; }
        public double hHole { get; set; }
        public double w { get; set; }
        public double ImpactFactor { get; set; }
        public double Theta { get; set; }
        public double tc { get; set; }
        public double Dc { get; set; }
        public double wc { get; set; }
        public double PadL { get; set; }
        public double PadW { get; set; }
        public double tpad { get; set; }
        public double wp { get; set; }
        public double ShellOD { get; set; }
        public double ShellThk { get; set; }

        public double LoadShareFraction { get; set; }
        public double Fv { get; set; }
        public double Fr { get; set; }
        public double Fa { get; set; }
        public double Fh { get; set; }
        public double teff { get; set; }
        public double At { get; set; }
        public double StressTensile { get; set; }
        public double a { get; set; }
        public double As { get; set; }
        public double StressShear { get; set; }
        public double Ap { get; set; }
        public double StressBearing { get; set; }
        public double Mb { get; set; }
        public double Z { get; set; }
        public double StressBending { get; set; }
        public double StressCombined { get; set; }
        public double Aw { get; set; }
        public double Zw { get; set; }
        public double WeldShear { get; set; }
        public double WeldBending { get; set; }
        public double WeldStress { get; set; }
        public double Fcollar { get; set; }
        public double CollarWeldStress { get; set; }
        public double tcRequired { get; set; }
        public double PadWeldStress { get; set; }
        public string TensileStatus { get; set; }
        public string ShearStatus { get; set; }
        public string BearingStatus { get; set; }
        public string BendingStatus { get; set; }
        public string WeldStatus { get; set; }
        public string CollarWeldStatus { get; set; }
        public string PadWeldStatus { get; set; }

        public List<WRC> lstWRC = new List<WRC>();

        private readonly LiftingLugsWin frm;
        private readonly UserControl1 uc1;

        public LiftingLugCalcsReport(LiftingLugsWin frmLiftingLugsWin, UserControl1 uc1)
        {
            frm = frmLiftingLugsWin;
            this.uc1 = uc1;
            PartIdentifier = frm.txtIdentifier.Text;
            LugMaterial = frm.txtLugMtl.Text;
            LugOffset = ToDouble(frm.txtOffset_L.Text);
            L = ToDouble(frm.txtLugLength_L.Text);
            H = ToDouble(frm.txtLugHeigth_L.Text);
            t = ToDouble(frm.txtLugThk_L.Text);
            Dh = ToDouble(frm.txtHoleDiameter_L.Text);
            Dp = ToDouble(frm.txtPinDiameter_L.Text);
            e = ToDouble(frm.txtOffstLugCntLine_L.Text);
            hHole = ToDouble(frm.txtHoleHeigtFromBase_L.Text);
            w = ToDouble(frm.txtLugWeldSize_L.Text);
            ImpactFactor = ToDouble(frm.txtImpactFactor.Text);
            Theta = ToDouble(frm.txtMaxLoadAngle.Text);
            if (frm.chHasCollar.Checked)
            {
                tc = ToDouble(frm.txtCollarThk_L.Text);
                Dc = ToDouble(frm.txtCollarDiameter_L.Text);
                wc = ToDouble(frm.txtCollarWeldSize_L.Text);
            }
            if (frm.chHasPad.Checked)
            {
                PadL = ToDouble(frm.txtPadLength_L.Text);
                PadW = ToDouble(frm.txtPadWidth_L.Text);
                tpad = ToDouble(frm.txtPadThk_L.Text);
                wp = ToDouble(frm.txtPadWeldSize_L.Text);
            }
            ShellOD = frm.shellOD;
            ShellThk = frm.shellThickness;
            Orientation = frm.rdLongitudinal.Checked
                ? (uc1.ud.isChineseReport ? "纵向" : "Longitudinal")
                : (uc1.ud.isChineseReport ? "环向" : "Circumferential");
        }

        /// <summary>
        /// Share of the weight taken at the elevation x1 when the other lifting elevation is x2,
        /// by the lever rule about the centre of gravity.
        /// </summary>
        internal static double LoadShare(double x1, double x2, double cog)
        {
            if (Math.Abs(x1 - x2) < 1e-9) return 1.0;
            double share = Math.Abs(x2 - cog) / Math.Abs(x2 - x1);
            return Math.Min(Math.Max(share, 0.0), 1.0);
        }

        internal static string Status(double stress, double allowable, bool chinese)
        {
            bool ok = stress <= allowable;
            return chinese ? (ok ? "可以接受" : "不可接受") : (ok ? "Acceptable" : "Not acceptable");
        }

        public void LiftingLugCalcs()
        {
            bool cn = uc1.ud.isChineseReport;
            double lugsHere = Math.Abs(LugOffset - secondLugOffset) < 1e-9 ? Math.Max(lugsNo, 1) : Math.Max(lugsNo / 2.0, 1);
            LoadShareFraction = LoadShare(LugOffset, secondLugOffset, COG);
            Fv = (ImpactFactor > 0 ? ImpactFactor : 1.0) * W * LoadShareFraction / lugsHere;
            if (uc1.ud.units == "SI") Fv = Common.UnitsConverter.kgToN(Fv);   // SI weights are kg
            double th = Theta * Math.PI / 180.0;
            Fr = Fv / Math.Cos(th);
            Fa = Fr * Math.Cos(th);
            Fh = Fr * Math.Sin(th);

            // A collar on each side of the lug thickens it at the hole.
            teff = t + 2.0 * tc;
            At = (L - Dh) * t + (tc > 0 ? 2.0 * tc * Math.Max(Dc - Dh, 0.0) : 0.0);
            StressTensile = At > 0 ? Fr / At : 0.0;
            a = H - hHole;
            As = 2.0 * teff * Math.Max(a - Dh / 2.0, 0.0);
            StressShear = As > 0 ? Fr / As : 0.0;
            Ap = Dp * teff;
            StressBearing = Ap > 0 ? Fr / Ap : 0.0;
            // Bending at the base from the sling's horizontal component at the hole height and
            // the eccentricity of the hole from the lug centre line.
            Mb = Fh * hHole + Fa * e;
            Z = t * L * L / 6.0;
            StressBending = Z > 0 ? Mb / Z : 0.0;
            StressCombined = StressBending + (L * t > 0 ? Fa / (L * t) : 0.0);

            // Fillet weld all round the lug base, treated as a line: throat 0.707 w.
            Aw = 0.707 * w * (2.0 * L + 2.0 * t);
            Zw = 0.707 * w * (t * L + L * L / 3.0);
            WeldShear = Aw > 0 ? Fr / Aw : 0.0;
            WeldBending = Zw > 0 ? Mb / Zw : 0.0;
            WeldStress = Math.Sqrt(WeldShear * WeldShear + WeldBending * WeldBending);

            if (tc > 0)
            {
                // The collars take the part of the pin load in proportion to their thickness.
                Fcollar = Fr * 2.0 * tc / teff;
                double Awc = 0.707 * wc * Math.PI * Dc * 2.0;
                CollarWeldStress = Awc > 0 ? Fcollar / Awc : 0.0;
                tcRequired = sp > 0 && Dp > 0 ? Math.Max((Fr / (sp * Dp) - t) / 2.0, 0.0) : 0.0;
                CollarWeldStatus = Status(CollarWeldStress, sws, cn);
            }
            if (tpad > 0)
            {
                double Awp = 0.707 * wp * 2.0 * (PadL + PadW);
                double Zwp = 0.707 * wp * (PadW * PadL + PadL * PadL / 3.0);
                double shear = Awp > 0 ? Fr / Awp : 0.0;
                double bend = Zwp > 0 ? (Mb + Fh * tpad) / Zwp : 0.0;
                PadWeldStress = Math.Sqrt(shear * shear + bend * bend);
                PadWeldStatus = Status(PadWeldStress, sws, cn);
            }
            TensileStatus = Status(StressTensile, st, cn);
            ShearStatus = Status(StressShear, ss, cn);
            BearingStatus = Status(StressBearing, sp, cn);
            BendingStatus = Status(StressCombined, sb, cn);
            WeldStatus = Status(WeldStress, sws, cn);

            lstWRC.Clear();
            if (frm.rdWRC537.Checked)
            {
                bool longitudinal = frm.rdLongitudinal.Checked;
                // Lug loads at the shell: the sling's horizontal component pulls radially, its
                // vertical component shears along the lug and bends the shell by its lever arm.
                double Pr = Fh;
                double V = Fa;
                double M = Fa * hHole;
                double c1Lug = longitudinal ? teff / 2.0 : L / 2.0;
                double c2Lug = longitudinal ? L / 2.0 : teff / 2.0;
                if (tpad > 0)
                {
                    lstWRC.Add(ShellWRC(Pr, V, M, longitudinal, c1Lug, c2Lug, ShellThk + tpad));
                    double c1Pad = longitudinal ? PadW / 2.0 : PadL / 2.0;
                    double c2Pad = longitudinal ? PadL / 2.0 : PadW / 2.0;
                    lstWRC.Add(ShellWRC(Pr, V, M + V * tpad, longitudinal, c1Pad, c2Pad, ShellThk));
                }
                else
                {
                    lstWRC.Add(ShellWRC(Pr, V, M, longitudinal, c1Lug, c2Lug, ShellThk));
                }
            }
        }

        private WRC ShellWRC(double Pr, double V, double M, bool longitudinal, double c1, double c2, double T)
        {
            WRC wrc = new WRC();
            wrc.isRoundAttch = false;
            wrc.isHollowAttch = false;
            wrc.Pr = Pr;
            if (longitudinal)
            {
                wrc.VL = V;
                wrc.ML = M;
            }
            else
            {
                wrc.Vc = V;
                wrc.Mc = M;
            }
            wrc.S = frm.allowableStressAmbt;
            double Ro = ShellOD / 2.0;
            double Rm = Ro - ShellThk / 2.0;
            wrc.WRC537Attachment(uc1, false, Rm, T, Ro - ShellThk, 0, c1, c2, 0);
            return wrc;
        }

        private static double ToDouble(string text)
        {
            double.TryParse(text, out double v);
            return v;
        }
    }
}
