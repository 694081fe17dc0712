using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Surface given by a point function of (u, v) over Umin..Umax by Vmin..Vmax on an Nu by Nv
    /// grid, scaled into the box -1..1 on each axis (Xmin..Xmax, Ymin..Ymax, Zmin..Zmax are the
    /// ranges mapped there). CreateSurface leaves the result in geometry.
    /// </summary>
    public class ParametricSurface
    {
        public delegate Point3D Function(double u, double v);

        public double Umin { get; set; } = -3;
        public double Umax { get; set; } = 3;
        public double Vmin { get; set; } = -8;
        public double Vmax { get; set; } = 8;
        public int Nu { get; set; } = 30;
        public int Nv { get; set; } = 30;
        public double Xmin { get; set; } = -1;
        public double Xmax { get; set; } = 1;
        public double Ymin { get; set; } = -1;
        public double Ymax { get; set; } = 1;
        public double Zmin { get; set; } = -1;
        public double Zmax { get; set; } = 1;

        public GeometryModel3D geometry;

        public void CreateSurface(Function f)
        {
            double du = (Umax - Umin) / (Nu - 1);
            double dv = (Vmax - Vmin) / (Nv - 1);
            Point3D[,] pts = new Point3D[Nu, Nv];
            for (int i = 0; i < Nu; i++)
            {
                for (int j = 0; j < Nv; j++)
                {
                    Point3D p = f(Umin + i * du, Vmin + j * dv);
                    pts[i, j] = new Point3D(ToUnit(p.X, Xmin, Xmax), ToUnit(p.Y, Ymin, Ymax), ToUnit(p.Z, Zmin, Zmax));
                }
            }
            geometry = new GeometryModel3D { Geometry = SimpleSurface.GridMesh(pts, true) };
        }

        private static double ToUnit(double value, double min, double max)
        {
            return max > min ? -1 + 2 * (value - min) / (max - min) : value;
        }
    }
}
