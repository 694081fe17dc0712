using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Places a boot head (and what stands on it) at the end of a nozzle. The head is built as a
    /// first head, pointing down the Z axis; it is moved down the axis by offsetZ (the negative
    /// distance from the vessel axis to the nozzle's flange back), turned by angleX about X (-90
    /// lays the axis horizontal), turned about the vessel axis to the nozzle's angle angleZ
    /// (degrees from +X toward +Y, as the nozzle tags use), and lifted to the nozzle's elevation
    /// offsetY.
    /// </summary>
    public class BootHeadTransform3D
    {
        public Transform3DGroup combinedTransform = new Transform3DGroup();

        public BootHeadTransform3D(double angleX, double angleZ, double offsetY, double offsetZ)
        {
            combinedTransform.Children.Add(new TranslateTransform3D(0, 0, offsetZ));
            combinedTransform.Children.Add(new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), angleX)));
            // A -90 turn about X lays the head's axis along -Y; a further 90 brings it to +X, the
            // zero of the nozzle angle.
            combinedTransform.Children.Add(new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 0, 1), angleZ + 90)));
            combinedTransform.Children.Add(new TranslateTransform3D(0, 0, offsetY));
        }
    }
}
