using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of LadderAndPlatformWin: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index).
    /// </summary>
    [Serializable]
    public class LadderAndPlatformWinData
    {
        public bool chTopPlatform;
        public string txtIdentifier;
        public string txtStartAngle;
        public string txtSizeAngle;
        public string txtLadderAngle;
        public string txtPltWidth_L;
        public string txtPltDatum_L;
        public string txtShellClearence_L;
        public string txtGratingWeight_K;
        public string txtLdToDtm_L;
        public string txtHndHgt_L;
        public string txtRailWgt_H;
        public string txtWnFcCof;
        public string txtPltDpt_L;
        public string txtRailHgt_L;
        public string txtHeadStart_L;
        public string txtHeadEnd_L;
        public string txtPltLength_L;
        public string txtStrgtWidth_L;
        public string txtPltAngle;
        public string txtPltOffset_L;
        public string txtTopDatum_L;
        public string txtLadderOffset_L;
        public bool rdApplyWind;
        public bool rdNoWind;
        public bool chEmpty;
        public bool chTest;
        public bool chLiftWeight;
        public string txtLadderWeight_H;
    }
}
