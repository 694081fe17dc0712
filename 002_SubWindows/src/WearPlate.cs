using System;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// A curved pad (wear plate) cut from a shell whose axis is Z: inside diameter d1, outside
    /// diameter d2, width measured round the inside surface, length along the axis centred on
    /// z = 0, and centred on the angle (radians, from +X toward +Y). The mesh is closed, so the
    /// pad shows from every side; callers set its Material and Transform.
    /// </summary>
    public class WearPlate
    {
        public GeometryModel3D wearPlate;

        public WearPlate(double d1, double d2, double width, double length, double angle)
        {
            double r1 = d1 / 2, r2 = d2 / 2;
            double halfAngle = r1 > 0 ? width / 2 / r1 : 0;
            int n = 24;
            MeshGeometry3D mesh = new MeshGeometry3D();

            for (int i = 0; i < n; i++)
            {
                double a0 = angle - halfAngle + 2 * halfAngle * i / n;
                double a1 = angle - halfAngle + 2 * halfAngle * (i + 1) / n;
                // outside, inside, and the two straight ends
                AddQuad(mesh, P(r2, a0, -length / 2), P(r2, a1, -length / 2), P(r2, a1, length / 2), P(r2, a0, length / 2));
                AddQuad(mesh, P(r1, a1, -length / 2), P(r1, a0, -length / 2), P(r1, a0, length / 2), P(r1, a1, length / 2));
                AddQuad(mesh, P(r1, a0, length / 2), P(r2, a0, length / 2), P(r2, a1, length / 2), P(r1, a1, length / 2));
                AddQuad(mesh, P(r1, a1, -length / 2), P(r2, a1, -length / 2), P(r2, a0, -length / 2), P(r1, a0, -length / 2));
            }
            // the two curved ends
            double first = angle - halfAngle, last = angle + halfAngle;
            AddQuad(mesh, P(r1, first, -length / 2), P(r2, first, -length / 2), P(r2, first, length / 2), P(r1, first, length / 2));
            AddQuad(mesh, P(r2, last, -length / 2), P(r1, last, -length / 2), P(r1, last, length / 2), P(r2, last, length / 2));

            wearPlate = new GeometryModel3D { Geometry = mesh };
        }

        private static Point3D P(double r, double a, double z)
        {
            return new Point3D(r * Math.Cos(a), r * Math.Sin(a), z);
        }

        private static void AddQuad(MeshGeometry3D mesh, Point3D p0, Point3D p1, Point3D p2, Point3D p3)
        {
            int n = mesh.Positions.Count;
            mesh.Positions.Add(p0);
            mesh.Positions.Add(p1);
            mesh.Positions.Add(p2);
            mesh.Positions.Add(p3);
            mesh.TriangleIndices.Add(n);
            mesh.TriangleIndices.Add(n + 1);
            mesh.TriangleIndices.Add(n + 2);
            mesh.TriangleIndices.Add(n + 2);
            mesh.TriangleIndices.Add(n + 3);
            mesh.TriangleIndices.Add(n);
        }
    }
}
