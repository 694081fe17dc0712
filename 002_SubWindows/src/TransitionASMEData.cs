using System;

namespace SubWindows
{
    /// <summary>
    /// A saved conical transition: its two windows' inputs, its elevation (Z is the midpoint of its
    /// ends) and its insulation and lining.
    /// </summary>
    [Serializable]
    public class TransitionASMEData : ObjectsOrderedByZ1
    {
        public TransitionWinData frmTransitionWinData;
        public TransitionDimWinData frmTransitionDimWinData;
        public double existingTransitionElevation;

        public double insulationThk;
        public double insulationDensity;
        public double insulationSupSpacing;
        public double insulationSupEachWeight;
        public double liningThk;
        public double liningDensity;
    }
}
