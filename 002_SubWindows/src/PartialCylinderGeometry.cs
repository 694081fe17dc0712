using System;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Geometric primitive representing a cylindrical arc segment defined by radii and angular span.
    /// </summary>
    public class PartialCylinderGeometry
    {
        #region public Properties

        /// <summary>
        /// Gets or sets the inner radius.
        /// </summary>
        public double Rin { get; set; }

        /// <summary>
        /// Gets or sets the outer radius.
        /// </summary>
        public double Rout { get; set; }

        /// <summary>
        /// Gets or sets a Height.
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// Gets or sets the angular extent (in degrees).
        /// </summary>
        public double PartialAngle { get; set; }

        /// <summary>
        /// Gets or sets the angular subdivisions count.
        /// </summary>
        public int ThetaDiv { get; set; }

        /// <summary>
        /// Gets or sets the arc center in global coordinates.
        /// </summary>
        public Point3D Center { get; set; }

        /// <summary>
        /// Gets or sets the starting angle (degrees).
        /// </summary>
        public double StartAngle { get; set; }

        /// <summary>
        /// Gets the Mesh3D geometry.
        /// </summary>
        public MeshGeometry3D Mesh3D => GetMesh3D();

        #endregion public Properties

        #region private Methods

        /// <summary>
        /// Gets the mesh 3d.
        /// </summary>
        /// <returns>
        /// A MeshGeometry3D.
        /// </returns>
        private MeshGeometry3D GetMesh3D()
        {
            // Swaps the stored Rin and Rout when given in reverse, so reading Mesh3D can change
            // the public properties.
            var output = new MeshGeometry3D();

            // Validate parameters
            if (ThetaDiv < 2 || Rin == Rout) return null;

            // Swap if Rin > Rout
            double temp = Rin;
            if (Rin > Rout)
            {
                Rin = Rout;
                Rout = temp;
            }

            var halfHeight = Height / 2;
            // Per angular station: 0 = inner top, 1 = inner bottom, 2 = outer bottom, 3 = outer
            // top.
            var positions = new Point3D[ThetaDiv, 4];
            for (var i = 0; i < ThetaDiv; i++)
            {
                // Angle step is PartialAngle / (ThetaDiv - 1) so the last station lands exactly on
                // StartAngle + PartialAngle; e.g. 90 degrees over 4 divisions gives 0, 30, 60, 90.
                positions[i, 3] = GetPosition(Rout, StartAngle + i * PartialAngle / (ThetaDiv - 1), halfHeight);
                positions[i, 2] = GetPosition(Rout, StartAngle + i * PartialAngle / (ThetaDiv - 1), -halfHeight);
                positions[i, 1] = GetPosition(Rin, StartAngle + i * PartialAngle / (ThetaDiv - 1), -halfHeight);
                positions[i, 0] = GetPosition(Rin, StartAngle + i * PartialAngle / (ThetaDiv - 1), halfHeight);
            }

            // Each segment adds 16 unshared positions (four faces of four), which is why indices
            // use 16 * i; faces do not share vertices, giving hard edges. The two end caps at the
            // start and end angles are not built.
            for (var i = 0; i < ThetaDiv - 1; i++)
            {
                // top
                output.Positions.Add(positions[i, 0]);
                output.Positions.Add(positions[i + 1, 0]);
                output.Positions.Add(positions[i + 1, 3]);
                output.Positions.Add(positions[i, 3]);
                // Each quad is two triangles 0-1-2 and 2-3-0; the vertex order sets which side
                // faces outward, so reordering positions flips the face.
                output.TriangleIndices.Add(16 * i + 0);
                output.TriangleIndices.Add(16 * i + 1);
                output.TriangleIndices.Add(16 * i + 2);
                output.TriangleIndices.Add(16 * i + 2);
                output.TriangleIndices.Add(16 * i + 3);
                output.TriangleIndices.Add(16 * i + 0);

                // bottom
                output.Positions.Add(positions[i, 1]);
                output.Positions.Add(positions[i, 2]);
                output.Positions.Add(positions[i + 1, 2]);
                output.Positions.Add(positions[i + 1, 1]);
                output.TriangleIndices.Add(16 * i + 4);
                output.TriangleIndices.Add(16 * i + 5);
                output.TriangleIndices.Add(16 * i + 6);
                output.TriangleIndices.Add(16 * i + 6);
                output.TriangleIndices.Add(16 * i + 7);
                output.TriangleIndices.Add(16 * i + 4);

                // INSIDE
                output.Positions.Add(positions[i, 1]);
                output.Positions.Add(positions[i + 1, 1]);
                output.Positions.Add(positions[i + 1, 0]);
                output.Positions.Add(positions[i, 0]);
                output.TriangleIndices.Add(16 * i + 8);
                output.TriangleIndices.Add(16 * i + 9);
                output.TriangleIndices.Add(16 * i + 10);
                output.TriangleIndices.Add(16 * i + 10);
                output.TriangleIndices.Add(16 * i + 11);
                output.TriangleIndices.Add(16 * i + 8);

                // OUTSIDE
                output.Positions.Add(positions[i, 3]);
                output.Positions.Add(positions[i + 1, 3]);
                output.Positions.Add(positions[i + 1, 2]);
                output.Positions.Add(positions[i, 2]);
                output.TriangleIndices.Add(16 * i + 12);
                output.TriangleIndices.Add(16 * i + 13);
                output.TriangleIndices.Add(16 * i + 14);
                output.TriangleIndices.Add(16 * i + 14);
                output.TriangleIndices.Add(16 * i + 15);
                output.TriangleIndices.Add(16 * i + 12);
            }

            output.Freeze();

            return output;
        }

        /// <summary>
        /// Gets the position.
        /// </summary>
        /// <param name="radius">The radius.</param>
        /// <param name="theta">The theta.</param>
        /// <param name="z">The Z.</param>
        /// <returns>
        /// A Point3D.
        /// </returns>
        private Point3D GetPosition(double radius, double theta, double z)
        {
            var output = new Point3D();

            var sinTheta = Math.Sin(theta * Math.PI / 180);
            var cosTheta = Math.Cos(theta * Math.PI / 180);
            output.X = radius * cosTheta;
            // Z runs from 0 to Height relative to Center, so Center is the base of the segment,
            // not its mid-height.
            output.Z = z + Height / 2;
            // Y is negated, so increasing angle turns clockwise when viewed from +Z.
            output.Y = -radius * sinTheta;

            output += (Vector3D) Center;

            return output;
        }
        #endregion private Methods
    }
}
