using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Shaded quadric: a point function of (u, v) over Umin..Umax by Vmin..Vmax on an Nu by Nv
    /// grid, moved to Center, with MaterialGroup in front and BackMaterial behind. CreateSurface
    /// adds it to SolidModels.
    /// </summary>
    public class SurfaceShading
    {
        public delegate Point3D Function(double u, double v);

        public double Umin { get; set; } = -3;
        public double Umax { get; set; } = 3;
        public double Vmin { get; set; } = -8;
        public double Vmax { get; set; } = 8;
        public int Nu { get; set; } = 30;
        public int Nv { get; set; } = 30;
        public Point3D Center { get; set; }
        public MaterialGroup MaterialGroup { get; set; } = new MaterialGroup();
        public Material BackMaterial { get; set; }
        public ModelVisual3D SolidModels { get; set; }

        public void CreateSurface(Function f)
        {
            double du = (Umax - Umin) / (Nu - 1);
            double dv = (Vmax - Vmin) / (Nv - 1);
            Point3D[,] pts = new Point3D[Nu, Nv];
            for (int i = 0; i < Nu; i++)
            {
                for (int j = 0; j < Nv; j++)
                {
                    pts[i, j] = f(Umin + i * du, Vmin + j * dv) + (Vector3D)Center;
                }
            }
            GeometryModel3D surface = new GeometryModel3D(SimpleSurface.GridMesh(pts, false), MaterialGroup)
            {
                BackMaterial = BackMaterial
            };
            SolidModels?.Children.Add(new ModelVisual3D { Content = surface });
        }
    }
}
