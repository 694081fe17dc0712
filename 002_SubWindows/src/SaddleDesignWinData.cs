using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of SaddleDesignWin: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index).
    /// </summary>
    [Serializable]
    public class SaddleDesignWinData
    {
        public bool chImpactTested;
        public bool chHasWearPlt;
        public string txtIdentifier;
        public string txtSaddleMaterial;
        public string txtSaddleAllowableStress_P;
        public string txtSaddleYieldStress_P;
        public string txtSaddleToDatum_L;
        public string txtSaddleToSaddle_L;
        public string txtSaddleWidth_L;
        public string txtSaddleHeight_L;
        public string txtSaddleConAngle;
        public string txtWindPressure;
        public string txtFundationAllwStress_P;
        public string txtWearPltThk_L;
        public string txtWearPltWidth_L;
        public string txtWearPltExtend_L;
    }
}
