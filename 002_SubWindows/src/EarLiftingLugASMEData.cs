using System;

namespace SubWindows
{
    /// <summary>
    /// A saved ear-type lifting lug: its window's data and its allowable stresses.
    /// </summary>
    [Serializable]
    public class EarLiftingLugASMEData
    {
        public EarTypeLiftLugsWinData frmEarTypeLiftLugsWinData;
        public LiftLugAllowableStressesData frmLiftLugAllowableStressesData;
    }
}
