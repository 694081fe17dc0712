using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of StiffinerRingWin: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index, counters as their value). The members after the blank line are the
    /// window's own fields, copied by hand.
    /// </summary>
    [Serializable]
    public class StiffinerRingWinData
    {
        public string txtIdentifier;
        public int cmbMaterial;
        public int numRing;
        public string txtLocation;
        public string txtSpacing;
        public string txtCA;
        public string txtThkRatio;
        public string txtWeldSize;
        public string txtWeldSpacing;
        public string txtWeldLength;
        public bool chInsideVessel;
        public bool chMinimumThk;
        public bool rdInter;
        public bool rdStaggered;
        public bool rdConOneOtherInter;
        public bool rdConBothSides;

        public string currentCode;
    }
}
