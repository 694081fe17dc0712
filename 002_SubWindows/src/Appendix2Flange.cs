/*
 * Builds a WPF 3D model of a flange assembly by revolving 2D half-sections about the Z axis with
 * Helix Toolkit. Each read of Mesh3D calls GetMesh3D. It first has CreateProfile fill the flange
 * section lists, plus the lap ring for LPFLG, and revolves them. It then adds one plug cylinder
 * per bolt, adds a flat head from FlatHeadProfile when WithFlatHead is set, and finally rotates
 * and shifts the whole group. FlangeType picks the shape by exact string match on RFWN, RVSFLG or
 * LPFLG, and all dimensions are read from the public properties, so these must be set before
 * Mesh3D is read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;
using System.Windows.Controls;

namespace SubWindows
{
    public class Appendix2Flange
    {
        /// <summary>
        /// These lists are fields cleared and refilled by Add in CreateProfile and FlatHeadProfile
        /// on each read of Mesh3D.
        /// </summary>
        IList < System.Windows.Point > flgProfile = new List <System.Windows.Point >();
        IList<System.Windows.Point> lapProfile = new List<System.Windows.Point>();
        IList<System.Windows.Point> flatHeadProfile = new List<System.Windows.Point>();
        /// <summary>
        /// Texture values for AddRevolvedGeometry, one per point of the matching profile list; each
        /// builder adds 1, 2, 3 and so on, so the two counts stay equal.
        /// </summary>
        IList<double> textVals = new List <double> ();
        IList<double> textValsForflatHead = new List <double> ();
        IList<double> textValsLap = new List<double>();

        /// <summary>
        /// In the profiles, FlgID, FlgOD and RfOD are halved into radii, while G0 and G1 are radial
        /// wall thicknesses: G0 at the hub's start and G1 where the hub meets the ring. They are
        /// measured out from the bore, or in from flgOD/2 for RVSFLG.
        /// </summary>
        public  double FlgID { get; set; }
        public  double G0 { get; set; }
        public  double FlgLength { get; set; }
        public  double HubLength { get; set; }
        public  double FlgThk { get; set; }
        public  double RfThk { get; set; }
        public  double G1 { get; set; }
        public  double FlgOD { get; set; }
        public  double RfOD { get; set; }
        public  double BoltCircle { get; set; }
        public  int NoOfBolts { get; set; }
        public  double BoltDiameter { get; set; }
        /// <summary>
        /// Degrees about the X axis, applied in GetMesh3D before the OffsetZ shift along Z.
        /// </summary>
        public  double RotatingAngle { get; set; }
        public  double OffsetZ { get; set; }
        public string FlangeType { get; set; }
        public bool WithFlatHead { get; set; }
        public double FlatHeadThickness { get; set; }
        public double GasketThickness { get; set; }
        public Material Material { get; set; }

        /// <summary>
        /// Rebuilds the whole group on every read, so a changed property shows on the next read and
        /// each caller gets a new Model3DGroup.
        /// </summary>
        public Model3DGroup Mesh3D
        {
            get
            {
                Model3DGroup c = GetMesh3D();
                return c;
            }
        }

        private Model3DGroup GetMesh3D()
        {
            #region Main Flange
            
                // Must run before both revolves below: it refills flgProfile and lapProfile, and
                // the LPFLG block reads lapProfile.
                CreateProfile(FlgID, G0, FlgLength, HubLength, FlgThk, RfThk, G1, FlgOD, RfOD);
                MeshBuilder meshBuilder = new MeshBuilder();
                GeometryModel3D gm = new GeometryModel3D();
                // Profile points are (axial position, radius) pairs revolved about Z through the
                // origin in 60 segments; each section ends on its first point, so the result is a
                // closed solid of revolution.
                meshBuilder.AddRevolvedGeometry(flgProfile, textVals, new Point3D(0, 0, 0), new Vector3D(0, 0, 1), 60);
                gm.Geometry = meshBuilder.ToMesh();
                gm.Material = Material;

                Model3DGroup mg = new Model3DGroup();
                mg.Children.Add(gm);

            #endregion

            #region LapProfile if LP flange
            //add lao profile if flange type is LP
            if (FlangeType == "LPFLG")
            {
                MeshBuilder meshBuilder2 = new MeshBuilder();
                GeometryModel3D gm2 = new GeometryModel3D();
                meshBuilder2.AddRevolvedGeometry(lapProfile, textValsLap, new Point3D(0, 0, 0), new Vector3D(0, 0, 1), 60);
                gm2.Geometry = meshBuilder2.ToMesh();
                gm2.Material = Materials.LightGray;

                mg.Children.Add(gm2);
            }
                
            #endregion

            #region Adding Plugs
            IList<System.Windows.Point> plugProfile = new List<System.Windows.Point>();
            IList<double> textValsPlug = new List<double>();
            MeshBuilder meshBuilder4 = new MeshBuilder();
            GeometryModel3D gm4 = new GeometryModel3D();

            double phi;
            // Angular bolt pitch in radians; for example, 8 bolts give 45°. With NoOfBolts = 0
            // this is infinite, but the loop below then adds no plugs.
            phi = 2 * Math.PI / NoOfBolts;

            if (WithFlatHead == true)
            {
                // The plug section is a rectangle from the axis out to BoltDiameter/2, which the
                // revolve turns into a solid cylinder. Its length is FlgThk * 1.02, so it stands
                // 1% of FlgThk proud of each face of the ring; with a flat head it also spans the
                // raised face, gasket and head. For example, FlgThk 30 gives 30.6, and adding
                // RfThk 2, gasket 3 and head 40 gives 75.6.
                plugProfile.Add(new System.Windows.Point(0, 0));
                plugProfile.Add(new System.Windows.Point(0, BoltDiameter / 2));
                if (FlangeType == "LPFLG")
                {
                    plugProfile.Add(new System.Windows.Point(FlgThk * 1.02 + RfThk + FlatHeadThickness + GasketThickness, BoltDiameter / 2));
                    plugProfile.Add(new System.Windows.Point(FlgThk * 1.02 + RfThk + FlatHeadThickness + GasketThickness, 0));
                }
                else
                {
                    plugProfile.Add(new System.Windows.Point(FlgThk * 1.02 + RfThk + FlatHeadThickness + GasketThickness, BoltDiameter / 2));
                    plugProfile.Add(new System.Windows.Point(FlgThk * 1.02 + RfThk + FlatHeadThickness + GasketThickness, 0));
                }
            }
            else
            {
                plugProfile.Add(new System.Windows.Point(0, 0));
                plugProfile.Add(new System.Windows.Point(0, BoltDiameter / 2));
                plugProfile.Add(new System.Windows.Point(FlgThk * 1.02, BoltDiameter / 2));
                plugProfile.Add(new System.Windows.Point(FlgThk * 1.02, 0));
            }

            // Four texture values for the four plug points.
            textValsPlug.Add(1);
            textValsPlug.Add(2);
            textValsPlug.Add(3);
            textValsPlug.Add(4);

            double x;
            double y;
            double z = 0;

            for (int i = 0; i < NoOfBolts; i++)
            {
                // Bolts sit at angles (i + 0.5) * phi, half a pitch off the X axis; for example, 4
                // bolts sit at 45°, 135°, 225° and 315°. The negated sine runs them clockwise as
                // seen from +Z.
                x = (BoltCircle / 2) * Math.Cos(0.5 * phi + phi * i);
                y = -1.0 * (BoltCircle / 2) * Math.Sin(0.5 * phi + phi * i);

                if (FlangeType == "LPFLG")
                {
                    // LPFLG: the plug starts 1% of FlgThk behind z = 0 and runs along +Z through
                    // the ring that CreateProfile places between 0 and flgThk.
                    meshBuilder4.AddRevolvedGeometry(plugProfile, textValsPlug, new Point3D(x, y, -(FlgThk * 0.02 / 2)), new Vector3D(0, 0, 1), 8);
                }
                else if (FlangeType == "RVSFLG")
                {
                    // For the other types the plug starts just beyond the raised face at
                    // FlgLength, or beyond the outer side of the flat head, and is revolved along
                    // -Z back through the ring. For example, FlgLength 150 and FlgThk 30 with no
                    // head give a plug from 150.3 down to 119.7, covering the ring between 120 and
                    // 150.
                    z = FlgLength;
                    if (WithFlatHead == true)
                    {
                        z = FlgLength + RfThk + GasketThickness + FlatHeadThickness;
                    }
                    meshBuilder4.AddRevolvedGeometry(plugProfile, textValsPlug, new Point3D(x, y, FlgThk * 0.02 / 2 + z), new Vector3D(0, 0, -1), 8);
                }
                else
                {
                    z = FlgLength;
                    if (WithFlatHead == true)
                    {
                        z = FlgLength + RfThk + GasketThickness + FlatHeadThickness;
                    }
                    meshBuilder4.AddRevolvedGeometry(plugProfile, textValsPlug, new Point3D(x, y, FlgThk * 0.02 / 2 + z), new Vector3D(0, 0, -1), 8);
                }

                // meshBuilder4 accumulates every plug, so the mesh taken after the last pass holds
                // all of them.
                gm4.Geometry = meshBuilder4.ToMesh();
                gm4.Material = Materials.Black;

                mg.Children.Add(gm4);
            }
            #endregion

            #region FlatHead
            if (WithFlatHead == true)
            {
                #region Flat Head Profile
                    // Called only here, so flatHeadProfile is refilled only when WithFlatHead is
                    // set.
                    FlatHeadProfile(FlgLength, GasketThickness, RfOD, RfThk, FlgOD, FlatHeadThickness);
                    MeshBuilder meshBuilder3 = new MeshBuilder();
                    GeometryModel3D gm3 = new GeometryModel3D();
                    meshBuilder3.AddRevolvedGeometry(flatHeadProfile, textValsForflatHead, new Point3D(0, 0, 0), new Vector3D(0, 0, 1), 60);
                    gm3.Geometry = meshBuilder3.ToMesh();
                    gm3.Material = Material;
                    mg.Children.Add(gm3);
                #endregion
            }

            #endregion

            #region transformations to origin
            Transform3DGroup tform = new Transform3DGroup();

            // AxisAngleRotation3D takes degrees. The rotation is added before the translation, so
            // the group is first turned about the X axis through the origin and then moved along
            // world Z by OffsetZ.
            RotateTransform3D yRotate = new RotateTransform3D();
            AxisAngleRotation3D yRotation = new AxisAngleRotation3D();
            yRotation.Axis = new Vector3D(1, 0, 0);
            yRotation.Angle = RotatingAngle;
            yRotate.Rotation = yRotation;

            tform.Children.Add(yRotate);

            TranslateTransform3D reposition = new TranslateTransform3D();
            reposition.OffsetZ = OffsetZ;
            tform.Children.Add(reposition);

            mg.Transform = tform;

            #endregion

            return mg;
        }

        /// <summary>
        /// Clears, then refills the flange section for the current FlangeType; only LPFLG also
        /// fills the lap section. Any other type leaves all four lists empty. The points run around
        /// the outline of the half-section and end on the first point.
        /// </summary>
        private void CreateProfile(double flgID, double g0, double flgLength, double hubLength, double flgThk, double rfThk, double g1, double flgOD, double rfOD)
        {
            flgProfile.Clear();
            textVals.Clear();
            lapProfile.Clear();
            textValsLap.Clear();
            if(FlangeType == "RFWN")
            {
                // RFWN walks from the bore at the pipe end out along the hub, up the ring to
                // flgOD/2, across the raised face and back along the bore. For example, flgID 100,
                // g0 5, g1 15, flgLength 150, hubLength 50 and flgThk 30 give (0,50), (0,55),
                // (70,55) and (120,65), then (120, flgOD/2).
                flgProfile.Add(new System.Windows.Point(0, flgID / 2));
                flgProfile.Add(new System.Windows.Point(0, flgID / 2 + g0));
                flgProfile.Add(new System.Windows.Point(flgLength - hubLength - flgThk, flgID / 2 + g0));
                flgProfile.Add(new System.Windows.Point(flgLength - flgThk, flgID / 2 + g1));
                flgProfile.Add(new System.Windows.Point(flgLength - flgThk, flgOD / 2));
                flgProfile.Add(new System.Windows.Point(flgLength, flgOD / 2));
                flgProfile.Add(new System.Windows.Point(flgLength, rfOD / 2));
                flgProfile.Add(new System.Windows.Point(flgLength + RfThk, rfOD / 2));
                flgProfile.Add(new System.Windows.Point(flgLength + RfThk, flgID / 2));
                flgProfile.Add(new System.Windows.Point(0, flgID / 2));

                textVals.Add(1);
                textVals.Add(2);
                textVals.Add(3);
                textVals.Add(4);
                textVals.Add(5);
                textVals.Add(6);
                textVals.Add(7);
                textVals.Add(8);
                textVals.Add(9);
                textVals.Add(10);
            }
            else if(FlangeType == "RVSFLG")
            {
                // RVSFLG keeps the outer radius at flgOD/2 over the whole length and steps the
                // bore instead. flgLength + rfThk - flgThk - rfThk reduces to flgLength - flgThk,
                // where the ring's full bore begins, and the taper runs hubLength further back
                // from there.
                flgProfile.Add(new System.Windows.Point(0, flgOD / 2 - g0));
                flgProfile.Add(new System.Windows.Point(0, flgOD / 2));
                flgProfile.Add(new System.Windows.Point(flgLength, flgOD / 2));
                flgProfile.Add(new System.Windows.Point(flgLength, rfOD / 2));
                flgProfile.Add(new System.Windows.Point(flgLength + rfThk, rfOD / 2));
                flgProfile.Add(new System.Windows.Point(flgLength + rfThk, flgID / 2));
                flgProfile.Add(new System.Windows.Point(flgLength + rfThk - flgThk - rfThk, flgID / 2));
                flgProfile.Add(new System.Windows.Point(flgLength + rfThk - flgThk - rfThk, flgOD / 2 - g1));
                flgProfile.Add(new System.Windows.Point(flgLength + rfThk - flgThk - rfThk - hubLength, flgOD / 2 - g0));
                flgProfile.Add(new System.Windows.Point(0, flgOD / 2 - g0));

                textVals.Add(1);
                textVals.Add(2);
                textVals.Add(3);
                textVals.Add(4);
                textVals.Add(5);
                textVals.Add(6);
                textVals.Add(7);
                textVals.Add(8);
                textVals.Add(9);
                textVals.Add(10);

            }
            else if (FlangeType == "LPFLG")
            {
                // LPFLG places the hub at negative axial positions, from -hubLength to 0, and the
                // ring from 0 to flgThk, so its face sits at flgThk rather than at flgLength.
                flgProfile.Add(new System.Windows.Point(0, flgID / 2));
                flgProfile.Add(new System.Windows.Point(-hubLength, flgID / 2));
                flgProfile.Add(new System.Windows.Point(-hubLength, flgID / 2 + g0));
                flgProfile.Add(new System.Windows.Point(0, flgID / 2 + g1));
                flgProfile.Add(new System.Windows.Point(0, flgOD / 2));
                flgProfile.Add(new System.Windows.Point(flgThk, flgOD / 2));
                flgProfile.Add(new System.Windows.Point(flgThk, flgID / 2));
                flgProfile.Add(new System.Windows.Point(0, flgID / 2));

                textVals.Add(1);
                textVals.Add(2);
                textVals.Add(3);
                textVals.Add(4);
                textVals.Add(5);
                textVals.Add(6);
                textVals.Add(7);
                textVals.Add(8);

                //lap profile
                lapProfile.Add(new System.Windows.Point(flgThk, rfOD / 2));
                // With the point above, this starts the lap ring, which lies on the ring face from
                // flgThk to flgThk + rfThk and reaches from radius rfOD/2 down to flgID/2 - g0, g0
                // inside the flange bore.
                lapProfile.Add(new System.Windows.Point(flgThk + rfThk, rfOD / 2));
                lapProfile.Add(new System.Windows.Point(flgThk + rfThk, flgID / 2 - g0));
                lapProfile.Add(new System.Windows.Point(flgThk, flgID / 2 - g0));
                lapProfile.Add(new System.Windows.Point(flgThk, rfOD / 2));

                textValsLap.Add(1);
                textValsLap.Add(2);
                textValsLap.Add(3);
                textValsLap.Add(4);
                textValsLap.Add(5);
            }
        }

        /// <summary>
        /// Fills the section of a solid disc starting on the axis at flgLength + gasketThickness +
        /// rfThk, which is the raised face plus the gasket gap.
        /// </summary>
        private void FlatHeadProfile(double flgLength, double gasketThickness, double rfOD, double rfThk, double flgOD, double flatHeadThickness)
        {
            flatHeadProfile.Clear();
            textValsForflatHead.Clear();
            if (FlangeType == "LPFLG")
            {
                // LPFLG: a plain disc of radius flgOD/2 and thickness flatHeadThickness.
                flatHeadProfile.Add(new System.Windows.Point(flgLength + gasketThickness + rfThk, 0));
                flatHeadProfile.Add(new System.Windows.Point(flgLength + gasketThickness + rfThk, flgOD / 2));
                flatHeadProfile.Add(new System.Windows.Point(flgLength + gasketThickness + rfThk + flatHeadThickness, flgOD / 2));
                flatHeadProfile.Add(new System.Windows.Point(flgLength + gasketThickness + rfThk + flatHeadThickness, 0));
                flatHeadProfile.Add(new System.Windows.Point(flgLength + gasketThickness + rfThk, 0));

                textValsForflatHead.Add(1);
                textValsForflatHead.Add(2);
                textValsForflatHead.Add(3);
                textValsForflatHead.Add(4);
                textValsForflatHead.Add(5);
            }
            else
            {
                // Other types: the head has its own step, rfThk thick out to rfOD/2, facing the
                // gasket, and then widens to flgOD/2 for the rest of flatHeadThickness. For
                // example, flgLength 150, gasket 3, rfThk 2 and head 40 give axial stations 155,
                // 157 and 195.
                flatHeadProfile.Add(new System.Windows.Point(flgLength + gasketThickness + rfThk, 0));
                flatHeadProfile.Add(new System.Windows.Point(flgLength + gasketThickness + rfThk, rfOD / 2));
                flatHeadProfile.Add(new System.Windows.Point(flgLength + gasketThickness + 2 * rfThk, rfOD / 2));
                flatHeadProfile.Add(new System.Windows.Point(flgLength + gasketThickness + 2 * rfThk, flgOD / 2));
                flatHeadProfile.Add(new System.Windows.Point(flgLength + gasketThickness + rfThk + flatHeadThickness, flgOD / 2));
                flatHeadProfile.Add(new System.Windows.Point(flgLength + gasketThickness + rfThk + flatHeadThickness, 0));
                flatHeadProfile.Add(new System.Windows.Point(flgLength + gasketThickness + rfThk, 0));

                textValsForflatHead.Add(1);
                textValsForflatHead.Add(2);
                textValsForflatHead.Add(3);
                textValsForflatHead.Add(4);
                textValsForflatHead.Add(5);
                textValsForflatHead.Add(6);
                textValsForflatHead.Add(7);
            }
        }
    }
}
