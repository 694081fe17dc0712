using System;

namespace SubWindows
{
    /// <summary>
    /// A saved ellipsoidal, hemispherical or pipe-cap head: the general inputs and exactly one of the
    /// three dimension windows' data, whichever kind the head is (the other two stay null). Z is the
    /// head's elevation.
    /// </summary>
    [Serializable]
    public class EllipsoidData : ObjectsOrderedByZ1
    {
        public EllipsoidalHeadWinData frmEllipsoidalData;
        public EllipsoidalHeadDimensionsWinData frmEllipsoidalHeadDimensionsData;
        public HemiHeadDimWinData frmHemiHeadDimWinData;
        public PipeCapDimWinData frmPipeCapDimWinData;
        public string headName;
        public double existingEllipsoidalElevation;

        public double insulationThk;
        public double insulationDensity;
        public double insulationSupSpacing;
        public double insulationSupEachWeight;
        public double liningThk;
        public double liningDensity;
    }
}
