/*
 * Builds a mesh for a ring-shaped pad lying on a cone whose axis is Z and whose radius at height z
 * is ril - z·tan(alpha), with alpha in radians. GetMesh3D samples circles of radius ro and ro + w
 * centred at height z0. It projects each sample radially onto the cone surface and onto a second
 * cone t further out, then stitches the four point rings into triangles. Each read of Mesh3D
 * rebuilds pts and the mesh from the public fields.
 */
using System;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;
using System.Windows.Controls;

namespace SubWindows
{
    public class PadOnConicalHead
    {
        /// <summary>
        /// Segments around the pad; each ring holds n + 1 points, so the last point repeats the
        /// first and the strip closes.
        /// </summary>
        int n = 60;

        /// <summary>
        /// Rows: 0 is the inner edge on the cone, 1 the outer edge on the cone, and 2 and 3 the
        /// same two edges raised by t.
        /// </summary>
        public Point3D[,] pts;
        MeshBuilder meshBuilder = new MeshBuilder();
        public double ro, w, t, alpha, ris, ril, h, ts, z0;
        double x, y, z;

        public GeometryModel3D Mesh3D
        {
            get
            {
                GeometryModel3D c = GetMesh3D();
                return c;
            }
        }

        public GeometryModel3D GetMesh3D()
        {
            double phi;
            meshBuilder = new MeshBuilder();
            pts = new Point3D[4, n + 1];
            phi = 2 * Math.PI / n;
            // The pad sits on the shell's outer surface, ts / cos(alpha) out from ril; kept in a
            // local so the field ril is left as given and every read gives the same pad.
            double ril = this.ril + ts / Math.Cos(alpha);

            for (int i = 0; i <= n; i++)
            {
                //outside profile
                x = ro * (Math.Sin(i * phi));
                // (x, z) lies on the circle about (0, z0), and y is the depth at which the cone
                // meets that x. Stored as X = y and Y = x, this centres the pad on the +X side. If
                // |x| exceeds the cone radius at that height, the root is of a negative number and
                // gives NaN.
                z = z0 - (ro * (Math.Cos(i * phi)));
                y = Math.Sqrt(Math.Pow(ril - z * Math.Tan(alpha), 2) - (x * x));
                pts[0, i].X = y;
                pts[0, i].Y = x;
                pts[0, i].Z = z;

                //inside profile
                double ril2 = ril + t / Math.Cos(alpha); 
                // ril2 offsets the cone by t normal to its surface, which is t / cos(alpha)
                // measured horizontally, giving the pad's top face.
                y = Math.Sqrt(Math.Pow(ril2 - z * Math.Tan(alpha), 2) - (x * x));
                pts[2, i].X = y;
                pts[2, i].Y = x;
                pts[2, i].Z = z;


                // OUtside

                //outside profile
                x = (ro + w) * (Math.Sin(i * phi));
                z = z0 - ((ro + w) * (Math.Cos(i * phi)));
                y = Math.Sqrt(Math.Pow(ril - z * Math.Tan(alpha), 2) - (x * x));
                pts[1, i].X = y;
                pts[1, i].Y = x;
                pts[1, i].Z = z;

                //inside profile
                y = Math.Sqrt(Math.Pow(ril2 - z * Math.Tan(alpha), 2) - (x * x));
                pts[3, i].X = y;
                pts[3, i].Y = x;
                pts[3, i].Z = z;

            }

            // Each pair of triangles adds one quad per segment: rows 0-1 form the face on the
            // cone, rows 2-3 the top face and rows 3-1 the outer rim. The vertex order sets which
            // way each face points.
            for (int j = 0; j < n; j++)
            {
                meshBuilder.AddTriangle(pts[1, j + 1], pts[1, j], pts[0, j]);
                meshBuilder.AddTriangle(pts[0, j], pts[0, j + 1], pts[1, j + 1]);

                meshBuilder.AddTriangle(pts[2, j], pts[3, j], pts[3, j + 1]);
                meshBuilder.AddTriangle(pts[3, j + 1], pts[2, j + 1], pts[2, j]);

                meshBuilder.AddTriangle(pts[3, j + 1], pts[3, j], pts[1, j]);
                meshBuilder.AddTriangle(pts[1, j], pts[1, j + 1], pts[3, j + 1]);
            }

            Material material = HelixToolkit.Wpf.Materials.Orange;
            GeometryModel3D geomModel = new GeometryModel3D(meshBuilder.ToMesh(), material);
            return geomModel;
        }
    }
}
