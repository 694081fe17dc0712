using System;

namespace SubWindows
{
    /// <summary>
    /// A saved flanged and dished head: the general inputs (kept in the ellipsoidal head window) and
    /// the dimension window's data, with the head's elevation.
    /// </summary>
    [Serializable]
    public class FlangeDishedHeadASMEData : ObjectsOrderedByZ1
    {
        public EllipsoidalHeadWinData frmEllipsoidalHeadWinData;
        public FDHeadDimWinData frmFDHeadDimWinData;
        public double existingElevation;
    }
}
