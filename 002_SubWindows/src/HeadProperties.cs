using System;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Liquid volumes of a flanged and dished head of inside diameter D, crown radius L and
    /// knuckle radius r (TorisVolumnWeight's profile). V is the whole dish; FDHead fills in
    /// addition V_headUp, the dish from its tangent line up to the height level (a top head
    /// partly filled), or V_headhor, the dish below a horizontal liquid surface at the height
    /// level above the bottom of the shell (a horizontal vessel).
    /// </summary>
    public class HeadProperties
    {
        public double V;
        public double V_headUp;
        public double V_headhor;

        private readonly double D, L, r, level;

        public HeadProperties(double D, double L, double r, double level)
        {
            this.D = D;
            this.L = L;
            this.r = r;
            this.level = level;
            V = TorisVolumnWeight.DishVolume(D, L, r);
        }

        public void FDHead(bool headUp, bool full, bool horizontal)
        {
            if (full)
                V = TorisVolumnWeight.DishVolume(D, L, r);
            if (headUp)
                V_headUp = TorisVolumnWeight.DishVolume(D, L, r, level);
            if (horizontal)
                V_headhor = HorizontalVolume();
        }

        private double HorizontalVolume()
        {
            double h = TorisVolumnWeight.DishDepth(D, L, r);
            double s = level - D / 2;
            int n = 400;
            double dy = h / n, sum = 0;
            for (int i = 0; i <= n; i++)
            {
                double rho = TorisVolumnWeight.ProfileRadius(D, L, r, i * dy);
                double area;
                if (s >= rho) area = Math.PI * rho * rho;
                else if (s <= -rho) area = 0;
                else area = Math.PI * rho * rho - (rho * rho * Math.Acos(s / rho) - s * Math.Sqrt(rho * rho - s * s));
                double w = (i == 0 || i == n) ? 1 : (i % 2 == 1 ? 4 : 2);
                sum += w * area;
            }
            return sum * dy / 3;
        }
    }
}
