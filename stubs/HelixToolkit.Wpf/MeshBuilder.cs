// Stand-in for HelixToolkit.Wpf, which no package registry serves: a mesh builder with the calls
// the project makes (single triangles and surfaces of revolution), giving a MeshGeometry3D with
// positions, normals, texture coordinates and triangle indices.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    public class MeshBuilder
    {
        private readonly List<Point3D> positions = new List<Point3D>();
        private readonly List<Vector3D> normals = new List<Vector3D>();
        private readonly List<Point> textureCoordinates = new List<Point>();
        private readonly List<int> triangleIndices = new List<int>();

        /// <summary>
        /// Adds one triangle with its own three vertices. The front face is the side from which
        /// p0, p1, p2 run counter-clockwise; all three vertices get that face's normal.
        /// </summary>
        public void AddTriangle(Point3D p0, Point3D p1, Point3D p2)
        {
            int index0 = positions.Count;
            positions.Add(p0);
            positions.Add(p1);
            positions.Add(p2);

            Vector3D normal = Vector3D.CrossProduct(p1 - p0, p2 - p0);
            if (normal.LengthSquared > 0)
            {
                normal.Normalize();
            }

            normals.Add(normal);
            normals.Add(normal);
            normals.Add(normal);

            textureCoordinates.Add(new Point(0, 0));
            textureCoordinates.Add(new Point(1, 0));
            textureCoordinates.Add(new Point(0, 1));

            triangleIndices.Add(index0);
            triangleIndices.Add(index0 + 1);
            triangleIndices.Add(index0 + 2);
        }

        /// <summary>
        /// Revolves a profile about the axis through origin along direction. Each profile point's X
        /// is the distance along the axis and its Y the radius. Consecutive points form segments,
        /// and each segment sweeps a band of thetaDiv quads; the band's front face is on the
        /// right-hand side of the segment's run in the profile plane (outwards for a segment
        /// running along the axis, towards -direction for one running out from the axis).
        /// textureValues gives one texture coordinate per profile point (null: evenly spaced).
        /// </summary>
        public void AddRevolvedGeometry(IList<Point> points, IList<double> textureValues, Point3D origin, Vector3D direction, int thetaDiv)
        {
            direction.Normalize();
            Vector3D u = Vector3D.CrossProduct(direction, new Vector3D(0, 1, 0));
            if (u.LengthSquared < 1e-6)
            {
                u = Vector3D.CrossProduct(direction, new Vector3D(1, 0, 0));
            }

            u.Normalize();
            // u, v and direction form a right-handed frame, so increasing angle turns
            // counter-clockwise seen from the tip of direction.
            Vector3D v = Vector3D.CrossProduct(direction, u);
            v.Normalize();

            int n = points.Count;
            int segments = n - 1;
            if (segments < 1 || thetaDiv < 1)
            {
                return;
            }

            int index0 = positions.Count;
            int rowNodes = 2 * segments;
            int totalNodes = rowNodes * thetaDiv;

            for (int i = 0; i < thetaDiv; i++)
            {
                double angle = 2 * Math.PI * i / thetaDiv;
                Vector3D w = (u * Math.Cos(angle)) + (v * Math.Sin(angle));

                for (int j = 0; j < segments; j++)
                {
                    Point a = points[j];
                    Point b = points[j + 1];
                    positions.Add(origin + (direction * a.X) + (w * a.Y));
                    positions.Add(origin + (direction * b.X) + (w * b.Y));

                    Vector3D normal = (w * (b.X - a.X)) - (direction * (b.Y - a.Y));
                    if (normal.LengthSquared > 0)
                    {
                        normal.Normalize();
                    }

                    normals.Add(normal);
                    normals.Add(normal);

                    double s = (double)i / thetaDiv;
                    double ta = textureValues != null ? textureValues[j] : (double)j / segments;
                    double tb = textureValues != null ? textureValues[j + 1] : (double)(j + 1) / segments;
                    textureCoordinates.Add(new Point(s, ta));
                    textureCoordinates.Add(new Point(s, tb));

                    // a and b at this angle, then the same pair at the next angle (the last
                    // angle joins back to the first).
                    int ia = index0 + (i * rowNodes) + (2 * j);
                    int ib = ia + 1;
                    int na = index0 + ((((i + 1) * rowNodes) + (2 * j)) % totalNodes);
                    int nb = na + 1;

                    triangleIndices.Add(ib);
                    triangleIndices.Add(ia);
                    triangleIndices.Add(na);

                    triangleIndices.Add(ib);
                    triangleIndices.Add(na);
                    triangleIndices.Add(nb);
                }
            }
        }

        /// <summary>
        /// Copies what has been added so far into a new MeshGeometry3D, frozen if asked.
        /// </summary>
        public MeshGeometry3D ToMesh(bool freeze = false)
        {
            var mesh = new MeshGeometry3D
            {
                Positions = new Point3DCollection(positions),
                Normals = new Vector3DCollection(normals),
                TextureCoordinates = new PointCollection(textureCoordinates),
                TriangleIndices = new Int32Collection(triangleIndices)
            };
            if (freeze)
            {
                mesh.Freeze();
            }

            return mesh;
        }
    }
}
