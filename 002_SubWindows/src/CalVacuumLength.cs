using System;
using System.Collections.Generic;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Design lengths of UG-28(b) for the shell courses of the model: the distance between the
    /// lines of support on each side of a course. Lines of support are the shell ends, where
    /// one third of the depth of the closing head is added (inside depth D/(2·ratio) of an
    /// ellipsoidal head, D/2 of a hemispherical head, D/4 of a pipe cap), the cone-to-cylinder
    /// junctions (taken as lines of support, as UG-33(f) allows when the junction ring is
    /// adequate) and the stiffening rings. Each cylinder and cone gets leBottom (the span at its
    /// lower end) and leTop (the span at its upper end); each end head gets the span next to it;
    /// each ring gets its distances to the previous and next support and Ls, half the sum of the
    /// two (UG-29).
    /// </summary>
    public class CalVacuumLength
    {
        public CalVacuumLength(UserControl1 uc)
        {
            double zMin = double.MaxValue, zMax = double.MinValue;
            List<double> supports = new List<double>();
            foreach (Visual3D child in uc.SolidModels.Children)
            {
                if (child is ASMECylinder)
                {
                    ASMECylinder c = (ASMECylinder)child;
                    zMin = Math.Min(zMin, c.Z1);
                    zMax = Math.Max(zMax, c.Z2);
                }
                else if (child is TransitionASME)
                {
                    TransitionASME t = (TransitionASME)child;
                    double z1, z2;
                    TransitionSpan(t, out z1, out z2);
                    zMin = Math.Min(zMin, z1);
                    zMax = Math.Max(zMax, z2);
                    supports.Add(z1);
                    supports.Add(z2);
                }
            }
            if (zMin > zMax)
                return;

            double bottomDepth = 0, topDepth = 0;
            foreach (Visual3D child in uc.SolidModels.Children)
            {
                if (child is Ellipsoid)
                {
                    Ellipsoid head = (Ellipsoid)child;
                    if (head.headName == "firstSealHead")
                        bottomDepth = HeadDepth(head);
                    else if (head.headName == "secondSealHead")
                        topDepth = HeadDepth(head);
                }
            }
            double bottomLine = zMin - bottomDepth / 3.0;
            double topLine = zMax + topDepth / 3.0;
            supports.Add(bottomLine);
            supports.Add(topLine);

            List<VacuumRingASME> rings = new List<VacuumRingASME>();
            foreach (Visual3D child in uc.SolidModels.Children)
            {
                if (child is VacuumRingASME)
                {
                    VacuumRingASME ring = (VacuumRingASME)child;
                    rings.Add(ring);
                    for (int i = 0; i < ring.RingNumber; i++)
                        supports.Add(ring.DistanceToDatum + i * ring.RingSpacing);
                }
            }
            supports.Sort();

            foreach (Visual3D child in uc.SolidModels.Children)
            {
                if (child is ASMECylinder)
                {
                    ASMECylinder c = (ASMECylinder)child;
                    c.leBottom = SpanAt(supports, c.Z1, true);
                    c.leTop = SpanAt(supports, c.Z2, false);
                }
                else if (child is TransitionASME)
                {
                    TransitionASME t = (TransitionASME)child;
                    double z1, z2;
                    TransitionSpan(t, out z1, out z2);
                    t.leBottom = SpanAt(supports, z1, true);
                    t.leTop = SpanAt(supports, z2, false);
                }
                else if (child is Ellipsoid)
                {
                    Ellipsoid head = (Ellipsoid)child;
                    if (head.headName == "firstSealHead")
                        head.leBottom = head.leTop = SpanAt(supports, zMin, true);
                    else if (head.headName == "secondSealHead")
                        head.leBottom = head.leTop = SpanAt(supports, zMax, false);
                }
            }

            foreach (VacuumRingASME ring in rings)
            {
                ring.vRingsLe.Clear();
                ring.vRingsToPrevious.Clear();
                ring.vRingsToNext.Clear();
                for (int i = 0; i < ring.RingNumber; i++)
                {
                    double z = ring.DistanceToDatum + i * ring.RingSpacing;
                    double previous = bottomLine, next = topLine;
                    foreach (double s in supports)
                    {
                        if (s < z - 1e-9 && s > previous) previous = s;
                        if (s > z + 1e-9 && s < next) next = s;
                    }
                    ring.vRingsToPrevious.Add(z - previous);
                    ring.vRingsToNext.Add(next - z);
                    ring.vRingsLe.Add(((z - previous) + (next - z)) / 2.0);
                }
            }
        }

        private static void TransitionSpan(TransitionASME t, out double z1, out double z2)
        {
            z1 = t.existingTransitionElevation;
            z2 = z1 + Convert.ToDouble(t.frmTransitionDimWin.txtOverallLength_L.Text);
        }

        /// <summary>
        /// Inside depth of an end head, from its dimensions window.
        /// </summary>
        private static double HeadDepth(Ellipsoid head)
        {
            if (head.frmEllipsoidalHeadDimensions != null)
                return Convert.ToDouble(head.frmEllipsoidalHeadDimensions.txtHeadDia_L.Text) / (2.0 * Convert.ToDouble(head.frmEllipsoidalHeadDimensions.txtHeadRatio.Text));
            if (head.frmHemiHeadDimWin != null)
                return Convert.ToDouble(head.frmHemiHeadDimWin.txtHeadDia_L.Text) / 2.0;
            if (head.frmPipeCapDimWin != null)
                return Convert.ToDouble(head.frmPipeCapDimWin.txtHeadDia_L.Text) / 4.0;
            return 0;
        }

        /// <summary>
        /// Length of the span between two supports that holds the end z of a part; atLowerEnd
        /// looks just above z, otherwise just below it.
        /// </summary>
        private static double SpanAt(List<double> supports, double z, bool atLowerEnd)
        {
            double probe = atLowerEnd ? z + 1e-6 : z - 1e-6;
            double below = supports[0], above = supports[supports.Count - 1];
            foreach (double s in supports)
            {
                if (s <= probe && s > below) below = s;
                if (s >= probe && s < above) above = s;
            }
            return above - below;
        }
    }
}
