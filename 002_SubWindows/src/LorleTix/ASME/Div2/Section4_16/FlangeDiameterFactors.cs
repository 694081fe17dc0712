// ASME VIII-2:2023 V-16 — Divisions 4.16.14.8, 4.16.14.9, 4.16.15.8, 4.16.15.9.1
// Hub & stress factor tables (Table 4.16-3-2025 and 4.16-4-2025)
// Dimension & moment arm equations (QR14404, QR14405/14406/14409, QR14505-14511)
// Final stress formulas and acceptance criteria (QR14601-14617)
// Rigidity criteria (QR14701-14703)

using System;

namespace LorleTix.ASME.Div2.Section4_16
{
    // ========================================================================
    // DIVISIONS 4.16.14.8 / 4.16.14.9 — Dimensions, Factors, Stress Equations (NO HUB)
    // ========================================================================
    public class FlangeDiameterFactors
    {
        /// <summary>
        /// The constructor sets all five once, and they depend only on the ratio A / B. Two flanges
        /// with the same ratio therefore get identical factors.
        /// </summary>
        public double K, Y, T, U, Z;

        public FlangeDiameterFactors(double A, double B)
        {
            // If A equals B, then K = 1. That zeroes K − 1 and K² − 1 in the divisors below, so Y,
            // T, U and Z come out infinite or NaN instead of throwing.
            K = A / B;
            // This is the base-10 logarithm, shared by Y, T and U. The other factor classes and
            // the moment of inertia and rigidity methods use the natural log instead.
            double logK = Math.Log10(K);
            // Example with A = 20 and B = 10: K = 2, log K ≈ 0.30103 and K²·log K / (K² − 1) ≈
            // 0.40137. So Y ≈ 0.66845 + 5.7169 × 0.40137 ≈ 2.963.
            Y = (1.0 / (K - 1)) * (0.66845 + 5.71690 * (Math.Pow(K, 2) * logK) / (Math.Pow(K, 2) - 1));
            // T and U share the numerator K²(1 + 8.55246·log K) − 1, which is about 13.298 for K =
            // 2. T divides it by 8.8264, giving about 1.507, and U divides it by about 4.0841,
            // giving about 3.256.
            T = (Math.Pow(K, 2) * (1 + 8.55246 * logK) - 1) / ((1.04720 + 1.94480 * Math.Pow(K, 2)) * (K - 1));
            U = (Math.Pow(K, 2) * (1 + 8.55246 * logK) - 1) / (1.36136 * (Math.Pow(K, 2) - 1) * (K - 1));
            // For K = 2, Z = 5 / 3 ≈ 1.667. Z is above 1 for every K > 1.
            Z = (Math.Pow(K, 2) + 1) / (Math.Pow(K, 2) - 1);
        }

        /// <summary>
        /// This is a static helper, not tied to an instance. For t = 2, e = 0.5, T = 1.5 and d = 10
        /// it gives (1 + 1) / 1.5 + 8 / 10 ≈ 2.133. It is the same expression as
        /// ReverseFlangeFactors.Lr.
        /// </summary>
        public static double L(double t, double e, double T, double d)
            => (t * e + 1) / T + Math.Pow(t, 3) / d;
    }

    // ========================================================================
    // Integral Factors F and V (Hub)
    // ========================================================================
    public class IntegralFlangeFactors
    {
        /// <summary>
        /// All three are set in the constructor. f is clamped so it is never below 1.
        /// </summary>
        public double F, V, f;

        /// <summary>
        /// Xg and Xh must be positive because both go through Math.Log. Only Xh is range-checked,
        /// and only in the V step.
        /// </summary>
        public IntegralFlangeFactors(double Xg, double Xh)
        {
            double ln = Math.Log(Xg);
            double lh = Math.Log(Xh);

            // F has no range guard. It is evaluated for any positive Xg and Xh, even when the V
            // step below then throws.
            F = 0.897697 - 0.297012 * ln + 0.0095257 * lh + 0.123586 * Math.Pow(ln, 2)
                         + 0.035858 * Math.Pow(lh, 2) - 0.194422 * ln * lh
                         - 0.0181259 * Math.Pow(ln, 3) + 0.012936 * Math.Pow(lh, 3)
                         - 0.0377693 * ln * Math.Pow(lh, 2) + 0.0273791 * Math.Pow(ln, 2) * lh;

            // Xh of exactly 0.5 takes this band. The throw is reached only for Xh below 0.1, above
            // 2.0, or NaN, because every comparison with NaN is false.
            if (Xh >= 0.1 && Xh <= 0.5)
            {
                V = 0.500244 + 0.227914 / Xg - 1.87071 * Xh - 0.344410 / Math.Pow(Xg, 2)
                               + 2.49189 * Math.Pow(Xh, 2) + 0.873446 * (Xh / Xg)
                               + 0.189953 / Math.Pow(Xg, 3) - 1.06082 * Math.Pow(Xh, 2) / Xg
                               - 1.49970 * (Math.Pow(Xh, 2) / Math.Pow(Xg, 2))
                               + 0.719413 * (Xh / Math.Pow(Xg, 2));
            }
            else if (Xh > 0.5 && Xh <= 2.0)
            {
                V = 0.0144868 - 0.135977 / Xg - 0.0461919 / Xh + 0.560718 / Math.Pow(Xg, 2)
                               + 0.0529829 / Math.Pow(Xh, 2) + 0.244313 / (Xg * Xh)
                               + 0.113929 / Math.Pow(Xg, 3) + 0.00928025 / Math.Pow(Xh, 3)
                               + 0.0266293 / (Math.Pow(Xg, 2) * Xh) + 0.217008 / (Xg * Math.Pow(Xh, 2));
            }
            else throw new ArgumentOutOfRangeException(nameof(Xh),
                       "Xh outside verified range 0.1–2.0 for integral F/V.");

            // This is a rational fit in Xg and Xh. At Xg = 1 and Xh = 1 the numerator is about
            // −2.760 and the denominator about 7.507, so fRaw ≈ −0.368.
            double fRaw = (0.0927779 - 0.0336633 * Xg + 0.964176 * Math.Pow(Xg, 2)
                        + 0.0566286 * Xh + 0.347074 * Math.Pow(Xh, 2) - 4.18699 * Math.Pow(Xh, 3))
                        / (1 - 0.00596093 * Xg + 1.62904 * Xh + 3.49329 * Math.Pow(Xh, 2) + 1.39052 * Math.Pow(Xh, 3));
            // In the example above, the negative fRaw becomes exactly 1.
            f = Math.Max(1.0, fRaw);
        }
    }

    // ========================================================================
    // Loose-with-Hub Factors FL and VL
    // ========================================================================
    public class LooseWithHubFactors
    {
        /// <summary>
        /// These are the loose-with-hub counterparts of F and V. This class produces no f.
        /// </summary>
        public double FL, VL;

        /// <summary>
        /// It takes the same argument order and has the same positivity requirement as
        /// IntegralFlangeFactors, but splits VL into four Xh bands instead of two.
        /// </summary>
        public LooseWithHubFactors(double Xg, double Xh)
        {
            double lg = Math.Log(Xg);
            double lh = Math.Log(Xh);

            FL = (0.941074 + 0.176139 * lg - 0.180550 * lh + 0.0609847 * Math.Pow(lg, 2)
                          + 0.523798 * Math.Pow(lh, 2) - 0.513894 * lg * lh)
                   / (1 + 0.379392 * lg + 0.184520 * lh - 0.00605208 * Math.Pow(lg, 2)
                       - 0.00358934 * Math.Pow(lh, 2) + 0.110179 * lg * lh);

            // The bands are 0.1–0.25, then above 0.25 up to 0.5, above 0.5 up to 1.0, and above
            // 1.0 up to 2.0, each upper bound inclusive. Anything else, including NaN, reaches the
            // throw.
            if (Xh >= 0.1 && Xh <= 0.25)
            {
                // In this band the fit gives the logarithm of VL rather than VL itself.
                double l = 6.57683 - 0.115516 * Xg + 1.39499 * Math.Sqrt(Xg) * lh
                               + 0.307340 * Math.Pow(lg, 2) - 8.30849 * Math.Sqrt(Xg)
                               + 2.62307 * lg + 0.239498 * Xh * lh - 2.96125 * lg
                               + 0.0007035052 / Xh;
                // Because of the exponential, VL is always positive in this band.
                VL = Math.Exp(l);
            }
            else if (Xh > 0.25 && Xh <= 0.5)
            {
                VL = 1.56323 - 1.80696 * lg - 1.33458 / Xh + 0.276415 * Math.Pow(lg, 2)
                               + 0.417135 / Math.Pow(Xg, 2) + 1.39511 * lg / Xh
                               + 0.0137129 * Math.Pow(lg, 3) + 0.0943597 / Math.Pow(Xg, 3)
                               - 0.402096 * Math.Pow(lg, 2) / Xh - 0.101619 / Xh;
            }
            else if (Xh > 0.5 && Xh <= 1.0)
            {
                VL = -0.0213643 - 0.0763597 / Xg + 0.102993 / Xh + 0.725776 / Math.Pow(Xg, 2)
                               - 0.160603 / Math.Pow(Xh, 2) + 0.0918061 / (Xg * Xh)
                               + 0.472277 / Math.Pow(Xg, 3) + 0.087353 / Math.Pow(Xh, 3)
                               + 0.527487 / (Math.Pow(Xg, 2) * Xh) + 0.980209 / (Xg * Math.Pow(Xh, 2));
            }
            else if (Xh > 1.0 && Xh <= 2.0)
            {
                VL = 0.00796687 - 0.220518 / Xg + 0.0602652 / Xh + 0.619818 / Math.Pow(Xg, 2)
                               + 0.223212 / Math.Pow(Xh, 2) + 0.421920 / (Xg * Xh)
                               + 0.0950195 / Math.Pow(Xg, 3) + 0.000209830 / Math.Pow(Xh, 3)
                               - 0.158821 / (Math.Pow(Xg, 2) * Xh) - 0.242056 / (Xg * Math.Pow(Xh, 2));
            }
            else throw new ArgumentOutOfRangeException(nameof(Xh),
                       "Xh outside verified range 0.1–2.0 for loose-with-hub FL/VL.");
        }
    }

    // ========================================================================
    // Welded Slip-On Factors FS and VS (QR14404)
    // ========================================================================
    public class WeldedSlipOnFactors
    {
        public double FS, VS;

        /// <summary>
        /// The argument order here is (Xh, Xg2), the reverse of the two factor classes above, which
        /// take (Xg, Xh).
        /// </summary>
        public WeldedSlipOnFactors(double Xh, double Xg2)
        {
            // Each factor is a ratio of two quadratic surfaces. At Xh = Xg2 = 0 only the [0,0]
            // coefficients survive, because Math.Pow(0, 0) is 1. That gives FS ≈ −0.33290 /
            // −0.07094 ≈ 4.693 and VS ≈ 0.39927 / 0.00073 ≈ 544.6.
            FS = Sum(M, Xh, Xg2) / Sum(N, Xh, Xg2);
            VS = Sum(O, Xh, Xg2) / Sum(P, Xh, Xg2);
        }

        /// <summary>
        /// Row index i is the power of Xh and column index j the power of Xg2, so every table must
        /// be at least 3 × 3. A smaller table throws IndexOutOfRangeException.
        /// </summary>
        private static double Sum(double[,] coeff, double Xh, double Xg2)
        {
            double result = 0;
            for (int i = 0; i <= 2; i++)
                for (int j = 0; j <= 2; j++)
                    result += coeff[i, j] * Math.Pow(Xh, i) * Math.Pow(Xg2, j);
            return result;
        }

        // Coefficient tables
        private static readonly double[,] M = {
            { -0.33289917, 1.89824507,   0.51289982  },
            {  5.33592441,-17.32691994,  17.31106722 },
            {  4.92214647,  3.21485121,  -1.76102532 }
        };
        private static readonly double[,] N = {
            { -0.0709392,  0.30338397,  1.74097066 },
            {  0.54117473,-6.48801256, 12.82177228 },
            { 10.36447138,-6.91013557,  2.9795664  }
        };
        private static readonly double[,] O = {
            {  0.39926596,-1.09329423,  0.79382644},
            { -0.45359452, 2.79772392, -2.02963598},
            {  0.26069646,-1.46342431,  4.17498559}
        };
        private static readonly double[,] P = {
            {  0.00073312,-0.01664794,  0.3424795},
            { -0.02136683, 0.17386854, -0.19969603},
            {  0.34989806, 0.79431709,  4.88408141}
        };
    }

    // ========================================================================
    // Reverse Factors (QR14405 / QR14406 / QR14409)
    // ========================================================================
    public static class ReverseFlangeFactors
    {
        // QR14409 — h_or
        public static double Hor(double A, double g0)
            => Math.Sqrt(A * g0);

        // QR14505 — alpha_r
        public static double AlphaR(double K, double Y)
            => (1 / Math.Pow(K, 2)) * (1 + 0.668 * (K + 1) / Y);

        // QR14506 — Y_r
        public static double Yr(double alphaR, double Y)
            => alphaR * Y;

        // QR14507 — U_r
        public static double Ur(double alphaR, double U)
            => alphaR * U;

        // QR14508 — T_r
        public static double Tr(double Z, double alphaR, double T)
            => ((Z + 0.3) / (Z - 0.3)) * alphaR * T;

        // QR14509 — L_r
        public static double Lr(double t, double er, double Tr, double dr)
            => (t * er + 1) / Tr + Math.Pow(t, 3) / dr;
    }

    // ========================================================================
    // Moment Arms (QR14404 Note 1, QR14505 Note 2, QR14510, QR14511)
    // ========================================================================
    public static class MomentArms
    {
        /// <summary>
        /// The three lever arms are returned together. hG uses the same formula for every category.
        /// </summary>
        public struct Arms { public double hD, hT, hG; }

        /// <summary>
        /// g1 and g0 default to 0. A caller that omits them for an Integral, WeldedSlipOn or
        /// ReverseIntegral flange gets arms computed as if those thicknesses were zero.
        /// </summary>
        public static Arms Calculate(FlangeCategory cat, double C, double B, double G,
            double g1 = 0, double g0 = 0, double A = 0, double Bstar = 0)
        {
            // hG is set before the switch because the forward hT formulas read it. Example: C = 30
            // and G = 24 give hG = 3.
            var arms = new Arms { hG = (C - G) / 2.0 };

            switch (cat)
            {
                case FlangeCategory.Integral:
                case FlangeCategory.WeldedSlipOn:
                    // With C = 30, B = 20 and g1 = 2: hD = (30 − 20 − 2) / 2 = 4 and hT = 0.5 × (5
                    // + 3) = 4.
                    arms.hD = (C - B - g1) / 2.0;
                    arms.hT = 0.5 * ((C - B) / 2.0 + arms.hG);
                    break;

                // With the same C, B and G: hD = 5 and hT = 0.5 × (5 + 3) = 4. Only hD differs
                // from the Integral case.
                case FlangeCategory.LooseWithHub:
                    arms.hD = (C - B) / 2.0;
                    arms.hT = 0.5 * (arms.hD + arms.hG);
                    break;
                case FlangeCategory.ReverseIntegral:
                    // With C = 30, B = 20, G = 24, g1 = 2 and g0 = 1: hD = (30 + 2 − 2 − 20) / 2 =
                    // 5 and hT = 0.5 × (30 − 22) = 4.
                    arms.hD = (C + g1 - 2 * g0 - B) / 2.0;
                    arms.hT = 0.5 * (C - (B + G) / 2.0);
                    break;

                case FlangeCategory.ReverseLooseWithHub:
                case FlangeCategory.ReverseLooseWithoutHub:
                    arms.hD = (C - B) / 2.0;
                    arms.hT = 0.5 * (C - (B + G) / 2.0); // Note 2: B+G for all reverse flanges
                    break;

                // Both arms are zero here, so only hG carries a value. A category that matches no
                // case also leaves hD and hT at zero.
                case FlangeCategory.LooseWithoutHub:
                    arms.hD = 0;
                    arms.hT = 0;
                    break;
            }
            return arms;
        }
    }

    // ========================================================================
    // Moment of Inertia (QR14404 Note 3 / Cl 4.16.15.8.2 Note 4)
    // ========================================================================
    public static class MomentsOfInertia
    {
        /// <summary>
        /// The three hub versions share 0.0874·L·g0²·h0·B and differ only in the factor that
        /// divides it. A zero divisor gives infinity, not an exception.
        /// </summary>
        public static double I_Integral(double L, double g0, double h0, double B, double V)
            => 0.0874 * L * Math.Pow(g0, 2) * h0 * B / V;
        public static double I_LooseWithHub(double L, double g0, double h0, double B, double VL)
            => 0.0874 * L * Math.Pow(g0, 2) * h0 * B / VL;
        public static double I_WeldedSlipOn(double L, double g0, double h0, double B, double VS)
            => 0.0874 * L * Math.Pow(g0, 2) * h0 * B / VS;
        /// <summary>
        /// This uses the natural log of K. Example with B = 20, t = 2 and K = 2: 20 × 8 × 0.6931 /
        /// 24 ≈ 4.62. K = 1 gives zero.
        /// </summary>
        public static double I_LooseWithoutHub(double B, double t, double K)
            => B * Math.Pow(t, 3) * Math.Log(K) / 24.0;
    }

    // ========================================================================
    // Stress Equations (QR14601-14604, QR14502-14604 for forward/reverse)
    // ========================================================================
    public static class StressEquations
    {
        /// <summary>
        /// SR must be computed before ST, because ST subtracts Z·SR. L, g1, t and B must all be
        /// nonzero.
        /// </summary>
        public static FlangeStresses HubBearing(double f, double M, double L, double g1, double B,
            double te, double t, double Y, double Z)
        {
            var s = new FlangeStresses();
            // Example: f = 1, M = 1000, L = 2, g1 = 1 and B = 10 give SH = 1000 / 20 = 50.
            s.SH = f * M / (L * Math.Pow(g1, 2) * B);
            // With te = 0.5 and t = 2: (1.33 × 0.5 + 1) × 1000 / (2 × 4 × 10) = 1665 / 80 ≈ 20.81.
            s.SR = (1.33 * te + 1) * M / (L * Math.Pow(t, 2) * B);
            // With Y = 3 and Z = 5/3: 3000 / 40 − 1.667 × 20.81 = 75 − 34.69 ≈ 40.31.
            s.ST = Y * M / (Math.Pow(t, 2) * B) - Z * s.SR;
            return s;
        }

        /// <summary>
        /// This is a single tangential stress. ReverseNoHub is the same expression with Bstar in
        /// place of B.
        /// </summary>
        public static double NoHub(double Y, double M, double t, double B)
            => Y * M / (Math.Pow(t, 2) * B);

        /// <summary>
        /// It follows HubBearing but divides by Lr and Bstar, and it returns two tangential
        /// stresses, ST1 and ST2.
        /// </summary>
        public static FlangeStresses Reverse(double f, double M, double Lr, double g1, double Bstar,
            double ter, double t, double Yr, double Z, double K)
        {
            var s = new FlangeStresses();
            s.SH = f * M / (Lr * Math.Pow(g1, 2) * Bstar);
            s.SR = (1.33 * ter + 1) * M / (Lr * Math.Pow(t, 2) * Bstar);
            // This matches the forward ST except that the Z·SR term is scaled by (0.67·ter + 1) /
            // (1.33·ter + 1). At ter = 0 the scale is 1.
            s.ST1 = Yr * M / (Math.Pow(t, 2) * Bstar) - Z * s.SR * (0.67 * ter + 1) / (1.33 * ter + 1);
            // K² − 1 is a divisor, so K = 1 gives infinity or NaN. For K = 2 the bracket becomes
            // Yr − 8(0.67·ter + 1) / (3·Lr).
            s.ST2 = (M / (Math.Pow(t, 2) * Bstar)) * (Yr - 2 * Math.Pow(K, 2) * (0.67 * ter + 1) / ((Math.Pow(K, 2) - 1) * Lr));
            return s;
        }

        public static double ReverseNoHub(double Y, double M, double t, double Bstar)
            => Y * M / (Math.Pow(t, 2) * Bstar);
    }

    // ========================================================================
    // Stress Acceptance Criteria (QR14603, QR14604 / Div 4.16.14.8, 4.16.15.8)
    // ========================================================================
    public static class StressAcceptance
    {
        /// <summary>
        /// All five limits must hold. Any NaN stress fails, because comparisons with NaN are false.
        /// </summary>
        public static bool HubBearingPasses(FlangeStresses s, double Sfo, double Sno)
        {
            // The effective limit on SH is the smaller of 1.5·Sfo and 2.5·Sno. Example: Sfo = 50
            // and Sno = 20 give min(75, 50) = 50.
            bool c1 = s.SH <= Math.Min(1.5 * Sfo, 2.5 * Sno) && s.SH <= 1.5 * Sfo;
            bool c2 = s.SR <= Sfo;
            bool c3 = s.ST <= Sfo;
            // These average the hub stress with each of the other two. With SH = 50, SR = 20.81,
            // ST = 40.31, Sfo = 50 and Sno = 30, they give 35.4 and 45.2, and all five checks
            // pass.
            bool c4 = (s.SH + s.SR) / 2 <= Sfo;
            bool c5 = (s.SH + s.ST) / 2 <= Sfo;
            return c1 && c2 && c3 && c4 && c5;
        }

        /// <summary>
        /// This is the only check for the no-hub case. ST exactly equal to Sfo passes.
        /// </summary>
        public static bool NoHubPasses(double ST, double Sfo) => ST <= Sfo;

        /// <summary>
        /// There are six limits and no Sno term, and both ST1 and ST2 are held to Sfo.
        /// </summary>
        public static bool ReversePasses(FlangeStresses s, double Sfo)
        {
            bool r1 = s.SH <= 1.5 * Sfo;
            bool r2 = s.SR <= Sfo;
            bool r3 = s.ST1 <= Sfo;
            bool r4 = (s.SH + s.SR) / 2 <= Sfo;
            bool r5 = (s.SH + s.ST1) / 2 <= Sfo;
            bool r6 = s.ST2 <= Sfo;
            return r1 && r2 && r3 && r4 && r5 && r6;
        }
    }

    // ========================================================================
    // Rigidity Criteria (QR14701, QR14702, QR14703)
    // ========================================================================
    public static class RigidityCheck
    {
        /// <summary>
        /// Both are constants returned by properties. The J methods take KR as a parameter, so the
        /// caller chooses which one applies.
        /// </summary>
        public static double KR_Integral => 0.3;
        public static double KR_Loose => 0.2;

        /// <summary>
        /// Example: v = 0.3, M = 100000, L = 2, E = 29000000, g0 = 1, KR = 0.3 and h0 = 5 give J =
        /// 1564200 / 87000000 ≈ 0.018, which is under 1.
        /// </summary>
        public static double J_HubBearing(double v, double M, double L, double E, double g0, double KR, double h0)
            => 52.14 * v * M / (L * E * Math.Pow(g0, 2) * KR * h0);

        /// <summary>
        /// This uses the natural log of K. K = 1 zeroes the divisor, so J becomes infinite or NaN
        /// and fails Passes.
        /// </summary>
        public static double J_NoHub(double M, double E, double t, double KR, double K)
            => 109.4 * M / (E * Math.Pow(t, 3) * KR * Math.Log(K));

        // QR14703 — hor replaces h0 in J_Reverse
        public static double J_Reverse(double v, double M, double Lr, double E, double g0, double KR, double hor)
            => 52.14 * v * M / (Lr * E * Math.Pow(g0, 2) * KR * hor);

        /// <summary>
        /// J exactly 1.0 passes. NaN fails because the comparison is false.
        /// </summary>
        public static bool Passes(double J) => J <= 1.0;
    }

    // ========================================================================
    // Design Moments (QR14401-QR14402-QR14403, QR14901-QR14933, QR14803)
    // ========================================================================
    public static class DesignMoments
    {
        // QR14901 — Internal condition MO (operating + startup)
        public static double Mo_Internal(double HD, double hD, double HT, double hT,
            double HG, double hG, double Bsc, double Moe, double Fsr)
            => Math.Abs(((HD * hD + HT * hT + HG * hG) * Bsc + Moe) * Fsr);

        // QR14902 — External condition MO
        public static double Mo_External(double HD, double hD, double hG,
            double HT, double hT, double Moe, double Fsr)
            => Math.Abs((HD * (hD - hG) + HT * (hT - hG) + Moe) * Fsr);

        // QR14933 — Eccentricity moment arm (Note a): 4*ME*(I/(0.3846*Ip+I))*(hD/(C-2*hD)) + FA*hD
        public static double Moe(double ME, double I, double Ip, double hD, double C, double FA)
            => 4.0 * ME * (I / (0.3846 * Ip + I)) * (hD / (C - 2 * hD)) + FA * hD;

        // QR14403 — Flange weight moment arm (Note c): half-flange rule
        // Internal: weight mass acts halfway between flange outer edge and hub centerline -> arm = (C-G)/2
        // External: flange mass concentrated halfway between outer edge and bolt circle -> arm = hG
        public static double Mg_Internal(double Wg, double C, double G, double Bsc, double Fsr)
            => Wg * (C - G) * Bsc * Fsr / 2.0;
        /// <summary>
        /// Because MomentArms.Calculate sets hG = (C − G) / 2, this equals Mg_Internal with Bsc = 1
        /// when hG comes from there. The two then differ only by the Bsc factor.
        /// </summary>
        public static double Mg_External(double Wg, double hG, double Fsr)
            => Wg * hG * Fsr;
    }
}
