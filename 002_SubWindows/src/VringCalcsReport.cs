/*
 * Collects the inputs, intermediate values and pass/fail results for one vacuum stiffening ring
 * into flat properties for a report. Each constructor reads ring data from its source and locates
 * the shell at the ring's axial position through InfoAttachedTo. If no cylinder is found there,
 * the constructor stops early. Otherwise it combines CompositeVringInertia, VacuumThkRequired and
 * TemperatureVsA results to compute the required ring inertia twice: once at the design external
 * pressure Pa and once at MAEP. Only the first constructor also compares inertia and fillet weld
 * sizes against their required values and records "adequate" or "NOT adequate".
 */
using Common;
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Plain property bag. Nothing is recalculated when a property is set after construction, so
    /// each value stays as the constructor left it.
    /// </summary>
    public class VringCalcsReport
    {
        public string ASMEEdition { get; set; }
        public string PartIdentifier { get; set; }
        public double DistanceRingDatum { get; set; }
        public string InternalRing { get; set; }
        public string AttachedTo { get; set; }
        public double ExternalDesignPressure { get; set; }
        public double ExternalDesignTemperature { get; set; }
        public double ts { get; set; }
        public double VesselCA { get; set; }
        public double Do { get; set; }
        public string vChart { get; set; }
        public double CorrosionAllowance { get; set; }
        public double A { get; set; }
        public double B { get; set; }
        public double B_Pa { get; set; }
        public double B_MAEP { get; set; }
        public double Pa { get; set; }
        public double tr_MAEP { get; set; }
        public double tr_Pa { get; set; }
        public double Ae { get; set; }
        public double Be { get; set; }
        public double A_Pa { get; set; }
        public double A_MAEP { get; set; }
        /// <summary>
        /// Composite ring-plus-shell inertia from CompositeVringInertia. In the first constructor
        /// it is replaced by the item's combInertial_Transition when that is nonzero.
        /// </summary>
        public double I_ { get; set; }
        public double Is { get; set; }
        public double Is_Pa { get; set; }
        public double Is_MAEP { get; set; }
        public string I_Pa_syb { get; set; }
        public string I_Pa_cr { get; set; }
        public string I_MAEP_syb { get; set; }
        public string I_MAEP_cr { get; set; }
        public double Ls { get; set; }
        public double MinWeld { get; set; }
        public double As { get; set; }
        public double h_c { get; set; }
        public double Q { get; set; }
        public double S { get; set; }
        public double Sw { get; set; }
        public string Ringtype { get; set; }
        public string Description { get; set; }
        public string Material { get; set; }
        public double DistancePreviousSupport { get; set; }
        public double DistanceNextSupport { get; set; }
        public double Le { get; set; }
        public string WeldConfiguration { get; set; }
        public double FilletWeldLegSize { get; set; }
        public string FilletWeldLegSize_cr { get; set; }
        public string FilletWeldLegSize_Pa_cr { get; set; }
        public string FilletWeldLegSize_MAEP_cr { get; set; }
        public double LengthWeldSegments { get; set; } //intermittent
        public double SpacingToesWeldSegments { get; set; } //intermittent
        public double LengthWeld { get; set; }
        public double SpacingToes { get; set; }
        public double MaxDepthThicknessRatio { get; set; }
        public double RingInertia { get; set; }
        public double StiffenerThickness { get; set; }
        public double RingDistanceCentroid { get; set; }
        public double MAEP { get; set; }
        public double RadLoad_Pa { get; set; }
        public double RadLoad_MAEP { get; set; }
        public double V_Pa { get; set; }
        public double V_MAEP { get; set; }
        public double q_Pa { get; set; }
        public double q_MAEP { get; set; }
        public double fw_Pa { get; set; }
        public double fw_MAEP { get; set; }
        public double tw_Pa { get; set; }
        public double tw_MAEP { get; set; }
        public double dweldtota { get; set; }
        public double Le2Do { get; set; }
        public double Do2t { get; set; }
        public double Do2tsc { get; set; }
        /// <summary>
        /// Cx and l are set only by the second constructor.
        /// </summary>
        public double Cx { get; set; }
        public double l { get; set; }

        public VringCalcsReport(VacuumRingASME item, UserControl1 uc1, int i)
        {
            // Axial position of ring i: with DistanceToDatum 100 and RingSpacing 50, ring i = 2
            // sits at 200.
            double s = item.DistanceToDatum + i * item.RingSpacing;
            ASMEEdition = uc1.ud.currentCode;
            // The displayed ring number is one-based, so i = 2 gives "(ring #3)".
            PartIdentifier = item.frmStiffenerRingWin.txtIdentifier.Text + " (ring #" + (i + 1).ToString() + ")";
            DistanceRingDatum = s;
            if (item.IsInnerRing) { InternalRing = "Yes"; } else { InternalRing = "No"; }
            As = item.sectionArea;
            // Ls and Le both come from the same vRingsLe entry for this ring.
            Ls = item.vRingsLe[i];
            Ringtype = item.ringTypeText;
            Description = item.frmRingStructuralMemberWin.lstRingMember.SelectedItem.ToString();
            Material = item.frmStiffenerRingWin.cmbMaterial.SelectedItem.ToString();
            DistancePreviousSupport = item.vRingsToPrevious[i];
            DistanceNextSupport = item.vRingsToNext[i];
            Le = item.vRingsLe[i];
            LengthWeld = Convert.ToDouble(item.frmStiffenerRingWin.txtWeldLength.Text);
            SpacingToes = Convert.ToDouble(item.frmStiffenerRingWin.txtWeldSpacing.Text);
            MaxDepthThicknessRatio = Convert.ToDouble(item.frmStiffenerRingWin.txtThkRatio.Text);
            // The larger of the two section inertias is reported as the ring's own inertia.
            RingInertia = Math.Max(item.sectionInertiaX, item.sectionInertiaY);
            StiffenerThickness = item.RingThk;
            // For the two angle choices the centroid distance is the larger section distance
            // itself. For other shapes it is RingDepth minus that distance, e.g. depth 4 with
            // distances 1.2 and 0.8 gives 2.8.
            if (item.frmRingStructuralMemberWin.rdEqualAngleEasy.Checked || item.frmRingStructuralMemberWin.rdUnequalAngleEasy.Checked)
            {
                RingDistanceCentroid = Math.Max(item.sectionDistanceX, item.sectionDistanceY);
            }
            else
            {
                RingDistanceCentroid = item.RingDepth - Math.Max(item.sectionDistanceX, item.sectionDistanceY);
            }
            // Finds the shell at position s. When it has no cylinder form, the constructor returns
            // here and every later property keeps its default: null strings and zero numbers.
            InfoAttachedTo infAttachedTo = new InfoAttachedTo(s, uc1);
            if (infAttachedTo.frmCylinderWin == null) { return; }
            AttachedTo = infAttachedTo.getAttachedToTag;
            Pa = Convert.ToDouble(infAttachedTo.frmCylinderWin.txtExternal_P.Text);
            // Outside diameter is the inner diameter plus twice the minimum vessel thickness, e.g.
            // 48 + 2 × 0.5 = 49.
            Do = infAttachedTo.InnerDiameter + 2 * infAttachedTo.minVesselThk;
            vChart = infAttachedTo.frmCylinderDimensionsWin.vChart;
            // Reads the same text box as Pa, so Pa and ExternalDesignPressure always hold the same
            // value.
            ExternalDesignPressure = Convert.ToDouble(infAttachedTo.frmCylinderWin.txtExternal_P.Text);
            ExternalDesignTemperature = Convert.ToDouble(infAttachedTo.frmCylinderWin.txtExternal_T.Text);
            ts = Convert.ToDouble(infAttachedTo.frmCylinderDimensionsWin.txtShellThk_L.Text);
            // Total shell corrosion, inner plus outer, later subtracted from ts for the MAEP case.
            VesselCA = Convert.ToDouble(infAttachedTo.frmCylinderWin.txtInnerCor_L.Text) + Convert.ToDouble(infAttachedTo.frmCylinderWin.txtOuterCor_L.Text);
            int sShellMaterialIndex = infAttachedTo.shellMaterialIndex;
            MaterialProperties mp = new MaterialProperties(infAttachedTo.frmCylinderWin.txtExternal_T.Text, sShellMaterialIndex, uc1.materialTable, uc1);
            double dElasticity = mp.elasticity;
            // Copy of the chart table named by vChart, keeping only the Temperature, A and B
            // columns. It is handed to TemperatureVsA for both load cases.
            DataTable dt = uc1.ds.Tables[vChart].DefaultView.ToTable(false, new string[] { "Temperature", "A", "B" });

            // The four weld choices are separate if statements, so if several are checked the last
            // matching block wins. dweldtota is the weld length used as the divisor in the weld
            // sizing below; intermittent and staggered welds count two segments.
            if (item.frmStiffenerRingWin.rdInter.Checked)
            {
                WeldConfiguration = item.frmStiffenerRingWin.rdInter.Text;
                LengthWeldSegments = LengthWeld;
                SpacingToesWeldSegments = SpacingToes;
                dweldtota = 2* LengthWeld;
            }
            if (item.frmStiffenerRingWin.rdStaggered.Checked == true)
            {
                WeldConfiguration = item.frmStiffenerRingWin.rdStaggered.Text;
                LengthWeldSegments = LengthWeld;
                SpacingToesWeldSegments = SpacingToes;
                dweldtota = 2* LengthWeld;
            }
            if (item.frmStiffenerRingWin.rdConOneOtherInter.Checked == true)
            {
                WeldConfiguration = item.frmStiffenerRingWin.rdConOneOtherInter.Text;
                LengthWeldSegments = LengthWeld;
                SpacingToesWeldSegments = SpacingToes;
                // One side continuous and the other intermittent adds the spacing to twice the
                // segment length, e.g. 2 × 2 + 4 = 8.
                dweldtota = 2*LengthWeld + SpacingToes;
            }
            // Spacing is zero here, so tw reduces to fw·L / (Sw·2L) + CA, which equals fw / (2·Sw)
            // + CA regardless of L.
            if (item.frmStiffenerRingWin.rdConBothSides.Checked == true)
            {
                WeldConfiguration = item.frmStiffenerRingWin.rdConBothSides.Text;
                LengthWeldSegments = LengthWeld;
                SpacingToesWeldSegments = 0;
                dweldtota = 2*LengthWeld;
            }
            // I_, Is, h_c and Q below all come from this one composite calculation.
            Common.CompositeVringInertia civ = new Common.CompositeVringInertia(Do, ts, As, item.sectionInertiaX, item.sectionDistanceX, item.RingDepth);
            I_ = civ.I;
            // A nonzero combInertial_Transition takes priority over the computed inertia. Is, h_c
            // and Q are still taken from civ.
            if (item.combInertial_Transition != 0.0)
            {
                I_ = item.combInertial_Transition;
            }

            Is = civ.Is;
            h_c = civ.h_c;
            Q = civ.Q;
            S = infAttachedTo.frmCylinderDimensionsWin.allowableStress;
            // Weld allowable is 55 percent of the shell allowable, e.g. S = 20000 gives Sw =
            // 11000.
            Sw = 0.55 * S;
            CorrosionAllowance = Convert.ToDouble(item.frmStiffenerRingWin.txtCA.Text);

            string ty = infAttachedTo.alloyDesig;
            string materialClass_folderES = infAttachedTo.materialClass;
            double agraver_Sy = infAttachedTo.Sy;

            // Supplies the A and B factors, the required thickness tre, Ae, Be and MAEP used
            // below, all computed at length Le.
            VacuumThkRequired vTR = new VacuumThkRequired(uc1, vChart, infAttachedTo.frmCylinderWin, infAttachedTo.frmCylinderDimensionsWin, Le, ty, materialClass_folderES, agraver_Sy);
            A = vTR.A;
            B = vTR.B;

            tr_Pa = vTR.tre;
            // The ring area is spread over its spacing and added to the shell thickness. Example:
            // Pa 15, Do 60, tr 0.5, As 2, Ls 40 gives As/Ls = 0.05, so B = 0.75 × 15 × 60 / 0.55 ≈
            // 1227.3.
            B_Pa = (0.75 * Pa * Do) / (tr_Pa + As / Ls);
            Le2Do = Le / Do;
            Do2t = Do / tr_Pa;
            // Given the temperature, chart table, this B value and the elasticity, TemperatureVsA
            // yields the matching A factor.
            TemperatureVsA tva = new TemperatureVsA(Convert.ToDouble(infAttachedTo.frmCylinderWin.txtExternal_T.Text), dt, B_Pa, dElasticity, uc1);
            A_Pa = tva.A;

            // Continuing the example with A = 0.0005: 60² × 40 × 0.55 × 0.0005 / 10.9 ≈ 3.63,
            // which is then compared with I_.
            Is_Pa = Math.Pow(Do, 2) * Ls * (tr_Pa + (As / Ls)) * A_Pa / 10.9;
            if (I_ >= Is_Pa)
            {
                // The symbol strings contain HTML character entities that display as ≥ and <.
                I_Pa_syb = "I' &ge; Is'";
                I_Pa_cr = "adequate";
            }
            else
            {
                I_Pa_syb = "I' &lt; Is'";
                I_Pa_cr = "NOT adequate";
            }
            // Minimum leg is the smallest of 0.25, ts and the ring thickness. With ring thickness
            // 0.5, ts 0.375 gives 0.25 and ts 0.1875 gives 0.1875.
            MinWeld = Math.Min(0.25, Math.Min(ts, item.RingThk));
            FilletWeldLegSize = Convert.ToDouble(item.frmStiffenerRingWin.txtWeldSize.Text);
            if (FilletWeldLegSize >= MinWeld)
            {
                FilletWeldLegSize_cr = "adequate";
            }
            else
            {
                FilletWeldLegSize_cr = "NOT adequate";
            }
            // Radial load is pressure times ring spacing. V_Pa is 1 percent of Pa·Ls·Do, and q_Pa
            // is its shear flow V·Q/I_.
            RadLoad_Pa = Pa * Ls;
            V_Pa = 0.01 * Pa * Ls * Do;
            q_Pa = V_Pa * Q / I_;
            // Weld load is the vector sum of radial load and shear flow, e.g. 600 and 80 give
            // about 605.3.
            fw_Pa = Math.Sqrt(Math.Pow(RadLoad_Pa, 2) + Math.Pow(q_Pa, 2));
            // The load is scaled by (segment length + spacing) over dweldtota and divided by Sw.
            // The ring corrosion allowance is then added to give the required leg.
            tw_Pa = (fw_Pa * (LengthWeldSegments + SpacingToesWeldSegments) / (Sw * dweldtota)) + CorrosionAllowance;
            if (FilletWeldLegSize >= tw_Pa)
            {
                FilletWeldLegSize_Pa_cr = "adequate";
            }
            else
            {
                FilletWeldLegSize_Pa_cr = "NOT adequate";
            }

            Ae = vTR.Ae;
            Be = vTR.Be;

            MAEP = vTR.MAEP;
            // The MAEP case uses nominal shell thickness less total corrosion instead of tre, e.g.
            // 0.5 − 0.125 = 0.375.
            tr_MAEP = ts - VesselCA;
            B_MAEP = (0.75 * MAEP * Do) / (tr_MAEP + (As / Ls));
            // Same chart lookup as above, now driven by B_MAEP.
            tva = new TemperatureVsA(Convert.ToDouble(infAttachedTo.frmCylinderWin.txtExternal_T.Text), dt, B_MAEP, dElasticity, uc1);
            A_MAEP = tva.A;
            Do2tsc = Do / tr_MAEP;
            Is_MAEP = Math.Pow(Do, 2) * Ls * (tr_MAEP + (As / Ls)) * A_MAEP / 10.9;
            if (I_ >= Is_MAEP)
            {
                I_MAEP_syb = "I' &ge; Is'"; 
                I_MAEP_cr = "adequate";
            }
            else
            {
                I_MAEP_syb = "I' &lt; Is'";
                I_MAEP_cr = "NOT adequate";
            }
            // Repeats the Pa weld chain with MAEP in place of Pa. The same FilletWeldLegSize is
            // checked against both cases.
            RadLoad_MAEP = MAEP * Ls;
            V_MAEP = 0.01 * MAEP * Ls * Do;
            q_MAEP = V_MAEP * Q / I_;
            fw_MAEP = Math.Sqrt(Math.Pow(RadLoad_MAEP, 2) + Math.Pow(q_MAEP, 2));
            tw_MAEP = (fw_MAEP * (LengthWeldSegments + SpacingToesWeldSegments) / (Sw * dweldtota)) + CorrosionAllowance;
            if (FilletWeldLegSize >= tw_MAEP)
            {
                FilletWeldLegSize_MAEP_cr = "adequate";
            }
            else
            {
                FilletWeldLegSize_MAEP_cr = "NOT adequate";
            }



        }

        /// <summary>
        /// Variant driven directly by the stiffening ring forms and an explicit Le. It stops after
        /// the two required inertias and sets no identifier, weld results or verdicts.
        /// </summary>
        public VringCalcsReport(StiffinerRingWin frmStiffinerRingWin, RingStructuralMemberWin frmRingStructuralMemberWin, int i, UserControl1 uc1, double Le)
        {
            // Location is the form's location plus i spacings.
            double s = Convert.ToDouble(frmStiffinerRingWin.txtLocation.Text) + i * Convert.ToDouble(frmStiffinerRingWin.txtSpacing.Text);
            As = frmRingStructuralMemberWin.sectionArea;
            // The caller's Le becomes Ls. The Le property is never assigned here, though the
            // parameter feeds Le2Do and VacuumThkRequired.
            Ls = Le;
            RingInertia = Math.Max(frmRingStructuralMemberWin.sectionInertiaX, frmRingStructuralMemberWin.sectionInertiaY);
            InfoAttachedTo infAttachedTo = new InfoAttachedTo(s, uc1);
            // Without a cylinder at s, only As, Ls and RingInertia are set.
            if (infAttachedTo.frmCylinderWin == null) { return; }
            Pa = Convert.ToDouble(infAttachedTo.frmCylinderWin.txtExternal_P.Text);
            Do = infAttachedTo.InnerDiameter + 2 * infAttachedTo.minVesselThk;
            ts = Convert.ToDouble(infAttachedTo.frmCylinderDimensionsWin.txtShellThk_L.Text);
            VesselCA = Convert.ToDouble(infAttachedTo.frmCylinderWin.txtInnerCor_L.Text) + Convert.ToDouble(infAttachedTo.frmCylinderWin.txtOuterCor_L.Text);
            vChart = infAttachedTo.frmCylinderDimensionsWin.vChart;
            int sShellMaterialIndex = infAttachedTo.shellMaterialIndex;
            MaterialProperties mp = new MaterialProperties(infAttachedTo.frmCylinderWin.txtExternal_T.Text, sShellMaterialIndex, uc1.materialTable, uc1);
            double dElasticity = mp.elasticity;
            DataTable dt = uc1.ds.Tables[vChart].DefaultView.ToTable(false, new string[] { "Temperature", "A", "B" });

            // For the two angle choices Cx is the smaller section distance; otherwise it is the
            // larger.
            bool rolledAngle = false;
            if (frmRingStructuralMemberWin.rdEqualAngleEasy.Checked || frmRingStructuralMemberWin.rdUnequalAngleEasy.Checked)
            {
                rolledAngle = true;
            }
            if (rolledAngle)
            {
                Cx = Math.Min(frmRingStructuralMemberWin.sectionDistanceX, frmRingStructuralMemberWin.sectionDistanceY);
            }
            else
            {
                Cx = Math.Max(frmRingStructuralMemberWin.sectionDistanceX, frmRingStructuralMemberWin.sectionDistanceY);
            }
            l = frmRingStructuralMemberWin.sectionDepth;
            // Composite inertia is built from the larger section inertia, centroid distance Cx and
            // section depth l.
            Common.CompositeVringInertia civ = new Common.CompositeVringInertia(Do, ts, As, RingInertia, Cx, l);
            I_ = civ.I;

            Is = civ.Is;
            h_c = civ.h_c;
            Q = civ.Q;
            S = infAttachedTo.frmCylinderDimensionsWin.allowableStress;
            Sw = 0.55 * S;
            CorrosionAllowance = Convert.ToDouble(frmStiffinerRingWin.txtCA.Text);

            string ty = infAttachedTo.alloyDesig;
            string materialClass_folderES = infAttachedTo.materialClass;
            double agraver_Sy = infAttachedTo.Sy;

            VacuumThkRequired vTR = new VacuumThkRequired(uc1, vChart, infAttachedTo.frmCylinderWin, infAttachedTo.frmCylinderDimensionsWin, Le, ty, materialClass_folderES, agraver_Sy);
            A = vTR.A;
            B = vTR.B;

            tr_Pa = vTR.tre;
            B_Pa = (0.75 * Pa * Do) / (tr_Pa + As / Ls);
            Le2Do = Le / Do;
            Do2t = Do / tr_Pa;
            TemperatureVsA tva = new TemperatureVsA(Convert.ToDouble(infAttachedTo.frmCylinderWin.txtExternal_T.Text), dt, B_Pa, dElasticity, uc1);
            A_Pa = tva.A;

            Is_Pa = Math.Pow(Do, 2) * Ls * (tr_Pa + (As / Ls)) * A_Pa / 10.9;

            Ae = vTR.Ae;
            Be = vTR.Be;

            MAEP = vTR.MAEP;
            // Nominal shell thickness less total corrosion, as in the first constructor.
            tr_MAEP = ts - VesselCA;
            B_MAEP = (0.75 * MAEP * Do) / (tr_MAEP + (As / Ls));
            tva = new TemperatureVsA(Convert.ToDouble(infAttachedTo.frmCylinderWin.txtExternal_T.Text), dt, B_MAEP, dElasticity, uc1);
            A_MAEP = tva.A;
            Do2tsc = Do / tr_MAEP;
            // Both required inertias are computed, but no adequacy verdict is stored.
            Is_MAEP = Math.Pow(Do, 2) * Ls * (tr_MAEP + (As / Ls)) * A_MAEP / 10.9;
        }
    }
}
