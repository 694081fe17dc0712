/*
 * Fills a flange-size ComboBox with one ComboboxItem per row, labelled "NPS " plus the Nominal
 * Size number and valued by the row ID, then enables the box. One constructor queries the ID and
 * Nominal Size columns of the named table through PVPUtility.linkdb; the other reads those columns
 * from a given DataTable.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Common
{
    public class LoadFlangeSizeCombox
    {
        public LoadFlangeSizeCombox(ComboBox cmbFlangeSize,string flgTable)
        {
            cmbFlangeSize.Items.Clear();
            DataTable dt = PVPUtility.linkdb("[ID], [Nominal Size]", flgTable);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int addItemNumber = Convert.ToInt32(dt.Rows[i]["ID"]);
                ComboboxItem theitem = new ComboboxItem();
                // Field<double> requires a double value and throws on DBNull. The number is
                // written with default formatting, so 1.5 gives "NPS 1.5".
                theitem.Text = "NPS " + dt.Rows[i].Field<double>("Nominal Size");
                theitem.Value = addItemNumber;
                cmbFlangeSize.Items.Add(theitem);

            }
            // No item is selected here; the box is only enabled.
            cmbFlangeSize.Enabled = true;
        }
        public LoadFlangeSizeCombox(ComboBox cmbFlangeSize, DataTable dt)
        {
            cmbFlangeSize.Items.Clear();           
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int addItemNumber = Convert.ToInt32(dt.Rows[i]["ID"]);
                ComboboxItem theitem = new ComboboxItem();
                theitem.Text = "NPS " + dt.Rows[i].Field<double>("Nominal Size");
                theitem.Value = addItemNumber;
                cmbFlangeSize.Items.Add(theitem);

            }
            cmbFlangeSize.Enabled = true;
        }
    }
}
