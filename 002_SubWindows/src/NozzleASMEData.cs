using System;

namespace SubWindows
{
    /// <summary>
    /// A saved nozzle: its type, details, pipe look-up and calculation option windows' data, and the
    /// flange and WRC 107 windows' data when the nozzle has them (null otherwise).
    /// </summary>
    [Serializable]
    public class NozzleASMEData
    {
        public double existingTransitionElevation;
        public NozzleTypesWinData frmNozzleTypesWinData;
        public NozzleDetailsWinData frmNozzleDetailsWinData;
        public PipeLookUpWinData frmPipeLookUpWinData;
        public NozzleCalculationOptionsData frmNozzleCalculationOptionsData;
        public ASMEB16XFlangeWinData frmASMEB16XFlangeWinData;
        public WRC107LocalStressData frmWRC107LocalStressData;
    }
}
