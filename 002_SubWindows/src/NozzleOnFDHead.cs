using System;

namespace SubWindows
{
    /// <summary>
    /// Point of a flanged and dished head surface at radial distance r from its axis, measured from
    /// the head's tangent line: y is the height of the surface there, alpha the angle of the
    /// surface normal from the vessel axis, H the depth of the dish on the axis. With outside set,
    /// the outside surface (crown and knuckle radii and the radius grown by the head thickness) is
    /// taken instead of the inside one.
    /// </summary>
    public class NozzleOnFDHead
    {
        public double H;
        public double y;
        public double alpha;
        public FDHeadDimWin frmFDHeadDimWin;

        public NozzleOnFDHead(FlangeDishedHeadASME head, double r, bool outside)
        {
            frmFDHeadDimWin = head.frmFDHeadDimWin;
            double t = outside ? head.HeadMinThickness : 0;
            double crown = head.CrownRadious + t;
            double knuckle = head.NuckleRadius + t;
            double radius = head.HeadID / 2 + t;

            // The knuckle's centre is at radius - knuckle on the tangent line; the crown's centre
            // lies on the axis, crown - knuckle away from it, below the tangent line.
            double kc = radius - knuckle;
            double crownCentre = -Math.Sqrt(Math.Max(0, Math.Pow(crown - knuckle, 2) - kc * kc));
            H = crownCentre + crown;

            double x = Math.Abs(r);
            // Where the crown meets the knuckle.
            double xt = crown > knuckle ? kc * crown / (crown - knuckle) : 0;
            if (x <= xt)
            {
                y = crownCentre + Math.Sqrt(Math.Max(0, crown * crown - x * x));
                alpha = Math.Asin(Math.Min(1, x / crown));
            }
            else
            {
                double dx = Math.Min(knuckle, x - kc);
                y = Math.Sqrt(Math.Max(0, knuckle * knuckle - dx * dx));
                alpha = knuckle > 0 ? Math.Asin(Math.Min(1, dx / knuckle)) : Math.PI / 2;
            }
        }
    }
}
