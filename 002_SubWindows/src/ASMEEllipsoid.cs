using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// Builds an ellipsoidal (or, with ratio 1, hemispherical) head with its straight flange, as
    /// one closed wall profile revolved about the Z axis. IR is the inside radius and
    /// EllipcalRatio the inside radius over the inside depth (2 for a 2:1 head). Head 1 is the
    /// bottom head: its flange runs from Z1 - StraightFlangeLength up to Z1 and its dome points
    /// down. Any other number gives the top head: flange from Z1 up, dome pointing up.
    /// </summary>
    public class ASMEEllipsoid
    {
        public double IR { get; set; }
        public double EllipcalRatio { get; set; }
        public double StraightFlangeLength { get; set; }
        public double StraightFlangeThk { get; set; }
        public double HeadThk { get; set; }
        public int NumberOfHead { get; set; }
        public double Z1 { get; set; }
        public int ThetaDiv { get; set; } = 60;
        public int PhiDiv { get; set; } = 30;
        public Material Material { get; set; } = Materials.Orange;
        public Material BackMaterial { get; set; }

        public Model3DGroup Mesh3D => GetMesh3D();

        private Model3DGroup GetMesh3D()
        {
            double depth = IR / EllipcalRatio;
            int n = Math.Max(PhiDiv, 2);

            // Profile points: X along the revolve axis measured from the dome's tangent line
            // toward the crown, Y the radius. The wall is closed from crown to crown, so the
            // revolved solid has no open edge.
            IList<Point> profile = new List<Point>();
            IList<double> textureValues = new List<double>();

            // inside of the dome, crown to tangent line
            for (int i = n; i >= 0; i--)
            {
                double t = Math.PI / 2 * i / n;
                profile.Add(new Point(depth * Math.Sin(t), IR * Math.Cos(t)));
            }
            // straight flange
            profile.Add(new Point(-StraightFlangeLength, IR));
            profile.Add(new Point(-StraightFlangeLength, IR + StraightFlangeThk));
            profile.Add(new Point(0, IR + StraightFlangeThk));
            // outside of the dome, tangent line to crown
            for (int i = 0; i <= n; i++)
            {
                double t = Math.PI / 2 * i / n;
                profile.Add(new Point((depth + HeadThk) * Math.Sin(t), (IR + HeadThk) * Math.Cos(t)));
            }
            for (int i = 0; i < profile.Count; i++)
            {
                textureValues.Add(i);
            }

            Point3D origin;
            Vector3D direction;
            if (NumberOfHead == 1)
            {
                origin = new Point3D(0, 0, Z1 - StraightFlangeLength);
                direction = new Vector3D(0, 0, -1);
            }
            else
            {
                origin = new Point3D(0, 0, Z1 + StraightFlangeLength);
                direction = new Vector3D(0, 0, 1);
            }

            MeshBuilder meshBuilder = new MeshBuilder();
            meshBuilder.AddRevolvedGeometry(profile, textureValues, origin, direction, Math.Max(ThetaDiv, 3));

            GeometryModel3D head = new GeometryModel3D
            {
                Geometry = meshBuilder.ToMesh(),
                Material = Material,
                BackMaterial = BackMaterial
            };
            Model3DGroup group = new Model3DGroup();
            group.Children.Add(head);
            return group;
        }
    }
}
