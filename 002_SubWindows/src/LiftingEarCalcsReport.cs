/*
 * Computes the stresses of one ear-type lifting lug for a report. The constructor copies the
 * plate, hole, pin, weld, brace, collar and pad sizes from the ear window's text boxes, and counts
 * the ear models in the shared 3D scene that sit at the same elevation. LiftingEarCalcs_EN or
 * LiftingEarCalcs_CN then sets the yes/no text in its language and runs one shared calculation
 * that fills every result and status property. W, COG, DistanceToDatum, secondLugOffset and the
 * allowables St to Sws are never set here. They stay 0 unless they are assigned before the
 * calculation runs.
 */
using System;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Ear type lifting lug (section "Lifting Ear"): a plate with a pin hole standing out from the
    /// shell by its projection. The ears at the same elevation share the lever-rule part of the
    /// empty weight W (other lifting elevation secondLugOffset, centre of gravity COG) times the
    /// impact factor. Checked: tension across the hole, shear tear-out and pin bearing (with the
    /// collars), bending at the base from the load at the projection (relieved by the brace when
    /// there is one), the fillet welds along the weld length (and the extended weld b1 + d2), the
    /// collar and pad welds, against St, Ssa, Sp, Sb and Sws.
    /// </summary>
    public class LiftingEarCalcsReport
    {
        public string PartIdentifier { get; set; }
        public string Material { get; set; }
        public string AttachedTo { get; set; }
        public string HasCollar { get; set; }
        public string HasPad { get; set; }
        public string ExtWeld { get; set; }
        public string HasBracing { get; set; }
        public double W { get; set; }
        public double COG { get; set; }
        public double DistanceToDatum { get; set; }
        public double secondLugOffset { get; set; }
        public double St { get; set; }
        public double Ssa { get; set; }
        public double Sp { get; set; }
        public double Sb { get; set; }
        public double Sws { get; set; }
        public double Sy { get; set; }
        public double ShellOD { get; set; }
        public double Rm { get; set; }

        public double t { get; set; }
        public double DLug { get; set; }
        public double Dh { get; set; }
        public double Dp { get; set; }
        public double Projection { get; set; }
        public double Width { get; set; }
        public double w { get; set; }
        public double Lw { get; set; }
        public double BraceLength { get; set; }
        public double b1 { get; set; }
        public double d2 { get; set; }
        public double ImpactFactor { get; set; }
        public double tc { get; set; }
        public double Dc { get; set; }
        public double wc { get; set; }
        public double PadL { get; set; }
        public double PadW { get; set; }
        public double tpad { get; set; }
        public double wp { get; set; }

        public double EarsAtElevation { get; set; }
        public double LoadShareFraction { get; set; }
        public double F { get; set; }
        public double teff { get; set; }
        public double StressTensile { get; set; }
        public double StressShear { get; set; }
        public double StressBearing { get; set; }
        public double M { get; set; }
        public double Z { get; set; }
        public double StressBending { get; set; }
        public double Aw { get; set; }
        public double Zw { get; set; }
        public double WeldShear { get; set; }
        public double WeldBending { get; set; }
        public double WeldStress { get; set; }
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

        private readonly EarTypeLiftLugs frm;
        private readonly UserControl1 uc1;

        /// <summary>
        /// Collar, pad, brace and extended-weld sizes are read only when their check box is ticked,
        /// so otherwise they stay 0. The calculation relies on this: a tc or tpad of 0 skips the
        /// collar or pad check, and a BraceLength of 0 leaves the full projection as the bending
        /// arm.
        /// </summary>
        public LiftingEarCalcsReport(EarTypeLiftLugs frmEarTypeLiftLugs, UserControl1 uc1)
        {
            frm = frmEarTypeLiftLugs;
            this.uc1 = uc1;
            PartIdentifier = frm.txtIdentifier.Text;
            Material = frm.txtMaterial.Text;
            t = ToDouble(frm.txtLugThk_L.Text);
            DLug = ToDouble(frm.txtLugDiameter_L.Text);
            Dh = ToDouble(frm.txtHoleDiameter_L.Text);
            Dp = ToDouble(frm.txtPinDiameter_L.Text);
            Projection = ToDouble(frm.txtLugProjection_L.Text);
            Width = ToDouble(frm.txtLugWidth_L.Text);
            w = ToDouble(frm.txtLugWeldSize_L.Text);
            Lw = ToDouble(frm.txtWeldLength_L.Text);
            ImpactFactor = ToDouble(frm.txtImpactFactor.Text);
            if (frm.chBracing.Checked) BraceLength = ToDouble(frm.txtBraceLength_L.Text);
            if (frm.chHasExtWeldArea.Checked)
            {
                b1 = ToDouble(frm.txtWeldLengthb1_L.Text);
                d2 = ToDouble(frm.txtWeldLengthd2_L.Text);
            }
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
            // Counts the EarLiftingLugASME models whose LugToDatum matches this window's elevation
            // within 1e-9. Two ears at the same elevation give n = 2, so each carries half of the
            // load share.
            double here = frm.lugToDatum;
            int n = 0;
            foreach (Visual3D v in uc1.SolidModels.Children)
            {
                if (v is EarLiftingLugASME && Math.Abs(((EarLiftingLugASME)v).LugToDatum - here) < 1e-9) n++;
            }
            // The floor of 1 keeps the load division finite when no matching model is found.
            EarsAtElevation = Math.Max(n, 1);
        }

        /// <summary>
        /// Fills the yes/no fields in English and runs the shared calculation with cn = false;
        /// LiftingEarCalcs_CN below does the same in Chinese.
        /// </summary>
        public void LiftingEarCalcs_EN()
        {
            HasCollar = frm.chHasCollar.Checked ? "Yes" : "No";
            HasPad = frm.chHasPad.Checked ? "Yes" : "No";
            ExtWeld = frm.chHasExtWeldArea.Checked ? "Yes" : "No";
            HasBracing = frm.chBracing.Checked ? "Yes" : "No";
            LiftingEarCalcs(false);
        }

        public void LiftingEarCalcs_CN()
        {
            HasCollar = frm.chHasCollar.Checked ? "是" : "不是";
            HasPad = frm.chHasPad.Checked ? "是" : "不是";
            ExtWeld = frm.chHasExtWeldArea.Checked ? "是" : "不是";
            HasBracing = frm.chBracing.Checked ? "是" : "不是";
            LiftingEarCalcs(true);
        }

        private void LiftingEarCalcs(bool cn)
        {
            LoadShareFraction = LiftingLugCalcsReport.LoadShare(DistanceToDatum, secondLugOffset, COG);
            // An impact factor of 0 or below counts as 1. Example: W = 10000, share 0.5, factor 2
            // and 2 ears give F = 2 × 10000 × 0.5 / 2 = 5000.
            F = (ImpactFactor > 0 ? ImpactFactor : 1.0) * W * LoadShareFraction / EarsAtElevation;
            // The conversion comes after the share, so only the per-ear force is turned into
            // newtons.
            if (uc1.ud.units == "SI") F = Common.UnitsConverter.kgToN(F);   // SI weights are kg
            // tc is 0 without a collar, so teff is then just the plate thickness.
            teff = t + 2.0 * tc;
            // Net tension area is the ligament beside the hole times t, plus both collars' ring
            // area; a collar smaller than the hole adds nothing. Example: DLug 100, Dh 40, t 20,
            // no collar gives 1200, so F = 5000 gives 4.17.
            double net = (DLug - Dh) * t + (tc > 0 ? 2.0 * tc * Math.Max(Dc - Dh, 0.0) : 0.0);
            StressTensile = net > 0 ? F / net : 0.0;
            // Each zero-area guard yields a stress of 0 rather than an infinite or NaN value.
            StressShear = teff * (DLug - Dh) > 0 ? F / (teff * (DLug - Dh)) : 0.0;
            StressBearing = Dp * teff > 0 ? F / (Dp * teff) : 0.0;

            // The load at the hole bends the ear about its base; a brace carries the load part
            // beyond its own length, so the free cantilever is the projection less the brace.
            double arm = Math.Max(Projection - BraceLength, 0.0);
            // Example: projection 150 with a brace of 100 gives an arm of 50; a brace longer than
            // the projection gives 0.
            M = F * arm;
            Z = t * Width * Width / 6.0;
            // The guard on Z also covers the direct term, because Z > 0 means t × Width > 0.
            StressBending = Z > 0 ? M / Z + F / (t * Width) : 0.0;

            // Two fillets along the weld length, plus the extended weld b1 + d2 when present.
            double lineLength = 2.0 * (Lw + b1 + d2);
            // 0.707 × w is the fillet throat. Example: Lw = 100 with no extended weld gives a line
            // length of 200.
            Aw = 0.707 * w * lineLength;
            // Each of the two weld lines adds Lw²/6, plus (b1 + d2) × Lw / 2 for the extended
            // weld.
            Zw = 0.707 * w * 2.0 * (Lw * Lw / 6.0 + (b1 + d2) * Lw / 2.0);
            WeldShear = Aw > 0 ? F / Aw : 0.0;
            WeldBending = Zw > 0 ? M / Zw : 0.0;
            // Shear and bending in the weld are combined as a vector sum.
            WeldStress = Math.Sqrt(WeldShear * WeldShear + WeldBending * WeldBending);

            // Without a collar this block is skipped, so CollarWeldStress, tcRequired and
            // CollarWeldStatus keep their earlier values.
            if (tc > 0)
            {
                double Awc = 0.707 * wc * Math.PI * Dc * 2.0;
                // The collars take the 2tc/teff part of F, which is their share of the bearing
                // thickness; each collar has its own circular weld.
                CollarWeldStress = Awc > 0 ? F * 2.0 * tc / teff / Awc : 0.0;
                // The thickness per side at which bearing on Dp × (t + 2tc) just reaches Sp.
                // Example: F 5000, Sp 100, Dp 10, t 4 gives (5 − 4) / 2 = 0.5.
                tcRequired = Sp > 0 && Dp > 0 ? Math.Max((F / (Sp * Dp) - t) / 2.0, 0.0) : 0.0;
                CollarWeldStatus = LiftingLugCalcsReport.Status(CollarWeldStress, Sws, cn);
            }
            if (tpad > 0)
            {
                // The fillet runs round the whole pad perimeter.
                double Awp = 0.707 * wp * 2.0 * (PadL + PadW);
                double Zwp = 0.707 * wp * (PadW * PadL + PadL * PadL / 3.0);
                double shear = Awp > 0 ? F / Awp : 0.0;
                // The pad thickness lengthens the lever, so F × tpad is added to the ear's moment.
                double bend = Zwp > 0 ? (M + F * tpad) / Zwp : 0.0;
                PadWeldStress = Math.Sqrt(shear * shear + bend * bend);
                PadWeldStatus = LiftingLugCalcsReport.Status(PadWeldStress, Sws, cn);
            }
            // The cn flag from the entry point is passed on to the shared status helper.
            TensileStatus = LiftingLugCalcsReport.Status(StressTensile, St, cn);
            ShearStatus = LiftingLugCalcsReport.Status(StressShear, Ssa, cn);
            BearingStatus = LiftingLugCalcsReport.Status(StressBearing, Sp, cn);
            BendingStatus = LiftingLugCalcsReport.Status(StressBending, Sb, cn);
            WeldStatus = LiftingLugCalcsReport.Status(WeldStress, Sws, cn);
        }

        /// <summary>
        /// A failed parse leaves v at 0, so an empty or bad box reads as 0 instead of throwing; the
        /// current culture decides the decimal separator.
        /// </summary>
        private static double ToDouble(string text)
        {
            double.TryParse(text, out double v);
            return v;
        }
    }
}
