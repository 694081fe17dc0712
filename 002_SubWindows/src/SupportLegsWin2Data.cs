using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of SupportLegsWin2: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes, list boxes as the selected index). The members after the blank line are the window's own
    /// fields, copied by hand.
    /// </summary>
    [Serializable]
    public class SupportLegsWin2Data
    {
        public string txtIdentifier;
        public string txtMaterial;
        public string txtYieldStress_P;
        public string txtElasticModulus_P;
        public string txtBrcHeight_L;
        public string txtBrcChardLen_L;
        public string txtVerticalOffset_L;
        public string txtBltDiameter_L;
        public string txtBltUltStrength_P;
        public string txtNumBolts;
        public string txtBoltCA_L;
        public string txtWeldSize_L;
        public string txtWeldLength_L;
        public string txtWeldWidth_L;
        public string txtWeldAllowableStress_P;
        public bool rdFlatBar;
        public bool rdEqualLegAngle;
        public bool rdIBeam;
        public bool rdTee;
        public bool rdChannel;
        public bool rdUserDefined;
        public bool chPinnedCenter;
        public bool rdBolted;
        public bool rdWelded;
        public bool rdSeries8;
        public bool rdCoarse;
        public bool rdMetric;
        public bool rdAISC;
        public int lstStructure;

        public string braceType;
        public string category;
        public string boltTypeSelected;
        public double boltArea;
        public double pinBoltSize;
        public double boltSizeSelected;
        public string endConnectionType;
    }
}
