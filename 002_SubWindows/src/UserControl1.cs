using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using MessageBox = System.Windows.MessageBox;
using Rectangle = System.Windows.Shapes.Rectangle;
namespace SubWindows
{
    // http://helixtoolkit.codeplex.com/
    public partial class UserControl1 : UserControl
    {
        // Standard examples ***************************************************************
        public void sample3D()
        {
            // Draw two cylinders intersecting 90 degs at origin, bottom cylinder is 51 OD x 0.5 thk
            // top cylinder is 4 OD x 0.25 thk
            Cylinder3D cyl = new Cylinder3D();
            // The shell axis runs along z from 0 to 96, with radius 51 and thickness 0.5.
            cyl.OutsideRadius = 51;
            cyl.shellThk = 0.5;
            cyl.SeamAngle = 45;

            cyl.Point1 = new Point3D(0, 0, 0); // location is in model, not WPF UserControl
            cyl.Point2 = new Point3D(0, 0, 96);

            SolidModels.Children.Add(cyl);

            cyl = new Cylinder3D();
            cyl.OutsideRadius = 4;
            cyl.shellThk = 0.25;
            cyl.SeamAngle = 45;

            // Draw a nozzle going thru the shell, point1 at origin, inside radius, normal direction
            cyl.Point1 = new Point3D(0, 0, 0);
            // The nozzle is built 20 long along its own z. Its transform places it afterwards.
            cyl.Point2 = new Point3D(0, 0, 20);

            // First rotation aligns with x axis, then rotation 60 degrees around z axis
            // then translate z axis by 30
            var gTransform = new Transform3DGroup();
            // Turning +z by 90 degrees about y maps it onto +x. This lays the nozzle axis radial
            // to the shell, which runs along z.
            var rotNozzle1 = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 1.0, 0), 90));
            gTransform.Children.Add(rotNozzle1);
            var rotNozzle2 = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 0, 1.0), 60));
            gTransform.Children.Add(rotNozzle2);
            var transNozzle3 = new TranslateTransform3D();
            transNozzle3.OffsetZ = 30;
            transNozzle3.OffsetX = 0;
            transNozzle3.OffsetY = 0;
            gTransform.Children.Add(transNozzle3);

            //Translate the nozzle to the center of the shell - looks like we are
            // flipping the order of rotation and translation - transposition of order
            var mat1 = gTransform.Value;

            Matrix3D mat2 = new Matrix3D();
            mat2.Translate(new Vector3D(0, 0, 51));

            // WPF Matrix3D treats points as row vectors, so in mat2 * mat1 the left matrix acts
            // first. The nozzle is pushed out 51 along its own z (the shell's outside radius),
            // then turned to lie along x, swung 60 degrees about z, and lifted 30. Its base ends
            // on the shell surface at height 30.
            Matrix3D mat = mat2 * mat1; // rotate then translate, otherwise does rotation about the vector and distance origin

            var nozzleTrans = new MatrixTransform3D(mat);
            cyl.Transform = nozzleTrans;

            SolidModels.Children.Add(cyl);

            // smaller nozzle 2"
            cyl = new Cylinder3D();
            cyl.OutsideRadius = 1;
            cyl.shellThk = 0.5;
            cyl.SeamAngle = 45;

            // Draw a nozzle going thru the shell, point1 at origin, inside radius, normal direction
            cyl.Point1 = new Point3D(0, 0, 0);
            cyl.Point2 = new Point3D(0, 0, 20);

            mat2 = new Matrix3D();
            mat2.Translate(new Vector3D(0, 0, 10));
            // Each new matrix is put on the left, so it acts before everything already in mat. The
            // steps written last act first on the small cylinder's own points, and the whole chain
            // finishes with the first nozzle's placement, so the small nozzle is placed in that
            // nozzle's frame.
            mat = mat2 * mat; // rotate then translate, otherwise does rotation about the vector and distance origin
            // rotate around vector U
            mat2 = new Matrix3D();
            mat2.Rotate(new Quaternion(new Vector3D(0, 1.0, 0), 90.0)); // rotate line to horizontal direction, along x line
            mat = mat2 * mat;

            mat2 = new Matrix3D();
            mat2.Rotate(new Quaternion(new Vector3D(1, 0, 0), 45.0)); // rotate around x 45 deg
            mat = mat2 * mat;

            mat2 = new Matrix3D();
            mat2.Translate(new Vector3D(0, 0, 4));  // move up z axis plus 4
            mat = mat2 * mat;

            nozzleTrans = new MatrixTransform3D(mat);
            cyl.Transform = nozzleTrans;

            SolidModels.Children.Add(cyl);

            isZoomed();
        }
        // Examples for Surface

        private void AddSurface()
        {
            ss.Xmin = -8;
            ss.Xmax = 8;
            ss.Zmin = -8;
            ss.Zmax = 8;
            ss.Ymin = -1;
            ss.Ymax = 1;

            ss.CreateSurface(new SimpleSurface.Function(RandomSurface));
        }
        private Point3D Sinc(double x, double z)
        {
            // The 0.00001 keeps r above zero so sin(r)/r never divides by zero at the origin.
            // There y is about 1.
            double r = Math.Sqrt(x * x + z * z) + 0.00001;
            double y = Math.Sin(r) / r;
            return new Point3D(x, y, z);
        }
        private Point3D Peaks(double x, double z)
        {
            double y = 3 * Math.Pow((1 - x), 2) * Math.Exp(-(x * x) - (z + 1) * (z + 1))
                      - 10 * (x / 5 - Math.Pow(x, 3) - Math.Pow(z, 5)) * Math.Exp(-x * x - z * z)
                      - 1 / 3.0 * Math.Exp(-(x + 1) * (x + 1) - z * z);

            return new Point3D(x, y, z);
        }
        private Point3D RandomSurface(double x, double z) // random hills surface
        {
            double r = Math.Sqrt(x * x + z * z) + 0.00001;
            // Adds 0 to 0.2 of noise at each point, so the surface changes every time it is built.
            double y = Math.Sin(r) / r + (0.2 * rand.NextDouble());
            return new Point3D(x, y, z);
        }
        //***************************************************************

        // Helicoid example public, for generating xaml for use in Design ***************************************************************

        private void AddHelicoid()
        {
            ps.Umin = 0;
            ps.Umax = 1;
            ps.Vmin = -3 * Math.PI;
            ps.Vmax = 3 * Math.PI;
            ps.Nv = 100;
            // 10 radial steps by 100 steps over 6π give roughly 6 degrees of turn per ring.
            ps.Nu = 10; // hides inner triangles

            // y axis defines height so need to set actual min and max
            ps.Ymin = ps.Vmin;
            ps.Ymax = ps.Vmax;

            ps.CreateSurface(new ParametricSurface.Function(Helicoid));
        }
        private Point3D Helicoid(double u, double v)
        {
            double x = u * Math.Cos(v),
                z = u * Math.Sin(v),
                y = v;
            return new Point3D(x, y, z);
        }

        //***************************************************************

        // Examples for ParametricSurface and surfaces of revolution *****************************************************************
        // The set of Surface Shading examples replaces all these examples, except Surface of Revolution
        // but we will keep these around for posterity.
        private void AddSphere() // Scaled Sphere Surface
        {
            ps.Umin = 0;
            ps.Umax = 2 * Math.PI;
            ps.Vmin = -Math.PI / 2;
            ps.Vmax = Math.PI / 2;
            ps.Nu = 20;
            ps.Nv = 20; // hides inner triangles
            ps.CreateSurface(new ParametricSurface.Function(Sphere));

        }
        private Point3D Sphere(double u, double v)
        {
            double x = Math.Cos(v) * Math.Cos(u),
                z = Math.Cos(v) * Math.Sin(u),
                y = Math.Sin(v);
            return new Point3D(x, y, z);
        }
        private void AddTorus()
        {
            ps.Umin = 0;
            ps.Umax = 2 * Math.PI;
            ps.Vmin = 0;
            ps.Vmax = 2 * Math.PI;
            ps.Nu = 50;
            ps.Nv = 20; // hides inner triangles
            ps.CreateSurface(new ParametricSurface.Function(Torus));

        }
        private Point3D Torus(double u, double v)
        {
            double R = 1.0;
            double r = 0.3;
            // With R = 1 and r = 0.3 the outer radius is 1.3 and the hole radius is 0.7. y carries
            // the tube's height.
            double x = (R + r * Math.Cos(v)) * Math.Cos(u),
                z = (R + r * Math.Cos(v)) * Math.Sin(u),
                y = r * Math.Sin(v);
            return new Point3D(x, y, z);
        }
        //****************************************************************

        // ids surface of extrusion spiral discs from spiral///////////////////////////////////////////////////////////////

        private void AddExtrudeSurface1()
        {
            // The first and last curve points are equal, which closes the triangular profile. The
            // profile sits at the height ud.z1 and depends on it being set first.
            es.CurvePoints.Add(new Point3D(61, 0, ud.z1));
            es.CurvePoints.Add(new Point3D(64, 0, ud.z1));
            es.CurvePoints.Add(new Point3D(61, 0, ud.z1 - 10));
            es.CurvePoints.Add(new Point3D(61, 0, ud.z1));

            // The path runs 2 along y, so the profile is extruded 2 units thick.
            es.PathPoints.Add(new Point3D(61, 0, ud.z1));
            es.PathPoints.Add(new Point3D(61, 2, ud.z1));

            es.CreateSurface();
        }
        // My super confusing examples -------------------------------------------

        private void AddExtrudeSurface2()
        {
            // 17 points run i = 0..16. The last angle is 16·π/8 = 2π, so the last point repeats
            // the first and the 0.3-radius tube profile closes.
            for (int i = 0; i < 17; i++)
            {
                double angle = i * Math.PI / 8;  // go around 2 PI
                es.CurvePoints.Add(new Point3D(1 + 0.3 * Math.Cos(angle), 0, 0.3 * Math.Sin(angle)));
            }

            // The last path angle is 44·π/16 = 2.75π, and y equals the angle. The spiral climbs to
            // about 8.64 while circling at radius 1.3.
            for (int i = 0; i < 45; i++)
            {
                double angle = i * Math.PI / 16;  // go around 2 PI
                es.PathPoints.Add(new Point3D(1.3 * Math.Cos(angle), angle, 1.3 * Math.Sin(angle)));
            }

            es.Xmin = -3;
            es.Xmax = 3;
            es.Ymin = 5;
            es.Ymax = 30;
            es.Zmin = -3;
            es.Zmax = 3;

            es.CreateSurface();
        }
        // Vase
        private void AddRotateSurface()
        {
            // The last angle is 32·π/12 = 8π/3, so the profile height y runs from 0 to about 8.38.
            // The radius 1 + sin² stays between 1 and 2.
            for (int i = 0; i < 33; i++)
            {
                double angle = i * Math.PI / 12;  // go around 2 PI
                double y = Math.Sin(angle);
                rs.CurvePoints.Add(new Point3D(1 + y * y, angle, 0));
            }

            rs.Xmin = -3;
            rs.Xmax = 3;
            rs.Ymin = 5;
            rs.Ymax = 15;
            rs.Zmin = -3;
            rs.Zmax = 3;

            rs.CreateSurface();
        }

        private void AddSphereSurface()
        {
            // 11 points in 18-degree steps trace a unit half-circle from bottom to top. Revolved,
            // this gives a unit sphere.
            for (int i = 0; i < 11; i++)
            {
                double angle = -Math.PI / 2 + i * Math.PI / 10;  // -90 to + 90
                rs.CurvePoints.Add(new Point3D(Math.Cos(angle), Math.Sin(angle), 0));
            }

            rs.Xmin = -2;
            rs.Xmax = 2;
            rs.Ymin = 0;
            rs.Ymax = 4;
            rs.Zmin = -2;
            rs.Zmax = 2;

            rs.CreateSurface();
        }

        private void AddTorusSurface()
        {
            // 21 points reach 20·π/10 = 2π, so the circle closes. A 0.3-radius circle centred at x
            // = 1 revolves into a torus with outer radius 1.3 and inner radius 0.7.
            for (int i = 0; i < 21; i++)
            {
                double angle = i * Math.PI / 10;  // go around 2 PI
                Point3D pt = new Point3D(0.3 * Math.Cos(angle), 0.3 * Math.Sin(angle), 0);
                pt += new Vector3D(1, 0, 0);  // translate
                rs.CurvePoints.Add(pt);
            }

            rs.Xmin = -2;
            rs.Xmax = 2;
            rs.Ymin = 0;
            rs.Ymax = 4;
            rs.Zmin = -2;
            rs.Zmax = 2;

            rs.CreateSurface();
        }

        // Quadric Examples *****************************************************************
        private void AddHyperboloid() // from here we are more or less cut and pasting with some name changes
        {
            ssh = new SurfaceShading();
            // remove if general **********************
            Material m = new DiffuseMaterial(System.Windows.Media.Brushes.Red);
            ssh.MaterialGroup.Children.Add(m);  // inside ssh class

            m = new SpecularMaterial(System.Windows.Media.Brushes.Yellow, 60.0);
            ssh.MaterialGroup.Children.Add(m);  // inside ssh class

            // any quadric solid
            m = new DiffuseMaterial(System.Windows.Media.Brushes.SteelBlue);
            ssh.BackMaterial = m;

            ssh.SolidModels = SolidModels; // model3DGroup needs text view in plire view for this to work in xaml
            ssh.Center = new Point3D(0, 0, 2);   // position in model.
            ssh.Umin = 0;
            ssh.Umax = 2 * Math.PI;
            ssh.Vmin = -1;
            ssh.Vmax = 1;
            ssh.Nu = 30;
            ssh.Nv = 30;  // hides inner triangles
            ssh.CreateSurface(new SurfaceShading.Function(Hyperboloid));
        }
        private Point3D Hyperboloid(double u, double v) // keeping the same mesh
        {
            double x = 0.3 * Math.Cos(u) * Math.Cosh(v),   // x is the <a> variable
            y = 0.5 * Math.Sin(u) * Math.Cosh(v),         // y is the <b> variable
            z = Math.Sinh(v);     // z <c>
            // y and z are swapped on return, so the quadric's axis (the Sinh term) becomes the
            // model's y axis. At v = 0 the waist is an ellipse with semi-axes 0.3 and 0.5. At v =
            // ±1 the height is about ±1.175, before the Center offset.
            return new Point3D(x, z, y);
        }

        private void AddEllipticCone()
        {
            ssh = new SurfaceShading();
            // remove if general **********************
            Material m = new DiffuseMaterial(System.Windows.Media.Brushes.Green);
            ssh.MaterialGroup.Children.Add(m);

            m = new SpecularMaterial(System.Windows.Media.Brushes.LightGreen, 60.0);
            ssh.MaterialGroup.Children.Add(m);

            // any quadric solid
            m = new DiffuseMaterial(System.Windows.Media.Brushes.SteelBlue);
            ssh.BackMaterial = m;

            ssh.SolidModels = SolidModels; // model3DGroup needs text view in plire view for this to work in xaml
            ssh.Center = new Point3D(0, 0, 0);   // position in model.
            ssh.Umin = 0;
            ssh.Umax = 2 * Math.PI;
            ssh.Vmin = -1;
            ssh.Vmax = 1;
            ssh.Nu = 30;
            ssh.Nv = 30;  // hides inner triangles
            ssh.CreateSurface(new SurfaceShading.Function(EllipticCone));
        }
        private Point3D EllipticCone(double u, double v)
        {
            double x = 1.2 * v * Math.Cos(u),    // x is the <a> variable
            y = 0.8 * v * Math.Sin(u),         // y is the <b> variable
            z = 0.9 * v;     // z <c>
            // Same y/z swap as the hyperboloid. Because v runs from -1 to 1, both halves of the
            // cone are drawn, meeting at the apex at v = 0.
            return new Point3D(x, z, y);
        }

        private void AddEllipticCylinder()
        {
            ssh = new SurfaceShading();
            // remove if general **********************
            Material m = new DiffuseMaterial(System.Windows.Media.Brushes.Goldenrod);
            
            ssh.MaterialGroup.Children.Add(m);

            m = new SpecularMaterial(System.Windows.Media.Brushes.LightGoldenrodYellow, 60.0);
            ssh.MaterialGroup.Children.Add(m);

            // any quadric solid
            m = new DiffuseMaterial(System.Windows.Media.Brushes.SteelBlue);
            ssh.BackMaterial = m;

            ssh.SolidModels = SolidModels; // model3DGroup needs text view in plire view for this to work in xaml
            ssh.Center = new Point3D(0, 1, -2);   // position in model.
            ssh.Umin = 0;
            ssh.Umax = 2 * Math.PI;
            ssh.Vmin = -0.5;
            ssh.Vmax = 0.5;
            ssh.Nu = 40;
            ssh.Nv = 10;  // hides inner triangles
            ssh.CreateSurface(new SurfaceShading.Function(EllipticCylinder));
        }
        private Point3D EllipticCylinder(double u, double v)
        {
            double x = 1.2 * Math.Cos(u),    // x is the <a> variable
            y = 0.8 * Math.Sin(u),         // y is the <b> variable
            z = 2 * v;     // z <c>
            // Same y/z swap. With v from -0.5 to 0.5 the cylinder height runs from -1 to 1 about
            // Center.
            return new Point3D(x, z, y);
        }
        // helper function to reset zoom
        private void resetZoom()
        {
            // Reads the field isHorVessel, so callers must set it before calling. The look
            // direction (-1,-1,-1) gives an isometric view from the positive octant. Horizontal
            // vessels put x up and vertical vessels put z up.
            if (isHorVessel)
            {
                OrthographicCamera lCamera = new OrthographicCamera()
                {
                    Position = new Point3D(0, 0, 0),
                    LookDirection = new Vector3D(-100000, -100000, -100000),
                    UpDirection = new Vector3D(1, 0, 0),  // changed from y to x
                    Width = 560,
                };
                ViewPort.Camera = lCamera;
            } else
            {
                OrthographicCamera lCamera = new OrthographicCamera()
                {
                    Position = new Point3D(0, 0, 0),
                    LookDirection = new Vector3D(-100000, -100000, -100000),
                    UpDirection = new Vector3D(0, 0, 1),
                    Width = 560,
                };
                ViewPort.Camera = lCamera;
            }
        }
        //  Reset views after importing data
        public void PositionImported()
        {
            // Takes orientation from ud.isHorVessel, not from the control's field, so imported
            // data decides the view.
            if (ud.isHorVessel)
            {
                OrthographicCamera lCamera = new OrthographicCamera()
                {
                    Position = new Point3D(0, 0, 0),
                    LookDirection = new Vector3D(-100000, -100000, -100000),
                    UpDirection = new Vector3D(1, 0, 0),  // changed from y to x
                    Width = 560,
                };

                ViewPort.Camera = lCamera;
            }
            else
            {
                OrthographicCamera lCamera = new OrthographicCamera()
                {
                    Position = new Point3D(0, 0, 0),
                    LookDirection = new Vector3D(-100000, -100000, -100000),
                    UpDirection = new Vector3D(0, 0, 1),
                    Width = 560,
                };
                ViewPort.Camera = lCamera;
            }

            // A duration of 0 jumps straight to the fit without animation.
            ViewPort.ZoomExtents(0);
            ViewPort.CameraController.AddZoomForce(0.03); // eliminate "too close" errors.
        }

        // Support Functions ***************************************************************

        public void isZoomed()
        {
            // Zooms to extents only on the first call. Later calls do nothing until windowsZoomed
            // is cleared.
            if (!windowsZoomed)
            {
                // Zoom out to see entire model
                ViewPort.ZoomExtents(0);
                windowsZoomed = true;
            }
        }
        public void Reset_Click()
        {
            resetZoom();
            ViewPort.ZoomExtents(0);
        }

        private void hVessel_Checked(object sender, RoutedEventArgs e)
        {
            isHorVessel = true;        
            
            resetZoom();
            
            ViewPort.ZoomExtents(0); // zoom to extents for all
        }

        private void hVessel_Unchecked(object sender, RoutedEventArgs e)
        {
            isHorVessel = false;
            
            resetZoom();
            
            ViewPort.ZoomExtents(0);
        }
        public void HorizontalToVerticalVesselChanged(bool isHorVessel)
        {
            // The field must be set before resetZoom, which reads it.
            this.isHorVessel = isHorVessel;
            ud.isHorVessel = isHorVessel; // changes orientation of SolidModels - view orientation in load positions just for display
            resetZoom();
            ViewPort.ZoomExtents(0);

            UpdateLiquidWeights();
        }

        /// <summary>
        /// Refreshes each cylinder's liquid weights for the present orientation and liquid level.
        /// </summary>
        public void UpdateLiquidWeights()
        {
            foreach (var v in SolidModels.Children)
            {
                // The exact type comparison skips classes derived from ASMECylinder.
                if (v.GetType() == typeof(ASMECylinder))
                {
                    // The object is not kept. Only its construction is relied on to refresh that
                    // cylinder's liquid weights for the new orientation.
                    new LiquidWeightsUpdate((ASMECylinder)v, this);
                }
            }
        }

        //******************************************************************************
        public void RotateAroundMouseDown(bool isAroundDownPoint)  // will change the rotation aspects of the 3D viewport
        {
            if (isAroundDownPoint)
            {
                ViewPort.RotateAroundMouseDownPoint = true; // rotate around the mouse down point
            }
            else
            {
                ViewPort.RotateAroundMouseDownPoint = false; // rotate around center of rotation
            }
        }

        public void PanMouseDown(bool isPanDownPoint)
        {
            if (isPanDownPoint)
            {
                // In this mode left-click pans and middle-click also pans. Both rotate gestures
                // are switched off; right-click stays free for picking parts.
                ViewPort.PanGesture = new MouseGesture(MouseAction.LeftClick);
                ViewPort.RotateGesture = new MouseGesture(MouseAction.None);
                ViewPort.PanGesture2 = new MouseGesture(MouseAction.MiddleClick);
                ViewPort.RotateGesture2 = new MouseGesture(MouseAction.None);
            }
            else
            {
                ViewPort.PanGesture = new MouseGesture(MouseAction.None);
                // Left-click rotates, and panning is left only to the middle button.
                ViewPort.RotateGesture = new MouseGesture(MouseAction.LeftClick);
                ViewPort.PanGesture2 = new MouseGesture(MouseAction.MiddleClick);
                ViewPort.RotateGesture2 = new MouseGesture(MouseAction.None);
            }
        }

        private void UserControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key state is read from WPF Keyboard rather than from e, so either Ctrl key counts.
            // The three checks are independent, so more than one message can show for one key
            // press.
            if ((Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)) && Keyboard.IsKeyDown(Key.Z))
            {
                MessageBox.Show("Ctrl and Z keys were held down: undo something");
            }
            if ((Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)) && Keyboard.IsKeyDown(Key.C))
            {
                MessageBox.Show("Ctrl and C keys were held down: copy something");
            }
            if ((Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)) && Keyboard.IsKeyDown(Key.V))
            {
                MessageBox.Show("Ctrl and V keys were held down: past something");
            }
        }
    }
}
