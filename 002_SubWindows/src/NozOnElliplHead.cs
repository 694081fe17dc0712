using System;

namespace SubWindows
{
    /// <summary>
    /// Point of an ellipsoidal (or hemispherical) head surface at radial distance r from its axis:
    /// y is the height of the surface above the head's equator, phai the angle of the surface normal
    /// above the equator. With outside set, the outside surface (semi-axes grown by the head
    /// thickness) is taken instead of the inside one.
    /// </summary>
    public class NozOnElliplHead
    {
        public double y;
        public double phai;

        public NozOnElliplHead(Ellipsoid head, double r, bool outside)
        {
            double a = head.XLength, b = head.ZLength;
            if (outside)
            {
                a += head.Headthickness;
                b += head.Headthickness;
            }
            double ratio = Math.Min(1, Math.Abs(r) / a);
            y = b * Math.Sqrt(1 - ratio * ratio);
            // The normal of x²/a² + y²/b² = 1 leans tan(phai) = (y / b²) / (x / a²) above the
            // equator; on the axis it is vertical.
            phai = r == 0 ? Math.PI / 2 : Math.Atan((y / (b * b)) / (Math.Abs(r) / (a * a)));
        }
    }
}
