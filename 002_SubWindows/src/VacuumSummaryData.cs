using System;

namespace SubWindows
{
    /// <summary>
    /// One row of the report's largest-unsupported-length table (external pressure): the component,
    /// the line of support it ends at, its elevation above the datum and the unsupported length. Z
    /// sorts the rows from the lowest elevation up and is not printed.
    /// </summary>
    [Serializable]
    public class VacuumSummaryData
    {
        public string Component { get; set; }
        public string LineOfSupport { get; set; }
        public double ElevationAboveDatum { get; set; }
        public double Length { get; set; }
        public double Z { get; set; }
    }
}
