using System;

namespace SubWindows
{
    /// <summary>
    /// External pressure at a cone-to-cylinder junction, Appendix 1-8(b)(3) (large end) and
    /// 1-8(c)(3) (small end): the hoop line load on the junction ring from pressure and axial
    /// load, spread over the equivalent area AT of shell, cone and ring, gives the factor B with
    /// which the UG-28 chart is entered for A. R tells which end: R equal to Rs is the small end.
    /// </summary>
    public class ConeEndCalculations
    {
        public double B;
        public double F;
        public double AT;
        public double Lc;
        public double Mfactor;

        public ConeEndCalculations(double R, double Rs, double RL, double ts, double tc, double alpha, double Lshell, double L, double As, double P, double f, double D)
        {
            // Slant length of the cone from its axial length.
            Lc = Math.Sqrt(L * L + (RL - Rs) * (RL - Rs));
            double tanA = Math.Tan(alpha);
            bool isSmallEnd = Math.Abs(R - Rs) < 1e-9 && Math.Abs(RL - Rs) > 1e-9;
            if (isSmallEnd)
            {
                // N = Rs tan a / 2 + Ls / 2 + (RL^2 - Rs^2) / (6 Rs tan a)
                Mfactor = Rs * tanA / 2.0 + Lshell / 2.0 + (RL * RL - Rs * Rs) / (6.0 * Rs * tanA);
            }
            else
            {
                // M = -RL tan a / 2 + LL / 2 + (RL^2 - Rs^2) / (3 RL tan a)
                Mfactor = -RL * tanA / 2.0 + Lshell / 2.0 + (RL * RL - Rs * Rs) / (3.0 * RL * tanA);
            }
            F = P * Mfactor + f * tanA;
            AT = Lshell * ts / 2.0 + Lc * tc / 2.0 + As;
            B = AT > 0 ? 0.75 * F * D / AT : 0.0;
        }
    }
}
