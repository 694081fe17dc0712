using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of TransitionDimWin: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index). The members after the blank line are the window's own fields,
    /// copied by hand.
    /// </summary>
    [Serializable]
    public class TransitionDimWinData
    {
        public bool rdInnerDiameter;
        public bool rdOuterDiameter;
        public string txtLargeEndDia_L;
        public string txtSmallEndDia_L;
        public string txtOverallLength_L;
        public string txtConeThk_L;
        public string txtFlareInsideRadious_L;
        public string txtMinimumFlareThk_L;
        public string txtKnuckleIR_L;
        public string txtMinmKnuckleThk_L;
        public bool chCalOptions;
        public bool chHasFlare;
        public bool chHasKnuckle;

        public double allowableStress;
        public double allowableStressAmbt;
        public double E;
        public double materialDensity;
        public double ratedMDMT;
        public string vChart;
        public double MAWP;
        public double MAP;
        public double MAEP;
        public double designThickness;
        public double trL;
        public double trLd;
        public double tre;
        public double tde;
        public double alpha;
    }
}
