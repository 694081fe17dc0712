using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of CylinderWin: one member per control, named as the control, for the PVPUtility
    /// form/object copy (text boxes as text, check boxes and radio buttons as flags, combo boxes as the
    /// selected index). The members after the blank line are the window's own fields, copied by hand.
    /// </summary>
    [Serializable]
    public class CylinderWinData
    {
        public string txtIdentifier;
        public string txtInternal_P;
        public string txtInternal_T;
        public string txtExternal_P;
        public string txtExternal_T;
        public string txtMDMT_T;
        public bool chImpactTested;
        public bool chMDMT;
        public bool chPressureMDMT;
        public string txtTestTemp_T;
        public string txtInnerCor_L;
        public string txtOuterCor_L;
        public int cmbMaterial;
        public bool chMaterialNorm;
        public bool chProduceFine;
        public bool chPWHT;
        public int cmbCircRT;
        public int cmbLongRT;
        public string txtCircJE;

        public string btnImpact;
        public string currentCode;
        public int cylinderNumber;
    }
}
