using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Design conditions of a formed head, shared by the four head kinds that headType names:
    /// "Ellipsoidal Head", "Hemispherical Head", "F &amp; D Head" and "ASME B16.9 Pipe Cap". Next
    /// opens the dimensions form of that kind (EllipsoidalHeadDimensionsWin, HemiHeadDimWin,
    /// FDHeadDimWin, PipeCapDimWin), which calculates the head and adds it on OK. In the tabbed UI
    /// the Recall classes open the dimensions form themselves and hide Next and Cancel.
    /// </summary>
    public partial class EllipsoidalHeadWin : Form
    {
        public UserControl1 uc1;
        public string currentCode = "2021年版";
        public string headType = "Ellipsoidal Head";

        /// <summary>
        /// The dimensions form of each kind kept when the user went back with Previous.
        /// </summary>
        public EllipsoidalHeadDimensionsWin RefEllipsoidalDimensionWin;
        public HemiHeadDimWin RefHemiHeadDimWin;
        public FDHeadDimWin RefFDHeadDimWin;
        public PipeCapDimWin RefPipeCapDimWin;

        bool isLoaded;
        bool dontRunHandler;
        int selectedMaterialValue = -1;
        Translate2English objTranslate2English;

        public EllipsoidalHeadWin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the material and RT lists and the defaults of a new head. Runs once, so values
        /// copied in by the Recall classes, SaveSolidFrameData or the importers stay.
        /// </summary>
        public void EllipsoidalWin_Load(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                return;
            }
            isLoaded = true;
            dontRunHandler = true;
            currentCode = uc1.ud.currentCode;

            if (headType == "Hemispherical Head")
            {
                Text = "半圆封头";
            }
            else if (headType == "F & D Head")
            {
                Text = "蝶形封头";
            }
            else if (headType == "ASME B16.9 Pipe Cap")
            {
                Text = "B16.9 管帽";
            }
            else
            {
                Text = "椭圆封头";
            }
            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
                if (headType == "ASME B16.9 Pipe Cap")
                {
                    Text = "B16.9 Pipe Cap";
                }
            }
            PVPUtility.Units(uc1.ud.units, this);

            bool isNew = cmbMaterial.Items.Count == 0;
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

            if (isNew && sender != null)
            {
                // A new head: US defaults converted for SI models, then the design conditions of
                // the shell it closes, and the next head number.
                if (uc1.ud.units == "SI")
                {
                    PVPUtility.FormBoxUnitConverter(this);
                }
                if (uc1.ud.frmSetDesignModeWinData != null &&
                    !string.IsNullOrEmpty(uc1.ud.frmSetDesignModeWinData.txtImpactTestTemp_T))
                {
                    btnImpact.Text = uc1.ud.frmSetDesignModeWinData.txtImpactTestTemp_T;
                }
                if (uc1.cylinder != null && uc1.cylinder.frmCylinder != null)
                {
                    new CopyExistingCylinderDesignToEllipsoidal(this, uc1.cylinder.frmCylinder);
                }
                txtIdentifier.Text = (uc1.ud.isChineseUI ? "封头 #" : "Head #") + uc1.numberOfHead.ToString();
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
            if (cmbMaterial.SelectedItem != null)
            {
                selectedMaterialValue = Convert.ToInt32(((ComboboxItem)cmbMaterial.SelectedItem).Value);
            }
            dontRunHandler = false;
        }

        /// <summary>
        /// Material data of the head at the design, test and external temperatures. False, with
        /// a message, when one is missing.
        /// </summary>
        private bool GetMaterialData(out string vChart, out string alloyDesig, out string alloyType, out string class_con,
            out double Sy, out double allowableStress, out double allowableStressAmbt, out double E, out double minimumTensileStress)
        {
            DataRow row = PressurePartDesign.MaterialRow(uc1, cmbMaterial);
            vChart = row["External Pressure Chart"].ToString();
            alloyDesig = row["Alloy Desig/UNS No"].ToString();
            alloyType = row["Type/Grade"].ToString();
            class_con = row["Class/Cond/Temper"].ToString();
            Sy = Convert.ToDouble(row["Min Yield Strength"]);
            int materialIndex = (int)((ComboboxItem)cmbMaterial.SelectedItem).Value;
            MaterialProperties matPropInternal = new MaterialProperties(txtInternal_T.Text, materialIndex, uc1.materialTable, uc1);
            MaterialProperties matPropTest = new MaterialProperties(txtTestTemp_T.Text, materialIndex, uc1.materialTable, uc1);
            MaterialProperties matPropExternal = new MaterialProperties(txtExternal_T.Text, materialIndex, uc1.materialTable, uc1);
            allowableStress = matPropInternal.allowableStress;
            allowableStressAmbt = matPropTest.allowableStress;
            minimumTensileStress = matPropTest.minimumTensileStress;
            E = matPropExternal.elasticity;
            if (allowableStress == 0)
            {
                MessageBox.Show(uc1.ud.isChineseUI ? "许用应力不可用于 " + txtInternal_T.Text
                    : "Allowable stress is not available at " + txtInternal_T.Text);
                return false;
            }
            if (allowableStressAmbt == 0)
            {
                MessageBox.Show(uc1.ud.isChineseUI ? "无法获得环境条件下许用应力!" : "Allowable stress is not available at ambient!");
                return false;
            }
            if (E == 0)
            {
                MessageBox.Show(uc1.ud.isChineseUI ? "弹性模量不可用!" : "Elasticity is not available!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the dimensions form of the head kind with the material data it calculates with.
        /// The form runs modally while this one is hidden; its Previous shows this form again.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (cmbMaterial.SelectedItem == null || cmbMaterial.SelectedIndex < 2)
            {
                MessageBox.Show(uc1.ud.isChineseUI ? "请选择材料!" : "Select a material!");
                return;
            }
            string vChart, alloyDesig, alloyType, class_con;
            double Sy, allowableStress, allowableStressAmbt, E, minimumTensileStress;
            if (!GetMaterialData(out vChart, out alloyDesig, out alloyType, out class_con, out Sy,
                out allowableStress, out allowableStressAmbt, out E, out minimumTensileStress))
            {
                return;
            }

            Form frmDims;
            if (headType == "Hemispherical Head")
            {
                HemiHeadDimWin frm = new HemiHeadDimWin();
                if (uc1.ud.units == "SI" && RefHemiHeadDimWin == null && !uc1.hitTested)
                {
                    PVPUtility.FormBoxUnitConverter(frm);
                }
                frm.RefToHemiHeadWin = this;
                frm.uc2 = uc1;
                frm.vChart = vChart;
                frm.alloyDesig = alloyDesig;
                frm.alloyType = alloyType;
                frm.Sy = Sy;
                frm.class_con = class_con;
                frm.allowableStress = allowableStress;
                frm.allowableStressAmbt = allowableStressAmbt;
                frm.E = E;
                frmDims = frm;
            }
            else if (headType == "F & D Head")
            {
                FDHeadDimWin frm = new FDHeadDimWin();
                if (uc1.ud.units == "SI" && RefFDHeadDimWin == null && !uc1.hitTested)
                {
                    PVPUtility.FormBoxUnitConverter(frm);
                }
                frm.RefToEllipticalHeadWin = this;
                frm.uc2 = uc1;
                frm.vChart = vChart;
                frm.alloyDesig = alloyDesig;
                frm.alloyType = alloyType;
                frm.Sy = Sy;
                frm.class_con = class_con;
                frm.allowableStress = allowableStress;
                frm.allowableStressAmbt = allowableStressAmbt;
                frm.minimumTensileStress = minimumTensileStress;
                frm.E = E;
                frmDims = frm;
            }
            else if (headType == "ASME B16.9 Pipe Cap")
            {
                PipeCapDimWin frm = new PipeCapDimWin();
                frm.uc2 = uc1;
                frm.RefToEllipticalHeadWin = this;
                frm.vChart = vChart;
                frm.alloyDesig = alloyDesig;
                frm.alloyType = alloyType;
                frm.Sy = Sy;
                frm.class_con = class_con;
                frm.allowableStress = allowableStress;
                frm.allowableStressAmbt = allowableStressAmbt;
                frm.E = E;
                frmDims = frm;
            }
            else
            {
                EllipsoidalHeadDimensionsWin frm = new EllipsoidalHeadDimensionsWin();
                frm.uc2 = uc1;
                if (uc1.ud.units == "SI" && RefEllipsoidalDimensionWin == null && !uc1.hitTested)
                {
                    PVPUtility.FormBoxUnitConverter(frm);
                }
                frm.RefToEllipticalHeadWin = this;
                frm.vChart = vChart;
                frm.alloyDesig = alloyDesig;
                frm.alloyType = alloyType;
                frm.Sy = Sy;
                frm.class_con = class_con;
                // A first visit starts from the diameter of the shell the head closes.
                if (uc1.cylinder != null && uc1.cylinder.frmCylinderDimensions != null && RefEllipsoidalDimensionWin == null && !uc1.hitTested)
                {
                    frm.rdInnerDiameter.Checked = uc1.cylinder.frmCylinderDimensions.rdInnerDiameter.Checked;
                    frm.rdOuterDiameter.Checked = uc1.cylinder.frmCylinderDimensions.rdOuterDiameter.Checked;
                    frm.txtHeadDia_L.Text = uc1.cylinder.frmCylinderDimensions.txtShellDiam_L.Text;
                }
                if (uc1.hasSecondHead || chInternalHead.Checked)
                {
                    frm.grpAttachedTo.Visible = true;
                    frm.grpAttachedTo.Enabled = true;
                }
                frm.allowableStress = allowableStress;
                frm.allowableStressAmbt = allowableStressAmbt;
                frm.E = E;
                frmDims = frm;
            }
            Hide();
            // The form is not disposed: on OK the new head keeps it, and after Previous its
            // inputs are copied into the next one.
            frmDims.ShowDialog();
            // OK closes the dimensions form and leaves this one hidden; Previous shows it again.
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
            frmSetDesignModeWin.RefToEllipsoidalHeadWin = this;
            frmSetDesignModeWin.ShowDialog();
            frmSetDesignModeWin.Dispose();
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
