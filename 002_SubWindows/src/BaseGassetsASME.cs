/*
 * Shows skirt-base gussets as a WPF 3D element whose geometry comes from a BaseGassets builder.
 * The fields hold the last value given to each property. Each setter stores its value and calls
 * InvalidateModel, and WPF answers that by calling OnUpdateModel. OnUpdateModel copies every field
 * into a new BaseGassets and shows its Mesh3D. No property checks its value or compares it with
 * the old one, so any assignment, even of the same value, leads to a rebuild from all fields.
 */
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// The gussets (chairs) of a skirt base. Its model is a BaseGassets built anew whenever a
    /// dimension, flag or material changes.
    /// </summary>
    public class BaseGassetsASME : UIElement3D
    {

        private double smallEndOD;
        private double largeEndOD;
        private double skirtHeight;
        private double gassetHeight;
        private double gassetWidth;
        private double gassetThk;
        private double gassetBase;
        private double gassetSaperation;
        private int numberOfBolts;
        private double topRingWidth;
        private double topPlateLength;
        private double topPlateThk;
        private bool isExternalChairs;
        private double basePlateThickness;
        /// <summary>
        /// Both faces default to yellow until Material or BackMaterial is set.
        /// </summary>
        private Material material = Materials.Yellow;
        private Material backMaterial = Materials.Yellow;

        /// <summary>
        /// Same pattern for every property below: store the value and then invalidate, with no
        /// range check, so zero or negative dimensions go to the builder unchanged.
        /// </summary>
        public double SmallEndOD { get { return smallEndOD; } set { smallEndOD = value; InvalidateModel(); } }
        public double LargeEndOD { get { return largeEndOD; } set { largeEndOD = value; InvalidateModel(); } }
        public double SkirtHeight { get { return skirtHeight; } set { skirtHeight = value; InvalidateModel(); } }
        public double GassetHeight { get { return gassetHeight; } set { gassetHeight = value; InvalidateModel(); } }
        public double GassetWidth { get { return gassetWidth; } set { gassetWidth = value; InvalidateModel(); } }
        public double GassetThk { get { return gassetThk; } set { gassetThk = value; InvalidateModel(); } }
        public double GassetBase { get { return gassetBase; } set { gassetBase = value; InvalidateModel(); } }
        public double GassetSaperation { get { return gassetSaperation; } set { gassetSaperation = value; InvalidateModel(); } }
        /// <summary>
        /// The only integer dimension; it is copied as is into the builder.
        /// </summary>
        public int NumberOfBolts { get { return numberOfBolts; } set { numberOfBolts = value; InvalidateModel(); } }
        public double TopRingWidth { get { return topRingWidth; } set { topRingWidth = value; InvalidateModel(); } }
        public double TopPlateLength { get { return topPlateLength; } set { topPlateLength = value; InvalidateModel(); } }
        public double TopPlateThk { get { return topPlateThk; } set { topPlateThk = value; InvalidateModel(); } }
        public bool IsExternalChairs { get { return isExternalChairs; } set { isExternalChairs = value; InvalidateModel(); } }
        public double BasePlateThickness { get { return basePlateThickness; } set { basePlateThickness = value; InvalidateModel(); } }
        /// <summary>
        /// A material change also leads to a full rebuild of the geometry, not just a recolor.
        /// </summary>
        public Material Material { get { return material; } set { material = value; InvalidateModel(); } }
        public Material BackMaterial { get { return backMaterial; } set { backMaterial = value; InvalidateModel(); } }

        /// <summary>
        /// A fresh builder each time, so nothing it accumulates carries over.
        /// </summary>
        protected override void OnUpdateModel()
        {
            // Every field is copied, so the builder sees the values as they stand when WPF asks
            // for the model, not when each property was set.
            var builder = new BaseGassets
            {
                SmallEndOD = smallEndOD,
                LargeEndOD = largeEndOD,
                SkirtHeight = skirtHeight,
                GassetHeight = gassetHeight,
                GassetWidth = gassetWidth,
                GassetThk = gassetThk,
                GassetBase = gassetBase,
                GassetSaperation = gassetSaperation,
                NumberOfBolts = numberOfBolts,
                TopRingWidth = topRingWidth,
                TopPlateLength = topPlateLength,
                TopPlateThk = topPlateThk,
                IsExternalChairs = isExternalChairs,
                BasePlateThickness = basePlateThickness,
                Material = material,
                BackMaterial = backMaterial
            };
            // Replaces the element's model with the builder's mesh; the previous model is no
            // longer shown.
            Visual3DModel = builder.Mesh3D;
        }
    }
}
