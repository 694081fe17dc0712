using System.Data;

namespace Common
{
    /// <summary>
    /// Reads the listed fields (for example "[Thickness],[A]") of a reference table from
    /// BoltMaterials.mdb beside the program into dt.
    /// </summary>
    public class GetDataTableToFields
    {
        public DataTable dt;

        public GetDataTableToFields(string fields, string tableName)
        {
            dt = PVPUtility.linkdb(fields, tableName);
        }
    }
}
