/*
 * Computes the Appendix 2 flange factors in one pass. The constructor derives the shape factors
 * from the diameter ratio A/B. It then passes the hub taper and length to HubFactors, which works
 * through a chain of intermediate constants and writes F, V, f, FL and VL. Every result is a
 * public field set only during construction, so an instance holds the factors of one flange
 * geometry.
 */
using System;

namespace Common
{
    /// <summary>
    /// Flange factors of ASME VIII-1 Appendix 2: from K = A/B the shape factors T, U, Y, Z of
    /// Figure 2-7.1, and from g1/g0 and h/h0 the hub factors of Table 2-7.1 by its closed-form
    /// equations: F and V (integral flanges), FL and VL (loose hub flanges) and the hub stress
    /// correction f (not less than 1).
    /// </summary>
    public class Appendix2FlangeFactors
    {
        public double K, T, U, Y, Z;
        public double F, V, f, FL, VL;

        public Appendix2FlangeFactors(double A, double B, double g1tog0, double hToh0)
        {
            // K must exceed 1. At K = 1 the (K - 1) and (K2 - 1) denominators below are zero and
            // T, U, Y, Z become infinite or NaN. Example: A = 20, B = 10 gives K = 2, Z = 5/3 ≈
            // 1.667 and Y ≈ 0.668 + 5.717·4·0.301/3 ≈ 2.963.
            K = A / B;
            double K2 = K * K;
            // Base-10 logarithm, which is the form these equations take.
            double logK = Math.Log10(K);
            T = (K2 * (1 + 8.55246 * logK) - 1) / ((1.04720 + 1.9448 * K2) * (K - 1));
            U = (K2 * (1 + 8.55246 * logK) - 1) / (1.36136 * (K2 - 1) * (K - 1));
            Y = 1 / (K - 1) * (0.66845 + 5.71690 * K2 * logK / (K2 - 1));
            Z = (K2 + 1) / (K2 - 1);

            // a = g1/g0 − 1, so a straight hub (g1 = g0) gives a = 0. C grows with the fourth
            // power of h/h0: h/h0 = 1 gives C = 43.68. h/h0 = 0 makes C zero, and every 1/C term
            // below becomes infinite.
            HubFactors(g1tog0 - 1, 43.68 * Math.Pow(hToh0, 4));
        }

        private void HubFactors(double a, double C)
        {
            double a2 = a * a, a3 = a2 * a;
            double C1 = 1.0 / 3 + a / 12;
            double C2 = 5.0 / 42 + 17 * a / 336;
            double C3 = 1.0 / 210 + a / 360;
            double C4 = 11.0 / 360 + 59 * a / 5040 + (1 + 3 * a) / C;
            double C5 = 1.0 / 90 + 5 * a / 1008 - Math.Pow(1 + a, 3) / C;
            double C6 = 1.0 / 120 + 17 * a / 5040 + 1 / C;
            double C7 = 215.0 / 2772 + 51 * a / 1232 + (60.0 / 7 + 225 * a / 14 + 75 * a2 / 7 + 5 * a3 / 2) / C;
            double C8 = 31.0 / 6930 + 128 * a / 45045 + (6.0 / 7 + 15 * a / 7 + 12 * a2 / 7 + 5 * a3 / 11) / C;
            double C9 = 533.0 / 30240 + 653 * a / 73920 + (1.0 / 2 + 33 * a / 14 + 39 * a2 / 28 + 25 * a3 / 84) / C;
            double C10 = 29.0 / 3780 + 3 * a / 704 - (1.0 / 2 + 33 * a / 14 + 81 * a2 / 28 + 13 * a3 / 12) / C;
            double C11 = 31.0 / 6048 + 1763 * a / 665280 + (1.0 / 2 + 6 * a / 7 + 15 * a2 / 28 + 5 * a3 / 42) / C;
            double C12 = 1.0 / 2925 + 71 * a / 300300 + (8.0 / 35 + 18 * a / 35 + 156 * a2 / 385 + 6 * a3 / 55) / C;
            double C13 = 761.0 / 831600 + 937 * a / 1663200 + (1.0 / 35 + 6 * a / 35 + 11 * a2 / 70 + 3 * a3 / 70) / C;
            double C14 = 197.0 / 415800 + 103 * a / 332640 - (1.0 / 35 + 6 * a / 35 + 17 * a2 / 70 + a3 / 10) / C;
            double C15 = 233.0 / 831600 + 97 * a / 554400 + (1.0 / 35 + 3 * a / 35 + a2 / 14 + 2 * a3 / 105) / C;
            // C16 is the determinant of the symmetric matrix [[C1,C2,C3],[C2,C7,C8],[C3,C8,C12]].
            // C17–C25 are Cramer's-rule quotients with one column replaced by (C4,C9,C13),
            // (C5,C10,C14) or (C6,C11,C15). A zero C16 makes them all infinite.
            double C16 = C1 * C7 * C12 + C2 * C8 * C3 + C3 * C8 * C2 - (C3 * C3 * C7 + C8 * C8 * C1 + C2 * C2 * C12);
            double C17 = (C4 * C7 * C12 + C2 * C8 * C13 + C3 * C8 * C9 - (C13 * C7 * C3 + C8 * C8 * C4 + C12 * C2 * C9)) / C16;
            double C18 = (C5 * C7 * C12 + C2 * C8 * C14 + C3 * C8 * C10 - (C14 * C7 * C3 + C8 * C8 * C5 + C12 * C2 * C10)) / C16;
            double C19 = (C6 * C7 * C12 + C2 * C8 * C15 + C3 * C8 * C11 - (C15 * C7 * C3 + C8 * C8 * C6 + C12 * C2 * C11)) / C16;
            double C20 = (C1 * C9 * C12 + C4 * C8 * C3 + C3 * C13 * C2 - (C3 * C3 * C9 + C13 * C8 * C1 + C12 * C4 * C2)) / C16;
            double C21 = (C1 * C10 * C12 + C5 * C8 * C3 + C3 * C14 * C2 - (C3 * C3 * C10 + C14 * C8 * C1 + C12 * C5 * C2)) / C16;
            double C22 = (C1 * C11 * C12 + C6 * C8 * C3 + C3 * C15 * C2 - (C3 * C3 * C11 + C15 * C8 * C1 + C12 * C6 * C2)) / C16;
            double C23 = (C1 * C7 * C13 + C2 * C9 * C3 + C4 * C8 * C2 - (C3 * C7 * C4 + C8 * C9 * C1 + C2 * C2 * C13)) / C16;
            double C24 = (C1 * C7 * C14 + C2 * C10 * C3 + C5 * C8 * C2 - (C3 * C7 * C5 + C8 * C10 * C1 + C2 * C2 * C14)) / C16;
            double C25 = (C1 * C7 * C15 + C2 * C11 * C3 + C6 * C8 * C2 - (C3 * C7 * C6 + C8 * C11 * C1 + C2 * C2 * C15)) / C16;
            // C26, C29 and C30 are −(C/4) raised to the powers 1/4, 1/2 and 3/4.
            double C26 = -Math.Pow(C / 4, 0.25);
            double C27 = C20 - C17 - 5.0 / 12 + C17 * C26;
            double C28 = C22 - C19 - 1.0 / 12 + C19 * C26;
            double C29 = -Math.Pow(C / 4, 0.5);
            double C30 = -Math.Pow(C / 4, 0.75);
            double C31 = 3 * a / 2 - C17 * C30;
            double C32 = 1.0 / 2 - C19 * C30;
            double C33 = 0.5 * C26 * C32 + C28 * C31 * C29 - (0.5 * C30 * C28 + C32 * C27 * C29);
            double C34 = 1.0 / 12 + C18 - C21 - C18 * C26;
            // Equal to C18·C30.
            double C35 = -C18 * Math.Pow(C / 4, 0.75);
            // C36 and C37 are quotients over the determinant C33 and carry into E1–E3 and into f.
            double C36 = (C28 * C35 * C29 - C32 * C34 * C29) / C33;
            double C37 = (0.5 * C26 * C35 + C34 * C31 * C29 - (0.5 * C30 * C34 + C35 * C27 * C29)) / C33;
            double E1 = C17 * C36 + C18 + C19 * C37;
            double E2 = C20 * C36 + C21 + C22 * C37;
            double E3 = C23 * C36 + C24 + C25 * C37;
            double E4 = 1.0 / 4 + C37 / 12 + C36 / 4 - E3 / 5 - 3 * E2 / 2 - E1;
            double E5 = E1 * (1.0 / 2 + a / 6) + E2 * (1.0 / 4 + 11 * a / 84) + E3 * (1.0 / 70 + a / 105);
            double E6 = E5 - C36 * (7.0 / 120 + a / 36 + 3 * a / C) - 1.0 / 40 - a / 72 - C37 * (1.0 / 60 + a / 120 + 1 / C);

            double cube = Math.Pow(1 + a, 3);
            // With a = 0 and C = 2.73 both root terms and the cube equal 1, so F = −2.73·E6 and V
            // = E4.
            F = -E6 / (Math.Pow(C / 2.73, 0.25) * cube / C);
            V = E4 / (Math.Pow(2.73 / C, 0.25) * cube);
            // Floored at 1: for example a = 0 with C36 = 0.8 gives f = 1.
            f = Math.Max(1.0, C36 / (1 + a));
            // FL and VL use only the C18, C21, C24 solution. They omit the C36 and C37 terms that
            // F and V carry through E1–E6.
            FL = -(C18 * (1.0 / 2 + a / 6) + C21 * (1.0 / 4 + 11 * a / 84) + C24 * (1.0 / 70 + a / 105) - (1.0 / 40 + a / 72))
                / (Math.Pow(C / 2.73, 0.25) * cube / C);
            VL = (1.0 / 4 - C24 / 5 - 3 * C21 / 2 - C18) / (Math.Pow(2.73 / C, 0.25) * cube);
        }
    }
}
