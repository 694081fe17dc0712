using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of BaseRingWin: one member per control, named as the control, for the PVPUtility
    /// form/object copy (text boxes as text, check boxes and radio buttons as flags, combo boxes as the
    /// selected index). The members after the blank line are the window's own fields, copied by hand.
    /// </summary>
    [Serializable]
    public class BaseRingWinData
    {
        public string txtIdentifier;
        public string txtBoltMaterial;
        public string txtFoundationCompStr_P;
        public string txt28DayStr_P;
        public string txtBoltSpacing_L;
        public string txtBoltCircleDiamter_L;
        public string txtBoltAllowableStr_P;
        public string txtBoltAC_L;
        public string txtBoltClearance_L;
        public string txtBaseYield_P;
        public string txtBaseModulus_P;
        public bool rdSingleBasePlate;
        public bool rdExternalChairs;
        public bool rdDoubleBasePlate;
        public bool rdCenteredBoltChair;
        public bool rdSeries8Threads;
        public bool rdCoarseThreads;
        public bool rdMetricBolts;
        public bool rdAISCBoltAreas;
        public bool chSteelFoundation;

        public double boltArea;
        public double minBoltSpacing;
    }
}
