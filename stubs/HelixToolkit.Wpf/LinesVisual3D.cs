// Stand-in for HelixToolkit.Wpf, which no package registry serves: line segments of a fixed
// on-screen Thickness (in pixels). Points are taken in pairs, one segment per pair. Content is a
// GeometryModel3D whose mesh holds one flat quad per segment, facing the camera; while the visual
// sits inside a Viewport3D the quads are rebuilt on each rendered frame in which the camera, the
// viewport size, the points or the thickness have changed.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    public class LinesVisual3D : ModelVisual3D
    {
        public static readonly DependencyProperty ColorProperty = DependencyProperty.Register(
            "Color", typeof(Color), typeof(LinesVisual3D), new UIPropertyMetadata(Colors.Black, ColorChanged));

        public static readonly DependencyProperty ThicknessProperty = DependencyProperty.Register(
            "Thickness", typeof(double), typeof(LinesVisual3D), new UIPropertyMetadata(1.0, GeometryChanged));

        public static readonly DependencyProperty PointsProperty = DependencyProperty.Register(
            "Points", typeof(Point3DCollection), typeof(LinesVisual3D), new UIPropertyMetadata(null, PointsChanged));

        // Lines with a parent are updated from one frame handler that holds them weakly, so a line
        // dropped together with its parent is still collected.
        private static readonly List<WeakReference<LinesVisual3D>> Tracked = new List<WeakReference<LinesVisual3D>>();
        private static bool isHooked;

        private readonly GeometryModel3D model = new GeometryModel3D();
        private readonly MeshGeometry3D mesh = new MeshGeometry3D();
        private bool isAttached;
        private bool isTracked;
        private bool isDirty = true;
        private Matrix3D lastScreen;

        public LinesVisual3D()
        {
            model.Geometry = mesh;
            UpdateMaterial();
            Content = model;
            Points = new Point3DCollection();
        }

        public Color Color
        {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        public double Thickness
        {
            get { return (double)GetValue(ThicknessProperty); }
            set { SetValue(ThicknessProperty, value); }
        }

        public Point3DCollection Points
        {
            get { return (Point3DCollection)GetValue(PointsProperty); }
            set { SetValue(PointsProperty, value); }
        }

        protected override void OnVisualParentChanged(DependencyObject oldParent)
        {
            base.OnVisualParentChanged(oldParent);
            isAttached = VisualTreeHelper.GetParent(this) != null;
            if (isAttached)
            {
                isDirty = true;
                if (!isTracked)
                {
                    isTracked = true;
                    Tracked.Add(new WeakReference<LinesVisual3D>(this));
                }

                if (!isHooked)
                {
                    CompositionTarget.Rendering += OnRenderingAll;
                    isHooked = true;
                }
            }
        }

        private static void OnRenderingAll(object sender, EventArgs e)
        {
            for (int i = Tracked.Count - 1; i >= 0; i--)
            {
                if (Tracked[i].TryGetTarget(out LinesVisual3D lines) && lines.isAttached)
                {
                    lines.OnRendering();
                }
                else
                {
                    // Dropped from its parent (or collected) since the last frame.
                    if (lines != null)
                    {
                        lines.isTracked = false;
                    }

                    Tracked.RemoveAt(i);
                }
            }
        }

        private static void ColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((LinesVisual3D)d).UpdateMaterial();
        }

        private static void GeometryChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((LinesVisual3D)d).isDirty = true;
        }

        private static void PointsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var lines = (LinesVisual3D)d;
            if (e.OldValue is Point3DCollection oldPoints && !oldPoints.IsFrozen)
            {
                oldPoints.Changed -= lines.OnPointsCollectionChanged;
            }

            if (e.NewValue is Point3DCollection newPoints && !newPoints.IsFrozen)
            {
                newPoints.Changed += lines.OnPointsCollectionChanged;
            }

            lines.isDirty = true;
        }

        private void OnPointsCollectionChanged(object sender, EventArgs e)
        {
            isDirty = true;
        }

        /// <summary>
        /// The colour is drawn flat: a black diffuse layer that hides what lies behind, with the
        /// colour added on top as emissive light, on both faces.
        /// </summary>
        private void UpdateMaterial()
        {
            var material = new MaterialGroup();
            material.Children.Add(new DiffuseMaterial(Brushes.Black));
            material.Children.Add(new EmissiveMaterial(new SolidColorBrush(Color)));
            material.Freeze();
            model.Material = material;
            model.BackMaterial = material;
        }

        private void OnRendering()
        {
            // Walks up to the Viewport3DVisual, collecting the transforms between this visual
            // and the scene.
            Matrix3D toWorld = Matrix3D.Identity;
            DependencyObject current = this;
            Viewport3DVisual viewportVisual = null;
            while (current != null)
            {
                if (current is Visual3D visual3D)
                {
                    if (visual3D.Transform != null)
                    {
                        toWorld.Append(visual3D.Transform.Value);
                    }
                }
                else if (current is Viewport3DVisual found)
                {
                    viewportVisual = found;
                    break;
                }

                current = VisualTreeHelper.GetParent(current);
            }

            if (viewportVisual == null || !(viewportVisual.Camera is ProjectionCamera camera))
            {
                return;
            }

            Rect viewport = viewportVisual.Viewport;
            Matrix3D screen = toWorld * Viewport3DHelper.GetTotalTransform(camera, viewport.Width, viewport.Height);
            if (!isDirty && screen == lastScreen)
            {
                return;
            }

            lastScreen = screen;
            isDirty = false;
            Rebuild(camera, toWorld, viewport);
        }

        /// <summary>
        /// Widens each segment sideways on the screen, by half the thickness to each side, at the
        /// scale of world units per pixel where each end lies.
        /// </summary>
        private void Rebuild(ProjectionCamera camera, Matrix3D toWorld, Rect viewport)
        {
            var positions = new Point3DCollection();
            var indices = new Int32Collection();
            Point3DCollection points = Points;
            if (points == null || viewport.Width <= 0 || camera.LookDirection.LengthSquared == 0)
            {
                mesh.Positions = positions;
                mesh.TriangleIndices = indices;
                return;
            }

            Matrix3D toLocal = toWorld;
            bool canInvert = toLocal.HasInverse;
            if (canInvert)
            {
                toLocal.Invert();
            }

            Vector3D look = camera.LookDirection;
            look.Normalize();
            Vector3D up = camera.UpDirection - (look * Vector3D.DotProduct(camera.UpDirection, look));
            if (up.LengthSquared == 0)
            {
                up = new Vector3D(0, 0, 1);
            }

            up.Normalize();
            Vector3D right = Vector3D.CrossProduct(look, up);

            for (int i = 0; i + 1 < points.Count; i += 2)
            {
                Point3D p0 = toWorld.Transform(points[i]);
                Point3D p1 = toWorld.Transform(points[i + 1]);
                Vector3D d = p1 - p0;
                double sx = Vector3D.DotProduct(d, right);
                double sy = Vector3D.DotProduct(d, up);
                double length = Math.Sqrt((sx * sx) + (sy * sy));
                Vector3D side = length > 0 ? ((right * (-sy / length)) + (up * (sx / length))) : up;

                Vector3D offset0 = side * (Thickness / 2 * PixelSize(camera, p0, viewport.Width));
                Vector3D offset1 = side * (Thickness / 2 * PixelSize(camera, p1, viewport.Width));

                int index0 = positions.Count;
                positions.Add(ToLocal(p0 - offset0, toLocal, canInvert));
                positions.Add(ToLocal(p0 + offset0, toLocal, canInvert));
                positions.Add(ToLocal(p1 - offset1, toLocal, canInvert));
                positions.Add(ToLocal(p1 + offset1, toLocal, canInvert));

                indices.Add(index0);
                indices.Add(index0 + 2);
                indices.Add(index0 + 1);
                indices.Add(index0 + 1);
                indices.Add(index0 + 2);
                indices.Add(index0 + 3);
            }

            mesh.Positions = positions;
            mesh.TriangleIndices = indices;
        }

        private static Point3D ToLocal(Point3D world, Matrix3D toLocal, bool canInvert)
        {
            return canInvert ? toLocal.Transform(world) : world;
        }

        /// <summary>
        /// World units covered by one pixel at a point: constant for an orthographic camera, and
        /// growing with the distance in front of a perspective camera.
        /// </summary>
        private static double PixelSize(ProjectionCamera camera, Point3D point, double viewportWidth)
        {
            if (camera is OrthographicCamera orthographic)
            {
                return orthographic.Width / viewportWidth;
            }

            if (camera is PerspectiveCamera perspective)
            {
                Vector3D look = perspective.LookDirection;
                look.Normalize();
                double depth = Vector3D.DotProduct(point - perspective.Position, look);
                return 2 * Math.Abs(depth) * Math.Tan(perspective.FieldOfView * Math.PI / 360) / viewportWidth;
            }

            return 1;
        }
    }
}
