using System;
using System.Collections.Generic;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of WRC107LocalStress: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index). The members after the blank line are the window's own fields,
    /// copied by hand.
    /// </summary>
    [Serializable]
    public class WRC107LocalStressData
    {
        public int cmbLoadCase;
        public string txtLoadP;
        public string txtLoadV1;
        public string txtLoadV2;
        public string txtLoadM1;
        public string txtLoadM2;
        public string txtLoadMT;
        public string txtDT;
        public string txtPS_P;
        public string txtPA_P;
        public bool chUserDefinedSIF;
        public string txtNozzleSIF;
        public bool chRpt;

        public List<string> lstWRC107;
    }
}
