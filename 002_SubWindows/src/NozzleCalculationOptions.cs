using System;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Reinforcement options of one nozzle: areas and weld areas left out of the UG-37 sum, and a
    /// user radial limit of reinforcement (measured from the opening centerline, used only when it
    /// is smaller than the code limit). The nozzle type window keeps one instance,
    /// RefToNozzleCalcOptions, which NozzleReinforcement reads; this dialog shows its settings and
    /// OK writes them back.
    /// </summary>
    public partial class NozzleCalculationOptions : Form
    {
        public UserControl1 uc;
        public NozzleTypesWin RefToNozzleTypesWin;

        public NozzleCalculationOptions()
        {
            InitializeComponent();
        }

        private void NozzleCalculationOptions_Load(object sender, EventArgs e)
        {
            if (uc != null && !uc.ud.isChineseUI)
            {
                new Translate2English(this);
            }
            if (RefToNozzleTypesWin != null && RefToNozzleTypesWin.RefToNozzleCalcOptions != null
                && RefToNozzleTypesWin.RefToNozzleCalcOptions != this)
            {
                new Winform2WinformCopy(this, RefToNozzleTypesWin.RefToNozzleCalcOptions);
            }
            txtReinfLimit.Enabled = chUserLimit.Checked;
        }

        private void chUserLimit_CheckedChanged(object sender, EventArgs e)
        {
            txtReinfLimit.Enabled = chUserLimit.Checked;
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxKeyPress(sender, e);
        }

        private void txtBox_Leave(object sender, EventArgs e)
        {
            new TxtBoxLeave(sender, e);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (chUserLimit.Checked && (txtReinfLimit.Text == "" || Convert.ToDouble(txtReinfLimit.Text) <= 0))
            {
                MessageBox.Show(uc != null && uc.ud.isChineseUI ? "请输入补强极限！" : "Enter the radial limit of reinforcement!");
                txtReinfLimit.Focus();
                return;
            }
            if (RefToNozzleTypesWin != null)
            {
                if (RefToNozzleTypesWin.RefToNozzleCalcOptions == null)
                {
                    RefToNozzleTypesWin.RefToNozzleCalcOptions = new NozzleCalculationOptions();
                }
                if (RefToNozzleTypesWin.RefToNozzleCalcOptions != this)
                {
                    new Winform2WinformCopy(RefToNozzleTypesWin.RefToNozzleCalcOptions, this);
                }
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
