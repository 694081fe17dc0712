using System;
using System.Collections.Generic;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Surface of revolution: each curve point gives a radius (X) and a height (Y), and the curve is
    /// revolved a full turn about the Z axis, the height becoming Z. CreateSurface leaves the
    /// result, faced on both sides, in geometry.
    /// </summary>
    public class RotateSurface
    {
        public List<Point3D> CurvePoints { get; set; } = new List<Point3D>();
        public int ThetaDiv { get; set; } = 60;

        // Box the surface is scaled into (each range to -1..1); left at zero, nothing is scaled.
        public double Xmin { get; set; }
        public double Xmax { get; set; }
        public double Ymin { get; set; }
        public double Ymax { get; set; }
        public double Zmin { get; set; }
        public double Zmax { get; set; }

        public GeometryModel3D geometry;

        public void CreateSurface()
        {
            MeshGeometry3D mesh = new MeshGeometry3D();
            int n = Math.Max(ThetaDiv, 3);
            for (int j = 0; j < CurvePoints.Count - 1; j++)
            {
                for (int i = 0; i < n; i++)
                {
                    double a0 = 2 * Math.PI * i / n, a1 = 2 * Math.PI * (i + 1) / n;
                    int k = mesh.Positions.Count;
                    mesh.Positions.Add(Point(CurvePoints[j], a0));
                    mesh.Positions.Add(Point(CurvePoints[j], a1));
                    mesh.Positions.Add(Point(CurvePoints[j + 1], a1));
                    mesh.Positions.Add(Point(CurvePoints[j + 1], a0));
                    mesh.TriangleIndices.Add(k);
                    mesh.TriangleIndices.Add(k + 1);
                    mesh.TriangleIndices.Add(k + 2);
                    mesh.TriangleIndices.Add(k + 2);
                    mesh.TriangleIndices.Add(k + 3);
                    mesh.TriangleIndices.Add(k);
                    // the same quad wound the other way, so a front material shows from both sides
                    mesh.TriangleIndices.Add(k);
                    mesh.TriangleIndices.Add(k + 2);
                    mesh.TriangleIndices.Add(k + 1);
                    mesh.TriangleIndices.Add(k + 2);
                    mesh.TriangleIndices.Add(k);
                    mesh.TriangleIndices.Add(k + 3);
                }
            }
            geometry = new GeometryModel3D { Geometry = mesh };
        }

        private Point3D Point(Point3D curvePoint, double angle)
        {
            Point3D p = new Point3D(curvePoint.X * Math.Cos(angle), curvePoint.X * Math.Sin(angle), curvePoint.Y);
            return new Point3D(ToUnit(p.X, Xmin, Xmax), ToUnit(p.Y, Ymin, Ymax), ToUnit(p.Z, Zmin, Zmax));
        }

        private static double ToUnit(double value, double min, double max)
        {
            return max > min ? -1 + 2 * (value - min) / (max - min) : value;
        }
    }
}
