using System;

namespace SubWindows
{
    /// <summary>
    /// A saved skirt: the skirt and base ring windows' data and, when the base ring is a single base
    /// plate, that window's data (null otherwise).
    /// </summary>
    [Serializable]
    public class SkirtASMEData
    {
        public SkirtSupportWinData frmSkirtSupportWinData;
        public BaseRingWinData frmBaseRingWinData;
        public SingleBasePlateWinData frmSingleBasePlateWinData;
    }
}
