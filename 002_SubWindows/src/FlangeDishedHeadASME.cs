/*
 * Draws a flanged and dished head as a WPF 3D element. Each dimension or material property stores
 * its value in a field and calls InvalidateModel. OnUpdateModel then replaces Visual3DModel with
 * the mesh of a new FlangeDishedHead built from those fields. The many public fields after it
 * carry names, elevations, pressures, weights, insulation and lining alongside the shape.
 */
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// A flanged and dished (torispherical) head on the vessel. Its model is a FlangeDishedHead
    /// built anew whenever a dimension or material changes: straight flange from z = 0 to
    /// StraightFlangeLength, dome above it. The window that adds the head sets Transform to place
    /// and turn it.
    /// </summary>
    public class FlangeDishedHeadASME : UIElement3D
    {
        /// <summary>
        /// These hold the two windows with this head's inputs; nothing in this class reads them.
        /// </summary>
        public EllipsoidalHeadWin frmEllipsoidal;
        public FDHeadDimWin frmFDHeadDimWin;

        /// <summary>
        /// These back the properties below, and both materials start as HelixToolkit's orange.
        /// </summary>
        private double nuckleRadius;
        private double crownRadious;
        private double headID;
        private double headMinThickness;
        private double straightFlangeLength;
        private double straightFlgThickness;
        private Material material = Materials.Orange;
        private Material backMaterial = Materials.Orange;

        /// <summary>
        /// Each setter stores its value and calls InvalidateModel, so the mesh follows any change
        /// of dimension or material without a separate redraw call.
        /// </summary>
        public double NuckleRadius { get { return nuckleRadius; } set { nuckleRadius = value; InvalidateModel(); } }
        public double CrownRadious { get { return crownRadious; } set { crownRadious = value; InvalidateModel(); } }
        public double HeadID { get { return headID; } set { headID = value; InvalidateModel(); } }
        public double HeadMinThickness { get { return headMinThickness; } set { headMinThickness = value; InvalidateModel(); } }
        public double StraightFlangeLength { get { return straightFlangeLength; } set { straightFlangeLength = value; InvalidateModel(); } }
        public double StraightFlgThickness { get { return straightFlgThickness; } set { straightFlgThickness = value; InvalidateModel(); } }
        public Material Material { get { return material; } set { material = value; InvalidateModel(); } }
        public Material BackMaterial { get { return backMaterial; } set { backMaterial = value; InvalidateModel(); } }

        protected override void OnUpdateModel()
        {
            // The whole mesh is replaced by a new FlangeDishedHead's Mesh3D rather than edited, so
            // the element always shows the eight stored values.
            Visual3DModel = new FlangeDishedHead
            {
                NuckleRadius = nuckleRadius,
                CrownRadious = crownRadious,
                HeadID = headID,
                HeadMinThickness = headMinThickness,
                StraightFlangeLength = straightFlangeLength,
                StraightFlgThickness = straightFlgThickness,
                Material = material,
                BackMaterial = backMaterial
            }.Mesh3D;
        }

        // Names and placement
        public string headName;
        /// <summary>
        /// Unlike the properties above, this and each later field is plain data: assigning it does
        /// not call InvalidateModel and leaves the mesh as it is.
        /// </summary>
        public double existingElevation;
        public double existingEllipsoidalElevation;

        public double td;
        public double tdsf;
        public double tde_len;
        public double chamberMAWP;
        public double chamberMAP;
        public double chamberMAEP;
        public double MDMT;
        public double MDMTsf;
        public string MDMTDetails;
        public string MDMTExemption;

        // Static heads and liquid pressures
        public double HsOPR;
        public double HsTH;
        public double HsTV;
        public double PsOPR;
        public double PsTH;
        public double PsTV;

        // Weights
        public double ellipsoidalWeightNew;
        public double ellipsoidalWeightCor;
        public double ellipLiquidWeightNew;
        public double ellipLiquidWeightCor;
        public double ellipLiquidWeightTestNew;
        public double ellipLiquidWeightTestCor;
        public double nozzleWeightNew;
        public double nozzleWeightCor;
        public double attachmentWeight;
        public double ladderPlatformWeight;

        // Insulation and lining
        public double insulationThk;
        public double insulationDensity;
        public double insulationSupSpacing;
        public double insulationSupEachWeight;
        public double insulationWeight;
        public double liningThk;
        public double liningDensity;
        public double liningWeight;
    }
}
