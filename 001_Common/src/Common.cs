/*
 * Computes wall thickness and maximum allowable working pressure (MAWP) for ellipsoidal,
 * hemispherical and conical pressure-vessel parts from pressure P, allowable stress S, joint
 * efficiency E and a size. Each MAWP method solves the matching thickness equation for pressure.
 * In both, a boolean flag named for inner versus outer radius picks between two forms of the
 * formula. Most thickness results are rounded up to 0.0001 with Math.Ceiling, while MAWP results
 * are returned unrounded. One ellipsoidal overload interpolates ratios from tables, stores the
 * derived lengths on the instance and hands them to TorisphericalHeadASME. Angles go through
 * Math.Cos and Math.Tan, so alpha is in radians.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using MessageBox = System.Windows.MessageBox;
using System.Windows;
using HtmlAgilityPack;
namespace Common
{
    public class EllipsoidalHeadASME
    {
    
        /// <summary>
        /// K is set only by the six-argument overload, K1 by both overloads, and L, knuckleR and r
        /// only by the nine-argument overload, so an instance holds whatever the last call wrote.
        /// </summary>
        public double K { get; set; }
        public double K1 { get; set; }
        public double L { get; set; }
        public double knuckleR { get; set; }
        public double r { get; set; }

        public double MinimumDesignThickness(double P, double D, double S, double E, double headRatio, bool isInnerRadius)
        {
            double m = 0;
            // arr1 lists head ratios from 3 down to 1 and arr2 the matching K1 factors; the search
            // below needs both the same length and arr1 descending.
            var arr1 = new double[] {3, 2.8, 2.6, 2.4, 2.2, 2, 1.8, 1.6, 1.4, 1.2, 1 };
            var arr2 = new double[] { 1.36, 1.27, 1.18, 1.08, 0.99, 0.9, 0.81, 0.73, 0.65, 0.57, 0.5 };
            int i = 0;
          
            // Each pass advances i and overwrites K1 by linear interpolation between entries i-1
            // and i, so the surviving value comes from the bracket where arr1[i-1] > headRatio >=
            // arr1[i]. Example: headRatio 2.5 stops at i = 3 and gives 1.18 - 0.1 * 0.10 / 0.2 =
            // 1.13.
            while (i < arr1.Length - 1 && headRatio < arr1[i])
            {
                i++;
                K1 =arr2[i-1] - (arr1[i - 1] - headRatio) * (arr2[i - 1] - arr2[i]) / (arr1[i -1] - arr1[i]);
            }
            // Ratios outside 1 to 3 are clamped to the end values; below 1 the loop would
            // otherwise leave an extrapolated K1 from the last bracket.
            if (headRatio>=3)
            {
                K1 = 1.36;
            }
            if (headRatio < 1)
            {
                K1 = 0.5;
            }
            // K depends only on headRatio, e.g. ratio 2 gives (2 + 4) / 6 = 1. This overload
            // returns its thickness unrounded.
            K = (2 + Math.Pow(headRatio, 2)) / 6;

            if (isInnerRadius)
            {
                m = P * D * K/ (2 * S * E - 0.2 * P);
            }
            else
            {
                m = P * D * K/ (2 * S * E + 2 * P*(K-0.1));
            }

            return m;


        }
        /// <summary>
        /// Interpolates K1 and knuckleR over the same ratio table, scales them by D into lengths
        /// and lets TorisphericalHeadASME compute the thickness.
        /// </summary>
        public double MinimumDesignThickness(double P, double D, double ts, double Et, double Sy, double S, double E, double headRatio, bool isInnerRadius)
        {
            var arr1 = new double[] { 3, 2.8, 2.6, 2.4, 2.2, 2, 1.8, 1.6, 1.4, 1.2, 1 };
            var arr2 = new double[] { 1.36, 1.27, 1.18, 1.08, 0.99, 0.9, 0.81, 0.73, 0.65, 0.57, 0.5 };
            // arr3 holds knuckle fractions that rise as the ratio falls, so its interpolation adds
            // the step instead of subtracting it; ratio 2.5 ends with 0.12 + 0.1 * 0.01 / 0.2 =
            // 0.125.
            var arr3 = new double[] { 0.1, 0.11, 0.12, 0.13, 0.15, 0.17, 0.2, 0.24, 0.29, 0.37, 0.5 };
            int i = 0;
            while (i < arr1.Length - 1 && headRatio < arr1[i])
            {
                i++;
                K1 = arr2[i - 1] - (arr1[i - 1] - headRatio) * (arr2[i - 1] - arr2[i]) / (arr1[i - 1] - arr1[i]);
                knuckleR = arr3[i - 1] + (arr1[i - 1] - headRatio) * (arr3[i] - arr3[i - 1]) / (arr1[i - 1] - arr1[i]);
            }
            if (headRatio >= 3)
            {
                K1 = 1.36;
                knuckleR = 0.1;
            }
            if (headRatio < 1)
            {
                K1 = 0.5;
                knuckleR = 0.5;
            }

            // Example: D = 1000 with K1 = 1.13 and knuckleR = 0.125 stores L = 1130 and r = 125
            // before the delegated call.
            L = D * K1;
            r = D * knuckleR;
            TorisphericalHeadASME torisphericalHeadASME = new TorisphericalHeadASME();
            return Math.Ceiling(torisphericalHeadASME.MinimumDesignThickness(P, L, D, ts, Et, Sy, S, E, r, isInnerRadius) * 10000) / 10000;
        }

        /// <summary>
        /// Solves the six-argument thickness equation for pressure: t(2SE - 0.2P) = PDK rearranges
        /// to 2SEt = P(KD + 0.2t). The local K leaves the K property untouched.
        /// </summary>
        public double EllipsoidalMAWP(double t, double D, double S, double E, double headRatio, bool basedInnerRadius)
        {
            double mawpHead = 0;
            double K = (2 + Math.Pow(headRatio, 2)) / 6;
            
            if (basedInnerRadius)
            {
                mawpHead = 2 * S * E * t / (K * D + 0.2 * t);
            }
            else
            {
                mawpHead = 2 * S * E * t / (K * D - 2 * t*(K-0.1));
            }
            
            return mawpHead;
        }
    }
    public class HemisphericalHeadASME
    {
        /// <summary>
        /// calculate headthickness
        /// </summary>
        /// <param name="P">MPa</param>
        /// <param name="L">radius,mm</param>
        /// <param name="S">Mpa</param>
        public double MinimumDesignThickness(double P, double L, double S, double E, bool isInnerRadius)
        {
            double minDesignThickness = 0;
            if (isInnerRadius)
            {
                minDesignThickness = P * L / (2 * S * E - 0.2 * P);
            }
            else
            {
                minDesignThickness = P * L / (2 * S * E + 0.8 * P);
            }
            // Rounding happens before the range check, so the check sees the rounded value.
            // Example: P = 1, L = 1000, S = 100, E = 1, inner radius gives 1000 / 199.8 =
            // 5.005005, rounded to 5.0051, far below 0.356 * 1000, so the thin result stands.
            minDesignThickness = Math.Ceiling(minDesignThickness * 10000) / 10000;
            // Once the pressure exceeds 0.665SE or the thickness exceeds 0.356L, the exponential
            // formula replaces the thin one, with L passed as its R.
            if (P>0.665*S*E||minDesignThickness>0.356*L)
            {
                minDesignThickness = MinimumDesignThicknessAppendix1_3(P, L, S, E, isInnerRadius);
            }
            return minDesignThickness;
        }
        /// <summary>
        /// The inner form grows with exp(0.5P/SE) - 1; the outer form stays below R because 1 -
        /// exp(-0.5P/SE) is under 1 for positive pressure.
        /// </summary>
        public double MinimumDesignThicknessAppendix1_3(double P, double R, double S, double E, bool isInnerRadius)
        {
            double minDesignThickness = 0;
            if (isInnerRadius)
            {
                minDesignThickness = R * (Math.Exp(0.5 * P / S / E) - 1);
            }
            else
            {
                minDesignThickness = R * (1 - Math.Exp(-0.5 * P / S / E));
            }
            minDesignThickness = Math.Ceiling(minDesignThickness * 10000) / 10000;
            return minDesignThickness;
        }
        /// <summary>
        /// Inverts the thin formulas, e.g. outer t(2SE + 0.8P) = PR gives P = 2SEt / (R - 0.8t). No
        /// range check is applied, so the caller chooses between this and
        /// HemisphericalMAWPAppendix1_3.
        /// </summary>
        public double HemisphericalMAWPUG_27d_Appendix1_1(double t, double R, double S, double E, bool isInnerRadius)
        {
            double mawpHead;
            if (isInnerRadius)
            {
                mawpHead = 2 * S * E * t / (R + 0.2 * t);
            }
            else
            {
                mawpHead = 2 * S * E * t / (R - 0.8 * t);
            }
            return mawpHead;
        }
        /// <summary>
        /// Inverts the exponential formulas: exp(0.5P/SE) = 1 + t/R gives P = 2SE ln(1 + t/R), and
        /// the outer form gives 2SE ln(R / (R - t)), which needs t below R for a finite logarithm.
        /// </summary>
        public double HemisphericalMAWPAppendix1_3(double t, double R, double S, double E, bool isInnerRadius)
        {
            double mawpHead;
            if (isInnerRadius)
            {
                mawpHead = 2 * S * E * Math.Log(1 + t / R);
            }
            else
            {
                mawpHead = 2 * S * E * Math.Log(R / (R - t));
            }
            return mawpHead;
        }
    }

    /// <summary>
    /// 锥壳厚度
    /// </summary>
    public class ConicalShellASME
    {
        /// <summary>
        /// 锥壳壁厚计算
        /// </summary>
        /// <param name="P">Mpa</param>
        /// <param name="D">直径</param>
        public double MinimumThickness(double P, double D, double S, double E, double alpha, bool isInnerRadius)
        {
            double m;
            if (isInnerRadius)
            {
                // This equals PD / (2 cos(alpha) (SE - 0.6P)); a 30 degree cone must be passed as
                // about 0.5236 radians.
                m = P * D / 2 /Math.Cos(alpha)/ (S * E - 0.6 * P);
            }
            else
            {
                m = P * D/ (2 * S * E * Math.Cos(alpha) + P* ( 2 - 1.2 * Math.Cos(alpha)));
            }
            m = Math.Ceiling(m * 10000) / 10000;
            return m;
        }
        /// <summary>
        /// 根据锥壳壁厚求MAWP
        /// </summary>
        /// <param name="t">壁厚</param>
        /// <param name="D">直径</param>
        public double ConicalShellMAWP(double t, double D, double S, double E, double alpha, bool isInnerRadius, bool reference)
        {
            double mawpHead;
            if (isInnerRadius)
            {
                // Both branches rearrange the matching MinimumThickness formula for P, e.g. 2t
                // cos(alpha)(SE - 0.6P) = PD gives 2SEt cos(alpha) = P(D + 1.2t cos(alpha)).
                mawpHead =  2 * S * E * t*Math.Cos(alpha) / (D + 1.2 * t * Math.Cos(alpha));
            }
            else
            {
                mawpHead = 2 * S * E * t * Math.Cos(alpha) / (D - t * (2 - 1.2 * Math.Cos(alpha)));
            }
            return mawpHead;
        }

        /// <summary>
        /// 锥壳的折边尺寸计算(大端thanks checking)
        /// </summary>
        public double MinimumKnuckleThickness(double P, double D, double r, double S, double E, double alpha, bool isInnerRadius)
        {
            double m;
            // M grows with the square root of Dr / r; Dr / r = 16 gives M = (3 + 4) / 4 = 1.75. An
            // r of zero makes M infinite.
            var Dr = D / 2 / Math.Cos(alpha);
            var M = (3 + Math.Pow(Dr / r, 0.5)) / 4;

            if (isInnerRadius)
            {
                m = P * Dr * M / (2 * S * E - 0.2 * P);
            }
            else
            {
                m = P * Dr * M / (2 * S * E + P * (M - 0.2));
            }
            m = Math.Ceiling(m * 10000) / 10000;
            return m;
        }
        /// <summary>
        /// 锥壳的折边的MAWP
        /// </summary>
        public double KnuckleMAWP(double tk, double D, double r, double S, double E, double alpha, bool isInnerRadius)
        {
            double mawpHead;
            // Dr and M are built exactly as in MinimumKnuckleThickness, which keeps the two
            // methods inverse; a change to one needs the same change in the other.
            var Dr = D / 2 / Math.Cos(alpha);
            var M = (3 + Math.Pow(Dr / r, 0.5)) / 4;
            if (isInnerRadius)
            {
                mawpHead = 2 * S * E * tk / (Dr * M + 0.2 * tk);
            }
            else
            {
                // Solves t(2SE + P(M - 0.2)) = P Dr M for P.
                mawpHead = 2 * S * E * tk / (Dr * M- tk*(M-0.2));
            }
            return mawpHead;
        }

        /// <summary>
        /// 不连续区壁厚计算（大端thanks checking)
        /// </summary>
        public double MinimumFlueThickness(double P, double D1, double r, double S, double E, double ts, double tc_len, double alpha, bool isInnerRadius)
        {
            // P1, P2, P3 and P5 are length times square-root terms built from D1, DL, ts and
            // tc_len, and Ain is an area from D1, r and alpha; the return combines them, so an
            // alpha or r of zero makes the result non-finite.
            double DL = (D1 - 2 * r * (1 - Math.Cos(alpha))) / 2 / Math.Cos(alpha);
            double P1 = 0.55 * ts * Math.Pow(D1 * ts, 0.5);
            double P2 = 0.78 * tc_len * Math.Pow(DL * tc_len, 0.5);
            double P3 = 0.78 * DL * Math.Pow(DL * tc_len, 0.5);
            double P5 = 0.28 * D1 * Math.Pow(D1 * ts, 0.5);
            double Ain = 0.125 * Math.Pow(2 * r + D1, 2) * Math.Tan(alpha) - alpha * Math.Pow(r, 2) / 2;

            // Dividing by alpha*r, the knuckle arc length, takes alpha in radians. The value
            // is rounded up to 0.0001.
            return Math.Ceiling(1 / alpha / r * (P * (Ain + P5 + P3) / 1.5 / S / E - P2 - P1) * 10000) / 10000;
        }

        /// <summary>
        /// Interpolates an angle delta in degrees from x = P / (Ss El), caps it at 30 beyond the
        /// table, converts it to radians and scales k Ql Rl / (Ss El) tan(alpha) by 1 -
        /// delta/alpha, so a delta at or above alpha gives zero or a negative area.
        /// </summary>
        private double AreaRequiredLargeEnd(double P, double k, double Ql, double Rl, double Ss, double El, double alpha)
        {
            var xArray = new double[] { 0, 0.001, 0.002, 0.003, 0.004, 0.005, 0.006, 0.007, 0.008, 0.009 };
            var yArray = new double[] { 0, 11, 15, 18, 21, 23, 25, 27, 28.5, 30 };
            var x = P / Ss / El;
            double delta = 0;
            if (x<=0.009)
            {
                int i = 0;
                // x must be above zero: otherwise the search stops at i = 0 and reading index i -
                // 1 throws IndexOutOfRangeException. Example: x = 0.0015 stops at i = 2 and gives
                // delta = 11 + 0.0005 * 4 / 0.001 = 13; x = 0.009 gives exactly 30, matching the
                // cap.
                while(xArray[i]<x)
            {
                    i++;
                }
                delta = yArray[i - 1] + (x - xArray[i - 1]) * (yArray[i] - yArray[i - 1]) / (xArray[i] - xArray[i - 1]);
            }
            else
            {
                delta = 30;
            }

            delta *= Math.PI / 180;
            return k * Ql * Rl / (Ss * El) * (1 - delta / alpha) * Math.Tan(alpha);
        }

        /// <summary>
        /// Sums two thickness surpluses, ts - t and tc_len - tr, each weighted by a square-root
        /// length; a negative surplus lowers the total.
        /// </summary>
        private double AreaExcessLargeEnd(double ts, double t, double Rl, double tc_len, double tr, double alpha)
        {
            return  (ts - t) * Math.Pow(Rl * ts, 0.5) + (tc_len - tr) * Math.Pow(Rl * tc_len / Math.Cos(alpha), 0.5);
        }

        /// <summary>
        /// Same scheme as AreaRequiredLargeEnd with a table reaching x = 0.125; x = 0.03 stops at i
        /// = 5 and gives delta = 12.5 + 0.01 * 5 / 0.02 = 15 degrees.
        /// </summary>
        private double AreaRequiredSmallEnd(double P, double k, double Qs, double Rs, double Ss, double El, double alpha)
        {
            var xArray = new double[] { 0, 0.002, 0.005, 0.01, 0.02, 0.04, 0.08, 0.1, 0.125 };
            var yArray = new double[] { 0, 4, 6, 9, 12.5, 17.5, 24, 27, 30 };
            var x = P / Ss / El;
            double delta = 0;
                      
            if (x <= 0.125)
            {

                int i = 0;
                // The same precondition holds here: x of zero or below leaves i at 0 and index i -
                // 1 throws.
                while (xArray[i] < x)
                {
                    i++;
                }
                delta = yArray[i - 1] + (x - xArray[i - 1]) * (yArray[i] - yArray[i - 1]) / (xArray[i] - xArray[i - 1]);
            }
            else
            {

                delta = 30;
            }

            delta *= Math.PI / 180;
            return k * Qs * Rs / (Ss * El) * (1 - delta / alpha) * Math.Tan(alpha);
        }

        /// <summary>
        /// Unlike the large end, both surpluses share one factor 0.78 sqrt(Rs ts), and only the
        /// tc_len - tr surplus is divided by cos(alpha).
        /// </summary>
        private double AreaExcessSmallEnd(double ts, double t, double Rs, double tc_len, double tr, double alpha)
        {
            return 0.78 * Math.Pow(Rs * ts, 0.5) * (ts - t + (tc_len - tr) / Math.Cos(alpha));
        }
    }
}
