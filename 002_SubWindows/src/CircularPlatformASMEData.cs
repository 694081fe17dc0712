using System;

namespace SubWindows
{
    /// <summary>
    /// A saved circular platform with its ladder.
    /// </summary>
    [Serializable]
    public class CircularPlatformASMEData
    {
        public LadderAndPlatformWinData frmLadderAndPlatformWinData;
    }
}
