/*
 * Draws dimension annotations onto the plotCanvas of a UserControl2D, using WPF Line shapes, an
 * ArrowLine shape and a TextBlock label. Each method is static and follows the same sequence: it
 * draws black extension lines between the given point pairs (some optional, some always), places a
 * dark-blue arrow at a fixed offset from those points, and positions a blue-on-yellow label with
 * the caller's text using Canvas.SetLeft and Canvas.SetTop. The variants differ only in
 * orientation, in their offsets and in the string codes that pick a side for the arrow or the
 * text. No state is shared between calls, and each call appends new children to the canvas;
 * nothing here removes earlier ones, so a caller that redraws must clear the canvas first. Offsets
 * are in canvas units, and Y grows downward, so a positive Y offset moves a mark lower on screen.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace SubWindows
{
    /// <summary>
    /// Holds only static helpers and no fields, so the points, flags and target control are
    /// supplied with every call.
    /// </summary>
    public class Dimensions2D
    {
        /// <summary>
        /// Draws a vertical dimension to the left of the reference points. ptA11→ptA12 and
        /// ptA21→ptA22 are the extension lines, and the double-headed arrow joins ptA12 and ptA22,
        /// shifted 12 units left. The points are passed by ref but only read, so the caller's
        /// values stay as they were.
        /// </summary>
        public static void VertRigthDim(ref Point ptA11, ref Point ptA12, ref Point ptA21, ref Point ptA22, string dimVal,
                                        bool withFirstExtend, bool withSecondExtend, UserControl2D userControl2D1)
        {
            // When this is false, no line is drawn from ptA11 to ptA12, but the arrow and label
            // still use ptA12, so ptA12 must hold a real position either way.
            if (withFirstExtend)
            {
                Line line1 = new Line();
                line1.Stroke = new SolidColorBrush(Colors.Black);
                line1.X1 = ptA11.X;
                line1.Y1 = ptA11.Y;
                line1.X2 = ptA12.X;
                line1.Y2 = ptA12.Y;
                userControl2D1.plotCanvas.Children.Add(line1);
            }

            if (withSecondExtend)
            {
                Line line2 = new Line();
                line2.Stroke = new SolidColorBrush(Colors.Black);
                line2.X1 = ptA21.X;
                line2.Y1 = ptA21.Y;
                line2.X2 = ptA22.X;
                line2.Y2 = ptA22.Y;
                userControl2D1.plotCanvas.Children.Add(line2);
            }

            // Example: ptA12 = (300, 50) and ptA22 = (300, 150) give an arrow from (288, 50) to
            // (288, 150), 12 units left of the outer ends of the extension lines.
            ArrowLine outArrow2 = new ArrowLine();
            outArrow2.X1 = ptA12.X - 12;
            outArrow2.Y1 = ptA12.Y;
            outArrow2.X2 = ptA22.X - 12;
            outArrow2.Y2 = ptA22.Y;
            // Heads at both ends let this single arrow mark both limits of the measured span.
            outArrow2.ArrowheadEnd = ArrowLine.ArrowheadEndEnum.Both;
            outArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(outArrow2);

            // The label is added after the arrow, so with equal Z index it is drawn on top where
            // the two overlap.
            TextBlock textblock1 = new TextBlock();
            textblock1.Text = dimVal;
            textblock1.FontSize = 16;
            textblock1.Foreground = new SolidColorBrush(Colors.Blue);
            textblock1.Background = new SolidColorBrush(Colors.Yellow);
            userControl2D1.plotCanvas.Children.Add(textblock1);
            // The label's left edge is 8 units left of ptA12 and its top is at the vertical
            // midpoint; with the example points it starts at (292, 100), just right of the arrow
            // at X 288.
            Canvas.SetLeft(textblock1, ptA12.X - 8);
            Canvas.SetTop(textblock1, (ptA12.Y + ptA22.Y) / 2);
        }

        /// <summary>
        /// Mirror of VertRigthDim: the arrow is shifted 12 units right of ptA12/ptA22 and the label
        /// sits further right, so the dimension appears on the right-hand side of the reference
        /// points.
        /// </summary>
        public static void VertLeftDim(ref Point ptA11, ref Point ptA12, ref Point ptA21, ref Point ptA22, string dimVal,
                                bool withFirstExtend, bool withSecondExtend, UserControl2D userControl2D1)
        {
            if (withFirstExtend)
            {
                Line line1 = new Line();
                line1.Stroke = new SolidColorBrush(Colors.Black);
                line1.X1 = ptA11.X;
                line1.Y1 = ptA11.Y;
                line1.X2 = ptA12.X;
                line1.Y2 = ptA12.Y;
                userControl2D1.plotCanvas.Children.Add(line1);
            }

            if (withSecondExtend) 
            {
                Line line2 = new Line();
                line2.Stroke = new SolidColorBrush(Colors.Black);
                line2.X1 = ptA21.X;
                line2.Y1 = ptA21.Y;
                line2.X2 = ptA22.X;
                line2.Y2 = ptA22.Y;
                userControl2D1.plotCanvas.Children.Add(line2);
            }

            // Example: ptA12 = (100, 50) and ptA22 = (100, 150) give an arrow from (112, 50) to
            // (112, 150).
            ArrowLine outArrow2 = new ArrowLine();
            outArrow2.X1 = ptA12.X + 12;
            outArrow2.Y1 = ptA12.Y;
            outArrow2.X2 = ptA22.X + 12;
            outArrow2.Y2 = ptA22.Y;
            outArrow2.ArrowheadEnd = ArrowLine.ArrowheadEndEnum.Both;
            outArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(outArrow2);

            TextBlock textblock1 = new TextBlock();
            textblock1.Text = dimVal;
            textblock1.FontSize = 16;
            // Holding the brushes in locals gives the same result as creating them inline, as the
            // other methods do.
            SolidColorBrush colD = new SolidColorBrush(Colors.Blue);
            SolidColorBrush yelD = new SolidColorBrush(Colors.Yellow);
            textblock1.Foreground = colD;
            textblock1.Background = yelD;
            userControl2D1.plotCanvas.Children.Add(textblock1);
            // The label's left edge is 20 units right of ptA12, clear of the arrow at +12; its top
            // is the midpoint minus 10, so Y values 50 and 150 give a top of 90.
            Canvas.SetLeft(textblock1, ptA12.X + 20);
            Canvas.SetTop(textblock1, (ptA12.Y + ptA22.Y) / 2 - 10);
        }

        /// <summary>
        /// Vertical dimension whose 6-unit arrow offset is chosen by dimSide and whose label size
        /// comes from fontSize; the two flags control the extension lines as in VertRigthDim.
        /// </summary>
        public static void NozzleTypeVertDim(ref Point ptA11, ref Point ptA12, ref Point ptA21, ref Point ptA22, string dimVal, int fontSize, string dimSide,
                                    bool withFirstExtend, bool withSecondExtend, UserControl2D userControl2D1) 
        {
            if (withFirstExtend)
            {
                Line line1 = new Line();
                line1.Stroke = new SolidColorBrush(Colors.Black);
                line1.X1 = ptA11.X;
                line1.Y1 = ptA11.Y;
                line1.X2 = ptA12.X;
                line1.Y2 = ptA12.Y;
                userControl2D1.plotCanvas.Children.Add(line1);
            }

            if (withSecondExtend)
            {
                Line line2 = new Line();
                line2.Stroke = new SolidColorBrush(Colors.Black);
                line2.X1 = ptA21.X;
                line2.Y1 = ptA21.Y;
                line2.X2 = ptA22.X;
                line2.Y2 = ptA22.Y;
                userControl2D1.plotCanvas.Children.Add(line2);
            }

            ArrowLine outArrow2 = new ArrowLine();
            // "L" shifts the arrow 6 units right of the points and "R" shifts it 6 units left.
            // Only these two codes assign coordinates here; for any other value the ArrowLine
            // keeps the coordinates it starts with, and it is still added to the canvas.
            if (dimSide == "L")
            {
                outArrow2.X1 = ptA12.X + 6;
                outArrow2.Y1 = ptA12.Y;
                outArrow2.X2 = ptA22.X + 6;
                outArrow2.Y2 = ptA22.Y;
            }
            else if (dimSide == "R")
            {
                outArrow2.X1 = ptA12.X - 6;
                outArrow2.Y1 = ptA12.Y;
                outArrow2.X2 = ptA22.X - 6;
                outArrow2.Y2 = ptA22.Y;
            }
            outArrow2.ArrowheadEnd = ArrowLine.ArrowheadEndEnum.Both;
            outArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(outArrow2);

            TextBlock textblock1 = new TextBlock();
            textblock1.Text = dimVal;
            textblock1.FontSize = fontSize;
            textblock1.Foreground = new SolidColorBrush(Colors.Blue);
            textblock1.Background = new SolidColorBrush(Colors.Yellow);
            userControl2D1.plotCanvas.Children.Add(textblock1);
            // The label sits above ptA22 whatever dimSide is: its top is ptA22.Y minus 6 minus
            // fontSize, so ptA22.Y = 100 with fontSize = 12 gives 82.
            Canvas.SetLeft(textblock1, ptA22.X);
            Canvas.SetTop(textblock1, ptA22.Y - 6 - fontSize);
        }

        /// <summary>
        /// Horizontal dimension with a double-headed arrow 6 units below the ends of the extension
        /// lines; the label's font size and placement come from the caller.
        /// </summary>
        public static void NozzleTypeHorTopDim(ref Point ptA11, ref Point ptA12, ref Point ptA21, ref Point ptA22, string dimVal, int fontSize, string fontLocation,
                                    bool withFirstExtend, bool withSecondExtend, UserControl2D userControl2D1) 
        {
            if (withFirstExtend)
            {
                Line line1 = new Line();
                line1.Stroke = new SolidColorBrush(Colors.Black);
                line1.X1 = ptA11.X;
                line1.Y1 = ptA11.Y;
                line1.X2 = ptA12.X;
                line1.Y2 = ptA12.Y;
                userControl2D1.plotCanvas.Children.Add(line1);
            }

            if (withSecondExtend)
            {
                Line line2 = new Line();
                line2.Stroke = new SolidColorBrush(Colors.Black);
                line2.X1 = ptA21.X;
                line2.Y1 = ptA21.Y;
                line2.X2 = ptA22.X;
                line2.Y2 = ptA22.Y;
                userControl2D1.plotCanvas.Children.Add(line2);
            }

            // Example: ptA12 = (100, 50) and ptA22 = (250, 50) give an arrow from (100, 56) to
            // (250, 56).
            ArrowLine outArrow2 = new ArrowLine();
            outArrow2.X1 = ptA12.X;
            outArrow2.Y1 = ptA12.Y + 6;
            outArrow2.X2 = ptA22.X;
            outArrow2.Y2 = ptA22.Y + 6;
            outArrow2.ArrowheadEnd = ArrowLine.ArrowheadEndEnum.Both;
            outArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(outArrow2);

            TextBlock textblock1 = new TextBlock();
            textblock1.Text = dimVal;
            textblock1.FontSize = fontSize;
            textblock1.Foreground = new SolidColorBrush(Colors.Blue);
            textblock1.Background = new SolidColorBrush(Colors.Yellow);
            userControl2D1.plotCanvas.Children.Add(textblock1);
            // Only "R" gives the label a position, 4 units right of ptA22 at its height. For any
            // other fontLocation, neither Canvas.Left nor Canvas.Top is set on the label.
            if (fontLocation == "R") 
            {
               Canvas.SetLeft(textblock1, ptA22.X + 4);
               Canvas.SetTop(textblock1, ptA22.Y);
            }

        }

        /// <summary>
        /// Like NozzleTypeHorTopDim, but with a fixed 12-point label placed near the middle of the
        /// arrow instead of beside its end.
        /// </summary>
        public static void NozzleTypeHorClosedTopDim(ref Point ptA11, ref Point ptA12, ref Point ptA21, ref Point ptA22, string dimVal,
                                    bool withFirstExtend, bool withSecondExtend, UserControl2D userControl2D1) {
            if (withFirstExtend)
            {
                Line line1 = new Line();
                line1.Stroke = new SolidColorBrush(Colors.Black);
                line1.X1 = ptA11.X;
                line1.Y1 = ptA11.Y;
                line1.X2 = ptA12.X;
                line1.Y2 = ptA12.Y;
                userControl2D1.plotCanvas.Children.Add(line1);
            }

            if (withSecondExtend)
            {
                Line line2 = new Line();
                line2.Stroke = new SolidColorBrush(Colors.Black);
                line2.X1 = ptA21.X;
                line2.Y1 = ptA21.Y;
                line2.X2 = ptA22.X;
                line2.Y2 = ptA22.Y;
                userControl2D1.plotCanvas.Children.Add(line2);
            }

            // The arrow is 6 units below ptA12/ptA22, the same offset NozzleTypeHorTopDim uses.
            ArrowLine outArrow2 = new ArrowLine();
            outArrow2.X1 = ptA12.X;
            outArrow2.Y1 = ptA12.Y + 6;
            outArrow2.X2 = ptA22.X;
            outArrow2.Y2 = ptA22.Y + 6;
            outArrow2.ArrowheadEnd = ArrowLine.ArrowheadEndEnum.Both;
            outArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(outArrow2);

            TextBlock textblock1 = new TextBlock();
            textblock1.Text = dimVal;
            textblock1.FontSize = 12;
            textblock1.Foreground = new SolidColorBrush(Colors.Blue);
            textblock1.Background = new SolidColorBrush(Colors.Yellow);
            userControl2D1.plotCanvas.Children.Add(textblock1);
            // The left edge is the midpoint of the two X values less 12: X values 100 and 200 give
            // 138, which moves the label's start left of the centre so short text lands near the
            // middle.
            Canvas.SetLeft(textblock1, 0.5 * (ptA12.X + ptA22.X) - 12);
            Canvas.SetTop(textblock1, ptA12.Y );
        }

        /// <summary>
        /// Counterpart of the closed top dimension: the arrow is 8 units above the ends of the
        /// extension lines, and the label is 14 units above ptA12.
        /// </summary>
        public static void NozzleTypeHorClosedBottomDim(ref Point ptA11, ref Point ptA12, ref Point ptA21, ref Point ptA22, string dimVal,
                                    bool withFirstExtend, bool withSecondExtend, UserControl2D userControl2D1)
        {
            if (withFirstExtend)
            {
                Line line1 = new Line();
                line1.Stroke = new SolidColorBrush(Colors.Black);
                line1.X1 = ptA11.X;
                line1.Y1 = ptA11.Y;
                line1.X2 = ptA12.X;
                line1.Y2 = ptA12.Y;
                userControl2D1.plotCanvas.Children.Add(line1);
            }

            if (withSecondExtend)
            {
                Line line2 = new Line();
                line2.Stroke = new SolidColorBrush(Colors.Black);
                line2.X1 = ptA21.X;
                line2.Y1 = ptA21.Y;
                line2.X2 = ptA22.X;
                line2.Y2 = ptA22.Y;
                userControl2D1.plotCanvas.Children.Add(line2);
            }

            // Subtracting from Y moves the arrow up, so it sits between the label and the
            // extension line ends.
            ArrowLine outArrow2 = new ArrowLine();
            outArrow2.X1 = ptA12.X;
            outArrow2.Y1 = ptA12.Y - 8;
            outArrow2.X2 = ptA22.X;
            outArrow2.Y2 = ptA22.Y - 8;
            outArrow2.ArrowheadEnd = ArrowLine.ArrowheadEndEnum.Both;
            outArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(outArrow2);

            TextBlock textblock1 = new TextBlock();
            textblock1.Text = dimVal;
            textblock1.FontSize = 12;
            textblock1.Foreground = new SolidColorBrush(Colors.Blue);
            textblock1.Background = new SolidColorBrush(Colors.Yellow);
            userControl2D1.plotCanvas.Children.Add(textblock1);
            // Example: X values 100 and 200 with ptA12.Y = 300 put the label at (138, 286), above
            // the arrow at Y 292.
            Canvas.SetLeft(textblock1, (ptA12.X + ptA22.X) / 2 - 12);
            Canvas.SetTop(textblock1, ptA12.Y - 14);
        }

        /// <summary>
        /// Horizontal dimension with the double-headed arrow 12 units below ptA12/ptA22 and a
        /// 16-point label placed relative to ptA12 rather than the midpoint. An overload with
        /// endPoint parameters appears further down.
        /// </summary>
        public static void HorTopDim( ref Point ptA11, ref Point ptA12, ref Point ptA21, ref Point ptA22, string dimVal,
                                     bool withFirstExtend, bool withSecondExtend, UserControl2D userControl2D1)
        {
            if (withFirstExtend)
            {
                Line line1 = new Line();
                line1.Stroke = new SolidColorBrush(Colors.Black);
                line1.X1 = ptA11.X;
                line1.Y1 = ptA11.Y;
                line1.X2 = ptA12.X;
                line1.Y2 = ptA12.Y;
                userControl2D1.plotCanvas.Children.Add(line1);
            }

            if (withSecondExtend)
            {
               Line line2 = new Line();
               line2.Stroke = new SolidColorBrush(Colors.Black);
               line2.X1 = ptA21.X;
               line2.Y1 = ptA21.Y;
               line2.X2 = ptA22.X;
               line2.Y2 = ptA22.Y;
               userControl2D1.plotCanvas.Children.Add(line2);
            }

            // Example: ptA12 = (100, 50) and ptA22 = (300, 50) give an arrow along Y 62 from X 100
            // to X 300.
            ArrowLine outArrow2 = new ArrowLine();
            outArrow2.X1 = ptA12.X;
            outArrow2.Y1 = ptA12.Y + 12;
            outArrow2.X2 = ptA22.X;
            outArrow2.Y2 = ptA22.Y + 12;
            outArrow2.ArrowheadEnd = ArrowLine.ArrowheadEndEnum.Both;
            outArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(outArrow2);

            TextBlock textblock1 = new TextBlock();
            textblock1.Text = dimVal;
            textblock1.FontSize = 16;
            textblock1.Foreground = new SolidColorBrush(Colors.Blue);
            textblock1.Background = new SolidColorBrush(Colors.Yellow);
            userControl2D1.plotCanvas.Children.Add(textblock1);
            // The label starts 40 units left of ptA12 at its height, so it sits outside the arrow
            // when ptA12 is the left end; ptA12 = (100, 50) gives (60, 50).
            Canvas.SetLeft(textblock1, ptA12.X - 40);
            Canvas.SetTop(textblock1, ptA12.Y );
        }

        /// <summary>
        /// Variant for a dimension below a feature: the arrow is 8 units above the ends of the
        /// extension lines, and the label is 24 units left of and 20 units above ptA12.
        /// </summary>
        public static void HorBotmDim(ref Point ptA11, ref Point ptA12, ref Point ptA21, ref Point ptA22, string dimVal,
                                    bool withFirstExtend, bool withSecondExtend, UserControl2D userControl2D1)
        {
            if (withFirstExtend)
            {
                Line line1 = new Line();
                line1.Stroke = new SolidColorBrush(Colors.Black);
                line1.X1 = ptA11.X;
                line1.Y1 = ptA11.Y;
                line1.X2 = ptA12.X;
                line1.Y2 = ptA12.Y;
                userControl2D1.plotCanvas.Children.Add(line1);
            }

            if (withSecondExtend)
            {
                Line line2 = new Line();
                line2.Stroke = new SolidColorBrush(Colors.Black);
                line2.X1 = ptA21.X;
                line2.Y1 = ptA21.Y;
                line2.X2 = ptA22.X;
                line2.Y2 = ptA22.Y;
                userControl2D1.plotCanvas.Children.Add(line2);
            }

            ArrowLine outArrow2 = new ArrowLine();
            outArrow2.X1 = ptA12.X;
            outArrow2.Y1 = ptA12.Y - 8;
            outArrow2.X2 = ptA22.X;
            outArrow2.Y2 = ptA22.Y - 8;
            outArrow2.ArrowheadEnd = ArrowLine.ArrowheadEndEnum.Both;
            outArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(outArrow2);

            TextBlock textblock1 = new TextBlock();
            textblock1.Text = dimVal;
            textblock1.FontSize = 16;
            textblock1.Foreground = new SolidColorBrush(Colors.Blue);
            textblock1.Background = new SolidColorBrush(Colors.Yellow);
            userControl2D1.plotCanvas.Children.Add(textblock1);
            // Example: ptA12 = (100, 400) puts the label at (76, 380) and the arrow at Y 392.
            Canvas.SetLeft(textblock1, ptA12.X - 24);
            Canvas.SetTop(textblock1, ptA12.Y - 20);
        }

        /// <summary>
        /// Draws one reference line from ptA1 to ptA2, a single arrow from half of ptA1.X to
        /// ptA1.X, and a label at that half-way X. The arrow's start depends on ptA1.X measured
        /// from the canvas origin, not on ptA2.
        /// </summary>
        public static void HorDim(ref Point ptA1, ref Point ptA2, string dimVal, bool isContinuedLine, UserControl2D userControl2D1)
        {
           Line line = new Line();
           line.Stroke = new SolidColorBrush(Colors.Black);
            // Unless the line continues an existing one, it is dashed with the pattern 10 on, 1
            // off, 1 on, 1 off, in multiples of the stroke thickness, giving a long-dash-dot line.
            if (!isContinuedLine)
            {
                line.StrokeDashArray = new DoubleCollection() { 10, 1, 1, 1 };
            } 
            line.X1 = ptA1.X;
            line.Y1 = ptA1.Y;
            line.X2 = ptA2.X;
            line.Y2 = ptA2.Y;
            userControl2D1.plotCanvas.Children.Add(line);

            ArrowLine outArrow2 = new ArrowLine();
            // Example: ptA1 = (200, 80) gives an arrow from (100, 88) to (200, 88); with ptA1.X =
            // 0 both ends fall at X 0. No ArrowheadEnd is set, so the head follows ArrowLine's
            // default.
            outArrow2.X1 = 0.5*ptA1.X;
            outArrow2.Y1 = ptA1.Y  + 8;
            outArrow2.X2 = ptA1.X;
            outArrow2.Y2 = ptA1.Y  + 8;
            outArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(outArrow2);

               TextBlock textblock1 = new TextBlock();
               textblock1.Text = dimVal;
               textblock1.FontSize = 16;
               textblock1.Foreground = new SolidColorBrush(Colors.Blue);
               textblock1.Background = new SolidColorBrush(Colors.Yellow);
               userControl2D1.plotCanvas.Children.Add(textblock1);
               // The label starts where the arrow starts, with its top at ptA1.Y, 8 units above
               // the arrow.
               Canvas.SetLeft(textblock1, 0.5 * ptA1.X);
               Canvas.SetTop(textblock1, ptA1.Y );
        }

        /// <summary>
        /// Horizontal dimension drawn with two short 12-unit arrows outside the extension lines
        /// instead of one arrow between them, 6 units below ptA12 and ptA22. Both extension lines
        /// are always drawn here, since there are no flags.
        /// </summary>
        public static void NozzleTypeHorDim(ref Point ptA11, ref Point ptA12, ref Point ptA21, ref Point ptA22, string dimVal, string dimTextSide, UserControl2D userControl2D1)
        {
            Line line1 = new Line();
            line1.Stroke = new SolidColorBrush(Colors.Black);
            line1.X1 = ptA11.X;
            line1.Y1 = ptA11.Y;
            line1.X2 = ptA12.X;
            line1.Y2 = ptA12.Y;
            userControl2D1.plotCanvas.Children.Add(line1);

            // Runs from 12 units left of ptA12 to ptA12. No ArrowheadEnd is set, so the head
            // follows ArrowLine's default.
            ArrowLine inArrow2 = new ArrowLine();
            inArrow2.X1 = ptA12.X - 12;
            inArrow2.Y1 = ptA12.Y + 6;
            inArrow2.X2 = ptA12.X;
            inArrow2.Y2 = ptA12.Y + 6;
            inArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(inArrow2);

            Line line2 = new Line();
            line2.Stroke = new SolidColorBrush(Colors.Black);
            line2.X1 = ptA21.X;
            line2.Y1 = ptA21.Y;
            line2.X2 = ptA22.X;
            line2.Y2 = ptA22.Y;
            userControl2D1.plotCanvas.Children.Add(line2);

            // Mirrors the first arrow: it runs from 12 units right of ptA22 back to ptA22, so both
            // arrows end at their extension lines.
            ArrowLine outArrow2 = new ArrowLine();
            outArrow2.X1 = ptA22.X + 12;
            outArrow2.Y1 = ptA22.Y + 6;
            outArrow2.X2 = ptA22.X;
            outArrow2.Y2 = ptA22.Y + 6;
            outArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(outArrow2);

            TextBlock textblock1 = new TextBlock();
            textblock1.Text = dimVal;
            textblock1.FontSize = 12;
            textblock1.Foreground = new SolidColorBrush(Colors.Blue);
            textblock1.Background = new SolidColorBrush(Colors.Yellow);
            userControl2D1.plotCanvas.Children.Add(textblock1);
            // "R" places the label just past the outer end of the right arrow. "L" places it left
            // of the left arrow: ptA12.X = 200 gives 200 - 36 - 12 = 152. Any other code leaves
            // the label without a Canvas position.
            if (dimTextSide == "R")
            {
               Canvas.SetLeft(textblock1, ptA22.X + 12);
               Canvas.SetTop(textblock1, ptA22.Y );
            }
            else if (dimTextSide == "L")
            {
               Canvas.SetLeft(textblock1, ptA12.X - 36 - textblock1.FontSize );
               Canvas.SetTop(textblock1, ptA12.Y);
            }
            
        }

        /// <summary>
        /// Same layout as NozzleTypeHorDim, but the two arrows are 6 units above the ends of the
        /// extension lines, and the "L" label is raised 12 units to match.
        /// </summary>
        public static void NozzleTypeHorBottomDim(ref Point ptA11, ref Point ptA12, ref Point ptA21, ref Point ptA22, string dimVal, string dimTextSide, UserControl2D userControl2D1)
        {
            Line line1 = new Line();
            line1.Stroke = new SolidColorBrush(Colors.Black);
            line1.X1 = ptA11.X;
            line1.Y1 = ptA11.Y;
            line1.X2 = ptA12.X;
            line1.Y2 = ptA12.Y;
            userControl2D1.plotCanvas.Children.Add(line1);

            // Subtracting 6 from Y puts this arrow above ptA12, where NozzleTypeHorDim puts it
            // below.
            ArrowLine inArrow2 = new ArrowLine();
            inArrow2.X1 = ptA12.X - 12;
            inArrow2.Y1 = ptA12.Y - 6;
            inArrow2.X2 = ptA12.X;
            inArrow2.Y2 = ptA12.Y - 6;
            inArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(inArrow2);

            Line line2 = new Line();
            line2.Stroke = new SolidColorBrush(Colors.Black);
            line2.X1 = ptA21.X;
            line2.Y1 = ptA21.Y;
            line2.X2 = ptA22.X;
            line2.Y2 = ptA22.Y;
            userControl2D1.plotCanvas.Children.Add(line2);

            ArrowLine outArrow2 = new ArrowLine();
            outArrow2.X1 = ptA22.X + 12;
            outArrow2.Y1 = ptA22.Y - 6;
            outArrow2.X2 = ptA22.X;
            outArrow2.Y2 = ptA22.Y - 6;
            outArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(outArrow2);

            TextBlock textblock1 = new TextBlock();
            textblock1.Text = dimVal;
            textblock1.FontSize = 12;
            textblock1.Foreground = new SolidColorBrush(Colors.Blue);
            textblock1.Background = new SolidColorBrush(Colors.Yellow);
            userControl2D1.plotCanvas.Children.Add(textblock1);
            if (dimTextSide == "R")
            {
                Canvas.SetLeft(textblock1, ptA22.X + 12);
                Canvas.SetTop(textblock1, ptA22.Y);
            }
            else if (dimTextSide == "L")
            {
                // Example: ptA12 = (200, 300) gives the label at (152, 288).
                Canvas.SetLeft(textblock1, ptA12.X - 36 - textblock1.FontSize);
                Canvas.SetTop(textblock1, ptA12.Y - 12);
            }

        }
        /// <summary>
        /// Overload told apart by its string parameters: a vertical dimension with two short
        /// 12-unit arrows ending at ptA12 and ptA22, offset sideways by dimSide, with the label's
        /// placement chosen by dimTextSide. Both extension lines are always drawn.
        /// </summary>
        public static void NozzleTypeVertDim(ref Point ptA11, ref Point ptA12, ref Point ptA21, ref Point ptA22, string dimVal, string dimTextSide, string dimSide, UserControl2D userControl2D1)
        {
            Line line1 = new Line();
            line1.Stroke = new SolidColorBrush(Colors.Black);
            line1.X1 = ptA11.X;
            line1.Y1 = ptA11.Y;
            line1.X2 = ptA12.X;
            line1.Y2 = ptA12.Y;
            userControl2D1.plotCanvas.Children.Add(line1);

            ArrowLine inArrow2 = new ArrowLine();
            // "L" puts the lower arrow 6 units right of ptA12 and "R" puts it 6 units left; it
            // runs from 12 units below ptA12 up to ptA12. Other values leave its coordinates
            // unassigned by this method.
            if (dimSide == "L")
            {
               inArrow2.X1 = ptA12.X + 6;
               inArrow2.Y1 = ptA12.Y + 12;
               inArrow2.X2 = ptA12.X + 6;
               inArrow2.Y2 = ptA12.Y;
            }
                     
            else if (dimSide == "R")
            {
               inArrow2.X1 = ptA12.X - 6;
               inArrow2.Y1 = ptA12.Y + 12;
               inArrow2.X2 = ptA12.X - 6;
               inArrow2.Y2 = ptA12.Y;
            }
            inArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(inArrow2);

            Line line2 = new Line();
            line2.Stroke = new SolidColorBrush(Colors.Black);
            line2.X1 = ptA21.X;
            line2.Y1 = ptA21.Y;
            line2.X2 = ptA22.X;
            line2.Y2 = ptA22.Y;
            userControl2D1.plotCanvas.Children.Add(line2);

            ArrowLine outArrow2 = new ArrowLine();
            // The upper arrow runs from 12 units above ptA22 down to ptA22. The arrows therefore
            // reach the span from outside when ptA22 lies above ptA12: ptA22.Y = 100 and ptA12.Y =
            // 200 give arrows covering Y 88–100 and 200–212.
            if (dimSide == "L")
            {
               outArrow2.X1 = ptA22.X + 6;
               outArrow2.Y1 = ptA22.Y - 12;
               outArrow2.X2 = ptA22.X + 6;
               outArrow2.Y2 = ptA22.Y;
            }
            
            else if (dimSide == "R")
            {
               outArrow2.X1 = ptA22.X - 6;
               outArrow2.Y1 = ptA22.Y - 12;
               outArrow2.X2 = ptA22.X - 6;
               outArrow2.Y2 = ptA22.Y;
            }
            outArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(outArrow2);

            TextBlock textblock1 = new TextBlock();
            textblock1.Text = dimVal;
            textblock1.FontSize = 12;
            textblock1.Foreground = new SolidColorBrush(Colors.Blue);
            textblock1.Background = new SolidColorBrush(Colors.Yellow);
            userControl2D1.plotCanvas.Children.Add(textblock1);
            // "T" places the label 24 units above ptA22. "B" places it one font size (12) below
            // ptA12. "TM" matches "T" but shifts 12 units left. Any other code sets no position.
            if (dimTextSide == "T")
            {
               Canvas.SetTop(textblock1, ptA22.Y - 24);
               Canvas.SetLeft(textblock1, ptA22.X );
            }
                     
            else if (dimTextSide == "B")
            {
               Canvas.SetTop(textblock1, ptA12.Y + textblock1.FontSize);
               Canvas.SetLeft(textblock1, ptA12.X );
            }
               
            else if (dimTextSide == "TM")
            {
               Canvas.SetTop(textblock1, ptA22.Y - 24);
               Canvas.SetLeft(textblock1, ptA22.X - textblock1.FontSize);
            }
        }

        /// <summary>
        /// Smaller version of VertRigthDim: the arrow is only 6 units left of the points, and the
        /// label uses 12-point text starting at ptA12.X.
        /// </summary>
        public static void NozzleTypeVertRightDim(ref Point ptA11, ref Point ptA12, ref Point ptA21, ref Point ptA22, string dimVal,
                                        bool withFirstExtend, bool withSecondExtend, UserControl2D userControl2D1)
        {
            if (withFirstExtend)
            {
                Line line1 = new Line();
                line1.Stroke = new SolidColorBrush(Colors.Black);
                line1.X1 = ptA11.X;
                line1.Y1 = ptA11.Y;
                line1.X2 = ptA12.X;
                line1.Y2 = ptA12.Y;
                userControl2D1.plotCanvas.Children.Add(line1);
            }

            if (withSecondExtend)
            {
                Line line2 = new Line();
                line2.Stroke = new SolidColorBrush(Colors.Black);
                line2.X1 = ptA21.X;
                line2.Y1 = ptA21.Y;
                line2.X2 = ptA22.X;
                line2.Y2 = ptA22.Y;
                userControl2D1.plotCanvas.Children.Add(line2);
            }

            // Example: ptA12 = (300, 50) and ptA22 = (300, 150) give an arrow from (294, 50) to
            // (294, 150), so the label at X 300 starts just right of it.
            ArrowLine outArrow2 = new ArrowLine();
            outArrow2.X1 = ptA12.X - 6;
            outArrow2.Y1 = ptA12.Y ;
            outArrow2.X2 = ptA22.X -6 ;
            outArrow2.Y2 = ptA22.Y ;
            outArrow2.ArrowheadEnd = ArrowLine.ArrowheadEndEnum.Both;
            outArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(outArrow2);

            TextBlock textblock1 = new TextBlock();
            textblock1.Text = dimVal;
            textblock1.FontSize = 12;
            textblock1.Foreground = new SolidColorBrush(Colors.Blue);
            textblock1.Background = new SolidColorBrush(Colors.Yellow);
            userControl2D1.plotCanvas.Children.Add(textblock1);
            Canvas.SetLeft(textblock1, ptA12.X);
            // The top is the midpoint less 6, half the font size; Y values 50 and 150 give 94.
            Canvas.SetTop(textblock1, (ptA12.Y + ptA22.Y) / 2 - 6);

        }

        /// <summary>
        /// Draws a line from ptA1 to ptA2, then a single arrow from 32 units left of endPt to ptA1,
        /// 8 units above ptA1, with the label near endPt. Only endPt.X is read.
        /// </summary>
        public static void HorLowerDim(ref Point ptA1, ref Point ptA2, ref Point endPt, string dimVal, bool isContinuedLine, UserControl2D userControl2D1)
        {
            Line line = new Line();
            line.Stroke = new SolidColorBrush(Colors.Black);
            // Uses the same dash rule as HorDim: a dashed line unless isContinuedLine is true.
            if (!isContinuedLine)
            {
                line.StrokeDashArray = new DoubleCollection() { 10, 1, 1, 1 };
            }
            line.X1 = ptA1.X;
            line.Y1 = ptA1.Y;
            line.X2 = ptA2.X;
            line.Y2 = ptA2.Y;
            userControl2D1.plotCanvas.Children.Add(line);

            ArrowLine outArrow2 = new ArrowLine();
            // Example: endPt.X = 300 and ptA1 = (100, 200) give an arrow from (268, 192) to (100,
            // 192), and a label with left 276 and top 184 (200 minus the 16-point font size).
            outArrow2.X1 = endPt.X - 32;
            outArrow2.Y1 = ptA1.Y - 8 ;
            outArrow2.X2 = ptA1.X ;
            outArrow2.Y2 = ptA1.Y - 8 ;
            outArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(outArrow2);

            TextBlock textblock1 = new TextBlock();
            textblock1.Text = dimVal;
            textblock1.FontSize = 16;
            textblock1.Foreground = new SolidColorBrush(Colors.Blue);
            textblock1.Background = new SolidColorBrush(Colors.Yellow);
            userControl2D1.plotCanvas.Children.Add(textblock1);
            Canvas.SetLeft(textblock1, endPt.X - 24);
            Canvas.SetTop(textblock1, ptA1.Y - textblock1.FontSize);
        }

        /// <summary>
        /// Overload of HorTopDim that draws the same layout as HorLowerDim, flipped downward: the
        /// arrow is 8 units below ptA1, and the label's top sits at ptA1.Y.
        /// </summary>
        public static void HorTopDim(ref Point ptA1, ref Point ptA2, ref Point endPt, string dimVal, bool isContinuedLine, UserControl2D userControl2D1)
        {
            Line line = new Line();
            line.Stroke = new SolidColorBrush(Colors.Black);
            if (!isContinuedLine)
            {
                line.StrokeDashArray = new DoubleCollection() { 10, 1, 1, 1 };
            }
            line.X1 = ptA1.X;
            line.Y1 = ptA1.Y;
            line.X2 = ptA2.X;
            line.Y2 = ptA2.Y;
            userControl2D1.plotCanvas.Children.Add(line);

            ArrowLine outArrow2 = new ArrowLine();
            // With endPt.X = 300 and ptA1 = (100, 200), the arrow runs from (268, 208) to (100,
            // 208), and the label starts at (276, 200).
            outArrow2.X1 = endPt.X - 32;
            outArrow2.Y1 = ptA1.Y + 8 ;
            outArrow2.X2 = ptA1.X ;
            outArrow2.Y2 = ptA1.Y + 8 ;
            outArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(outArrow2);

            TextBlock textblock1 = new TextBlock();
            textblock1.Text = dimVal;
            textblock1.FontSize = 16;
            textblock1.Foreground = new SolidColorBrush(Colors.Blue);
            textblock1.Background = new SolidColorBrush(Colors.Yellow);
            userControl2D1.plotCanvas.Children.Add(textblock1);
            Canvas.SetLeft(textblock1, endPt.X - 24);
            Canvas.SetTop(textblock1, ptA1.Y);
        }
        /// <summary>
        /// Horizontal dimension with a double-headed arrow 12 units above the ends of the extension
        /// lines and a 16-point label placed from the second extension line.
        /// </summary>
        public static void HorFullDim(ref Point ptA11, ref Point ptA12, ref Point ptA21, ref Point ptA22, string dimVal,
                            bool withFirstExtend, bool withSecondExtend, UserControl2D userControl2D1)
        {
            if (withFirstExtend)
            {
                Line line1 = new Line();
                line1.Stroke = new SolidColorBrush(Colors.Black);
                line1.X1 = ptA11.X;
                line1.Y1 = ptA11.Y;
                line1.X2 = ptA12.X;
                line1.Y2 = ptA12.Y;
                userControl2D1.plotCanvas.Children.Add(line1);
            }

            if (withSecondExtend)
            {
                Line line2 = new Line();
                line2.Stroke = new SolidColorBrush(Colors.Black);
                line2.X1 = ptA21.X;
                line2.Y1 = ptA21.Y;
                line2.X2 = ptA22.X;
                line2.Y2 = ptA22.Y;
                userControl2D1.plotCanvas.Children.Add(line2);
            }

            // Example: ptA12 = (100, 300) and ptA22 = (400, 300) give an arrow along Y 288 from X
            // 100 to X 400.
            ArrowLine outArrow2 = new ArrowLine();
            outArrow2.X1 = ptA12.X;
            outArrow2.Y1 = ptA12.Y - 12;
            outArrow2.X2 = ptA22.X;
            outArrow2.Y2 = ptA22.Y - 12;
            outArrow2.ArrowheadEnd = ArrowLine.ArrowheadEndEnum.Both;
            outArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(outArrow2);

            TextBlock textblock1 = new TextBlock();
            textblock1.Text = dimVal;
            textblock1.FontSize = 16;
            textblock1.Foreground = new SolidColorBrush(Colors.Blue);
            textblock1.Background = new SolidColorBrush(Colors.Yellow);
            // Attached Canvas positions can be set before the element is added, so this order
            // gives the same result as in the other methods. The label lands 24 units left of
            // ptA21 and 20 units above ptA22.
            Canvas.SetLeft(textblock1, ptA21.X - 24);
            Canvas.SetTop(textblock1, ptA22.Y - 20);
            userControl2D1.plotCanvas.Children.Add(textblock1);


        }

        /// <summary>
        /// Draws a single arrow between ptB1 and ptB2, both shifted 8 units down, with a label
        /// starting at ptB1 and no extension lines. No ArrowheadEnd is set, so the head follows
        /// ArrowLine's default.
        /// </summary>
        public static void DimArrow(ref Point ptB1, ref Point ptB2, string dimVal, UserControl2D userControl2D1)
        {

            ArrowLine outArrow2 = new ArrowLine();
            outArrow2.X1 = ptB1.X;
            outArrow2.Y1 = ptB1.Y + 8;
            outArrow2.X2 = ptB2.X ;
            outArrow2.Y2 = ptB2.Y + 8 ;
            outArrow2.Stroke = new SolidColorBrush(Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(outArrow2);
            TextBlock textblock1 = new TextBlock();
            textblock1.Text = dimVal;
            textblock1.FontSize = 16;
            textblock1.Foreground = new SolidColorBrush(Colors.Blue);
            textblock1.Background = new SolidColorBrush(Colors.Yellow);
            userControl2D1.plotCanvas.Children.Add(textblock1);
            Canvas.SetLeft(textblock1, ptB1.X);
            // FontSize/2 is 8 for the 16-point text, so the label's top matches the arrow's Y:
            // ptB1.Y = 40 gives 48 for both.
            Canvas.SetTop(textblock1, ptB1.Y + textblock1.FontSize/2);
        }

        

    }
}
