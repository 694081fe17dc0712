/*
 * Works out the minimum design metal temperature (MDMT) ratings of a flange, its hub neck and its
 * bolting, and builds the English or Chinese report strings and CSS colour values for them. Both
 * methods read the material and option controls of the flange window, the attached cylinder's form
 * and the bolt-material combobox, and also read shared fields such as MAWP_flg, vesselMAWP,
 * MAP_flg, tg, tn_len, tr_neck, CorrosionBore and DesignMDMT_tmp, so those must be set before
 * either method is called. Each part's rating comes from one of three sources: impact-test
 * temperature less a stress-ratio credit, a UCS-66 curve temperature less that credit, or a fixed
 * value when the ratio is at most 0.35. The overall rating is the warmest of the three parts.
 * Appendix2FlgMDMT_US works only in °F and inches, while Appendix2FlgMDMT converts to inches and
 * °F for the lookups in SI and also applies a high-alloy lookup.
 */
#nullable disable
using HtmlAgilityPack;
using System;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;


namespace SubWindows
{
    public partial class Appendix2FlangeCalcs
    {
        #region Flange MDMT
        /// <summary>
        /// Lower limit for curve-based ratings; each method reassigns it on entry, so its value
        /// reflects the units of the last call.
        /// </summary>
        public double v_55 { get; set; }
        /// <summary>
        /// Value used when a part's stress ratio is at most 0.35, and the lower limit for
        /// impact-tested ratings in the unit-aware method.
        /// </summary>
        public double v_155 { get; set; }

        /// <summary>
        /// Computes all ratings assuming °F and inch inputs, with no unit conversion and no
        /// high-alloy lookup; the results go into shared fields and strings for the report.
        /// </summary>
        private void Appendix2FlgMDMT_US()
        {

            // Fixed °F values, set on every call so that a previous SI run of the other method
            // does not leave Celsius values behind.
            v_55 = -55;
            v_155 = -155;

            string MaterialStr;
            string UNSNo;
            string Spec;
            string[] MaterialArray;
            double ProductFormIndex;

            // Splits the combobox text on single spaces: "A B C" gives MaterialStr A, UNSNo B,
            // Spec C, while "SA/EN X Y Z" gives MaterialStr "SA/EN X", UNSNo Y, Spec Z. Text with
            // too few tokens throws IndexOutOfRangeException.
            MaterialArray = ((Common.ComboboxItem)svdAppendix2FlangeWin.cmbMaterial.SelectedItem).Text.Split(' ');
            // The material table's ID is one more than the item's Value, so Value 4 selects the
            // row with ID '5'.
            var id = (int)((Common.ComboboxItem)svdAppendix2FlangeWin.cmbMaterial.SelectedItem).Value + 1;
            // If no row matches, Select returns an empty array and rows[0] throws.
            DataRow[] rows = uc1.materialTable.Select("ID='" + id.ToString() + "'");
            string cls = rows[0]["Class/Cond/Temper"].ToString();
            if (MaterialArray[0] == "SA/EN" || MaterialArray[0] == "SA/AS")
            {
                MaterialStr = MaterialArray[0] + " " + MaterialArray[1];
                UNSNo = MaterialArray[2];
                Spec = MaterialArray[3];
            }
            else
            {
                MaterialStr = MaterialArray[0];
                UNSNo = MaterialArray[1];
                Spec = MaterialArray[2];
            }

            // The product form index, the two heat-treatment flags and the fine-grain flag all
            // feed curveType below.
            ProductFormIndex = ((Common.ComboboxItem)svdAppendix2FlangeWin.cmbMaterial.SelectedItem).ProductFormIndex;
            bool Normalized = svdAppendix2FlangeWin.chMaterialNorm.Checked;
            bool NormalizedRolled = svdAppendix2FlangeWin.chMaterialNorm.Checked;
            bool ProducedImpacts = svdAppendix2FlangeWin.chProduceFine.Checked;


            // Example: MAWP_flg 300, vesselMAWP 250 and MAP_flg 400 give a ratio of 250 / 400 =
            // 0.625.
            MAWP_for_ratio = Math.Min(MAWP_flg, vesselMAWP);
            stressRatio =  MAWP_for_ratio / MAP_flg;
            var ratedMDMT2 = new Common.RatedMDMT();
            // The flange thickness tg goes to curveType unchanged, so in this method it must
            // already be in inches.
            UCS66Curve = ratedMDMT2.curveType(MaterialStr, ProductFormIndex, UNSNo, Normalized, NormalizedRolled, ProducedImpacts, cls, tg);
            if (svdAppendix2FlangeWin.chImpactTested.Checked)
            {
                ImpactTestTemp = Convert.ToDouble(svdAppendix2FlangeWin.btnImpact.Text);
                FlgReductionMDMT = ratedMDMT2.MDMTCredits(stressRatio);
                // Example: a test at -20 with a credit of 30 gives -50; the result never goes
                // below -155.
                MDMT_flg = Math.Max(ImpactTestTemp - FlgReductionMDMT, -155);
                if (uc1.isChineseReport)
                {
                    MDMTExemptionFlg = "材料根据 UG-84 进行冲击测试" + svdAppendix2FlangeWin.btnImpact.Text + "_T";
                }
                else
                {
                    MDMTExemptionFlg = "Material is impact tested per UG-84 to " + svdAppendix2FlangeWin.btnImpact.Text + "_T";
                }

            }
            else
            {
                FlgReductionMDMT = ratedMDMT2.MDMTCredits(stressRatio);
                // The curve temperature depends on both the thickness and the curve letter chosen
                // above.
                CurveT = ratedMDMT2.MDMTbase(tg, UCS66Curve);
                // Example: a curve temperature of 20 with a credit of 10 gives 10; the result
                // never goes below -55.
                MDMT_flg = Math.Max(CurveT - FlgReductionMDMT, v_55);
                if (uc1.isChineseReport)
                {
                    MDMTExemptionFlg = "材料冲击试验豁免 " + MDMT_flg.ToString("F2") + "_T 根据 UCS-66(b)(1)(b) (偶合比率 =" + stressRatio.ToString("F4") + ")";
                }
                else
                {
                    MDMTExemptionFlg = "Material is impact test exempt to " + MDMT_flg.ToString("F2") + "_T per UCS-66(b)(1)(b) (coincident ratio =" + stressRatio.ToString("F4") + ")";
                }

            }

            // This check runs after both branches, so a low ratio replaces the flange rating and
            // text even when the material was impact tested.
            if (stressRatio <= 0.35)
            {
                MDMT_flg = v_155;
                if (uc1.isChineseReport)
                {
                    MDMTExemptionFlg = "材料冲击试验豁免 " + MDMT_flg.ToString("F2") + "_T 根据 UCS-66(b)(1)(b) (偶合比率 =" + stressRatio.ToString("F4") + ")";
                }
                else
                {
                    MDMTExemptionFlg = "Material is impact test exempt to " + MDMT_flg.ToString("F2") + "_T per UCS-66(b)(1)(b) (coincident ratio =" + stressRatio.ToString("F4") + ")";
                }

            }

            // MDMTDetails is assigned again after the neck calculation, so this flange text does
            // not survive to the end of the method.
            if (uc1.isChineseReport)
            {
                MDMTDetails = "UCS-66(i) 减少" + FlgReductionMDMT.ToString("F2") + "_T 应用 (比率 =" + stressRatio.ToString("F4") + ").";
            }
            else
            {
                MDMTDetails = "UCS-66(i) reduction of " + FlgReductionMDMT.ToString("F2") + "_T applied (ratio =" + stressRatio.ToString("F4") + ").";
            }




            // The neck takes its heat-treatment, fine-grain and impact settings from the
            // cylinder's form, but still uses MaterialStr, UNSNo, ProductFormIndex and cls from
            // the flange material parsed above.
            Normalized = cylinderAttached.frmCylinder.chMaterialNorm.Checked;
            NormalizedRolled = cylinderAttached.frmCylinder.chMaterialNorm.Checked;
            ProducedImpacts = cylinderAttached.frmCylinder.chProduceFine.Checked;
            tg_hub = tn_len;

            // Example: tr_neck 0.2, tn_len 0.75 and CorrosionBore 0.125 give 0.2 / 0.625 = 0.32,
            // which takes the fixed-value branch. If the denominator is zero, a positive tr_neck
            // gives infinity, which fails the 0.35 test.
            stressRatio_neck = tr_neck / (tg_hub - CorrosionBore);
            // Here the ratio is checked before any curve or credit work. In this branch
            // HubReductionMDMT and HubCurveT keep whatever values they held before this call.
            if (stressRatio_neck <= 0.35)
            {
                MDMT_neck = v_155;
                if (uc1.isChineseReport)
                {
                    MDMTExemptionNeck = "材料冲击试验豁免 " + MDMT_neck.ToString("F2") + "_T 根据 UCS-66(b)(1)(b) (偶合比率 =" + stressRatio_neck.ToString("F4") + ")";
                }
                else
                {
                    MDMTExemptionNeck = "Material is impact test exempt to " + MDMT_neck.ToString("F2") + "_T per UCS-66(b)(1)(b) (coincident ratio =" + stressRatio_neck.ToString("F4") + ")";
                }

            }
            else
            {

                ratedMDMT2 = new Common.RatedMDMT();

                if (cylinderAttached.frmCylinder.chImpactTested.Checked)
                {
                    ImpactTestTemp = Convert.ToDouble(cylinderAttached.frmCylinder.btnImpact.Text);
                    HubReductionMDMT = ratedMDMT2.MDMTCredits(stressRatio_neck);
                    // Same floor of -155 as the flange's impact-tested rating.
                    MDMT_neck = Math.Max(ImpactTestTemp - HubReductionMDMT, -155);
                    if (uc1.isChineseReport)
                    {
                        MDMTExemptionNeck = "材料根据 UG-84 进行冲击测试" + cylinderAttached.frmCylinder.btnImpact.Text + "_T";
                    }
                    else
                    {
                        MDMTExemptionNeck = "Material is impact tested per UG-84 to " + cylinderAttached.frmCylinder.btnImpact.Text + "_T";
                    }
                }
                else
                {
                    // Reassigns the shared UCS66Curve field from the hub thickness, so after this
                    // point it holds the neck's curve rather than the flange's.
                    UCS66Curve = ratedMDMT2.curveType(MaterialStr, ProductFormIndex, UNSNo, Normalized, NormalizedRolled, ProducedImpacts, cls, tg_hub);
                    HubReductionMDMT = ratedMDMT2.MDMTCredits(stressRatio_neck);
                    HubCurveT = ratedMDMT2.MDMTbase(tg_hub, UCS66Curve);
                    UCS66Curve = UCS66Curve;

                    // The neck's curve-based rating never goes below -55.
                    MDMT_neck = Math.Max(HubCurveT - HubReductionMDMT, -55);
                    if (uc1.isChineseReport)
                    {
                        MDMTExemptionNeck = "材料冲击试验豁免 " + MDMT_neck.ToString("F2") + "_T 根据 UCS-66(b)(1)(b) (偶合比率 =" + stressRatio_neck.ToString("F4") + ")";
                    }
                    else
                    {
                        MDMTExemptionNeck = "Material is impact test exempt to " + MDMT_neck.ToString("F2") + "_T per UCS-66(b)(1)(b) (coincident ratio =" + stressRatio_neck.ToString("F4") + ")";
                    }

                }


            }

            // Replaces the flange reduction text written earlier with the neck's figures.
            if (uc1.isChineseReport)
            {
                MDMTDetails = "UCS-66(i) 减少" + HubReductionMDMT.ToString("F2") + "_T 应用 (比率 =" + stressRatio_neck.ToString("F4") + ").";
            }
            else
            {
                MDMTDetails = "UCS-66(i) reduction of " + HubReductionMDMT.ToString("F2") + "_T applied (ratio =" + stressRatio_neck.ToString("F4") + ").";
            }

            // The neck alone is exempt when its rating is at or below the design MDMT. For
            // example, a neck rating of -30 against a design MDMT of -20 is exempt.
            if (MDMT_neck <= Convert.ToDouble(DesignMDMT_tmp))
            {
                if (uc1.isChineseReport)
                {
                    MDMT_neck_ImpactOrNot = "设计MDMT" + DesignMDMT_tmp.ToString("F2") + "_T材料免于冲击测试 ";
                }
                else
                {
                    MDMT_neck_ImpactOrNot = "Material is impact test exempt to design MDMT " + DesignMDMT_tmp.ToString("F2") + "_T";
                }

                // These colour values are CSS declarations, black for pass and red for fail.
                MDMT_neck_ImpactOrNotColor = "color:black";
            }
            else
            {
                if (uc1.isChineseReport)
                {
                    MDMT_neck_ImpactOrNot = "设计MDMT" + DesignMDMT_tmp.ToString("F2") + "_T材料冲击测试不免除 ";
                }
                else
                {
                    MDMT_neck_ImpactOrNot = "Material is impact test NOT exempt to design MDMT " + DesignMDMT_tmp.ToString("F2") + "_T";
                }
                MDMT_neck_ImpactOrNotColor = "color:red";
            }

            // Bolt spec, grade, size and class come from the flange-type window's bolt combobox,
            // not from the flange material.
            string materialSpec = ((Common.ComboboxItem)frmAppendix2FlangeTypeWin.cmbBoltMaterial.SelectedItem).materialSpec;
            string materialGrade = ((Common.ComboboxItem)frmAppendix2FlangeTypeWin.cmbBoltMaterial.SelectedItem).materialGrade;
            string boltSize = ((Common.ComboboxItem)frmAppendix2FlangeTypeWin.cmbBoltMaterial.SelectedItem).Size;
            string materialClass = ((Common.ComboboxItem)frmAppendix2FlangeTypeWin.cmbBoltMaterial.SelectedItem).materialClass;
            // The active units go into BoltMDMT, so its result is taken to be in the same units as
            // the other ratings.
            var bolt = new Common.BoltMDMT(materialSpec, materialGrade, boltSize, materialClass, uc1.ud.units);
            MDMT_bolt = bolt.MDMT_bolt;

            // The governing rating is the warmest of the three. For example, bolt -20, flange -50
            // and neck -30 give -20.
            ratedMDMT = Math.Max(Math.Max(MDMT_bolt, MDMT_flg), MDMT_neck);
            if (uc1.isChineseReport)
            {
                // Only the bolt and flange ratings are compared here; when the bolt is warmer, its
                // text replaces the neck details written above.
                if (MDMT_bolt > MDMT_flg)
                {
                    MDMTDetails = "螺栓材料冲击试验豁免" + MDMT_bolt.ToString("F2") + "_T";
                }
                // Continuing the example, a design MDMT of -20 against a rating of -20 is exempt,
                // while -25 is not exempt and is shown in red.
                if (Convert.ToDouble(DesignMDMT_tmp) >= ratedMDMT)
                {
                    impactExempted = "豁免";
                    impactExemptedColor = "color:black";
                    MDMTExemption = "材料免于设计 MDMT 的冲击测试" + DesignMDMT_tmp.ToString("F2") + "_T";
                    MDMTExemptionColor = "color:black";
                }
                else
                {
                    impactExempted = "未豁免";
                    impactExemptedColor = "color:red";
                    MDMTExemption = "材料不免于设计 MDMT 的冲击测试" + DesignMDMT_tmp.ToString("F2") + "_T";
                    MDMTExemptionColor = "color:red";
                }
                // The bolt text is written whatever the outcome of the comparison above.
                MDMTExemptionBlt = "螺栓材料冲击试验豁免" + MDMT_bolt.ToString("F2") + "_T";
            }
            else
            {
                if (MDMT_bolt > MDMT_flg)
                {
                    MDMTDetails = "Bolt material is impact test exempt to " + MDMT_bolt.ToString("F2") + "_T";
                }

                if (Convert.ToDouble(DesignMDMT_tmp) >= ratedMDMT)
                {
                    impactExempted = "exempted";
                    impactExemptedColor = "color:black";
                    MDMTExemption = "Material is impact test exempt to design MDMT " + DesignMDMT_tmp.ToString("F2") + "_T";
                    MDMTExemptionColor = "color:black";
                }
                else
                {
                    impactExempted = "not exempted";
                    impactExemptedColor = "color:red";
                    MDMTExemption = "Material is impact test NOT exempt to design MDMT " + DesignMDMT_tmp.ToString("F2") + "_T";
                    MDMTExemptionColor = "color:red";
                }
                MDMTExemptionBlt = "Bolt material is impact test exempt to " + MDMT_bolt.ToString("F2") + "_T";
            }
        }

        /// <summary>
        /// Unit-aware version. In SI, lengths are converted to inches and curve temperatures from
        /// °F for the lookups, and a high-alloy lookup can replace the flange and neck ratings.
        /// </summary>
        private void Appendix2FlgMDMT()
        {
            // In SI, the -155 and -55 °F limits are converted with FToC so they can be compared
            // with Celsius ratings.
            if (uc1.ud.units == "SI")
            {
                v_155 = Common.UnitsConverter.FToC(-155);
                v_55 = Common.UnitsConverter.FToC(-55);
            }
            else
            {
                v_155 = -155;
                v_55 = -55;
            }


            string UNSNo;
            string Spec;
            string MaterialStr;
            string[] MaterialArray;
            double ProductFormIndex;
            // Same parsing rules as in Appendix2FlgMDMT_US.
            MaterialArray = ((Common.ComboboxItem)svdAppendix2FlangeWin.cmbMaterial.SelectedItem).Text.Split(' ');
            if (MaterialArray[0] == "SA/EN" || MaterialArray[0] == "SA/AS")
            {
                MaterialStr = MaterialArray[0] + " " + MaterialArray[1];
                UNSNo = MaterialArray[2];
                Spec = MaterialArray[3];
            }
            else
            {
                MaterialStr = MaterialArray[0];
                UNSNo = MaterialArray[1];
                Spec = MaterialArray[2];
            }



            string uns;
            string grade;

            var id = (int)((Common.ComboboxItem)svdAppendix2FlangeWin.cmbMaterial.SelectedItem).Value + 1;

            // Besides the class, this row also supplies the UNS designation, grade and
            // material-table value used by the high-alloy checks below.
            DataRow[] rows = uc1.materialTable.Select("ID='" + id.ToString() + "'");
            uns = rows[0]["Alloy Desig/UNS No"].ToString();
            grade = rows[0]["Type/Grade"].ToString();
            string filteredData = rows[0]["Material Table"].ToString();
            string cls = rows[0]["Class/Cond/Temper"].ToString();


            ProductFormIndex = ((Common.ComboboxItem)svdAppendix2FlangeWin.cmbMaterial.SelectedItem).ProductFormIndex;
            bool Normalized = svdAppendix2FlangeWin.chMaterialNorm.Checked;
            bool NormalizedRolled = svdAppendix2FlangeWin.chMaterialNorm.Checked;
            bool ProducedImpacts = svdAppendix2FlangeWin.chProduceFine.Checked;


            MAWP_for_ratio =  Math.Min(MAWP_flg, vesselMAWP);
            stressRatio = MAWP_for_ratio / MAP_flg;
            // Computed before tg may be converted in place below, so it always holds the inch
            // value of the original thickness.
            double tgInchFlg = uc1.ud.units == "SI" ? Common.UnitsConverter.mmToInch(tg) : tg;

            var ratedMDMT2 = new Common.RatedMDMT();
            // curveType always receives the thickness in inches.
            UCS66Curve = ratedMDMT2.curveType(MaterialStr, ProductFormIndex, UNSNo, Normalized, NormalizedRolled, ProducedImpacts, cls, tgInchFlg);
            if (svdAppendix2FlangeWin.chImpactTested.Checked)
            {
                ImpactTestTemp = Convert.ToDouble(svdAppendix2FlangeWin.btnImpact.Text);
                // The impact-tested branches use the credit table of the active units because the
                // test temperature typed by the user is in the active units.
                FlgReductionMDMT = uc1.ud.units == "SI" ? ratedMDMT2.MDMTCreditsC(stressRatio) : ratedMDMT2.MDMTCredits(stressRatio);
                // The floor is v_155, which is in the same units as the test temperature.
                MDMT_flg = Math.Max(ImpactTestTemp - FlgReductionMDMT, v_155);
                if (uc1.isChineseReport)
                {
                    MDMTExemptionFlg = "材料根据 UG-84 进行冲击测试" + svdAppendix2FlangeWin.btnImpact.Text + "_T";
                }
                else
                {
                    MDMTExemptionFlg = "Material is impact tested per UG-84 to " + svdAppendix2FlangeWin.btnImpact.Text + "_T";
                }


            }
            else
            {
                // The credit comes from the table of the active units, matching CurveT, which is
                // converted to °C in SI before the subtraction below.
                FlgReductionMDMT = uc1.ud.units == "SI" ? ratedMDMT2.MDMTCreditsC(stressRatio) : ratedMDMT2.MDMTCredits(stressRatio);
                if (uc1.ud.units == "SI")
                {
                    // Converts the shared field tg in place, so after this call in SI it holds
                    // inches, not millimetres.
                    tg = Common.UnitsConverter.mmToInch(tg);
                }
                // MDMTbase is given inches and returns °F, which is converted to °C for SI below.
                CurveT = ratedMDMT2.MDMTbase(tg, UCS66Curve);

                if (uc1.ud.units == "SI")
                {
                    CurveT = Common.UnitsConverter.FToC(CurveT);
                }

                // v_55 keeps the floor in the same units as CurveT.
                MDMT_flg = Math.Max(CurveT - FlgReductionMDMT, v_55);
                if (uc1.isChineseReport)
                {
                    MDMTExemptionFlg = "材料冲击试验豁免 " + MDMT_flg.ToString("F2") + "_T 根据 UCS-66(b)(1)(b) (偶合比率 =" + stressRatio.ToString("F4") + ")";
                }
                else
                {
                    MDMTExemptionFlg = "Material is impact test exempt to " + MDMT_flg.ToString("F2") + "_T per UCS-66(b)(1)(b) (coincident ratio =" + stressRatio.ToString("F4") + ")";
                }


            }

            // As in the US method, this check runs after both branches and overrides them when the
            // ratio is 0.35 or less.
            if (stressRatio <= 0.35)
            {
                MDMT_flg = v_155;
                if (uc1.isChineseReport)
                {
                    MDMTExemptionFlg = "材料冲击试验豁免 " + MDMT_flg.ToString("F2") + "_T 根据 UCS-66(b)(1)(b) (偶合比率 =" + stressRatio.ToString("F4") + ")";
                }
                else
                {
                    MDMTExemptionFlg = "Material is impact test exempt to " + MDMT_flg.ToString("F2") + "_T per UCS-66(b)(1)(b) (coincident ratio =" + stressRatio.ToString("F4") + ")";
                }
            }

            if (uc1.isChineseReport)
            {
                MDMTDetails = "UCS-66(i) 减少" + FlgReductionMDMT.ToString("F2") + "_T 应用 (比率 =" + stressRatio.ToString("F4") + ").";
            }
            else
            {
                MDMTDetails = "UCS-66(i) reduction of " + FlgReductionMDMT.ToString("F2") + "_T applied (ratio =" + stressRatio.ToString("F4") + ").";
            }

            // Runs only when the row's Material Table column reads "64"; the lookup can replace a
            // rating set by any path above, including the low-ratio value.
            if (filteredData == "64")
            {
                // The first lookup uses tg, and in SI it is rebuilt from tgInchFlg so the
                // thickness passed is in inches.
                var highAlloyMDMT = new HighAlloyMDMT(uns, grade, tg);
                if (uc1.ud.units == "SI")
                {
                    // In SI the lookup takes the flange thickness tg converted to inches.
                    highAlloyMDMT = new HighAlloyMDMT(uns, grade, tgInchFlg);
                }
                
                // If neither flag is set, the rating from above stands and the two shared flags
                // keep their earlier values.
                if (highAlloyMDMT.isAluminumAlloy || highAlloyMDMT.isHighAlloy)
                {
                    if (uc1.ud.units == "SI")
                    {
                        // The lookup's MDMT is converted with FToC in SI, as the curve
                        // temperatures are.
                        MDMT_flg = Common.UnitsConverter.FToC(highAlloyMDMT.MDMT);
                    }
                    else
                    {
                        MDMT_flg = highAlloyMDMT.MDMT;
                    }
                    
                    // The neck check below can set these shared flags again.
                    isAluminumAlloy = highAlloyMDMT.isAluminumAlloy;
                    isHighAlloy = highAlloyMDMT.isHighAlloy;
                }
            }


            // Same switch to the cylinder's settings as in the US method.
            Normalized = cylinderAttached.frmCylinder.chMaterialNorm.Checked;
            NormalizedRolled = cylinderAttached.frmCylinder.chMaterialNorm.Checked;
            ProducedImpacts = cylinderAttached.frmCylinder.chProduceFine.Checked;
            tg_hub = tn_len;

            // The ratio has no units as long as tr_neck, tn_len and CorrosionBore share the same
            // length unit.
            stressRatio_neck = tr_neck / (tg_hub - CorrosionBore);
            if (stressRatio_neck <= 0.35)
            {
                MDMT_neck = v_155;
                if (uc1.isChineseReport)
                {
                    MDMTExemptionNeck = "材料冲击试验豁免 " + MDMT_neck.ToString("F2") + "_T 根据 UCS-66(b)(1)(b) (偶合比率 =" + stressRatio_neck.ToString("F4") + ")";
                }
                else
                {
                    MDMTExemptionNeck = "Material is impact test exempt to " + MDMT_neck.ToString("F2") + "_T per UCS-66(b)(1)(b) (coincident ratio =" + stressRatio_neck.ToString("F4") + ")";
                }

            }
            else
            {
                ratedMDMT2 = new Common.RatedMDMT();


                if (cylinderAttached.frmCylinder.chImpactTested.Checked)
                {
                    ImpactTestTemp = Convert.ToDouble(cylinderAttached.frmCylinder.btnImpact.Text);
                    // The credit comes from the table for the active units, matching the units of
                    // the typed test temperature.
                    HubReductionMDMT = uc1.ud.units == "SI" ? ratedMDMT2.MDMTCreditsC(stressRatio_neck) : ratedMDMT2.MDMTCredits(stressRatio_neck);
                    MDMT_neck = Math.Max(ImpactTestTemp - HubReductionMDMT, v_155);
                    if (uc1.isChineseReport)
                    {
                        MDMTExemptionNeck = "材料根据 UG-84 进行冲击测试" + cylinderAttached.frmCylinder.btnImpact.Text + "_T";
                    }
                    else
                    {
                        MDMTExemptionNeck = "Material is impact tested per UG-84 to " + cylinderAttached.frmCylinder.btnImpact.Text + "_T";
                    }
                }
                else
                {
                    // The inch conversion is done inline here, so tg_hub is still in millimetres
                    // when the credit is taken.
                    UCS66Curve = ratedMDMT2.curveType(MaterialStr, ProductFormIndex, UNSNo, Normalized, NormalizedRolled, ProducedImpacts, cls, uc1.ud.units == "SI" ? Common.UnitsConverter.mmToInch(tg_hub) : tg_hub);
                    HubReductionMDMT = uc1.ud.units == "SI" ? ratedMDMT2.MDMTCreditsC(stressRatio_neck) : ratedMDMT2.MDMTCredits(stressRatio_neck);
                    if (uc1.ud.units == "SI")
                    {
                        // From this point tg_hub holds inches in SI, but only on this curve path.
                        tg_hub = Common.UnitsConverter.mmToInch(tg_hub);
                    }
                    // MDMTbase returns °F, which is converted to °C for SI below.
                    HubCurveT = ratedMDMT2.MDMTbase(tg_hub, UCS66Curve);
                    if (uc1.ud.units == "SI")
                    {
                        HubCurveT = Common.UnitsConverter.FToC(HubCurveT);
                    }
                    // v_55 is in the active units, matching HubCurveT after conversion.
                    MDMT_neck = Math.Max(HubCurveT - HubReductionMDMT, v_55);
                    if (uc1.isChineseReport)
                    {
                        MDMTExemptionNeck = "材料冲击试验豁免 " + MDMT_neck.ToString("F2") + "_T 根据 UCS-66(b)(1)(b) (偶合比率 =" + stressRatio_neck.ToString("F4") + ")";
                    }
                    else
                    {
                        MDMTExemptionNeck = "Material is impact test exempt to " + MDMT_neck.ToString("F2") + "_T per UCS-66(b)(1)(b) (coincident ratio =" + stressRatio_neck.ToString("F4") + ")";
                    }

                }


            }

            // Same "64" override for the neck, applied after the ratio and curve results.
            if (filteredData == "64")
            {
                var highAlloyMDMT = new HighAlloyMDMT(uns, grade, tg_hub);
                if (uc1.ud.units == "SI")
                {
                    // Uses tn_len converted from millimetres rather than tg_hub, because tg_hub is
                    // in inches only if the curve path ran.
                    highAlloyMDMT = new HighAlloyMDMT(uns, grade, Common.UnitsConverter.mmToInch(tn_len));
                }

                if (highAlloyMDMT.isAluminumAlloy || highAlloyMDMT.isHighAlloy)
                {
                    if (uc1.ud.units == "SI")
                    {
                        // Converted with FToC in SI, as for the flange.
                        MDMT_neck = Common.UnitsConverter.FToC(highAlloyMDMT.MDMT);
                    }
                    else
                    {
                        MDMT_neck = highAlloyMDMT.MDMT;
                    }
                    // When the neck lookup is flagged, these flags replace the ones set by the
                    // flange lookup.
                    isAluminumAlloy = highAlloyMDMT.isAluminumAlloy;
                    isHighAlloy = highAlloyMDMT.isHighAlloy;
                }
            }

            // Replaces the flange reduction text with the neck's figures.
            if (uc1.isChineseReport)
            {
                MDMTDetails = "UCS-66(i) 减少" + HubReductionMDMT.ToString("F2") + "_T 应用 (比率 =" + stressRatio_neck.ToString("F4") + ").";
            }
            else
            {
                MDMTDetails = "UCS-66(i) reduction of " + HubReductionMDMT.ToString("F2") + "_T applied (ratio =" + stressRatio_neck.ToString("F4") + ").";
            }

            // The neck passes when its rating is at or below the design MDMT; black means pass and
            // red means fail.
            if (MDMT_neck <= Convert.ToDouble(DesignMDMT_tmp))
            {
                if (uc1.isChineseReport)
                {
                    MDMT_neck_ImpactOrNot = "设计MDMT" + DesignMDMT_tmp.ToString("F2") + "_T材料免于冲击测试 ";
                }
                else
                {
                    MDMT_neck_ImpactOrNot = "Material is impact test exempt to design MDMT " + DesignMDMT_tmp.ToString("F2") + "_T";
                }

                MDMT_neck_ImpactOrNotColor = "color:black";
            }
            else
            {
                if (uc1.isChineseReport)
                {
                    MDMT_neck_ImpactOrNot = "设计MDMT" + DesignMDMT_tmp.ToString("F2") + "_T材料冲击测试不免除 ";
                }
                else
                {
                    MDMT_neck_ImpactOrNot = "Material is impact test NOT exempt to design MDMT " + DesignMDMT_tmp.ToString("F2") + "_T";
                }
                MDMT_neck_ImpactOrNotColor = "color:red";
            }

            string materialSpec = ((Common.ComboboxItem)frmAppendix2FlangeTypeWin.cmbBoltMaterial.SelectedItem).materialSpec;
            string materialGrade = ((Common.ComboboxItem)frmAppendix2FlangeTypeWin.cmbBoltMaterial.SelectedItem).materialGrade;
            string boltSize = ((Common.ComboboxItem)frmAppendix2FlangeTypeWin.cmbBoltMaterial.SelectedItem).Size;
            string materialClass = ((Common.ComboboxItem)frmAppendix2FlangeTypeWin.cmbBoltMaterial.SelectedItem).materialClass;
            // BoltMDMT receives the active units, so MDMT_bolt is in the same units as the flange
            // and neck ratings.
            var bolt = new Common.BoltMDMT(materialSpec, materialGrade, boltSize, materialClass, uc1.ud.units);
            MDMT_bolt = bolt.MDMT_bolt;

            // The governing rating is the warmest of the bolt, flange and neck ratings; the design
            // MDMT must be at or above it to be exempt.
            ratedMDMT = Math.Max(Math.Max(MDMT_bolt, MDMT_flg), MDMT_neck);
            if (uc1.isChineseReport)
            {
                // Only the bolt is compared with the flange here, and when it is warmer its text
                // becomes the final details line.
                if (MDMT_bolt > MDMT_flg)
                {
                    MDMTDetails = "螺栓材料冲击试验豁免" + MDMT_bolt.ToString("F2") + "_T";
                }
                if (Convert.ToDouble(DesignMDMT_tmp) >= ratedMDMT)
                {
                    impactExempted = "豁免";
                    impactExemptedColor = "color:black";
                    MDMTExemption = "材料免于设计 MDMT 的冲击测试" + DesignMDMT_tmp.ToString("F2") + "_T";
                    MDMTExemptionColor = "color:black";
                }
                else
                {
                    impactExempted = "未豁免";
                    impactExemptedColor = "color:red";
                    MDMTExemption = "材料不免于设计 MDMT 的冲击测试" + DesignMDMT_tmp.ToString("F2") + "_T";
                    MDMTExemptionColor = "color:red";
                }
                MDMTExemptionBlt = "螺栓材料冲击试验豁免" + MDMT_bolt.ToString("F2") + "_T";
            }
            else
            {
                if (MDMT_bolt > MDMT_flg)
                {
                    MDMTDetails = "Bolt material is impact test exempt to " + MDMT_bolt.ToString("F2") + "_T";
                }
                if (Convert.ToDouble(DesignMDMT_tmp) >= ratedMDMT)
                {
                    impactExempted = "exempted";
                    impactExemptedColor = "color:black";
                    MDMTExemption = "Material is impact test exempt to design MDMT " + DesignMDMT_tmp.ToString("F2") + "_T";
                    MDMTExemptionColor = "color:black";
                }
                else
                {
                    impactExempted = "not exempted";
                    impactExemptedColor = "color:red";
                    MDMTExemption = "Material is impact test NOT exempt to design MDMT " + DesignMDMT_tmp.ToString("F2") + "_T";
                    MDMTExemptionColor = "color:red";
                }
                // The bolt text is written whatever the outcome of the exemption check.
                MDMTExemptionBlt = "Bolt material is impact test exempt to " + MDMT_bolt.ToString("F2") + "_T";
            }
        }

        #endregion Flange MDMT

        #region fatige details
        #endregion fatique details
    }
}
