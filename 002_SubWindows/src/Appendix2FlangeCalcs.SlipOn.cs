/*
 * Runs a full stress check of a welded slip-on flange, once treated as loose and once as integral,
 * for four load cases: operating, gasket seating, external pressure and external seating. Each
 * method derives the gasket width and diameter, the moment and force pressures, the bolt loads and
 * areas, and the moments. From these it computes hub, radial and tangential stresses and a
 * rigidity index, and records each comparison as an "exceeds" or "does not exceed" text with a red
 * style on failure. Both methods read and overwrite the same class fields, including P and Pe,
 * which they add to rather than reset. Whichever method runs last leaves the results. Each method
 * ends by filling an Appendix2ThckRequried object to get the required thickness and the allowable
 * pressures.
 */
using Common;
using System;
using System.Linq;

namespace SubWindows
{
    public partial class Appendix2FlangeCalcs
    {
        /// <summary>
        /// Loose treatment: the moment arms come only from C, B and G, f is forced to 1, the
        /// rigidity factor is 0.2, the hub limit is 1.5 times the flange allowable, and the
        /// pressure ratings come from P5.
        /// </summary>
        private void FlangeSlipOnLoose()
        {
            // b0 comes from CalculateB0 and is compared with the unit-dependent limit c; any units
            // string other than "SI" takes the US pair of a and c.
            b0 = CalculateB0();
            double a, c;

            a = uc1.ud.units == "SI" ? 2.5 : 0.5;
            c = uc1.ud.units == "SI" ? 6 : 0.25;


            
            // With US units, b0 = 0.2 stays as b = 0.2, while b0 = 0.36 exceeds 0.25 and gives b =
            // 0.5·√0.36 = 0.3; with SI units, b0 = 9 gives b = 2.5·3 = 7.5.
            b = (b0 <= c) ? b0 : a * Math.Sqrt(b0);
            // b_adjust keeps a text key naming which branch chose b.
            b_adjust = (b0 <= c) ? "b1_adjust" : "b2_adjust";

            // G is the mean gasket diameter, or gasketOD - 2b when b0 exceeds c. It is the load
            // reaction diameter used by every force and arm below.
            G = (b0 > c) ? gasketOD - 2.0 * b : (gasketOD + gasketID) / 2.0;
            if (uc1.ud.units == "SI")
            {
                // The factor is 16 in both systems. For example, with US units, Mb =
                // 1000 and G = 10 give Pm = 16000 / (π·1000) ≈ 5.09.
                Pm = 16.0 * Mb / (Math.PI * Math.Pow(G, 3)); //Mb-Tightening moment,N-mm
            }
            else
            {
                Pm = 16.0 * Mb / (Math.PI * Math.Pow(G, 3)); //Mb-Tightening moment,in-lb
            }

            // For example, Fr = 100 and G = 10 give Pr = 400 / (π·100) ≈ 1.27.
            Pr = 4.0 * Fr / (Math.PI * Math.Pow(G, 2));
            // With Ps held at zero, P can only grow, by Pm − Pr.
            Ps = 0;

            // P is read and added to, not replaced: with P = 1.0, Pm = 5.09 and Pr = 1.27, P
            // becomes 4.82; when Pm ≤ Pr, P keeps its value.
            if (Pm - Pr <= 0)
            {
                P = P + Ps;
            }
            else
            {
                P = P + Ps + Pm - Pr;
            }

            // The signed difference is kept, and it is negative when the force pressure dominates.
            // The same sign test later decides whether Pe is raised.
            PmLessPr = Pm - Pr;

            // For example, C = 12, G = 9 and B = 8 give hG = 1.5 and hD = 2, and hT is their mean,
            // 1.75.
            hG = (C - G) / 2;
            hD = (C - B) / 2;
            hT = (hD + hG) / 2;
            // 0.785 stands for π/4, so H and HD are the pressure forces over the areas of diameter
            // G and B. HT is the ring between them, and Hp is the gasket contact load from b, G, m
            // and P.
            Hp = 2 * b * Math.PI * G * m * P;
            H = 0.785 * Math.Pow(G, 2) * P;
            HD = 0.785 * Math.Pow(B, 2) * P;
            HT = H - HD;
            // Wm1 is the operating bolt load and Wm2 the seating load. Am takes the larger of the
            // two areas, each found by dividing its load by its own bolt stress.
            Wm1 = H + Hp;
            Wm2 = Math.PI * b * G * y;
            Am1 = Wm1 / Sb;
            Am2 = Wm2 / Sa;
            Am = Math.Max(Am1, Am2);
            // dm spreads Am over the bolts and turns it back into a diameter: Am = π and
            // NumOfBolts = 4 give √(4π/π/4) = 1.
            dm = Math.Sqrt(4 * Am / Math.PI / NumOfBolts);

            // With full bolt load, W uses the whole area Ab. Otherwise W uses the mean of the
            // required area Am and Ab, both times Sa.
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
            // Since Wm1 = H + Hp, HG equals Hp, so MG is the gasket contact load times the gasket
            // arm.
            HG = Wm1 - H;
            MG = HG * hG;
            Mo = MD + MT + MG;
            // The seating moment uses only the bolt load W acting on the gasket arm hG.
            Mg = W * hG;

            // Appendix2WeldedSlipOnFactor is called before L and the stresses are computed.
            // Whatever f holds after it is then replaced by 1 for the loose case.
            Appendix2WeldedSlipOnFactor();
            f = 1;
            // For example, t = 2, e = 0.25, T = 1.5 and d = 16 give L = (0.5 + 1)/1.5 + 8/16 =
            // 1.5.
            L = (t * e + 1) / T + Math.Pow(t, 3) / d;
            // The tangential stress subtracts Z·SR, so the radial stress must be computed before
            // it.
            SH = f * Mo / (L * Math.Pow(g1, 2) * B);
            SR = (1.33 * t * e + 1) * Mo / (L * Math.Pow(t, 2) * B);
            ST = Y * Mo / (Math.Pow(t, 2) * B) - Z * SR;

            // SHSR and SHST hold the same values as halfSHPlusSR and halfSHPlusST.
            minAllowableSH = 1.5 * Sfo;
            halfSHPlusSR = 0.5 * (SH + SR);
            halfSHPlusST = 0.5 * (SH + ST);
            SHSR = 0.5 * (SH + SR);
            SHST = 0.5 * (SH + ST);

            // Each check passes on equality. Only the failing branch writes a color, and the
            // passing branch leaves the color field as it was.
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

            // KL is fixed at 0.2 for the loose case and is later handed to Thick.KI.
            KL = 0.2;

            J = 52.14 * V * Mo / (L * E * Math.Pow(g0, 2) * KL * h0);

            // J is rounded to two decimals before the test: 1.004 rounds to 1.00 and passes, while
            // 1.006 rounds to 1.01 and fails.
            if (Math.Round(J, 2) > 1)
            {
                JExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNotColor = "color:red";
            }
            else
            {
                JExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";
            }

            // The seating case repeats the operating formulas with Mg in place of Mo, checks
            // against Sfa, and uses Est for its index.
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

            if (Math.Round(Jst, 2) > 1)
            {
                JstExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNotColor = "color:red";
            }
            else
            {
                JstExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";
            }

            // Pe is raised only when the force pressure dominates. Pm = 2, Pr = 3 and Pe = 10 give
            // Pe = 11; otherwise Pe is left as it was.
            if (Pm - Pr <= 0)
            {
                Pe = Pe + (Pr - Pm);
            }

            // The external loads mirror the operating ones, with Pe in place of P.
            Hpe = 2 * b * Math.PI * G * m * Pe;
            He = 0.785 * Math.Pow(G, 2) * Pe;
            HDe = 0.785 * Math.Pow(B, 2) * Pe;
            HTe = He - HDe;
            Wm1e = He + Hpe;
            Wm2e = Math.PI * b * G * y;
            // Am1e comes from the signed Pm − Pr rather than from Wm1e, and a negative result is
            // clamped to zero. Pm = 2 and Pr = 3 give a negative area, which is then set to 0.
            Am1e = 0.785 * Math.Pow(G, 2) * (Pm - Pr) / Sb;

            if (Am1e < 0)
            {
                Am1e = 0;
            }

            Am2e = Wm2e / Sa;
            Ame = Math.Max(Am1e, Am2e);

            // We uses Am2e, the seating area, rather than Ame in its averaged branch.
            if (isBoltFullLoad)
            {
                We = Ab * Sa;
            }
            else
            {
                We = (Am2e + Ab) * Sa / 2;
            }

            // The external moment measures each arm from hG. HDe = 100, HTe = 50, hD = 2, hT =
            // 1.75 and hG = 1.5 give 100·0.5 + 50·0.25 = 62.5, and any arm shorter than hG makes
            // its term negative.
            Moe = HDe * (hD - hG) + HTe * (hT - hG);
            Mge = We * hG;
            SHe = f * Moe / (L * Math.Pow(g1, 2) * B);
            SRe = (1.33 * t * e + 1) * Moe / (L * Math.Pow(t, 2) * B);
            STe = Y * Moe / (Math.Pow(t, 2) * B) - Z * SRe;
            // The external checks compare against Sfv, with a hub limit of 1.5·Sfv.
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

            // Je uses Ev, the modulus at the external design temperature, as the external rating
            // does. Only the seating cases use Est.
            Je = 52.14 * V * Moe / (L * Ev * Math.Pow(g0, 2) * KL * h0);

            if (Math.Round(Je, 2) > 1)
            {
                JExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNoteColor = "color:red";
            }
            else
            {
                JExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";
            }

            // The external seating case uses Mge with the seating allowable Sfa and the seating
            // modulus Est.
            SHste = f * Mge / (L * Math.Pow(g1, 2) * B);
            SRste = (1.33 * t * e + 1) * Mge / (L * Math.Pow(t, 2) * B);
            STste = Y * Mge / (Math.Pow(t, 2) * B) - Z * SRste;
            minAllowableSHste = 1.5 * Sfa;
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

            if (Math.Round(Jste, 2) > 1)
            {
                JstExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNoteColor = "color:red";
            }
            else
            {
                JstExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";
            }



            // Thick takes the report-language flag. The factors, moments, allowables and moduli
            // are copied in before the required-thickness search runs.
            Appendix2ThckRequried Thick = new Appendix2ThckRequried(uc1.ud.isChineseReport);
            Thick.e = e;
            Thick.T = T;
            Thick.d = d;
            Thick.f = f;
            Thick.Mo = Mo;
            Thick.Moe = Moe;
            Thick.Mg = Mg;
            Thick.Mge = Mge;
            Thick.g1 = g1;
            Thick.B = B;
            Thick.Y = Y;
            Thick.Z = Z;
            Thick.Sfo = Sfo;
            Thick.Sno = Sno;
            Thick.Sfa = Sfa;
            Thick.Sna = Sna;
            Thick.Sfv = Sfv;
            Thick.Snv = Snv;
            Thick.V = V;
            Thick.g0 = g0;
            Thick.h0 = h0;
            // The loose factor KL is passed through the KI field.
            Thick.KI = KL;
            Thick.Eo = E;
            Thick.Est = Est;
            Thick.Ev = Ev;
            Thick.J = J0;

            // tr comes from the current t and the flange type index, and td adds the flange
            // corrosion allowance to it.
            tr = Thick.Appendix2MinThkRequired(t, 0.0001, flgTypeIndex);

            td = tr + CorrosionFlange;
            // These gasket, arm and bolt fields are assigned after the thickness search and before
            // the pressure-rating calls.
            Thick.hD = hD;
            Thick.hT = hT;
            Thick.hG = hG;
            Thick.G = G;
            Thick.b = b;
            Thick.m = m;
            Thick.Ab = Ab;
            Thick.Sa = Sa;
            Thick.Sb = Sb;

            
            // MAWP uses the corroded thickness with the operating allowables, MAP the full
            // thickness with the seating allowables, and MAEP the corroded thickness with the
            // external allowables.
            MAWP_flg = Thick.P5(t - CorrosionFlange, Sfo, Sno, true);
            // governedBy is read right after the MAWP call, before the MAP call overwrites it.
            MAWPGovernedBy = Thick.governedBy;
            MAP_flg = Thick.P5(t, Sfa, Sna, true);
            MAWP = MAWP_flg;
            MAP = MAP_flg;
            MAEP_flg = Thick.P5(t - CorrosionFlange, Sfv, Snv, false);
            MAEP = MAEP_flg;
            // Read after the last P5 call, so it belongs to the external rating.
            MAEPGovernedBy = Thick.governedBy;

            // J_max is the largest of the four rigidity indices.
            J_max = Math.Max(Math.Max(Math.Max(J,Jst),Je),Jste);

        }

        /// <summary>
        /// Integral treatment: it differs from the loose method in the moment arms (it uses the hub
        /// thickness g1), in keeping f as left by the factor call, in a 0.3 rigidity factor, in hub
        /// limits capped by the Sn allowables, and in using P06 for the ratings.
        /// </summary>
        private void FlangeSlipOnIntegral() 
        {
            b0 = CalculateB0();
            double a, c;

            a = uc1.ud.units == "SI" ? 2.5 : 0.5;
            c = uc1.ud.units == "SI" ? 6 : 0.25;



            b = (b0 <= c) ? b0 : a * Math.Sqrt(b0);
            b_adjust = (b0 <= c) ? "b1_adjust" : "b2_adjust";

            // With b0 ≤ c, gasketOD = 10 and gasketID = 8 give G = 9; with b = 0.3 and b0 > c, G =
            // 10 − 0.6 = 9.4.
            G = (b0 > c) ? gasketOD - 2.0 * b : (gasketOD + gasketID) / 2.0;
            if (uc1.ud.units == "SI")
            {
                Pm = 16.0 * Mb / (Math.PI * Math.Pow(G, 3)); //Mb-Tightening moment,N-mm
            }
            else
            {
                Pm = 16.0 * Mb / (Math.PI * Math.Pow(G, 3)); //Mb-Tightening moment,in-lb
            }

            Pr = 4.0 * Fr / (Math.PI * Math.Pow(G, 2));
            Ps = 0;

            // As in the loose method, P is added to and Pe is raised later, so both depend on
            // their values before the call.
            if (Pm - Pr <= 0)
            {
                P = P + Ps;
            }
            else
            {
                P = P + Ps + Pm - Pr;
            }

            PmLessPr = Pm - Pr;

            hG = (C - G) / 2;
            // C = 12, B = 8 and g1 = 0.5 give R = 1.5 and hD = 1.75. With hG = 1.5, this gives hT
            // = (1.5 + 0.5 + 1.5)/2 = 1.75.
            R = (C - B) / 2 - g1;
            hD = R + g1 / 2;
            hT = (R + g1 + hG) / 2;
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
            Mo = MD + MT + MG;
            Mg = W * hG;

            // Here f is not reset after the factor call, so L and SH use whatever f the class
            // holds at this point.
            Appendix2WeldedSlipOnFactor();
            L = (t * e + 1) / T + Math.Pow(t, 3) / d;
            SH = f * Mo / (L * Math.Pow(g1, 2) * B);
            SR = (1.33 * t * e + 1) * Mo / (L * Math.Pow(t, 2) * B);
            ST = Y * Mo / (Math.Pow(t, 2) * B) - Z * SR;

            // The hub limit is the smaller of the two bounds: Sfo = 20000 and Sno = 10000 give
            // min(30000, 25000) = 25000.
            minAllowableSH = Math.Min(1.5 * Sfo, 2.5 * Sno);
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

            // KI is fixed at 0.3 and feeds all four rigidity indices and Thick.KI.
            KI = 0.3;

            J = 52.14 * V * Mo / (L * E * Math.Pow(g0, 2) * KI * h0);

            if (Math.Round(J, 2) > 1)
            {
                JExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNotColor = "color:red";
            }
            else
            {
                JExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";
            }

            

            SHst = f * Mg / (L * Math.Pow(g1, 2) * B);
            SRst = (1.33 * t * e + 1) * Mg / (L * Math.Pow(t, 2) * B);
            STst = Y * Mg / (Math.Pow(t, 2) * B) - Z * SRst;

            // The seating hub limit is capped in the same way, by 2.5·Sna.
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

            Jst = 52.14 * V * Mg / (L * Est * Math.Pow(g0, 2) * KI * h0);

            if (Math.Round(Jst, 2) > 1)
            {
                JstExceedOrNot = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNotColor = "color:red";
            }
            else
            {
                JstExceedOrNot = "The flange rigidity index J does not exceed 1; satisfactory.";
            }

            if (Pm - Pr <= 0)
            {
                Pe = Pe + (Pr - Pm);
            }

            Hpe = 2 * b * Math.PI * G * m * Pe;
            He = 0.785 * Math.Pow(G, 2) * Pe;
            HDe = 0.785 * Math.Pow(B, 2) * Pe;
            HTe = He - HDe;
            Wm1e = He + Hpe;
            Wm2e = Math.PI * b * G * y;
            // Clamped at zero below, as in the loose method, when Pr exceeds Pm.
            Am1e = 0.785 * Math.Pow(G, 2) * (Pm - Pr) / Sb;

            if (Am1e < 0)
            {
                Am1e = 0;
            }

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

            // Same external moment formula, but with the integral arms hD and hT, which include
            // g1.
            Moe = HDe * (hD - hG) + HTe * (hT - hG);
            Mge = We * hG;
            SHe = f * Moe / (L * Math.Pow(g1, 2) * B);
            SRe = (1.33 * t * e + 1) * Moe / (L * Math.Pow(t, 2) * B);
            STe = Y * Moe / (Math.Pow(t, 2) * B) - Z * SRe;
            // The external hub limit is the smaller of 1.5·Sfv and 2.5·Snv.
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

            Je = 52.14 * V * Moe / (L * Ev * Math.Pow(g0, 2) * KI * h0);

            if (Math.Round(Je, 2) > 1)
            {
                JExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JExceedOrNoteColor = "color:red";
            }
            else
            {
                JExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";
            }

            SHste = f * Mge / (L * Math.Pow(g1, 2) * B);
            SRste = (1.33 * t * e + 1) * Mge / (L * Math.Pow(t, 2) * B);
            STste = Y * Mge / (Math.Pow(t, 2) * B) - Z * SRste;

            // The external seating case reuses the seating limits with Mge.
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

            Jste = 52.14 * V * Mge / (L * Est * Math.Pow(g0, 2) * KI * h0);

            if (Math.Round(Jste, 2) > 1)
            {
                JstExceedOrNote = "The flange rigidity index J exceeds 1; unsatisfactory.";
                JstExceedOrNoteColor = "color:red";
            }
            else
            {
                JstExceedOrNote = "The flange rigidity index J does not exceed 1; satisfactory.";
            }

            // Filled like the loose case, except that KI carries 0.3.
            Appendix2ThckRequried Thick = new Appendix2ThckRequried(uc1.ud.isChineseReport);
            Thick.e = e;
            Thick.T = T;
            Thick.d = d;
            Thick.f = f;
            Thick.Mo = Mo;
            Thick.Moe = Moe;
            Thick.Mg = Mg;
            Thick.Mge = Mge;
            Thick.g1 = g1;
            Thick.B = B;
            Thick.Y = Y;
            Thick.Z = Z;
            Thick.Sfo = Sfo;
            Thick.Sno = Sno;
            Thick.Sfa = Sfa;
            Thick.Sna = Sna;
            Thick.Sfv = Sfv;
            Thick.Snv = Snv;
            Thick.V = V;
            Thick.g0 = g0;
            Thick.h0 = h0;
            Thick.KI = KI;
            Thick.Eo = E;
            Thick.Est = Est;
            Thick.Ev = Ev;
            Thick.J = J0;

            

            // As before, tr plus the corrosion allowance gives td.
            tr = Thick.Appendix2MinThkRequired(t, 0.0001, flgTypeIndex);
            td = tr + CorrosionFlange;
            Thick.hD = hD;
            Thick.hT = hT;
            Thick.hG = hG;
            Thick.G = G;
            Thick.b = b;
            Thick.m = m;
            Thick.Ab = Ab;
            Thick.Sa = Sa;
            Thick.Sb = Sb;

            
            // The same three ratings as the loose method, computed by P06 instead of P5.
            MAWP_flg = Thick.P06(t - CorrosionFlange, Sfo, Sno, true);
            // governedBy is taken after the MAWP call.
            MAWPGovernedBy = Thick.governedBy;
            MAP_flg = Thick.P06(t, Sfa, Sna, true);
            MAWP = MAWP_flg;
            MAP = MAP_flg;
            MAEP_flg = Thick.P06(t - CorrosionFlange, Sfv, Snv, false);
            MAEP = MAEP_flg;
            // Taken after the final P06 call, so it reflects the external rating.
            MAEPGovernedBy = Thick.governedBy;

            // The largest of the four indices, for the integral case.
            J_max = Math.Max(Math.Max(Math.Max(J, Jst), Je), Jste);
        }

    }
}
