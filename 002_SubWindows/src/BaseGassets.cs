/*
 * Builds a 3D model of gusset plates around a tapered shape for WPF 3D, one plate pair per bolt,
 * with an optional arched top plate over each pair. GetMesh3D is reached through the Mesh3D
 * property and loops over the bolt angles. For each angle it calls one of two CreateMesh3D
 * overloads. The ten-argument overload builds the plate pair and the thirteen-argument overload
 * builds the arched plate across its top. Each piece is built centred on the positive X axis and
 * then rotated about Z to its angle. The properties are read on each access of Mesh3D, so set them
 * before reading it.
 */
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;
using System;
using System.Windows.Media;


namespace SubWindows
{
    public class BaseGassets
    {
        /// <summary>
        /// The two diameters are the end points of a linear taper over SkirtHeight; see R1 in
        /// CreateMesh3D.
        /// </summary>
        public double SmallEndOD { get; set; }
        public double LargeEndOD { get; set; }
        public double SkirtHeight { get; set; }
        public double GassetHeight { get; set; }
        public double GassetWidth { get; set; }
        public double GassetThk { get; set; }
        public double GassetBase { get; set; }
        /// <summary>
        /// This is the gap between the two plates of a pair, measured along local Y, so each
        /// plate's inner face lies half this distance from the X axis.
        /// </summary>
        public double GassetSaperation { get; set; }
        /// <summary>
        /// Sets both how many pieces are drawn and their angular spacing; a value of zero or less
        /// yields an empty group.
        /// </summary>
        public int NumberOfBolts { get; set; }
        public double TopRingWidth { get; set; }
        public double TopPlateLength { get; set; }
        public double TopPlateThk { get; set; }
        public bool IsExternalChairs { get; set; }
        public double BasePlateThickness { get; set; }
        /// <summary>
        /// Assigned to every generated piece after it is built, replacing the light gray material
        /// each piece is created with.
        /// </summary>
        public Material Material { get; set; }
        public Material BackMaterial { get; set; }

        /// <summary>
        /// Rebuilds the whole group on each read, so every access returns a new Model3DGroup from
        /// the current property values.
        /// </summary>
        public Model3DGroup Mesh3D { get { return GetMesh3D(); } }

        private Model3DGroup GetMesh3D()
        {
            Model3DGroup model3D = new Model3DGroup();
            if (NumberOfBolts > 0)
            {
                // The angular step is in degrees, because AxisAngleRotation3D takes its Angle in
                // degrees.
                double bolts = 360.0 / NumberOfBolts;

                for (int i = 0; i < NumberOfBolts; i++)
                {
                    // The angle is offset by half a step, so with 4 bolts the step is 90 and the
                    // angles are 45, 135, 225 and 315, and no piece lies on the X axis.
                    double alpha = bolts / 2 + i * bolts;
                    GeometryModel3D mesh3D = CreateMesh3D(SmallEndOD, LargeEndOD,
                                      SkirtHeight, GassetHeight, GassetWidth,
                                      GassetThk, GassetBase, GassetSaperation, alpha, TopRingWidth);
                    mesh3D.Material = Material;
                    model3D.Children.Add(mesh3D);

                    // The top plate uses the same alpha as its plate pair, so after rotation it
                    // sits over that pair.
                    if (IsExternalChairs) { 
                    GeometryModel3D external3D = CreateMesh3D(SmallEndOD, LargeEndOD,
                                     SkirtHeight, GassetHeight, GassetWidth,
                                     GassetThk, GassetBase, GassetSaperation, alpha, TopRingWidth, TopPlateLength, TopPlateThk,BasePlateThickness);
                    external3D.Material = Material;
                    model3D.Children.Add(external3D);
                    }
                }
            }
            return model3D;
        }
        /// <summary>
        /// Returns two flat plates of thickness gassetThk, one on either side of the XZ plane with
        /// gassetSaperation between them. They run from radius about largeEndOD/2 at z =
        /// -gassetBase up to the taper radius R1 at z = -gassetBase + gassetHeight. The two large
        /// faces of each plate and its outward edge are triangulated.
        /// </summary>
        private GeometryModel3D CreateMesh3D(double smallEndOD, double largeEndOD, double skirtHeight,
            double gassetHeight, double gassetWidth, double gassetThk, double gassetBase, double gassetSaperation,
            double thetaAngle, double topRingWidth)
        {
            MeshGeometry3D mesh = new MeshGeometry3D();

            // R1 is the taper radius at height gassetHeight, going linearly from largeEndOD/2 to
            // smallEndOD/2 at skirtHeight. For example, 2000, 1800, skirtHeight 1000 and
            // gassetHeight 200 give 1000 - 200*100/1000 = 980. skirtHeight must be nonzero.
            double R1 = largeEndOD / 2 - gassetHeight * (largeEndOD / 2 - smallEndOD / 2) / skirtHeight;

            // Each beta is the angle at which a line offset by half the gap plus the thickness
            // meets a circle of the given radius, so cos(beta) times that radius is the X
            // coordinate where a plate's outer face reaches it. If the offset exceeds the radius,
            // Asin returns NaN and so do the positions.
            double beta1 = Math.Asin((0.5 * gassetSaperation + gassetThk) / (0.5 * largeEndOD));
            double beta2 = Math.Asin((0.5 * gassetSaperation + gassetThk) / R1);
            double beta3 = Math.Asin((0.5 * gassetSaperation + gassetThk) / (0.5 * largeEndOD + topRingWidth));

            // gamma and gamma2 do the same for the plates' inner faces, which are offset by half
            // the gap.
            double gamma = Math.Asin(gassetSaperation / largeEndOD);
            double gamma2 = Math.Asin(0.5 * gassetSaperation / R1);

            double x1 = Math.Cos(beta1);
            double x2 = Math.Cos(beta2);
            double x3 = Math.Cos(beta3);
            double y1 = Math.Cos(gamma);
            double y2 = Math.Cos(gamma2);

            // Corners come in four groups, one per plane of constant Y: [0,1,2,12] at +gap/2,
            // [3,4,5,13] at +gap/2+thk, [6,7,8,14] at -gap/2 and [9,10,11,15] at -gap/2-thk. Each
            // group is ordered base inner, base outer, top inner, top outer.
            Point3D[] nodes = new Point3D[16];

            nodes[0] = new Point3D(y1 * largeEndOD / 2, gassetSaperation / 2, -gassetBase);
            nodes[1] = new Point3D(x3 * (largeEndOD / 2 + gassetWidth), gassetSaperation / 2, -gassetBase);
            nodes[2] = new Point3D(y2 * R1, gassetSaperation / 2, -gassetBase + gassetHeight);
            nodes[12] = new Point3D(x2 * R1 + topRingWidth, gassetSaperation / 2, -gassetBase + gassetHeight);


            nodes[3] = new Point3D(x1 * largeEndOD / 2, gassetSaperation / 2 + gassetThk, -gassetBase);
            nodes[4] = new Point3D(x3 * (largeEndOD / 2 + gassetWidth), gassetSaperation / 2 + gassetThk, -gassetBase);
            nodes[5] = new Point3D(x2 * R1, gassetSaperation / 2 + gassetThk, -gassetBase + gassetHeight);
            nodes[13] = new Point3D(x2 * R1 + topRingWidth, gassetSaperation / 2 + gassetThk, -gassetBase + gassetHeight);


            nodes[6] = new Point3D(y1 * largeEndOD / 2, -gassetSaperation / 2, -gassetBase);
            nodes[7] = new Point3D(x3 * (largeEndOD / 2 + gassetWidth), -gassetSaperation / 2, -gassetBase);
            nodes[8] = new Point3D(y2 * R1, -gassetSaperation / 2, -gassetBase + gassetHeight);
            nodes[14] = new Point3D(x2 * R1 + topRingWidth, -gassetSaperation / 2, -gassetBase + gassetHeight);


            nodes[9] = new Point3D(x1 * largeEndOD / 2, -gassetSaperation / 2 - gassetThk, -gassetBase);
            nodes[10] = new Point3D(x3 * (largeEndOD / 2 + gassetWidth), -gassetSaperation / 2 - gassetThk, -gassetBase);
            nodes[11] = new Point3D(x2 * R1, -gassetSaperation / 2 - gassetThk, -gassetBase + gassetHeight);
            nodes[15] = new Point3D(x2 * R1 + topRingWidth, -gassetSaperation / 2 - gassetThk, -gassetBase + gassetHeight);


            // Positions are added in node order, so every index in the triangles below equals its
            // node number.
            mesh.Positions.Add(nodes[0]); mesh.Positions.Add(nodes[1]); mesh.Positions.Add(nodes[2]);
            mesh.Positions.Add(nodes[3]); mesh.Positions.Add(nodes[4]); mesh.Positions.Add(nodes[5]);
            mesh.Positions.Add(nodes[6]); mesh.Positions.Add(nodes[7]); mesh.Positions.Add(nodes[8]);
            mesh.Positions.Add(nodes[9]); mesh.Positions.Add(nodes[10]); mesh.Positions.Add(nodes[11]);
            mesh.Positions.Add(nodes[12]); mesh.Positions.Add(nodes[13]); mesh.Positions.Add(nodes[14]);
            mesh.Positions.Add(nodes[15]);

            // Each face gets two triangles. The winding flips between a plate's two faces and
            // between the plates, so every face's front side points away from its own plate; for
            // example, 0,1,2 gives a normal along -Y, into the gap.
            mesh.TriangleIndices.Add(0);
            mesh.TriangleIndices.Add(1);
            mesh.TriangleIndices.Add(2);
            mesh.TriangleIndices.Add(2);
            mesh.TriangleIndices.Add(1);
            mesh.TriangleIndices.Add(12);
            mesh.TriangleIndices.Add(4);
            mesh.TriangleIndices.Add(3);
            mesh.TriangleIndices.Add(5);
            mesh.TriangleIndices.Add(5);
            mesh.TriangleIndices.Add(13);
            mesh.TriangleIndices.Add(4);

            mesh.TriangleIndices.Add(7);
            mesh.TriangleIndices.Add(6);
            mesh.TriangleIndices.Add(8);
            mesh.TriangleIndices.Add(8);
            mesh.TriangleIndices.Add(14);
            mesh.TriangleIndices.Add(7);

            mesh.TriangleIndices.Add(9);
            mesh.TriangleIndices.Add(10);
            mesh.TriangleIndices.Add(15);
            mesh.TriangleIndices.Add(15);
            mesh.TriangleIndices.Add(11);
            mesh.TriangleIndices.Add(9);


            // Each plate's outward edge face reuses corner positions as new vertices 16 to 27
            // rather than the shared ones. When Normals are not supplied, WPF averages normals
            // over shared vertices, so separate vertices keep this edge shaded as its own flat
            // face.
            mesh.Positions.Add(nodes[1]); mesh.Positions.Add(nodes[13]); mesh.Positions.Add(nodes[12]);
            mesh.TriangleIndices.Add(16);
            mesh.TriangleIndices.Add(17);
            mesh.TriangleIndices.Add(18);
            mesh.Positions.Add(nodes[1]); mesh.Positions.Add(nodes[4]); mesh.Positions.Add(nodes[13]);
            mesh.TriangleIndices.Add(19);
            mesh.TriangleIndices.Add(20);
            mesh.TriangleIndices.Add(21);

            mesh.Positions.Add(nodes[14]); mesh.Positions.Add(nodes[15]); mesh.Positions.Add(nodes[7]);
            mesh.TriangleIndices.Add(22);
            mesh.TriangleIndices.Add(23);
            mesh.TriangleIndices.Add(24);
            mesh.Positions.Add(nodes[15]); mesh.Positions.Add(nodes[10]); mesh.Positions.Add(nodes[7]);
            mesh.TriangleIndices.Add(25);
            mesh.TriangleIndices.Add(26);
            mesh.TriangleIndices.Add(27);


            // Freezing makes the mesh read-only; nothing changes it after this point.
            mesh.Freeze();


            SolidColorBrush brush = new SolidColorBrush();
            brush.Color = Colors.LightGray;
            Material brushMaterial = new DiffuseMaterial(brush);

            GeometryModel3D gm = new GeometryModel3D(mesh, brushMaterial);

            Transform3DGroup transformGroup = new Transform3DGroup();

            // Rotating about Z by thetaAngle degrees moves the piece from its local frame on the
            // positive X axis to its bolt angle.
            RotateTransform3D rotateTransform = new RotateTransform3D();
            AxisAngleRotation3D axisRotation = new AxisAngleRotation3D();
            axisRotation.Axis = new Vector3D(0, 0, 1.0);
            axisRotation.Angle = thetaAngle;
            rotateTransform.Rotation = axisRotation;

            transformGroup.Children.Add(rotateTransform);

            gm.Transform = transformGroup;


            return gm;
        }
        /// <summary>
        /// Builds an arched plate whose chord is topPlateLength, resting on top of a plate pair at
        /// z = -gassetBase + gassetHeight. Its underside spans radii R1 to R1 + topRingWidth and
        /// its top spans R2 to R2 + topRingWidth. The underside, the top, the outer curved face and
        /// the two flat ends are triangulated.
        /// </summary>
        private GeometryModel3D CreateMesh3D(double smallEndOD, double largeEndOD, double skirtHeight,
          double gassetHeight, double gassetWidth, double gassetThk, double gassetBase, double gassetSaperation,
          double thetaAngle, double topRingWidth, double topPlateLength ,double topPlateThk,double basePlateThk)
        {
            MeshGeometry3D mesh = new MeshGeometry3D();

            double R1 = largeEndOD / 2 - gassetHeight * (largeEndOD / 2 - smallEndOD / 2) / skirtHeight;
            // R2 is the taper radius taken topPlateThk higher, so the top face's inner edge
            // follows the taper.
            double R2 = largeEndOD / 2 - (gassetHeight+topPlateThk) * (largeEndOD / 2 - smallEndOD / 2) / skirtHeight;


            // This is half the angle that a chord of topPlateLength subtends at each radius; for
            // example, a length of 200 and R1 of 980 give gamma1 = asin(100/980), about 0.102 rad.
            double gamma1 = Math.Asin(0.5*topPlateLength/ R1);
            double gamma2 = Math.Asin(0.5 * topPlateLength / (R1+topRingWidth));

            // The number of arc segments per edge, which gives 9 stations swept from +gamma to
            // -gamma.
            int noOfDiv = 8;

            double delta1 = 2 * gamma1 / noOfDiv;
            double delta2 = 2 * gamma2 / noOfDiv;
            // At each station, index 0 is inner bottom, 1 outer bottom, 2 inner top and 3 outer
            // top. Inner and outer nodes use their own gamma, so at the bottom both ends of the
            // arch lie at Y = ±topPlateLength/2.
            Point3D[,] nodes = new Point3D[noOfDiv+1,4];

            // Top plate 1st section node
            for (int i = 0; i < noOfDiv + 1; i++)
            {
                double gamma1Local = gamma1 - i*delta1;
                double gamma2Local = gamma2 - i * delta2;
                nodes[i,0].X = R1 * Math.Cos(gamma1Local);
                nodes[i,0].Y = R1 * Math.Sin(gamma1Local);
                nodes[i,0].Z = -gassetBase + gassetHeight;

                nodes[i, 1].X = (R1+topRingWidth) * Math.Cos(gamma2Local);
                nodes[i, 1].Y = (R1 + topRingWidth) * Math.Sin(gamma2Local);
                nodes[i, 1].Z = -gassetBase + gassetHeight ;

                nodes[i, 2].X = R2 * Math.Cos(gamma1Local);
                nodes[i, 2].Y = R2 * Math.Sin(gamma1Local);
                nodes[i, 2].Z = -gassetBase + gassetHeight + topPlateThk;

                nodes[i, 3].X = (R2+topRingWidth) * Math.Cos(gamma2Local);
                nodes[i, 3].Y = (R2 + topRingWidth) * Math.Sin(gamma2Local);
                nodes[i, 3].Z = -gassetBase + gassetHeight + topPlateThk;
            }

            // The first block, vertices 0 to 17, interleaves the bottom nodes, so station i owns
            // vertices 2i and 2i+1. Each pass of the next loop fills the quad between station i
            // and station i+1.
            for (int i = 0; i < noOfDiv + 1; i++)
            {
                mesh.Positions.Add(nodes[i,0]);
                mesh.Positions.Add(nodes[i, 1]);
            }
            for (int i = 0; i < noOfDiv; i++)
            {
                mesh.TriangleIndices.Add(0 + 2 * i);
                mesh.TriangleIndices.Add(1 + 2 * i);
                mesh.TriangleIndices.Add(2 + 2 * i);

                mesh.TriangleIndices.Add(1 + 2 * i);
                mesh.TriangleIndices.Add(3 + 2 * i);
                mesh.TriangleIndices.Add(2 + 2 * i);
            }

            // The second block starts at count = 18 and holds the top nodes in the same layout.
            // Its triangles list the corners in reverse order, so the top faces the opposite way
            // from the bottom.
            int count = 2 * (noOfDiv + 1);
            for (int i = 0; i < noOfDiv + 1; i++)
            {
                mesh.Positions.Add(nodes[i, 2]);
                mesh.Positions.Add(nodes[i, 3]);
            }
            for (int i = 0; i < noOfDiv; i++)
            {
                mesh.TriangleIndices.Add(count + 2 + 2 * i);
                mesh.TriangleIndices.Add(count + 1 + 2 * i);
                mesh.TriangleIndices.Add(count + 0 + 2 * i);

                mesh.TriangleIndices.Add(count + 2 + 2 * i);
                mesh.TriangleIndices.Add(count + 3 + 2 * i);
                mesh.TriangleIndices.Add(count + 1 + 2 * i);
            }

            // The third block (from 36) and the fourth block (from 54) repeat the bottom and top
            // nodes as separate vertices for the side faces. An outer bottom node is at noDivSide1
            // + 1 + 2i, and the outer top node above it is at noDivSide2 + 1 + 2i.
            int noDivSide1 = 2 * (2 * (noOfDiv + 1));
            for (int i = 0; i < noOfDiv + 1; i++)
            {
                mesh.Positions.Add(nodes[i, 0]);
                mesh.Positions.Add(nodes[i, 1]);
            }

            int noDivSide2 = (3 * (2 * (noOfDiv + 1)));

            for (int i = 0; i < noOfDiv + 1; i++)
            {
                mesh.Positions.Add(nodes[i, 2]);
                mesh.Positions.Add(nodes[i, 3]);
            }
            // The outer curved face: each quad joins the outer bottom nodes of stations i and i+1
            // to the outer top nodes above them.
            for (int i = 0; i < noOfDiv; i++)
            {
                mesh.TriangleIndices.Add(3 + 2 * i + noDivSide1);
                mesh.TriangleIndices.Add(1 + 2 * i + noDivSide1);
                mesh.TriangleIndices.Add(1 + 2 * i + noDivSide2);

                mesh.TriangleIndices.Add(1 + 2 * i + noDivSide2);
                mesh.TriangleIndices.Add(3 + 2 * i + noDivSide2);
                mesh.TriangleIndices.Add(3 + 2 * i + noDivSide1);
            }

            // The end face at station 0: vertices 36 and 37 are its bottom corners, and 54 and 55
            // its top corners, since 18 + 36 = 54.
            mesh.TriangleIndices.Add(1 + noDivSide1);
            mesh.TriangleIndices.Add(0 + noDivSide1);
            mesh.TriangleIndices.Add(2 * (noOfDiv + 1) + 1 + noDivSide1);
                
            mesh.TriangleIndices.Add(2 * (noOfDiv + 1) + 0 + noDivSide1);
            mesh.TriangleIndices.Add(2 * (noOfDiv + 1) + 1 + noDivSide1);
            mesh.TriangleIndices.Add(0 + noDivSide1);
            // The end face at the last station: vertices 52 and 53 (16 + 36) are its bottom
            // corners, and 70 and 71 (54 + 16) its top corners.
            mesh.TriangleIndices.Add(0 + 2*noOfDiv + noDivSide1);
            mesh.TriangleIndices.Add(1 + 2*noOfDiv + noDivSide1);
            mesh.TriangleIndices.Add(noDivSide2 + 1 + 2 * noOfDiv);
            mesh.TriangleIndices.Add(noDivSide2 + 1 + 2 * noOfDiv);
            mesh.TriangleIndices.Add(noDivSide2 + 0 + 2 * noOfDiv);
            mesh.TriangleIndices.Add(0 + 2 * noOfDiv + noDivSide1);
            mesh.Freeze();


            SolidColorBrush brush = new SolidColorBrush();
            brush.Color = Colors.LightGray;
            Material brushMaterial = new DiffuseMaterial(brush);

            GeometryModel3D gm = new GeometryModel3D(mesh, brushMaterial);

            Transform3DGroup transformGroup = new Transform3DGroup();

            RotateTransform3D rotateTransform = new RotateTransform3D();
            AxisAngleRotation3D axisRotation = new AxisAngleRotation3D();
            axisRotation.Axis = new Vector3D(0, 0, 1.0);
            axisRotation.Angle = thetaAngle;
            rotateTransform.Rotation = axisRotation;

            transformGroup.Children.Add(rotateTransform);

            gm.Transform = transformGroup;


            return gm;
        }
    }
}
