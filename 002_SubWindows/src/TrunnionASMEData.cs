using System;

namespace SubWindows
{
    /// <summary>
    /// A saved trunnion: its window's data and its allowable stresses.
    /// </summary>
    [Serializable]
    public class TrunnionASMEData
    {
        public TrunnionLiftLugsData frmTrunnionLiftLugsData;
        public LiftLugAllowableStressesData frmLiftLugAllowableStressesData;
    }
}
