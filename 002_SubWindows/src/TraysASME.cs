/*
 * Shows a group of trays as a WPF 3D element. The tray count, bottom location, spacing, diameter
 * and material are stored in private fields, and each property setter calls InvalidateModel. The
 * model is then rebuilt through OnUpdateModel from a new Trays builder. The two weight fields are
 * kept for other code and do not affect the drawn mesh.
 */
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// The trays inside a column. Its model is a Trays built anew whenever a dimension or material
    /// changes.
    /// </summary>
    public class TraysASME : UIElement3D
    {
        public TraysWin frmTraysWin;

        private int numOfTrays;
        private double btmTrayLoca;
        private double traySpacing;
        private double trayDiameter;
        private Material material = Materials.LightGray;

        /// <summary>
        /// Each setter invalidates the model, so any change redraws the trays through
        /// OnUpdateModel.
        /// </summary>
        public int NumOfTrays { get { return numOfTrays; } set { numOfTrays = value; InvalidateModel(); } }
        public double BtmTrayLoca { get { return btmTrayLoca; } set { btmTrayLoca = value; InvalidateModel(); } }
        public double TraySpacing { get { return traySpacing; } set { traySpacing = value; InvalidateModel(); } }
        public double TrayDiameter { get { return trayDiameter; } set { trayDiameter = value; InvalidateModel(); } }
        public Material Material { get { return material; } set { material = value; InvalidateModel(); } }

        /// <summary>
        /// A fresh builder each time.
        /// </summary>
        protected override void OnUpdateModel()
        {
            // The builder reads the fields, not the properties, so building causes no further
            // invalidation.
            var builder = new Trays
            {
                NumOfTrays = numOfTrays,
                BtmTrayLoca = btmTrayLoca,
                TraySpacing = traySpacing,
                TrayDiameter = trayDiameter,
                Material = material
            };
            Visual3DModel = builder.Mesh3D;
        }

        /// <summary>
        /// These totals are held for the empty and operating cases and are not part of the 3D
        /// model.
        /// </summary>
        public double traysTotalWeightEmpt;
        public double traysTotalWeightOpr;
    }
}
