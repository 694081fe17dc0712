using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Frame of a nozzle standing on another nozzle whose parent sits radially on a shell. In the
    /// child's frame its axis is +Z and its flange back is at the origin; combinedTransform takes
    /// that frame to the vessel. The child is pushed out along its own axis by childDistance,
    /// turned by angleOnNozzle (90: square to the parent) and by aroundNozzleAngle about the
    /// parent's axis, moved along the parent's axis by distanceOnParent from the vessel axis, and
    /// the parent is laid radial by angleOnVessel (90: square to the vessel axis), turned to
    /// aroundVesselAngle (degrees from +X toward +Y) and lifted to its elevation datum.
    /// </summary>
    public class Nozzle2NozzleOnCylinderTransform3D
    {
        public Transform3DGroup combinedTransform = new Transform3DGroup();

        public Nozzle2NozzleOnCylinderTransform3D(double angleOnVessel, double aroundVesselAngle, double datum,
            double distanceOnParent, double angleOnNozzle, double aroundNozzleAngle, double childDistance)
        {
            combinedTransform.Children.Add(new TranslateTransform3D(0, 0, childDistance));
            combinedTransform.Children.Add(Rotate(new Vector3D(0, 1, 0), angleOnNozzle));
            combinedTransform.Children.Add(Rotate(new Vector3D(0, 0, 1), aroundNozzleAngle));
            combinedTransform.Children.Add(new TranslateTransform3D(0, 0, distanceOnParent));
            combinedTransform.Children.Add(Rotate(new Vector3D(0, 1, 0), angleOnVessel));
            combinedTransform.Children.Add(Rotate(new Vector3D(0, 0, 1), aroundVesselAngle));
            combinedTransform.Children.Add(new TranslateTransform3D(0, 0, datum));
        }

        internal static RotateTransform3D Rotate(Vector3D axis, double angle)
        {
            return new RotateTransform3D(new AxisAngleRotation3D(axis, angle));
        }
    }
}
