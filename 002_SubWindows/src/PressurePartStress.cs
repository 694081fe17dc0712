namespace SubWindows
{
    /// <summary>
    /// General membrane stress of a pressure part at a test pressure, the inverse of the UG-27
    /// and UG-32 thickness formulas, for comparison with 90% of yield (UG-99(b) test limit).
    /// </summary>
    public class PressurePartStress
    {
        /// <summary>
        /// Circumferential stress of a cylinder, UG-27(c)(1) solved for S: P(R + 0.6t)/(Et),
        /// with R the inside radius.
        /// </summary>
        public double CylinderHoopStress(double innerDiameter, double thickness, double P, double E)
        {
            double R = innerDiameter / 2.0;
            return P * (R + 0.6 * thickness) / (E * thickness);
        }

        /// <summary>
        /// Stress of an ellipsoidal head of inside diameter D and ratio D/2h, Appendix 1-4(c)
        /// solved for S: P(KD + 0.2t)/(2Et), K = (2 + (D/2h)²)/6.
        /// </summary>
        public double EllipsoidalHead(double D, double thickness, double P, double E, double ratio)
        {
            double K = (2.0 + ratio * ratio) / 6.0;
            return P * (K * D + 0.2 * thickness) / (2.0 * E * thickness);
        }
    }
}
