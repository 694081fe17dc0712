using Common;
using System;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// The wind code of the model and its inputs: US codes (ASCE 7, IBC) read the US boxes, NBC Canada
    /// and UBC the Canadian ones, "User" the user ones. OK stores the window in ud.frmWindCodeWinData,
    /// which WindCodeCalcs and the report read (the code, exposure and risk category as item text).
    /// </summary>
    public partial class WindCodeWin : Form
    {
        public UserControl1 uc1;
        private Translate2English objTranslate2English;
        private int textBoxClickNumber = 0;

        public WindCodeWin()
        {
            InitializeComponent();
        }

        private void WindCodeWin_Load(object sender, EventArgs e)
        {
            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            PVPUtility.Units(uc1.ud.units, this);

            WindCodeWinData data = uc1.ud.frmWindCodeWinData ?? new WindCodeWinData();
            PVPUtility.ObjectToFormProperties(data, this);
            cmbWindCodes.SelectedIndex = Math.Max(cmbWindCodes.Items.IndexOf(data.cmbWindCodesSelectedItem), 0);
            cmbExposure.SelectedIndex = Math.Max(cmbExposure.Items.IndexOf(data.cmbExposureSelectedItem), 0);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (uc1.ud.frmWindCodeWinData == null)
            {
                uc1.ud.frmWindCodeWinData = new WindCodeWinData();
            }
            PVPUtility.FormPropertiesToObject(this, uc1.ud.frmWindCodeWinData);
            uc1.ud.frmWindCodeWinData.cmbWindCodesSelectedItem = cmbWindCodes.Text;
            uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem = cmbExposure.Text;
            uc1.ud.frmWindCodeWinData.cmbRiskCategorySelectedItem = cmbRiskCategory.Text;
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
