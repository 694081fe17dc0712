using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// The gaskets of the reference data's Gaskets table with their m (Factorm) and y
    /// (SeatingStressy, psi). OK selects the chosen gasket in the flange type window, which fills
    /// m, y and the column of Table 2-5.2 from that row.
    /// </summary>
    public partial class ASMEGasketDetailsWin : Form
    {
        public UserControl1 uc1;
        public Appendix2FlangeTypeWin frmAppendix2FlangeTypeWin;

        public ASMEGasketDetailsWin()
        {
            InitializeComponent();
        }

        private void ASMEGasketDetailsWin_Load(object sender, EventArgs e)
        {
            if (!uc1.ud.isChineseUI)
            {
                new Translate2English(this);
            }
            dgvASMEGaskets.DataSource = new DataView(uc1.ds.Tables["Gaskets"]);
        }

        private void dgvASMEGaskets_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btnOK_Click(sender, e);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (frmAppendix2FlangeTypeWin != null && dgvASMEGaskets.CurrentRow != null && dgvASMEGaskets.CurrentRow.Index >= 0)
            {
                DataRow row = ((DataRowView)dgvASMEGaskets.CurrentRow.DataBoundItem).Row;
                frmAppendix2FlangeTypeWin.cmbGasketDescription.SelectedIndex = -1;
                frmAppendix2FlangeTypeWin.cmbGasketDescription.SelectedIndex = row.Table.Rows.IndexOf(row);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
