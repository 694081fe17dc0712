/*
 * Builds a WPF 3D model of a pair of ear lifting lugs on a cylindrical shell, driven entirely by
 * the public dimension properties, which must be set before Mesh3D is read. Each read of Mesh3D
 * calls GetMesh3D, which first derives the private length and depth values and then calls
 * CreateMesh3D twice, once at LugOrientation and once 180 degrees further round. CreateMesh3D
 * draws one lug in a local frame with the hole centre at the origin, the plate thickness along Z
 * and the lug body running down -Y. The lug is made of a ring around the hole, tapered faces down
 * to the plate width, a rectangular body, and optional weld blocks, collar, bracing plate and wear
 * plate. A single transform group then stands the lug up and moves it onto the shell wall.
 */
using System;
using System.Windows.Media.Media3D;
using System.Windows.Media;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// All lengths share one unit; LugOrientation is in degrees, since it is fed straight into
    /// AxisAngleRotation3D.Angle.
    /// </summary>
    public class EarLiftingLug
    {
        public double LugOD { get; set; }
        public double LugHoleDiameter { get; set; }
        System.Double RingWidth { get; set; } //=(LugOD-LugHoleDiameter)/2.0
        public double LugWidth { get; set; }
        System.Double LugLength { get; set; } //=LugWeldLength+LugProjection
        System.Double LugDeepth { get; set; }
        System.Double LugTapeDepth { get; set; }
        public double LugThk { get; set; }
        public double LugToDatum { get; set; }
        public double LugWeldLength { get; set; }
        public double LugProjection { get; set; }
        public double BracingLength { get; set; }
        public double BracingPlateLength { get; set; }
        public double b1 { get; set; }
        public double d2 { get; set; }
        public double Dc { get; set; }

        public double tc_len { get; set; }
        public double PadID { get; set; }
        public double Padtp { get; set; }
        public double PadBp { get; set; }
        public double PadLp { get; set; }
        public double ShellOD { get; set; }
        public double LugOrientation { get; set; }
        public Material Material { get; set; }
        public bool hasExtWeldArea { get; set; }
        public bool hasCollar { get; set; }
        public bool hasBracing { get; set; }
        public bool hasPad { get; set; }

        /// <summary>
        /// Recomputed on every read, so each access builds new model objects and rewrites the
        /// private derived properties.
        /// </summary>
        public Model3DGroup Mesh3D
        {
            get
            {
                return GetMesh3D();
            }
        }

        private Model3DGroup GetMesh3D()
        {
            // The tapered part reaches one full lug diameter below the hole centre, and the rest
            // of LugLength, LugDeepth, is the straight rectangular body. Example: LugOD 100,
            // LugWeldLength 150 and LugProjection 100 give LugLength 250 and LugDeepth 150.
            LugTapeDepth = LugOD;
            LugLength = LugWeldLength + LugProjection;
            // With the extra weld area the body is shortened by d2, and CreateMesh3D adds two
            // d2-high blocks below it, so the outline still reaches LugWeldLength + LugProjection;
            // d2 = 30 in the example gives LugLength 220 and LugDeepth 120.
            if (hasExtWeldArea)
            {
                LugLength -= d2;
            }
            LugDeepth = LugLength - LugTapeDepth;
            RingWidth = (LugOD - LugHoleDiameter) / 2;
            var group = new Model3DGroup();
            var ear1 = CreateMesh3D();
            // This changes LugOrientation temporarily so the second lug is built opposite the
            // first. The stored value is put back once the second lug is built.
            var orientation = LugOrientation;
            LugOrientation = LugOrientation + 180;
            var ear2 = CreateMesh3D();
            LugOrientation = orientation;

            group.Children.Add(ear1);
            group.Children.Add(ear2);
            return group;
        }

        private Model3DGroup CreateMesh3D()
        {
            var myModelGroup = new Model3DGroup();

            // N steps split both the ring arc and the base edge into 18 equal parts, giving N + 1
            // sample points on each.
            int N = 18;
            double a, b, c, f, h;
            // a is the half-angle of a base corner seen from the hole centre, b the distance to
            // that corner (LugWidth/2, -LugTapeDepth), and c the angle from that line to the
            // tangent point on the ring, so f is the arc the taper wraps. Since b is at least
            // LugOD, the Acos argument is at most 0.5. Example: LugOD 100 and LugWidth 200 give a
            // = 0.785, b = 141.4, c = 1.209, f = 3.99 rad and h = 0.222 rad.
            a = Math.Atan(LugWidth / 2.0 / LugTapeDepth);
            b = Math.Sqrt(Math.Pow(LugTapeDepth, 2.0) + Math.Pow(LugWidth / 2.0, 2.0));
            c = Math.Acos(LugOD / 2.0 / b);
            f = 2.0 * (a + c);
            h = f / N;

            #region Create Hole
            // An annulus from the hole diameter out to LugOD, LugThk thick and centred on Z = 0,
            // forms the eye around the hole.
            var hole = new PipeVisual3D();
            hole.InnerDiameter = LugHoleDiameter;
            hole.Diameter = LugOD;
            hole.Point1 = new Point3D(0, 0, -LugThk / 2);
            hole.Point2 = new Point3D(0, 0, LugThk / 2);
            hole.Material = Material;
            myModelGroup.Children.Add(hole.Content);
            #endregion

            #region Create Mesh
            //A
            MeshGeometry3D mesh = new MeshGeometry3D();
            int num = 0;
            // Columns 0 and 1 are the arc point and base-line point on the back face (Z =
            // -LugThk/2), and columns 2 and 3 are the same pair on the front face. Row i pairs the
            // i-th arc point with the i-th evenly spaced base point, so row 0 is the left edge and
            // row N the right.
            Point3D[,] p0 = new Point3D[N + 1, 4];
            //X Direction[i]
            for (int i = 0; i < N + 1; i++)
            {
                // Angles run from 1.5π - f/2 to 1.5π + f/2, symmetric about straight down (-Y).
                double ia = 1.5 * Math.PI - f / 2 + i * h;

                p0[i, 0].X = LugOD / 2.0 * Math.Cos(ia);
                p0[i, 0].Y = LugOD / 2.0 * Math.Sin(ia);
                p0[i, 0].Z = -LugThk / 2.0;

                p0[i, 1].X = -LugWidth / 2.0 + i * LugWidth / N;
                // -LugLength + LugDeepth equals -LugTapeDepth, the line where the taper meets the
                // rectangular body.
                p0[i, 1].Y = -LugLength + LugDeepth;
                p0[i, 1].Z = -LugThk / 2.0;

                p0[i, 2].X = LugOD / 2.0 * Math.Cos(ia);
                p0[i, 2].Y = LugOD / 2.0 * Math.Sin(ia);
                p0[i, 2].Z = LugThk / 2.0;

                p0[i, 3].X = -LugWidth / 2.0 + i * LugWidth / N;
                p0[i, 3].Y = -LugLength + LugDeepth;
                p0[i, 3].Z = LugThk / 2.0;
            }

            // Positions are interleaved, so vertex 2i is arc point i and 2i + 1 is base point i of
            // this strip.
            for (int i = 0; i < N + 1; i++)
            {
                mesh.Positions.Add(p0[i, 0]);
                mesh.Positions.Add(p0[i, 1]);
            }
            for (int i = 0; i < N; i++)
            {
                // Each quad between rows i and i + 1 becomes two triangles; the diagonal switches
                // at the middle row (N/2 = 9) so the right half mirrors the left.
                if (i < N / 2)
                {
                    mesh.TriangleIndices.Add(num + 2 * (i + 1));
                    mesh.TriangleIndices.Add(num + 2 * i + 1);
                    mesh.TriangleIndices.Add(num + 2 * i);
                    mesh.TriangleIndices.Add(num + 2 * (i + 1));
                    mesh.TriangleIndices.Add(num + 2 * (i + 1) + 1);
                    mesh.TriangleIndices.Add(num + 2 * i + 1);
                }
                else
                {
                    mesh.TriangleIndices.Add(num + 2 * i);
                    mesh.TriangleIndices.Add(num + 2 * (i + 1) + 1);
                    mesh.TriangleIndices.Add(num + 2 * i + 1);
                    mesh.TriangleIndices.Add(num + 2 * i);
                    mesh.TriangleIndices.Add(num + 2 * (i + 1));
                    mesh.TriangleIndices.Add(num + 2 * (i + 1) + 1);
                }
            }

            // Skips the 2(N + 1) = 38 back-face vertices so the front strip's indices address its
            // own positions.
            num += 2 * (N + 1);

            for (int i = 0; i < N + 1; i++)
            {
                mesh.Positions.Add(p0[i, 2]);
                mesh.Positions.Add(p0[i, 3]);
            }
            // The front strip repeats the back strip's triangles with each vertex order reversed,
            // so its faces point the opposite way.
            for (int i = 0; i < N; i++)
            {
                if (i < N / 2)
                {
                    mesh.TriangleIndices.Add(num + 2 * i);
                    mesh.TriangleIndices.Add(num + 2 * i + 1);
                    mesh.TriangleIndices.Add(num + 2 * (i + 1));
                    mesh.TriangleIndices.Add(num + 2 * i + 1);
                    mesh.TriangleIndices.Add(num + 2 * (i + 1) + 1);
                    mesh.TriangleIndices.Add(num + 2 * (i + 1));
                }
                else
                {
                    mesh.TriangleIndices.Add(num + 2 * i + 1);
                    mesh.TriangleIndices.Add(num + 2 * (i + 1) + 1);
                    mesh.TriangleIndices.Add(num + 2 * i);
                    mesh.TriangleIndices.Add(num + 2 * (i + 1) + 1);
                    mesh.TriangleIndices.Add(num + 2 * (i + 1));
                    mesh.TriangleIndices.Add(num + 2 * i);
                }
            }

            // Freeze must come after every position and index is added, as a frozen mesh can no
            // longer be changed.
            mesh.Freeze();

            #region End face
            // These close the sides of the taper across the thickness at row 0 and row N.
            myModelGroup.Children.Add(Utility.CreateRectangleFace(p0[0, 2], p0[0, 0], p0[0, 1], p0[0, 3], Material));
            myModelGroup.Children.Add(Utility.CreateRectangleFace(p0[N, 0], p0[N, 2], p0[N, 3], p0[N, 1], Material));
            #endregion
            #endregion

            #region End Cap
            //B                
            GeometryModel3D model = new GeometryModel3D(mesh, Material);
            myModelGroup.Children.Add(model);

            //C
            Point3D[] pC = new Point3D[4];

            #region End Cap, Outside Face

            // The rectangular body spans the full LugWidth from Y = -LugTapeDepth down to Y =
            // -LugLength.
            pC[0] = new Point3D(-LugWidth / 2.0, -LugLength + LugDeepth, -LugThk / 2.0);
            pC[1] = new Point3D(-LugWidth / 2.0, -LugLength, -LugThk / 2.0);
            pC[2] = new Point3D(LugWidth / 2.0, -LugLength, -LugThk / 2.0);
            pC[3] = new Point3D(LugWidth / 2.0, -LugLength + LugDeepth, -LugThk / 2.0);

            // The closed back-face outline is swept LugThk along +Z to form the body's side walls
            // up to the front face.
            var surface = new ExtrudeSurface();
            surface.CurvePoints.Add(pC[0]);
            surface.CurvePoints.Add(pC[3]);
            surface.CurvePoints.Add(pC[2]);
            surface.CurvePoints.Add(pC[1]);
            surface.CurvePoints.Add(pC[0]);
            surface.PathPoints.Add(new Point3D(0.0, 0.0, 0.0));
            surface.PathPoints.Add(new Point3D(0.0, 0.0, LugThk));
            myModelGroup.Children.Add(surface.CreateSurfaceOne(Material));

            //End Cap, Inside Face
            myModelGroup.Children.Add(Utility.CreateRectangleFace(pC[3], pC[2], pC[1], pC[0], Material));

            //End Cap, Inside Face
            pC[0] = new Point3D(-LugWidth / 2.0, -LugLength + LugDeepth, LugThk / 2.0);
            pC[1] = new Point3D(-LugWidth / 2.0, -LugLength, LugThk / 2.0);
            pC[2] = new Point3D(LugWidth / 2.0, -LugLength, LugThk / 2.0);
            pC[3] = new Point3D(LugWidth / 2.0, -LugLength + LugDeepth, LugThk / 2.0);

            // The corners run in the reverse of the back face's order so the two faces point
            // opposite ways.
            myModelGroup.Children.Add(Utility.CreateRectangleFace(pC[0], pC[1], pC[2], pC[3], Material));

            #endregion
            #endregion

            #region Create d2 And b1
            if (hasExtWeldArea)
            {
                // A Center Y of -LugTapeDepth - LugDeepth - d2/2 equals -LugLength - d2/2, so each
                // block hangs directly below the body, and its X keeps it flush with one outer
                // edge.
                CubeGeometry cg = new CubeGeometry
                {
                    Length = b1,
                    Width = LugThk,
                    Height = d2,
                    Center = new Point3D(LugWidth / 2.0 - b1 / 2.0, -LugTapeDepth - LugDeepth - d2 / 2.0, 0)
                };
                GeometryModel3D MyModel = new GeometryModel3D(cg.Mesh3D, Material);
                myModelGroup.Children.Add(MyModel);

                // The same cube is re-centred at the mirrored X for the block on the other edge.
                cg.Center = new Point3D(-LugWidth / 2.0 + b1 / 2.0, -LugTapeDepth - LugDeepth - d2 / 2.0, 0);
                MyModel = new GeometryModel3D(cg.Mesh3D, Material);
                myModelGroup.Children.Add(MyModel);
            }
            #endregion

            #region Create Collar
            if (hasCollar)
            {
                var pipe = new PipeVisual3D();
                pipe.Diameter = Dc;
                pipe.InnerDiameter = LugHoleDiameter;
                // The collar runs tc_len past each face of the lug, LugThk + 2·tc_len long in all,
                // with outer diameter Dc around the same hole.
                pipe.Point1 = new Point3D(0, 0, -tc_len - LugThk / 2);
                pipe.Point2 = new Point3D(0, 0, tc_len + LugThk / 2);
                pipe.Material = Material;
                myModelGroup.Children.Add(pipe.Content);
            }
            #endregion

            #region Create Bracing Plate
            if (hasBracing)
            {
                // Centred on the lug's centre line BracingLength below the hole centre, with its
                // centre offset half of BracingPlateLength along +Z.
                CubeGeometry cg = new CubeGeometry
                {
                    Length = LugWidth,
                    Width = BracingPlateLength,
                    Height = LugThk,
                    Center = new Point3D(0, -BracingLength, BracingPlateLength / 2.0)
                };
                GeometryModel3D MyModel = new GeometryModel3D(cg.Mesh3D, Material);
                myModelGroup.Children.Add(MyModel);

            }
            #endregion

            #region  Create Wear Plate

            if (hasPad)
            {
                Transform3DGroup tg = new Transform3DGroup();
                RotateTransform3D r = new RotateTransform3D();
                AxisAngleRotation3D rotation = new AxisAngleRotation3D();
                // The pad's outer diameter is its inner diameter plus twice Padtp; the last
                // argument is 270 degrees in radians.
                var wp = new WearPlate(
                    PadID, PadID + 2 * Padtp,
                    PadBp, PadLp,
                    270 * Math.PI / 180
                    );

                rotation.Axis = new System.Windows.Media.Media3D.Vector3D(1, 0, 0);
                rotation.Angle = 90.0;
                r.Rotation = rotation;

                tg.Children.Add(r);
                var translate = new TranslateTransform3D();
                // The children apply in the order added. The lug's own transform maps local +Z
                // back toward the shell axis, so this offset puts the pad origin at radius
                // ShellOD/2 - PadID/2, which is the axis itself when PadID equals ShellOD.
                translate.OffsetZ = PadID / 2.0 + Padtp + LugThk / 2.0;
                tg.Children.Add(translate);

                translate = new TranslateTransform3D();
                // The pad then spans PadLp down from the point LugProjection below the hole
                // centre.
                translate.OffsetY = -LugProjection - PadLp / 2.0;
                tg.Children.Add(translate);

                wp.wearPlate.Transform = tg;
                wp.wearPlate.Material = Material;
                myModelGroup.Children.Add(wp.wearPlate);

            }
            #endregion

            //Rotate, Traslate Lug
            Transform3DGroup g = new Transform3DGroup();
            // Rotating 90 degrees about X sends the body's -Y to -Z. The following 90 degrees
            // about Z sends the thickness (local Z) to X and the width (local X) to Y, so the lug
            // hangs downward with its thickness facing radially.
            RotateTransform3D r1 = new RotateTransform3D();
            AxisAngleRotation3D a1 = new AxisAngleRotation3D();

            a1.Axis = new System.Windows.Media.Media3D.Vector3D(1, 0, 0);
            a1.Angle = 90.0;
            r1.Rotation = a1;
            g.Children.Add(r1);

            r1 = new RotateTransform3D();
            a1 = new System.Windows.Media.Media3D.AxisAngleRotation3D();
            a1.Axis = new System.Windows.Media.Media3D.Vector3D(0, 0, 1);
            a1.Angle = 90.0;
            r1.Rotation = a1;
            g.Children.Add(r1);

            var translate1 = new System.Windows.Media.Media3D.TranslateTransform3D();
            // Raises the hole centre along the shell axis to LugProjection + LugToDatum - 1.
            translate1.OffsetZ = LugProjection + LugToDatum - 1;
            g.Children.Add(translate1);
            translate1 = new System.Windows.Media.Media3D.TranslateTransform3D();
            // Moves the lug out by ShellOD/2 + Padtp + LugThk/2 so its mid-plane sits half a
            // thickness outside shell plus pad; the shift is to -X because the final 180-degree
            // turn brings it to +X when LugOrientation is 0.
            translate1.OffsetX = -ShellOD / 2.0 - Padtp - LugThk / 2.0;
            g.Children.Add(translate1);

            r1 = new System.Windows.Media.Media3D.RotateTransform3D();
            a1 = new System.Windows.Media.Media3D.AxisAngleRotation3D();
            a1.Axis = new System.Windows.Media.Media3D.Vector3D(0, 0, 1);
            // Turns the finished lug about the shell axis; GetMesh3D calls this with
            // LugOrientation and LugOrientation + 180 to place the pair on opposite sides.
            a1.Angle = 180 + LugOrientation;
            r1.Rotation = a1;
            g.Children.Add(r1);

            // The group transform moves every part above as one body, including the wear plate on
            // top of its own transform.
            myModelGroup.Transform = g;

            return myModelGroup;
        }
    }
}
