using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of SkirtSupportWin: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index). The members after the blank line are the window's own fields,
    /// copied by hand.
    /// </summary>
    [Serializable]
    public class SkirtSupportWinData
    {
        public string txtIdentifier;
        public string txtTopDiameter_L;
        public string txtBottomDiameter_L;
        public string txtOverallLength_L;
        public string txtCorrosionInside_L;
        public string txtDesignTemperature_T;
        public string txtJETop;
        public string txtSkirtThickness_L;
        public string txtCorrosionOutside_L;
        public string txtVacDesignTemperature_T;
        public string txtJEBase;
        public string txtOffset_L;
        public bool rdInnerDiameter;
        public bool rdOuterDiameter;
        public int cmbAttachedTo;
        public int cmbMaterial;
        public int cmbOffsetFrom;

        public string currentCode;
    }
}
