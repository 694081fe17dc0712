using System;

namespace Common
{
    /// <summary>
    /// ASME VIII-1 torispherical heads: UG-32(e) and Appendix 1-4(d) for thickness and MAWP, and
    /// Appendix 1-4(f) for thin heads (ts/L below 0.002). L is the crown radius, r the knuckle
    /// radius, both inside unless isInnerRadius is false.
    /// </summary>
    public class TorisphericalHeadASME
    {
        /// <summary>
        /// M = (3 + sqrt(L/r)) / 4.
        /// </summary>
        private double M(double L, double r)
        {
            return (3 + Math.Sqrt(L / r)) / 4;
        }

        public double MinimumDesignThickness(double P, double L, double S, double E, double r, bool isInnerRadius)
        {
            double m = M(L, r);
            if (isInnerRadius)
                return P * L * m / (2 * S * E - 0.2 * P);
            return P * L * m / (2 * S * E + P * (m - 0.2));
        }

        public double TorisphericalMAWP(double t, double L, double S, double E, double r, bool isInnerRadius)
        {
            double m = M(L, r);
            if (isInnerRadius)
                return 2 * S * E * t / (L * m + 0.2 * t);
            return 2 * S * E * t / (m * L - t * (m - 0.2));
        }

        /// <summary>
        /// As above, but a head with ts/L below 0.002 is sized by Appendix 1-4(f): the least
        /// thickness whose allowable pressure (knuckle buckling with Et and Sy, or the crown)
        /// reaches P. D is the inside diameter of the skirt.
        /// </summary>
        public double MinimumDesignThickness(double P, double L, double D, double ts, double Et, double Sy, double S, double E, double r, bool isInnerRadius)
        {
            double t = MinimumDesignThickness(P, L, S, E, r, isInnerRadius);
            if (ts / L >= 0.002)
                return t;

            double low = t, high = Math.Max(t, 0.002 * L);
            while (AllowablePressure1_4f(high, L, D, Et, Sy, S, E, r) < P)
                high *= 2;
            for (int i = 0; i < 60; i++)
            {
                double mid = (low + high) / 2;
                if (AllowablePressure1_4f(mid, L, D, Et, Sy, S, E, r) >= P) high = mid; else low = mid;
            }
            return high;
        }

        /// <summary>
        /// Appendix 1-4(f)(1): the lesser of the knuckle buckling pressure Pck/1.5 and the crown
        /// pressure 2SEt/(LM + 0.2t).
        /// </summary>
        private double AllowablePressure1_4f(double t, double L, double D, double Et, double Sy, double S, double E, double r)
        {
            double beta = Math.Acos((0.5 * D - r) / (L - r));
            double phi = Math.Sqrt(L * t) / r;
            double c = phi < beta ? (0.5 * D - r) / Math.Cos(beta - phi) : 0.5 * D - r;
            double C1 = r / D <= 0.08 ? 9.31 * r / D - 0.086 : 0.692 * r / D + 0.605;
            double C2 = r / D <= 0.08 ? 1.25 : 1.46 - 2.6 * r / D;
            double Re = c + r;
            double Pe = C1 * Et * t * t / (C2 * Re * (Re / 2 - r));
            double Py = C1 * Sy * t / (C2 * Re * (Re / (2 * r) - 1));
            double G = Pe / Py;
            double Pck = G <= 1 ? 0.6 * Pe
                : (0.77508 * G - 0.20354 * G * G + 0.019274 * G * G * G) / (1 + 0.19014 * G - 0.089534 * G * G + 0.0093965 * G * G * G) * Py;
            double Pac = 2 * S * E * t / (L * M(L, r) + 0.2 * t);
            return Math.Min(Pck / 1.5, Pac);
        }
    }
}
