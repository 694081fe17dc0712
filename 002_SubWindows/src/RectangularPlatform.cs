/*
 * Builds a WPF 3D model of a rectangular grated platform with corner and mid-side posts, two
 * levels of angle-iron railing, kick plates and a caged ladder, and returns it as one
 * Model3DGroup. Reading Mesh3D calls GetMesh3D, which adds the grating slab and then calls the
 * part builders in turn. Each builder makes one extruded or primitive mesh, places it with its own
 * transform and appends it to the shared group. All sizes share one unit: inches by default, or
 * millimetres when isSI is true, in which case the built-in part sizes are rescaled before any
 * part is built. The ladder collects its side bars, rungs, hoops and cage bands in a subgroup
 * placed at the +Y edge, and the whole group then gets the platform rotation and offset.
 */
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;
using System.Collections.Generic;
using System;

namespace SubWindows
{
    /// <summary>
    /// Holds the platform's dimensions and material as settable properties; no geometry exists
    /// until Mesh3D is read, so the properties must be set before that read.
    /// </summary>
    public class RectangularPlatform
    {
        /// <summary>
        /// Built-in part sizes in inches. When isSI is set, GetMesh3D overwrites these fields with
        /// millimetre values, and the new values stay on the instance after the call.
        /// </summary>
        double plateThk = 0.25; //nominal width of a plate 
        double railDiameter = 1; //diameter of a handrail
        double angleWidth = 1.5; //width of post and cage angle
        double angleThk = 0.25; //thickness of post and cage angle
        double ladderHandRailWidth = 18; //distance from center to center of handrails on ladder
        double sideBarWidth = 4; //center to center guidebar spacinge on back of ladder cage
        double sideBarThk = 0.25;//thickness of the flat bar side bars

        public double Rin { get; set; } //Inner Radius
        public double PlatformWidth { get; set; }  //dimension exposed to flow
        public double PlatformLength { get; set; } //dimension not exposed to flow
        public double PlatformOffset { get; set; } //horizontal distance from centerline to start of platform
        public double PlatformAngle { get; set; } //Angle of the platform with respect to the X-Y plane
        /// <summary>
        /// Thickness of the grating slab. The slab spans z from 0 to this height, and the posts,
        /// rails, kick plates and ladder side bars are all measured up from its top.
        /// </summary>
        public double GratingHeight { get; set; }
        /// <summary>
        /// Height of the kick plates above the grating top, not a horizontal size.
        /// </summary>
        public double PlatformDepth { get; set; }
        public double RailingHeight { get; set; }
        public double LadderLength { get; set; }
        /// <summary>
        /// Vertical pitch between ladder rungs; the rung count is LadderLength / RungSpacing
        /// rounded down.
        /// </summary>
        public double RungSpacing { get; set; }
        public Material Material { get; set; }
        public double LadderAngle { get; set; }
        /// <summary>
        /// Final vertical shift of the whole model along Z, applied after the rotation.
        /// </summary>
        public double PlatformTrans { get; set; }
        /// <summary>
        /// Subtracted from half the platform width to give d, the distance along local Y that the
        /// rotated model is moved, as traced in GetMesh3D.
        /// </summary>
        public double Offset { get; set; }
        /// <summary>
        /// Moves the ladder along X from the middle of the +Y edge.
        /// </summary>
        public double LadderOffset { get; set; }

        /// <summary>
        /// When true, every property is read as millimetres and the built-in sizes are converted at
        /// 25.4 mm per inch.
        /// </summary>
        public bool isSI { get; set; } = false;

        /// <summary>
        /// Each read builds a new group from the current property values, so property changes made
        /// after a read appear only in the next read.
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
            // The conversion writes to the fields rather than to locals; a later read with isSI
            // set writes the same values again, so repeated reads give the same sizes.
            if (isSI)
            {
                plateThk = 6.35;
                railDiameter = 0.0254 * 1000;
                angleWidth = 1.5 * 0.0254 * 1000;
                angleThk = 0.25 * 0.0254 * 1000;
                ladderHandRailWidth = 18 * 0.0254 * 1000;
                sideBarWidth = 4 * 0.0254 * 1000;
                sideBarThk = 0.25 * 0.0254 * 1000;
            }

            // Every part below is added to this group as a child, so the transform set at the end
            // moves all parts together.
            Model3DGroup gratingGroup = new Model3DGroup();
            // Platform creation
            CubeGeometry cubeGeo = new CubeGeometry();
            cubeGeo.Length = PlatformLength;  //along X 
            cubeGeo.Width = GratingHeight; // along Z
            cubeGeo.Height = PlatformWidth; //along Y
            // Centred at half the grating height, so the slab's underside is at z = 0 and its top
            // at GratingHeight.
            cubeGeo.Center = new Point3D(0, 0, GratingHeight / 2);
            GeometryModel3D textureCube = new GeometryModel3D();
            textureCube.Geometry = cubeGeo.Mesh3D;
            textureCube.Material = Material;
            gratingGroup.Children.Add(textureCube);
            // Start creating the primitive object
            CreatPostAngle(gratingGroup, 0, -PlatformLength / 2, -PlatformWidth / 2);
            // With the call above, four corner posts are turned 0, 180, 90 and -90 degrees so both
            // legs of each angle point into the platform; at (+L/2, -W/2), for example, a
            // 90-degree turn sends the legs to -X and +Y. Three more posts stand at mid-sides,
            // none of them on the +Y edge where the ladder is placed.
            CreatPostAngle(gratingGroup, 180, PlatformLength / 2, PlatformWidth / 2);
            CreatPostAngle(gratingGroup, 90, PlatformLength / 2, -PlatformWidth / 2);
            CreatPostAngle(gratingGroup, -90, -PlatformLength / 2, PlatformWidth / 2);//flps +/- angle
            CreatPostAngle(gratingGroup, 0, -PlatformLength / 2, 0);//flps
            CreatPostAngle(gratingGroup, 180, PlatformLength / 2, 0);//flps
            CreatPostAngle(gratingGroup, 90, 0, -PlatformWidth / 2);//flps
            // Top rail ring at RailingHeight above the grating. Each call lays one side, and its
            // rotation turns the legs inward and downward so the angle hangs from the rail height.
            CreateAngleFrameXY(gratingGroup, PlatformLength / 2, PlatformWidth / 2, 180, RailingHeight + GratingHeight);
            CreateAngleFrameXY(gratingGroup, -PlatformLength / 2, PlatformWidth / 2, 90, RailingHeight + GratingHeight);
            CreateAngleFrameYX(gratingGroup, PlatformLength / 2, PlatformWidth / 2, 180, RailingHeight + GratingHeight);
            CreateAngleFrameYX(gratingGroup, PlatformLength / 2, -PlatformWidth / 2, -90, RailingHeight + GratingHeight);
            // The same four sides again at half the railing height, forming a mid rail.
            CreateAngleFrameXY(gratingGroup, PlatformLength / 2, PlatformWidth / 2, 180, RailingHeight / 2 + GratingHeight); //flps
            CreateAngleFrameXY(gratingGroup, -PlatformLength / 2, PlatformWidth / 2, 90, RailingHeight / 2 + GratingHeight);//flps
            CreateAngleFrameYX(gratingGroup, PlatformLength / 2, PlatformWidth / 2, 180, RailingHeight / 2 + GratingHeight);//flps
            CreateAngleFrameYX(gratingGroup, PlatformLength / 2, -PlatformWidth / 2, -90, RailingHeight / 2 + GratingHeight);//flps
            // Kick plates on all four edges, each centred on its edge line.
            PlateDepthXY(gratingGroup, PlatformLength / 2, PlatformWidth / 2);
            PlateDepthXY(gratingGroup, -PlatformLength / 2, PlatformWidth / 2);
            PlateDepthYX(gratingGroup, PlatformLength / 2, PlatformWidth / 2);
            PlateDepthYX(gratingGroup, PlatformLength / 2, -PlatformWidth / 2);
            Ladder(gratingGroup);
            // The rotation is added before the translation, so the model turns about the Z axis
            // through its own centre and is then moved. The offset (-sin θ·d, cos θ·d), with d =
            // W/2 - Offset, is the point (0, d) turned by the same angle. Example: angle 90, W =
            // 48 and Offset = 4 give d = 20, so X = -20 and Y ≈ 0.
            Transform3DGroup group = new Transform3DGroup();
            RotateTransform3D d = new RotateTransform3D();
            AxisAngleRotation3D a = new AxisAngleRotation3D();
            a.Axis = new Vector3D(0, 0, 1);
            a.Angle = PlatformAngle;
            d.Rotation = a;
            group.Children.Add(d);
            TranslateTransform3D c = new TranslateTransform3D();
            c.OffsetZ = PlatformTrans;
            double rad = PlatformAngle * Math.PI / 180;
            c.OffsetX = -Math.Sin(rad) * (PlatformWidth / 2 - Offset);
            c.OffsetY = Math.Cos(rad) * (PlatformWidth / 2 - Offset);
            group.Children.Add(c);
            gratingGroup.Transform = group;
            return gratingGroup;
        }
        /// <summary>
        /// Draws an L section, with legs of angleWidth and thickness angleThk, in the XY plane at
        /// grating top with its outer corner at the origin, and extrudes it up by RailingHeight.
        /// The rotation about Z comes before the shift to (tX, tY), so the corner lands on that
        /// point and only the directions of the legs change.
        /// </summary>
        private void CreatPostAngle(Model3DGroup platformGroup, double angleRotated, double tX, double tY)
        {
            //This will create a vertical post angle for the platform

            ExtrudeSurface curve = new ExtrudeSurface();
            List<Point3D> guidePoints = new List<Point3D>();
            List<Point3D> spinePoints = new List<Point3D>();
            guidePoints.Add(new Point3D(0, 0, GratingHeight));
            guidePoints.Add(new Point3D(0, angleWidth, GratingHeight));
            guidePoints.Add(new Point3D(angleThk, angleWidth, GratingHeight));
            guidePoints.Add(new Point3D(angleThk, angleThk, GratingHeight));
            guidePoints.Add(new Point3D(angleWidth, angleThk, GratingHeight));
            guidePoints.Add(new Point3D(angleWidth, 0, GratingHeight));
            guidePoints.Add(new Point3D(0, 0, GratingHeight));//close the loop
            spinePoints.Add(new Point3D(0, 0, GratingHeight));
            spinePoints.Add(new Point3D(0, 0, GratingHeight+RailingHeight));
            curve.CurvePoints = guidePoints;
            curve.PathPoints = spinePoints;
            curve.Material = Material;
            // Move the post to the correct place
            Transform3DGroup group = new Transform3DGroup();
            RotateTransform3D d = new RotateTransform3D();
            AxisAngleRotation3D a = new AxisAngleRotation3D();
            a.Axis = new Vector3D(0, 0, 1);
            a.Angle = angleRotated;
            d.Rotation = a;
            group.Children.Add(d);
            TranslateTransform3D c = new TranslateTransform3D();
            c.OffsetX = tX;
            c.OffsetY = tY;
            group.Children.Add(c);
            Model3DGroup x = new Model3DGroup();
            x = curve.Mesh3D;
            x.Transform = group;
            platformGroup.Children.Add(x);
        }

        /// <summary>
        /// The L section lies in the XZ plane and is extruded along Y from +tY to -tY, so the side
        /// is 2·tY long and the caller passes half of it. The rotation is about Y, before the move
        /// to x = tX and height offsetZ. 180 degrees turns the legs to -X and -Z, and 90 degrees
        /// turns them to +X and -Z.
        /// </summary>
        private void CreateAngleFrameXY(Model3DGroup platformGroup, double tX, double tY, double angleRotated, double offsetZ)
        {
            //This will create a horizontal rail angle along Y

            ExtrudeSurface curve = new ExtrudeSurface();
            List<Point3D> guidePoints = new List<Point3D>();
            List<Point3D> spinePoints = new List<Point3D>();
            guidePoints.Add(new Point3D(0, 0, 0));
            guidePoints.Add(new Point3D(0, 0, angleWidth));
            guidePoints.Add(new Point3D(angleThk, 0, angleWidth));
            guidePoints.Add(new Point3D(angleThk, 0, angleThk));
            guidePoints.Add(new Point3D(angleWidth, 0, angleThk));
            guidePoints.Add(new Point3D(angleWidth, 0, 0));
            guidePoints.Add(new Point3D(0, 0, 0));//close the loop
            spinePoints.Add(new Point3D(0, tY, 0));
            spinePoints.Add(new Point3D(0, -tY, 0));
            curve.CurvePoints = guidePoints;
            curve.PathPoints = spinePoints;
            curve.Center = new Point3D(0, tY, 0);
            curve.Material = Material;
            // Move the angle to the correct place
            Transform3DGroup group = new Transform3DGroup();
            RotateTransform3D d = new RotateTransform3D();
            AxisAngleRotation3D a = new AxisAngleRotation3D();
            a.Axis = new Vector3D(0, 1, 0);
            a.Angle = angleRotated;
            d.Rotation = a;
            group.Children.Add(d);
            TranslateTransform3D c = new TranslateTransform3D();
            c.OffsetZ = offsetZ;
            c.OffsetX = tX;
            group.Children.Add(c);
            Model3DGroup x = new Model3DGroup();
            x = curve.Mesh3D;
            x.Transform = group;
            platformGroup.Children.Add(x);
        }

        /// <summary>
        /// Counterpart of CreateAngleFrameXY for the sides that run along X. The L section lies in
        /// the YZ plane and is extruded from -tX to +tX, turned about X, and moved to y = tY. At tY
        /// = +W/2, 180 degrees sends the legs to -Y and -Z; at -W/2, -90 degrees sends them to +Y
        /// and -Z.
        /// </summary>
        private void CreateAngleFrameYX(Model3DGroup platformGroup, double tX, double tY, double angleRotated, double offsetZ)
        {
            //This will create a horizontal rail angle along X

            ExtrudeSurface curve = new ExtrudeSurface();
            List<Point3D> guidePoints = new List<Point3D>();
            List<Point3D> spinePoints = new List<Point3D>();
            guidePoints.Add(new Point3D(0, 0, 0));
            guidePoints.Add(new Point3D(0, 0, angleWidth));
            guidePoints.Add(new Point3D(0, angleThk, angleWidth));
            guidePoints.Add(new Point3D(0, angleThk, angleThk));
            guidePoints.Add(new Point3D(0, angleWidth, angleThk));
            guidePoints.Add(new Point3D(0, angleWidth, 0));
            guidePoints.Add(new Point3D(0, 0, 0));//close the loop
            spinePoints.Add(new Point3D(-tX, 0, 0));
            spinePoints.Add(new Point3D(tX, 0, 0));
            curve.CurvePoints = guidePoints;
            curve.PathPoints = spinePoints;
            curve.Center = new Point3D(-tX, 0, 0);
            curve.Material = Material;
            // Move the angle to the correct place
            Transform3DGroup group = new Transform3DGroup();
            RotateTransform3D d = new RotateTransform3D();
            AxisAngleRotation3D a = new AxisAngleRotation3D();
            a.Axis = new Vector3D(1, 0, 0);
            a.Angle = angleRotated;
            d.Rotation = a;
            group.Children.Add(d);
            TranslateTransform3D c = new TranslateTransform3D();
            c.OffsetZ = offsetZ;
            c.OffsetY = tY;
            group.Children.Add(c);
            Model3DGroup x = new Model3DGroup();
            x = curve.Mesh3D;
            x.Transform = group;
            platformGroup.Children.Add(x);
        }
        /// <summary>
        /// Extrudes a plateThk by PlatformDepth rectangle along Y over the full side, from +tY to
        /// -tY, lifts it to the grating top, and shifts it back by half its thickness so the plate
        /// is centred on x = tX. No rotation is needed because the section is already upright.
        /// </summary>
        private void PlateDepthXY(Model3DGroup platformGroup, double tX, double tY)
        {
            //This will create a kick plate along Y

            ExtrudeSurface curve = new ExtrudeSurface();
            List<Point3D> guidePoints = new List<Point3D>();
            List<Point3D> spinePoints = new List<Point3D>();
            guidePoints.Add(new Point3D(0, 0, 0));
            guidePoints.Add(new Point3D(0, 0, PlatformDepth));
            guidePoints.Add(new Point3D(plateThk, 0, PlatformDepth));
            guidePoints.Add(new Point3D(plateThk, 0, 0));
            guidePoints.Add(new Point3D(0, 0, 0));//close the loop
            spinePoints.Add(new Point3D(0, tY, 0));
            spinePoints.Add(new Point3D(0, -tY, 0));
            curve.CurvePoints = guidePoints;
            curve.PathPoints = spinePoints;
            curve.Center = new Point3D(0, tY, 0);
            curve.Material = Material;
            // Move the plate to the correct place
            Transform3DGroup group = new Transform3DGroup();
            TranslateTransform3D c = new TranslateTransform3D();
            c.OffsetZ = GratingHeight;
            c.OffsetX = tX - plateThk / 2;
            group.Children.Add(c);
            Model3DGroup x = new Model3DGroup();
            x = curve.Mesh3D;
            x.Transform = group;
            platformGroup.Children.Add(x);
        }
        /// <summary>
        /// The same plate for the sides running along X, centred on y = tY and spanning -tX to +tX.
        /// </summary>
        private void PlateDepthYX(Model3DGroup platformGroup, double tX, double tY)
        {
            //This will create a kick plate along X

            ExtrudeSurface curve = new ExtrudeSurface();
            List<Point3D> guidePoints = new List<Point3D>();
            List<Point3D> spinePoints = new List<Point3D>();
            guidePoints.Add(new Point3D(0, 0, 0));
            guidePoints.Add(new Point3D(0, 0, PlatformDepth));
            guidePoints.Add(new Point3D(0, plateThk, PlatformDepth));
            guidePoints.Add(new Point3D(0, plateThk, 0));
            guidePoints.Add(new Point3D(0, 0, 0));//close the loop
            spinePoints.Add(new Point3D(-tX, 0, 0));
            spinePoints.Add(new Point3D(tX, 0, 0));
            curve.CurvePoints = guidePoints;
            curve.PathPoints = spinePoints;
            curve.Center = new Point3D(-tX, 0, 0);
            curve.Material = Material;
            // Move the plate to the correct place
            Transform3DGroup group = new Transform3DGroup();
            TranslateTransform3D c = new TranslateTransform3D();
            c.OffsetZ = GratingHeight;
            c.OffsetY = tY - plateThk / 2;
            group.Children.Add(c);
            Model3DGroup x = new Model3DGroup();
            x = curve.Mesh3D;
            x.Transform = group;
            platformGroup.Children.Add(x);
        }
        /// <summary>
        /// Builds the ladder in its own group around a local origin at grating level: two flat side
        /// bars, rungs, partial-circle cage hoops and vertical cage bands. The group is then moved
        /// to the +Y edge and added to the platform. The hoop centre sits Radius out along +Y, so
        /// the cage extends away from the ladder line.
        /// </summary>
        private void Ladder(Model3DGroup platformGroup)
        {
            Model3DGroup ladderGroup = new Model3DGroup();
            ExtrudeSurface curve = new ExtrudeSurface();
            List<Point3D> guidePoints = new List<Point3D>();
            List<Point3D> spinePoints = new List<Point3D>();
            // Left side bar section: a sideBarThk by sideBarWidth rectangle just outside x =
            // -ladderHandRailWidth/2, running from y = 0 to sideBarWidth.
            guidePoints.Add(new Point3D((0 - ladderHandRailWidth) / 2 - sideBarThk, 0, 0));
            guidePoints.Add(new Point3D((0 - ladderHandRailWidth) / 2, 0, 0));
            guidePoints.Add(new Point3D((0 - ladderHandRailWidth) / 2, sideBarWidth, 0));
            guidePoints.Add(new Point3D((0 - ladderHandRailWidth) / 2 - sideBarThk, sideBarWidth, 0));
            guidePoints.Add(new Point3D((0 - ladderHandRailWidth) / 2 - sideBarThk, 0, 0));//close the loop
            // The path climbs to the top rail height, returns to the origin, then descends to
            // -LadderLength, so the bar covers both the railing zone above the grating and the
            // full ladder below it.
            spinePoints.Add(new Point3D(0, 0, 0));
            spinePoints.Add(new Point3D(0, 0, GratingHeight + RailingHeight));
            spinePoints.Add(new Point3D(0, 0, 0));
            spinePoints.Add(new Point3D(0, 0, -LadderLength));
            curve.CurvePoints = guidePoints;
            curve.PathPoints = spinePoints;
            curve.Material = Material;

            // The first bar's mesh is taken here, before the shared guide list is cleared and
            // refilled for the second bar; the spine list is reused unchanged.
            ladderGroup.Children.Add((curve).Mesh3D);
            guidePoints.Clear();
            // The right bar mirrors the left. With ladderHandRailWidth 18 and sideBarThk 0.25, the
            // left bar spans x from -9.25 to -9 and this one from 9 to 9.25.
            guidePoints.Add(new Point3D((0 - ladderHandRailWidth) / 2 - sideBarThk + ladderHandRailWidth + sideBarThk, 0, 0));
            guidePoints.Add(new Point3D((0 - ladderHandRailWidth) / 2 + ladderHandRailWidth + sideBarThk, 0, 0));
            guidePoints.Add(new Point3D((0 - ladderHandRailWidth) / 2 + ladderHandRailWidth + sideBarThk, sideBarWidth, 0));
            guidePoints.Add(new Point3D((0 - ladderHandRailWidth) / 2 - sideBarThk + ladderHandRailWidth + sideBarThk, 0 + sideBarWidth, 0));
            guidePoints.Add(new Point3D((0 - ladderHandRailWidth) / 2 - sideBarThk + ladderHandRailWidth + sideBarThk, 0, 0));//close the loop
            curve.CurvePoints = guidePoints;
            curve.PathPoints = spinePoints;
            curve.Material = Material;

            ladderGroup.Children.Add((curve).Mesh3D);

            // Rounded down, so no rung falls below the ladder length: LadderLength 120 and
            // RungSpacing 12 give 10 rungs, at z = 0, -12, …, -108.
            int NElements = (int)(Math.Floor(LadderLength / RungSpacing));

            double x, yL, xR, yR;
            // Rungs run between the inner faces of the side bars, at half the bar width in Y.
            x = (0 - ladderHandRailWidth) / 2;
            yL = sideBarWidth / 2;
            xR = (0 + ladderHandRailWidth) / 2;
            yR = sideBarWidth / 2;
            CircularPlatform d = new CircularPlatform();
            for (int iii = 0; iii < NElements; iii++)
            {
                double dz = 0 - iii * RungSpacing;
                Point3D pt1 = new Point3D(x, yL, dz);
                Point3D pt2 = new Point3D(xR, yR, dz);
                AddRails(ladderGroup, pt1, pt2);
            }

            ////====
            ////Add the ladder cage hoops, radius 13.5 and opening width 18 both in inches
            double Radius = 13.5;
            double width = 18;
            if (isSI)
            {
                Radius = 13.5 * 0.0254 * 1000;
                width = 18 * 0.0254 * 1000;
            }
            // The opening is the arc cut off by a chord of width 18 on a circle of radius 13.5:
            // 2·asin(9/13.5) ≈ 83.6 degrees, which leaves teta ≈ 276.4 degrees of hoop. The SI
            // values keep the same ratio, so the angles are the same in both units.
            double tetaIn = 2 * Math.Asin(width / 2 / Radius);
            double teta = 2 * Math.PI - tetaIn;
            PartialCylinderGeometry peds = new PartialCylinderGeometry();
            peds.Rin = Radius;
            if (isSI)
            {
                peds.Rout = Radius + 0.25 * 0.0254 * 1000;
                peds.Height = 2 * 0.0254 * 1000;
            }
            else
            {
                peds.Rout = Radius + 0.25;
                peds.Height = 2;
            }
            // PartialAngle and StartAngle are given in degrees. The start is half the hoop arc
            // minus 6, about 132.2 degrees with the values above.
            peds.PartialAngle = teta * 180 / Math.PI;
            peds.ThetaDiv = 60;
            peds.StartAngle = teta * 180 / Math.PI / 2 - 6;
            // With the centre at (0, Radius), the hoop circle passes through the ladder's origin
            // line at y = 0.
            peds.Center = new Point3D(0, Radius, 0);
            // peds is reused for every hoop; Center is changed before each read of Mesh3D so that
            // each hoop gets its own height.
            GeometryModel3D cylinder = new GeometryModel3D(peds.Mesh3D, Material);
            ladderGroup.Children.Add(cylinder);
            // Second hoop, at RailingHeight above the ladder origin.
            peds.Center = new Point3D(0, Radius, RailingHeight);
            cylinder = new GeometryModel3D(peds.Mesh3D, Material);
            ladderGroup.Children.Add(cylinder);
            double lenIncludingTopAndBottom = 32;
            // Math.Round rounds halves to even. LadderLength 240 gives (240 - 96) / 32 = 4.5,
            // which rounds to 4 hoops. A ladder short enough to make the result zero or negative
            // adds no hoops here.
            int iDiv = (int)Math.Round((LadderLength - 8 * 12) / lenIncludingTopAndBottom);
            if (isSI)
            {
                lenIncludingTopAndBottom = 32 * 0.0254 * 1000;
                // In SI both the spacing and the subtracted length are scaled by 25.4, so the
                // count is the same as the inch version for the same ladder.
                iDiv = (int)Math.Round((LadderLength - 8 * 12 * 0.0254 * 1000) / lenIncludingTopAndBottom);
            }
            for (int iii = 0; iii < iDiv; iii++)
            {
                // Hoops step down by the spacing from a 2-unit start: with spacing 32 they sit at
                // z = -34, -66, -98 and so on.
                peds.Center = new Point3D(0, Radius, -2 - lenIncludingTopAndBottom * (iii + 1));
                cylinder = new GeometryModel3D(peds.Mesh3D, Material);
                ladderGroup.Children.Add(cylinder);
            }
            TranslateTransform3D f = new TranslateTransform3D();
            f.OffsetY = PlatformWidth / 2;
            ladderGroup.Transform = f;


            //====
            //Add the ladder vertical cage bands
            double cWidth = 1.5;//width of band when laying flat in inches 
            double cThick = 0.1875;//this is in inches
            if (isSI)
            {
                cWidth = 1.5 * 0.0254 * 1000;//width of band when laying flat in mm 
                cThick = 0.1875 * 0.0254 * 1000;//this is in mm
            }
            ExtrudeSurface vertCageBand = new ExtrudeSurface();
            List<Point3D> vertCageGuide = new List<Point3D>();
            List<Point3D> vertCageSpine = new List<Point3D>();
            // Band section: a cThick by cWidth rectangle with its outer face at x = Radius,
            // centred on y = 0.
            vertCageGuide.Add(new Point3D(Radius, cWidth / 2, 0.0));
            vertCageGuide.Add(new Point3D(Radius, -cWidth / 2, 0.0));
            vertCageGuide.Add(new Point3D(Radius - cThick, -cWidth / 2, 0.0));
            vertCageGuide.Add(new Point3D(Radius - cThick, cWidth / 2, 0.0));
            vertCageGuide.Add(new Point3D(Radius, cWidth / 2, 0.0));
            // Bands run from the top rail height down to -iDiv times the hoop spacing; the SI
            // branch writes that spacing as 32 × 25.4.
            vertCageSpine.Add(new Point3D(0, 0, RailingHeight + GratingHeight));
            if (isSI)
            {
                vertCageSpine.Add(new Point3D(0, 0, -iDiv * 32 * 25.4));
            }else
            {
                vertCageSpine.Add(new Point3D(0, 0, -iDiv * 32));
            }
            vertCageBand.Center = new Point3D(0, 0, RailingHeight + GratingHeight);
            vertCageBand.CurvePoints = vertCageGuide;
            vertCageBand.PathPoints = vertCageSpine;
            vertCageBand.Material = Material;
            // Nine bands at -30, 0, 30, …, 210 degrees about the hoop centre.
            for (int iii = 0; iii < 9; iii++)
            {
                AddCageBand(ladderGroup, Radius, vertCageBand, -30 + iii * 30);
            }

            // Final placement of the ladder group: LadderOffset along X and the +Y edge of the
            // platform along Y.
            TranslateTransform3D group = new TranslateTransform3D();
            group.OffsetX = LadderOffset;
            group.OffsetY = PlatformWidth / 2;
            ladderGroup.Transform = group;
            platformGroup.Children.Add(ladderGroup);
        }
        /// <summary>
        /// Turns the band about Z by bandAngle, which swings its section at x = Radius around the
        /// origin, then shifts it by cageRadius in +Y onto the circle centred at (0, Radius). With
        /// R = 13.5, a band at -30 degrees lands at about (11.7, 6.75), and one at 90 degrees at
        /// (0, 27), the back of the cage.
        /// </summary>
        private void AddCageBand(Model3DGroup ladderGroup, double cageRadius, ExtrudeSurface vertCageBand, double bandAngle)
        {
            Transform3DGroup group = new Transform3DGroup();
            RotateTransform3D d = new RotateTransform3D();
            AxisAngleRotation3D a = new AxisAngleRotation3D();
            a.Axis = new Vector3D(0, 0, 1);
            a.Angle = bandAngle;
            d.Rotation = a;
            group.Children.Add(d);
            TranslateTransform3D c = new TranslateTransform3D();
            c.OffsetX = 0; //distance to the gird in the X Direction
            c.OffsetY = cageRadius; //distance to the grid in the Y Direction
            group.Children.Add(c);
            Model3DGroup cageGroup = new Model3DGroup();
            cageGroup = vertCageBand.Mesh3D;
            cageGroup.Transform = group;
            ladderGroup.Children.Add(cageGroup);
        }
        /// <summary>
        /// Uses HelixToolkit's PipeVisual3D only to build geometry. An InnerDiameter of 0 gives a
        /// solid rod of railDiameter between the two points, and only its Content model is added to
        /// the group, not the visual itself.
        /// </summary>
        private void AddRails(Model3DGroup platformGroup, Point3D pt1, Point3D pt2)
        {
            PipeVisual3D rail = new PipeVisual3D();
            rail.Diameter = railDiameter;
            rail.InnerDiameter = 0;
            rail.Point1 = pt1;
            rail.Point2 = pt2;
            rail.Material = Material;
            platformGroup.Children.Add(rail.Content);
        }
    }
}
