using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Design conditions of a cylindrical shell course: pressures and temperatures, MDMT and
    /// impact testing, corrosion, material and the radiography of its seams. Next opens the
    /// dimensions form, which does the calculations and adds the shell to the model on OK. In the
    /// tabbed UI (RecallASMECylinder) Next and Cancel are hidden and the tabs take their place.
    /// </summary>
    public partial class CylinderWin : Form
    {
        public UserControl1 uc1;
        public string currentCode = "2021年版";

        /// <summary>
        /// The dimensions form kept when the user went back with Previous, so its inputs are
        /// reused on the next visit.
        /// </summary>
        public CylinderDimensionsWin RefCylinderDimensionWin;

        /// <summary>
        /// The number in the default identifier, "Cylinder #n".
        /// </summary>
        public int cylinderNumber = 1;

        bool isLoaded;
        bool dontRunHandler;
        int selectedMaterialValue = -1;
        Translate2English objTranslate2English;

        public CylinderWin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the material and RT lists and the defaults of a new shell, or copies the design
        /// of the shell being edited. Runs once: SaveSolidFrameData and the importers call it
        /// before copying saved values in, and the Load event then leaves those values alone.
        /// </summary>
        public void CylinderWin_Load(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                return;
            }
            isLoaded = true;
            dontRunHandler = true;

            currentCode = uc1.ud.currentCode;
            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            PVPUtility.Units(uc1.ud.units, this);

            if (cmbMaterial.Items.Count == 0)
            {
                new LoadMaterialsToCombox(cmbMaterial, uc1.cmbPadMaterial);
            }
            if (cmbCircRT.Items.Count == 0)
            {
                new LoadCircSeamRTList(cmbCircRT);
            }
            if (cmbLongRT.Items.Count == 0)
            {
                new LoadLongSeamRTList(cmbLongRT);
            }

            if (uc1.hitTested && uc1.testedCylinder != null && uc1.testedCylinder.frmCylinder != null
                && uc1.testedCylinder.frmCylinder != this)
            {
                // Editing a shell of the model: its design is copied in.
                new CopyCylinderWin(this, uc1.testedCylinder.frmCylinder, uc1);
                cylinderNumber = uc1.testedCylinder.frmCylinder.cylinderNumber;
            }
            else if (sender != null)
            {
                // A new shell: US defaults of the designer converted for SI models, the edition's
                // impact test temperature and the next identifier.
                if (uc1.ud.units == "SI")
                {
                    PVPUtility.FormBoxUnitConverter(this);
                }
                if (uc1.ud.frmSetDesignModeWinData != null &&
                    !string.IsNullOrEmpty(uc1.ud.frmSetDesignModeWinData.txtImpactTestTemp_T))
                {
                    btnImpact.Text = uc1.ud.frmSetDesignModeWinData.txtImpactTestTemp_T;
                }
                cylinderNumber = uc1.ud.cylinderCount;
                if (uc1.ud.isChineseUI)
                {
                    txtIdentifier.Text = "筒体 #" + cylinderNumber.ToString();
                }
                else
                {
                    txtIdentifier.Text = "Cylinder #" + cylinderNumber.ToString();
                }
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
            txtCircJE.Enabled = IsCustomJE(cmbLongRT) || IsCustomJE(cmbCircRT);
            if (cmbMaterial.SelectedItem != null)
            {
                selectedMaterialValue = Convert.ToInt32(((ComboboxItem)cmbMaterial.SelectedItem).Value);
            }
            dontRunHandler = false;
        }

        /// <summary>
        /// Looks up the material at the design, test and external temperatures and opens the
        /// dimensions form with them. Stops with a message when a property is missing at a
        /// temperature.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (cmbMaterial.SelectedItem == null || cmbMaterial.SelectedIndex < 2)
            {
                MessageBox.Show(uc1.ud.isChineseUI ? "请选择材料!" : "Select a material!");
                return;
            }
            CylinderDimensionsWin frmDims = new CylinderDimensionsWin();
            frmDims.uc2 = uc1;
            frmDims.RefToCylinderWin = this;
            if (!SetMaterialProperties(frmDims))
            {
                frmDims.Dispose();
                return;
            }
            if (uc1.ud.units == "SI" && RefCylinderDimensionWin == null && !uc1.hitTested)
            {
                PVPUtility.FormBoxUnitConverter(frmDims);
            }
            Hide();
            // The form is not disposed: on OK the new shell keeps it, and after Previous its
            // inputs are copied into the next one.
            frmDims.ShowDialog();
            // OK closes the dimensions form and leaves this one hidden; Previous shows it again.
            if (!Visible)
            {
                Close();
            }
        }

        /// <summary>
        /// Feeds the dimensions form the material data it calculates with. Returns false when a
        /// property is missing at one of the temperatures.
        /// </summary>
        public bool SetMaterialProperties(CylinderDimensionsWin frmDims)
        {
            DataRow matRow = PressurePartDesign.MaterialRow(uc1, cmbMaterial);
            int materialIndex = (int)((ComboboxItem)cmbMaterial.SelectedItem).Value;

            MaterialProperties intrnlMatProp = new MaterialProperties(txtInternal_T.Text, materialIndex, uc1.materialTable, uc1);
            MaterialProperties testMatProp = new MaterialProperties(txtTestTemp_T.Text, materialIndex, uc1.materialTable, uc1);
            MaterialProperties extrnlMatProp = new MaterialProperties(txtExternal_T.Text, materialIndex, uc1.materialTable, uc1);
            if (intrnlMatProp.allowableStress == 0)
            {
                MessageBox.Show(uc1.ud.isChineseUI ? "许用应力不可用于 " + txtInternal_T.Text
                    : "Allowable stress is not available at " + txtInternal_T.Text);
                return false;
            }
            if (testMatProp.allowableStress == 0)
            {
                MessageBox.Show(uc1.ud.isChineseUI ? "无法获得环境条件下许用应力!" : "Allowable stress is not available at ambient!");
                return false;
            }
            if (extrnlMatProp.elasticity == 0)
            {
                MessageBox.Show(uc1.ud.isChineseUI ? "弹性模量不可用!" : "Elasticity is not available!");
                return false;
            }

            frmDims.vChart = matRow["External Pressure Chart"].ToString();
            frmDims.alloyDesig = matRow["Alloy Desig/UNS No"].ToString();
            frmDims.alloyType = matRow["Type/Grade"].ToString();
            frmDims.class_con = matRow["Class/Cond/Temper"].ToString();
            double Sy = Convert.ToDouble(matRow["Min Yield Strength"]);
            frmDims.Sy = uc1.ud.units == "SI" ? UnitsConverter.psiToMPa(1000.0 * Sy) : Sy;
            frmDims.allowableStress = intrnlMatProp.allowableStress;
            frmDims.allowableStressAmbt = testMatProp.allowableStress;
            frmDims.E = extrnlMatProp.elasticity;
            frmDims.materialDensity = intrnlMatProp.materialDensity;
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The impact test temperature is set in the design settings, which write it back on this
        /// button.
        /// </summary>
        private void btnImpact_Click(object sender, EventArgs e)
        {
            SetDesignModeWin frmSetDesignModeWin = new SetDesignModeWin();
            frmSetDesignModeWin.uc = uc1;
            frmSetDesignModeWin.RefToCylinderWin = this;
            frmSetDesignModeWin.ShowDialog();
            frmSetDesignModeWin.Dispose();
        }

        /// <summary>
        /// The last entry of the RT lists is a custom joint efficiency, typed into txtCircJE.
        /// </summary>
        private void cmbRT_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtCircJE.Enabled = IsCustomJE(cmbLongRT) || IsCustomJE(cmbCircRT);
        }

        private static bool IsCustomJE(ComboBox cmbRT)
        {
            return cmbRT.Items.Count > 0 && cmbRT.SelectedIndex == cmbRT.Items.Count - 1;
        }

        /// <summary>
        /// Joint efficiency of the long (Category A) or circumferential (Category B) seams: the
        /// value of the RT choice, or txtCircJE for the custom entry.
        /// </summary>
        public double JointEfficiency(bool isLongSeam)
        {
            ComboBox cmbRT = isLongSeam ? cmbLongRT : cmbCircRT;
            if (IsCustomJE(cmbRT))
            {
                return Convert.ToDouble(txtCircJE.Text);
            }
            return Convert.ToDouble(((ComboboxItem)cmbRT.SelectedItem).Value);
        }

        private void chImpactTested_CheckedChanged(object sender, EventArgs e)
        {
            btnImpact.Enabled = chImpactTested.Checked;
        }

        private void cmbMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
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
