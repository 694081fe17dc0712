using System;

namespace Common
{
    /// <summary>
    /// Capacity and metal weight of a torispherical (flanged and dished) head with its straight
    /// flange, new and corroded. ID, crown radius L and knuckle radius r are inside dimensions;
    /// the dish wall is tmin thick, the straight flange sfThk. The dish volume is the solid of
    /// revolution of the crown and knuckle arcs, integrated numerically; ho is the inside depth of
    /// the dish (crown apex to tangent line). Weights are volume times density, in the model's
    /// units.
    /// </summary>
    public class TorisVolumnWeight
    {
        public double capacityNew;
        public double capacityCor;
        public double weightNew;
        public double weightCor;
        public double ho;

        public TorisVolumnWeight(double ID, double innerCor, double outerCor, double L, double r, double sfLength, double sfThk, double tmin, double density)
        {
            ho = DishDepth(ID, L, r);

            double innerNew = DishVolume(ID, L, r);
            double outerNew = DishVolume(ID + 2 * tmin, L + tmin, r + tmin);
            capacityNew = innerNew + Math.PI / 4 * ID * ID * sfLength;
            weightNew = (outerNew - innerNew + Math.PI / 4 * (Math.Pow(ID + 2 * sfThk, 2) - ID * ID) * sfLength) * density;

            double IDc = ID + 2 * innerCor;
            double innerCorV = DishVolume(IDc, L + innerCor, r + innerCor);
            double outerCorV = DishVolume(ID + 2 * tmin - 2 * outerCor, L + tmin - outerCor, r + tmin - outerCor);
            capacityCor = innerCorV + Math.PI / 4 * IDc * IDc * sfLength;
            weightCor = (outerCorV - innerCorV + Math.PI / 4 * (Math.Pow(ID + 2 * sfThk - 2 * outerCor, 2) - IDc * IDc) * sfLength) * density;
        }

        /// <summary>
        /// Depth of a torispherical dish of diameter D, crown radius L and knuckle radius r.
        /// </summary>
        public static double DishDepth(double D, double L, double r)
        {
            double a = D / 2 - r;
            double c = L - r;
            return L - Math.Sqrt(c * c - a * a);
        }

        /// <summary>
        /// Radius of the dish surface at height y above the tangent line.
        /// </summary>
        public static double ProfileRadius(double D, double L, double r, double y)
        {
            double a = D / 2 - r;
            double c = L - r;
            double yc = -Math.Sqrt(c * c - a * a);
            double yJunction = r * (-yc) / c;
            if (y <= yJunction)
                return a + Math.Sqrt(Math.Max(0, r * r - y * y));
            return Math.Sqrt(Math.Max(0, L * L - (y - yc) * (y - yc)));
        }

        /// <summary>
        /// Volume of the dish between the tangent line and the height h above it (Simpson's
        /// rule on the profile).
        /// </summary>
        public static double DishVolume(double D, double L, double r, double h)
        {
            h = Math.Min(h, DishDepth(D, L, r));
            if (h <= 0)
                return 0;
            int n = 400;
            double dy = h / n, sum = 0;
            for (int i = 0; i <= n; i++)
            {
                double R = ProfileRadius(D, L, r, i * dy);
                double w = (i == 0 || i == n) ? 1 : (i % 2 == 1 ? 4 : 2);
                sum += w * Math.PI * R * R;
            }
            return sum * dy / 3;
        }

        public static double DishVolume(double D, double L, double r)
        {
            return DishVolume(D, L, r, DishDepth(D, L, r));
        }
    }
}
