/*
 * Draws dimension annotations onto the plotCanvas of a UserControl2D by adding a black WPF Line
 * (dashed, or the extension lines), a dark blue ArrowLine offset a few pixels from the measured
 * points, and a 16-pixel TextBlock holding the caller's label. Each method only reads its ref
 * points and keeps no state of its own beyond the two label brushes, so every call appends new
 * children to the canvas without removing earlier ones.
 */
using HelixToolkit.Wpf;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;

namespace SubWindows
{
    public class Dim2D
    {
        /// <summary>
        /// Blue label text brush; every TextBlock shares this one instance, so changing it through
        /// the setter affects only labels created after the change.
        /// </summary>
        private System.Windows.Media.SolidColorBrush objForeground =
            new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, (byte)0xff));
        public System.Windows.Media.SolidColorBrush ObjForeground
        {
            get { return objForeground; }
            set { objForeground = value; }
        }

        /// <summary>
        /// Yellow label background brush, shared by all labels in the same way as the foreground
        /// brush.
        /// </summary>
        private System.Windows.Media.SolidColorBrush objBackground =
            new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(0xff, 0xff, 0));
        public System.Windows.Media.SolidColorBrush ObjBackground
        {
            get { return objBackground; }
            set { objBackground = value; }
        }
        // A vertical dimension line on the left.
        public void VertLeftDim(ref System.Windows.Point ptA11,
            ref System.Windows.Point ptA12, ref System.Windows.Point ptA21, ref System.Windows.Point ptA22,
            string dimVal, 
            bool withFirstExtend, bool withSecondExtend, UserControl2D userControl2D1)
        {
            // The extension lines are optional, but the arrow line and the label are always drawn,
            // anchored on ptA12 and ptA22 whether or not the extensions were drawn.
            ArrowLine line;
            if (withFirstExtend) 
            {
                System.Windows.Shapes.Line line1 = new System.Windows.Shapes.Line();
                line1.Stroke = new SolidColorBrush(Colors.Black);
                line1.X1 = ptA11.X;
                line1.Y1 = ptA11.Y;
                line1.X2 = ptA12.X;
                line1.Y2 = ptA12.Y;
                userControl2D1.plotCanvas.Children.Add(line1);
            }

            if (withSecondExtend)
            {
                System.Windows.Shapes.Line line2 = new System.Windows.Shapes.Line();
                line2.Stroke = new SolidColorBrush(Colors.Black);
                line2.X1 = ptA21.X;
                line2.Y1 = ptA21.Y;
                line2.X2 = ptA22.X;
                line2.Y2 = ptA22.Y;
                userControl2D1.plotCanvas.Children.Add(line2);
            }

            line = new ArrowLine();
            // Both arrow ends are shifted 12 pixels in +X from ptA12 and ptA22, so the dimension
            // line runs parallel to the measured edge without overlapping it.
            line.X1 = ptA12.X + 12;
            line.Y1 = ptA12.Y;
            line.X2 = ptA22.X + 12;
            line.Y2 = ptA22.Y;
            line.ArrowheadEnd = ArrowLine.ArrowheadEndEnum.Both;
            line.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(line);

            System.Windows.Controls.TextBlock txtBlock = new TextBlock();
            txtBlock.Text = dimVal;
            txtBlock.FontSize = 16;
            txtBlock.Foreground = this.ObjForeground;
            txtBlock.Background = this.ObjBackground;
            userControl2D1.plotCanvas.Children.Add(txtBlock);
            Canvas.SetLeft(txtBlock, ptA12.X + 20);
            // Centres the label on the midpoint of the span, 10 pixels up; for ptA12.Y = 100 and
            // ptA22.Y = 300 the label top is at 190.
            Canvas.SetTop(txtBlock, (ptA12.Y + ptA22.Y)/2 - 10);
        }

        // A horizontal dimension line on the top.
        public void HorTopDim(ref System.Windows.Point ptA1, ref System.Windows.Point ptA2, 
            ref System.Windows.Point endPt, string dimVal, 
            bool isContinuedLine, UserControl2D userControl2D1)
        {
            System.Windows.Shapes.Line line = new System.Windows.Shapes.Line();
            line.Stroke = new SolidColorBrush(Colors.Black);
            // A plain dimension is drawn dashed with the pattern 10,1,1,1, while a continued line
            // stays solid.
            if (!isContinuedLine)
            {
                line.StrokeDashArray = 
                    new System.Windows.Media.DoubleCollection { 10, 1, 1, 1 };
            }
            line.X1 = ptA1.X;
            line.Y1 = ptA1.Y;
            line.X2 = ptA2.X;
            line.Y2 = ptA2.Y;
            userControl2D1.plotCanvas.Children.Add(line);

            ArrowLine ratioLines = new ArrowLine();
            // The arrow runs from 32 pixels left of endPt.X back to ptA1.X, 8 pixels below the
            // reference line; no arrowhead setting is made, so ArrowLine's default applies.
            ratioLines.X1 = endPt.X - 32;
            ratioLines.Y1 = ptA1.Y + 8;
            ratioLines.X2 = ptA1.X;
            ratioLines.Y2 = ptA1.Y + 8;
            ratioLines.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(ratioLines);
            System.Windows.Controls.TextBlock txtBlock = new TextBlock();
            txtBlock.Text = dimVal;
            txtBlock.FontSize = 16;
            txtBlock.Foreground = this.ObjForeground;
            txtBlock.Background = this.ObjBackground;
            userControl2D1.plotCanvas.Children.Add(txtBlock);
            // The label starts 24 pixels left of endPt.X, 8 pixels to the right of where the arrow
            // begins, with its top on the reference line.
            Canvas.SetLeft(txtBlock, (endPt.X - 24));
            Canvas.SetTop(txtBlock, ptA1.Y);

        }

        // A horizontal dimension line on the lower.
        public void HorLowerDim(ref System.Windows.Point ptA1, 
            ref System.Windows.Point ptA2, ref System.Windows.Point endPt,
            string dimVal, 
            bool isContinuedLine, UserControl2D userControl2D1)
        {
            System.Windows.Shapes.Line line = new System.Windows.Shapes.Line();
            line.Stroke = new SolidColorBrush(Colors.Black);
            if (!isContinuedLine)
            {
                line.StrokeDashArray =
                    new System.Windows.Media.DoubleCollection { 10, 1, 1, 1 };
            }
            line.X1 = ptA1.X;
            line.Y1 = ptA1.Y;
            line.X2 = ptA2.X;
            line.Y2 = ptA2.Y;
            userControl2D1.plotCanvas.Children.Add(line);

            ArrowLine ratioLines = new ArrowLine();
            ratioLines.X1 = endPt.X - 32;
            // Mirrors HorTopDim except that the arrow sits 8 pixels above the reference line
            // instead of below it.
            ratioLines.Y1 = ptA1.Y - 8;
            ratioLines.X2 = ptA1.X;
            ratioLines.Y2 = ptA1.Y - 8;
            ratioLines.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(ratioLines);            
            System.Windows.Controls.TextBlock txtBlock = new TextBlock();
            txtBlock.Text = dimVal;
            txtBlock.FontSize = 16;
            txtBlock.Foreground = this.ObjForeground;
            txtBlock.Background = this.ObjBackground;
            userControl2D1.plotCanvas.Children.Add(txtBlock);
            Canvas.SetLeft(txtBlock, (endPt.X - 24));
            // Lifts the label by its font size, so with FontSize 16 its top is at ptA1.Y - 16 and
            // the label sits above the line.
            Canvas.SetTop(txtBlock, ptA1.Y - txtBlock.FontSize);

        }

    }
}
