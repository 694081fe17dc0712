using System;

namespace SubWindows
{
    /// <summary>
    /// Available moment of inertia I′ of the junction ring of a cone end under external pressure
    /// (Appendix 1-8(b) and (c)): the ring with the shell strip 0.55·√(Ds·ts) and the cone strip
    /// 0.55·√(Ds·tc/cos α) on either side, about the neutral axis of the combined section.
    /// ringCentroid is the distance of the ring's centroid from the shell surface. isSmallEnd
    /// tells which end; both ends take the same strips of the code.
    /// </summary>
    public class TransitionEndMomentInertia
    {
        public double I;

        public TransitionEndMomentInertia(double shellOD, double ts, double tc, double alpha, double As, double ringI, double ringCentroid, bool isSmallEnd)
        {
            double shellWidth = 0.55 * Math.Sqrt(shellOD * ts);
            double coneWidth = 0.55 * Math.Sqrt(shellOD * tc / Math.Cos(alpha));
            double shellArea = shellWidth * ts;
            double coneArea = coneWidth * tc;
            double yRing = ts / 2 + ringCentroid;
            double area = As + shellArea + coneArea;
            double yBar = As * yRing / area;
            I = ringI + As * Math.Pow(yRing - yBar, 2)
                + shellWidth * Math.Pow(ts, 3) / 12 + shellArea * yBar * yBar
                + coneWidth * Math.Pow(tc, 3) / 12 + coneArea * yBar * yBar;
        }
    }
}
