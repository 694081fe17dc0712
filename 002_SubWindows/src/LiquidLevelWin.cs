/*
 * Edits the vessel's liquid level data. Loading fills the controls from any saved
 * LiquidLevelWinData after the translation and unit labels are set, and OK writes the controls
 * back into that data before the weights and tags are refreshed. Cancel closes without writing, so
 * edits made in the window are dropped.
 */
using Common;
using System;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Operating liquid level and the specific gravities of the operating and test liquids. OK stores
    /// the window in ud.frmLiquidLevelWinData, brings the liquid weights of each shell course up to date
    /// and redraws the level tag.
    /// </summary>
    public partial class LiquidLevelWin : Form
    {
        public UserControl1 uc1;
        private Translate2English objTranslate2English;
        /// <summary>
        /// Click count that HighLightTextBox takes by ref; each Leave handler sets it back to 0 so
        /// the next box starts counting fresh.
        /// </summary>
        private int textBoxClickNumber = 0;

        public LiquidLevelWin()
        {
            InitializeComponent();
        }

        private void LiquidLevelWin_Load(object sender, EventArgs e)
        {
            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            PVPUtility.Units(uc1.ud.units, this);

            // With no saved data, the designer defaults stay in place: level 0.0 and both
            // gravities 1.0.
            if (uc1.ud.frmLiquidLevelWinData != null)
            {
                PVPUtility.ObjectToFormProperties(uc1.ud.frmLiquidLevelWinData, this);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The data object is made only on the first OK; later OKs write into the same
            // instance.
            if (uc1.ud.frmLiquidLevelWinData == null)
            {
                uc1.ud.frmLiquidLevelWinData = new LiquidLevelWinData();
            }
            PVPUtility.FormPropertiesToObject(this, uc1.ud.frmLiquidLevelWinData);
            // Weights are recomputed from the values just stored, so this has to follow the copy
            // above or it would use the previous level and gravities.
            uc1.UpdateLiquidWeights();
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
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }
    }
}
