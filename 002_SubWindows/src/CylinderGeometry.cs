using System;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// A cylinder or tube mesh on an axis parallel to Z: Center is the centre of its bottom face and
    /// it rises by Height. Rin 0 gives a solid cylinder closed by discs; a larger Rin gives a tube
    /// closed by rings. ThetaDiv is the number of segments round the circumference.
    /// </summary>
    public class CylinderGeometry
    {
        public double Rin { get; set; }
        public double Rout { get; set; } = 1.0;
        public double Height { get; set; } = 1.0;
        public int ThetaDiv { get; set; } = 20;
        public Point3D Center { get; set; }

        public MeshGeometry3D Mesh3D => GetMesh3D();

        private MeshGeometry3D GetMesh3D()
        {
            MeshGeometry3D mesh = new MeshGeometry3D();
            int n = Math.Max(ThetaDiv, 3);
            double z0 = Center.Z, z1 = Center.Z + Height;

            for (int i = 0; i < n; i++)
            {
                double a0 = 2 * Math.PI * i / n, a1 = 2 * Math.PI * (i + 1) / n;
                Point3D o0b = Ring(Rout, a0, z0), o1b = Ring(Rout, a1, z0), o0t = Ring(Rout, a0, z1), o1t = Ring(Rout, a1, z1);
                // outer wall
                AddQuad(mesh, o0b, o1b, o1t, o0t);
                if (Rin > 0)
                {
                    Point3D i0b = Ring(Rin, a0, z0), i1b = Ring(Rin, a1, z0), i0t = Ring(Rin, a0, z1), i1t = Ring(Rin, a1, z1);
                    // inner wall faces the axis
                    AddQuad(mesh, i1b, i0b, i0t, i1t);
                    // top and bottom rings
                    AddQuad(mesh, o0t, o1t, i1t, i0t);
                    AddQuad(mesh, i0b, i1b, o1b, o0b);
                }
                else
                {
                    Point3D cb = new Point3D(Center.X, Center.Y, z0), ct = new Point3D(Center.X, Center.Y, z1);
                    AddTriangle(mesh, ct, o0t, o1t);
                    AddTriangle(mesh, cb, o1b, o0b);
                }
            }
            return mesh;
        }

        private Point3D Ring(double r, double angle, double z)
        {
            return new Point3D(Center.X + r * Math.Cos(angle), Center.Y + r * Math.Sin(angle), z);
        }

        private static void AddTriangle(MeshGeometry3D mesh, Point3D p0, Point3D p1, Point3D p2)
        {
            int n = mesh.Positions.Count;
            mesh.Positions.Add(p0);
            mesh.Positions.Add(p1);
            mesh.Positions.Add(p2);
            mesh.TriangleIndices.Add(n);
            mesh.TriangleIndices.Add(n + 1);
            mesh.TriangleIndices.Add(n + 2);
        }

        private static void AddQuad(MeshGeometry3D mesh, Point3D p0, Point3D p1, Point3D p2, Point3D p3)
        {
            AddTriangle(mesh, p0, p1, p2);
            AddTriangle(mesh, p2, p3, p0);
        }
    }
}
