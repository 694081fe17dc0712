using System;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// First page of an Appendix 2 flange: identifier, design conditions, corrosion, material,
    /// impact and heat treatment data, reactions and the circumferential seam RT. Next opens the
    /// flange type page (Appendix2FlangeTypeWin), which leads to the window of the chosen flange
    /// type; those windows run Appendix2FlangeCalcs with this page and add the flange to the model.
    /// A flange can be the mate of the flange at the vessel end: it is then turned around and
    /// stacked on it (isPairedFlg), and that flange is marked as paired (isPairingFlg).
    /// </summary>
    public partial class Appendix2FlangeWin : Form
    {
        public UserControl1 uc1;
        public string currentCode;

        /// <summary>Set by the type page when the user steps back to this page.</summary>
        public bool isBackward;

        /// <summary>This flange is the mate of the flange at the vessel end.</summary>
        public bool isPairedFlg;

        /// <summary>This flange has a mate stacked on it.</summary>
        public bool isPairingFlg;

        public Appendix2FlangeTypeWin frmAppendix2FlangeTypeWin;

        private Appendix2FlangeASME endFlange;
        private Translate2English objTranslate2English;
        private bool isSI;
        private bool loaded;
        private bool dontRunHandler;
        private int textBoxClickNumber;

        public Appendix2FlangeWin()
        {
            InitializeComponent();
        }

        public void Appendix2FlangeWin_Load(object sender, EventArgs e)
        {
            dontRunHandler = true;
            if (string.IsNullOrEmpty(currentCode))
            {
                currentCode = uc1.ud.currentCode;
            }
            // A return from the type page keeps what is on screen.
            if (isBackward && loaded)
            {
                dontRunHandler = false;
                return;
            }

            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            // The designer values are US units; they are converted once.
            if (uc1.ud.units == "SI" && !isSI)
            {
                PVPUtility.FormBoxUnitConverter(this);
                isSI = true;
                lbInternal_P.Text = lbExternal_P.Text = "MPa";
                lbInternal_T.Text = lbExternal_T.Text = lbMDMT_T.Text = lbTestTemp_T.Text = "°C";
                lbInnerCor_L.Text = lbOuterCor_L.Text = "mm";
                lbMoment.Text = "N-mm";
                lbRadialLoad.Text = "N";
            }
            PVPUtility.Units(uc1.ud.units, this);

            new LoadCircSeamRTList(cmbCircRT);
            new LoadFlangeMaterialsToCombox(uc1.materialTable, cmbMaterial);

            if (uc1.hitTested && uc1.testedAppendix2Flg != null && uc1.testedAppendix2Flg.frmAppendix2FlangeWin != null
                && uc1.testedAppendix2Flg.frmAppendix2FlangeWin != this)
            {
                // Editing a flange of the model: its first page is copied in.
                new CopyAppendix2FlangeWin(this, uc1.testedAppendix2Flg.frmAppendix2FlangeWin, uc1);
                isPairingFlg = uc1.testedAppendix2Flg.frmAppendix2FlangeWin.isPairingFlg;
                chPairedFlg.Checked = isPairedFlg;
                chPairedFlg.Enabled = false;
            }
            else
            {
                SetDefaults();
            }
            chImpactTested_CheckedChanged(null, null);
            chUseTheseValues_CheckedChanged(null, null);
            loaded = true;
            dontRunHandler = false;
        }

        /// <summary>
        /// A new flange takes the vessel's design conditions and the MDMT and test temperature of
        /// the shell; forged SA-105 is the default material.
        /// </summary>
        private void SetDefaults()
        {
            int count = uc1.SolidModels.Children.OfType<Appendix2FlangeASME>().Count();
            txtIdentifier.Text = (uc1.ud.isChineseUI ? "法兰 #" : "Flange #") + (count + 1);
            txtInternal_P.Text = uc1.ud.designPressure.ToString();
            txtInternal_T.Text = uc1.ud.designTemperature.ToString();
            txtExternal_P.Text = uc1.ud.extDesignPressure.ToString();
            txtExternal_T.Text = uc1.ud.extDesignTemperature.ToString();
            if (uc1.cylinder != null && uc1.cylinder.frmCylinder != null)
            {
                txtMDMT_T.Text = uc1.cylinder.frmCylinder.txtMDMT_T.Text;
                txtTestTemp_T.Text = uc1.cylinder.frmCylinder.txtTestTemp_T.Text;
                txtInnerCor_L.Text = uc1.cylinder.frmCylinder.txtInnerCor_L.Text;
            }
            btnImpact.Text = txtMDMT_T.Text;

            int sa105 = -1;
            for (int i = 0; i < cmbMaterial.Items.Count; i++)
            {
                if (cmbMaterial.Items[i].ToString().StartsWith("SA-105"))
                {
                    sa105 = i;
                    break;
                }
            }
            if (cmbMaterial.Items.Count > 0)
            {
                cmbMaterial.SelectedIndex = sa105 >= 0 ? sa105 : 0;
            }
            if (cmbCircRT.Items.Count > 0)
            {
                cmbCircRT.SelectedIndex = 0;
            }

            // The flange nearest the vessel end can take a mate, unless it already has one or is
            // a mate itself.
            endFlange = uc1.SolidModels.Children.OfType<Appendix2FlangeASME>()
                .Where(f => f.frmAppendix2FlangeWin != null && f.frmASMEB16XFlangeWin == null)
                .OrderByDescending(f => f.OffsetZ).FirstOrDefault();
            bool canPair = endFlange != null && !endFlange.frmAppendix2FlangeWin.isPairingFlg && !endFlange.frmAppendix2FlangeWin.isPairedFlg;
            chPairedFlg.Enabled = canPair;
            chPairedFlg.Checked = false;
            lbPairedWith.Text = canPair ? endFlange.frmAppendix2FlangeWin.txtIdentifier.Text : "";
        }

        /// <summary>
        /// A mate shares the design data of its flange, so checking the box copies that page in
        /// and keeps this flange's identifier.
        /// </summary>
        private void chPairedFlg_CheckedChanged(object sender, EventArgs e)
        {
            if (dontRunHandler) return;
            isPairedFlg = chPairedFlg.Checked;
            if (isPairedFlg && endFlange != null)
            {
                string identifier = txtIdentifier.Text;
                dontRunHandler = true;
                new CopyAppendix2FlangeWin(this, endFlange.frmAppendix2FlangeWin, uc1);
                dontRunHandler = false;
                txtIdentifier.Text = identifier;
                isPairedFlg = true;
            }
        }

        private void cmbMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dontRunHandler || cmbMaterial.SelectedItem == null) return;
            // An impact test is only meaningful for a selected material; the test temperature
            // starts at the MDMT.
            if (!chImpactTested.Checked)
            {
                btnImpact.Text = txtMDMT_T.Text;
            }
        }

        private void chImpactTested_CheckedChanged(object sender, EventArgs e)
        {
            btnImpact.Enabled = chImpactTested.Checked;
            if (!chImpactTested.Checked)
            {
                btnImpact.Text = txtMDMT_T.Text;
            }
        }

        /// <summary>
        /// The button shows the impact test temperature; clicking it asks for a new one.
        /// </summary>
        private void btnImpact_Click(object sender, EventArgs e)
        {
            string prompt = uc1.ud.isChineseUI ? "冲击试验温度" : "Impact test temperature";
            string value = Microsoft.VisualBasic.Interaction.InputBox(prompt, Text, btnImpact.Text);
            if (double.TryParse(value, out double t))
            {
                btnImpact.Text = t.ToString();
            }
        }

        private void chUseTheseValues_CheckedChanged(object sender, EventArgs e)
        {
            txtMoment.Enabled = chUseTheseValues.Checked;
            txtRadialLoad.Enabled = chUseTheseValues.Checked;
        }

        /// <summary>
        /// Checks that every design input holds a number, then hides this page and opens the type
        /// page. If the user comes back with Previous this page stays open; otherwise it closes
        /// when the chain of pages is done.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            foreach (TextBox box in new[] { txtInternal_P, txtInternal_T, txtExternal_P, txtExternal_T, txtMDMT_T, txtTestTemp_T,
                txtInnerCor_L, txtOuterCor_L, txtMoment, txtRadialLoad })
            {
                if (!double.TryParse(box.Text, out double _))
                {
                    MessageBox.Show(uc1.ud.isChineseUI ? "输入不能为空！" : "Input cannot be empty!");
                    box.Focus();
                    return;
                }
            }
            if (cmbMaterial.SelectedItem == null)
            {
                MessageBox.Show(uc1.ud.isChineseUI ? "请选择法兰材料！" : "Select the flange material!");
                cmbMaterial.DroppedDown = true;
                return;
            }
            if (!chImpactTested.Checked)
            {
                btnImpact.Text = txtMDMT_T.Text;
            }
            // The mate is marked on the flange it is stacked on.
            if (isPairedFlg && endFlange != null)
            {
                endFlange.frmAppendix2FlangeWin.isPairingFlg = true;
            }

            if (frmAppendix2FlangeTypeWin == null || frmAppendix2FlangeTypeWin.IsDisposed)
            {
                frmAppendix2FlangeTypeWin = new Appendix2FlangeTypeWin();
            }
            frmAppendix2FlangeTypeWin.RefToAppendix2FlangeWin = this;
            frmAppendix2FlangeTypeWin.uc2 = uc1;
            frmAppendix2FlangeTypeWin.currentCode = currentCode;
            isBackward = false;
            Hide();
            frmAppendix2FlangeTypeWin.ShowDialog();
            if (!isBackward)
            {
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (isPairedFlg && endFlange != null)
            {
                endFlange.frmAppendix2FlangeWin.isPairingFlg = false;
            }
            Close();
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            new EnterAsTabKeyDown(sender, e);
        }

        private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxFormulaKeyPress(sender, e);
        }

        private void txtBoxFormula_Leave(object sender, EventArgs e)
        {
            if (dontRunHandler) return;
            new TxtBoxFormulaLeave(sender, e, uc1.ud.units);
            textBoxClickNumber = 0;
        }

        private void txtSignBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtSignBoxKeyPress(sender, e);
        }

        private void txtBoxSign_Leave(object sender, EventArgs e)
        {
            if (dontRunHandler) return;
            new TxtBoxSignLeave(sender, e);
            textBoxClickNumber = 0;
        }

        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }
    }
}
