using System.Data;

namespace Common
{
    /// <summary>
    /// Reads a whole reference table from BoltMaterials.mdb beside the program into dt.
    /// </summary>
    public class Linkdb
    {
        public DataTable dt;

        public Linkdb(string tableName)
        {
            dt = new GetDataTable().linkdb(tableName);
        }
    }
}
