using System;

namespace SubWindows
{
    /// <summary>
    /// A saved cylinder: its two windows' inputs, its end elevations Z1 and Z2 (Z is their midpoint,
    /// used to sort the shell parts) and its insulation and lining.
    /// </summary>
    [Serializable]
    public class ASMECylinderData : ObjectsOrderedByZ1
    {
        public CylinderWinData frmCylinderData;
        public CylinderDimensionsWinData frmCylinderDimensionsData;
        public string cylinderIdentifier;
        public double Z1;
        public double Z2;

        public double insulationThk;
        public double insulationDensity;
        public double insulationSupSpacing;
        public double insulationSupEachWeight;
        public double liningThk;
        public double liningDensity;
    }
}
