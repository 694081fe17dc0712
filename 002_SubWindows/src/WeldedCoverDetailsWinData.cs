using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of WeldedCoverDetailsWin: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index). The members after the blank line are the window's own fields,
    /// copied by hand.
    /// </summary>
    [Serializable]
    public class WeldedCoverDetailsWinData
    {
        public int cmbAttachedTo;
        public bool rdLeft;
        public bool rdRight;
        public bool rdSketchA;
        public bool rdSketchB1;
        public bool rdSketchB2;
        public bool rdSketchC;
        public bool rdSketchD;
        public bool rdSketchE;
        public bool rdSketchF;
        public bool rdSketchG;
        public bool rdSketchH;
        public bool rdSketchI;
        public int cmbUW132Sketch;
        public bool chUG39d;
        public string txtHeadDiameter_L;
        public string txtHeadThk_L;
        public string txtRadius_L;
        public string txtFlgLength_L;
        public string txtFlgThk_L;
        public string txtPnl2InnerFillet_L;
        public string txtPnl2OuterFillet_L;
        public string txtHeadInset_L;
        public string txtPanl3InWeld_L;
        public string txtPnl3OutFillet_L;
        public string txtBevelWeld_L;
        public string txtHeadOuterDiameter_L;

        public double allowableStress;
        public double allowableStressAmbt;
        public double materialDensity;
        public double ts;
        public double tsr;
        public double shellID;
        public double C;
        public double Y;
        public double td;
        public string GoverningCondition;
        public double MAWP;
        public double MAP;
        public double MAEP;
        public double tri;
        public double tre;
        public double ratedMDMT;
        public double tg;
        public double JE;
    }
}
