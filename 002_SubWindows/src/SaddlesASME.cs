/*
 * Shows a pair of saddles in the 3D scene and holds the dimensions they are drawn from. Each
 * dimension, count, flag and material sits in a private field behind a property. Every setter
 * calls InvalidateModel, which leads to OnUpdateModel, where a new Saddles builder is filled from
 * all the fields and its mesh becomes this element's model. The three window fields keep the input
 * forms the saddles came from. Other code reaches those forms through the saddle object, as
 * SaddleDesignWin does with frmSaddleDesignWin when copying a pair's values.
 */
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// The pair of saddles under a horizontal vessel. Its model is a Saddles built anew whenever a
    /// dimension or material changes.
    /// </summary>
    public class SaddlesASME : UIElement3D
    {
        /// <summary>
        /// Form whose inputs this saddle pair came from; SaddleDesignWin copies from it when this
        /// pair is picked.
        /// </summary>
        public SaddleDesignWin frmSaddleDesignWin;
        public SaddleDesign2Win frmSaddleDesign2Win;
        /// <summary>
        /// Ring window for saddles that have stiffener rings.
        /// </summary>
        public StiffenerRingsWin frmStiffenerRingsWin;

        private double contactAngle;
        private double shellOD;
        private double wearPlateThk;
        private double baseLengthE;
        private double baseExtentionX;
        private double ribThkTr;
        private double saddleHeightH;
        private double basePlatThTb;
        private double webPlatThkTw;
        private double basePlateWidthF;
        private double saddleWidthB;
        /// <summary>
        /// Count of ribs, passed unchanged to the builder.
        /// </summary>
        private int ribNumber;
        private double wearePlateExtention;
        private double wearPlateWidth;
        private double saddleToDatum;
        private double saddleToSaddle;
        /// <summary>
        /// Flag passed unchanged to the builder as IsCenterWeb.
        /// </summary>
        private bool isCenterWeb;
        /// <summary>
        /// Both faces are drawn blue until a caller sets Material or BackMaterial.
        /// </summary>
        private Material material = Materials.Blue;
        private Material backMaterial = Materials.Blue;

        /// <summary>
        /// Every setter in this block calls InvalidateModel, so a change to any dimension or
        /// material leads to OnUpdateModel rebuilding the whole mesh from the current field values.
        /// </summary>
        public double ContactAngle { get { return contactAngle; } set { contactAngle = value; InvalidateModel(); } }
        public double ShellOD { get { return shellOD; } set { shellOD = value; InvalidateModel(); } }
        public double WearPlateThk { get { return wearPlateThk; } set { wearPlateThk = value; InvalidateModel(); } }
        public double BaseLengthE { get { return baseLengthE; } set { baseLengthE = value; InvalidateModel(); } }
        public double BaseExtentionX { get { return baseExtentionX; } set { baseExtentionX = value; InvalidateModel(); } }
        public double RibThkTr { get { return ribThkTr; } set { ribThkTr = value; InvalidateModel(); } }
        public double SaddleHeightH { get { return saddleHeightH; } set { saddleHeightH = value; InvalidateModel(); } }
        public double BasePlatThTb { get { return basePlatThTb; } set { basePlatThTb = value; InvalidateModel(); } }
        public double WebPlatThkTw { get { return webPlatThkTw; } set { webPlatThkTw = value; InvalidateModel(); } }
        public double BasePlateWidthF { get { return basePlateWidthF; } set { basePlateWidthF = value; InvalidateModel(); } }
        public double SaddleWidthB { get { return saddleWidthB; } set { saddleWidthB = value; InvalidateModel(); } }
        public int RibNumber { get { return ribNumber; } set { ribNumber = value; InvalidateModel(); } }
        public double WearePlateExtention { get { return wearePlateExtention; } set { wearePlateExtention = value; InvalidateModel(); } }
        public double WearPlateWidth { get { return wearPlateWidth; } set { wearPlateWidth = value; InvalidateModel(); } }
        public double SaddleToDatum { get { return saddleToDatum; } set { saddleToDatum = value; InvalidateModel(); } }
        public double SaddleToSaddle { get { return saddleToSaddle; } set { saddleToSaddle = value; InvalidateModel(); } }
        public bool IsCenterWeb { get { return isCenterWeb; } set { isCenterWeb = value; InvalidateModel(); } }
        public Material Material { get { return material; } set { material = value; InvalidateModel(); } }
        public Material BackMaterial { get { return backMaterial; } set { backMaterial = value; InvalidateModel(); } }

        /// <summary>
        /// A fresh builder each time, so nothing it accumulates carries over.
        /// </summary>
        protected override void OnUpdateModel()
        {
            // Copies every field into the builder, so the mesh always reflects all current values,
            // not just the one that changed.
            var builder = new Saddles
            {
                ContactAngle = contactAngle,
                ShellOD = shellOD,
                WearPlateThk = wearPlateThk,
                BaseLengthE = baseLengthE,
                BaseExtentionX = baseExtentionX,
                RibThkTr = ribThkTr,
                SaddleHeightH = saddleHeightH,
                BasePlatThTb = basePlatThTb,
                WebPlatThkTw = webPlatThkTw,
                BasePlateWidthF = basePlateWidthF,
                SaddleWidthB = saddleWidthB,
                RibNumber = ribNumber,
                WearePlateExtention = wearePlateExtention,
                WearPlateWidth = wearPlateWidth,
                SaddleToDatum = saddleToDatum,
                SaddleToSaddle = saddleToSaddle,
                IsCenterWeb = isCenterWeb,
                Material = material,
                BackMaterial = backMaterial
            };
            // The builder's mesh replaces the previous model completely.
            Visual3DModel = builder.Mesh3D;
        }

        /// <summary>
        /// Public weight fields; OnUpdateModel does not read them.
        /// </summary>
        public double saddleWeightNew;
        public double saddleWeightCor;
    }
}
