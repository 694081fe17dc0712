using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of SupportLugsWin: one member per control, named as the control, for the PVPUtility
    /// form/object copy (text boxes as text, check boxes and radio buttons as flags, combo boxes as the
    /// selected index, counters as their value). The members after the blank line are the window's own
    /// fields, copied by hand.
    /// </summary>
    [Serializable]
    public class SupportLugsWinData
    {
        public string txtIdentifier;
        public string txtLugMaterial;
        public string txtAllowableStress_P;
        public string txtLugStiffnessRatio;
        public string txtTopPlateWidth_L;
        public string txtBasePlateWidth_L;
        public string txtTopPlateThk_L;
        public string txtBasePlateThk_L;
        public string txtLugLength_L;
        public string txtGussetHeigth_L;
        public string txtGussetThk_L;
        public string txtGussetSeparation_L;
        public string txtWeldSize_L;
        public string txtDisToLoad_L;
        public string txtForceBearingWidth_L;
        public string txtAngularPosition;
        public string txtDesignFactor;
        public string txtDisToDatum_L;
        public int numUDNumberLugs;
        public bool chUseMAWP;
        public bool chUserDefinedLoad;
        public bool chHasPad;
        public bool chGirderSupport;
        public string txtPadWidth_L;
        public string txtPadLength_L;
        public string txtPadThickness_L;
        public string txtPadWeldSize_L;
        public string txtBoltMtl;
        public string txtBoltCirc_L;
        public string txtBoltAllwStr_P;
        public string txtAnchorBoltSize_L;
        public string txtBolltCA_L;
        public string txtHoleClr_L;

        public string boltTypeSelected;
        public double boltArea;
        public double boltSizeSelected;
        public double anchorBoltSize;
    }
}
