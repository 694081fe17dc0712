using Common;
using System;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Allowable stresses of a lifting lug (tensile, shear, bearing, bending, weld shear). The lug
    /// window that creates it converts the US designer defaults for SI, fills the vessel stress
    /// labels before showing it and reads the stress boxes back after OK.
    /// </summary>
    public partial class LiftLugAllowableStresses : Form
    {
        public UserControl1 uc1;
        private Translate2English objTranslate2English;
        private int textBoxClickNumber = 0;

        public LiftLugAllowableStresses()
        {
            InitializeComponent();
        }

        private void LiftLugAllowableStresses_Load(object sender, EventArgs e)
        {
            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            PVPUtility.Units(uc1.ud.units, this);
        }

        /// <summary>
        /// Allowable stresses from the lug yield stress Sy: 1/3 Sy for every stress per ASME
        /// B30.20, otherwise the AISC ASD fractions 0.6 Sy tension, 0.4 Sy shear, 0.9 Sy bearing,
        /// 0.75 Sy bending and 0.4 Sy weld shear.
        /// </summary>
        public void ResetStresses()
        {
            double sy = Convert.ToDouble(txtLugYieldStrength_P.Text);
            string fmt = uc1 != null && uc1.ud.units == "SI" ? "F2" : "F1";
            if (chResetStresses.Checked)
            {
                txtTensile_P.Text = (sy / 3.0).ToString(fmt);
                txtShear_P.Text = (sy / 3.0).ToString(fmt);
                txtBearing_P.Text = (sy / 3.0).ToString(fmt);
                txtBending_P.Text = (sy / 3.0).ToString(fmt);
                txtWeldShear_P.Text = (sy / 3.0).ToString(fmt);
            }
            else
            {
                txtTensile_P.Text = (0.6 * sy).ToString(fmt);
                txtShear_P.Text = (0.4 * sy).ToString(fmt);
                txtBearing_P.Text = (0.9 * sy).ToString(fmt);
                txtBending_P.Text = (0.75 * sy).ToString(fmt);
                txtWeldShear_P.Text = (0.4 * sy).ToString(fmt);
            }
        }

        private void chUseParntNterialYield_CheckedChanged(object sender, EventArgs e)
        {
            // The lug takes the yield stress of the part it is welded to, shown in the label.
            txtLugYieldStrength_P.Enabled = !chUseParntNterialYield.Checked;
            if (chUseParntNterialYield.Checked)
            {
                double vesselYield;
                if (double.TryParse(lbVesselYieldStress.Text, out vesselYield))
                {
                    txtLugYieldStrength_P.Text = lbVesselYieldStress.Text;
                }
                if (chResetYield.Checked || chResetStresses.Checked)
                {
                    ResetStresses();
                }
            }
        }

        private void chResetYield_CheckedChanged(object sender, EventArgs e)
        {
            if (chResetYield.Checked)
            {
                chResetStresses.Checked = false;
                ResetStresses();
            }
        }

        private void chResetStresses_CheckedChanged(object sender, EventArgs e)
        {
            if (chResetStresses.Checked)
            {
                chResetYield.Checked = false;
                ResetStresses();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The lug window keeps this dialog and reads its boxes, so OK only closes it.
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
            new TxtBoxFormulaLeave(sender, e, uc1.ud.units);
            textBoxClickNumber = 0;
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            new EnterAsTabKeyDown(sender, e);
        }

        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }
    }
}
