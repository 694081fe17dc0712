/*
 * Collects the first set of support-leg inputs and hands control to the next screen. On load it
 * fills the attach-to list with the model's sorted cylinder and transition tags, converts the
 * boxes to SI once when needed, sets defaults for the bolt fields, and fills the form from an
 * existing legs part when one was picked. boltTypeSelected, boltSizeSelected, boltArea and
 * anchorBoltSize are shared with the bolt lookup dialog, which receives this form. Next and OK
 * open SupportLegsWin2 or SupportLegsWin3 modally, pointing back here, and close this form only
 * when that screen reports the part was added.
 */
using Common;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Support legs, first screen: leg material and column factors, number, length and position
    /// of the legs, and the anchor bolts. Next goes to the bracing (SupportLegsWin2) when the legs
    /// are braced, otherwise to the leg section (SupportLegsWin3), whose OK builds the legs.
    /// </summary>
    public partial class SupportLegsWin1 : Form
    {
        /// <summary>
        /// Must be set before the form is shown, because Load reads its units, UI language, solid
        /// models and picked part.
        /// </summary>
        public UserControl1 uc1;

        // The anchor bolt chosen in the bolt lookup: thread series, nominal size, size in the
        // model's units and root area.
        public string boltTypeSelected;
        public double boltSizeSelected;
        public double boltArea;
        public double anchorBoltSize;

        private Translate2English objTranslate2English;
        /// <summary>
        /// Click counter passed by ref to HighLightTextBox; each Leave handler resets it to 0 so
        /// the next box starts fresh.
        /// </summary>
        private int textBoxClickNumber = 0;
        /// <summary>
        /// Makes sure the SI conversion of the boxes runs at most once per form instance, even if
        /// Load runs again.
        /// </summary>
        private bool isSI;
        /// <summary>
        /// True while Load runs, so rdBoltType_CheckedChanged ignores radio changes made while
        /// filling the form.
        /// </summary>
        private bool isLoading;

        public SupportLegsWin1()
        {
            InitializeComponent();
        }

        private void SupportLegsWin1_Load(object sender, EventArgs e)
        {
            isLoading = true;
            // Fills the list only when it is empty, so a second Load does not add the tags twice.
            if (cmbAttachedTo.Items.Count == 0)
            {
                cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc1.SolidModels).OrderBy(c => c).ToArray());
                if (cmbAttachedTo.Items.Count > 0)
                {
                    cmbAttachedTo.SelectedIndex = 0;
                }
            }
            if (uc1.ud.units == "SI" && !isSI)
            {
                PVPUtility.FormBoxUnitConverter(this);
                isSI = true;
            }
            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
                txtIdentifier.Text = "Support Legs #1";
            }
            PVPUtility.Units(uc1.ud.units, this);
            // A null series means no bolt has been set yet. Later loads keep the values already
            // set through the lookup or the copy.
            if (boltTypeSelected == null)
            {
                SetBoltType();
                anchorBoltSize = Convert.ToDouble(txtAnchorBoltSize_L.Text);
                boltSizeSelected = uc1.ud.units == "SI" ? UnitsConverter.mmToInch(anchorBoltSize) : anchorBoltSize;
            }

            // When an existing legs part was picked, its saved first screen is copied into this
            // form, overwriting the defaults above.
            if (uc1.hitTested && uc1.testedSupportLegs != null)
            {
                new CopySupportLegsWin1(this, uc1.testedSupportLegs.frmSupportLegsWin1);
            }
            // Applied after the copy so the eccentricity box follows whatever check state the copy
            // left.
            txtRedLegEccentricity_L.Enabled = chRedEccentricity.Checked;
            isLoading = false;
        }

        /// <summary>
        /// The thread series of the checked button, in the wording the bolt lookup expects.
        /// </summary>
        private void SetBoltType()
        {
            bool cn = uc1.ud.isChineseUI;
            if (rdSeries8.Checked) boltTypeSelected = cn ? "系列 8" : "Series 8";
            else if (rdCoarse.Checked) boltTypeSelected = cn ? "粗牙" : "Coarse";
            else if (rdMetric.Checked) boltTypeSelected = cn ? "公制螺栓" : "Metric Bolt";
            else if (rdAISC.Checked)
            {
                // AISC bolt areas: 0.75 of the nominal area of the current size.
                boltTypeSelected = "AISC";
                boltArea = 0.75 * Math.PI * Math.Pow(anchorBoltSize, 2) / 4.0;
            }
        }

        private void rdBoltType_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being unchecked as well as the one being
            // checked. Only the newly checked one updates the series.
            if (isLoading || !((RadioButton)sender).Checked) return;
            SetBoltType();
        }

        private void btnBoltLookUp_Click(object sender, EventArgs e)
        {
            // Refreshes the series first, so the lookup receives the current radio choice in the
            // UI's language.
            SetBoltType();
            // AISC needs no lookup, because SetBoltType has just computed its area from
            // anchorBoltSize.
            if (rdAISC.Checked) return;
            BoltLookUpWin frmBoltLookUpWin = new BoltLookUpWin();
            frmBoltLookUpWin.uc = uc1;
            frmBoltLookUpWin.boltTypeSelected = boltTypeSelected;
            frmBoltLookUpWin.RefToSupportLegsWin1 = this;
            frmBoltLookUpWin.ShowDialog();
            // ShowDialog blocks until the lookup closes, so disposing it here is safe for reading
            // its results earlier.
            frmBoltLookUpWin.Dispose();
        }

        private void chRedEccentricity_CheckedChanged(object sender, EventArgs e)
        {
            txtRedLegEccentricity_L.Enabled = chRedEccentricity.Checked;
        }

        /// <summary>
        /// Opens the bracing screen for braced legs, else the leg section screen; when the legs
        /// are built this screen closes too.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // With no shell to attach to, a message is shown and no further screen opens.
            if (cmbAttachedTo.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(uc1.ud.isChineseUI ? "无附加壳体！" : "No Shells to attach!");
                return;
            }
            bool added;
            if (chBraced.Checked)
            {
                SupportLegsWin2 frmSupportLegsWin2 = new SupportLegsWin2();
                frmSupportLegsWin2.uc2 = uc1;
                frmSupportLegsWin2.RefToSupportLegsWin1 = this;
                frmSupportLegsWin2.ShowDialog();
                added = frmSupportLegsWin2.isPartAdded;
            }
            else
            {
                SupportLegsWin3 frmSupportLegsWin3 = new SupportLegsWin3();
                frmSupportLegsWin3.uc3 = uc1;
                frmSupportLegsWin3.RefToSupportLegsWin1 = this;
                frmSupportLegsWin3.ShowDialog();
                added = frmSupportLegsWin3.isPartAdded;
            }
            // If the next screen was left without adding the part, this form stays open for
            // further edits.
            if (added)
            {
                this.Close();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK follows the same path as Next, so legs can only be built from the later screen.
            btnNext_Click(sender, e);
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
            // The counter goes by ref so the helper can update it across several mouse-capture
            // events.
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }
    }
}
