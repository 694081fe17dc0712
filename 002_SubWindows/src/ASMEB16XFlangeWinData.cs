using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of ASMEB16XFlangeWin: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index). The members after the blank line are the window's own fields,
    /// copied by hand.
    /// </summary>
    [Serializable]
    public class ASMEB16XFlangeWinData
    {
        public string txtIdentifier;
        public int cmbAttachedTo;
        public bool rdWeldingNeck;
        public bool rdSlipOn;
        public bool rdThreaded;
        public bool rdSockedWeld;
        public bool rdLapJoint;
        public bool rdLongWeldNeck;
        public bool rdHB;
        public bool rdFVCfFCIe;
        public bool rdFVCf1FCIi1;
        public bool rdFVCf2FCIi2;
        public bool rdFVCf3FCIi3;
        public bool rdFVCf4FCIi4;
        public bool rdCustomForging;
        public bool chForgingIncludesFlg;
        public bool rdNutStop;
        public bool rdNutRelief;
        public bool rdNoFlg;
        public bool rdClass75;
        public bool rdClass150;
        public bool rdClass300;
        public bool rdClass400;
        public bool rdClass600;
        public bool rdClass900;
        public bool rdClass1500;
        public bool rdClass2500;
        public bool rdSeriesA;
        public bool rdSeriesB;
        public int cmbNominalSize;
        public int cmbMaterial;
        public bool chImpactTested;
        public bool chMaterialNorm;
        public bool chPWHT;
        public int cmbBoltMaterial;
        public int cmbGasketMaterial;
        public int cmbcircSeamRT;
        public bool chBlindFlg;
        public bool rdStandardBlind;
        public bool rdUG34Cover;
        public string txtExtFilletLeg;
        public string txtInterFilletLeg;
        public string txtWeldExtFilletWeld;
        public bool chExtLoads;
        public string txtMAWPExtLoad;
        public string txtMAPExtLoad;
        public int cmbRatingReduction;

        public string currentCode;
        public bool isNozzleFlange;
        public bool isBodyFlange;
        public string currentFlangeType;
        public string currentSelectedFlangeClass;
        public string selectedFlangeSize;
    }
}
