using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of BoltedCoverWin: one member per control, named as the control, for the PVPUtility
    /// form/object copy (text boxes as text, check boxes and radio buttons as flags, combo boxes as the
    /// selected index). The members after the blank line are the window's own fields, copied by hand.
    /// </summary>
    [Serializable]
    public class BoltedCoverWinData
    {
        public string txtIdentifier;
        public string txtInternal_P;
        public string txtInternal_T;
        public string txtExternal_P;
        public string txtExternal_T;
        public string txtInnerCor_L;
        public string txtOuterCor_L;
        public string txtMDMT_T;
        public string txtTestTemp_T;
        public int cmbMaterial;
        public int cmbLongRT;
        public bool chImpactTested;
        public bool chMaterialNorm;
        public bool chProduceFine;
        public bool chPWHT;
        public bool chMaximizeMDMT;
        public bool chFindMDMT;

        public string btnImpact;
        public string currentCode;
        public bool isRfFlange;
        public double m;
        public double y;
        public double Sa;
        public double Sb;
        public double Ab;
        public double flgOD;
        public double BDC;
        public int numOfBolts;
        public double boltHoleDiameter;
        public double boltedCoverZ0;
    }
}
