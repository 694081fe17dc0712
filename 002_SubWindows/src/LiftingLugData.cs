using System;

namespace SubWindows
{
    /// <summary>
    /// A saved lifting lug: its window's data and its allowable stresses.
    /// </summary>
    [Serializable]
    public class LiftingLugData
    {
        public LiftingLugsWinData frmLiftingLugsWinData;
        public LiftLugAllowableStressesData frmLiftLugAllowableStressesData;
    }
}
