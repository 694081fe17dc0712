/*
 * Collects the leg bracing data for a support legs part. The brace shape radio buttons set a
 * category, the member list is filled from the StructrualSections rows of that category (or from a
 * fixed list), and picking a member stores its area and least inertia in public fields. The end
 * connection buttons switch between the bolt inputs and the weld inputs, and the bolt type buttons
 * set boltTypeSelected for the lookup dialog. On load the window converts units, sets default bolt
 * values, and then either copies a tested window's state or loads the shapes. Next opens
 * SupportLegsWin3 modally, passing references to both earlier windows, and closes this window only
 * when that window reports a part added.
 */
using Common;
using System;
using System.Data;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Support legs, bracing screen: brace member (picked from the StructrualSections table by
    /// shape), its position and end connection (bolts or weld). The legs screen (SupportLegsWin3)
    /// reads the fields of this window when it builds the legs, also after it is disposed.
    /// </summary>
    public partial class SupportLegsWin2 : Form
    {
        /// <summary>
        /// Shared context that supplies the units, the UI language, the data set and the tested
        /// part. Load reads it without a null check, so it must be set before the window is shown.
        /// </summary>
        public UserControl1 uc2;
        public SupportLegsWin1 RefToSupportLegsWin1;
        public SupportLegsWin3 RefToSupportLegsWin3;
        /// <summary>
        /// Copied from SupportLegsWin3 after its dialog returns. When it is true, this window
        /// closes as well.
        /// </summary>
        public bool isPartAdded;

        // Brace shape (its name and its table category) and end connection ("Bolted"/"Welded").
        public string braceType = "Equal Leg Angle";
        /// <summary>
        /// Compared as text with the Category column of StructrualSections. "UserDefined" selects
        /// the fixed list instead. These defaults match the Equal Leg Angle branch of
        /// rdStructure_CheckedChanged.
        /// </summary>
        public string category = "2";
        public string endConnectionType = "Bolted";

        // The pin bolt chosen in the bolt lookup.
        public string boltTypeSelected;
        public double boltSizeSelected;
        public double boltArea;
        /// <summary>
        /// Diameter exactly as read from txtBltDiameter_L in the current units. boltSizeSelected
        /// keeps the converted value.
        /// </summary>
        public double pinBoltSize;

        // Section area and least moment of inertia of the chosen brace member.
        public double braceArea;
        public double braceInertiaMinimum;

        private Translate2English objTranslate2English;
        /// <summary>
        /// Passed by ref to HighLightTextBox and reset to 0 whenever any text box loses focus, so
        /// the count starts again for the next box.
        /// </summary>
        private int textBoxClickNumber = 0;
        private bool isSI;
        /// <summary>
        /// While this is true, rdBoltType_CheckedChanged returns at once, so bolt button changes
        /// made during Load do not call SetBoltType.
        /// </summary>
        private bool isLoading;

        public SupportLegsWin2()
        {
            InitializeComponent();
        }

        private void SupportLegsWin2_Load(object sender, EventArgs e)
        {
            isLoading = true;
            // The isSI flag keeps the boxes from being converted a second time if Load runs again
            // on the same instance.
            if (uc2.ud.units == "SI" && !isSI)
            {
                PVPUtility.FormBoxUnitConverter(this);
                isSI = true;
            }
            if (!uc2.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
                txtIdentifier.Text = "Leg Bracing #1";
            }
            PVPUtility.Units(uc2.ud.units, this);
            // Defaults are set only while no bolt type is set yet, so a bolt already chosen on
            // this instance is kept.
            if (boltTypeSelected == null)
            {
                SetBoltType();
                pinBoltSize = Convert.ToDouble(txtBltDiameter_L.Text);
                // In SI the diameter goes through UnitsConverter.mmToInch; otherwise the box value
                // is used unchanged.
                boltSizeSelected = uc2.ud.units == "SI" ? UnitsConverter.mmToInch(pinBoltSize) : pinBoltSize;
            }
            isLoading = false;

            // If the tested part has its own bracing window, its values are copied in together
            // with its category. Otherwise the list is filled only when it is empty, so a reopened
            // window keeps its selection.
            if (uc2.hitTested && uc2.testedSupportLegs != null && uc2.testedSupportLegs.frmSupportLegsWin2 != null)
            {
                SupportLegsWin2 old = uc2.testedSupportLegs.frmSupportLegsWin2;
                new CopySupportLegsWin2(this, old, old.category, uc2);
            }
            else if (lstStructure.Items.Count == 0)
            {
                LoadShapes();
                if (lstStructure.Items.Count > 0)
                    lstStructure.SelectedIndex = 0;
            }
            // Runs after the copy, so the enabled inputs follow whichever connection button is
            // checked now.
            EnableConnection();
        }

        /// <summary>
        /// Fills the member list with the sections of the brace category (the fixed list for
        /// user defined braces).
        /// </summary>
        public void LoadShapes()
        {
            lstStructure.Items.Clear();
            if (category == "UserDefined")
            {
                string[] userDefined = { "C3x6 Channel", "C5x9 Channel", "T175x175x15/15", "T190x190x28/28", "T200x200x28/28", "T260x260x28/28", "T290x290x28/28" };
                lstStructure.Items.AddRange(userDefined);
                return;
            }
            // The list takes the table's row order. If no row matches, the list stays empty and
            // callers skip selecting index 0.
            DataTable dt = uc2.ds.Tables["StructrualSections"];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["Category"].ToString() == category)
                    lstStructure.Items.Add(dt.Rows[i]["Description"].ToString());
            }
        }

        private void rdStructure_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rd = (RadioButton)sender;
            // A radio group raises CheckedChanged for both the button that clears and the one that
            // checks; only the checked one is handled here.
            if (!rd.Checked) return;
            if (rd == rdFlatBar) { braceType = "Flat Bar"; category = "1"; }
            else if (rd == rdEqualLegAngle) { braceType = "Equal Leg Angle"; category = "2"; }
            else if (rd == rdIBeam) { braceType = "I Beam"; category = "4"; }
            else if (rd == rdTee) { braceType = "Tee"; category = "5"; }
            else if (rd == rdChannel) { braceType = "Channel"; category = "8"; }
            else { braceType = "User Defined"; category = "UserDefined"; }
            // Without uc2 only braceType and category change, and the list is filled later by
            // Load.
            if (uc2 == null) return;
            LoadShapes();
            if (lstStructure.Items.Count > 0)
                lstStructure.SelectedIndex = 0;
        }

        /// <summary>
        /// Keeps the chosen member's area and least inertia, read from its table row.
        /// </summary>
        private void lstStructure_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so that an empty selection or a missing row leaves zeros instead of
            // the previous member's values.
            braceArea = 0;
            braceInertiaMinimum = 0;
            if (lstStructure.SelectedItem == null || uc2 == null) return;
            DataTable dt = uc2.ds.Tables["StructrualSections"];
            string description = lstStructure.SelectedItem.ToString();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The match is by Description across all categories, and the first matching row
                // wins.
                if (dt.Rows[i]["Description"].ToString() == description)
                {
                    braceArea = Convert.ToDouble(dt.Rows[i]["Area"]);
                    // The smaller of the two axis inertias is kept; for example, Inertia X 120 and
                    // Inertia Y 45 give 45.
                    braceInertiaMinimum = Math.Min(Convert.ToDouble(dt.Rows[i]["Inertia X"]), Convert.ToDouble(dt.Rows[i]["Inertia Y"]));
                    break;
                }
            }
        }

        private void EnableConnection()
        {
            bool bolted = rdBolted.Checked;
            // The bolt inputs are enabled only while Bolted is checked, and the weld inputs only
            // while it is not.
            foreach (Control c in new Control[] { txtBltDiameter_L, txtBltUltStrength_P, txtNumBolts, txtBoltCA_L, rdSeries8, rdCoarse, rdMetric, rdAISC, btnBoltLookUp })
                c.Enabled = bolted;
            foreach (Control c in new Control[] { txtWeldSize_L, txtWeldLength_L, txtWeldWidth_L, txtWeldAllowableStress_P })
                c.Enabled = !bolted;
        }

        private void rdEndConnection_CheckedChanged(object sender, EventArgs e)
        {
            // Any state other than Bolted checked counts as Welded.
            endConnectionType = rdBolted.Checked ? "Bolted" : "Welded";
            EnableConnection();
        }

        private void SetBoltType()
        {
            // The Series 8, Coarse and Metric names follow the UI language; "AISC" is the same in
            // both languages.
            bool cn = uc2.ud.isChineseUI;
            if (rdSeries8.Checked) boltTypeSelected = cn ? "系列 8" : "Series 8";
            else if (rdCoarse.Checked) boltTypeSelected = cn ? "粗牙" : "Coarse";
            else if (rdMetric.Checked) boltTypeSelected = cn ? "公制螺栓" : "Metric Bolt";
            else if (rdAISC.Checked)
            {
                // AISC bolt areas: 0.75 of the nominal area of the current size.
                boltTypeSelected = "AISC";
                // For example, pinBoltSize 1.0 gives 0.75 × π × 1² / 4 ≈ 0.589. The other bolt
                // types leave boltArea unchanged here.
                boltArea = 0.75 * Math.PI * Math.Pow(pinBoltSize, 2) / 4.0;
            }
        }

        private void rdBoltType_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoading || uc2 == null || !((RadioButton)sender).Checked) return;
            SetBoltType();
        }

        private void btnBoltLookUp_Click(object sender, EventArgs e)
        {
            SetBoltType();
            // AISC opens no lookup dialog, because its area was just computed in SetBoltType.
            if (rdAISC.Checked) return;
            BoltLookUpWin frmBoltLookUpWin = new BoltLookUpWin();
            frmBoltLookUpWin.uc = uc2;
            frmBoltLookUpWin.boltTypeSelected = boltTypeSelected;
            // The dialog receives this window and the current bolt type, and it is disposed as
            // soon as ShowDialog returns.
            frmBoltLookUpWin.RefToSupportLegsWin2 = this;
            frmBoltLookUpWin.ShowDialog();
            frmBoltLookUpWin.Dispose();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // A brace section must be selected before the legs window can open.
            if (lstStructure.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(uc2.ud.isChineseUI ? "请选择支撑截面。" : "Select a brace section.");
                return;
            }
            SupportLegsWin3 frmSupportLegsWin3 = new SupportLegsWin3();
            frmSupportLegsWin3.uc3 = uc2;
            frmSupportLegsWin3.RefToSupportLegsWin1 = RefToSupportLegsWin1;
            frmSupportLegsWin3.RefToSupportLegsWin2 = this;
            // Stored before the dialog opens, so the reference already exists while
            // SupportLegsWin3 is shown.
            RefToSupportLegsWin3 = frmSupportLegsWin3;
            frmSupportLegsWin3.ShowDialog();
            isPartAdded = frmSupportLegsWin3.isPartAdded;
            if (isPartAdded)
            {
                this.Close();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK takes the same path as Next, including the section check.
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
            // Formula boxes are given the current unit system when they lose focus.
            new TxtBoxFormulaLeave(sender, e, uc2.ud.units);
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
            // The counter is passed by ref so the helper can update this window's count.
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }
    }
}
