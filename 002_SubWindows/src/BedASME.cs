using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// The packed (catalyst) bed inside the vessel, drawn as the solid cylinder of a Bed, built anew
    /// whenever a dimension or the material changes.
    /// </summary>
    public class BedASME : UIElement3D
    {
        public PackedBedWin frmPackedBedWin;

        private double bedBtmToDatum;
        private double bedDepth;
        private double bedDiameter;
        private Material material = Materials.DarkGray;

        public double BedBtmToDatum { get { return bedBtmToDatum; } set { bedBtmToDatum = value; InvalidateModel(); } }
        public double BedDepth { get { return bedDepth; } set { bedDepth = value; InvalidateModel(); } }
        public double BedDiameter { get { return bedDiameter; } set { bedDiameter = value; InvalidateModel(); } }
        public Material Material { get { return material; } set { material = value; InvalidateModel(); } }

        protected override void OnUpdateModel()
        {
            var builder = new Bed
            {
                BedBtmToDatum = bedBtmToDatum,
                BedDepth = bedDepth,
                BedDiameter = bedDiameter,
                Material = material
            };
            Visual3DModel = new GeometryModel3D(builder.Mesh3D, material) { BackMaterial = material };
        }

        // Weight of the bed empty and in operation (with its liquid holdup)
        public double bedWeightEmpt;
        public double bedWeightOpt;
    }
}
