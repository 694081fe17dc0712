using System;

namespace Common
{
    /// <summary>
    /// Cylindrical shell under internal pressure, circumferential stress: UG-27(c)(1) on the
    /// inside radius, Appendix 1-1 on the outside radius, and the thick-wall rules of Appendix
    /// 1-2 past their limits (P over 0.385SE, or t over half the inside radius).
    /// </summary>
    public class CylinderASME
    {
        /// <summary>
        /// Required thickness for pressure P, radius R (inside, or outside when isInnerRadius is
        /// false), allowable stress S and joint efficiency E; rounded up to 0.0001 as the head
        /// formulas of this library are.
        /// </summary>
        public double RequiredThicknessToCircStress(double P, double R, double S, double E, bool isInnerRadius)
        {
            double t;
            if (isInnerRadius)
            {
                t = P * R / (S * E - 0.6 * P);
                if (P > 0.385 * S * E || t > 0.5 * R)
                {
                    // Appendix 1-2(a)(1): t = R(Z^½ − 1), Z = (SE + P)/(SE − P)
                    double Z = (S * E + P) / (S * E - P);
                    t = R * (Math.Sqrt(Z) - 1);
                }
            }
            else
            {
                t = P * R / (S * E + 0.4 * P);
                if (P > 0.385 * S * E || t > 0.5 * (R - t))
                {
                    // Appendix 1-2 in the outside radius: t = Ro(Z^½ − 1)/Z^½
                    double Z = (S * E + P) / (S * E - P);
                    t = R * (Math.Sqrt(Z) - 1) / Math.Sqrt(Z);
                }
            }
            return Math.Ceiling(t * 10000) / 10000;
        }

        /// <summary>
        /// Maximum allowable pressure of thickness t, radius R (inside, or outside when
        /// isInnerRadius is false), stress S and joint efficiency E. The design pressure P tells
        /// whether the thick-wall rule of Appendix 1-2 governs the shell, as it does the required
        /// thickness.
        /// </summary>
        public double CylinderMAWPToCircStress(double t, double R, double S, double E, bool isInnerRadius, double P)
        {
            double Ri = isInnerRadius ? R : R - t;
            if (P > 0.385 * S * E || t > 0.5 * Ri)
            {
                // Appendix 1-2(a)(1): P = SE(Z − 1)/(Z + 1), Z = ((Ri + t)/Ri)²
                double Z = Math.Pow((Ri + t) / Ri, 2);
                return S * E * (Z - 1) / (Z + 1);
            }
            if (isInnerRadius)
                return S * E * t / (R + 0.6 * t);
            return S * E * t / (R - 0.4 * t);
        }
    }
}
