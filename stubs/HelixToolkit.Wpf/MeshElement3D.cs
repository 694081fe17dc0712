// Stand-in for HelixToolkit.Wpf, which no package registry serves: the base of the mesh visuals.
// Its Content is one GeometryModel3D whose mesh is rebuilt from the derived class's properties
// each time one of them changes, so Content is up to date as soon as a property is set.
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    public abstract class MeshElement3D : ModelVisual3D
    {
        public static readonly DependencyProperty MaterialProperty = DependencyProperty.Register(
            "Material", typeof(Material), typeof(MeshElement3D),
            new UIPropertyMetadata(Materials.Blue, MaterialChanged));

        public static readonly DependencyProperty BackMaterialProperty = DependencyProperty.Register(
            "BackMaterial", typeof(Material), typeof(MeshElement3D),
            new UIPropertyMetadata(null, MaterialChanged));

        public static readonly DependencyProperty FillProperty = DependencyProperty.Register(
            "Fill", typeof(Brush), typeof(MeshElement3D),
            new UIPropertyMetadata(null, FillChanged));

        public static readonly DependencyProperty VisibleProperty = DependencyProperty.Register(
            "Visible", typeof(bool), typeof(MeshElement3D),
            new UIPropertyMetadata(true, MaterialChanged));

        private readonly GeometryModel3D model = new GeometryModel3D();

        protected MeshElement3D()
        {
            Content = model;
            UpdateModel();
        }

        public Material Material
        {
            get { return (Material)GetValue(MaterialProperty); }
            set { SetValue(MaterialProperty, value); }
        }

        public Material BackMaterial
        {
            get { return (Material)GetValue(BackMaterialProperty); }
            set { SetValue(BackMaterialProperty, value); }
        }

        /// <summary>
        /// Setting a brush replaces Material with a material of that colour.
        /// </summary>
        public Brush Fill
        {
            get { return (Brush)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }

        /// <summary>
        /// A hidden element keeps its mesh but is drawn with no material.
        /// </summary>
        public bool Visible
        {
            get { return (bool)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }

        /// <summary>
        /// Property-changed callback for the derived classes' shape properties.
        /// </summary>
        protected static void GeometryChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MeshElement3D)d).UpdateModel();
        }

        protected void UpdateModel()
        {
            model.Geometry = Tessellate();
            UpdateMaterials();
        }

        protected abstract MeshGeometry3D Tessellate();

        private void UpdateMaterials()
        {
            model.Material = Visible ? Material : null;
            model.BackMaterial = Visible ? BackMaterial : null;
        }

        private static void MaterialChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MeshElement3D)d).UpdateMaterials();
        }

        private static void FillChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (MeshElement3D)d;
            element.Material = e.NewValue == null ? null : Materials.Create((Brush)e.NewValue);
        }
    }
}
