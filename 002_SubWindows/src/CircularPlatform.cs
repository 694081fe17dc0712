/*
 * Builds a WPF 3D model of a full or partial circular walkway with guard railing and a caged
 * ladder, and rebuilds it on every read of Mesh3D. GetMesh3D first switches its dimension fields
 * to millimetres when isSI is set. It then stacks ring pieces through AddCircularPlate, adds posts
 * and rungs through AddRails, and adds vertical cage bars through AddCageBand. The ladder and cage
 * are built around a local origin in their own group and moved onto the platform by one transform
 * chain. That group is nested in the platform group, so the final rotation by PlatformAngle and
 * lift by PlatformTrans carry both, and every part shares the Material property.
 */
using HelixToolkit.Wpf;
using HtmlAgilityPack;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    public class CircularPlatform
    {
        public double Rin { get; set; }
        public double PlatformWidth { get; set; }
        public double GratingHeight { get; set; }
        public double PartialAngle { get; set; }
        public double PlatformDepth { get; set; }
        public double RailingHeight { get; set; }
        public double LadderLength { get; set; }
        public double RungSpacing { get; set; }
        public Material Material { get; set; }
        /// <summary>
        /// After both transforms the ladder sits at -LadderAngle about Z in world terms, whatever
        /// PlatformAngle is: the ladder's own rotation subtracts PlatformAngle and the platform
        /// rotation adds it back.
        /// </summary>
        public double LadderAngle { get; set; }
        public double PlatformAngle { get; set; }
        public double PlatformTrans { get; set; }
        public bool isSI { get; set; }

        /// <summary>
        /// Number of segments passed to each ring piece.
        /// </summary>
        int thetaDiv = 60;
        /// <summary>
        /// The dimension defaults below are in inches; GetMesh3D overwrites them with millimetre
        /// values when isSI is true, and those values stay in the fields after the call.
        /// </summary>
        double plateThk = 0.25;
        double railDiameter = 1;
        double angleWidth = 1.5;
        double ladderHandRailWidth = 18;
        double sideBarWidth = 4;
        double sideBarThk = 0.25;
        /// <summary>
        /// Recomputed on every read, so each access builds a new group and reruns the unit switch.
        /// </summary>
        public Model3DGroup Mesh3D => GetMesh3D();

        private Model3DGroup GetMesh3D()
        {
            // Multiplying by 25.4 converts the inch defaults to millimetres. RungSpacing is
            // overwritten too, so in SI mode any caller value is replaced by 254, while in inch
            // mode the caller's value is used as given.
            if (isSI)
            {
                plateThk = 6.35;
                railDiameter = 1 * 25.4;
                angleWidth = 1.5 * 25.4;
                ladderHandRailWidth = 18 * 25.4;
                sideBarWidth = 4 * 25.4;
                sideBarThk = 0.25 * 25.4;
                RungSpacing = 10 * 25.4;
            }
            Model3DGroup platformGroup = new Model3DGroup();
            // Ring stack: grating across the full width from Z 0 to GratingHeight, inner and outer
            // toe plates of plateThk above it, then one angle at the railing top and one at half
            // railing height, each made of a vertical leg angleWidth tall and a horizontal leg
            // plateThk thick.
            AddCircularPlate(platformGroup, Rin, Rin + PlatformWidth, GratingHeight, thetaDiv, PartialAngle, 0);
            AddCircularPlate(platformGroup, Rin, Rin + plateThk, PlatformDepth, thetaDiv, PartialAngle, GratingHeight);
            AddCircularPlate(platformGroup, Rin + PlatformWidth - plateThk, Rin + PlatformWidth, PlatformDepth, thetaDiv, PartialAngle, GratingHeight);
            AddCircularPlate(platformGroup, Rin + PlatformWidth - plateThk, Rin + PlatformWidth, angleWidth, thetaDiv, PartialAngle, (GratingHeight + RailingHeight) - angleWidth);
            AddCircularPlate(platformGroup, Rin + PlatformWidth - angleWidth, Rin + PlatformWidth, plateThk, thetaDiv, PartialAngle, (GratingHeight + RailingHeight) - plateThk);
            AddCircularPlate(platformGroup, Rin + PlatformWidth - plateThk, Rin + PlatformWidth, angleWidth, thetaDiv, PartialAngle, (GratingHeight + RailingHeight / 2) - angleWidth);
            AddCircularPlate(platformGroup, Rin + PlatformWidth - angleWidth, Rin + PlatformWidth, plateThk, thetaDiv, PartialAngle, (GratingHeight + RailingHeight / 2) - plateThk);

            // Cosine and sine of -PartialAngle locate the far end of the ring; PartialAngle 90
            // gives co 0 and si -1, so an edge point at radius R lands at (0, -R).
            double co = Math.Cos((Math.PI * (0 - PartialAngle)) / 180);
            double si = Math.Sin((Math.PI * (0 - PartialAngle)) / 180);
            // Only a partial ring gets end closures and inner posts, because at 360 both ends
            // coincide. Each end gets a lower panel up to the top of the toe plates and an upper
            // band angleWidth tall at railing height, with the same material on both sides.
            if (PartialAngle < 360)
            {
                // bottom panel
                Point3D pt1 = new Point3D(Rin, 0, 0);
                Point3D pt2 = new Point3D(Rin, 0, GratingHeight + PlatformDepth);
                Point3D pt3 = new Point3D(Rin + PlatformWidth, 0, GratingHeight + PlatformDepth);
                Point3D pt4 = new Point3D(Rin + PlatformWidth, 0, 0);
                GeometryModel3D bottomFace = new CreateRectangleFace(pt1, pt2, pt3, pt4, Material).geometry;
                bottomFace.BackMaterial = Material;
                platformGroup.Children.Add(bottomFace);

                // top panel
                pt1.Z = GratingHeight + RailingHeight - angleWidth;
                pt2.Z = GratingHeight + RailingHeight;
                pt3.Z = GratingHeight + RailingHeight;
                pt4.Z = GratingHeight + RailingHeight - angleWidth;
                bottomFace = new CreateRectangleFace(pt1, pt2, pt3, pt4, Material).geometry;
                bottomFace.BackMaterial = Material;
                platformGroup.Children.Add(bottomFace);

                // bottom panel
                pt1 = new Point3D(Rin * co, Rin * si, 0);
                pt2 = new Point3D(Rin * co, Rin * si, GratingHeight + PlatformDepth);
                pt3 = new Point3D((Rin + PlatformWidth) * co, (Rin + PlatformWidth) * si, GratingHeight + PlatformDepth);
                pt4 = new Point3D((Rin + PlatformWidth) * co, (Rin + PlatformWidth) * si, 0);
                GeometryModel3D topFace = new CreateRectangleFace(pt1, pt2, pt3, pt4, Material).geometry;
                topFace.BackMaterial = Material;
                platformGroup.Children.Add(topFace);

                // top panel
                pt1.Z = GratingHeight + RailingHeight - angleWidth;
                pt2.Z = GratingHeight + RailingHeight;
                pt3.Z = GratingHeight + RailingHeight;
                pt4.Z = GratingHeight + RailingHeight - angleWidth;
                topFace = new CreateRectangleFace(pt1, pt2, pt3, pt4, Material).geometry;
                topFace.BackMaterial = Material;
                platformGroup.Children.Add(topFace);

                // vertical rail 1
                AddRails(platformGroup,
                    new Point3D(Rin, 0, 0),
                    new Point3D(Rin, 0, RailingHeight + GratingHeight)
                );

                // vertical rail 2
                AddRails(platformGroup,
                    new Point3D(Rin * co, Rin * si, 0),
                    new Point3D(Rin * co, Rin * si, RailingHeight + GratingHeight)
                );
            }

            // Outer posts at both ends are added even for a full ring, where they fall on the same
            // spot.
            AddRails(platformGroup,
                new Point3D(Rin + PlatformWidth, 0, 0),
                new Point3D(Rin + PlatformWidth, 0, RailingHeight + GratingHeight)
            );

            AddRails(platformGroup,
                new Point3D((Rin + PlatformWidth) * co, (Rin + PlatformWidth) * si, 0),
                new Point3D((Rin + PlatformWidth) * co, (Rin + PlatformWidth) * si, RailingHeight + GratingHeight)
            );

            // Intermediate outer posts at about 30 degree spacing: the count is rounded, then the
            // step is evened out. PartialAngle 180 gives privInc 6 and rollInc 30, so five posts
            // at -30 to -150 between the end posts; 100 gives privInc 3 and rollInc 33.3. Below 15
            // degrees privInc is 0 and the loop does not run.
            int privInc = (int)Math.Round(PartialAngle / 30);
            double rollInc = PartialAngle / privInc;
            for (int i = 0; i < privInc - 1; i++)
            {
                double cofs = Math.Cos((Math.PI * -(i + 1) * rollInc) / 180);
                double sifs = Math.Sin((Math.PI * -(i + 1) * rollInc) / 180);
                // vertical rail 2
                AddRails(platformGroup,
                    new Point3D((Rin + PlatformWidth) * cofs, (Rin + PlatformWidth) * sifs, 0),
                    new Point3D((Rin + PlatformWidth) * cofs, (Rin + PlatformWidth) * sifs, RailingHeight + GratingHeight)
                );
            }

            // Ladder
            Model3DGroup ladderGroup = new Model3DGroup();
            // One extrusion object and one profile list serve both side bars; each bar's Mesh3D is
            // read and added before the list is cleared and refilled.
            ExtrudeSurface sideBar = new ExtrudeSurface();
            List<Point3D> vect = new List<Point3D>();
            // Left bar profile is a closed rectangle, sideBarThk in X by sideBarWidth in Y, with
            // its inner face at the ladder edge Rin + (PlatformWidth - ladderHandRailWidth) / 2;
            // the first point is repeated to close it.
            List<Point3D> path = new List<Point3D>();

            // Left bar
            vect.Add(new Point3D(
                Rin + (PlatformWidth - ladderHandRailWidth) / 2 - sideBarThk,
                0,
                0)
            );
            vect.Add(new Point3D(
                Rin + (PlatformWidth - ladderHandRailWidth) / 2,
                0,
                0)
            );
            vect.Add(new Point3D(
                Rin + (PlatformWidth - ladderHandRailWidth) / 2,
                sideBarWidth,
                0)
            );
            vect.Add(new Point3D(
                Rin + (PlatformWidth - ladderHandRailWidth) / 2 - sideBarThk,
                sideBarWidth,
                0)
            );
            vect.Add(new Point3D(
                Rin + (PlatformWidth - ladderHandRailWidth) / 2 - sideBarThk,
                0,
                0)
            );

            // The path points cover Z from -LadderLength up to GratingHeight + RailingHeight,
            // passing back through 0 between the two legs.
            path.Add(new Point3D(0, 0, 0));
            path.Add(new Point3D(
                0, 0, GratingHeight + RailingHeight)
            );
            path.Add(new Point3D(0, 0, 0));
            path.Add(new Point3D(
                0,
                0,
                -LadderLength)
            );

            sideBar.CurvePoints = vect;
            sideBar.PathPoints = path;
            sideBar.Material = Material;
            ladderGroup.Children.Add(sideBar.Mesh3D);

            // Right bar
            vect.Clear();
            // The -sideBarThk and +sideBarThk terms cancel, so the right bar starts
            // ladderHandRailWidth past the left bar's inner face. With Rin 60 and PlatformWidth 36
            // in inches, the left bar covers X 68.75 to 69 and the right bar 87 to 87.25.
            vect.Add(new Point3D(
                Rin + (PlatformWidth - ladderHandRailWidth) / 2 - sideBarThk + ladderHandRailWidth + sideBarThk,
                0,
                0)
            );
            vect.Add(new Point3D(
                Rin + (PlatformWidth - ladderHandRailWidth) / 2 + ladderHandRailWidth + sideBarThk,
                0,
                0)
            );
            vect.Add(new Point3D(
                Rin + (PlatformWidth - ladderHandRailWidth) / 2 + ladderHandRailWidth + sideBarThk,
                sideBarWidth,
                0)
            );
            vect.Add(new Point3D(
                Rin + (PlatformWidth - ladderHandRailWidth) / 2 - sideBarThk + ladderHandRailWidth + sideBarThk,
                sideBarWidth,
                0)
            );
            vect.Add(new Point3D(
                Rin + (PlatformWidth - ladderHandRailWidth) / 2 - sideBarThk + ladderHandRailWidth + sideBarThk,
                0,
                0)
            );

            sideBar.CurvePoints = vect;
            sideBar.PathPoints = path;
            sideBar.Material = Material;
            ladderGroup.Children.Add(sideBar.Mesh3D);


            // Rungs are pipes between the bars' inner faces at mid-depth of the bars, starting at
            // Z 0 and stepping down; flooring keeps every rung within LadderLength. LadderLength
            // 120 with RungSpacing 10 gives 12 rungs at Z 0 to -110.
            int numRungs = (int)Math.Floor(LadderLength / RungSpacing);
            double p1x = Rin + (PlatformWidth - ladderHandRailWidth) / 2;
            double p1y = sideBarWidth / 2;
            double p2x = Rin + (PlatformWidth + ladderHandRailWidth) / 2;
            double p2y = sideBarWidth / 2;
            for (int i = 0; i < numRungs; i++)
            {
                double bz = -i * RungSpacing;
                Point3D pt1 = new Point3D(p1x, p1y, bz);
                Point3D pt2 = new Point3D(p2x, p2y, bz);
                AddRails(ladderGroup, pt1, pt2);
            }


            // Cage generation
            double r1 = 13.5;
            double r2 = 18;
            if (isSI)
            {
                r1 = 13.5 * 25.4;
                r2 = 18 * 25.4;
            }
            // The hoop is left open over a chord of width r2 on radius r1, whose angle is
            // 2·asin(r2 / 2r1). In inches that is 2·asin(9 / 13.5) ≈ 83.6 degrees, leaving a hoop
            // of about 276.4 degrees.
            double cageAngle = 2 * Math.Asin(r2 / 2 / r1);
            double cageAngleRad = 2 * Math.PI - cageAngle;
            PartialCylinderGeometry cage = new PartialCylinderGeometry();
            cage.Rin = r1;
            cage.PartialAngle = cageAngleRad * 180 / Math.PI;
            if (isSI)
            {
                cage.Height = 50.8;
                cage.Rout = r1 + 6.35;
            }
            else
            {
                cage.Height = 2;
                cage.Rout = r1 + 0.25;
            }
            cage.ThetaDiv = 60;
            // In the example above this start angle is about 132.2 degrees. The same cage object
            // is reused for every hoop, so its Mesh3D is read after each change of Center.
            cage.StartAngle = cageAngleRad * 180 / Math.PI / 2 - 6;
            cage.Center = new Point3D(Rin + PlatformWidth / 2, r1, -2);
            GeometryModel3D geometryModel = new GeometryModel3D(cage.Mesh3D, Material);
            ladderGroup.Children.Add(geometryModel);
            cage.Center = new Point3D(Rin + PlatformWidth / 2, r1, RailingHeight);
            geometryModel = new GeometryModel3D(cage.Mesh3D, Material);
            ladderGroup.Children.Add(geometryModel);

            // Vertical cage bands
            double bandSpacing = 32;
            if (isSI)
            {
                bandSpacing = 32 * 25.4;
            }
            // Bands below the first hoop are spaced bandSpacing apart over the ladder length less
            // 96, scaled to millimetres in SI mode. Math.Round rounds halves to even: LadderLength
            // 240 gives 144 / 32 = 4.5, so 4 bands at Z -34, -66, -98 and -130. A short ladder
            // gives a zero or negative count and no bands.
            int numberOfBands = (int)Math.Round((LadderLength - 4 * 24) / bandSpacing);
            if (isSI)
            {
                numberOfBands = (int)Math.Round((LadderLength - 4 * 24 * 25.4) / bandSpacing);
            }
            for (int i = 0; i < numberOfBands; i++)
            {
                cage.Center = new Point3D(Rin + PlatformWidth / 2, r1, -2 - bandSpacing * (i + 1));
                geometryModel = new GeometryModel3D(cage.Mesh3D, Material);
                ladderGroup.Children.Add(geometryModel);
            }

            double barWidth = 1.5;
            double barThickness = 3.0 / 16;
            if (isSI)
            {
                barWidth = 1.5 * 25.4;
                barThickness = 3.0 / 16 * 25.4;
            }
            ExtrudeSurface vertCageBand = new ExtrudeSurface();
            List<Point3D> vcbVect = new List<Point3D>();
            List<Point3D> vcbPath = new List<Point3D>();
            // Cage bar profile: a closed barThickness by barWidth rectangle whose outer face lies
            // at radius r1 on the +X axis, inside the hoop's inner radius, so rotating it about Z
            // keeps it there.
            vcbVect.Add(new Point3D(
                r1,
                barWidth / 2,
                0)
            );
            vcbVect.Add(new Point3D(
                r1,
                -barWidth / 2,
                0)
            );
            vcbVect.Add(new Point3D(
                r1 - barThickness,
                -barWidth / 2,
                0)
            );
            vcbVect.Add(new Point3D(
                r1 - barThickness,
                barWidth / 2,
                0)
            );
            vcbVect.Add(new Point3D(
                r1,
                barWidth / 2,
                0)
            );
            vcbPath.Add(new Point3D(
                0, 0, RailingHeight + GratingHeight)
            );
            // The bar path runs from railing top down to -numberOfBands times the band spacing, so
            // the bar length follows the band count.
            if (isSI)
            {
                vcbPath.Add(new Point3D(
                    0,
                    0,
                    -(numberOfBands * 32 * 25.4))
                );
            }
            else
            {
                vcbPath.Add(new Point3D(
                    0,
                    0,
                    -(numberOfBands * 32))
                );
            }

            vertCageBand.Center = new Point3D(0, 0, RailingHeight + GratingHeight);
            vertCageBand.CurvePoints = vcbVect;
            vertCageBand.PathPoints = vcbPath;
            vertCageBand.Material = Material;
            // Nine bars at -30, 0, 30 and so on up to 210 degrees around the cage axis.
            for (int i = 0; i < 9; i++)
            {
                AddCageBand(ladderGroup, r1, vertCageBand, -30 + i * 30);
            }

            // Transform3DGroup applies its children in order: move the ladder mid line X = Rin +
            // PlatformWidth / 2 to the origin, rotate about Z by -90 - LadderAngle -
            // PlatformAngle, then shift by Rin + PlatformWidth / 2 - r1 along angle -(LadderAngle
            // + PlatformAngle). With both angles 0 the cage centre (Rin + PlatformWidth / 2, r1)
            // goes to (0, r1), to (r1, 0) after the turn, then to (Rin + PlatformWidth / 2, 0),
            // the platform's mid radius at its start end.
            Transform3DGroup T2 = new Transform3DGroup();
            TranslateTransform3D TranToOriginT2 = new TranslateTransform3D();
            TranToOriginT2.OffsetX = -(Rin + PlatformWidth / 2);
            T2.Children.Add(TranToOriginT2);
            RotateTransform3D rt3d = new RotateTransform3D();
            AxisAngleRotation3D aa3d = new AxisAngleRotation3D();
            aa3d.Axis = new Vector3D(0, 0, 1);
            aa3d.Angle = -90 - LadderAngle - PlatformAngle;
            rt3d.Rotation = aa3d;
            T2.Children.Add(rt3d);

            TranslateTransform3D TranToOriginT1 = new TranslateTransform3D();
            // This exact comparison holds only when LadderAngle + PlatformAngle is exactly 0. In
            // that case the offset is set directly, matching the rotated one at zero angle.
            if (aa3d.Angle == -90)
            {
                TranToOriginT1.OffsetX = Rin + PlatformWidth / 2 - r1;
                TranToOriginT1.OffsetY = 0;
            }
            else
            {
                TranToOriginT1.OffsetX = (Rin + PlatformWidth / 2 - r1) * Math.Cos((LadderAngle + PlatformAngle) * Math.PI / 180);
                TranToOriginT1.OffsetY = -(Rin + PlatformWidth / 2 - r1) * Math.Sin((LadderAngle + PlatformAngle) * Math.PI / 180);
            }
            T2.Children.Add(TranToOriginT1);
            ladderGroup.Transform = T2;
            // Nesting the ladder in platformGroup makes T3 apply to it as well, which is why T2
            // subtracts PlatformAngle.
            platformGroup.Children.Add(ladderGroup);
            // Final placement of everything: rotate by PlatformAngle about Z, then raise by
            // PlatformTrans.
            Transform3DGroup T3 = new Transform3DGroup();
            RotateTransform3D rt3d2 = new RotateTransform3D();
            AxisAngleRotation3D aa3d2 = new AxisAngleRotation3D();
            aa3d2.Axis = new Vector3D(0, 0, 1);
            aa3d2.Angle = PlatformAngle;
            rt3d2.Rotation = aa3d2;
            T3.Children.Add(rt3d2);
            TranslateTransform3D TranToOriginT2plat = new TranslateTransform3D();
            TranToOriginT2plat.OffsetZ = PlatformTrans;
            T3.Children.Add(TranToOriginT2plat);
            platformGroup.Transform = T3;
            return platformGroup;
        }

        /// <summary>
        /// Rotates a bar about Z by bandAngle while its profile still sits around the origin, then
        /// translates it to the cage axis at (Rin + PlatformWidth / 2, cageRadius), so bars orbit
        /// the cage centre rather than the platform centre; inside ladderGroup, T2 then moves them
        /// with the ladder.
        /// </summary>
        private void AddCageBand(Model3DGroup ladderGroup, double cageRadius, ExtrudeSurface vertCageBand, double bandAngle)
        {
            Transform3DGroup T5 = new Transform3DGroup();
            RotateTransform3D rt3d = new RotateTransform3D();
            AxisAngleRotation3D aa3d = new AxisAngleRotation3D();
            aa3d.Axis = new Vector3D(0, 0, 1);
            aa3d.Angle = bandAngle;
            rt3d.Rotation = aa3d;
            T5.Children.Add(rt3d);
            TranslateTransform3D TranProj = new TranslateTransform3D();
            TranProj.OffsetX = Rin + PlatformWidth / 2;
            TranProj.OffsetY = cageRadius;
            T5.Children.Add(TranProj);
            Model3DGroup ModelGroup = new Model3DGroup();
            ModelGroup = vertCageBand.Mesh3D;
            ModelGroup.Transform = T5;
            ladderGroup.Children.Add(ModelGroup);
        }
        /// <summary>
        /// Adds one ring piece from radius Rin to Rout with the given height, sweep and segment
        /// count, centred on the Z axis at height Z; the Rin and PartialAngle parameters hide the
        /// properties of the same name, while Material comes from the property.
        /// </summary>
        private void AddCircularPlate(Model3DGroup platformGroup, double Rin, double Rout, double Height, int ThetaDiv, double PartialAngle, double Z)
        {
            PartialCylinderGeometry circularPlate = new PartialCylinderGeometry();
            circularPlate.Rin = Rin;
            circularPlate.Rout = Rout;
            circularPlate.Height = Height;
            circularPlate.ThetaDiv = ThetaDiv;
            circularPlate.PartialAngle = PartialAngle;
            circularPlate.Center = new Point3D(0, 0, Z);
            GeometryModel3D geometryModel = new GeometryModel3D();
            geometryModel.Geometry = circularPlate.Mesh3D;
            geometryModel.Material = Material;
            platformGroup.Children.Add(geometryModel);
        }

        /// <summary>
        /// Adds a solid HelixToolkit pipe of railDiameter between two points, keeping only its
        /// Content model; posts and rungs both use it, so both follow the unit switch.
        /// </summary>
        private void AddRails(Model3DGroup platformGroup, Point3D pt1, Point3D pt2)
        {
            PipeVisual3D Rail = new PipeVisual3D();
            Rail.Diameter = railDiameter;
            Rail.InnerDiameter = 0;
            Rail.Point1 = pt1;
            Rail.Point2 = pt2;
            Rail.Material = Material;
            platformGroup.Children.Add(Rail.Content);
        }
    }
}
