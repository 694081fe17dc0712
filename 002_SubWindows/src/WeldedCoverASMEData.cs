using System;

namespace SubWindows
{
    /// <summary>
    /// A saved welded flat cover: its general and detail windows' data.
    /// </summary>
    [Serializable]
    public class WeldedCoverASMEData
    {
        public WeldedCoverWinData frmWeldedCoverWinData;
        public WeldedCoverDetailsWinData frmWeldedCoverDetailsWinData;
    }
}
