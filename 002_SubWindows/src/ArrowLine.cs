/*
 * Draws the arrow line as a single WPF StreamGeometry that is rebuilt each time DefiningGeometry
 * is read, from the current end points and arrowhead settings. Every setting is a dependency
 * property registered with AffectsMeasure, so changing any of them makes the layout system measure
 * the shape again and pick up the new geometry. The line and each arrowhead stroke are separate
 * open, unfilled figures. As a result, only Stroke and the stroke settings change how the shape
 * looks, and Fill has nothing to paint.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace SubWindows
{
    /// <summary>
    /// A straight line from (X1, Y1) to (X2, Y2) with open arrowheads at its start, its end, both or
    /// neither (ArrowheadEnd, the end by default), drawn with Stroke like any other shape on a
    /// canvas. ArrowheadLength and ArrowheadAngle (degrees from the line) size the heads.
    /// </summary>
    public class ArrowLine : Shape
    {
        /// <summary>
        /// Chooses which end points get an arrowhead; DefiningGeometry tests End or Both for the
        /// (X2, Y2) end and Start or Both for the (X1, Y1) end.
        /// </summary>
        public enum ArrowheadEndEnum
        {
            None,
            Start,
            End,
            Both
        }

        public static readonly DependencyProperty X1Property = DependencyProperty.Register("X1", typeof(double), typeof(ArrowLine),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsMeasure));
        public static readonly DependencyProperty Y1Property = DependencyProperty.Register("Y1", typeof(double), typeof(ArrowLine),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsMeasure));
        public static readonly DependencyProperty X2Property = DependencyProperty.Register("X2", typeof(double), typeof(ArrowLine),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsMeasure));
        public static readonly DependencyProperty Y2Property = DependencyProperty.Register("Y2", typeof(double), typeof(ArrowLine),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsMeasure));
        public static readonly DependencyProperty ArrowheadEndProperty = DependencyProperty.Register("ArrowheadEnd", typeof(ArrowheadEndEnum), typeof(ArrowLine),
            new FrameworkPropertyMetadata(ArrowheadEndEnum.End, FrameworkPropertyMetadataOptions.AffectsMeasure));
        /// <summary>
        /// Length of each head stroke in the same units as the coordinates, 8 unless set.
        /// </summary>
        public static readonly DependencyProperty ArrowheadLengthProperty = DependencyProperty.Register("ArrowheadLength", typeof(double), typeof(ArrowLine),
            new FrameworkPropertyMetadata(8.0, FrameworkPropertyMetadataOptions.AffectsMeasure));
        /// <summary>
        /// Half the opening of the head in degrees: with 25 each stroke turns 25 degrees to either
        /// side of the line, so the head spans 50 degrees.
        /// </summary>
        public static readonly DependencyProperty ArrowheadAngleProperty = DependencyProperty.Register("ArrowheadAngle", typeof(double), typeof(ArrowLine),
            new FrameworkPropertyMetadata(25.0, FrameworkPropertyMetadataOptions.AffectsMeasure));

        public double X1 { get { return (double)GetValue(X1Property); } set { SetValue(X1Property, value); } }
        public double Y1 { get { return (double)GetValue(Y1Property); } set { SetValue(Y1Property, value); } }
        public double X2 { get { return (double)GetValue(X2Property); } set { SetValue(X2Property, value); } }
        public double Y2 { get { return (double)GetValue(Y2Property); } set { SetValue(Y2Property, value); } }
        public ArrowheadEndEnum ArrowheadEnd { get { return (ArrowheadEndEnum)GetValue(ArrowheadEndProperty); } set { SetValue(ArrowheadEndProperty, value); } }
        public double ArrowheadLength { get { return (double)GetValue(ArrowheadLengthProperty); } set { SetValue(ArrowheadLengthProperty, value); } }
        public double ArrowheadAngle { get { return (double)GetValue(ArrowheadAngleProperty); } set { SetValue(ArrowheadAngleProperty, value); } }

        protected override Geometry DefiningGeometry
        {
            get
            {
                Point start = new Point(X1, Y1);
                Point end = new Point(X2, Y2);
                StreamGeometry geometry = new StreamGeometry();
                using (StreamGeometryContext context = geometry.Open())
                {
                    // Not filled and not closed, so the line stays an open stroke rather than a
                    // shape with an inside.
                    context.BeginFigure(start, false, false);
                    context.LineTo(end, true, false);
                    if (ArrowheadEnd == ArrowheadEndEnum.End || ArrowheadEnd == ArrowheadEndEnum.Both)
                    {
                        // The tip is the end point and the strokes lean back toward the start.
                        AddHead(context, start, end);
                    }
                    if (ArrowheadEnd == ArrowheadEndEnum.Start || ArrowheadEnd == ArrowheadEndEnum.Both)
                    {
                        // Arguments are swapped so the tip is the start point and the strokes lean
                        // toward the end.
                        AddHead(context, end, start);
                    }
                }
                // The geometry is frozen once built and is never changed after it is returned; the
                // next read builds a fresh one.
                geometry.Freeze();
                return geometry;
            }
        }

        /// <summary>
        /// Two short strokes back from tip, each ArrowheadAngle off the line.
        /// </summary>
        private void AddHead(StreamGeometryContext context, Point from, Point tip)
        {
            // Points from the tip back along the line toward the other end.
            Vector back = from - tip;
            // When both end points coincide the direction is undefined and Normalize would yield
            // NaN, so no head is drawn.
            if (back.Length == 0)
            {
                return;
            }
            back.Normalize();
            // Example: from (0,0) to tip (100,0) gives back (-100,0), normalized to (-1,0), then
            // scaled to (-8,0).
            back *= ArrowheadLength;
            double angle = ArrowheadAngle * Math.PI / 180;
            foreach (double turn in new[] { angle, -angle })
            {
                // Rotates back by turn using the standard 2D rotation. With the example and 25
                // degrees, side is about (-7.25, -3.38) and, for -25 degrees, (-7.25, 3.38). This
                // puts the stroke ends at (92.75, ∓3.38).
                Vector side = new Vector(back.X * Math.Cos(turn) - back.Y * Math.Sin(turn), back.X * Math.Sin(turn) + back.Y * Math.Cos(turn));
                // Each stroke starts its own figure at the tip, so the two strokes are not joined
                // to each other or to the line.
                context.BeginFigure(tip, false, false);
                context.LineTo(tip + side, true, false);
            }
        }
    }
}
