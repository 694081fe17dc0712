// Stand-in for HelixToolkit.Wpf, which no package registry serves: walks visuals down to their
// models with the transforms that place them, for the exporters and ZoomExtents.
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    internal static class SceneWalker
    {
        // Every Visual3D keeps its model in the protected Visual3DModel property (ModelVisual3D
        // through Content, UIElement3D subclasses directly), so it is read by reflection.
        private static readonly PropertyInfo Visual3DModelProperty =
            typeof(Visual3D).GetProperty("Visual3DModel", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Adds each GeometryModel3D and Light under visual, with the matrix from its own space to
        /// the space the visual sits in.
        /// </summary>
        internal static void Collect(Visual3D visual, Matrix3D parentTransform, List<KeyValuePair<Model3D, Matrix3D>> result)
        {
            Matrix3D transform = visual.Transform != null ? visual.Transform.Value * parentTransform : parentTransform;

            if (Visual3DModelProperty?.GetValue(visual, null) is Model3D model)
            {
                Collect(model, transform, result);
            }

            int count = VisualTreeHelper.GetChildrenCount(visual);
            for (int i = 0; i < count; i++)
            {
                if (VisualTreeHelper.GetChild(visual, i) is Visual3D child)
                {
                    Collect(child, transform, result);
                }
            }
        }

        private static void Collect(Model3D model, Matrix3D parentTransform, List<KeyValuePair<Model3D, Matrix3D>> result)
        {
            Matrix3D transform = model.Transform != null ? model.Transform.Value * parentTransform : parentTransform;

            if (model is Model3DGroup group)
            {
                foreach (Model3D child in group.Children)
                {
                    Collect(child, transform, result);
                }
            }
            else if (model is GeometryModel3D || model is Light)
            {
                result.Add(new KeyValuePair<Model3D, Matrix3D>(model, transform));
            }
        }

        /// <summary>
        /// The box around all mesh positions under the visuals, in the viewport's space.
        /// </summary>
        internal static Rect3D GetBounds(IEnumerable<Visual3D> visuals)
        {
            var models = new List<KeyValuePair<Model3D, Matrix3D>>();
            foreach (Visual3D visual in visuals)
            {
                Collect(visual, Matrix3D.Identity, models);
            }

            Rect3D bounds = Rect3D.Empty;
            foreach (KeyValuePair<Model3D, Matrix3D> entry in models)
            {
                if (entry.Key is GeometryModel3D geometryModel && geometryModel.Geometry is MeshGeometry3D mesh)
                {
                    foreach (Point3D position in mesh.Positions)
                    {
                        bounds.Union(entry.Value.Transform(position));
                    }
                }
            }

            return bounds;
        }
    }
}
