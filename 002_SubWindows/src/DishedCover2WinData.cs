using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of DishedCover2Win: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes and value labels as text, check boxes and radio buttons
    /// as flags, combo boxes as the selected index, counters as their value). The members after the
    /// blank line are the window's own fields, copied by hand.
    /// </summary>
    [Serializable]
    public class DishedCover2WinData
    {
        public string txtFlgOD_L;
        public string txtFlgID_L;
        public string txtBDC_L;
        public string txtGasketOD_L;
        public string txtGasketID_L;
        public string txtFlgThk_L;
        public string txtUpperFillet_L;
        public string txtLeverArm_L;
        public int numNumberOfBolts;
        public string txtCrwmInnerRadius_L;
        public string txtHeadThk_L;
        public bool chFullface;
        public bool chInputArm;
        public bool chAppendix25e;
        public bool chSlotted;
        public bool chEnforce;
        public string lbFilletSize;
        public string lbHeadDep_L;
        public string lbBolt;

        public double Ab;
        public double Ab_each;
        public string boltTypeSelected;
        public string btnDishedCoverBoltLookUp;
    }
}
