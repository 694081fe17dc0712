using System;

namespace SubWindows
{
    /// <summary>
    /// A saved rectangular platform with its ladder.
    /// </summary>
    [Serializable]
    public class RectangularPlatformASMEData
    {
        public LadderAndPlatformWinData frmLadderAndPlatformWinData;
    }
}
