/*
 * Builds the black outline of a cylinder edge: two circles of radius OutsideRadius, at heights Z1
 * and Z2, each approximated by Resolution chords.
 */
using System;
using System.Windows.Media.Media3D;
using System.Windows.Media;

using HelixToolkit.Wpf;

namespace SubWindows
{
    public class CircleEdgeGeometry
    {
       public double OutsideRadius { get; set; }
       public double Z1 { get; set; }
       public double Z2 { get; set; }
       public int Resolution { get; set; }

        /// <summary>
        /// A new LinesVisual3D is built on every read, so each access returns a separate object.
        /// </summary>
        public LinesVisual3D Lines3D
        {
            get
            {
                LinesVisual3D top = CircleLines3D();

                return top;

            }
        }

        /// <summary>
        /// LinesVisual3D joins points in pairs, so each pass adds one chord at Z1 and the matching
        /// chord at Z2. The negated sine walks clockwise seen from +Z: Resolution 4 gives (R,0),
        /// (0,-R), (-R,0), (0,R). A Resolution of 0 or less adds no points.
        /// </summary>
        public LinesVisual3D CircleLines3D()
        {
            LinesVisual3D tmpLine = new LinesVisual3D();
            tmpLine.Color = Colors.Black;
            tmpLine.Thickness = 1.0;

            double deltaPhi = 2.0 * Math.PI / Resolution;

            for (int i = 0; i < Resolution; i++)
            {
                tmpLine.Points.Add(new Point3D(OutsideRadius * Math.Cos(deltaPhi * i), -OutsideRadius * Math.Sin(deltaPhi * i), Z1));
                tmpLine.Points.Add(new Point3D(OutsideRadius * Math.Cos(deltaPhi * (i + 1)), -OutsideRadius * Math.Sin(deltaPhi * (i + 1)), Z1));
                tmpLine.Points.Add(new Point3D(OutsideRadius * Math.Cos(deltaPhi * i), -OutsideRadius * Math.Sin(deltaPhi * i), Z2));
                tmpLine.Points.Add(new Point3D(OutsideRadius * Math.Cos(deltaPhi * (i + 1)), -OutsideRadius * Math.Sin(deltaPhi * (i + 1)), Z2));
            }

            return tmpLine;
        }
    }
   
}
