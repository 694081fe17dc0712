/*
 * Edits the seismic code settings kept in uc1.ud.frmSeismicCodeWinData. On load the form is
 * translated when the UI is not Chinese, units are applied, saved values are copied into the
 * controls and the code is chosen by its saved text. EnableInputs keeps the inputs in step with
 * the combo box and the vertical acceleration check. OK copies the controls back, marks the model
 * revised and closes; Cancel closes without writing anything.
 */
using Common;
using System;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// The seismic code of the model and its inputs. The lines hold, in order: site class,
    /// importance factor Ip, Ss, S1, Rp, hx/hr, ap, long period TL, redundancy factor and a user
    /// defined acceleration. OK stores the window in ud.frmSeismicCodeWinData, which the seismic
    /// and support calculations read (cmbSeismicCodeSelectedItem "None" switches seismic off).
    /// </summary>
    public partial class SeismicCodeWin : Form
    {
        /// <summary>
        /// Must be set before the form loads, since Load and OK both read uc1.ud.
        /// </summary>
        public UserControl1 uc1;
        private Translate2English objTranslate2English;
        /// <summary>
        /// Shared by every text box: HighLightTextBox updates it through ref, and Leave resets it
        /// to 0 so the next box starts over.
        /// </summary>
        private int textBoxClickNumber = 0;

        public SeismicCodeWin()
        {
            InitializeComponent();
        }

        private void SeismicCodeWin_Load(object sender, EventArgs e)
        {
            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            PVPUtility.Units(uc1.ud.units, this);

            SeismicCodeWinData data = uc1.ud.frmSeismicCodeWinData;
            if (data != null)
            {
                PVPUtility.ObjectToFormProperties(data, this);
                // The saved text picks the item; a text not in the list gives -1, so index 0
                // ("None") is used instead.
                int index = cmbSeismicCode.Items.IndexOf(data.cmbSeismicCodeSelectedItem);
                cmbSeismicCode.SelectedIndex = index >= 0 ? index : 0;
            }
            // Covers the case where no data was saved, because nothing else selects an item then.
            if (cmbSeismicCode.SelectedIndex == -1)
            {
                cmbSeismicCode.SelectedIndex = 0;
            }
            EnableInputs();
        }

        private void EnableInputs()
        {
            // Index 0 is "None", so every input is disabled until a real code is chosen.
            bool hasCode = cmbSeismicCode.SelectedIndex > 0;
            foreach (Control c in new Control[] { txtLine1, txtLine2, txtLine3, txtLine4, txtLine5, txtLine6, txtLine7, txtLine8, txtLine9, txtLine10, txtMinimumWeightMultiplier, chSupplement, chConsiderVertAcc })
            {
                c.Enabled = hasCode;
            }
            // The force multiplier is used only when vertical acceleration is considered, so it
            // also needs that check.
            txtForceMultiplier.Enabled = hasCode && chConsiderVertAcc.Checked;
        }

        private void cmbSeismicCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableInputs();
        }

        private void chConsiderVertAcc_CheckedChanged(object sender, EventArgs e)
        {
            EnableInputs();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (uc1.ud.frmSeismicCodeWinData == null)
            {
                uc1.ud.frmSeismicCodeWinData = new SeismicCodeWinData();
            }
            PVPUtility.FormPropertiesToObject(this, uc1.ud.frmSeismicCodeWinData);
            // A null selection is stored as "None", which turns seismic input off.
            uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem = cmbSeismicCode.SelectedItem == null ? "None" : cmbSeismicCode.SelectedItem.ToString();
            uc1.isModelRevised = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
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

        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }
    }
}
