/*
 * Builds a ring-shaped platform mesh by revolving a closed cross-section profile around the Z axis
 * with HelixToolkit's MeshBuilder. Each read of Mesh3D rebuilds the profile and returns a new
 * Model3DGroup from the current property values.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    public  class LadderPlatform
    {
        private double gratingThk=4;
        private double platformPltThk = 0.25;

        public double PlatformID { get; set; }
        public double PlatformWidth { get; set; }
        public double PlatformDepth { get; set; }

        public Material Material { get; set; }

        public Model3DGroup Mesh3D => GetMesh3D();

        private Model3DGroup GetMesh3D()
        {
            var output = new Model3DGroup();
            var builder = new MeshBuilder();
            var geom = new GeometryModel3D();
            // These lists are fields reused on every call, so they are cleared first; otherwise
            // each read of Mesh3D would append nine more points.
            platformProfile.Clear();
            platformVals.Clear();
            // Each point is (distance along the axis, radius). Example: PlatformID 100 and
            // PlatformWidth 20 span radius 50 to 70, with inner steps at 50.25 and 69.75.
            platformProfile.Add(new Point(0, PlatformID / 2));
            platformProfile.Add(new Point(PlatformDepth, PlatformID / 2));
            platformProfile.Add(new Point(PlatformDepth, PlatformID / 2 + platformPltThk));
            platformProfile.Add(new Point(gratingThk, PlatformID / 2 +  platformPltThk));
            platformProfile.Add(new Point(gratingThk, PlatformID / 2 +  platformPltThk + PlatformWidth - 2*platformPltThk));
            platformProfile.Add(new Point(PlatformDepth, PlatformID / 2 + platformPltThk + PlatformWidth - 2*platformPltThk));
            platformProfile.Add(new Point(gratingThk, PlatformID / 2 + PlatformWidth));
            platformProfile.Add(new Point(0, PlatformID / 2 + PlatformWidth));
            // Repeating the first point closes the profile.
            platformProfile.Add(new Point(0, PlatformID / 2));
            // One value per profile point, nine in all.
            platformVals.Add(1);
            platformVals.Add(2);
            platformVals.Add(3);
            platformVals.Add(4);
            platformVals.Add(5);
            platformVals.Add(6);
            platformVals.Add(7);
            platformVals.Add(8);
            platformVals.Add(9);
            // Revolves the profile in 60 segments.
            builder.AddRevolvedGeometry(platformProfile, platformVals, new Point3D(0, 0, 0), new Vector3D(0, 0, 1), 60);
            geom.Geometry = builder.ToMesh();
            geom.Material = Material;
            output.Children.Add(geom);
            return output;
        }
        private IList<Point> platformProfile = new List<Point>();
        private IList<double> platformVals = new List<double>();
    }


}
