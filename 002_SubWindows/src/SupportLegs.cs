/*
 * Builds a WPF 3D model of a ring of support legs. GetMesh3D, reached through the Mesh3D property,
 * loops over NumberOfLegs and builds each leg from boxes or a pipe, adds a base plate, an optional
 * curved pad and one bolt-hole cylinder. Leg parts are shaped in a local frame around the Z axis.
 * TransformLegs or TransformPipeLegs then appends a Z lift, an orientation picked by the Is*
 * flags, a radial shift of OffsetX and a turn to the leg angle Theta0 + i·DeltaTheta. Pads and
 * bolt holes bypass those methods and are placed from AngularPosition, which GetMesh3D writes just
 * before using it. Every setting is a plain property read at build time, so it has to be set
 * before Mesh3D is read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Holds every dimension and option as a settable property and builds geometry only when asked.
    /// Nothing is cached, and the only property a build writes back is AngularPosition.
    /// </summary>
    public class SupportLegs
    {
        #region Public Interface
        /// <summary>
        /// Angle-section sizes, read only by the IsAngleLeg branch and by the EqualOut shift of
        /// -AngleLen/2.
        /// </summary>
        public double AngleLen { get; set; }
        public double AngleThk { get; set; }
        public double LegLength { get; set; }
        public int LengNumber { get; set; }
        /// <summary>
        /// GetMesh3D overwrites this for each leg, so a value set beforehand is lost; after a build
        /// it holds the last leg's angle, in degrees.
        /// </summary>
        public double AngularPosition { get; set; }

        /// <summary>
        /// BasePltThk also lifts the legs: leg boxes are centered half a plate thickness higher, a
        /// pipe starts at z = BasePltThk, and each plate box is centered at z = BasePltThk / 2.
        /// </summary>
        public double BasePltWidth { get; set; }
        public double BasePltLen { get; set; }
        public double BasePltThk { get; set; }
        public double BaseToGirthLen { get; set; }
        public double LegEccentricity { get; set; }

        /// <summary>
        /// The leg type comes from the first true flag in the order angle, flange, pipe,
        /// user-defined. HasPad is checked on its own and adds a pad to any type.
        /// </summary>
        public bool HasPad { get; set; }
        public bool IsAngleLeg { get; set; }
        public bool IsFlangeLeg { get; set; }
        public bool IsPipeLeg { get; set; }
        public bool IsUserDefined { get; set; }

        /// <summary>
        /// Passed to Pad: PadID is the inner diameter the pad curves around and PadLength the
        /// straight distance between its ends. PadLength larger than PadID makes Math.Asin return
        /// NaN.
        /// </summary>
        public double PadLength { get; set; }
        public double PadWidth { get; set; }
        public double PadThk { get; set; }
        public double PadID { get; set; }


        /// <summary>
        /// FlgDepth is split into a web FlgDepth - 2·FlgThk high and two flanges FlgThk thick.
        /// </summary>
        public double FlgDepth { get; set; }
        public double FlgWidth { get; set; }
        public double FlgThk { get; set; }
        public double FlgWebThk { get; set; }

        public double PipeLegInnerDiameter { get; set; }
        public double PipeLegOuterDiameter { get; set; }

        /// <summary>
        /// Read only by TransformLegs. Each true flag appends its own turn, OffsetX shift and leg
        /// rotation, so with two flags set the shift and rotation are applied twice. With none of
        /// them and no IsPipeLeg, a part gets only the Z lift and stays at the origin.
        /// </summary>
        public bool IsEqualLegAngleIn { get; set; }
        public bool IsEqualLegAngleOut { get; set; }
        public bool IsWideFlgIn { get; set; }
        public bool IsWideFlgOut { get; set; }
        /// <summary>
        /// OffsetZ lifts all leg parts; OffsetX is the radial distance along X, applied before the
        /// turn to the leg angle.
        /// </summary>
        public double OffsetZ { get; set; }
        public double OffsetY { get; set; }
        public double OffsetX { get; set; }
        /// <summary>
        /// Degrees. Leg i sits at Theta0 + i·DeltaTheta; for example, 0 and 90 with four legs give
        /// 0, 90, 180 and 270.
        /// </summary>
        public double Theta0 { get; set; }
        public double DeltaTheta { get; set; }
        public int NumberOfLegs { get; set; }
        /// <summary>
        /// BoltSize is the hole diameter and BCD the bolt circle diameter. One hole is drawn per
        /// leg, at that leg's angle.
        /// </summary>
        public double BoltSize { get; set; }
        public double BCD { get; set; }
        /// <summary>
        /// Shared by every leg, plate and pad mesh; bolt holes use a fixed black material instead.
        /// </summary>
        public Material Material { get; set; }
        

        /// <summary>
        /// Each read runs a full rebuild, returns a new group and rewrites AngularPosition, so
        /// repeated reads each cost a complete build.
        /// </summary>
        public Model3DGroup Mesh3D
        {
            get
            {
                return GetMesh3D();
            }
        }

        #endregion

        /// <summary>
        /// Adds all parts to one group, leg by leg. When NumberOfLegs is zero or negative the loop
        /// never runs and an empty group is returned.
        /// </summary>
        private Model3DGroup GetMesh3D()
        {
            Model3DGroup baseMesh1 = new Model3DGroup();

            for (int i = 0; i < NumberOfLegs; i++)
            {
                // Pad and CreateRingHoles below take this value, while TransformLegs recomputes
                // the same angle from i.
                AngularPosition = Theta0 + i * DeltaTheta;
                if (IsAngleLeg)
                {
                    // Two boxes form an L with its heel at the local origin. With AngleLen 100 and
                    // AngleThk 10, their centers are at (50, 5) and (5, 50), so the arms reach
                    // along +X and +Y.
                    CubeGeometry legBoxMeshGeometry3D = new CubeGeometry();
                    legBoxMeshGeometry3D.Width = LegLength; legBoxMeshGeometry3D.Length = AngleLen; legBoxMeshGeometry3D.Height = AngleThk;
                    legBoxMeshGeometry3D.Center = new Point3D(AngleLen / 2, AngleThk / 2, LegLength / 2 + BasePltThk / 2);
                    GeometryModel3D legBaseCube = new GeometryModel3D(legBoxMeshGeometry3D.Mesh3D, Material);
                    baseMesh1.Children.Add(TransformLegs(legBaseCube, i));

                    CubeGeometry leg2BoxMeshGeometry3D = new CubeGeometry();
                    leg2BoxMeshGeometry3D.Width = LegLength; leg2BoxMeshGeometry3D.Length = AngleThk; leg2BoxMeshGeometry3D.Height = AngleLen - AngleThk;
                    leg2BoxMeshGeometry3D.Center = new Point3D(AngleThk / 2, AngleLen / 2, LegLength / 2 + BasePltThk / 2);
                    GeometryModel3D leg2BaseCube = new GeometryModel3D(leg2BoxMeshGeometry3D.Mesh3D, Material);
                    baseMesh1.Children.Add(TransformLegs(leg2BaseCube, i));

                    // Centered at (AngleLen/2, AngleLen/2), under the L's square footprint rather
                    // than under its heel.
                    CubeGeometry basePlateBoxMeshGeometry3D = new CubeGeometry();
                    basePlateBoxMeshGeometry3D.Width = BasePltThk; basePlateBoxMeshGeometry3D.Length = BasePltWidth; basePlateBoxMeshGeometry3D.Height = BasePltLen;
                    basePlateBoxMeshGeometry3D.Center = new Point3D(AngleLen / 2, AngleLen / 2, BasePltThk / 2);
                    GeometryModel3D BasePlateBaseCube = new GeometryModel3D(basePlateBoxMeshGeometry3D.Mesh3D, Material);
                    baseMesh1.Children.Add(TransformLegs(BasePlateBaseCube, i));
                }
                else if (IsFlangeLeg)
                {
                    // The web is centered on the origin; its height leaves room for the two
                    // flanges inside FlgDepth.
                    CubeGeometry leg2BoxMeshGeometry3D = new CubeGeometry();
                    leg2BoxMeshGeometry3D.Width = LegLength; leg2BoxMeshGeometry3D.Length = FlgWebThk; leg2BoxMeshGeometry3D.Height = FlgDepth - 2 * FlgThk;
                    leg2BoxMeshGeometry3D.Center = new Point3D(0, 0, LegLength / 2 + BasePltThk / 2);
                    GeometryModel3D leg2BaseCube = new GeometryModel3D(leg2BoxMeshGeometry3D.Mesh3D, Material);
                    baseMesh1.Children.Add(TransformLegs(leg2BaseCube, i));

                    CubeGeometry legFlg1BoxMeshGeometry3D = new CubeGeometry();
                    legFlg1BoxMeshGeometry3D.Width = LegLength; legFlg1BoxMeshGeometry3D.Length = FlgWidth; legFlg1BoxMeshGeometry3D.Height = FlgThk;
                    // Flanges are centered at y = ±(FlgDepth/2 - FlgThk/2). With FlgDepth 200 and
                    // FlgThk 10 that is ±95, and 180 of web plus 2 × 10 of flange makes up the
                    // 200.
                    legFlg1BoxMeshGeometry3D.Center = new Point3D(0, -FlgDepth / 2 + FlgThk / 2, LegLength / 2 + BasePltThk / 2);
                    GeometryModel3D legFlgBase1Cube = new GeometryModel3D(legFlg1BoxMeshGeometry3D.Mesh3D, Material);
                    baseMesh1.Children.Add(TransformLegs(legFlgBase1Cube, i));

                    CubeGeometry legFlg2BoxMeshGeometry3D = new CubeGeometry();
                    legFlg2BoxMeshGeometry3D.Width = LegLength; legFlg2BoxMeshGeometry3D.Length = FlgWidth; legFlg2BoxMeshGeometry3D.Height = FlgThk;
                    legFlg2BoxMeshGeometry3D.Center = new Point3D(0, FlgDepth / 2 - FlgThk / 2, LegLength / 2 + BasePltThk / 2);
                    GeometryModel3D legFlgBase2Cube = new GeometryModel3D(legFlg2BoxMeshGeometry3D.Mesh3D, Material);
                    baseMesh1.Children.Add(TransformLegs(legFlgBase2Cube, i));

                    CubeGeometry basePlateBoxMeshGeometry3D = new CubeGeometry();
                    basePlateBoxMeshGeometry3D.Width = BasePltThk; basePlateBoxMeshGeometry3D.Length = BasePltWidth; basePlateBoxMeshGeometry3D.Height = BasePltLen;
                    // Flange and pipe plates are centered on the leg axis at (0, 0), unlike the
                    // angle plate.
                    basePlateBoxMeshGeometry3D.Center = new Point3D(0, 0, BasePltThk / 2);
                    GeometryModel3D BasePlateBaseCube = new GeometryModel3D(basePlateBoxMeshGeometry3D.Mesh3D, Material);
                    baseMesh1.Children.Add(TransformLegs(BasePlateBaseCube, i));
                }
                else if (IsPipeLeg)
                {
                    // The visual is never added to the scene; only its Content model is kept. The
                    // pipe runs from the plate top at z = BasePltThk up by LegLength and goes
                    // through TransformPipeLegs, while the plate box goes through TransformLegs.
                    var pipeVisual = new PipeVisual3D();
                    pipeVisual.InnerDiameter = PipeLegInnerDiameter;
                    pipeVisual.Diameter = PipeLegOuterDiameter;
                    pipeVisual.Point1 = new Point3D(0, 0, BasePltThk);
                    pipeVisual.Point2 = new Point3D(0, 0, LegLength + BasePltThk);
                    pipeVisual.Material = Material;
                    var mimage = TransformPipeLegs(pipeVisual.Content, i);
                    baseMesh1.Children.Add(mimage);
                    CubeGeometry basePlateBoxMeshGeometry3D = new CubeGeometry();
                    basePlateBoxMeshGeometry3D.Width = BasePltThk; basePlateBoxMeshGeometry3D.Length = BasePltWidth; basePlateBoxMeshGeometry3D.Height = BasePltLen;
                    basePlateBoxMeshGeometry3D.Center = new Point3D(0, 0, 0 + BasePltThk / 2);
                    GeometryModel3D BasePlateBaseCube = new GeometryModel3D(basePlateBoxMeshGeometry3D.Mesh3D, Material);
                    baseMesh1.Children.Add(TransformLegs(BasePlateBaseCube, i));


                }
                else if (IsUserDefined)
                {
                    
                    MessageBox.Show("Pending");
                }
                // The pad is built centered on +Y, so turning it by AngularPosition - 90 swings
                // its middle to the leg angle; at 0° the -90° turn moves it onto +X. It gets a
                // fixed Z lift of 2 and neither OffsetZ nor OffsetX.
                if (HasPad)
                {
                    
                    GeometryModel3D geometryModel3D2 = Pad(2, PadThk, PadWidth, AngularPosition - 90, PadID, PadLength, Material);
                    baseMesh1.Children.Add(geometryModel3D2);
                }

                // Passed the plate thickness and the plate's top height OffsetZ + BasePltThk, so
                // the hole spans the plate.
                GeometryModel3D ringHoles = CreateRingHoles(BasePltThk, OffsetZ + BasePltThk, BoltSize, BCD, AngularPosition);
                baseMesh1.Children.Add(ringHoles);
            }
            return baseMesh1;
        }

        /// <summary>
        /// Creates a ring of Holes
        /// </summary>
        /// <param name="ringThk">Thick of the Ring, thickness in z-Diraction</param>
        /// <param name="ringHoleZLocation">Location in Z coordinate for the Hole</param>
        /// <param name="BoltHoleDiameter">Diameter of the hole</param>
        /// <param name="BoltCircleDiameter">Diameter of the Bolt Circle</param>
        /// <returns></returns>
        private  GeometryModel3D CreateRingHoles(double ringThk, double ringHoleZLocation, double BoltHoleDiameter, double BoltCircleDiameter, double angle)
        {
            // Draws the hole as a separate solid black cylinder and cuts nothing from the plate. A
            // rectangle profile of (axial distance, radius) is revolved in 60 segments about a
            // downward axis standing on the bolt circle at the given angle.
            IList<System.Windows.Point> profile = new List<System.Windows.Point>();
            IList<double> keil = new List<double>();
            MeshBuilder builder = new MeshBuilder();
            GeometryModel3D geometryModel3D = new GeometryModel3D();
            // Makes the cylinder 2% longer than ringThk, and the origin is raised by half that
            // extra. With ringThk 20 it runs from 0.2 above the given Z to 20.2 below it, standing
            // 0.2 proud of both plate faces.
            double offset = 0.02;
            profile.Add(new System.Windows.Point(0, 0));
            profile.Add(new System.Windows.Point(0, BoltHoleDiameter / 2));
            profile.Add(new System.Windows.Point(ringThk + ringThk * offset, BoltHoleDiameter / 2));
            profile.Add(new System.Windows.Point(ringThk + ringThk * offset, 0));

            // Texture values, one per profile point.
            keil.Add(1);
            keil.Add(2);
            keil.Add(3);
            keil.Add(4);

            // Degrees to radians for Math.Cos and Math.Sin; for example, BCD 1000 at 90° puts the
            // hole center at (0, 500).
            angle = angle * Math.PI / 180.0;

            double x1 = BoltCircleDiameter / 2 * Math.Cos(angle);
            double y1 = BoltCircleDiameter / 2 * Math.Sin(angle);

            // MeshBuilder reads profile X as distance along the axis and Y as radius. The points
            // at radius 0 close both ends, so the result is a capped cylinder of radius
            // BoltHoleDiameter / 2.
            builder.AddRevolvedGeometry(profile, keil, new Point3D(x1, y1, ringHoleZLocation + (ringThk * offset) / 2), new Vector3D(0, 0, -1), 60);

            geometryModel3D.Geometry = builder.ToMesh();

            geometryModel3D.Material = Materials.Black;
            return geometryModel3D;
        }



        #region Transformation

        /// <summary>
        /// Builds a thick arc band with inner radius ringID/2, outer radius ringID/2 + ringWidth
        /// and thickness ringThk in Z, centered on +Y. It is then lifted by offsetZ and turned
        /// about Z by angle, in degrees.
        /// </summary>
        private GeometryModel3D Pad(double offsetZ, double ringThk, double ringWidth,  double angle, double ringID,  double ringLength, Material material)
        {
            // Number of segments along the arc. Each adds 16 vertices, so the end caps start at
            // index 16·n = 224.
            int n = 14;
            // Half-angles in radians, chosen so both edges end at x = ±ringLength/2, since
            // r·sin(asin(L/2r)) = L/2. With ringID 1000 and ringLength 200 the inner half-angle is
            // asin(0.2) ≈ 0.201 rad and both edges end at x = ±100, so the end faces are straight
            // and parallel to Y.
            double anginDeg = Math.Asin(ringLength / (ringID));
            double anginDeg1 = Math.Asin(ringLength / (ringID + 2 * ringWidth));
            MeshGeometry3D defoultCylinder = new MeshGeometry3D();
            for (int i = 0; i < n; i++)
            {
                // Segment i spans from -a + 2a·i/n to -a + 2a·(i+1)/n on each edge. Sin gives x
                // and cos gives y, so angles are measured from +Y.
                double xi1 = ((ringID / 2) * Math.Sin((-(anginDeg)) + ((2 * anginDeg) / n) * (i)));
                double yi1 = ((ringID / 2) * Math.Cos((-(anginDeg)) + ((2 * anginDeg) / n) * (i)));
                double zi1 = 0;

                double xi2 = ((ringID / 2 + ringWidth) * Math.Sin((-(anginDeg1)) + ((2 * anginDeg1) / n) * (i)));
                double yi2 = ((ringID / 2 + ringWidth) * Math.Cos((-(anginDeg1)) + ((2 * anginDeg1) / n) * (i)));
                double zi2 = 0;

                double xi3 = ((ringID / 2 + ringWidth) * Math.Sin((-(anginDeg1)) + ((2 * anginDeg1) / n) * (i + 1)));
                double yi3 = ((ringID / 2 + ringWidth) * Math.Cos((-(anginDeg1)) + ((2 * anginDeg1) / n) * (i + 1)));
                double zi3 = 0;

                double xi4 = ((ringID / 2) * Math.Sin((-(anginDeg)) + ((2 * anginDeg / n)) * (i + 1)));
                double yi4 = ((ringID / 2) * Math.Cos((-(anginDeg)) + ((2 * anginDeg / n)) * (i + 1)));
                double zi4 = 0;

                double xii1 = ((ringID / 2) * Math.Sin((-(anginDeg)) + ((2 * anginDeg) / n) * (i)));
                double yii1 = ((ringID / 2) * Math.Cos((-(anginDeg)) + ((2 * anginDeg) / n) * (i)));
                double zii1 = ringThk;

                double xii2 = ((ringID / 2 + ringWidth) * Math.Sin((-(anginDeg1)) + ((2 * anginDeg1) / n) * (i)));
                double yii2 = ((ringID / 2 + ringWidth) * Math.Cos((-(anginDeg1)) + ((2 * anginDeg1) / n) * (i)));
                double zii2 = ringThk;

                double xii3 = ((ringID / 2 + ringWidth) * Math.Sin((-(anginDeg1)) + ((2 * anginDeg1) / n) * (i + 1)));
                double yii3 = ((ringID / 2 + ringWidth) * Math.Cos((-(anginDeg1)) + ((2 * anginDeg1) / n) * (i + 1)));
                double zii3 = ringThk;

                double xii4 = ((ringID / 2) * Math.Sin((-(anginDeg)) + ((2 * anginDeg / n)) * (i + 1)));
                double yii4 = ((ringID / 2) * Math.Cos((-(anginDeg)) + ((2 * anginDeg / n)) * (i + 1)));
                double zii4 = ringThk;

                // Corners are repeated per face instead of shared, so each face owns its vertices
                // and WPF's generated normals aren't averaged across the sharp edges. Indices 0–3
                // are the bottom, 4–7 the top, 8–11 the inner wall and 12–15 the outer wall.
                defoultCylinder.Positions.Add(new Point3D(xi1, yi1, zi1)); //0
                defoultCylinder.Positions.Add(new Point3D(xi2, yi2, zi2)); //1
                defoultCylinder.Positions.Add(new Point3D(xi3, yi3, zi3)); //2
                defoultCylinder.Positions.Add(new Point3D(xi4, yi4, zi4)); //3
                defoultCylinder.Positions.Add(new Point3D(xii1, yii1, zii1)); //4
                defoultCylinder.Positions.Add(new Point3D(xii2, yii2, zii2)); //5
                defoultCylinder.Positions.Add(new Point3D(xii3, yii3, zii3)); //6
                defoultCylinder.Positions.Add(new Point3D(xii4, yii4, zii4)); //7

                defoultCylinder.Positions.Add(new Point3D(xi1, yi1, zi1)); //8
                defoultCylinder.Positions.Add(new Point3D(xii1, yii1, zii1)); //9
                defoultCylinder.Positions.Add(new Point3D(xii4, yii4, zii4)); //10
                defoultCylinder.Positions.Add(new Point3D(xi4, yi4, zi4)); //11
                defoultCylinder.Positions.Add(new Point3D(xi3, yi3, zi3)); //12
                defoultCylinder.Positions.Add(new Point3D(xii3, yii3, zii3)); //13
                defoultCylinder.Positions.Add(new Point3D(xii2, yii2, zii2)); //14
                defoultCylinder.Positions.Add(new Point3D(xi2, yi2, zi2)); //15

                // Every index is shifted by 16·i into this segment's block. The top quad is wound
                // opposite to the bottom so the two faces point opposite ways.
                defoultCylinder.TriangleIndices.Add(0 + (16 * (i))); defoultCylinder.TriangleIndices.Add(1 + (16 * (i))); defoultCylinder.TriangleIndices.Add(2 + (16 * (i)));
                defoultCylinder.TriangleIndices.Add(2 + (16 * (i))); defoultCylinder.TriangleIndices.Add(3 + (16 * (i))); defoultCylinder.TriangleIndices.Add(0 + (16 * (i)));

                defoultCylinder.TriangleIndices.Add(6 + (16 * (i))); defoultCylinder.TriangleIndices.Add(5 + (16 * (i))); defoultCylinder.TriangleIndices.Add(4 + (16 * (i)));
                defoultCylinder.TriangleIndices.Add(4 + (16 * (i))); defoultCylinder.TriangleIndices.Add(7 + (16 * (i))); defoultCylinder.TriangleIndices.Add(6 + (16 * (i)));

                // Inner and outer walls close the band between its bottom and top faces.
                defoultCylinder.TriangleIndices.Add(8 + (16 * (i))); defoultCylinder.TriangleIndices.Add(11 + (16 * (i))); defoultCylinder.TriangleIndices.Add(10 + (16 * (i)));
                defoultCylinder.TriangleIndices.Add(10 + (16 * (i))); defoultCylinder.TriangleIndices.Add(9 + (16 * (i))); defoultCylinder.TriangleIndices.Add(8 + (16 * (i)));

                defoultCylinder.TriangleIndices.Add(15 + (16 * (i))); defoultCylinder.TriangleIndices.Add(14 + (16 * (i))); defoultCylinder.TriangleIndices.Add(13 + (16 * (i)));
                defoultCylinder.TriangleIndices.Add(13 + (16 * (i))); defoultCylinder.TriangleIndices.Add(12 + (16 * (i))); defoultCylinder.TriangleIndices.Add(15 + (16 * (i)));

            }

            // End caps close the arc: the first at -a (indices 224–227 for n = 14), the second at
            // +a (228–231). Each is a quad joining the inner and outer edges through the full
            // thickness.
            double xi1outer = ((ringID / 2) * Math.Sin((-(anginDeg))));
            double yi1outer = ((ringID / 2) * Math.Cos((-(anginDeg))));
            double zi1outer = 0;

            double xi2outer = ((ringID / 2 + ringWidth) * Math.Sin((-(anginDeg1))));
            double yi2outer = ((ringID / 2 + ringWidth) * Math.Cos((-(anginDeg1))));
            double zi2outer = 0;

            double xii2outer = ((ringID / 2 + ringWidth) * Math.Sin((-(anginDeg1))));
            double yii2outer = ((ringID / 2 + ringWidth) * Math.Cos((-(anginDeg1))));
            double zii2outer = ringThk;

            double xii1outer = ((ringID / 2) * Math.Sin((-(anginDeg))));
            double yii1outer = ((ringID / 2) * Math.Cos((-(anginDeg))));
            double zii1outer = ringThk;

            defoultCylinder.Positions.Add(new Point3D(xi1outer, yi1outer, zi1outer));
            defoultCylinder.Positions.Add(new Point3D(xi2outer, yi2outer, zi2outer));
            defoultCylinder.Positions.Add(new Point3D(xii2outer, yii2outer, zii2outer));
            defoultCylinder.Positions.Add(new Point3D(xii1outer, yii1outer, zii1outer));

            // Offsets 0–3 and 4–7 past 16·n address the two caps appended after the loop.
            defoultCylinder.TriangleIndices.Add(0 + (16 * (n))); defoultCylinder.TriangleIndices.Add(3 + (16 * (n))); defoultCylinder.TriangleIndices.Add(2 + (16 * (n)));
            defoultCylinder.TriangleIndices.Add(2 + (16 * (n))); defoultCylinder.TriangleIndices.Add(1 + (16 * (n))); defoultCylinder.TriangleIndices.Add(0 + (16 * (n)));



            // Second 
            double xi3outer = ((ringID / 2 + ringWidth) * Math.Sin((anginDeg1)));
            double yi3outer = ((ringID / 2 + ringWidth) * Math.Cos((anginDeg1)));
            double zi3outer = 0;

            double xi4outer = ((ringID / 2) * Math.Sin((anginDeg)));
            double yi4outer = ((ringID / 2) * Math.Cos((anginDeg)));
            double zi4outer = 0;

            double xii4outer = ((ringID / 2) * Math.Sin((anginDeg)));
            double yii4outer = ((ringID / 2) * Math.Cos((anginDeg)));
            double zii4outer = ringThk;

            double xii3outer = ((ringID / 2 + ringWidth) * Math.Sin((anginDeg1)));
            double yii3outer = ((ringID / 2 + ringWidth) * Math.Cos((anginDeg1)));
            double zii3outer = ringThk;


            defoultCylinder.Positions.Add(new Point3D(xi3outer, yi3outer, zi3outer));
            defoultCylinder.Positions.Add(new Point3D(xi4outer, yi4outer, zi4outer));
            defoultCylinder.Positions.Add(new Point3D(xii4outer, yii4outer, zii4outer));
            defoultCylinder.Positions.Add(new Point3D(xii3outer, yii3outer, zii3outer));

            
            defoultCylinder.TriangleIndices.Add(5 + (16 * (n))); defoultCylinder.TriangleIndices.Add(4 + (16 * (n))); defoultCylinder.TriangleIndices.Add(7 + (16 * (n)));
            defoultCylinder.TriangleIndices.Add(7 + (16 * (n))); defoultCylinder.TriangleIndices.Add(6 + (16 * (n))); defoultCylinder.TriangleIndices.Add(5 + (16 * (n)));

         // Freezing makes the mesh read-only, so its positions and indices can't be changed
         // afterwards.
         defoultCylinder.Freeze();
            
            GeometryModel3D defoultCylinderModel = new GeometryModel3D(defoultCylinder, material);
            // Translation first, then rotation about Z; the rotation leaves Z untouched, so the
            // order doesn't change the result.
            Transform3DGroup myTransform3DGroup1 = new Transform3DGroup();
            TranslateTransform3D myTranslateTransform3D = new TranslateTransform3D();
            myTranslateTransform3D.OffsetZ = offsetZ;
            myTransform3DGroup1.Children.Add(myTranslateTransform3D);
            RotateTransform3D myRotateTransformY = new RotateTransform3D();
            AxisAngleRotation3D myAxisAngleRotationYAxis = new AxisAngleRotation3D();
            myAxisAngleRotationYAxis.Axis = new Vector3D(0, 0, 1);
            myAxisAngleRotationYAxis.Angle = angle;
            myRotateTransformY.Rotation = myAxisAngleRotationYAxis;
            myTransform3DGroup1.Children.Add(myRotateTransformY);
            defoultCylinderModel.Transform = myTransform3DGroup1;
            return defoultCylinderModel;
        }

        /// <summary>
        /// Assigns a new Transform3DGroup, replacing any transform the model had. WPF applies the
        /// children in the order added: the Z lift, the local orientation, the push out along X by
        /// OffsetX, then the turn to the leg angle.
        /// </summary>
        private GeometryModel3D TransformLegs(GeometryModel3D legGeometryModel3D, int i)
        {

            Transform3DGroup myTransform3DGroup = new Transform3DGroup();
            TranslateTransform3D myTranslateTransform3D10 = new TranslateTransform3D();
            myTranslateTransform3D10.OffsetZ = OffsetZ;
            myTransform3DGroup.Children.Add(myTranslateTransform3D10);

            // EqualIn
            if (IsEqualLegAngleIn)
            {
                RotateTransform3D myRotateTransformZ2 = new RotateTransform3D();
                AxisAngleRotation3D myAxisAngleRotationZAxis2 = new AxisAngleRotation3D();
                myAxisAngleRotationZAxis2.Axis = new Vector3D(0, 0, 1);
                myAxisAngleRotationZAxis2.Angle = 135; // 135
                myRotateTransformZ2.Rotation = myAxisAngleRotationZAxis2;
                myTransform3DGroup.Children.Add(myRotateTransformZ2);

                TranslateTransform3D myTranslateTransform3C1 = new TranslateTransform3D();
                myTranslateTransform3C1.OffsetX = OffsetX;
                myTransform3DGroup.Children.Add(myTranslateTransform3C1);

                RotateTransform3D myRotateTransformZ1 = new RotateTransform3D();
                AxisAngleRotation3D myAxisAngleRotationZAxis = new AxisAngleRotation3D();
                myAxisAngleRotationZAxis.Axis = new Vector3D(0, 0, 1);
                myAxisAngleRotationZAxis.Angle = Theta0 + DeltaTheta * i;
                myRotateTransformZ1.Rotation = myAxisAngleRotationZAxis;
                myTransform3DGroup.Children.Add(myRotateTransformZ1);
            }
            //EqualOut
            if (IsEqualLegAngleOut)
            {

                // No turn here. Shifting by -AngleLen/2 in Y centers the L's footprint on the X
                // axis, so the plate ends up on the radial line and the heel at local x = 0 stays
                // nearest the axis.
                TranslateTransform3D myTranslateYRot1 = new TranslateTransform3D();
                myTranslateYRot1.OffsetY = -AngleLen / 2;
                myTransform3DGroup.Children.Add(myTranslateYRot1);

                TranslateTransform3D myTranslateTransform3C1 = new TranslateTransform3D();
                myTranslateTransform3C1.OffsetX = OffsetX;
                myTransform3DGroup.Children.Add(myTranslateTransform3C1);

                RotateTransform3D myRotateTransformZ1 = new RotateTransform3D();
                AxisAngleRotation3D myAxisAngleRotationZAxis = new AxisAngleRotation3D();
                myAxisAngleRotationZAxis.Axis = new Vector3D(0, 0, 1);
                myAxisAngleRotationZAxis.Angle = Theta0 + DeltaTheta * i;
                myRotateTransformZ1.Rotation = myAxisAngleRotationZAxis;
                myTransform3DGroup.Children.Add(myRotateTransformZ1);
            }
            // WideFlgIn
            if (IsWideFlgIn)
            {
                // No extra turn: the flanges stay at ±Y in the local frame, one on each side of
                // the radial line.
                TranslateTransform3D myTranslateTransform3C1 = new TranslateTransform3D();
                myTranslateTransform3C1.OffsetX = OffsetX;
                myTransform3DGroup.Children.Add(myTranslateTransform3C1);

                RotateTransform3D myRotateTransformZ1 = new RotateTransform3D();
                AxisAngleRotation3D myAxisAngleRotationZAxis = new AxisAngleRotation3D();
                myAxisAngleRotationZAxis.Axis = new Vector3D(0, 0, 1);
                myAxisAngleRotationZAxis.Angle = Theta0 + DeltaTheta * i;
                myRotateTransformZ1.Rotation = myAxisAngleRotationZAxis;
                myTransform3DGroup.Children.Add(myRotateTransformZ1);
            }
            // WideFlgOut
            if (IsWideFlgOut)
            {

                // The 90° turn moves the flanges from ±Y to ∓X, so one faces the axis and the
                // other faces away.
                RotateTransform3D myRotateTransformZ2 = new RotateTransform3D();
                AxisAngleRotation3D myAxisAngleRotationZAxis2 = new AxisAngleRotation3D();
                myAxisAngleRotationZAxis2.Axis = new Vector3D(0, 0, 1);
                myAxisAngleRotationZAxis2.Angle = 90; // 90
                myRotateTransformZ2.Rotation = myAxisAngleRotationZAxis2;
                myTransform3DGroup.Children.Add(myRotateTransformZ2);


                TranslateTransform3D myTranslateTransform3C1 = new TranslateTransform3D();
                myTranslateTransform3C1.OffsetX = OffsetX;
                myTransform3DGroup.Children.Add(myTranslateTransform3C1);

                RotateTransform3D myRotateTransformZ1 = new RotateTransform3D();
                AxisAngleRotation3D myAxisAngleRotationZAxis = new AxisAngleRotation3D();
                myAxisAngleRotationZAxis.Axis = new Vector3D(0, 0, 1);
                myAxisAngleRotationZAxis.Angle = Theta0 + DeltaTheta * i;
                myRotateTransformZ1.Rotation = myAxisAngleRotationZAxis;
                myTransform3DGroup.Children.Add(myRotateTransformZ1);
            }
            
            // Reached here by the pipe leg's base plate; the pipe model itself goes through
            // TransformPipeLegs with the same three steps.
            if (IsPipeLeg)
            {
                TranslateTransform3D myTranslateTransform3C1 = new TranslateTransform3D();
                myTranslateTransform3C1.OffsetX = OffsetX;
                myTransform3DGroup.Children.Add(myTranslateTransform3C1);

                RotateTransform3D myRotateTransformZ1 = new RotateTransform3D();
                AxisAngleRotation3D myAxisAngleRotationZAxis = new AxisAngleRotation3D();
                myAxisAngleRotationZAxis.Axis = new Vector3D(0, 0, 1);
                myAxisAngleRotationZAxis.Angle = Theta0 + DeltaTheta * i;
                myRotateTransformZ1.Rotation = myAxisAngleRotationZAxis;
                myTransform3DGroup.Children.Add(myRotateTransformZ1);



            }
            legGeometryModel3D.Transform = myTransform3DGroup;
            return legGeometryModel3D;
        }

        /// <summary>
        /// Applies the same Z lift, OffsetX shift and leg rotation as the IsPipeLeg branch of
        /// TransformLegs, ignoring the orientation flags, and overwrites the model's existing
        /// Transform.
        /// </summary>
        private Model3D TransformPipeLegs(Model3D legModel3D, int i)
        {
            Transform3DGroup myTransform3DGroup = new Transform3DGroup();
            TranslateTransform3D myTranslateTransform3D10 = new TranslateTransform3D();
            myTranslateTransform3D10.OffsetZ =OffsetZ;
            myTransform3DGroup.Children.Add(myTranslateTransform3D10);
            TranslateTransform3D myTranslateTransform3C1 = new TranslateTransform3D();
            myTranslateTransform3C1.OffsetX = OffsetX;
            myTransform3DGroup.Children.Add(myTranslateTransform3C1);

            RotateTransform3D myRotateTransformZ1 = new RotateTransform3D();
            AxisAngleRotation3D myAxisAngleRotationZAxis = new AxisAngleRotation3D();
            myAxisAngleRotationZAxis.Axis = new Vector3D(0, 0, 1);
            myAxisAngleRotationZAxis.Angle = Theta0+ DeltaTheta * i;
            myRotateTransformZ1.Rotation = myAxisAngleRotationZAxis;
            myTransform3DGroup.Children.Add(myRotateTransformZ1);
            legModel3D.Transform = myTransform3DGroup;
            return legModel3D;

        }
        #endregion
    }
}
