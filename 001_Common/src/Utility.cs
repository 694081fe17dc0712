using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Common
{
    /// <summary>
    /// Small mesh helpers of the 3D parts; SubWindows.Utility derives from it so that the parts
    /// of both namespaces reach it by the short name.
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// A flat quadrilateral p0-p1-p2-p3 as two triangles; the face is seen from the side where
        /// the points run counter-clockwise.
        /// </summary>
        public static GeometryModel3D CreateRectangleFace(Point3D p0, Point3D p1, Point3D p2, Point3D p3, Material material)
        {
            MeshGeometry3D mesh = new MeshGeometry3D();
            mesh.Positions.Add(p0);
            mesh.Positions.Add(p1);
            mesh.Positions.Add(p2);
            mesh.Positions.Add(p3);
            mesh.TriangleIndices.Add(0);
            mesh.TriangleIndices.Add(1);
            mesh.TriangleIndices.Add(2);
            mesh.TriangleIndices.Add(0);
            mesh.TriangleIndices.Add(2);
            mesh.TriangleIndices.Add(3);
            Vector3D normal = Vector3D.CrossProduct(p1 - p0, p2 - p0);
            normal.Normalize();
            for (int i = 0; i < 4; i++)
                mesh.Normals.Add(normal);
            return new GeometryModel3D(mesh, material);
        }
    }
}
