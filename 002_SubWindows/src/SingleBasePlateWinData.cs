using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of SingleBasePlateWin: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index, counters as their value). The members after the blank line are the
    /// window's own fields, copied by hand.
    /// </summary>
    [Serializable]
    public class SingleBasePlateWinData
    {
        public string txtBasePlateMaterial;
        public string txtPlateAllowableStress_P;
        public string txtBasePlateID_L;
        public string txtBasePlateOD_L;
        public string txtBasePlateThk_L;
        public string txtInitialBoltPreload;
        public int nmUpDwnBolts;
        public string txtBoltSize_L;
        public string txtBoxGessetSeparation_L;
        public string txtBoxGuessetHeight_L;
        public string txtGussetThickness_L;
        public string txtSleeveID_L;
        public string txtSleeveWallThk_L;
        public int cmbRingSize;
        public string txtTopRingOD_L;
        public string txtTopRingThk_L;
        public string txtComPlLen_L;
        public bool chNoGassets;

        public string selectedBoltType;
        public double anchorBoltSize;
        public double boltSizeSelected;
    }
}
