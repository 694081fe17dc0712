/*
 * Builds a revolved 3D model of a dished head with a knuckle and a straight flange, using
 * HelixToolkit's MeshBuilder. GetMesh3D traces a 2D profile of a crown arc joined to a knuckle arc
 * for the inside surface. It repeats that profile with radii grown by HeadMinThickness for the
 * outside, then adds a rectangular flange ring. Each profile is revolved in 60 steps about Z.
 * Profile X is the distance along the axis from (0,0,StraightFlangeLength) and profile Y is the
 * radius, so the flange fills Z from 0 to StraightFlangeLength and the head sits above it.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;
using System;
using System.Windows.Media;


namespace SubWindows
{
    public class FlangeDishedHead
    {
        public double NuckleRadius { get; set; }
        public double CrownRadious { get; set; }
        public double HeadID { get; set; }
        public double HeadMinThickness { get; set; }
        public double StraightFlangeLength { get; set; }
        public double StraightFlgThickness { get; set; }

        public Material Material { get; set; }
        public Material BackMaterial { get; set; }

        /// <summary>
        /// Rebuilds the group on every read.
        /// </summary>
        public Model3DGroup Mesh3D { get { return GetMesh3D(); } }

        // Number of profile points for each zone; increase for a smoother model.
        int nuckleDiv = 50;
        /// <summary>
        /// Both counts include the end points and are used as divisors minus one, so each must be
        /// at least 2.
        /// </summary>
        int crownDiv = 100;

        private  Model3DGroup GetMesh3D()
        {

            // The crown angle at which the crown meets the knuckle. For example, HeadID 1000,
            // knuckle 100 and crown 1000 give asin(400/900), about 0.461 rad.
            double thetaCrown = Math.Asin((HeadID / 2 - NuckleRadius) / (CrownRadious - NuckleRadius));

            IList<Point> pointsCollection = new List<Point>();
            IList<double> segments = new List<double>();
            // For Crown
            for (int i = 0; i < crownDiv; i++)
            {
                // The crown runs from theta 0, on the axis at radius 0, to thetaCrown. With the
                // numbers above its top is at about 1000 - 900*0.896 = 194, and its last point's
                // axial position equals NuckleRadius*cos(thetaCrown), which is the knuckle's first
                // point.
                double theta = i * thetaCrown / (crownDiv - 1);

                double x = CrownRadious * Math.Cos(theta) - (CrownRadious - NuckleRadius) * Math.Cos(thetaCrown);
                double y = CrownRadious * Math.Sin(theta);
                pointsCollection.Add(new Point(x, y));

                segments.Add(100 + i);
            }

            // For Nuckle
            for (int i = 0; i < nuckleDiv; i++)
            {
                double theta = thetaCrown + i * (Math.PI / 2 - thetaCrown) / (nuckleDiv - 1);

                double x = NuckleRadius * Math.Cos(theta);
                // The knuckle ends at pi/2 with axial 0 and radius HeadID/2, where the flange
                // starts. At thetaCrown this radius equals CrownRadious*sin(thetaCrown), so the
                // two arcs meet.
                double y = NuckleRadius * (Math.Sin(theta) - 1) + HeadID / 2;
                pointsCollection.Add(new Point(x, y));

                segments.Add(i);
            }

            Model3DGroup model3D = new Model3DGroup();
            MeshBuilder meshBuilder = new MeshBuilder();
            GeometryModel3D geoModel3D = new GeometryModel3D();

            // segments is passed as the per-point texture values; it is appended to, not cleared,
            // between the three profiles.
            meshBuilder.AddRevolvedGeometry(
                pointsCollection, segments,
                new Point3D(0.0, 0.0, StraightFlangeLength),
                new Vector3D(0, 0, 1), 60);

            geoModel3D.Geometry = meshBuilder.ToMesh(false);
            geoModel3D.Material = Material;
            model3D.Children.Add(geoModel3D);


            // For Outside
            IList<Point> pointsCollection2 = new List<Point>();

            // The outer profile adds HeadMinThickness to both radii and to the half diameter but
            // keeps thetaCrown. The crown-minus-knuckle difference and the half diameter minus
            // knuckle radius are unchanged, so the outer arcs still meet.
            double crownRadiusOuter = CrownRadious + HeadMinThickness;
            double nuckleRadiusOuter = NuckleRadius + HeadMinThickness;
            double HID=HeadID+2*HeadMinThickness;
            // For Crown
            for (int i = 0; i < crownDiv; i++)
            {
                double theta = i * thetaCrown / (crownDiv - 1);

                double x = crownRadiusOuter * Math.Cos(theta) - (crownRadiusOuter - nuckleRadiusOuter) * Math.Cos(thetaCrown);
                double y = crownRadiusOuter * Math.Sin(theta);
                pointsCollection2.Add(new Point(x, y));

                segments.Add(200 + i);
            }

            // For Nuckle
            for (int i = 0; i < nuckleDiv; i++)
            {
                double theta = thetaCrown + i * (Math.PI / 2 - thetaCrown) / (nuckleDiv - 1);

                double x = nuckleRadiusOuter * Math.Cos(theta);
                double y = nuckleRadiusOuter * (Math.Sin(theta) - 1) + HID/ 2;
                pointsCollection2.Add(new Point(x, y));

                segments.Add(i);
            }

            MeshBuilder meshBuilder2 = new MeshBuilder();
            GeometryModel3D geoModel3D2 = new GeometryModel3D();

            meshBuilder2.AddRevolvedGeometry(
                pointsCollection2, segments,
                new Point3D(0.0, 0.0, StraightFlangeLength),
                new Vector3D(0, 0, 1), 60);

            geoModel3D2.Geometry = meshBuilder2.ToMesh(false);
            geoModel3D2.BackMaterial = BackMaterial;
            // The outer surface shows the library's blue material on its front and BackMaterial on
            // its back; the inner surface gets only Material.
            geoModel3D2.Material = HelixToolkit.Wpf.Materials.Blue;
            model3D.Children.Add(geoModel3D2);
            // Straight flange

            IList<Point> pointsCollection3 = new List<Point>();
            // A rectangle in (axial, radius) from axial 0 back to -StraightFlangeLength and from
            // radius HeadID/2 out by StraightFlgThickness; the first point is repeated to close
            // it.
            pointsCollection3.Add(new Point(0, HeadID / 2));
            pointsCollection3.Add(new Point(0, HeadID / 2 + StraightFlgThickness));
            pointsCollection3.Add(new Point(-StraightFlangeLength, HeadID / 2 + StraightFlgThickness));
            pointsCollection3.Add(new Point(-StraightFlangeLength, HeadID / 2));
            pointsCollection3.Add(new Point(0, HeadID / 2));

            segments.Add(401);
            segments.Add(402);
            segments.Add(403);
            segments.Add(404);
            segments.Add(405);

            MeshBuilder meshBuilder3 = new MeshBuilder();
            GeometryModel3D geoModel33D = new GeometryModel3D();

            meshBuilder3.AddRevolvedGeometry(
                pointsCollection3, segments,
                new Point3D(0.0, 0.0, StraightFlangeLength),
                new Vector3D(0, 0, 1), 60);

            geoModel33D.Geometry = meshBuilder3.ToMesh(false);
            geoModel33D.BackMaterial = BackMaterial;
            model3D.Children.Add(geoModel33D);


            return model3D;
        }
    }
}
