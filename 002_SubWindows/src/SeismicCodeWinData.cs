using System;
using System.Globalization;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of SeismicCodeWin: one member per control, named as the control, for the PVPUtility
    /// form/object copy (text boxes as text, check boxes and radio buttons as flags, combo boxes as the
    /// selected index). cmbSeismicCodeSelectedItem keeps the chosen code's text, which the reports
    /// compare with "None". UserControl1Data creates one up front, so a model without seismic input
    /// reads "None" and the seismic cases are left out; the control members stay null until the window
    /// saves them, except the vertical acceleration check, which starts checked as the window's does.
    /// </summary>
    [Serializable]
    public class SeismicCodeWinData
    {
        public int? cmbSeismicCode;
        public bool? chConsiderVertAcc = true;
        public string txtForceMultiplier;
        public string txtMinimumWeightMultiplier;
        public bool? chSupplement;
        public string txtLine1;
        public string txtLine2;
        public string txtLine3;
        public string txtLine4;
        public string txtLine5;
        public string txtLine6;
        public string txtLine7;
        public string txtLine8;
        public string txtLine9;
        public string txtLine10;

        public string cmbSeismicCodeSelectedItem = "None";

        /// <summary>
        /// ASD weight factor on the compressive side: D + 0.7 Ev, Ev = (force multiplier) SDS D when
        /// vertical accelerations are considered (1 + 0.14 SDS with the defaults).
        /// </summary>
        public double CompressiveFactor(double SDS)
        {
            return 1.0 + (chConsiderVertAcc == true ? 0.7 * Num(txtForceMultiplier, 0.2) * SDS : 0.0);
        }

        /// <summary>
        /// ASD weight factor on the tensile side: 0.6 D less 0.7 (minimum weight multiplier) SDS D
        /// (0.6 - 0.14 SDS with the defaults).
        /// </summary>
        public double TensileFactor(double SDS)
        {
            return 0.6 - 0.7 * Num(txtMinimumWeightMultiplier, 0.2) * SDS;
        }

        /// <summary>The number in a saved box, or fallback when the box is empty or not a number.</summary>
        internal static double Num(string text, double fallback)
        {
            if (text != null && double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out double v)) return v;
            if (text != null && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out v)) return v;
            return fallback;
        }
    }
}
