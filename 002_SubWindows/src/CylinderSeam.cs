/*
 * Builds one straight line along the outside of a cylinder to mark its seam, from z = 0 to z =
 * CylinderLength at CylinderSeamAngle degrees about the Z axis; Mesh3D rebuilds it on every read.
 */
using HelixToolkit.Wpf;
using System;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    public class CylinderSeam
    {
        public double CylinderID { get; set; }
        public double CylinderLength { get; set; }
        public double CylinderThk { get; set; }
        public double CylinderSeamAngle { get; set; }
        public LinesVisual3D Mesh3D => GetMesh3D();

        private LinesVisual3D GetMesh3D()
        {
            // Converts degrees to radians. Both points share x and y at the outer radius: ID 1000,
            // thickness 10 and 90 degrees give (0, 510).
            double Angle = CylinderSeamAngle * Math.PI / 180;
            LinesVisual3D seamlines = new LinesVisual3D();
            seamlines.Color = Colors.Black;
            seamlines.Thickness = 1;
            seamlines.Points.Add(new Point3D((CylinderID + 2*CylinderThk) / 2 * Math.Cos(Angle), (CylinderID + 2*CylinderThk) / 2 * Math.Sin(Angle), 0));
            seamlines.Points.Add(new Point3D((CylinderID + 2*CylinderThk) / 2 * Math.Cos(Angle), (CylinderID + 2*CylinderThk) / 2 * Math.Sin(Angle), CylinderLength));
            return seamlines;
        }
    }
}
