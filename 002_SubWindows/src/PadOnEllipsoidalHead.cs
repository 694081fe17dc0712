/*
 * Builds an orange WPF 3D mesh of a reinforcing pad around a nozzle opening in an ellipsoidal
 * head, taken as the spheroid (x² + y²)/a² + z²/c² = 1. GetMesh3D tilts a local frame to the
 * head's surface normal at radius r0 and places rings of radius r (opening) and r + w (pad edge)
 * in it. It projects each point along local z onto the spheroid, or onto its a + t, c + t
 * counterpart, by solving a quadratic. It then rotates the points back and stitches the rings into
 * triangle bands.
 */
using System;
using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;
using System.Windows;
using System.Windows.Media.Effects;
using System.Windows.Controls;
using Utility = Common.Utility;

namespace SubWindows
{
    public class PadOnEllipsoidalHead
    {
        /// <summary>
        /// Filled by GetMesh3D, where rows 0 and 2 trace the opening on the inner and outer
        /// surfaces and rows 1 and 3 the pad edge. Members are set in place, which works because
        /// array elements of the Point3D struct are variables.
        /// </summary>
        public Point3D[,] pts;
        /// <summary>
        /// 60 steps of 6°; column n repeats column 0.
        /// </summary>
        int n = 60; 
        HelixToolkit.Wpf.MeshBuilder meshBuilder = new HelixToolkit.Wpf.MeshBuilder();
        /// <summary>
        /// Each read rebuilds the mesh from the current parameters in a fresh meshBuilder.
        /// </summary>
        public GeometryModel3D Mesh3D { get { return GetMesh3D(); } }
        /// <summary>
        /// a is the semi-axis across Z and c the one along Z; r0 must not exceed a, or the first
        /// square root below yields NaN.
        /// </summary>
        public double r, r0, a, c, NozzleAroundAngle, w, t;  //w:補強板寬度，t:補強板厚度
        double theta_rad, x0_rad, x, y, z, x1, y1, z1;
        public GeometryModel3D GetMesh3D()
        {
            meshBuilder = new HelixToolkit.Wpf.MeshBuilder();
            // rr_r0 is the head's height at radius r0, and theta_rad becomes the angle of the
            // surface normal there from X, then its tilt from Z. On a sphere (a = c = 500, r0 =
            // 300) the height is 400, the normal angle atan(4/3) ≈ 53.13° and the tilt ≈ 36.87°;
            // x0_rad is 0 because phi equals theta.
            var rr_r0 = (c / a) * Math.Sqrt(Math.Pow(a, 2) - Math.Pow(r0, 2));

            theta_rad = Math.Atan(rr_r0 / r0 * (Math.Pow((a / c), 2)));
            var phi_rad = Math.Atan(Math.Tan(theta_rad) * (Math.Pow((c / a), 2)));
            x0_rad = (r0 * (1 - Math.Tan(phi_rad) / Math.Tan(theta_rad)) * Math.Sin(theta_rad));
            theta_rad = Math.PI / 2 - theta_rad;

            pts = new Point3D[4, n + 1];
            var arcSpan = 2 * Math.PI / n;
                                           //開孔

            Material Mat;
            for (int i = 0; i <= n; i++)
            {
                // Substituting the rotation below into c²(x1² + y1²) + a²z1² = a²c² gives temp·z²
                // + temp1·z + temp2 = 0. The + root is the intersection farther along local z; a
                // circle reaching past the head gives a negative discriminant and NaN.
                y = r * Math.Sin(i * arcSpan);
                x = r * Math.Cos(i * arcSpan) + x0_rad;
                var temp = Math.Pow(c * (Math.Sin(theta_rad)), 2) + Math.Pow((a * Math.Cos(theta_rad)), 2);
                var temp1 = (x * Math.Pow(c, 2) - x * Math.Pow(a, 2)) * Math.Sin(2 * theta_rad);
                var temp2 = Math.Pow((c * x * Math.Cos(theta_rad)), 2) + Math.Pow((c * r * Math.Sin(i * arcSpan)), 2) - Math.Pow((a * c), 2) + Math.Pow((a * x * Math.Sin(theta_rad)), 2);
                z = (-temp1 + Math.Sqrt(Math.Pow(temp1, 2) - 4 * temp * temp2)) / (2 * temp);
                // Rotates the local point about Y by theta_rad back into head coordinates.
                x1 = x * Math.Cos(theta_rad) + z * Math.Sin(theta_rad);
                y1 = y;
                z1 = z * Math.Cos(theta_rad) - x * Math.Sin(theta_rad);
                pts[0, i].X = x1; pts[0, i].Y = y1; pts[0, i].Z = z1;//開孔--內

                y = r * Math.Sin(i * arcSpan);
                x = r * Math.Cos(i * arcSpan) + x0_rad;
                // Same solve with both semi-axes grown by t, putting the pad's top on the spheroid
                // a + t, c + t.
                temp = Math.Pow((c+t) * (Math.Sin(theta_rad)), 2) + Math.Pow((a+t) * Math.Cos(theta_rad), 2);
                temp1 = (x * Math.Pow(c + t, 2) - x * Math.Pow(a + t, 2)) * Math.Sin(2 * theta_rad);
                temp2 = Math.Pow((c + t) * x * Math.Cos(theta_rad), 2) + Math.Pow((c + t) * r * Math.Sin(i * arcSpan), 2) - Math.Pow((a + t) * (c + t), 2) + Math.Pow((a + t) * x * Math.Sin(theta_rad), 2);
                z = (-temp1 + Math.Sqrt(Math.Pow(temp1, 2) - 4 * temp * temp2)) / (2 * temp);
                x1 = x * Math.Cos(theta_rad) + z * Math.Sin(theta_rad);
                y1 = y;
                z1 = z * Math.Cos(theta_rad) - x * Math.Sin(theta_rad);
                pts[2, i].X = x1; pts[2, i].Y = y1; pts[2, i].Z = z1;//開孔--外
                
                y = (r+w) * Math.Sin(i * arcSpan);
                x = (r+w) * Math.Cos(i * arcSpan) + x0_rad;
                temp = Math.Pow(c * (Math.Sin(theta_rad)), 2) + Math.Pow((a * Math.Cos(theta_rad)), 2);
                temp1 = (x * Math.Pow(c, 2) - x * Math.Pow(a, 2)) * Math.Sin(2 * theta_rad);
                temp2 = Math.Pow((c * x * Math.Cos(theta_rad)), 2) + Math.Pow((c * (r+w) * Math.Sin(i * arcSpan)), 2) - Math.Pow((a * c), 2) + Math.Pow((a * x * Math.Sin(theta_rad)), 2);
                z = (-temp1 + Math.Sqrt(Math.Pow(temp1, 2) - 4 * temp * temp2)) / (2 * temp);
                x1 = x * Math.Cos(theta_rad) + z * Math.Sin(theta_rad);
                y1 = y;
                z1 = z * Math.Cos(theta_rad) - x * Math.Sin(theta_rad);
                pts[1, i].X = x1; pts[1, i].Y = y1; pts[1, i].Z = z1;//補強板內--內

                y = (r+w) * Math.Sin(i * arcSpan);
                x = (r+w) * Math.Cos(i * arcSpan) + x0_rad;
                temp = Math.Pow((c + t) * (Math.Sin(theta_rad)), 2) + Math.Pow((a + t) * Math.Cos(theta_rad), 2);
                temp1 = (x * Math.Pow(c+t, 2) - x * Math.Pow(a+t, 2)) * Math.Sin(2 * theta_rad);
                temp2 = Math.Pow((c+t) * x * Math.Cos(theta_rad), 2) + Math.Pow((c+t) * (r+w) * Math.Sin(i * arcSpan), 2) - Math.Pow((a + t) * (c + t), 2) + Math.Pow((a+t) * x * Math.Sin(theta_rad), 2);
                z = (-temp1 + Math.Sqrt(Math.Pow(temp1, 2) - 4 * temp * temp2)) / (2 * temp);
                x1 = x * Math.Cos(theta_rad) + z * Math.Sin(theta_rad);
                y1 = y;
                z1 = z * Math.Cos(theta_rad) - x * Math.Sin(theta_rad);
                pts[3, i].X = x1; pts[3, i].Y = y1; pts[3, i].Z = z1;//補強板內--外
            }

            // Rows 0–1 form the face on the head, rows 2–3 the top face and rows 1–3 the outer
            // rim; column n equals column 0, so each band closes.
            for (int i = 0; i < n; i++)
            {
                meshBuilder.AddTriangle(pts[1, i + 1], pts[1, i], pts[0, i]);
                meshBuilder.AddTriangle(pts[0, i], pts[0, i + 1], pts[1, i + 1]);  //內表面
                meshBuilder.AddTriangle(pts[2, i], pts[3, i], pts[3, i + 1]);
                meshBuilder.AddTriangle(pts[3, i + 1], pts[2, i+1], pts[2, i]); //外表面
                meshBuilder.AddTriangle(pts[3, i + 1], pts[3, i], pts[1, i]);
                meshBuilder.AddTriangle(pts[1, i], pts[1, i + 1], pts[3, i + 1]);  //上端面
            }
            Mat = Materials.Orange;
            return new GeometryModel3D(meshBuilder.ToMesh(false), Mat);
        }
    }           
}
