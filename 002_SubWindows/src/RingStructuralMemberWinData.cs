using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of RingStructuralMemberWin: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes, list boxes as the selected index). The members after the blank line are the window's own
    /// fields, copied by hand.
    /// </summary>
    [Serializable]
    public class RingStructuralMemberWinData
    {
        public bool rdFlatBar;
        public bool rdEqualAngleEasy;
        public bool rdEqualAngleHard;
        public bool rdUnequalAngleEasy;
        public bool rdUnequalAngleHard;
        public bool rdWideFlange;
        public bool rdTee;
        public bool rdChannel;
        public bool rdUserDefined;
        public int lstRingMember;

        public string ringType;
    }
}
