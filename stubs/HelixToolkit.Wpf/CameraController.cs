// Stand-in for HelixToolkit.Wpf, which no package registry serves: the camera controller of a
// HelixViewport3D, with the one call the project makes on it.
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    public class CameraController
    {
        private readonly HelixViewport3D viewport;

        internal CameraController(HelixViewport3D viewport)
        {
            this.viewport = viewport;
        }

        /// <summary>
        /// Zooms by the relative amount delta at once: positive moves out (0.03 shows 3% more),
        /// negative moves in. The point looked at stays where it is.
        /// </summary>
        public void AddZoomForce(double delta)
        {
            ProjectionCamera camera = viewport.Camera;
            if (camera == null || camera.IsFrozen)
            {
                return;
            }

            double factor = 1 + delta;
            if (camera is OrthographicCamera orthographic)
            {
                orthographic.Width *= factor;
            }

            Point3D target = camera.Position + camera.LookDirection;
            camera.LookDirection *= factor;
            camera.Position = target - camera.LookDirection;
        }
    }
}
