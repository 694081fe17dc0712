/*
 * Computes the design results of a bolted flange from gasket, bolt and geometry fields shared
 * across the partial class: effective gasket width, bolt areas and loads, flange moments,
 * stresses, rigidity index and allowable pressures. FlangeSplitLoose handles flanges with a hub
 * and FlangeSplitLooseNoHub handles flat ones; both start from CalculateB0 and share one pattern.
 * That pattern runs operating, gasket-seating and external-pressure load cases, compares each
 * stress with its allowable, and sets a verdict text plus a red style. Appendix2WeldedSlipOnFactor
 * and Appendix2FlangeFactor fill the shape factors used by other flange types. HubCalcs checks the
 * attached neck for internal and external pressure and for forming strain.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    public partial class Appendix2FlangeCalcs
    {
        /// <summary>
        /// Split loose flange with a hub: it reads and overwrites class fields only, so G, P, Pe,
        /// Mb, Fr, t and the allowables must already hold the inputs.
        /// </summary>
        void FlangeSplitLoose()
        {
            // CalculateB0 also records the gasket sketch label and, for some facings, reads the
            // nubbin width from the form.
            b0 = CalculateB0();
            double k0 = uc1.ud.units == "SI" ? 2.5 : 0.5;
            double k1 = uc1.ud.units == "SI" ? 6.0 : 0.25;
            // Narrow seating widths are used as is and wider ones grow with the square root: US
            // units b0 = 0.36 gives b = 0.5 * 0.6 = 0.3, and SI b0 = 9 gives b = 2.5 * 3 = 7.5.
            if (b0 <= k1)
            {
                b = b0;
                b_adjust = "b1_adjust";
            }
            else
            {
                b = k0 * Math.Sqrt(b0);
                b_adjust = "b2_adjust";
            }
            // G is only recomputed from the gasket OD here; otherwise the value already in G is
            // kept.
            if (isBoltCircleBeyondFlange)
            {
                G = gasketOD - 2.0 * b;
            }
            // hG and hT are both (C - G) / 2, so any term multiplied by (hT - hG) further down
            // comes out zero.
            hG = (C - G) / 2.0;
            hD = (C - B) / 2.0;
            hT = (C - G) / 2.0;
            // Converts the external moment Mb and axial force Fr into equivalent pressures on the
            // gasket circle, Pm = 16Mb/(πG³) and Pr = 4Fr/(πG²).
            Pm = 16.0 * Mb / (Math.PI * Math.Pow(G, 3));
            Pr = (4.0 * Fr) / (Math.PI * Math.Pow(G, 2));
            Ps = 0;
            // The net moment pressure is added onto the P already in the field, never assigned:
            // with Pm = 10 and Pr = 4, P grows by 6. When Pr ≥ Pm, P is unchanged because Ps is 0.
            if (Pm - Pr <= 0)
                P += Ps;
            else
                P += Ps + Pm - Pr;
            PmLessPr = Pm - Pr;
            // Gasket compression load Hp, end force H and its inner part HD all scale with the
            // adjusted P, so the operating bolt load Wm1 = H + Hp includes the Pm - Pr term.
            Hp = 2.0 * b * Math.PI * G * m * P;
            H = 0.785 * Math.Pow(G, 2) * P;
            HD = 0.785 * Math.Pow(B, 2) * P;
            HT = H - HD;
            Wm1 = H + Hp;
            Wm2 = Math.PI * b * G * y;
            Am1 = Wm1 / Sb;
            Am2 = Wm2 / Sa;
            // The required bolt area is the larger of the operating area (Wm1 / Sb) and the
            // seating area (Wm2 / Sa).
            Am = Math.Max(Am1, Am2);
            // Diameter of one bolt giving Am when shared over NumOfBolts: Am = 3.1416 with 4 bolts
            // gives dm = sqrt(4 * 3.1416 / π / 4) = 1.
            dm = Math.Sqrt(4.0 * Am / Math.PI / NumOfBolts);
            // The seating design load is either the full actual bolt area at Sa, or the average of
            // required and actual areas: Am = 2, Ab = 4 and Sa = 10 give W = 30.
            if (isBoltFullLoad)
                W = Ab * Sa;
            else W = (Am + Ab) * Sa / 2.0;
            Wset = Ab * Sb;
            MD = HD * hD;
            MT = HT * hT;
            HG = Wm1 - H;
            MG = HG * hG;
            // Operating moment sums the end, face and gasket load moments; the gasket-seating
            // moment Mg uses W. Both are scaled by fPair.
            Mo = fPair * (MD + MT + MG);
            Mg = fPair * W * hG;
            h0 = Math.Sqrt(B * g0);
            hToh0 = h / h0;
            g1tog0 = g1 / g0;
            // This flange type uses the loose-flange factors FL and VL rather than the integral
            // ones, and sets f to 1.
            Appendix2FlangeFactors af = new Appendix2FlangeFactors(A, B, g1tog0, hToh0);
            F = af.FL;
            V = af.VL;
            e = af.FL / h0;
            K = af.K;
            T = af.T;
            U = af.U;
            Y = af.Y;
            Z = af.Z;
            d = U / V * h0 * Math.Pow(g0, 2);
            f = 1;
            // L combines the factors with thickness t. It divides every stress below, so a zero T
            // or d makes all stresses non-finite.
            L = (t * e + 1) / T + Math.Pow(t, 3) / d;
            SH = f * Mo / (L * Math.Pow(g1, 2) * B);
            SR = (1.33 * t * e + 1) * Mo / (L * Math.Pow(t, 2) * B);
            ST = Y * Mo / (Math.Pow(t, 2) * B) - Z * SR;
            // The hub stress is allowed 1.5 times Sfo, while the radial, tangential and both
            // averaged stresses are compared with Sfo itself. SHSR and SHST repeat the two
            // averages under other names.
            minAllowableSH = 1.5 * Sfo;
            halfSHPlusSR = 0.5 * (SH + SR);
            halfSHPlusST = 0.5 * (SH + ST);
            SHSR = 0.5 * (SH + SR);
            SHST = 0.5 * (SH + ST);
            // Each check writes its verdict text, but its style field is only ever set to red here
            // and is never cleared back on a passing result.
            if (SH <= minAllowableSH)
            {
                SH_exceed = "does not exceed";
            }
            else
            {
                SH_exceed = "exceeds";
                SH_exceedColor = "color:red";
            }
            if (SR <= Sfo)
            {
                SR_exceed = "does not exceed";
            }
            else
            {
                SR_exceed = "exceeds";
                SR_exceedColor = "color:red";
            }
            if (ST <= Sfo)
            {
                ST_exceed = "does not exceed";
            }

            else
            {
                ST_exceed = "exceeds";
                ST_exceedColor = "color:red";
            }
            if (halfSHPlusSR <= Sfo)
            {
                halfSHSR = "does not exceed";
            }
            else
            {
                halfSHSR = "exceeds";
                halfSHSRColor = "color:red";
            }

            if (halfSHPlusST <= Sfo)
            {
                halfSHST = "does not exceed";
            }
            else
            {
                halfSHST = "exceeds";
                halfSHSTColor = "color:red";
            }
            // The same 0.2 is used in all four J formulas and is passed to the thickness routine
            // as KI.
            KL = 0.2;
            J = 52.14 * V * Mo / (L * E * Math.Pow(g0, 2) * KL * h0);
            // J is rounded to two decimals before the test: J = 1.004 rounds to 1.00 and passes,
            // while J = 1.006 rounds to 1.01 and fails.
            if (Math.Round(J, 2) > 1.0)
            {
                JExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNotColor = "color:red";
            }
            else
                JExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";

            // The seating case repeats the stress checks with Mg, limits based on Sfa, and Est in
            // the rigidity index.
            SHst = f * Mg / (L * Math.Pow(g1, 2) * B);
            SRst = (1.33 * t * e + 1) * Mg / (L * Math.Pow(t, 2) * B);
            STst = Y * Mg / (Math.Pow(t, 2) * B) - Z * SRst;
            minAllowableSHst = 1.5 * Sfa;
            SHSRst = 0.5 * (SHst + SRst);
            SHSTst = 0.5 * (SHst + STst);
            if (STst <= Sfa)
            {
                STst_exceed = "does not exceed";
            }
            else
            {
                STst_exceed = "exceeds";
                STst_exceedColor = "color:red";
            }
            if (SHst <= minAllowableSHst)
            {
                SHst_exceed = "does not exceed";
            }
            else
            {
                SHst_exceed = "exceeds";
                SHst_exceedColor = "color:red";
            }
            if (SRst <= Sfa)
            {
                SRst_exceed = "does not exceed";
            }
            else
            {
                SRst_exceed = "exceeds";
                SRst_exceedColor = "color:red";
            }

            if (SHSRst <= Sfa)
            {
                halfSHSRst = "does not exceed";
            }
            else
            {
                halfSHSRst = "exceeds";
                halfSHSRstColor = "color:red";
            }

            if (SHSTst <= Sfa)
            {
                halfSHSTst = "does not exceed";
            }
            else
            {
                halfSHSTst = "exceeds";
                halfSHSTstColor = "color:red";
            }
            Jst = 52.14 * V * Mg / (L * Est * Math.Pow(g0, 2) * KL * h0);

            if (Math.Round(Jst, 2) > 1.0)
            {
                JstExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNotColor = "color:red";
            }
            else
                JstExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";

            // Pe is increased by Pr - Pm only when the axial force pressure is not exceeded by the
            // moment pressure; otherwise Pe keeps its value.
            if (Pm - Pr <= 0)
                Pe += Pr - Pm;
            Hpe = 2.0 * b * Math.PI * G * m * Pe;
            He = 0.785 * Math.Pow(G, 2) * Pe;
            HDe = 0.785 * Math.Pow(B, 2) * Pe;
            HTe = He - HDe;
            Wm1e = He + Hpe;
            Wm2e = Math.PI * b * G * y;
            // The operating area for this case comes from the net Pm - Pr, and a negative result
            // (Pr > Pm) is clamped to zero area.
            Am1e = 0.785 * Math.Pow(G, 2) * (Pm - Pr) / Sb;
            if (Am1e < 0)
                Am1e = 0;
            Am2e = Wm2e / Sa;
            Ame = Math.Max(Am1e, Am2e);

            // Unlike W above, the partial-load option averages Ab with the seating area Am2e, not
            // with Ame.
            if (isBoltFullLoad)
                We = Ab * Sa;
            else We = (Am2e + Ab) * Sa / 2.0;

            // Lever arms are measured from the gasket circle, so with hT equal to hG the HTe term
            // is zero: HDe = 100, hD = 3 and hG = 1 give Moe = 200 * fPair.
            Moe = fPair * (HDe * (hD - hG) + HTe * (hT - hG));
            Mge = fPair * We * hG;
            SHe = f * Moe / (L * Math.Pow(g1, 2) * B);
            SRe = (1.33 * t * e + 1) * Moe / (L * Math.Pow(t, 2) * B);
            STe = Y * Moe / (Math.Pow(t, 2) * B) - Z * SRe;
            // This case compares against Sfv; the style for an exceeding STe is not set here.
            minAllowableSHe = 1.5 * Sfv;
            halfSHPlusSRe = 0.5 * (SHe + SRe);
            halfSHPlusSTe = 0.5 * (SHe + STe);
            if (STe <= Sfv)
            {
                STe_exceed = "does not exceed";
            }
            else
            {
                STe_exceed = "exceeds";
            }
            if (SHe <= minAllowableSHe)
            {
                SHe_exceed = "does not exceed";
            }
            else
            {
                SHe_exceed = "exceeds";
                SHe_exceedColor = "color:red";

            }
            if (SRe <= Sfv)
            {
                SRe_exceed = "does not exceed";
            }
            else
            {
                SRe_exceed = "exceeds";
                SRe_exceedColor = "color:red";
            }
            if (halfSHPlusSRe <= Sfv)
            {
                halfSHSRe = "does not exceed";
            }
            else
            {
                halfSHSRe = "exceeds";
                halfSHSReColor = "color:red";
            }
            if (halfSHPlusSTe <= Sfv)
            {
                halfSHSTe = "does not exceed";
            }
            else
            {
                halfSHSTe = "exceeds";
                halfSHSTeColor = "color:red";
            }
            Je = 52.14 * V * Moe / (L * Ev * Math.Pow(g0, 2) * KL * h0);
            if (Math.Round(Je, 2) > 1.0)
            {
                JExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNoteColor = "color:red";
            }
            else
                JExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";

            SHste = f * Mge / (L * Math.Pow(g1, 2) * B);
            SRste = (1.33 * t * e + 1) * Mge / (L * Math.Pow(t, 2) * B);
            STste = Y * Mge / (Math.Pow(t, 2) * B) - Z * SRste;
            // The seating-case hub limit is the smaller of 1.5 Sfa and 2.5 Sna: Sfa = 20 and Sna =
            // 10 give 25.
            minAllowableSHste = Math.Min(1.5 * Sfa, 2.5 * Sna);
            halfSHPlusSRste = 0.5 * (SHste + SRste);
            halfSHPlusSTste = 0.5 * (SHste + STste);
            if (SHste <= minAllowableSHste)
            {
                SHste_exceed = "does not exceed";
            }
            else
            {
                SHste_exceed = "exceeds";
                SHste_exceedColor = "color:red";
            }
            if (SRste <= Sfa)
            {
                SRste_exceed = "does not exceed";
            }
            else
            {
                SRste_exceed = "exceeds";
                SRste_exceedColor = "color:red";
            }
            if (STste <= Sfa)
            {
                STste_exceed = "does not exceed";
            }
            else
            {
                STste_exceed = "exceeds";
                STste_exceedColor = "color:red";

            }
            if (halfSHPlusSRste <= Sfa)
            {
                halfSHSRste = "does not exceed";
            }
            else
            {
                halfSHSRste = "exceeds";
                halfSHSRsteColor = "color:red";
            }
            if (halfSHPlusSTste <= Sfa)
            {
                halfSHSTste = "does not exceed";
            }
            else
            {
                halfSHSTste = "exceeds";
                halfSHSTsteColor = "color:red";
            }
            Jste = 52.14 * V * Mge / (L * Est * Math.Pow(g0, 2) * KL * h0);
            if (Math.Round(Jste, 2) > 1.0)
            {
                JstExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNoteColor = "color:red";
            }
            else
                JstExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";

            //Calculate the Required Thickness
            Appendix2ThckRequried alg5 = new Appendix2ThckRequried(uc1.ud.isChineseReport);
            // The thickness routine gets its own copy of every factor, moment and allowable. J0 is
            // passed rather than the J computed above.
            alg5.e = e;
            alg5.T = T; alg5.d = d; alg5.f = f; alg5.Mo = Mo; alg5.Moe = Moe; alg5.Mg = Mg; alg5.Mge = Mge;
            alg5.g1 = g1; alg5.B = B; alg5.Y = Y; alg5.Z = Z; alg5.Sfo = Sfo; alg5.Sno = Sno; alg5.Sfa = Sfa; alg5.Sna = Sna;
            alg5.Sfv = Sfv; alg5.Snv = Snv; alg5.V = V; alg5.g0 = g0; alg5.hasHub = true; alg5.h0 = h0; alg5.KI = KL;
            alg5.Eo = E; alg5.Est = Est; alg5.Ev = Ev; alg5.J = J0;
            // The current thickness t and 0.0001 are passed in, and the corrosion allowance is
            // added to the result to give td.
            tr = alg5.Appendix2MinThkRequired(t, 0.0001, flgTypeIndex);
            td = tr + this.CorrosionFlange;

            //Required Calculation of Alg. 10
            alg5.hD = hD; alg5.hT = hT; alg5.hG = hG; alg5.G = G; alg5.b = b; alg5.m = m;
            alg5.Ab = Ab; alg5.Sa = Sa; alg5.Sb = Sb;
            // MAWP and MAEP use the corroded thickness while MAP uses t. governedBy is read
            // straight after each call because the next call overwrites it.
            MAWP_flg = alg5.P10(t - this.CorrosionFlange, Sfo, Sno, true, fPair);
            MAWPGovernedBy = alg5.governedBy;
            MAP_flg = alg5.P10(t, Sfa, Sna, true, fPair);
            MAWP = MAWP_flg;
            MAP = MAP_flg;
            MAEP_flg = alg5.P10(t - this.CorrosionFlange, Sfv, Snv, false, fPair);
            MAEP = MAEP_flg; MAEPGovernedBy = alg5.governedBy;
            // The worst of the four rigidity indices across operating, seating and both
            // external-pressure cases.
            J_max = Math.Max(Math.Max(Math.Max(J, Jst), Je), Jste);
        }
        /// <summary>
        /// Flat flange with no hub: it shares the bolt and moment steps of FlangeSplitLoose, but
        /// only the tangential stress is checked.
        /// </summary>
        void FlangeSplitLooseNoHub()
        {
            b0 = CalculateB0();
            double k0 = uc1.ud.units == "SI" ? 2.5 : 0.5;
            double k1 = uc1.ud.units == "SI" ? 6.0 : 0.25;
            if (b0 <= k1)
            {
                b = b0;
                b_adjust = "b1_adjust";
            }
            else
            {
                b = k0 * Math.Sqrt(b0);
                b_adjust = "b2_adjust";
            }
            if (isBoltCircleBeyondFlange)
            {
                G = gasketOD - 2.0 * b;
            }
            hG = (C - G) / 2.0;
            hD = (C - B) / 2.0;
            hT = (C - G) / 2.0;
            Pm = 16 * Mb / (Math.PI * Math.Pow(G, 3));
            Pr = (4.0 * Fr) / (Math.PI * Math.Pow(G, 2));
            Ps = 0;
            if (Pm - Pr <= 0)
                P += Ps;
            else
                P += Ps + Pm - Pr;
            PmLessPr = Pm - Pr;
            Hp = 2.0 * b * Math.PI * G * m * P;
            H = 0.785 * Math.Pow(G, 2) * P;
            HD = 0.785 * Math.Pow(B, 2) * P;
            HT = H - HD;
            Wm1 = H + Hp;
            Wm2 = Math.PI * b * G * y;
            Am1 = Wm1 / Sb;
            Am2 = Wm2 / Sa;
            Am = Math.Max(Am1, Am2);
            dm = Math.Sqrt(4.0 * Am / Math.PI / NumOfBolts);
            if (isBoltFullLoad)
                W = Ab * Sa;
            else W = (Am + Ab) * Sa / 2.0;
            Wset = Ab * Sb;
            MD = HD * hD;
            MT = HT * hT;
            HG = Wm1 - H;
            MG = HG * hG;
            Mo = fPair * (MD + MT + MG);
            Mg = fPair * W * hG;
            // K = A / B must exceed 1. K = 1 makes the Y denominators and ln K zero, and K < 1
            // makes ln K negative.
            K = A / B;
            Y = ((0.66845 + 5.7169 * Math.Pow(K, 2) * Math.Log10(K) / (Math.Pow(K, 2) - 1.0))) / (K - 1.0);
            // Without a hub, hub and radial stresses are set to zero and only ST = Y * M / (t² B)
            // is compared with its allowable.
            SH = 0.0;
            SR = 0.0;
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
            KL = 0.2;
            // The flat-flange rigidity index depends on t³ and ln K instead of the hub factors V,
            // L and h0.
            J = 109.4 * Mo / (E * Math.Pow(t, 3) * KL * Math.Log(K));
            if (Math.Round(J, 2) > 1.0)
            {
                JExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNotColor = "color:red";
            }
            else
                JExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";

            STst = Y * Mg / (Math.Pow(t, 2) * B);
            if (STst <= Sfa)
            {
                STst_exceed = "does not exceed";
            }
            else
            {
                STst_exceed = "exceeds";
                STst_exceedColor = "color:red";
            }
            Jst = 109.4 * Mg / (Est * Math.Pow(t, 3) * KL * Math.Log(K));
            if (Math.Round(Jst, 2) > 1.0)
            {
                JstExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNotColor = "color:red";
            }
            else
                JstExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";

            if (Pm - Pr <= 0)
                Pe += Pr - Pm;
            Hpe = 2.0 * b * Math.PI * G * m * Pe;
            He = 0.785 * Math.Pow(G, 2) * Pe;
            HDe = 0.785 * Math.Pow(B, 2) * Pe;
            HTe = He - HDe;
            Wm1e = He + Hpe;
            Wm2e = Math.PI * b * G * y;
            Am1e = 0.785 * Math.Pow(G, 2) * (Pm - Pr) / Sb;
            if (Am1e < 0)
                Am1e = 0;
            Am2e = Wm2e / Sa;
            Ame = Math.Max(Am1e, Am2e);

            if (isBoltFullLoad)
                We = Ab * Sa;
            else We = (Am2e + Ab) * Sa / 2.0;

            // Both lever arms are taken relative to hG as in the hub version, and the seating
            // moment uses We.
            Moe = fPair * (HDe * (hD - hG) + HTe * (hT - hG));
            Mge = fPair * We * hG;
            SHe = 0;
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
            Je = 109.4 * Moe / (Ev * Math.Pow(t, 3) * KL * Math.Log(K));
            if (Math.Round(Je, 2) > 1.0)
            {
                JExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNoteColor = "color:red";
            }
            else
                JExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";

            STste = Y * Mge / (Math.Pow(t, 2) * B);
            if (STste <= Sfa)
            {
                STste_exceed = "does not exceed";
            }
            else
            {
                STste_exceed = "exceeds";
                STste_exceedColor = "color:red";

            }
            Jste = 109.4 * Mge / (Est * Math.Pow(t, 3) * KL * Math.Log(K));
            if (Math.Round(Jste, 2) > 1.0)
            {
                JstExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNoteColor = "color:red";
            }
            else
                JstExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";

            //Calculate the Required Thickness
            Appendix2ThckRequried alg5 = new Appendix2ThckRequried(uc1.ud.isChineseReport);
            alg5.Mo = Mo; alg5.Moe = Moe; alg5.Mg = Mg; alg5.Mge = Mge;
            alg5.B = B; alg5.Y = Y; alg5.Sfo = Sfo; alg5.Sfv = Sfv; alg5.Sfa = Sfa; alg5.KI = KL; alg5.K = K;
            alg5.Eo = E; alg5.Est = Est; alg5.Ev = Ev;
            alg5.hasHub = false; alg5.J = J0;
            // The thickness routine is told hasHub = false and gets K, so it uses the flat-plate
            // relations.
            tr = alg5.Appendix2MinThkRequired(t, 0.0001, flgTypeIndex);
            td = tr + this.CorrosionFlange;

            //Required Calculation of Alg. 10
            alg5.G = G; alg5.m = m; alg5.b = b; alg5.Ab = Ab; alg5.Sb = Sb; alg5.Sa = Sa;
            // Moment per unit pressure: 0.785 B² and 0.785 (G² − B²) are HD and HT divided by P,
            // times their lever arms.
            double _L = hD * 0.785 * Math.Pow(B, 2) + hT * 0.785 * (G * G - B * B);
            // Here MAWP and MAP are both computed with the full thickness t, each with its own
            // allowable and modulus.
            MAWP_flg = alg5.P10NoHub(t, Sfo, E, K, _L, true, fPair);
            MAWPGovernedBy = alg5.governedBy;
            MAP_flg = alg5.P10NoHub(t, Sfa, Est, K, _L, true, fPair);
            MAWP = MAWP_flg;
            MAP = MAP_flg;
            // For external pressure the lever arms are relative to hG, and the absolute value
            // keeps the moment per unit pressure positive.
            _L = Math.Abs((hD - hG) * 0.785 * Math.Pow(B, 2) + (hT - hG) * 0.785 * (Math.Pow(G, 2) - Math.Pow(B, 2)));
            MAEP_flg = alg5.P10NoHub(t, Sfv, Ev, K, _L, false, fPair);
            MAEP = MAEP_flg; MAEPGovernedBy = alg5.governedBy;
            J_max = Math.Max(Math.Max(Math.Max(J, Jst), Je), Jste);
        }

        /// <summary>
        /// Fills shape factors for a welded slip-on flange, choosing the factor set by the selected
        /// code edition.
        /// </summary>
        void Appendix2WeldedSlipOnFactor()
        {
            h0 = Math.Sqrt(B * g0);
            hToh0 = h / h0;
            g1tog0 = g1 / g0;

            // The second ratio for the slip-on factor table divides tn_len by g0.
            double h1toh0 = tn_len / g0;
            Appendix2FlangeFactors af = new Appendix2FlangeFactors(A, B, g1tog0, hToh0);
            K = af.K;
            T = af.T; U = af.U; Y = af.Y; Z = af.Z;
            Appendix2WeldedSlipOnFactors af2 = new Appendix2WeldedSlipOnFactors(hToh0, h1toh0);
            // The edition is matched by its English or Chinese label; other values use the
            // integral factors F and V from the general table.
            if (uc1.ud.currentCode == "2025 Edition" || uc1.ud.currentCode == "2025年版")
            {
                F = af2.FS;
                V = af2.VS;
                e = F / h0;
            }
            else
            {
                F = af.F;
                V = af.V;
                e = af.F / h0;
            }
            d = U / V * h0 * Math.Pow(g0, 2);
            if (uc1.ud.currentCode == "2025 Edition" || uc1.ud.currentCode == "2025年版")
            {
                f = 1;
            }
            else
            {
                // Outside the 2025 edition, f is 1 when g1 equals g0 exactly, and otherwise taken
                // from the table but never below 1.
                if (g1 / g0 == 1.0)
                {
                    f = 1;
                }
                else
                    f = af.f;
                if (f < 1)
                    f = 1;
            }
        }
        /// <summary>
        /// Fills the general flange shape factors using the thinner of tn_len and g0 as the hub
        /// base thickness.
        /// </summary>
        void Appendix2FlangeFactor()
        {
            // g0 = 0.5 with tn_len = 0.4 gives g0_min = 0.4, which then drives h0, the g1 ratio
            // and d.
            g0_min = Math.Min(tn_len, g0);
            h0 = Math.Sqrt(B * g0_min);
            hToh0 = h / h0;
            g1tog0 = g1 / g0_min;
            Appendix2FlangeFactors af = new Appendix2FlangeFactors(A, B, g1tog0, hToh0);
            F = af.F;
            V = af.V;
            e = af.F / h0;
            K = af.K;
            T = af.T; U = af.U; Y = af.Y; Z = af.Z;
            d = U / V * h0 * Math.Pow(g0_min, 2);
            if (g1 / g0_min == 1.0)
            {
                f = 1;
            }
            else
                f = af.f;
            if (f < 1)
                f = 1;
        }

        /// <summary>
        /// Returns the basic gasket seating width for the facing selected on the type form and
        /// stores the matching sketch label in sketch.
        /// </summary>
        double CalculateB0()
        {
            // Gasket width N is half the OD minus ID difference: OD 10 and ID 9 give N = 0.5, so
            // facings 0 to 3 return b0 = 0.25.
            N = (gasketOD - gasketID) / 2.0;
            // The case numbers are combo-box positions, and the two editions list different
            // facings at the same positions.
            int flgType = frmAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex;
            if (uc1.ud.currentCode == "2025 Edition" || uc1.ud.currentCode == "2025年版")
            {
                switch (flgType)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                        sketch = "sketch 1(a) or 1(b)-2025";
                        return N / 2.0;
                    case 4:
                    case 5:
                        sketch = "sketch (1c) or (1d)-2025";
                        w = Convert.ToDouble(frmAppendix2FlangeTypeWin.txtNubbinWidth.Text);
                        return Math.Min((w + ThicknessT) / 2.0, (w + N) / 4.0);
                    case 6:
                        sketch = "sketch (2)-2025";
                        w = N;
                        return w / 8;
                    case 7:
                        sketch = "Confined Gasket-2025";
                        return N / 2;
                    default:
                        return N / 2.0;
                }
            }
            else
            {
                switch (flgType)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                        sketch = "sketch (1a) or (1b)";
                        return N / 2.0;
                    case 4:
                    case 5:
                        sketch = "sketch (1c) or (1d)";
                        w = Convert.ToDouble(frmAppendix2FlangeTypeWin.txtNubbinWidth.Text);
                        return Math.Min((w + ThicknessT) / 2.0, (w + N) / 4.0);
                    case 6:
                        // Older-edition sketches pick between two formulas by columnNo, taking the
                        // first only when it is exactly "I".
                        sketch = "sketch (2)-" + columnNo;
                        w = Convert.ToDouble(frmAppendix2FlangeTypeWin.txtNubbinWidth.Text);
                        if (columnNo == "I")
                        {
                            return (w + N) / 4.0;
                        }
                        else
                            return (w + 3.0 * N) / 8.0;
                    case 7:
                        sketch = "sketch (3)-" + columnNo;
                        if (columnNo == "I")
                        {
                            return N / 4.0;
                        }
                        else
                            return 3.0 * N / 8.0;
                    case 8:
                        sketch = "sketch (4)-" + columnNo;
                        if (columnNo == "I")
                        {
                            return 3.0 * N / 8.0;
                        }
                        else
                            return 7.0 * N / 16.0;
                    case 9:
                        sketch = "sketch (5)-" + columnNo;
                        if (columnNo == "I")
                        {
                            return N / 4.0;
                        }
                        else
                            return 3.0 * N / 8.0;
                    case 10:
                        sketch = "sketch (6)";
                        w = N;
                        return w / 8;
                    case 11:
                        sketch = "Confined Gasket";
                        return N / 2;
                    // Unlisted indices fall back to N / 2 without updating sketch, which keeps its
                    // previous text.
                    default:
                        return N / 2.0;
                }
            }

        }

        /// <summary>
        /// Checks the attached neck: internal-pressure thickness and pressures, external-pressure
        /// thickness by iteration, and forming strain.
        /// </summary>
        void HubCalcs()
        {
            if (uc1.ud.units == "SI")
            {
                // The conversion changes the field in place for SI units.
                minUG16 = Common.UnitsConverter.InchTomm(minUG16);
            }
            JE = 1;
            double InnerCA = Convert.ToDouble(cylinderAttached.frmCylinder.txtInnerCor_L.Text);
            double OuterCA = Convert.ToDouble(cylinderAttached.frmCylinder.txtOuterCor_L.Text);
            totalCor_len = InnerCA + OuterCA;
            Radius = B / 2;
            // Required thickness for internal pressure with radius B / 2 and JE set to 1, so JE
            // drops out of the formula.
            tr_neck = P * Radius / (Sfo * JE - 0.6 * P);
            td_neck = tr_neck + totalCor_len;
            tcor = g0 - totalCor_len;
            Pstatic = 0;
            // MAWP uses the thickness after removing both corrosion allowances, while MAP uses the
            // full g0 and Sfa.
            MAWP_neck = Sfo * JE * tcor / (Radius + 0.6 * tcor) - Pstatic;
            MAP_neck = Sfa * JE * g0 / (Radius + 0.6 * g0);

            // The external-pressure factor B depends on length Lv, outside diameter B + 2t and
            // thickness, so it has to be recomputed whenever the trial thickness changes.
            VacuumBCalculation alg2 = new VacuumBCalculation(Lv, B + 2 * g0, g0, cylinderAttached.frmCylinder, null, null, uc1.ds.Tables["TableG"], cylinderAttached.frmCylinderDimensions.vChart, uc1);
            double tmin_check = 0.75 * (B + 2 * g0) * Pe / alg2.B - g0;
            tmin = g0;

            // tmin_check is the thickness needed at the current factor minus the trial. Half of it
            // is added each pass, and the loop stops only once the gap is within 0.0001.
            while (Math.Abs(tmin_check) > 0.0001)
            {
                tmin = tmin + tmin_check / 2;
                alg2 = new VacuumBCalculation(Lv, B + 2 * tmin, tmin, cylinderAttached.frmCylinder, null, null, uc1.ds.Tables["TableG"], cylinderAttached.frmCylinderDimensions.vChart, uc1);
                tmin_check = 0.75 * (B + 2 * tmin) * Pe / alg2.B - tmin;
            }

            // Allowable external pressure 4 t B / (3 Do) at the converged thickness.
            Pa = 4 * tmin * alg2.B / 3 / (B + 2 * tmin);
            te = tmin + totalCor_len;
            // Internal pressure governs when its design thickness exceeds the external-pressure
            // one; the Chinese report gets the same choice with Chinese labels.
            if (uc1.isChineseReport)
            {
                governingCondition = td_neck > te ? "内部压力" : "外部压力";
            }
            else
            {
                governingCondition = td_neck > te ? "Internal Pressure" : "External Pressure";
            }

            minThkUG16 = minUG16 + totalCor_len;
            BB = alg2.B;
            AA = alg2.A;
            vChart = alg2.vChart;
            Do = B + 2 * tmin;
            ratioL2Do = alg2.ratioL2Do;

            ratioDo2t = alg2.ratioDo2t;


            alg2 = new VacuumBCalculation(h, B + 2 * tcor, tcor, cylinderAttached.frmCylinder, null, null, uc1.ds.Tables["TableG"], cylinderAttached.frmCylinderDimensions.vChart, uc1);
            MAEP_neck = 4 * tcor * alg2.B / 3 / (B + 2 * tcor);
            BBm = alg2.B; AAm = alg2.A; Dom = B + 2 * g0;
            ratioL2Dom = alg2.ratioL2Do; ratioDo2tm = alg2.ratioDo2t;

            // Forming strain 50 g0 / Rf in percent: B = 20 and g0 = 0.5 give Rf = 10.25 and Elong
            // ≈ 2.44, which is within the limit of 5.
            Rf = Radius + 0.5 * g0;
            Elong = 50 * g0 / Rf;
            if (uc1.ud.isChineseReport)
            {
                if (Elong <= 5)
                {
                    this.EexceedOrNot = "没有超过";
                }
                else
                {
                    this.EexceedOrNot = "超过";
                    EexceedOrNotColor = "color:red";
                }


            }
            else
            {
                if (Elong <= 5)
                {
                    this.EexceedOrNot = "does not exceed";
                }
                else
                {
                    this.EexceedOrNot = "exceeds";
                    EexceedOrNotColor = "color:red";
                }

            }
        }

        /// <summary>
        /// Stores the two flange forms, the attached cylinder and the control whose unit and code
        /// settings every calculation reads, then sets isFromDesign.
        /// </summary>
        public Appendix2FlangeCalcs(Appendix2FlangeWin svdAppendix2FlangeWin, Appendix2FlangeTypeWin svdAppendix2FlangeTypeWin, ASMECylinder cylinderAttached, UserControl1 uc1)
        {
            this.svdAppendix2FlangeWin = svdAppendix2FlangeWin;
            frmAppendix2FlangeTypeWin = svdAppendix2FlangeTypeWin;
            this.cylinderAttached = cylinderAttached;
            this.uc1 = uc1;
            isFromDesign = true;
        }
    }
}
