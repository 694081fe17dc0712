using System;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Frame, and tag point, of a nozzle standing on another nozzle whose parent sits on a head.
    /// The parent's placement on the head is read from the head angles and offsets stored on the
    /// child (they are the parent's): radial (normal to the head at R0), hillside (parallel to the
    /// vessel axis at R0) or perpendicular (square to the vessel axis at height y0). The child sits
    /// FlangeFaceToCenter - Nozzle2NozzleOffset out along the parent's axis, turned by
    /// NozzleAroundNozzleAngle about it, with its flange back ParNozzleID / 2 + PipeLength (less the
    /// sagitta of its bore on the parent's) from the parent's axis. In the child's frame its axis
    /// is +Z and its flange back is at the origin; tagPoint is its flange face.
    /// </summary>
    public class Nozzle2NozzleOnHeadsTransform3D
    {
        public string NozzleOrianType;
        public bool IsOnCone;
        public bool IsOnFirstHead;
        public bool IsOnSecondHead;
        public bool IsOnInternalHead;
        public bool IsNozzleOnNozzle;
        public double alpha;
        public double Phai;
        public double Theta;
        public double NozzleAroundVesselAngle;
        public double NozzleAroundNozzleAngle;
        public double R0;
        public double y0;
        public double FlangeFaceToCenter;
        public double FlangeLength;
        public double NozzleOffsetDatum;
        public double PipeLength;
        public double CurrentShellThickness;
        public double BoreSize;
        public double ParNozzleID;
        public double Nozzle2NozzleOffset;

        public Transform3DGroup combinedTransform = new Transform3DGroup();
        public Point3D tagPoint;

        /// <summary>
        /// Parent normal to the head surface at R0.
        /// </summary>
        public void RadialNozzleTransform3D()
        {
            Build(HeadFrame("rdNozzleRadial", IsOnFirstHead, Phai, Theta, R0, y0, NozzleAroundVesselAngle, NozzleOffsetDatum));
        }

        /// <summary>
        /// Parent parallel to the vessel axis at R0 (hillside).
        /// </summary>
        public void OffsetNozzleTransform3D()
        {
            Build(HeadFrame("rdNozzleHillSide", IsOnFirstHead, Phai, Theta, R0, y0, NozzleAroundVesselAngle, NozzleOffsetDatum));
        }

        /// <summary>
        /// Parent square to the vessel axis at height y0 from the head's equator.
        /// </summary>
        public void PerpendicularNozzleOffsetTransform3D()
        {
            Build(HeadFrame("rdNozzlePerpendicularOnHead", IsOnFirstHead, Phai, Theta, R0, y0, NozzleAroundVesselAngle, NozzleOffsetDatum));
        }

        private void Build(Transform3D parentFrame)
        {
            double sagitta = 0;
            if (ParNozzleID > 0 && BoreSize < ParNozzleID)
            {
                sagitta = ParNozzleID / 2 * (1 - Math.Cos(Math.Asin(BoreSize / ParNozzleID)));
            }
            combinedTransform = new Transform3DGroup();
            combinedTransform.Children.Add(new TranslateTransform3D(0, 0, ParNozzleID / 2 + PipeLength - sagitta));
            combinedTransform.Children.Add(Nozzle2NozzleOnCylinderTransform3D.Rotate(new Vector3D(0, 1, 0), 90));
            combinedTransform.Children.Add(Nozzle2NozzleOnCylinderTransform3D.Rotate(new Vector3D(0, 0, 1), NozzleAroundNozzleAngle));
            combinedTransform.Children.Add(new TranslateTransform3D(0, 0, FlangeFaceToCenter - Nozzle2NozzleOffset));
            combinedTransform.Children.Add(parentFrame);
            tagPoint = combinedTransform.Transform(new Point3D(0, 0, FlangeLength));
        }

        /// <summary>
        /// Frame of a nozzle on a head, with the nozzle's axis as +Z and the origin where that axis
        /// crosses the head's equator (the plane at elevation datum, where the head's dome is
        /// centred). A first head's dome points down (-Z), a second head's up. phai is the angle of
        /// the head normal above the equator and theta the angle of the surface point seen from the
        /// head centre, both at the radial offset r0; angle is the nozzle's angle about the vessel
        /// axis in degrees from +X toward +Y.
        /// </summary>
        internal static Transform3D HeadFrame(string orientation, bool onFirstHead, double phai, double theta,
            double r0, double y0, double angle, double datum)
        {
            double s = onFirstHead ? -1 : 1;
            // Direction and origin in the meridian plane: X radial, Z along the vessel axis.
            Vector3D d;
            Point3D o;
            if (orientation == "rdNozzlePerpendicularOnHead" || orientation == "rdNozzlePerpendicular")
            {
                d = new Vector3D(1, 0, 0);
                o = new Point3D(0, 0, s * y0);
            }
            else if (orientation == "rdNozzleHillSide" || phai <= 0)
            {
                d = new Vector3D(0, 0, s);
                o = new Point3D(r0, 0, 0);
            }
            else
            {
                d = new Vector3D(Math.Cos(phai), 0, s * Math.Sin(phai));
                double run = Math.Abs(Math.Tan(phai)) > 1e-9 ? r0 * Math.Tan(theta) / Math.Tan(phai) : 0;
                o = new Point3D(r0 - run, 0, 0);
            }

            // The nozzle's Y stays square to the meridian plane, and X completes the frame.
            Vector3D y = new Vector3D(0, 1, 0);
            Vector3D x = Vector3D.CrossProduct(y, d);
            Matrix3D m = new Matrix3D(
                x.X, x.Y, x.Z, 0,
                y.X, y.Y, y.Z, 0,
                d.X, d.Y, d.Z, 0,
                o.X, o.Y, o.Z, 1);

            Transform3DGroup frame = new Transform3DGroup();
            frame.Children.Add(new MatrixTransform3D(m));
            frame.Children.Add(Nozzle2NozzleOnCylinderTransform3D.Rotate(new Vector3D(0, 0, 1), angle));
            frame.Children.Add(new TranslateTransform3D(0, 0, datum));
            return frame;
        }
    }
}
