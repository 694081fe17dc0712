using System;

namespace SubWindows
{
    /// <summary>
    /// Refreshes a shell course's liquid weights after the vessel turns between horizontal and
    /// vertical, the same way the weight summary fills them: a horizontal vessel holds the
    /// circular segment below the level (measured from the centre line) over the course length,
    /// a vertical one the part of the course below the level; the test liquid fills the course
    /// when the test is hydrostatic. New and corroded (inside radius plus corrosion) weights.
    /// </summary>
    public class LiquidWeightsUpdate
    {
        public LiquidWeightsUpdate(ASMECylinder item, UserControl1 uc)
        {
            if (uc.ud.frmLiquidLevelWinData == null || item.frmCylinder == null)
            {
                return;
            }
            double density = 0.03613;
            if (uc.ud.units == "SI")
            {
                density = Common.UnitsConverter.lbfin3ToKgmm3(density);
            }
            double level = Convert.ToDouble(uc.ud.frmLiquidLevelWinData.txtLiquidLevel);
            double sg = Convert.ToDouble(uc.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity);
            double sgTest = Convert.ToDouble(uc.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity);
            double cor = Convert.ToDouble(item.frmCylinder.txtInnerCor_L.Text);
            double length = item.Z2 - item.Z1;
            double r = item.InnerDiameter / 2.0;

            double areaNew, areaCor;
            if (uc.ud.isHorVessel)
            {
                areaNew = Segment(r, level + r);
                areaCor = Segment(r + cor, level + r + cor);
                item.cylinderLiquidWeightNew = areaNew * length * sg * density;
                item.cylinderLiquidWeightCor = areaCor * length * sg * density;
            }
            else
            {
                double wet = Math.Min(Math.Max(level - item.Z1, 0.0), length);
                item.cylinderLiquidWeightNew = Math.PI * r * r * wet * sg * density;
                item.cylinderLiquidWeightCor = Math.PI * (r + cor) * (r + cor) * wet * sg * density;
            }
            bool hydro = uc.ud.frmSetDesignModeWinData == null ||
                         uc.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0 || uc.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1;
            item.cylinderTestLiquidWeightNew = hydro ? Math.PI * r * r * length * sgTest * density : 0.0;
            item.cylinderTestLiquidWeightCor = hydro ? Math.PI * (r + cor) * (r + cor) * length * sgTest * density : 0.0;
        }

        /// <summary>Area of a circle of radius r filled to depth h from the bottom.</summary>
        private static double Segment(double r, double h)
        {
            if (h <= 0) return 0.0;
            if (h >= 2.0 * r) return Math.PI * r * r;
            return r * r * Math.Acos((r - h) / r) - (r - h) * Math.Sqrt(2.0 * r * h - h * h);
        }
    }
}
