using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of NozzleCalculationOptions: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index). A new instance stands for "no options set" (ImportNozzles applies
    /// one to files saved without it), so the limit box starts empty rather than null and every
    /// exclusion starts off.
    /// </summary>
    [Serializable]
    public class NozzleCalculationOptionsData
    {
        public bool chExcA1;
        public bool chExcA2;
        public bool chExcA3;
        public bool chExcA41;
        public bool chExcA42;
        public bool chExcA43;
        public bool chUserLimit;
        public string txtReinfLimit = "";
    }
}
