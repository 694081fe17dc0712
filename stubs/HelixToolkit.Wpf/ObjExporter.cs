// Stand-in for HelixToolkit.Wpf, which no package registry serves: writes the meshes under a
// visual as a Wavefront OBJ file, in the visual's coordinates, and their materials to an MTL file
// when MaterialsFile is set.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    /// <summary>
    /// Only MaterialsFile and ExportNormals can be set on this stub, while HelixToolkit's
    /// ObjExporter has further settings, such as a folder for texture images.
    /// </summary>
    public class ObjExporter
    {
        /// <summary>
        /// Path of the MTL file to write beside the OBJ; null writes no materials.
        /// </summary>
        public string MaterialsFile { get; set; }

        /// <summary>
        /// Writes the meshes' vertex normals (vn) and refers to them in the faces.
        /// </summary>
        public bool ExportNormals { get; set; }

        public void Export(Visual3D visual, Stream stream)
        {
            Export(new[] { visual }, stream);
        }

        internal void Export(IEnumerable<Visual3D> visuals, Stream stream)
        {
            var models = new List<KeyValuePair<Model3D, Matrix3D>>();
            foreach (Visual3D visual in visuals)
            {
                SceneWalker.Collect(visual, Matrix3D.Identity, models);
            }

            var materialNames = new Dictionary<Material, string>();
            var obj = new StreamWriter(stream, new UTF8Encoding(false), 4096, true);
            if (MaterialsFile != null)
            {
                obj.WriteLine("mtllib " + Path.GetFileName(MaterialsFile));
            }

            int vertexBase = 1;
            int objectNumber = 0;
            foreach (KeyValuePair<Model3D, Matrix3D> entry in models)
            {
                if (!(entry.Key is GeometryModel3D geometryModel) || !(geometryModel.Geometry is MeshGeometry3D mesh) || mesh.Positions.Count == 0)
                {
                    continue;
                }

                Matrix3D transform = entry.Value;
                objectNumber++;
                obj.WriteLine("g object" + objectNumber);

                Material material = geometryModel.Material ?? geometryModel.BackMaterial;
                if (MaterialsFile != null && material != null)
                {
                    if (!materialNames.TryGetValue(material, out string name))
                    {
                        name = "material" + (materialNames.Count + 1);
                        materialNames.Add(material, name);
                    }

                    obj.WriteLine("usemtl " + name);
                }

                foreach (Point3D position in mesh.Positions)
                {
                    Point3D p = transform.Transform(position);
                    obj.WriteLine(Line("v", p.X, p.Y, p.Z));
                }

                bool hasTexture = mesh.TextureCoordinates != null && mesh.TextureCoordinates.Count == mesh.Positions.Count;
                if (hasTexture)
                {
                    foreach (System.Windows.Point t in mesh.TextureCoordinates)
                    {
                        // OBJ counts texture V upwards, WPF downwards.
                        obj.WriteLine(Line("vt", t.X, 1 - t.Y));
                    }
                }

                bool hasNormals = ExportNormals && mesh.Normals != null && mesh.Normals.Count == mesh.Positions.Count;
                if (hasNormals)
                {
                    Matrix3D normalTransform = NormalTransform(transform);
                    foreach (Vector3D normal in mesh.Normals)
                    {
                        Vector3D n = normalTransform.Transform(normal);
                        if (n.LengthSquared > 0)
                        {
                            n.Normalize();
                        }

                        obj.WriteLine(Line("vn", n.X, n.Y, n.Z));
                    }
                }

                // A mesh without indices draws its positions three at a time.
                int triangleCount = mesh.TriangleIndices.Count > 0 ? mesh.TriangleIndices.Count / 3 : mesh.Positions.Count / 3;
                for (int i = 0; i < triangleCount; i++)
                {
                    var face = new StringBuilder("f");
                    for (int k = 0; k < 3; k++)
                    {
                        int index = (mesh.TriangleIndices.Count > 0 ? mesh.TriangleIndices[(3 * i) + k] : (3 * i) + k) + vertexBase;
                        face.Append(' ').Append(index.ToString(CultureInfo.InvariantCulture));
                        if (hasTexture || hasNormals)
                        {
                            face.Append('/');
                            if (hasTexture)
                            {
                                face.Append(index.ToString(CultureInfo.InvariantCulture));
                            }

                            if (hasNormals)
                            {
                                face.Append('/').Append(index.ToString(CultureInfo.InvariantCulture));
                            }
                        }
                    }

                    obj.WriteLine(face.ToString());
                }

                vertexBase += mesh.Positions.Count;
            }

            obj.Flush();

            if (MaterialsFile != null)
            {
                using (var mtl = new StreamWriter(MaterialsFile, false, new UTF8Encoding(false)))
                {
                    foreach (KeyValuePair<Material, string> entry in materialNames)
                    {
                        WriteMaterial(mtl, entry.Value, entry.Key);
                    }
                }
            }
        }

        private static void WriteMaterial(TextWriter mtl, string name, Material material)
        {
            Color diffuse = Colors.Gray;
            Color? specular = null;
            double specularPower = 0;
            Color? emissive = null;
            foreach (Material part in Flatten(material))
            {
                if (part is DiffuseMaterial d)
                {
                    diffuse = BrushColor(d.Brush, diffuse);
                }
                else if (part is SpecularMaterial s)
                {
                    specular = BrushColor(s.Brush, Colors.White);
                    specularPower = s.SpecularPower;
                }
                else if (part is EmissiveMaterial e)
                {
                    emissive = BrushColor(e.Brush, Colors.Black);
                }
            }

            mtl.WriteLine("newmtl " + name);
            mtl.WriteLine(ColorLine("Ka", diffuse));
            mtl.WriteLine(ColorLine("Kd", diffuse));
            if (specular.HasValue)
            {
                mtl.WriteLine(ColorLine("Ks", specular.Value));
                mtl.WriteLine(Line("Ns", specularPower));
            }

            if (emissive.HasValue)
            {
                mtl.WriteLine(ColorLine("Ke", emissive.Value));
            }

            mtl.WriteLine(Line("d", diffuse.A / 255.0));
            mtl.WriteLine();
        }

        private static IEnumerable<Material> Flatten(Material material)
        {
            if (material is MaterialGroup group)
            {
                foreach (Material child in group.Children)
                {
                    foreach (Material part in Flatten(child))
                    {
                        yield return part;
                    }
                }
            }
            else if (material != null)
            {
                yield return material;
            }
        }

        /// <summary>
        /// In this stub, any brush other than a SolidColorBrush gives the fallback colour.
        /// HelixToolkit's ObjExporter instead renders such brushes to texture image files that the
        /// MTL file refers to.
        /// </summary>
        private static Color BrushColor(Brush brush, Color fallback)
        {
            if (brush is SolidColorBrush solid)
            {
                Color c = solid.Color;
                c.A = (byte)Math.Round(c.A * solid.Opacity);
                return c;
            }

            return fallback;
        }

        /// <summary>
        /// Normals move with the inverse transpose of the point transform, so they stay
        /// perpendicular to their faces under non-uniform scaling.
        /// </summary>
        private static Matrix3D NormalTransform(Matrix3D transform)
        {
            Matrix3D m = transform;
            if (!m.HasInverse)
            {
                return transform;
            }

            m.Invert();
            return new Matrix3D(
                m.M11, m.M21, m.M31, 0,
                m.M12, m.M22, m.M32, 0,
                m.M13, m.M23, m.M33, 0,
                0, 0, 0, 1);
        }

        private static string ColorLine(string keyword, Color color)
        {
            return Line(keyword, color.R / 255.0, color.G / 255.0, color.B / 255.0);
        }

        private static string Line(string keyword, params double[] values)
        {
            var line = new StringBuilder(keyword);
            foreach (double value in values)
            {
                line.Append(' ').Append(value.ToString("0.######", CultureInfo.InvariantCulture));
            }

            return line.ToString();
        }
    }
}
