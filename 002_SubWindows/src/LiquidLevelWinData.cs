using System;

namespace SubWindows
{
    /// <summary>
    /// Operating liquid level and the specific gravities of the operating and test liquids, kept as
    /// entered text; the calculations parse them. UserControl1Data creates one up front (level 0,
    /// water for both liquids), since the reports and the 3D labels read it without a null check.
    /// </summary>
    [Serializable]
    public class LiquidLevelWinData
    {
        public string txtLiquidLevel = "0.0";
        public string txtLiquidSpecificGravity = "1.0";
        public string txtTestLiquidSpecGravity = "1.0";
        public bool chLabel3DSketch;
    }
}
