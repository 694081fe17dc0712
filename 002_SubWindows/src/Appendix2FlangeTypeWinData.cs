using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of Appendix2FlangeTypeWin: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index). The members after the blank line are the window's own fields,
    /// copied by hand.
    /// </summary>
    [Serializable]
    public class Appendix2FlangeTypeWinData
    {
        public string txtGasketFactorY_P;
        public string txtGasketFactorM;
        public int cmbGasketDescription;
        public int cmbFacingGasket;
        public string txtGasketThk_L;
        public bool chNoRigCalcsPerApp14a;
        public bool chApplyRigCalcs14;
        public bool chNoRigCalcsForSeismic;
        public string txtRigiFactor;
        public int cmbBoltMaterial;
        public string txtBoltCorrosion;
        public int cmbBoltType;
        public bool rdConfinedFace;
        public bool rdRaisedFace;
        public int cmbAttachedTo;
        public string txtNubbinWidth;
        public bool chIncludeBoltedCover;
        public int cmbFlgType;
        public bool rdOnBottom;
        public bool rdOnTop;

        public string ColumnNo;
        public string currentCode;
        public MaterialProperties_SR boltAllowableStress;
        public MaterialProperties_SR boltAllowableStressAmbt;
        public MaterialProperties_SR nozzleAllowableStress;
        public MaterialProperties_SR nozzleAllowableStressAmbt;
    }
}
