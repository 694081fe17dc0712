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
            geometry = Common.Utility.CreateRectangleFace(p0, p1, p2, p3, material);
        }
    }
}
