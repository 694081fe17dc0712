using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of FDHeadDimWin: one member per control, named as the control, for the PVPUtility
    /// form/object copy (text boxes as text, check boxes and radio buttons as flags, combo boxes as the
    /// selected index). The members after the blank line are the window's own fields, copied by hand.
    /// </summary>
    [Serializable]
    public class FDHeadDimWinData
    {
        public bool rdInnerDiameter;
        public bool rdOuterDiameter;
        public int cmbAttachedTo;
        public bool rdTopEnd;
        public bool rdBtmEnd;
        public string txtHeadDia_L;
        public string txtCrownRad_L;
        public string txtKnuckleInnerRad_L;
        public string txtHeadThk_L;
        public string txtSF_L;
        public string txtSFThk_L;
        public bool chCodeCase2260;

        public int attachedTo;
        public bool isBootHead;
        public double allowableStress;
        public double allowableStressAmbt;
        public double chamberMAWP;
        public double chamberMAP;
        public double chamberMAEP;
        public double tr;
        public double td;
        public double tre;
        public double tde;
        public double tresf;
        public double tdesf;
    }
}
