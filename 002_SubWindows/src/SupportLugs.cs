/*
 * Builds a WPF 3D model of support lugs on a cylindrical vessel: pairs of gusset plates spaced
 * evenly around the Z axis, a base ring below and a top ring above them, optional pads against the
 * shell, and a black bolt-hole marker for each pair. Reading Mesh3D runs GetMesh3D, which first
 * derives DistanceToDatum from LugCenter so that the base ring, gussets and top ring are centered
 * on LugCenter. IsPartialRing then selects either short ring segments for each lug or one pair of
 * full rings revolved around the whole shell. The helper methods build each piece about the +Y
 * axis and rotate it about Z by the lug angle in degrees, so every piece of one lug lines up.
 * Every part except the hole markers uses the Material property.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using System.Windows;

namespace SubWindows
{
    /// <summary>
    /// Holds the lug dimensions as settable properties and turns them into a Model3DGroup on
    /// demand; nothing is validated, so out-of-range values reach Math.Asin and the mesh builders
    /// unchanged.
    /// </summary>
    public class SupportLugs
    {

        /// <summary>
        /// Inner diameter for every ring, pad and gusset; in partial-ring mode with pads, the rings
        /// and gussets sit on VesselOD + 2 * PadThk instead.
        /// </summary>
        public double VesselOD { get; set; }
        public bool IsPartialRing { get; set; }
        /// <summary>
        /// Number of gusset pairs; each one adds two gussets and one hole marker, and in
        /// partial-ring mode also its own ring segments and pad. Zero adds no lugs, although
        /// full-ring mode still adds the rings.
        /// </summary>
        public int NumberOfGussets { get; set; }
        /// <summary>
        /// Angle in degrees of the first pair about +Z, measured from +Y; later pairs follow every
        /// 360 / NumberOfGussets degrees.
        /// </summary>
        public double GussetStartAngle { get; set; }
        public double GussetThk { get; set; }
        /// <summary>
        /// Clear gap between the inner faces of the two gussets in a pair; the pair is centered on
        /// the lug's radial line.
        /// </summary>
        public double GussetSeparation { get; set; }
        public double BaseRingWidth { get; set; }
        public double TopRingWidth { get; set; }
        public double BaseRingThk { get; set; }
        public double TopRingThk { get; set; }
        public double RingHeight { get; set; }
        /// <summary>
        /// Straight chord length spanned by each partial ring segment, at both its inner and outer
        /// edge; it must not exceed the ring's inner diameter, or Math.Asin returns NaN.
        /// </summary>
        public double RingLength { get; set; }
        /// <summary>
        /// Diameter of the circle that holds the hole markers' centers.
        /// </summary>
        public double BCD { get; set; }
        public double BoltSize { get; set; }
        /// <summary>
        /// Read only in the partial-ring branch; full-ring mode draws no pads at all.
        /// </summary>
        public bool WithPads { get; set; }
        /// <summary>
        /// Axial height of a pad, centered on the same center as the lug stack; PadWidth is its
        /// chord length and PadThk its radial thickness.
        /// </summary>
        public double PadHeight { get; set; }
        public double PadWidth { get; set; }
        public double PadThk { get; set; }
        /// <summary>
        /// Z of the underside of the base ring; GetMesh3D overwrites it on each build, so a value
        /// set from outside does not survive a read of Mesh3D.
        /// </summary>
        public double DistanceToDatum { get; set; }
        /// <summary>
        /// Z of the middle of the whole lug stack, from the base ring underside to the top ring's
        /// upper face.
        /// </summary>
        public double LugCenter { get; set; }

        public Material Material
        {
            get; set;
        }

        public Model3DGroup Mesh3D
        {
            // Each read builds a new group of meshes and rewrites DistanceToDatum. Cache the
            // result rather than reading it repeatedly.
            get { return GetMesh3D(); }
        }

        /// <summary>
        /// Rebuilds the whole model from the current properties each time it is called and briefly
        /// changes PadThk while it runs.
        /// </summary>
        private Model3DGroup GetMesh3D()
        {
            // Example: LugCenter 1000, BaseRingThk 20, RingHeight 200 and TopRingThk 20 give 1000
            // - 240 / 2 = 880, so the base ring spans 880 to 900, the gussets 900 to 1100 and the
            // top ring 1100 to 1120.
            DistanceToDatum =  LugCenter- (BaseRingThk + RingHeight + TopRingThk) / 2;
            Model3DGroup model3DGroup = new Model3DGroup();
            if (IsPartialRing)
            {
                // PadThk is zeroed below when there are no pads, so its value is kept here and
                // written back after the loop.
                double savedPadThk = PadThk;

                for (int i = 0; i < NumberOfGussets; i++)
                {
                    if (WithPads)
                    {
                        // The pad shifts down by half of its height's excess over the stack:
                        // PadHeight 300 with a 240 stack and datum 880 puts it at 850 to 1150,
                        // centered on 1000.
                        model3DGroup.Children.Add(partialRings(DistanceToDatum - (PadHeight - BaseRingThk - RingHeight - TopRingThk) / 2, PadHeight, PadThk, GussetStartAngle + i * 360.0 / NumberOfGussets, VesselOD, PadWidth, Material));
                    }
                    else
                    {
                        // This sets the PadThk property to zero for this build; it is restored
                        // after the loop. Every VesselOD + 2 * PadThk below then equals the bare
                        // shell diameter.
                        PadThk = 0;
                    }
                    // With pads, the gussets start at the pad's outer face, because their inner
                    // diameter is VesselOD plus twice PadThk; the true and false arguments produce
                    // the two gussets of the pair.
                    model3DGroup.Children.Add(createGussets(DistanceToDatum, GussetStartAngle + i * 360.0 / NumberOfGussets, true, VesselOD + 2 * PadThk, TopRingWidth, BaseRingWidth, BaseRingThk, GussetThk, RingHeight, GussetSeparation, Material));
                    model3DGroup.Children.Add(createGussets(DistanceToDatum, GussetStartAngle + i * 360.0 / NumberOfGussets, false, VesselOD + 2 * PadThk, TopRingWidth, BaseRingWidth, BaseRingThk, GussetThk, RingHeight, GussetSeparation, Material));
                    // The base ring segment starts at DistanceToDatum with the same angle as its
                    // gussets, so it lies under them.
                    model3DGroup.Children.Add(partialRings(DistanceToDatum + 0, BaseRingThk, BaseRingWidth, GussetStartAngle + i * 360.0 / NumberOfGussets, VesselOD + 2 * PadThk, RingLength, Material));
                    // The top ring segment starts where the gussets end, at DistanceToDatum +
                    // BaseRingThk + RingHeight.
                    model3DGroup.Children.Add(partialRings(DistanceToDatum + BaseRingThk + RingHeight, TopRingThk, TopRingWidth, GussetStartAngle + i * 360.0 / NumberOfGussets, VesselOD + 2 * PadThk, RingLength, Material));
                    // The hole marker goes through the base ring; it receives the ring's upper
                    // face Z and extends downward from it.
                    GeometryModel3D ringHoles = CreateRingHoles(BaseRingThk, DistanceToDatum + BaseRingThk, BoltSize, BCD, GussetStartAngle + i * 360.0 / NumberOfGussets);
                    model3DGroup.Children.Add(ringHoles);
                }
                PadThk = savedPadThk;
            }
            else
            {
                // Full-ring mode places the gussets directly on VesselOD and ignores every pad
                // property.
                for (int i = 0; i < NumberOfGussets; i++)
                {
                    model3DGroup.Children.Add(createGussets(DistanceToDatum, GussetStartAngle + i * 360.0 / NumberOfGussets, true, VesselOD, TopRingWidth, BaseRingWidth, BaseRingThk, GussetThk, RingHeight, GussetSeparation, Material));
                    model3DGroup.Children.Add(createGussets(DistanceToDatum, GussetStartAngle + i * 360.0 / NumberOfGussets, false, VesselOD, TopRingWidth, BaseRingWidth, BaseRingThk, GussetThk, RingHeight, GussetSeparation, Material));
                    GeometryModel3D ringHoles = CreateRingHoles(BaseRingThk, DistanceToDatum + BaseRingThk, BoltSize, BCD, GussetStartAngle + i * 360.0 / NumberOfGussets);
                    model3DGroup.Children.Add(ringHoles);
                }
                // One call adds both full rings for all lugs; it is added once, after the loop and
                // even when NumberOfGussets is zero.
                model3DGroup.Children.Add(fullRings(DistanceToDatum, VesselOD, TopRingWidth, TopRingThk, BaseRingWidth, BaseRingThk, RingHeight, Material));
            }

            return model3DGroup;
        }
        /// <summary>
        /// Builds a curved, flat-topped ring segment centered on +Y with inner diameter ringID,
        /// radial width ringWidth, axial thickness ringThk and chord ringLength. It is then lifted
        /// by offsetZ and rotated by angle in degrees. Pads use it with PadThk as the width and
        /// PadHeight as the thickness.
        /// </summary>
        private GeometryModel3D partialRings(double offsetZ, double ringThk, double ringWidth, double angle, double ringID, double ringLength, Material material)
        {
            // The arc is split into 14 equal angular steps, and each step adds 16 vertices, so the
            // end caps start at index 224.
            int NumberOfSectors = 14;
            // The half angle is asin(ringLength / ringID) because the half chord is (ringID / 2) *
            // sin(a) = ringLength / 2. Example: ringLength 300 and ringID 1000 give about 17.46
            // degrees.
            double radioandgle = Math.Asin(ringLength / ringID);
            // The outer edge gets its own smaller half angle, so it also spans a chord of
            // ringLength. Example: width 100 gives asin(300 / 1200), about 14.48 degrees, so the
            // segment's sides are parallel rather than radial.
            double radioandgleOut = Math.Asin(ringLength / (ringID + 2 * ringWidth));
            MeshGeometry3D triangleMesh = new MeshGeometry3D();

            for (int i = 0; i < NumberOfSectors; i++)
            {
                // Angles are measured from +Y (x = r sin, y = r cos) and run from -a to +a in
                // steps of 2a / 14, about 2.49 degrees in the 17.46-degree example.
                double x1 = (ringID / 2) * Math.Sin(-radioandgle + 2 * radioandgle / NumberOfSectors * i);
                double y1 = (ringID / 2) * Math.Cos(-radioandgle + 2 * radioandgle / NumberOfSectors * i);
                double z1 = 0;
                double x2 = (ringID / 2 + ringWidth) * Math.Sin(-radioandgleOut + 2 * radioandgleOut / NumberOfSectors * i);
                double y2 = (ringID / 2 + ringWidth) * Math.Cos(-radioandgleOut + 2 * radioandgleOut / NumberOfSectors * i);
                double z2 = 0;
                double x3 = (ringID / 2 + ringWidth) * Math.Sin(-radioandgleOut + 2 * radioandgleOut / NumberOfSectors * (i + 1));
                double y3 = (ringID / 2 + ringWidth) * Math.Cos(-radioandgleOut + 2 * radioandgleOut / NumberOfSectors * (i + 1));
                double z3 = 0;
                double x4 = (ringID / 2) * Math.Sin(-radioandgle + 2 * radioandgle / NumberOfSectors * (i + 1));
                double y4 = (ringID / 2) * Math.Cos(-radioandgle + 2 * radioandgle / NumberOfSectors * (i + 1));
                double z4 = 0;

                // Points 5 to 8 repeat points 1 to 4 at z = ringThk, forming the top face of the
                // sector.
                double x5 = (ringID / 2) * Math.Sin(-radioandgle + 2 * radioandgle / NumberOfSectors * i);
                double y5 = (ringID / 2) * Math.Cos(-radioandgle + 2 * radioandgle / NumberOfSectors * i);
                double z5 = ringThk;
                double x6 = (ringID / 2 + ringWidth) * Math.Sin(-radioandgleOut + 2 * radioandgleOut / NumberOfSectors * i);
                double y6 = (ringID / 2 + ringWidth) * Math.Cos(-radioandgleOut + 2 * radioandgleOut / NumberOfSectors * i);
                double z6 = ringThk;
                double x7 = (ringID / 2 + ringWidth) * Math.Sin(-radioandgleOut + 2 * radioandgleOut / NumberOfSectors * (i + 1));
                double y7 = (ringID / 2 + ringWidth) * Math.Cos(-radioandgleOut + 2 * radioandgleOut / NumberOfSectors * (i + 1));
                double z7 = ringThk;
                double x8 = (ringID / 2) * Math.Sin(-radioandgle + 2 * radioandgle / NumberOfSectors * (i + 1));
                double y8 = (ringID / 2) * Math.Cos(-radioandgle + 2 * radioandgle / NumberOfSectors * (i + 1));
                double z8 = ringThk;

                triangleMesh.Positions.Add(new Point3D(x1, y1, z1));
                triangleMesh.Positions.Add(new Point3D(x2, y2, z2));
                triangleMesh.Positions.Add(new Point3D(x3, y3, z3));
                triangleMesh.Positions.Add(new Point3D(x4, y4, z4));
                triangleMesh.Positions.Add(new Point3D(x5, y5, z5));
                triangleMesh.Positions.Add(new Point3D(x6, y6, z6));
                triangleMesh.Positions.Add(new Point3D(x7, y7, z7));
                triangleMesh.Positions.Add(new Point3D(x8, y8, z8));

                // These eight are copies of points 1, 5, 8, 4, 3, 7, 6 and 2, so the inner and
                // outer faces get their own vertices instead of sharing them with the top and
                // bottom faces.
                triangleMesh.Positions.Add(new Point3D(x1, y1, z1));
                triangleMesh.Positions.Add(new Point3D(x5, y5, z5));
                triangleMesh.Positions.Add(new Point3D(x8, y8, z8));
                triangleMesh.Positions.Add(new Point3D(x4, y4, z4));
                triangleMesh.Positions.Add(new Point3D(x3, y3, z3));
                triangleMesh.Positions.Add(new Point3D(x7, y7, z7));
                triangleMesh.Positions.Add(new Point3D(x6, y6, z6));
                triangleMesh.Positions.Add(new Point3D(x2, y2, z2));

                // The offset 16 * i selects this sector's block of vertices; the two triangles on
                // 0 to 3 form the bottom face.
                triangleMesh.TriangleIndices.Add(16 * i);
                triangleMesh.TriangleIndices.Add(1 + 16 * i);
                triangleMesh.TriangleIndices.Add(2 + 16 * i);

                triangleMesh.TriangleIndices.Add(2 + 16 * i);
                triangleMesh.TriangleIndices.Add(3 + 16 * i);
                triangleMesh.TriangleIndices.Add(0 + 16 * i);

                // The top face uses the reverse winding of the bottom face, so the two faces point
                // in opposite directions.
                triangleMesh.TriangleIndices.Add(6 + 16 * i);
                triangleMesh.TriangleIndices.Add(5 + 16 * i);
                triangleMesh.TriangleIndices.Add(4 + 16 * i);

                triangleMesh.TriangleIndices.Add(4 + 16 * i);
                triangleMesh.TriangleIndices.Add(7 + 16 * i);
                triangleMesh.TriangleIndices.Add(6 + 16 * i);

                // Indices 8 to 11 are the inner face on the ringID / 2 radius.
                triangleMesh.TriangleIndices.Add(8 + 16 * i);
                triangleMesh.TriangleIndices.Add(11 + 16 * i);
                triangleMesh.TriangleIndices.Add(10 + 16 * i);

                triangleMesh.TriangleIndices.Add(10 + 16 * i);
                triangleMesh.TriangleIndices.Add(9 + 16 * i);
                triangleMesh.TriangleIndices.Add(8 + 16 * i);

                // Indices 12 to 15 are the outer face on the ringID / 2 + ringWidth radius.
                triangleMesh.TriangleIndices.Add(15 + 16 * i);
                triangleMesh.TriangleIndices.Add(14 + 16 * i);
                triangleMesh.TriangleIndices.Add(13 + 16 * i);

                triangleMesh.TriangleIndices.Add(13 + 16 * i);
                triangleMesh.TriangleIndices.Add(12 + 16 * i);
                triangleMesh.TriangleIndices.Add(15 + 16 * i);
            }

            // These four points close the end at angle -a, where the sectors leave the side open.
            double x1l = (ringID / 2) * Math.Sin(-radioandgle);
            double y1l = (ringID / 2) * Math.Cos(-radioandgle);
            double z1l = 0;
            double x2l = (ringID / 2 + ringWidth) * Math.Sin(-radioandgleOut);
            double y2l = (ringID / 2 + ringWidth) * Math.Cos(-radioandgleOut);
            double z2l = 0;
            double x2la = (ringID / 2 + ringWidth) * Math.Sin(-radioandgleOut);
            double y2la = (ringID / 2 + ringWidth) * Math.Cos(-radioandgleOut);
            double z2la = ringThk;
            double x1la = (ringID / 2) * Math.Sin(-radioandgle);
            double y1la = (ringID / 2) * Math.Cos(-radioandgle);
            double z1la = ringThk;

            triangleMesh.Positions.Add(new Point3D(x1l, y1l, z1l));
            triangleMesh.Positions.Add(new Point3D(x2l, y2l, z2l));
            triangleMesh.Positions.Add(new Point3D(x2la, y2la, z2la));
            triangleMesh.Positions.Add(new Point3D(x1la, y1la, z1la));

            // The end-cap indices follow the last sector's block, starting at 16 *
            // NumberOfSectors.
            triangleMesh.TriangleIndices.Add(16 * NumberOfSectors);
            triangleMesh.TriangleIndices.Add(3 + 16 * NumberOfSectors);
            triangleMesh.TriangleIndices.Add(2 + 16 * NumberOfSectors);

            triangleMesh.TriangleIndices.Add(2 + 16 * NumberOfSectors);
            triangleMesh.TriangleIndices.Add(1 + 16 * NumberOfSectors);
            triangleMesh.TriangleIndices.Add(16 * NumberOfSectors);

            // These points close the opposite end at +a, listed as outer bottom, inner bottom,
            // inner top, outer top.
            double x3l = (ringID / 2 + ringWidth) * Math.Sin(radioandgleOut);
            double y3l = (ringID / 2 + ringWidth) * Math.Cos(radioandgleOut);
            double z3l = 0;
            double x4l = (ringID / 2) * Math.Sin(radioandgle);
            double y4l = (ringID / 2) * Math.Cos(radioandgle);
            double z4l = 0;
            double x3la = (ringID / 2) * Math.Sin(radioandgle);
            double y3la = (ringID / 2) * Math.Cos(radioandgle);
            double z3la = ringThk;
            double x4la = (ringID / 2 + ringWidth) * Math.Sin(radioandgleOut);
            double y4la = (ringID / 2 + ringWidth) * Math.Cos(radioandgleOut);
            double z4la = ringThk;

            triangleMesh.Positions.Add(new Point3D(x3l, y3l, z3l));
            triangleMesh.Positions.Add(new Point3D(x4l, y4l, z4l));
            triangleMesh.Positions.Add(new Point3D(x3la, y3la, z3la));
            triangleMesh.Positions.Add(new Point3D(x4la, y4la, z4la));

            triangleMesh.TriangleIndices.Add(5 + 16 * NumberOfSectors);
            triangleMesh.TriangleIndices.Add(4 + 16 * NumberOfSectors);
            triangleMesh.TriangleIndices.Add(7 + 16 * NumberOfSectors);

            triangleMesh.TriangleIndices.Add(7 + 16 * NumberOfSectors);
            triangleMesh.TriangleIndices.Add(6 + 16 * NumberOfSectors);
            triangleMesh.TriangleIndices.Add(5 + 16 * NumberOfSectors);



            // Freezing makes the mesh unmodifiable, so it cannot be changed after it is attached
            // to the model.
            triangleMesh.Freeze();
            GeometryModel3D row3DModel = new GeometryModel3D(triangleMesh, material);

            // The children of a Transform3DGroup apply in order: first the lift along Z, then the
            // rotation about Z. The two commute here, because the lift is along the rotation axis.
            Transform3DGroup transform3DGroup = new Transform3DGroup();

            var rotate = new TranslateTransform3D();
            rotate.OffsetZ = offsetZ;
            transform3DGroup.Children.Add(rotate);

            RotateTransform3D centerRotation = new RotateTransform3D();
            AxisAngleRotation3D rotation3D = new AxisAngleRotation3D();
            rotation3D.Axis = new Vector3D(0, 0, 1);
            rotation3D.Angle = angle;
            centerRotation.Rotation = rotation3D;
            transform3DGroup.Children.Add(centerRotation);
            row3DModel.Transform = transform3DGroup;


            return row3DModel;



        }
        /// <summary>
        /// Builds the base ring and top ring as full 360-degree solids around the Z axis, each a
        /// rectangular cross-section revolved in 60 divisions about the axis through (0, 0,
        /// distanceToDatum).
        /// </summary>
        private GeometryModel3D fullRings(double distanceToDatum, double ringID, double topRingWidth,double topRingThk,double baseRingWidth, double baseRingThk,  double ringHeight, Material material)
        {

            IList<Point> shelleToRing1 = new List<Point>();
            IList<Point> shelleToRing2 = new List<Point>();
            IList<double> shellEllipseSlice = new List<double>();
            // Each profile point is (distance along the axis from distanceToDatum, radius), so
            // this rectangle spans 0 to baseRingThk axially and ringID / 2 to ringID / 2 +
            // baseRingWidth radially.
            shelleToRing1.Add(new Point(0, ringID / 2));
            shelleToRing1.Add(new Point(0, ringID / 2 + baseRingWidth));
            shelleToRing1.Add(new Point(baseRingThk, ringID / 2 + baseRingWidth));
            shelleToRing1.Add(new Point(baseRingThk, ringID / 2));
            // Repeating the first point closes the rectangle, so the revolved solid also gets its
            // inner wall.
            shelleToRing1.Add(new Point(0, ringID / 2));

            // The top ring profile starts above the base ring plus the gusset height and spans
            // topRingThk axially and topRingWidth radially.
            shelleToRing2.Add(new Point(ringHeight + baseRingThk, ringID / 2));
            shelleToRing2.Add(new Point(ringHeight + baseRingThk, ringID / 2 + topRingWidth));
            shelleToRing2.Add(new Point(ringHeight + baseRingThk + topRingThk, ringID / 2 + topRingWidth));
            shelleToRing2.Add(new Point(ringHeight + baseRingThk + topRingThk, ringID / 2));
            shelleToRing2.Add(new Point(ringHeight + baseRingThk , ringID / 2));

            shellEllipseSlice.Add(1);
            shellEllipseSlice.Add(2);
            shellEllipseSlice.Add(3);
            shellEllipseSlice.Add(4);
            shellEllipseSlice.Add(5);
            shellEllipseSlice.Add(6);
            shellEllipseSlice.Add(7);
            shellEllipseSlice.Add(8);
            shellEllipseSlice.Add(9);
            shellEllipseSlice.Add(10);

            GeometryModel3D row3DModel = new GeometryModel3D();
            HelixToolkit.Wpf.MeshBuilder meshBuilder = new HelixToolkit.Wpf.MeshBuilder();
            // Both profiles go into the same MeshBuilder, so the two rings come out as one mesh
            // with one material.
            meshBuilder.AddRevolvedGeometry(shelleToRing1, shellEllipseSlice, new Point3D(0, 0, distanceToDatum), new Vector3D(0, 0, 1), 60);
            meshBuilder.AddRevolvedGeometry(shelleToRing2, shellEllipseSlice, new Point3D(0, 0, distanceToDatum), new Vector3D(0, 0, 1), 60);
            row3DModel.Geometry = meshBuilder.ToMesh(false);
            row3DModel.Material = material;
            return row3DModel;

        }
        /// <summary>
        /// Builds one gusset plate lying parallel to the YZ plane, with its edge on the shell at
        /// radius gussetID / 2. The plate rises from the base ring's upper face through ringHeight,
        /// and it narrows from baseRingWidth at the bottom to topRingWidth at the top. The left
        /// plate is built first; the right one is the same plate shifted in X.
        /// </summary>
        private GeometryModel3D createGussets(double offsetZ, double gussetSpacingAngle, bool isLeftGusset, double gussetID, double topRingWidth, double baseRingWidth, double baseRingThk, double gussetThk, double ringHeight, double gussetSeparation, Material material)
        {
            // Each arcsine is chosen so that the sine times its radius gives a fixed X: x1 = x2 =
            // -gussetSeparation / 2, and x3 = -(gussetSeparation / 2 + gussetThk).
            double gussetInRadioAngle = Math.Asin(gussetSeparation / gussetID);
            double gussetInRadioAngleTop = Math.Asin(gussetSeparation / (gussetID + 2 * topRingWidth));
            double gussetInRadioAngleOut = Math.Asin((gussetSeparation + 2 * gussetThk) / (gussetID + 2 * baseRingWidth));

            // The Y values are where the line at that X meets each radius, so the shell-side edge
            // follows the shell. Example: separation 100 and gussetID 1000 give x1 = -50 and y1 =
            // sqrt(500^2 - 50^2), about 497.5.
            double x1 = -(gussetID / 2) * Math.Sin(gussetInRadioAngle);
            double y1 = (gussetID / 2) * Math.Cos(gussetInRadioAngle);
            double x2 = -(gussetID / 2 + topRingWidth) * Math.Sin(gussetInRadioAngleTop);
            double y2 = (gussetID / 2 + topRingWidth) * Math.Cos(gussetInRadioAngleTop);
            double x3 = -(gussetID / 2 + baseRingWidth) * Math.Sin(gussetInRadioAngleOut);
            double y3 = (gussetID / 2 + baseRingWidth) * Math.Cos(gussetInRadioAngleOut);
            MeshGeometry3D triangleMesh = new MeshGeometry3D();
            // Points 0 to 3 lie on the plate's outer side at X = -separation / 2 - thk, and points
            // 4 to 7 lie on its inner side at X = -separation / 2. In order they are the shell
            // bottom, outer bottom, outer top and shell top.
            triangleMesh.Positions.Add(new Point3D(x1 - gussetThk, y1, baseRingThk));
            triangleMesh.Positions.Add(new Point3D(x3, y3, baseRingThk));
            triangleMesh.Positions.Add(new Point3D(x2 - gussetThk, y2, baseRingThk + ringHeight));
            triangleMesh.Positions.Add(new Point3D(x1 - gussetThk, y1, baseRingThk + ringHeight));

            triangleMesh.Positions.Add(new Point3D(x1, y1, baseRingThk));
            triangleMesh.Positions.Add(new Point3D(x3 + gussetThk, y3, baseRingThk));
            triangleMesh.Positions.Add(new Point3D(x2, y2, baseRingThk + ringHeight));
            triangleMesh.Positions.Add(new Point3D(x1, y1, baseRingThk + ringHeight));

            // The two flat sides use opposite windings; the bottom and top of the plate, which
            // rest on the rings, get no triangles.
            triangleMesh.TriangleIndices.Add(2);
            triangleMesh.TriangleIndices.Add(1);
            triangleMesh.TriangleIndices.Add(0);

            triangleMesh.TriangleIndices.Add(3);
            triangleMesh.TriangleIndices.Add(2);
            triangleMesh.TriangleIndices.Add(0);

            triangleMesh.TriangleIndices.Add(4);
            triangleMesh.TriangleIndices.Add(5);
            triangleMesh.TriangleIndices.Add(6);

            triangleMesh.TriangleIndices.Add(4);
            triangleMesh.TriangleIndices.Add(6);
            triangleMesh.TriangleIndices.Add(7);


            // Copies of the same eight corners give the edge faces vertices of their own, indexed
            // from 8.
            triangleMesh.Positions.Add(new Point3D(x1 - gussetThk, y1, baseRingThk));
            triangleMesh.Positions.Add(new Point3D(x3, y3, baseRingThk));
            triangleMesh.Positions.Add(new Point3D(x2 - gussetThk, y2, baseRingThk + ringHeight));
            triangleMesh.Positions.Add(new Point3D(x1 - gussetThk, y1, baseRingThk + ringHeight));

            triangleMesh.Positions.Add(new Point3D(x1, y1, baseRingThk));
            triangleMesh.Positions.Add(new Point3D(x3 + gussetThk, y3, baseRingThk));
            triangleMesh.Positions.Add(new Point3D(x2, y2, baseRingThk + ringHeight));
            triangleMesh.Positions.Add(new Point3D(x1, y1, baseRingThk + ringHeight));

            // Indices 9, 10, 13 and 14 form the sloping outer edge, from the base ring's outer
            // radius up to the top ring's.
            triangleMesh.TriangleIndices.Add(14);
            triangleMesh.TriangleIndices.Add(13);
            triangleMesh.TriangleIndices.Add(9);

            triangleMesh.TriangleIndices.Add(14);
            triangleMesh.TriangleIndices.Add(9);
            triangleMesh.TriangleIndices.Add(10);


            // Indices 8, 11, 12 and 15 form the edge that lies against the shell.
            triangleMesh.TriangleIndices.Add(12);
            triangleMesh.TriangleIndices.Add(15);
            triangleMesh.TriangleIndices.Add(11);

            triangleMesh.TriangleIndices.Add(11);
            triangleMesh.TriangleIndices.Add(8);
            triangleMesh.TriangleIndices.Add(12);

            triangleMesh.Freeze();
            GeometryModel3D row3DModel = new GeometryModel3D(triangleMesh, material);

            Transform3DGroup transform3DGroup = new Transform3DGroup();
            // Shifting the left plate (X from -separation / 2 - thk to -separation / 2) by
            // separation + thk mirrors it to separation / 2 to separation / 2 + thk. Example:
            // separation 100 and thk 20 give -70 to -50 and 50 to 70.
            if (!isLeftGusset)
            {
                var translate = new TranslateTransform3D();
                translate.OffsetX = gussetSeparation + gussetThk;
                transform3DGroup.Children.Add(translate);
            }
            // The X shift comes before this rotation, so it acts across the lug's own radial line
            // before the pair turns to its angle.
            RotateTransform3D centerRotation = new RotateTransform3D();
            AxisAngleRotation3D rotation3D = new AxisAngleRotation3D();
            rotation3D.Axis = new Vector3D(0, 0, 1);
            rotation3D.Angle = gussetSpacingAngle;
            centerRotation.Rotation = rotation3D;
            transform3DGroup.Children.Add(centerRotation);

            // The plate was built from z = baseRingThk, so lifting it by the datum puts its bottom
            // on the base ring's upper face.
            var rotate = new TranslateTransform3D();
            rotate.OffsetZ = offsetZ;
            transform3DGroup.Children.Add(rotate);

            row3DModel.Transform = transform3DGroup;


            return row3DModel;



        }

        /// <summary>
        /// Draws a black solid cylinder as the marker for a bolt hole in a ring; no hole is cut
        /// into the ring mesh.
        /// </summary>
        private GeometryModel3D CreateRingHoles(double ringThk, double ringHoleZLocation, double BoltHoleDiameter, double BoltCircleDiameter, double angle)
        {
            IList<Point> point = new List<Point>();
            IList<double> ellipseSlice = new List<double>();

            HelixToolkit.Wpf.MeshBuilder meshBuilder = new HelixToolkit.Wpf.MeshBuilder();
            GeometryModel3D row3DModel = new GeometryModel3D();
            // The cylinder is 2% longer than the ring is thick and is shifted up by 1%, so it
            // sticks out 1% past each face instead of lying exactly in the ring's surfaces.
            double offset = 0.02;

            // The profile's points at radius zero close both ends, so the revolved shape is solid
            // with end caps.
            point.Add(new Point(0, 0));
            point.Add(new Point(0, BoltHoleDiameter / 2));
            point.Add(new Point(ringThk + ringThk * offset, BoltHoleDiameter / 2));
            point.Add(new Point(ringThk + ringThk * offset, 0));

            ellipseSlice.Add(1);
            ellipseSlice.Add(2);
            ellipseSlice.Add(3);
            ellipseSlice.Add(4);
            // The angle arrives in degrees and is converted to radians for Math.Cos and Math.Sin.
            // This position is measured from the +Y axis, the same axis that the ring meshes use.
            angle = angle * Math.PI / 180;
            // The minus sign on X matches the positive rotation about +Z that turns +Y toward -X
            // for the gussets and rings. Example: 90 degrees gives (-BCD / 2, 0).
            double boltHoleX = -BoltCircleDiameter / 2 * Math.Sin(angle);
            double boltHoleY = BoltCircleDiameter / 2 * Math.Cos(angle);
            // The axis points along -Z from just above ringHoleZLocation. With ringThk 20 the
            // cylinder spans from 0.2 above to 20.2 below that Z, covering a ring that lies 20
            // below it.
            meshBuilder.AddRevolvedGeometry(point, ellipseSlice, new Point3D(boltHoleX, boltHoleY, ringHoleZLocation + ringThk * offset / 2), new Vector3D(0, 0, -1), 60);
            row3DModel.Geometry = meshBuilder.ToMesh(false);
            row3DModel.Material = HelixToolkit.Wpf.Materials.Black;
            return row3DModel;
        }

    }
}
