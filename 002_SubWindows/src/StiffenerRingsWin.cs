using Common;
using System;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Stiffener rings at a saddle: number per saddle, material, position from the saddle centre
    /// and the ring-to-shell weld. The saddle window keeps the dialog (frmStiffenerRings) and the
    /// saddle part keeps it as frmStiffenerRingsWin; the saddle calculation reads it there.
    /// </summary>
    public partial class StiffenerRingsWin : Form
    {
        public UserControl1 uc;
        private Translate2English objTranslate2English;
        private int textBoxClickNumber = 0;
        // True once the boxes hold SI values; a window filled from a saved or shown one already does.
        public bool isSI;

        public StiffenerRingsWin()
        {
            InitializeComponent();
        }

        private void StiffenerRingsWin_Load(object sender, EventArgs e)
        {
            if (uc == null)
            {
                return;
            }
            if (uc.ud.units == "SI" && !isSI)
            {
                PVPUtility.FormBoxUnitConverter(this);
                isSI = true;
            }
            if (!uc.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            PVPUtility.Units(uc.ud.units, this);
            if (cmbMaterials.Items.Count == 0)
            {
                new LoadMaterialsToCombox(cmbMaterials, uc.cmbPadMaterial);
            }
            if (cmbWeldConfiguration.SelectedIndex == -1)
            {
                cmbWeldConfiguration.SelectedIndex = 0;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxFormulaKeyPress(sender, e);
        }

        private void txtBoxFormula_Leave(object sender, EventArgs e)
        {
            new TxtBoxFormulaLeave(sender, e, uc.ud.units);
            textBoxClickNumber = 0;
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            new EnterAsTabKeyDown(sender, e);
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxKeyPress(sender, e);
        }

        private void txtBox_Leave(object sender, EventArgs e)
        {
            new TxtBoxLeave(sender, e);
            textBoxClickNumber = 0;
        }

        private void txtSignBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtSignBoxKeyPress(sender, e);
        }

        private void txtBoxSign_Leave(object sender, EventArgs e)
        {
            new TxtBoxSignLeave(sender, e);
            textBoxClickNumber = 0;
        }

        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }
    }
}
