using Common;
using System;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Offset of the reference line (datum) that nozzles, trays and all other locations are measured
    /// from. OK stores the window in ud.frmSetDatumWinData and redraws the datum, dimensions and tags.
    /// </summary>
    public partial class SetDatumWin : Form
    {
        public UserControl1 uc1;
        private Translate2English objTranslate2English;
        private int textBoxClickNumber = 0;

        public SetDatumWin()
        {
            InitializeComponent();
        }

        private void SetDatumWin_Load(object sender, EventArgs e)
        {
            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            PVPUtility.Units(uc1.ud.units, this);

            if (uc1.ud.frmSetDatumWinData != null)
            {
                PVPUtility.ObjectToFormProperties(uc1.ud.frmSetDatumWinData, this);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (uc1.ud.frmSetDatumWinData == null)
            {
                uc1.ud.frmSetDatumWinData = new SetDatumWinData();
            }
            PVPUtility.FormPropertiesToObject(this, uc1.ud.frmSetDatumWinData);
            uc1.CoordinateOverlay.Children.Clear();
            uc1.isCoordinateLinesAdded = false;
            uc1.DisplayDimsTags();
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
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }
    }
}
