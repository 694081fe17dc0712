// Stand-in for HelixToolkit.Wpf, which no package registry serves: a straight pipe (or solid rod
// when InnerDiameter is 0) from Point1 to Point2, with flat annular ends.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    /// <summary>
    /// Builds the pipe's mesh by revolving a four- or five-point wall section around the line from
    /// Point1 to Point2, ThetaDiv steps round; each of the five properties rebuilds the mesh
    /// through the base class's GeometryChanged callback, and coincident points give an empty mesh.
    /// </summary>
    public class PipeVisual3D : MeshElement3D
    {
        public static readonly DependencyProperty DiameterProperty = DependencyProperty.Register(
            "Diameter", typeof(double), typeof(PipeVisual3D), new UIPropertyMetadata(1.0, GeometryChanged));

        public static readonly DependencyProperty InnerDiameterProperty = DependencyProperty.Register(
            "InnerDiameter", typeof(double), typeof(PipeVisual3D), new UIPropertyMetadata(0.0, GeometryChanged));

        public static readonly DependencyProperty Point1Property = DependencyProperty.Register(
            "Point1", typeof(Point3D), typeof(PipeVisual3D), new UIPropertyMetadata(new Point3D(0, 0, 0), GeometryChanged));

        public static readonly DependencyProperty Point2Property = DependencyProperty.Register(
            "Point2", typeof(Point3D), typeof(PipeVisual3D), new UIPropertyMetadata(new Point3D(0, 0, 10), GeometryChanged));

        public static readonly DependencyProperty ThetaDivProperty = DependencyProperty.Register(
            "ThetaDiv", typeof(int), typeof(PipeVisual3D), new UIPropertyMetadata(36, GeometryChanged));

        public double Diameter
        {
            get { return (double)GetValue(DiameterProperty); }
            set { SetValue(DiameterProperty, value); }
        }

        public double InnerDiameter
        {
            get { return (double)GetValue(InnerDiameterProperty); }
            set { SetValue(InnerDiameterProperty, value); }
        }

        public Point3D Point1
        {
            get { return (Point3D)GetValue(Point1Property); }
            set { SetValue(Point1Property, value); }
        }

        public Point3D Point2
        {
            get { return (Point3D)GetValue(Point2Property); }
            set { SetValue(Point2Property, value); }
        }

        public int ThetaDiv
        {
            get { return (int)GetValue(ThetaDivProperty); }
            set { SetValue(ThetaDivProperty, value); }
        }

        /// <summary>
        /// Revolves the wall section: bottom end, outer wall, top end and, for a hollow pipe, the
        /// bore back to the start.
        /// </summary>
        protected override MeshGeometry3D Tessellate()
        {
            Vector3D axis = Point2 - Point1;
            double length = axis.Length;
            var profile = new List<Point>
            {
                new Point(0, InnerDiameter / 2),
                new Point(0, Diameter / 2),
                new Point(length, Diameter / 2),
                new Point(length, InnerDiameter / 2)
            };
            if (InnerDiameter > 0)
            {
                profile.Add(new Point(0, InnerDiameter / 2));
            }

            var builder = new MeshBuilder();
            if (length > 0)
            {
                builder.AddRevolvedGeometry(profile, null, Point1, axis, ThetaDiv);
            }

            return builder.ToMesh();
        }
    }
}
