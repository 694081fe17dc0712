/*
 * Defines the attached Point3D property Position3D that AddText uses to anchor each label TextBox
 * in 3D; the static getter and setter work on any DependencyObject.
 */
using System.Windows.Media.Media3D;
using System.Windows;
using System.Windows.Controls;

using HelixToolkit.Wpf;


namespace SubWindows
{
    public class Overlay : DependencyObject
    {
        public static Point3D GetPosition3D(DependencyObject obj)
        {
            return (Point3D)obj.GetValue(Position3DProperty);
        }

        public static void SetPosition3D(DependencyObject obj, Point3D value)
        {
            obj.SetValue(Position3DProperty, value);
        }

        public static readonly DependencyProperty Position3DProperty =
            DependencyProperty.RegisterAttached("Position3D", typeof(Point3D), typeof(Overlay));
    }

}
