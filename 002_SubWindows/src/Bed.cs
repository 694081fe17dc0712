/*
 * Turns a bed's diameter, depth and datum offset into a cylinder mesh through CylinderGeometry,
 * and rebuilds that mesh on every read of Mesh3D.
 */
using HelixToolkit.Wpf;
using System.Windows.Controls;
using System.Windows.Media.Media3D;
using System.Windows;
namespace SubWindows
{
    public class Bed
    {
        public double BedBtmToDatum { get; set; }

        public double BedDepth { get; set; }

        public double BedDiameter { get; set; }

        public System.Windows.Media.Media3D.Material Material { get; set; }

        public System.Windows.Media.Media3D.MeshGeometry3D Mesh3D => GetMesh3D();


        private MeshGeometry3D GetMesh3D()
        {

            // Rout is half of BedDiameter, so a diameter of 12 gives 6, and Center sits on the Z
            // axis at BedBtmToDatum.
            var bed = new CylinderGeometry
            {
                Rin = 0,
                Rout = BedDiameter / 2,
                Height = BedDepth,
                ThetaDiv = 40,
                Center = new Point3D(0, 0, BedBtmToDatum)
            }.Mesh3D;


            return bed;
        }
    }
}
