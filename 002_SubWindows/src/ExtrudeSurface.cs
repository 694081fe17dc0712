using System.Collections.Generic;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Sweeps a profile (CurvePoints, closed by repeating its first point) along a path
    /// (PathPoints): the profile is carried by each path point's offset from the first path point,
    /// then moved by Center. Only the swept walls are made; the ends are left open for the caller.
    /// </summary>
    public class ExtrudeSurface
    {
        public List<Point3D> CurvePoints { get; set; } = new List<Point3D>();
        public List<Point3D> PathPoints { get; set; } = new List<Point3D>();
        public Point3D Center { get; set; }
        public Material Material { get; set; }

        // Box the surface is scaled into by CreateSurface; left at zero, nothing is scaled.
        public double Xmin { get; set; }
        public double Xmax { get; set; }
        public double Ymin { get; set; }
        public double Ymax { get; set; }
        public double Zmin { get; set; }
        public double Zmax { get; set; }

        /// <summary>
        /// The surface made by the last CreateSurface call.
        /// </summary>
        public GeometryModel3D geometry;

        /// <summary>
        /// The walls in Material on both sides, built anew on every read.
        /// </summary>
        public Model3DGroup Mesh3D
        {
            get
            {
                Model3DGroup group = new Model3DGroup();
                group.Children.Add(CreateSurfaceOne(Material));
                return group;
            }
        }

        /// <summary>
        /// The walls as one model with the given material on both sides.
        /// </summary>
        public GeometryModel3D CreateSurfaceOne(Material material)
        {
            return new GeometryModel3D(Sweep(false), material) { BackMaterial = material };
        }

        /// <summary>
        /// Builds the walls scaled into the box Xmin..Xmax, Ymin..Ymax, Zmin..Zmax (each range to
        /// -1..1) and keeps them in geometry.
        /// </summary>
        public void CreateSurface()
        {
            geometry = new GeometryModel3D(Sweep(true), Material) { BackMaterial = Material };
        }

        private MeshGeometry3D Sweep(bool scaled)
        {
            MeshGeometry3D mesh = new MeshGeometry3D();
            if (CurvePoints.Count < 2 || PathPoints.Count < 2)
            {
                return mesh;
            }
            Point3D start = PathPoints[0];
            Point3D[,] pts = new Point3D[PathPoints.Count, CurvePoints.Count];
            for (int i = 0; i < PathPoints.Count; i++)
            {
                Vector3D move = (PathPoints[i] - start) + (Vector3D)Center;
                for (int j = 0; j < CurvePoints.Count; j++)
                {
                    Point3D p = CurvePoints[j] + move;
                    pts[i, j] = scaled ? Scale(p) : p;
                }
            }
            for (int i = 0; i < PathPoints.Count - 1; i++)
            {
                for (int j = 0; j < CurvePoints.Count - 1; j++)
                {
                    int n = mesh.Positions.Count;
                    mesh.Positions.Add(pts[i, j]);
                    mesh.Positions.Add(pts[i, j + 1]);
                    mesh.Positions.Add(pts[i + 1, j + 1]);
                    mesh.Positions.Add(pts[i + 1, j]);
                    mesh.TriangleIndices.Add(n);
                    mesh.TriangleIndices.Add(n + 1);
                    mesh.TriangleIndices.Add(n + 2);
                    mesh.TriangleIndices.Add(n + 2);
                    mesh.TriangleIndices.Add(n + 3);
                    mesh.TriangleIndices.Add(n);
                }
            }
            return mesh;
        }

        private Point3D Scale(Point3D p)
        {
            return new Point3D(ToUnit(p.X, Xmin, Xmax), ToUnit(p.Y, Ymin, Ymax), ToUnit(p.Z, Zmin, Zmax));
        }

        private static double ToUnit(double value, double min, double max)
        {
            return max > min ? -1 + 2 * (value - min) / (max - min) : value;
        }
    }
}
