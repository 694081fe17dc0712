/*
 * Computes bolt loads, flange moments, stresses and the rigidity index J for a loose lap-joint
 * flange, in two variants: with a hub and without one. Each variant writes its results into fields
 * of the partial class, along with the text and colour strings for each check. Both follow the
 * same chain: gasket width b and diameter G, then an equivalent pressure from Mb and Fr folded
 * into P, then bolt loads and areas, then the moments Mo and Mg, plus Moe and Mge built from Pe.
 * Each moment gets stress and J checks against its own allowable and modulus, and an
 * Appendix2ThckRequried object then returns the required thickness and the pressure ratings. P and
 * Pe are added to, not assigned, so they must hold their base values before each call.
 */
using System;
using System.Linq;
using System.Windows;
using Common;

namespace SubWindows
{
    public partial class Appendix2FlangeCalcs
    {
        /// <summary>
        /// Hub variant: stress factors come from Appendix2FlangeFactors, and each of the four
        /// moments gets SH, SR and ST stress checks, two half-sum checks and a J check.
        /// </summary>
        private void FlangeLapJointLoose()
        {
            // b equals b0 while b0 is at most 6 in SI units or 0.25 otherwise, and multiple·√b0
            // above that; e.g. non-SI b0 = 0.36 exceeds 0.25, so b = 0.5·√0.36 = 0.3 and b_adjust
            // is "b2_adjust".
            b0 = CalculateB0();
            double multiple = uc1.ud.units == "SI" ? 2.5 : 0.5;
            double max = uc1.ud.units == "SI" ? 6 : 0.25;
            b = b0 <= max ? b0 : multiple * Math.Sqrt(b0);
            b_adjust = b0 <= max ? "b1_adjust" : "b2_adjust";
            if (isBoltCircleBeyondFlange)   //gasket diameter is to be fixed in a way gasket is contacting I.D. of pipe.
            {
                // G is recomputed only in this case; otherwise every line below uses the G already
                // held in the field.
                G = gasketOD - 2 * b;
            }
            
            // hG and hT are the same expression, so hT − hG is zero in the Moe sum further down.
            hG = (C - G) / 2;
            hD = (C - B) / 2;
            hT = (C - G) / 2;

            // Equivalent pressure from external moment Mb, with the factor 16 in both systems. G
            // must be non-zero or Pm and Pr become infinite.
            if (uc1.ud.units == "SI") Pm = 16 * Mb / (Math.PI * Math.Pow(G, 3));
            else Pm = 16 * Mb / (Math.PI * Math.Pow(G, 3));

            // Pr spreads Fr over the area πG²/4, while Pm divides by G³, so a small G raises Pm
            // faster than Pr.
            Pr = 4 * Fr / (Math.PI * Math.Pow(G, 2));
            Ps = 0;
            // P is accumulated with +=, not assigned, so this method must run once per fresh P; a
            // second call adds Pm - Pr again. When Pm <= Pr the equivalent pressure from moment
            // and axial force is dropped and only Ps (always 0 here) is added.
            if ((Pm - Pr) <= 0)  // If the gasket load is on the inside of the pipe.
            {
                P += Ps;
            }
            else
            {
                P += Ps + Pm - Pr;
            }
            // PmLessPr keeps the signed difference even when it was not added to P.
            PmLessPr = Pm - Pr;

            // Hp, H and HD use the raised P, so the moment and axial terms reach the bolt loads
            // only through P.
            Hp = 2 * b * Math.PI * G * m * P;
            H = 0.785 * Math.Pow(G, 2) * P;
            HD = 0.785 * Math.Pow(B, 2) * P;
            HT = H - HD;
            // Wm1 (pressure load plus Hp) is divided by Sb, and Wm2 (from b, G and y) by Sa; the
            // larger of the two areas becomes Am.
            Wm1 = H + Hp;
            Wm2 = Math.PI * b * G * y;
            Am1 = Wm1 / Sb;
            Am2 = Wm2 / Sa;
            Am = Math.Max(Am1, Am2);
            // dm is the diameter of one bolt whose area is Am/NumOfBolts; e.g. Am = 3.1416 over 4
            // bolts gives √(4·3.1416/π/4) = 1.
            dm = Math.Sqrt(4 * Am / Math.PI / NumOfBolts);

            // With isBoltFullLoad the whole actual area Ab is used; otherwise W averages the
            // required and actual areas, e.g. Am = 4, Ab = 6, Sa = 100 gives W = 500.
            if (isBoltFullLoad) { W = Ab * Sa; } else { W = (Am + Ab) * Sa / 2; }
            Wset = Ab * Sb;
            MD = HD * hD;
            MT = HT * hT;
            // Since Wm1 is H + Hp, HG equals Hp, so MG is Hp·hG.
            HG = Wm1 - H;
            MG = HG * hG;
            // Mo sums the three pressure-driven moments, while Mg below uses only W times hG.
            Mo = MD + MT + MG;
           
            Mg = W * hG;
            // g0 and h0 must be non-zero, or the ratios passed to the factor lookup and the later
            // divisions fail.
            h0 = Math.Sqrt(B * g0);
            hToh0 = h / h0;
            g1tog0 = g1 / g0;
            Appendix2FlangeFactors flangeFactors = new Appendix2FlangeFactors(A, B, g1tog0, hToh0);
            F = flangeFactors.FL;
            V = flangeFactors.VL;
            // F and V take the FL and VL values, and e divides FL by h0; L then combines e, T, d
            // and the thickness t that every stress below depends on.
            e = flangeFactors.FL / h0;
            K = flangeFactors.K;
            T = flangeFactors.T;
            U = flangeFactors.U;
            Y = flangeFactors.Y;
            Z = flangeFactors.Z;
            d = U / V * h0 * Math.Pow(g0, 2);
            // f is fixed at 1, so SH here is Mo/(L·g1²·B).
            f = 1;
            L = (t * e + 1) / T + Math.Pow(t, 3) / d;
            SH = f * Mo / (L * Math.Pow(g1, 2) * B);
            SR = (1.33 * t * e + 1) * Mo / (L * Math.Pow(t, 2) * B);
            ST = Y * Mo / (Math.Pow(t, 2) * B) - Z * SR;
            // SH is held to 1.5 times the allowable, while SR, ST and the two half-sums are held
            // to the allowable itself.
            minAllowableSH = 1.5 * Sfo;
            halfSHPlusSR = 0.5 * (SH + SR);
            halfSHPlusST = 0.5 * (SH + ST);


            SHSR = 0.5 * (SH + SR);
            SHST = 0.5 * (SH + ST);
            // The colour strings are set only when a limit is exceeded; the passing branch leaves
            // them unchanged.
            if (ST <= Sfo) ST_exceed = "does not exceed";
            else { ST_exceed = "exceeds"; ST_exceedColor = "color:red"; }

            if (SH <= minAllowableSH) SH_exceed = "does not exceed";
            else { SH_exceed = "exceeds"; SH_exceedColor = "color:red"; }

            if (SR <= Sfo) SR_exceed = "does not exceed";
            else { SR_exceed = "exceeds"; SR_exceedColor = "color:red"; }

            if (halfSHPlusSR <= Sfo) halfSHSR = "does not exceed";
            else { halfSHSR = "exceeds"; halfSHSRColor = "color:red"; }

            if (halfSHPlusST <= Sfo) halfSHST = "does not exceed";
            else { halfSHST = "exceeds"; halfSHSTColor = "color:red"; }

            // KL = 0.2 enters every J: J pairs Mo with E, Jst pairs Mg with Est, Je pairs Moe with
            // Ev, and Jste pairs Mge with Est.
            KL = 0.2;
            J = 52.14 * V * Mo / (L * E * Math.Pow(g0, 2) * KL * h0);
            // Because of the rounding, J = 1.004 becomes 1.00 and passes, while 1.006 becomes 1.01
            // and fails.
            if (Math.Round(J, 2) > 1.0) { JExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory."; JExceedOrNotColor = "color:red"; }
            //J is rounded to 2 decimal places and a check is needed for J <= 1         
            else JExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";

            // The Mg case repeats the same three stress formulas with Mg in place of Mo and is
            // checked against Sfa.
            SHst = f * Mg / (L * Math.Pow(g1, 2) * B);
            SRst = (1.33 * t * e + 1) * Mg / (L * Math.Pow(t, 2) * B);
            STst = Y * Mg / (Math.Pow(t, 2) * B) - Z * SRst;

            minAllowableSHst = 1.5 * Sfa;
            SHSRst = 0.5 * (SHst + SRst);
            SHSTst = 0.5 * (SHst + STst);
            if (STst <= Sfa) STst_exceed = "does not exceed";
            else { STst_exceed = "exceeds"; STst_exceedColor = "color:red"; }

            if (SHst <= minAllowableSHst) SHst_exceed = "does not exceed";
            else { SHst_exceed = "exceeds"; SHst_exceedColor = "color:red"; }

            if (SRst <= Sfa) SRst_exceed = "does not exceed";
            else { SRst_exceed = "exceeds"; SRst_exceedColor = "color:red"; }

            if (SHSRst <= Sfa) halfSHSRst = "does not exceed";
            else { halfSHSRst = "exceeds"; halfSHSRstColor = "color:red"; }

            if (SHSTst <= Sfa) halfSHSTst = "does not exceed";
            else { halfSHSTst = "exceeds"; halfSHSTstColor = "color:red"; }

            Jst = 52.14 * V * Mg / (L * Est * Math.Pow(g0, 2) * KL * h0);
            if (Math.Round(Jst, 2) > 1.0) { JstExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory."; JstExceedOrNotColor = "color:red"; }
            //J is rounded to 2 decimal places and a check is needed for J <= 1
            else JstExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";

            // If the gasket load is on the inside of the pipe.
            if ((Pm - Pr) <= 0)
            {
                // Pe grows by Pr − Pm only when the axial term outweighs the moment term;
                // otherwise it keeps its prior value, and like P it is added to rather than
                // assigned.
                Pe = Pe + Pr - Pm;
            }

            Hpe = 2 * b * Math.PI * G * m * Pe;
            He = 0.785 * Math.Pow(G, 2) * Pe;
            HDe = 0.785 * Math.Pow(B, 2) * Pe;

            HTe = He - HDe;

            Wm1e = He + Hpe;
            Wm2e = Math.PI * b * G * y;
            // Am1e comes straight from Pm − Pr rather than from Wm1e, and is clamped to 0 when Pr
            // exceeds Pm; e.g. Pm = 2 and Pr = 5 give a negative value that becomes 0.
            Am1e = 0.785 * Math.Pow(G, 2) * (Pm - Pr) / Sb;

            if (Am1e < 0) Am1e = 0;

            Am2e = Wm2e / Sa;
            Ame = Math.Max(Am1e, Am2e);

            // In the averaged case We uses Am2e, not Ame.
            if (isBoltFullLoad) { We = Ab * Sa; } else { We = (Am2e + Ab) * Sa / 2; }

            // hD − hG equals (G − B)/2 and hT − hG is zero, so Moe reduces to HDe·(G − B)/2, which
            // is negative when B exceeds G.
            Moe = HDe * (hD - hG) + HTe * (hT - hG);

            Mge = We * hG;
            SHe = f * Moe / (L * Math.Pow(g1, 2) * B);
            SRe = (1.33 * t * e + 1) * Moe / (L * Math.Pow(t, 2) * B);
            STe = Y * Moe / (Math.Pow(t, 2) * B) - Z * SRe;

            // This case is checked against Sfv, with SH limited to 1.5·Sfv.
            minAllowableSHe = 1.5 * Sfv;
            halfSHPlusSRe = 0.5 * (SHe + SRe);
            halfSHPlusSTe = 0.5 * (SHe + STe);


            if (STe <= Sfv) STe_exceed = "does not exceed";
            else { STe_exceed = "exceeds"; STe_exceedColor = "color:red"; }

            if (SHe <= minAllowableSHe) SHe_exceed = "does not exceed";
            else { SHe_exceed = "exceeds"; SHe_exceedColor = "color:red"; }

            if (SRe <= Sfv) SRe_exceed = "does not exceed";
            else { SRe_exceed = "exceeds"; SRe_exceedColor = "color:red"; }

            if (halfSHPlusSRe <= Sfv) halfSHSRe = "does not exceed";
            else { halfSHSRe = "exceeds"; halfSHSReColor = "color:red"; }

            if (halfSHPlusSTe <= Sfv) halfSHSTe = "does not exceed";
            else { halfSHSTe = "exceeds"; halfSHSTeColor = "color:red"; }

            Je = 52.14 * V * Moe / (L * Ev * Math.Pow(g0, 2) * KL * h0);
            if (Math.Round(Je, 2) > 1.0) { JExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory."; JExceedOrNoteColor = "color:red"; }
            //J is rounded to 2 decimal places and a check is needed for J <= 1
            else JExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";

            SHste = f * Mge / (L * Math.Pow(g1, 2) * B);
            SRste = (1.33 * t * e + 1) * Mge / (L * Math.Pow(t, 2) * B);
            STste = Y * Mge / (Math.Pow(t, 2) * B) - Z * SRste;

            // SH's limit in the Mge case is the smaller of 1.5·Sfa and 2.5·Sna; e.g. Sfa = 100 and
            // Sna = 50 give min(150, 125) = 125.
            minAllowableSHste = Math.Min(1.5 * Sfa, 2.5 * Sna);
            halfSHPlusSRste = 0.5 * (SHste + SRste);
            halfSHPlusSTste = 0.5 * (SHste + STste);
            if (SHste <= minAllowableSHste) SHste_exceed = "does not exceed";
            else { SHste_exceed = "exceeds"; SHste_exceedColor = "color:red"; }

            if (SRste <= Sfa) SRste_exceed = "does not exceed";
            else { SRste_exceed = "exceeds"; SRste_exceedColor = "color:red"; }

            if (STste <= Sfa) STste_exceed = "does not exceed";
            else { STste_exceed = "exceeds"; STste_exceedColor = "color:red"; }

            if (halfSHPlusSRste <= Sfa) halfSHSRste = "does not exceed";
            else { halfSHSRste = "exceeds"; halfSHSRsteColor = "color:red"; }

            if (halfSHPlusSTste <= Sfa) halfSHSTste = "does not exceed";
            else { halfSHSTste = "exceeds"; halfSHSTsteColor = "color:red"; }

            Jste = 52.14 * V * Mge / (L * Est * Math.Pow(g0, 2) * KL * h0);
            if (Math.Round(Jste, 2) > 1.0) { JstExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory."; JstExceedOrNoteColor = "color:red"; }
            //J is rounded to 2 decimal places and a check is needed for J <= 1
            else JstExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";

            // The initializer copies the factors, moments and allowables in before
            // Appendix2MinThkRequired runs; J is set from J0, not from the J computed above.
            Appendix2ThckRequried thickReq = new Appendix2ThckRequried(uc1.ud.isChineseReport)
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
                hasHub = true,
                V = V,
                g0 = g0,
                h0 = h0,
                KI = KL,
                Eo = E,
                Est = Est,
                Ev = Ev,
                J = J0
            };
            // td adds the corrosion allowance to the required thickness tr.
            tr = thickReq.Appendix2MinThkRequired(t, 0.0001, flgTypeIndex);
            td = tr + CorrosionFlange;

            // These values are assigned after the thickness call and before the P9 calls that
            // follow.
            thickReq.hD = hD;
            thickReq.hT = hT;
            thickReq.hG = hG;
            thickReq.G = G;
            thickReq.b = b;
            thickReq.m = m;
            thickReq.Ab = Ab;
            thickReq.Sb = Sb;
            thickReq.Sa = Sa;

            // MAWP uses the corroded thickness t − CorrosionFlange, and MAP uses the full t;
            // governedBy is read right after the call it describes, before the next P9 call.
            MAWP_flg = thickReq.P9(t - CorrosionFlange, Sfo, Sno, true);
            MAWPGovernedBy = thickReq.governedBy;
            MAP_flg = thickReq.P9(t, Sfa, Sna, true);
            MAWP = MAWP_flg;
            MAP = MAP_flg;

            // MAEP passes false as the last argument, with the Sfv and Snv allowables.
            MAEP_flg = thickReq.P9(t - CorrosionFlange, Sfv, Snv, false);
            MAEP = MAEP_flg;
            MAEPGovernedBy = thickReq.governedBy;

            // J_max is the largest of the four rigidity indices.
            J_max = Math.Max(Math.Max(Math.Max(J, Jst), Je), Jste);
        }

        /// <summary>
        /// Variant without a hub (hasHub = false): SH and SR stay zero, and ST and J are driven by
        /// the diameter ratio K = A/B instead of the hub factors.
        /// </summary>
        private void FlangeLapJointLooseNoHub()
        {
            // The b, G, P, bolt-load and Mo/Mg steps match the hub variant, including adding to P
            // and Pe.
            b0 = CalculateB0();
            double multiple = uc1.ud.units == "SI"? 2.5:0.5;
            double max = uc1.ud.units == "SI"? 6:0.25;
            b = b0<= max? b0 :multiple * Math.Sqrt(b0);
            b_adjust = b0 <= max? "b1_adjust" : "b2_adjust";
            if (isBoltCircleBeyondFlange)   //gasket diameter is to be fixed in a way gasket is contacting I.D. of pipe.
            {
                G = gasketOD - 2 * b;
            }
            hG = (C - G) / 2;
            hD = (C - B) / 2;
            hT = (C - G) / 2;

            if (uc1.ud.units == "SI") Pm = 16 * Mb / (Math.PI * Math.Pow(G, 3));
            else Pm = 16 * Mb / (Math.PI * Math.Pow(G, 3));
            Pr = 4 * Fr / (Math.PI * Math.Pow(G, 2));
            Ps = 0;
            if ((Pm - Pr) <= 0)
            {
                P += Ps;
            }
            else
            {
                P += Ps + Pm - Pr;
            }
            PmLessPr = Pm - Pr;
            Hp = 2 * b * Math.PI * G * m * P;
            H = 0.785 * Math.Pow(G, 2) * P;
            HD = 0.785 * Math.Pow(B, 2) * P;
            HT = H - HD;
            Wm1 = H + Hp;
            Wm2 = Math.PI * b * G * y;
            Am1 = Wm1 / Sb;
            Am2 = Wm2 / Sa;
            Am = Math.Max(Am1, Am2);
            dm = Math.Sqrt(4 * Am / Math.PI / NumOfBolts);
            if (isBoltFullLoad){ W = Ab * Sa; }else {W = (Am + Ab) * Sa / 2; }
                Wset = Ab * Sb;
            MD = HD * hD;
            MT = HT * hT;
            HG = Wm1 - H;
            MG = HG * hG;
            Mo = MD + MT + MG;

            Mg = W * hG;
            h0 = Math.Sqrt(B * g0);
            // K must exceed 1: at K = 1 both Y and the Log(K) in each J divide by zero, and below
            // 1 the logarithm is negative.
            K = A / B;
            Y = (0.66845 + 5.7169 * Math.Pow(K, 2) * Math.Log10(K) / (Math.Pow(K,2) - 1)) / (K - 1);
            // SH and SR are set to zero; only ST is computed and checked for each moment.
            SH =0;
            SR = 0 ;
            ST = Y * Mo / (Math.Pow(t, 2) * B);

            if (ST <= Sfo) ST_exceed = "does not exceed";
else { ST_exceed = "exceeds"; ST_exceedColor = "color:red"; }

            KL = 0.2;
            // J here varies as 1/t³; e.g. doubling t cuts J to one eighth.
            J = 109.4 * Mo / (E * Math.Pow(t, 3) * KL*Math.Log(K) );
            if (Math.Round(J, 2) > 1.0) { JExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory."; JExceedOrNotColor = "color:red"; }
            //J is rounded to 2 decimal places and a check is needed for J <= 1

            else JExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";

            STst = Y * Mg / (Math.Pow(t, 2) * B);

            if (STst <= Sfa) STst_exceed = "does not exceed";
            else { STst_exceed = "exceeds"; STst_exceedColor = "color:red"; }

            Jst = 109.4 * Mg / (Est * Math.Pow(t, 3) * KL*Math.Log(K) );
            if (Math.Round(Jst, 2) > 1.0) { JstExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory."; JstExceedOrNotColor = "color:red"; }
            //J is rounded to 2 decimal places and a check is needed for J <= 1

            else JstExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";

            // If the gasket load is on the inside of the pipe.
            if ((Pm - Pr) <= 0)
            {
                // Pe is raised only when Pr is at least Pm, as in the hub variant.
                Pe = Pe + Pr - Pm;
            }

            Hpe = 2 * b * Math.PI * G * m * Pe;
            He = 0.785 * Math.Pow(G, 2) * Pe;
            HDe = 0.785 * Math.Pow(B, 2) * Pe;
            HTe = He - HDe;
            Wm1e = He + Hpe;
            Wm2e = Math.PI * b * G * y;
            Am1e = 0.785 * Math.Pow(G, 2) * (Pm - Pr) / Sb;
            if (Am1e < 0) Am1e = 0;
            Am2e = Wm2e / Sa;
            Ame = Math.Max(Am1e, Am2e);

            if (isBoltFullLoad){ We = Ab * Sa;}else {We = (Am2e + Ab) * Sa / 2;}
                // As in the hub variant, hT equals hG, so Moe reduces to HDe·(G − B)/2.
                Moe = HDe * (hD - hG) + HTe * (hT - hG);
            Mge = We * hG;
            SHe = 0;
            SRe =0;
            STe = Y * Moe / (Math.Pow(t, 2) * B);
            if (STe <= Sfv) STe_exceed = "does not exceed";
            else { STe_exceed = "exceeds"; STe_exceedColor = "color:red"; }

            Je = 109.4 * Moe / (Ev * Math.Pow(t, 3) * KL*Math.Log(K) );
            if (Math.Round(Je, 2) > 1.0) { JExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory."; JExceedOrNoteColor = "color:red"; }
            //J is rounded to 2 decimal places and a check is needed for J <= 1
            else JExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";

            STste = Y * Mge / (Math.Pow(t, 2) * B);
            if (STste <= Sfa) STste_exceed = "does not exceed";
            else { STste_exceed = "exceeds"; STste_exceedColor = "color:red"; }

            Jste = 109.4 * Mge / (Est * Math.Pow(t, 3) * KL*Math.Log(K) );
            if (Math.Round(Jste, 2) > 1.0) { JstExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory."; JstExceedOrNoteColor = "color:red"; }
            //J is rounded to 2 decimal places and a check is needed for J <= 1
            else JstExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";

            // Only the inputs this variant needs are passed, and K and hG are set here, before the
            // thickness routine runs.
            Appendix2ThckRequried thickReq = new Appendix2ThckRequried(uc1.ud.isChineseReport)
            {
                Mo = Mo,
                Moe = Moe,
                Mg = Mg,
                Mge = Mge,
                B = B,
                Y = Y,
                Sfo = Sfo,
                Sfv = Sfv,
                Sfa = Sfa,
                KI = KL,
                K = K,
                hG = hG,
                Eo = E,
                Est = Est,
                Ev = Ev,
                hasHub = false,
                J = J0
            };

            tr = thickReq.Appendix2MinThkRequired(t, 0.0001, flgTypeIndex);
            td = tr + CorrosionFlange;

            thickReq.G = G;
            thickReq.m = m;
            thickReq.b = b;
            thickReq.Ab = Ab;
            thickReq.Sb = Sb;
            thickReq.Sa = Sa;
            // vertLoad sums the pressure areas times their arms plus the Hp term times hG; the
            // same value feeds both P9NoHub calls below, each with its own allowable and modulus.
            double vertLoad = hD * 0.785 * Math.Pow(B,2) + hT * 0.785 * (Math.Pow(G,2) - Math.Pow(B,2))
                        + 2 * b * Math.PI* G* m * hG;

            MAWP_flg = thickReq.P9NoHub(t - CorrosionFlange, Sfo, E, K, vertLoad, true);
            MAWPGovernedBy = thickReq.governedBy;
            MAP_flg = thickReq.P9NoHub(t, Sfa, Est, K, vertLoad, true);
            MAWP = MAWP_flg;
            MAP = MAP_flg;

            // For MAEP, vertLoad is rebuilt from arm differences and made positive by Math.Abs;
            // its (hT − hG) term is zero here too.
            vertLoad = Math.Abs((hD-hG) * 0.785 * Math.Pow(B,2) + (hT - hG) * 0.785 * (Math.Pow(G,2) - Math.Pow(B,2)));
            MAEP_flg = thickReq.P9NoHub(t - CorrosionFlange, Sfv, Ev, K, vertLoad, false);
            MAEP = MAEP_flg;
            MAEPGovernedBy = thickReq.governedBy;

            // J_max is the largest of the four rigidity indices of this variant.
            J_max = Math.Max(Math.Max(Math.Max(J, Jst), Je), Jste);
        }
    }
}
