using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace SubWindows
{
    /// <summary>
    /// Weld symbols on a nozzle section sketch. The sketch has the shell's inside face at y = 0 and
    /// its outside face at y = shellThk, with the nozzle standing on the axis x = 0; each weld is
    /// drawn on both sides of the nozzle as a filled triangle, in the window's model units. The
    /// static WeldShape2D draws one such triangle from points already on the canvas.
    /// </summary>
    public class WeldShapes : Shapes2D
    {
        /// <summary>
        /// Checked: groove welds are prepared from the outside face; otherwise from the inside.
        /// </summary>
        public System.Windows.Forms.CheckBox chkTypeDrawGrooveOut;

        private static readonly Brush WeldBrush = new SolidColorBrush(Color.FromRgb(124, 252, 0));

        public static void WeldShape2D(Point pt1, Point pt2, Point pt3, UserControl2D userControl2D, Brush brush)
        {
            Polygon weld = new Polygon
            {
                Fill = brush,
                Stroke = Brushes.Black,
                StrokeThickness = 0.5
            };
            weld.Points.Add(pt1);
            weld.Points.Add(pt2);
            weld.Points.Add(pt3);
            userControl2D.plotCanvas.Children.Add(weld);
        }

        /// <summary>
        /// Full penetration groove between the nozzle wall (outside diameter nozzleOD) and the
        /// shell: a bevel of depth weldSize in the shell at the hole.
        /// </summary>
        public void shellGrooveWeld(double nozzleOD, double shellThk, double weldSize)
        {
            bool fromOutside = chkTypeDrawGrooveOut == null || chkTypeDrawGrooveOut.Checked;
            double face = fromOutside ? shellThk : 0;
            double depth = fromOutside ? -weldSize : weldSize;
            Both(nozzleOD / 2, face, weldSize, 0, 0, depth);
        }

        /// <summary>
        /// Groove through the shell round a bore of boreDiameter, prepared from the inside face.
        /// </summary>
        public void shellGrooveInsideWeld(double boreDiameter, double shellThk, double weldSize)
        {
            Both(boreDiameter / 2, 0, weldSize, 0, 0, weldSize);
        }

        /// <summary>
        /// Fillet at the nozzle neck, on the shell's outside face or on a pad of padThk.
        /// </summary>
        public void innerFilletWeld(double nozzleOD, double shellThk, double weldSize, double padThk)
        {
            Both(nozzleOD / 2, shellThk + padThk, weldSize, 0, 0, weldSize);
        }

        /// <summary>
        /// Fillet at the pad's outer edge, padWidth out from the nozzle, down to the shell.
        /// </summary>
        public void outerFilletWeld(double nozzleOD, double shellThk, double weldSize, double padThk, double padWidth)
        {
            Both(nozzleOD / 2 + padWidth, shellThk, weldSize, 0, 0, weldSize);
        }

        /// <summary>
        /// Fillet inside the vessel where the nozzle passes the shell's inside face.
        /// </summary>
        public void lowerFilletWeld(double nozzleOD, double shellThk, double weldSize)
        {
            Both(nozzleOD / 2, 0, weldSize, 0, 0, -weldSize);
        }

        /// <summary>
        /// Groove through a pad of padThk on the shell, a bevel of depth weldSize from its top.
        /// </summary>
        public void upperGrooveWeld(double nozzleOD, double shellThk, double weldSize, double padThk)
        {
            Both(nozzleOD / 2, shellThk + padThk, weldSize, 0, 0, -weldSize);
        }

        /// <summary>
        /// A set-on nozzle's groove: its wall of thickness nozzleThk is bevelled where it sits on
        /// the shell's outside face.
        /// </summary>
        public void nozzleGrooveWeld(double nozzleOD, double shellThk, double nozzleThk)
        {
            Both(nozzleOD / 2, shellThk, -nozzleThk, 0, 0, nozzleThk);
        }

        /// <summary>
        /// Groove of weldSize in the nozzle wall (thickness nozzleThk) at the shell's outside face.
        /// </summary>
        public void nozzleGrooveInsideWeld(double nozzleOD, double shellThk, double nozzleThk, double weldSize)
        {
            double size = System.Math.Min(weldSize, nozzleThk);
            Both(nozzleOD / 2, shellThk, -size, 0, 0, weldSize);
        }

        /// <summary>
        /// Fillet inside the vessel at the edge of the shell opening under a pad flange.
        /// </summary>
        public void padLowerFilletWeld(double shellOpening, double weldSize, double shellThk)
        {
            Both(shellOpening / 2, 0, weldSize, 0, 0, -weldSize);
        }

        /// <summary>
        /// One weld triangle on each side of the axis: the corner at (x, y), one leg run along X by
        /// dx1 (outward positive) and the other by dx2 and dy2.
        /// </summary>
        private void Both(double x, double y, double dx1, double dy1, double dx2, double dy2)
        {
            foreach (double side in new[] { -1.0, 1.0 })
            {
                WeldShape2D(Normalize(new Point(side * x, y)),
                    Normalize(new Point(side * (x + dx1), y + dy1)),
                    Normalize(new Point(side * (x + dx2), y + dy2)),
                    userControl2D1, WeldBrush);
            }
        }
    }
}
