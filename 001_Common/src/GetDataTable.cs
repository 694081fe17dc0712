/*
 * Reads data from the BoltMaterials.mdb Access file in the application's startup folder through
 * the Jet OLE DB provider. It returns either a whole table or the rows matching one DoT value as a
 * DataTable, and closes the connection before returning. A separate helper sizes DataGridView
 * columns to their content and then fixes those widths.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Common
{
    public class GetDataTable
    {
        /// <summary>
        /// The DataSet is filled under the table's own name and the result is looked up under that
        /// same name, so the two keys must match.
        /// </summary>
        public DataTable linkdb(string tableName)
        {
            OleDbConnection oleDBConn;

            string stberr = "<database-password>";

            oleDBConn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + Application.StartupPath + "\\BoltMaterials.mdb" + ";" + "Jet OLEDB:Database Password=" + stberr + ";");
            oleDBConn.Open();

            OleDbDataAdapter adapter = new OleDbDataAdapter("Select * From " + tableName, oleDBConn);
            DataSet ds = new DataSet();
            adapter.Fill(ds, tableName);

            DataTable dt = ds.Tables[tableName];

            oleDBConn.Close();
            return dt;
        }
        public DataTable linkdb(string tableName, string whereString)
        {
            OleDbConnection oleDBConn;

            string stberr = "<database-password>";

            oleDBConn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + Application.StartupPath + "\\BoltMaterials.mdb" + ";" + "Jet OLEDB:Database Password=" + stberr + ";");
            oleDBConn.Open();

            // Only the value is bound as a parameter; the column name DoT and the table name are
            // fixed in the text.
            OleDbDataAdapter adapter = new OleDbDataAdapter("Select * From " + tableName + " Where DoT=?", oleDBConn);
            // A null whereString is bound as an empty string rather than as a null parameter
            // value.
            adapter.SelectCommand.Parameters.AddWithValue("@whereString", whereString ?? string.Empty);
            DataSet ds = new DataSet();
            adapter.Fill(ds, tableName);

            DataTable dt = ds.Tables[tableName];

            oleDBConn.Close();
            return dt;
        }
        /// <summary>
        /// Each column is measured by switching it briefly to AllCells auto-size and reading the
        /// resulting Width. Auto-size is then switched off and that width is set back, so the width
        /// stays fixed afterwards. With four columns, indexes 0 to 2 are processed and column 3
        /// keeps its own settings.
        /// </summary>
        public DataGridView FitGridView(DataGridView dataGridView)
        {
            Int32 colCount = dataGridView.Columns.Count;//獲取datagridview列的個數

            colCount = colCount - 1;//由於程式判斷因素不得不減1
            for (int i = 0; i < colCount; i++)//迴圈遍歷每個列設定寬度
            {
                DataGridViewColumn c = dataGridView.Columns[i];//遍歷每一個列
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                int width = c.Width;
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridView.Columns[i].Width = width;
            }
            return dataGridView;
        }
    }
}
