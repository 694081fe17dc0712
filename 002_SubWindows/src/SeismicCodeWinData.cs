using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of SeismicCodeWin: one member per control, named as the control, for the PVPUtility
    /// form/object copy (text boxes as text, check boxes and radio buttons as flags, combo boxes as the
    /// selected index). cmbSeismicCodeSelectedItem keeps the chosen code's text, which the reports
    /// compare with "None". UserControl1Data creates one up front, so a model without seismic input
    /// reads "None" and the seismic cases are left out; the control members stay null until the window
    /// saves them.
    /// </summary>
    [Serializable]
    public class SeismicCodeWinData
    {
        public int? cmbSeismicCode;
        public bool? chConsiderVertAcc;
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
    }
}
