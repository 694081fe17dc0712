using Common;
using System;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// The base of a skirt: support configuration, foundation and anchor bolts. Next goes on to
    /// the base plate screen (SingleBasePlateWin), whose OK builds the skirt with this base; the
    /// bolt lookup there writes the bolt area and minimum spacing into this window.
    /// </summary>
    public partial class BaseRingWin : Form
    {
        public UserControl1 uc2;
        public SkirtSupportWin RefToSkirtSupportWin;

        // Root area of one anchor bolt and the minimum bolt spacing, from the bolt lookup.
        public double boltArea;
        public double minBoltSpacing;

        private Translate2English objTranslate2English;
        private int textBoxClickNumber = 0;
        private bool isSI;

        public BaseRingWin()
        {
            InitializeComponent();
        }

        private void BaseRingWin_Load(object sender, EventArgs e)
        {
            if (uc2.ud.units == "SI" && !isSI)
            {
                PVPUtility.FormBoxUnitConverter(this);
                isSI = true;
            }
            if (!uc2.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
                txtIdentifier.Text = "Base Ring #1";
            }
            PVPUtility.Units(uc2.ud.units, this);

            if (uc2.hitTested && uc2.testedSkirt != null && uc2.testedSkirt.frmBaseRingWin != null)
            {
                new CopyBaseRingWin(this, uc2.testedSkirt.frmBaseRingWin);
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            SingleBasePlateWin frmSingleBasePlateWin = new SingleBasePlateWin();
            frmSingleBasePlateWin.uc3 = uc2;
            frmSingleBasePlateWin.RefToBaseRingWin = this;
            frmSingleBasePlateWin.RefToSkirtSupportWin = RefToSkirtSupportWin;
            frmSingleBasePlateWin.ShowDialog();
            if (RefToSkirtSupportWin != null && RefToSkirtSupportWin.isPartAdded)
            {
                this.Close();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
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
            new TxtBoxFormulaLeave(sender, e, uc2.ud.units);
            textBoxClickNumber = 0;
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            new EnterAsTabKeyDown(sender, e);
        }

        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }
    }
}
