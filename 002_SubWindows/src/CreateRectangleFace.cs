using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// A flat four-cornered face p0-p1-p2-p3 (two triangles) with the given front material; its
    /// front is the side from which the corners run counter-clockwise.
    /// </summary>
    public class CreateRectangleFace
    {
        public GeometryModel3D geometry;

        public CreateRectangleFace(Point3D p0, Point3D p1, Point3D p2, Point3D p3, Material material)
        {
            MeshGeometry3D mesh = new MeshGeometry3D();
            mesh.Positions.Add(p0);
            mesh.Positions.Add(p1);
            mesh.Positions.Add(p2);
            mesh.Positions.Add(p3);
            mesh.TriangleIndices.Add(0);
            mesh.TriangleIndices.Add(1);
            mesh.TriangleIndices.Add(2);
            mesh.TriangleIndices.Add(2);
            mesh.TriangleIndices.Add(3);
            mesh.TriangleIndices.Add(0);
            geometry = new GeometryModel3D(mesh, material);
        }
    }
}
