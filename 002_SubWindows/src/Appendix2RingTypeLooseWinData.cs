using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of Appendix2RingTypeLooseWin: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index, counters as their value). The members after the blank line are the
    /// window's own fields, copied by hand.
    /// </summary>
    [Serializable]
    public class Appendix2RingTypeLooseWinData
    {
        public int numBolts;
        public string txtBDC_L;
        public string txtAttachedID_L;
        public string txtFlgOD_L;
        public string txtFlgThk_L;
        public string txtGasketID_L;
        public string txtGasketOD_L;
        public string txtRfOD_L;
        public string txtRfThk_L;
        public bool chSlottedDesign;
        public string txtUpperFilletWeld_L;
        public bool rdFig4b;
        public bool rdFig4a;
        public bool rdFig3a;
        public bool chBoltCircle;
        public bool chAppendix;
        public bool chEnforce;
        public string txtLe_L;
        public string txtLowerFilletWeld_L;
        public string txtShellThk_L;

        public double Ab;
        public double Ab_each;
        public string boltTypeSelected;
        public string totalBoltsArea;
        public double Sa;
        public double Sb;
        public double shellThk;
        public string btnBoltLookUp;
        public double MAWP;
        public double MAP;
        public double MAEP;
    }
}
