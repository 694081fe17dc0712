/*
 * Builds a WPF 3D model of a pair of saddles under a cylindrical shell and returns it as one
 * Model3DGroup. The public properties hold the dimensions, and reading Mesh3D sends them to
 * GetMesh3D. GetMesh3D calls CreateMesh3D twice: once for the first saddle and once, turned 180
 * degrees, for the second. CreateMesh3D builds every part in a local frame with the shell axis
 * along Z and the saddle below the axis along −Y. It then rotates and shifts that group along Z to
 * the saddle's station. Nothing is cached, so each read rebuilds all the geometry.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Holds the saddle dimensions as plain settable properties with no validation, so zero or
    /// negative values go straight into the geometry.
    /// </summary>
    public class Saddles
    {
        /// <summary>
        /// Given in degrees, since CreateMesh3D turns it into radians before use; it is the arc of
        /// the shell that the web covers.
        /// </summary>
        public double ContactAngle { get; set; }
        public double ShellOD { get; set; }
        public double WearPlateThk { get; set; }
        /// <summary>
        /// With BaseLengthE = 1000, BaseExtentionX = 50 and RibThkTr = 20, the web bottom spans X
        /// ±430, the end ribs reach ±450 and the base plate reaches ±500.
        /// </summary>
        public double BaseLengthE { get; set; }
        public double BaseExtentionX { get; set; }
        public double RibThkTr { get; set; }
        public double SaddleHeightH { get; set; }
        public double BasePlatThTb { get; set; }
        public double WebPlatThkTw { get; set; }
        public double BasePlateWidthF { get; set; }
        /// <summary>
        /// Saddle width along the shell axis; the web, ribs, wear plate and base plate are all laid
        /// out around its midpoint B/2 before the final shift.
        /// </summary>
        public double SaddleWidthB { get; set; }
        /// <summary>
        /// Number of inner ribs spread between the end ribs; zero gives none, because the rib loop
        /// runs from 1 to RibNumber.
        /// </summary>
        public int RibNumber { get; set; }
        /// <summary>
        /// Arc length the wear plate runs past the web on each side, measured on the wear plate's
        /// outer radius.
        /// </summary>
        public double WearePlateExtention { get; set; }
        public double WearPlateWidth { get; set; }
        /// <summary>
        /// Axial position of the first saddle's centre; the second saddle is centred SaddleToSaddle
        /// further along.
        /// </summary>
        public double SaddleToDatum { get; set; }
        public double SaddleToSaddle { get; set; }

        /// <summary>
        /// When true the web plate is centred on B/2; otherwise it runs from Z = 0 to the web
        /// thickness at one face of the saddle.
        /// </summary>
        public bool IsCenterWeb { get; set; }

        /// <summary>
        /// Used for every face, and also as the back material of the wear plate and web mesh.
        /// </summary>
        public Material Material { get; set; }
        public Material BackMaterial { get; set; }

        /// <summary>
        /// Builds a new model group on every read, so callers should keep the result rather than
        /// read it repeatedly.
        /// </summary>
        public Model3DGroup Mesh3D
        {
            get
            {
                return GetMesh3D();
            }
        }
        /// <summary>
        /// The second saddle gets orientation 180 and a datum of SaddleToDatum + SaddleToSaddle +
        /// B, and the two turns cancel out. With D = 1000, S = 3000 and B = 200, the first saddle
        /// spans Z 900..1100 and the second spans 3900..4100, centred on D + S.
        /// </summary>
        private Model3DGroup GetMesh3D()
        {
            Model3DGroup group = new Model3DGroup();
            Model3DGroup firstSaddle = CreateMesh3D(ContactAngle, ShellOD, WearPlateThk, BaseLengthE, BaseExtentionX, RibThkTr, SaddleHeightH,
                    BasePlatThTb, WebPlatThkTw, BasePlateWidthF, SaddleWidthB, RibNumber, WearePlateExtention, WearPlateWidth,
                    SaddleToDatum, 0, IsCenterWeb,Material);

            group.Children.Add(firstSaddle);

            Model3DGroup secondSaddle = CreateMesh3D(ContactAngle, ShellOD, WearPlateThk, BaseLengthE, BaseExtentionX, RibThkTr, SaddleHeightH,
                    BasePlatThTb, WebPlatThkTw, BasePlateWidthF, SaddleWidthB, RibNumber, WearePlateExtention, WearPlateWidth,
                    SaddleToDatum + SaddleToSaddle + SaddleWidthB, 180, IsCenterWeb, Material);

            group.Children.Add(secondSaddle);

            return group;
        }
        /// <summary>
        /// Builds one saddle from arguments rather than properties. It makes a single indexed mesh
        /// for the wear plate and web, then separate extruded pieces for the end ribs, base plate
        /// and inner ribs. Last, it places the group with a Y turn, a −90 degree Z turn and a Z
        /// shift.
        /// </summary>
        private Model3DGroup CreateMesh3D(double contactAngle, double shellOD, double wearPlateThk, double baseLengthE, 
            double baseExtentionX, double ribThkTr, double saddleHeightH, double basePlatThTb, double webPlatThkTw, 
            double basePlateWidthF, double saddleWidthB, int ribNumber, double wearePlateExtention, double wearPlateWidth, 
            double saddleToDatum, double saddleOrientation, bool isCenterWeb,Material material)
        {
            Model3DGroup group = new Model3DGroup();
            int webSegments = 18;
            int wearPlateSegments = 24;
            // The contact angle arrives in degrees; every Math.Cos and Math.Sin call below needs
            // radians.
            contactAngle = contactAngle / 180 * Math.PI;
            // webSegments for the web and ribs, wearPlateSegments for the wider wear-plate arc. Both are used
            // in index arithmetic below, so changing one means keeping the loops that match it in
            // step.
            double Stepping_angle = contactAngle / webSegments;
            // Outer diameter of the wear plate; the web, ribs and inner ribs all start on this
            // circle, not on the bare shell.
            double d2withWear = shellOD + 2 * wearPlateThk;
            // Width of the web's bottom edge: the base length minus the base overhang and one rib
            // thickness on each side.
            double d3withWeb = baseLengthE - 2 * baseExtentionX - 2 * ribThkTr;
            // An arc length s on a circle of diameter d spans 2s/d radians, so adding 4(s)/d
            // widens the arc by s at each end. With d2 = 1000 and extension plus rib = 50, the
            // wear plate arc grows by 0.2 rad in total.
            double Contactangle = contactAngle + 4 * (wearePlateExtention + ribThkTr) / d2withWear; //goes around the plate a little
            double Stepping_angle2 = Contactangle / wearPlateSegments;
            // Each row i holds one angle. Column 0 is the inner radius at the near Z edge and
            // column 1 the inner radius at the far edge. Columns 2 and 3 are the same two edges at
            // the outer radius.
            Point3D[,] saddlePoint = new Point3D[wearPlateSegments + 1, 4];
            MeshGeometry3D mesh = new MeshGeometry3D() { };
            // Holds the index in mesh.Positions where the current strip begins. It must be raised
            // by exactly the number of positions each block adds, or later triangles join the
            // wrong vertices.
            int step = 0;

            //=========================================================================create the wear plate
            for (int i = 0; i < wearPlateSegments + 1; i++)

            {
                // Angles are centred on 3π/2, straight down (−Y), so the arc hangs symmetrically
                // under the shell axis.
                double angle = 3 * Math.PI / 2 - Contactangle / 2 + i * Stepping_angle2;
                saddlePoint[i, 0].X = shellOD / 2 * Math.Cos(angle); //outer shell and web
                saddlePoint[i, 0].Y = shellOD / 2 * Math.Sin(angle);
                // The plate runs from −(W − B)/2 to (W + B)/2, centred on B/2; with W = 400 and B
                // = 200 that is Z −100..300.
                saddlePoint[i, 0].Z = -(wearPlateWidth - saddleWidthB) / 2;

                saddlePoint[i, 1].X = shellOD / 2 * Math.Cos(angle);//outer shell and web
                saddlePoint[i, 1].Y = shellOD / 2 * Math.Sin(angle);
                saddlePoint[i, 1].Z = wearPlateWidth - (wearPlateWidth - saddleWidthB) / 2;

                saddlePoint[i, 2].X = d2withWear / 2 * Math.Cos(angle); // outer bigger shell in wear plate
                saddlePoint[i, 2].Y = d2withWear / 2 * Math.Sin(angle);
                saddlePoint[i, 2].Z = -(wearPlateWidth - saddleWidthB) / 2;

                saddlePoint[i, 3].X = d2withWear / 2 * Math.Cos(angle);// outer bigger shell in wear plate
                saddlePoint[i, 3].Y = d2withWear / 2 * Math.Sin(angle);
                saddlePoint[i, 3].Z = wearPlateWidth - (wearPlateWidth - saddleWidthB) / 2;
            }


            // Inner face strip: each angle adds a near and a far point, so point 2i is the near
            // edge and 2i+1 the far edge at row i.
            for (int i = 0; i < (wearPlateSegments + 1); i++)
            {
                mesh.Positions.Add(saddlePoint[i, 0]);
                mesh.Positions.Add(saddlePoint[i, 1]);
            }
            // Each segment is a quad split into two triangles: (2i, 2i+1, 2i+2) and (2i+1, 2i+3,
            // 2i+2).
            for (int i = 0; i < wearPlateSegments; i++)
            {
                mesh.TriangleIndices.Add(2 * i);
                mesh.TriangleIndices.Add(2 * i + 1);
                mesh.TriangleIndices.Add(2 * (i + 1));
                //===1       
                mesh.TriangleIndices.Add(2 * i + 1);
                mesh.TriangleIndices.Add(2 * (i + 1) + 1);
                mesh.TriangleIndices.Add(2 * (i + 1));
                //===2
            }
            // Each strip adds 2 × 25 = 50 positions with 24 segments.
            step += 2 * (wearPlateSegments + 1);

            // Outer face strip, with the triangle winding reversed from the inner face so the two
            // faces point opposite ways.
            for (int i = 0; i < (wearPlateSegments + 1); i++)
            {
                mesh.Positions.Add(saddlePoint[i, 2]);
                mesh.Positions.Add(saddlePoint[i, 3]);
            }
            for (int i = 0; i < wearPlateSegments; i++)
            {
                mesh.TriangleIndices.Add(step + 2 * (i + 1));
                mesh.TriangleIndices.Add(step + 2 * i + 1);
                mesh.TriangleIndices.Add(step + 2 * i);

                mesh.TriangleIndices.Add(step + 2 * (i + 1));
                mesh.TriangleIndices.Add(step + 2 * (i + 1) + 1);
                mesh.TriangleIndices.Add(step + 2 * i + 1);
            }

            step += 2 * (wearPlateSegments + 1);

            // Near edge face at the lower Z, joining the inner and outer radius points of each
            // row.
            for (int i = 0; i < (wearPlateSegments + 1); i++)
            {
                mesh.Positions.Add(saddlePoint[i, 0]);
                mesh.Positions.Add(saddlePoint[i, 2]);
            }
            for (int i = 0; i < wearPlateSegments; i++)
            {
                mesh.TriangleIndices.Add(step + 2 * (i + 1));
                mesh.TriangleIndices.Add(step + 2 * i + 1);
                mesh.TriangleIndices.Add(step + 2 * i);

                mesh.TriangleIndices.Add(step + 2 * (i + 1));
                mesh.TriangleIndices.Add(step + 2 * (i + 1) + 1);
                mesh.TriangleIndices.Add(step + 2 * i + 1);
            }

            step += 2 * (wearPlateSegments + 1);

            // Far edge face at the higher Z, wound opposite to the near edge face.
            for (int i = 0; i < (wearPlateSegments + 1); i++)
            {
                mesh.Positions.Add(saddlePoint[i, 1]);
                mesh.Positions.Add(saddlePoint[i, 3]);
            }
            for (int i = 0; i < wearPlateSegments; i++)
            {
                mesh.TriangleIndices.Add(step + 2 * i);
                mesh.TriangleIndices.Add(step + 2 * i + 1);
                mesh.TriangleIndices.Add(step + 2 * (i + 1));

                mesh.TriangleIndices.Add(step + 2 * i + 1);
                mesh.TriangleIndices.Add(step + 2 * (i + 1) + 1);
                mesh.TriangleIndices.Add(step + 2 * (i + 1));
            }

            step += 2 * (wearPlateSegments + 1);

            // End cap closing the plate at the first angle; its four corners are added again, so
            // it has its own vertices.
            mesh.Positions.Add(saddlePoint[0, 0]);
            mesh.Positions.Add(saddlePoint[0, 2]);
            mesh.Positions.Add(saddlePoint[0, 3]);
            mesh.Positions.Add(saddlePoint[0, 1]);

            mesh.TriangleIndices.Add(step);
            mesh.TriangleIndices.Add(step + 1);
            mesh.TriangleIndices.Add(step + 2);

            mesh.TriangleIndices.Add(step + 2);
            mesh.TriangleIndices.Add(step + 3);
            mesh.TriangleIndices.Add(step);

            step += 4;

            // End cap at the last angle, with the corners in the reverse order of the first cap.
            mesh.Positions.Add(saddlePoint[wearPlateSegments, 0]);
            mesh.Positions.Add(saddlePoint[wearPlateSegments, 1]);
            mesh.Positions.Add(saddlePoint[wearPlateSegments, 3]);
            mesh.Positions.Add(saddlePoint[wearPlateSegments, 2]);

            mesh.TriangleIndices.Add(step);
            mesh.TriangleIndices.Add(step + 1);
            mesh.TriangleIndices.Add(step + 2);

            mesh.TriangleIndices.Add(step + 2);
            mesh.TriangleIndices.Add(step + 3);
            mesh.TriangleIndices.Add(step);

            // After four strips of 50 and two caps of 4, step is 208, where the web positions
            // begin.
            step += 4;



            //==============================================================================create the web sector

            Point3D[,] saddleWebPoint = new Point3D[webSegments + 1, 4];
            // Each web row pairs a point on the wear plate's outer arc with a point on the flat
            // line at the top of the base plate, Y = −H + Tb. Columns 0–1 are one face of the
            // plate and 2–3 the other.
            for (int i = 0; i < webSegments + 1; i++)
            {
                double angle = 3 * Math.PI / 2 - contactAngle / 2 + i * Stepping_angle;
                saddleWebPoint[i, 0].X = d2withWear / 2 * Math.Cos(angle);
                saddleWebPoint[i, 0].Y = d2withWear / 2 * Math.Sin(angle);

                // The bottom points are spaced evenly in X across the web width, so row i on the
                // arc maps to the i-th of 19 points from −d3/2 to d3/2.
                saddleWebPoint[i, 1].X = -d3withWeb / 2 + i * d3withWeb / webSegments;
                saddleWebPoint[i, 1].Y = -saddleHeightH + basePlatThTb;

                saddleWebPoint[i, 2].X = d2withWear / 2 * Math.Cos(angle);
                saddleWebPoint[i, 2].Y = d2withWear / 2 * Math.Sin(angle);

                saddleWebPoint[i, 3].X = -d3withWeb / 2 + i * d3withWeb / webSegments;
                saddleWebPoint[i, 3].Y = -saddleHeightH + basePlatThTb;

                // The centred web spans B/2 ± Tw/2; the other layout spans 0..Tw.
                if (isCenterWeb)
                {

                    saddleWebPoint[i, 0].Z = saddleWidthB / 2 - webPlatThkTw / 2;
                    saddleWebPoint[i, 1].Z = saddleWidthB / 2 - webPlatThkTw / 2;
                    saddleWebPoint[i, 2].Z = saddleWidthB / 2 + webPlatThkTw / 2;
                    saddleWebPoint[i, 3].Z = saddleWidthB / 2 + webPlatThkTw / 2;
                }
                else
                {
                    saddleWebPoint[i, 0].Z = 0;
                    saddleWebPoint[i, 1].Z = 0;
                    saddleWebPoint[i, 2].Z = webPlatThkTw;
                    saddleWebPoint[i, 3].Z = webPlatThkTw;
                }

            }

            for (int i = 0; i < (webSegments + 1); i++)
            {
                mesh.Positions.Add(saddleWebPoint[i, 0]);
                mesh.Positions.Add(saddleWebPoint[i, 1]);
            }     //the next surface of inner steel shell and 'gang ban'

            // The two triangles of a quad swap winding from i = webSegments / 2 (integer division,
            // 9 for 18 segments). Because BackMaterial is set to the same material, both sides are
            // drawn either way.
            for (int i = 0; i < webSegments; i++)
            {
                if (i < webSegments / 2)
                {
                    mesh.TriangleIndices.Add(step + 2 * (i + 1));
                    mesh.TriangleIndices.Add(step + 2 * i + 1);
                    mesh.TriangleIndices.Add(step + 2 * i);

                    mesh.TriangleIndices.Add(step + 2 * (i + 1));
                    mesh.TriangleIndices.Add(step + 2 * (i + 1) + 1);
                    mesh.TriangleIndices.Add(step + 2 * i + 1);

                }
                else
                {
                    mesh.TriangleIndices.Add(step + 2 * i);
                    mesh.TriangleIndices.Add(step + 2 * (i + 1) + 1);
                    mesh.TriangleIndices.Add(step + 2 * i + 1);

                    mesh.TriangleIndices.Add(step + 2 * i);
                    mesh.TriangleIndices.Add(step + 2 * (i + 1));
                    mesh.TriangleIndices.Add(step + 2 * (i + 1) + 1);
                }
            }

            // Each web face adds 2 × 19 = 38 positions.
            step += 2 * (webSegments + 1);

            for (int i = 0; i < (webSegments + 1); i++)
            {
                mesh.Positions.Add(saddleWebPoint[i, 2]);
                mesh.Positions.Add(saddleWebPoint[i, 3]);
            }
            for (int i = 0; i < webSegments; i++)
            {
                if (i < webSegments / 2)
                {
                    mesh.TriangleIndices.Add(step + 2 * i);
                    mesh.TriangleIndices.Add(step + 2 * i + 1);
                    mesh.TriangleIndices.Add(step + 2 * (i + 1));

                    mesh.TriangleIndices.Add(step + 2 * i + 1);
                    mesh.TriangleIndices.Add(step + 2 * (i + 1) + 1);
                    mesh.TriangleIndices.Add(step + 2 * (i + 1));
                }

                else
                {


                    mesh.TriangleIndices.Add(step + 2 * i + 1);
                    mesh.TriangleIndices.Add(step + 2 * (i + 1) + 1);
                    mesh.TriangleIndices.Add(step + 2 * i);

                    mesh.TriangleIndices.Add(step + 2 * (i + 1) + 1);
                    mesh.TriangleIndices.Add(step + 2 * (i + 1));
                    mesh.TriangleIndices.Add(step + 2 * i);
                }
            }

            step += 2 * (webSegments + 1);
            // The mesh is frozen here, so every strip must already be added; it can't be changed
            // once frozen.
            mesh.Freeze();

            GeometryModel3D model_saddleWearPlate = new GeometryModel3D(mesh, material);
            // Setting BackMaterial as well makes the faces visible from behind whatever their
            // winding.
            model_saddleWearPlate.BackMaterial = material;
            group.Children.Add(model_saddleWearPlate);

            //=========================================================================create the Rib
            Point3D[] pnt_rib = new Point3D[4];

            // The loop visits every web segment but builds a rib only at the first and last, using
            // the edge between the arc and the bottom line.
            for (int i = 0; i < webSegments; i++)
            {
                double angle = 3 * Math.PI / 2 - contactAngle / 2 + i * Stepping_angle;
                pnt_rib[0].X = (d2withWear / 2) * Math.Cos(angle);
                pnt_rib[0].Y = (d2withWear / 2) * Math.Sin(angle);
                pnt_rib[0].Z = 0;
                angle = 3 * Math.PI / 2 - contactAngle / 2 + (i + 1) * Stepping_angle;
                pnt_rib[1].X = d2withWear / 2 * Math.Cos(angle);
                pnt_rib[1].Y = d2withWear / 2 * Math.Sin(angle);
                pnt_rib[1].Z = 0;

                pnt_rib[2].X = -d3withWeb / 2 + (i + 1) * d3withWeb / webSegments;
                pnt_rib[2].Y = -saddleHeightH + basePlatThTb;
                pnt_rib[2].Z = 0;
                pnt_rib[3].X = -d3withWeb / 2 + i * d3withWeb / webSegments;
                pnt_rib[3].Y = -saddleHeightH + basePlatThTb;
                pnt_rib[3].Z = 0;
                // vect_rib sets the rib thickness along X; vecFaceRib shifts a face from Z = 0 to
                // the far side at Z = B.
                Vector3D vect_rib = new Vector3D(ribThkTr, 0, 0);
                Vector3D vecFaceRib = new Vector3D(0, 0, saddleWidthB);
                // The first rib is pushed outward by −X from the left edge of the web.
                // ExtrudeSurface sweeps the closed outline (first point repeated) from Z = 0 to B.
                // The two rectangle faces cap both ends.
                if (i == 0)
                {
                    ExtrudeSurface surRib = new ExtrudeSurface();
                    surRib.CurvePoints.Add(pnt_rib[0]);
                    surRib.CurvePoints.Add(pnt_rib[3]);
                    surRib.CurvePoints.Add(pnt_rib[3] - vect_rib);
                    surRib.CurvePoints.Add(pnt_rib[0] - vect_rib);
                    surRib.CurvePoints.Add(pnt_rib[0]);
                    surRib.PathPoints.Add(new Point3D(0, 0, 0));
                    surRib.PathPoints.Add(new Point3D(0, 0, saddleWidthB));
                    group.Children.Add(surRib.CreateSurfaceOne(material));


                    group.Children.Add(Utility.CreateRectangleFace(pnt_rib[0], pnt_rib[3], pnt_rib[3] - vect_rib, pnt_rib[0] - vect_rib, material));//one face of the rib                
                    group.Children.Add(Utility.CreateRectangleFace(pnt_rib[0] - vect_rib + vecFaceRib, pnt_rib[3] - vect_rib + vecFaceRib, pnt_rib[3] + vecFaceRib, pnt_rib[0] + vecFaceRib, material));//the other face of the rib
                }
                // The last rib mirrors the first, pushed outward by +X from the right edge of the
                // web.
                if (i == webSegments - 1)
                {
                    ExtrudeSurface surRib2 = new ExtrudeSurface();
                    surRib2.CurvePoints.Add(pnt_rib[1]);
                    surRib2.CurvePoints.Add(pnt_rib[1] + vect_rib);
                    surRib2.CurvePoints.Add(pnt_rib[2] + vect_rib);
                    surRib2.CurvePoints.Add(pnt_rib[2]);
                    surRib2.CurvePoints.Add(pnt_rib[1]);
                    surRib2.PathPoints.Add(new Point3D(0, 0, 0));
                    surRib2.PathPoints.Add(new Point3D(0, 0, saddleWidthB));
                    group.Children.Add(surRib2.CreateSurfaceOne(material));


                    group.Children.Add(Utility.CreateRectangleFace(pnt_rib[1] + vect_rib, pnt_rib[2] + vect_rib, pnt_rib[2], pnt_rib[1], material));//one face of the rib
                    group.Children.Add(Utility.CreateRectangleFace(pnt_rib[1] + vecFaceRib, pnt_rib[2] + vecFaceRib, pnt_rib[2] + vect_rib + vecFaceRib, pnt_rib[1] + vect_rib + vecFaceRib, material));//the other face of the rib
                }
            }

            //========================================================================create bottom base plate
            Point3D[] boxPoints = new Point3D[4];

            // Side outline of the base plate at its near Z edge: full length E in X and thickness
            // Tb from Y = −H up to −H + Tb.
            boxPoints[0] = new Point3D(-baseLengthE / 2, -saddleHeightH + basePlatThTb, -(basePlateWidthF - saddleWidthB) / 2);
            boxPoints[1] = new Point3D(-baseLengthE / 2, -saddleHeightH, -(basePlateWidthF - saddleWidthB) / 2);//gang ban base plate
            boxPoints[2] = new Point3D(baseLengthE / 2, -saddleHeightH, -(basePlateWidthF - saddleWidthB) / 2);
            boxPoints[3] = new Point3D(baseLengthE / 2, -saddleHeightH + basePlatThTb, -(basePlateWidthF - saddleWidthB) / 2);


            // Swept by F along Z, so the base spans −(F − B)/2..(F + B)/2; with F = 300 and B =
            // 200 that is Z −50..250.
            ExtrudeSurface extruSur = new ExtrudeSurface();
            extruSur.CurvePoints.Add(boxPoints[0]);
            extruSur.CurvePoints.Add(boxPoints[3]);
            extruSur.CurvePoints.Add(boxPoints[2]);
            extruSur.CurvePoints.Add(boxPoints[1]);
            extruSur.CurvePoints.Add(boxPoints[0]);
            extruSur.PathPoints.Add(new Point3D(0, 0, 0));
            extruSur.PathPoints.Add(new Point3D(0, 0, basePlateWidthF));
            group.Children.Add(extruSur.CreateSurfaceOne(material));

            group.Children.Add(Utility.CreateRectangleFace(boxPoints[3], boxPoints[2], boxPoints[1], boxPoints[0], material));

            // Same outline moved to the far Z edge, with the corners in reverse order to cap that
            // end.
            boxPoints[0] = new Point3D(-baseLengthE / 2, -saddleHeightH + basePlatThTb, (basePlateWidthF + saddleWidthB) / 2);
            boxPoints[1] = new Point3D(-baseLengthE / 2, -saddleHeightH, (basePlateWidthF + saddleWidthB) / 2);//gang ban base plate
            boxPoints[2] = new Point3D(baseLengthE / 2, -saddleHeightH, (basePlateWidthF + saddleWidthB) / 2);
            boxPoints[3] = new Point3D(baseLengthE / 2, -saddleHeightH + basePlatThTb, (basePlateWidthF + saddleWidthB) / 2);

            group.Children.Add(Utility.CreateRectangleFace(boxPoints[0], boxPoints[1], boxPoints[2], boxPoints[3], material));//for the outer rib

            //===========================================================================create inner web gang ban
            double lengthOfChord = d2withWear * Math.Sin(contactAngle / 2);
            double startOfWeb_x = -d3withWeb / 2;
            double stepOfweb = d3withWeb / (ribNumber + 1);
            // The full chord of the web arc is d2·sin(c/2). Inner ribs are spread over whichever
            // is narrower, the chord or the web bottom. Either way, each rib centre x has |x| <
            // d2/2, so the square root below is never given a negative number.
            if (lengthOfChord < d3withWeb)
            {
                stepOfweb = lengthOfChord / (ribNumber + 1);
                startOfWeb_x = -0.5 * d2withWear * Math.Sin(contactAngle / 2);
            }
            Point3D[] webPoint = new Point3D[4];
            // Rib i is centred at start + i·step, giving RibNumber equal gaps. With 2 ribs, a
            // chord of 800 and d3 = 860, the step is 266.7 and the centres are ±133.3.
            for (int i = 1; i <= ribNumber; i++)
            {
                webPoint[0].X = startOfWeb_x + i * stepOfweb - ribThkTr / 2;
                webPoint[0].Y = -saddleHeightH + basePlatThTb;
                webPoint[0].Z = webPlatThkTw;

                webPoint[1].X = startOfWeb_x + i * stepOfweb + ribThkTr / 2;
                webPoint[1].Y = -saddleHeightH + basePlatThTb;
                webPoint[1].Z = webPlatThkTw;

                // The circle's lower surface at x lies at −√(r² − x²), and the rib top is set Tr/2
                // below that.
                double DistWebY = (Math.Pow(d2withWear / 2, 2) - Math.Pow(startOfWeb_x + i * stepOfweb, 2));
                double DistWebY2 = Math.Pow(DistWebY, 0.5) + ribThkTr / 2;
                webPoint[2].X = startOfWeb_x + i * stepOfweb + ribThkTr / 2;
                webPoint[2].Y = -DistWebY2;
                webPoint[2].Z = webPlatThkTw;

                webPoint[3].X = startOfWeb_x + i * stepOfweb - ribThkTr / 2;
                webPoint[3].Y = -DistWebY2;
                webPoint[3].Z = webPlatThkTw;
                ExtrudeSurface extruSur2 = new ExtrudeSurface();
                extruSur2.CurvePoints.Add(webPoint[0]);
                extruSur2.CurvePoints.Add(webPoint[3]);
                extruSur2.CurvePoints.Add(webPoint[2]);
                extruSur2.CurvePoints.Add(webPoint[1]);
                extruSur2.CurvePoints.Add(webPoint[0]);
                extruSur2.PathPoints.Add(new Point3D(0, 0, 0));
                // Inner ribs are swept from Z = Tw to B, behind the web plate in the non-centred
                // layout.
                extruSur2.PathPoints.Add(new Point3D(0, 0, saddleWidthB - webPlatThkTw));
                group.Children.Add(extruSur2.CreateSurfaceOne(material));

                GeometryModel3D modelWeb = new GeometryModel3D();
                group.Children.Add(Utility.CreateRectangleFace(webPoint[0], webPoint[1], webPoint[2], webPoint[3], material));
                group.Children.Add(modelWeb);

                // The same outline is moved to Z = B to cap the far end of the rib.
                webPoint[0].Z = saddleWidthB;
                webPoint[1].Z = saddleWidthB;
                webPoint[2].Z = saddleWidthB;
                webPoint[3].Z = saddleWidthB;
                group.Children.Add(Utility.CreateRectangleFace(webPoint[0], webPoint[1], webPoint[2], webPoint[3], material));
                group.Children.Add(modelWeb);
            }
            //===============================================================================
            Transform3DGroup tfGroup = new Transform3DGroup();
            // Transform3DGroup applies its children in order: the turn about Y (0 or 180 degrees),
            // then −90 degrees about Z, then the shift. By the right-hand rule the −90 degree turn
            // sends −Y to −X, so the saddle ends up on the −X side of the axis.
            RotateTransform3D rotat_y = new RotateTransform3D();
            AxisAngleRotation3D angle_y = new AxisAngleRotation3D();
            angle_y.Axis = new Vector3D(0, 1, 0);
            angle_y.Angle = saddleOrientation;
            rotat_y.Rotation = angle_y;
            tfGroup.Children.Add(rotat_y);
            RotateTransform3D rotat_z = new RotateTransform3D();
            AxisAngleRotation3D angle_z = new AxisAngleRotation3D();
            angle_z.Axis = new Vector3D(0, 0, 1);
            angle_z.Angle = -90;
            rotat_z.Rotation = angle_z;
            tfGroup.Children.Add(rotat_z);
            TranslateTransform3D drug2 = new TranslateTransform3D();
            // Before the shift the first saddle spans Z 0..B; the 180 degree turn moves the second
            // to −B..0. Subtracting B/2 from each datum centres the first saddle on SaddleToDatum
            // and the second on SaddleToDatum + SaddleToSaddle.
            drug2.OffsetZ = saddleToDatum - saddleWidthB / 2;
            tfGroup.Children.Add(drug2);
            group.Transform = tfGroup;

            return group;
        }
    }

}
