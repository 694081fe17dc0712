/*
 * Builds an orange WPF 3D mesh of a reinforcing pad that wraps a cylindrical shell around a round
 * opening. GetMesh3D samples four closed rings of points, on the shell (radius shellOD/2) or on
 * the pad's top (radius shellOD/2 + padThk). It then stitches neighbouring rings into triangle
 * bands. Callers set the public dimensions first, and each read of Mesh3D runs the whole build.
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
    public class PadOnCylinder
    {
        /// <summary>
        /// padID must not exceed shellOD, or Math.Asin gets a ratio above 1 and every coordinate
        /// becomes NaN.
        /// </summary>
        public double shellOD, padID, padWidth, padThk;
        /// <summary>
        /// Number of angular steps, so 120 gives 3° each; rows hold n+1 points because the last
        /// angle repeats the first and closes each ring.
        /// </summary>
        int n = 120;
        public Material Material { get; set; }
        HelixToolkit.Wpf.MeshBuilder meshBuilder = new HelixToolkit.Wpf.MeshBuilder();
        /// <summary>
        /// Each read starts a new meshBuilder, so a second read yields a mesh built from the
        /// current dimensions only.
        /// </summary>
        public GeometryModel3D Mesh3D { get { return GetMesh3D(); } }
        Point3D pt;
        private GeometryModel3D GetMesh3D()
        {
            meshBuilder = new HelixToolkit.Wpf.MeshBuilder();
            Point3D[,] pts;
            pts = new Point3D[4, n + 1];
            // theta is the angle, seen from the cylinder axis, at which the opening's edge meets
            // the shell; theta1 adds padWidth as an arc length on that radius. Example: shellOD
            // 1000, padID 400, padWidth 100 give theta = asin(0.4) ≈ 0.412 rad and theta1 ≈ 0.612
            // rad.
            var theta = Math.Asin(padID / shellOD);
            var theta1 = theta + padWidth / (shellOD / 2);

            var arcSpan_ang = 2 * Math.PI / n;

            Material Mat;
            for (int i = 0; i <= n; i++)
            {
                pt = new Point3D();
                // Angles run from π down to −π. The circle of radius padID/2 in XY is lifted to Z
                // = sqrt(R² − Y²), so it lies on the cylinder Y² + Z² = R² whose axis is X.
                pt.X = padID / 2 * Math.Cos(Math.PI - i * arcSpan_ang);
                pt.Y = padID / 2 * Math.Sin(Math.PI - i * arcSpan_ang);
                var theta_temp = Math.Asin(pt.Y / (shellOD / 2));
                pt.Z = shellOD / 2 * Math.Cos(theta_temp);
                pts[0, i] = pt;//[0,i]：packing内侧 //padding inside [0,i]

                pt = new Point3D();
                // The outer edge is an ellipse in XY with semi-axis int_X along X and int_Y (the Y
                // reach of theta1) along Y; range_temp is its polar radius ab/sqrt((b cos φ)² + (a
                // sin φ)²). With the example above, int_X = 300 and int_Y ≈ 287.
                var int_X = padID / 2 + padWidth;
                var int_Y = shellOD / 2 * Math.Sin(theta1);
                var range_temp = int_X * int_Y / Math.Sqrt(Math.Pow(int_Y * Math.Cos(Math.PI - i * arcSpan_ang), 2) + Math.Pow(int_X * Math.Sin(Math.PI - i * arcSpan_ang), 2));

                pt.X = range_temp * Math.Cos(Math.PI - i * arcSpan_ang);
                pt.Y = range_temp * Math.Sin(Math.PI - i * arcSpan_ang);
                theta_temp = Math.Asin(pt.Y / (shellOD / 2));
                pt.Z = shellOD / 2 * Math.Cos(theta_temp);
                pts[1, i] = pt;//[1,i]：packing外側
                               //padding[1,i] = outside packing

                pt = new Point3D();
                pt.X = padID / 2 * Math.Cos(Math.PI - i * arcSpan_ang);
                pt.Y = padID / 2 * Math.Sin(Math.PI - i * arcSpan_ang);
                // Rows 2 and 3 repeat rows 0 and 1 on radius shellOD/2 + padThk, so the pad's
                // thickness is measured radially.
                theta_temp = Math.Asin(pt.Y / (shellOD / 2 + padThk));
                pt.Z = (shellOD / 2 + padThk) * Math.Cos(theta_temp);
                pts[2, i] = pt;//[2,i]：packing內側
                               //[2,i]: Packing inside

                pt = new Point3D();
                int_X = padID / 2 + padWidth;
                int_Y = (shellOD / 2 + padThk) * Math.Sin(theta1);
                range_temp = int_X * int_Y / Math.Sqrt(Math.Pow(int_Y * Math.Cos(Math.PI - i * arcSpan_ang), 2) + Math.Pow(int_X * Math.Sin(Math.PI - i * arcSpan_ang), 2));

                pt.X = range_temp * Math.Cos(Math.PI - i * arcSpan_ang);
                pt.Y = range_temp * Math.Sin(Math.PI - i * arcSpan_ang);
                theta_temp = Math.Asin(pt.Y / (shellOD / 2 + padThk));
                pt.Z = (shellOD / 2 + padThk) * Math.Cos(theta_temp);
                pts[3, i] = pt;//[3,i]：packing外側
                               //[3,i]: Packing outside
            }


            // Each step joins column i to i+1 with two triangles per band: rows 0–1 form the face
            // on the shell, rows 2–3 the top face, rows 1–3 the outer rim. The winding of each
            // pair decides which way that face's normal points.
            for (int i = 0; i < n; i++)
            {
                //packing內側 // packing inside
                meshBuilder.AddTriangle(pts[0, i], pts[1, i], pts[1, i + 1]);
                meshBuilder.AddTriangle(pts[1, i + 1], pts[0, i + 1], pts[0, i]);     //packing inside
                                                                                      //packing外側 // packing outside
                meshBuilder.AddTriangle(pts[3, i + 1], pts[3, i], pts[2, i]);
                meshBuilder.AddTriangle(pts[2, i], pts[2, i + 1], pts[3, i + 1]);     //packing outside
                                                                                      //上端
                meshBuilder.AddTriangle(pts[1, i], pts[3, i], pts[3, i + 1]);
                meshBuilder.AddTriangle(pts[3, i + 1], pts[1, i + 1], pts[1, i]);     //上端
                                                                                      //Upper end
            }


            Mat = Materials.Orange;
            return new GeometryModel3D(meshBuilder.ToMesh(false), Mat);
        }
    }
}
