// Stand-in for HelixToolkit.Wpf, which no package registry serves: a WPF control around a
// Viewport3D. Visuals placed inside it (in XAML or through Children) go to the Viewport3D; its
// Background is drawn behind the scene. The mouse gestures and RotateAroundMouseDownPoint are kept
// as set; this stand-in does not turn, pan or zoom the camera with the mouse.
using System;
using System.Collections;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    [ContentProperty("Children")]
    public class HelixViewport3D : Control
    {
        private readonly Border border;
        private readonly Viewport3D viewport;

        static HelixViewport3D()
        {
            // No theme style exists for this key, so no template replaces the border below.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(HelixViewport3D), new FrameworkPropertyMetadata(typeof(HelixViewport3D)));
        }

        public HelixViewport3D()
        {
            viewport = new Viewport3D();
            border = new Border { Child = viewport };
            border.SetBinding(Border.BackgroundProperty, new Binding("Background") { Source = this });
            AddLogicalChild(border);
            AddVisualChild(border);

            viewport.Camera = new PerspectiveCamera(new Point3D(10, 10, 10), new Vector3D(-10, -10, -10), new Vector3D(0, 0, 1), 45);
            CameraController = new CameraController(this);

            RotateGesture = new MouseGesture(MouseAction.RightClick);
            RotateGesture2 = new MouseGesture(MouseAction.LeftClick, ModifierKeys.Shift);
            PanGesture = new MouseGesture(MouseAction.RightClick, ModifierKeys.Shift);
            PanGesture2 = new MouseGesture(MouseAction.MiddleClick);
        }

        /// <summary>
        /// The Viewport3D that holds the scene.
        /// </summary>
        public Viewport3D Viewport => viewport;

        /// <summary>
        /// The visuals of the scene (the Viewport3D's children).
        /// </summary>
        public Visual3DCollection Children => viewport.Children;

        public ProjectionCamera Camera
        {
            get { return viewport.Camera as ProjectionCamera; }
            set { viewport.Camera = value; }
        }

        public CameraController CameraController { get; }

        public MouseGesture RotateGesture { get; set; }

        public MouseGesture RotateGesture2 { get; set; }

        public MouseGesture PanGesture { get; set; }

        public MouseGesture PanGesture2 { get; set; }

        public bool RotateAroundMouseDownPoint { get; set; }

        protected override int VisualChildrenCount => 1;

        protected override IEnumerator LogicalChildren => new object[] { border }.GetEnumerator();

        protected override Visual GetVisualChild(int index)
        {
            if (index != 0)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }

            return border;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            border.Measure(constraint);
            return border.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeSize)
        {
            border.Arrange(new Rect(arrangeSize));
            return arrangeSize;
        }

        /// <summary>
        /// Moves the camera, keeping its look and up directions, so that the whole scene fits the
        /// view. animationTime is accepted for the library's signature; the move is immediate.
        /// </summary>
        public void ZoomExtents(double animationTime = 0)
        {
            ProjectionCamera camera = Camera;
            Rect3D bounds = SceneWalker.GetBounds(viewport.Children);
            if (camera == null || camera.IsFrozen || bounds.IsEmpty)
            {
                return;
            }

            var center = new Point3D(bounds.X + (bounds.SizeX / 2), bounds.Y + (bounds.SizeY / 2), bounds.Z + (bounds.SizeZ / 2));
            double radius = new Vector3D(bounds.SizeX, bounds.SizeY, bounds.SizeZ).Length / 2;
            if (radius <= 0)
            {
                radius = 1;
            }

            double aspect = viewport.ActualWidth > 0 && viewport.ActualHeight > 0 ? viewport.ActualWidth / viewport.ActualHeight : 1;
            Vector3D direction = camera.LookDirection;
            direction.Normalize();

            double distance;
            if (camera is PerspectiveCamera perspective)
            {
                double halfHorizontal = perspective.FieldOfView * Math.PI / 360;
                double halfVertical = Math.Atan(Math.Tan(halfHorizontal) / aspect);
                distance = radius / Math.Sin(Math.Min(halfHorizontal, halfVertical));
            }
            else
            {
                // The width must take in the diameter across, and across the height too.
                if (camera is OrthographicCamera orthographic)
                {
                    orthographic.Width = 2 * radius * Math.Max(1, aspect);
                }

                distance = 2 * radius;
            }

            camera.LookDirection = direction * distance;
            camera.Position = center - camera.LookDirection;
        }

        /// <summary>
        /// Saves the view to a file whose extension picks the format: a picture (.png, .jpg,
        /// .jpeg) of the control as shown, the scene as XAML (.xaml), or
        /// its meshes as OBJ with an MTL file beside it (.obj).
        /// </summary>
        public void Export(string fileName)
        {
            string extension = (Path.GetExtension(fileName) ?? string.Empty).ToLowerInvariant();
            switch (extension)
            {
                case ".png":
                    ExportPicture(fileName, new PngBitmapEncoder());
                    break;
                case ".jpg":
                case ".jpeg":
                    ExportPicture(fileName, new JpegBitmapEncoder());
                    break;
                case ".xaml":
                    using (var stream = File.Create(fileName))
                    {
                        new XamlExporter().Export(viewport, stream);
                    }

                    break;
                case ".obj":
                    using (var stream = File.Create(fileName))
                    {
                        var exporter = new ObjExporter { MaterialsFile = Path.ChangeExtension(fileName, ".mtl"), ExportNormals = true };
                        exporter.Export(viewport.Children, stream);
                    }

                    break;
                default:
                    throw new InvalidOperationException("Not supported file format: " + extension);
            }
        }

        private void ExportPicture(string fileName, BitmapEncoder encoder)
        {
            int width = Math.Max(1, (int)Math.Ceiling(ActualWidth));
            int height = Math.Max(1, (int)Math.Ceiling(ActualHeight));
            var bitmap = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(this);
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            using (var stream = File.Create(fileName))
            {
                encoder.Save(stream);
            }
        }
    }
}
