using System;

namespace Common
{
    /// <summary>
    /// Stiffening ring with the shell that acts with it (UG-29(a)): a shell strip 1.10·√(Do·ts)
    /// wide. I is the available moment of inertia of the combined section about its neutral axis
    /// parallel to the shell axis (I′ of UG-29), Is the ring alone about its own centroid, h_c
    /// the distance of the combined neutral axis from the shell mid-surface, and Q the first
    /// moment of the ring area about that axis (for the weld shear flow q = V·Q/I, UG-30).
    /// ringCentroid is the distance of the ring's centroid from the shell surface; ringDepth is
    /// carried for the caller's record.
    /// </summary>
    public class CompositeVringInertia
    {
        public double I;
        public double Is;
        public double Q;
        public double h_c;

        public CompositeVringInertia(double Do, double ts, double As, double Iring, double ringCentroid, double ringDepth)
        {
            double width = 1.10 * Math.Sqrt(Do * ts);
            double shellArea = width * ts;
            double yRing = ts / 2 + ringCentroid;
            h_c = As * yRing / (As + shellArea);
            I = Iring + As * Math.Pow(yRing - h_c, 2) + width * Math.Pow(ts, 3) / 12 + shellArea * h_c * h_c;
            Is = Iring;
            Q = As * (yRing - h_c);
        }
    }
}
