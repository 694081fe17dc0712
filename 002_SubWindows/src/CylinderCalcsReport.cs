/*
 * Builds the report values for one cylindrical shell and writes selected results back to the
 * cylinder item, its forms and the shared control. The main constructor runs a fixed sequence:
 * unit conversions of wind loads, form input reading, radii and corrosion geometry, liquid static
 * heads, weights and capacities, CylinderCalcs for thickness cases and radiography level,
 * MDMTcalcs, compressive checks for vertical vessels, and finally localized verdict text. Nearly
 * every value lives in a public property, so later steps read what earlier steps stored and the
 * call order matters. The second constructor is independent: it only works out the chamber MAWP
 * and MAP and stores them on the item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Each constructor fills an instance from the cylinder's form controls. String properties hold
    /// display text, including HTML entities and "color:red" style values, beside the numeric
    /// results.
    /// </summary>
    public class CylinderCalcsReport
    {
        #region properties

        public List<CylinderSubBergmanData> objListCylinderSubBergmanData;
        public List<CylinderSubBergmanData> objListCylinderSubBergmanDataBtm;
        /// <summary>
        /// Localized Yes/No words, set at the start of CylinderCalcsInputs before any Yes/No
        /// property is assigned from them.
        /// </summary>
        string yes;
        string no;
        string alloyDesig;
        string alloyType;
        string shellMaterialSpec;
        string shellMaterialGrade;
        string materialP_No;
        string materialGroup_No;
        /// <summary>
        /// Set to -20 in MDMTcalcs when the UG-20(f) conditions hold, and converted to Celsius on
        /// the SI path. isUG20fControl becomes true only when that value actually replaced the
        /// rated MDMT.
        /// </summary>
        public double MDMTUG20_f;
        public bool isUG20fControl;
        /// <summary>
        /// Limits chosen per unit system in MDMTcalcs: the UG-20(f) branch is considered only when
        /// the design MDMT is at or above v_MDMT and the internal design temperature is at or below
        /// v_design.
        /// </summary>
        double v_MDMT;
        double v_design;
        /// <summary>
        /// Value of the "Material Table" column from the material row, compared with "64" in
        /// MDMTcalcs to decide whether the high-alloy MDMT rules apply.
        /// </summary>
        string materialTableName;

        //General Information
        public string PartIdentifier { get; set; }
        public string IsVertical { get; set; }
        public string MaterialSpecification { get; set; }
        public string ImpactTested { get; set; }
        public string Normalized { get; set; }
        public string FineGrainPractice { get; set; }
        public string PWHT { get; set; }
        public string OptimizeMDMTFindMAWP { get; set; }
        public double SDS { get; set; }
        public double MseismicTop_mnt { get; set; }
        public double MseismicBtm_mnt { get; set; }
        public string ASMEEdition { get; set; }


        //General Inputs
        public double IDP_len { get; set; }
        public double DP_prs { get; set; }
        public double EDP_prs { get; set; }
        public double Pd_prs { get; set; }
        public double IDT_tmp { get; set; }
        public double EDT_tmp { get; set; }
        public bool isOD { get; set; }
        public double AmbientTemperature_tmp { get; set; }
        public double DesignMDMT_tmp { get; set; }
        public double CorrosionInner_len { get; set; }
        public double CorrosionOuter_len { get; set; }
        /// <summary>
        /// Inner plus outer corrosion. It is subtracted from the nominal thickness to give tc_len
        /// and added to the base UG-16 minimum to give MinUG16.
        /// </summary>
        public double totalCor_len { get; set; }
        public string BuildingCode { get; set; }
        public string IsCheckBottomSeam { get; set; }
        public string LongitudinalSeam { get; set; }
        public string TopCircumferentialSeam { get; set; }
        public string BottomCircumferentialSeam { get; set; }

        //Cylinder Dimensions Inputs
        public double ID { get; set; }
        public double OD { get; set; }
        public double Length { get; set; }
        /// <summary>
        /// Nominal thickness taken from item.shellThk. The constructor sets it before
        /// CylinderCalcsInputs runs, because ID and OD are derived from it there.
        /// </summary>
        public double tn_len { get; set; }
        /// <summary>
        /// Corroded thickness, tn_len minus totalCor_len. Example: 0.5 nominal with 0.125 total
        /// corrosion gives 0.375.
        /// </summary>
        public double tc_len { get; set; }
        public double S { get; set; }
        public double td { get; set; }
        public double tde_len { get; set; }
        public double tr { get; set; }
        /// <summary>
        /// Thickness needed for vesselMAWP under circumferential stress at the corroded inside
        /// radius and ambient allowable. MDMTcalcs divides it into the corroded thickness to get
        /// stressRatio.
        /// </summary>
        public double tr_MAWP { get; set; }
        public double stressRatio { get; set; }

        //General Calcs
        public double Ri { get; set; }
        public double Ro { get; set; }
        public double Ric { get; set; }
        public double Roc { get; set; }
        public double Rm { get; set; }
        public double Do { get; set; }
        public double chamberMAWP { get; set; }
        public double chamberMAP { get; set; }
        public double chamberMAEP { get; set; }
        public double Sextn { get; set; }
        public double Samb { get; set; }
        public double E { get; set; }
        public double Ec { get; set; }
        public double Ks { get; set; }
        public double materialDensity { get; set; }
        public double OPRSG { get; set; }
        /// <summary>
        /// Hs* values are liquid heights and Ps* values are the static head pressures from them,
        /// each wtDensity2P × height × specific gravity. They cover the operating liquid and the
        /// horizontal and vertical test liquids.
        /// </summary>
        public double HsOPR { get; set; }
        public double HsTV { get; set; }
        public double HsTH { get; set; }
        public double PsTH { get; set; }
        public double PsTV { get; set; }
        public double PsOPR { get; set; }
        public double THSG { get; set; }
        public double TVSG { get; set; }
        public double TSTSG { get; set; }
        /// <summary>
        /// Wind shear and moment at the shell's ends. The constructor converts moments from lbf-ft
        /// to lbf-in (×12) or to N-mm, so everything downstream uses the length unit of the
        /// geometry.
        /// </summary>
        public double bottomMoment { get; set; }
        public double bottomShear { get; set; }
        public double topMoment { get; set; }
        public double topShear { get; set; }
        /// <summary>
        /// Larger of the item's top and bottom Le values. It feeds Le2Do and the length ratio
        /// inside the Bergman-style checks.
        /// </summary>
        public double Le { get; set; }
        public double Le2Do { get; set; }
        public double Do2tmin { get; set; }
        public double Do2tc { get; set; }
        /// <summary>
        /// Value of tre from the dimensions form. Do2tmin divides by it, so a zero here gives
        /// infinity rather than an exception, since this is double division.
        /// </summary>
        public double tmin { get; set; }
        public double A { get; set; }
        public double B { get; set; }
        public double Ae { get; set; }
        public double Be { get; set; }
        public double Bhc { get; set; }
        public double Bcold { get; set; }
        public string vChart { get; set; }
        public double Pe { get; set; }
        public double ratedPe { get; set; }
        /// <summary>
        /// Compressive allowable pairs from VacuumBCalculation for three cases: corroded at
        /// internal temperature, nominal at a fixed temperature argument of 80, and corroded at
        /// external temperature. The Sc* values cap each B at the matching allowable stress.
        /// </summary>
        public double Ahc_Compressive { get; set; }
        public double Bhc_Compressive { get; set; }
        public double Acn_Compressive { get; set; }
        public double Bcn_Compressive { get; set; }
        public double Avc_Compressive { get; set; }
        public double Bvc_Compressive { get; set; }
        public double ScHC { get; set; }
        public double ScCN { get; set; }
        public double ScVC { get; set; }
        /// <summary>
        /// UCS-66(i) style reduction from stressRatio. It is subtracted from the base or
        /// impact-test temperature in MDMTcalcs.
        /// </summary>
        public double ReductionMDMT { get; set; }
        public string MDMTExemption { get; set; }
        public string MDMTDetails { get; set; }
        public double MDMT { get; set; }
        public double CurveT { get; set; }
        public double ReductionPWHT { get; set; }
        public string UCS66Curve { get; set; }
        /// <summary>
        /// Sums built by CalculateTotalWeightAbove with +=, never reset. They are correct only when
        /// that method runs once on a fresh instance where both start at zero.
        /// </summary>
        public double totalWeightAbove { get; set; }
        public double totalWeightAboveCor { get; set; }
        public string ImpactTest { get; set; }
        public double ImpactTestTemp { get; set; }
        /// <summary>
        /// Largest tensile or compressive thickness over every vertical combined-load case run in
        /// CylinderCalcs. Each case folds its own pair in with Math.Max.
        /// </summary>
        public double t_comb { get; set; }
        /// <summary>
        /// Required tensile (tt_*) and compressive (tc_*) thicknesses per case. The suffix names
        /// the VerticalCylinderThickness call in CylinderCalcs that fills the pair.
        /// </summary>
        public double tt_ohcw { get; set; }
        public double tc_ohcw { get; set; }
        public double tt_ohcs { get; set; }
        public double tc_ohcs { get; set; }
        public double tt_ohnw { get; set; }
        public double tc_ohnw { get; set; }
        public double tt_ohns { get; set; }
        public double tc_ohns { get; set; }
        public double tt_hdcw { get; set; }
        public double tc_hdcw { get; set; }
        public double tt_hdcs { get; set; }
        public double tc_hdcs { get; set; }
        public double tt_hdnw { get; set; }
        public double tc_hdnw { get; set; }
        public double tt_hdns { get; set; }
        public double tc_hdns { get; set; }
        public double tt_ecw { get; set; }
        public double tc_ecw { get; set; }
        public double tt_ecs { get; set; }
        public double tc_ecs { get; set; }
        public double tt_enw { get; set; }
        public double tc_enw { get; set; }
        public double tt_ens { get; set; }
        public double tc_ens { get; set; }
        public double tt_vw { get; set; }
        public double tc_vw { get; set; }
        public double tt_vs { get; set; }
        public double tc_vs { get; set; }
        public double tt_hsd { get; set; }
        public double tc_hsd { get; set; }

        //results
        public double vesselMAWP { get; set; }
        public double vesselMAEP { get; set; }
        /// <summary>
        /// Extreme fiber elongation in percent, 50 × tn_len / Ro. Example: 50 × 0.5 / 24.5 ≈ 1.02.
        /// </summary>
        public double Elong { get; set; }
        public string ElongExcd { get; set; }
        public string ElongExcdColor { get; set; }
        public double WeightNew { get; set; }
        public double WeightCor { get; set; }
        public double CapacityNew { get; set; }
        public double CapacityCor { get; set; }
        public string GoverningCondition { get; set; }
        /// <summary>
        /// Base UG-16 minimum plus total corrosion. Example: 0.0625 + 0.125 = 0.1875 in.
        /// </summary>
        public double MinUG16 { get; set; }
        public string MDMTCriteria { get; set; }
        public string MDMTCriteriaColor { get; set; }
        public string ExceedOrNot { get; set; }
        public string ExceedOrNotColor { get; set; }
        public bool isSeismic { get; set; }
        public bool isAluminumAlloy { get; set; }
        public bool isHighAlloy { get; set; }
        /// <summary>
        /// -55 and -155 in the active temperature unit, set by the main constructor.
        /// </summary>
        public double v_55 { get; set; }
        public double v_155 { get; set; }
        public bool isPexceedingInCirc { get; set; }
        public bool isPexceedingInLong { get; set; }
        /// <summary>
        /// Base UG-16 minimum thickness before corrosion: 0.0625 in, or its millimetre equivalent
        /// under SI.
        /// </summary>
        public double minUG16 {  get; set; }

        #endregion

        #region Climatic Wind

        /// <summary>
        /// Read by SubBergman to decide whether Pv gets the 0.6 factor. CylinderSubBergman has a
        /// parameter of the same name that hides this property inside that method.
        /// </summary>
        public bool isCheckBottomSeam { get; set; }
        /// <summary>
        /// Results of the wind check on the top seam. The *_btm group below holds the bottom seam,
        /// and the *_smc groups in the Seismic region hold the seismic counterparts.
        /// </summary>
        public double Pv { get; set; }
        public double Alpha { get; set; }
        public double n { get; set; }
        public double m { get; set; }
        public double Pe_ratio { get; set; }
        public double adjustedPe { get; set; }
        /// <summary>
        /// HTML entity written into the report between adjusted Pe and MAEP: "&amp;gt;" on failure,
        /// "&amp;#8804;" on success.
        /// </summary>
        public string Pe_gl { get; set; }
        public string Pe_gl_btm { get; set; }
        public string Thk_YesNo { get; set; }
        public string Thk_YesNoColor { get; set; }
        public string Thk_YesNo_btm { get; set; }
        public string Thk_YesNo_btmColor { get; set; }

        #endregion

        #region Seismic

        public double adjustedPe_smc { get; set; }
        public string Pe_gl_smc { get; set; }
        public string Thk_YesNo_smc { get; set; }
        public string Thk_YesNo_smcColor { get; set; }
        public double adjustedPe_btm { get; set; }
        public string Pe_gl_btm_smc { get; set; }
        public double adjustedPe_btm_smc { get; set; }
        public string Thk_YesNo_btm_smc { get; set; }
        public string Thk_YesNo_btm_smcColor { get; set; }
        public bool IsThickPass { get; set; }
        public double Pv_btm { get; set; }
        public double Alpha_btm { get; set; }
        public double n_btm { get; set; }
        public double m_btm { get; set; }
        public double Pe_ratio_btm { get; set; }
        public bool IsThickPass_btm { get; set; }

        public bool isCheckBottomSeam_smc { get; set; }
        public double Pv_smc { get; set; }
        public double Alpha_smc { get; set; }
        public double n_smc { get; set; }
        public double m_smc { get; set; }
        public double Pe_ratio_smc { get; set; }
        public bool IsThickPass_smc { get; set; }

        public double Pv_btm_smc { get; set; }
        public double Alpha_btm_smc { get; set; }
        public double n_btm_smc { get; set; }
        public double m_btm_smc { get; set; }
        public double Pe_ratio_btm_smc { get; set; }
        public bool IsThickPass_btm_smc { get; set; }

        /// <summary>
        /// Runs one buckling-style check and writes one of four property groups, chosen by
        /// isSeismic (plain or _smc) and isCheckBottomSeam (top or _btm). Pv = k·W/(2πRm) +
        /// M/(πRm²), and the top seam alone scales it by 0.6. Alpha = Pv/(Pe·Do). n and m come from
        /// tc_len/Do and L/Do, and Pe_ratio = 1 + m·Alpha/(n²−1+m), so a negative Alpha (bottom
        /// calls pass −W) can drop it below 1. The check passes when Pe_ratio·Pe ≤ MAEP. The
        /// parameters Rm, Do, Pe, tc_len and isCheckBottomSeam hide the properties with the same
        /// names.
        /// </summary>
        private void CylinderSubBergman(double k, double M, double W, double Rm, double Do, double Pe, double L, double tc_len, double MAEP, bool isCheckBottomSeam, bool isSeismic, UserControl1 uc)
        {
            if (isSeismic == true)
            {
                if (isCheckBottomSeam == false)
                {
                    // Example, top seam, wind: k 1, W 1000, M 0, Rm 24.25 gives Pv = 1000/152.37 ≈
                    // 6.563, then ×0.6 ≈ 3.938. With Pe 15 and Do 49, Alpha = 3.938/735 ≈ 0.00536.
                    Pv_smc = (k * W / (2 * Math.PI * Rm) + M / (Math.PI * Math.Pow(Rm, 2)));
                    if (isCheckBottomSeam == false)
                    {
                        Pv_smc = 0.6 * Pv_smc;
                    }
                   
                    Alpha_smc = Pv_smc / (Pe * Do);
                    // Example: tc_len 0.375, Do 49, L 100 gives tc/Do ≈ 0.00765 and (L/Do)² ≈
                    // 4.165, so n = (922.5/4.165)^0.25 ≈ 3.86 and m ≈ 0.295. Pe_ratio ≈ 1 +
                    // 0.295·0.00536/14.18 ≈ 1.0001.
                    n_smc = Math.Pow((7.06 / (tc_len / Do) / Math.Pow((L / Do), 2)), 0.25);
                    m_smc = 1.23 / Math.Pow((L / Do), 2);
                    Pe_ratio_smc = (((Math.Pow(n_smc, 2) - 1) + m_smc + m_smc * Alpha_smc) / (Math.Pow(n_smc, 2) - 1 + m_smc));
                    adjustedPe_smc = Pe_ratio_smc * Pe;
                    // Both language branches use the same comparison and set the same pass flag;
                    // only the verdict text differs. The color property is assigned only on
                    // failure, so a passing result leaves it null.
                    if (uc.isChineseReport == true)
                    {
                        // The pass test is adjustedPe ≤ MAEP, shown with the HTML entities "&gt;"
                        // and "&#8804;" (≤) in the report.
                        if (adjustedPe_smc > MAEP)
                        {
                            IsThickPass_smc = false;

                            Pe_gl_smc = "&gt;";
                            Thk_YesNo_smc = "筒体设计厚度不符合要求。";
                            Thk_YesNo_smcColor = "color:red";
                        }
                        else
                        {
                            IsThickPass_smc = true;
                            Pe_gl_smc = "&#8804;";
                            Thk_YesNo_smc = "筒体设计厚度符合要求。";
                        }
                    }
                    else
                    {
                        if (adjustedPe_smc > MAEP)
                        {
                            IsThickPass_smc = false;
                            Pe_gl_smc = "&gt;";
                            Thk_YesNo_smc = "Cylinder design thickness is NOT satisfactory.";
                            Thk_YesNo_smcColor = "color:red";
                        }
                        else
                        {
                            IsThickPass_smc = true;
                            Pe_gl_smc = "&#8804;";
                            Thk_YesNo_smc = "Cylinder design thickness is satisfactory.";
                        }
                    }
                }
                else
                {
                    // The bottom seam keeps the full Pv with no 0.6 factor. The sign of W,
                    // negative in the constructor's bottom calls, lowers Pv here.
                    Pv_btm_smc = (k * W / (2 * Math.PI * Rm) + M / (Math.PI * Math.Pow(Rm, 2)));
                    
                    Alpha_btm_smc = Pv_btm_smc / (Pe * Do);
                    n_btm_smc = Math.Pow((7.06 / (tc_len / Do) / Math.Pow((L / Do), 2)), 0.25);
                    m_btm_smc = 1.23 / Math.Pow((L / Do), 2);
                    Pe_ratio_btm_smc = (((Math.Pow(n_btm_smc, 2) - 1) + m_btm_smc + m_btm_smc * Alpha_btm_smc) / (Math.Pow(n_btm_smc, 2) - 1 + m_btm_smc));
                    adjustedPe_btm_smc = Pe_ratio_btm_smc * Pe;
                    if (uc.isChineseReport == true)
                    {
                        if (adjustedPe_btm_smc > MAEP)
                        {
                            IsThickPass_btm_smc = false;
                            Pe_gl_btm_smc = "&gt;";
                            Thk_YesNo_btm_smc = "筒体设计厚度不符合要求。";
                            Thk_YesNo_btm_smcColor = "color:red";
                        }
                        else
                        {
                            IsThickPass_btm_smc = true;
                            Pe_gl_btm_smc = "&#8804;";
                            Thk_YesNo_btm_smc = "筒体设计厚度符合要求。";
                        }
                    }
                    else
                    {
                        if (adjustedPe_btm_smc > MAEP)
                        {
                            IsThickPass_btm_smc = false;
                            Pe_gl_btm_smc = "&gt;";
                            Thk_YesNo_btm_smc = "Cylinder design thickness is NOT satisfactory.";
                            Thk_YesNo_btm_smcColor = "color:red";
                        }
                        else
                        {
                            IsThickPass_btm_smc = true;
                            Pe_gl_btm_smc = "&#8804;";
                            Thk_YesNo_btm_smc = "Cylinder design thickness is satisfactory.";
                        }
                    }
                }
            }
            else
            {
                // Non-seismic path. It writes the unsuffixed top properties and the _btm group,
                // which SubBergman also writes, so whichever method runs last decides their
                // values.
                if (isCheckBottomSeam == false)
                {
                    Pv = (k * W / (2 * Math.PI * Rm) + M / (Math.PI * Math.Pow(Rm, 2)));
                    if (isCheckBottomSeam == false)
                    {
                        Pv = 0.6 * Pv;
                    }
                
                    Alpha = Pv / (Pe * Do);
                    n = Math.Pow((7.06 / (tc_len / Do) / Math.Pow((L / Do), 2)), 0.25);
                    m = 1.23 / Math.Pow((L / Do), 2);
                    Pe_ratio = (((Math.Pow(n, 2) - 1) + m + m * Alpha) / (Math.Pow(n, 2) - 1 + m));
                    adjustedPe = Pe_ratio * Pe;
                    if (uc.isChineseReport == true)
                    {
                        if (adjustedPe > MAEP)
                        {
                            IsThickPass = false;
                            Pe_gl = "&gt;";
                            Thk_YesNo = "筒体设计厚度不符合要求。";
                            Thk_YesNoColor = "color:red";
                        }
                        else
                        {
                            IsThickPass = true;

                            Pe_gl = "&#8804;";
                            Thk_YesNo = "筒体设计厚度符合要求。";
                        }
                    }
                    else
                    {
                        if (adjustedPe > MAEP)
                        {
                            IsThickPass = false;

                            Pe_gl = "&gt;";
                            Thk_YesNo = "Cylinder design thickness is NOT satisfactory.";
                            Thk_YesNoColor = "color:red";
                        }
                        else
                        {
                            IsThickPass = true;

                            Pe_gl = "&#8804;";
                            Thk_YesNo = "Cylinder design thickness is satisfactory.";
                        }
                    }
                }
                else
                {
                    Pv_btm = (k * W / (2 * Math.PI * Rm) + M / (Math.PI * Math.Pow(Rm, 2)));
                    Alpha_btm = Pv_btm / (Pe * Do);
                    n_btm = Math.Pow((7.06 / (tc_len / Do) / Math.Pow((L / Do), 2)), 0.25);
                    m_btm = 1.23 / Math.Pow((L / Do), 2);
                    Pe_ratio_btm = (((Math.Pow(n_btm, 2) - 1) + m_btm + m_btm * Alpha_btm) / (Math.Pow(n_btm, 2) - 1 + m_btm));
                    adjustedPe_btm = Pe_ratio_btm * Pe;
                    if (uc.isChineseReport == true)
                    {
                        // Compares Pe_ratio_btm·Pe directly, the same product just stored in
                        // adjustedPe_btm.
                        if (Pe_ratio_btm * Pe > MAEP)
                        {
                            IsThickPass_btm = false;
                            Pe_gl_btm = "&gt;";
                            Thk_YesNo_btm = "筒体设计厚度不符合要求。";
                            Thk_YesNo_btmColor = "color:red";
                        }
                        else
                        {
                            IsThickPass_btm = true;
                            Pe_gl_btm = "&#8804;";
                            Thk_YesNo_btm = "筒体设计厚度符合要求。";
                        }
                    }
                    else
                    {
                        if (Pe_ratio_btm * Pe > MAEP)
                        {
                            IsThickPass_btm = false;
                            Pe_gl_btm = "&gt;";
                            Thk_YesNo_btm = "Cylinder design thickness is NOT satisfactory.";
                            Thk_YesNo_btmColor = "color:red";
                        }
                        else
                        {
                            IsThickPass_btm = true;
                            Pe_gl_btm = "&#8804;";
                            Thk_YesNo_btm = "Cylinder design thickness is satisfactory.";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a single-element list describing one combined-load thickness case. tp =
        /// P·R/(2·St·Ks·Ec + 0.4|P|) and tm = M/(πRm²·St·Ks·Ec). The weight term tw uses a 0.6
        /// factor for wind or the seismic tensile factor at SDS. tt = tp + tm − tw, and the MAWP
        /// formula reuses t − tm + tw as the effective thickness.
        /// </summary>
        private List<CylinderSubExtThickData> CylinderSubExtThick(string LoadCase, double P, double R, double SDS, double St, double Ec, double Rm, double W, double M, double t, bool IsWindCode, double Ks, SeismicCodeWinData seismic)
        {
            CylinderSubExtThickData extThickData = new CylinderSubExtThickData();
            extThickData.LoadCase = LoadCase;
            extThickData.P = P;
            extThickData.R = R;
            extThickData.St = St;
            extThickData.Ec = Ec;
            extThickData.Rm = Rm;
            extThickData.W = W;
            extThickData.M = M;
            extThickData.t = t;
            extThickData.Ks = Ks;
            extThickData.IsWindCode = IsWindCode;
            // Example: P 100, R 24, St 20000, Ks 1.2, Ec 1 gives tp = 2400/(48000 + 40) ≈ 0.04996.
            extThickData.tp = P * R / (2 * St * Ks * Ec + 0.4 * Math.Abs(P));
            extThickData.tm = M / (Math.PI * Math.Pow(Rm, 2) * St * Ks * Ec);
            if (IsWindCode == true)
            {
                extThickData.tw = 0.6 * W / (2 * Math.PI * Rm * St * Ks * Ec);
            }
            else
            {
                extThickData.tw = seismic.TensileFactor(SDS) * W / (2 * Math.PI * Rm * St * Ks * Ec);
            }
            // A positive tt marks the case tensile. The label is then overwritten by the
            // compressive test below.
            extThickData.tt = extThickData.tp + extThickData.tm - extThickData.tw;
            if (extThickData.tt > 0)
            {
                extThickData.tenstileCase = "tensile";
            }
            else
            {
                extThickData.tenstileCase = "compressive";
            }
            if (IsWindCode == true)
            {
                extThickData.twc = W / (2 * Math.PI * Rm * St * Ks * Ec);
            }
            else
            {
                extThickData.twc = seismic.CompressiveFactor(SDS) * W / (2 * Math.PI * Rm * St * Ks * Ec);
            }
            // Math.Abs makes tc_len zero or positive. The later label is therefore "compressive"
            // unless tm + twc − tp is exactly zero, and that label replaces the one set from tt.
            extThickData.tc_len = Math.Abs(extThickData.tm + extThickData.twc - extThickData.tp);
            if (extThickData.tc_len > 0)
            {
                extThickData.tenstileCase = "compressive";
            }
            else
            {
                extThickData.tenstileCase = "tensile";
            }
            // MAWP solved back from the effective thickness. The denominator R − 0.4·(t − tm + tw)
            // reaches zero, giving infinity, when that effective thickness equals 2.5·R.
            extThickData.MAWP = 2 * St * Ks * Ec * (t - extThickData.tm + extThickData.tw) / (R - 0.4 * (t - extThickData.tm + extThickData.tw));
            return new List<CylinderSubExtThickData>() { extThickData };
        }

        /// <summary>
        /// Same arithmetic as the top-seam wind branch of CylinderSubBergman, but it decides the
        /// 0.6 factor from the isCheckBottomSeam property, not from a parameter. It writes the
        /// shared Pv, Alpha, n, m, Pe_ratio and IsThickPass properties and also copies inputs and
        /// results into one CylinderSubBergmanData returned in a one-item list.
        /// </summary>
        private List<CylinderSubBergmanData> SubBergman(double k, double M, double W, double Rm, double Do, double Pe, double L, double tc_len, double MAEP)
        {
            CylinderSubBergmanData bergmanData = new CylinderSubBergmanData();
            bergmanData.k = k;
            bergmanData.M = M;
            bergmanData.W = W;
            bergmanData.Rm = Rm;
            bergmanData.Do = Do;
            bergmanData.Pe = Pe;
            bergmanData.L = L;
            bergmanData.tc_len = tc_len;
            bergmanData.MAEP = MAEP;
            Pv = (k * W / (2 * Math.PI * Rm) + M / (Math.PI * Math.Pow(Rm, 2)));
            if (isCheckBottomSeam == false)
            {
                Pv = 0.6 * Pv;
            }
            Alpha = Pv / (Pe * Do);
            n = Math.Pow((7.06 / (tc_len / Do) / Math.Pow((L / Do), 2)), 0.25);
            m = 1.23 / Math.Pow((L / Do), 2);
            Pe_ratio = (((Math.Pow(n, 2) - 1) + m + m * Alpha) / (Math.Pow(n, 2) - 1 + m));
            IsThickPass = true;
            // The pass test is the strict comparison Pe_ratio·Pe > MAEP, so equality counts as
            // passing, as in CylinderSubBergman.
            if (Pe_ratio * Pe > MAEP)
            {
                IsThickPass = false;
            }
            bergmanData.Pv = Pv;
            bergmanData.Alpha = Alpha;
            bergmanData.n = n;
            bergmanData.m = m;
            bergmanData.Pe_ratio = Pe_ratio;
            bergmanData.IsThickPass = IsThickPass;
            return new List<CylinderSubBergmanData>() { bergmanData };
        }

        #endregion

        #region Calcs

        /// <summary>
        /// Weight density in lbf/in³. Multiplied by a height and a specific gravity it gives a
        /// static head pressure. Each instance starts from this literal, and each constructor
        /// converts it to N/mm³ once under SI.
        /// </summary>
        double wtDensity2P = 0.03613;

        /// <summary>
        /// Main report constructor. vesselMAWP arrives without static head and gains PsOPR before
        /// it is stored. The sequence below depends on earlier properties: inputs before geometry,
        /// geometry before heads, CylinderCalcs before the Bergman checks that use Pe and
        /// totalWeightAbove.
        /// </summary>
        public CylinderCalcsReport(double vesselMAWP, double vesselMAEP, ASMECylinder item, UserControl1 uc1)
        {
            if (uc1.ud.units == "SI")
            {
                wtDensity2P = UnitsConverter.lbfin3ToNmm3(wtDensity2P);
                bottomMoment = UnitsConverter.lbftToNmm(item.bottomWindMoment);//lbf-ft -> N-mm
                bottomShear = UnitsConverter.lbfToN(item.bottomWindShear);//lbf -> N
                topMoment = UnitsConverter.lbftToNmm(item.topWindMoment);//lbf-ft -> N-mm
                topShear = UnitsConverter.lbfToN(item.topWindShear);//lbf -> N
                minUG16 = UnitsConverter.InchTomm(0.0625);
                v_55 = UnitsConverter.FToC(-55);
                v_155 = UnitsConverter.FToC(-155);

            }
            else
            {
                // Imperial path: moments go from lbf-ft to lbf-in by ×12, shear stays in lbf, and
                // the MDMT limit constants and the UG-16 base keep their Fahrenheit and inch
                // values.
                bottomMoment = 12 * item.bottomWindMoment;  //lbf-ft -> lbf-in
                bottomShear = item.bottomWindShear;
                topMoment = 12 * item.topWindMoment;  //lbf-ft -> lbf-in
                topShear = item.topWindShear;
                v_55 = -55;
                v_155 = -155;
                minUG16 = 0.0625;

            }

            // Must be set before CylinderCalcsInputs, which computes ID from an entered OD (or OD
            // from ID) using tn_len.
            tn_len = item.shellThk;
            CylinderCalcsInputs(item, uc1);// inputs receiving
            totalCor_len = CorrosionInner_len + CorrosionOuter_len;
            tc_len = tn_len - totalCor_len;

            Ri = ID / 2;
            Ro = Ri + tn_len;
            // The larger end length is taken so the checks use the more demanding of the item's
            // two Le values.
            Le = Math.Max(item.leBottom, item.leTop);

            Ric = Ri + CorrosionInner_len;
            // Corroded outer radius: the nominal outer surface moved inward by outer corrosion.
            // Ric moves the inner surface outward by inner corrosion.
            Roc = Ri + tn_len - CorrosionOuter_len;
            Rm = Ri + tn_len / 2;
            Do = ID + 2 * tn_len;
            // The horizontal test head uses the full inside diameter. The vertical test head
            // starts from the highest Z of the model and is made relative to this shell's bottom
            // in the vertical branch.
            HsTH = ID;//in, from ID at bottom of shell
            HsTV = uc1.ud.topestRightestZ;//in, from ID at bottom of shell
            if (uc1.ud.isHorVessel)
            {
                // The entered level is measured from the vessel's centre line, so adding Ri turns
                // it into a height above the shell bottom. Example: level 6, Ri 24 gives HsOPR 30
                // and PsOPR = 0.03613 × 30 × SG.
                HsOPR = HsOPR + Ri;//in, from  the center horizontal line
                PsOPR = (wtDensity2P * HsOPR * OPRSG);
                PsTH = (wtDensity2P * HsTH * THSG);
                if (uc1.ud.units == "SI")
                {
                    PsOPR = (wtDensity2P * HsOPR * OPRSG);
                    PsTH = (wtDensity2P * HsTH * THSG);
                }
            }
            else
            {
                PsTH = (wtDensity2P * HsTH * THSG);
                // Vertical vessel: heights are taken relative to this shell's elevation Z1, so
                // shells higher up see less liquid head.
                HsTV = HsTV - item.Z1;//in, from ID at bottom of shell
                PsTV = (wtDensity2P * HsTV * TVSG);
                // When the liquid level is at or below this shell's bottom, both the operating
                // height and head are forced to zero instead of going negative. Example: level
                // 120, Z1 40 gives 80 and 0.03613 × 80 × 1.0 ≈ 2.89 psi.
                if (HsOPR - item.Z1 > 0)
                {
                    HsOPR = HsOPR - item.Z1;//in, from ID at bottom of shell
                    PsOPR = (wtDensity2P * HsOPR * OPRSG);
                    if (uc1.ud.units == "SI")
                    {
                        PsOPR = (wtDensity2P * HsOPR * OPRSG);
                    }
                }
                else
                {
                    HsOPR = 0;
                    PsOPR = 0;
                }
            }
            // The parameter is raised by the operating head before it is stored. The local value,
            // not this.vesselMAWP, then decides whether MDMTcalcs runs below.
            vesselMAWP = vesselMAWP + PsOPR;
            this.vesselMAWP = vesselMAWP;
            this.vesselMAEP = vesselMAEP;

            // The heights and heads are written back to the item so other consumers of the item
            // see the same values as this report.
            item.HsTV = HsTV;
            item.HsTH = HsTH;
            item.HsOPR = HsOPR;
            item.PsTV = PsTV;
            item.PsTH = PsTH;
            item.PsOPR = PsOPR;

            // Design pressure is the entered internal pressure plus operating head. CylinderCalcs
            // recomputes the same sum into Pd_prs for the vertical cases.
            DP_prs = IDP_len + PsOPR;

            // Shell weight = density × π(Ro² − Ri²) × Length. The corroded version uses Roc and
            // Ric. Example: Ro 24.5, Ri 24, Length 100 gives an annulus of π·24.25 ≈ 76.18 and a
            // volume of 7618 before density.
            WeightNew = materialDensity * Math.PI * (Math.Pow(Ro, 2) - Math.Pow(Ri, 2)) * Length;
            WeightCor = materialDensity * Math.PI * (Math.Pow(Roc, 2) - Math.Pow(Ric, 2)) * Length;


            if (uc1.ud.units == "SI")
            {
                // Capacity is πRi²·Length in cubic length units, then converted to litres or US
                // gallons. Example: Ri 24, Length 100 gives about 180956 in³, which is about 783.4
                // gal.
                CapacityNew = Math.PI * Math.Pow(Ri, 2) * Length;
                CapacityCor = Math.PI * Math.Pow(Ric, 2) * Length;
                CapacityNew = UnitsConverter.mm3ToLiters(CapacityNew);
                CapacityCor = UnitsConverter.mm3ToLiters(CapacityCor);
            }
            else
            {
                CapacityNew = Math.PI * Math.Pow(Ri, 2) * Length;
                CapacityCor = Math.PI * Math.Pow(Ric, 2) * Length;
                CapacityNew = UnitsConverter.in3ToUSGal(CapacityNew);
                CapacityCor = UnitsConverter.in3ToUSGal(CapacityCor);
            }

            // Fills Pe, the thickness cases, totalWeightAbove and the radiography level. The
            // Bergman calls below read Pe and totalWeightAbove, so this call must come first.
            CylinderCalcs(item, uc1);
            // When the adjusted MAWP is zero, MDMTcalcs is skipped and MDMT keeps its default of
            // 0, which is what item.chamberMDMT then receives.
            if (vesselMAWP != 0)
            {
                MDMTcalcs(item.frmCylinder, item.frmCylinderDimensions, uc1);
            }
            item.chamberMDMT = MDMT;

            if (uc1.ud.isHorVessel == false)
            {
                // Four checks in the order top wind (k 1.0, weight +W), bottom wind (k 0.6, weight
                // −W), then the two seismic ones with factors from the seismic code window. Each
                // call writes its own property group, so the order doesn't change their results.
                CylinderSubBergman(1.0, topMoment, totalWeightAbove, Rm, Do, Pe, Le, tc_len, vesselMAEP, false, false, uc1);
                CylinderSubBergman(0.6, bottomMoment, -totalWeightAbove, Rm, Do, Pe, Le, tc_len, vesselMAEP, true, false, uc1);
                if (isSeismic == true)
                {
                    CylinderSubBergman(uc1.ud.frmSeismicCodeWinData.CompressiveFactor(SDS), MseismicTop_mnt, totalWeightAbove, Rm, Do, Pe, Le, tc_len, vesselMAEP, false, isSeismic, uc1);
                    CylinderSubBergman(uc1.ud.frmSeismicCodeWinData.TensileFactor(SDS), MseismicBtm_mnt, -totalWeightAbove, Rm, Do, Pe, Le, tc_len, vesselMAEP, true, isSeismic, uc1);
                }
            }


            if (uc1.isChineseReport == true)
            {
                // Internal pressure governs only when td is strictly greater than tde_len; a tie
                // reports external pressure.
                if (td > tde_len)
                {
                    GoverningCondition = "内部压力";
                }
                else
                {
                    GoverningCondition = "外部压力";
                }


                MinUG16 = minUG16 + totalCor_len;
                // Exempt when the rated MDMT is at or below the design MDMT. Example: rated −25
                // with design −20 is exempt. The red color is set only for the non-exempt case.
                if (MDMT <= DesignMDMT_tmp)
                {
                    MDMTCriteria = "材料设计MDMT " + DesignMDMT_tmp.ToString("F0") + "_T免于冲击测试。";
                }
                else
                {
                    MDMTCriteria = "材料设计MDMT " + DesignMDMT_tmp.ToString("F0") + "_T不免于进行冲击测试。";
                    MDMTCriteriaColor = "color:red";
                }
                // Elong is compared strictly, so a value of exactly 5 is reported as not
                // exceeding.
                if (Elong > 5)
                {
                    ExceedOrNot = "超过";
                    ExceedOrNotColor = "color:red";
                }
                else
                {
                    ExceedOrNot = "不超过";
                }

                // The item receives the short exemption verdict and a rated-MDMT line labelled by
                // alloy class. This instance's own MDMTExemption and MDMTDetails keep the longer
                // texts built in MDMTcalcs.
                item.MDMTExemption = MDMTCriteria;
                if (isAluminumAlloy == true)
                {
                    item.MDMTDetails = "铝合金定级的MDMT: " + MDMT.ToString("F0") + "_T";
                }
                else
                {
                    if (isHighAlloy == true)
                    {
                        item.MDMTDetails = "高合金定级的MDMT: " + MDMT.ToString("F0") + "_T";
                    }
                    else
                    {
                        item.MDMTDetails = "定级的MDMT: " + MDMT.ToString("F0") + "_T";
                    }
                }
            }
            else
            {
                if (td > tde_len)
                {
                    GoverningCondition = "Internal Pressure";
                }
                else
                {
                    GoverningCondition = "External Pressure";
                }


                MinUG16 = minUG16 + totalCor_len;
                if (MDMT <= DesignMDMT_tmp)
                {
                    MDMTCriteria = "Material is exempt from impact testing at the Design MDMT of " + DesignMDMT_tmp.ToString("F0") + "_T.";
                }
                else
                {
                    MDMTCriteria = "Material is NOT exempt from impact testing at the Design MDMT of " + DesignMDMT_tmp.ToString("F0") + "_T.";
                    MDMTCriteriaColor = "color:red";
                }
                if (Elong > 5)
                {
                    ExceedOrNot = "exceeds";
                    ExceedOrNotColor = "color:red";
                }
                else
                {
                    ExceedOrNot = "does not exceed";
                }

                item.MDMTExemption = MDMTCriteria;
                if (isAluminumAlloy == true)
                {
                    item.MDMTDetails = "Aluminum Alloy rated MDMT: " + MDMT.ToString("F0") + "_T.";
                }
                else
                {
                    if (isHighAlloy == true)
                    {
                        item.MDMTDetails = "High Alloy rated MDMT: " + MDMT.ToString("F0") + "_T.";
                    }
                    else
                    {
                        item.MDMTDetails = "rated MDMT: " + MDMT.ToString("F0") + "_T.";
                    }
                }
            }

        }
        private void CylinderCalcsInputs(ASMECylinder item, UserControl1 uc1)
        {
            if (uc1.ud.isChineseReport == true)
            {
                yes = "是的";
                no = "不是";
            }
            else
            {
                yes = "Yes";
                no = "No";
            }

            ASMEEdition = uc1.ud.currentCode;

            PartIdentifier = item.frmCylinder.txtIdentifier.Text;
            if (uc1.ud.isHorVessel)
            {
                IsVertical = no;
            }
            else
            {
                IsVertical = yes;
            }
            MaterialSpecification = item.frmCylinder.cmbMaterial.SelectedItem.ToString();

            if (item.frmCylinder.chImpactTested.Checked)
            {
                ImpactTested = yes;
                // The impact test temperature is read only when the box is checked. Otherwise
                // ImpactTestTemp stays 0.
                ImpactTestTemp = Convert.ToDouble(item.frmCylinder.btnImpact.Text);
            }
            else
            {
                ImpactTested = no;
            }


            if (item.frmCylinder.chMaterialNorm.Checked)
            {
                Normalized = yes;
            }
            else
            {
                Normalized = no;
            }

            if (item.frmCylinder.chProduceFine.Checked)
            {
                FineGrainPractice = yes;
            }
            else
            {
                FineGrainPractice = no;
            }

            if (item.frmCylinder.chPWHT.Checked)
            {
                PWHT = yes;
            }
            else
            {
                PWHT = no;
            }
            if (item.frmCylinder.chMDMT.Checked)
            {
                OptimizeMDMTFindMAWP = yes;
            }
            else
            {
                OptimizeMDMTFindMAWP = no;
            }

            IDT_tmp = Convert.ToDouble(item.frmCylinder.txtInternal_T.Text);
            EDT_tmp = Convert.ToDouble(item.frmCylinder.txtExternal_T.Text);
            IDP_len = Convert.ToDouble(item.frmCylinder.txtInternal_P.Text);
            EDP_prs = Convert.ToDouble(item.frmCylinder.txtExternal_P.Text);
            AmbientTemperature_tmp = Convert.ToDouble(item.frmCylinder.txtTestTemp_T.Text);
            DesignMDMT_tmp = Convert.ToDouble(item.frmCylinder.txtMDMT_T.Text);
            CorrosionInner_len = Convert.ToDouble(item.frmCylinder.txtInnerCor_L.Text);
            CorrosionOuter_len = Convert.ToDouble(item.frmCylinder.txtOuterCor_L.Text);
            BuildingCode = uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem;

            // A building code of exactly "None" turns the seismic checks off. Otherwise SDS and
            // the seismic moments are taken from the item, scaled by 12 like the wind moments in
            // the constructor, and converted to N-mm under SI at the end.
            if (BuildingCode == "None")
            {
                isSeismic = false;
            }
            else
            {
                isSeismic = true;
                SDS = item.SDS;
                MseismicTop_mnt = 12 * item.Mtop;
                MseismicBtm_mnt = 12 * item.Mtop;
            }
            IsCheckBottomSeam = "True";
            LongitudinalSeam = item.frmCylinder.cmbLongRT.SelectedItem.ToString();
            TopCircumferentialSeam = item.frmCylinder.cmbCircRT.SelectedItem.ToString();
            BottomCircumferentialSeam = item.frmCylinder.cmbCircRT.SelectedItem.ToString();
            // Whichever diameter was entered is read from the same text box and the other is
            // derived. Example: OD 49 with tn 0.5 gives ID 48. This depends on tn_len having been
            // set by the caller.
            isOD = item.frmCylinderDimensions.rdOuterDiameter.Checked;
            if (isOD == true)
            {
                OD = Convert.ToDouble(item.frmCylinderDimensions.txtShellDiam_L.Text);
                ID = OD - 2 * tn_len;
            }
            else
            {
                ID = Convert.ToDouble(item.frmCylinderDimensions.txtShellDiam_L.Text);
                OD = ID + 2 * tn_len;
            }
            Length = Convert.ToDouble(item.frmCylinderDimensions.txtShell_L.Text);
            S = item.frmCylinderDimensions.allowableStress;

            // The external-temperature allowable comes from the material table at the external
            // temperature text. It is the only stress converted here from psi to MPa; S and Samb
            // are used as the dimensions form holds them.
            MaterialProperties materialProperties = new MaterialProperties(item.frmCylinder.txtExternal_T.Text, (int)((ComboboxItem)item.frmCylinder.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
            Sextn = materialProperties.allowableStress;
            Samb = item.frmCylinderDimensions.allowableStressAmbt;
            // E is the joint efficiency value of the longitudinal seam choice and Ec that of the
            // circumferential seam choice. Both come from the ComboboxItem Value.
            E = (double)((ComboboxItem)item.frmCylinder.cmbLongRT.SelectedItem).Value;
            Ec = (double)((ComboboxItem)item.frmCylinder.cmbCircRT.SelectedItem).Value;

            materialDensity = item.frmCylinderDimensions.materialDensity;
            HsOPR = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
            OPRSG = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity);
            THSG = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity);
            // The horizontal and vertical test gravities both come from the single test liquid
            // specific gravity field.
            TVSG = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity);

            if (uc1.ud.units == "SI")
            {
                Sextn = UnitsConverter.psiToMPa(Sextn);
                MseismicTop_mnt = UnitsConverter.lbfInchToNmm(MseismicTop_mnt);
                MseismicBtm_mnt = UnitsConverter.lbfInchToNmm(MseismicBtm_mnt);
            }
        }

        /// <summary>
        /// Per-case breakdown copied from VerticalCylinderThickness: tp pressure, tm moment, tw and
        /// twc weight terms, P the allowable pressure, and the two text fields. Each group's suffix
        /// matches the tt_/tc_ pair of the same case.
        /// </summary>
        public double tp_ohcw { get; set; }
        public double tm_ohcw { get; set; }
        public double tw_ohcw { get; set; }
        public double twc_ohcw { get; set; }
        public double P_ohcw { get; set; }
        public string thkToTensile_ohcw { get; set; }
        public string thkToCompressive_ohcw { get; set; }

        public double tp_ohnw { get; set; }
        public double tm_ohnw { get; set; }
        public double tw_ohnw { get; set; }
        public double twc_ohnw { get; set; }
        public double P_ohnw { get; set; }
        public string thkToTensile_ohnw { get; set; }
        public string thkToCompressive_ohnw { get; set; }

        public double tp_hdcw { get; set; }
        public double tm_hdcw { get; set; }
        public double tw_hdcw { get; set; }
        public double twc_hdcw { get; set; }
        public double P_hdcw { get; set; }
        public string thkToTensile_hdcw { get; set; }
        public string thkToCompressive_hdcw { get; set; }

        public double tp_hdnw { get; set; }
        public double tm_hdnw { get; set; }
        public double tw_hdnw { get; set; }
        public double twc_hdnw { get; set; }
        public double P_hdnw { get; set; }
        public string thkToTensile_hdnw { get; set; }
        public string thkToCompressive_hdnw { get; set; }

        public double tp_ecw { get; set; }
        public double tm_ecw { get; set; }
        public double tw_ecw { get; set; }
        public double twc_ecw { get; set; }
        public double P_ecw { get; set; }
        public string thkToTensile_ecw { get; set; }
        public string thkToCompressive_ecw { get; set; }

        public double tp_enw { get; set; }
        public double tm_enw { get; set; }
        public double tw_enw { get; set; }
        public double twc_enw { get; set; }
        public double P_enw { get; set; }
        public string thkToTensile_enw { get; set; }
        public string thkToCompressive_enw { get; set; }

        public double tp_vw { get; set; }
        public double tm_vw { get; set; }
        public double tw_vw { get; set; }
        public double twc_vw { get; set; }
        public double P_vw { get; set; }
        public string thkToTensile_vw { get; set; }
        public string thkToCompressive_vw { get; set; }

        public double tp_hsd { get; set; }
        public double tm_hsd { get; set; }
        public double tw_hsd { get; set; }
        public double twc_hsd { get; set; }
        public double P_hsd { get; set; }
        public string thkToTensile_hsd { get; set; }
        public string thkToCompressive_hsd { get; set; }

        public double tp_ohcs { get; set; }
        public double tm_ohcs { get; set; }
        public double tw_ohcs { get; set; }
        public double twc_ohcs { get; set; }
        public double P_ohcs { get; set; }
        public string thkToTensile_ohcs { get; set; }
        public string thkToCompressive_ohcs { get; set; }

        public double tp_ohns { get; set; }
        public double tm_ohns { get; set; }
        public double tw_ohns { get; set; }
        public double twc_ohns { get; set; }
        public double P_ohns { get; set; }
        public string thkToTensile_ohns { get; set; }
        public string thkToCompressive_ohns { get; set; }

        public double tp_hdcs { get; set; }
        public double tm_hdcs { get; set; }
        public double tw_hdcs { get; set; }
        public double twc_hdcs { get; set; }
        public double P_hdcs { get; set; }
        public string thkToTensile_hdcs { get; set; }
        public string thkToCompressive_hdcs { get; set; }

        public double tp_hdns { get; set; }
        public double tm_hdns { get; set; }
        public double tw_hdns { get; set; }
        public double twc_hdns { get; set; }
        public double P_hdns { get; set; }
        public string thkToTensile_hdns { get; set; }
        public string thkToCompressive_hdns { get; set; }

        public double tp_ecs { get; set; }
        public double tm_ecs { get; set; }
        public double tw_ecs { get; set; }
        public double twc_ecs { get; set; }
        public double P_ecs { get; set; }
        public string thkToTensile_ecs { get; set; }
        public string thkToCompressive_ecs { get; set; }

        public double tp_ens { get; set; }
        public double tm_ens { get; set; }
        public double tw_ens { get; set; }
        public double twc_ens { get; set; }
        public double P_ens { get; set; }
        public string thkToTensile_ens { get; set; }
        public string thkToCompressive_ens { get; set; }

        public double tp_vs { get; set; }
        public double tm_vs { get; set; }
        public double tw_vs { get; set; }
        public double twc_vs { get; set; }
        public double P_vs { get; set; }
        public string thkToTensile_vs { get; set; }
        public string thkToCompressive_vs { get; set; }

        /// <summary>
        /// Gathers thickness results from the dimensions form, computes the weight above this
        /// shell, runs the rated MAEP routine on the item and then reads its external pressure
        /// values. It computes compressive allowables and elongation, runs the vertical
        /// combined-load cases, and raises the shared radiography level. It expects the constructor
        /// to have set Ri, Ric, Do, tc_len, PsOPR and the bottom moment already.
        /// </summary>
        public void CylinderCalcs(ASMECylinder item, UserControl1 uc1)
        {

            item.Ps = PsOPR;
            item.HsTV = HsTV;
            {
                // Test heads for both orientations: horizontal over the full inside diameter 2·Ri,
                // vertical over HsTV. Example: Ri 24, SG 1 gives 0.03613 × 48 ≈ 1.73 psi.
                TSTSG = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity);
                item.hydrostaticHor = wtDensity2P * 2 * Ri * TSTSG;
                item.hydrostaticVert = wtDensity2P * HsTV * TSTSG;
            }
            tr = item.frmCylinderDimensions.tr;
            td = item.frmCylinderDimensions.td;
            item.tr = tr;
            item.td = td;
            isPexceedingInCirc = item.frmCylinderDimensions.isPexceedingInCirc;
            isPexceedingInLong = item.frmCylinderDimensions.isPexceedingInLong;
            chamberMAWP = item.chamberMAWP;
            chamberMAP = item.chamberMAP;
            // Accumulates into totalWeightAbove and totalWeightAboveCor, which the item and the
            // later Bergman checks read.
            CalculateTotalWeightAbove(item, uc1);
            item.totalWeightAbove = totalWeightAbove;
            item.totalWeightAboveCor = totalWeightAboveCor;
            // The shared PWHT flag is only ever set to "HT" here, never cleared, so one shell with
            // PWHT marks it for the whole control.
            if (item.frmCylinder.chPWHT.Checked)
            {
                uc1.PWHT = "HT";
            }
            // The values read from the item and form below, including tde, tre, A, B, Pe and
            // ratedPe, are read only after ratedMAEP has run on the same item.
            RatedCylinderMAEP ratedCylinderMAEP = new RatedCylinderMAEP();
            ratedCylinderMAEP.ratedMAEP(item, uc1);
            tde_len = item.frmCylinderDimensions.tde;
            item.tde_len = tde_len;
            tmin = item.frmCylinderDimensions.tre;
            Do2tmin = Do / tmin;
            Do2tc = Do / tc_len;
            Le2Do = Le / Do;
            A = item.A;
            B = item.B;
            Bhc = item.Bhc;
            Bcold = item.Bcold;
            vChart = item.vChart;
            Pe = item.Pe;
            Ae = item.Ae;
            Be = item.Be;
            chamberMAEP = item.ratedPe;
            int selectedItemMaterial = (int)((ComboboxItem)item.frmCylinder.cmbMaterial.SelectedItem).Value;
            VacuumBCalculation vacuumBCalculation = new VacuumBCalculation(Do, tc_len, selectedItemMaterial, IDT_tmp, uc1);
            Ahc_Compressive = vacuumBCalculation.A;
            Bhc_Compressive = vacuumBCalculation.B;
            vacuumBCalculation = new VacuumBCalculation(Do, tn_len, selectedItemMaterial, 80, uc1);
            Acn_Compressive = vacuumBCalculation.A;
            Bcn_Compressive = vacuumBCalculation.B;
            vacuumBCalculation = new VacuumBCalculation(Do, tc_len, selectedItemMaterial, EDT_tmp, uc1);
            Avc_Compressive = vacuumBCalculation.A;
            Bvc_Compressive = vacuumBCalculation.B;
            // Each compressive allowable is the smaller of the chart B value and the matching
            // allowable stress; dividing by 1.0 leaves the stress unchanged. Example: B 9000
            // against S 20000 gives 9000.
            ScHC = Math.Min(Bhc_Compressive, S / 1.0);
            ScCN = Math.Min(Bcn_Compressive, Samb / 1.0);
            ScVC = Math.Min(Bvc_Compressive, Sextn / 1.0); ;
            // Example: tn 0.5 and Ro 24.5 give about 1.02, which is below 5, so the "does not
            // exceed" text is chosen. The red color is set only in the other branch.
            Elong = 50 * (tn_len / Ro);
            if (uc1.isChineseReport == true)
            {
                if (Elong < 5)
                {
                    ElongExcd = "极限纤维伸长率不超过 5%.";
                }
                else
                {
                    ElongExcd = "极限纤维伸长率超过5%.";
                    ElongExcdColor = "color:red";
                }
            }
            else
            {
                if (Elong < 5)
                {
                    ElongExcd = "The extreme fiber elongation does not exceed 5%.";
                }
                else
                {
                    ElongExcd = "The extreme fiber elongation exceeds 5%.";
                    ElongExcdColor = "color:red";
                }
            }
            // The combined-load thickness cases apply only to vertical vessels. Each case pairs
            // new or corroded weight, radius and thickness, and the bottom wind moment is the
            // one already converted by the constructor.
            if (uc1.ud.isHorVessel == false)
            {
                // Rm is recomputed with the same formula the constructor used. Ks = 1.2 is applied
                // to every vertical case below.
                Rm = Ri + tn_len / 2;
                Pd_prs = IDP_len + PsOPR;
                Ks = 1.2;
                // Case with corroded weight, design pressure, corroded radius and thickness,
                // allowable S and the bottom wind moment. t_comb starts from this case's larger
                // thickness; every later case can only raise it.
                VerticalCylinderThickness verticalCyl = new VerticalCylinderThickness(totalWeightAboveCor, Pd_prs, Ric, S, Ks, Ec, bottomMoment, Rm, tc_len, item.SDS, uc1.isChineseReport);

                tt_ohcw = verticalCyl.tt_wind;
                tc_ohcw = verticalCyl.tc_wind;

                tp_ohcw = verticalCyl.tp;
                tm_ohcw = verticalCyl.tm;
                tw_ohcw = verticalCyl.tw_wind;
                twc_ohcw = verticalCyl.twc_wind;
                P_ohcw = verticalCyl.MAWP_wind;
                thkToTensile_ohcw = verticalCyl.thkToTensile;
                thkToCompressive_ohcw = verticalCyl.thkToCompressive;

                t_comb = Math.Max(tt_ohcw, tc_ohcw);


                // Same loads on the new (uncorroded) shell: new weight, Ri and tn_len.
                verticalCyl = new VerticalCylinderThickness(totalWeightAbove, Pd_prs, Ri, S, Ks, Ec, bottomMoment, Rm, tn_len, item.SDS, uc1.isChineseReport);
                tt_ohnw = verticalCyl.tt_wind;
                tc_ohnw = verticalCyl.tc_wind;

                tp_ohnw = verticalCyl.tp;
                tm_ohnw = verticalCyl.tm;
                tw_ohnw = verticalCyl.tw_wind;
                twc_ohnw = verticalCyl.twc_wind;
                P_ohnw = verticalCyl.MAWP_wind;
                thkToTensile_ohnw = verticalCyl.thkToTensile;
                thkToCompressive_ohnw = verticalCyl.thkToCompressive;

                t_comb = Math.Max(Math.Max(tt_ohnw, tc_ohnw), t_comb);


                // Zero pressure with item.Bhc passed in the allowable-stress position, corroded
                // then new, so weight and moment act without internal pressure.
                verticalCyl = new VerticalCylinderThickness(totalWeightAboveCor, 0, Ric, item.Bhc, Ks, Ec, bottomMoment, Rm, tc_len, item.SDS, uc1.isChineseReport);
                tt_hdcw = verticalCyl.tt_wind;
                tc_hdcw = verticalCyl.tc_wind;

                tp_hdcw = verticalCyl.tp;
                tm_hdcw = verticalCyl.tm;
                tw_hdcw = verticalCyl.tw_wind;
                twc_hdcw = verticalCyl.twc_wind;
                P_hdcw = verticalCyl.MAWP_wind;
                thkToTensile_hdcw = verticalCyl.thkToTensile;
                thkToCompressive_hdcw = verticalCyl.thkToCompressive;

                t_comb = Math.Max(Math.Max(tt_hdcw, tc_hdcw), t_comb);

                verticalCyl = new VerticalCylinderThickness(totalWeightAbove, 0, Ri, item.Bhc, Ks, Ec, bottomMoment, Rm, tn_len, item.SDS, uc1.isChineseReport);
                tt_hdnw = verticalCyl.tt_wind;
                tc_hdnw = verticalCyl.tc_wind;

                tp_hdnw = verticalCyl.tp;
                tm_hdnw = verticalCyl.tm;
                tw_hdnw = verticalCyl.tw_wind;
                twc_hdnw = verticalCyl.twc_wind;
                P_hdnw = verticalCyl.MAWP_wind;
                thkToTensile_hdnw = verticalCyl.thkToTensile;
                thkToCompressive_hdnw = verticalCyl.thkToCompressive;

                t_comb = Math.Max(Math.Max(tt_hdnw, tc_hdnw), t_comb);


                // The same zero-pressure pair using item.Bcold as the stress.
                verticalCyl = new VerticalCylinderThickness(totalWeightAboveCor, 0, Ric, item.Bcold, Ks, Ec, bottomMoment, Rm, tc_len, item.SDS, uc1.isChineseReport);
                tt_ecw = verticalCyl.tt_wind;
                tc_ecw = verticalCyl.tc_wind;

                tp_ecw = verticalCyl.tp;
                tm_ecw = verticalCyl.tm;
                tw_ecw = verticalCyl.tw_wind;
                twc_ecw = verticalCyl.twc_wind;
                P_ecw = verticalCyl.MAWP_wind;
                thkToTensile_ecw = verticalCyl.thkToTensile;
                thkToCompressive_ecw = verticalCyl.thkToCompressive;


                t_comb = Math.Max(Math.Max(tt_ecw, tc_ecw), t_comb);


                verticalCyl = new VerticalCylinderThickness(totalWeightAbove, 0, Ri, item.Bcold, Ks, Ec, bottomMoment, Rm, tn_len, item.SDS, uc1.isChineseReport);
                tt_enw = verticalCyl.tt_wind;
                tc_enw = verticalCyl.tc_wind;

                tp_enw = verticalCyl.tp;
                tm_enw = verticalCyl.tm;
                tw_enw = verticalCyl.tw_wind;
                twc_enw = verticalCyl.twc_wind;
                P_enw = verticalCyl.MAWP_wind;
                thkToTensile_enw = verticalCyl.thkToTensile;
                thkToCompressive_enw = verticalCyl.thkToCompressive;

                t_comb = Math.Max(Math.Max(tt_enw, tc_enw), t_comb);

                // External pressure is passed as −EDP_prs with item.B as the stress. The case's P
                // comes from MAEP_wind, not MAWP_wind.
                verticalCyl = new VerticalCylinderThickness(totalWeightAboveCor, -EDP_prs, Ric, item.B, Ks, Ec, bottomMoment, Rm, tc_len, item.SDS, uc1.isChineseReport);
                tt_vw = verticalCyl.tt_wind;
                tc_vw = verticalCyl.tc_wind;

                tp_vw = verticalCyl.tp;
                tm_vw = verticalCyl.tm;
                tw_vw = verticalCyl.tw_wind;
                twc_vw = verticalCyl.twc_wind;
                P_vw = verticalCyl.MAEP_wind;
                thkToTensile_vw = verticalCyl.thkToTensile;
                thkToCompressive_vw = verticalCyl.thkToCompressive;

                t_comb = Math.Max(Math.Max(tt_vw, tc_vw), t_comb);

                // Corroded case with the moment set to zero, leaving only weight and stress
                // item.Bhc.
                double WindMoment = 0;
                verticalCyl = new VerticalCylinderThickness(totalWeightAboveCor, 0, Ric, item.Bhc, Ks, Ec, WindMoment, Rm, tc_len, item.SDS, uc1.isChineseReport);
                tt_hsd = verticalCyl.tt_wind;
                tc_hsd = verticalCyl.tc_wind;

                tp_hsd = verticalCyl.tp;
                tm_hsd = verticalCyl.tm;
                tw_hsd = verticalCyl.tw_wind;
                twc_hsd = verticalCyl.twc_wind;
                P_hsd = verticalCyl.MAWP_wind;
                thkToTensile_hsd = verticalCyl.thkToTensile;
                thkToCompressive_hsd = verticalCyl.thkToCompressive;

                t_comb = Math.Max(Math.Max(tt_hsd, tc_hsd), t_comb);


                // Seismic counterparts of the cases above, run only when a building code other
                // than "None" is selected. They use MseismicTop_mnt and read the *_seismic
                // outputs, and there is no zero-moment case here.
                if (BuildingCode != "None")
                {
                    verticalCyl = new VerticalCylinderThickness(totalWeightAboveCor, Pd_prs, Ric, S, Ks, Ec, MseismicTop_mnt, Rm, tc_len, item.SDS, uc1.isChineseReport);
                    tt_ohcs = verticalCyl.tt_seismic;
                    tc_ohcs = verticalCyl.tc_seismic;

                    tp_ohcs = verticalCyl.tp;
                    tm_ohcs = verticalCyl.tm;
                    tw_ohcs = verticalCyl.tw_seismic;
                    twc_ohcs = verticalCyl.twc_seismic;
                    P_ohcs = verticalCyl.MAWP_seismic;
                    thkToTensile_ohcs = verticalCyl.thkToTensile;
                    thkToCompressive_ohcs = verticalCyl.thkToCompressive;

                    t_comb = Math.Max(Math.Max(tt_ohcs, tc_ohcs), t_comb);


                    verticalCyl = new VerticalCylinderThickness(totalWeightAbove, Pd_prs, Ri, S, Ks, Ec, MseismicTop_mnt, Rm, tn_len, item.SDS, uc1.isChineseReport);
                    tt_ohns = verticalCyl.tt_seismic;
                    tc_ohns = verticalCyl.tc_seismic;

                    tp_ohns = verticalCyl.tp;
                    tm_ohns = verticalCyl.tm;
                    tw_ohns = verticalCyl.tw_seismic;
                    twc_ohns = verticalCyl.twc_seismic;
                    P_ohns = verticalCyl.MAWP_seismic;
                    thkToTensile_ohns = verticalCyl.thkToTensile;
                    thkToCompressive_ohns = verticalCyl.thkToCompressive;

                    t_comb = Math.Max(Math.Max(tt_ohns, tc_ohns), t_comb);


                    verticalCyl = new VerticalCylinderThickness(totalWeightAboveCor, 0, Ric, item.Bhc, Ks, Ec, MseismicTop_mnt, Rm, tc_len, item.SDS, uc1.isChineseReport);
                    tt_hdcs = verticalCyl.tt_seismic;
                    tc_hdcs = verticalCyl.tc_seismic;

                    tp_hdcs = verticalCyl.tp;
                    tm_hdcs = verticalCyl.tm;
                    tw_hdcs = verticalCyl.tw_seismic;
                    twc_hdcs = verticalCyl.twc_seismic;
                    P_hdcs = verticalCyl.MAWP_seismic;
                    thkToTensile_hdcs = verticalCyl.thkToTensile;
                    thkToCompressive_hdcs = verticalCyl.thkToCompressive;

                    t_comb = Math.Max(Math.Max(tt_hdcs, tc_hdcs), t_comb);


                    verticalCyl = new VerticalCylinderThickness(totalWeightAbove, 0, Ri, item.Bhc, Ks, Ec, MseismicTop_mnt, Rm, tn_len, item.SDS, uc1.isChineseReport);
                    tt_hdns = verticalCyl.tt_seismic;
                    tc_hdns = verticalCyl.tc_seismic;

                    tp_hdns = verticalCyl.tp;
                    tm_hdns = verticalCyl.tm;
                    tw_hdns = verticalCyl.tw_seismic;
                    twc_hdns = verticalCyl.twc_seismic;
                    P_hdns = verticalCyl.MAWP_seismic;
                    thkToTensile_hdns = verticalCyl.thkToTensile;
                    thkToCompressive_hdns = verticalCyl.thkToCompressive;

                    t_comb = Math.Max(Math.Max(tt_hdns, tc_hdns), t_comb);


                    verticalCyl = new VerticalCylinderThickness(totalWeightAboveCor, 0, Ric, item.Bcold, Ks, Ec, MseismicTop_mnt, Rm, tc_len, item.SDS, uc1.isChineseReport);
                    tt_ecs = verticalCyl.tt_seismic;
                    tc_ecs = verticalCyl.tc_seismic;

                    tp_ecs = verticalCyl.tp;
                    tm_ecs = verticalCyl.tm;
                    tw_ecs = verticalCyl.tw_seismic;
                    twc_ecs = verticalCyl.twc_seismic;
                    P_ecs = verticalCyl.MAWP_seismic;
                    thkToTensile_ecs = verticalCyl.thkToTensile;
                    thkToCompressive_ecs = verticalCyl.thkToCompressive;

                    t_comb = Math.Max(Math.Max(tt_ecs, tc_ecs), t_comb);


                    verticalCyl = new VerticalCylinderThickness(totalWeightAbove, 0, Ri, item.Bcold, Ks, Ec, MseismicTop_mnt, Rm, tn_len, item.SDS, uc1.isChineseReport);
                    tt_ens = verticalCyl.tt_seismic;
                    tc_ens = verticalCyl.tc_seismic;

                    tp_ens = verticalCyl.tp;
                    tm_ens = verticalCyl.tm;
                    tw_ens = verticalCyl.tw_seismic;
                    twc_ens = verticalCyl.twc_seismic;
                    P_ens = verticalCyl.MAWP_seismic;
                    thkToTensile_ens = verticalCyl.thkToTensile;
                    thkToCompressive_ens = verticalCyl.thkToCompressive;

                    t_comb = Math.Max(Math.Max(tt_ens, tc_ens), t_comb);


                    verticalCyl = new VerticalCylinderThickness(totalWeightAboveCor, -EDP_prs, Ric, item.B, Ks, Ec, MseismicTop_mnt, Rm, tc_len, item.SDS, uc1.isChineseReport);
                    tt_vs = verticalCyl.tt_seismic;
                    tc_vs = verticalCyl.tc_seismic;

                    tp_vs = verticalCyl.tp;
                    tm_vs = verticalCyl.tm;
                    tw_vs = verticalCyl.tw_seismic;
                    twc_vs = verticalCyl.twc_seismic;
                    P_vs = verticalCyl.MAEP_seismic;
                    thkToTensile_vs = verticalCyl.thkToTensile;
                    thkToCompressive_vs = verticalCyl.thkToCompressive;

                    t_comb = Math.Max(Math.Max(tt_vs, tc_vs), t_comb);
                }
            }

            // Raises the shared radiography level from the seam combobox positions; each rule
            // assigns only if the current level is lower, so the level never goes down.
            // Longitudinal 0, 1 or 6 with circumferential 2–3 gives RT2, 4–5 gives RT4 and 6–7
            // gives RT2. Example: longitudinal 0 with circumferential 2 at level 1 becomes RT2.
            if (item.frmCylinder.cmbLongRT.SelectedIndex == 0 || item.frmCylinder.cmbLongRT.SelectedIndex == 1 || item.frmCylinder.cmbLongRT.SelectedIndex == 6)
            {
                if (item.frmCylinder.cmbCircRT.SelectedIndex == 2 || item.frmCylinder.cmbCircRT.SelectedIndex == 3)
                {
                    if (uc1.rtLevel < 2)
                    {
                        uc1.RTLevel = "RT2";
                        uc1.rtLevel = 2;
                    }
                }
            }
            if (item.frmCylinder.cmbLongRT.SelectedIndex == 0 || item.frmCylinder.cmbLongRT.SelectedIndex == 1 || item.frmCylinder.cmbLongRT.SelectedIndex == 6)
            {
                if (item.frmCylinder.cmbCircRT.SelectedIndex == 4 || item.frmCylinder.cmbCircRT.SelectedIndex == 5)
                {
                    if (uc1.rtLevel < 4)
                    {
                        uc1.RTLevel = "RT4";
                        uc1.rtLevel = 4; ;
                    }
                }
            }
            if (item.frmCylinder.cmbLongRT.SelectedIndex == 0 || item.frmCylinder.cmbLongRT.SelectedIndex == 1 || item.frmCylinder.cmbLongRT.SelectedIndex == 6)
            {
                if (item.frmCylinder.cmbCircRT.SelectedIndex == 6 || item.frmCylinder.cmbCircRT.SelectedIndex == 7)
                {
                    if (uc1.rtLevel < 2)
                    {
                        uc1.RTLevel = "RT2";
                        uc1.rtLevel = 2;
                    }
                }
            }
            // Longitudinal 2 or 3 with circumferential 0–1 gives RT2, 2–3 gives RT3, 4–5 gives RT4
            // and 6–7 gives RT3.
            if (item.frmCylinder.cmbLongRT.SelectedIndex == 2 || item.frmCylinder.cmbLongRT.SelectedIndex == 3)
            {
                if (item.frmCylinder.cmbCircRT.SelectedIndex == 0 || item.frmCylinder.cmbCircRT.SelectedIndex == 1)
                {
                    if (uc1.rtLevel < 2)
                    {
                        uc1.RTLevel = "RT2";
                        uc1.rtLevel = 2;
                    }
                }
            }
            if (item.frmCylinder.cmbLongRT.SelectedIndex == 2 || item.frmCylinder.cmbLongRT.SelectedIndex == 3)
            {
                if (item.frmCylinder.cmbCircRT.SelectedIndex == 2 || item.frmCylinder.cmbCircRT.SelectedIndex == 3)
                {
                    if (uc1.rtLevel < 3)
                    {
                        uc1.RTLevel = "RT3";
                        uc1.rtLevel = 3; ;
                    }
                }
            }
            if (item.frmCylinder.cmbLongRT.SelectedIndex == 2 || item.frmCylinder.cmbLongRT.SelectedIndex == 3)
            {
                if (item.frmCylinder.cmbCircRT.SelectedIndex == 4 || item.frmCylinder.cmbCircRT.SelectedIndex == 5)
                {
                    if (uc1.rtLevel < 4)
                    {
                        uc1.RTLevel = "RT4";
                        uc1.rtLevel = 4;
                    }
                }
            }
            if (item.frmCylinder.cmbLongRT.SelectedIndex == 2 || item.frmCylinder.cmbLongRT.SelectedIndex == 3)
            {
                if (item.frmCylinder.cmbCircRT.SelectedIndex == 6 || item.frmCylinder.cmbCircRT.SelectedIndex == 7)
                {
                    if (uc1.rtLevel < 3)
                    {
                        uc1.RTLevel = "RT3";
                        uc1.rtLevel = 3; ;
                    }
                }
            }
            // Longitudinal 4 or 5 gives RT4 regardless of the circumferential choice.
            if (item.frmCylinder.cmbLongRT.SelectedIndex == 4 || item.frmCylinder.cmbLongRT.SelectedIndex == 5)
            {
                if (uc1.rtLevel < 4)
                {
                    uc1.RTLevel = "RT4";
                    uc1.rtLevel = 4;
                }
            }
            // Longitudinal 6 or circumferential 8 gives RT4. Longitudinal 6 therefore always ends
            // at RT4 even when an earlier rule set RT2.
            if (item.frmCylinder.cmbLongRT.SelectedIndex == 6 || item.frmCylinder.cmbCircRT.SelectedIndex == 8)
            {
                if (uc1.rtLevel < 4)
                {
                    uc1.RTLevel = "RT4";
                    uc1.rtLevel = 4;
                }
            }
        }
        /// <summary>
        /// Rates the shell's MDMT and stores it in MDMT and in frmCylinderDimensionsWin.ratedMDMT.
        /// It looks up the material row, derives stressRatio from vesselMAWP, then starts from the
        /// impact test temperature or from the UCS-66 curve. Later steps can each override the
        /// result in order: the ratio ≤ 0.35 floor, the high-alloy rating for material table "64",
        /// and the UG-20(f) value.
        /// </summary>
        public void MDMTcalcs(CylinderWin frmCylinder, CylinderDimensionsWin frmCylinderDimensionsWin, UserControl1 uc1)
        {
            if (uc1.ud.units == "SI")
            {
                v_MDMT = -29;
                v_design = 345;
            }
            else
            {
                v_MDMT = -20;
                v_design = 650;
            }
            // The material text is split on spaces. Specs starting "SA/EN" or "SA/AS" take two
            // tokens for the spec and the third as grade; others take one each. Example: "SA-516
            // 70" gives spec "SA-516" and grade "70". Too few tokens throws
            // IndexOutOfRangeException.
            string[] specAndGrade = ((ComboboxItem)frmCylinder.cmbMaterial.SelectedItem).Text.Split(' ');
            bool isPWHT = frmCylinder.chPWHT.Checked;
            bool isNormalized = frmCylinder.chMaterialNorm.Checked;
            // Both normalization flags come from the same checkbox.
            bool isNormRolled = frmCylinder.chMaterialNorm.Checked;
            bool isFineGrain = frmCylinder.chProduceFine.Checked;
            double thk = Convert.ToDouble(frmCylinderDimensionsWin.txtShellThk_L.Text);
            // The material row ID is the selected item's Value plus one. foundRows[0] throws
            // IndexOutOfRangeException when no row matches.
            int qualityPropID = (int)((ComboboxItem)frmCylinder.cmbMaterial.SelectedItem).Value + 1;
            DataRow[] foundRows = uc1.materialTable.Select("ID='" + qualityPropID + "'");
            alloyDesig = foundRows[0]["Alloy Desig/UNS No"].ToString();
            alloyType = foundRows[0]["Type/Grade"].ToString();
            materialP_No = foundRows[0]["P-No"].ToString();
            materialGroup_No = foundRows[0]["Group No"].ToString();
            materialTableName = foundRows[0]["Material Table"].ToString();
            string classConditionTemper = foundRows[0]["Class/Cond/Temper"].ToString();
            if (specAndGrade[0] == "SA/EN" || specAndGrade[0] == "SA/AS")
            {
                shellMaterialSpec = specAndGrade[0] + " " + specAndGrade[1];
                shellMaterialGrade = specAndGrade[2];
            }
            else
            {
                shellMaterialSpec = specAndGrade[0];
                shellMaterialGrade = specAndGrade[1];
            }

            double productForm = ((ComboboxItem)frmCylinder.cmbMaterial.SelectedItem).ProductFormIndex;
            Ri = ID / 2;
            CylinderASME cylinderASME = new CylinderASME();
            // Required thickness at vesselMAWP uses the corroded inside radius and the ambient
            // allowable Samb. Example: tr_MAWP 0.2, E 0.85, tc_len 0.375 gives stressRatio ≈
            // 0.453.
            tr_MAWP = cylinderASME.RequiredThicknessToCircStress(vesselMAWP, Ri + CorrosionInner_len, Samb, E, true);
            stressRatio = (tr_MAWP * E) / tc_len;
            RatedMDMT ratedMDMT = new RatedMDMT();
            if (frmCylinder.chImpactTested.Checked)
            {
                // Impact-tested path: the test temperature minus the reduction, floored at −155 °F
                // or its Celsius value.
                MDMT = Convert.ToDouble(frmCylinder.btnImpact.Text);
                if (uc1.ud.units == "SI")
                {
                    ReductionMDMT = ratedMDMT.MDMTCreditsC(stressRatio);
                    MDMT = MDMT - ReductionMDMT;
                    MDMT = Math.Max(MDMT, UnitsConverter.FToC(-155.0));
                }
                else
                {
                    ReductionMDMT = ratedMDMT.MDMTCredits(stressRatio);
                    MDMT = MDMT - ReductionMDMT;
                    MDMT = Math.Max(MDMT, -155.0);
                }
                if (uc1.ud.isChineseReport == true)
                {
                    MDMTExemption = "材料按照 UG-84 进行冲击测试 " + frmCylinder.btnImpact.Text + "_T";
                }
                else
                {
                    MDMTExemption = "Material is impact tested per UG-84 to " + frmCylinder.btnImpact.Text + "_T";
                }
            }
            else
            {
                // Curve lookup always receives thickness in inches, converted from mm under SI.
                UCS66Curve = ratedMDMT.curveType(shellMaterialSpec, productForm, shellMaterialGrade, isNormalized, isNormRolled, isFineGrain, classConditionTemper, uc1.ud.units == "SI" ? UnitsConverter.mmToInch(thk) : thk);

                if (uc1.ud.units == "SI")
                {
                    ReductionMDMT = ratedMDMT.MDMTCreditsC(stressRatio);
                    CurveT = ratedMDMT.MDMTbase(UnitsConverter.mmToInch(thk), UCS66Curve);
                    // P-No 1 material under 1.25 in with PWHT gets a 30° credit, taken in
                    // Fahrenheit before the Celsius conversion. Example: curve 20, minus 30 gives
                    // −10, minus a reduction of 15 gives −25, kept because it is above the −55
                    // floor.
                    if (materialP_No == "1" && UnitsConverter.mmToInch(thk) < 1.25 && isPWHT == true)
                    {
                        ReductionPWHT = 30.0;
                        CurveT = CurveT - ReductionPWHT;
                    }
                    CurveT = UnitsConverter.FToC(CurveT);
                    MDMT = Math.Max(CurveT - ReductionMDMT, UnitsConverter.FToC(-55.0));
                }
                else
                {
                    ReductionMDMT = ratedMDMT.MDMTCredits(stressRatio);
                    CurveT = ratedMDMT.MDMTbase(thk, UCS66Curve);
                    if (materialP_No == "1" && thk < 1.25 && isPWHT == true)
                    {
                        ReductionPWHT = 30.0;
                        CurveT = CurveT - ReductionPWHT;
                    }
                    MDMT = Math.Max(CurveT - ReductionMDMT, -55.0);
                }
                if (uc1.ud.isChineseReport == true)
                {
                    MDMTExemption = "材料免于冲击测试 " + MDMT.ToString("F2") + "_T 根据 UCS-66(b)(3) (重合率 =" + stressRatio.ToString("F4") + ")";
                }
                else
                {
                    MDMTExemption = "Material is impact test exempt to " + MDMT.ToString("F2") + "_T per UCS-66(b)(3) (coincident ratio =" + stressRatio.ToString("F4") + ")";
                }
            }

            // A ratio of 0.35 or less replaces any MDMT found above, including an impact-tested
            // one, with −155 °F (or Celsius) and rewrites the exemption text.
            if (stressRatio <= 0.35)
            {
                if (uc1.ud.units == "SI")
                {
                    MDMT = UnitsConverter.FToC(-155);
                }
                else
                {
                    MDMT = -155.0;
                }

                if (uc1.ud.isChineseReport == true)
                {
                    MDMTExemption = "材料免于冲击测试 " + MDMT.ToString("F2") + "_T 根据 UCS-66(b)(3) (重合率 =" + stressRatio.ToString("F4") + ")";
                }
                else
                {
                    MDMTExemption = "Material is impact test exempt to " + MDMT.ToString("F2") + "_T per UCS-66(b)(3) (coincident ratio =" + stressRatio.ToString("F4") + ")";
                }
            }
            if (uc1.ud.isChineseReport == true)
            {
                MDMTDetails = "UCS-66(i) 减少 " + ReductionMDMT.ToString("F2") + "_T 应用于(比率 =" + stressRatio.ToString("F4") + ").";
            }
            else
            {
                MDMTDetails = "UCS-66(i) reduction of " + ReductionMDMT.ToString("F2") + "_T applied (ratio =" + stressRatio.ToString("F4") + ").";
            }
            // For table "64" the high-alloy rating is computed with thickness in inches; under SI
            // the object is rebuilt with the converted thickness. Its MDMT replaces the current
            // value only when it reports aluminum or high alloy, converted to Celsius under SI.
            if (materialTableName == "64")
            {
                HighAlloyMDMT highAlloy = new HighAlloyMDMT(alloyDesig, alloyType, thk);
                if (uc1.ud.units == "SI")
                {
                    highAlloy = new HighAlloyMDMT(alloyDesig, alloyType, UnitsConverter.mmToInch(thk));
                }
                if (highAlloy.isAluminumAlloy == true || highAlloy.isHighAlloy == true)
                {
                    if (uc1.ud.units == "SI")
                    {
                        MDMT = UnitsConverter.FToC(highAlloy.MDMT);
                    }
                    else
                    {
                        MDMT = highAlloy.MDMT;
                    }
                    isAluminumAlloy = highAlloy.isAluminumAlloy;
                    isHighAlloy = highAlloy.isHighAlloy;

                }
            }
            // UG-20(f) is considered only for P-No 1, groups 1 or 2, within the temperature
            // limits. Because && binds tighter than ||, the hydrotest combobox condition applies
            // only to curves B, C and D; curve A qualifies on thickness alone (≤ 0.5 in or 13 mm).
            bool isUG20fQualified = false;
            if (DesignMDMT_tmp >= v_MDMT && IDT_tmp <= v_design)
            {
                if (uc1.ud.units == "SI")
                {
                    if (materialP_No == "1")
                    {
                        if (materialGroup_No == "1" || materialGroup_No == "2")
                        {

                            if (UCS66Curve == "A" && thk <= 13 || (UCS66Curve == "B" || UCS66Curve == "C" || UCS66Curve == "D") && thk <= 25 && (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0 || uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1))
                            {
                                MDMTUG20_f = -20;
                                isUG20fQualified = true;
                            }
                        }
                    }
                    MDMTUG20_f = UnitsConverter.FToC(MDMTUG20_f);
                }
                else
                {
                    if (materialP_No == "1")
                    {
                        if (materialGroup_No == "1" || materialGroup_No == "2")
                        {

                            if (UCS66Curve == "A" && thk <= 0.5 || (UCS66Curve == "B" || UCS66Curve == "C" || UCS66Curve == "D") && thk <= 1.0 && (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0 || uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1))
                            {
                                MDMTUG20_f = -20;
                                isUG20fQualified = true;
                            }
                        }
                    }
                }

                // The UG-20(f) value is used only when it is lower than the current MDMT. Example,
                // imperial: current −10, qualified −20, so MDMT becomes −20 and isUG20fControl is
                // set.
                if (isUG20fQualified && MDMTUG20_f < MDMT)
                {
                    isUG20fControl = true;
                    MDMT = MDMTUG20_f;
                }
            }
            frmCylinderDimensionsWin.ratedMDMT = MDMT;
        }
        /// <summary>
        /// Sums new and corroded weights of model parts at or above this shell. Elevation comes
        /// from Z1 for a cylinder or transition item; any other type leaves it 0. Cylinders count
        /// when Z1 ≥ elevation, which includes this shell itself, while ellipsoids and transitions
        /// must be strictly above. Both sums use the new liquid weight; only the shell weight
        /// differs between them.
        /// </summary>
        private void CalculateTotalWeightAbove(object item, UserControl1 uc1)
        {
            double elevation = 0;
            if (item is ASMECylinder)
            {
                elevation = ((ASMECylinder)item).Z1;
            }

            if (item is TransitionASME)
            {
                elevation = ((TransitionASME)item).Z1;
            }

            // Each child adds shell, insulation, lining, attachment and liquid weight onto the
            // running totals. Children of other types are ignored.
            foreach (var obj in uc1.SolidModels.Children)
            {
                if (obj is ASMECylinder)
                {
                    if (((ASMECylinder)obj).Z1 >= elevation)
                    {
                        totalWeightAbove = totalWeightAbove + ((ASMECylinder)obj).cylinderWeightNew;
                        totalWeightAbove = totalWeightAbove + ((ASMECylinder)obj).insualtionWeight;
                        totalWeightAbove = totalWeightAbove + ((ASMECylinder)obj).liningWeight;
                        totalWeightAbove = totalWeightAbove + ((ASMECylinder)obj).attachmentWeight;
                        totalWeightAbove = totalWeightAbove + ((ASMECylinder)obj).cylinderLiquidWeightNew;


                        totalWeightAboveCor = totalWeightAboveCor + ((ASMECylinder)obj).cylinderWeightCor;
                        totalWeightAboveCor = totalWeightAboveCor + ((ASMECylinder)obj).insualtionWeight;
                        totalWeightAboveCor = totalWeightAboveCor + ((ASMECylinder)obj).liningWeight;
                        totalWeightAboveCor = totalWeightAboveCor + ((ASMECylinder)obj).attachmentWeight;
                        totalWeightAboveCor = totalWeightAboveCor + ((ASMECylinder)obj).cylinderLiquidWeightNew;
                    }
                }
                if (obj is Ellipsoid)
                {
                    if (((Ellipsoid)obj).existingEllipsoidalElevation > elevation)
                    {
                        totalWeightAbove = totalWeightAbove + ((Ellipsoid)obj).ellipsoidalWeightNew;
                        totalWeightAbove = totalWeightAbove + ((Ellipsoid)obj).insulationWeight;
                        totalWeightAbove = totalWeightAbove + ((Ellipsoid)obj).liningWeight;
                        totalWeightAbove = totalWeightAbove + ((Ellipsoid)obj).attachmentWeight;
                        totalWeightAbove = totalWeightAbove + ((Ellipsoid)obj).ellipLiquidWeightNew;


                        totalWeightAboveCor = totalWeightAboveCor + ((Ellipsoid)obj).ellipsoidalWeightCor;
                        totalWeightAboveCor = totalWeightAboveCor + ((Ellipsoid)obj).insulationWeight;
                        totalWeightAboveCor = totalWeightAboveCor + ((Ellipsoid)obj).liningWeight;
                        totalWeightAboveCor = totalWeightAboveCor + ((Ellipsoid)obj).attachmentWeight;
                        totalWeightAboveCor = totalWeightAboveCor + ((Ellipsoid)obj).ellipLiquidWeightNew;
                    }
                }
                if (obj is TransitionASME)
                {
                    if (((TransitionASME)obj).Z1 > elevation)
                    {
                        totalWeightAbove = totalWeightAbove + ((TransitionASME)obj).transitionWeightNew;
                        totalWeightAbove = totalWeightAbove + ((TransitionASME)obj).insulationWeight;
                        totalWeightAbove = totalWeightAbove + ((TransitionASME)obj).liningWeight;
                        totalWeightAbove = totalWeightAbove + ((TransitionASME)obj).attachmentWeight;
                        totalWeightAbove = totalWeightAbove + ((TransitionASME)obj).transitionLiquidWeightNew;


                        totalWeightAboveCor = totalWeightAboveCor + ((TransitionASME)obj).transitionWeightCor;
                        totalWeightAboveCor = totalWeightAboveCor + ((TransitionASME)obj).insulationWeight;
                        totalWeightAboveCor = totalWeightAboveCor + ((TransitionASME)obj).liningWeight;
                        totalWeightAboveCor = totalWeightAboveCor + ((TransitionASME)obj).attachmentWeight;
                        totalWeightAboveCor = totalWeightAboveCor + ((TransitionASME)obj).transitionLiquidWeightNew;
                    }
                }

            }
        }

        #endregion


        /// <summary>
        /// Lighter constructor that computes only chamber pressures and stores them on the item.
        /// Its locals hide the properties of the same names, so apart from wtDensity2P under SI
        /// this instance's properties stay at their defaults.
        /// </summary>
        public CylinderCalcsReport(UserControl1 uc1, ASMECylinder item)
        {

            double shellMaterialThk = Convert.ToDouble(item.frmCylinderDimensions.txtShellThk_L.Text);
            double allowableStress = item.frmCylinderDimensions.allowableStress;
            double allowableStressAmbt = item.frmCylinderDimensions.allowableStressAmbt;
            double E = (double)((ComboboxItem)item.frmCylinder.cmbLongRT.SelectedItem).Value;
            double IDP_len = Convert.ToDouble(item.frmCylinder.txtInternal_P.Text);

            double CorrosionInner_len = Convert.ToDouble(item.frmCylinder.txtInnerCor_L.Text);
            double CorrosionOuter_len = Convert.ToDouble(item.frmCylinder.txtOuterCor_L.Text);

            double totalCor_len = CorrosionInner_len + CorrosionOuter_len;

            // Half the entered diameter, reduced by the thickness when an outer diameter was
            // entered, so this ID local holds the inside radius. Example: OD 49, thickness 0.5
            // gives 24.
            double ID = Convert.ToDouble(item.frmCylinderDimensions.txtShellDiam_L.Text) / 2;
            if (item.frmCylinderDimensions.rdOuterDiameter.Checked)
            {
                ID = ID - shellMaterialThk;
            }

            double HsOPR = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
            double OPRSG = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity);
            if (uc1.ud.units == "SI")
            {
                wtDensity2P = UnitsConverter.lbfin3ToNmm3(wtDensity2P);
            }
            double OpLiqHt = 0;
            if (uc1.ud.isHorVessel == true)
            {

                // Horizontal head adds the entered level, this inside radius and the inner
                // corrosion. Example: level 6, radius 24, corrosion 0.125, SG 1 gives 0.03613 ×
                // 30.125 ≈ 1.09 psi.
                OpLiqHt = wtDensity2P * (HsOPR + ID + CorrosionInner_len) * OPRSG;

            }
            if (uc1.ud.isHorVessel == false)
            {
                // Vertical head uses only the liquid above this shell's Z1. At or below it OpLiqHt
                // stays 0.
                if (HsOPR - item.Z1 > 0)
                {
                    OpLiqHt = wtDensity2P * (HsOPR - item.Z1) * OPRSG;
                }
            }

            CylinderASME cylinderASME = new CylinderASME();
            // Corroded thickness at the corroded radius with the design allowable. The operating
            // head is then subtracted so the stored MAWP is what remains for pressure at the top.
            double chamberMAWP = cylinderASME.CylinderMAWPToCircStress(shellMaterialThk - totalCor_len, ID + CorrosionInner_len, allowableStress, E, true, IDP_len);
            item.chamberMAWP = chamberMAWP - OpLiqHt;
            // MAP uses the new thickness, the uncorroded radius and the ambient allowable, with no
            // head subtracted.
            double chamberMAP = cylinderASME.CylinderMAWPToCircStress(shellMaterialThk, ID, allowableStressAmbt, E, true, IDP_len);
            item.chamberMAP = chamberMAP;
        }
    }
}
