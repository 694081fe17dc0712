using System;

namespace SubWindows
{
    /// <summary>
    /// A saved set of vacuum (stiffener) rings: the ring window's data and the chosen structural
    /// member's.
    /// </summary>
    [Serializable]
    public class VacuumRingASMEData
    {
        public StiffinerRingWinData frmStiffinerRingWinData;
        public RingStructuralMemberWinData frmRingStructuralMemberWinData;
    }
}
