using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace SubWindows
{
    /// <summary>
    /// Details drawn on a window's sketch in the window's own model units: the window hands over
    /// its extents (xMin..xMax, yMin..yMax) and its sketch control, and points are mapped onto the
    /// canvas the way the window's Normalize does, with one scale for both axes, centred, and Y
    /// turned upward.
    /// </summary>
    public class Shapes2D
    {
        public double xMin, xMax, yMin, yMax;
        public UserControl2D userControl2D1;

        /// <summary>
        /// The two tapped stud holes of a pad-flange nozzle on the section, at ±BDC/2 and
        /// boltDiameter wide, reaching tapedHoleDepth down from the flange face at faceY; drawn as
        /// dashed outlines.
        /// </summary>
        public void boltTapedHole(double BDC, double boltDiameter, double tapedHoleDepth, double faceY)
        {
            foreach (double side in new[] { -1.0, 1.0 })
            {
                double x = side * BDC / 2;
                Polygon hole = new Polygon
                {
                    Stroke = Brushes.Black,
                    StrokeThickness = 1,
                    StrokeDashArray = new DoubleCollection { 3, 2 }
                };
                hole.Points.Add(Normalize(new Point(x - boltDiameter / 2, faceY)));
                hole.Points.Add(Normalize(new Point(x - boltDiameter / 2, faceY - tapedHoleDepth)));
                hole.Points.Add(Normalize(new Point(x + boltDiameter / 2, faceY - tapedHoleDepth)));
                hole.Points.Add(Normalize(new Point(x + boltDiameter / 2, faceY)));
                userControl2D1.plotCanvas.Children.Add(hole);
            }
        }

        /// <summary>
        /// Model point to canvas point: the smaller of the two axis scales is used, the other axis
        /// is centred in the room left over, and Y is flipped because canvas Y grows downward.
        /// </summary>
        protected Point Normalize(Point pt)
        {
            double width = userControl2D1.plotCanvas.Width;
            double height = userControl2D1.plotCanvas.Height;
            double ratioX = width / (xMax - xMin);
            double ratioY = height / (yMax - yMin);
            double ratio = Math.Min(ratioX, ratioY);
            double marginX = 0.5 * (width - (xMax - xMin) * ratio);
            double marginY = 0.5 * (height - (yMax - yMin) * ratio);
            return new Point((pt.X - xMin) * ratio + marginX, height - (pt.Y - yMin) * ratio - marginY);
        }
    }
}
