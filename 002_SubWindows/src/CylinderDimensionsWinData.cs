using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of CylinderDimensionsWin: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes and value labels as text, check boxes and radio buttons
    /// as flags, combo boxes as the selected index). The members after the blank line are the window's
    /// own fields, copied by hand.
    /// </summary>
    [Serializable]
    public class CylinderDimensionsWinData
    {
        public bool rdInnerDiameter;
        public bool rdOuterDiameter;
        public string txtShellDiam_L;
        public string txtShell_L;
        public string txtShellThk_L;
        public string txtNumberAdd;
        public bool chTrialLength;
        public string txtTrial_L;
        public bool chExmtUG16b2;
        public string lbMinDesignThk;

        public string vChart;
        public double le;
        public double allowableStress;
        public double allowableStressAmbt;
        public double Sy;
        public double materialDensity;
        public double E;
        public double MAWP;
        public double MAP;
        public double MAEP;
        public double ratedMDMT;
        public double tr;
        public double td;
        public double tre;
        public double tde;
        public double designThickness;
        public bool isPexceedingInCirc;
        public bool isPexceedingInLong;
    }
}
