/*
 * Draws a shell between two points by placing a CylinderShellASME that is built along +Z from the
 * origin. Setting the outside radius, wall or either end point runs UpdateShell, which gives the
 * base its thickness, inside diameter and length. OnUpdateModel lets the base build the model,
 * then rotates +Z onto the Point1-to-Point2 direction and moves the result to Point1. SeamAngle is
 * passed straight through to the base without running UpdateShell.
 */
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// A plain shell (the samples' cylinders and nozzles): a CylinderShellASME given by its
    /// outside radius and wall, laid from Point1 to Point2. The shell is built along +Z from the
    /// origin and then turned and moved onto that axis.
    /// </summary>
    public class Cylinder3D : CylinderShellASME
    {
        private double outsideRadius;
        private double thickness;
        private Point3D point1;
        /// <summary>
        /// With Point1 at the origin, this default gives a shell of length 1 that needs no turn.
        /// </summary>
        private Point3D point2 = new Point3D(0, 0, 1);

        public double OutsideRadius
        {
            get { return outsideRadius; }
            set { outsideRadius = value; UpdateShell(); }
        }

        public double shellThk
        {
            get { return thickness; }
            set { thickness = value; UpdateShell(); }
        }

        public double SeamAngle
        {
            get { return CylinderSeamAngle; }
            set { CylinderSeamAngle = value; }
        }

        public Point3D Point1
        {
            get { return point1; }
            set { point1 = value; UpdateShell(); }
        }

        public Point3D Point2
        {
            get { return point2; }
            set { point2 = value; UpdateShell(); }
        }

        private void UpdateShell()
        {
            CylinderThk = thickness;
            // Example: OutsideRadius 10 with shellThk 1 gives CylinderID 2 × (10 − 1) = 18. Each
            // setter recomputes from whatever the other fields hold at that moment.
            CylinderID = 2 * (outsideRadius - thickness);
            CylinderLength = (point2 - point1).Length;
        }

        protected override void OnUpdateModel()
        {
            base.OnUpdateModel();

            Vector3D axis = point2 - point1;
            Transform3DGroup placement = new Transform3DGroup();
            if (axis.Length > 0)
            {
                axis.Normalize();
                Vector3D z = new Vector3D(0, 0, 1);
                Vector3D turnAxis = Vector3D.CrossProduct(z, axis);
                double angle = Vector3D.AngleBetween(z, axis);
                // A near-zero cross product means the axis lies along ±Z, where it gives no usable
                // turn axis.
                if (turnAxis.Length > 1e-9)
                {
                    placement.Children.Add(new RotateTransform3D(new AxisAngleRotation3D(turnAxis, angle)));
                }
                else if (angle > 90)
                {
                    // Here the axis points along −Z (angle 180), so the shell is flipped about X.
                    placement.Children.Add(new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), 180)));
                }
            }
            // The translation is added after the rotation, so the shell turns about the origin and
            // only then has its start moved to Point1.
            placement.Children.Add(new TranslateTransform3D(point1.X, point1.Y, point1.Z));
            if (Visual3DModel != null)
            {
                // This replaces any transform already on the base's model.
                Visual3DModel.Transform = placement;
            }
        }
    }
}
