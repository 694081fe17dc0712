/*
 * Builds a printable result record for a bolted blind cover, a flat head under bolt load, from two
 * input windows and shared user data. The constructor copies form fields, turns text into numbers,
 * and picks English or Chinese words. It then works out the required thicknesses for the
 * operating, gasket-seating and external cases, the pressure ratings, and the new and corroded
 * weights. One of the two MDMT methods must be called after construction, because both read MAWP,
 * MAP, tn_len and DesignMDMT_tmp as the constructor left them. The caller picks the US or SI
 * method to match the report units.
 */
using System;
using System.Linq;
using Common;
using System.Data;

namespace SubWindows
{
    public class BlindCoverReport
    {
        public string PartIdentifier { get; set; }
        public string ASMEEdition { get; set; }
        public string MaterialSpecification { get; set; }
        public string ImpactTested { get; set; }
        public double ImpactTestTemp { get; set; }
        public string Normalized { get; set; }
        public string FineGrainPractice { get; set; }
        public string PWHT { get; set; }
        public string OptimizeMDMTFindMAWP { get; set; }
        /// <summary>
        /// Read from txtInternal_P and used as the pressure term in the operating thickness,
        /// despite its suffix.
        /// </summary>
        public double IDP_len { get; set; }
        public double EDP_prs { get; set; }
        public double IDT_tmp { get; set; }
        public double AmbientTemperature_tmp { get; set; }
        public double EDT_tmp { get; set; }
        public double DesignMDMT_tmp { get; set; }
        public double CorrosionInner_len { get; set; }
        public double CorrosionOuter_len { get; set; }
        /// <summary>
        /// Sum of the inner and outer allowances, used for MinUG16 and for the corroded weight.
        /// </summary>
        public double totalCor_len { get; set; }
        public string LongitudinalSeam { get; set; }
        public double OD { get; set; }
        public double ID { get; set; }
        public double BC { get; set; }
        /// <summary>
        /// Nominal head thickness from txtHeadThk_L, taken before corrosion; ratings subtract the
        /// allowances themselves where needed.
        /// </summary>
        public double tn_len { get; set; }
        public double S { get; set; }
        public double Samb { get; set; }
        public double Sext { get; set; }
        public double hG { get; set; }
        public double W { get; set; }
        public double Wset { get; set; }
        public double E { get; set; }
        public double C { get; set; }
        public double OPRSG { get; set; }
        public double HsOPR { get; set; }
        public double THSG { get; set; }
        public double TVSG { get; set; }
        public double PsOPR { get; set; }
        public double PsTH { get; set; }
        public double PsTV { get; set; }
        public double HsTV { get; set; }
        public double NewWeight { get; set; }
        public double CorrodedWeight { get; set; }
        public double tg { get; set; }
        public double t_op { get; set; }
        public double t_seat { get; set; }
        public double t_ext { get; set; }
        /// <summary>
        /// The three ratings differ in their inputs: MAWP uses corroded thickness and S, MAP uses
        /// uncorroded thickness and Samb, and MAEP uses corroded thickness and Sext.
        /// </summary>
        public double MAWP { get; set; }
        public double MAP { get; set; }
        public double MAEP { get; set; }
        /// <summary>
        /// Thickness floor of UG16 plus both corrosion allowances, e.g. 0.0625 + 0.125 + 0 = 0.1875
        /// in.
        /// </summary>
        public double MinUG16 { get; set; }
        /// <summary>
        /// Holds the localized name of whichever required thickness came out largest.
        /// </summary>
        public string t_op_cr { get; set; }
        public double UG16 { get; set; }

        /// <summary>
        /// ID, OD, BC, hG, W and Wset arrive already computed by the caller; everything else is
        /// read from the windows. C must be set before d and the thickness formulas run, and d must
        /// be set before any formula that divides by it.
        /// </summary>
        public BlindCoverReport(BoltedCoverWin frmBoltedCoverWin, FlatHeadWin frmFlatHeadWin, UserControl1 uc1, double ID, double OD, double BC, double hG, double W, double Wset)
        {
            string Word_Yes;
            string Word_No;
            string Word_Internal;
            string Word_External;
            string Word_Gasket;
            // The report language is fixed here once, so every Yes/No and governing-case label
            // below comes out in the same language.
            if (uc1.ud.isChineseReport)
            {
                Word_Yes = "是";
                Word_No = "不是";
                Word_Internal = "内部压力";
                Word_External = "外部压力";
                Word_Gasket = "垫片座";
            }
            else
            {
                Word_Yes = "Yes";
                Word_No = "No";
                Word_Internal = "Internal Pressure";
                Word_External = "External Pressure";
                Word_Gasket = "Gasket Seating";
            }

            // The UG16 minimum is 1/16 in, kept in the same length unit as the rest of the report.
            if (uc1.ud.units == "SI")
            { UG16 = UnitsConverter.InchTomm(0.0625); }
            else
            { UG16 = 0.0625; }

            this.ID = ID;
            this.OD = OD;
            this.BC = BC;
            this.hG = hG;
            this.W = W;
            this.Wset = Wset;

            PartIdentifier = frmBoltedCoverWin.txtIdentifier.Text;
            ASMEEdition = uc1.ud.currentCode;
            MaterialSpecification = frmBoltedCoverWin.cmbMaterial.SelectedItem.ToString();

            // Bolted Cover Variables
            double N = frmBoltedCoverWin.numOfBolts;
            double db = frmBoltedCoverWin.boltHoleDiameter;
            // ImpactTestTemp is only parsed when the box is checked; otherwise it keeps its
            // default of 0.
            if (frmBoltedCoverWin.chImpactTested.Checked == true)
            {
                ImpactTested = Word_Yes;
                ImpactTestTemp = Convert.ToDouble(frmBoltedCoverWin.btnImpact.Text);
            }
            else { ImpactTested = Word_No; }

            if (frmBoltedCoverWin.chMaterialNorm.Checked == true)
            { Normalized = Word_Yes; }
            else { Normalized = Word_No; }

            if (frmBoltedCoverWin.chProduceFine.Checked == true)
            { FineGrainPractice = Word_Yes; }
            else { FineGrainPractice = Word_No; }

            if (frmBoltedCoverWin.chPWHT.Checked == true)
            { PWHT = Word_Yes; }
            else { PWHT = Word_No; }

            if (frmBoltedCoverWin.chMaximizeMDMT.Checked == true)
            { OptimizeMDMTFindMAWP = Word_Yes; }
            else { OptimizeMDMTFindMAWP = Word_No; }

            IDP_len = Convert.ToDouble(frmBoltedCoverWin.txtInternal_P.Text);
            EDP_prs = Convert.ToDouble(frmBoltedCoverWin.txtExternal_P.Text);
            IDT_tmp = Convert.ToDouble(frmBoltedCoverWin.txtInternal_T.Text);
            AmbientTemperature_tmp = Convert.ToDouble(frmBoltedCoverWin.txtTestTemp_T.Text);
            EDT_tmp = Convert.ToDouble(frmBoltedCoverWin.txtExternal_T.Text);
            DesignMDMT_tmp = Convert.ToDouble(frmBoltedCoverWin.txtMDMT_T.Text);
            CorrosionInner_len = Convert.ToDouble(frmBoltedCoverWin.txtInnerCor_L.Text);
            CorrosionOuter_len = Convert.ToDouble(frmBoltedCoverWin.txtOuterCor_L.Text);
            totalCor_len = CorrosionInner_len + CorrosionOuter_len;
            LongitudinalSeam = frmBoltedCoverWin.cmbLongRT.SelectedItem.ToString();
            MinUG16 = UG16 + totalCor_len;
            // The allowable stresses come from fields the flat head window has already filled;
            // this constructor does no material lookup of its own.
            S = frmFlatHeadWin.allowableStress;
            Samb = frmFlatHeadWin.allowableStressAmbt;
            Sext = frmFlatHeadWin.allowableStressExt;
            // E is the Value of the same seam item whose display text became LongitudinalSeam, so
            // the two stay consistent.
            E = Convert.ToDouble(((ComboboxItem)frmBoltedCoverWin.cmbLongRT.SelectedItem).Value);
            tn_len = Convert.ToDouble(frmFlatHeadWin.txtHeadThk_L.Text);
            // Sketches J and K give C = 0.3 and sketch P gives 0.25; the factor scales the
            // pressure terms of all thickness and rating formulas below.
            if (frmFlatHeadWin.rdSketchJ.Checked == true)
            { C = 0.3; }
            else if (frmFlatHeadWin.rdSketchK.Checked == true)
            { C = 0.3; }
            else if (frmFlatHeadWin.rdSketchP.Checked == true)
            { C = 0.25; }

            // Additional Pressures
            OPRSG = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity);
            HsOPR = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
            THSG = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity);
            TVSG = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity);
            // With PsOPR at zero, the MAWP formulas subtract no static head.
            PsOPR = 0;
            HsOPR = 0;
            // Static head from half the inside diameter, e.g. ID 48 in with THSG 1.0 gives 24 *
            // 1.0 * 0.036111 = 0.8667 psi; in SI the water density is taken in N/mm³, so ID in mm
            // gives MPa.
            PsTH = ID / 2 * THSG * (uc1.ud.units == "SI" ? UnitsConverter.lbfin3ToNmm3(0.036111) : 0.036111);
            PsTV = 0;
            HsTV = 0;

            //Calculations

            //Find the values of “A”
            //A  (MAWP Operating) = d*SQRT(C*IDP_thk/(Alw*E)+1.9*W*hG/(Alw*E*d^3))+CI+CO
            //A  (Leak Test, Seating) = d*SQRT(1.9*Ws*hG/(Samb*E*d^3))+CI+CO
            //A  (MAEP External) = d*SQRT(C*EDP_prs/(Aext*E))+CI+CO

            d = BC - 2 * hG;
            // Example: C 0.3, P 100, S 20000, E 1 gives a pressure term of 0.0015. W 50000 with hG
            // 0.5 and d 19 gives a bolt term of 47500 / (20000 × 6859) ≈ 0.000346. The root of
            // 0.001846 is 0.04297, times 19 is 0.8164, and adding 0.125 corrosion gives 0.9414.
            t_op = d * Math.Sqrt(((C * IDP_len) / (S * E)) + (1.9 * W * hG / (S * E * Math.Pow(d, 3)))) + CorrosionInner_len + CorrosionOuter_len;
            // Seating has no pressure term; only the seating bolt load Wset acts, checked against
            // the ambient stress Samb.
            t_seat = d * Math.Sqrt((1.9 * Wset * hG) / (Samb * E * Math.Pow(d, 3))) + CorrosionInner_len + CorrosionOuter_len;

            //If UG39d is checked:
            if (frmFlatHeadWin.chUG39d.Checked == true)
            {
                // Doubling the radicand multiplies the thickness before corrosion by √2, e.g.
                // 0.8164 × 1.414 ≈ 1.155, plus 0.125 gives 1.280.
                t_op = d * Math.Sqrt(2 * (((C * IDP_len) / (S * E)) + (1.9 * W * hG / (S * E * Math.Pow(d, 3))))) + CorrosionInner_len + CorrosionOuter_len;
                t_seat = d * Math.Sqrt(2 * ((1.9 * Wset * hG) / (Samb * E * Math.Pow(d, 3)))) + CorrosionInner_len + CorrosionOuter_len;
            }

            //   MAWP(Internal - Operating)
            //A = S* E / C * (( tn_len- CorrosionInner_len- CorrosionOuter_len) / d) ^ 2) - 1.9 * W * hG / (S * E * d^3))- PsOPR

            //If UG39d is checked:
            //A = S* E / C* (((tn_len- CorrosionInner_len- CorrosionOuter_len) / d)^2 / 2) - (1.9 * W * hG / (S * E * d^3)))- PsOPR

            MAWP = (S * E / C * (Math.Pow((tn_len - CorrosionInner_len - CorrosionOuter_len) / d, 2) - 1.9 * W * hG / (S * E * Math.Pow(d, 3)))) - PsOPR;
            // MAP uses the full uncorroded thickness and Samb. Because the bolt term divides by
            // Samb·E, the product leaves it as 1.9·W·hG / (C·d³), independent of stress.
            MAP = (Samb * E / C * (Math.Pow(tn_len / d, 2) - 1.9 * W * hG / (Samb * E * Math.Pow(d, 3))));

            //MAEP(External) = Sext * E / C * (( tn_len - CorrosionInner_len - CorrosionOuter_len) / d)^2
            t_ext = d * Math.Sqrt(((C * EDP_prs) / (Sext * E))) + CorrosionInner_len + CorrosionOuter_len;
            // MAEP is not touched by the UG39d block below; only MAWP and MAP change there.
            MAEP = Sext * E / C * Math.Pow((tn_len - CorrosionInner_len - CorrosionOuter_len) / d, 2);

            //If UG39d is checked:
            if (frmFlatHeadWin.chUG39d.Checked == true)
            {
                // Under UG39d only the squared thickness ratio is halved; the bolt load term is
                // subtracted at full size.
                MAWP = S * E / C * (Math.Pow((tn_len - CorrosionInner_len - CorrosionOuter_len) / d, 2) / 2 - 1.9 * W * hG / (S * E * Math.Pow(d, 3))) - PsOPR;
                MAP = Samb * E / C * (Math.Pow(tn_len / d, 2) / 2 - 1.9 * W * hG / (Samb * E * Math.Pow(d, 3)));
            }

            //   Noting whether operating, external, or seating governed:
            if (t_op > t_seat && t_op > t_ext)
            {
                t_op_cr = Word_Internal;
            }
            else if (t_seat > t_op && t_seat > t_ext)
            {
                t_op_cr = Word_Gasket;
            }
            else if (t_ext > t_op && t_ext > t_seat)
            {
                t_op_cr = Word_External;
            }


            //   Weight Calculators
            //   Uncorroded Weight = (Math.PI * OD ^ 2 / 4 * tn_len) - (N * Math.PI / 4 * db ^ 2 * tn_len)
            //   Corroded Weight with OD minus twice the outer corrosion allowance! =(Math.PI *(OD - 2 * CorrosionOuter_len) ^ 2 / 4 * (tn_len - totalCor_len)) - (N * Math.PI / 4 * db^2 * (tn_len - totalCor_len))
            //   New Weight = UncorrodedWeight * 0.285
            double uncorrodedWeight = ((Math.PI * Math.Pow(OD, 2) / 4 * tn_len) - (N * Math.PI / 4 * Math.Pow(db, 2) * tn_len));
            // The corroded disk loses twice the outer allowance from its diameter and both
            // allowances from its thickness; the holes shrink in depth only.
            double corrodedWeight = ((Math.PI * Math.Pow(OD - 2 * CorrosionOuter_len, 2) / 4 * (tn_len - totalCor_len)) - (N * Math.PI / 4 * Math.Pow(db, 2) * (tn_len - totalCor_len)));
            // 0.285 lb per cubic inch is applied to a volume; in SI the inputs are mm, so the density is taken per cubic mm in kg.
            double density = uc1.ud.units == "SI" ? 0.285 * 0.45359237 / Math.Pow(UnitsConverter.InchTomm(1), 3) : 0.285;
            NewWeight = uncorrodedWeight * density;
            CorrodedWeight = corrodedWeight * density;


        }

        //MDMT Exemption Calculations
        public double ratedMDMT { get; set; }
        public double d { get; set; }
        public double MAWP_for_ratio { get; set; }
        public double stressRatio { get; set; }
        public double ReductionMDMT { get; set; }
        public double CurveT { get; set; }
        public string UCS66Curve { get; set; }
        public string MDMTExemptionFlg { get; set; }
        public string MDMTDetails { get; set; }
        public double MDMT_flg { get; set; }
        public double MDMT_bolt { get; set; }
        public string impactExempted { get; set; }
        public string impactExemptedColor { get; set; }
        /// <summary>
        /// Lower limits for the rated MDMT, in °F in the US method and converted to °C in the SI
        /// method.
        /// </summary>
        public double v_55 { get; set; }
        public double v_155 { get; set; }

        /// <summary>
        /// Rates the cover's minimum design metal temperature in °F and decides whether the design
        /// MDMT is exempt. It needs the constructor's MAWP, MAP and tn_len, and vesselMAWP caps the
        /// pressure used in the stress ratio.
        /// </summary>
        public void MDMTCoverCalcs_US(BoltedCoverWin frmBoltedCoverWin, double vesselMAWP, UserControl1 uc)
        {
            v_55 = -55;
            v_155 = -155;

            //Here we add MDMT Calcs:
            //determine curveType
            ComboboxItem material_item = ((ComboboxItem)frmBoltedCoverWin.cmbMaterial.SelectedItem);
            // The material text is split on spaces. "SA-516 70 …" gives spec "SA-516" and grade
            // "70", while an "SA/EN" or "SA/AS" prefix joins two tokens into the spec, so the
            // grade is the third token.
            string[] tempArray = material_item.Text.Split(' ');

            string materialSpec;
            string materialGrade;
            double productFormIndex;

            if (tempArray[0] == "SA/EN" || tempArray[0] == "SA/AS")
            {
                materialSpec = tempArray[0] + " " + tempArray[1];
                materialGrade = tempArray[2];
                productFormIndex = material_item.ProductFormIndex;
            }
            else
            {
                materialSpec = tempArray[0];
                materialGrade = tempArray[1];
                productFormIndex = material_item.ProductFormIndex;
            }
            // Item values are offset by one from the table's ID column. tempRows[0] throws if no
            // row matches, so the combo list and materialTable must stay aligned.
            int MatID = (int)((ComboboxItem)frmBoltedCoverWin.cmbMaterial.SelectedItem).Value + 1;
            DataRow[] tempRows = uc.materialTable.Select("ID='" + MatID.ToString() + "'");
            string Mat_AlloyDesignation = tempRows[0]["Alloy Desig/UNS No"].ToString();
            string Mat_Specification = tempRows[0]["Type/Grade"].ToString();
            string Mat_PNo = tempRows[0]["P-No"].ToString();
            string Mat_GroupNo = tempRows[0]["Group No"].ToString();
            string Mat_Heat_Treatment = tempRows[0]["Class/Cond/Temper"].ToString();

            bool isNorm = frmBoltedCoverWin.chMaterialNorm.Checked;
            bool isNormalized = frmBoltedCoverWin.chMaterialNorm.Checked;
            bool isFineGrain = frmBoltedCoverWin.chProduceFine.Checked;
            // Example: the cover MAWP is 118.3 and the vessel MAWP is 150, so 118.3 is used. With
            // MAP 160 the ratio is about 0.739.
            MAWP_for_ratio = Math.Min(MAWP, vesselMAWP);//We need to determine if the MAWP we calc is lower than the connection MAWP:
            stressRatio = MAWP_for_ratio / MAP;
            RatedMDMT clsMDMT = new RatedMDMT();

            //If the section is impact tested we don't need to run UCS-66 logic:
            if (frmBoltedCoverWin.chImpactTested.Checked)
            {
                // When impact tested, the rated temperature is the test temperature lowered by the
                // UCS-66(i) credit for the stress ratio, and no curve lookup is needed.
                double ratedTemp = Convert.ToDouble(frmBoltedCoverWin.btnImpact.Text);
                ReductionMDMT = clsMDMT.MDMTCredits(stressRatio);
                ratedTemp = ratedTemp - ReductionMDMT;

                // The credited temperature is not allowed below v_155.
                MDMT_flg = Math.Max(ratedTemp, v_155);
                if (uc.isChineseReport)
                {
                    MDMTExemptionFlg = "材料根据 UG-84 进行冲击测试"
                        + frmBoltedCoverWin.btnImpact.Text + "_T.";
                }
                else
                {
                    MDMTExemptionFlg = "Material is impact tested per UG-84 to "
                        + frmBoltedCoverWin.btnImpact.Text + "_T.";
                }
            }
            else
            {
                // The curve lookup uses a governing thickness of a quarter of the nominal head
                // thickness, the same value stored in tg below.
                UCS66Curve = clsMDMT.curveType(materialSpec, productFormIndex, materialGrade, isNorm, isNormalized, isFineGrain, Mat_Heat_Treatment, tn_len / 4);

                ReductionMDMT = clsMDMT.MDMTCredits(stressRatio);
                tg = tn_len / 4;

                CurveT = clsMDMT.MDMTbase(tg, UCS66Curve);
                // Without impact testing, the floor is v_55 instead of v_155.
                MDMT_flg = Math.Max(CurveT - ReductionMDMT, v_55);
                if (uc.isChineseReport)
                {
                    MDMTExemptionFlg = "材料根据 UG-84 进行冲击测试" + MDMT_flg.ToString("F2") + "_T 根据 UCS-66(b)(1)(b) (偶合率 =" + stressRatio.ToString("F4") + ")";
                }
                else
                {
                    MDMTExemptionFlg = "Material is impact test exempt to " + MDMT_flg.ToString("F2") + "_T per UCS-66(b)(1)(b) (coincident ratio =" + stressRatio.ToString("F4") + ")";
                }
            }

            //UCS-68(c) has a default value prior to the testing stress ratio:
            if (stressRatio <= 0.35)
            {
                MDMT_flg = v_155;
                if (uc.isChineseReport)
                {
                    MDMTExemptionFlg = "材料根据 UG-84 进行冲击测试" + MDMT_flg.ToString("F2") + "_T 根据 UCS-66(b)(1)(b) (偶合率 =" + stressRatio.ToString("F4") + ")";
                }
                else
                {
                    MDMTExemptionFlg = "Material is impact test exempt to " + MDMT_flg.ToString("F2") + "_T per UCS-66(b)(1)(b) (coincident ratio =" + stressRatio.ToString("F4") + ")";
                }
            }

            if (uc.isChineseReport)
            {
                MDMTDetails = "UCS-66(i) 减少" + ReductionMDMT.ToString("F2") + "_T 应用 (比率 =" + stressRatio.ToString("F4") + ").";
            }
            else
            {
                MDMTDetails = "UCS-66(i) reduction of " + ReductionMDMT.ToString("F2") + "_T applied (ratio =" + stressRatio.ToString("F4") + ").";
            }

            // The design MDMT passes when it is at or above the rated value. The color string is a
            // style fragment for the report output.
            if (DesignMDMT_tmp >= MDMT_flg)
            {
                if (uc.isChineseReport)
                { impactExempted = "豁免"; }
                else
                { impactExempted = "exempted"; }
                impactExemptedColor = "color:black";
            }
            else
            {
                if (uc.isChineseReport)
                { impactExempted = "未豁免"; }
                else
                { impactExempted = "not exempted"; }
                impactExemptedColor = "color:red";
            }
        }
        /// <summary>
        /// Same flow as MDMTCoverCalcs_US, but the report values are in °C and mm. The UCS-66 curve
        /// routines work in inches and °F, so their inputs and outputs are converted around each
        /// call, and the credit comes from MDMTCreditsC.
        /// </summary>
        public void MDMTCoverCalcs_SI(BoltedCoverWin frmBoltedCoverWin, double vesselMAWP, UserControl1 uc)
        {
            //Unit conversion
            v_55 = UnitsConverter.FToC(-55);
            // Floors are converted once so that every comparison below stays in °C.
            v_155 = UnitsConverter.FToC(-155);

            //Here we add MDMT Calcs:
            //determine curveType
            ComboboxItem material_item = ((ComboboxItem)frmBoltedCoverWin.cmbMaterial.SelectedItem);
            string[] tempArray = material_item.Text.Split(' ');

            string materialSpec;
            string materialGrade;
            double productFormIndex;

            if (tempArray[0] == "SA/EN" || tempArray[0] == "SA/AS")
            {
                materialSpec = tempArray[0] + " " + tempArray[1];
                materialGrade = tempArray[2];
                productFormIndex = material_item.ProductFormIndex;
            }
            else
            {
                materialSpec = tempArray[0];
                materialGrade = tempArray[1];
                productFormIndex = material_item.ProductFormIndex;
            }
            int MatID = (int)((ComboboxItem)frmBoltedCoverWin.cmbMaterial.SelectedItem).Value + 1;
            DataRow[] tempRows = uc.materialTable.Select("ID='" + MatID.ToString() + "'");
            string Mat_AlloyDesignation = tempRows[0]["Alloy Desig/UNS No"].ToString();
            string Mat_Specification = tempRows[0]["Type/Grade"].ToString();
            string Mat_PNo = tempRows[0]["P-No"].ToString();
            string Mat_GroupNo = tempRows[0]["Group No"].ToString();
            string Mat_Heat_Treatment = tempRows[0]["Class/Cond/Temper"].ToString();

            bool isNorm = frmBoltedCoverWin.chMaterialNorm.Checked;
            bool isNormalized = frmBoltedCoverWin.chMaterialNorm.Checked;
            bool isFineGrain = frmBoltedCoverWin.chProduceFine.Checked;
            MAWP_for_ratio = Math.Min(MAWP, vesselMAWP);//We need to determine if the MAWP we calc is lower than the connection MAWP:
            stressRatio = MAWP_for_ratio / MAP;
            RatedMDMT clsMDMT = new RatedMDMT();

            //If the section is impact tested we don't need to run UCS-66 logic:
            if (frmBoltedCoverWin.chImpactTested.Checked)
            {
                double ratedTemp = Convert.ToDouble(frmBoltedCoverWin.btnImpact.Text);
                // The °C credit routine is used, since ratedTemp and the floors here are in °C.
                ReductionMDMT = clsMDMT.MDMTCreditsC(stressRatio);
                ratedTemp = ratedTemp - ReductionMDMT;

                MDMT_flg = Math.Max(ratedTemp, v_155);
                if (uc.isChineseReport)
                {
                    MDMTExemptionFlg = "材料根据 UG-84 进行冲击测试"
                        + frmBoltedCoverWin.btnImpact.Text + "_T.";
                }
                else
                {
                    MDMTExemptionFlg = "Material is impact tested per UG-84 to "
                        + frmBoltedCoverWin.btnImpact.Text + "_T.";
                }
            }
            else
            {
                // tn_len is in mm here, so the quarter thickness is converted to inches before the
                // curve lookup; tg itself is stored in mm.
                UCS66Curve = clsMDMT.curveType(materialSpec, productFormIndex, materialGrade, isNorm, isNormalized, isFineGrain, Mat_Heat_Treatment, UnitsConverter.mmToInch(tn_len / 4));

                ReductionMDMT = clsMDMT.MDMTCreditsC(stressRatio);
                tg = tn_len / 4;

                CurveT = clsMDMT.MDMTbase(UnitsConverter.mmToInch(tg), UCS66Curve);
                // MDMTbase returns °F, so the result is converted before the °C credit is
                // subtracted and the floor is applied.
                CurveT = UnitsConverter.FToC(CurveT);
                MDMT_flg = Math.Max(CurveT - ReductionMDMT, v_55);
                if (uc.isChineseReport)
                {
                    MDMTExemptionFlg = "材料根据 UG-84 进行冲击测试" + MDMT_flg.ToString("F2") + "_T 根据 UCS-66(b)(1)(b) (偶合率 =" + stressRatio.ToString("F4") + ")";
                }
                else
                {
                    MDMTExemptionFlg = "Material is impact test exempt to " + MDMT_flg.ToString("F2") + "_T per UCS-66(b)(1)(b) (coincident ratio =" + stressRatio.ToString("F4") + ")";
                }
            }

            //UCS-68(c) has a default value prior to the testing stress ratio:
            if (stressRatio <= 0.35)
            {
                // As in the US method, a low stress ratio overrides both branches, here with the
                // °C value of −155 °F.
                MDMT_flg = v_155;
                if (uc.isChineseReport)
                {
                    MDMTExemptionFlg = "材料根据 UG-84 进行冲击测试" + MDMT_flg.ToString("F2") + "_T 根据 UCS-66(b)(1)(b) (偶合率 =" + stressRatio.ToString("F4") + ")";
                }
                else
                {
                    MDMTExemptionFlg = "Material is impact test exempt to " + MDMT_flg.ToString("F2") + "_T per UCS-66(b)(1)(b) (coincident ratio =" + stressRatio.ToString("F4") + ")";
                }
            }

            if (uc.ud.isChineseReport)
            {
                MDMTDetails = "UCS-66(i) 减少" + ReductionMDMT.ToString("F2") + "_T 应用 (比率 =" + stressRatio.ToString("F4") + ").";
            }
            else
            {
                MDMTDetails = "UCS-66(i) reduction of " + ReductionMDMT.ToString("F2") + "_T applied (ratio =" + stressRatio.ToString("F4") + ").";
            }

            // The comparison is valid only because DesignMDMT_tmp was entered in the same units as
            // the SI results.
            if (DesignMDMT_tmp >= MDMT_flg)
            {
                if (uc.isChineseReport)
                { impactExempted = "豁免"; }
                else
                { impactExempted = "exempted"; }
                impactExemptedColor = "color:black";
            }
            else
            {
                if (uc.isChineseReport)
                { impactExempted = "未豁免"; }
                else
                { impactExempted = "not exempted"; }
                impactExemptedColor = "color:red";
            }
        }

    }
}
