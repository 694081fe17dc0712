using System;

namespace SubWindows
{
    /// <summary>
    /// A saved set of support legs: the three leg windows' data; the bracing window's data is null for
    /// unbraced legs.
    /// </summary>
    [Serializable]
    public class SupportLegsASMEData
    {
        public SupportLegsWin1Data frmSupportLegsWin1Data;
        public SupportLegsWin2Data frmSupportLegsWin2Data;
        public SupportLegsWin3Data frmSupportLegsWin3Data;
    }
}
