// Stand-in for HelixToolkit.Wpf, which no package registry serves: writes a viewport's scene as
// XAML through XamlWriter. The scene is flattened to plain WPF models (each with the transform
// that placed it) under one ModelVisual3D, with a copy of the camera, so the file loads without
// the project's own visual classes.
using System.Collections.Generic;
using System.IO;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    public class XamlExporter
    {
        internal void Export(Viewport3D viewport, Stream stream)
        {
            var models = new List<KeyValuePair<Model3D, Matrix3D>>();
            foreach (Visual3D visual in viewport.Children)
            {
                SceneWalker.Collect(visual, Matrix3D.Identity, models);
            }

            var group = new Model3DGroup();
            foreach (KeyValuePair<Model3D, Matrix3D> entry in models)
            {
                Model3D copy = entry.Key.Clone();
                copy.Transform = new MatrixTransform3D(entry.Value);
                group.Children.Add(copy);
            }

            var scene = new Viewport3D();
            if (viewport.Camera != null)
            {
                scene.Camera = viewport.Camera.Clone();
            }

            scene.Children.Add(new ModelVisual3D { Content = group });
            XamlWriter.Save(scene, stream);
        }
    }
}
