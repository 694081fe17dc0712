/*
 * Shows an ASMEEllipsoid head as a WPF 3D element whose geometry is rebuilt from its dependency
 * properties. Each public property registers PropertyChanged, which calls InvalidateModel, and WPF
 * then calls OnUpdateModel. OnUpdateModel copies all seven values into a new ASMEEllipsoid and
 * stores its Mesh3D in the private Model property. Setting Model fires ModelPropertyChanged, which
 * hands the geometry to Visual3DModel so that it is displayed.
 */
using HelixToolkit.Wpf;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// ASMEEllipsoid3D Control.
    /// </summary>
    public class ASMEEllipsoid3D : UIElement3D
    {

        /// <summary>
        /// Private, so only OnUpdateModel sets it. It has no default value, and its change callback
        /// is the one path that pushes rebuilt geometry into Visual3DModel.
        /// </summary>
        private static readonly DependencyProperty ModelProperty =
            DependencyProperty.Register("Model", typeof(Model3D), typeof(ASMEEllipsoid3D),
               new PropertyMetadata(ModelPropertyChanged));

        protected override void OnUpdateModel()
        {
            Model3DGroup modelGroup = new Model3DGroup();
            // A new ASMEEllipsoid is built on each rebuild from the property values current at
            // that moment, and nothing is kept between calls.
            var cyl3d = new ASMEEllipsoid()
            {
                IR = this.IR,
                EllipcalRatio = this.EllipcalRatio,
                StraightFlangeLength = this.StraightFlangeLength,
                StraightFlangeThk = this.StraightFlangeThk,
                HeadThk = this.HeadThk,
                NumberOfHead = this.NumberOfHead,
                Z1 = this.Z1,
            };
            modelGroup = cyl3d.Mesh3D;
            // Assigning through the dependency property, rather than setting Visual3DModel
            // directly, routes the geometry through ModelPropertyChanged.
            this.Model = modelGroup;
        }

        /// <summary>
        /// The property is registered with this class as owner, so d is an ASMEEllipsoid3D here. A
        /// null new value leaves Visual3DModel empty.
        /// </summary>
        private static void ModelPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ASMEEllipsoid3D)d).Visual3DModel = (Model3D)e.NewValue;
        }

        private Model3D Model
        {
            get { return (Model3D)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }

        /// <summary>
        /// 同系内外径
        /// </summary>
        public static readonly DependencyProperty IRProperty =
            DependencyProperty.Register("IR", typeof(double), typeof(ASMEEllipsoid3D),
                new PropertyMetadata(50.0, PropertyChanged));
        public double IR
        {
            get { return (double)GetValue(IRProperty); }
            set { SetValue(IRProperty, value); }
        }
        /// <summary>
        /// 楕円の比
        /// </summary>
        public static readonly DependencyProperty EllipcalRatioProperty =
            DependencyProperty.Register("EllipcalRatio", typeof(double), typeof(ASMEEllipsoid3D),
                new PropertyMetadata(2.0, PropertyChanged));
        public double EllipcalRatio
        {
            get { return (double)GetValue(EllipcalRatioProperty); }
            set { SetValue(EllipcalRatioProperty, value); }
        }

        /// <summary>
        /// Flange length, flange thickness and head thickness default to 2.0, as EllipcalRatio
        /// does. No property checks its value, so zero or negative numbers reach ASMEEllipsoid
        /// exactly as given.
        /// </summary>
        public static readonly DependencyProperty StraightFlangeLengthProperty =
            DependencyProperty.Register("StraightFlangeLength", typeof(double), typeof(ASMEEllipsoid3D), 
                new PropertyMetadata(2.0, PropertyChanged));
        public double StraightFlangeLength
        {
            get { return (double)GetValue(StraightFlangeLengthProperty); }
            set { SetValue(StraightFlangeLengthProperty, value); }
        }

        public static readonly DependencyProperty StraightFlangeThkProperty =
            DependencyProperty.Register("StraightFlangeThk", typeof(double), typeof(ASMEEllipsoid3D),
                new PropertyMetadata(2.0, PropertyChanged));
        public double StraightFlangeThk
        {
            get { return (double)GetValue(StraightFlangeThkProperty); }
            set { SetValue(StraightFlangeThkProperty, value); }
        }

        public static readonly DependencyProperty HeadThkProperty =
            DependencyProperty.Register("HeadThk", typeof(double), typeof(ASMEEllipsoid3D),
                new PropertyMetadata(2.0, PropertyChanged));
        public double HeadThk
        {
            get { return (double)GetValue(HeadThkProperty); }
            set { SetValue(HeadThkProperty, value); }
        }

        /// <summary>
        /// Registered as int, so a call to SetValue must pass a boxed int; a double such as 1.0
        /// raises an exception.
        /// </summary>
        public static readonly DependencyProperty NumberOfHeadProperty =
            DependencyProperty.Register("NumberOfHead", typeof(int), typeof(ASMEEllipsoid3D),
                new PropertyMetadata(1, PropertyChanged));
        public int NumberOfHead
        {
            get { return (int)GetValue(NumberOfHeadProperty); }
            set { SetValue(NumberOfHeadProperty, value); }
        }

        /// <summary>
        /// Copied unchanged into the ellipsoid's Z1; the default is 0.0.
        /// </summary>
        public static readonly DependencyProperty Z1Property =
            DependencyProperty.Register("Z1", typeof(double), typeof(ASMEEllipsoid3D),
               new PropertyMetadata(0.0, PropertyChanged));
        public double Z1
        {
            get { return (double)GetValue(Z1Property); }
            set { SetValue(Z1Property, value); }
        }

        /// <summary>
        /// Shared callback for all seven inputs. It only marks the model stale and leaves the
        /// rebuild to OnUpdateModel.
        /// </summary>
        private static void PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ASMEEllipsoid3D)d).InvalidateModel();
        }
    }
}
