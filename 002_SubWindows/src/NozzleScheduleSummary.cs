/*
 * Builds the report's nozzle schedule rows: each NozzleASME among the solid models gets a scratch
 * DataRow with ten string columns, which is handed to NozzleSchedule and then read back column by
 * column into a NozzleScheduleData entry.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Rows of the report's nozzle schedule, one per nozzle, filled by NozzleSchedule.
    /// </summary>
    public class NozzleScheduleSummary
    {
        /// <summary>
        /// Entries follow the order of SolidModels.Children, and any item that is not a nozzle is
        /// skipped.
        /// </summary>
        public List<NozzleScheduleData> lstNozzleScheduleData = new List<NozzleScheduleData>();

        public NozzleScheduleSummary(UserControl1 uc)
        {
            // The table only supplies the schema for NewRow; rows are never added, so it stays
            // empty.
            DataTable table = new DataTable();
            foreach (string column in new[] { "NozzleMark", "Identifier", "Size", "Flange", "ImpactTested", "Normalized", "FineGrain", "Blind", "MaterialSpec", "MaterialPart" })
                table.Columns.Add(column, typeof(string));
            foreach (Visual3D item in uc.SolidModels.Children)
            {
                if (!(item is NozzleASME))
                    continue;
                DataRow row = table.NewRow();
                // Only the effect on row is used, and any column left unset is DBNull, which
                // ToString turns into an empty string.
                new NozzleSchedule(row, (NozzleASME)item);
                lstNozzleScheduleData.Add(new NozzleScheduleData
                {
                    Mark = row["NozzleMark"].ToString(),
                    Identifier = row["Identifier"].ToString(),
                    Size = row["Size"].ToString(),
                    Flange = row["Flange"].ToString(),
                    ImpactTested = row["ImpactTested"].ToString(),
                    Normalized = row["Normalized"].ToString(),
                    FineGrain = row["FineGrain"].ToString(),
                    Blind = row["Blind"].ToString(),
                    MaterialSpec = row["MaterialSpec"].ToString(),
                    MaterialPart = row["MaterialPart"].ToString()
                });
            }
        }
    }
}
