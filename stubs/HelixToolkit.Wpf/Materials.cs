// Stand-in for HelixToolkit.Wpf, which no package registry serves: the named materials the
// project uses, each a diffuse colour with a white specular highlight.
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    /// <summary>
    /// Only eight named materials are defined in this stub, fewer than HelixToolkit's Materials
    /// class, which also offers others such as White and Gray.
    /// </summary>
    public static class Materials
    {
        public static readonly Material Black = Create(Colors.Black);
        public static readonly Material Blue = Create(Colors.Blue);
        public static readonly Material DarkGray = Create(Colors.DarkGray);
        public static readonly Material Green = Create(Colors.Green);
        public static readonly Material LightGray = Create(Colors.LightGray);
        public static readonly Material Orange = Create(Colors.Orange);
        public static readonly Material Red = Create(Colors.Red);
        public static readonly Material Yellow = Create(Colors.Yellow);

        private static Material Create(Color color)
        {
            return Create(new SolidColorBrush(color));
        }

        internal static Material Create(Brush brush)
        {
            var group = new MaterialGroup();
            group.Children.Add(new DiffuseMaterial(brush));
            group.Children.Add(new SpecularMaterial(Brushes.White, 100));
            if (group.CanFreeze)
            {
                group.Freeze();
            }

            return group;
        }
    }
}
