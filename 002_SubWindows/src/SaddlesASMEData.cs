using System;

namespace SubWindows
{
    /// <summary>
    /// A saved saddle pair: both saddle windows' data and, when the saddles have stiffener rings, the
    /// ring window's data (null otherwise).
    /// </summary>
    [Serializable]
    public class SaddlesASMEData
    {
        public SaddleDesignWinData frmSaddleDesignWinData;
        public SaddleDesign2WinData frmSaddleDesign2WinData;
        public StiffenerRingsWinData frmStiffenerRingsWinData;
    }
}
