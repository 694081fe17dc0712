using System.Data;
using Common;

namespace SubWindows
{
    /// <summary>
    /// The row of a material in the material table of a code edition, read from the reference
    /// database. matid is the material combo's value, one less than the table ID.
    /// </summary>
    public class GetDataRow
    {
        public DataRow row;

        public GetDataRow(string currentCode, int matid)
        {
            DataTable dt = new GetDataTable().linkdb(Common.PVPUtility.EditionTable(currentCode));
            DataRow[] rows = dt.Select("ID='" + (matid + 1).ToString() + "'");
            row = rows[0];
        }
    }
}
