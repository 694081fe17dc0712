/*
 * Builds the full calculation record for one conical transition of a vessel: it reads the
 * transition's input windows and the shared vessel data on uc1, then works out geometry, capacity,
 * weights and allowable stresses. A fixed run of steps follows for rated external pressure, rated
 * MDMT, cone-end reinforcement and the longitudinal thickness checks. Helper classes such as
 * RatedTransitionMAEP, TemperatureVsAB, ConeEndCalculations, ConeEndReinforcement and
 * VerticalTransitionThickness do the sub-calculations, and their results are copied into public
 * properties. Several results (MAEP, MAWP, MAP, MDMT, exemption text, LL_Small,
 * smallCylinderLength) are also written back onto the TransitionASME item. Statements run top to
 * bottom and later steps reuse fields set by earlier ones, so reordering them changes the numbers.
 */
using HelixToolkit.Wpf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using Common;
using System.Windows.Shapes;
using Polyline = System.Windows.Shapes.Polyline;
using ColorConverter = System.Windows.Media.ColorConverter;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;

namespace SubWindows
{
    /// <summary>
    /// Holds each input echo and intermediate value of one transition calculation as a public
    /// property; the constructor does all the work and sets them once, in the units chosen by
    /// uc1.ud.units.
    /// </summary>
    public class TransitionCalcsReport
    {
        public string PartIdentifier { get; set; }
        /// <summary>
        /// The yes/no properties from here on hold the localized "Yes"/"No" text chosen in the
        /// constructor, not booleans, and later checks compare against that same text.
        /// </summary>
        public string IsVertical { get; set; }
        public string MaterialSpecification { get; set; }
        public string ImpactTested { get; set; }
        public string Normalized { get; set; }
        public string FineGrainPractice { get; set; }
        public string PWHT { get; set; }
        public string OptimizeMDMTFindMAWP { get; set; }
        public string HasFlare { get; set; }
        public string HasKnuckle { get; set; }
        public string HasSeismic { get; set; }
        /// <summary>
        /// SDS is copied from the item and later passed unchanged to every reinforcement case and
        /// thickness check, and to CompressiveFactor for the seismic external-pressure ratio.
        /// </summary>
        public double SDS { get; set; }
        public double topSeismicMoment_Operating_Corroded { get; set; }
        public double bottomSeismicMoment_Operating_Corroded { get; set; }
        public double topSeismicMoment_Vacuum_Corroded { get; set; }
        public double bottomSeismicMoment_Vacuum_Corroded { get; set; }
        public double topSeismicMoment_Empty_Corroded { get; set; }
        public double bottomSeismicMoment_Empty_Corroded { get; set; }
        public string ASMEEdition { get; set; }
        public double IDP_len { get; set; }
        public double EDP_prs { get; set; }
        public double IDT_tmp { get; set; }
        public double AmbientTemperature_tmp { get; set; }
        public double EDT_tmp { get; set; }
        public double DesignMDMT_tmp { get; set; }
        public double CorrosionInner_len { get; set; }
        public double CorrosionOuter_len { get; set; }
        public string BuildingCode { get; set; }
        public string LongitudinalSeam { get; set; }
        public string TopCircumferentialSeam { get; set; }
        public string BottomCircumferentialSeam { get; set; }

        // 2. Basic Dimensions
        public double IDSmall { get; set; }         // 12
        public double IDLarge { get; set; }         // 36
        public double nomThickness { get; set; }    // 0.5
        public double innerCor { get; set; }        // 0.0635
        public double outerCor { get; set; }        // 0.0635
        public double totalCor_len { get; set; }    // 0.127
        public double L { get; set; }               // 90

        // 4. Capacity
        public double NewCapacity { get; set; }           // 33929.19266
        public double CorrodedCapacity { get; set; }      // 28884.01037
        public double newCapacityOuter { get; set; }      // 35084.49936
        public double corCapacityOuter { get; set; }      // 30110.40546

        public double tss { get; set; }             //0.375
        public double llSmall { get; set; }         //7.311284865
        public double tsl { get; set; }             //0.5
        public double llLarge { get; set; }         //6.001519562
        public double largeCylinderLength { get; set; } //38.25
        public double smallCylinderLength { get; set; } //12

        // 5.1 Find Transition MAWP
        public double r1 { get; set; }              //6
        public double r2 { get; set; }              //2
        public double h { get; set; }               //78
        public double DLs { get; set; }             //36
        public double Dss { get; set; }             //12
        public double R_knuckle_in { get; set; }    //6
        public double t_knuckle { get; set; }       //0.25
        public double R_flare_in { get; set; }      //2
        public double t_flare { get; set; }         //0.125
        public double Lc { get; set; }              //75.16266136
        public double O { get; set; }               //12
        public double O_ { get; set; }              //8.125
        public double AA { get; set; }              //3.875
        public double BB { get; set; }              //78
        public double alpha { get; set; }           //0.049290922
        public double Angle { get; set; }           //2.824079793
        public double DL { get; set; }              //35.521521
        public double Ds { get; set; }              //12.47958681
        public double Le { get; set; }              //36.36566194
        public double S { get; set; }               //15000
        public double Samb { get; set; }            //15000
        public double E { get; set; }               //1
        public double Ec { get; set; }              //1
        /// <summary>
        /// Name of the external-pressure chart table for the selected material, read from the
        /// material row's "External Pressure Chart" column and used to pick a table in uc1.ds.
        /// </summary>
        public string vChart { get; set; }
        public double tn_len { get; set; }          //0.5
        public double tc_len { get; set; }          //0.3175
        public double R { get; set; }               //18.03175
        public double  Pskl_Knuckle { get; set; }   // hs * wiDensity2P * SG
        public double Pskl_Flare { get; set; }      // hs * wiDensity2P * SG
        public double elasticity { get; set; }      //29500000
        public double NewWeight { get; set; }
        public double CorWeight { get; set; }
        public double OPRSG { get; set; }
        public double HsOPR { get; set; }
        public double THSG { get; set; }
        public double TVSG { get; set; }
        public double bottomWindMoment { get; set; }
        public double bottomSeismicMoment { get; set; }
        public double bottomShear { get; set; }
        public double topWindMoment { get; set; }
        public double topSeismicMoment { get; set; }
        public double topShear { get; set; }
        public double Sextn { get; set; }
        public double Bhc { get; set; }
        public double Bhn { get; set; }
        public double Bcn { get; set; }
        public double Bcc { get; set; }
        public double Bvc { get; set; }
        public double ScHC { get; set; }
        public double ScHN { get; set; }
        public double ScCN { get; set; }
        public double ScCC { get; set; }
        public double ScVC { get; set; }
        public double te { get; set; }                // 0.508
        public double tre { get; set; }               // 0.225230753
        public double tde_len { get; set; }           //0.352254753
        public double tce { get; set; }               //0.317500784
        public double A_strain { get; set; }          //(5.1) 0.001190898
        public double B_stress { get; set; }          //(5.1) 7347.120062
        public double Ae { get; set; }                //(8) 0.000520189
        public double Be { get; set; }                //(8) 6046.418446
        public double ratedMAEP { get; set; }         //(8) 0.145403162
        public double Ahc { get; set; }               //0.001192881
        public double Ahn { get; set; }               //0.000520575
        public double Acn { get; set; }               //0.000520575
        public double Acc { get; set; }               //0.001192881
        public double Avc { get; set; }               //0.001192881
        public double tr { get; set; }                //0.277925891
        public double Di { get; set; }                //36
        public double stressRatio { get; set; }       //0.266199201
        public double ReductionMDMT { get; set; }
        public double CurveT { get; set; }            //Curve B.
        public string UCS66Curve { get; set; }
        public double ImpactTestTemp { get; set; }
        public double MDMT { get; set; }

        // 6. Verification
        public string MDMTCriteria { get; set; }
        public double weightNewAboveTopSeam { get; set; }
        public double weightNewAboveBottomSeam { get; set; }
        public double weightCorAboveTopSeam { get; set; }
        public double weightCorAboveBottomSeam { get; set; }
        public double emptyNewAboveTopSeam { get; set; }
        public double emptyNewAboveBottomSeam { get; set; }
        public double emptyCorAboveTopSeam { get; set; }
        public double emptyCorAboveBottomSeam { get; set; }
        // 6.1 Large End
        public double R_new { get; set; }
        public double t_new { get; set; }
        public double Rm { get; set; }
        public double PsOPR_small { get; set; }
        public double PsOPR_large { get; set; }
        public double HsOPR_small { get; set; }
        public double HsOPR_large { get; set; }
        public double HsTHSmall { get; set; }
        public double PsTHSmall { get; set; }
        public double HsTHLarge { get; set; }
        public double PsTHLarge { get; set; }
        public double HsTVSmall { get; set; }
        public double PsTVSmall { get; set; }
        public double HsTVLarge { get; set; }
        public double PsTVLarge { get; set; }
        public double f1 { get; set; }
        public double f2 { get; set; }
        public double B { get; set; }
        public double A_Large { get; set; }
        public double A_Small { get; set; }
        public double pSsE1 { get; set; }
        public double pSsE2 { get; set; }
        public double pSsE1_MAP { get; set; }
        public double pSsE2_MAP { get; set; }
        public double pSsE1_Px { get; set; }
        public double delta_1 { get; set; }
        public double delta_2 { get; set; }
        public double delta_x { get; set; }
        public double delta_1_MAP { get; set; }
        public double delta_2_MAP { get; set; }
        public double smallShellOD { get; set; }
        public double largeShellOD { get; set; }
        public double leff_smallSide { get; set; }
        public double leff_largeSide { get; set; }
        public double As_small_end { get; set; }
        public double I_small { get; set; }
        public double As_large_end { get; set; }
        public double I_large { get; set; }

        // Step 6.4
        public double t_large { get; set; }
        public double Lk { get; set; }
        public double M { get; set; }
        public double tk { get; set; }
        public double t_small { get; set; }
        public double K1 { get; set; }
        public double K2 { get; set; }
        public double K3 { get; set; }
        public double K4 { get; set; }
        public double K5 { get; set; }
        public double K6 { get; set; }
        public double tf { get; set; }

        public double MAWP_Large { get; set; }
        public double MAWP_Small { get; set; }
        public double MAP_Large { get; set; }
        public double MAP_Small { get; set; }
        public double MAWP_Knuckle { get; set; }
        public double MAP_Knuckle { get; set; }
        public double MAWP { get; set; }
        public double MAP { get; set; }

        // Step 9
        public double Le2DL { get; set; }
        public double DL2te { get; set; }
        public double DL2tce { get; set; }
        public double Elong { get; set; }
        public double Rf { get; set; }
        public double tforg { get; set; }
        public string ElongExcd { get; set; }
        public double Pv { get; set; }
        public double Pv_seismic { get; set; }
        public double a { get; set; }
        public double a_seismic { get; set; }
        public double n { get; set; }
        public double m { get; set; }
        public double Pe_ratio { get; set; }
        public double Peratio_seismic { get; set; }
        public double adjustedPe { get; set; }
        public double adjustedPe_seismic { get; set; }
        public string Pe_gl { get; set; }
        public string Pe_gl_seismic { get; set; }
        public string Thk_YesNo { get; set; }
        public string Thk_YesNo_seismic { get; set; }
        public double MAWP_small { get; set; }
        public double MAP_small { get; set; }
        public string MAWP_small_govern { get; set; }
        public string MAP_small_govern { get; set; }
        public double vesselMAWP { get; set; }
        public double vesselMAP { get; set; }
        public double vesselMAEP { get; set; }

        public double MinUG16 { get; set; }
        public string GoverningCondition { get; set; }
        /// <summary>
        /// Filled by the constructor with twelve ConeEndReinforcement cases in a fixed order: three
        /// groups (P = vesselMAWP, P = vesselMAEP with isInternal false, P = vesselMAP with Samb),
        /// each as large-end wind, large-end seismic, small-end wind, small-end seismic.
        /// </summary>
        public List<ConeEndReinforcement> lstConeEndReinforcement = new List<ConeEndReinforcement>();
        /// <summary>
        /// Largest tt/tc value scanned from lstVerticalTransitionThickness; it starts at the
        /// default 0 and only grows, so it stays 0 when every scanned value is 0 or negative.
        /// </summary>
        public double t_comb { get; set; }
        public double E_ring { get; set; }
        public double E_cone { get; set; }
        public double S_ring { get; set; }
        public double S_cone { get; set; }
        /// <summary>
        /// Stiffness ratio S_cone·E_cone / (S_ring·E_ring), floored at 1; set to 1 before the ring
        /// scan, so it stays 1 when no ring lies within either effective length.
        /// </summary>
        public double k { get; set; }
        public double ringI { get; set; }
        /// <summary>
        /// Holds 30 entries: seven groups of four in the order top wind, top seismic, bottom wind,
        /// bottom seismic, then two wind-flagged weight-only entries; the non-seismic scan near the
        /// end relies on this layout.
        /// </summary>
        public List<VerticalTransitionThickness> lstVerticalTransitionThickness = new List<VerticalTransitionThickness>();
        /// <summary>
        /// Density used to turn a liquid head into a pressure as head × wtDensity2P × specific
        /// gravity; being an instance field that starts at the inch value, the SI conversion in the
        /// constructor acts on it once per report.
        /// </summary>
        private double wtDensity2P = 0.03613;                   //Table 9.2.1
        /// <summary>
        /// Base minimum thickness; MinUG16 adds the total corrosion allowance, e.g. 0.0625 + 0.127
        /// = 0.1895 in inch units.
        /// </summary>
        private double minUG16 = 0.0625;
        /// <summary>
        /// These unit-dependent limits are set first in the constructor: inch and °F values, or
        /// metric conversions in SI mode, where v_MDMT and v_design are given directly as -29 and
        /// 345.
        /// </summary>
        public double v_0_0625 { get; set; }
        public double v_55 { get; set; }
        public double v_155 { get; set; }
        public double ReductionPWHT { get; set; }
        /// <summary>
        /// Becomes true only when the UG-20(f) temperature replaces a higher computed MDMT;
        /// otherwise it keeps its default false.
        /// </summary>
        public bool isUG20fControl { get; set; }
        public double v_MDMT { get; set; }
        public double v_design { get; set; }
        /// <summary>
        /// Holds the UG-20(f) temperature only when the exemption conditions are met; otherwise it
        /// stays 0.
        /// </summary>
        public double UG20fMDMT { get; set; }

        public TransitionCalcsReport(double vesselMAWP, double vesselMAEP, double vesselMAP, TransitionASME item, UserControl1 uc1)
        {
            // In SI mode the density and minimum thickness are converted from their inch values
            // and the MDMT floors from °F to °C; every later formula then works in the metric
            // units of the inputs.
            if (uc1.ud.units == "SI")
            {
                wtDensity2P = Common.UnitsConverter.lbfin3ToNmm3(wtDensity2P);
                minUG16 = Common.UnitsConverter.InchTomm(minUG16);

                v_0_0625 = Common.UnitsConverter.InchTomm(0.0625);
                v_55 = Common.UnitsConverter.FToC(-55);
                v_155 = Common.UnitsConverter.FToC(-155);

                v_MDMT = -29;
                v_design = 345;
            }
            else
            {
                v_0_0625 = 0.0625;
                v_55 = -55;
                v_155 = -155;

                v_MDMT = -20;
                v_design = 650;
            }

            // Later tests such as ImpactTested == yes and HasFlare == yes compare against these
            // same locals, so they still match when the Chinese text was chosen.
            string yes = "Yes";
            string no = "No";
            if (uc1.ud.isChineseReport)
            {
                yes = "是的";
                no = "不是";
            }
            // The parameters shadow the properties of the same name, so this. is needed; in the
            // rest of the constructor vesselMAWP, vesselMAP and vesselMAEP refer to the
            // parameters.
            this.vesselMAWP = vesselMAWP;
            this.vesselMAP = vesselMAP;
            this.vesselMAEP = vesselMAEP;
            PartIdentifier = item.frmTransitionWin.txtIdentifier.Text;
            if (uc1.ud.isHorVessel)
            {
                IsVertical = no;
            }
            else
            {
                IsVertical = yes;
            }
            // SelectedItem.ToString() throws a NullReferenceException when no material is
            // selected; the seam combos further down behave the same way.
            MaterialSpecification = item.frmTransitionWin.cmbMaterial.SelectedItem.ToString();
            if (item.frmTransitionWin.chImpactTested.Checked)
            {
                ImpactTested = yes;
            }
            else
            {
                ImpactTested = no;
            }
            if (item.frmTransitionWin.chMaterialNorm.Checked)
            {
                Normalized = yes;
            }
            else
            {
                Normalized = no;
            }
            if (item.frmTransitionWin.chProduceFine.Checked)
            {
                FineGrainPractice = yes;
            }
            else
            {
                FineGrainPractice = no;
            }
            if (item.frmTransitionWin.chPWHT.Checked)
            {
                PWHT = yes;
            }
            else
            {
                PWHT = no;
            }
            if (item.frmTransitionWin.chMaxMDMT.Checked)
            {
                OptimizeMDMTFindMAWP = yes;
            }
            else
            {
                OptimizeMDMTFindMAWP = no;
            }
            if (item.frmTransitionDimWin.chHasFlare.Checked)
            {
                HasFlare = yes;
            }
            else
            {
                HasFlare = no;
            }
            if (item.frmTransitionDimWin.chHasKnuckle.Checked)
            {
                HasKnuckle = yes;
            }
            else
            {
                HasKnuckle = no;
            }
            // Seismic is treated as present for any seismic code selection other than the exact
            // text "None"; the same text test chooses the thickness scan near the end.
            if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem == "None")
            {
                HasSeismic = no;
            }
            else
            {
                HasSeismic = yes;
            }
            SDS = item.SDS;
            // The *_top item moments go to the top fields and the plain ones to the bottom fields,
            // for the operating, vacuum and empty corroded cases.
            topSeismicMoment_Operating_Corroded = item.Mtop_top;
            bottomSeismicMoment_Operating_Corroded = item.Mtop;
            topSeismicMoment_Vacuum_Corroded = item.Mtva_top;
            bottomSeismicMoment_Vacuum_Corroded = item.Mtva;
            topSeismicMoment_Empty_Corroded = item.Mtemp_top;
            bottomSeismicMoment_Empty_Corroded = item.Mtemp;
            ASMEEdition = uc1.ud.currentCode;
            IDP_len = Convert.ToDouble(item.frmTransitionWin.txtInternal_P.Text);
            EDP_prs = Convert.ToDouble(item.frmTransitionWin.txtExternal_P.Text);
            IDT_tmp = Convert.ToDouble(item.frmTransitionWin.txtInternal_T.Text);
            AmbientTemperature_tmp = Convert.ToDouble(item.frmTransitionWin.txtTestTemp_T.Text);
            EDT_tmp = Convert.ToDouble(item.frmTransitionWin.txtExternal_T.Text);
            DesignMDMT_tmp = Convert.ToDouble(item.frmTransitionWin.txtMDMT_T.Text);
            CorrosionInner_len = Convert.ToDouble(item.frmTransitionWin.txtInnerCor_L.Text);
            CorrosionOuter_len = Convert.ToDouble(item.frmTransitionWin.txtOuterCor_L.Text);
            BuildingCode = uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem;
            LongitudinalSeam = item.frmTransitionWin.cmbLongRT.SelectedItem.ToString();
            TopCircumferentialSeam = item.frmTransitionWin.cmbCircRT.SelectedItem.ToString();
            // Both circumferential seam entries read the same cmbCircRT selection.
            BottomCircumferentialSeam = item.frmTransitionWin.cmbCircRT.SelectedItem.ToString();

            // These two heads are placeholders from Z1 and Z2; the test-vertical heads are
            // recomputed from topestRightestZ further down before they are used.
            HsTVLarge = item.Z1;
            HsTVSmall = item.Z2;
            // 2. Basic Dimensions
            IDSmall = Convert.ToDouble(item.frmTransitionDimWin.txtSmallEndDia_L.Text);         // 12
            IDLarge = Convert.ToDouble(item.frmTransitionDimWin.txtLargeEndDia_L.Text);         // 36
            nomThickness = Convert.ToDouble(item.frmTransitionDimWin.txtConeThk_L.Text);         // 0.5
            innerCor = Convert.ToDouble(item.frmTransitionWin.txtInnerCor_L.Text);      // 0.0635
            outerCor = Convert.ToDouble(item.frmTransitionWin.txtOuterCor_L.Text);      // 0.0635
            // Total corrosion is inner plus outer, e.g. 0.0635 + 0.0635 = 0.127, and it is added
            // to every required thickness computed later (tde_len, t_large, tk, t_small, tf).
            totalCor_len = innerCor + outerCor;                     //0.127
            MinUG16 = minUG16 + totalCor_len;
            L = Convert.ToDouble(item.frmTransitionDimWin.txtOverallLength_L.Text);            // 90

            // 4. Capacity
            NewCapacity = Math.PI * 2 / 6 * L * (Math.Pow(IDSmall / 2, 2) + Math.Pow(IDLarge / 2, 2) + (IDSmall / 2 * IDLarge / 2));                 //33929.19266
            // The corroded inside capacity grows each radius by innerCor, the new outside capacity
            // adds nomThickness, and the corroded outside capacity adds nomThickness less
            // outerCor; the weights further down are differences of these volumes.
            CorrodedCapacity = Math.PI * 2 / 6 * L * (Math.Pow(IDSmall / 2 + innerCor, 2) + Math.Pow(IDLarge / 2 + innerCor, 2) + ((IDSmall / 2 + innerCor) * (IDLarge / 2 + innerCor)));     //28884.01037
            newCapacityOuter = Math.PI * 2 / 6 * L * (Math.Pow(IDSmall / 2 + nomThickness, 2) + Math.Pow(IDLarge / 2 + nomThickness, 2) + ((IDSmall / 2 + nomThickness) * (IDLarge / 2 + nomThickness)));    //35084.49936
            corCapacityOuter = Math.PI * 2 / 6 * L * (Math.Pow(IDSmall / 2 + nomThickness - outerCor, 2) + Math.Pow(IDLarge / 2 + nomThickness - outerCor, 2) + ((IDSmall / 2 + nomThickness - outerCor) * (IDLarge / 2 + nomThickness - outerCor)));      //30110.40546

            // The capacities above already used the entered diameters; only after that are IDSmall
            // and IDLarge reduced by twice the minimum flare and knuckle thickness when
            // rdOuterDiameter is checked, so moving this block above them would change capacity
            // and weight.
            if (item.frmTransitionDimWin.rdOuterDiameter.Checked)
            {
                IDSmall = Convert.ToDouble(item.frmTransitionDimWin.txtSmallEndDia_L.Text) -
                                  2 * Convert.ToDouble(item.frmTransitionDimWin.txtMinimumFlareThk_L.Text);
                IDLarge = Convert.ToDouble(item.frmTransitionDimWin.txtLargeEndDia_L.Text) -
                                  2 * Convert.ToDouble(item.frmTransitionDimWin.txtMinmKnuckleThk_L.Text);
            }

            // 5
            FindTransitionConnectedCylinders conns = new FindTransitionConnectedCylinders(item.Z1, item.Z2, uc1);
            ASMECylinder smallCylinder = conns.smallCylinder;
            ASMECylinder largeCylinder = conns.largeCylinder;
            // Small or UPPER coned end 
            if (smallCylinder != null)
            {
                // below are the step for reinforcemen pad requirement calculations
                tss = smallCylinder.shellThk;                                                                   //0.375
                smallCylinderLength = Convert.ToDouble(smallCylinder.frmCylinderDimensions.txtShell_L.Text);    //12
                item.smallCylinderLength = Convert.ToDouble(smallCylinder.frmCylinderDimensions.txtShell_L.Text);
            }
            if (smallCylinder != null && largeCylinder != null)
            {
                // llSmall is needed on both sides, so it is taken only when both cylinders exist:
                // the larger of the small cylinder's leBottom and the large cylinder's leTop, and
                // it is also copied to item.LL_Small.
                llSmall = Math.Max(smallCylinder.leBottom, largeCylinder.leTop);                  //7.311284865
                item.LL_Small = Math.Max(smallCylinder.leBottom, largeCylinder.leTop);
            }

            // Large or LOWER coned end 
            if (largeCylinder != null)
            {
                // below are the step for reinforcemen pad requirement calculations
                tsl = largeCylinder.shellThk;   //0.5
                // llLarge uses only the large cylinder, taking the larger of its own leBottom and
                // leTop.
                llLarge = Math.Max(largeCylinder.leBottom, largeCylinder.leTop);
                largeCylinderLength = Convert.ToDouble(largeCylinder.frmCylinderDimensions.txtShell_L.Text);    //38.25
            }

            // 5.1 Find Transition MAWP
            r1 = item.KnuckleRadius + item.KnuckleThickness;                                        //6
            r2 = item.FlareRadius;                                                                  //2
            h = Convert.ToDouble(item.frmTransitionDimWin.txtOverallLength_L.Text);                          //78
            DLs = Convert.ToDouble(item.frmTransitionDimWin.txtLargeEndDia_L.Text);                        //36   (large end OutsideNTDiam first)
            Dss = Convert.ToDouble(item.frmTransitionDimWin.txtSmallEndDia_L.Text);                        //12

            // With inside diameters, the flare and knuckle adjustments each apply when checked,
            // and the cone thickness is added at both ends when neither is present.
            if (item.frmTransitionDimWin.rdInnerDiameter.Checked && item.frmTransitionDimWin.chHasFlare.Checked)
            {
                Dss += (2 * item.FlareThickness);
            }
            if (item.frmTransitionDimWin.rdInnerDiameter.Checked && item.frmTransitionDimWin.chHasKnuckle.Checked)
            {
                DLs += 2 * item.KnuckleThickness;
            }
            else if (item.frmTransitionDimWin.rdInnerDiameter.Checked && !item.frmTransitionDimWin.chHasFlare.Checked && !item.frmTransitionDimWin.chHasKnuckle.Checked)
            {
                DLs += 2 * item.ConeThickness;
                Dss += 2 * item.ConeThickness;
            }

            // Without a flare, r2 becomes 0 and R_flare_in and t_flare keep their default 0;
            // without a knuckle the same holds for r1, R_knuckle_in and t_knuckle, so the formulas
            // below reduce to a plain cone.
            if (!item.frmTransitionDimWin.chHasFlare.Checked)
            {
                r2 = 0;
            }
            else
            {
                R_flare_in = item.FlareRadius;              // 2
                t_flare = item.FlareThickness;              // 0.125
            }
            if (!item.frmTransitionDimWin.chHasKnuckle.Checked)
            {
                r1 = 0;
            }
            else
            {
                R_knuckle_in = item.KnuckleRadius;          //6
                t_knuckle = item.KnuckleThickness;          //0.25
            }

            // Slant length between the knuckle and flare tangents; for a plain cone with h 78, DLs
            // 36 and Dss 12 it is √(6084 + 12²) ≈ 78.92.
            Lc = Math.Sqrt(Math.Pow(h,2) - Math.Pow((r1 + r2),2) + Math.Pow((DLs - Dss) / 2 - (r1 + r2),2));                        //75.16266136
            // O and O_ are the radial positions at the large and small ends after taking off the
            // knuckle radius and adding the flare radius and thickness; AA is their difference and
            // BB the height.
            O = IDLarge / 2 - R_knuckle_in;                         //12
            O_ = IDSmall / 2 + r2 + t_flare;                        //8.125
            AA = O - O_;                                            //3.875
            BB = h;                                                 //78
            // For a plain cone with IDLarge 36, IDSmall 12 and h 78, AA = 18 − 6 = 12 and the Asin
            // term is 0, so alpha = atan(12/78) ≈ 0.1527 rad (8.75°). When the Asin or Acos
            // argument exceeds 1, Math returns NaN, and that NaN carries into every value built on
            // alpha.
            if (AA > 0) { alpha = Math.Asin((R_knuckle_in + r2 + t_flare) / Math.Sqrt((AA * AA + BB * BB))) + Math.Atan(AA / BB); }   //0.049290922
            else { alpha = (Math.PI / 2 - Math.Acos((R_knuckle_in + r2 + t_flare) / Math.Sqrt(AA * AA + BB * BB)) - Math.Atan(Math.Abs(AA) / BB)); }
            Angle = alpha * 180 / Math.PI;                                                                                          //2.824079793       
            // The end diameters shift by 2·r·(1 − cos α); with r1 6 and α 0.0493 rad, 1 − cos α ≈
            // 0.00121, so DL ≈ 36 − 0.0146 = 35.985, while Ds grows by the same kind of term for
            // the flare.
            DL = DLs - 2 * r1 * (1 - Math.Cos(alpha));                                                                              //35.521521 
            Ds = Dss + 2 * r2 * (1 - Math.Cos(alpha));                                                                              //12.47958681
            // Effective length for the external-pressure check; for the plain cone above (r1 = r2
            // = 0) it is 78.92/2 · (36 + 12)/36 ≈ 52.61.
            Le = (r1 + r2 * (Dss / DL)) * Math.Sin(alpha) + Lc / 2 * (DL + Ds) / DLs;                                              //36.36566194

            // Sextn is the allowable stress at the external design temperature and is used only
            // for the vacuum cases; S and Samb come from the dimension window for the design and
            // ambient cases.
            MaterialProperties mp = new MaterialProperties(item.frmTransitionWin.txtExternal_T.Text, (int)((ComboboxItem)item.frmTransitionWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
            Sextn = mp.allowableStress;
            S = item.frmTransitionDimWin.allowableStress;
            S_cone = S;
            E_cone = item.frmTransitionDimWin.E;
            Samb = item.frmTransitionDimWin.allowableStressAmbt;                                                //15000
            E = (double)((ComboboxItem)item.frmTransitionWin.cmbLongRT.SelectedItem).Value;         //1
            Ec = (double)((ComboboxItem)item.frmTransitionWin.cmbCircRT.SelectedItem).Value;        //1
            // Metal volume (outside capacity minus inside capacity) times material density gives
            // the new and corroded shell weights.
            NewWeight = (newCapacityOuter - NewCapacity) * item.frmTransitionDimWin.materialDensity;
            CorWeight = (corCapacityOuter - CorrodedCapacity) * item.frmTransitionDimWin.materialDensity;
            OPRSG = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity);
            HsOPR = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
            THSG = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity);
            TVSG = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity);
            bottomWindMoment = item.bottomWindMoment;
            bottomShear = item.bottomWindShear;
            topWindMoment = item.topWindMoment;
            topShear = item.topWindShear;
            topSeismicMoment = item.Mtop_top;
            bottomSeismicMoment = item.Mtop;

            // convert the units so they are in the same units as above.
            tn_len= Convert.ToDouble(item.frmTransitionDimWin.txtConeThk_L.Text);             //0.5
            // Corroded thickness is the nominal cone thickness less both allowances, e.g. 0.5 −
            // 0.1 − 0.05 = 0.35; tn_len keeps the nominal value for the new-condition formulas.
            tc_len= Convert.ToDouble(item.frmTransitionDimWin.txtConeThk_L.Text) - Convert.ToDouble(item.frmTransitionWin.txtInnerCor_L.Text) - Convert.ToDouble(item.frmTransitionWin.txtOuterCor_L.Text);                       //0.3175
            // R is the corroded inside radius at the large end; it sets the head for Pskl_Knuckle
            // on horizontal vessels and the R input of the reinforcement cases.
            R= Convert.ToDouble(item.frmTransitionDimWin.txtLargeEndDia_L.Text) / 2 + Convert.ToDouble(item.frmTransitionWin.txtInnerCor_L.Text);                   //18.03175

            // Material rows are keyed by ID one above the combo value; if no row has that ID,
            // foundRows is empty and foundRows[0] throws IndexOutOfRangeException.
            int MatIndex = (int)((ComboboxItem)item.frmTransitionWin.cmbMaterial.SelectedItem).Value + 1;
            var foundRows = uc1.materialTable.Select("ID='" + MatIndex.ToString() + "'");
            vChart = foundRows[0]["External Pressure Chart"].ToString();

            // The copy keeps only Temperature, A and B from the chart, and every TemperatureVsAB
            // and TemperatureVsA lookup below reads this same bt table.
            DataTable bt = uc1.ds.Tables[vChart].DefaultView.ToTable(false, new string[] { "Temperature", "A", "B" });
            //         original input:       Le, DL, TableG in english unit,                chart data table in same units as external pressure
            //     actual usage:   tre, te, tce, Ae, Be, ratedMAP
            RatedTransitionMAEP ratedTransition = new RatedTransitionMAEP(item, Le, DL, uc1.ds.Tables["TableG"], bt, alpha, uc1);
            tre = ratedTransition.tmin;                         //0.225230753   [8b.3] (dig from first loop) [8c.3][9.3]
            te = tre * Math.Cos(alpha);                         //0.508         [8b.3] to calculate 'A' [8c.3] to calculate 'A' 
            A_strain = ratedTransition.A;                       //0.001190898   [8b.3] (Fig 5-020.4 first loop)[8c.3](Fig 5-020.4 first loop)
            B_stress = ratedTransition.B;                       //7347.120062   [8b.3] (Fig 5-020.4 first loop)[8c.3](Fig 5-020.4 first loop)
            Le2DL = Le / DL;                                    //1.02361463    [8b.3] [8c.3]
            DL2te = DL / te;                                    //69.9038528    [8b.3] [8c.3]
            // Required external thickness plus corrosion; it is compared with t_large at the end
            // to name the governing condition.
            tde_len = tre + totalCor_len;                           //0.352254753[8b.3] second loop to calculate mdep [8c.3] second loop to calculate mdep

            tce = tc_len * Math.Cos(alpha);                     //0.317500784   [8c.3] and [9.3]
            Ae = ratedTransition.Ae;                            //0.000520189   [8c.3] figure 5-020.4 third loop and [9.4]
            Be = ratedTransition.Be;                            //6046.418446   [8c.3] figure 5-020.4 third loop and [9.4]
            ratedMAEP = ratedTransition.ratedMAEP;              //0.145403162   [8c.3]
            DL2tce = DL / tce;                                  //111.883391    [9.3]

            // The rated external pressure is pushed back to the item right away, before the other
            // steps.
            item.MAEP = ratedMAEP;


            // for Pskl_knuckle and Pskl_flare in 5.5 
            Pskl_Knuckle = wtDensity2P * (R + (Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel)))* (Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity));
            Pskl_Flare = wtDensity2P * (IDSmall / 2 + (Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel))) * (Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity));
            if (!uc1.ud.isHorVessel)
            {                  
                if (Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel) > item.Z1)
                {
                    Pskl_Knuckle = wtDensity2P * ((Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel)) - item.Z1) * (Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity));
                }
                else
                {
                    Pskl_Knuckle = 0;
                }
                if (Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel) > item.Z2)
                {
                    Pskl_Flare = wtDensity2P * ((Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel)) - item.Z2) * (Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity));
                }
                else
                {
                    Pskl_Flare = 0;
                }
            }

            // Step 6
            MaterialProperties mtp = new MaterialProperties(IDT_tmp.ToString(), MatIndex, uc1.materialTable, uc1);
            elasticity = mtp.elasticity;                                    //29500000
            // 6.1.1
            Ahc = 0.125 / (DL/2) / ((tn_len - totalCor_len) * Math.Cos(alpha));             //0.001192881
            TemperatureVsAB tabB = new TemperatureVsAB(IDT_tmp, bt, Ahc, elasticity, uc1);
            Bhc = tabB.B;                                                   //6051.202184
            ScHC = Math.Min(Bhc, S);                                        //6051.202184
            // 6.1.2
            Ahn = 0.125 / (DL / 2) / (tn_len * Math.Cos(alpha));                            //0.000520575
            tabB = new TemperatureVsAB(IDT_tmp, bt, Ahn, elasticity, uc1);
            Bhn = tabB.B;                                                   //6411.473016
            ScHN = Math.Min(Bhn, S);                                        //6411.473016
            Acn = Ahn;                                                      //0.000520575
            tabB = new TemperatureVsAB(AmbientTemperature_tmp, bt, Acn, elasticity, uc1);
            Bcn = tabB.B;                                                   //6411.473016
            ScCN = Math.Min(Bcn, Samb);                                     //6411.473016
            Acc = Ahc;                                                      //0.001192881
            tabB = new TemperatureVsAB(AmbientTemperature_tmp, bt, Acc, elasticity, uc1);
            Bcc = tabB.B;                                                   //6051.202184
            ScCC = Math.Min(Bcc, Samb);                                     //6051.202184
            Avc = Ahc;                                                      //0.001192881
            tabB = new TemperatureVsAB(EDT_tmp, bt, Avc, elasticity, uc1);
            Bvc = tabB.B;                                                   //6051.202184
            ScVC = Math.Min(Bvc, Sextn);                                    //6051.202184

            // 5.2 Rated MDMT
            InfoAttachedTo ioat = new InfoAttachedTo(L / 2, uc1);
            string materialSpec = ioat.shellMaterialSpecification;
            string materialGrade = ioat.shellMaterialGrade;
            bool normalized = ioat.normalized;
            bool tempered = ioat.tempered;
            bool grainFined = ioat.grainFined;
            string materialClass = ioat.materialClass;
            double productFormIndex = ioat.productFormIndex;
            string materialP_No = ioat.materialP_No;
            bool isPWHT = ioat.isPWHT;
            string materialGroup_No = ioat.materialGroup_No;

            double MDMT_tmp = Convert.ToDouble(item.frmTransitionWin.txtMDMT_T.Text);
            // D is the internal design temperature, parsed again from its text, and it is compared
            // with v_design in the UG-20(f) test.
            double D = Convert.ToDouble(item.frmTransitionWin.txtInternal_T.Text);
            // Required thickness at the large end, P·(D/2)/cos α/(S·E − 0.6·P); with P 100, D 36,
            // α 8.75° and S 15000 it is 1821.1/14940 ≈ 0.122.
            tr= vesselMAWP * (IDLarge / 2) / Math.Cos(alpha) / (S * E - 0.6 * vesselMAWP);          //0.277925891
            Di = IDLarge;
            // Only when both flare and knuckle are present is the diameter reduced by the knuckle
            // offset and tr recomputed; Di is also reused later for t_large and Lk.
            if (item.frmTransitionDimWin.chHasFlare.Checked && item.frmTransitionDimWin.chHasKnuckle.Checked)      // 36
            {
                Di = IDLarge - 2 * (r1 - t_knuckle) * (1 - Math.Cos(alpha));                                                    
                tr = vesselMAWP * (Di / 2) / Math.Cos(alpha) / (S * E - 0.6 * vesselMAWP);
            }
            // Ratio of required to corroded thickness; with tr 0.122 and 0.5 − 0.127 = 0.373 it is
            // about 0.327, at or below 0.35, so MDMT is set straight to v_155 below.
            stressRatio = tr * E / (tn_len - innerCor - outerCor);                                  //0.266199201
            RatedMDMT rmt = new RatedMDMT();
            // The curve type is always found with the thickness in inches, converting from mm in
            // SI mode.
            UCS66Curve = rmt.curveType(materialSpec, productFormIndex, materialGrade, normalized, tempered, grainFined, materialClass, uc1.ud.units == "SI" ? UnitsConverter.mmToInch(tn_len) : tn_len);
            if (uc1.ud.units == "SI")
            {
                // In SI mode the credit and the PWHT reduction are temperature differences, so
                // they are scaled by 5/9, while the base curve temperature is converted as an
                // absolute value with FToC.
                ReductionMDMT = rmt.MDMTCredits(stressRatio);                                     //4.76067325
                ReductionMDMT = ReductionMDMT * 5.0 / 9.0;
                CurveT = rmt.MDMTbase(UnitsConverter.mmToInch(tn_len), UCS66Curve);             //Curve B.
                CurveT = Common.UnitsConverter.FToC(CurveT);
                if (materialP_No == "1" && UnitsConverter.mmToInch(tn_len) < 1.25 && isPWHT)
                {
                    ReductionPWHT = 30.0 * 5.0 / 9.0;
                }
                if (item.frmTransitionWin.chImpactTested.Checked)
                {
                    ImpactTestTemp = Convert.ToDouble(item.frmTransitionWin.btnImpact.Text);
                }
                // Overrides apply in order and the last one wins: base curve less credits (floored
                // at v_55), then impact-test temperature less credits (floored at v_155), then
                // v_155 for stress ratio ≤ 0.35, then the high-alloy value; e.g. CurveT −7, credit
                // 10 and PWHT 30 give max(−47, −55) = −47.
                MDMT = Math.Max(CurveT - ReductionMDMT - ReductionPWHT, v_55);
                if (ImpactTested == yes)
                {
                    MDMT = Math.Max(ImpactTestTemp - ReductionMDMT - ReductionPWHT, v_155);
                }
                if (stressRatio <= 0.35)
                {
                    MDMT = v_155;
                }
                // For material table "64", HighAlloyMDMT replaces all of the above when the alloy
                // is aluminum or high alloy, converted to °C in SI mode.
                if (item.frmTransitionDimWin.materialTableName == "64")
                {
                    HighAlloyMDMT alMDMT = new HighAlloyMDMT(item.frmTransitionDimWin.alloyDesig, item.frmTransitionDimWin.alloyType, UnitsConverter.mmToInch(tn_len));
                    if (alMDMT.isAluminumAlloy || alMDMT.isHighAlloy)
                    {
                        MDMT = alMDMT.MDMT;
                        MDMT = Common.UnitsConverter.FToC(MDMT);
                    }
                }

            }
            else
            {
                ReductionMDMT = rmt.MDMTCredits(stressRatio);                                     //4.76067325
                CurveT = rmt.MDMTbase(tn_len, UCS66Curve);                                        //Curve B.
                if (materialP_No == "1" && tn_len < 1.25 && isPWHT)
                {
                    ReductionPWHT = 30;
                }
                if (item.frmTransitionWin.chImpactTested.Checked)
                {
                    ImpactTestTemp = Convert.ToDouble(item.frmTransitionWin.btnImpact.Text);
                }
                MDMT = Math.Max(CurveT - ReductionMDMT - ReductionPWHT, v_55);
                if (ImpactTested == yes)
                {
                    MDMT = Math.Max(ImpactTestTemp - ReductionMDMT - ReductionPWHT, v_155);
                }
                if (stressRatio <= 0.35)
                {
                    MDMT = v_155;
                }
                if (item.frmTransitionDimWin.materialTableName == "64")
                {
                    HighAlloyMDMT alMDMT = new HighAlloyMDMT(item.frmTransitionDimWin.alloyDesig, item.frmTransitionDimWin.alloyType, tn_len);
                    if (alMDMT.isAluminumAlloy || alMDMT.isHighAlloy)
                    {
                        MDMT = alMDMT.MDMT;
                    }
                }
            }
            // if above curve condition is met, then the temperature is no lower than -20 (UG-20f), also, the min temperture is around -29 C by USC conversion
            if (MDMT_tmp >=v_MDMT &&  D<= v_design)
            {
                if (uc1.ud.units == "SI")
                {
                    if (materialP_No == "1" && (materialGroup_No == "1" || materialGroup_No == "2") && ((UCS66Curve == "A" && tn_len <= 13.0) || ((UCS66Curve == "B" || UCS66Curve == "C" || UCS66Curve == "D") && (tn_len <= 25.0) && (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0 || uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1))))
                    {
                        UG20fMDMT = Common.UnitsConverter.FToC(-20.0);
                        if (UG20fMDMT < MDMT)
                        {
                            isUG20fControl = true;
                            MDMT = UG20fMDMT;
                        }
                    }
                }
                else
                {
                    if (materialP_No == "1")
                    {
                        if ((materialGroup_No == "1" || materialGroup_No == "2"))
                        {
                            if ((UCS66Curve == "A" && tn_len <= 0.5) || ((UCS66Curve == "B" || UCS66Curve == "C" || UCS66Curve == "D") && (tn_len <= 1.0) && (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0 || uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1)))
                            {
                                UG20fMDMT = -20.0;
                                if (UG20fMDMT < MDMT)
                                {
                                    isUG20fControl = true;
                                    MDMT = UG20fMDMT;
                                }
                            }
                        }
                    }
                }
            }
            // The material counts as exempt when the rated MDMT is at or below the design MDMT,
            // e.g. rated −47 against design −20; the rated value is also stored on item.MDMT with
            // the exemption and detail text.
            if (uc1.isChineseReport)
            {
                if (MDMT <= DesignMDMT_tmp)                                                          //-20
                {
                    MDMTCriteria = "材料设计MDMT " + DesignMDMT_tmp.ToString("F0") + "_T免于冲击测试。";
                }
                else
                {
                    MDMTCriteria = "材料设计MDMT " + DesignMDMT_tmp.ToString("F0") + " T不免于冲击测试。";
                }
                item.MDMT = MDMT;

                if (MDMT <= DesignMDMT_tmp)                                                          //-20
                {
                    MDMTCriteria = "材料设计MDMT " + DesignMDMT_tmp.ToString("F0") + "_T免于冲击测试。";
                }
                else
                {
                    MDMTCriteria = "材料设计MDMT " + DesignMDMT_tmp.ToString("F0") + "_T不免于冲击测试。";
                }
                item.MDMTExemption = MDMTCriteria;
                item.MDMTDetails = "定级的MDMT: " + MDMT.ToString("F0") + "_T";
            }
            else
            {
                if (MDMT <= DesignMDMT_tmp)                                                          //-20
                {
                    MDMTCriteria = "Material is exempt from impact testing at the Design MDMT of " + DesignMDMT_tmp.ToString("F0") + "_T.";
                }
                else
                {
                    MDMTCriteria = "Material is NOT exempt from impact testing at the Design MDMT of " + DesignMDMT_tmp.ToString("F0") + "_T!!";
                }
                item.MDMT = MDMT;

                if (MDMT <= DesignMDMT_tmp)                                                          //-20
                {
                    MDMTCriteria = "Material is exempt from impact testing at the Design MDMT of " + DesignMDMT_tmp.ToString("F0") + "_T.";
                }
                else
                {
                    MDMTCriteria = "Material is NOT exempt from impact testing at the Design MDMT of " + DesignMDMT_tmp.ToString("F0") + "_T!!";
                }
                item.MDMTExemption = MDMTCriteria;
                item.MDMTDetails = "rated MDMT: " + MDMT.ToString("F0") + "_T.";
            }

            // The eight seam weights (new or corroded, operating or empty, above the top or bottom
            // seam) come from TotalWeightAboveSeam and feed f1, f2, Pv, the reinforcement cases
            // and the thickness checks.
            TotalWeightAboveSeam tws = new TotalWeightAboveSeam(item, uc1);
            weightNewAboveTopSeam = tws.weightNewAboveTopSeam;
            weightNewAboveBottomSeam = tws.weightNewAboveBottomSeam;
            weightCorAboveTopSeam = tws.weightCorAboveTopSeam;
            weightCorAboveBottomSeam = tws.weightCorAboveBottomSeam;
            emptyNewAboveTopSeam = tws.emptyNewAboveTopSeam;
            emptyNewAboveBottomSeam = tws.emptyNewAboveBottomSeam;
            emptyCorAboveTopSeam = tws.emptyCorAboveTopSeam;
            emptyCorAboveBottomSeam = tws.emptyCorAboveBottomSeam;






            // variables used in 6.1 lg end only
            R_new = Convert.ToDouble(item.frmTransitionDimWin.txtLargeEndDia_L.Text)/2;
            t_new = Convert.ToDouble(item.frmTransitionDimWin.txtConeThk_L.Text);
            Rm = R_new + t_new / 2;


            //    This step checks the thickness of the transition at the small end, referring to ASME Section VIII Div. 1, paragraph 1-8(c) (pg 157).
            //    This paragraph is only checked when the small end of the transition is attached to a cylinder. 
            //    The transition is factored between the cylinder and a transition where:
            //    f = j(Dl/Ds)[D/(2Eal)]
            //	j = weighted mean of shell joint efficiencies


            HsTHSmall = IDSmall;
            PsTHSmall = wtDensity2P * HsTHSmall * THSG;
            if (!uc1.ud.isHorVessel && Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel) >= item.Z2)
            {
                HsOPR_small = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel) - item.Z2;
                PsOPR_small = wtDensity2P * HsOPR_small * (Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity));
            }
            else if (!uc1.ud.isHorVessel && Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel) < item.Z2)
            {
                HsOPR_small = 0;
                PsOPR_small = 0;
            }

            HsTHLarge = IDLarge;
            PsTHLarge = wtDensity2P * HsTHLarge * THSG;
            if (!uc1.ud.isHorVessel && Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel) >= item.Z1)
            {
                HsOPR_large = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel) - item.Z1;
                PsOPR_large = wtDensity2P * HsOPR_large * (Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity));
            }
            else if (!uc1.ud.isHorVessel && Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel) < item.Z1)
            {
                HsOPR_large = 0;
                PsOPR_large = 0;
            }

            // Test-vertical heads run from the highest point topestRightestZ down to each end,
            // replacing the values assigned from Z1 and Z2 earlier.
            HsTVSmall = uc1.ud.topestRightestZ - item.Z2;
            PsTVSmall = wtDensity2P * HsTVSmall * TVSG;
            HsTVLarge = uc1.ud.topestRightestZ - item.Z1;
            PsTVLarge = wtDensity2P * HsTVLarge * TVSG;



            // step 6.1
            f1 = (weightNewAboveBottomSeam + item.bottomWindShear) / Math.PI / DL; 
            f2 = (weightNewAboveTopSeam + item.topWindShear) / Math.PI / Ds;

            // ConeEndCalculations returns B for each end, and TemperatureVsA turns it back into
            // strain A at the external design temperature; the shared B property ends up holding
            // the small-end value.
            ConeEndCalculations ct = new ConeEndCalculations(DL / 2, Ds / 2, DL / 2, tsl, tn_len, alpha, llLarge, L, 0, EDP_prs, f1, DL);                                                      //0.000242426
            B = ct.B;                                            //2962.501802
            TemperatureVsA va = new TemperatureVsA(EDT_tmp, bt, B, elasticity, uc1);
            A_Large = va.A;                                    //0.000242

            ConeEndCalculations sm = new ConeEndCalculations(Ds / 2, Ds / 2, DL / 2, tss, tn_len, alpha, llSmall, L, 0, EDP_prs, f2, Ds);
            B = sm.B;                                            //2962.501802
            TemperatureVsA va2 = new TemperatureVsA(EDT_tmp, bt, B, elasticity, uc1);
            A_Small = va2.A;

            // Step 7 (external MAWP)  
            // per Commentary, interpolation might be necessary for finding A values from graphs

            double[] strain1 = new double[] { 0.001, 0.002, 0.003, 0.004, 0.005, 0.006,  0.007,  0.008,  0.009  };
            double[] angle1  = new double[] {  11,    15,    18,    21,    23,    25,     27,     28.5,   30    };
            double[] strain2 = new double[] { 0.002,  0.005, 0.01,  0.02,  0.04,  0.08,   0.1,    0.125  } ;
            double[] angle2  = new double[] {   4,    6,     9,     12.5,  17.5,  24,     27,     30,    };
            double[] rByD    = new double[] { 0,      0.002, 0.005, 0.01,  0.02,  0.04,   0.08,   0.1,    0.125, 0.15,  0.2,    0.25,   0.3,    0.35  } ;
            double[] alphTemp= new double[] {0,      5,     7,     10,    15,    21,      29,     33,     37,    40,    47,     52,     57,      60  };

            // MAWP governing at the large cylinder side      
            //This formula is the rearranged equation 1-1 in ASME VIII div 1: MAWP = S*E*T/r-0.6T
            //It could be further simiplified by [MAWP = S*E*T/r-0.6T = 1/(r/(S*E*T)-0.6/(S*E)] and then divide
            //S*E to get the same formula in 5.2 : MAWP= 1/((r/(T*S*E)-0.6/(S*E)))
            //It could also be obtained from [MAWP = S*E*T/r-0.6T=2*S*E*T/(2r-1.2T)=2*S*E*T/((2r-T)+1.2T)]
            //which divides the top and bottom by 2 will result in this formula :
            //MAWP_Large = 2 * S * E * tc_len * Math.Cos(alpha) / (IDLarge + 1.2 * tc_len * Math.Cos(alpha)) - Pskl_Knuckle
            MAWP_Large = 2 * S * E * tc_len * Math.Cos(alpha) / (IDLarge + 1.2 * tc_len * Math.Cos(alpha)) - Pskl_Knuckle;          //0.19318847
            MAWP_Small = 2 * S * E * tc_len * Math.Cos(alpha) / (IDSmall + 1.2 * tc_len * Math.Cos(alpha)) -Pskl_Flare;
            MAP_Large = 2 * Samb * E * tn_len * Math.Cos(alpha) / (IDLarge + 1.2 * tn_len * Math.Cos(alpha));
            MAP_Small = 2 * Samb * E * tn_len * Math.Cos(alpha) / (IDSmall + 1.2 * tn_len * Math.Cos(alpha));
            // The lower end governs, and that value is written to item.MAWP and item.MAP at this
            // point; Step 9 can later lower the MAWP and MAP properties to the knuckle values
            // without writing them to the item again.
            MAWP = Math.Min(MAWP_Large, MAWP_Small);
            MAP = Math.Min(MAP_Large, MAP_Small);
            item.MAWP = MAWP;
            item.MAP = MAP;
            
            // Pressure over S·E for each case is the input to the angle interpolation below; the
            // MAP ratios divide by Samb, and the external one uses ratedMAEP.
            pSsE1 = MAWP_Large / S / E;                                //0.000145403
            pSsE2 = MAWP_Small / S / E;                                //0.000128
            pSsE1_MAP = MAP_Large / Samb / E;                                //0.000145403
            pSsE2_MAP = MAP_Small / Samb / E;                                //0.000128
            pSsE1_Px = ratedMAEP / S / E;                              //0.000145403

            // Linear interpolation with clamping: a value of 0.0025 falls between 0.002 and 0.003
            // at i = 1, giving 15 + 3/0.001 × 0.0005 = 16.5. A value at or below the first point,
            // or at or above the last, is caught on the first pass and takes the end angle.
            for (int i = 0; i < strain1.Length - 1; i++)
            {
                if (pSsE1 > strain1[i] && pSsE1 < strain1[i + 1])
                {
                    delta_1 = angle1[i] + (angle1[i + 1] - angle1[i]) / (strain1[i + 1] - strain1[i]) * (pSsE1 - strain1[i]);
                    break;
                }
                if (pSsE1 <= strain1[0])
                {
                    delta_1 = angle1[0];
                    break;
                }
                if (pSsE1 >= strain1[strain1.Length - 1])
                {
                    delta_1 = angle1[angle1.Length - 1];
                    break;
                }
            }
            // Same interpolation on the small-end table, e.g. 0.0035 lies between 0.002 (4) and
            // 0.005 (6), giving 4 + 2/0.003 × 0.0015 = 5.
            for (int i = 0; i < strain2.Length - 1; i++)
            {
                if (pSsE2 > strain2[i] && pSsE2 < strain2[i + 1])
                {
                    delta_2 = angle2[i] + (angle2[i + 1] - angle2[i]) / (strain2[i + 1] - strain2[i]) * (pSsE2 - strain2[i]);
                    break;
                }
                if (pSsE2 <= strain2[0])
                {
                    delta_2 = angle2[0];
                    break;
                }
                if (pSsE2 >= strain2[strain2.Length - 1])
                {
                    delta_2 = angle2[angle2.Length - 1];
                    break;
                }
            }

            // The two MAP loops repeat the design-pressure interpolation with the Samb-based
            // ratios, which feed only the three hydro reinforcement cases.
            for (int i = 0; i < strain1.Length - 1; i++)
            {
                if (pSsE1_MAP > strain1[i] && pSsE1_MAP < strain1[i + 1])
                {
                    delta_1_MAP = angle1[i] + (angle1[i + 1] - angle1[i]) / (strain1[i + 1] - strain1[i]) * (pSsE1_MAP - strain1[i]);
                    break;
                }
                if (pSsE1_MAP <= strain1[0])
                {
                    delta_1_MAP = angle1[0];
                    break;
                }
                if (pSsE1_MAP >= strain1[strain1.Length - 1])
                {
                    delta_1_MAP = angle1[angle1.Length - 1];
                    break;
                }
            }
            for (int i = 0; i < strain2.Length - 1; i++)
            {
                if (pSsE2_MAP > strain2[i] && pSsE2_MAP < strain2[i + 1])
                {
                    delta_2_MAP = angle2[i] + (angle2[i + 1] - angle2[i]) / (strain2[i + 1] - strain2[i]) * (pSsE2_MAP - strain2[i]);
                    break;
                }
                if (pSsE2_MAP <= strain2[0])
                {
                    delta_2_MAP = angle2[0];
                    break;
                }
                if (pSsE2_MAP >= strain2[strain2.Length - 1])
                {
                    delta_2_MAP = angle2[angle2.Length - 1];
                    break;
                }
            }

            // The external-pressure ratio is interpolated on rByD/alphTemp, e.g. 0.003 lies
            // between 0.002 (5) and 0.005 (7), giving about 5.67; delta_x is used by the external
            // large-end cases.
            for (int i = 0; i < rByD.Length - 1; i++)
            {
                if (pSsE1_Px > rByD[i] && pSsE1_Px < rByD[i + 1])
                {
                    delta_x = alphTemp[i] + (alphTemp[i + 1] - alphTemp[i]) / (rByD[i + 1] - rByD[i]) * (pSsE1_Px - rByD[i]);
                    break;
                }
                if (pSsE1_Px <= rByD[0])
                {
                    delta_x = alphTemp[0];
                    break;
                }
                if (pSsE1_Px >= rByD[rByD.Length - 1])
                {
                    delta_x = alphTemp[alphTemp.Length - 1];
                    break;
                }
            }

            if (smallCylinder != null)
            {
                smallShellOD = smallCylinder.Diameter;
            }
            if (largeCylinder != null)
            {
                largeShellOD = largeCylinder.Diameter;
            }
            // Effective shell lengths 0.55·√(D·t), e.g. 0.55 × √(36 × 0.5) ≈ 2.33; with no
            // connected cylinder both D and t are 0, so the window is 0.
            leff_smallSide = 0.55 * Math.Sqrt(smallShellOD * tss);
            leff_largeSide = 0.55 * Math.Sqrt(largeShellOD * tsl);

            k = 1;
            // Each vacuum ring within leff_smallSide above Z2 or within leff_largeSide below Z1
            // sets that end's area, inertia and k; when several match, the last one in Children
            // order wins, and ringI is shared by both ends.
            foreach (object obj in uc1.SolidModels.Children)
            {
                if (obj is VacuumRingASME)
                {
                    // dist between center of element to the cone - leffsmall, 0.55 * sqrt(36*0.5)
                    if (((VacuumRingASME)obj).DistanceToDatum >= item.Z2 && ((VacuumRingASME)obj).DistanceToDatum <= item.Z2 + leff_smallSide)
                    {
                        // 12 - 1.375, 12.151                                       
                        As_small_end = ((VacuumRingASME)obj).sectionArea;
                        // The distance passed to the inertia calculation is the ring depth less
                        // the larger centroid distance, or the centroid distance itself for
                        // easy-way angle sections.
                        double distanceX_Y = Math.Max(((VacuumRingASME)obj).sectionDistanceX, ((VacuumRingASME)obj).sectionDistanceY);
                        ringI = Math.Max(((VacuumRingASME)obj).sectionInertiaX, ((VacuumRingASME)obj).sectionInertiaY);
                        double dist = ((VacuumRingASME)obj).RingDepth - distanceX_Y;
                        if (((VacuumRingASME)obj).frmRingStructuralMemberWin.rdEqualAngleEasy.Checked || ((VacuumRingASME)obj).frmRingStructuralMemberWin.rdUnequalAngleEasy.Checked)
                        {
                            dist = distanceX_Y;
                        }
                        // The combined inertia of ring, shell and cone is written back onto the
                        // ring as combInertial_Transition; the final true/false argument marks the
                        // small or large end.
                        TransitionEndMomentInertia mi1 = new TransitionEndMomentInertia(smallShellOD, tss, tn_len, alpha, As_small_end, ringI, dist, true);
                        I_small = mi1.I;
                        ((VacuumRingASME)obj).combInertial_Transition = I_small;

                        MaterialProperties mpr = new MaterialProperties(IDT_tmp.ToString(), (int)((ComboboxItem)((VacuumRingASME)obj).frmStiffenerRingWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        S_ring = mpr.allowableStress;
                        E_ring = mpr.elasticity;
                        // Ring properties are looked up at the internal design temperature for the
                        // ring's own material, and k never drops below 1.
                        k = Math.Max(S_cone * E_cone / (S_ring * E_ring), 1);
                    }
                    // dist between center of element to the cone - leffsmall, 0.55 * sqrt(36*0.5)
                    if (((VacuumRingASME)obj).DistanceToDatum >= item.Z1 - leff_largeSide && ((VacuumRingASME)obj).DistanceToDatum <= item.Z1)
                    {
                        // 12 - 1.375, 12.151                                       
                        As_large_end = ((VacuumRingASME)obj).sectionArea;
                        double distanceX_Y = Math.Max(((VacuumRingASME)obj).sectionDistanceX, ((VacuumRingASME)obj).sectionDistanceY);
                        ringI = Math.Max(((VacuumRingASME)obj).sectionInertiaX, ((VacuumRingASME)obj).sectionInertiaY);
                        double dist = ((VacuumRingASME)obj).RingDepth - distanceX_Y;
                        if (((VacuumRingASME)obj).frmRingStructuralMemberWin.rdEqualAngleEasy.Checked || ((VacuumRingASME)obj).frmRingStructuralMemberWin.rdUnequalAngleEasy.Checked)
                        {
                            dist = distanceX_Y;
                        }
                        TransitionEndMomentInertia mi2 = new TransitionEndMomentInertia(largeShellOD, tsl, tn_len, alpha, As_large_end, ringI,dist, false);
                        I_large = mi2.I;
                        ((VacuumRingASME)obj).combInertial_Transition = I_large;

                        MaterialProperties mpr = new MaterialProperties(IDT_tmp.ToString(), (int)((ComboboxItem)((VacuumRingASME)obj).frmStiffenerRingWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        S_ring = mpr.allowableStress;
                        E_ring = mpr.elasticity;
                        k = Math.Max(S_cone * E_cone / (S_ring * E_ring), 1);
                    }
                }
            }

            //WINDLargeLmt_HmHt
            ConeEndReinforcement wLargeLmtInternal = new ConeEndReinforcement();
            wLargeLmtInternal.isChineseReport = uc1.ud.isChineseReport;

            // Required cylinder thickness at the large end plus corrosion, P·D/(2(S·E − 0.6P)) +
            // allowance; with P 100, D 36 and S 15000 it is 3600/29880 + 0.127 ≈ 0.248.
            double t_large_67 = vesselMAWP * DL / (2 * (S * E - 0.6 * vesselMAWP)) + totalCor_len;
            //WINDLarge(1.8(b))
            wLargeLmtInternal.isLargeEnd = true;
            wLargeLmtInternal.isWind = true;                                    // (wind or seismic) load 
            wLargeLmtInternal.isInternal = true;
            wLargeLmtInternal.cylinderLength = largeCylinderLength;             // 38.25           
            wLargeLmtInternal.R = R;                                            // 18.03175       
            wLargeLmtInternal.M = bottomWindMoment;                             // 14951.6766
            wLargeLmtInternal.W = weightCorAboveBottomSeam;                     // 2237.097667
            wLargeLmtInternal.Rm = Rm;                                          // 18.28175      
            wLargeLmtInternal.P = vesselMAWP;                                   // 0.145403162
            wLargeLmtInternal.S = S;                                            // 15000     
            wLargeLmtInternal.E = E;                                            // 1
            wLargeLmtInternal.As = As_large_end;                                // 13.375   
            // Interpolated angles are in degrees and are stored in radians, e.g. 16.5° × π/180 ≈
            // 0.288.
            wLargeLmtInternal.delta = delta_1 * Math.PI / 180;                                // 1.473843453
            wLargeLmtInternal.pSsE = pSsE1;                                     // 0.000145403 
            wLargeLmtInternal.k = k;                                            // 7.343468326        
            wLargeLmtInternal.alpha = alpha;                                    // 0.049290922       
            wLargeLmtInternal.D = DL;                                           // 35.521521        
            wLargeLmtInternal.tc_len = tc_len;                                  // 0.3175       
            wLargeLmtInternal.SDS = SDS;                                        // 3     
            wLargeLmtInternal.seismic = uc1.ud.frmSeismicCodeWinData;
            wLargeLmtInternal.ts = tsl;                                         // 0.5        
            wLargeLmtInternal.tsd = t_large_67;                                 // 0.172142817        
            wLargeLmtInternal.tr = tr;                                          // 0.277925891      
            wLargeLmtInternal.ConeEndReinforceCalculations();
            lstConeEndReinforcement.Add(wLargeLmtInternal);

            // The seismic twin changes only the load flag and moment, then recalculates; every
            // other input comes from the wind case.
            ConeEndReinforcement sLargeLmtInternal = (ConeEndReinforcement)wLargeLmtInternal.Clone();       //WINDLargeLmt_HmLt
            sLargeLmtInternal.isWind = false;           //*******(wind or seismic) load changed!!  
            sLargeLmtInternal.M = bottomSeismicMoment;  //(1.8(b))
            sLargeLmtInternal.ConeEndReinforceCalculations();
            lstConeEndReinforcement.Add(sLargeLmtInternal);

            // The small-end case keeps the pressure, stress, k, alpha, tc_len and tr of the large
            // wind case and replaces only the end geometry, load, weight, ring area, angle and
            // cylinder thickness.
            ConeEndReinforcement wSmallLmtInternal = (ConeEndReinforcement)wLargeLmtInternal.Clone();       //WINDSmallLmt_HmHt
            //WINDSmall(1.8(c))
            double t_small_67 = vesselMAWP * Ds / (2 * (S * E - 0.6 * vesselMAWP)) + totalCor_len;      //0.150864175
            wSmallLmtInternal.isLargeEnd = false;
            wSmallLmtInternal.cylinderLength = smallCylinderLength;       // 12
            wSmallLmtInternal.R = Ds / 2;                        // 6.23979341         
            wSmallLmtInternal.M = topWindMoment;                                  // 6604.808533
            wSmallLmtInternal.W = weightCorAboveTopSeam;                         // 1619.898593
            wSmallLmtInternal.As = As_small_end;                       // 13.5
            wSmallLmtInternal.delta = delta_2 * Math.PI / 180;                                // 1.518436278
            wSmallLmtInternal.pSsE = pSsE2;                                    // 0.000128334
            wSmallLmtInternal.D = Ds;                      // 12.47958681       
            wSmallLmtInternal.ts = tss;                                    // 0.375
            wSmallLmtInternal.tsd = t_small_67;                 // 0.150864175
            wSmallLmtInternal.ConeEndReinforceCalculations();
            lstConeEndReinforcement.Add(wSmallLmtInternal);

            ConeEndReinforcement sSmallLmtInternal = (ConeEndReinforcement)wSmallLmtInternal.Clone();        //WINDSmallLmt_HmLt
            sSmallLmtInternal.isWind = false;               //*******(wind or seismic) load changed!!  
            sSmallLmtInternal.M = topSeismicMoment;         //(1.8(c))
            sSmallLmtInternal.ConeEndReinforceCalculations();
            lstConeEndReinforcement.Add(sSmallLmtInternal);

            // External MAWP  Fig7.5.3
            ConeEndReinforcement wLargeVessInternal = (ConeEndReinforcement)wLargeLmtInternal.Clone();        //WINDLargeLmt_HmHt
            wLargeVessInternal.isInternal = false;
            wLargeVessInternal.P = vesselMAEP;
            wLargeVessInternal.delta = delta_x * Math.PI / 180;
            wLargeVessInternal.pSsE = pSsE1_Px;
            wLargeVessInternal.ConeEndReinforceCalculations();

            //WINDLarge(fig7.5.3)
            wLargeVessInternal.RL = DL / 2;
            wLargeVessInternal.Rs = Ds / 2;
            wLargeVessInternal.LL = llLarge;
            wLargeVessInternal.L = L;                      // 75.16266136
            wLargeVessInternal.f = f1;                     // 61.91554453
            wLargeVessInternal.DL = DL;                    // 35.521521
            wLargeVessInternal.EDT_tmp = EDT_tmp;          // 25
            wLargeVessInternal.A = A_Large;                 //0.000242426 
            wLargeVessInternal.vChart = vChart;
            wLargeVessInternal.As = As_large_end;
            wLargeVessInternal.I_ = I_large;
            wLargeVessInternal.TransitionLargeEnd1_8b_3();
            lstConeEndReinforcement.Add(wLargeVessInternal);

            ConeEndReinforcement sLargeVessInternal = (ConeEndReinforcement)wLargeVessInternal.Clone();        //WINDLargeLmt_HmLt
            sLargeVessInternal.isWind = false;
            sLargeVessInternal.M = bottomSeismicMoment;
            sLargeVessInternal.ConeEndReinforceCalculations();
            sLargeVessInternal.TransitionLargeEnd1_8b_3();
            lstConeEndReinforcement.Add(sLargeVessInternal);

            // Cloned from the seismic external large-end case, so isWind is set back to true and
            // every small-end input, including the figure inputs Ls, f, Ds, A and I_, is replaced
            // before TransitionSmallEnd1_8c_3 runs.
            ConeEndReinforcement wSmallVessInternal = (ConeEndReinforcement)sLargeVessInternal.Clone();       //WINDSmallLmt_HmHt
            //WINDSmall(fig7.5.3)
            wSmallVessInternal.isLargeEnd = false;
            wSmallVessInternal.isWind = true;
            wSmallVessInternal.isInternal = false;
            wSmallVessInternal.cylinderLength = smallCylinderLength;
            wSmallVessInternal.As = As_small_end;
            wSmallVessInternal.R = Ds / 2;                 // 6.23979341         
            wSmallVessInternal.M = topWindMoment;                 // 6604.808533
            wSmallVessInternal.W = weightCorAboveTopSeam;           // 1619.898593
            wSmallVessInternal.D = Ds;                     // 12.47958681
            wSmallVessInternal.ts = tss;                   // 0.375           
            wSmallVessInternal.tsd = t_small_67;          // 0.150864175 
            wSmallVessInternal.ConeEndReinforceCalculations();
            wSmallVessInternal.Ls = llSmall;                // 7.031918616        
            wSmallVessInternal.f = f2;                      // 23.04586791  
            wSmallVessInternal.Ds = Ds;                     // 12.47958681         
            wSmallVessInternal.As = As_small_end;           // 14.01       
            wSmallVessInternal.EDT_tmp = EDT_tmp;           // 30          
            wSmallVessInternal.A = A_Small;                 // 0.000131106 
            wSmallVessInternal.I_ = I_small;            // 3801.072242
            wSmallVessInternal.TransitionSmallEnd1_8c_3();
            lstConeEndReinforcement.Add(wSmallVessInternal);

            ConeEndReinforcement sSmallVessInternal = (ConeEndReinforcement)wSmallVessInternal.Clone();     //WINDSmallLmt_HmLt
            sSmallVessInternal.isWind = false;
            sSmallVessInternal.M = topSeismicMoment;
            sSmallVessInternal.ConeEndReinforceCalculations();
            sSmallVessInternal.TransitionSmallEnd1_8c_3();
            lstConeEndReinforcement.Add(sSmallVessInternal);

            // The hydro group uses vesselMAP, the ambient allowable Samb, the new (uncorroded)
            // weight and the MAP-based angles and ratios.
            ConeEndReinforcement wLargeHydroInternal = (ConeEndReinforcement)wLargeLmtInternal.Clone();      //WINDLargeLmt_HTHT
            wLargeHydroInternal.W = weightNewAboveBottomSeam;    // 2237.097667  << weightNewAboveMiddleBottom
            wLargeHydroInternal.P = vesselMAP;
            wLargeHydroInternal.S = Samb;
            wLargeHydroInternal.delta = delta_1_MAP * Math.PI / 180;
            wLargeHydroInternal.pSsE = pSsE1_MAP;
            wLargeHydroInternal.ConeEndReinforceCalculations();
            lstConeEndReinforcement.Add(wLargeHydroInternal);
            
            // This seismic case is cloned from the first wind case, not from the hydro wind case,
            // so every hydro input is set again here.
            ConeEndReinforcement sLargeHydroInternal = (ConeEndReinforcement)wLargeLmtInternal.Clone();      //WINDLargeLmt_HTLT
            sLargeHydroInternal.isWind = false;
            sLargeHydroInternal.M = bottomSeismicMoment;
            sLargeHydroInternal.W = weightNewAboveBottomSeam;  // 2237.097667  << weightNewAboveMiddleBottom
            sLargeHydroInternal.P = vesselMAP;
            sLargeHydroInternal.S = Samb;
            sLargeHydroInternal.delta = delta_1_MAP * Math.PI / 180;
            sLargeHydroInternal.pSsE = pSsE1_MAP;
            sLargeHydroInternal.ConeEndReinforceCalculations();
            lstConeEndReinforcement.Add(sLargeHydroInternal);

            // Cloned from the hydro seismic large-end case; wind is switched back on and the
            // small-end inputs are replaced.
            ConeEndReinforcement wSmallHydroInternal = (ConeEndReinforcement)sLargeHydroInternal.Clone();       //WINDSmallLmt_HTHT
            wSmallHydroInternal.isLargeEnd = false;
            wSmallHydroInternal.isWind = true;
            wSmallHydroInternal.cylinderLength = smallCylinderLength;               // 12
            wSmallHydroInternal.R = Ds / 2;               // 6.23979341         
            wSmallHydroInternal.M = topWindMoment;                // 6604.808533
            wSmallHydroInternal.W = weightNewAboveTopSeam;     // 2237.097667  << weightNewAboveMiddleTop
            wSmallHydroInternal.As = As_small_end;              //  13.5
            wSmallHydroInternal.delta = delta_2_MAP * Math.PI / 180;          // 1.518436278
            wSmallHydroInternal.pSsE = pSsE2_MAP;               // 0.000128334
            wSmallHydroInternal.D = Ds;                 // 12.47958681         
            wSmallHydroInternal.ts = tss;               // 0.375
            wSmallHydroInternal.tsd = t_small_67;      // 0.150864175
            wSmallHydroInternal.ConeEndReinforceCalculations();
            lstConeEndReinforcement.Add(wSmallHydroInternal);

            ConeEndReinforcement sSmallHydroInternal = (ConeEndReinforcement)wSmallHydroInternal.Clone();       //WINDSmallLmt_HTLT
            sSmallHydroInternal.isWind = false;
            sSmallHydroInternal.M = topSeismicMoment;
            sSmallHydroInternal.ConeEndReinforceCalculations();
            lstConeEndReinforcement.Add(sSmallHydroInternal);

            // step 9       Markl 9
            //wind condition, operating/hot
            string Operating_Hot_Corroded = "Operating, Hot & Corroded";
            string Operating_Hot_New = "Operating, Hot & New";
            string HotShutDown_Corroded = "Hot Shut Down, Corroded";
            string HotShutDown_New = "Hot Shut Down, New";
            string Empty_Corroded = "Empty, Corroded";
            string Empty_New = "Empty, New";
            string Vacuum = "Vacuum";
            string WeightEccentric= "Hot Shut Down, Corroded, Weight & Eccentric Moments Only";
            if (uc1.ud.isChineseReport)
            {
                Operating_Hot_Corroded = "运行、高温和腐蚀";
                Operating_Hot_New = "运行、高温和新品";
                HotShutDown_Corroded = "热关闭、腐蚀";
                HotShutDown_New = "热关闭、新品";
                Empty_Corroded = "空的、腐蚀的";
                Empty_New = "空的、新的";
                Vacuum = "真空";
                WeightEccentric = "仅限热关机、腐蚀、重量和力矩偏心";
            }

            CalculateTotalWeightAbove(item, uc1);
            // Operating cases use the internal pressure plus the static head at the small end, the
            // corroded inside radius and the corroded thickness.
            double P_tmp = IDP_len + PsOPR_small;
            // Every moment passed to the thickness checks, kept in lbf·ft, is multiplied by
            // momentFactor: 12 to lbf·in, or in SI to N·mm. M_tmp already includes that factor,
            // so it must not be scaled again.
            double momentFactor = uc1.ud.units == "SI" ? UnitsConverter.lbftToNmm(1) : 12;
            double M_tmp = momentFactor * topWindMoment;
            double D_tmp = IDSmall / 2 + innerCor;
            // R1_tmp stays the small-end mid-wall radius, e.g. 12/2 + 0.5/2 = 6.25, for every
            // case, while D_tmp and T_tmp switch between corroded and new values.
            double R1_tmp = IDSmall / 2 + t_new / 2;
            double T_tmp = tc_len;
            double E_tmp = 1;

            // The final argument is true for wind and false for seismic; the stress pair passed is
            // the allowable and the Sc value matching the temperature and thickness of the case.
            VerticalTransitionThickness vtz = new VerticalTransitionThickness(weightCorAboveTopSeam, P_tmp,
                D_tmp, S, ScHC, E_tmp, Ec, M_tmp, R1_tmp, T_tmp, SDS, alpha, true);
            vtz.Condition = Operating_Hot_Corroded;
            // add 09/28
            vtz.IDT_tmp = IDT_tmp;
            vtz.totalCor_len = totalCor_len;
            lstVerticalTransitionThickness.Add(vtz);

            VerticalTransitionThickness vtzS = new VerticalTransitionThickness(weightCorAboveTopSeam, P_tmp,
                D_tmp, S, ScHC, E_tmp, Ec, momentFactor * topSeismicMoment, R1_tmp, T_tmp, SDS, alpha, false);
            lstVerticalTransitionThickness.Add(vtzS);

            VerticalTransitionThickness vho = new VerticalTransitionThickness(weightCorAboveBottomSeam, P_tmp,
                 D_tmp, S, ScHC, E_tmp, Ec, momentFactor * bottomWindMoment, R1_tmp, T_tmp, SDS, alpha, true);
            lstVerticalTransitionThickness.Add(vho);

            VerticalTransitionThickness vhoS =  new VerticalTransitionThickness(weightCorAboveBottomSeam, P_tmp,
                 D_tmp, S, ScHC, E_tmp, Ec, momentFactor * bottomSeismicMoment, R1_tmp, T_tmp, SDS, alpha, false);
            lstVerticalTransitionThickness.Add(vhoS);


            // The new-condition cases switch to the uncorroded radius, nominal thickness and ScHN,
            // with the same operating pressure.
            P_tmp = IDP_len + PsOPR_small;
            D_tmp = IDSmall / 2;
            T_tmp = tn_len;

            VerticalTransitionThickness htz = new VerticalTransitionThickness(weightNewAboveTopSeam, P_tmp,
                D_tmp, S, ScHN, E_tmp, Ec, M_tmp, R1_tmp, T_tmp, SDS, alpha, true);
            htz.Condition = Operating_Hot_New;
            // add 09/28
            htz.IDT_tmp = IDT_tmp;
            htz.totalCor_len = totalCor_len;
            lstVerticalTransitionThickness.Add(htz);

            VerticalTransitionThickness htzS = new VerticalTransitionThickness(weightNewAboveTopSeam, P_tmp,
                D_tmp, S, ScHN, E_tmp, Ec, momentFactor * topSeismicMoment, R1_tmp, T_tmp, SDS, alpha, false);
            lstVerticalTransitionThickness.Add(htzS);

            P_tmp = IDP_len+PsOPR_small; 
            D_tmp = IDSmall / 2;
            VerticalTransitionThickness htoS = new VerticalTransitionThickness(weightNewAboveBottomSeam, P_tmp,
                D_tmp, S, ScHN, E_tmp, Ec, momentFactor * bottomWindMoment, R1_tmp, T_tmp, SDS, alpha, true);
            lstVerticalTransitionThickness.Add(htoS);

            VerticalTransitionThickness htoss = new VerticalTransitionThickness(weightNewAboveBottomSeam, P_tmp,
                D_tmp, S, ScHN, E_tmp, Ec, momentFactor * bottomSeismicMoment, R1_tmp, T_tmp, SDS, alpha, false);
            lstVerticalTransitionThickness.Add(htoss);

            //Hot Shut Down
            P_tmp = 0; 
            D_tmp = IDSmall / 2 + innerCor;
            T_tmp = tc_len;
            VerticalTransitionThickness wtz = new VerticalTransitionThickness(weightCorAboveTopSeam, P_tmp,
                 D_tmp, S, ScHC, E_tmp, Ec, momentFactor * topWindMoment, R1_tmp, T_tmp, SDS, alpha, true);
            wtz.Condition = HotShutDown_Corroded;
            // add 09/28
            wtz.IDT_tmp = IDT_tmp;
            wtz.totalCor_len = totalCor_len;
            lstVerticalTransitionThickness.Add(wtz);

            VerticalTransitionThickness wtzS =  new VerticalTransitionThickness(weightCorAboveTopSeam, P_tmp,
                D_tmp, S, ScHC, E_tmp, Ec, momentFactor * topSeismicMoment, R1_tmp, T_tmp, SDS, alpha, false);
            lstVerticalTransitionThickness.Add(wtzS);

            VerticalTransitionThickness wo = new VerticalTransitionThickness(weightCorAboveBottomSeam, P_tmp,
                 D_tmp, S, ScHC, E_tmp, Ec, momentFactor * bottomWindMoment, R1_tmp, T_tmp, SDS, alpha, true);
            lstVerticalTransitionThickness.Add(wo);

            VerticalTransitionThickness woS =  new VerticalTransitionThickness(weightCorAboveBottomSeam, P_tmp,
                 D_tmp, S, ScHC, E_tmp, Ec, momentFactor * bottomSeismicMoment, R1_tmp, T_tmp, SDS, alpha, false);
            lstVerticalTransitionThickness.Add(woS);

            P_tmp = 0; 
            D_tmp = IDSmall / 2;
            T_tmp = tn_len;
            VerticalTransitionThickness htz2 = new VerticalTransitionThickness(weightNewAboveTopSeam, P_tmp,
                D_tmp, S, ScHN, E_tmp, Ec, momentFactor * topWindMoment, R1_tmp, T_tmp, SDS, alpha, true);
            htz2.Condition = HotShutDown_New;
            // add 09/28
            htz2.IDT_tmp = IDT_tmp;
            htz2.totalCor_len = totalCor_len;
            lstVerticalTransitionThickness.Add(htz2);

            VerticalTransitionThickness htz2S =  new VerticalTransitionThickness(weightNewAboveTopSeam, P_tmp,
                D_tmp, S, ScHN, E_tmp, Ec, momentFactor * topSeismicMoment, R1_tmp, T_tmp, SDS, alpha, false);
            lstVerticalTransitionThickness.Add(htz2S);

            VerticalTransitionThickness htzo = new VerticalTransitionThickness(weightNewAboveBottomSeam, P_tmp,
                D_tmp, S, ScHN, E_tmp, Ec, momentFactor * bottomWindMoment, R1_tmp, T_tmp, SDS, alpha, true);
            lstVerticalTransitionThickness.Add(htzo);

            VerticalTransitionThickness htzoS = new VerticalTransitionThickness(weightNewAboveBottomSeam, P_tmp,
                 D_tmp, S, ScHN, E_tmp, Ec, momentFactor * bottomSeismicMoment, R1_tmp, T_tmp, SDS, alpha, false);
            lstVerticalTransitionThickness.Add(htzoS);

            //Empty
            P_tmp = 0;
            D_tmp = IDSmall / 2 + innerCor;
            T_tmp = tc_len;
            VerticalTransitionThickness etz = new VerticalTransitionThickness(emptyCorAboveTopSeam, P_tmp,
                 D_tmp, Samb, ScCC, 1, Ec, momentFactor * topWindMoment, R1_tmp, T_tmp, SDS, alpha, true);
            etz.Condition = Empty_Corroded;
            // add 09/28
            etz.IDT_tmp = IDT_tmp;
            etz.totalCor_len = totalCor_len;
            lstVerticalTransitionThickness.Add(etz);

            VerticalTransitionThickness etzS =  new VerticalTransitionThickness(emptyCorAboveTopSeam, P_tmp,
                 D_tmp, Samb, ScCC, 1, Ec, momentFactor * topSeismicMoment, R1_tmp, T_tmp, SDS, alpha, false);
            lstVerticalTransitionThickness.Add(etzS);

            VerticalTransitionThickness eo =  new VerticalTransitionThickness(emptyCorAboveBottomSeam, P_tmp,
                 D_tmp, Samb, ScCC, 1, Ec, momentFactor * bottomWindMoment, R1_tmp, T_tmp, SDS, alpha, true);
            lstVerticalTransitionThickness.Add(eo);

            VerticalTransitionThickness eoS = new VerticalTransitionThickness(emptyCorAboveBottomSeam, P_tmp,
                 D_tmp, Samb, ScCC, 1, Ec, momentFactor * bottomSeismicMoment, R1_tmp, T_tmp, SDS, alpha, false);
            lstVerticalTransitionThickness.Add(eoS);

            P_tmp = 0;
            D_tmp = IDSmall / 2;
            T_tmp = tn_len;
            VerticalTransitionThickness etz2 = new VerticalTransitionThickness(emptyNewAboveTopSeam, P_tmp,
                 D_tmp, Samb, ScCN, 1, Ec, M_tmp, R1_tmp, T_tmp, SDS, alpha, true);
            etz2.Condition = Empty_New;
            // add 09/28
            etz2.IDT_tmp = IDT_tmp;
            etz2.totalCor_len = totalCor_len;
            lstVerticalTransitionThickness.Add(etz2);

            VerticalTransitionThickness etz2S = new VerticalTransitionThickness(emptyNewAboveTopSeam, P_tmp,
                 D_tmp, Samb, ScCN, 1, Ec, momentFactor * topSeismicMoment, R1_tmp, T_tmp, SDS, alpha, false);
            lstVerticalTransitionThickness.Add(etz2S);

            VerticalTransitionThickness eto =  new VerticalTransitionThickness(emptyNewAboveBottomSeam, P_tmp,
                 D_tmp, Samb, ScCN, 1, Ec, momentFactor * bottomWindMoment, R1_tmp, T_tmp, SDS, alpha, true);
            lstVerticalTransitionThickness.Add(eto);

            VerticalTransitionThickness etoS =  new VerticalTransitionThickness(emptyNewAboveBottomSeam, P_tmp,
                 D_tmp, Samb, ScCN, 1, Ec, momentFactor * bottomSeismicMoment, R1_tmp, T_tmp, SDS, alpha, false);
            lstVerticalTransitionThickness.Add(etoS);

            // The vacuum group enters the external pressure as a negative pressure with Sextn and
            // ScVC.
            P_tmp = -EDP_prs;
            D_tmp = IDSmall / 2 + innerCor;
            T_tmp = tc_len;
            VerticalTransitionThickness evtz = new VerticalTransitionThickness(emptyCorAboveTopSeam, P_tmp,
                 D_tmp, Sextn, ScVC, 1, Ec, momentFactor * topWindMoment, R1_tmp, T_tmp, SDS, alpha, true);
            evtz.Condition = Vacuum;
            // add 09/28
            evtz.IDT_tmp = IDT_tmp;
            evtz.totalCor_len = totalCor_len;
            lstVerticalTransitionThickness.Add(evtz);

            VerticalTransitionThickness evtzS = new VerticalTransitionThickness(emptyCorAboveTopSeam, P_tmp,
                 D_tmp, Sextn, ScVC, 1, Ec, momentFactor * topSeismicMoment, R1_tmp, T_tmp, SDS, alpha, false);
            lstVerticalTransitionThickness.Add(evtzS);

            VerticalTransitionThickness evo = new VerticalTransitionThickness(emptyCorAboveBottomSeam, P_tmp,
                 D_tmp, Sextn, ScVC, 1, Ec, momentFactor * bottomWindMoment, R1_tmp, T_tmp, SDS, alpha, true);
            lstVerticalTransitionThickness.Add(evo);

            VerticalTransitionThickness evoS = new VerticalTransitionThickness(emptyCorAboveBottomSeam, P_tmp,
                 D_tmp, Sextn, ScVC, 1, Ec, momentFactor * bottomSeismicMoment, R1_tmp, T_tmp, SDS, alpha, false);
            lstVerticalTransitionThickness.Add(evoS);

            //WeightEccent only. moment = 0
            P_tmp = 0;
            double lstMoment = 0;
            VerticalTransitionThickness wtz2 = new VerticalTransitionThickness(weightCorAboveTopSeam, P_tmp,
                 D_tmp, S, ScHC, 1, Ec, lstMoment, R1_tmp, T_tmp, SDS, alpha, true);
            wtz2.Condition = WeightEccentric;
            wtz2.IDT_tmp = IDT_tmp;
            wtz2.totalCor_len = totalCor_len;
            lstVerticalTransitionThickness.Add(wtz2);

            VerticalTransitionThickness wo2 = new VerticalTransitionThickness(weightCorAboveBottomSeam, P_tmp,
                 D_tmp, S, ScHC, 1, Ec, lstMoment, R1_tmp, T_tmp, SDS, alpha, true);
            lstVerticalTransitionThickness.Add(wo2);


            // With a seismic code, t_comb becomes the largest of all four thickness values across
            // all 30 entries.
            if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem != "None")
            {
                for (int i = 0; i < lstVerticalTransitionThickness.Count; i++)
                {
                    double maxLoad = lstVerticalTransitionThickness[i].tt_wind;
                    if (maxLoad > t_comb) { t_comb = maxLoad; }
                    maxLoad = lstVerticalTransitionThickness[i].tt_seismic;
                    if (maxLoad > t_comb) { t_comb = maxLoad; }
                    maxLoad = lstVerticalTransitionThickness[i].tc_wind;
                    if (maxLoad > t_comb) { t_comb = maxLoad; }
                    maxLoad = lstVerticalTransitionThickness[i].tc_seismic;
                    if (maxLoad > t_comb) { t_comb = maxLoad; }             //Eq(11.1-1)
                }
            }
            else
            {
                // Without seismic, (30 − 2)/4 = 7 passes read the wind entries at indexes 4i and
                // 4i + 2 (0, 2, 4, … 26); tt_wind of index 29 and tc_wind of index 28 are then
                // checked, so seismic entries never count.
                for (int i = 0; i < (lstVerticalTransitionThickness.Count - 2) / 4; i++)
                {
                    double maxLoad = lstVerticalTransitionThickness[4*i].tt_wind;
                    if (maxLoad > t_comb) { t_comb = maxLoad; }     
                    maxLoad = lstVerticalTransitionThickness[4 * i].tc_wind;
                    if (maxLoad > t_comb) { t_comb = maxLoad; }     

                    maxLoad = lstVerticalTransitionThickness[4 * i+2].tt_wind;
                    if (maxLoad > t_comb) { t_comb = maxLoad; }
                    maxLoad = lstVerticalTransitionThickness[4 * i + 2].tc_wind;
                    if (maxLoad > t_comb) { t_comb = maxLoad; }
                }
                double lastLoad = lstVerticalTransitionThickness[(lstVerticalTransitionThickness.Count - 1)].tt_wind;
                if (lastLoad > t_comb) { t_comb = lastLoad; }
                lastLoad = lstVerticalTransitionThickness[(lstVerticalTransitionThickness.Count - 2)].tc_wind;
                if (lastLoad > t_comb) { t_comb = lastLoad; }     //Eq(11.1-1)
            }

            // Required thicknesses for the large end, knuckle and small end, each plus corrosion.
            // With Di 36 and α = 0, Lk = 18 and, for a knuckle radius of 6, M = 0.25 × (3 + √3) ≈
            // 1.183, so tk = 100 × 18 × 1.183/(30000 − 20) ≈ 0.071 before corrosion at P 100.
            t_large = IDP_len * Di / (2 * Math.Cos(alpha) * (S * E - 0.6 * IDP_len)) + totalCor_len;          //0.254040782
            Lk = Di / (2 * Math.Cos(alpha));        
            M = 0.25 * (3 + Math.Sqrt(Lk / R_knuckle_in));            //1.425326837
            tk = IDP_len * Lk * M / (2 * S * E - 0.2 * IDP_len) + totalCor_len; //0.125857489
            
            t_small = IDP_len * Ds / (2 * Math.Cos(alpha) * (S * E - 0.6 * IDP_len)) + totalCor_len;        //0.128878276
            // K1 to K6 are the area and length terms of the flare reinforcement thickness; e.g. K2
            // = 0.28 × 12 × √(12 × 0.375) ≈ 7.13 and K5 = 0.55 × 0.375 × √4.5 ≈ 0.44.
            K1 = Math.Pow((2 * R_flare_in + IDSmall), 2) / 8 * Math.Tan(alpha)                              //0.203570559
                - Angle * Math.PI * Math.Pow(R_flare_in, 2) / 360;
            K2 = 0.28 * IDSmall * Math.Sqrt(IDSmall * tss);                                                 //2.044272732
            K6 = (IDSmall + 2 * R_flare_in * (1 - Math.Cos(alpha))) / 2 / Math.Cos(alpha);                  //6.02387728
            K3 = 0.78 * K6 * Math.Sqrt(K6 * tn_len);                                                        //9.102036884
            K4 = 0.78 * tn_len * Math.Sqrt(K6 * tn_len);                                                    //0.956775478
            K5 = 0.55 * tss * Math.Sqrt(IDSmall * tss);                                                     //1.411573418
            // tf weighs the pressure times the area terms against 1.5·S·E, subtracts the shell and
            // cone terms, scales by the flare arc length and adds corrosion.
            tf = 180 / (Angle * Math.PI * R_flare_in) * ((IDP_len * (K1 + K2 + K3) / (1.5 * S * E)) - K4 - K5) + totalCor_len;
                                                                                                            //0.172122465

            MAWP_Knuckle = 2 * S * E * t_knuckle / (Lk * M + 0.2 * t_knuckle) - Pskl_Knuckle;               //0.164754508
            MAP_Knuckle = 2 * Samb * E * t_knuckle / (Lk * M + 0.2 * t_knuckle);                            //0.164754508

            // Step 9
            if (HasFlare == yes && HasKnuckle == yes)                                                  //41, apply formula for reinforcing flare or knuckle, smaller thickness
            {
                if (t_knuckle / (R_knuckle_in + t_knuckle / 2) > t_flare / (R_flare_in + t_flare / 2))
                {
                    tforg = t_knuckle;                                 //0.25
                    Rf = R_knuckle_in + t_knuckle / 2;                 //6.125
                }
                else
                {
                    tforg = t_flare;                                   //0.125
                    Rf = R_flare_in + t_flare / 2;                     //2.0625
                }
            }
            else if (HasFlare == yes && HasKnuckle == no)
            {
                tforg = t_flare;
                Rf = R_flare_in + t_flare / 2;
            }
            else if (HasFlare == no && HasKnuckle == yes)
            {
                tforg = t_knuckle;
                Rf = R_knuckle_in + t_knuckle / 2;
            }
            else
            {
                tforg = tn_len;
                Rf = IDSmall / 2 + tn_len / 2;
            }


            // Forming elongation in percent, 75·t/Rf; 75 × 0.125/2.0625 ≈ 4.55, which is at most
            // 5, so no heat treatment text is given.
            Elong = 75 * tforg / Rf;                                                //11.9512987


            // the formula fopr n throws an error message in C# Sqrt(x) where x<0
            Pv = weightNewAboveBottomSeam / (2 * Math.PI * Rm) + bottomWindMoment / (Math.PI * Math.Pow(Rm, 2)) / Math.Cos(alpha);  //0.030223033
            a = Pv / DL / EDP_prs;                                                                                     //0.00011362
            // Rounded lobe count; with tn 0.5, DL 36 and Lc 78.92, 7.06/0.01389/4.806 ≈ 105.8 and
            // its fourth root ≈ 3.21 rounds to 3, while m = 1.23/4.806 ≈ 0.256.
            n = Math.Round(Math.Pow((7.06 / (tn_len / DL) / Math.Pow(Lc / DL, 2)), 0.25), 0);                                   //3

            m = 1.23 / (Lc / DL) / (Lc / DL);                                                                                   //0.008546352

            // With n = 3, n² − 1 = 8, so the ratio is (8.256 + 0.256a)/8.256, just above 1 for
            // small a; it scales the external pressure before the comparison with ratedMAEP.
            Pe_ratio = (n * n - 1 + m + m * a) / (n * n - 1 + m);                                                              //1.001578195
            adjustedPe = Pe_ratio * EDP_prs;                                                 //0.145403162

            // The seismic variant multiplies Pv and a by the seismic code's compressive factor for
            // SDS and recomputes the ratio with the same n and m.
            Pv_seismic = uc1.ud.frmSeismicCodeWinData.CompressiveFactor(SDS) * Pv;                                                  //0.039289943
            a_seismic = uc1.ud.frmSeismicCodeWinData.CompressiveFactor(SDS) * a;                                                     //0.000147706
            Peratio_seismic = (n * n - 1 + m + m * a_seismic) / (n * n - 1 + m);                                               //1.002054342
            adjustedPe_seismic = Peratio_seismic * EDP_prs;                                              //0.145459211

            // The small-end MAWP uses the corroded thickness on Ds less the flare head; MAP uses
            // nominal thickness and Samb.
            MAWP_small = 2 * S * E * (tn_len - totalCor_len) * Math.Cos(alpha) / (Ds + 1.2 * (tn_len - totalCor_len) * Math.Cos(alpha)) - Pskl_Flare; //0.194632473
            MAP_small = 2 * Samb * E * tn_len * Math.Cos(alpha) / (Ds + 1.2 * tn_len * Math.Cos(alpha));                        //0.200448868

            // Both language branches run the same tests; Pe_gl holds the HTML entity for ≤ or >,
            // matching the comparison of adjusted pressure with ratedMAEP.
            if (uc1.isChineseReport)
            {
                if (Elong <= 5)
                {
                    ElongExcd = "极限纤维伸长率不超过百分之五。";
                }
                else { ElongExcd = "极端纤维伸长率超过百分之五。 需要按照 UCS-56 进行热处理。 参见 UCS-79(d)(4) 或 (5)。"; }

                if (adjustedPe <= ratedMAEP)
                {
                    Pe_gl = "&#8804;";
                    Thk_YesNo = "过渡件设计厚度满足要求。";
                }
                else
                {
                    Pe_gl = "&#62;";
                    Thk_YesNo = "过渡件设计厚度不符合要求。";
                }

                if (adjustedPe_seismic <= ratedMAEP)
                {
                    Pe_gl_seismic = "&#8804;";
                    Thk_YesNo_seismic = "过渡件设计厚度满足要求。";
                }
                else
                {
                    Pe_gl_seismic = "&#62;";
                    Thk_YesNo_seismic = "过渡件设计厚度不符合要求。";
                }


                // When MAWP_Knuckle is nonzero and not above the cone MAWP, the knuckle governs
                // and replaces the MAWP property, and MAP works the same way; in this branch
                // GoverningCondition is set only inside the knuckle test.
                if (MAWP_Knuckle != 0)
                {
                    if (MAWP < MAWP_Knuckle)
                    {
                        MAWP_small_govern = "锥体控制。";                        //0.1645 > 0.1503
                    }
                    else
                    {
                        MAWP_small_govern = "翻边控制。";
                        MAWP = MAWP_Knuckle;
                    }
                    if (MAP < MAP_Knuckle)
                    {
                        MAP_small_govern = "锥体控制。";
                    }
                    else
                    {
                        MAP_small_govern = "翻边不控制。";
                        MAP = MAP_Knuckle;
                    }
                    if (t_large >= tde_len)
                    {
                        GoverningCondition = "内压";
                    }
                    else
                    {
                        GoverningCondition = "外压";
                    }
                }
                else
                {
                    MAWP_small_govern = "锥体控制。";
                }
            }
            else
            {
                if (Elong <= 5)
                {
                    ElongExcd = "The extreme fiber elongation does not exceed 5 percent.";
                }
                else { ElongExcd = "The extreme fiber elongation exceeds 5 percent. Heat treatment per UCS-56 is required. See UCS-79(d)(4) or (5)."; }

                if (adjustedPe <= ratedMAEP)
                {
                    Pe_gl = "&#8804;";
                    Thk_YesNo = "Transition design thickness is satisfactory.";
                }
                else
                {
                    Pe_gl = "&#62;";
                    Thk_YesNo = "Transition design thickness is NOT satisfactory.";
                }

                if (adjustedPe_seismic <= ratedMAEP)
                {
                    Pe_gl_seismic = "&#8804;";
                    Thk_YesNo_seismic = "Transition design thickness is satisfactory.";
                }
                else
                {
                    Pe_gl_seismic = "&#62;";
                    Thk_YesNo_seismic = "Transition design thickness is NOT satisfactory.";
                }


                // When MAWP_Knuckle is nonzero and not above the cone value, the knuckle value
                // replaces MAWP, and MAP likewise; the governing-condition test below runs either
                // way in this branch.
                if (MAWP_Knuckle != 0)
                {
                    if (MAWP < MAWP_Knuckle)
                    {
                        MAWP_small_govern = "cone governs.";                        //0.1645 > 0.1503
                    }
                    else
                    {
                        MAWP_small_govern = "knuckle at large end governs.";
                        MAWP = MAWP_Knuckle;
                    }
                    if (MAP < MAP_Knuckle)
                    {
                        MAP_small_govern = "cone governs.";
                    }
                    else
                    {
                        MAP_small_govern = "knuckle at large end governs.";
                        MAP = MAP_Knuckle;
                    }
                }
                else
                {
                    MAWP_small_govern = "cone governs.";
                }
                // Internal governs when the large-end internal thickness t_large is at least the
                // external requirement tde_len.
                if (t_large >= tde_len)
                {
                    GoverningCondition = "Internal";
                }
                else
                {
                    GoverningCondition = "External";
                }
            }
        }

        /// <summary>
        /// Sums the new weight (shell, insulation, lining, attachments and liquid) of every model
        /// component above the given item's Z1 and returns that sum; item may be a cylinder or a
        /// transition, and any other type uses elevation 0.
        /// </summary>
        private double CalculateTotalWeightAbove(object item, UserControl1 uc1)
        {
            double itemElevation = 0;
            double Z2 = 0;
            // Z1 and Z2 are read from whichever of the two types item is; both start at 0, so an
            // unmatched type counts every component at or above 0.
            if (item is ASMECylinder)
            {
                itemElevation = ((ASMECylinder)item).Z1;
                Z2 = ((ASMECylinder)item).Z2;
            }
            if (item is TransitionASME)
            {
                itemElevation = ((TransitionASME)item).Z1;
                Z2 = ((TransitionASME)item).Z2;
            }
            double weightTotalNew = 0;
            double weightTotalNew2 = 0;


            foreach (object obj in uc1.SolidModels.Children)
            {
                if (obj is ASMECylinder)
                {
                    // Cylinders count when Z1 is at or above the elevation, while ellipsoids and
                    // transitions need to be strictly above it, so a transition at the same Z1,
                    // the item itself included, is left out.
                    if (((ASMECylinder)obj).Z1 >= itemElevation)
                    {
                        weightTotalNew += ((ASMECylinder)obj).cylinderWeightNew;
                        weightTotalNew += ((ASMECylinder)obj).insualtionWeight;
                        weightTotalNew += ((ASMECylinder)obj).liningWeight;
                        weightTotalNew += ((ASMECylinder)obj).attachmentWeight;
                        weightTotalNew += ((ASMECylinder)obj).cylinderLiquidWeightNew;

                    }
                    if (((ASMECylinder)obj).Z1 >= Z2)
                    {
                        weightTotalNew2 += ((ASMECylinder)obj).cylinderWeightNew;
                        weightTotalNew2 += ((ASMECylinder)obj).insualtionWeight;
                        weightTotalNew2 += ((ASMECylinder)obj).liningWeight;
                        weightTotalNew2 += ((ASMECylinder)obj).attachmentWeight;
                        weightTotalNew2 += ((ASMECylinder)obj).cylinderLiquidWeightNew;

                    }
                }
                if (obj is Ellipsoid)
                {
                    if (((Ellipsoid)obj).existingEllipsoidalElevation > itemElevation)
                    {
                        weightTotalNew += ((Ellipsoid)obj).ellipsoidalWeightNew;
                        weightTotalNew += ((Ellipsoid)obj).insulationWeight;
                        weightTotalNew += ((Ellipsoid)obj).liningWeight;
                        weightTotalNew += ((Ellipsoid)obj).attachmentWeight;
                        weightTotalNew += ((Ellipsoid)obj).ellipLiquidWeightNew;

                    }
                    if (((Ellipsoid)obj).existingEllipsoidalElevation > Z2)
                    {
                        weightTotalNew2 += ((Ellipsoid)obj).ellipsoidalWeightNew;
                        weightTotalNew2 += ((Ellipsoid)obj).insulationWeight;
                        weightTotalNew2 += ((Ellipsoid)obj).liningWeight;
                        weightTotalNew2 += ((Ellipsoid)obj).attachmentWeight;
                        weightTotalNew2 += ((Ellipsoid)obj).ellipLiquidWeightNew;
                    }
                }
                if (obj is TransitionASME)
                {
                    if (((TransitionASME)obj).Z1 > itemElevation)
                    {
                        weightTotalNew += ((TransitionASME)obj).transitionWeightNew;
                        weightTotalNew += ((TransitionASME)obj).insulationWeight;
                        weightTotalNew += ((TransitionASME)obj).liningWeight;
                        weightTotalNew += ((TransitionASME)obj).attachmentWeight;
                        weightTotalNew += ((TransitionASME)obj).transitionLiquidWeightNew;

                    }
                    if (((TransitionASME)obj).Z1 > Z2)
                    {
                        weightTotalNew2 += ((TransitionASME)obj).transitionWeightNew;
                        weightTotalNew2 += ((TransitionASME)obj).insulationWeight;
                        weightTotalNew2 += ((TransitionASME)obj).liningWeight;
                        weightTotalNew2 += ((TransitionASME)obj).attachmentWeight;
                        weightTotalNew2 += ((TransitionASME)obj).transitionLiquidWeightNew;

                    }
                }
            }
            // Only the total above Z1 is returned; the running sum above Z2 is built the same way.
            return weightTotalNew;
        }
    }
}
