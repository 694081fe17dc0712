/*
 * Builds a stack of thin tray discs along the Z axis, one CylinderGeometry mesh per tray, all
 * sharing one Material and rebuilt on every read of Mesh3D.
 */
using HelixToolkit.Wpf;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    public class Trays
    {
        public int NumOfTrays { get; set; }

        public double BtmTrayLoca {  get; set; }

        public double TraySpacing { get; set; }

        public double TrayDiameter { get; set; }

        public System.Windows.Media.Media3D.Material Material { get; set; }

        public Model3DGroup Mesh3D => GetMesh3D();


        private Model3DGroup GetMesh3D()
        {
            var group = new Model3DGroup();

            // With NumOfTrays zero or negative, the loop never runs and an empty group is
            // returned.
            for (int i = 0; i < NumOfTrays; i++)
            {
                CylinderGeometry cylinder = new CylinderGeometry();
                GeometryModel3D model = new GeometryModel3D();

                cylinder.Rin = 0;
                cylinder.Rout = TrayDiameter / 2;
                cylinder.Height = 0.1;
                cylinder.ThetaDiv = 40;
                // Trays rise by TraySpacing from BtmTrayLoca: with values 5 and 2, three trays get
                // centres at Z 5, 7 and 9.
                cylinder.Center = new Point3D(0,0, BtmTrayLoca + i * TraySpacing);
                model.Geometry = cylinder.Mesh3D;
                model.Material = Material;

                group.Children.Add(model);
            }


            return group;
        }
    }
}
