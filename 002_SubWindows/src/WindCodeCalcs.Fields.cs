using Common;

namespace SubWindows
{
    /// <summary>
    /// The fields the WindCodeCalcs pieces share. Lengths are in the model's units (inches for
    /// US, millimetres for SI), wind speed V in mph or m/s, shears in lbf or N and moments in
    /// lbf·ft or N·m, as the pieces use them.
    /// </summary>
    public partial class WindCodeCalcs
    {
        public UserControl1 uc1;

        // The support windows that PreCalcWind reads to set the height above grade.
        public SaddleDesignWin frmSaddleDesignWin;
        public SingleBasePlateWin frmSingleBasePlateWin;
        public SkirtSupportWin frmSkirtSupportWin;
        public SupportLegsWin1 frmSupportLegsWin1;
        public SupportLugsWin frmSupportLugsWin;

        // Site and code factors
        public double V;
        public double Kzt;
        public double Kd;
        public double Cf;
        public double gQ;
        public double gv;
        public string Exposure;

        // Elevations and heights
        public double h;
        public double baseAboveGround;
        public double referenceLineToGrade;
        public double zOffset;
        public double bottomElevation;
        public double sectionLength;
        public double saddleHeight;
        public double projectedArea;

        // Section diameters, corrosion and stiffness
        public double effectOD;
        public double effectODIncreased;
        public double eqOD;
        public double corrInner;
        public double corrOuter;
        public double I;
        public double Icor;
        public double Inew;
        public MaterialProperties elasticity;
        public double elasticityOp;
        public double elasticityField;

        // Deflection and slope at the section end (passed by ref to DeflectionEnd)
        public double deflectionEnd;
        public double slopeEnd;
        public double deflectionEndField;
        public double slopeEndField;

        // Accumulated shear and moment (passed by ref to CylinderWindLoads)
        public double Fs;
        public double Mt;
        public double topPlatformWindShear;
        public double topSkirtTotalWindShear;
        public double topSkirtTotalWindMoment;
        public double bottomSkirtTotalWindShear;
        public double bottomSkirtTotalWindMoment;
        public double topLegsTotalWindShear;
        public double topLegsTotalWindMoment;
        public double bottomLegsTotalWindShear;
        public double bottomLegsTotalWindMoment;

        public WindCodeData objWindCodeData;
        public Common.CylinderWindLoads objTowerWindLoads;
        public CircPlatformWindLoads objPlatformWindLoads;
    }
}
