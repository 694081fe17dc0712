using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of SupportLegsWin1: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index, counters as their value). The members after the blank line are the
    /// window's own fields, copied by hand.
    /// </summary>
    [Serializable]
    public class SupportLegsWin1Data
    {
        public string txtIdentifier;
        public string txtMaterial;
        public string txtEffCoeff;
        public string txtStressCoeff;
        public string txtYieldStress_P;
        public string txtElasticMod_P;
        public string txtLegOVL_L;
        public string txtAngularPosition;
        public string txtBaseToSeam_L;
        public string txtRedLegEccentricity_L;
        public string txtBoltMtl;
        public string txtBoltCirc_L;
        public string txtBoltAllwStr_P;
        public string txtAnchorBoltSize_L;
        public string txtBolltCA_L;
        public string txtHoleClr_L;
        public bool chBraced;
        public bool chUseMAWP;
        public bool chRedEccentricity;
        public bool rdSeries8;
        public bool rdCoarse;
        public bool rdMetric;
        public bool rdAISC;
        public int numLegs;
        public int numBoltsLegs;
        public int cmbAttachedTo;

        public double boltArea;
        public double boltSizeSelected;
        public string boltTypeSelected;
        public double anchorBoltSize;
    }
}
