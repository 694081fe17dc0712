using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of FlatHeadWin: one member per control, named as the control, for the PVPUtility
    /// form/object copy (text boxes as text, check boxes and radio buttons as flags, combo boxes as the
    /// selected index). The members after the blank line are the window's own fields, copied by hand.
    /// </summary>
    [Serializable]
    public class FlatHeadWinData
    {
        public bool rdSketchJ;
        public bool rdSketchK;
        public bool rdSketchP;
        public bool chUG39d;
        public string txtHeadThk_L;
        public bool chkUG39d_CheckedChanged;
        public bool rdSketch_CheckedChanged;

        public double allowableStress;
        public double allowableStressAmbt;
        public double allowableStressExt;
        public double Sa;
        public double Sb;
        public string flgClass;
        public string flgType;
        public int flgSizeIndex;
        public double m;
        public double y;
        public double Ab1;
        public double flgOD;
        public double BDC;
        public int numOfBolts;
        public double boltedCoverZ0;
        public bool isAppendix2Flg;
        public bool isBodyStandardFlg;
        public bool isStandardNozzleFlg;
        public double MAWP;
        public double MAP;
        public double t_op;
        public double t_seat;
        public double t_ext;
        public double tr;
        public double tre;
        public double hG;
        public double BC;
        public double W;
        public double Wset;
    }
}
