/*
 * Turns two matched point lists into a ribbon mesh filled with one colour, optionally closed with
 * an extra quadrilateral. It also declares two small classes that only hold a Z value.
 */
using HelixToolkit.Wpf;
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    public class ScreenSpaceLines3D
    {
        public Point3DCollection Points { get; set; }        // ②表示
        public Point3DCollection Points1 { get; set; }        // ①表示
        public Point3D pt1 { get; set; }                        // C部       
        public Point3D pt2 { get; set; }                        // C部
        public Point3D pt3 { get; set; }                        // C部
        public Point3D pt4 { get; set; }                        // C部
        public bool isOnPoint1End { get; set; }                 //①表示端部の円がある場合true
        public Color Color { get; set; }

        /// <summary>
        /// Points and Points1 are read in step, so Points1 needs at least as many points as Points.
        /// With fewer than two points in Points, no strip is made.
        /// </summary>
        public GeometryModel3D CreateModel()
        {
            var mesh = new MeshGeometry3D();

            //  ポリヘドロンを作成しています
            for (int i = 0; i < Points.Count - 1; i++)
            {
                // Each segment adds four vertices of its own instead of sharing them with the next
                // segment, so vertex 4*i is Points[i]. Three points give two quads and eight
                // positions.
                mesh.Positions.Add(Points[i]);
                mesh.Positions.Add(Points[i + 1]);
                mesh.Positions.Add(Points1[i]);
                mesh.Positions.Add(Points1[i + 1]);

                mesh.TriangleIndices.Add(4 * i + 0);
                mesh.TriangleIndices.Add(4 * i + 1);
                mesh.TriangleIndices.Add(4 * i + 2);
                mesh.TriangleIndices.Add(4 * i + 2);
                mesh.TriangleIndices.Add(4 * i + 1);
                mesh.TriangleIndices.Add(4 * i + 3);
            }

            if (isOnPoint1End)
            {
                mesh.Positions.Add(pt1);
                mesh.Positions.Add(pt2);
                mesh.Positions.Add(pt3);
                mesh.Positions.Add(pt4);
                // Equals the number of positions the loop added, so these indices address pt1 to
                // pt4; with three points it is 8.
                int i = 4 * (Points.Count - 1);

                // These triangles wind the opposite way from the strip's triangles, and
                // BackMaterial below keeps both faces coloured either way.
                mesh.TriangleIndices.Add(i + 0);
                mesh.TriangleIndices.Add(i + 2);
                mesh.TriangleIndices.Add(i + 1);

                mesh.TriangleIndices.Add(i + 2);
                mesh.TriangleIndices.Add(i + 3);
                mesh.TriangleIndices.Add(i + 1);
            }

            DiffuseMaterial material;
            // メッシュに色付けするブラシを作成しています
            SolidColorBrush brush = new SolidColorBrush(Color);
            // Freezing makes the brush read-only, so WPF need not track changes to it.
            brush.Freeze();
            material = new DiffuseMaterial(brush);
            return new GeometryModel3D(mesh, material) { BackMaterial = material };
        }
    }

    public class IObjectsOrderedByZ
    {
        #region 座標配置
        /// <summary>
        /// Z軸の値
        /// </summary>
        public double Z { get; set; }
        #endregion
    }

    /// <summary>
    /// Marked serializable, unlike IObjectsOrderedByZ, though both classes hold only a Z value.
    /// </summary>
    [Serializable]
    public class ObjectsOrderedByZ1
    {
        #region 座標配置
        /// <summary>
        /// Z軸の値
        /// </summary>
        public double Z { get; set; }
        #endregion
    }
}
