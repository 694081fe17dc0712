/*
 * Runs the flange check for two flange forms: an integral one, whose hub stresses use factors from
 * Appendix2FlangeFactors, and a loose one, which checks only a tangential stress. Each method
 * first finds the gasket width b and diameter G, and adds to P the net pressure from the moment Mb
 * and the force Fr. It then builds bolt loads, lever arms and moments, and checks stresses and the
 * rigidity index J for four cases: Mo, Mg, the corroded Moe from Pe, and the corroded Mge. Results
 * go into shared fields of the partial class as "exceeds" or "does not exceed" text, with a red
 * style when a check fails. Every input field must be set before the call, and the steps run in a
 * fixed order because later ones read fields that earlier ones wrote. Each method ends by handing
 * its values to Appendix2ThckRequried to get the required thickness and the maximum pressures.
 */
using Common;
using System;
using System.Linq;
using System.Windows.Controls;

namespace SubWindows
{
    public partial class Appendix2FlangeCalcs
    {
        /// <summary>
        /// Integral flange path, which uses hub dimensions g0, g1 and h with reduced factors. It
        /// reads many fields set by the caller, such as the gasket sizes, C, B, B_, A, t, Mb, Fr,
        /// the allowables and the moduli, and it writes every result back into fields.
        /// </summary>
        private void FlangeReverseIntegral()
        {
            #region differences when computing b
            // = 2.5*SQRT(b0)IF(b0<=6,b0,2.5*SQRT(b0))
            b0 = CalculateB0();
            // Any units string other than "SI" takes the second constant in each pair, both for
            // the root multiplier and for the b0 threshold.
            var rootMultiplier = uc1.ud.units == "SI" ? 2.5 : 0.5;
            var b0Type = uc1.ud.units == "SI" ? 6.0 : 0.25;
            // With SI and b0 = 8, b0 is above 6, so b = 2.5*sqrt(8), about 7.07. With other units
            // and b0 = 0.2, b0 is at or below 0.25, so b stays 0.2.
            b = b0 <= b0Type ? b0 : rootMultiplier * Math.Sqrt(b0);
            // b_adjust only records which branch was taken, as a text key.
            b_adjust = b0 <= b0Type ? "b1_adjust" : "b2_adjust";
            #endregion
            // G uses the same threshold as b. A narrow gasket uses the mean of its OD and ID; a
            // wide one uses OD minus 2b. For example, OD 200 with b = 7.07 gives G of about
            // 185.86.
            G = b0 > b0Type ? gasketOD - 2 * b : (gasketOD + gasketID) / 2;
            // Pm is the equivalent pressure from the moment Mb on a circle of diameter G; its
            // coefficient is 16 in both unit systems. As an example, with Mb = 16, G = 2 and
            // non-SI units, Pm = 256/(pi*8), about 10.19.
            Pm = (16 * Mb) / (Math.PI * Math.Pow(G, 3));
            // Pr is Fr spread over the area of a circle of diameter G.
            Pr = (4 * Fr) / (Math.PI * Math.Pow(G, 2));
            Ps = 0;
            // Ps is zero, so P only grows when Pm exceeds Pr. P is added to, not assigned, so
            // whatever value P held on entry is the base for every load below. With Pm = 10.19 and
            // Pr = 4, P grows by 6.19.
            if (Pm - Pr <= 0)
                P += Ps;
            else
                P += Ps + Pm - Pr;
            PmLessPr = Pm - Pr;
            // hD here reads g0 and g1 directly, not g0_min.
            hG = (C - G) / 2;
            hD = 0.5 * (C + g1 - 2 * g0 - B);
            hT = 0.5 * (C - ((B + G) / 2));
            // Hp and H scale with P. Wm2 depends only on b, G and y, so it does not change with
            // pressure.
            Hp = 2 * b * Math.PI * G * m * P;
            H = 0.785 * Math.Pow(G, 2) * P;
            HD = 0.785 * Math.Pow(B, 2) * P;
            HT = H - HD;
            Wm1 = H + Hp;
            Wm2 = Math.PI * b * G * y;
            // Am1 is divided by Sb and Am2 by Sa, and the larger of the two areas governs. dm is
            // the diameter of one bolt if Am is split over NumOfBolts: Am = 10 with 4 bolts gives
            // dm = sqrt(40/pi/4), about 1.78.
            Am1 = Wm1 / Sb;
            Am2 = Wm2 / Sa;
            Am = Math.Max(Am1, Am2);
            dm = Math.Sqrt((4 * Am) / Math.PI / NumOfBolts);

            // With Am = 10, Ab = 14 and Sa = 20, full load gives W = 280; otherwise W =
            // (10+14)*20/2 = 240.
            if (isBoltFullLoad)
            {
                W = Ab * Sa;
            }
            else
            {
                W = (Am + Ab) * Sa / 2;
            }
            // Wset uses Sb, whereas W uses Sa.
            Wset = Ab * Sb;
            MD = HD * hD;
            MT = HT * hT;
            // Since Wm1 = H + Hp, HG equals Hp, so MG is the gasket load times hG. Mo takes the
            // absolute value, so the sign of the summed moment is lost.
            HG = Wm1 - H;
            MG = HG * hG;
            Mo = Math.Abs(MD + MT + MG);
            // Mg is the bolt load W acting on the arm hG alone.
            Mg = W * hG;

            // g0_min is the thinner of tn_len and g0. It replaces g0 in h0r, in the hub ratio, in
            // dr and in every J below.
            g0_min = Math.Min(tn_len, g0);
            h0r = Math.Sqrt(A * g0_min);
            hToh0r = h / h0r;
            g1tog0 = g1 / g0_min;

            // The factor object is built from A, B_, g1/g0_min and h/h0r, and its outputs are
            // copied into fields so that later formulas and the report can read them.
            Common.Appendix2FlangeFactors g = new Common.Appendix2FlangeFactors(A, B_, g1tog0, hToh0r);
            F = g.F;
            V = g.V;
            K = g.K;
            T = g.T;
            U = g.U;
            Y = g.Y;
            Z = g.Z;
            // An exact ratio of 1.0 forces f to 1; any other ratio takes the table's f, with a
            // floor of 1.
            f = g1 / g0_min == 1.0 ? 1.0 : g.f;
            if (f < 1.0)
                f = 1.0;
            er = F / h0r;
            // alpha_r scales Y, U and T into the reduced Yr, Ur and Tr. It needs Y and K to be
            // nonzero, and Tr needs Z different from 0.30.
            alpha_r = (1 + 0.668 * (K + 1) / Y) / Math.Pow(K, 2);
            Yr = alpha_r * Y;
            Ur = alpha_r * U;
            Tr = (Z + 0.30) / (Z - 0.30) * alpha_r * T;
            dr = Ur / V * h0r * Math.Pow(g0_min, 2);
            // Lr joins a thickness term and a t cubed term. SH, SR, ST1 and ST2 below all scale
            // linearly with Mo, so the same formulas are reused later with Mg, Moe and Mge.
            Lr = ((t * er + 1) / Tr) + (Math.Pow(t, 3) / dr);

            SH = f * Mo / (Lr * Math.Pow(g1, 2) * B_);
            SR = (((1.33 * t * er) + 1) * Mo) / (Lr * Math.Pow(t, 2) * B_);
            ST1 = (Yr * Mo / (Math.Pow(t, 2) * B_)) - (Z * SR * ((0.67 * t * er) + 1) / ((1.33 * t * er) + 1));
            ST2 = (Mo / (Math.Pow(t, 2) * B_)) * (Y - ((2 * Math.Pow(K, 2)) * (1 + ((2.0 / 3) * t * er)) / ((Math.Pow(K, 2) - 1) * Lr)));
            // Only the hub stress SH is checked against 1.5 times Sfo; the other stresses are
            // checked against Sfo itself. The two averages use ST1, never ST2. SHSR and SHST hold
            // the same values as halfSHPlusSR and halfSHPlusST.
            minAllowableSH = 1.5 * Sfo;
            halfSHPlusSR = 0.5 * (SH + SR);
            halfSHPlusST = 0.5 * (SH + ST1);
            SHSR = 0.5 * (SH + SR);
            SHST = 0.5 * (SH + ST1);
            // Each check writes its text on both branches, but its color field only on failure, so
            // a color field keeps any value it held before.
            if (SH <= minAllowableSH)
                SH_exceed = "does not exceed";
            else
            {
                SH_exceed = "exceeds";
                SH_exceedColor = "color:red";
            }

            if (SR <= Sfo)
                SR_exceed = "does not exceed";
            else
            {
                SR_exceed = "exceeds";
                SR_exceedColor = "color:red";
            }

            if (ST1 <= Sfo)
                ST1_exceed = "does not exceed";
            else
            {
                ST1_exceed = "exceeds";
                ST1_exceedColor = "color:red";
            }

            if (ST2 <= Sfo)
                ST2_exceed = "does not exceed";
            else
            {
                ST2_exceed = "exceeds";
                ST2_exceedColor = "color:red";
            }


            if (halfSHPlusSR <= Sfo)
                halfSHSR = "does not exceed";
            else
            {
                halfSHSR = "exceeds";
                halfSHSRColor = "color:red";
            }

            if (halfSHPlusST <= Sfo)
                halfSHST = "does not exceed";
            else
            {
                halfSHST = "exceeds";
                halfSHSTColor = "color:red";
            }

            // KI is a fixed 0.3 used in all four J values of this method, and it is also passed to
            // cs.
            KI = 0.3;

            J = 52.14 * V * Mo / (Lr * E * Math.Pow(g0_min, 2) * KI * h0r);
            // J is rounded to two places before the test. J = 1.004 rounds to 1.00 and passes; J =
            // 1.006 rounds to 1.01 and fails.
            if (Math.Round(J, 2) > 1)
            {
                JExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNotColor = "color:red";
            }
            else
                JExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";

            #region operating conditions
            //8.5.5.3 Operation Conditions

            SHst = f * Mg / (Lr * Math.Pow(g1, 2) * B_);
            // Same stress formulas with Mg in place of Mo, checked against Sfa instead of Sfo.
            SRst = ((1.33 * t * er + 1) * Mg) / (Lr * Math.Pow(t, 2) * B_);
            STst1 = (Yr * Mg / (Math.Pow(t, 2) * B_)) - (Z * SRst * (0.67 * t * er + 1) / (1.33 * t * er + 1));
            STst2 = (Mg / (Math.Pow(t, 2) * B_)) * (Y - ((2 * Math.Pow(K, 2)) * (1 + ((2.0 / 3) * t * er)) / ((Math.Pow(K, 2) - 1) * Lr)));
            // The hub limit again uses 1.5 times the allowable, here Sfa.
            minAllowableSHst = 1.5 * Sfa;
            SHSRst = 0.5 * (SHst + SRst);
            SHSTst = 0.5 * (SHst + STst1);
            if (STst1 <= Sfa)
                STst1_exceed = "does not exceed";
            else
            {
                STst1_exceed = "exceeds";
                STst1_exceedColor = "color:red";
            }
            if (STst2 <= Sfa)
                STst2_exceed = "does not exceed";
            else
            {
                STst2_exceed = "exceeds";
                STst2_exceedColor = "color:red";
            }

            if (SHst <= minAllowableSHst)
                SHst_exceed = "does not exceed";
            else
            {
                SHst_exceed = "exceeds";
                SHst_exceedColor = "color:red";
            }


            if (SRst <= Sfa)
                SRst_exceed = "does not exceed";
            else
            {
                SRst_exceed = "exceeds";
                SRst_exceedColor = "color:red";
            }

            if (SHSRst <= Sfa)
                halfSHSRst = "does not exceed";
            else
            {
                halfSHSRst = "exceeds";
                halfSHSRstColor = "color:red";
            }

            if (SHSTst <= Sfa)
                halfSHSTst = "does not exceed";
            else
            {
                halfSHSTst = "exceeds";
                halfSHSTstColor = "color:red";
            }


            // Jst uses the modulus Est; the other terms match J.
            Jst = 52.14 * V * (Mg) / (Lr * Est * Math.Pow(g0_min, 2) * KI * h0r);
            if (Math.Round(Jst, 2) > 1)
            {
                JstExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNotColor = "color:red";
            }
            else
                JstExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";
            #endregion
            // Pe mirrors P: it grows by Pr - Pm only when Pr is at least Pm. With Pm = 4 and Pr =
            // 12, Pe grows by 8 and P is unchanged.
            if (Pm - Pr <= 0)
                Pe += Pr - Pm;

            #region corroded operating conditions

            //8.5.5.7.4	Corroded Operating Conditions
            Hpe = 2 * b * Math.PI * G * m * Pe;
            // Loads are rebuilt from Pe with the same formulas used for P.
            He = 0.785 * Math.Pow(G, 2) * Pe;
            HDe = 0.785 * Math.Pow(B, 2) * Pe;
            HTe = He - HDe;
            Wm1e = He + Hpe;
            Wm2e = Math.PI * b * G * y;

            // Am1e comes from Pm - Pr, not from Wm1e, and is clamped at zero. When Pr exceeds Pm
            // it becomes 0, so Ame equals Am2e.
            Am1e = 0.785 * Math.Pow(G, 2) * (Pm - Pr) / Sb;
            if (Am1e < 0)
                Am1e = 0;
            Am2e = Wm2e / Sa;
            Ame = Math.Max(Am1e, Am2e);

            // The partial-load branch of We uses Am2e, not Ame.
            if (isBoltFullLoad)
            {
                We = Ab * Sa;
            }
            else
            {
                We = (Am2e + Ab) * Sa / 2;
            }

            // Moe measures the arms of HDe and HTe from hG and leaves out any gasket term, so Hpe
            // and Wm1e do not enter it.
            Moe = Math.Abs(HDe * (hD - hG) + HTe * (hT - hG));
            Mge = We * hG;

            // Same stress formulas with Moe, checked against Sfv, and 1.5 times Sfv for the hub.
            SHe = f * Moe / (Lr * Math.Pow(g1, 2) * B_);
            SRe = ((1.33 * t * er + 1) * Moe) / (Lr * Math.Pow(t, 2) * B_);
            STe1 = (Yr * Moe / (Math.Pow(t, 2) * B_)) - ((Z * SRe * (0.67 * t * er + 1)) / (1.33 * t * er + 1));
            STe2 = (Moe / (Math.Pow(t, 2) * B_)) * (Y - ((2 * Math.Pow(K, 2)) * (1 + ((2.0 / 3) * t * er)) / ((Math.Pow(K, 2) - 1) * Lr)));
            minAllowableSHe = 1.5 * Sfv;
            halfSHPlusSRe = 0.5 * (SHe + SRe);
            halfSHPlusSTe = 0.5 * (SHe + STe1);

            if (STe1 <= Sfv)
                STe1_exceed = "does not exceed";
            else
            {
                STe1_exceed = "exceeds";
                STe1_exceedColor = "color:red";
            }
            if (STe2 <= Sfv)
                STe2_exceed = "does not exceed";
            else
            {
                STe2_exceed = "exceeds";
                STe2_exceedColor = "color:red";
            }

            if (SHe <= minAllowableSHe)
                SHe_exceed = "does not exceed";
            else
            {
                SHe_exceed = "exceeds";
                SHe_exceedColor = "color:red";
            }


            if (SRe <= Sfv)
                SRe_exceed = "does not exceed";
            else
            {
                SRe_exceed = "exceeds";
                SRe_exceedColor = "color:red";
            }


            if (halfSHPlusSRe <= Sfv)
                halfSHSRe = "does not exceed";
            else
            {
                halfSHSRe = "exceeds";
                halfSHSReColor = "color:red";
            }

            if (halfSHPlusSTe <= Sfv)
                halfSHSTe = "does not exceed";
            else
            {
                halfSHSTe = "exceeds";
                halfSHSTeColor = "color:red";
            }

            // Je uses the modulus Ev.
            Je = 52.14 * V * Moe / (Lr * Ev * Math.Pow(g0_min, 2) * KI * h0r);
            if (Math.Round(Je, 2) > 1)
            {
                JExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNoteColor = "color:red";
            }
            else
                JExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";

            //Corroded Operating Conditions###################
            //8.5.5.8.4	Corroded Hydrotest Conditions
            SHste = f * Mge / (Lr * Math.Pow(g1, 2) * B_);
            // Same stress formulas with Mge, checked against Sfa.
            SRste = ((1.33 * t * er + 1) * Mge) / (Lr * Math.Pow(t, 2) * B_);
            STste1 = (Yr * Mge / (Math.Pow(t, 2) * B_)) - (Z * SRste * (0.67 * t * er + 1) / (1.33 * t * er + 1));
            STste2 = (Mge / (Math.Pow(t, 2) * B_)) * (Y - ((2 * Math.Pow(K, 2)) * (1 + ((2.0 / 3) * t * er)) / ((Math.Pow(K, 2) - 1) * Lr)));
            minAllowableSHste = 1.5 * Sfa;
            halfSHPlusSRste = 0.5 * (SHste + SRste);
            halfSHPlusSTste = 0.5 * (SHste + STste1);

            if (SHste <= minAllowableSHste)
                SHste_exceed = "does not exceed";
            else
            {
                SHste_exceed = "exceeds";
                SHste_exceedColor = "color:red";
            }


            if (SRste <= Sfa)
                SRste_exceed = "does not exceed";
            else
            {
                SRste_exceed = "exceeds";
                SRste_exceedColor = "color:red";
            }

            if (STste1 <= Sfa)
                STste1_exceed = "does not exceed";
            else
            {
                STste1_exceed = "exceeds";
                STste1_exceedColor = "color:red";
            }
            if (STste2 <= Sfa)
                STste2_exceed = "does not exceed";
            else
            {
                STste2_exceed = "exceeds";
                STste2_exceedColor = "color:red";
            }

            if (halfSHPlusSRste <= Sfa)
                halfSHSRste = "does not exceed";
            else
            {
                halfSHSRste = "exceeds";
                halfSHSRsteColor = "color:red";
            }

            if (halfSHPlusSTste <= Sfa)
                halfSHSTste = "does not exceed";
            else
            {
                halfSHSTste = "exceeds";
                halfSHSTsteColor = "color:red";
            }

            // Jste uses Est, like Jst.
            Jste = 52.14 * V * Mge / (Lr * Est * Math.Pow(g0_min, 2) * KI * h0r);
            if (Math.Round(Jste, 2) > 1)
            {
                JstExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNoteColor = "color:red";
            }
            else
                JstExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";

            #endregion
            // cs receives the reduced values er, Tr, dr, Yr, g0_min and h0r under its own names e,
            // T, d, Y, g0 and h0. Its J comes from the field J0, not from the J computed above.
            Appendix2ThckRequried cs = new Common.Appendix2ThckRequried(uc1.ud.isChineseReport) {e = er, T = Tr, d = dr, f = f, Mo = Mo, Moe = Moe, Mg = Mg, Mge = Mge, g1 = g1, B = B_, Y = Yr, Z = Z, Sfo = Sfo, Sno = Sno, Sfa = Sfa, Sna = Sna, Sfv = Sfv, Snv = Snv, V = V, g0 = g0_min, h0 = h0r, KI = KI, Eo = E, Est = Est, Ev = Ev, J = J0 };
            // td is the required thickness plus the flange corrosion allowance.
            tr = cs.Appendix2MinThkRequired(t, 1.0e-4, flgTypeIndex);
            td = tr + CorrosionFlange;
            // P_reverse also uses hD,hT,hG,b,m,y,Am1,Am2,Ab,Sa,Sb,G 
            cs.hD = hD;
            cs.hT = hT;
            cs.hG = hG;
            cs.G = G;
            cs.b = b;
            cs.m = m;
            cs.y = y;
            cs.Am1 = Am1;
            cs.Am2 = Am2;
            cs.Ab = Ab;
            cs.Sa = Sa;
            cs.Sb = Sb;
            // MAWP uses the corroded thickness with Sfo and Sno. MAP uses the full thickness t
            // with Sfa and Sna. MAEP uses the corroded thickness with Sfv and Snv, and passes
            // false as the last argument.
            MAWP_flg = cs.P_reverse(t - CorrosionFlange, Sfo, Sno, true);
            // governedBy is read right after each P_reverse call, before the next one overwrites
            // it.
            MAWPGovernedBy = cs.governedBy;
            MAP_flg = cs.P_reverse(t, Sfa, Sna, true);
            MAEP_flg = cs.P_reverse(t - CorrosionFlange, Sfv, Snv, false);
            MAWP = MAWP_flg;
            MAP = MAP_flg;
            MAEP = MAEP_flg;
            // Read after the last P_reverse call, so it belongs to MAEP.
            MAEPGovernedBy = cs.governedBy;
            // J_max is the largest of the four rigidity indices.
            J_max = Math.Max(Math.Max(Math.Max(J, Jst), Je), Jste);
        }

        /// <summary>
        /// Loose flange path. It has no hub factors: K and Y come from A/B_ alone, the only stress
        /// checked is the tangential one, and J uses KL and the natural log of K.
        /// </summary>
        private void FlangeReverseLoose()
        {
            #region calculate b
            b0 = CalculateB0();
            var rootMultiplier = uc1.ud.units == "SI" ? 2.5 : 0.5; 
            var b0Type = uc1.ud.units == "SI" ? 6.0 : 0.25;
            b = b0 <= b0Type ? b0 : rootMultiplier * Math.Sqrt(b0);
            b_adjust = b0 <= b0Type ? "b1_adjust" : "b2_adjust";
            #endregion
            G = b0 > b0Type ? gasketOD - 2 * b : (gasketOD + gasketID) / 2;
            Pm = (16 * Mb) / (Math.PI * Math.Pow(G, 3));
            Pr = (4 * Fr) / (Math.PI * Math.Pow(G, 2));
            Ps = 0;
            if (Pm - Pr <= 0)
                P += Ps;
            else
                P += Ps + Pm - Pr;
            PmLessPr = Pm - Pr;

            hG = (C - G) / 2;
            // With no hub, hD is simply half the distance from B to C.
            hD = 0.5 * (C - B);
            hT = 0.5 * (C - ((B + G) / 2));
            Hp = 2 * b * Math.PI * G * m * P;
            H = 0.785 * Math.Pow(G, 2) * P;
            HD = 0.785 * Math.Pow(B, 2) * P;
            HT = H - HD;
            Wm1 = H + Hp;
            Wm2 = Math.PI * b * G * y;
            Am1 = Wm1 / Sb;
            Am2 = Wm2 / Sa;
            Am = Math.Max(Am1, Am2);
            dm = Math.Sqrt((4 * Am) / Math.PI / NumOfBolts);
            if (isBoltFullLoad)
            {
                W = Ab * Sa;
            }
            else
            {
                W = (Am + Ab) * Sa / 2;
            }
            Wset = Ab * Sb;
            MD = HD * hD;
            MT = HT * hT;
            HG = Wm1 - H;
            MG = HG * hG;
            Mo = Math.Abs(MD + MT + MG);
            Mg = W * hG;
            // K must exceed 1, because Y divides by K - 1 and J divides by log K. With K = 2, Y =
            // 0.66845 + 5.7169*4*0.30103/3, about 2.963.
            K = A / B_;
            Y = (0.66845 + 5.7169 * Math.Pow(K, 2) * Math.Log10(K) / (Math.Pow(K, 2) - 1)) / (K - 1);

            // The hub and radial stresses are set to zero so that the shared report fields hold no
            // values left over from an earlier integral run.
            SH = 0;
            SR = 0;
            ST = Y * Mo / (Math.Pow(t, 2) * B_);
            if (ST <= Sfo)
                ST_exceed = "does not exceed";
            else
            {
                ST_exceed = "exceeds";
                ST_exceedColor = "color:red";
            }
            // KL is a fixed 0.2 used in all four J values of this method. Unlike Y, J uses the
            // natural log.
            KL = 0.2;
            J = 109.4 * Mo / (E * Math.Pow(t, 3) * KL * Math.Log(K));
            if (Math.Round(J, 2) > 1)
            {
                JExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNotColor = "color:red";
            }
            else
                JExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";
            #region operating and corroded operating conditions
            //8.5.8.4	Operation Conditions
            STst = Y * Mg / (Math.Pow(t, 2) * B_);
            if (STst <= Sfa)
                STst_exceed = "does not exceed";
            else
            {
                STst_exceed = "exceeds";
                STst_exceedColor = "color:red";
            }
            Jst = 109.4 * Mg / (Est * Math.Pow(t, 3) * KL * Math.Log(K));
            if (Math.Round(Jst, 2) > 1)
            {
                JstExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNotColor = "color:red";
            }
            else
                JstExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";

            // Same rule as the integral path: Pe grows only when Pr is at least Pm.
            if (Pm - Pr <= 0)
                Pe += Pr - Pm;
            //Corroded Operating Conditions###################
            //8.5.8.7.4	Corroded Operating Conditions
            Hpe = 2 * b * Math.PI * G * m * Pe;
            He = 0.785 * Math.Pow(G, 2) * Pe;
            HDe = 0.785 * Math.Pow(B, 2) * Pe;
            HTe = He - HDe;
            Wm1e = He + Hpe;
            Wm2e = Math.PI * b * G * y;

            // Clamped at zero, as in the integral path; We again uses Am2e.
            Am1e = 0.785 * Math.Pow(G, 2) * (Pm - Pr) / Sb;
            if (Am1e < 0)
                Am1e = 0;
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

            // Arms are measured from hG with no gasket term, as in the integral Moe.
            Moe = Math.Abs((hD - hG) * HDe + (hT - hG) * HTe);
            Mge = We * hG;

            SHe = 0;
            SRe = 0;
            STe = Y * Moe / (Math.Pow(t, 2) * B_);
            if (STe <= Sfv)
                STe_exceed = "does not exceed";
            else
            {
                STe_exceed = "exceeds";
                STe_exceedColor = "color:red";
            }

            Je = 109.4 * Moe / (Ev * Math.Pow(t, 3) * KL * Math.Log(K));
            if (Math.Round(Je, 2) > 1)
            {
                JExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNoteColor = "color:red";
            }
            else
                JExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";
            #endregion
            #region corroded hydrotest conditions
            //8.5.8.8.4 Corroded Hydrotest Conditions
            STste = Y * Mge / (Math.Pow(t, 2) * B_);
            if (STste <= Sfa)
                STste_exceed = "does not exceed";
            else
            {
                STste_exceed = "exceeds";
                STste_exceedColor = "color:red";
            }
            Jste = 109.4 * Mge / (Est * Math.Pow(t, 3) * KL * Math.Log(K));
            if (Math.Round(Jste, 2) > 1)
            {
                JstExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNoteColor = "color:red";
            }
            else
                JstExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";
            #endregion
            // cs receives the plain Y and K, with KL passed in as KI.
            Appendix2ThckRequried cs = new Common.Appendix2ThckRequried(uc1.ud.isChineseReport) { Mo = Mo, Moe = Moe, Mg = Mg, Mge = Mge, B = B_, Y = Y, Sfo = Sfo, Sfv = Sfv, Sfa = Sfa, KI = KL, K = K, Eo = E, Est = Est, Ev = Ev, J = J0, b = b, hG = hG };
            tr = cs.Appendix2MinThkRequired(t, 1.0e-4, flgTypeIndex);
            td = tr + CorrosionFlange;

            // P also uses G,m,Ab,Sa,Sb
            cs.G = G;
            cs.m = m;
            cs.Ab = Ab;
            cs.Sa = Sa;
            cs.Sb = Sb;
            // M is Mo before the absolute value, divided by P. HD and HT carry factors of P, and
            // the gasket term equals Hp times hG with P removed. So M is the moment per unit
            // pressure that P works from.
            double M = Math.Abs(hD * 0.785 * Math.Pow(B, 2) + hT * 0.785 * (Math.Pow(G, 2) - Math.Pow(B, 2)) + hG * 2 * b * Math.PI * G * m);
            MAWP_flg = cs.P(t - CorrosionFlange, Sfo, E, K, M, true);
            // Read before the MAP call overwrites governedBy.
            MAWPGovernedBy = cs.governedBy;
            MAP_flg = cs.P(t, Sfa, Est, K, M, true);
            MAWP = MAWP_flg;
            MAP = MAP_flg;
            // The second M matches Moe divided by Pe: arms measured from hG, with no gasket term.
            M = Math.Abs((hD - hG) * 0.785 * Math.Pow(B, 2) + (hT - hG) * 0.785 * (Math.Pow(G, 2) - Math.Pow(B, 2)));
            MAEP_flg = cs.P(t - CorrosionFlange, Sfv, Ev, K, M, false);
            MAEP = MAEP_flg;
            MAEPGovernedBy = cs.governedBy;
            // J_max is the largest of J, Jst, Je and Jste.
            J_max = Math.Max(Math.Max(Math.Max(J, Jst), Je), Jste);
        }
    }
}
