/*
 * Two plain row types whose properties are all strings with no parsing or checks; both carry a
 * Mark property, the only name they share.
 */
namespace SubWindows
{
    /// <summary>
    /// Every property starts as null until assigned, so readers should expect null for any unset
    /// column.
    /// </summary>
    public class NozzleSummaryData
    {
        public string Mark { get; set; }
        public string OD { get; set; }
        public string tn_len { get; set; }
        public string Reqtn { get; set; }
        public string A1 { get; set; }
        public string A2 { get; set; }
        public string ShellNormT { get; set; }
        public string ShellDesignT { get; set; }
        public string PadWidth { get; set; }
        public string tpad { get; set; }
        public string Corr { get; set; }
        public string AaAr { get; set; }
    }

    /// <summary>
    /// Like the summary row, it has no constructor or validation; values are kept exactly as
    /// assigned.
    /// </summary>
    public class NozzleScheduleData
    {
        public string Mark { get; set; }
        public string Identifier { get; set; }
        public string Size { get; set; }
        public string Flange { get; set; }
        public string ImpactTested { get; set; }
        public string Normalized { get; set; }
        public string FineGrain { get; set; }
        public string Blind { get; set; }
        public string MaterialSpec { get; set; }
        public string MaterialPart { get; set; }
    }
}
