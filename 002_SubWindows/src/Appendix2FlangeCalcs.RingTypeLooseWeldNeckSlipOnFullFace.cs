/*
 * Works out a flange's loads, stresses, rigidity index, required thickness and pressure limits for
 * three flange layouts, and stores every intermediate and result in fields of the shared partial
 * class. Each method takes the same path: it sets the gasket width b and diameter G and folds the
 * external moment Mb and force Fr into P or Pe. It then finds bolt loads and bolt areas, and
 * moments for the operating, seating and external-pressure cases. Stresses and J are compared with
 * allowables, which sets "exceeds"/"does not exceed" text and red style fields. Last, an
 * Appendix2ThckRequried object gives tr and the MAWP, MAP and MAEP values, and J_max is recorded.
 * P and Pe are added to, not assigned, so they must hold their base pressures before any of these
 * methods runs.
 */
using System;
using Common;

namespace SubWindows
{
    public partial class Appendix2FlangeCalcs
    {
        /// <summary>
        /// Checks a flange without hub stresses: SH and SR are set to zero and only the tangential
        /// stress ST is tested. J depends on t³ and ln K with KL = 0.2, and the pressure limits
        /// come from P2 and P2V, not from a neck value.
        /// </summary>
        private void FlangeRingTypeLoose()
        {
            // The width cutoff and root multiplier depend on units. In US units, b0 = 0.36 is
            // above 0.25, so b = 0.5 × √0.36 = 0.3, while b0 = 0.2 is kept as b = 0.2. In SI
            // units, b0 = 9 is above 6, so b = 2.5 × 3 = 7.5.
            b0 = CalculateB0();
            double rootMultiplier = (uc1.ud.units == "SI") ? 2.5 : 0.5;
            double b0Cutoff = (uc1.ud.units == "SI") ? 6.0 : 0.25;
            b = ((b0 <= b0Cutoff) ? b0 : (rootMultiplier * Math.Sqrt(b0)));
            // The label records which branch chose b, so the report can show the matching formula.
            b_adjust = ((b0 <= b0Cutoff) ? "b1_adjust" : "b2_adjust");
            // G is the mean gasket diameter, for example (20 + 18) / 2 = 19. The flag or a b0
            // above the cutoff below replaces it with gasketOD - 2b.
            G = (gasketOD + gasketID) / 2.0;
            // Either condition alone is enough to switch G to the reaction diameter. When b0 is at
            // or below the cutoff and the flag is false, the mean diameter stays.
            if (isBoltCircleBeyondFlange || b0 > b0Cutoff)
            {
                G = gasketOD - 2.0 * b;
            }
            // The coefficient on Mb is 16 in both unit systems. G must be nonzero, or Pm and Pr become
            // infinite.
            if (uc1.ud.units == "SI")
            {
                Pm = 16.0 * Mb / (Math.PI * Math.Pow(G, 3.0));
            }
            else
            {
                Pm = 16.0 * Mb / (Math.PI * Math.Pow(G, 3.0));
            }
            // Pr spreads the axial force Fr over the gasket area πG²/4. For example, Fr = 1134 and
            // G = 19 give 4 × 1134 / (π × 361) ≈ 4.0.
            Pr = 4.0 * Fr / (Math.PI * Math.Pow(G, 2.0));
            Ps = 0.0;
            // Only a positive net Pm − Pr raises P. Ps is zero, so the first branch leaves P as it
            // was. With Pm = 30 and Pr = 10, P grows by 20. A second call would add again, because
            // P is not reset here.
            if (Pm - Pr <= 0.0)
            {
                P += Ps;
            }
            else
            {
                P += Ps + Pm - Pr;
            }
            // The signed difference is kept, so a negative value shows that the external load went
            // to Pe instead of P.
            PmLessPr = Pm - Pr;
            // All arms are measured inward from the bolt circle C. With C = 24, G = 19 and B = 16,
            // this gives hG = 2.5, hD = 4 and hT = 3.25.
            hG = (C - G) / 2.0;
            hD = (C - B) / 2.0;
            hT = (hD + hG) / 2.0;
            // Hp is the gasket compression load and grows linearly with P. H is the end force on
            // G² and HD the force on the bore B². HT is their difference, the annulus between B
            // and G. 0.785 stands in for π/4.
            Hp = 2.0 * b * Math.PI * G * m * P;
            H = 0.785 * Math.Pow(G, 2.0) * P;
            HD = 0.785 * Math.Pow(B, 2.0) * P;
            HT = H - HD;
            // Wm1 is the operating bolt load and Wm2 the seating load from y. Their bolt areas
            // divide by Sb and Sa in turn, and Am keeps the larger area.
            Wm1 = H + Hp;
            Wm2 = Math.PI * b * G * y;
            Am1 = Wm1 / Sb;
            Am2 = Wm2 / Sa;
            Am = Math.Max(Am1, Am2);
            // dm is the diameter of one bolt whose area is Am spread over NumOfBolts. For example,
            // Am = 12.57 over 4 bolts is about 3.14 each, so dm = 2. A NumOfBolts of zero makes dm
            // infinite.
            dm = Math.Sqrt(4.0 * Am / Math.PI / NumOfBolts);
            // With the flag set, W uses the full Ab × Sa. Otherwise it averages required and
            // actual area, so Am = 10, Ab = 14 and Sa = 25 give W = 300.
            if (isBoltFullLoad)
            {
                W = Ab * Sa;
            }
            else
            {
                W = (Am + Ab) * Sa / 2.0;
            }
            Wset = Ab * Sb;
            MD = HD * hD;
            MT = HT * hT;
            // Wm1 here is H + Hp, so HG comes out equal to Hp.
            HG = Wm1 - H;
            MG = HG * hG;
            // Mo sums the three operating moments about the bolt circle. Mg applies the seating
            // load W on arm hG alone.
            Mo = MD + MT + MG;
            Mg = W * hG;
            // K must exceed 1. At K = 1 both K − 1 and K² − 1 are zero in Y, and ln K is zero in
            // J. For example, A = 32 and B = 16 give K = 2.
            K = A / B;
            // Y depends only on K and feeds all four tangential-stress checks below, as well as
            // the thickness object.
            Y = (0.66845 + 5.7169 * Math.Pow(K, 2.0) * Math.Log10(K) / (Math.Pow(K, 2.0) - 1.0)) / (K - 1.0);
            SH = 0.0;
            SR = 0.0;
            // ST falls with the square of t, so doubling t cuts the stress to a quarter. The red
            // style is written only when the check fails.
            ST = Y * Mo / (Math.Pow(t, 2.0) * B);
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
            J = 109.4 * Mo / (E * Math.Pow(t, 3.0) * KL * Math.Log(K));
            // J is rounded to two places before the test. So 1.004 rounds to 1.00 and passes,
            // while 1.006 rounds to 1.01 and fails.
            if (Math.Round(J, 2) > 1.0)
            {
                JExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNotColor = "color:red";
            }
            else
            {
                JExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";
            }
            // The seating case uses Mg with the allowable Sfa and modulus Est, in place of Sfo and
            // E.
            STst = Y * Mg / (Math.Pow(t, 2.0) * B);
            if (STst <= Sfa)
            {
                STst_exceed = "does not exceed";
            }
            else
            {
                STst_exceed = "exceeds";
                STst_exceedColor = "color:red";
            }
            Jst = 109.4 * Mg / (Est * Math.Pow(t, 3.0) * KL * Math.Log(K));
            if (Math.Round(Jst, 2) > 1.0)
            {
                JstExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNotColor = "color:red";
            }
            else
            {
                JstExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";
            }
            // Pe mirrors P. It grows only when Pr is at least Pm: with Pm = 10 and Pr = 25, Pe
            // grows by 15. Like P, it is added to on every call.
            if (Pm - Pr <= 0.0)
            {
                Pe += Pr - Pm;
            }
            Hpe = 2.0 * b * Math.PI * G * m * Pe;
            He = 0.785 * Math.Pow(G, 2.0) * Pe;
            HDe = 0.785 * Math.Pow(B, 2.0) * Pe;
            HTe = He - HDe;
            Wm1e = He + Hpe;
            Wm2e = Math.PI * b * G * y;
            // Am1e is taken from the net Pm − Pr, not from Wm1e. A negative net value, such as
            // −15, is clamped to zero so the required area never goes below zero.
            Am1e = 0.785 * Math.Pow(G, 2.0) * (Pm - Pr) / Sb;
            if (Am1e < 0.0)
            {
                Am1e = 0.0;
            }
            Am2e = Wm2e / Sa;
            Ame = Math.Max(Am1e, Am2e);
            if (isBoltFullLoad)
            {
                We = Ab * Sa;
            }
            else
            {
                // The partial-load branch averages Ab with Am2e, not with Ame.
                We = (Am2e + Ab) * Sa / 2.0;
            }
            // Here the arms are taken relative to hG, and no gasket term is included. With hD = 4,
            // hT = 3.25 and hG = 2.5, the arms are 1.5 and 0.75.
            Moe = HDe * (hD - hG) + HTe * (hT - hG);
            Mge = We * hG;
            SRe = 0.0;
            SHe = 0.0;
            // This external-pressure check uses allowable Sfv and modulus Ev.
            STe = Y * Moe / (Math.Pow(t, 2.0) * B);
            if (STe <= Sfv)
            {
                STe_exceed = "does not exceed";
            }
            else
            {
                STe_exceed = "exceeds";
                STe_exceedColor = "color:red";
            }
            Je = 109.4 * Moe / (Ev * Math.Pow(t, 3.0) * KL * Math.Log(K));
            if (Math.Round(Je, 2) > 1.0)
            {
                JExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNoteColor = "color:red";
            }
            else
            {
                JExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";
            }
            // The seating moment under the external case, Mge, is checked against the seating
            // allowable Sfa and modulus Est.
            STste = Y * Mge / (Math.Pow(t, 2.0) * B);
            if (STste <= Sfa)
            {
                STste_exceed = "does not exceed";
            }
            else
            {
                STste_exceed = "exceeds";
                STste_exceedColor = "color:red";
            }
            Jste = 109.4 * Mge / (Est * Math.Pow(t, 3.0) * KL * Math.Log(K));
            if (Math.Round(Jste, 2) > 1.0)
            {
                JstExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNoteColor = "color:red";
            }
            else
            {
                JstExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";
            }
            // J on this object comes from the field J0, not from the J computed above. KL is
            // passed as KI.
            Appendix2ThckRequried appendix2ThckRequried = new Appendix2ThckRequried(uc1.ud.isChineseReport)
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
                J = J0
            };
            // The required thickness comes from the object before G, m, the bolt values, hG and b
            // are assigned on it. td adds the corrosion allowance to tr.
            tr = appendix2ThckRequried.Appendix2MinThkRequired(t, 0.0001, flgTypeIndex);
            td = tr + CorrosionFlange;
            appendix2ThckRequried.G = G;
            appendix2ThckRequried.m = m;
            appendix2ThckRequried.Ab = Ab;
            appendix2ThckRequried.Sb = Sb;
            appendix2ThckRequried.Sa = Sa;
            appendix2ThckRequried.Am1 = Am1;
            appendix2ThckRequried.Am2 = Am2;
            appendix2ThckRequried.Sfa = Sfa;
            appendix2ThckRequried.hG = hG;
            appendix2ThckRequried.b = b;
            // This sums the pressure-proportional load terms: the bore area times hD, the annulus
            // area times hT, and the gasket term 2bπGm. P2 receives it as one number.
            double momentPerPressure = 0.785 * Math.Pow(B, 2.0) * hD + 0.785 * (Math.Pow(G, 2.0) - Math.Pow(B, 2.0)) * hT + 2.0 * b * Math.PI * G * m;
            // The working-pressure limit uses the corroded thickness with Sfo and E. The next call
            // uses the full t with Sfa and Est.
            MAWP_flg = appendix2ThckRequried.P2(t - CorrosionFlange, Sfo, E, K, momentPerPressure);
            // This is read right after the MAWP_flg call, before the MAP_flg call overwrites
            // governedBy.
            MAWPGovernedBy = appendix2ThckRequried.governedBy;
            MAP_flg = appendix2ThckRequried.P2(t, Sfa, Est, K, momentPerPressure);
            // This flange type has no neck limit, so MAWP and MAP are the flange values as they
            // are.
            MAWP = MAWP_flg;
            MAP = MAP_flg;
            // The external-pressure coefficient uses the same arms relative to hG as Moe, with no
            // gasket term.
            double externalMomentPerPressure = 0.785 * Math.Pow(B, 2.0) * (hD - hG) + 0.785 * (Math.Pow(G, 2.0) - Math.Pow(B, 2.0)) * (hT - hG);
            MAEP_flg = (MAEP = appendix2ThckRequried.P2V(t - CorrosionFlange, Sfv, Ev, K, externalMomentPerPressure));
            MAEPGovernedBy = appendix2ThckRequried.governedBy;
            // J_max keeps the largest of the operating, seating, external and external-seating
            // indexes.
            J_max = Math.Max(Math.Max(Math.Max(J, Jst), Je), Jste);
        }

        /// <summary>
        /// Checks a hub flange. SH, SR and ST use the L factor and the values read after
        /// Appendix2FlangeFactor, and J uses V, g0_min and h0 with KI = 0.3. Each pressure limit is
        /// the smaller of the neck and flange values.
        /// </summary>
        private void FlangeWeldNeckIntegral()
        {
            b0 = CalculateB0();
            double rootMultiplier = (uc1.ud.units == "SI") ? 2.5 : 0.5;
            double b0Cutoff = (uc1.ud.units == "SI") ? 6.0 : 0.25;
            b = ((b0 <= b0Cutoff) ? b0 : (rootMultiplier * Math.Sqrt(b0)));
            b_adjust = ((b0 <= b0Cutoff) ? "b1_adjust" : "b2_adjust");
            G = (gasketOD + gasketID) / 2.0;
            if (isBoltCircleBeyondFlange || b0 > b0Cutoff)
            {
                G = gasketOD - 2.0 * b;
            }
            if (uc1.ud.units == "SI")
            {
                Pm = 16.0 * Mb / (Math.PI * Math.Pow(G, 3.0));
            }
            else
            {
                Pm = 16.0 * Mb / (Math.PI * Math.Pow(G, 3.0));
            }
            Pr = 4.0 * Fr / (Math.PI * Math.Pow(G, 2.0));
            Ps = 0.0;
            if (Pm - Pr <= 0.0)
            {
                P += Ps;
            }
            else
            {
                P += Ps + Pm - Pr;
            }
            PmLessPr = Pm - Pr;
            hG = (C - G) / 2.0;
            // R is the radial distance from the bolt circle to the hub at thickness g1. With C =
            // 24, B = 16 and g1 = 1, R = 3 and hD = 3.5. With hG = 2.5, hT = (3 + 1 + 2.5) / 2 =
            // 3.25.
            R = (C - B) / 2.0 - g1;
            hD = R + g1 / 2.0;
            hT = (R + g1 + hG) / 2.0;
            Hp = 2.0 * b * Math.PI * G * m * P;
            H = 0.785 * Math.Pow(G, 2.0) * P;
            HD = 0.785 * Math.Pow(B, 2.0) * P;
            HT = H - HD;
            Wm1 = H + Hp;
            Wm2 = Math.PI * b * G * y;
            Am1 = Wm1 / Sb;
            Am2 = Wm2 / Sa;
            Am = Math.Max(Am1, Am2);
            dm = Math.Sqrt(4.0 * Am / Math.PI / NumOfBolts);
            if (isBoltFullLoad)
            {
                W = Ab * Sa;
            }
            else
            {
                W = (Am + Ab) * Sa / 2.0;
            }
            Wset = Ab * Sb;
            MD = HD * hD;
            MT = HT * hT;
            HG = Wm1 - H;
            MG = HG * hG;
            Mo = MD + MT + MG;
            Mg = W * hG;
            // This runs before L is formed. The lines after it read e, T, d, f, Y, Z and V.
            Appendix2FlangeFactor();
            // For example, t = 2, e = 0.25, T = 1.5 and d = 16 give L = (0.5 + 1) / 1.5 + 8 / 16 =
            // 1.5. L divides every hub stress below, so L = 0 makes them infinite.
            L = (t * e + 1.0) / T + Math.Pow(t, 3.0) / d;
            SH = f * Mo / (L * Math.Pow(g1, 2.0) * B);
            SR = (1.33 * t * e + 1.0) * Mo / (L * Math.Pow(t, 2.0) * B);
            // ST takes off Z times the radial stress, so a larger SR lowers ST.
            ST = Y * Mo / (Math.Pow(t, 2.0) * B) - Z * SR;
            // The hub stress allowable is the smaller of 1.5 Sfo and 2.5 Sno. Sfo = 20 and Sno =
            // 10 give min(30, 25) = 25.
            minAllowableSH = Math.Min(1.5 * Sfo, 2.5 * Sno);
            halfSHPlusSR = 0.5 * (SH + SR);
            halfSHPlusST = 0.5 * (SH + ST);
            // SHSR and SHST repeat the two averages just stored, under other names.
            SHSR = 0.5 * (SH + SR);
            SHST = 0.5 * (SH + ST);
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
            // J uses the thinner hub value g0_min squared. Halving g0_min makes J four times
            // larger.
            KI = 0.3;
            J = 52.14 * V * Mo / (L * E * Math.Pow(g0_min, 2.0) * KI * h0);
            if (Math.Round(J, 2) > 1.0)
            {
                JExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNotColor = "color:red";
            }
            else
            {
                JExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";
            }
            // The seating stresses repeat the operating formulas with Mg. The hub allowable
            // becomes min(1.5 Sfa, 2.5 Sna).
            SHst = f * Mg / (L * Math.Pow(g1, 2.0) * B);
            SRst = (1.33 * t * e + 1.0) * Mg / (L * Math.Pow(t, 2.0) * B);
            STst = Y * Mg / (Math.Pow(t, 2.0) * B) - Z * SRst;
            minAllowableSHst = Math.Min(1.5 * Sfa, 2.5 * Sna);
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
            Jst = 52.14 * V * Mg / (L * Est * Math.Pow(g0_min, 2.0) * KI * h0);
            if (Math.Round(Jst, 2) > 1.0)
            {
                JstExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNotColor = "color:red";
            }
            else
            {
                JstExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";
            }
            // Pe grows only when Pr is at least Pm, in the same way as the loose flange.
            if (Pm - Pr <= 0.0)
            {
                Pe += Pr - Pm;
            }
            Hpe = 2.0 * b * Math.PI * G * m * Pe;
            He = 0.785 * Math.Pow(G, 2.0) * Pe;
            HDe = 0.785 * Math.Pow(B, 2.0) * Pe;
            HTe = He - HDe;
            Wm1e = He + Hpe;
            Wm2e = Math.PI * b * G * y;
            Am1e = 0.785 * Math.Pow(G, 2.0) * (Pm - Pr) / Sb;
            if (Am1e < 0.0)
            {
                Am1e = 0.0;
            }
            Am2e = Wm2e / Sa;
            Ame = Math.Max(Am1e, Am2e);
            if (isBoltFullLoad)
            {
                We = Ab * Sa;
            }
            else
            {
                We = (Am2e + Ab) * Sa / 2.0;
            }
            Moe = HDe * (hD - hG) + HTe * (hT - hG);
            Mge = We * hG;
            // The external-case stresses reuse L, f, e, Y and Z from the operating case, applied
            // to Moe.
            SHe = f * Moe / (L * Math.Pow(g1, 2.0) * B);
            SRe = (1.33 * t * e + 1.0) * Moe / (L * Math.Pow(t, 2.0) * B);
            STe = Y * Moe / (Math.Pow(t, 2.0) * B) - Z * SRe;
            minAllowableSHe = Math.Min(1.5 * Sfv, 2.5 * Snv);
            halfSHPlusSRe = 0.5 * (SHe + SRe);
            halfSHPlusSTe = 0.5 * (SHe + STe);
            if (STe <= Sfv)
            {
                STe_exceed = "does not exceed";
            }
            else
            {
                STe_exceed = "exceeds";
                STe_exceedColor = "color:red";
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
            Je = 52.14 * V * Moe / (L * Ev * Math.Pow(g0_min, 2.0) * KI * h0);
            if (Math.Round(Je, 2) > 1.0)
            {
                JExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNoteColor = "color:red";
            }
            else
            {
                JExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";
            }
            // The seating check under external load applies Mge with the seating allowables Sfa
            // and Sna.
            SHste = f * Mge / (L * Math.Pow(g1, 2.0) * B);
            SRste = (1.33 * t * e + 1.0) * Mge / (L * Math.Pow(t, 2.0) * B);
            STste = Y * Mge / (Math.Pow(t, 2.0) * B) - Z * SRste;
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
            Jste = 52.14 * V * Mge / (L * Est * Math.Pow(g0_min, 2.0) * KI * h0);
            if (Math.Round(Jste, 2) > 1.0)
            {
                JstExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNoteColor = "color:red";
            }
            else
            {
                JstExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";
            }
            // g0_min is passed to the object as g0, the same value the J formulas above use.
            Appendix2ThckRequried appendix2ThckRequried = new Appendix2ThckRequried(uc1.ud.isChineseReport)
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
                g0 = g0_min,
                h0 = h0,
                KI = KI,
                Eo = E,
                Est = Est,
                Ev = Ev,
                J = J0
            };
            // The thickness search runs before the arms, G, b, m and the bolt values are set on
            // the object.
            tr = appendix2ThckRequried.Appendix2MinThkRequired(t, 0.0001, flgTypeIndex);
            td = tr + CorrosionFlange;
            appendix2ThckRequried.hD = hD;
            appendix2ThckRequried.hT = hT;
            appendix2ThckRequried.hG = hG;
            appendix2ThckRequried.G = G;
            appendix2ThckRequried.b = b;
            appendix2ThckRequried.m = m;
            appendix2ThckRequried.Ab = Ab;
            appendix2ThckRequried.Sa = Sa;
            appendix2ThckRequried.Sb = Sb;
            // The working and test calls pass reportMAWP true, and the external call passes false.
            // The stress sets follow the same order as the checks above.
            MAWP_flg = appendix2ThckRequried.P3(t - CorrosionFlange, Sfo, Sno, reportMAWP: true);
            // This takes governedBy right after the working call, before the test call.
            MAWPGovernedBy = appendix2ThckRequried.governedBy;
            MAP_flg = appendix2ThckRequried.P3(t, Sfa, Sna, reportMAWP: true);
            MAEP_flg = appendix2ThckRequried.P3(t - CorrosionFlange, Sfv, Snv, reportMAWP: false);
            // Reading governedBy right after the external call captures the reason for MAEP.
            MAEPGovernedBy = appendix2ThckRequried.governedBy;
            // MAWP_neck, MAP_neck and MAEP_neck are not set in this method, so they must already
            // hold the neck limits. Each overall limit is the smaller of neck and flange.
            MAWP = Math.Min(MAWP_neck, MAWP_flg);
            MAP = Math.Min(MAP_neck, MAP_flg);
            MAEP = Math.Min(MAEP_neck, MAEP_flg);
            J_max = Math.Max(Math.Max(Math.Max(J, Jst), Je), Jste);
        }

        /// <summary>
        /// Checks a flange whose gasket spans the full face. b and G come from the bolt-circle
        /// geometry rather than from b0. The reaction splits into an inner and an outer zone, and
        /// their arms hG and hG_G scale the outer loads.
        /// </summary>
        private void FlangeSlipOnFullFaceGasket()
        {
            // For example, B = 16 and C = 24 give b = 2.
            b = (C - B) / 4.0;
            // With B = 16, C = 24 and A = 30, hG = 8 × 56 / 240 ≈ 1.867 and hG_G = 6 × 84 / 324 ≈
            // 1.556. Their series combination hG_GG is ≈ 0.849, and G = 24 − 3.733 ≈ 20.27.
            hG = (C - B) * (2.0 * B + C) / (6.0 * (B + C));
            hG_G = (A - C) * (2.0 * A + C) / (6.0 * (C + A));
            hG_GG = hG * hG_G / (hG + hG_G);
            G = C - 2.0 * hG;
            if (uc1.ud.units == "SI")
            {
                Pm = 16.0 * Mb / (Math.PI * Math.Pow(G, 3.0));
            }
            else
            {
                Pm = 16.0 * Mb / (Math.PI * Math.Pow(G, 3.0));
            }
            Pr = 4.0 * Fr / (Math.PI * Math.Pow(G, 2.0));
            Ps = 0.0;
            if (Pm - Pr <= 0.0)
            {
                P += Ps;
            }
            else
            {
                P += Ps + Pm - Pr;
            }
            PmLessPr = Pm - Pr;
            R = (C - B) / 2.0 - g1;
            // HG is the seating load on the inner zone. The outer-zone loads HG_G and Hp_p scale
            // HG and Hp by hG / hG_G, about 1.2 in the example. Wm1 and Wm2 each add the two
            // zones.
            HG = b * Math.PI * G * y;
            Hp = 2.0 * b * Math.PI * G * m * P;
            H = 0.785 * Math.Pow(G, 2.0) * P;
            HD = 0.785 * Math.Pow(B, 2.0) * P;
            HT = H - HD;
            HG_G = hG / hG_G * HG;
            Hp_p = hG / hG_G * Hp;
            Wm1 = H + Hp + Hp_p;
            Wm2 = HG + HG_G;
            Am1 = Wm1 / Sb;
            Am2 = Wm2 / Sa;
            Am = Math.Max(Am1, Am2);
            dm = Math.Sqrt(4.0 * Am / Math.PI / NumOfBolts);
            if (isBoltFullLoad)
            {
                W = Ab * Sa;
            }
            else
            {
                W = (Am + Ab) * Sa / 2.0;
            }
            Wset = Ab * Sb;
            // The arms are set after the bolt loads because only the moments use them. hT reads R
            // from above.
            hD = (C - B) / 2.0;
            hT = (R + g1 + hG) / 2.0;
            MD = HD * hD;
            MT = HT * hT;
            // Mo leaves out a gasket moment. Mg applies the bolt load beyond the end force, W − H,
            // on the combined arm hG_GG.
            Mo = MD + MT;
            Mg = (W - H) * hG_GG;
            Appendix2WeldedSlipOnFactor();
            // f is set to 1.0 after Appendix2WeldedSlipOnFactor runs, so the hub-stress formulas
            // and the thickness object always see f = 1.
            f = 1.0;
            L = (t * e + 1.0) / T + Math.Pow(t, 3.0) / d;
            SH = f * Mo / (L * Math.Pow(g1, 2.0) * B);
            SR = (1.33 * t * e + 1.0) * Mo / (L * Math.Pow(t, 2.0) * B);
            ST = Y * Mo / (Math.Pow(t, 2.0) * B) - Z * SR;
            // The hub stress allowable here is 1.5 Sfo alone, with no term in Sno.
            minAllowableSH = 1.5 * Sfo;
            halfSHPlusSR = 0.5 * (SH + SR);
            halfSHPlusST = 0.5 * (SH + ST);
            SHSR = 0.5 * (SH + SR);
            SHST = 0.5 * (SH + ST);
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
            KL = 1.0;
            // J here uses g0, not g0_min, and KL = 1.0.
            J = 52.14 * V * Mo / (L * E * Math.Pow(g0, 2.0) * KL * h0);
            if (Math.Round(J, 2) > 1.0)
            {
                JExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNotColor = "color:red";
            }
            else
            {
                JExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";
            }
            // Seating is checked only as a radial stress across the bolt-circle section, net of n
            // holes of diameter d1. With C = 24, n = 20 and d1 = 1, the net length is about 75.40
            // − 20 = 55.40. It must stay positive.
            SRst = 6.0 * Mg / (Math.Pow(t, 2.0) * (Math.PI * C - n * d1));
            if (SRst <= Sfa)
            {
                SRst_exceed = "does not exceed";
            }
            else
            {
                SRst_exceed = "exceeds";
                SRst_exceedColor = "color:red";
            }
            Jst = 52.14 * V * Mg / (L * Est * Math.Pow(g0, 2.0) * KL * h0);
            if (Math.Round(Jst, 2) > 1.0)
            {
                JstExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNotColor = "color:red";
            }
            else
            {
                JstExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";
            }
            if (Pm - Pr <= 0.0)
            {
                Pe += Pr - Pm;
            }
            HGe = b * Math.PI * G * y;
            Hpe = 2.0 * b * Math.PI * G * m * Pe;
            He = 0.785 * Math.Pow(G, 2.0) * Pe;
            HDe = 0.785 * Math.Pow(B, 2.0) * Pe;
            HTe = He - HDe;
            HG_Ge = hG / hG_G * HGe;
            Hp_pe = hG / hG_G * Hpe;
            Wm1e = He + Hpe + Hp_pe;
            Wm2e = HGe + HG_Ge;
            // As in the other methods, the external bolt area uses the net Pm − Pr and is clamped
            // at zero.
            Am1e = 0.785 * Math.Pow(G, 2.0) * (Pm - Pr) / Sb;
            if (Am1e < 0.0)
            {
                Am1e = 0.0;
            }
            Am2e = Wm2e / Sa;
            Ame = Math.Max(Am1e, Am2e);
            if (isBoltFullLoad)
            {
                We = Ab * Sa;
            }
            else
            {
                We = (Am2e + Ab) * Sa / 2.0;
            }
            // Unlike the other two methods, Moe here uses the arms hD and hT as they are, not
            // measured relative to hG.
            MDe = HDe * hD;
            MTe = HTe * hT;
            Moe = MDe + MTe;
            // Mge applies the external-case bolt load beyond He on the combined arm hG_GG.
            Mge = (We - He) * hG_GG;
            SHe = f * Moe / (L * Math.Pow(g1, 2.0) * B);
            SRe = (1.33 * t * e + 1.0) * Moe / (L * Math.Pow(t, 2.0) * B);
            STe = Y * Moe / (Math.Pow(t, 2.0) * B) - Z * SRe;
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
                STe_exceedColor = "color:red";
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
            Je = 52.14 * V * Moe / (L * Ev * Math.Pow(g0, 2.0) * KL * h0);
            if (Math.Round(Je, 2) > 1.0)
            {
                JExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNoteColor = "color:red";
            }
            else
            {
                JExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";
            }
            // The external seating check uses the same bolt-circle section as SRst, with Mge.
            SRste = 6.0 * Mge / (Math.Pow(t, 2.0) * (Math.PI * C - n * d1));
            if (SRste <= Sfa)
            {
                SRste_exceed = "does not exceed";
            }
            else
            {
                SRste_exceed = "exceeds";
                SRste_exceedColor = "color:red";
            }
            Jste = 52.14 * V * Mge / (L * Est * Math.Pow(g0, 2.0) * KL * h0);
            if (Math.Round(Jste, 2) > 1.0)
            {
                JstExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNoteColor = "color:red";
            }
            else
            {
                JstExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";
            }
            // This object also gets the bolt-circle section values C, n and d1 and the three
            // gasket arms. P4 uses these, and the other layouts leave them out.
            Appendix2ThckRequried appendix2ThckRequried = new Appendix2ThckRequried(uc1.ud.isChineseReport)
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
                C = C,
                d1 = d1,
                hG = hG,
                hG_G = hG_G,
                hG_GG = hG_GG,
                n = n,
                V = V,
                g0 = g0,
                h0 = h0,
                KI = KL,
                Eo = E,
                Est = Est,
                Ev = Ev,
                J = J0
            };
            tr = appendix2ThckRequried.Appendix2MinThkRequired(t, 0.0001, flgTypeIndex);
            td = tr + CorrosionFlange;
            appendix2ThckRequried.hD = hD;
            appendix2ThckRequried.hT = hT;
            appendix2ThckRequried.hG = hG;
            appendix2ThckRequried.G = G;
            appendix2ThckRequried.b = b;
            appendix2ThckRequried.m = m;
            appendix2ThckRequried.y = y;
            appendix2ThckRequried.Ab = Ab;
            appendix2ThckRequried.Sa = Sa;
            appendix2ThckRequried.Sb = Sb;
            // Unlike the loose flange, this coefficient has no gasket term 2bπGm.
            double momentPerPressure = hD * 0.785 * Math.Pow(B, 2.0) + hT * 0.785 * (Math.Pow(G, 2.0) - Math.Pow(B, 2.0));
            // K is not assigned in this method, so P4 and P4V receive whatever K already holds.
            MAWP_flg = appendix2ThckRequried.P4(t - CorrosionFlange, Sfo, E, K, momentPerPressure);
            MAWPGovernedBy = appendix2ThckRequried.governedBy;
            MAP_flg = appendix2ThckRequried.P4(t, Sfa, Est, K, momentPerPressure);
            MAWP = MAWP_flg;
            MAP = MAP_flg;
            // External pressure reuses momentPerPressure, the same arms as the working case.
            MAEP_flg = (MAEP = appendix2ThckRequried.P4V(t - CorrosionFlange, Sfv, Ev, K, momentPerPressure));
            MAEPGovernedBy = appendix2ThckRequried.governedBy;
            // J_max keeps the largest of the four rigidity indexes.
            J_max = Math.Max(Math.Max(Math.Max(J, Jst), Je), Jste);
        }
    }
}
