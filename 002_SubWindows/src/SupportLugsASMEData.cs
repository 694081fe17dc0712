using System;

namespace SubWindows
{
    /// <summary>
    /// A saved set of support lugs.
    /// </summary>
    [Serializable]
    public class SupportLugsASMEData
    {
        public SupportLugsWinData frmSupportLugsWinData;
    }
}
