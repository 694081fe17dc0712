using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Edits the gasket list (the Gaskets table: manufacturer, description, style, material, m
    /// and y). OK rebuilds the gasket descriptions of the model and of the flange type window
    /// that opened it, and selects the gasket of the current row there; Cancel drops the edits.
    /// </summary>
    public partial class GasketDetailsWin : Form
    {
        public UserControl1 uc;
        public Appendix2FlangeTypeWin frmAppendix2FlangeTypeWin;

        /// <summary>Which flange the list is edited for; "Appendix2Flange" for Appendix 2 flanges.</summary>
        public string gasketForFlangeType;

        private DataTable gaskets;

        public GasketDetailsWin()
        {
            InitializeComponent();
        }

        private void GasketDetailsWin_Load(object sender, EventArgs e)
        {
            if (!uc.ud.isChineseUI)
            {
                new Translate2English(this);
            }
            gaskets = uc.ds.Tables["Gaskets"];
            dgvGaskets.DataSource = gaskets;
            if (frmAppendix2FlangeTypeWin != null && frmAppendix2FlangeTypeWin.cmbGasketDescription.SelectedIndex >= 0
                && frmAppendix2FlangeTypeWin.cmbGasketDescription.SelectedIndex < dgvGaskets.Rows.Count)
            {
                dgvGaskets.CurrentCell = dgvGaskets.Rows[frmAppendix2FlangeTypeWin.cmbGasketDescription.SelectedIndex].Cells[0];
            }
        }

        private static string Describe(DataRow row)
        {
            return row["Manufacturer"] + " " + row["Description"] + " " + row["Style"] + " " + row["Material"];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            dgvGaskets.EndEdit();
            BindingContext[gaskets].EndCurrentEdit();
            gaskets.AcceptChanges();
            int current = dgvGaskets.CurrentRow != null ? dgvGaskets.CurrentRow.Index : -1;

            uc.cmbGasketMaterial.Items.Clear();
            foreach (DataRow row in gaskets.Rows)
            {
                uc.cmbGasketMaterial.Items.Add(Describe(row));
            }
            if (frmAppendix2FlangeTypeWin != null)
            {
                ComboBox list = frmAppendix2FlangeTypeWin.cmbGasketDescription;
                list.Items.Clear();
                foreach (DataRow row in gaskets.Rows)
                {
                    list.Items.Add(Describe(row));
                }
                // Selecting the row hands its m, y and column back to the flange type window.
                if (current >= 0 && current < list.Items.Count)
                {
                    list.SelectedIndex = current;
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            gaskets.RejectChanges();
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
