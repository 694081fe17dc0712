/*
 * Builds a WPF 3D model of a conical support skirt from its dimension properties, optionally with
 * a revolved base plate, a top ring and bolt holes, using HelixToolkit's MeshBuilder. Reading
 * Mesh3D calls GetMesh3D, which makes a new Model3DGroup from the current property values on every
 * access. The skirt shell is two uncapped truncated cones, one per surface, with flat annular
 * faces closing its two ends. Plate and ring profiles are rectangles in (axial distance, radius)
 * coordinates revolved about +Z in 60 segments, and holes are thin revolved cylinders drawn in
 * black on each bolt position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    public class Skirt
    {
        public double LargeEndID { get; set; }
        public double SmallEndID { get; set; }
        public double SkirtLength { get; set; }
        public double ConeThickness { get; set; }
        public double Offset { get; set; }
        public System.Windows.Media.Media3D.Material Material { get; set; }
        public System.Windows.Media.Media3D.Material BackMaterial { get; set; }

        public bool SingleBasePlate { get; set; }
        public bool ExternalChair { get; set; }
        public bool DoubleBasePlates { get; set; }
        public bool CenteredBoltChair { get; set; }
        public double BasePlateOD { get; set; }
        public double BasePlateID { get; set; }
        public double BasePlateThickness { get; set; }
        public double BoltHoleDiameter { get; set; }
        public double BoltCircleDiameter { get; set; }
        public int NumberOfBolts { get; set; }
        public double GassetHeight { get; set; }
        public double TopRingID { get; set; }
        public double TopRingWidth { get; set; }
        public double TopRingThk { get; set; }

        public Model3DGroup Mesh3D => GetMesh3D();

        /// <summary>
        /// The skirt runs along Z from -Offset - SkirtLength at its large end up to -Offset at its
        /// small end. SingleBasePlate and DoubleBasePlates are checked independently, so both sets
        /// of parts are added when both are true.
        /// </summary>
        private Model3DGroup GetMesh3D()
        {
            // Outer surface: each radius is the inner radius plus ConeThickness, and only the
            // front Material is set on it.
            TruncatedConeVisual3D big = new TruncatedConeVisual3D();
            big.TopCap = false;
            big.TopRadius = SmallEndID / 2 + ConeThickness;
            big.BaseCap = false;
            big.BaseRadius = LargeEndID / 2 + ConeThickness;
            big.Height = SkirtLength;
            big.Origin = new Point3D(0, 0, -Offset - SkirtLength);
            big.Material = Material;

            // Inner surface at the bare inside radii, shown through BackMaterial because it is
            // seen from inside the cone.
            TruncatedConeVisual3D small = new TruncatedConeVisual3D();
            small.TopCap = false;
            small.TopRadius = SmallEndID / 2;
            small.BaseCap = false;
            small.BaseRadius = LargeEndID / 2;
            small.Height = SkirtLength;
            small.Origin = new Point3D(0, 0, -Offset - SkirtLength);
            small.BackMaterial = BackMaterial;

            // The end annuli span from the inner diameter to the inner diameter plus twice the
            // wall thickness, so they close the gap between the two cones at each end.
            GeometryModel3D topRing = CreatDonutFace(SmallEndID + 2 * ConeThickness, SmallEndID, -Offset);
            GeometryModel3D bottomRing = CreatDonutFace(LargeEndID + 2 * ConeThickness, LargeEndID, -Offset - SkirtLength);
            bottomRing.Material = Material;
            topRing.BackMaterial = BackMaterial;
            Model3DGroup assy = new Model3DGroup();
            assy.Children.Add(bottomRing);
            assy.Children.Add(topRing);
            assy.Children.Add(big.Content);
            assy.Children.Add(small.Content);

            if (SingleBasePlate)
            {
                // Closed rectangle profile: X is distance along the axis and Y is radius, and the
                // first point is repeated so the last edge is revolved too. The offsets are
                // texture values, one per point.
                IList<System.Windows.Point> points = new List<System.Windows.Point>();
                IList<double> offsets = new List<double>();
                points.Add(new System.Windows.Point(0, BasePlateID / 2));
                points.Add(new System.Windows.Point(0, BasePlateOD / 2));
                points.Add(new System.Windows.Point(BasePlateThickness, BasePlateOD / 2));
                points.Add(new System.Windows.Point(BasePlateThickness, BasePlateID / 2));
                points.Add(new System.Windows.Point(0, BasePlateID / 2));
                offsets.Add(1);
                offsets.Add(2);
                offsets.Add(3);
                offsets.Add(4);
                offsets.Add(5);
                MeshBuilder meshBuilder = new MeshBuilder();
                GeometryModel3D basePlateGeometry = new GeometryModel3D();
                // The origin sits one plate thickness below the skirt's bottom end, so the plate
                // spans from there up to the skirt's bottom end.
                meshBuilder.AddRevolvedGeometry(points, offsets, new Point3D(0, 0, -Offset - SkirtLength - BasePlateThickness), new Vector3D(0, 0, 1), 60);
                basePlateGeometry.Geometry = meshBuilder.ToMesh();
                basePlateGeometry.Material = Material;
                assy.Children.Add(basePlateGeometry);

                double delta = 0.02;
                // Starting the hole 1% of the thickness above the plate top and making it 2%
                // longer than the plate places its ends just outside both plate faces instead of
                // on them. With BasePlateThickness 20 the hole runs from 0.2 above the plate to
                // 0.2 below it.
                GeometryModel3D bpHoles = CreateRingHoles(BasePlateThickness, -Offset - SkirtLength + 0.5 * BasePlateThickness * delta);
                assy.Children.Add(bpHoles);

                if (ExternalChair)
                {
                    // Holes for the chair ring, whose top is at GassetHeight + TopRingThk above
                    // the skirt's bottom end. This branch adds only the holes and no ring
                    // geometry.
                    GeometryModel3D cbHoles = CreateRingHoles(TopRingThk, -Offset - SkirtLength + GassetHeight + TopRingThk + 0.5 * TopRingThk * delta);
                    assy.Children.Add(cbHoles);
                }
            }
            if (DoubleBasePlates)
            {
                IList<System.Windows.Point> points = new List<System.Windows.Point>();
                IList<double> offsets = new List<double>();
                points.Add(new System.Windows.Point(0, BasePlateID / 2));
                points.Add(new System.Windows.Point(0, BasePlateOD / 2));
                points.Add(new System.Windows.Point(BasePlateThickness, BasePlateOD / 2));
                points.Add(new System.Windows.Point(BasePlateThickness, BasePlateID / 2));
                points.Add(new System.Windows.Point(0, BasePlateID / 2));
                offsets.Add(1);
                offsets.Add(2);
                offsets.Add(3);
                offsets.Add(4);
                offsets.Add(5);

                // Second rectangle for the top ring, starting GassetHeight above the plate top,
                // with its radius running from TopRingID / 2 out by TopRingWidth. Both rectangles
                // are revolved in the single call below.
                points.Add(new System.Windows.Point(BasePlateThickness + GassetHeight, TopRingID / 2));
                points.Add(new System.Windows.Point(BasePlateThickness + GassetHeight, TopRingID / 2 + TopRingWidth));
                points.Add(new System.Windows.Point(BasePlateThickness + GassetHeight + TopRingThk, TopRingID / 2 + TopRingWidth));
                points.Add(new System.Windows.Point(BasePlateThickness + GassetHeight + TopRingThk, TopRingID / 2));
                points.Add(new System.Windows.Point(BasePlateThickness + GassetHeight, TopRingID / 2));
                offsets.Add(6);
                offsets.Add(7);
                offsets.Add(8);
                offsets.Add(9);
                offsets.Add(10);

                MeshBuilder meshBuilder = new MeshBuilder();
                GeometryModel3D basePlateGeometry = new GeometryModel3D();
                meshBuilder.AddRevolvedGeometry(points, offsets, new Point3D(0, 0, -Offset - SkirtLength - BasePlateThickness), new Vector3D(0, 0, 1), 60);
                basePlateGeometry.Geometry = meshBuilder.ToMesh();
                basePlateGeometry.Material = Material;
                assy.Children.Add(basePlateGeometry);

                double delta = 0.02;

                GeometryModel3D bpHoles = CreateRingHoles(BasePlateThickness, -Offset - SkirtLength + 0.5 * BasePlateThickness * delta);
                // With the ring spanning GassetHeight to GassetHeight + TopRingThk above the
                // skirt's bottom end, this hole gets the same 1% overhang at each face as the base
                // plate holes.
                GeometryModel3D cbHoles = CreateRingHoles(TopRingThk, -Offset - SkirtLength + GassetHeight + TopRingThk + 0.5 * TopRingThk * delta);
                assy.Children.Add(bpHoles);
                assy.Children.Add(cbHoles);
            }
            return assy;
        }

        /// <summary>
        /// Returns one black mesh with a cylinder at each bolt position, each extending downward
        /// (along -Z) from ringHoleZLocation by 1.02 times ringThk.
        /// </summary>
        private GeometryModel3D CreateRingHoles(double ringThk, double ringHoleZLocation)
        {
            IList<System.Windows.Point> points = new List<System.Windows.Point>();
            IList<double> offsets = new List<double>();

            MeshBuilder meshBuilder = new MeshBuilder();
            GeometryModel3D ringHoleGeometry = new GeometryModel3D();

            double delta = 0.02;
            // Profile runs from the axis out to the hole radius and back, so each revolved
            // cylinder is solid with closed ends.
            points.Add(new System.Windows.Point(0, 0));
            points.Add(new System.Windows.Point(0, BoltHoleDiameter / 2));
            points.Add(new System.Windows.Point(ringThk + ringThk * delta, BoltHoleDiameter / 2));
            points.Add(new System.Windows.Point(ringThk + ringThk * delta, 0));

            offsets.Add(1);
            offsets.Add(2);
            offsets.Add(3);
            offsets.Add(4);

            // Holes are set half a spacing off the X axis: with 8 bolts the spacing is 45 degrees
            // and the first hole sits at 22.5 degrees. The negated Y makes successive holes step
            // clockwise when viewed from +Z. With zero bolts the loop never runs and the returned
            // mesh is empty.
            double radOfSeparation = 2 * Math.PI / NumberOfBolts;
            for (int i = 0; i < NumberOfBolts; i++)
            {
                double xOff = BoltCircleDiameter / 2 * Math.Cos(radOfSeparation / 2 + radOfSeparation * i);
                double yOff = -BoltCircleDiameter / 2 * Math.Sin(radOfSeparation / 2 + radOfSeparation * i);

                meshBuilder.AddRevolvedGeometry(points, offsets, new Point3D(xOff, yOff, ringHoleZLocation), new Vector3D(0, 0, -1), 60);
            }
            ringHoleGeometry.Geometry = meshBuilder.ToMesh();
            ringHoleGeometry.Material = Materials.Black;

            return ringHoleGeometry;
        }

        /// <summary>
        /// Two points at the same axial position revolve into a flat annulus in the plane z =
        /// donutZ. No material is set here, so each caller assigns Material or BackMaterial to the
        /// face it returns.
        /// </summary>
        private GeometryModel3D CreatDonutFace(double donutOD, double donutID, double donutZ)
        {
            IList<System.Windows.Point> points = new List<System.Windows.Point>();
            IList<double> offsets = new List<double>();

            MeshBuilder meshBuilder = new MeshBuilder();
            points.Add(new System.Windows.Point(0, donutID / 2));
            points.Add(new System.Windows.Point(0, donutOD / 2));
            offsets.Add(10);
            offsets.Add(11);
            GeometryModel3D donutFace = new GeometryModel3D();
            meshBuilder.AddRevolvedGeometry(points, offsets, new Point3D(0, 0, donutZ), new Vector3D(0, 0, 1), 60);
            donutFace.Geometry = meshBuilder.ToMesh();
            return donutFace;
        }
    }
}
