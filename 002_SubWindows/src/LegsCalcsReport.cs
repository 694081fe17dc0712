/*
 * Gathers the inputs and results for a support-leg calculation report and runs the checks. Inputs
 * come from the three support-leg input windows and the section values on a SupportLegsASME item.
 * Unit, seismic-code and report-language settings come from the user control. Everything happens
 * in the constructor, in one pass. It copies inputs into properties, picks the governing moment
 * and shear case, and derives eccentricity and weld geometry for the chosen leg shape. It then
 * runs two loops over the legs, with the load at 0° and then at 45°, and each pass calls
 * SupportLegsCal and adds a row to lstLegsCalcsData. Last, it computes one design leg load P1 and
 * uses it for the leg, anchor bolt, leg weld, pad weld, base plate and brace checks. Each check
 * stores a verdict string and an inline CSS colour string.
 */
using HelixToolkit.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;
using Common;

namespace SubWindows
{
    /// <summary>
    /// The per-leg properties (ForceAngle through CompAllowableStress) are scratch values shared by
    /// both leg loops and are overwritten on each pass. After construction they hold the last leg
    /// of the 45° loop, and the full table is only in lstLegsCalcsData.
    /// </summary>
    public class LegsCalcsReport
    {
        public string PartIdentifier { get; set; }
        public string LegMaterial { get; set; }
        public string LegDescription { get; set; }
        /// <summary>
        /// Held as a double parsed from the leg-count text box. The leg loops compare their int
        /// counter against it and it divides every per-leg share.
        /// </summary>
        public double NumberOfLegs { get; set; }
        public double OverallLength { get; set; }
        public double BaseToGirthSeamLength { get; set; }
        /// <summary>
        /// Read every time for the report, but it replaces the computed eccentricity Ecc only when
        /// chRedEccentricity is checked.
        /// </summary>
        public double UserDefinedLegEccentricity { get; set; }
        public double EffectiveLengthCoefficient { get; set; }
        /// <summary>
        /// The same value is passed to SupportLegsCal as both Cmx and Cmy, and it scales both
        /// bending terms of H1_1.
        /// </summary>
        public double Cm { get; set; }
        public double LegYieldStress { get; set; }
        public double LegElasticModulus { get; set; }
        public double LegSectionArea { get; set; }
        public double Ix { get; set; }
        public double Iy { get; set; }
        public string AnchorBoltSize { get; set; }
        public string AnchorBoltMaterial { get; set; }
        public string AnchorBoltType { get; set; }
        public double BoltRootArea { get; set; }
        public double BoltCircle { get; set; }
        public double AnchorBoltsLeg { get; set; }
        public double AnchorBoltAllowableStress { get; set; }
        public double AnchorBoltCorrosionAllowance { get; set; }
        public double AnchorBoltHoleClearance { get; set; }
        /// <summary>
        /// Overall leg length minus the base-to-seam length. The same difference is recomputed from
        /// the text boxes to size the weld depth and to find the cylinder at the support height.
        /// </summary>
        public double SupportPointAboveSeam { get; set; }
        public double PadLength { get; set; }
        public double PadWidth { get; set; }
        public double PadThickness { get; set; }
        public double PadToShellFilletWeld { get; set; }
        /// <summary>
        /// Only ever set to "No". When a pad is checked it stays null, so the HasPad == "No" tests
        /// further down pick the pad branch.
        /// </summary>
        public string HasPad { get; set; }
        public double LegWeld { get; set; }
        public double DesignFactor { get; set; }
        public double BasePlateLength { get; set; }
        public double BasePlateWidth { get; set; }
        public double BasePlateThickness { get; set; }
        public double BasePlateAllowableStress { get; set; }
        public double FoundationAllowableBearingStress { get; set; }
        public string BraceMaterial { get; set; }
        public string BraceDescription { get; set; }
        public string BraceType { get; set; }
        /// <summary>
        /// "Yes" or "No" only when the legs are braced. "Yes" halves the brace slenderness Sl.
        /// </summary>
        public string PinnedAtCenter { get; set; }
        public double WeldLength { get; set; }
        public double WeldWidth { get; set; }
        public double WeldAllowableStress { get; set; }
        public double BoltDiameter { get; set; }
        public double BoltUltimateStrength { get; set; }
        public double NoBoltsConnection { get; set; }
        public double BoltCorrosionAllowance { get; set; }
        public string BoltStandard { get; set; }
        public double Imin { get; set; }
        public double Abrc { get; set; }
        /// <summary>
        /// "Yes" or "No". It decides whether P1 gets the brace term and whether the brace checks
        /// run.
        /// </summary>
        public string HasBrace { get; set; }
        public double BraceHeight { get; set; }
        public double BraceChordLength { get; set; }
        public double y { get; set; }
        public double BraceYieldStress { get; set; }
        public double BraceElasticModulus { get; set; }
        public string EndConnectionType { get; set; }
        public double WeldLegSize { get; set; }
        public double WeightNew { get; set; }
        public double WeightCorroded { get; set; }
        /// <summary>
        /// Equals the item's moment in SI units and 12 times it otherwise. worstMoment and Mt use
        /// the item's unscaled moment, not this one.
        /// </summary>
        public double TopWindMoment { get; set; }
        public double BottomWindMoment { get; set; }

        public double OprWeightNewBase { get; set; }
        public double OprWeightCorBase { get; set; }
        public double EmptyWeightNewBase { get; set; }
        public double EmptyWeightCorBase { get; set; }
        public double TestWeightNewBase { get; set; }
        public double TestWeightCorBase { get; set; }
        public double OprWeightNewTop { get; set; }
        public double OprWeightCorTop { get; set; }
        public double EmptyWeightNewTop { get; set; }
        public double EmptyWeightCorTop { get; set; }
        public double TestWeightNewTop { get; set; }
        public double TestWeightCorTop { get; set; }
        /// <summary>
        /// Governing overturning moment, the largest of the wind and three seismic moments, or the
        /// wind moment alone when no seismic code is selected.
        /// </summary>
        public double Mt { get; set; }
        public double MaxShear { get; set; }
        public string WorstMomentCase { get; set; }
        /// <summary>
        /// Top weight that goes with the governing moment case and feeds P1. The per-leg table uses
        /// a separate local axialWeight, which for some cases is the new weight instead of the
        /// corroded one.
        /// </summary>
        public double Wt { get; set; }
        public string WorstShearCase { get; set; }
        public double SDS { get; set; }
        public double Eccx { get; set; }
        public double Cx { get; set; }
        public double Eccy { get; set; }
        public double Cy { get; set; }
        public double Weld_b { get; set; }
        public double Weld_d { get; set; }
        public double Leg_d { get; set; }
        /// <summary>
        /// Eccentricity used by P1 in the weld checks and passed to SupportLegsCal. It is set per
        /// leg shape, raised by the pad thickness, and can be replaced by the user value.
        /// </summary>
        public double Ecc { get; set; }
        public double Sa { get; set; }
        /// <summary>
        /// Diameter used to turn the overturning moment into leg loads: twice the outside radius of
        /// the cylinder attached at the support height.
        /// </summary>
        public double D { get; set; }
        public double T { get; set; }
        public double P { get; set; }
        public double Rm { get; set; }
        /// <summary>
        /// Radius of gyration of the leg, sqrt(I / A) about each axis. The smaller of the two is
        /// the r used for the leg slenderness.
        /// </summary>
        public double rx { get; set; }
        public double ry { get; set; }

        /// <summary>
        /// 0 in the first leg loop and 45 in the second. It is the load direction in degrees that
        /// each row records.
        /// </summary>
        public double ForceAngle { get; set; }
        public double LegPosition { get; set; }
        public double ShearForce { get; set; }
        public double AxialEndLoad { get; set; }
        public double Axial_fa { get; set; }
        public double Bending_fbx { get; set; }
        public double Bending_fby { get; set; }
        public double HorizontalLoad_Vn { get; set; }
        /// <summary>
        /// Taken from SupportLegsCal for one leg. It differs from H1_1, which the constructor
        /// computes from the single design load P1.
        /// </summary>
        public double RatioH1_1 { get; set; }
        public double RatioH1_2 { get; set; }
        public double ForceInBrace_fn { get; set; }
        public double Axial_fa_braced { get; set; }
        public double TenslAllowableStress { get; set; }
        public double CompAllowableStress { get; set; }
        public double Vn { get; set; }
        /// <summary>
        /// Components of the largest horizontal leg load found so far, resolved at the mid-spacing
        /// angle of the leg that produced it. Pr_max takes the sine and Vc_max the cosine.
        /// </summary>
        public double Pr_max { get; set; }
        public double Vc_max { get; set; }
        /// <summary>
        /// Largest axial leg load over both loops. It starts at 0, so when every leg load is
        /// negative it stays 0.
        /// </summary>
        public double VL_max { get; set; }
        public double P1 { get; set; }
        public double theta { get; set; }
        public double Theta { get; set; }
        public double theta_shear { get; set; }
        public double Theta_shear { get; set; }
        public double Cc { get; set; }
        public double Kslendness { get; set; }
        public double Kslendness_x { get; set; }
        public double Kslendness_y { get; set; }
        public double Fa { get; set; }
        public double Fex { get; set; }
        public double Fey { get; set; }
        public double Fb { get; set; }
        public double fa { get; set; }
        public double fbx { get; set; }
        public double fby { get; set; }
        public double H1_1 { get; set; }
        public double H1_2 { get; set; }
        public string Legs_Cr { get; set; }
        /// <summary>
        /// Holds an inline style, "color:black" when the check passes and "color:red" when it
        /// fails. The other _txtColr properties work the same way.
        /// </summary>
        public string Legs_Cr_txtColr { get; set; }
        /// <summary>
        /// Anchor bolt uplift per leg: the moment term over legs times bolt circle, less 0.6 of the
        /// empty corroded base weight per leg.
        /// </summary>
        public double R { get; set; }
        /// <summary>
        /// Required root area for each anchor bolt, uplift R divided by the allowable stress and by
        /// the bolts per leg. It is compared with BoltRootArea.
        /// </summary>
        public double Ab { get; set; }
        public string bolt_cr { get; set; }
        public string bolt_cr_txtColr { get; set; }
        /// <summary>
        /// Section modulus and polar moment of the leg-to-shell weld group, built from Weld_b and
        /// Weld_d. E is the offset that enters f4.
        /// </summary>
        public double Zw { get; set; }
        public double Jw { get; set; }
        public double E { get; set; }
        public double f1 { get; set; }
        public double f2 { get; set; }
        public double f3 { get; set; }
        public double f4 { get; set; }
        public double f5 { get; set; }
        public double f6 { get; set; }
        public double fx { get; set; }
        public double fy { get; set; }
        /// <summary>
        /// Lever arm for the shear force on the weld: base-to-seam length minus 2.
        /// </summary>
        public double Lleg { get; set; }
        /// <summary>
        /// Total leg weld length, Weld_b plus two sides of Weld_d.
        /// </summary>
        public double Lweld { get; set; }
        public double f { get; set; }
        public double tw { get; set; }
        public string LegWeld_cr { get; set; }
        public string LegWeld_cr_txtColr { get; set; }
        public double Zw_Pad { get; set; }
        public double Jw_Pad { get; set; }
        public double Lweld_Pad { get; set; }
        public double f1_Pad { get; set; }
        public double f2_Pad { get; set; }
        public double f3_Pad { get; set; }
        public double f4_Pad { get; set; }
        public double f5_Pad { get; set; }
        public double f6_Pad { get; set; }
        public double f_Pad { get; set; }
        public double tw_Pad { get; set; }
        public string PadToShellFilletWeld_cr { get; set; }
        public string PadToShellFilletWeld_cr_txtColr { get; set; }
        /// <summary>
        /// Bearing pressure under the base plate, P1 over plate length times width.
        /// </summary>
        public double fp { get; set; }
        public double tb { get; set; }
        public string BasePlateThickness_cr { get; set; }
        public string BasePlateThickness_cr_txtColr { get; set; }
        public double Lb { get; set; }
        public double fn { get; set; }
        public double n { get; set; }
        /// <summary>
        /// First set to the smaller leg radius of gyration. When braced it is later overwritten by
        /// the brace radius sqrt(Imin / Abrc).
        /// </summary>
        public double r { get; set; }
        /// <summary>
        /// Brace slenderness: half the brace length over the brace radius, halved again when pinned
        /// at the centre.
        /// </summary>
        public double Sl { get; set; }
        public double St { get; set; }
        public double Cc_Brace { get; set; }
        public double Selendess_Brace { get; set; }
        public double Fa_Brace { get; set; }
        public double fa_Brace { get; set; }
        public string Fa_Brace_cr { get; set; }
        public string Fa_Brace_cr_txtColr { get; set; }
        /// <summary>
        /// Required brace end-weld size, compared with WeldLegSize.
        /// </summary>
        public double tbw { get; set; }
        public string WeldLegSize_cr { get; set; }
        public string WeldLegSize_cr_txtColr { get; set; }
        /// <summary>
        /// Report label naming what the leg weld bears on: "shell" (or its Chinese text) without a
        /// pad, "pad" with one.
        /// </summary>
        public string HasPad_cr { get; set; }

        // Properties to store the values of the grid
        public List<LegsCalcsData> lstLegsCalcsData = new List<LegsCalcsData>();
        public LegsCalcsReport(SupportLegsASME item, UserControl1 uc1)
        {
            PartIdentifier = item.frmSupportLegsWin1.txtIdentifier.Text;
            LegMaterial = item.frmSupportLegsWin1.txtMaterial.Text;
            // SelectedItem is dereferenced with no null test, so having no leg shape selected
            // throws here.
            LegDescription = item.frmSupportLegsWin3.lstLegShapes.SelectedItem.ToString();
            NumberOfLegs = Convert.ToDouble(item.frmSupportLegsWin1.numLegs.Text);
            OverallLength = Convert.ToDouble(item.frmSupportLegsWin1.txtLegOVL_L.Text);
            BaseToGirthSeamLength = Convert.ToDouble(item.frmSupportLegsWin1.txtBaseToSeam_L.Text);
            UserDefinedLegEccentricity = Convert.ToDouble(item.frmSupportLegsWin1.txtRedLegEccentricity_L.Text);
            EffectiveLengthCoefficient = Convert.ToDouble(item.frmSupportLegsWin1.txtEffCoeff.Text);
            Cm = Convert.ToDouble(item.frmSupportLegsWin1.txtStressCoeff.Text);
            LegYieldStress = Convert.ToDouble(item.frmSupportLegsWin1.txtYieldStress_P.Text);
            LegElasticModulus = Convert.ToDouble(item.frmSupportLegsWin1.txtElasticMod_P.Text);
            // Section properties come already computed on the item, not from the text boxes. Ix
            // and Iy are also the inertias used for bending and rx/ry.
            LegSectionArea = item.area;
            Ix = item.inertiaX;
            Iy = item.inertiaY;
            AnchorBoltSize = item.frmSupportLegsWin1.txtAnchorBoltSize_L.Text;
            AnchorBoltMaterial = item.frmSupportLegsWin1.txtBoltMtl.Text;
            AnchorBoltType = item.frmSupportLegsWin1.boltTypeSelected;
            BoltRootArea = item.boltArea;
            BoltCircle = Convert.ToDouble(item.frmSupportLegsWin1.txtBoltCirc_L.Text);
            AnchorBoltsLeg = Convert.ToDouble(item.frmSupportLegsWin1.numBoltsLegs.Text);
            AnchorBoltAllowableStress = Convert.ToDouble(item.frmSupportLegsWin1.txtBoltAllwStr_P.Text);
            AnchorBoltCorrosionAllowance = Convert.ToDouble(item.frmSupportLegsWin1.txtBolltCA_L.Text);
            AnchorBoltHoleClearance = Convert.ToDouble(item.frmSupportLegsWin1.txtHoleClr_L.Text);
            // Example: overall length 1500 and base-to-seam 1200 give 300 above the seam.
            SupportPointAboveSeam = Convert.ToDouble(item.frmSupportLegsWin1.txtLegOVL_L.Text) - Convert.ToDouble(item.frmSupportLegsWin1.txtBaseToSeam_L.Text);
            // Pad dimensions are read only when the pad box is checked. Each blank field stays 0,
            // and 0 is then what the pad weld check uses.
            if (item.frmSupportLegsWin3.chHasPad.Checked == true)
            {
                if(item.frmSupportLegsWin3.txtRepadLength_L.Text != "")
                {
                    PadLength = Convert.ToDouble(item.frmSupportLegsWin3.txtRepadLength_L.Text);
                }
                if (item.frmSupportLegsWin3.txtRepadWidth_L.Text != "")
                {
                    PadWidth = Convert.ToDouble(item.frmSupportLegsWin3.txtRepadWidth_L.Text);
                }
                if (item.frmSupportLegsWin3.txtRepadThk_L.Text != "")
                {
                    PadThickness = Convert.ToDouble(item.frmSupportLegsWin3.txtRepadThk_L.Text);
                }
                if (item.frmSupportLegsWin3.txtRepadFillet_L.Text != "")
                {
                    PadToShellFilletWeld = Convert.ToDouble(item.frmSupportLegsWin3.txtRepadFillet_L.Text);
                }
            }
            else
            {
                HasPad = "No";
            }
            // Leg fillet size and design factor have no blank-text guard, unlike the pad and base
            // plate fields around them.
            LegWeld = Convert.ToDouble(item.frmSupportLegsWin3.txtLegFillet_L.Text);
            DesignFactor = Convert.ToDouble(item.frmSupportLegsWin3.txtDesignFactor.Text);
            // A blank base plate dimension leaves 0. These values feed fp and tb later.
            if (item.frmSupportLegsWin3.txtBasePltLength_L.Text != "")
            {
                BasePlateLength = Convert.ToDouble(item.frmSupportLegsWin3.txtBasePltLength_L.Text);
            }
            if (item.frmSupportLegsWin3.txtBasePltWidth_L.Text != "")
            {
                BasePlateWidth = Convert.ToDouble(item.frmSupportLegsWin3.txtBasePltWidth_L.Text);
            }
            if (item.frmSupportLegsWin3.txtBasePltThk_L.Text != "")
            {
                BasePlateThickness = Convert.ToDouble(item.frmSupportLegsWin3.txtBasePltThk_L.Text);
            }
            if (item.frmSupportLegsWin3.txtBasePltAllowableStress_P.Text != "")
            {
                BasePlateAllowableStress = Convert.ToDouble(item.frmSupportLegsWin3.txtBasePltAllowableStress_P.Text);
            }
            if (item.frmSupportLegsWin3.txtFoundationBearingStress_P.Text != "")
            {
                FoundationAllowableBearingStress = Convert.ToDouble(item.frmSupportLegsWin3.txtFoundationBearingStress_P.Text);
            }
                // Brace inputs are read only when the braced box is checked. Otherwise every brace
                // property keeps its default and HasBrace is "No".
                if (item.frmSupportLegsWin1.chBraced.Checked == true)
            {
                if (item.frmSupportLegsWin2.txtMaterial.Text != "")
                {
                    BraceMaterial = item.frmSupportLegsWin2.txtMaterial.Text;
                }
                if (item.frmSupportLegsWin2.lstStructure.SelectedItem!= null)
                {
                    BraceDescription = item.frmSupportLegsWin2.lstStructure.SelectedItem.ToString();
                }
                // Brace type, end connection type and bolt size are copied as the window exposes
                // them, with no parsing.
                BraceType = item.frmSupportLegsWin2.braceType;
                if (item.frmSupportLegsWin2.chPinnedCenter.Checked == true)
                {
                    PinnedAtCenter = "Yes";
                }
                else
                {
                    PinnedAtCenter = "No";
                }
                HasBrace = "Yes";
                if(item.frmSupportLegsWin2.txtBrcHeight_L.Text != "")
                {
                    BraceHeight = Convert.ToDouble(item.frmSupportLegsWin2.txtBrcHeight_L.Text);
                }
                if (item.frmSupportLegsWin2.txtBrcChardLen_L.Text != "")
                {
                    BraceChordLength = Convert.ToDouble(item.frmSupportLegsWin2.txtBrcChardLen_L.Text);
                }
                if (item.frmSupportLegsWin2.txtVerticalOffset_L.Text != "")
                {
                    // Vertical offset of the brace, stored as y.
                    y = Convert.ToDouble(item.frmSupportLegsWin2.txtVerticalOffset_L.Text);
                }
                if (item.frmSupportLegsWin2.txtYieldStress_P.Text != "")
                {
                    BraceYieldStress = Convert.ToDouble(item.frmSupportLegsWin2.txtYieldStress_P.Text);
                }
                if (item.frmSupportLegsWin2.txtElasticModulus_P.Text != "")
                {
                    BraceElasticModulus = Convert.ToDouble(item.frmSupportLegsWin2.txtElasticModulus_P.Text);
                }
                EndConnectionType = item.frmSupportLegsWin2.endConnectionType;
                if (item.frmSupportLegsWin2.txtWeldSize_L.Text != "")
                {
                    WeldLegSize = Convert.ToDouble(item.frmSupportLegsWin2.txtWeldSize_L.Text);
                }
                if (item.frmSupportLegsWin2.txtWeldLength_L.Text != "")
                {
                    WeldLength = Convert.ToDouble(item.frmSupportLegsWin2.txtWeldLength_L.Text);
                }
                if (item.frmSupportLegsWin2.txtWeldWidth_L.Text != "")
                {
                    WeldWidth = Convert.ToDouble(item.frmSupportLegsWin2.txtWeldWidth_L.Text);
                }
                if (item.frmSupportLegsWin2.txtWeldAllowableStress_P.Text != "")
                {
                    WeldAllowableStress = Convert.ToDouble(item.frmSupportLegsWin2.txtWeldAllowableStress_P.Text);
                }
                BoltDiameter = item.frmSupportLegsWin2.pinBoltSize;
                if (item.frmSupportLegsWin2.txtBltUltStrength_P.Text != "")
                {
                    BoltUltimateStrength = Convert.ToDouble(item.frmSupportLegsWin2.txtBltUltStrength_P.Text);
                }
                if (item.frmSupportLegsWin2.txtNumBolts.Text != "")
                {
                    NoBoltsConnection = Convert.ToDouble(item.frmSupportLegsWin2.txtNumBolts.Text);
                }
                if (item.frmSupportLegsWin2.txtBoltCA_L.Text != "")
                {
                    BoltCorrosionAllowance = Convert.ToDouble(item.frmSupportLegsWin2.txtBoltCA_L.Text);
                }
                BoltStandard = item.frmSupportLegsWin2.boltTypeSelected;
                // Brace minimum inertia and area come from the item's section data. The brace
                // radius of gyration at the end is built from them.
                Imin = item.inertia_Brace_Minimum;
                Abrc = item.area_Brace;
            }
            else
            {
                HasBrace = "No";
            }
            WeightNew = item.legsWeightNew;
            WeightCorroded = item.legsWeightCor;
            // Top and bottom wind moments are stored as given in SI and multiplied by 12
            // otherwise. This affects only the reported moments.
            if (uc1.ud.units == "SI")
            {
                TopWindMoment = item.topWindMoment;
                BottomWindMoment = item.bottomWindMoment;
            }
            else
            {
                TopWindMoment = 12 * item.topWindMoment;
                BottomWindMoment = 12 * item.bottomWindMoment;
            }
            // Base and top weights are copied for operating, empty and test cases, each new and
            // corroded. EmptyWeightCorBase is the one the bolt uplift uses.
            OprWeightNewBase = item.oprWeightNewBase;
            OprWeightCorBase = item.oprWeightCorBase;
            EmptyWeightNewBase = item.emptyWeightNewBase;
            EmptyWeightCorBase = item.emptyWeightCorBase;
            TestWeightNewBase = item.testWeightNewBase;
            TestWeightCorBase = item.testWeightCorBase;
            OprWeightNewTop = item.oprWeightNewTop;
            OprWeightCorTop = item.oprWeightCorTop;
            EmptyWeightNewTop = item.emptyWeightNewTop;
            EmptyWeightCorTop = item.emptyWeightCorTop;
            TestWeightNewTop = item.testWeightNewTop;
            TestWeightCorTop = item.testWeightCorTop;
            // Math.Max returns one of its arguments exactly, so the == tests below always match
            // one case. On ties the first test wins: wind, then vacuum, operating, empty.
            double worstMoment = Math.Max(Math.Max(Math.Max(item.topWindMoment, item.Mtva), item.Mtop), item.Mtemp);
            double worstShear = Math.Max(Math.Max(Math.Max(item.topWindShear, item.Wsva), item.Wsop), item.Wsemp);
            // With no seismic code, wind governs both moment and shear whatever the seismic values
            // are.
            if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem == "None")
            {
                worstMoment = item.topWindMoment;
                worstShear = item.topWindShear;
            }
            double axialWeight = 0.0;
            Mt = worstMoment;
            MaxShear = worstShear;
            // Sets the case label plus two weights. Wt is the corroded top weight for P1.
            // axialWeight is the weight for the per-leg table, which is the new top weight for the
            // wind, vacuum and empty cases.
            if (worstMoment == item.topWindMoment)
            {
                // Each label exists as Chinese text and English text. isChineseReport picks
                // between them.
                if (uc1.ud.isChineseReport == true)
                {
                    WorstMomentCase = "风载运行腐蚀" ;
                }
                else
                {
                    WorstMomentCase = "Wind operating corroded";
                }
                Wt = item.oprWeightCorTop;
                axialWeight = item.oprWeightNewTop;
            }
            else if (worstMoment == item.Mtva)
            {
                if (uc1.ud.isChineseReport == true)
                {
                    WorstMomentCase = "真空腐蚀震载" ;
                }
                else
                {
                    WorstMomentCase = "Vacuum Corrored, Seismic";
                }
                    Wt = item.oprWeightCorTop;
                axialWeight = item.oprWeightNewTop;
            }
            else if (worstMoment == item.Mtop)
            {
                if (uc1.ud.isChineseReport == true)
                {
                    WorstMomentCase = "运行腐蚀震载" ;
                }
                else
                {
                    WorstMomentCase = "Operating Corrored, Seismic";
                }
                Wt = item.oprWeightCorTop;
                axialWeight = item.oprWeightCorTop;
            }
            else if (worstMoment == item.Mtemp)
            {
                if (uc1.ud.isChineseReport == true)
                {
                    WorstMomentCase = "空腐蚀震载" ;
                }
                else
                {
                    WorstMomentCase = "Empty Corrored, Seismic";
                }
                Wt = item.emptyWeightCorTop;
                axialWeight = item.emptyWeightNewTop;
            }
            // The shear case is chosen on its own, so the governing shear case can differ from the
            // governing moment case.
            if (uc1.ud.isChineseReport == true)
            {
                if (worstShear == item.topWindShear)
                {
                    WorstShearCase = "风载运行腐蚀";
                }
                else if (worstShear == item.Wsva)
                {
                    WorstShearCase = "真空腐蚀震载";
                }
                else if (worstShear == item.Wsop)
                {
                    WorstShearCase = "运行腐蚀震载";
                }
                else if (worstShear == item.Wsemp)
                {
                    WorstShearCase = "空腐蚀震载";
                }
            }
            else
            {
                if (worstShear == item.topWindShear)
                {
                    WorstShearCase = "Wind operating corroded";
                }
                else if (worstShear == item.Wsva)
                {
                    WorstShearCase = "Vacuum Corrored, Seismic";
                }
                else if (worstShear == item.Wsop)
                {
                    WorstShearCase = "Operating Corrored, Seismic";
                }
                else if (worstShear == item.Wsemp)
                {
                    WorstShearCase = "Empty Corrored, Seismic";
                }
            }
            // SDS is passed to the seismic code's CompressiveFactor, both for the per-leg weight
            // share and for P1.
            SDS = item.SDS;
            // xc and yc are the section's centroid values from the item. Each shape branch below
            // turns them into bending eccentricities, extreme-fibre distances and weld sizes.
            double xc = item.xc;
            double yc = item.yc;
            double eccX = 0.0;
            double eccY = 0.0;
            double cX = 0.0;
            double cY = 0.0;
            double weldB = 0.0;
            double weldD = 0.0;
            double legD = 0.0;
            // The first checked shape wins. If none matches, for example a user-defined section,
            // all these locals stay 0 and Ecc keeps its earlier value.
            if (item.frmSupportLegsWin3.rdEqualLegAngleIn.Checked == true)
            {
                double angleLength = item.AngleLen;
                // Example: angle length 100 and xc 28 give eccX 0.707 × 72 = 50.904, cX 72 and
                // weldB 141.4.
                eccX = 0.707 * (angleLength - xc);
                eccY = 0.707 * (angleLength - yc);
                cX = angleLength - xc;
                cY = angleLength - yc;
                weldB = 1.414 * angleLength;
                // Weld depth is the height above the seam less 1. With 1500 and 1200 that is 299.
                // Every shape branch uses this same value.
                weldD = Convert.ToDouble(item.frmSupportLegsWin1.txtLegOVL_L.Text) - Convert.ToDouble(item.frmSupportLegsWin1.txtBaseToSeam_L.Text) - 1.0;
                Ecc = 0.707 * (angleLength - xc);
                legD = angleLength;
            }
            else if (item.frmSupportLegsWin3.rdEqualLegAngleOut.Checked == true)
            {
                double angleLen = item.AngleLen;
                // For the outward angle the centroid distance xc is used directly as both
                // eccentricities and as Ecc.
                eccX = xc;
                eccY = xc;
                cX = angleLen - xc;
                cY = angleLen - yc;
                weldB = angleLen;
                weldD = Convert.ToDouble(item.frmSupportLegsWin1.txtLegOVL_L.Text) - Convert.ToDouble(item.frmSupportLegsWin1.txtBaseToSeam_L.Text) - 1.0;
                Ecc = xc;
                legD = angleLen;
            }
            else if (item.frmSupportLegsWin3.rdWideFlgIn.Checked == true)
            {
                // Inward wide flange: eccentricity only about one axis (eccX = yc). Weld width and
                // leg depth are twice xc.
                eccX = yc;
                eccY = 0.0;
                cX = xc;
                cY = yc;
                weldB = 2.0 * xc;
                weldD = Convert.ToDouble(item.frmSupportLegsWin1.txtLegOVL_L.Text) - Convert.ToDouble(item.frmSupportLegsWin1.txtBaseToSeam_L.Text) - 1.0;
                Ecc = yc;
                legD = 2.0 * xc;
            }
            else if (item.frmSupportLegsWin3.rdWideFlgOut.Checked == true)
            {
                // Outward wide flange: the axes swap compared with the inward case, so eccY, cX
                // and weldB are based on yc.
                eccX = 0.0;
                eccY = yc;
                cX = yc;
                cY = xc;
                weldB = 2.0 * yc;
                weldD = Convert.ToDouble(item.frmSupportLegsWin1.txtLegOVL_L.Text) - Convert.ToDouble(item.frmSupportLegsWin1.txtBaseToSeam_L.Text) - 1.0;
                Ecc = xc;
                legD = 2.0 * xc;
            }
            else if (item.frmSupportLegsWin3.rdUserDefined.Checked != true && item.frmSupportLegsWin3.rdPipe.Checked == true)
            {
                eccX = 0.0;
                eccY = xc;
                cX = xc;
                cY = xc;
                weldB = 0.0;
                weldD = Convert.ToDouble(item.frmSupportLegsWin1.txtLegOVL_L.Text) - Convert.ToDouble(item.frmSupportLegsWin1.txtBaseToSeam_L.Text) - 1.0;
                Ecc = xc;
                legD = 2.0 * xc;
            }

			Weld_b = weldB;
            Weld_d = weldD;
            Leg_d = legD;
            // Example: weldB 141.4 and weldD 299 give 141.4 + 598 = 739.4.
            Lweld = weldB + 2.0 * weldD;
            // Pad thickness is added to the eccentricity. It reuses the value read in the pad
            // block above, so empty text counts as 0.
            if (item.frmSupportLegsWin3.chHasPad.Checked == true)
            {
                Ecc += PadThickness;
            }
            Eccx = eccX;
            Cx = cX;
            Eccy = eccY;
            Cy = cY;
            // This comes after the pad addition, so a user eccentricity replaces the pad-adjusted
            // value and does not add to it.
            if (item.frmSupportLegsWin1.chRedEccentricity.Checked == true)
            {
                Ecc = Convert.ToDouble(item.frmSupportLegsWin1.txtRedLegEccentricity_L.Text);
            }
            // The cylinder at the support height gives only the allowable stress Sa, which both
            // fillet-weld sizes use. A null result throws on the next line.
            FindCylinder findCylinder = new FindCylinder(Convert.ToDouble(item.frmSupportLegsWin1.txtLegOVL_L.Text) - Convert.ToDouble(item.frmSupportLegsWin1.txtBaseToSeam_L.Text), uc1.SolidModels);
            ASMECylinder cylinder = findCylinder.cylinderFound;
            Sa = cylinder.frmCylinderDimensions.allowableStress;
            D = 0.0;
            // A second search at the same height finds the cylinder the legs attach to. That
            // cylinder supplies the diameter, shell thickness and pressure.
            Find3DObjectAttached find3DObjectAttached = new Find3DObjectAttached(Convert.ToDouble(item.frmSupportLegsWin1.txtLegOVL_L.Text) - Convert.ToDouble(item.frmSupportLegsWin1.txtBaseToSeam_L.Text), uc1.SolidModels);
            // D, T, P and Rm stay 0 when no attached cylinder is found.
            if (find3DObjectAttached.cylinderFound != null)
            {
                D = 2.0 * find3DObjectAttached.cylinderFound.OutsideRadius;
                T = Convert.ToDouble(find3DObjectAttached.cylinderFound.frmCylinderDimensions.txtShellThk_L.Text);
                // The pressure is the chamber MAWP when that box is checked, and the cylinder's
                // internal design pressure otherwise.
                if (item.frmSupportLegsWin1.chUseMAWP.Checked == true)
                {
                    P = find3DObjectAttached.cylinderFound.chamberMAWP;
                }
                else
                {
                    P = Convert.ToDouble(find3DObjectAttached.cylinderFound.frmCylinder.txtInternal_P.Text);
                }
                Rm = (D + Convert.ToDouble(find3DObjectAttached.cylinderFound.frmCylinderDimensions.txtShellThk_L.Text)) / 2.0;
            }
            // Angular spacing in degrees. For 4 legs it is 90.
            double legSpacing = 360.0 / item.NumberOfLegs;
            // Seismic compressive factor times the case weight, shared equally per leg. This
            // factor is applied even when no seismic code is selected, unlike in P1.
            double weightLoadPerLeg = uc1.ud.frmSeismicCodeWinData.CompressiveFactor(item.SDS) * axialWeight / item.NumberOfLegs;
            double momentLoadPerLeg = 0.0;
            // When Theta0 is a whole multiple of the spacing, a leg sits on the load axis and
            // takes 48·M/(N·D), or 4·M/(N·D) in SI as for P1 below. Otherwise the expression
            // reduces to cos(π/N) times that. For 4 legs that is 0.707 of the on-axis value.
            if (item.Theta0 % legSpacing == 0.0)
            {
                momentLoadPerLeg = (uc1.ud.units == "SI" ? 4.0 : 48.0) * worstMoment / item.NumberOfLegs / D;
            }
            else
            {
                // Half the leg spacing in radians, π/N. For 4 legs it is π/4, whose cosine is
                // 0.707.
                double halfSpacing = Math.PI * 2.0 / (2.0 * item.NumberOfLegs);
                momentLoadPerLeg = 2.0 * D / 2.0 * Math.Cos(halfSpacing) * (uc1.ud.units == "SI" ? 4.0 : 48.0) * worstMoment / item.NumberOfLegs / Math.Pow(D, 2.0);
            }
            rx = Math.Sqrt(item.inertiaX / item.area);
            ry = Math.Sqrt(item.inertiaY / item.area);
            double maxHorizontalLoad = 0.0;
            // First pass, load direction 0°. Each leg adds one row to lstLegsCalcsData, so the
            // list ends with N rows for 0° followed by N rows for 45°.
            for (int i = 0; i < item.NumberOfLegs; i++)
            {
                double horizontalLoad = 0.0;
                ForceAngle = 0.0;
                LegPosition = item.Theta0 + i * legSpacing;
                ShearForce = worstShear / item.NumberOfLegs;
                double legAngle = (item.Theta0 + i * legSpacing) * Math.PI / 180.0;
                // Weight share minus the moment share projected by the leg's angle. Example: 4
                // legs at Theta0 0 with shares 10000 and 10000 give 0, 10000, 20000 and 10000 for
                // legs at 0°, 90°, 180° and 270°.
                double axialLoad = weightLoadPerLeg - momentLoadPerLeg * Math.Cos(legAngle);
                if (item.frmSupportLegsWin1.chBraced.Checked == true)
                {
                    // When braced, each leg's shear share is weighted by the squared sines of two
                    // angles: for the first leg, half the spacing and Theta0; for the others, the
                    // mid-spacing angles after it. Example with 4 legs at Theta0 0: leg 0 gets
                    // sin²45 + sin²0 = 0.5 of worstShear/4, and legs 1 to 3 get 0.5 + 0.5 = 1.0.
                    if (i == 0)
                    {
                        horizontalLoad = worstShear / item.NumberOfLegs * (Math.Pow(Math.Sin(legSpacing / 2.0 * Math.PI / 180.0), 2.0) + Math.Pow(Math.Sin(item.Theta0 * Math.PI / 180.0), 2.0));
                    }
                    else
                    {
                        horizontalLoad = worstShear / item.NumberOfLegs * (Math.Pow(Math.Sin((item.Theta0 + legSpacing / 2.0 + i * legSpacing) * Math.PI / 180.0), 2.0) + Math.Pow(Math.Sin((item.Theta0 + legSpacing / 2.0 + (i + 1) * legSpacing) * Math.PI / 180.0), 2.0));
                    }
                    // maxHorizontalLoad is not reset between the loops, so this maximum runs
                    // across both load directions. Pr_max and Vc_max change only when a new
                    // maximum appears.
                    if (horizontalLoad > maxHorizontalLoad)
                    {
                        maxHorizontalLoad = horizontalLoad;
                        Pr_max = maxHorizontalLoad * Math.Sin((item.Theta0 + legSpacing / 2.0 + i * legSpacing) * Math.PI / 180.0);
                        Vc_max = maxHorizontalLoad * Math.Cos((item.Theta0 + legSpacing / 2.0 + i * legSpacing) * Math.PI / 180.0);
                    }
                    double h_L = Convert.ToDouble(item.frmSupportLegsWin2.txtBrcHeight_L.Text);
                    double c_L = Convert.ToDouble(item.frmSupportLegsWin2.txtBrcChardLen_L.Text);
                    // The brace angle comes from height over chord length, and half of Vn·tan adds
                    // to the leg's axial load. Example: height 800 and chord 1600 give tan 0.5,
                    // which adds Vn/4.
                    double braceAngle = Math.Atan(h_L / c_L);
                    axialLoad += horizontalLoad * Math.Tan(braceAngle) / 2.0;
                }
                else
                {
                    // Unbraced legs share the shear equally. Every leg then sets the maximum
                    // again, so Pr_max and Vc_max end up from the last leg processed.
                    horizontalLoad = worstShear / item.NumberOfLegs;
                    maxHorizontalLoad = horizontalLoad;
                    Pr_max = maxHorizontalLoad * Math.Sin((item.Theta0 + legSpacing / 2.0 + i * legSpacing) * Math.PI / 180.0);
                    Vc_max = maxHorizontalLoad * Math.Cos((item.Theta0 + legSpacing / 2.0 + i * legSpacing) * Math.PI / 180.0);
                }
                if (axialLoad > VL_max)
                {
                    VL_max = axialLoad;
                }

                // The table reports the axial load with its sign flipped, both as the end load and
                // as a stress over the leg area.
                AxialEndLoad = -axialLoad;
                Axial_fa = -axialLoad / item.area;

                double legLength = Convert.ToDouble(item.frmSupportLegsWin1.txtBaseToSeam_L.Text);
                // Each leg's moments combine the axial load times its eccentricity with the
                // horizontal load over the base-to-seam height, split by the leg angle. Bending
                // stress is c·M/I about each axis.
                double momentX = axialLoad * eccY + horizontalLoad * legLength * Math.Sin(legAngle);
                double momentY = axialLoad * eccX + horizontalLoad * legLength * Math.Cos(legAngle);
                double bendingX = cY * momentX / item.inertiaX;
                double bendingY = cX * momentY / item.inertiaY;

                Bending_fbx = bendingX;
                Bending_fby = bendingY;
                HorizontalLoad_Vn = horizontalLoad;

                // A new calculator for each leg receives this leg's load and shear plus the shared
                // leg properties. Brace values are set only when braced, with a fixed brace count
                // of 2 and k1 0.5.
                SupportLegsCal supportLegsCal = new SupportLegsCal();
                supportLegsCal.P1 = axialLoad;
                supportLegsCal.Vn = horizontalLoad;
                supportLegsCal.N = item.NumberOfLegs;
                supportLegsCal.isBraced = item.frmSupportLegsWin1.chBraced.Checked;
                supportLegsCal.E_leg = Convert.ToDouble(item.frmSupportLegsWin1.txtElasticMod_P.Text);
                supportLegsCal.Fy = Convert.ToDouble(item.frmSupportLegsWin1.txtYieldStress_P.Text);
                supportLegsCal.K = Convert.ToDouble(item.frmSupportLegsWin1.txtEffCoeff.Text);
                supportLegsCal.l = legLength;
                supportLegsCal.A = item.area;
                supportLegsCal.Ecc = Ecc;
                supportLegsCal.Ix = item.inertiaX;
                supportLegsCal.Iy = item.inertiaY;
                supportLegsCal.Cx = cX;
                supportLegsCal.Cy = cY;
                supportLegsCal.Cmx = Convert.ToDouble(item.frmSupportLegsWin1.txtStressCoeff.Text);
                supportLegsCal.Cmy = Convert.ToDouble(item.frmSupportLegsWin1.txtStressCoeff.Text);
                if (item.frmSupportLegsWin1.chBraced.Checked == true)
                {
                    supportLegsCal.c1 = Convert.ToDouble(item.frmSupportLegsWin2.txtBrcChardLen_L.Text);
                    supportLegsCal.h1 = Convert.ToDouble(item.frmSupportLegsWin2.txtBrcHeight_L.Text);
                    supportLegsCal.n_brace = 2.0;
                    supportLegsCal.Imin = item.inertia_Brace_Minimum;
                    supportLegsCal.Ab_brace = item.area_Brace;
                    supportLegsCal.k1 = 0.5;
                    supportLegsCal.Sy_brace = Convert.ToDouble(item.frmSupportLegsWin2.txtYieldStress_P.Text);
                    supportLegsCal.E_brace = Convert.ToDouble(item.frmSupportLegsWin2.txtElasticModulus_P.Text);
                    supportLegsCal.Fy_brace = Convert.ToDouble(item.frmSupportLegsWin2.txtYieldStress_P.Text);
                    supportLegsCal.Sbw = Convert.ToDouble(item.frmSupportLegsWin2.txtWeldAllowableStress_P.Text);
                    supportLegsCal.wbw = Convert.ToDouble(item.frmSupportLegsWin2.txtWeldWidth_L.Text);
                    supportLegsCal.lbw = Convert.ToDouble(item.frmSupportLegsWin2.txtWeldLength_L.Text);

                }
                // CalH11H12 must run before its outputs are read. It fills the interaction ratios,
                // brace force, braced axial stress and the allowables copied below.
                supportLegsCal.CalH11H12();
                RatioH1_1 = supportLegsCal.H1_1;
                RatioH1_2 = supportLegsCal.H1_2;
                ForceInBrace_fn = supportLegsCal.fn;
                Axial_fa_braced = supportLegsCal.fa;
                TenslAllowableStress = supportLegsCal.St;
                CompAllowableStress = supportLegsCal.Fa;

                LegsCalcsData lcd= new LegsCalcsData() ;
                lcd.ForceAngle = ForceAngle;
                lcd.LegPosition = LegPosition;
                lcd.ShearForce = ShearForce;
                lcd.AxialEndLoad = AxialEndLoad;
                lcd.Axial_fa = Axial_fa;
                lcd.Bending_fbx = Bending_fbx;
                lcd.Bending_fby = Bending_fby;
                lcd.HorizontalLoad_Vn = HorizontalLoad_Vn;
                lcd.RatioH1_1 = RatioH1_1;
                lcd.RatioH1_2 = RatioH1_2;
                lcd.ForceInBrace_fn = ForceInBrace_fn;
                lcd.Axial_fa_braced = Axial_fa_braced;
                lcd.TenslAllowableStress = TenslAllowableStress;
                lcd.CompAllowableStress = CompAllowableStress;

                lstLegsCalcsData.Add(lcd);
            }
            // Second pass, same steps with the load direction turned to 45°. Each leg angle is
            // taken relative to that direction. Example: with 4 legs at Theta0 45, leg 0 sits on
            // the load axis and gets weight minus the full moment share.
            for (int j = 0; j < item.NumberOfLegs; j++)
            {
                ForceAngle = 45.0;
                LegPosition = item.Theta0 + j * legSpacing;
                ShearForce = worstShear / item.NumberOfLegs;
                double legAngle2 = (item.Theta0 + j * legSpacing - ForceAngle) * Math.PI / 180.0;
                // Unlike the first loop, this axial load gets no brace term added.
                double axialLoad2 = weightLoadPerLeg - momentLoadPerLeg * Math.Cos(legAngle2);

                AxialEndLoad = -axialLoad2;
                Axial_fa = -axialLoad2 / item.area;

                double horizontalLoad2 = 0.0;
                if (item.frmSupportLegsWin1.chBraced.Checked == true)
                {
                    // Same brace weighting as the first loop, with every angle shifted back by
                    // ForceAngle.
                    if (j == 0)
                    {
                        horizontalLoad2 = worstShear / item.NumberOfLegs * (Math.Pow(Math.Sin(legSpacing / 2.0 * Math.PI / 180.0), 2.0) + Math.Pow(Math.Sin((item.Theta0 - ForceAngle) * Math.PI / 180.0), 2.0));
                    }
                    else
                    {
                        horizontalLoad2 = worstShear / item.NumberOfLegs * (Math.Pow(Math.Sin((item.Theta0 - ForceAngle + legSpacing / 2.0 + j * legSpacing) * Math.PI / 180.0), 2.0) + Math.Pow(Math.Sin((item.Theta0 - ForceAngle + legSpacing / 2.0 + (j + 1) * legSpacing) * Math.PI / 180.0), 2.0));
                    }
                    if (horizontalLoad2 > maxHorizontalLoad)
                    {
                        maxHorizontalLoad = horizontalLoad2;
                        Pr_max = maxHorizontalLoad * Math.Sin((item.Theta0 - ForceAngle + legSpacing / 2.0 + j * legSpacing) * Math.PI / 180.0);
                        Vc_max = maxHorizontalLoad * Math.Cos((item.Theta0 - ForceAngle + legSpacing / 2.0 + j * legSpacing) * Math.PI / 180.0);
                    }
                }
                else
                {
                    horizontalLoad2 = worstShear / item.NumberOfLegs;
                    maxHorizontalLoad = horizontalLoad2;
                    Pr_max = maxHorizontalLoad * Math.Sin((item.Theta0 - ForceAngle + legSpacing / 2.0 + j * legSpacing) * Math.PI / 180.0);
                    Vc_max = maxHorizontalLoad * Math.Cos((item.Theta0 - ForceAngle + legSpacing / 2.0 + j * legSpacing) * Math.PI / 180.0);
                }
                if (axialLoad2 > VL_max)
                {
                    VL_max = axialLoad2;
                }
                // The rest of this pass repeats the first loop's bending, calculator and row steps
                // with the 45° values.
                double legLength2 = Convert.ToDouble(item.frmSupportLegsWin1.txtBaseToSeam_L.Text);
                double momentX2 = axialLoad2 * eccY + horizontalLoad2 * legLength2 * Math.Sin(legAngle2);
                double momentY2 = axialLoad2 * eccX + horizontalLoad2 * legLength2 * Math.Cos(legAngle2);
                double bendingX2 = cY * momentX2 / item.inertiaX;
                double bendingY2 = cX * momentY2 / item.inertiaY;

                Bending_fbx = bendingX2;
                Bending_fby = bendingY2;
                HorizontalLoad_Vn = horizontalLoad2;

                SupportLegsCal supportLegsCal2 = new SupportLegsCal();
                supportLegsCal2.P1 = axialLoad2;
                supportLegsCal2.Vn = horizontalLoad2;
                supportLegsCal2.N = item.NumberOfLegs;
                supportLegsCal2.isBraced = item.frmSupportLegsWin1.chBraced.Checked;
                supportLegsCal2.E_leg = Convert.ToDouble(item.frmSupportLegsWin1.txtElasticMod_P.Text);
                supportLegsCal2.Fy = Convert.ToDouble(item.frmSupportLegsWin1.txtYieldStress_P.Text);
                supportLegsCal2.K = Convert.ToDouble(item.frmSupportLegsWin1.txtEffCoeff.Text);
                supportLegsCal2.l = legLength2;
                supportLegsCal2.A = item.area;
                supportLegsCal2.Ecc = Ecc;
                supportLegsCal2.Ix = item.inertiaX;
                supportLegsCal2.Iy = item.inertiaY;
                supportLegsCal2.Cx = cX;
                supportLegsCal2.Cy = cY;
                supportLegsCal2.Cmx = Convert.ToDouble(item.frmSupportLegsWin1.txtStressCoeff.Text);
                supportLegsCal2.Cmy = Convert.ToDouble(item.frmSupportLegsWin1.txtStressCoeff.Text);
                if (item.frmSupportLegsWin1.chBraced.Checked == true)
                {
                    supportLegsCal2.c1 = Convert.ToDouble(item.frmSupportLegsWin2.txtBrcChardLen_L.Text);
                    supportLegsCal2.h1 = Convert.ToDouble(item.frmSupportLegsWin2.txtBrcHeight_L.Text);
                    supportLegsCal2.n_brace = 2.0;
                    supportLegsCal2.Imin = item.inertia_Brace_Minimum;
                    supportLegsCal2.Ab_brace = item.area_Brace;
                    supportLegsCal2.k1 = 0.5;
                    supportLegsCal2.Sy_brace = Convert.ToDouble(item.frmSupportLegsWin2.txtYieldStress_P.Text);
                    supportLegsCal2.E_brace = Convert.ToDouble(item.frmSupportLegsWin2.txtElasticModulus_P.Text);
                    supportLegsCal2.Fy_brace = Convert.ToDouble(item.frmSupportLegsWin2.txtYieldStress_P.Text);
                    supportLegsCal2.Sbw = Convert.ToDouble(item.frmSupportLegsWin2.txtWeldAllowableStress_P.Text);
                    supportLegsCal2.wbw = Convert.ToDouble(item.frmSupportLegsWin2.txtWeldWidth_L.Text);
                    supportLegsCal2.lbw = Convert.ToDouble(item.frmSupportLegsWin2.txtWeldLength_L.Text);
                }
                supportLegsCal2.CalH11H12();
                RatioH1_1 = supportLegsCal2.H1_1;
                RatioH1_2 = supportLegsCal2.H1_2;
                ForceInBrace_fn = supportLegsCal2.fn;
                Axial_fa_braced = supportLegsCal2.fa;
                TenslAllowableStress = supportLegsCal2.St;
                CompAllowableStress = supportLegsCal2.Fa;

                LegsCalcsData lcd = new LegsCalcsData();
                lcd.ForceAngle = ForceAngle;
                lcd.LegPosition = LegPosition;
                lcd.ShearForce = ShearForce;
                lcd.AxialEndLoad = AxialEndLoad;
                lcd.Axial_fa = Axial_fa;
                lcd.Bending_fbx = Bending_fbx;
                lcd.Bending_fby = Bending_fby;
                lcd.HorizontalLoad_Vn = HorizontalLoad_Vn;
                lcd.RatioH1_1 = RatioH1_1;
                lcd.RatioH1_2 = RatioH1_2;
                lcd.ForceInBrace_fn = ForceInBrace_fn;
                lcd.Axial_fa_braced = Axial_fa_braced;
                lcd.TenslAllowableStress = TenslAllowableStress;
                lcd.CompAllowableStress = CompAllowableStress;

                lstLegsCalcsData.Add(lcd);
            }
            // Largest horizontal leg load from either loop. It feeds the brace term of P1 and the
            // brace force fn.
            Vn = maxHorizontalLoad;
            // P1 is the single design leg load used by every check below. The moment term uses 4
            // in SI units and 48 otherwise, as the anchor bolt uplift R does, and the brace term
            // is added only when braced. For example, with no seismic code, no brace and SI units,
            // Wt 40000, Mt 1e6, N 4 and D 100 give 10000 + 10000 = 20000.
            if (uc1.ud.units == "SI")
            {
                if (HasBrace == "Yes")
                {
                    theta = Math.Atan(BraceHeight / BraceChordLength);
                    Theta = theta * 180.0 / Math.PI;
                    if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem == "None")
                    {
                        P1 = Wt / NumberOfLegs + 4.0 * Mt / NumberOfLegs / D + Vn * Math.Tan(theta) / 2.0;
                    }
                    else
                    {
                        P1 = uc1.ud.frmSeismicCodeWinData.CompressiveFactor(SDS) * Wt / NumberOfLegs + 4.0 * Mt / NumberOfLegs / D + Vn * Math.Tan(theta) / 2.0;
                    }
                }
                else if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem == "None")
                {
                    P1 = Wt / NumberOfLegs + 4.0 * Mt / NumberOfLegs / D;
                }
                else
                {
                    P1 = uc1.ud.frmSeismicCodeWinData.CompressiveFactor(SDS) * Wt / NumberOfLegs + 4.0 * Mt / NumberOfLegs / D;
                }
            }
            else if (HasBrace == "Yes")
            {
                theta = Math.Atan(BraceHeight / BraceChordLength);
                Theta = theta * 180.0 / Math.PI;
                if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem == "None")
                {
                    P1 = Wt / NumberOfLegs + 48.0 * Mt / NumberOfLegs / D + Vn * Math.Tan(theta) / 2.0;
                }
                else
                {
                    P1 = uc1.ud.frmSeismicCodeWinData.CompressiveFactor(SDS) * Wt / NumberOfLegs + 48.0 * Mt / NumberOfLegs / D + Vn * Math.Tan(theta) / 2.0;
                }
            }
            else if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem == "None")
            {
                P1 = Wt / NumberOfLegs + 48.0 * Mt / NumberOfLegs / D;
            }
            else
            {
                P1 = uc1.ud.frmSeismicCodeWinData.CompressiveFactor(SDS) * Wt / NumberOfLegs + 48.0 * Mt / NumberOfLegs / D;
            }
            // Column slenderness limit Cc = sqrt(2π²E / Fy) of the leg material.
            Cc = Math.Sqrt(2.0 * Math.Pow(Math.PI, 2.0) * LegElasticModulus / LegYieldStress);
            r = Math.Min(rx, ry);
            // Leg slenderness uses the overall leg length, while the per-leg calculator gets the
            // base-to-seam length.
            Kslendness = EffectiveLengthCoefficient * OverallLength / r;
            Kslendness_x = EffectiveLengthCoefficient * OverallLength / rx;
            Kslendness_y = EffectiveLengthCoefficient * OverallLength / ry;
            // Allowable compressive stress of the leg. Example: slenderness 0 gives Fy / (5/3) =
            // 0.6 Fy. Slenderness equal to Cc gives 0.5 Fy / 1.9167 ≈ 0.261 Fy. No separate branch
            // handles slenderness above Cc.
            Fa = 1.0 * (1.0 - Math.Pow(Kslendness, 2.0) / (2.0 * Math.Pow(Cc, 2.0))) * LegYieldStress / (5.0 / 3.0 + 3.0 * Kslendness / (8.0 * Cc) - Math.Pow(Kslendness, 3.0) / (8.0 * Math.Pow(Cc, 3.0)));
            // Elastic buckling stresses about each axis, used as the amplification limits in H1_1.
            Fex = 12.0 * Math.Pow(Math.PI, 2.0) * LegElasticModulus / (23.0 * Math.Pow(Kslendness_x, 2.0));
            Fey = 12.0 * Math.Pow(Math.PI, 2.0) * LegElasticModulus / (23.0 * Math.Pow(Kslendness_y, 2.0));
            Fb = 0.66 * LegYieldStress;
            // These stresses use the single design load P1 with the per-axis eccentricities and
            // section modulus I/c. They do not use the per-leg loads from the table.
            fa = P1 / LegSectionArea;
            fbx = P1 * Eccx / (Ix / Cx);
            fby = P1 * Eccy / (Iy / Cy);
            // First interaction ratio: axial over allowable, plus each bending term amplified by 1
            // / (1 − fa/Fe).
            H1_1 = fa / Fa + Cm * fbx / Fb / (1.0 - fa / Fex) + Cm * fby / Fb / (1.0 - fa / Fey);
            // Second interaction ratio: axial over 0.6 Fy plus both bending terms over Fb.
            H1_2 = fa / (0.6 * LegYieldStress) + fbx / Fb + fby / Fb;

            // Verdict texts default to English and are swapped for Chinese ones when a Chinese
            // report is asked for.
            string adequate = "adequate.";
            string notAdequate = "NOT adequate.";
            string satisfactory = "satisfactory.";
            string notSatisfactory = "NOT satisfactory.";
            if (uc1.ud.isChineseReport == true)
            {
                adequate = "足够的。";
                notAdequate = "不足够的。";
                satisfactory = "满足要求。";
                notSatisfactory = "不满足要求。";

            }
            // The legs pass only when both ratios are strictly below 1. A ratio of exactly 1.0
            // fails.
            if (H1_1 < 1.0 && H1_2 < 1.0)
            {
                Legs_Cr = adequate;
                Legs_Cr_txtColr = "color:black";
            }
            else
            {
                Legs_Cr = notAdequate;
                Legs_Cr_txtColr = "color:red";
            }
            // Example in SI: Mt 1e6, 4 legs and bolt circle 500 give 2000. An empty corroded base
            // weight of 10000 removes 1500, so R is 500. R goes negative when the weight term is
            // larger.
            if (uc1.ud.units == "SI")
            {
                R = 4.0 * Mt / (NumberOfLegs * BoltCircle) - 0.6 * EmptyWeightCorBase / NumberOfLegs;
            }
            else
            {
                R = 48.0 * Mt / (NumberOfLegs * BoltCircle) - 0.6 * EmptyWeightCorBase / NumberOfLegs;
            }
            // Example: R 500, allowable 100 and 2 bolts per leg need 2.5 per bolt. A negative R
            // gives a negative Ab, which passes.
            Ab = R / AnchorBoltAllowableStress / AnchorBoltsLeg;
            if (BoltRootArea >= Ab)
            {
                bolt_cr = satisfactory;
                bolt_cr_txtColr = "color:black";
            }
            else
            {
                bolt_cr = notSatisfactory;
                bolt_cr_txtColr = "color:red";
            }
            // Weld group properties of the leg-to-shell weld, from width Weld_b and depth Weld_d.
            Zw = (2.0 * Weld_b * Weld_d + Math.Pow(Weld_d, 2.0)) / 3.0;
            Jw = Math.Pow(Weld_b + 2.0 * Weld_d, 3.0) / 12.0 - Math.Pow(Weld_d, 2.0) * Math.Pow(Weld_b + Weld_d, 2.0) / (Weld_b + 2.0 * Weld_d);
            E = Math.Pow(Weld_d, 2.0) / (Weld_b + 2.0 * Weld_d);
            // f1 spreads the design load over the whole weld length.
            f1 = P1 / Lweld;
            // The shear is resolved at a fixed 45°, so fx and fy each equal 0.707 times the
            // per-leg shear. ShearForce here is the value last set in the 45° loop, worstShear /
            // N.
            theta_shear = Math.PI / 4.0;
            Theta_shear = theta_shear * 180.0 / Math.PI;
            fy = Math.Sin(theta_shear) * ShearForce;
            Lleg = BaseToGirthSeamLength - 2.0;
            f2 = fy * Lleg * 0.5 * Weld_b / Jw;
            f3 = fy / (2.0 * Weld_d + Weld_b);
            f4 = fy * Lleg * E / Jw;
            fx = Math.Cos(theta_shear) * ShearForce;
            // f5 combines the moment of fx over the weld lever arm with P1 at the eccentricity
            // Ecc, divided by the weld section modulus.
            f5 = (fx * Lleg + P1 * Ecc) / Zw;
            f6 = fx / (2.0 * Weld_d + Weld_b);
            // The three paired components are summed in quadrature into one weld stress.
            f = Math.Sqrt(Math.Pow(f1 + f2, 2.0) + Math.Pow(f3 + f4, 2.0) + Math.Pow(f5 + f6, 2.0));
            // Required fillet leg from the combined weld stress and the cylinder's allowable
            // stress Sa. It is compared with the entered leg weld size.
            tw = f / (0.707 * 0.55 * Sa);
            if (LegWeld >= tw)
            {
                LegWeld_cr = adequate;
                LegWeld_cr_txtColr = "color:black";
            }
            else
            {
                LegWeld_cr = notAdequate;
                LegWeld_cr_txtColr = "color:red";
            }
            // HasPad is null when a pad is present, so only "No" leads to the shell label.
            if (uc1.ud.isChineseReport == true)
            {
                if (HasPad == "No")
                {
                    HasPad_cr = "壳体";
                }
                else
                {
                    HasPad_cr = "补强板";
                }
            }
            else
            {
                if (HasPad == "No")
                {
                    HasPad_cr = "shell";
                }
                else
                {
                    HasPad_cr = "pad";
                }
            }
            // The pad weld check runs whether or not a pad is checked, using the pad dimensions
            // read earlier. The weld group formulas for the pad outline follow, with the same f1
            // to f6 scheme as the leg weld.
            Zw_Pad = PadWidth * PadLength + Math.Pow(PadLength, 2.0) / 3.0;
            Jw_Pad = Math.Pow(PadWidth + PadLength, 3.0) / 6.0;
            Lweld_Pad = 2.0 * (PadWidth + PadLength);
            f1_Pad = P1 / Lweld_Pad;
            f2_Pad = fy * Lleg * 0.5 * PadWidth / Jw_Pad;
            f3_Pad = fy / Lweld_Pad;
            f4_Pad = fy * Lleg * 0.5 * PadLength / Jw_Pad;
            f5_Pad = (fx * Lleg + P1 * Ecc) / Zw_Pad;
            f6_Pad = fx / Lweld_Pad;
            f_Pad = Math.Sqrt(Math.Pow(f1_Pad + f2_Pad, 2.0) + Math.Pow(f3_Pad + f4_Pad, 2.0) + Math.Pow(f5_Pad + f6_Pad, 2.0));
            tw_Pad = f_Pad / (0.707 * 0.55 * Sa);
            // Passes when the entered pad-to-shell fillet is at least the required size.
            if (PadToShellFilletWeld >= tw_Pad)
            {
                PadToShellFilletWeld_cr = adequate;
                PadToShellFilletWeld_cr_txtColr = "color:black";
            }
            else
            {
                PadToShellFilletWeld_cr = notAdequate;
                PadToShellFilletWeld_cr_txtColr = "color:red";
            }
            fp = P1 / BasePlateLength / BasePlateWidth;
            // The plate projection beyond the leg is (plate length − leg depth)/2, scaled by
            // sqrt(3 fp / allowable). Example: length 300, leg depth 100, fp 10 and allowable 150
            // give 100 × 0.447 ≈ 44.7.
            tb = (BasePlateLength - Leg_d) / 2.0 * Math.Sqrt(3.0 * fp / BasePlateAllowableStress);
            if (BasePlateThickness >= tb)
            {
                BasePlateThickness_cr = adequate;
                BasePlateThickness_cr_txtColr = "color:black";
            }
            else
            {
                BasePlateThickness_cr = notAdequate;
                BasePlateThickness_cr_txtColr = "color:red";
            }
            // The brace checks run only when braced. theta was set in the P1 step above, and fn
            // stays 0 without bracing.
            if (HasBrace == "Yes")
            {
                // Brace length from its height and angle. The force per brace is Vn shared over 2
                // braces and divided by cos theta.
                Lb = BraceHeight / Math.Sin(theta);
                n = 2.0;
                fn = Vn / n / Math.Cos(theta);
                r = Math.Sqrt(Imin / Abrc);
                Sl = 0.5 * Lb / r;
                if (PinnedAtCenter == "Yes")
                {
                    // Pinning at the centre halves the buckling length, so Sl is halved.
                    Sl /= 2.0;
                }
                St = 2.0 / 3.0 * BraceYieldStress;
                Cc_Brace = Math.Sqrt(2.0 * Math.Pow(Math.PI, 2.0) * BraceElasticModulus / BraceYieldStress);
                // The slenderness for the allowable uses the full brace diagonal and the leg's
                // effective length coefficient, not Sl.
                Selendess_Brace = Math.Sqrt(Math.Pow(BraceHeight, 2.0) + Math.Pow(BraceChordLength, 2.0)) / r * EffectiveLengthCoefficient;
                // Euler-type allowable stress of the brace, 12π²E / (23 × slenderness²). The brace
                // passes when it is at least fn over the brace area.
                Fa_Brace = 12.0 * Math.Pow(Math.PI, 2.0) * BraceElasticModulus / 23.0 / Math.Pow(Selendess_Brace, 2.0);
                fa_Brace = fn / Abrc;
                if (Fa_Brace >= fa_Brace)
                {
                    Fa_Brace_cr = adequate;
                    Fa_Brace_cr_txtColr = "color:black";
                }
                else
                {
                    Fa_Brace_cr = notAdequate;
                    Fa_Brace_cr_txtColr = "color:red";
                }
            }
            // Required brace weld size: half the brace force over the weld length (width plus
            // twice the length), the weld allowable and the 0.55 and 0.707 factors. It is computed
            // outside the braced block.
            tbw = 0.5 * fn / 0.55 / 0.707 / WeldAllowableStress / (WeldWidth + 2.0 * WeldLength);
            if (WeldLegSize >= tbw)
            {
                WeldLegSize_cr = adequate;
                WeldLegSize_cr_txtColr = "color:black";
            }
            else
            {
                WeldLegSize_cr = notAdequate;
                WeldLegSize_cr_txtColr = "color:red";
            }
        }
    }
}
