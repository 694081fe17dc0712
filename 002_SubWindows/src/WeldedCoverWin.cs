/*
 * Collects the design conditions of a welded flat cover and passes them to a new dimensions form.
 * Load runs once: it fills the RT and material lists when they are empty. It then either copies
 * the saved form of the hit-tested model cover into this one, or, for a new form, converts boxes
 * to SI, takes the impact test temperature from the shared design-mode data and numbers the
 * identifier. dontRunHandler stays raised for the whole of Load. Next looks the material up at
 * three temperatures, stops when a needed value is zero, and shows the dimensions form modally
 * while this form is hidden.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Design conditions of a welded flat cover: pressures and temperatures, MDMT, corrosion,
    /// material and the joints of its seams (RT choice, or a custom description and joint
    /// efficiency). Next opens WeldedCoverDetailsWin, which sizes the cover by UG-34 and adds it
    /// on OK. RecallASMEWeldedCover opens it for a cover of the model.
    /// </summary>
    public partial class WeldedCoverWin : Form
    {
        public UserControl1 uc1;
        public string currentCode = "2021年版";

        /// <summary>
        /// The details form kept when the user went back with Previous.
        /// </summary>
        public WeldedCoverDetailsWin RefToWeldedCoverDetailsWin;

        /// <summary>
        /// Makes Load a one-time setup: a second Load event on the same instance returns at once
        /// and leaves the entries as they are.
        /// </summary>
        bool isLoaded;
        /// <summary>
        /// True while Load runs. For calls raised by the combos, cmbRT_SelectedIndexChanged then
        /// only enables or disables the custom boxes. The flag is also handed by ref to
        /// PVPUtility.MaterialSelected, which may change it.
        /// </summary>
        bool dontRunHandler;
        int selectedMaterialValue = -1;
        Translate2English objTranslate2English;

        public WeldedCoverWin()
        {
            InitializeComponent();
        }

        private void WeldedCoverWin_Load(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                return;
            }
            isLoaded = true;
            // Raised before the lists are filled and the combos selected, because setting
            // SelectedIndex below fires the change handlers.
            dontRunHandler = true;
            currentCode = uc1.ud.currentCode;
            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            PVPUtility.Units(uc1.ud.units, this);

            if (cmbCircRT.Items.Count == 0)
            {
                new LoadCircSeamRTList(cmbCircRT);
            }
            if (cmbLongRT.Items.Count == 0)
            {
                new LoadLongSeamRTList(cmbLongRT);
            }
            // An empty material list marks a form that was never set up. Only such a form gets the
            // SI conversion, impact temperature and identifier below.
            bool isNew = cmbMaterial.Items.Count == 0;
            if (cmbMaterial.Items.Count == 0)
            {
                new LoadMaterialsToCombox(cmbMaterial, uc1.cmbPadMaterial);
            }
            if (uc1.hitTested && uc1.testedWeldedCover != null && uc1.testedWeldedCover.frmWeldedCoverWin != null)
            {
                // Editing a cover of the model.
                new CopyWeldedCoverWin(this, uc1.testedWeldedCover.frmWeldedCoverWin);
            }
            else if (isNew)
            {
                if (uc1.ud.units == "SI")
                {
                    PVPUtility.FormBoxUnitConverter(this);
                }
                if (uc1.ud.frmSetDesignModeWinData != null &&
                    !string.IsNullOrEmpty(uc1.ud.frmSetDesignModeWinData.txtImpactTestTemp_T))
                {
                    btnImpact.Text = uc1.ud.frmSetDesignModeWinData.txtImpactTestTemp_T;
                }
                // The number comes from CoverNumber: with two welded covers already in the model,
                // the identifier reads "Welded Cover #3".
                txtIdentifier.Text = (uc1.ud.isChineseUI ? "焊接盖 #" : "Welded Cover #") + CoverNumber().ToString();
            }
            if (cmbCircRT.SelectedIndex < 0 && cmbCircRT.Items.Count > 0)
            {
                cmbCircRT.SelectedIndex = 0;
            }
            if (cmbLongRT.SelectedIndex < 0 && cmbLongRT.Items.Count > 0)
            {
                cmbLongRT.SelectedIndex = 0;
            }
            btnImpact.Enabled = chImpactTested.Checked;
            // Called with a null sender so it gets past the dontRunHandler guard and writes the
            // efficiency and description of each non-custom selection into its boxes.
            cmbRT_SelectedIndexChanged(null, null);
            if (cmbMaterial.SelectedItem != null)
            {
                selectedMaterialValue = Convert.ToInt32(((ComboboxItem)cmbMaterial.SelectedItem).Value);
            }
            dontRunHandler = false;
        }

        /// <summary>
        /// Counts the WeldedCoverASME children of the model and adds one, so no covers give 1 and
        /// three give 4.
        /// </summary>
        private int CoverNumber()
        {
            int n = 1;
            foreach (var item in uc1.SolidModels.Children)
            {
                if (item is WeldedCoverASME)
                {
                    n++;
                }
            }
            return n;
        }

        /// <summary>
        /// Looks the material up at the design, test and external temperatures and opens the
        /// dimensions form with it.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Indices 0 and 1 are not accepted as a material, so a selection there asks for a
            // choice again.
            if (cmbMaterial.SelectedItem == null || cmbMaterial.SelectedIndex < 2)
            {
                MessageBox.Show(uc1.ud.isChineseUI ? "请选择材料!" : "Select a material!");
                return;
            }
            int materialIndex = (int)((ComboboxItem)cmbMaterial.SelectedItem).Value;
            // The same material is looked up at three temperatures. The design temperature gives
            // the stress and density, the test temperature the ambient stress, and the external
            // temperature the elasticity and external stress.
            MaterialProperties matPropInternal = new MaterialProperties(txtInternal_T.Text, materialIndex, uc1.materialTable, uc1);
            MaterialProperties matPropTest = new MaterialProperties(txtTestTemp_T.Text, materialIndex, uc1.materialTable, uc1);
            MaterialProperties matPropExternal = new MaterialProperties(txtExternal_T.Text, materialIndex, uc1.materialTable, uc1);
            if (matPropInternal.allowableStress == 0)
            {
                MessageBox.Show(uc1.ud.isChineseUI ? "许用应力不可用于 " + txtInternal_T.Text
                    : "Allowable stress is not available at " + txtInternal_T.Text);
                return;
            }
            if (matPropTest.allowableStress == 0)
            {
                MessageBox.Show(uc1.ud.isChineseUI ? "无法获得环境条件下许用应力!" : "Allowable stress is not available at ambient!");
                return;
            }
            // The external lookup is checked for elasticity only. Its allowable stress is passed
            // on below even when it is zero.
            if (matPropExternal.elasticity == 0)
            {
                MessageBox.Show(uc1.ud.isChineseUI ? "弹性模量不可用!" : "Elasticity is not available!");
                return;
            }
            WeldedCoverDetailsWin frmDims = new WeldedCoverDetailsWin();
            frmDims.uc2 = uc1;
            frmDims.RefToWeldedCoverWin = this;
            frmDims.allowableStress = matPropInternal.allowableStress;
            frmDims.allowableStressAmbt = matPropTest.allowableStress;
            frmDims.allowableStressExt = matPropExternal.allowableStress;
            frmDims.materialDensity = matPropInternal.materialDensity;
            frmDims.JE = JointEfficiency(true);
            // Converts units only on a first pass. It is skipped after a Previous, when
            // RefToWeldedCoverDetailsWin is set, and when a model cover is being edited.
            if (uc1.ud.units == "SI" && RefToWeldedCoverDetailsWin == null && !uc1.hitTested)
            {
                PVPUtility.FormBoxUnitConverter(frmDims);
            }
            // Hidden rather than closed, so the details form can show it again through
            // RefToWeldedCoverWin.
            Hide();
            // Not disposed: the new cover keeps the form, and Previous copies from it.
            frmDims.ShowDialog();
            // After the modal form closes, this form stays open only if the details form made it
            // visible again; otherwise it is closed.
            if (!Visible)
            {
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnImpact_Click(object sender, EventArgs e)
        {
            SetDesignModeWin frmSetDesignModeWin = new SetDesignModeWin();
            frmSetDesignModeWin.uc = uc1;
            frmSetDesignModeWin.ShowDialog();
            frmSetDesignModeWin.Dispose();
            if (uc1.ud.frmSetDesignModeWinData != null &&
                !string.IsNullOrEmpty(uc1.ud.frmSetDesignModeWinData.txtImpactTestTemp_T))
            {
                btnImpact.Text = uc1.ud.frmSetDesignModeWinData.txtImpactTestTemp_T;
            }
        }

        /// <summary>
        /// The last entry of an RT list is a custom joint: its description and efficiency are
        /// typed in.
        /// </summary>
        private void cmbRT_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool customLong = IsCustomJE(cmbLongRT);
            bool customCirc = IsCustomJE(cmbCircRT);
            txtLongJE.Enabled = customLong;
            txtLongDescription.Enabled = customLong;
            txtCircJE.Enabled = customCirc;
            txtCircDescription.Enabled = customCirc;
            // During Load, calls raised by the combos stop here and keep the efficiency and
            // description texts as they stand. Load's own call passes a null sender and goes on.
            if (dontRunHandler && sender != null)
            {
                return;
            }
            if (!customLong && cmbLongRT.SelectedItem is ComboboxItem longItem)
            {
                txtLongJE.Text = Convert.ToDouble(longItem.Value).ToString();
                txtLongDescription.Text = longItem.Text;
            }
            if (!customCirc && cmbCircRT.SelectedItem is ComboboxItem circItem)
            {
                txtCircJE.Text = Convert.ToDouble(circItem.Value).ToString();
                txtCircDescription.Text = circItem.Text;
            }
        }

        /// <summary>
        /// True only when the list has entries and its last one is selected: with four entries,
        /// index 3.
        /// </summary>
        private static bool IsCustomJE(ComboBox cmbRT)
        {
            return cmbRT.Items.Count > 0 && cmbRT.SelectedIndex == cmbRT.Items.Count - 1;
        }

        /// <summary>
        /// Joint efficiency of the Category A (long) or B (circumferential) joints.
        /// </summary>
        public double JointEfficiency(bool isLongSeam)
        {
            return Convert.ToDouble(isLongSeam ? txtLongJE.Text : txtCircJE.Text);
        }

        private void chImpactTested_CheckedChanged(object sender, EventArgs e)
        {
            btnImpact.Enabled = chImpactTested.Checked;
        }

        private void cmbMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes the previous selection and the guard flag, and keeps the returned value as
            // the new previous selection.
            selectedMaterialValue = PVPUtility.MaterialSelected(this, cmbMaterial, uc1, currentCode, selectedMaterialValue, ref dontRunHandler);
        }

        #region Event handler for TextBoxes
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxKeyPress(sender, e);
        }

        private void txtSignBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtSignBoxKeyPress(sender, e);
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            new EnterAsTabKeyDown(sender, e);
        }

        private void txtBox_Leave(object sender, EventArgs e)
        {
            new TxtBoxLeave(sender, e);
        }

        private void txtSignBox_Leave(object sender, EventArgs e)
        {
            new TxtBoxSignLeave(sender, e);
        }
        #endregion
    }
}
