using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of TraysWin: one member per control, named as the control, for the PVPUtility
    /// form/object copy (text boxes as text, check boxes and radio buttons as flags, combo boxes as the
    /// selected index, counters as their value).
    /// </summary>
    [Serializable]
    public class TraysWinData
    {
        public string txtIdentifier;
        public int numTrays;
        public string txtBtmTrayLocation_L;
        public string txtTraySpacing_L;
        public string txtTrayDiameter_L;
        public string txtTrayWeight_K;
        public string txtMisc_H;
        public string txtTrayLiqDep_L;
        public string txtSpcGrv;
        public bool chEmpty;
        public bool chHydrotest;
        public bool chLiftWeight;
        public bool rdOnePass;
        public bool rdTwoPasses;
    }
}
