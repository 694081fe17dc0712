/*
 * Builds both end outlines of a cylinder as line segments at the outer radius, (CylinderID + 2 *
 * CylinderThk) / 2: one circle at z = 0 and one at z = CylinderLength. Mesh3D rebuilds the outline
 * on every read.
 */
using HelixToolkit.Wpf;
using System;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    public class CylinderEdges
    {
        public double CylinderID { get; set; }
        public double CylinderLength { get; set; }
        public double CylinderThk { get; set; }
        public double CylinderSeamAngle { get; set; }
        public LinesVisual3D Mesh3D => GetMesh3D();
        private int resolution = 100;

        private LinesVisual3D GetMesh3D()
        {
            LinesVisual3D edgelines = new LinesVisual3D();
            edgelines.Color = Colors.Black;
            edgelines.Thickness = 1;
            double RotateAngle = 2 * Math.PI / resolution;
            // LinesVisual3D joins points in pairs, so each pass adds chord i to i+1 on both ends.
            // Example: ID 1000 and thickness 10 give radius 510; 100 passes of 3.6 degrees give
            // 400 points, and the last chord ends at 360 degrees, closing each circle.
            for (int i = 0; i < resolution; i++)
            {
                // outer edge
                edgelines.Points.Add(new Point3D((CylinderID + 2 * CylinderThk) / 2 * Math.Cos(RotateAngle * (i)), -(CylinderID + 2 * CylinderThk) / 2 * Math.Sin(RotateAngle * i), 0));
                edgelines.Points.Add(new Point3D((CylinderID + 2 * CylinderThk) / 2 * Math.Cos(RotateAngle * (i + 1)), -(CylinderID + 2 * CylinderThk) / 2 * Math.Sin(RotateAngle * (i + 1)), 0));
                edgelines.Points.Add(new Point3D((CylinderID + 2 * CylinderThk) / 2 * Math.Cos(RotateAngle * (i)), -(CylinderID + 2 * CylinderThk) / 2 * Math.Sin(RotateAngle * i), CylinderLength));
                edgelines.Points.Add(new Point3D((CylinderID + 2 * CylinderThk) / 2 * Math.Cos(RotateAngle * (i + 1)), -(CylinderID + 2 * CylinderThk) / 2 * Math.Sin(RotateAngle * (i + 1)), CylinderLength));
            }
            return edgelines;
        }
    }
}
