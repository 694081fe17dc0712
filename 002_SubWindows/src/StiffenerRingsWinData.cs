using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of StiffenerRingsWin: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index).
    /// </summary>
    [Serializable]
    public class StiffenerRingsWinData
    {
        public int cmbMaterials;
        public bool rdBtn0;
        public bool rdBtn1;
        public bool rdBtn2;
        public string txtCA;
        public string txtThkRatio;
        public string txtToCenter;
        public string txtWldLength_L;
        public string txtWldSpacing_L;
        public string txtWldSize_L;
        public bool chActAsRing;
        public bool chAttachInside;
        public int cmbWeldConfiguration;
    }
}
