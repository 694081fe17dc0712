using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Surface y = f(x, z) over Xmin..Xmax by Zmin..Zmax on an Nx by Nz grid, scaled into the
    /// box -1..1 on each axis (Ymin..Ymax is the range of y mapped there). CreateSurface leaves
    /// the result in geometry.
    /// </summary>
    public class SimpleSurface
    {
        public delegate Point3D Function(double x, double z);

        public double Xmin { get; set; } = -3;
        public double Xmax { get; set; } = 3;
        public double Ymin { get; set; } = -8;
        public double Ymax { get; set; } = 8;
        public double Zmin { get; set; } = -3;
        public double Zmax { get; set; } = 3;
        public int Nx { get; set; } = 30;
        public int Nz { get; set; } = 30;

        public GeometryModel3D geometry;

        public void CreateSurface(Function f)
        {
            double dx = (Xmax - Xmin) / Nx;
            double dz = (Zmax - Zmin) / Nz;
            Point3D[,] pts = new Point3D[Nx, Nz];
            for (int i = 0; i < Nx; i++)
            {
                for (int j = 0; j < Nz; j++)
                {
                    Point3D p = f(Xmin + i * dx, Zmin + j * dz);
                    pts[i, j] = new Point3D(ToUnit(p.X, Xmin, Xmax), ToUnit(p.Y, Ymin, Ymax), ToUnit(p.Z, Zmin, Zmax));
                }
            }
            geometry = new GeometryModel3D { Geometry = GridMesh(pts, true) };
        }

        /// <summary>
        /// Two triangles for each cell of a grid of points; with bothSides they are also wound the
        /// other way, so that a front material shows from either side. Also used by
        /// ParametricSurface and SurfaceShading.
        /// </summary>
        internal static MeshGeometry3D GridMesh(Point3D[,] pts, bool bothSides)
        {
            MeshGeometry3D mesh = new MeshGeometry3D();
            int nu = pts.GetLength(0), nv = pts.GetLength(1);
            for (int i = 0; i < nu; i++)
            {
                for (int j = 0; j < nv; j++)
                {
                    mesh.Positions.Add(pts[i, j]);
                }
            }
            for (int i = 0; i < nu - 1; i++)
            {
                for (int j = 0; j < nv - 1; j++)
                {
                    int a = i * nv + j, b = (i + 1) * nv + j, c = (i + 1) * nv + j + 1, d = i * nv + j + 1;
                    int[] cell = bothSides ? new[] { a, b, c, c, d, a, a, c, b, c, a, d } : new[] { a, b, c, c, d, a };
                    foreach (int k in cell)
                    {
                        mesh.TriangleIndices.Add(k);
                    }
                }
            }
            return mesh;
        }

        private static double ToUnit(double value, double min, double max)
        {
            return max > min ? -1 + 2 * (value - min) / (max - min) : value;
        }
    }
}
