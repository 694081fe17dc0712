/*
 * Runs the Appendix 2 ring-flange check in two ways: an integral flange with a hub, and a flange
 * with a full-face gasket. Both are private methods of a partial class, and they read and write
 * its public properties. Each method derives G, the loads, the bolt areas and the moments. It then
 * computes stresses and a rigidity index for four load sets, named by suffix: none, st, e and ste.
 * Verdicts are written as report text plus an inline color style. A Common.Appendix2ThckRequried
 * object then returns the required thickness and the MAWP, MAP and MAEP values.
 */
using Common;
using System;
using System.CodeDom;
using System.Linq;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;

namespace SubWindows
{
    public partial class Appendix2FlangeCalcs
    {
        //##### parameters that are set from the GUI     
        public double CorrosionFlange { get; set; }
        /// <summary>
        /// Multiplies P in Hp and Pe in Hpe. Both methods copy it to the thickness calculator
        /// before its pressure calls.
        /// </summary>
        public double m { get; set; }
        /// <summary>
        /// Scales the seating load: Wm2 = π·b·G·y in the integral path, and HG = b·π·G·y in the
        /// full-face path.
        /// </summary>
        public double y { get; set; }
        /// <summary>
        /// J0 defines the diameter of the flange at which the pressure is acting; 
        /// J0 = J: hub diameter is the minimum at the flange diameter;
        /// J0 = -1, it is the gasket load reaction;
        /// J0 = otherwise specified value
        /// </summary>
        public double J0 { get; set; }
        /// <summary>
        /// Divides the required bolt area Am when dm is computed, so it must be nonzero.
        /// </summary>
        public double NumOfBolts { get; set; } //##### from the bolts analysis; namely "Bolts" in Table 2-7

        //##### from the bolts analysis; namely "Flange" in Table 2-7
        public double g0 { get; set; } //##### input by user in Bolts input table or from Table 2-4.3 or NC3658.3.1(c) EXC: the thickness of the hub where it's welded to the flange
        /// <summary>
        /// Appears only in the integral path, in the numerators of J, Jst, Je and Jste, and is
        /// passed on to the thickness calculator.
        /// </summary>
        public double V { get; set; } //##### input by user in Bolts input table or from Table 2-3.3
        public double KI { get; set; } //##### input by user in Bolts input table but we should set it to 0.3 as in Tables 2-7.1.1a and 2-7.1.1b
        /// <summary>
        /// Converted to the equivalent pressure Pm = 16·Mb/(π·G³) in both methods.
        /// </summary>
        public double Mb { get; set; } //##### input by user in Bolts input table
        /// <summary>
        /// Both methods assign G before any use, so a value entered in the GUI is replaced by the
        /// derived diameter.
        /// </summary>
        public double G { get; set; } //##### input by user in Bolts input table

        /// <summary>
        /// Pm and Pr are pressures at diameter G. Only the excess of Pm over Pr feeds P.
        /// </summary>
        public double Pm { get; set; }
        /// <summary>
        /// Converted to Pr = 4·Fr/(π·G²), which spreads the force over a circle of diameter G.
        /// </summary>
        public double Fr { get; set; }
        public double Pr { get; set; }
        public double Ps { get; set; }
        public double P { get; set; }

        /// <summary>
        /// Compared with bc to choose how b is set in the integral path.
        /// </summary>
        public double b0 { get; set; } //##### from the bolts analysis; namely "b0"
        public double b { get; set; } //##### from the bolts analysis; namely "b"
        public double hG { get; set; } //##### from the bolts analysis
        public double hG_G { get; set; } //##### from the bolts analysis; Note that if A = C then hG_G is undefined!!! 
        /// <summary>
        /// Equals hG·hG_G/(hG + hG_G) and serves as the arm for Mg and Mge in the full-face path.
        /// </summary>
        public double hG_GG { get; set; } //##### WNOS only; namely "hG_GG" in the special case where A = C

        /// <summary>
        /// The integral path sets it to (C − B)/2 − g1. The full-face path sets it to (C − B)/2
        /// with no g1 term.
        /// </summary>
        public double R { get; set; } //##### WN0S
        public double hD { get; set; } //##### from the bolts analysis; namely "hD" in Table 2-7 WN0S
        public double hT { get; set; } //##### from the bolts analysis
        public double Hp { get; set; }
        public double H { get; set; }
        /// <summary>
        /// Wm1 is divided by Sb to give Am1, and Wm2 by Sa to give Am2.
        /// </summary>
        public double Wm1 { get; set; } //##### from the bolts analysis
        public double Wm2 { get; set; } //##### from the bolts analysis
        public double Am1 { get; set; } //##### from the bolts analysis
        public double Am2 { get; set; } //##### from the bolts analysis
        /// <summary>
        /// Sb divides Wm1 and Am1e. Sa divides Wm2 and Am2e and multiplies the bolt loads W and We.
        /// </summary>
        public double Sa { get; set; }
        public double Sb { get; set; }
        /// <summary>
        /// Enters W, We and Wset. When bolt load is not full, it is averaged with the required
        /// area.
        /// </summary>
        public double Ab { get; set; }
        /// <summary>
        /// The larger of Am1 and Am2. It drives dm and, when bolt load is not full, W.
        /// </summary>
        public double Am { get; set; } //##### from the bolts analysis
        /// <summary>
        /// Diameter of one circular bolt whose area is Am divided among NumOfBolts.
        /// </summary>
        public double dm { get; set; }
        public double W { get; set; } //##### from the bolts analysis
        public double MD { get; set; }
        public double MT { get; set; }
        public double MG { get; set; }
        /// <summary>
        /// T, Z, Y, e and d are read in the integral path after Appendix2FlangeFactor has run. The
        /// full-face path computes Y itself from K.
        /// </summary>
        public double T { get; set; }
        public double Z { get; set; }
        public double Y { get; set; }
        public double e { get; set; }
        public double d { get; set; }
        /// <summary>
        /// The shared denominator term L = (t·e + 1)/T + t³/d of SH, SR and every J in the integral
        /// path.
        /// </summary>
        public double L { get; set; }
        /// <summary>
        /// Operating stresses from Mo. The st, e and ste variants use the same formulas with Mg,
        /// Moe and Mge.
        /// </summary>
        public double SH { get; set; }
        public double SR { get; set; }
        public double ST { get; set; }
        /// <summary>
        /// Limit pairs: Sfo/Sno for the Mo stresses, Sfa/Sna for the Mg and Mge stresses, and
        /// Sfv/Snv for the Moe stresses.
        /// </summary>
        public double Sfo { get; set; }
        public double Sno { get; set; }
        public double Sfa { get; set; }
        public double Sna { get; set; }
        public double Sfv { get; set; }
        public double Snv { get; set; }
        /// <summary>
        /// Divides every J in the integral path and is passed to the thickness calculator, so it
        /// must be nonzero.
        /// </summary>
        public double h0 { get; set; }
        /// <summary>
        /// Rigidity index from Mo. J, Jst, Je and Jste are each compared with 1 after rounding to
        /// two decimals.
        /// </summary>
        public double J { get; set; }
        /// <summary>
        /// Verdict sentence for J. JExceedOrNotColor holds the matching inline style, "color:red"
        /// or "color:black".
        /// </summary>
        public string JExceedOrNot { get; set; }
        public string JExceedOrNotColor { get; set; }

        /// <summary>
        /// Hub-stress limit min(1.5·Sfo, 2.5·Sno). The st version uses Sfa and Sna instead.
        /// </summary>
        public double minAllowableSH { get; set; }
        public double minAllowableSHst { get; set; }
        public string halfSHSR { get; set; }
        public string halfSHSRColor { get; set; }
        public string halfSHST { get; set; }
        public string halfSHSTColor { get; set; }
        /// <summary>
        /// Holds the same value as halfSHPlusSR; both are kept as properties.
        /// </summary>
        public double SHSR { get; set; }
        public double SHst { get; set; }
        public double SRst { get; set; }
        public double STst { get; set; }
        public double Jst { get; set; }
        /// <summary>
        /// Modulus for Jst and Jste. E is used for J and Ev for Je.
        /// </summary>
        public double Est { get; set; }
        public string JstExceedOrNot { get; set; }
        public string JstExceedOrNotColor { get; set; }
        public string halfSHSRst { get; set; }
        public string halfSHSRstColor { get; set; }
        public string halfSHSTst { get; set; }
        public string halfSHSTstColor { get; set; }
        public double SHSRst { get; set; }

        /// <summary>
        /// Values ending in e repeat the operating load chain with Pe in place of P.
        /// </summary>
        public double Pe { get; set; }
        public double Hpe { get; set; }
        public double He { get; set; }
        public double Wm1e { get; set; }
        public double Wm2e { get; set; }
        public double Am1e { get; set; }
        public double Am2e { get; set; }
        public double Ame { get; set; }
        public double We { get; set; }

        public double MDe { get; set; }
        public double MTe { get; set; }
        public double SHe { get; set; }
        public double SRe { get; set; }
        public double STe { get; set; }
        public double halfSHPlusSRe { get; set; }
        public double halfSHPlusSR { get; set; }
        public double halfSHPlusSTe { get; set; }
        public double halfSHPlusST { get; set; }
        public string halfSHSRe { get; set; }
        public string halfSHSReColor { get; set; }
        public string halfSHSTe { get; set; }
        public string halfSHSTeColor { get; set; }
        public double Je { get; set; }
        public string JExceedOrNote { get; set; }
        public string JExceedOrNoteColor { get; set; }

        /// <summary>
        /// Computed as min(1.5·Sfv, 2.5·Snv) for SHe. The ste limit uses Sfa and Sna.
        /// </summary>
        public double minAllowableSHe { get; set; }
        public double minAllowableSHste { get; set; }
        public double SHste { get; set; }
        public double SRste { get; set; }
        public double STste { get; set; }
        public double halfSHPlusSRste { get; set; }
        public double halfSHPlusSTste { get; set; }
        public string halfSHSRste { get; set; }
        public string halfSHSRsteColor { get; set; }
        public string halfSHSTste { get; set; }
        public string halfSHSTsteColor { get; set; }
        public double Jste { get; set; }
        public string JstExceedOrNote { get; set; }
        public string JstExceedOrNoteColor { get; set; }

        /// <summary>
        /// Thickness returned by Appendix2MinThkRequired. td adds CorrosionFlange to it.
        /// </summary>
        public double tr;
        public double td { get; set; }
        /// <summary>
        /// MAWP, MAP and MAEP copy MAWP_flg, MAP_flg and MAEP_flg at the end of each method.
        /// </summary>
        public double MAWP { get; set; }
        public double MAP { get; set; }
        public double MAEP { get; set; }
        /// <summary>
        /// Multiplies Mo, Mg, Moe and Mge in the integral path's hub-stress formulas.
        /// </summary>
        public double f { get; set; }
        /// <summary>
        /// Set to A/B, only in the full-face path. K equal to 1 makes K − 1, K² − 1 and ln K all
        /// zero, and Y, J, Jst, Je and Jste divide by these.
        /// </summary>
        public double K { get; set; }

        /// <summary>
        /// Each *_exceed string holds the verdict text, and its *Color partner holds the inline
        /// style for the report.
        /// </summary>
        public string SH_exceed { get; set; }
        public string SH_exceedColor { get; set; }
        public string ST_exceed { get; set; }
        public string ST_exceedColor { get; set; }
        public string SR_exceed { get; set; }
        public string SR_exceedColor { get; set; }
        public string SHst_exceed { get; set; }
        public string SHst_exceedColor { get; set; }
        public string STst_exceed { get; set; }
        public string STst_exceedColor { get; set; }
        public string SRst_exceed { get; set; }
        public string SRst_exceedColor { get; set; }
        public string SHe_exceed { get; set; }
        public string SHe_exceedColor { get; set; }
        public string STe_exceed { get; set; }
        public string STe_exceedColor { get; set; }
        public string SRe_exceed { get; set; }
        public string SRe_exceedColor { get; set; }
        public string SHste_exceed { get; set; }
        public string SHste_exceedColor { get; set; }
        public string STste_exceed { get; set; }
        public string STste_exceedColor { get; set; }
        public string SRste_exceed { get; set; }
        public string SRste_exceedColor { get; set; }

        /// <summary>
        /// Largest of J, Jst, Je and Jste, set as the last step of each method.
        /// </summary>
        public double J_max;

        /// <summary>
        /// Kept as the raw difference, so it is negative when Pr exceeds Pm.
        /// </summary>
        public double PmLessPr { get; set; }
        /// <summary>
        /// When true, the integral path takes G as gasketOD − 2·b whatever b0 is.
        /// </summary>
        public bool isBoltCircleBeyondFlange { get; set; }
        /// <summary>
        /// B sets HD = 0.785·B²·P. C enters hG and R. In the full-face path, A enters hG_G and K.
        /// </summary>
        public double A { get; set; }
        public double B { get; set; }
        public double g1 { get; set; }
        public double t { get; set; }
        public double gasketOD { get; set; }
        public double gasketID { get; set; }
        public double C { get; set; }
        /// <summary>
        /// Ab·Sb, computed in both methods alongside W.
        /// </summary>
        public double Wset { get; set; }
        /// <summary>
        /// HD acts on diameter B. HT is H minus HD. HG is the gasket component, built differently
        /// in each method.
        /// </summary>
        public double HD { get; set; }
        public double HT { get; set; }
        public double HG { get; set; }
        public double Mo { get; set; }
        public double Mg { get; set; }
        /// <summary>
        /// E is the modulus used for J and Ev the one used for Je.
        /// </summary>
        public double E { get; set; }
        public double Ev { get; set; }
        public double SHST { get; set; }
        public double SHSTst { get; set; }

        public double HDe { get; set; }
        public double HTe { get; set; }
        public double HGe { get; set; }
        public double Moe { get; set; }
        public double Mge { get; set; }
        public double MAWP_flg { get; set; }
        public double MAP_flg { get; set; }
        public double MAEP_flg { get; set; }
        /// <summary>
        /// Full-face only: HG scaled by hG/hG_G. Hp_p scales Hp the same way.
        /// </summary>
        public double HG_G { get; set; }
        public double Hp_p { get; set; }
        public double HG_Ge { get; set; }
        public double Hp_pe { get; set; }
        /// <summary>
        /// Set to 0.3 in the full-face path and passed to the calculator as its KI.
        /// </summary>
        public double KL { get; set; }
        /// <summary>
        /// n and d1 cut the bolt-circle length π·C by n·d1 in SRst and SRste.
        /// </summary>
        public double n { get; set; }

        public double d1 { get; set; }
        /// <summary>
        /// Passed unchanged to Appendix2MinThkRequired.
        /// </summary>
        public int flgTypeIndex { get; set; }
        /// <summary>
        /// Copied from the calculator's governedBy right after the matching pressure call.
        /// </summary>
        public string MAWPGovernedBy { get; set; }
        public string MAEPGovernedBy { get; set; }
        /// <summary>
        /// When true, W = Ab·Sa. Otherwise W averages Am (or Am2e for We) with Ab before
        /// multiplying by Sa.
        /// </summary>
        public bool isBoltFullLoad { get; set; }

        /// <summary>
        /// Set in FlangeRingTypeIntegral from uc1.ud.units: 2.5 and 6.0 for SI, otherwise 0.5 and
        /// 0.25.
        /// </summary>
        public double Cb { get; set; }
        public double bc { get; set; }
        /// <summary>
        /// Records which rule set b: "b1_adjust" when b equals b0, and "b2_adjust" when b = Cb·√b0.
        /// </summary>
        public string b_adjust { get; set; }



        /// <summary>
        /// Must be assigned before either method runs. Its ud supplies units and isChineseReport,
        /// and a null uc1 throws on first access.
        /// </summary>
        private UserControl1 uc1; // user controls


        /// <summary>
        /// Integral-hub path, in this order: b and G; the pressures; the arms hD, hT and hG; the
        /// loads and bolt sizing; the moments; then the flange factors, and only after those can L
        /// and the stresses be formed. The four stress sets and their J values follow, and last the
        /// thickness calculator fills tr, td and the allowable pressures.
        /// </summary>
        private void FlangeRingTypeIntegral()
        {//##### Flange Ring type validated
            // Overwrites any KI entered in the GUI, so J, Jst, Je and Jste here all use 0.3.
            KI = 0.3;
            b0 = CalculateB0();
            // Compares units with the exact string "SI"; any other value takes the non-SI
            // constants.
            Cb = uc1.ud.units == "SI" ? 2.5 : 0.5;
            bc = uc1.ud.units == "SI" ? 6.0 : 0.25;
            // With SI and b0 = 4, b stays 4. With b0 = 9, which exceeds 6, b = 2.5·√9 = 7.5. With
            // non-SI units, b0 = 0.36 gives b = 0.5·0.6 = 0.3.
            b = b0 <= bc ? b0 : Cb * Math.Sqrt(b0);
            b_adjust = b0 <= bc ? "b1_adjust" : "b2_adjust";
            // When the bolt circle lies beyond the flange or b0 exceeds bc, G is taken b in from
            // the gasket OD. Otherwise G is the mean of the gasket OD and ID. For OD 120 and ID 80
            // that gives G = 100.
            G = (isBoltCircleBeyondFlange || b0 > bc) ? gasketOD - 2 * b : (gasketOD + gasketID) / 2;
            if (uc1.ud.units == "SI")
            {
                // Equivalent pressure from the external moment Mb, using a coefficient of 16 for
                // SI. Because it divides by G³, G must be nonzero.
                Pm = 16 * Mb / (Math.PI * Math.Pow(G, 3)); //##### in Appendix-2 
            }
            else
            {
                Pm = 16 * Mb / (Math.PI * Math.Pow(G, 3)); //##### in Appendix-2 
            }
            // Example: Fr = 1000 and G = 100 give Pr = 4000/(π·10000) ≈ 0.127.
            Pr = 4 * Fr / (Math.PI * Math.Pow(G, 2));
            Ps = 0;
            // Only a positive Pm − Pr adds to P. Because Ps is zero, a Pr at or above Pm adds
            // nothing.
            if (Pm - Pr <= 0) { P += Ps; }
            else { P += Ps + Pm - Pr; }
            PmLessPr = Pm - Pr;

            // Arm between G and C: C = 150 and G = 105 give hG = 22.5.
            hG = (C - G) / 2;

            // With C = 150, B = 80 and g1 = 10: R = 25 and hD = 30. With hG = 22.5, hT = 28.75.
            R = (C - B) / 2 - g1;
            hD = R + (g1 / 2);
            hT = (R + g1 + hG) / 2;

            // Hp grows linearly with b, G, m and P, and is added to H to form Wm1.
            Hp = 2 * b * Math.PI * G * m * P;
            // 0.785 is used as π/4, so H is P over a circle of diameter G and HD is P over
            // diameter B.
            H = 0.785 * Math.Pow(G, 2) * P;
            HD = 0.785 * Math.Pow(B, 2) * P;
            HT = H - HD;

            Wm1 = H + Hp;
            Wm2 = Math.PI * b * G * y;

            Am1 = Wm1 / Sb;
            Am2 = Wm2 / Sa;
            Am = Math.Max(Am1, Am2);
            // Example: Am = 1000 over 8 bolts is 125 each, so dm = √(500/π) ≈ 12.62.
            dm = Math.Sqrt(4 * Am / Math.PI / NumOfBolts);

            if (isBoltFullLoad)
            {
                W = Ab * Sa;
            }
            else
            {
                // Example: Am = 1000, Ab = 1400 and Sa = 100 give W = 120000.
                W = (Am + Ab) * Sa / 2;
            }
            Wset = Ab * Sb;

            MD = HD * hD;
            MT = HT * hT;
            // Wm1 − H equals Hp, so HG here is the Hp part of the operating load.
            HG = Wm1 - H;
            MG = HG * hG;
            // Mo sums three moments. Mg instead uses W on the single arm hG.
            Mo = MD + MT + MG;
            Mg = W * hG;

            // Called before L and the stresses, which read e, T, d, f, Y and Z.
            Appendix2FlangeFactor();

            L = ((t * e + 1) / T) + Math.Pow(t, 3) / d;

            // SH divides by g1², and SR and ST divide by t², so g1, t, B and L must be nonzero.
            SH = f * Mo / (L * Math.Pow(g1, 2) * B);
            SR = ((1.33 * t * e + 1) * Mo) / (L * Math.Pow(t, 2) * B);
            // ST subtracts Z·SR, so SR has to be computed first.
            ST = Y * Mo / (Math.Pow(t, 2) * B) - Z * SR;

            // Example: Sfo = 100 and Sno = 50 give min(150, 125) = 125.
            minAllowableSH = Math.Min(1.5 * Sfo, 2.5 * Sno);
            halfSHPlusSR = 0.5 * (SH + SR);
            halfSHPlusST = 0.5 * (SH + ST);

            SHSR = 0.5 * (SH + SR);
            SHST = 0.5 * (SH + ST);

            // Each check writes verdict text in the report language, with "color:black" within the
            // limit and "color:red" above it. A value exactly at the limit passes.
            if (SH <= minAllowableSH)
            {
                if (uc1.ud.isChineseReport) { SH_exceed = "不超出"; }
                else { SH_exceed = "does not exceed"; }

                SH_exceedColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { SH_exceed = "超出"; }
                else { SH_exceed = "exceeds"; }

                SH_exceedColor = "color:red";
            }

            // SR, ST and both half-sums are checked against Sfo itself, not against
            // minAllowableSH.
            if (SR <= Sfo)
            {
                if (uc1.ud.isChineseReport) { SR_exceed = "不超出"; }
                else { SR_exceed = "does not exceed"; }

                SR_exceedColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { SR_exceed = "超出"; }
                else { SR_exceed = "exceeds"; }

                SR_exceedColor = "color:red";
            }

            if (ST <= Sfo)
            {
                if (uc1.ud.isChineseReport) { ST_exceed = "不超出"; }
                else { ST_exceed = "does not exceed"; }

                ST_exceedColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { ST_exceed = "超出"; }
                else { ST_exceed = "exceeds"; }

                ST_exceedColor = "color:red";
            }

            if (halfSHPlusSR <= Sfo)
            {
                if (uc1.ud.isChineseReport) { halfSHSR = "不超出"; }
                else { halfSHSR = "does not exceed"; }

                halfSHSRColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { halfSHSR = "超出"; }
                else { halfSHSR = "exceeds"; }

                halfSHSRColor = "color:red";
            }

            if (halfSHPlusST <= Sfo)
            {
                if (uc1.ud.isChineseReport) { halfSHST = "不超出"; }
                else { halfSHST = "does not exceed"; }

                halfSHSTColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { halfSHST = "超出"; }
                else { halfSHST = "exceeds"; }

                halfSHSTColor = "color:red";
            }

            // Needs L, E, g0, KI and h0 nonzero. KI is fixed at 0.3 above.
            J = 52.14 * V * Mo / (L * E * Math.Pow(g0, 2) * KI * h0);



            // round to 2 digits after the decimal point
            if (Math.Round(J, 2) > 1)
            {
                // Rounding first means J = 1.004 becomes 1.00 and passes, while 1.006 becomes 1.01
                // and fails.
                if (uc1.ud.isChineseReport) { JExceedOrNot = "法兰刚性指标J超过1； 设计不满足。"; }
                else { JExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory."; }

                JExceedOrNotColor = "color:red";
            }
            else
            {
                if (uc1.ud.isChineseReport) { JExceedOrNot = "法兰刚性指标J不超过1； 设计满足。"; }
                else { JExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory."; }

                JExceedOrNotColor = "color:black";
            }

            //##### st flange calculations
            SHst = f * Mg / (L * Math.Pow(g1, 2) * B);
            // The st set repeats the operating formulas with Mg in place of Mo.
            SRst = ((1.33 * t * e + 1) * Mg) / (L * Math.Pow(t, 2) * B);
            STst = Y * Mg / (Math.Pow(t, 2) * B) - Z * SRst;

            // Limits for the Mg stresses use Sfa and Sna.
            minAllowableSHst = Math.Min(1.5 * Sfa, 2.5 * Sna);
            SHSRst = 0.5 * (SHst + SRst);
            SHSTst = 0.5 * (SHst + STst);

            // Each check writes only its own text and color pair, so their order does not change
            // any result.
            if (STst <= Sfa)
            {
                if (uc1.ud.isChineseReport) { STst_exceed = "不超出"; }
                else { STst_exceed = "does not exceed"; }

                STst_exceedColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { STst_exceed = "超出"; }
                else { STst_exceed = "exceeds"; }

                STst_exceedColor = "color:red";
            }

            if (SHst <= minAllowableSHst)
            {
                if (uc1.ud.isChineseReport) { SHst_exceed = "不超出"; }
                else { SHst_exceed = "does not exceed"; }

                SHst_exceedColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { SHst_exceed = "超出"; }
                else { SHst_exceed = "exceeds"; }

                SHst_exceedColor = "color:red";
            }

            if (SRst <= Sfa)
            {
                if (uc1.ud.isChineseReport) { SRst_exceed = "不超出"; }
                else { SRst_exceed = "does not exceed"; }

                SRst_exceedColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { SRst_exceed = "超出"; }
                else { SRst_exceed = "exceeds"; }

                SRst_exceedColor = "color:red";
            }

            if (SHSRst <= Sfa)
            {
                if (uc1.ud.isChineseReport) { halfSHSRst = "不超出"; }
                else { halfSHSRst = "does not exceed"; }

                halfSHSRstColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { halfSHSRst = "超出"; }
                else { halfSHSRst = "exceeds"; }

                halfSHSRstColor = "color:red";
            }

            if (SHSTst <= Sfa)
            {
                if (uc1.ud.isChineseReport) { halfSHSTst = "不超出"; }
                else { halfSHSTst = "does not exceed"; }

                halfSHSTstColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { halfSHSTst = "超出"; }
                else { halfSHSTst = "exceeds"; }

                halfSHSTstColor = "color:red";
            }

            // Same form as J, with Mg and Est.
            Jst = 52.14 * V * Mg / (L * Est * Math.Pow(g0, 2) * KI * h0);

            // round to 2 digits after the decimal point
            if (Math.Round(Jst, 2) > 1)
            {
                if (uc1.ud.isChineseReport) { JstExceedOrNot = "法兰刚性指标J超过1； 设计不满足。"; }
                else { JstExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory."; }
                
                JstExceedOrNotColor = "color:red";
            }
            else
            {
                if (uc1.ud.isChineseReport) { JstExceedOrNot = "法兰刚性指标J不超过1； 设计满足。"; }
                else { JstExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory."; }

                JstExceedOrNotColor = "color:black";
            }

            //##### Pe
            if (Pm - Pr <= 0)
            {
                // Pe gains Pr − Pm only when Pr is at least Pm, which is the case where P gained
                // nothing.
                Pe += Pr - Pm;
            }
            //##### He
            Hpe = 2 * b * Math.PI * G * m * Pe;
            // He, HDe and HTe mirror H, HD and HT with Pe.
            He = 0.785 * Math.Pow(G, 2) * Pe;
            HDe = 0.785 * Math.Pow(B, 2) * Pe;
            HTe = He - HDe;

            Wm1e = He + Hpe;
            // Equal to Wm2, since it does not involve pressure.
            Wm2e = Math.PI * b * G * y;
            // Based on Pm − Pr and clamped at zero. With Pm = 0.1 and Pr = 0.3 the result is
            // negative, so Am1e = 0 and Ame becomes Am2e.
            Am1e = 0.785 * Math.Pow(G, 2) * (Pm - Pr) / Sb;
            if (Am1e < 0) { Am1e = 0; }
            Am2e = Wm2e / Sa;
            Ame = Math.Max(Am1e, Am2e);

            if (isBoltFullLoad)
            {
                We = Ab * Sa;
            }
            else
            {
                // Averages Am2e with Ab, not Ame.
                We = (Am2e + Ab) * Sa / 2;
            }

            // Arms are measured from hG. With hD = 30, hT = 28.75 and hG = 22.5, the arms are 7.5
            // and 6.25.
            Moe = HDe * (hD - hG) + HTe * (hT - hG);
            // Mge uses We on the single arm hG, as Mg does with W.
            Mge = We * hG;

            SHe = f * Moe / (L * Math.Pow(g1, 2) * B);
            SRe = ((1.33 * t * e + 1) * Moe) / (L * Math.Pow(t, 2) * B);
            STe = Y * Moe / (Math.Pow(t, 2) * B) - Z * SRe;

            minAllowableSHe = Math.Min(1.5 * Sfv, 2.5 * Snv); //##### NC 3200-14: Must be Sfv adjusted; Newer version is Snv adjusted
            halfSHPlusSRe = 0.5 * (SHe + SRe);
            halfSHPlusSTe = 0.5 * (SHe + STe);

            //##### NC 3200-13; Newer version uses halfSTPlusSRe

            if (STe <= Sfv)
            {
                if (uc1.ud.isChineseReport) { STe_exceed = "不超出"; }
                else { STe_exceed = "does not exceed"; }

                STe_exceedColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { STe_exceed = "超出"; }
                else { STe_exceed = "exceeds"; }

                STe_exceedColor = "color:red";
            }

            if (SHe <= minAllowableSHe)
            {
                if (uc1.ud.isChineseReport) { SHe_exceed = "不超出"; }
                else { SHe_exceed = "does not exceed"; }

                SHe_exceedColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { SHe_exceed = "超出"; }
                else { SHe_exceed = "exceeds"; }

                SHe_exceedColor = "color:red";
            }

            if (SRe <= Sfv)
            {
                if (uc1.ud.isChineseReport) { SRe_exceed = "不超出"; }
                else { SRe_exceed = "does not exceed"; }

                SRe_exceedColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { SRe_exceed = "超出"; }
                else { SRe_exceed = "exceeds"; }

                SRe_exceedColor = "color:red";
            }

            if (halfSHPlusSRe <= Sfv) //##### NC 3200-14; Must be Sfv adjusted; Newer version is Snv adjusted
            {
                if (uc1.ud.isChineseReport) { halfSHSRe = "不超出"; }
                else { halfSHSRe = "does not exceed"; }

                halfSHSReColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { halfSHSRe = "超出"; }
                else { halfSHSRe = "exceeds"; }

                halfSHSReColor = "color:red";
            }

            if (halfSHPlusSTe <= Sfv) //##### NC 3200-13; Newer version uses halfSTPlusSRe
            {
                if (uc1.ud.isChineseReport) { halfSHSTe = "不超出"; }
                else { halfSHSTe = "does not exceed"; }

                halfSHSTeColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { halfSHSTe = "超出"; }
                else { halfSHSTe = "exceeds"; }

                halfSHSTeColor = "color:red";
            }

            // Same form as J, with Moe and Ev.
            Je = 52.14 * V * Moe / (L * Ev * Math.Pow(g0, 2) * KI * h0);

            // round to 2 digits after the decimal point
            if (Math.Round(Je, 2) > 1)
            {
                if (uc1.ud.isChineseReport) { JExceedOrNote = "法兰刚性指标J超过1； 设计不满足。"; }
                else { JExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory."; }

                JExceedOrNoteColor = "color:red";
            }
            else
            {
                if (uc1.ud.isChineseReport) { JExceedOrNote = "法兰刚性指标J不超过1； 设计满足。"; }
                else { JExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory."; }

                JExceedOrNoteColor = "color:black";
            }


            //##### ste flange
            SHste = f * Mge / (L * Math.Pow(g1, 2) * B);
            // The ste set applies the operating formulas to Mge, with the Sfa/Sna limits and Est.
            SRste = ((1.33 * t * e + 1) * Mge) / (L * Math.Pow(t, 2) * B);
            STste = Y * Mge / (Math.Pow(t, 2) * B) - Z * SRste;

            minAllowableSHste = Math.Min(1.5 * Sfa, 2.5 * Sna); //##### NC 3200-11; Newer version uses Snv adjusted
            halfSHPlusSRste = 0.5 * (SHste + SRste);
            halfSHPlusSTste = 0.5 * (SHste + STste);

            if (SHste <= minAllowableSHste)
            {
                if (uc1.ud.isChineseReport) { SHste_exceed = "不超出"; }
                else { SHste_exceed = "does not exceed"; }

                SHste_exceedColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { SHste_exceed = "超出"; }
                else { SHste_exceed = "exceeds"; }

                SHste_exceedColor = "color:red";
            }

            if (SRste <= Sfa)
            {
                if (uc1.ud.isChineseReport) { SRste_exceed = "不超出"; }
                else { SRste_exceed = "does not exceed"; }

                SRste_exceedColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { SRste_exceed = "超出"; }
                else { SRste_exceed = "exceeds"; }

                SRste_exceedColor = "color:red";
            }

            if (STste <= Sfa)
            {
                if (uc1.ud.isChineseReport) { STste_exceed = "不超出"; }
                else { STste_exceed = "does not exceed"; }

                STste_exceedColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { STste_exceed = "超出"; }
                else { STste_exceed = "exceeds"; }

                STste_exceedColor = "color:red";
            }

            if (halfSHPlusSRste <= Sfa) //##### NC 3200-11; But newer version uses Snv adjusted
            {
                if (uc1.ud.isChineseReport) { halfSHSRste = "不超出"; }
                else { halfSHSRste = "does not exceed"; }

                halfSHSRsteColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { halfSHSRste = "超出"; }
                else { halfSHSRste = "exceeds"; }

                halfSHSRsteColor = "color:red";
            }

            if (halfSHPlusSTste <= Sfa) //##### NC 3200-10; But newer version uses (halfSTPlusSRe)_ste
            {
                if (uc1.ud.isChineseReport) { halfSHSTste = "不超出"; }
                else { halfSHSTste = "does not exceed"; }

                halfSHSTsteColor = "color:black";
            }
            else
            {
                if (uc1.ud.isChineseReport) { halfSHSTste = "超出"; }
                else { halfSHSTste = "exceeds"; }

                halfSHSTsteColor = "color:red";
            }

            // Same form as J, with Mge and Est.
            Jste = 52.14 * V * Mge / (L * Est * Math.Pow(g0, 2) * KI * h0);

            // round to 2 digits after the decimal point
            if (Math.Round(Jste, 2) > 1)
            {
                if (uc1.ud.isChineseReport) { JstExceedOrNote = "法兰刚性指标J超过1； 设计不满足。"; }
                else { JstExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory."; }
                

                JstExceedOrNoteColor = "color:red";
            }
            else
            {
                if (uc1.ud.isChineseReport) { JstExceedOrNote = "法兰刚性指标J不超过1； 设计满足。"; }
                else { JstExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory."; }
                
                JstExceedOrNoteColor = "color:black";
            }


            


            // Copies the flange factors, moments, limits and moduli into a calculator built with
            // the report language. J0 goes in as its J, not the computed J.
            Common.Appendix2ThckRequried ThckCalcs = new Common.Appendix2ThckRequried(uc1.ud.isChineseReport)
            {
                e = e,
                T = T,
                d = d,
                f = f,
                Mo = Mo,
                Moe = Moe,
                Mg = Mg,
                Mge = Mge,
                g1 = g1,
                B = B,
                Y = Y,
                Z = Z,
                Sfo = Sfo,
                Sno = Sno,
                Sfa = Sfa,
                Sna = Sna,
                Sfv = Sfv,
                Snv = Snv,
                V = V,
                g0 = g0,
                h0 = h0,
                KI = KI,
                Eo = E,
                Est = Est,
                Ev = Ev,
                J = J0
            };


            // Called with the current t, 0.0001 and flgTypeIndex. The returned thickness becomes
            // tr.
            tr = ThckCalcs.Appendix2MinThkRequired(t, 0.0001, flgTypeIndex);

            // Example: tr = 40 and CorrosionFlange = 3 give td = 43.
            td = tr + CorrosionFlange;

            // These arms and gasket values are set after the thickness call and before the P06
            // calls.
            ThckCalcs.hD = hD; ThckCalcs.hT = hT; ThckCalcs.hG = hG; ThckCalcs.G = G;
            ThckCalcs.b = b; ThckCalcs.m = m; ThckCalcs.Ab = Ab; ThckCalcs.Sa = Sa; ThckCalcs.Sb = Sb;

            // MAWP uses the corroded thickness t − CorrosionFlange with Sfo and Sno. MAP below
            // uses the full t with Sfa and Sna.
            MAWP_flg = ThckCalcs.P06(t - CorrosionFlange, Sfo, Sno, true);
            // governedBy holds the value from the most recent P06 call, so it must be read right
            // after the MAWP call and before the MAP call overwrites it.
            MAWPGovernedBy = ThckCalcs.governedBy;
            MAP_flg = ThckCalcs.P06(t, Sfa, Sna, true);
            MAWP = MAWP_flg; MAP = MAP_flg;

            // MAEP uses the corroded thickness with Sfv and Snv and false as the last argument.
            // governedBy is read after this call.
            MAEP_flg = ThckCalcs.P06(t - CorrosionFlange, Sfv, Snv, false);
            MAEP = MAEP_flg;
            MAEPGovernedBy = ThckCalcs.governedBy;

            // Example: 0.8, 0.6, 1.1 and 0.4 give J_max = 1.1.
            J_max = Math.Max(Math.Max(Math.Max(J, Jst), Je), Jste);
        }






        /// <summary>
        /// Full-face path: derives b, the arms hG, hG_G and hG_GG, and G from A, B and C. It then
        /// computes the loads, bolt sizing, moments, K and Y. Each load set checks only a
        /// tangential or radial stress and J. The method ends with the P1/P1V pressure calls.
        /// </summary>
        private void FlangeRingTypeFullFaceGasket()
        {//##### Flange Ring type validated
            // Example: C = 150 and B = 80 give b = 17.5.
            b = (C - B) / 4;
            // With A = 180: hG = 70·310/1380 ≈ 15.73, hG_G = 30·510/1980 ≈ 7.73, hG_GG ≈ 5.18, and
            // G = 150 − 2·15.73 ≈ 118.55.
            hG = (C - B) * (2 * B + C) / (6 * (B + C));
            hG_G = (A - C) * (2 * A + C) / (6 * (C + A));
            // The product of the two arms over their sum, so when both are positive it is smaller
            // than either.
            hG_GG = hG * hG_G / (hG + hG_G);
            // G comes from hG here, not from the gasket diameters.
            G = C - 2 * hG;

            if (uc1.ud.units == "SI")
            {
                Pm = 16 * Mb / (Math.PI * Math.Pow(G, 3)); //##### in Appendix-2 
            }
            else
            {
                Pm = 16 * Mb / (Math.PI * Math.Pow(G, 3)); //##### in Appendix-2 
            }
            Pr = 4 * Fr / (Math.PI * Math.Pow(G, 2));
            Ps = 0;
            if (Pm - Pr <= 0) { P += Ps; }
            else { P += Ps + Pm - Pr; }
            PmLessPr = Pm - Pr;
            // No hub term here. R equals hD below.
            R = (C - B) / 2;
            // Together with HG_G, forms Wm2.
            HG = b * Math.PI * G * y;
            Hp = 2 * b * Math.PI * G * m * P;
            H = 0.785 * Math.Pow(G, 2) * P;
            HD = 0.785 * Math.Pow(B, 2) * P;
            HT = H - HD;

            // With the example arms, hG/hG_G ≈ 2.03, so HG_G ≈ 2.03·HG.
            HG_G = hG / hG_G * HG;
            Hp_p = hG / hG_G * Hp;
            // Wm1 adds Hp_p to H and Hp. Wm2 sums HG and HG_G.
            Wm1 = H + Hp + Hp_p;
            Wm2 = HG + HG_G;

            Am1 = Wm1 / Sb;
            Am2 = Wm2 / Sa;
            Am = Math.Max(Am1, Am2);
            dm = Math.Sqrt(4 * Am / Math.PI / NumOfBolts);

            if (isBoltFullLoad)
            {
                W = Ab * Sa;
            }
            else
            {
                W = (Am + Ab) * Sa / 2;
            }
            Wset = Ab * Sb;

            // hD and hT are set after bolt sizing but before the moments that use them.
            hD = (C - B) / 2;
            hT = (R + hG) / 2;
            MD = HD * hD;
            MT = HT * hT;
            // No gasket moment term here, unlike the integral path.
            Mo = MD + MT;

            // Uses W less H on arm hG_GG, so W below H gives a negative Mg.
            Mg = (W - H) * hG_GG;

            K = A / B;
            // Example with K = 2.25: Y = (0.66845 + 5.7169·5.0625·0.3522/4.0625)/1.25 ≈ 2.54.
            Y = (0.66845 + 5.7169 * Math.Pow(K, 2) * Math.Log10(K) / (Math.Pow(K, 2) - 1)) / (K - 1);

            // SH and SR are set to zero. ST against Sfo is the only operating stress check.
            SH = 0;
            SR = 0;
            ST = Y * Mo / (Math.Pow(t, 2) * B);

            if (ST <= Sfo)
            {
                ST_exceed = "does not exceed";
            }
            else
            {
                ST_exceed = "exceeds";
                ST_exceedColor = "color:red";
            }

            KL = 0.3;
            // Uses t³ and the natural log of K. K = 2.25 gives ln K ≈ 0.811.
            J = 109.4 * Mo / (E * Math.Pow(t, 3) * KL * Math.Log(K));


            if (Math.Round(J, 2) > 1)
            {
                JExceedOrNot =
                    "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNotColor = "color:red";
            }
            else
            {
                JExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";
            }

            //##### st flange calculations
            SRst = 6 * Mg / (Math.Pow(t, 2) * (Math.PI * C - n * d1));

            // SRst divides by t² times (π·C − n·d1). With C = 150, n = 8 and d1 = 20, that length
            // is ≈ 471.2 − 160 = 311.2.
            if (SRst <= Sfa)
            {
                SRst_exceed = "does not exceed";
            }
            else
            {
                SRst_exceed = "exceeds";
                SRst_exceedColor = "color:red";
            }

            Jst = 109.4 * Mg / (Est * Math.Pow(t, 3) * KL * Math.Log(K));

            // round to 2 digits after the decimal point
            if (Math.Round(Jst, 2) > 1)
            {
                JstExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNotColor = "color:red";
            }
            else
            {
                JstExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";
            }

            //##### Pe
            if (Pm - Pr <= 0)
            {
                Pe += Pr - Pm;
            }
            //##### He
            HGe = b * Math.PI * G * y;
            // Hpe, He, HDe and HTe mirror the operating loads with Pe.
            Hpe = 2 * b * Math.PI * G * m * Pe;
            He = 0.785 * Math.Pow(G, 2) * Pe;
            HDe = 0.785 * Math.Pow(B, 2) * Pe;
            HTe = He - HDe;

            HG_Ge = hG / hG_G * HGe;
            Hp_pe = hG / hG_G * Hpe;
            Wm1e = He + Hpe + Hp_pe;
            Wm2e = HGe + HG_Ge;
            // Clamped at zero when Pr is at least Pm, as in the integral path.
            Am1e = 0.785 * Math.Pow(G, 2) * (Pm - Pr) / Sb;
            if (Am1e < 0) { Am1e = 0; }
            Am2e = Wm2e / Sa;
            Ame = Math.Max(Am1e, Am2e);

            if (isBoltFullLoad)
            {
                We = Ab * Sa;
            }
            else
            {
                We = (Am2e + Ab) * Sa / 2;
            }

            // MDe and MTe use hD and hT directly, not offset by hG.
            MDe = HDe * hD;
            MTe = HTe * hT;
            Moe = MDe + MTe;

            // Same form as Mg, with We and He.
            Mge = (We - He) * hG_GG;

            //##### last change/making was done in 08/11/2022: NC3205.2 but NC3201.03(i)
            SHe = 0;
            // STe against Sfv is the only stress check for this set.
            SRe = 0;
            STe = Y * Moe / (Math.Pow(t, 2) * B);

            if (STe <= Sfv)
            {
                STe_exceed = "does not exceed";
            }
            else
            {
                STe_exceed = "exceeds";
                STe_exceedColor = "color:red";
            }


            KL = 0.3;

            // Same form as J, with Moe and Ev.
            Je = 109.4 * Moe / (Ev * Math.Pow(t, 3) * KL * Math.Log(K));

            // round to 2 digits after the decimal point
            if (Math.Round(Je, 2) > 1)
            {
                JExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNoteColor = "color:red";
            }
            else
            {
                JExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";
            }


            //##### ste
            SRste = 6 * Mge / (Math.Pow(t, 2) * (Math.PI * C - n * d1));

            if (SRste <= Sfa)
            {
                SRste_exceed = "does not exceed";
            }
            else
            {
                SRste_exceed = "exceeds";
                SRste_exceedColor = "color:red";
            }

            Jste = 109.4 * Mge / (Est * Math.Pow(t, 3) * KL * Math.Log(K));

            // round to 2 digits after the decimal point
            if (Math.Round(Jste, 2) > 1)
            {
                JstExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNoteColor = "color:red";
            }
            else
            {
                JstExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";
            }

            // This calculator also receives K, C, n, d1 and the three arms. KL goes in as KI and
            // J0 as J.
            Common.Appendix2ThckRequried ThckCalcs = new Common.Appendix2ThckRequried(uc1.ud.isChineseReport)
            {
                Mo = Mo,
                Moe = Moe,
                Mg = Mg,
                Mge = Mge,
                B = B,
                Y = Y,
                Sfo = Sfo,
                Sfa = Sfa,
                Sfv = Sfv,
                KI = KL,
                K = K,
                Eo = E,
                Est = Est,
                Ev = Ev,
                d1 = d1,
                n = n,
                C = C,
                J = J0,
                hG = hG,
                hG_G = hG_G,
                hG_GG = hG_GG
            };

            // Same call as in the integral path, with the full-face calculator.
            tr = ThckCalcs.Appendix2MinThkRequired(t, 0.0001, flgTypeIndex);

            td = tr + CorrosionFlange;

            // Set after the thickness call, before the P1 and P1V calls.
            ThckCalcs.G = G; ThckCalcs.m = m; ThckCalcs.Ab = Ab;
            ThckCalcs.Sa = Sa; ThckCalcs.Sb = Sb;
            // Moment per unit pressure. Since Mo = 0.785·B²·P·hD + 0.785·(G² − B²)·P·hT, factoring
            // out P leaves this value.
            double momentPerPressure = hD * 0.785 * Math.Pow(B, 2) + hT * 0.785 * (Math.Pow(G, 2) - Math.Pow(B, 2));
            // MAWP uses the corroded t with Sfo and E. MAP uses the full t with Sfa and Est.
            MAWP_flg = ThckCalcs.P1(t - CorrosionFlange, Sfo, E, K, momentPerPressure);
            // Read after the MAWP call and before the MAP call replaces it.
            MAWPGovernedBy = ThckCalcs.governedBy;
            MAP_flg = ThckCalcs.P1(t, Sfa, Est, K, momentPerPressure);

            MAWP = MAWP_flg; MAP = MAP_flg;

            // MAEP uses P1V with the corroded t, Sfv and Ev. governedBy is read after it.
            MAEP_flg = ThckCalcs.P1V(t - CorrosionFlange, Sfv, Ev, K, momentPerPressure);
            MAEP = MAEP_flg;
            MAEPGovernedBy = ThckCalcs.governedBy;

            // Same maximum of the four indices as in the integral path.
            J_max = Math.Max(Math.Max(Math.Max(J, Jst), Je), Jste);
        }
    }
}
