using System;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Design conditions of a spherically dished bolted cover (Appendix 1-6, Fig. 1-6 types b, c
    /// and d): pressures and temperatures, MDMT, the materials, corrosion and heat treatment of
    /// the dished head and of its flange ring, and the radiography. Next opens the Appendix 2
    /// flange type window for the gasket and bolting, which opens DishedCover2Win for the
    /// geometry; that one adds the cover on Finish. RecallASMEDishedCover opens it for a cover of
    /// the model.
    /// </summary>
    public partial class DishedHeadWin : Form
    {
        public UserControl1 uc1;
        public string currentCode = "2021年版";
        public Appendix2FlangeTypeWin RefToAppendix2FlangeTypeWin;
        public bool dontRunHandler;

        /// <summary>
        /// The flange corrosion boxes under the names DishedHeadWinData and the dished cover
        /// report give them: bore (inside) and outside corrosion of the flange ring.
        /// </summary>
        public TextBox txtBoreCor_L
        {
            get { return txtFlgInnerCor_L; }
        }

        public TextBox txtFlgCor_L
        {
            get { return txtFlgOuterCor_L; }
        }

        bool isLoaded;
        int selectedMaterialValue = -1;
        Translate2English objTranslate2English;

        public DishedHeadWin()
        {
            InitializeComponent();
        }

        private void DishedHeadWin_Load(object sender, EventArgs e)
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
            bool isNew = cmbHeadMaterial.Items.Count == 0;
            if (cmbHeadMaterial.Items.Count == 0)
            {
                new LoadMaterialsToCombox(cmbHeadMaterial, uc1.cmbPadMaterial);
            }
            if (cmbFlangeMaterial.Items.Count == 0)
            {
                new LoadFlangeMaterialsToCombox(cmbFlangeMaterial, uc1.flangeMaterials);
            }
            if (cmbLongRT.Items.Count == 0)
            {
                new LoadLongSeamRTList(cmbLongRT);
            }
            if (uc1.hitTested && uc1.testedDishedCover != null && uc1.testedDishedCover.frmDishedHeadWin != null
                && uc1.testedDishedCover.frmDishedHeadWin != this)
            {
                new CopyDishedHeadWin(this, uc1.testedDishedCover.frmDishedHeadWin);
                dontRunHandler = true;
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
                    btnImpact_head.Text = uc1.ud.frmSetDesignModeWinData.txtImpactTestTemp_T;
                    btnImpact_flg.Text = uc1.ud.frmSetDesignModeWinData.txtImpactTestTemp_T;
                }
                if (!uc1.ud.isChineseUI)
                {
                    txtIdentifier.Text = "Dished Cover";
                }
            }
            if (cmbLongRT.SelectedIndex < 0 && cmbLongRT.Items.Count > 0)
            {
                cmbLongRT.SelectedIndex = 0;
            }
            if (cmbFlangeMaterial.SelectedIndex < 0 && cmbFlangeMaterial.Items.Count > 0)
            {
                cmbFlangeMaterial.SelectedIndex = 0;
            }
            btnImpact_head.Enabled = chImpact_head.Checked;
            btnImpact_flg.Enabled = chImpact_flg.Checked;
            if (cmbHeadMaterial.SelectedItem != null)
            {
                selectedMaterialValue = Convert.ToInt32(((ComboboxItem)cmbHeadMaterial.SelectedItem).Value);
            }
            dontRunHandler = false;
        }

        /// <summary>
        /// The flange type window takes the gasket and bolting of the cover's flange; it opens the
        /// cover geometry window.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (cmbHeadMaterial.SelectedItem == null || cmbHeadMaterial.SelectedIndex < 2)
            {
                MessageBox.Show(uc1.ud.isChineseUI ? "请选择材料!" : "Select a material!");
                return;
            }
            Appendix2FlangeTypeWin frmType = RefToAppendix2FlangeTypeWin;
            if (frmType == null || frmType.IsDisposed)
            {
                frmType = new Appendix2FlangeTypeWin();
            }
            frmType.RefToDishedHeadWin = this;
            frmType.uc2 = uc1;
            frmType.currentCode = currentCode;
            // The type window tells a dished cover caller from a flange caller by this title.
            frmType.Text = uc1.ud.isChineseUI ? "球冠封头" : "Crown Dished Head";
            Hide();
            frmType.ShowDialog();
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
            frmSetDesignModeWin.RefToDishedHeadWin = this;
            frmSetDesignModeWin.ShowDialog();
            frmSetDesignModeWin.Dispose();
        }

        private void chImpact_CheckedChanged(object sender, EventArgs e)
        {
            btnImpact_head.Enabled = chImpact_head.Checked;
            btnImpact_flg.Enabled = chImpact_flg.Checked;
        }

        private void cmbHeadMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectedMaterialValue = PVPUtility.MaterialSelected(this, cmbHeadMaterial, uc1, currentCode, selectedMaterialValue, ref dontRunHandler);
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
