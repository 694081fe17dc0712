using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of SaddleDesign2Win: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index, counters as their value). The members after the blank line are the
    /// window's own fields, copied by hand.
    /// </summary>
    [Serializable]
    public class SaddleDesign2WinData
    {
        public string txtWebThk_L;
        public string txtBaseLength_L;
        public string txtBaseWidth_L;
        public string txtBaseThk_L;
        public string txtBaseExtends_L;
        public int numRibsNumber;
        public string txtRibThk_L;
        public string txtBoltMaterial;
        public string txtBoltAllowableShearStress_P;
        public string txtCoeFrication;
        public string txtBoltSize_L;
        public int numBoltsNumber;
        public string txtBoltCA_L;
        public bool rdCenterWeb;
        public bool rdEdgeWeb;
        public bool rdbSeries8Threads;
        public bool rdbCoarseThreads;
        public bool rdbMetricBolts;
        public bool rdbAISCBoltAreas;
        public bool chUseMAWP;

        public double boltRootArea;
        public double boltSizeSelected;
    }
}
