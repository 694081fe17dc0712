using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of SupportLegsWin3: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes, list boxes as the selected index). The members after the blank line are the window's own
    /// fields, copied by hand.
    /// </summary>
    [Serializable]
    public class SupportLegsWin3Data
    {
        public bool rdEqualLegAngleIn;
        public bool rdEqualLegAngleOut;
        public bool rdWideFlgIn;
        public bool rdWideFlgOut;
        public bool rdUserDefined;
        public bool rdPipe;
        public bool chHasPad;
        public string txtRepadLength_L;
        public string txtRepadWidth_L;
        public string txtRepadThk_L;
        public string txtRepadFillet_L;
        public string txtDesignFactor;
        public string txtLegFillet_L;
        public string txtBasePltLength_L;
        public string txtBasePltWidth_L;
        public string txtBasePltThk_L;
        public string txtBasePltAllowableStress_P;
        public string txtFoundationBearingStress_P;
        public int lstLegShapes;

        public int lstLegShapesIndex;
        public string category;
    }
}
