// Stand-in for HelixToolkit.Wpf, which no package registry serves: the camera arithmetic the
// project uses to place 2D overlays over 3D points.
using System;
using System.Windows.Media.Media3D;
using System.Windows.Controls;

namespace HelixToolkit.Wpf
{
    public static class Viewport3DHelper
    {
        /// <summary>
        /// The matrix that takes a point of the scene to the viewport's pixel position (X, Y, from
        /// the top left corner) and depth (Z). Identity when there is no camera or the viewport
        /// has no size yet.
        /// </summary>
        public static Matrix3D GetTotalTransform(Viewport3D viewport)
        {
            return GetTotalTransform(viewport.Camera as ProjectionCamera, viewport.ActualWidth, viewport.ActualHeight);
        }

        internal static Matrix3D GetTotalTransform(ProjectionCamera camera, double width, double height)
        {
            if (camera == null || width <= 0 || height <= 0)
            {
                return Matrix3D.Identity;
            }

            Matrix3D total = GetViewMatrix(camera);
            total.Append(GetProjectionMatrix(camera, width / height));

            // From normalized device coordinates (-1..1, Y up) to pixels (Y down).
            total.Append(new Matrix3D(
                width / 2, 0, 0, 0,
                0, -height / 2, 0, 0,
                0, 0, 1, 0,
                width / 2, height / 2, 0, 1));
            return total;
        }

        /// <summary>
        /// World to camera space: the camera at the origin looking down -Z with Y up.
        /// </summary>
        internal static Matrix3D GetViewMatrix(ProjectionCamera camera)
        {
            Vector3D zAxis = -camera.LookDirection;
            zAxis.Normalize();
            Vector3D xAxis = Vector3D.CrossProduct(camera.UpDirection, zAxis);
            xAxis.Normalize();
            Vector3D yAxis = Vector3D.CrossProduct(zAxis, xAxis);
            Vector3D position = (Vector3D)camera.Position;

            var view = new Matrix3D(
                xAxis.X, yAxis.X, zAxis.X, 0,
                xAxis.Y, yAxis.Y, zAxis.Y, 0,
                xAxis.Z, yAxis.Z, zAxis.Z, 0,
                -Vector3D.DotProduct(xAxis, position), -Vector3D.DotProduct(yAxis, position), -Vector3D.DotProduct(zAxis, position), 1);

            if (camera.Transform != null && !camera.Transform.Value.IsIdentity)
            {
                Matrix3D cameraTransform = camera.Transform.Value;
                if (cameraTransform.HasInverse)
                {
                    cameraTransform.Invert();
                    view.Prepend(cameraTransform);
                }
            }

            return view;
        }

        /// <summary>
        /// Camera space to normalized device coordinates, the way WPF projects: the camera's
        /// width (orthographic) or horizontal field of view (perspective) spans X from -1 to 1.
        /// </summary>
        internal static Matrix3D GetProjectionMatrix(ProjectionCamera camera, double aspectRatio)
        {
            double near = camera.NearPlaneDistance;
            double far = camera.FarPlaneDistance;

            if (camera is PerspectiveCamera perspective)
            {
                double xScale = 1 / Math.Tan(perspective.FieldOfView * Math.PI / 360);
                double yScale = aspectRatio * xScale;
                double m33 = double.IsPositiveInfinity(far) ? -1 : far / (near - far);
                double m43 = double.IsPositiveInfinity(far) ? -near : near * far / (near - far);
                return new Matrix3D(
                    xScale, 0, 0, 0,
                    0, yScale, 0, 0,
                    0, 0, m33, -1,
                    0, 0, m43, 0);
            }

            if (camera is OrthographicCamera orthographic)
            {
                double w = orthographic.Width;
                double h = w / aspectRatio;
                double m33 = double.IsPositiveInfinity(far) ? 0 : 1 / (near - far);
                double m43 = double.IsPositiveInfinity(far) ? 0 : near / (near - far);
                return new Matrix3D(
                    2 / w, 0, 0, 0,
                    0, 2 / h, 0, 0,
                    0, 0, m33, 0,
                    0, 0, m43, 1);
            }

            return Matrix3D.Identity;
        }
    }
}
