using System;

namespace SubWindows
{
    /// <summary>
    /// A saved set of trays.
    /// </summary>
    [Serializable]
    public class TraysASMEData
    {
        public TraysWinData frmTraysWinData;
    }
}
