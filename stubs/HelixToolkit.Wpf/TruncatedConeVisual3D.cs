// Stand-in for HelixToolkit.Wpf, which no package registry serves: a truncated cone standing on
// Origin along Z, from BaseRadius up to TopRadius over Height, with optional end caps.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    /// <summary>
    /// Builds the mesh by revolving a profile of (height, radius) points about a Z axis through
    /// Origin, with the base disc point first and the top disc point last when the caps are on. The
    /// axis and the 35 divisions are fixed here, whereas HelixToolkit sets them through its Normal
    /// and ThetaDiv properties.
    /// </summary>
    public class TruncatedConeVisual3D : MeshElement3D
    {
        public static readonly DependencyProperty BaseCapProperty = DependencyProperty.Register(
            "BaseCap", typeof(bool), typeof(TruncatedConeVisual3D), new UIPropertyMetadata(true, GeometryChanged));

        public static readonly DependencyProperty BaseRadiusProperty = DependencyProperty.Register(
            "BaseRadius", typeof(double), typeof(TruncatedConeVisual3D), new UIPropertyMetadata(1.0, GeometryChanged));

        public static readonly DependencyProperty HeightProperty = DependencyProperty.Register(
            "Height", typeof(double), typeof(TruncatedConeVisual3D), new UIPropertyMetadata(2.0, GeometryChanged));

        public static readonly DependencyProperty OriginProperty = DependencyProperty.Register(
            "Origin", typeof(Point3D), typeof(TruncatedConeVisual3D), new UIPropertyMetadata(new Point3D(0, 0, 0), GeometryChanged));

        public static readonly DependencyProperty TopCapProperty = DependencyProperty.Register(
            "TopCap", typeof(bool), typeof(TruncatedConeVisual3D), new UIPropertyMetadata(true, GeometryChanged));

        public static readonly DependencyProperty TopRadiusProperty = DependencyProperty.Register(
            "TopRadius", typeof(double), typeof(TruncatedConeVisual3D), new UIPropertyMetadata(0.0, GeometryChanged));

        public bool BaseCap
        {
            get { return (bool)GetValue(BaseCapProperty); }
            set { SetValue(BaseCapProperty, value); }
        }

        public double BaseRadius
        {
            get { return (double)GetValue(BaseRadiusProperty); }
            set { SetValue(BaseRadiusProperty, value); }
        }

        public double Height
        {
            get { return (double)GetValue(HeightProperty); }
            set { SetValue(HeightProperty, value); }
        }

        public Point3D Origin
        {
            get { return (Point3D)GetValue(OriginProperty); }
            set { SetValue(OriginProperty, value); }
        }

        public bool TopCap
        {
            get { return (bool)GetValue(TopCapProperty); }
            set { SetValue(TopCapProperty, value); }
        }

        public double TopRadius
        {
            get { return (double)GetValue(TopRadiusProperty); }
            set { SetValue(TopRadiusProperty, value); }
        }

        /// <summary>
        /// Revolves the side line, with the base disc before it and the top disc after it when
        /// the caps are on. The side faces outwards, the base disc down and the top disc up.
        /// </summary>
        protected override MeshGeometry3D Tessellate()
        {
            var profile = new List<Point>();
            if (BaseCap)
            {
                profile.Add(new Point(0, 0));
            }

            profile.Add(new Point(0, BaseRadius));
            profile.Add(new Point(Height, TopRadius));
            if (TopCap)
            {
                profile.Add(new Point(Height, 0));
            }

            var builder = new MeshBuilder();
            builder.AddRevolvedGeometry(profile, null, Origin, new Vector3D(0, 0, 1), 35);
            return builder.ToMesh();
        }
    }
}
