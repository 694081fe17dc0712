using System;

namespace SubWindows
{
    /// <summary>
    /// A saved packed bed.
    /// </summary>
    [Serializable]
    public class BedASMEData
    {
        public PackedBedWinData frmPackedBedWinData;
    }
}
