/*
 * Collects a conical transition's design conditions, checks the chosen material's properties at
 * three temperatures and hands them to a TransitionDimWin dialog. Load fills the lists once, then
 * either copies an existing cone's form (editing a hit-tested cone) or prepares a new one with
 * converted units, impact temperature and a numbered identifier. btnNext_Click looks the material
 * up, refuses to continue when a needed property is zero, and passes the material data to the
 * dimensions form. This window hides while that dialog runs and closes afterwards unless it was
 * shown again. The dontRunHandler flag is raised during loading and is shared by reference with
 * PVPUtility.MaterialSelected.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Design conditions of a conical transition: pressures and temperatures, MDMT, corrosion,
    /// material and radiography. Next opens TransitionDimWin, which sizes the cone and adds it on
    /// OK. RecallASMETransition opens it for the clicked cone (uc1.hitTested, uc1.testedTransition).
    /// </summary>
    public partial class TransitionWin : Form
    {
        public UserControl1 uc1;
        /// <summary>
        /// Only a starting value; Load replaces it with uc1.ud.currentCode.
        /// </summary>
        public string currentCode = "2021年版";

        /// <summary>
        /// The dimensions form kept when the user went back with Previous.
        /// </summary>
        public TransitionDimWin RefToTransitionDimWin;

        /// <summary>
        /// Load can fire again for the same instance; this guard stops a second run from resetting
        /// the entered values.
        /// </summary>
        bool isLoaded;
        bool dontRunHandler;
        /// <summary>
        /// -1 until a material is selected; afterwards it holds the selected item's Value and is
        /// fed back through PVPUtility.MaterialSelected on each change.
        /// </summary>
        int selectedMaterialValue = -1;
        Translate2English objTranslate2English;

        public TransitionWin()
        {
            InitializeComponent();
        }

        private void TransitionWin_Load(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                return;
            }
            isLoaded = true;
            // Raised for the whole of loading, since filling and copying controls changes the
            // material selection; it is cleared at the end.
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
            // All three conditions must hold, so an editing hit test with no saved form still
            // takes the new-cone branch.
            if (uc1.hitTested && uc1.testedTransition != null && uc1.testedTransition.frmTransitionWin != null)
            {
                // Editing a cone of the model; CopyTransitionWin loads the material list itself.
                new CopyTransitionWin(this, uc1.testedTransition.frmTransitionWin);
            }
            else if (cmbMaterial.Items.Count == 0)
            {
                new LoadMaterialsToCombox(cmbMaterial, uc1.cmbPadMaterial);
                // SI conversion is done only for a new form; a copied form already holds the saved
                // values.
                if (uc1.ud.units == "SI")
                {
                    PVPUtility.FormBoxUnitConverter(this);
                }
                if (uc1.ud.frmSetDesignModeWinData != null &&
                    !string.IsNullOrEmpty(uc1.ud.frmSetDesignModeWinData.txtImpactTestTemp_T))
                {
                    btnImpact.Text = uc1.ud.frmSetDesignModeWinData.txtImpactTestTemp_T;
                }
                // The identifier counts the transitions already in the model, e.g. two existing
                // cones give "Transition #3".
                txtIdentifier.Text = (uc1.ud.isChineseUI ? "过渡壳体 #" : "Transition #") + TransitionNumber().ToString();
            }
            // A list that has items but no selection defaults to its first entry.
            if (cmbCircRT.SelectedIndex < 0 && cmbCircRT.Items.Count > 0)
            {
                cmbCircRT.SelectedIndex = 0;
            }
            if (cmbLongRT.SelectedIndex < 0 && cmbLongRT.Items.Count > 0)
            {
                cmbLongRT.SelectedIndex = 0;
            }
            btnImpact.Enabled = chImpactTested.Checked;
            if (cmbMaterial.SelectedItem != null)
            {
                selectedMaterialValue = Convert.ToInt32(((ComboboxItem)cmbMaterial.SelectedItem).Value);
            }
            dontRunHandler = false;
        }

        /// <summary>
        /// Counts TransitionASME children of uc1.SolidModels and adds one, so an empty model yields
        /// 1.
        /// </summary>
        private int TransitionNumber()
        {
            int n = 1;
            foreach (var item in uc1.SolidModels.Children)
            {
                if (item is TransitionASME)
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
            // Indices 0 and 1 are refused along with no selection, so the first two list entries
            // never count as a material.
            if (cmbMaterial.SelectedItem == null || cmbMaterial.SelectedIndex < 2)
            {
                MessageBox.Show(uc1.ud.isChineseUI ? "请选择材料!" : "Select a material!");
                return;
            }
            DataRow row = PressurePartDesign.MaterialRow(uc1, cmbMaterial);
            int materialIndex = (int)((ComboboxItem)cmbMaterial.SelectedItem).Value;
            // The same material is read three times: allowable stress at the internal design
            // temperature, at the test temperature, and elasticity at the external temperature.
            MaterialProperties matPropInternal = new MaterialProperties(txtInternal_T.Text, materialIndex, uc1.materialTable, uc1);
            MaterialProperties matPropTest = new MaterialProperties(txtTestTemp_T.Text, materialIndex, uc1.materialTable, uc1);
            MaterialProperties matPropExternal = new MaterialProperties(txtExternal_T.Text, materialIndex, uc1.materialTable, uc1);
            // A zero result means the table has no value at that temperature, and Next stops
            // before any dimensions form is built.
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
            if (matPropExternal.elasticity == 0)
            {
                MessageBox.Show(uc1.ud.isChineseUI ? "弹性模量不可用!" : "Elasticity is not available!");
                return;
            }
            TransitionDimWin frmDims = new TransitionDimWin();
            frmDims.uc = uc1;
            frmDims.RefToTransitionWin = this;
            // These values come from the material's table row, not from the temperature lookups.
            frmDims.vChart = row["External Pressure Chart"].ToString();
            frmDims.alloyDesig = row["Alloy Desig/UNS No"].ToString();
            frmDims.alloyType = row["Type/Grade"].ToString();
            frmDims.class_con = row["Class/Cond/Temper"].ToString();
            frmDims.materialTableName = row["Material Table"].ToString();
            frmDims.Sy = Convert.ToDouble(row["Min Yield Strength"]);
            frmDims.allowableStress = matPropInternal.allowableStress;
            frmDims.allowableStressAmbt = matPropTest.allowableStress;
            frmDims.E = matPropExternal.elasticity;
            frmDims.materialDensity = matPropInternal.materialDensity;
            // Converted only for a brand-new form; one returned to via Previous or opened for an
            // edited cone skips this.
            if (uc1.ud.units == "SI" && RefToTransitionDimWin == null && !uc1.hitTested)
            {
                PVPUtility.FormBoxUnitConverter(frmDims);
            }
            Hide();
            // Not disposed: the new cone keeps the form, and Previous copies from it.
            frmDims.ShowDialog();
            // If something showed this window again while the dialog ran, it stays open; otherwise
            // it closes once the dialog returns.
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
            // The dialog writes to uc1.ud.frmSetDesignModeWinData, which is read back after it
            // closes, so disposing it here loses nothing.
            SetDesignModeWin frmSetDesignModeWin = new SetDesignModeWin();
            frmSetDesignModeWin.uc = uc1;
            frmSetDesignModeWin.ShowDialog();
            frmSetDesignModeWin.Dispose();
            // The button shows the impact test temperature only when one is set; otherwise it
            // keeps its current text.
            if (uc1.ud.frmSetDesignModeWinData != null &&
                !string.IsNullOrEmpty(uc1.ud.frmSetDesignModeWinData.txtImpactTestTemp_T))
            {
                btnImpact.Text = uc1.ud.frmSetDesignModeWinData.txtImpactTestTemp_T;
            }
        }

        private void chImpactTested_CheckedChanged(object sender, EventArgs e)
        {
            btnImpact.Enabled = chImpactTested.Checked;
        }

        private void cmbMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The returned value becomes the new remembered selection, and the flag is passed by
            // ref so the utility can read or change it.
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
