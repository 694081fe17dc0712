/*
 * Adds one text entry per Gaskets row to the combo box, joining manufacturer, description, style
 * and material with single spaces. The list is not cleared first, so each call appends to existing
 * entries. A null field adds nothing beyond its separating space.
 */
using System.Data;
using System.Windows.Forms;

namespace Common
{
    public class LoadGasketToCombox
    {
        public LoadGasketToCombox(ComboBox cmbGaskDescription, TextBox txtGasketFactorM,TextBox txtGasketFactorY)
        {
            DataTable dt = new Linkdb("Gaskets").dt;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string str = dt.Rows[i].Field<string>("Manufacturer") + " " +
                    dt.Rows[i].Field<string>("Description") + " " +
                    dt.Rows[i].Field<string>("Style") + " " +
                    dt.Rows[i].Field<string>("Material");
                cmbGaskDescription.Items.Add(str);
            }
        }
    }
}
