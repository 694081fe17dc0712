/*
 * Wraps the cylinder builders in a WPF 3D element whose dimensions and material are dependency
 * properties, so they can be bound or animated. Changing any of them calls InvalidateModel, and
 * WPF then calls OnUpdateModel. That method builds a fresh Model3DGroup from CylinderShell,
 * CylinderSeam and CylinderEdges and stores it in the private Model property. Model's change
 * callback then hands the group to Visual3DModel for rendering. Every change rebuilds the whole
 * group.
 */
using HelixToolkit.Wpf;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    public class CylinderShellASME : UIElement3D
    {
        /// <summary>
        /// Holds the built group; because of ModelPropertyChanged, each SetValue on it also sets
        /// Visual3DModel.
        /// </summary>
        private static readonly DependencyProperty ModelProperty = DependencyProperty.Register("Model",
            typeof(Model3DGroup),
            typeof(CylinderShellASME),
            new PropertyMetadata(ModelPropertyChanged));

        /// <summary>
        /// Sizes default to 0.0, which gives a cylinder with no radius or length until real values
        /// are set.
        /// </summary>
        public static readonly DependencyProperty CylinderIDProperty = DependencyProperty.Register("CylinderID", typeof(double), typeof(CylinderShellASME), new PropertyMetadata(0.0, PropertyChanged));
        public static readonly DependencyProperty CylinderLengthProperty = DependencyProperty.Register("CylinderLength", typeof(double), typeof(CylinderShellASME), new PropertyMetadata(0.0, PropertyChanged));
        public static readonly DependencyProperty CylinderThkProperty = DependencyProperty.Register("CylinderThk", typeof(double), typeof(CylinderShellASME), new PropertyMetadata(0.0, PropertyChanged));
        public static readonly DependencyProperty CylinderSeamAngleProperty = DependencyProperty.Register("CylinderSeamAngle", typeof(double), typeof(CylinderShellASME), new PropertyMetadata(0.0, PropertyChanged));
        /// <summary>
        /// Defaults to a gray diffuse material; the metadata holds one instance, which every
        /// element that keeps the default shares.
        /// </summary>
        public static readonly DependencyProperty MaterialProperty = DependencyProperty.Register("Material", typeof(Material), typeof(CylinderShellASME), new PropertyMetadata(new DiffuseMaterial(Brushes.Gray), PropertyChanged));
        private Model3DGroup Model
        {
            get { return (Model3DGroup)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }
        public double CylinderID
        {
            get { return (double)GetValue(CylinderIDProperty); }
            set { SetValue(CylinderIDProperty, value); }
        }
        public double CylinderLength
        {
            get { return (double)GetValue(CylinderLengthProperty); }
            set { SetValue(CylinderLengthProperty, value); }
        }
        public double CylinderThk
        {
            get { return (double)GetValue(CylinderThkProperty); }
            set { SetValue(CylinderThkProperty, value); }
        }
        public double CylinderSeamAngle
        {
            get { return (double)GetValue(CylinderSeamAngleProperty); }
            set { SetValue(CylinderSeamAngleProperty, value); }
        }
        public Material Material
        {
            get { return (Material)GetValue(MaterialProperty); }
            set { SetValue(MaterialProperty, value); }
        }
        private static void ModelPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var _this = (CylinderShellASME)d;
            _this.Visual3DModel = (Model3DGroup)e.NewValue;
        }

        private static void PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var _this = (CylinderShellASME)d;
            // Marks the model as needing an update; WPF then calls OnUpdateModel to rebuild it.
            _this.InvalidateModel();
        }

        protected override void OnUpdateModel()
        {
            Model3DGroup model = new Model3DGroup();

            CylinderShell cylinderShell = new CylinderShell();
            cylinderShell.CylinderID = CylinderID;
            cylinderShell.CylinderLength = CylinderLength;
            cylinderShell.CylinderThk = CylinderThk;
            cylinderShell.CylinderSeamAngle = CylinderSeamAngle;
            cylinderShell.Material = Material;
            // Content is only the pipe's own geometry; its child seam and edge visuals are not
            // part of it, so those lines are added separately below.
            model.Children.Add(cylinderShell.Mesh3D.Content);

            CylinderSeam cylinderSeam = new CylinderSeam();
            cylinderSeam.CylinderID = CylinderID;
            cylinderSeam.CylinderLength = CylinderLength;
            cylinderSeam.CylinderThk = CylinderThk;
            cylinderSeam.CylinderSeamAngle = CylinderSeamAngle;
            model.Children.Add(cylinderSeam.Mesh3D.Content);

            CylinderEdges cylinderEdges = new CylinderEdges();
            cylinderEdges.CylinderID = CylinderID;
            cylinderEdges.CylinderLength = CylinderLength;
            cylinderEdges.CylinderThk = CylinderThk;
            cylinderEdges.CylinderSeamAngle = CylinderSeamAngle;
            model.Children.Add(cylinderEdges.Mesh3D.Content);

            // Assigning the new group replaces the previous one whole; nothing from the old group
            // is reused.
            Model = model;
        }
    }
}
