using System;
using System.Linq;
using System.Windows.Media.Media3D;
using System.Windows.Media;
using HelixToolkit.Wpf;



namespace SubWindows
{
    public class Trunnion
    {


        /// <summary>
        /// The outer diameter of the lug
        /// </summary>
        public double LugOD { get; set; }

        /// <summary>
        /// The diameter of the hole in the lug for the pin
        /// </summary>
        public double LugHoleDiameter { get; set; }

        /// <summary>
        /// The width of the lug around the hole for the pin
        /// </summary>
        private double RingWidth { get; set; }

        /// <summary>
        /// The width of the lug where it meets the shell
        /// </summary>
        private double LugWidth { get; set; }

        /// <summary>
        /// The length of the lug
        /// </summary>
        private double LugLength { get; set; }

        /// <summary>
        /// The depth of the straight portion of the lug that carries the end load
        /// </summary>
        private double LugDeepth { get; set; }

        /// <summary>
        /// The depth at which the taper begins
        /// </summary>
        private double LugTapeDepth { get; set; }

        /// <summary>
        /// The lug thickness
        /// </summary>
        public double LugThk { get; set; }

        /// <summary>
        /// The distance from the trunnion axis to the lug
        /// </summary>
        public double LugToDatum { get; set; }

        /// <summary>
        /// The weld length connecting the lug to the shell
        /// </summary>
        public double LugWeldLength { get; set; }
        /// <summary>
        /// The exposed length of the trunnion including lug thickness
        /// </summary>
        public double L { get; set; }

        /// <summary>
        /// Trunnion wall thickness
        /// </summary>
        public double tp { get; set; }

        /// <summary>
        /// The distance from the trunnion to the shell
        /// </summary>
        public double E { get; set; }

        /// <summary>
        /// The outside diameter of the trunnion pipe
        /// </summary>
        public double pipeOD { get; set; }

        /// <summary>
        /// The outside diameter of the trunnion pipe at the lug end
        /// </summary>
        private double pipeEndOD { get; set; }
        /// <summary>
        /// Trunnion-to-pipe junction piped thickness
        /// </summary>
        public double tw { get; set; }
        /// <summary>
        /// Outside diameter of the trunnion neck 
        /// </summary>
        public double Dc { get; set; }

        /// <summary>
        /// Trunnion neck length
        /// </summary>
        public double tc_len { get; set; }

        /// <summary>
        /// The thickness of pad plate on the trunnion
        /// </summary>
        public double Padtp { get; set; }

        /// <summary>
        /// The height of the higher portion of the split plate on the trunnion
        /// </summary>
        public double PadBp { get; set; }

        /// <summary>
        /// The Length of the pad plate
        /// </summary>
        public double PadLp { get; set; }

        /// <summary>
        /// The outside diameter of the shell the trunnion is attached to
        /// </summary>
        public double ShellOD { get; set; }

        /// <summary>
        /// The angle between the pin direction of the lugs and one trunnion axis
        /// </summary>
        public double LugOrientation { get; set; }

        /// <summary>
        /// The material to be used for the 3D model in WPF
        /// </summary>
        public System.Windows.Media.Media3D.Material Material { get; set; }

        /// <summary>
        /// Indicates whether a collar is to be used on the trunnion
        /// </summary>
        public bool hasCollar { get; set; }

        /// <summary>
        /// Indicates whether a full length pad is to be used on the trunnion
        /// </summary>
        public bool hasPad { get; set; }
        public bool isTurningPlt { get; set; }


        /// <summary>
        /// Get the 3D representation of the Trunnion
        /// </summary>
        public Model3DGroup Mesh3D
        {
            // Each read rebuilds the whole model. Cache the result if it is needed more than once.
            get { return GetMesh3D(); }
        }

        /// <summary>
        /// Creates a 3d Mesh of the Trunnion with both lugs that is to be used
        /// to display the Trunnion on the Drawing tab
        /// </summary>
        /// <returns>The Trunnion mesh for display in WPF</returns>
        private Model3DGroup GetMesh3D()
        {
            // Set Mesh parameters
            pipeEndOD = pipeOD + 2 * tw;                                       // end diameter of lug
            // Math.Asin returns NaN unless the absolute value of (pipeEndOD - LugOD) / 2 / L is at
            // most 1, and the NaN then runs through every derived size. For example, pipeOD 200,
            // tw 10 and LugOD 120 give pipeEndOD 220; with L 250 the ratio is 0.2 and angle1 is
            // about 0.2014 rad.
            double angle1 = Math.Asin((pipeEndOD - LugOD) / 2 / L);            // derived triangle and taper angle of lug
            // With the same numbers, LugWidth is 220 * cos(0.2014), which is about 215.6.
            LugWidth = pipeEndOD * Math.Cos(angle1);                           // width of lug at the junction with shell
            // With the same numbers, LugTapeDepth is 250 - 110 * 0.2 = 228.
            LugTapeDepth = L - pipeEndOD / 2 * Math.Sin(angle1);               // depth from center line of trunnion to location of changing OD
            LugLength = LugWeldLength + L;                                     // Length of lug including exposed trunnion portion
            LugDeepth = LugLength - LugTapeDepth;                              // The depth of the straight portion of the lug
            // This is zero or negative when LugHoleDiameter is at least LugOD.
            RingWidth = (LugOD - LugHoleDiameter) / 2;                         // width of lug ring around the pin hole

            // instantiate the trunnion mesh object
            Model3DGroup TrunModel = new Model3DGroup();

            // Create 3d Mesh for two lugs and attach to trunnion pipe
            Model3DGroup Lug1 = CreateMesh3D();
            // The second lug is built with LugOrientation 180 greater, so it sits opposite the
            // first. The stored value is put back once the second lug is built.
            var orientation = LugOrientation;
            LugOrientation += 180;
            Model3DGroup Lug2 = CreateMesh3D();
            LugOrientation = orientation;

            // Add the mesh components to the Model3DGroup that represents the entire trunnion
            TrunModel.Children.Add(Lug1);
            TrunModel.Children.Add(Lug2);
            return TrunModel;
        }


        /// <summary>
        /// Creates a 3d Mesh of one side of the Trunnion that is to be used
        /// to display the Trunnion on the Drawing tab. The mesh is created (covering one lug)
        /// and translated in negative y direction to the face of the trunnion at which point the shell is attached
        /// </summary>
        /// <returns>The Trunnion mesh for display in WPF</returns>
        private Model3DGroup CreateMesh3D()
        {
            // TrunLug1 holds the lug, its ring, the end disc and the optional collar. The optional
            // turning-plate shift moves all of these together.
            Model3DGroup TrunLug1 = new Model3DGroup();                                // instantiate with only the Lug as the objects
            Model3DGroup TrunBase = new Model3DGroup();                                // instantiate with only the Trunnion Pipe as the objects                   

            // Calculate number of deviations in the arc length of lug's curved surface 
            int deviation = 18;
            // Calculate angle and length of the isosceles triangle defined by the width of the lug at the shell
            double alpha = Math.Atan(LugWidth / 2 / LugTapeDepth);
            // This is the distance from the pin-hole centre to a corner of the lug's base width at
            // depth LugTapeDepth.
            double hypo = Math.Sqrt(Math.Pow(LugTapeDepth, 2) + Math.Pow(LugWidth / 2, 2));
            // Calculate half of subtended angle of lug OD  
            double beta = Math.Acos(LugOD / 2 / hypo);
            // The arc is centred on 3π/2, the side facing negative Y toward the shell. Math.Acos
            // gives NaN when LugOD / 2 is larger than hypo.
            double arcAngle = 2 * (alpha + beta);
            // Calculate the value of each deviation
            double arcDeviation = arcAngle / deviation;

            // Add lug reinforcing ring
            PipeVisual3D RingBottom = new PipeVisual3D();
            // The ring is centred on the local origin and spans LugThk along Z, so it shares its
            // faces with the flat lug faces below.
            RingBottom.InnerDiameter = LugHoleDiameter;
            RingBottom.Diameter = LugOD;
            RingBottom.Point1 = new Point3D(0, 0, -1 * LugThk / 2);
            RingBottom.Point2 = new Point3D(0, 0, LugThk / 2);
            RingBottom.Material = Material;
            TrunLug1.Children.Add(RingBottom.Content);

            // Create a mesh for the front trapezoid, treat the curved face as two right trapezoids
            MeshGeometry3D TrunnionLug1 = new MeshGeometry3D();
            // PosIndex marks where each face's vertices start in the shared Positions list. The
            // triangle indices below depend on it.
            int PosIndex = 0;
            // Column 0 is the arc point on the face at -Z. Column 1 is the matching base point on
            // the same face. Columns 2 and 3 are the same pair on the face at +Z.
            Point3D[,] Points = new Point3D[deviation + 1, 4];                  // Define TrunnionLug1 mesh range
            for (int i = 0; i < deviation + 1; i++)
            {
                // Precess through the points of the flat profile of the lugs i.e. the front face
                double theta = 3 * Math.PI / 2 - arcAngle / 2 + i * arcDeviation;
                Points[i, 0].X = (LugOD / 2) * Math.Cos(theta);
                Points[i, 0].Y = (LugOD / 2) * Math.Sin(theta);
                Points[i, 0].Z = -LugThk / 2;
                Points[i, 1].X =
                    -LugWidth / 2 + i * LugWidth / deviation;     // Depends on the Width
                Points[i, 1].Y =
                    -LugLength + LugDeepth;
                Points[i, 1].Z = -LugThk / 2;
                Points[i, 2].X = (LugOD / 2) * Math.Cos(theta);        // Depends on the LugOD
                Points[i, 2].Y = (LugOD / 2) * Math.Sin(theta);
                Points[i, 2].Z = LugThk / 2;
                Points[i, 3].X =
                    -LugWidth / 2 + i * LugWidth / deviation;     // Depends on the Width
                Points[i, 3].Y = -LugLength + LugDeepth;
                Points[i, 3].Z = LugThk / 2;
            }
            // Add points of the front face to mesh
            for (int i = 0; i < deviation + 1; i++)
            {
                // Vertices alternate arc, base, arc, base. So for strip i, the arc point is 2i,
                // the base point is 2i + 1, and the next pair is 2(i + 1) and 2(i + 1) + 1.
                TrunnionLug1.Positions.Add(Points[i, 0]);
                TrunnionLug1.Positions.Add(Points[i, 1]);
            }

            // Define triangles in mesh for front side then advance indexing to next set of right trapezoids
            for (int i = 0; i < deviation; i++)
            {
                // deviation / 2 is integer division, which is 9 here. Strips 0 to 8 use one
                // diagonal and winding, and strips 9 to 17 use the other.
                if (i < deviation / 2)
                {
                    // Front traingle 1
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * (i + 1));       // index of object
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * i + 1);
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * i);
                    // Front triangle 2
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * (i + 1));
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * (i + 1) + 1);
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * i + 1);
                    // Continue to specify the lug profile
                }
                else
                {
                    // Front traingle 1
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * i);                // intentionally points in opposite direction to increase the depth of the lug thickness
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * (i + 1) + 1);
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * i + 1);
                    // Front triangle 2
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * i);
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * (i + 1));
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * (i + 1) + 1);
                    // Continue to increase the lug thickness
                }
            }
            // Advance the positions index for the next section to be added - this time we are doing the reverse face of the lug
            PosIndex += 2 * (deviation + 1);

            // Scan points for the rear face of the lugs
            for (int i = 0; i < deviation + 1; i++)
            {
                TrunnionLug1.Positions.Add(Points[i, 2]);
                TrunnionLug1.Positions.Add(Points[i, 3]);
            }
            // Specify the mesh for the reverse side of the lugs
            for (int i = 0; i < deviation; i++)
            {
                // The rear face uses the reverse winding of the front face for the same strips, so
                // its triangles face the other way along Z.
                if (i < deviation / 2)
                {
                    // Rear traingle 1
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * i);
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * i + 1);
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * (i + 1));
                    // Rear traingle 2
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * i + 1);
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * (i + 1) + 1);
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * (i + 1));
                    // Continue to increase the lug thickness
                }
                else
                {
                    // Rear traingle 1
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * i + 1);                // intentionally points in opposite direction to increase the depth of the lug thickness
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * (i + 1) + 1);
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * i);
                    // Rear triangle 2
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * (i + 1) + 1);
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * (i + 1));
                    TrunnionLug1.TriangleIndices.Add(PosIndex + 2 * i);
                    // Continue to increase the lug thickness
                }
            }
            // After both faces, 76 vertices are in the mesh. Any further section added to this
            // mesh would start at this index.
            PosIndex += 2 * (deviation + 1);

            // Freeze the geometry so that no further changes are made to it
            TrunnionLug1.Freeze();

            // Now cap the Trunnion Lug
            TrunLug1.Children.Add(Utility.CreateRectangleFace(Points[0, 2], Points[0, 0], Points[0, 1], Points[0, 3], Material));
            TrunLug1.Children.Add(Utility.CreateRectangleFace(Points[deviation, 0], Points[deviation, 2], Points[deviation, 3], Points[deviation, 1], Material));
            GeometryModel3D TrunPipe1 = new GeometryModel3D(TrunnionLug1, Material);
            TrunLug1.Children.Add(TrunPipe1);

            // Next define the attachment pipe
            PipeVisual3D TrunnionAttachPipe = new PipeVisual3D();
            // This is a solid disc, since InnerDiameter is 0. It is pipeEndOD across and LugThk
            // thick, and it is centred at -L on the trunnion axis.
            TrunnionAttachPipe.Diameter = pipeEndOD;
            TrunnionAttachPipe.InnerDiameter = 0;
            TrunnionAttachPipe.Point1 = new Point3D(0, -1 * L, -1 * LugThk / 2);
            TrunnionAttachPipe.Point2 = new Point3D(0, -1 * L, LugThk / 2);
            TrunnionAttachPipe.Material = Material;
            TrunLug1.Children.Add(TrunnionAttachPipe.Content);

            // Do the Collar next
            if (hasCollar)
            {
                PipeVisual3D Collar1 = new PipeVisual3D();
                Collar1.Diameter = Dc;
                Collar1.InnerDiameter = LugHoleDiameter;
                // The collar extends tc_len past each lug face. Its total length is LugThk + 2 *
                // tc_len.
                Collar1.Point1 = new Point3D(0, 0, -tc_len - LugThk / 2);
                Collar1.Point2 = new Point3D(0, 0, tc_len + LugThk / 2);
                Collar1.Material = Material;
                TrunLug1.Children.Add(Collar1.Content);
            }


            // Check if a turning plate is required and create the turning plate
            if (isTurningPlt)
            {
                // Only the translation is added to group3d1. r3d1 and r3d2 are created but not
                // added to it.
                Transform3DGroup group3d1 = new Transform3DGroup();
                RotateTransform3D r3d1 = new RotateTransform3D();
                AxisAngleRotation3D r3d2 = new AxisAngleRotation3D();

            
                // attach a turning plate on the front face
                TrunnionAttachPipe = new PipeVisual3D();
                TrunnionAttachPipe.Diameter = pipeEndOD;
                TrunnionAttachPipe.InnerDiameter = 0;
                // The front disc is placed 2 * LugThk toward +Z, on top of the TrunLug1 transform
                // set below.
                double offset = 2 * LugThk;      // Gap between lug and turning plate
                TrunnionAttachPipe.Point1 = new Point3D(0, -1 * L, -LugThk / 2 + offset);
                TrunnionAttachPipe.Point2 = new Point3D(0, -1 * L, LugThk / 2 + offset);
                TrunnionAttachPipe.Material = Material;
                TrunLug1.Children.Add(TrunnionAttachPipe.Content);

                // transform the front turning plate to the front of the trunnion lug
                TranslateTransform3D tr3d1 = new TranslateTransform3D();
                // This transform replaces any existing transform on TrunLug1. It shifts the lug,
                // ring, end disc, collar and front disc by 2 * LugThk along Z.
                tr3d1.OffsetZ = 2 * LugThk;
                group3d1.Children.Add(tr3d1);
                TrunLug1.Transform = group3d1;

                //attach a turning plate on the back face
                TrunnionAttachPipe = new PipeVisual3D();
                TrunnionAttachPipe.Diameter = pipeEndOD;
                TrunnionAttachPipe.InnerDiameter = 0;
                TrunnionAttachPipe.Point1 = new Point3D(0, -1 * L, -LugThk / 2);
                TrunnionAttachPipe.Point2 = new Point3D(0, -1 * L, LugThk / 2);
                TrunnionAttachPipe.Material = Material;
                // The back disc goes into TrunBase instead of TrunLug1, so it stays unshifted at
                // the original lug position.
                TrunBase.Children.Add(TrunnionAttachPipe.Content);
            }

            // Add the Lug Model to the Model3DGroup for the trunnion
            TrunBase.Children.Add(TrunLug1);

            // Do the pipe attachment to the lug next
            PipeVisual3D TrunnionPipeAtt = new PipeVisual3D();
            // calculate exposed shell area due to pad plate
            double psi = Math.Asin(pipeOD / (ShellOD + 2 * Padtp));
            // apothum is the sagitta of the pad surface across the pipe width. It lets the pipe
            // reach the curved surface at its sides and not only at its crown. For example,
            // ShellOD 1000, Padtp 10 and pipeOD 200 give psi = asin(200/1020) ≈ 0.197 and apothum
            // ≈ 510 * 0.0194 ≈ 9.9. Math.Asin gives NaN if pipeOD is larger than ShellOD + 2 *
            // Padtp.
            double apothum = (ShellOD / 2 + Padtp) * (1 - Math.Cos(psi));
            TrunnionPipeAtt.Diameter = pipeOD;
            // This is a hollow pipe with wall thickness tp. tp must be less than pipeOD / 2 for
            // the inner diameter to stay positive.
            TrunnionPipeAtt.InnerDiameter = pipeOD - 2 * tp;
            TrunnionPipeAtt.Point1 = new Point3D(0, -1 * L, 0);
            // The pipe runs along +Z from the lug plane for E + apothum.
            TrunnionPipeAtt.Point2 = new Point3D(0, -1 * L, E + apothum);
            TrunnionPipeAtt.Material = Material;
            TrunBase.Children.Add(TrunnionPipeAtt.Content);

            // Add pad plate if specified
            if (hasPad)
            {
                CircPad(TrunBase);
            }

            // Now transform the entire trunnion set according to its position relative to the main drawing datum
            Transform3DGroup group3d = new Transform3DGroup();
            // Transform3DGroup applies its children in the order they were added. Each step below
            // acts on the result of the one before it, so changing their order moves the model.
            RotateTransform3D rotate3d = new RotateTransform3D();
            AxisAngleRotation3D axis3d = new AxisAngleRotation3D();
            // Rotate about X axis by 90
            axis3d.Axis = new Vector3D(1, 0, 0);
            axis3d.Angle = 90;
            rotate3d.Rotation = axis3d;
            group3d.Children.Add(rotate3d);
            // Rotate about z axis by 90
            rotate3d = new RotateTransform3D();
            axis3d = new AxisAngleRotation3D();
            axis3d.Axis = new Vector3D(0, 0, 1);
            axis3d.Angle = 90;
            rotate3d.Rotation = axis3d;
            group3d.Children.Add(rotate3d);
            // Move to the trunnion
            TranslateTransform3D translate3d = new TranslateTransform3D();
            // This shifts the model by L along Z after the two rotations. That brings the trunnion
            // axis, which was built at -L, onto the local origin.
            translate3d.OffsetZ = L;
            group3d.Children.Add(translate3d);
            // Move back to the shell
            translate3d = new TranslateTransform3D();
            // This moves the model out by E + Padtp + ShellOD / 2 in negative X, to the shell axis
            // side. It uses the pad thickness even when hasPad is false.
            translate3d.OffsetX = -E - Padtp - ShellOD / 2;
            group3d.Children.Add(translate3d);
            // Rotate about Z axis by trunnion orientation angle
            rotate3d = new RotateTransform3D();
            axis3d = new AxisAngleRotation3D();
            axis3d.Axis = new Vector3D(0, 0, 1);
            // This is applied after the shift away from the shell axis, so the lug swings around
            // the shell axis. The added 180 combines with the 180 already added for the second
            // lug.
            axis3d.Angle = 180 + LugOrientation;
            rotate3d.Rotation = axis3d;
            group3d.Children.Add(rotate3d);
            // Move to shell center
            translate3d = new TranslateTransform3D();
            // This is the last step, so LugToDatum is a plain shift along the shell's Z axis after
            // orientation.
            translate3d.OffsetZ = LugToDatum;
            group3d.Children.Add(translate3d);
            // complete the transformation of the trunnion
            TrunBase.Transform = group3d;

            // Each call returns a new group that carries its own transform. The two lugs share
            // only Material.
            return TrunBase;
        }

        /// <summary>
        /// Creates a trapezoidal pad to be used with trunnions attached
        /// to cylindrical shells.
        /// The purpose this method is make the process of creating a mesh as easy as possible.
        /// Calculation routines have not been included. The user is expected to define 
        /// the pad dimensions before calling this method.
        /// </summary>
        /// <param name="trunnionGroup"></param>
        private void RecPad(Model3DGroup trunnionGroup)
        {
            // Define transformation
            Transform3DGroup group1 = new Transform3DGroup();
            RotateTransform3D rotate1 = new RotateTransform3D();
            AxisAngleRotation3D axis1 = new AxisAngleRotation3D();

            // Create the seat (no mesh yet)
            WearPlate Pad1 = new WearPlate(ShellOD, ShellOD + 2 * Padtp, PadBp, PadLp, 3 * Math.PI / 2);

            // Rotate about X axis to make plate by 90
            axis1.Axis = new Vector3D(1, 0, 0);
            axis1.Angle = 90;
            rotate1.Rotation = axis1;
            group1.Children.Add(rotate1);

            // Move to shell surface
            TranslateTransform3D translate1 = new TranslateTransform3D();
            translate1.OffsetZ = ShellOD / 2 + Padtp + LugThk / 2;
            group1.Children.Add(translate1);
            // Move to the trunnion
            translate1 = new TranslateTransform3D();
            translate1.OffsetY = -1 * L;
            group1.Children.Add(translate1);
            // group1 is assigned here and then changed on the next lines. The later translation
            // still takes effect, because the group is held by reference and is not frozen.
            Pad1.wearPlate.Transform = group1;

            // Move back to the shell
            translate1 = new TranslateTransform3D();
            // Together with the earlier OffsetZ, this places the pad at a total Z of ShellOD / 2 +
            // Padtp + E, applied after the -L shift in Y.
            translate1.OffsetZ = E - LugThk / 2;
            group1.Children.Add(translate1);

            // Assign material
            Pad1.wearPlate.Material = Material;     // specific material for the pad

            // Add the wear plate to the Tunnion Group
            trunnionGroup.Children.Add(Pad1.wearPlate);
        }

        /// <summary>
        /// Creates a circular pad to be used with trunnions attached to circular shells.
        /// The purpose this method is make it easier to view the results and determine if the tool
        /// selection has been done correctly
        /// </summary>
        /// <param name="trunnionGroup"></param>
        private void CircPad(Model3DGroup trunnionGroup)
        {
            GeometryModel3D Pad = new PadOnCylinder
            {
                shellOD = ShellOD,
                padID = pipeOD,
                padWidth = (PadLp - pipeOD)/2,
                padThk = Padtp
            }.Mesh3D;

            Matrix3D translation;
            translation = new Matrix3D();
            Matrix3D rotation;
            rotation = new Matrix3D();
            Matrix3D finalTransform;

            // translate first and then rotate
            translation.Translate(new Vector3D(0, -L, 0));
            // This is a rotation of 90 degrees about Z. The Quaternion constructor takes the angle
            // in degrees.
            rotation.Rotate(new Quaternion(new Vector3D(0, 0, 1), 90));
            // WPF multiplies row vectors, so for rotation * translation the left operand acts
            // first. A point is rotated, then translated.
            finalTransform = rotation * translation;
            // translate second and then rotate
            translation = new Matrix3D();
            translation.Translate(new Vector3D(0, 0, E + Padtp + ShellOD / 2));
            // Placing the translation on the left makes it act last. It lifts the pad to E + Padtp
            // + ShellOD / 2 along Z.
            finalTransform = translation * finalTransform;

            // assign transform
            MatrixTransform3D circularPadMatrix = new MatrixTransform3D(finalTransform);
            // This replaces any transform on the mesh returned by PadOnCylinder.
            Pad.Transform = circularPadMatrix;
            Pad.Material = Material;     // specific material for the pad

            // The pad is added to TrunBase before the final placement transform, so it moves with
            // the rest of the trunnion.
            trunnionGroup.Children.Add(Pad);
        }

    }

}
