using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of PipeLookUpWin: one member per control, named as the control, for the PVPUtility
    /// form/object copy (text boxes as text, check boxes and radio buttons as flags, combo boxes, list
    /// boxes as the selected index). The members after the blank line are the window's own fields,
    /// copied by hand.
    /// </summary>
    [Serializable]
    public class PipeLookUpWinData
    {
        public bool chBtnPipes;
        public bool chBtnThreadedCpl;
        public bool chBtnStudding;
        public bool chBtnStandardScheduleOnly;
        public int lstbPipeSize;
        public int lstbPipeSchedule;
        public string txtOD;
        public string txtWallThk;

        public bool chBtnPipesChecked;
        public bool chBtnStandardScheduleOnlyChecked;
        public bool chBtnStuddingChecked;
        public bool chBtnThreadedCplChecked;
    }
}
