using System;

namespace SubWindows
{
    /// <summary>
    /// Capacity and metal weight of an ellipsoidal head (inside diameter ID, ratio D/2h) with its
    /// straight flange, new and corroded: the half-ellipsoid holds π·D³/(12·ratio), and the wall
    /// of thickness t is the difference of the outer and inner half-ellipsoids. Weights are volume
    /// times density, in the model's units.
    /// </summary>
    public class EllipsoidalVolumnWeight
    {
        public double capacityNew;
        public double capacityCor;
        public double weightNew;
        public double weightCor;

        public EllipsoidalVolumnWeight(double ID, double innerCor, double outerCor, double headRatio, double sfLength, double sfThk, double t, double density)
        {
            double h = ID / (2 * headRatio);
            capacityNew = HalfEllipsoid(ID / 2, h) + Math.PI / 4 * ID * ID * sfLength;
            weightNew = (HalfEllipsoid(ID / 2 + t, h + t) - HalfEllipsoid(ID / 2, h)
                + Math.PI / 4 * (Math.Pow(ID + 2 * sfThk, 2) - ID * ID) * sfLength) * density;

            double IDc = ID + 2 * innerCor;
            double hc = h + innerCor;
            capacityCor = HalfEllipsoid(IDc / 2, hc) + Math.PI / 4 * IDc * IDc * sfLength;
            weightCor = (HalfEllipsoid(ID / 2 + t - outerCor, h + t - outerCor) - HalfEllipsoid(IDc / 2, hc)
                + Math.PI / 4 * (Math.Pow(ID + 2 * sfThk - 2 * outerCor, 2) - IDc * IDc) * sfLength) * density;
        }

        private static double HalfEllipsoid(double a, double h)
        {
            return 2.0 / 3.0 * Math.PI * a * a * h;
        }
    }
}
