using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of TransitionWin: one member per control, named as the control, for the PVPUtility
    /// form/object copy (text boxes as text, check boxes and radio buttons as flags, combo boxes as the
    /// selected index). The members after the blank line are the window's own fields, copied by hand.
    /// </summary>
    [Serializable]
    public class TransitionWinData
    {
        public string txtIdentifier;
        public int cmbMaterial;
        public string txtInternal_P;
        public string txtExternal_P;
        public string txtInnerCor_L;
        public string txtInternal_T;
        public string txtExternal_T;
        public string txtOuterCor_L;
        public string txtMDMT_T;
        public string txtTestTemp_T;
        public bool chImpactTested;
        public bool chMaterialNorm;
        public bool chProduceFine;
        public bool chPWHT;
        public bool chMaxMDMT;
        public bool chCoinMDMT;
        public int cmbLongRT;
        public int cmbCircRT;

        public string currentCode;
    }
}
