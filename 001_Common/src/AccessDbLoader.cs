/*
 * Loads a database file into memory. The file name is joined to the application startup folder and
 * opened over OLE DB. Each name in the connection's Tables schema, except names starting with
 * MSys, becomes a DataTable of that name, filled by SELECT * and added to one DataSet. Every
 * command uses the single connection opened first, and each command and adapter is disposed once
 * its table is filled.
 */
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;

namespace Common
{
    public static class AccessDbLoader
    {
        public static DataSet LoadFromFile(string fileName)
        {
            DataSet dataSet = new DataSet();
            // Spaces become underscores, e.g. "Plant Data.mdb" gives "Plant_Data".
            dataSet.DataSetName = Path.GetFileNameWithoutExtension(fileName).Replace(" ", "_");

            //代开连接
            OleDbConnection conn;
            var dbPwd = "<db-password>";
            var connStr = $"Provider=Microsoft.Jet.OLEDB.4.0; Data Source={System.Windows.Forms.Application.StartupPath}\\{fileName};Jet OLEDB:Database Password={dbPwd};";
            conn = new OleDbConnection(connStr);
            conn.Open();

            //取得所有表名
            var schema = conn.GetSchema("Tables");
            var list = schema.AsEnumerable().Select(dr => dr.Field<string>("TABLE_NAME")).Where(dr => !dr.StartsWith("MSys")).ToList();
            foreach (var item in list)
            {
                //查询Access数据库中所有表中的所有内容
                using (OleDbCommand cmd = new OleDbCommand($"SELECT * FROM [{item}]", conn))
                {
                    using (OleDbDataAdapter adapter = new OleDbDataAdapter(cmd))
                    {
                        //将数据添加到DataTable中
                        DataTable table = new DataTable(item);
                        adapter.Fill(table);
                        dataSet.Tables.Add(table);
                    }
                };
            }

            return dataSet;
        }
    }
}
