using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// A closed box mesh centred on Center: Length along X, Height along Y, Width along Z. Each face
    /// has its own four corners so that the faces shade flat.
    /// </summary>
    public class CubeGeometry
    {
        public double Length { get; set; } = 1.0;
        public double Width { get; set; } = 1.0;
        public double Height { get; set; } = 1.0;
        public Point3D Center { get; set; }

        public MeshGeometry3D Mesh3D => GetMesh3D();

        private MeshGeometry3D GetMesh3D()
        {
            double x = Length / 2, y = Height / 2, z = Width / 2;
            Point3D[] p =
            {
                new Point3D(-x, y, z), new Point3D(x, y, z), new Point3D(x, y, -z), new Point3D(-x, y, -z),
                new Point3D(-x, -y, z), new Point3D(x, -y, z), new Point3D(x, -y, -z), new Point3D(-x, -y, -z)
            };
            for (int i = 0; i < p.Length; i++)
            {
                p[i] = new Point3D(p[i].X + Center.X, p[i].Y + Center.Y, p[i].Z + Center.Z);
            }

            MeshGeometry3D mesh = new MeshGeometry3D();
            // Each face listed counter-clockwise as seen from outside.
            AddFace(mesh, p[0], p[1], p[2], p[3]); // top (+Y)
            AddFace(mesh, p[7], p[6], p[5], p[4]); // bottom (-Y)
            AddFace(mesh, p[4], p[5], p[1], p[0]); // front (+Z)
            AddFace(mesh, p[6], p[7], p[3], p[2]); // back (-Z)
            AddFace(mesh, p[5], p[6], p[2], p[1]); // right (+X)
            AddFace(mesh, p[7], p[4], p[0], p[3]); // left (-X)
            return mesh;
        }

        private static void AddFace(MeshGeometry3D mesh, Point3D p0, Point3D p1, Point3D p2, Point3D p3)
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
