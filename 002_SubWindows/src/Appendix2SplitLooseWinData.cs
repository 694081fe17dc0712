using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of Appendix2SplitLooseWin: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index, counters as their value). The members after the blank line are the
    /// window's own fields, copied by hand.
    /// </summary>
    [Serializable]
    public class Appendix2SplitLooseWinData
    {
        public int numBolts;
        public string txtBDC_L;
        public string txtFlgID_L;
        public string txtFlgOD_L;
        public string txtFlgThk_L;
        public string txtLapOD_L;
        public string txtGasketID_L;
        public string txtGasketOD_L;
        public string txtGasketG_L;
        public string txtLapThk_L;
        public string txtShellThk_L;
        public string txtHubg0_L;
        public string txtHubg1_L;
        public string txtHubh_L;
        public string txtFilletWeld_L;
        public bool chHasHub;
        public bool chBoltCircle;
        public bool chAppendix;
        public bool chEnforce;
        public bool chSlottedDesign;
        public bool rdGrooveThrWall;
        public bool rdGrooveThrLap;
        public bool rdSketch1a;
        public bool rdSketch1;
        public bool rdSingle;
        public bool rdPair;

        public double Ab;
        public double Ab_each;
        public string boltTypeSelected;
        public string totalBoltsArea;
        public double Sa;
        public double Sb;
        public string btnBoltLookUp;
        public double MAWP;
        public double MAP;
        public double MAEP;
    }
}
