/*
 * Turns the two inputs Xh and Xg2 into the welded slip-on flange factors FS and VS. The
 * constructor evaluates four fixed polynomials, divides them in pairs, and stores the two
 * quotients, which then cannot change.
 */
using System;

namespace SubWindows
{
    /// <summary>
    /// Evaluation of the welded slip-on flange factors FS and VS.
    /// FS = (ΣM) / (ΣN); VS = (ΣO) / (ΣP).
    /// Coefficient matrices M/N/O/P each have 9 terms with Xh^q · Xg2^r
    /// for q in 0..2 and r in 0..2.
    /// </summary>
    public class Appendix2WeldedSlipOnFactors
    {
        public double FS { get; private set; }
        public double VS { get; private set; }

        public Appendix2WeldedSlipOnFactors(double Xh, double Xg2)
        {
            double m = SumMatrix(M, Xh, Xg2);
            double n = SumMatrix(N, Xh, Xg2);
            double o = SumMatrix(O, Xh, Xg2);
            double p = SumMatrix(P, Xh, Xg2);

            // Only an exact zero is rejected; a denominator merely close to zero passes and gives
            // a very large factor.
            if (n == 0.0 || p == 0.0)
                throw new DivideByZeroException(
                    "Welded slip-on FS/VS denominator evaluated to zero — check Xh/Xg2 range.");

            FS = m / n;
            VS = o / p;
        }

        /// <summary>
        /// Evaluates the polynomial term by term. With Xh = Xg2 = 1 every power is 1, so the sum is
        /// the nine coefficients added together. With Xh = 0 only row 0 counts, because Math.Pow(0,
        /// 0) is 1. With Xh = 2 and Xg2 = 0 the sum is coeff[0,0] + 2·coeff[1,0] + 4·coeff[2,0].
        /// </summary>
        private static double SumMatrix(double[,] coeff, double Xh, double Xg2)
        {
            // Rows for Xh exponent 0..2, columns for Xg2 exponent 0..2.
            double sum = 0.0;
            for (int i = 0; i <= 2; i++)
            {
                double Xh_pow = Math.Pow(Xh, i);
                for (int j = 0; j <= 2; j++)
                {
                    sum += coeff[i, j] * Xh_pow * Math.Pow(Xg2, j);
                }
            }
            return sum;
        }

        /// <summary>
        /// The four tables are static and read-only, shared by every instance, with each indexed
        /// [Xh exponent, Xg2 exponent].
        /// </summary>
        static readonly double[,] M = new double[,] {
            { -0.33289917,  1.89824507,  0.51289982 },
            {  5.33592441, -17.32691994, 17.31106722 },
            {  4.92214647,  3.21485121, -1.76102532 } };
        static readonly double[,] N = new double[,] {
            { -0.0709392,   0.30338397,  1.74097066 },
            {  0.54117473,  -6.48801256, 12.82177228 },
            { 10.36447138,  -6.91013557,  2.9795664 } };
        static readonly double[,] O = new double[,] {
            {  0.39926596,  -1.09329423,  0.79382644 },
            { -0.45359452,   2.79772392,  -2.02963598 },
            {  0.26069646,  -1.46342431,  4.17498559 } };
        static readonly double[,] P = new double[,] {
            {  0.00073312,  -0.01664794,  0.3424795 },
            { -0.02136683,   0.17386854,  -0.19969603 },
            {  0.34989806,   0.79431709,  4.88408141 } };
    }
}
