using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of HemiHeadDimWin: one member per control, named as the control, for the PVPUtility
    /// form/object copy (text boxes as text, check boxes and radio buttons as flags, combo boxes as the
    /// selected index). The members after the blank line are the window's own fields, copied by hand.
    /// </summary>
    [Serializable]
    public class HemiHeadDimWinData
    {
        public bool rdInnerDiameter;
        public bool rdOuterDiameter;
        public int cmbAttachedTo;
        public bool rdTopEnd;
        public bool rdBtmEnd;
        public string txtHeadDia_L;
        public string txtHeadThk_L;

        public int attachedTo;
        public bool isBootHead;
        public double allowableStress;
        public double allowableStressAmbt;
        public double chamberMAWP;
        public double chamberMAP;
        public double tr;
        public double td;
        public double tre;
        public double tde;
    }
}
