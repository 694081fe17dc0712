/*
 * Computes wind pressure values and stores them on the shared objWindCodeData object, first a
 * velocity pressure from elevation, then a gust factor from height terms, then five pressures with
 * a lower floor. Each line reads fields that earlier lines set, so the order matters.
 */
using System;

namespace SubWindows
{
    public partial class WindCodeCalcs
    {
        #region Methods
        private void WindPressureSI()
        {
            // Math.Abs makes a negative elevation give the same result as a positive one. The
            // value is passed through mToft before use.
            double ce = Common.UnitsConverter.mToft(Math.Abs(Convert.ToDouble(objWindCodeData.CorEmptyElevation)));

            objWindCodeData.Kz = 2.01 * Math.Pow(ce / Convert.ToDouble(objWindCodeData.zg), 2 / Convert.ToDouble(objWindCodeData.alpha));
            objWindCodeData.qzFactor = 0.613 * Convert.ToDouble(objWindCodeData.TopographicFactor) * Convert.ToDouble(objWindCodeData.WindDirFactor) * Math.Pow(Convert.ToDouble(objWindCodeData.BasicWindSpeed), 2);
            objWindCodeData.qz = objWindCodeData.qzFactor * objWindCodeData.Kz / Math.Pow(10, 6);

            double hI = Common.UnitsConverter.mToft(Convert.ToDouble(objWindCodeData.h));

            // z_ takes the larger value: hI of 50 gives 30, which beats a Zmin of 15.
            objWindCodeData.z_ = Math.Max(0.6 * hI, Convert.ToDouble(objWindCodeData.Zmin));
            objWindCodeData.Iz_ = Convert.ToDouble(objWindCodeData.c1) * Math.Pow(33 / objWindCodeData.z_, 1d / 6);
            objWindCodeData.Lz_ = Convert.ToDouble(objWindCodeData.l) * Math.Pow(objWindCodeData.z_ / 33, Convert.ToDouble(objWindCodeData.e1));
            objWindCodeData.Q = Math.Sqrt(1 / (1 + 0.63 * Math.Pow((Convert.ToDouble(objWindCodeData.b1) + hI) / objWindCodeData.Lz_, 0.63)));
            objWindCodeData.G = 0.925 * (1 + 1.7 * Convert.ToDouble(objWindCodeData.gq) * objWindCodeData.Iz_ * objWindCodeData.Q) / (1 + 1.7 * Convert.ToDouble(objWindCodeData.gv) * objWindCodeData.Iz_);

            objWindCodeData.WPop = 0.6 * objWindCodeData.qz * Convert.ToDouble(objWindCodeData.WindCoefficient) * objWindCodeData.G;
            objWindCodeData.WPop = Math.Max(objWindCodeData.WPop, 0.00077);
            // WPempt and WPvcm equal the already-floored WPop.
            objWindCodeData.WPempt = Math.Max(objWindCodeData.WPop, 0.00077);
            objWindCodeData.WPvcm = Math.Max(objWindCodeData.WPop, 0.00077);
            // Both hydro values use 75% of WPop, then get floored again at 0.00077.
            objWindCodeData.WPhydroNew = Math.Max(0.75*objWindCodeData.WPop, 0.00077);
            objWindCodeData.WPhydroCor = Math.Max(0.75 * objWindCodeData.WPop, 0.00077);
        }
        #endregion
    }
}
