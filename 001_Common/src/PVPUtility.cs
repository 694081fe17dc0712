using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Shared table readers and number helpers; SubWindows.PVPUtility derives from it so that the
    /// callers of both namespaces reach the same members.
    /// </summary>
    public class PVPUtility
    {
        /// <summary>
        /// Opens the password-protected Jet database next to the executable, the way
        /// GetDataTable.linkdb does, and reads the given fields of a whole table.
        /// </summary>
        public static DataTable linkdb(string fields, string tableName)
        {
            string stberr = "<database-password>";
            OleDbConnection oleDBConn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + Application.StartupPath + "\\BoltMaterials.mdb" + ";" + "Jet OLEDB:Database Password=" + stberr + ";");
            oleDBConn.Open();

            // Field and table names are written into the SQL, so they must be names known to the
            // database.
            OleDbDataAdapter adapter = new OleDbDataAdapter("Select " + fields + " From " + tableName, oleDBConn);
            DataSet ds = new DataSet();
            adapter.Fill(ds, tableName);
            DataTable dt = ds.Tables[tableName];

            oleDBConn.Close();
            return dt;
        }

        /// <summary>
        /// Rounds to two decimals, half away from zero, as the temperatures shown in SI are.
        /// </summary>
        public static double RoundCustom(double value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }
    }
}
