namespace SubWindows
{
    /// <summary>
    /// The members the WeightSummaryReport pieces share. The columns of one report row are
    /// properties, because CalculationReport fills the Weight_Summary template by reflection over
    /// the public properties (%[MetalNew]% ...) and orders the rows by Z1. Weights are in lb or kg,
    /// areas in ft² or m², as the pieces compute them.
    /// </summary>
    public partial class WeightSummaryReport
    {
        public UserControl1 uc1;

        // One row of the "Contributed by Vessel Elements" table
        public string VesselComponent { get; set; }
        public double Z1 { get; set; }
        public double MetalNew { get; set; }
        public double MetalCorroded { get; set; }
        public double Insulation { get; set; }
        public double InsulationSupport { get; set; }
        public double Lining { get; set; }
        public double PipingLiquid { get; set; }
        public double OperatingLiquidNew { get; set; }
        public double OperatingLiquidCor { get; set; }
        public double TestLiquidNew { get; set; }
        public double TestLiquidCor { get; set; }
        public double SurfaceArea { get; set; }

        // One row of the "Contributed by Attachments" table
        public double BodyFlangeNew { get; set; }
        public double BodyFlangeCor { get; set; }
        public double NozzleFlangeNew { get; set; }
        public double NozzleFlangeCor { get; set; }
        public double PackedBed { get; set; }
        public double LadderPlatform { get; set; }
        public double Tray { get; set; }
        public double TraySupport { get; set; }
        public double RingClip { get; set; }
        public double VerticalLoad { get; set; }
        public double AttachmentSurfaceArea { get; set; }

        // Running sums over the components
        public double MetalNew_sum;
        public double MetalCorroded_sum;
        public double Insulation_sum;
        public double InsulationSupport_sum;
        public double Lining_sum;
        public double OperatingLiquidNew_sum;
        public double OperatingLiquidCor_sum;
        public double TestLiquidNew_sum;
        public double TestLiquidCor_sum;
        public double SurfaceArea_sum;
        public double NozzleFlangeNew_sum;
        public double NozzleFlangeCor_sum;
        public double PackedBed_sum;
        public double LadderPlatform_sum;
        public double Tray_sum;
        public double TraySupport_sum;
        public double RingClip_sum;

        // Attachment weights found between a component's ends (SearchAttachments)
        public double totalPlatformWeight;
        public double nozzleWeightNew;
        public double nozzleWeightCor;
        public double nozzleWeightOnFirstHeadNew;
        public double nozzleWeightOnFirstHeadCor;
        public double vacuumRingWeight;
        public double trayTotalWeight;
        public double trayTotalSupportWeight;
        public double bedWeight;

        // Vessel totals for the load cases
        public double newCapacity;
        public double corCapacity;
        public double totalMomentToDatum;
        public double liftWeight;
        public double emptyWeightNew;
        public double emptyWeightCor;
        public double oprWeightNew;
        public double oprWeightCor;
        public double testWeightNew;
        public double testWeightCor;
        public double emptyWeightNewTop;
        public double emptyWeightCorTop;
        public double oprWeightNewTop;
        public double oprWeightCorTop;
        public double testWeightNewTop;
        public double testWeightCorTop;
        public double emptyWeightNewBase;
        public double emptyWeightCorBase;
        public double oprWeightNewBase;
        public double oprWeightCorBase;
        public double testWeightNewBase;
        public double testWeightCorBase;
    }
}
