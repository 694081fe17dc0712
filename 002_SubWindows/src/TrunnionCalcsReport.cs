using System;
using System.Collections.Generic;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Pipe lifting trunnion (section "Trunnion"). The trunnions at this trunnion's elevation
    /// share the lever-rule part of the empty weight W (with the other lifting elevation
    /// secondLugOffset and the centre of gravity COG), times the impact factor. The load acts at
    /// the centre line distance from the shell: the pipe is checked in bending and shear, the end
    /// plate (fixed plate type) in tension, tear-out and pin bearing, the fillet weld to the shell
    /// (and the pad weld) in combined shear and bending, and the shell local stresses at the
    /// trunnion (and pad edge) by WRC 537, all against St, Ssa, Sp, Sb and Sws.
    /// </summary>
    public class TrunnionCalcsReport
    {
        public string PartIdentifier { get; set; }
        public string Material { get; set; }
        public string PlateType { get; set; }
        public double W { get; set; }
        public double COG { get; set; }
        public double TrunnionOffset { get; set; }
        public double secondLugOffset { get; set; }
        public double St { get; set; }
        public double Ssa { get; set; }
        public double Sp { get; set; }
        public double Sb { get; set; }
        public double Sws { get; set; }
        public double Sy { get; set; }
        public double ShellOD { get; set; }
        public double Rm { get; set; }
        public double ShellThk { get; set; }

        public double Do { get; set; }
        public double tp { get; set; }
        public double Di { get; set; }
        public double tLug { get; set; }
        public double DLug { get; set; }
        public double Dh { get; set; }
        public double Dp { get; set; }
        public double e { get; set; }
        public double Lc { get; set; }
        public double w { get; set; }
        public double tg { get; set; }
        public double ImpactFactor { get; set; }
        public double tc { get; set; }
        public double Dc { get; set; }
        public double wc { get; set; }
        public double PadWidth { get; set; }
        public double tpad { get; set; }
        public double wp { get; set; }

        public double TrunnionsAtElevation { get; set; }
        public double LoadShareFraction { get; set; }
        public double F { get; set; }
        public double M { get; set; }
        public double A { get; set; }
        public double Z { get; set; }
        public double StressBending { get; set; }
        public double StressShear { get; set; }
        public double StressTensile { get; set; }
        public double StressTearOut { get; set; }
        public double StressBearing { get; set; }
        public double Aw { get; set; }
        public double Zw { get; set; }
        public double WeldShear { get; set; }
        public double WeldBending { get; set; }
        public double WeldStress { get; set; }
        public double CollarWeldStress { get; set; }
        public double PadWeldStress { get; set; }
        public string BendingStatus { get; set; }
        public string ShearStatus { get; set; }
        public string TensileStatus { get; set; }
        public string TearOutStatus { get; set; }
        public string BearingStatus { get; set; }
        public string WeldStatus { get; set; }
        public string CollarWeldStatus { get; set; }
        public string PadWeldStatus { get; set; }

        public List<WRC> lstWRC = new List<WRC>();

        private readonly TrunnionLiftLugs frm;
        private readonly UserControl1 uc1;

        public TrunnionCalcsReport(TrunnionLiftLugs frmTrunnionLiftLugs, UserControl1 uc1)
        {
            frm = frmTrunnionLiftLugs;
            this.uc1 = uc1;
            PartIdentifier = frm.txtIdentifier.Text;
            Material = frm.txtMaterial.Text;
            TrunnionOffset = ToDouble(frm.txtOffset_L.Text);
            Do = ToDouble(frm.txtPipeOD_L.Text);
            tp = ToDouble(frm.txtPipeMinThk_L.Text);
            Di = Math.Max(Do - 2.0 * tp, 0.0);
            tLug = ToDouble(frm.txtLugThk_L.Text);
            DLug = ToDouble(frm.txtLugDiameter_L.Text);
            Dh = ToDouble(frm.txtHoleDiameter_L.Text);
            Dp = ToDouble(frm.txtPinDiameter_L.Text);
            e = ToDouble(frm.txtEccenrtricity_L.Text);
            Lc = ToDouble(frm.txtCenterlineDis_L.Text);
            w = ToDouble(frm.txtLugWeldSize_L.Text);
            tg = ToDouble(frm.txtGrvWeld_L.Text);
            ImpactFactor = ToDouble(frm.txtImpactFactor.Text);
            if (frm.chHasCollar.Checked)
            {
                tc = ToDouble(frm.txtCollarThk_L.Text);
                Dc = ToDouble(frm.txtCollarDiameter_L.Text);
                wc = ToDouble(frm.txtCollarWeldSize_L.Text);
            }
            if (frm.chHasPad.Checked)
            {
                PadWidth = ToDouble(frm.txtPadWidth_L.Text);
                tpad = ToDouble(frm.txtPadThk_L.Text);
                wp = ToDouble(frm.txtPadWeldSize_L.Text);
            }
            ShellThk = frm.shellThickness;
            // Trunnions at the same elevation share the load there.
            int n = 0;
            foreach (Visual3D v in uc1.SolidModels.Children)
            {
                if (v is TrunnionASME && Math.Abs(ToDouble(((TrunnionASME)v).frmTrunnionLiftLugs.txtOffset_L.Text) - TrunnionOffset) < 1e-9)
                {
                    n++;
                }
            }
            TrunnionsAtElevation = Math.Max(n, 1);
        }

        public void TrunnionCalcs_EN()
        {
            PlateType = frm.rdFixedPlt.Checked ? "Fixed plate" : "Turning plate";
            TrunnionCalcs(false);
        }

        public void TrunnionCalcs_CN()
        {
            PlateType = frm.rdFixedPlt.Checked ? "固定板" : "转动板";
            TrunnionCalcs(true);
        }

        private void TrunnionCalcs(bool cn)
        {
            if (ShellOD <= 0) ShellOD = frm.shellOD;
            LoadShareFraction = LiftingLugCalcsReport.LoadShare(TrunnionOffset, secondLugOffset, COG);
            F = (ImpactFactor > 0 ? ImpactFactor : 1.0) * W * LoadShareFraction / TrunnionsAtElevation;
            if (uc1.ud.units == "SI") F = Common.UnitsConverter.kgToN(F);   // SI weights are kg
            // The sling acts at the centre line distance from the shell, offset by e.
            M = F * (Lc + e);
            A = Math.PI / 4.0 * (Do * Do - Di * Di);
            Z = Do > 0 ? Math.PI * (Math.Pow(Do, 4) - Math.Pow(Di, 4)) / (32.0 * Do) : 0.0;
            StressBending = Z > 0 ? M / Z : 0.0;
            // Maximum shear in a thin tube is twice the average.
            StressShear = A > 0 ? 2.0 * F / A : 0.0;

            double teff = tLug + 2.0 * tc;
            if (frm.rdFixedPlt.Checked && DLug > 0)
            {
                StressTensile = (DLug - Dh) * tLug > 0 ? F / ((DLug - Dh) * tLug) : 0.0;
                StressTearOut = teff * (DLug - Dh) > 0 ? F / (teff * (DLug - Dh)) : 0.0;
                StressBearing = Dp * teff > 0 ? F / (Dp * teff) : 0.0;
            }

            // Circular fillet weld at the shell plus the groove weld depth, as lines.
            double throat = 0.707 * w + tg;
            Aw = throat * Math.PI * Do;
            Zw = throat * Math.PI * Do * Do / 4.0;
            WeldShear = Aw > 0 ? F / Aw : 0.0;
            WeldBending = Zw > 0 ? M / Zw : 0.0;
            WeldStress = Math.Sqrt(WeldShear * WeldShear + WeldBending * WeldBending);

            if (tc > 0)
            {
                double Awc = 0.707 * wc * Math.PI * Dc * 2.0;
                CollarWeldStress = Awc > 0 ? F * 2.0 * tc / teff / Awc : 0.0;
                CollarWeldStatus = LiftingLugCalcsReport.Status(CollarWeldStress, Sws, cn);
            }
            double Dpad = Do + 2.0 * PadWidth;
            if (tpad > 0)
            {
                double Awp = 0.707 * wp * Math.PI * Dpad;
                double Zwp = 0.707 * wp * Math.PI * Dpad * Dpad / 4.0;
                double shear = Awp > 0 ? F / Awp : 0.0;
                double bend = Zwp > 0 ? (M + F * tpad) / Zwp : 0.0;
                PadWeldStress = Math.Sqrt(shear * shear + bend * bend);
                PadWeldStatus = LiftingLugCalcsReport.Status(PadWeldStress, Sws, cn);
            }
            BendingStatus = LiftingLugCalcsReport.Status(StressBending, Sb, cn);
            ShearStatus = LiftingLugCalcsReport.Status(StressShear, Ssa, cn);
            TensileStatus = LiftingLugCalcsReport.Status(StressTensile, St, cn);
            TearOutStatus = LiftingLugCalcsReport.Status(StressTearOut, Ssa, cn);
            BearingStatus = LiftingLugCalcsReport.Status(StressBearing, Sp, cn);
            WeldStatus = LiftingLugCalcsReport.Status(WeldStress, Sws, cn);

            // WRC 537 at the trunnion (shell plus pad) and, with a pad, at the pad edge. In the
            // upright lift the load shears the shell along its axis and bends it longitudinally.
            lstWRC.Clear();
            double Ro = ShellOD / 2.0;
            double RmShell = Ro - ShellThk / 2.0;
            lstWRC.Add(ShellWRC(F, M, RmShell, ShellThk + tpad, Ro - ShellThk, Do / 2.0));
            if (tpad > 0)
            {
                lstWRC.Add(ShellWRC(F, M + F * tpad, RmShell, ShellThk, Ro - ShellThk, Dpad / 2.0));
            }
        }

        private WRC ShellWRC(double V, double Mom, double RmShell, double T, double Ri, double ro)
        {
            WRC wrc = new WRC();
            wrc.isRoundAttch = true;
            wrc.isHollowAttch = true;
            wrc.VL = V;
            wrc.ML = Mom;
            wrc.S = frm.allowableStressAmbt;
            wrc.WRC537Attachment(uc1, false, RmShell, T, Ri, ro, 0, 0, tp);
            return wrc;
        }

        private static double ToDouble(string text)
        {
            double.TryParse(text, out double v);
            return v;
        }
    }
}
