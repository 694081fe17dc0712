/*
 * Builds the report values for one formed vessel head, which may be ellipsoidal, hemispherical, a
 * pipe cap or flanged-and-dished, from the part's input dialogs and the shared vessel data in
 * UserControl1. Each full constructor runs in a fixed order. It reads the inputs, derives corroded
 * geometry and liquid static heads, then computes the internal-pressure thickness and MAWP/MAP. It
 * then rates the MDMT for both the head and its straight flange, runs the external-pressure
 * helper, and finally labels the governing case and computes capacity and weight. Several results
 * are written back onto the item for other windows to use. The third constructor computes only the
 * chamber MAWP and MAP of an ellipsoidal head.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Report model whose public properties are filled entirely by one of the constructors. Nothing
    /// is recomputed after construction, so changing an input means building a new instance.
    /// </summary>
    public class EllipsoidCalcsReport
    {
        public string PartIdentifier { get; set; }
        public string MaterialSpecification { get; set; }
        /// <summary>
        /// ImpactTested, Normalized, FineGrainPractice, PWHT and OptimizeMDMTFindMAWP hold the
        /// literal strings "Yes" or "No" taken from the dialog checkboxes, for display only.
        /// </summary>
        public string ImpactTested { get; set; }
        /// <summary>
        /// Overwritten with the impact temperature from whichever MajorPartMDMT run is reported as
        /// governing.
        /// </summary>
        public double ImpactTestTemp { get; set; }
        public string Normalized { get; set; }
        public string FineGrainPractice { get; set; }
        public string PWHT { get; set; }
        public string OptimizeMDMTFindMAWP { get; set; }
        public string ASMEEdition { get; set; }
        /// <summary>
        /// Internal design pressure as typed in the dialog. Pd_prs adds the liquid static head to
        /// it before it is used for the thickness calculation.
        /// </summary>
        public double IDP_len { get; set; }
        public double EDP_prs { get; set; }
        public double IDT_tmp { get; set; }
        public double Pd_prs { get; set; }
        /// <summary>
        /// Diameter with inner corrosion added on both sides, ID + 2 * innerCor. It is used by the
        /// external-pressure formulas tx and MEP.
        /// </summary>
        public double IDc { get; set; }
        public double AmbientTemperature_tmp { get; set; }
        public double EDT_tmp { get; set; }
        public double DesignMDMT_tmp { get; set; }
        public string CategoryAJoints { get; set; }
        public string HeadToShellSeam { get; set; }
        /// <summary>
        /// Value of the circumferential-seam combobox. Only the flanged-and-dished formulas use it,
        /// while the ellipsoidal and cylinder formulas use JE from the longitudinal combobox.
        /// </summary>
        public double E { get; set; }
        public double Pe { get; set; }
        public double innerCor { get; set; }
        public double outerCor { get; set; }
        public double totalCor_len { get; set; }
        /// <summary>
        /// Specific gravities for the operating liquid (OPRSG) and the test liquid. THSG and TVSG
        /// are both read from the same test-liquid box.
        /// </summary>
        public double OPRSG { get; set; }
        /// <summary>
        /// Starts as the liquid level read from the vessel data. The constructors then replace it
        /// with the static height acting on this head, which is why it is added to rather than
        /// recomputed.
        /// </summary>
        public double HsOPR { get; set; }
        public double THSG { get; set; }
        public double TVSG { get; set; }
        public double HsTH { get; set; }
        public double HsTV { get; set; }
        /// <summary>
        /// Static pressures, each computed as wtDensity2P × height × specific gravity. For example,
        /// 0.03613 × 100 × 1.0 gives 3.613 in inch-pound units.
        /// </summary>
        public double PsTH { get; set; }
        public double PsTV { get; set; }
        public double PsOPR { get; set; }
        public double ID { get; set; }
        /// <summary>
        /// Lc and rc are the crown and knuckle radii with inner corrosion added, and Ln and rn are
        /// the uncorroded values. They are set only for flanged-and-dished heads.
        /// </summary>
        public double Lc { get; set; }
        public double rc { get; set; }
        public double Ln { get; set; }
        public double rn { get; set; }
        /// <summary>
        /// Factor 0.25 × (3 + √(L/r)) for the flanged-and-dished head. With Lc = 48 and rc = 3 it
        /// gives 0.25 × (3 + 4) = 1.75.
        /// </summary>
        public double Mc { get; set; }
        public double Mn { get; set; }
        public double Ri { get; set; }  // ID / 2
        public double Ric { get; set; }  // ID / 2 + innerCor
        public double Length { get; set; }
        /// <summary>
        /// HeadRatio is 1 for hemispherical, 2 for pipe caps and typed for ellipsoidal heads. It
        /// sets the head depth Ri/HeadRatio in the static heads and whether the flange MDMT is
        /// combined in.
        /// </summary>
        public double HeadRatio { get; set; }
        /// <summary>
        /// Ratio passed to the ellipsoidal ASME formulas and to the volume/weight calculation. It
        /// equals HeadRatio in every branch of EllipsoidCalcsInputs.
        /// </summary>
        public double headRatioNew { get; set; }
        public double StraightFlangeLength { get; set; }
        /// <summary>
        /// S is the allowable stress at design temperature and Samb the one at ambient, both taken
        /// from the dimension window. MAP and the MDMT stress ratios use Samb.
        /// </summary>
        public double S { get; set; }
        public double Samb { get; set; }
        /// <summary>
        /// Nominal head thickness. tc_len is this minus total corrosion and is used wherever a
        /// corroded thickness is needed.
        /// </summary>
        public double tn_len { get; set; }
        public double tc_len { get; set; }
        public double StraightFlangeThk { get; set; }
        /// <summary>
        /// At first the head's rated MDMT. Before the exemption text is built, it may be raised to
        /// the larger of itself and MDMTsf.
        /// </summary>
        public double MDMT { get; set; }
        public double CurveT { get; set; }
        public double ReductionMDMT { get; set; }
        public double tr_MAWP { get; set; }
        /// <summary>
        /// stressRatio is set only when the straight flange governs the MDMT. stressRatioHead
        /// always holds the head's ratio.
        /// </summary>
        public double stressRatio { get; set; }
        public double stressRatioHead { get; set; }
        /// <summary>
        /// MDMTCriteria uses the head-only MDMT. ExemptOrNot, set later, uses the value after
        /// combining with the flange.
        /// </summary>
        public string MDMTCriteria { get; set; }
        /// <summary>
        /// Inline CSS style strings. They stay null unless a check fails, in which case they become
        /// "color:red" for the report.
        /// </summary>
        public string MDMTCriteriaColor { get; set; }
        public string UCS66Curve { get; set; }
        public double UG20fMDMT { get; set; }
        /// <summary>
        /// Rated MDMT of the straight flange, computed with the flange thickness and a
        /// cylinder-based stress ratio.
        /// </summary>
        public double MDMTsf { get; set; }
        /// <summary>
        /// td is the required internal-pressure thickness tr plus total corrosion. It is compared
        /// against the external-pressure thicknesses to pick GoverningCondition.
        /// </summary>
        public double td { get; set; }
        public double tr { get; set; }
        public double tdsf { get; set; }
        /// <summary>
        /// MAWP uses corroded thickness and diameter at S minus the static head. MAP uses new
        /// thickness and diameter at Samb with no static head.
        /// </summary>
        public double MAWP { get; set; }
        public double MAP { get; set; }
        public double MAEP { get; set; }
        /// <summary>
        /// Smaller of MAEP, from the head rating helper, and MEP, from the closed-form formula.
        /// </summary>
        public double ratedMAEP { get; set; }
        /// <summary>
        /// tde_sf and sfMAEP are the straight flange's external-pressure required thickness plus
        /// corrosion and its allowable pressure. Both come from the vacuum helper.
        /// </summary>
        public double tde_sf { get; set; }
        public double sfMAEP { get; set; }
        /// <summary>
        /// Required external-pressure thickness of the head plus corrosion. tre and tmin hold the
        /// same value without corrosion.
        /// </summary>
        public double tde_len { get; set; }
        public double tre { get; set; }
        public double te { get; set; }
        /// <summary>
        /// tx is a closed-form external-pressure thickness including corrosion, and MEP is the
        /// matching allowable pressure. Both are compared against tde_len and MAEP.
        /// </summary>
        public double tx { get; set; }
        public double tg { get; set; }
        public double MEP { get; set; }
        public double Bmaep { get; set; }
        public double Komaep { get; set; }
        public double Ko { get; set; }
        public double Ro { get; set; }
        public double Romaep { get; set; }
        public double Rf { get; set; }
        public double Do { get; set; }
        public string vChart { get; set; }
        public double Amaep { get; set; }
        /// <summary>
        /// Set from RatedHeadMAEP in the vacuum helper. The ellipsoid constructor later overwrites
        /// it with 0.125 × tre / Ro.
        /// </summary>
        public double A { get; set; }
        public double B { get; set; }
        public double Domin { get; set; }
        public double tmin { get; set; }
        public double Pa { get; set; }
        /// <summary>
        /// Weights and capacities come from the volume/weight helper. Capacities are converted to
        /// litres or US gallons depending on the unit system.
        /// </summary>
        public double NewWeight { get; set; }
        public double CorrodedWeight { get; set; }
        public double NewCapacity { get; set; }
        public double CorrodedCapacity { get; set; }
        /// <summary>
        /// Spherical-radius factor (2 + h²)/6 computed with the corroded ratio HeadRatioCor. It is
        /// forced to exactly 1 for a 2:1 head before tx and MEP are evaluated.
        /// </summary>
        public double K { get; set; }
        public double HeadRatioCor { get; set; }
        /// <summary>
        /// The same factor computed with the uncorroded ratio. A ratio of 2 gives (2 + 4)/6 = 1.
        /// </summary>
        public double Kew { get; set; }
        public string AttachedTo { get; set; }
        /// <summary>
        /// Value of the longitudinal-joint combobox. It is used in the ellipsoidal and cylinder
        /// thickness formulas and in every stress ratio.
        /// </summary>
        public double JE { get; set; }
        public double EE { get; set; }
        /// <summary>
        /// Computed as 75 × tn_len / Rf. Values above 5 are reported as exceeding and coloured red.
        /// </summary>
        public double EFE { get; set; }
        public string HeadType { get; set; }
        public string GoverningCondition { get; set; }
        public string ExemptOrNot { get; set; }
        public string ExemptOrNotColor { get; set; }
        public string ExceedOrNot { get; set; }
        public string ExceedOrNotColor { get; set; }
        /// <summary>
        /// v_0625 plus total corrosion, set in every full constructor.
        /// </summary>
        public double UG16Thk { get; set; }
        public string MDMTGovernPart { get; set; }//声明属性的修饰符为公有
        /// <summary>
        /// True when the head's MDMT is strictly warmer than the straight flange's. Otherwise the
        /// flange values replace the reported curve data.
        /// </summary>
        public bool isHeadGoverning { get; set; }
        public bool IsEllipsoidalHead { get; set; }//定义椭圆形头只能是有或无
        public bool IsHemiHead { get; set; }//声明一个标量属性类型为半球形的头
        public bool IsFDHead { get; set; }
        /// <summary>
        /// The vessel MAWP passed in, after the head's static pressure PsOPR has been added.
        /// </summary>
        public double vesselMAWP { get; set; }
        /// <summary>
        /// Combobox value of the chosen material, kept as a field so the vacuum helpers can pass it
        /// to VacuumBCalculation.
        /// </summary>
        private int selectedMaterialIndex;
        /// <summary>
        /// When set, these flags replace the governing-part label with an alloy label. Neither flag
        /// is assigned in these constructors.
        /// </summary>
        public bool isAluminumAlloy { get; set; }//定义合金
        public bool isHighAlloy { get; set; }
        public bool isUG20fControl { get; set; }
        public double ReductionPWHT { get; set; }
        /// <summary>
        /// Copied from the head's MajorPartMDMT run for display, and not updated when the flange
        /// governs.
        /// </summary>
        public double v_155 { get; set; }
        public double v_55 { get; set; }
        /// <summary>
        /// 0.0625 in inch units, or its mm equivalent when the units are SI.
        /// </summary>
        public double v_0625 { get; set; }
        /// <summary>
        /// Larger of the item's top and bottom lengths for ellipsoidal heads, or the attached
        /// cylinder's length for flanged-and-dished heads. The vacuum helpers use it.
        /// </summary>
        private double le;
        /// <summary>
        /// Straight-flange required external thickness, found iteratively by the vacuum helpers.
        /// tde_sf adds corrosion to it.
        /// </summary>
        private double tre_sf;
        /// <summary>
        /// Replaced by uc1.ud.currentCode before the vacuum helpers run.
        /// </summary>
        private string currentCode = "2021年版";
        /// <summary>
        /// In SI the constructors convert this with lbfin3ToNmm3, so heights in mm give static
        /// pressures in N/mm².
        /// </summary>
        private double wtDensity2P = 0.03613;//水密度转换
        /// <summary>
        /// Full report for ellipsoidal, hemispherical and pipe-cap heads. The item must have
        /// frmEllipsoidal and at least one dimension window set, because values read later depend
        /// on which window is non-null.
        /// </summary>
        public EllipsoidCalcsReport(Ellipsoid item, UserControl1 uc1, 
            double vesselMAWP)//定义椭球体描述参数
        {
            // Unit handling happens first because wtDensity2P and v_0625 feed every later
            // static-pressure and UG16Thk step.
            if(uc1.ud.units == "SI")
            {
                wtDensity2P = Common.UnitsConverter.lbfin3ToNmm3(wtDensity2P);
                v_0625 = Common.UnitsConverter.InchTomm(0.0625);
            }
            else
            {
                v_0625 = 0.0625;
            }
            // Must run before any geometry below, since it fills ID, tn_len, corrosion, stresses,
            // head ratios and liquid data.
            EllipsoidCalcsInputs(item, uc1);
            JE = Convert.ToDouble(((Common.ComboboxItem)item.frmEllipsoidal.cmbLongRT.SelectedItem).Value);
            // Straight-flange length added to the head depth in the vertical static heads. For a
            // pipe cap it is the overall length less a quarter of the diameter, for example 10 −
            // 24/4 = 4. A hemispherical head leaves it at 0.
            double L = 0;
            if (item.frmEllipsoidalHeadDimensions != null)
            {
                L = Convert.ToDouble(item.frmEllipsoidalHeadDimensions.txtSF_L.Text);
                IsEllipsoidalHead = true;
            }
            else if (item.frmPipeCapDimWin != null)
            {
                double Hc = Convert.ToDouble(item.frmPipeCapDimWin.txtCapOverallLength_L.Text);
                double Ks = Convert.ToDouble(item.frmPipeCapDimWin.txtHeadDia_L.Text) / 4;
                L = Hc - Ks;
                IsEllipsoidalHead = true;
            }

            if(item.frmHemiHeadDimWin != null)
            {
                IsHemiHead = true;
            }

            // With tn_len = 0.5, innerCor = 0.125, outerCor = 0 and ID = 48, this gives tc_len =
            // 0.375, Ri = 24, Ric = 24.125 and IDc = 48.25.
            totalCor_len = innerCor + outerCor;
            tc_len = tn_len - totalCor_len;
            Ri = ID / 2;
            Ric = Ri + innerCor;
            IDc = ID + 2 * innerCor;
            le = Math.Max(item.leTop, item.leBottom);

            // The test height for a horizontal vessel is the full diameter. The vertical test
            // height starts at the vessel's topmost coordinate and is adjusted per head below.
            HsTH = ID;
            HsTV = uc1.ud.topestRightestZ;

            // In a horizontal vessel, the operating static height is the liquid level plus half
            // the diameter. For example, a level of 30 with ID 48 gives 54.
            if (uc1.ud.isHorVessel)
            {
                HsOPR = HsOPR + ID / 2;
                // Preferred head overpressure caused by liquid hydrostatic pressure is a positive value.
                PsOPR = wtDensity2P * HsOPR * OPRSG;
                PsTH = wtDensity2P * HsTH * THSG;
            }
            else
            {
                PsTH = wtDensity2P * HsTH * THSG;
                // For the first head, a nonzero level is extended by the head depth Ri/HeadRatio
                // plus the flange length L. With Ri = 24, HeadRatio = 2 and L = 2, 14 is added.
                if(item.headName == "firstSealHead")
                {
                    // Preferred head overpressure caused by liquid hydrostatic pressure is a positive value.
                    if (HsOPR == 0)
                    {
                        PsOPR = 0;
                    }
                    else
                    {
                        HsOPR = HsOPR + Ri / HeadRatio + L;
                        PsOPR = wtDensity2P * HsOPR * OPRSG;
                    }
                    // The vertical test height of the first head is extended by the same depth,
                    // even when the operating level is zero.
                    HsTV = HsTV + Ri / HeadRatio + L;
                    PsTV = wtDensity2P * HsTV * TVSG;
                }
                else if(item.headName == "secondSealHead")
                {
                    // The second head sees only the level above its elevation. A level at or below
                    // that elevation gives zero static height and pressure.
                    if (HsOPR > item.existingEllipsoidalElevation)
                    {
                        HsOPR = HsOPR - item.existingEllipsoidalElevation;
                        PsOPR = wtDensity2P * HsOPR * OPRSG;
                    }
                    else
                    {
                        HsOPR = 0;
                        PsOPR = 0;
                    }
                    // For the second head, the vertical test height is only the head depth plus
                    // the flange.
                    HsTV = Ri / HeadRatio + L;
                    PsTV = wtDensity2P * HsTV * TVSG;
                }
            }
            // These values are copied back onto the item so other windows can show the same static
            // heads and pressures.
            item.HsTV = HsTV;
            item.HsTH = HsTH;
            item.HsOPR = HsOPR;
            item.PsTV = PsTV;
            item.PsTH = PsTH;
            item.PsOPR = PsOPR;

            // Design pressure used for the required thickness, equal to the internal design
            // pressure plus the operating static pressure at this head.
            Pd_prs = IDP_len + PsOPR;

            // Defaults to true. It is then taken from whichever dimension window exists, checked
            // in the order ellipsoidal, hemispherical, pipe cap.
            bool isInnerDia = true;
            if (item.frmEllipsoidalHeadDimensions != null)
                isInnerDia = item.frmEllipsoidalHeadDimensions.rdInnerDiameter.Checked;
            else if (item.frmHemiHeadDimWin != null)
                isInnerDia = item.frmHemiHeadDimWin.rdInnerDiameter.Checked;
            else if (item.frmPipeCapDimWin != null)
                isInnerDia = item.frmPipeCapDimWin.rdInnerDiameter.Checked;
            EllipsoidalHeadASME headASME = new EllipsoidalHeadASME();
            // The corroded head at design stress S gives the pressure capacity. PsOPR is
            // subtracted so that MAWP refers to the top of the liquid.
            MAWP = headASME.EllipsoidalMAWP(tc_len, 2 * Ric, S, JE, headRatioNew, isInnerDia) - PsOPR;
            // MAP uses the new thickness, uncorroded diameter and ambient stress, with no static
            // head.
            MAP = headASME.EllipsoidalMAWP(tn_len, 2 * Ri, Samb, JE, headRatioNew, isInnerDia);

            item.chamberMAP = MAP;
            item.chamberMAWP = MAWP;
            // tr uses the design pressure including static head and the corroded diameter. td adds
            // back both corrosion allowances.
            tr = headASME.MinimumDesignThickness(Pd_prs, 2 * Ric, S, JE, headRatioNew, isInnerDia);
            td = tr + totalCor_len;

            // The combobox text is split on spaces. For "SA-516 70" the spec is "SA-516" and the
            // grade is "70". The two listed prefixes take two words for the spec, so the grade is
            // the third word.
            string[] specStrAmendments = ((ComboboxItem)item.frmEllipsoidal.cmbMaterial.SelectedItem).Text.Split(' ');
            string materialSpec, materialGrade;
            if (specStrAmendments[0] == "SA/EN" || specStrAmendments[0] == "SA/AS")
            {
                materialSpec = specStrAmendments[0] + " " + specStrAmendments[1];
                materialGrade = specStrAmendments[2];
            }
            else
            {
                materialSpec = specStrAmendments[0];
                materialGrade = specStrAmendments[1];
            }
            double productFormIndex = ((Common.ComboboxItem)item.frmEllipsoidal.cmbMaterial.SelectedItem).ProductFormIndex;
            // Material rows are keyed by the combobox value plus one. If no row matches, indexing
            // foundRows[0] throws IndexOutOfRangeException.
            int secID = (int)((Common.ComboboxItem)item.frmEllipsoidal.cmbMaterial.SelectedItem).Value + 1;  //The original indexing setup used to find materiall grade and yield strength in input window.
            DataRow[] foundRows = uc1.materialTable.Select("ID='" + secID.ToString() + "'");  // search with ID
            string alloyDesig = foundRows[0]["Alloy Desig/UNS No"].ToString();
            string alloyType = foundRows[0]["Type/Grade"].ToString();
            string materialP_No = foundRows[0]["P-No"].ToString();
            string materialGroup_No = foundRows[0]["Group No"].ToString();
            string materialClass = foundRows[0]["Class/Cond/Temper"].ToString();
            RatedMDMT rated = new RatedMDMT();
            UCS66Curve = rated.curveType(materialSpec,
                productFormIndex,
                materialGrade,
                item.frmEllipsoidal.chMaterialNorm.Checked,
                item.frmEllipsoidal.chMaterialNorm.Checked,
                item.frmEllipsoidal.chProduceFine.Checked,
                materialClass,
                uc1.ud.units == "SI" ? UnitsConverter.mmToInch(tn_len) : tn_len);
            // The static pressure is added to the vessel MAWP before computing the thickness
            // needed at that pressure with ambient stress. This feeds the head's stress ratio.
            vesselMAWP += PsOPR;
            tr_MAWP = headASME.MinimumDesignThickness(vesselMAWP, 2 * Ric, Samb, JE, headRatioNew, isInnerDia);
            // Ratio of needed to available corroded thickness. With tr_MAWP = 0.3, JE = 1 and
            // tc_len = 0.4 it is 0.75.
            stressRatioHead = tr_MAWP * JE / tc_len;
            // First MDMT run, for the head itself, using nominal head thickness and the head
            // stress ratio. Every input must be set before RatedMDMT is called.
            MajorPartMDMT majorPart = new MajorPartMDMT();
            majorPart.materialSpec = materialSpec;
            majorPart.productFormIndex = productFormIndex;
            majorPart.materialGrade = materialGrade;
            majorPart.materialNormalized = item.frmEllipsoidal.chMaterialNorm.Checked;
            majorPart.materialTemper = item.frmEllipsoidal.chMaterialNorm.Checked;
            majorPart.materialGrainFined = item.frmEllipsoidal.chProduceFine.Checked;
            majorPart.isPWHT = item.frmEllipsoidal.chPWHT.Checked;
            majorPart.materialP_No = materialP_No;
            majorPart.materialGroup_No = materialGroup_No;
            majorPart.designT = IDT_tmp;
            majorPart.designMDMT = DesignMDMT_tmp;
            majorPart.impactTested = item.frmEllipsoidal.chImpactTested.Checked;
            majorPart.impactTemp = Convert.ToDouble(item.frmEllipsoidal.btnImpact.Text);
            majorPart.alloyDesig = alloyDesig;
            majorPart.alloyType = alloyType;
            majorPart.stressRatio = stressRatioHead;
            majorPart.tg = tn_len;
            majorPart.uc2 = uc1;
            // After RatedMDMT, the curve details are read from this same instance. The flange
            // branch below can replace them from the second instance.
            MDMT = majorPart.RatedMDMT();
            this.vesselMAWP = vesselMAWP;
            v_55 = majorPart.v_55;
            v_155 = majorPart.v_155;
            ReductionPWHT = majorPart.ReductionPWHT;
            isUG20fControl = majorPart.isUG20fControl;
            UG20fMDMT = majorPart.UG20fMDMT;
            UCS66Curve = majorPart.UCS66Curve;
            CurveT = majorPart.MDMTNorminal;
            ReductionMDMT = majorPart.MDMTReduction;
            ImpactTestTemp = majorPart.impactTemp;
            tg = majorPart.tg;
            item.MDMT = MDMT;

            // Head-only exemption text. The material is exempt when the rated MDMT is at or below
            // the design MDMT, for example −20 against −15.
            if(uc1.isChineseReport)
            {
                if(MDMT <= DesignMDMT_tmp)
                {
                    MDMTCriteria = "材料在设计MDMT" + DesignMDMT_tmp.ToString("F0")  + "_T免于冲击测试。";
                }
                else
                {
                    MDMTCriteria = "材料在设计MDMT" + DesignMDMT_tmp.ToString("F0") + "_T不免于冲击测试。";
                    MDMTCriteriaColor = "color:red";
                }
            }
            else
            {
                if(MDMT <= DesignMDMT_tmp)
                {
                    MDMTCriteria = "Material is exempt from impact testing at the Design MDMT of " + DesignMDMT_tmp.ToString("F0") + "_T.";
                }
                else
                {
                    MDMTCriteria = "Material is NOT exempt from impact testing at the Design MDMT of " + DesignMDMT_tmp.ToString("F0") + "_T.";
                    MDMTCriteriaColor = "color:red";
                }
            }

            

            /////////////vacuum calculations
            Rf = ID / 2 + tn_len;  // outer radius
            // Extreme-fiber check. With tn_len = 0.5 and ID = 48, Rf = 24.5 and EFE = 75 × 0.5 /
            // 24.5 ≈ 1.53, which is below 5.
            EFE = 75 * tn_len / Rf;

            // The external pressure typed in the dialog. It feeds tx, MEP and the vacuum helper.
            double tn_len_Vac = Convert.ToDouble(item.frmEllipsoidal.txtExternal_P.Text);
            // Straight-flange thickness and its corroded value, tnsb. Both stay 0 for a
            // hemispherical head, which has no flange window.
            double tnsf = 0;
            double tnsb = 0;// bottom part straight length thickness or cone base circle thickness, outside diameter uniform
            if (item.frmEllipsoidalHeadDimensions != null)
            {
                tnsf = Convert.ToDouble(item.frmEllipsoidalHeadDimensions.txtSFThk_L.Text);
                tnsb = tnsf - totalCor_len;
            }
            else if (item.frmPipeCapDimWin != null)
            {
                tnsf = Convert.ToDouble(item.frmPipeCapDimWin.txtHeadThk_L.Text);
                tnsb = tnsf - totalCor_len;
            }

            double tds = 0; double trs = 0; double Vrhs_MAWP_corr = 0;
            CylinderASME rqdThk = new CylinderASME();
            // The straight flange is treated as a cylinder of radius Ric under the design
            // pressure. tds adds corrosion and is stored on the item.
            trs = rqdThk.RequiredThicknessToCircStress(Pd_prs, Ric, S, JE, true);
            tds = trs + totalCor_len;
            item.tdsf = tds;

            // Cylinder thickness needed at the adjusted vessel MAWP with ambient stress. Divided
            // by the corroded flange thickness it gives the flange stress ratio.
            Vrhs_MAWP_corr = rqdThk.RequiredThicknessToCircStress(vesselMAWP, Ric, Samb, JE, true);
            double stressRatioSF = Vrhs_MAWP_corr * JE / tnsb;
            // The variable is reassigned to a new instance for the flange. The governing branches
            // below copy curve data from this second instance when the flange governs.
            majorPart = new MajorPartMDMT();
            majorPart.materialSpec = materialSpec;
            majorPart.productFormIndex = productFormIndex;
            majorPart.materialGrade = materialGrade;
            majorPart.materialNormalized = item.frmEllipsoidal.chMaterialNorm.Checked;
            majorPart.materialTemper = item.frmEllipsoidal.chMaterialNorm.Checked;
            majorPart.materialGrainFined = item.frmEllipsoidal.chProduceFine.Checked;
            majorPart.isPWHT = item.frmEllipsoidal.chPWHT.Checked;
            majorPart.materialP_No = materialP_No;
            majorPart.materialGroup_No = materialGroup_No;
            majorPart.designT = IDT_tmp;
            majorPart.designMDMT = DesignMDMT_tmp;
            majorPart.impactTested = item.frmEllipsoidal.chImpactTested.Checked;
            majorPart.impactTemp = Convert.ToDouble(item.frmEllipsoidal.btnImpact.Text);
            majorPart.alloyDesig = alloyDesig;
            majorPart.alloyType = alloyType;
            majorPart.stressRatio = stressRatioSF;
            majorPart.tg = tnsf;
            majorPart.uc2 = uc1;
            MDMTsf = majorPart.RatedMDMT();
            item.MDMTsf = MDMTsf;

            // The same row lookup is repeated to read the external-pressure chart name, which
            // selects the table used by the vacuum helper.
            int secID1 = (int)((Common.ComboboxItem)item.frmEllipsoidal.cmbMaterial.SelectedItem).Value + 1;
            DataRow[] foundRows1 = uc1.materialTable.Select("ID='" + secID1.ToString() + "'");
            vChart = foundRows1[0]["External Pressure Chart"].ToString();
            currentCode = uc1.ud.currentCode;
            selectedMaterialIndex = (int)((Common.ComboboxItem)item.frmEllipsoidal.cmbMaterial.SelectedItem).Value;
            // Sets MAEP, tde_len, tre, Ro, Komaep and the chart values A and B, which the
            // governing and report steps below rely on.
            VacuumThickness(tn_len, tnsf, ID, innerCor, outerCor, tn_len_Vac, uc1, vChart,
                le, EDT_tmp, IDT_tmp, AmbientTemperature_tmp, EE);

            // Forces K to exactly 1 for a 2:1 head, replacing the value computed from the corroded
            // ratio.
            if (headRatioNew == 2)
                K = 1;
            // With external pressure 15, IDc = 48.25, K = 1, S = 20000 and JE = 1, tx = 1.67 × 15
            // × 48.25 / (40000 − 5.01) + corrosion ≈ 0.0302 + corrosion.
            tx = 1.67 * tn_len_Vac * IDc * K / (2 * S * JE - 0.334 * tn_len_Vac) + totalCor_len;
            // Allowable external pressure from the corroded thickness. For example, with Samb =
            // 20000, tc_len = 0.375 and K × IDc = 48.25, MEP = 15000 / (48.325 × 1.67) ≈ 185.9.
            MEP = 2 * Samb * JE * tc_len / ((K * IDc + 0.2 * tc_len) * 1.67);

            // The Chinese report branch sets the same values as the English branch below and
            // differs only in the label text.
            if (uc1.isChineseReport)
            {
                if(item.frmHemiHeadDimWin != null)
                {
                    HeadType = "半球封头";
                }
                else if(item.frmEllipsoidalHeadDimensions != null)
                {
                    HeadType = "椭圆封头";
                }
                else if(item.frmPipeCapDimWin != null)
                {
                    HeadType = "ASME B16.9 管帽";
                }

                // Internal pressure governs only when td is strictly greater than both external
                // thicknesses. A tie is reported as external.
                if (td > Math.Max(tde_len, tx))
                {
                    GoverningCondition = "内压力";
                }
                else
                {
                    GoverningCondition = "外压力";
                }
                UG16Thk = v_0625 + totalCor_len;
                te = Math.Max(tde_len, tx);
                ratedMAEP = Math.Min(MAEP, MEP);
                // Heads with a straight flange compare the head and flange MDMT ratings. A
                // hemispherical head is always reported as head-governed.
                if (item.frmEllipsoidalHeadDimensions != null || item.frmPipeCapDimWin != null)
                {
                    // Strict comparison, so equal ratings are treated as flange-governed and the
                    // flange's curve data are shown.
                    if (MDMT > MDMTsf)
                    {
                        isHeadGoverning = true;
                        MDMTGovernPart = "椭圆封头管控";
                    }
                    else
                    {
                        // When the flange governs, the stress ratio, required thickness and curve
                        // details shown are replaced by the flange values from the second
                        // MajorPartMDMT run.
                        stressRatio = Vrhs_MAWP_corr * JE / tnsb;
                        tr_MAWP = Vrhs_MAWP_corr;
                        isHeadGoverning = false;
                        MDMTGovernPart = "直边管控";
                        ReductionPWHT = majorPart.ReductionPWHT;
                        isUG20fControl = majorPart.isUG20fControl;
                        UG20fMDMT = majorPart.UG20fMDMT;
                        UCS66Curve = majorPart.UCS66Curve;
                        CurveT = majorPart.MDMTNorminal;
                        ReductionMDMT = majorPart.MDMTReduction;
                        ImpactTestTemp = majorPart.impactTemp;
                        tg = majorPart.tg;
                    }

                    // The alloy flags take precedence over the head or flange label when either is
                    // set.
                    if (isAluminumAlloy)
                    {
                        MDMTGovernPart = "铝合金";
                    }
                    else if (isHighAlloy)
                    {
                        MDMTGovernPart = "高合金";
                    }
                }
                else if (item.frmHemiHeadDimWin != null)
                {
                    // With no flange, the governing thickness is the nominal head thickness.
                    tg = tn_len;
                    MDMTGovernPart = "封头管控";
                    if (isAluminumAlloy)
                    {
                        MDMTGovernPart = "铝合金";
                    }
                    else if (isHighAlloy)
                    {
                        MDMTGovernPart = "高合金";
                    }
                }

                // The threshold for EFE is 5. Anything above it is marked red.
                if (EFE > 5)
                {
                    ExceedOrNot = "超过";
                    ExceedOrNotColor = "color:red";
                }
                else
                {
                    ExceedOrNot = "没超过";
                }
                // For every head except a hemispherical one, the reported MDMT becomes the warmer
                // of the head and flange ratings. With −20 and −10 it is −10.
                if (HeadRatio != 1)
                {
                    MDMT = Math.Max(MDMT, MDMTsf);
                }
                
                // Exemption uses the combined MDMT, so it can differ from MDMTCriteria computed
                // above from the head alone.
                if (MDMT <= DesignMDMT_tmp)
                {
                    ExemptOrNot = "材料设计MDMT " + DesignMDMT_tmp.ToString("F0") + "_T免于冲击测试。";
                }
                else
                {
                    ExemptOrNot = "材料设计MDMT " + DesignMDMT_tmp.ToString("F0") + "_T不免于冲击测试。";
                    ExemptOrNotColor = "color:red";
                }
                item.MDMTExemption = ExemptOrNot;
            
                // Detail text stored on the item. An alloy label replaces the governing-part name.
                if(isAluminumAlloy)
                {
                    item.MDMTDetails = "铝合金定级的MDMT: " + MDMT.ToString("F0") + "_T.";
                }
                else if(isHighAlloy)
                {
                    item.MDMTDetails = "高合金定级的MDMT: " + MDMT.ToString("F0") + "_T.";
                }
                else
                {
                    item.MDMTDetails = MDMTGovernPart + " 定级的MDMT: " + MDMT.ToString("F0") + "_T.";
                }
            }
            else
            {
                // English branch with the same logic as the Chinese one.
                if(item.frmHemiHeadDimWin != null)
                {
                    HeadType = "Hemispherical Head";
                }
                else if(item.frmEllipsoidalHeadDimensions != null)
                {
                    HeadType = "Ellipsoidal Head";
                }
                else if (item.frmPipeCapDimWin != null)
                {
                    HeadType = "ASME B16.9 Pipe Cap ";
                }

                if (td > Math.Max(tde_len, tx))
                {
                    GoverningCondition = "Internal Pressure";
                }
                else
                {
                    GoverningCondition = "External Pressure";
                }
                UG16Thk = v_0625 + totalCor_len;
                te = Math.Max(tde_len, tx);
                ratedMAEP = Math.Min(MAEP, MEP);
                
                if(item.frmEllipsoidalHeadDimensions != null || item.frmPipeCapDimWin != null)
                {
                    if (MDMT > MDMTsf)
                    {
                        isHeadGoverning = true;
                        MDMTGovernPart = "Ellipsoidal head";
                    }
                    else
                    {
                        stressRatio = Vrhs_MAWP_corr * JE / tnsb;
                        tr_MAWP = Vrhs_MAWP_corr;
                        isHeadGoverning = false;
                        MDMTGovernPart = "Straight flange";
                        ReductionPWHT = majorPart.ReductionPWHT;
                        isUG20fControl = majorPart.isUG20fControl;
                        UG20fMDMT = majorPart.UG20fMDMT;
                        UCS66Curve = majorPart.UCS66Curve;
                        CurveT = majorPart.MDMTNorminal;
                        ReductionMDMT = majorPart.MDMTReduction;
                        ImpactTestTemp = majorPart.impactTemp;
                        tg = majorPart.tg;
                    }

                    if (isAluminumAlloy)
                    {
                        MDMTGovernPart = "Aluminum Alloy";
                    }
                    else if (isHighAlloy)
                    {
                        MDMTGovernPart = "High Alloy";
                    }
                }
                else if(item.frmHemiHeadDimWin != null)
                {
                    tg = tn_len;
                    MDMTGovernPart = "Head";
                    if (isAluminumAlloy)
                    {
                        MDMTGovernPart = "Aluminum Alloy";
                    }
                    else if (isHighAlloy)
                    {
                        MDMTGovernPart = "High Alloy";
                    }
                }

                if (EFE > 5)
                {
                    ExceedOrNot = "exceeds";
                    ExceedOrNotColor = "color:red";
                }
                else
                {
                    ExceedOrNot = "does not exceed";
                }
                if (HeadRatio != 1)
                {
                    MDMT = Math.Max(MDMT, MDMTsf);
                }

                if (MDMT <= DesignMDMT_tmp)
                {
                    ExemptOrNot = "Material is exempt from impact testing at the Design MDMT of " + DesignMDMT_tmp.ToString("F0") + "_T.";
                }
                else
                {
                    // The not-exempt message ends with "!!", while MDMTCriteria above ends with a
                    // period.
                    ExemptOrNot = "Material is NOT exempt from impact testing at the Design MDMT of " + DesignMDMT_tmp.ToString("F0") + "_T!!";
                    ExemptOrNotColor = "color:red";
                }
                item.MDMTExemption = ExemptOrNot;

                if (isAluminumAlloy)
                {
                    item.MDMTDetails = "Aluminum Alloy rated MDMT: " + MDMT.ToString("F0") + "_T.";
                }
                else if (isHighAlloy)
                {
                    item.MDMTDetails = "High Alloy rated MDMT: " + MDMT.ToString("F0") + "_T.";
                }
                else
                {
                    item.MDMTDetails = (MDMTGovernPart + " rated MDMT: " + MDMT.ToString("F0") + "_T.");
                }
            }

            // Uses Komaep and Do from the vacuum helper. A is recomputed here from tre and Ro,
            // replacing the chart value copied in VacuumThickness.
            Romaep = Komaep * Do;
            Amaep = 0.125 * tc_len / Romaep;
            A = 0.125 * tre / Ro;

            // The item receives the internal and external required thicknesses for use elsewhere.
            item.td = td;
            item.tde_len = tde_len;

            // Material properties are looked up at the internal design temperature only to get the
            // density for the weight calculation.
            MaterialProperties mt = new MaterialProperties(item.frmEllipsoidal.txtInternal_T.Text, (int)(((Common.ComboboxItem)item.frmEllipsoidal.cmbMaterial.SelectedItem).Value), uc1.materialTable, uc1);
            EllipsoidalVolumnWeight vw = new EllipsoidalVolumnWeight(ID, innerCor, outerCor, headRatioNew, StraightFlangeLength, StraightFlangeThk, tn_len, mt.materialDensity);
            // Capacities come back in cubic mm or cubic inches and are converted to litres or US
            // gallons.
            if(uc1.ud.units == "SI")
            {
                NewCapacity = Common.UnitsConverter.mm3ToLiters(vw.capacityNew);
                CorrodedCapacity = Common.UnitsConverter.mm3ToLiters(vw.capacityCor);
            }
            else
            {
                NewCapacity = Common.UnitsConverter.in3ToUSGal(vw.capacityNew);
                CorrodedCapacity = Common.UnitsConverter.in3ToUSGal(vw.capacityCor);
            }
            
            NewWeight = vw.weightNew;
            CorrodedWeight = vw.weightCor;
        }

        /// <summary>
        /// Full report for a flanged-and-dished head. The item must have frmFDHeadDimWin, because
        /// its straight flange and radii are read without null checks.
        /// </summary>
        public EllipsoidCalcsReport(FlangeDishedHeadASME item, UserControl1 uc1, double vesselMAWP)
        {
            if (uc1.ud.units == "SI")
            {
                wtDensity2P = Common.UnitsConverter.lbfin3ToNmm3(wtDensity2P);
                v_0625 = Common.UnitsConverter.InchTomm(0.0625);
            }
            else
            {
                v_0625 = 0.0625;
            }
            FDHeadCalcsInputs(item, uc1);
            JE = Convert.ToDouble(((ComboboxItem)item.frmEllipsoidal.cmbLongRT.SelectedItem).Value);
            // The straight-flange length is always read from the F&D window and used in the
            // vertical static heads below.
            double L = Convert.ToDouble(item.frmFDHeadDimWin.txtSF_L.Text);


            totalCor_len = innerCor + outerCor;
            tc_len = tn_len - totalCor_len;
            Ri = ID / 2;
            Ric = Ri + innerCor;
            IDc = ID + 2 * innerCor;

            HsTH = ID;
            HsTV = uc1.ud.topestRightestZ;

            // Static heads follow the same rules as the ellipsoid constructor, using HeadRatio
            // from the inputs for the head depth.
            if (uc1.ud.isHorVessel)
            {
                HsOPR = HsOPR + ID / 2;
                // Preferred head overpressure caused by liquid hydrostatic pressure is a positive value.
                PsOPR = wtDensity2P * HsOPR * OPRSG;
                PsTH = wtDensity2P * HsTH * THSG;
            }
            else
            {
                PsTH = wtDensity2P * HsTH * THSG;
                if (item.headName == "firstSealHead")
                {
                    // Preferred head overpressure caused by liquid hydrostatic pressure is a positive value.
                    if(HsOPR == 0)
                    {
                        PsOPR = 0;
                    }
                    else
                    {
                        HsOPR = HsOPR + Ri / HeadRatio + L;
                        PsOPR = wtDensity2P * HsOPR * OPRSG;
                    }
                    HsTV = HsTV + Ri / HeadRatio + L;
                    PsTV = wtDensity2P * HsTV * TVSG;
                }
                else if (item.headName == "secondSealHead")
                {
                    if (HsOPR > item.existingEllipsoidalElevation)
                    {
                        HsOPR = HsOPR - item.existingEllipsoidalElevation;
                        PsOPR = wtDensity2P * HsOPR * OPRSG;
                    }
                    else
                    {
                        HsOPR = 0;
                        PsOPR = 0;
                    }
                    HsTV = Ri / HeadRatio + L;
                    PsTV = wtDensity2P * HsTV * TVSG;
                }
            }
            item.HsTV = HsTV;
            item.HsTH = HsTH;
            item.HsOPR = HsOPR;
            item.PsTV = PsTV;
            item.PsTH = PsTH;
            item.PsOPR = PsOPR;

            Pd_prs = IDP_len + PsOPR;

            // Only one dimension window exists for this head type, so the diameter basis is read
            // directly.
            bool isInnerDia = item.frmFDHeadDimWin.rdInnerDiameter.Checked;

            TorisphericalHeadASME toriHead = new TorisphericalHeadASME();
            // Required thickness uses the corroded crown and knuckle radii Lc and rc and the
            // circumferential efficiency E.
            tr = toriHead.MinimumDesignThickness(Pd_prs, Lc, S, E, rc, isInnerDia);
            td = tr + totalCor_len;

            TorisphericalHeadASME toriHead1 = new TorisphericalHeadASME();
            // Corroded thickness with corroded radii at S, minus the static head. MAP below uses
            // new thickness and radii Ln and rn at Samb.
            MAWP = toriHead1.TorisphericalMAWP(tn_len - totalCor_len, Lc, S, E, rc, isInnerDia) - PsOPR;
            TorisphericalHeadASME toriHead2 = new TorisphericalHeadASME();
            MAP = toriHead2.TorisphericalMAWP(tn_len, Ln, Samb, E, rn, isInnerDia);

            item.chamberMAP = MAP;
            item.chamberMAWP = MAWP;

            // Only the P-No and group are read from the table. The alloy designation and type come
            // from the F&D window instead.
            int secID = (int)((Common.ComboboxItem)item.frmEllipsoidal.cmbMaterial.SelectedItem).Value + 1;  //The original indexing setup used to find materiall grade and yield strength in input window.
            DataRow[] foundRows = uc1.materialTable.Select("ID='" + secID.ToString() + "'");  // search with ID
            string materialP_No = foundRows[0]["P-No"].ToString();
            string materialGroup_No = foundRows[0]["Group No"].ToString();

            string[] specStrAmendments = ((ComboboxItem)item.frmEllipsoidal.cmbMaterial.SelectedItem).Text.Split(' ');
            string materialSpec, materialGrade;
            if (specStrAmendments[0] == "SA/EN" || specStrAmendments[0] == "SA/AS")
            {
                materialSpec = specStrAmendments[0] + " " + specStrAmendments[1];
                materialGrade = specStrAmendments[2];
            }
            else
            {
                materialSpec = specStrAmendments[0];
                materialGrade = specStrAmendments[1];
            }
            double productFormIndex = ((Common.ComboboxItem)item.frmEllipsoidal.cmbMaterial.SelectedItem).ProductFormIndex;
            vesselMAWP += PsOPR;
            // The head's stress ratio uses the torispherical thickness needed at the adjusted
            // vessel MAWP with ambient stress.
            tr_MAWP = toriHead.MinimumDesignThickness(vesselMAWP, Lc, Samb, E, rc, isInnerDia);
            stressRatioHead = tr_MAWP * JE / tc_len;
            MajorPartMDMT majorPart = new MajorPartMDMT();
            majorPart.materialSpec = materialSpec;
            majorPart.productFormIndex = productFormIndex;
            majorPart.materialGrade = materialGrade;
            majorPart.materialNormalized = item.frmEllipsoidal.chMaterialNorm.Checked;
            majorPart.materialTemper = item.frmEllipsoidal.chMaterialNorm.Checked;
            majorPart.materialGrainFined = item.frmEllipsoidal.chProduceFine.Checked;
            majorPart.isPWHT = item.frmEllipsoidal.chPWHT.Checked;
            majorPart.materialP_No = materialP_No;
            majorPart.materialGroup_No = materialGroup_No;
            majorPart.designT = IDT_tmp;
            majorPart.designMDMT = DesignMDMT_tmp;
            majorPart.impactTested = item.frmEllipsoidal.chImpactTested.Checked;
            majorPart.impactTemp = Convert.ToDouble(item.frmEllipsoidal.btnImpact.Text);
            majorPart.alloyDesig = item.frmFDHeadDimWin.alloyDesig;
            majorPart.alloyType = item.frmFDHeadDimWin.alloyType;
            majorPart.stressRatio = stressRatioHead;
            majorPart.tg = tn_len;
            majorPart.uc2 = uc1;
            MDMT = majorPart.RatedMDMT();
            this.vesselMAWP = vesselMAWP;
            v_55 = majorPart.v_55;
            v_155 = majorPart.v_155;
            ReductionPWHT = majorPart.ReductionPWHT;
            isUG20fControl = majorPart.isUG20fControl;
            UG20fMDMT = majorPart.UG20fMDMT;
            UCS66Curve = majorPart.UCS66Curve;
            CurveT = majorPart.MDMTNorminal;
            ReductionMDMT = majorPart.MDMTReduction;
            ImpactTestTemp = majorPart.impactTemp;
            tg = majorPart.tg;
            item.MDMT = MDMT;

            if(uc1.isChineseReport)
            {
                if (MDMT <= DesignMDMT_tmp)
                {
                    MDMTCriteria = "材料在设计MDMT" + DesignMDMT_tmp.ToString("F0") + "_T免于冲击测试。";
                }
                else
                {
                    MDMTCriteria = "材料在设计MDMT" + DesignMDMT_tmp.ToString("F0") + "_T不免于冲击测试。";
                    MDMTCriteriaColor = "color:red";
                }
            }
            else
            {
                if (MDMT <= DesignMDMT_tmp)
                {
                    MDMTCriteria = "Material is exempt from impact testing at the Design MDMT of " + DesignMDMT_tmp.ToString("F0") + "_T.";
                }
                else
                {
                    MDMTCriteria = "Material is NOT exempt from impact testing at the Design MDMT of " + DesignMDMT_tmp.ToString("F0") + "_T.";
                    MDMTCriteriaColor = "color:red";
                }
            }
            
            /////////////vacuum calculations
            Rf = ID / 2 + tn_len;  // outer radius
            EFE = 75 * tn_len / Rf;

            double tn_len_Vac = Convert.ToDouble(item.frmEllipsoidal.txtExternal_P.Text);
            // Unlike the ellipsoid constructor, the flange thickness is always present here.
            double tnsf = Convert.ToDouble(item.frmFDHeadDimWin.txtSFThk_L.Text);
            double tnsb = tnsf - totalCor_len;  // bottom part straight length thickness or cone base circle thickness, outside diameter uniform

            double tds = 0, trs = 0, Vrhs_MAWP_corr = 0;
            CylinderASME rqdThk = new CylinderASME();
            trs = rqdThk.RequiredThicknessToCircStress(Pd_prs, Ric, S, JE, true);
            tds = trs + totalCor_len;
            item.tdsf = tds;

            Vrhs_MAWP_corr = rqdThk.RequiredThicknessToCircStress(vesselMAWP, Ric, Samb, JE, true);
            double stressRatioSF = Vrhs_MAWP_corr * JE / tnsb;
            majorPart = new MajorPartMDMT();
            majorPart.materialSpec = materialSpec;
            majorPart.productFormIndex = productFormIndex;
            majorPart.materialGrade = materialGrade;
            majorPart.materialNormalized = item.frmEllipsoidal.chMaterialNorm.Checked;
            majorPart.materialTemper = item.frmEllipsoidal.chMaterialNorm.Checked;
            majorPart.materialGrainFined = item.frmEllipsoidal.chProduceFine.Checked;
            majorPart.isPWHT = item.frmEllipsoidal.chPWHT.Checked;
            majorPart.materialP_No = materialP_No;
            majorPart.materialGroup_No = materialGroup_No;
            majorPart.designT = IDT_tmp;
            majorPart.designMDMT = DesignMDMT_tmp;
            majorPart.impactTested = item.frmEllipsoidal.chImpactTested.Checked;
            majorPart.impactTemp = Convert.ToDouble(item.frmEllipsoidal.btnImpact.Text);
            majorPart.alloyDesig = item.frmFDHeadDimWin.alloyDesig;
            majorPart.alloyType = item.frmFDHeadDimWin.alloyType;
            majorPart.stressRatio = stressRatioSF;
            majorPart.tg = tnsf;
            majorPart.uc2 = uc1;
            MDMTsf = majorPart.RatedMDMT();
            item.MDMTsf = MDMTsf;

            // The chart name is taken from the row already found above, so no second lookup is
            // needed.
            vChart = foundRows[0]["External Pressure Chart"].ToString();
            currentCode = uc1.ud.currentCode;
            selectedMaterialIndex = (int)((Common.ComboboxItem)item.frmEllipsoidal.cmbMaterial.SelectedItem).Value;
            // This helper reads le, EDT_tmp, IDT_tmp, AmbientTemperature_tmp, EE, Lc and
            // totalCor_len from fields. It must therefore run after the inputs and geometry steps.
            FDVacuumThickness(tn_len, tnsf, ID, innerCor, outerCor, tn_len_Vac, uc1, vChart);

            // The same closed forms as the ellipsoid, with Lc × Mc in place of K × IDc. With Lc =
            // 48.125 and Mc = 1.75, the effective length is about 84.2.
            tx = 1.67 * tn_len_Vac * Lc * Mc / (2 * S * JE - 0.334 * tn_len_Vac) + totalCor_len;
            MEP = 2 * Samb * JE * tc_len / ((Lc * Mc + 0.2 * tc_len) * 1.67);

            // This label is English in both report languages.
            HeadType = "F & D Head";
            if (td > Math.Max(tde_len, tx))
            {
                GoverningCondition = "Internal Pressure";
            }
            else
            {
                GoverningCondition = "External Pressure";
            }
           
            UG16Thk = v_0625 + totalCor_len;
            te = Math.Max(tde_len, tx);
            ratedMAEP = Math.Min(MAEP, MEP);
            // Only this constructor stores the rated external pressure on the item.
            item.chamberMAEP = ratedMAEP;
            // The combined MDMT is taken before the governing test. Since MDMT is now at least
            // MDMTsf, the head governs only when its own rating was strictly warmer.
            MDMT = Math.Max(MDMT, MDMTsf);

            if (uc1.isChineseReport)
            {
                if (MDMT > MDMTsf)
                {
                    isHeadGoverning = true;
                    MDMTGovernPart = "F&D封头控制";
                }
                else
                {
                    stressRatio = Vrhs_MAWP_corr * JE / tnsb;
                    tr_MAWP = Vrhs_MAWP_corr;
                    isHeadGoverning = false;
                    MDMTGovernPart = "直边控制";
                    ReductionPWHT = majorPart.ReductionPWHT;
                    isUG20fControl = majorPart.isUG20fControl;
                    UG20fMDMT = majorPart.UG20fMDMT;
                    UCS66Curve = majorPart.UCS66Curve;
                    CurveT = majorPart.MDMTNorminal;
                    ReductionMDMT = majorPart.MDMTReduction;
                    ImpactTestTemp = majorPart.impactTemp;
                    tg = majorPart.tg;
                }

                if (MDMT <= DesignMDMT_tmp)
                {
                    ExemptOrNot = "材料设计MDMT " + DesignMDMT_tmp.ToString("F0") + "_T免于冲击测试。";
                }
                else
                {
                    ExemptOrNot = "材料设计MDMT " + DesignMDMT_tmp.ToString("F0") + "_T不免于冲击测试。";
                    ExemptOrNotColor = "color:red";
                }
                item.MDMTExemption = ExemptOrNot;
                // The detail text always uses the governing-part label, because this constructor
                // has no alloy override.
                item.MDMTDetails = MDMTGovernPart + " 定级的MDMT: " + MDMT.ToString("F0") + "_T。";
                if (EFE > 5)
                {
                    ExceedOrNot = "超过";
                    ExceedOrNotColor = "color:red";
                }
                else
                {
                    ExceedOrNot = "没有超过";
                }
            }
            else
            {
                if (MDMT > MDMTsf)
                {
                    isHeadGoverning = true;
                    MDMTGovernPart = "F & D head";
                }
                else
                {
                    stressRatio = Vrhs_MAWP_corr * JE / tnsb;
                    tr_MAWP = Vrhs_MAWP_corr;
                    isHeadGoverning = false;
                    MDMTGovernPart = "Straight flange";
                    ReductionPWHT = majorPart.ReductionPWHT;
                    isUG20fControl = majorPart.isUG20fControl;
                    UG20fMDMT = majorPart.UG20fMDMT;
                    UCS66Curve = majorPart.UCS66Curve;
                    CurveT = majorPart.MDMTNorminal;
                    ReductionMDMT = majorPart.MDMTReduction;
                    ImpactTestTemp = majorPart.impactTemp;
                    tg = majorPart.tg;
                }

                if (MDMT <= DesignMDMT_tmp)
                {
                    ExemptOrNot = "Material is exempt from impact testing at the Design MDMT of " + DesignMDMT_tmp.ToString("F0") + "_T.";
                }
                else
                {
                    ExemptOrNot = "Material is NOT exempt from impact testing at the Design MDMT of " + DesignMDMT_tmp.ToString("F0") + "_T!!";
                    ExemptOrNotColor = "color:red";
                }
                item.MDMTExemption = ExemptOrNot;
                item.MDMTDetails = MDMTGovernPart + " rated MDMT: " + MDMT.ToString("F0") + "_T";
                if (EFE > 5)
                {
                    ExceedOrNot = "exceeds";
                    ExceedOrNotColor = "color:red";
                }
                else
                {
                    ExceedOrNot = "does not exceed";
                }
            }
            // The flanged-and-dished external check uses the uncorroded crown radius as the
            // reported radius.
            Romaep = Ln;
            item.td = td;
            item.tde_len = tde_len;
            
            MaterialProperties mt = new MaterialProperties(item.frmEllipsoidal.txtInternal_T.Text, (int)(((Common.ComboboxItem)item.frmEllipsoidal.cmbMaterial.SelectedItem).Value), uc1.materialTable, uc1);
            TorisVolumnWeight vw = new TorisVolumnWeight(ID, innerCor, outerCor, Ln, rn, StraightFlangeLength, StraightFlangeThk, tn_len, mt.materialDensity);

            if (uc1.ud.units == "SI")
            {
                NewCapacity = Common.UnitsConverter.mm3ToLiters(vw.capacityNew);
                CorrodedCapacity = Common.UnitsConverter.mm3ToLiters(vw.capacityCor);
            }
            else
            {
                // In inch units the raw capacity is scaled by a fixed factor, where the ellipsoid
                // constructor calls a converter instead.
                NewCapacity = 0.004329 * vw.capacityNew;
                CorrodedCapacity = 0.004329 * vw.capacityCor;
            }
            NewWeight = vw.weightNew;
            CorrodedWeight = vw.weightCor;
        }

        /// <summary>
        /// Fills the input-derived properties for the ellipsoid family. The dimension window
        /// checked first that is non-null decides the geometry, and S, Samb and ID stay 0 if none
        /// exists.
        /// </summary>
        private void EllipsoidCalcsInputs(Ellipsoid item,
            UserControl1 uc1)
        {
            PartIdentifier = item.frmEllipsoidal.txtIdentifier.Text;
            MaterialSpecification = item.frmEllipsoidal.cmbMaterial.SelectedItem.ToString();

            if (item.frmEllipsoidal.chImpactTested.Checked)
            {
                ImpactTested = "Yes";
            }
            else
            {
                ImpactTested = "No";
            }

            if (item.frmEllipsoidal.chMaterialNorm.Checked)
            {
                Normalized = "Yes";
            }
            else
            {
                Normalized = "No";
            }

            if (item.frmEllipsoidal.chProduceFine.Checked)
            {
                FineGrainPractice = "Yes";
            }
            else
            {
                FineGrainPractice = "No";
            }

            if (item.frmEllipsoidal.chPWHT.Checked)
            {
                PWHT = "Yes";
            }
            else
            {
                PWHT = "No";
            }

            if (item.frmEllipsoidal.chMDMTNoMAWP.Checked)
            {
                OptimizeMDMTFindMAWP = "Yes";
            }
            else
            {
                OptimizeMDMTFindMAWP = "No";
            }

            ASMEEdition = uc1.ud.currentCode;

            IDP_len = Convert.ToDouble(item.frmEllipsoidal.txtInternal_P.Text);
            IDT_tmp = Convert.ToDouble(item.frmEllipsoidal.txtInternal_T.Text);

            EDP_prs = Convert.ToDouble(item.frmEllipsoidal.txtExternal_P.Text);
            EDT_tmp = Convert.ToDouble(item.frmEllipsoidal.txtExternal_T.Text);
        
            AmbientTemperature_tmp = Convert.ToDouble(item.frmEllipsoidal.txtTestTemp_T.Text);
            DesignMDMT_tmp = Convert.ToDouble(item.frmEllipsoidal.txtMDMT_T.Text);

            CategoryAJoints = item.frmEllipsoidal.cmbLongRT.SelectedItem.ToString();
            HeadToShellSeam = item.frmEllipsoidal.cmbCircRT.SelectedItem.ToString();

            // The circumferential efficiency is cast from the combobox value. Only the
            // flanged-and-dished formulas use it.
            E = (double)((Common.ComboboxItem)item.frmEllipsoidal.cmbCircRT.SelectedItem).Value;

            // Reads the same box as EDP_prs.
            Pe = Convert.ToDouble(item.frmEllipsoidal.txtExternal_P.Text);
            innerCor = Convert.ToDouble(item.frmEllipsoidal.txtInnerCor_L.Text);
            outerCor = Convert.ToDouble(item.frmEllipsoidal.txtOuterCor_L.Text);

            // Elasticity is looked up at the external design temperature because the vacuum chart
            // calculations need it. In SI it is converted from psi to MPa.
            MaterialProperties mt = new MaterialProperties(item.frmEllipsoidal.txtExternal_T.Text, (int)(((Common.ComboboxItem)item.frmEllipsoidal.cmbMaterial.SelectedItem).Value), uc1.materialTable, uc1);
            EE = mt.elasticity;
            if (uc1.ud.units == "SI")
            {
                EE = Common.UnitsConverter.psiToMPa(EE);
            }
            OPRSG = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity);
            HsOPR = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
            THSG = Convert.ToDouble(uc1.ud.frmSetDesignModeWinData.txtTestLiquidSG);
            // Both test specific gravities come from the single test-liquid field.
            TVSG = Convert.ToDouble(uc1.ud.frmSetDesignModeWinData.txtTestLiquidSG);


            // A hemispherical head has ratio 1, no straight flange and no flange thickness.
            if (item.frmHemiHeadDimWin != null)
            {
                Length = 0;
                HeadRatio = 1;
                StraightFlangeLength = 0;

                S = item.frmHemiHeadDimWin.allowableStress;
                Samb = item.frmHemiHeadDimWin.allowableStressAmbt;

                tn_len = Convert.ToDouble(item.frmHemiHeadDimWin.txtHeadThk_L.Text);
                ID = Convert.ToDouble(item.frmHemiHeadDimWin.txtHeadDia_L.Text);
                // An outside-diameter entry is reduced to an inside diameter. For example, 50 with
                // thickness 1 becomes 48.
                if (item.frmHemiHeadDimWin.rdOuterDiameter.Checked)
                {
                    ID = ID - 2 * tn_len;
                }
                headRatioNew = 1;
            }
            else if(item.frmEllipsoidalHeadDimensions != null)
            {
                // Length and StraightFlangeLength both come from the flange-length box.
                Length = Convert.ToDouble(item.frmEllipsoidalHeadDimensions.txtSF_L.Text);
                HeadRatio = Convert.ToDouble(item.frmEllipsoidalHeadDimensions.txtHeadRatio.Text);
                StraightFlangeLength = Convert.ToDouble(item.frmEllipsoidalHeadDimensions.txtSF_L.Text);
                StraightFlangeThk = Convert.ToDouble(item.frmEllipsoidalHeadDimensions.txtSFThk_L.Text);

                S = item.frmEllipsoidalHeadDimensions.allowableStress;
                Samb = item.frmEllipsoidalHeadDimensions.allowableStressAmbt;

                tn_len = Convert.ToDouble(item.frmEllipsoidalHeadDimensions.txtHeadThk_L.Text);
                ID = Convert.ToDouble(item.frmEllipsoidalHeadDimensions.txtHeadDia_L.Text);
                if (item.frmEllipsoidalHeadDimensions.rdOuterDiameter.Checked)
                {
                    ID = ID - 2 * tn_len;
                }
                headRatioNew = Convert.ToDouble(item.frmEllipsoidalHeadDimensions.txtHeadRatio.Text);
            }
            else if(item.frmPipeCapDimWin != null)
            {
                // A pipe cap uses ratio 2, and its flange length is the overall length less a
                // quarter of the diameter. The head thickness doubles as the flange thickness.
                double Hc = Convert.ToDouble(item.frmPipeCapDimWin.txtCapOverallLength_L.Text);
                double Ks = Convert.ToDouble(item.frmPipeCapDimWin.txtHeadDia_L.Text) / 4;
                Length = Hc - Ks;
                HeadRatio = 2;
                StraightFlangeLength = Length;
                StraightFlangeThk = Convert.ToDouble(item.frmPipeCapDimWin.txtHeadThk_L.Text);
                S = item.frmPipeCapDimWin.allowableStress;
                Samb = item.frmPipeCapDimWin.allowableStressAmbt;
                tn_len = Convert.ToDouble(item.frmPipeCapDimWin.txtHeadThk_L.Text);
                ID = Convert.ToDouble(item.frmPipeCapDimWin.txtHeadDia_L.Text);
                if (item.frmPipeCapDimWin.rdOuterDiameter.Checked)
                {
                    ID = ID - 2 * tn_len;
                }
                headRatioNew = HeadRatio;
            }
            // Ratio after inner corrosion grows both semi-axes. With ID = 48, innerCor = 0.125 and
            // ratio 2 it is 24.125 / 12.125 ≈ 1.990.
            HeadRatioCor = (ID / 2+ innerCor) / (ID / 2 / headRatioNew + innerCor);
            // With HeadRatioCor ≈ 1.990, K = (2 + 3.959)/6 ≈ 0.993. The caller replaces this with
            // 1 when the ratio is exactly 2.
            K = (2 + Math.Pow(HeadRatioCor, 2)) / 6;
            Kew = (2 + Math.Pow(headRatioNew, 2)) / 6;


            // Label of the part this head is attached to, as found by FindAttachedObject.
            FindAttachedObject findAttached = new FindAttachedObject(item, uc1);
            AttachedTo = findAttached.objectIndentifier;
        }

        /// <summary>
        /// Same input reading as EllipsoidCalcsInputs, plus the crown and knuckle radii. It also
        /// sets le from the attached cylinder, which the F&amp;D vacuum helper needs.
        /// </summary>
        private void FDHeadCalcsInputs(FlangeDishedHeadASME item,
            UserControl1 uc1)
        {
            PartIdentifier = item.frmEllipsoidal.txtIdentifier.Text;
            MaterialSpecification = item.frmEllipsoidal.cmbMaterial.SelectedItem.ToString();

            if (item.frmEllipsoidal.chImpactTested.Checked)
            {
                ImpactTested = "Yes";
            }
            else
            {
                ImpactTested = "No";
            }

            if (item.frmEllipsoidal.chMaterialNorm.Checked)
            {
                Normalized = "Yes";
            }
            else
            {
                Normalized = "No";
            }

            if (item.frmEllipsoidal.chProduceFine.Checked)
            {
                FineGrainPractice = "Yes";
            }
            else
            {
                FineGrainPractice = "No";
            }

            if (item.frmEllipsoidal.chPWHT.Checked)
            {
                PWHT = "Yes";
            }
            else
            {
                PWHT = "No";
            }

            if (item.frmEllipsoidal.chMDMTNoMAWP.Checked)
            {
                OptimizeMDMTFindMAWP = "Yes";
            }
            else
            {
                OptimizeMDMTFindMAWP = "No";
            }

            ASMEEdition = uc1.ud.currentCode;

            IDP_len = Convert.ToDouble(item.frmEllipsoidal.txtInternal_P.Text);
            IDT_tmp = Convert.ToDouble(item.frmEllipsoidal.txtInternal_T.Text);

            EDP_prs = Convert.ToDouble(item.frmEllipsoidal.txtExternal_P.Text);
            EDT_tmp = Convert.ToDouble(item.frmEllipsoidal.txtExternal_T.Text);
            
            AmbientTemperature_tmp = Convert.ToDouble(item.frmEllipsoidal.txtTestTemp_T.Text);
            DesignMDMT_tmp = Convert.ToDouble(item.frmEllipsoidal.txtMDMT_T.Text);

            CategoryAJoints = item.frmEllipsoidal.cmbLongRT.SelectedItem.ToString();
            HeadToShellSeam = item.frmEllipsoidal.cmbCircRT.SelectedItem.ToString();

            E = (double)((Common.ComboboxItem)item.frmEllipsoidal.cmbCircRT.SelectedItem).Value;

            Pe = Convert.ToDouble(item.frmEllipsoidal.txtExternal_P.Text);
            innerCor = Convert.ToDouble(item.frmEllipsoidal.txtInnerCor_L.Text);
            outerCor = Convert.ToDouble(item.frmEllipsoidal.txtOuterCor_L.Text);

            MaterialProperties mt = new MaterialProperties(item.frmEllipsoidal.txtExternal_T.Text, (int)(((Common.ComboboxItem)item.frmEllipsoidal.cmbMaterial.SelectedItem).Value), uc1.materialTable, uc1);
            EE = mt.elasticity;
            if (uc1.ud.units == "SI")
            {
                EE = Common.UnitsConverter.psiToMPa(EE);
            }

            OPRSG = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity);
            HsOPR = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
            THSG = Convert.ToDouble(uc1.ud.frmSetDesignModeWinData.txtTestLiquidSG);
            TVSG = Convert.ToDouble(uc1.ud.frmSetDesignModeWinData.txtTestLiquidSG);

            // Length and StraightFlangeLength both come from the flange-length box.
            Length = Convert.ToDouble(item.frmFDHeadDimWin.txtSF_L.Text);
            StraightFlangeLength = Convert.ToDouble(item.frmFDHeadDimWin.txtSF_L.Text);
            StraightFlangeThk = Convert.ToDouble(item.frmFDHeadDimWin.txtSFThk_L.Text);
            S = item.frmFDHeadDimWin.allowableStress;
            Samb = item.frmFDHeadDimWin.allowableStressAmbt;

            tn_len = Convert.ToDouble(item.frmFDHeadDimWin.txtHeadThk_L.Text);
            ID = Convert.ToDouble(item.frmFDHeadDimWin.txtHeadDia_L.Text);
            if (item.frmFDHeadDimWin.rdOuterDiameter.Checked)
            {
                ID = ID - 2 * tn_len;
            }

            // The crown and knuckle radii are entered uncorroded. Adding inner corrosion gives the
            // corroded radii used for tr, MAWP and Mc.
            Ln = Convert.ToDouble(item.frmFDHeadDimWin.txtCrownRad_L.Text);
            rn = Convert.ToDouble(item.frmFDHeadDimWin.txtKnuckleInnerRad_L.Text);
            Lc = Ln + innerCor;
            rc = rn + innerCor;
            // With Ln = 48 and rn = 3, Mn = 0.25 × (3 + 4) = 1.75.
            Mn = 0.25 * (3 + Math.Sqrt(Ln / rn));
            Mc = 0.25 * (3 + Math.Sqrt(Lc / rc));
            

            FindAttachedObject findAttached = new FindAttachedObject(item, uc1);
            // Only when an attached part is found does le get set, to the bottom length for the
            // first head and the top length for the second. Otherwise it keeps its field default.
            if (findAttached.objectIndentifier != null) //寻找连接查找附加
            {
                AttachedTo = findAttached.objectIndentifier;
                if (item.headName == "firstSealHead")
                {
                    le = findAttached.cylinderAttached.leBottom;
                }
                else if (item.headName == "secondSealHead")
                {
                    le = findAttached.cylinderAttached.leTop;
                }
            }
        }
        /// <summary>
        /// Parameters with the same names as fields shadow them here, so Do, tn_len, ID and le
        /// refer to the arguments. The field Do has to be written through this.
        /// </summary>
        private void VacuumThickness(double tn_len, double tnsf, double ID, double innerCor, double outerCor, double Pe, UserControl1 uc1, string vChart,
            double le, double EDT_tmp, double IDT_tmp, double AmbientTemperature_tmp, double EE)
        {
            // Copies only the temperature and the A and B columns of the named chart table for the
            // B lookups.
            DataTable dtbl = uc1.ds.Tables[vChart].DefaultView.ToTable(false, new string[] { "Temperature", "A", "B" });

            // The flange outside diameter uses the nominal flange thickness. tn is the corroded
            // flange thickness used as the starting guess.
            double Do = ID + 2 * tnsf;
            double corrosion = innerCor + outerCor;
            double tn = tnsf - corrosion;

            double tol = 0.0001;
            // Chart B for the starting thickness. It is rebuilt on every iteration because B
            // depends on thickness.
            VacuumBCalculation vacB = new VacuumBCalculation(le, Do, tn, selectedMaterialIndex, EDT_tmp, IDT_tmp, AmbientTemperature_tmp, uc1.ds.Tables["TableG"], dtbl, EE, uc1);
            tre_sf = tn;
            // The residual between the thickness the chart needs, 3 × Do × Pe / (4B), and the
            // current guess.
            double diff = 3 * Do * Pe / (4 * vacB.B) - tn;
            // Each step moves the guess by half the residual and rebuilds B and the diameter from
            // the new thickness. It runs until the residual is within 0.0001.
            while (Math.Abs(diff) > tol)
            {
                tre_sf = tre_sf + diff / 2;
                vacB = new VacuumBCalculation(le, Do, tre_sf, selectedMaterialIndex, EDT_tmp, IDT_tmp, AmbientTemperature_tmp, uc1.ds.Tables["TableG"], dtbl, EE, uc1);
                diff = 3 * (ID + 2 * (tre_sf + innerCor)) * Pe / (4 * vacB.B) - tre_sf;
            }
            tde_sf = tre_sf + corrosion;

            // Allowable flange pressure from the corroded flange thickness and corroded outside
            // diameter, the inverse of t = 3 × Do × Pe / (4B). For example, t = 0.375, B = 10000
            // and Do = 48.5 give about 103.1.
            vacB = new VacuumBCalculation(le, Do - 2 * outerCor, tnsf - corrosion, selectedMaterialIndex, EDT_tmp, IDT_tmp, AmbientTemperature_tmp, uc1.ds.Tables["TableG"], dtbl, EE, uc1);
            sfMAEP = 4 * (tnsf - corrosion) * vacB.B / (3 * (Do - 2 * outerCor));

            // head wallthk * 2 is the vac diameter    

            this.Do = ID + 2 * (tn_len - outerCor);
            // The head rating helper works from corroded thickness, outside diameter less outer
            // corrosion, corroded inside diameter and the ratio. Its outputs are copied out below.
            RatedHeadMAEP ratedHeadMAEP = new RatedHeadMAEP();
            MAEP = ratedHeadMAEP.ratedHeadMAEP(Pe, tn_len - corrosion, this.Do, ID + 2 * innerCor, headRatioNew, EDT_tmp, dtbl, EE, uc1);
            Ko = ratedHeadMAEP.Ko;
            A = ratedHeadMAEP.A;
            B = ratedHeadMAEP.B;
            // Outside diameter rebuilt from ID and the minimum thickness. tde_len adds both
            // corrosion allowances to that minimum.
            Domin = ID + 2 * ratedHeadMAEP.tmin;
            tmin = ratedHeadMAEP.tmin;
            tre = ratedHeadMAEP.tmin;
            tde_len = ratedHeadMAEP.tmin + corrosion;
            // Computed as tmin × B / Ro. For example, 0.25 × 10000 / 43 ≈ 58.1.
            Pa = ratedHeadMAEP.tmin * ratedHeadMAEP.B / ratedHeadMAEP.Ro;
            Bmaep = ratedHeadMAEP.Bmaep;
            Komaep = ratedHeadMAEP.Komaep;
            Ro = ratedHeadMAEP.Ro;
        }

        /// <summary>
        /// Same flange iteration as VacuumThickness, but most inputs are read from fields. le
        /// therefore comes from the attached cylinder set in FDHeadCalcsInputs.
        /// </summary>
        private void FDVacuumThickness(double tn_len, double tnsf, double ID, double innerCor, double outerCor, double Pe, UserControl1 uc1, string vChart)
        {
            DataTable dtbl = uc1.ds.Tables[vChart].DefaultView.ToTable(false, new string[] { "Temperature", "A", "B" });

            double Do = ID + 2 * tnsf;
            double tnb = tnsf - totalCor_len;  // bottom part straight length thickness or cone base circle thickness, outside diameter uniform

            double tol = 0.0001;
            VacuumBCalculation vacB = new VacuumBCalculation(le, Do, tnb, selectedMaterialIndex, EDT_tmp, IDT_tmp, AmbientTemperature_tmp, uc1.ds.Tables["TableG"], dtbl, EE, uc1);
            tre_sf = tnb;
            double diff = 3 * Do * Pe / (4 * vacB.B) - tnb;
            while (Math.Abs(diff) > tol)
            {
                tre_sf = tre_sf + diff / 2;
                vacB = new VacuumBCalculation(le, Do, tre_sf, selectedMaterialIndex, EDT_tmp, IDT_tmp, AmbientTemperature_tmp, uc1.ds.Tables["TableG"], dtbl, EE, uc1);
                diff = 3 * (ID + 2 * (tre_sf + innerCor)) * Pe / (4 * vacB.B) - tre_sf;
            }
            tde_sf = tre_sf + totalCor_len;

            vacB = new VacuumBCalculation(le, Do - 2 * outerCor, tnsf - totalCor_len, selectedMaterialIndex, EDT_tmp, IDT_tmp, AmbientTemperature_tmp, uc1.ds.Tables["TableG"], dtbl, EE, uc1);
            sfMAEP = 4 * (tnsf - totalCor_len) * vacB.B / (3 * (Do - 2 * outerCor));

            // head wallthk * 2 is the vac diameter    
             
            RatedHeadMAEP ratedHeadMAEP = new RatedHeadMAEP();
            // The F&D rating uses the corroded crown radius Lc. Ro is set to it, so Pa here equals
            // tmin × B / Lc.
            MAEP = ratedHeadMAEP.ratedFDHeadMAEP(Pe, tn_len - totalCor_len, Lc, EDT_tmp, dtbl, EE, uc1);
            Amaep = ratedHeadMAEP.Amaep;
            Bmaep = ratedHeadMAEP.Bmaep;
            Ro = Lc;
            A = ratedHeadMAEP.A;
            B = ratedHeadMAEP.B;
            tmin = ratedHeadMAEP.tmin;
            tre = ratedHeadMAEP.tmin;
            tde_len = ratedHeadMAEP.tmin + totalCor_len;
            Pa = ratedHeadMAEP.tmin * ratedHeadMAEP.B / Ro;
        }

        /// <summary>
        /// Light constructor that computes only chamber MAWP and MAP for an ellipsoidal head. It
        /// reads frmEllipsoidalHeadDimensions directly, so that window must be non-null. The
        /// parameter order sets it apart from the full constructor.
        /// </summary>
        public EllipsoidCalcsReport(UserControl1 uc1, Ellipsoid item, double vesselMAWP)
        {
            // Only the density needs converting. v_0625 and the other report fields are not filled
            // here.
            if (uc1.ud.units == "SI")
            {
                wtDensity2P = Common.UnitsConverter.lbfin3ToNmm3(wtDensity2P);
            }

            // Working values are held in locals, so the instance's report fields are left unset
            // apart from headRatioNew.
            double tn_len1 = Convert.ToDouble(item.frmEllipsoidalHeadDimensions.txtHeadThk_L.Text);
            double S1 = item.frmEllipsoidalHeadDimensions.allowableStress;
            double Samb1 = item.frmEllipsoidalHeadDimensions.allowableStressAmbt;
            double JE1 = (double)((Common.ComboboxItem)item.frmEllipsoidal.cmbLongRT.SelectedItem).Value;
            headRatioNew = Convert.ToDouble(item.frmEllipsoidalHeadDimensions.txtHeadRatio.Text);
            double innerCor1 = Convert.ToDouble(item.frmEllipsoidal.txtInnerCor_L.Text);
            double outerCor1 = Convert.ToDouble(item.frmEllipsoidal.txtOuterCor_L.Text);
            double totalCor_len1 = innerCor1 + outerCor1;
            double tc_len1 = tn_len1 - totalCor_len1;

            double ID1 = Convert.ToDouble(item.frmEllipsoidalHeadDimensions.txtHeadDia_L.Text);
            if (item.frmEllipsoidalHeadDimensions.rdOuterDiameter.Checked)
            {
                ID1 = ID1 - 2 * tn_len1;
            }
            double Ri1 = ID1 / 2;
            double Ric1 = Ri1 + innerCor1;  // ID / 2 + innerCor
            double PsOPR1 = 0;

            // Static height follows the full constructor's rules, but PsOPR1 starts at 0 and is
            // overwritten only when a static head exists.
            double firstSealInputLevelRequried = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
            double OPRSG1 = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity);
            double HsOPR1 = firstSealInputLevelRequried;
            if (uc1.ud.isHorVessel)//是否水平
            {
                HsOPR1 = HsOPR1 + ID1 / 2;
                // Preferred head overpressure caused by liquid hydrostatic pressure is a positive value.
                PsOPR1 = wtDensity2P * HsOPR1 * OPRSG1;
            }
            else
            {
                // Here the first head extends a nonzero liquid level by the head depth plus the
                // straight flange. The
                // second head takes level less its elevation, or no static head when the level is
                // at or below it.
                if (item.headName == "firstSealHead")
                {
                    // Preferred head overpressure caused by liquid hydrostatic pressure is a positive value.
                    if (HsOPR1 != 0)
                    {
                        // The head depth here uses headRatioNew, while the full constructor uses
                        // HeadRatio. Both come from the same ratio box.
                        HsOPR1 = HsOPR1 + Ri1 / headRatioNew + Convert.ToDouble(item.frmEllipsoidalHeadDimensions.txtSF_L.Text);
                        PsOPR1 = wtDensity2P * HsOPR1 * OPRSG1;
                    }
                }
                else if (item.headName == "secondSealHead")
                {
                    if (HsOPR1 > item.existingEllipsoidalElevation)
                    {
                        HsOPR1 = HsOPR1 - item.existingEllipsoidalElevation;
                        PsOPR1 = wtDensity2P * HsOPR1 * OPRSG1;
                    }
                }
            }

            bool isInnerDia = item.frmEllipsoidalHeadDimensions.rdInnerDiameter.Checked;
            EllipsoidalHeadASME headASME = new EllipsoidalHeadASME();
            // Corroded thickness and diameter at design stress minus static head give the chamber
            // MAWP. The same local is then reused for the uncorroded MAP at ambient stress.
            double MAWP1 = headASME.EllipsoidalMAWP(tc_len1, 2 * Ric1, S1, JE1, headRatioNew, isInnerDia) - PsOPR1;
            item.chamberMAWP = MAWP1;
            MAWP1 = headASME.EllipsoidalMAWP(tn_len1, 2 * Ri1, Samb1, JE1, headRatioNew, isInnerDia);
            item.chamberMAP = MAWP1;
        }
    }
}
