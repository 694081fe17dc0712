using System;

namespace SubWindows
{
    /// <summary>
    /// Angles of a radial nozzle at radial offset r0 on an ellipsoidal head (semi-axes XLength and
    /// ZLength): theta is the angle above the equator at which the surface point is seen from the
    /// head centre, phai the angle of the surface normal there above the equator.
    /// </summary>
    public class NozOnEllipseHead
    {
        public double phai;
        public double theta;

        public NozOnEllipseHead(Ellipsoid head, double r0)
        {
            double a = head.XLength, b = head.ZLength;
            // Parametric angle of the point: r0 = a·cos(theta0), height b·sin(theta0).
            double theta0 = Math.Acos(Math.Min(1, r0 / a));
            theta = Math.Atan(b / a * Math.Tan(theta0));
            phai = Math.Atan(Math.Tan(theta) * Math.Pow(a / b, 2));
        }
    }
}
