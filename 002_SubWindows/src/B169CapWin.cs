/*
 * Lets the user pick a B16.9 cap from the "cap" table and copies its dimensions into a
 * PipeCapDimWin. The caller sets uc1, RefToPipeCapDimWin and currentSelectedRowIndex before the
 * form loads. Load then translates the captions when the UI is not Chinese, fills the grid and
 * reselects the remembered row. OK, or a double-click on a row, writes the row's values into the
 * dimension window and hands the index back so the same row is highlighted next time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// The ASME B16.9 pipe caps of the reference table "cap". The chosen row fills the size,
    /// overall length, wall thickness and diameter of the pipe cap dimensions form.
    /// </summary>
    public partial class B169CapWin : Form
    {
        /// <summary>
        /// Read in Load, so it must be set before the form is shown.
        /// </summary>
        public UserControl1 uc1;
        public PipeCapDimWin RefToPipeCapDimWin;
        /// <summary>
        /// Row to highlight on load; a value outside the grid's rows, such as -1, leaves the grid's
        /// own default selection.
        /// </summary>
        public int currentSelectedRowIndex;

        DataTable data;
        Translate2English objTranslate2English;

        public B169CapWin()
        {
            InitializeComponent();
        }

        private void B169CapWin_Load(object sender, EventArgs e)
        {
            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            data = PVPUtility.linkdb("*", "cap");
            dgvCaps.DataSource = data;
            if (currentSelectedRowIndex >= 0 && currentSelectedRowIndex < dgvCaps.Rows.Count)
            {
                dgvCaps.ClearSelection();
                dgvCaps.Rows[currentSelectedRowIndex].Selected = true;
                dgvCaps.FirstDisplayedScrollingRowIndex = currentSelectedRowIndex;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvCaps.SelectedRows.Count == 0)
            {
                return;
            }
            // Maps the selected grid row to the table row by its index.
            currentSelectedRowIndex = dgvCaps.SelectedRows[0].Index;
            DataRow row = data.Rows[currentSelectedRowIndex];
            RefToPipeCapDimWin.currentSelectedRowIndex = currentSelectedRowIndex;
            RefToPipeCapDimWin.txtCapNPS_L.Text = row["Nominal Size"].ToString();
            RefToPipeCapDimWin.txtCapOverallLength_L.Text = row["Length (Vert Distance)"].ToString();
            // Thickness and diameter are written with four decimals; size and length are written
            // as stored.
            RefToPipeCapDimWin.txtHeadThk_L.Text = string.Format("{0:0.0000}", row["Wall Thickness (Horiz Distance)"]);
            // The dimension window's radio button decides whether the inside or outside diameter
            // is copied into the single diameter box.
            if (RefToPipeCapDimWin.rdInnerDiameter.Checked)
            {
                RefToPipeCapDimWin.txtHeadDia_L.Text = string.Format("{0:0.0000}", row["Inside Diameter"]);
            }
            else
            {
                RefToPipeCapDimWin.txtHeadDia_L.Text = string.Format("{0:0.0000}", row["Outside Diameter"]);
            }
            Close();
        }

        private void dgvCaps_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking a header does not pick a
            // cap; with full-row selection the clicked row is the selected one that btnOK_Click
            // reads.
            if (e.RowIndex >= 0)
            {
                btnOK_Click(sender, e);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
