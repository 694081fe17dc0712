using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of Appendix2FlangeWin: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index). The members after the blank line are the window's own fields,
    /// copied by hand.
    /// </summary>
    [Serializable]
    public class Appendix2FlangeWinData
    {
        public string txtIdentifier;
        public string txtInternal_P;
        public string txtInternal_T;
        public string txtExternal_P;
        public string txtExternal_T;
        public string txtMDMT_T;
        public string txtTestTemp_T;
        public string txtInnerCor_L;
        public string txtOuterCor_L;
        public bool chAppCorToOD;
        public bool chUseTheseValues;
        public string txtMoment;
        public string txtRadialLoad;
        public int cmbMaterial;
        public bool chImpactTested;
        public bool chMaterialNorm;
        public bool chProduceFine;
        public bool chPWHT;
        public bool chMDMT;
        public bool chCase2695;
        public int cmbCircRT;
        public bool chPairedFlg;

        public string btnImpact;
        public string currentCode;
    }
}
