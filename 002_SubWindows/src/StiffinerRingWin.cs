using Common;
using System;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// A group of vacuum (stiffener) rings: count, location of the rightmost ring, spacing,
    /// material and the ring-to-shell weld. OK goes on to the ring section (RingStructuralMemberWin),
    /// whose OK adds the rings to the model through VacuumRing3D.
    /// </summary>
    public partial class StiffinerRingWin : Form
    {
        public UserControl1 uc1;
        public string currentCode;
        private Translate2English objTranslate2English;
        private int textBoxClickNumber = 0;
        private bool isSI;

        public StiffinerRingWin()
        {
            InitializeComponent();
        }

        private void StiffinerRingWin_Load(object sender, EventArgs e)
        {
            currentCode = uc1.ud.currentCode;
            if (cmbMaterial.Items.Count == 0)
            {
                new LoadMaterialsToCombox(cmbMaterial, uc1.cmbPadMaterial);
            }
            // The length defaults are inches; in SI they are shown once in millimetres.
            if (uc1.ud.units == "SI" && !isSI)
            {
                foreach (TextBox t in new TextBox[] { txtSpacing, txtCA, txtWeldSize, txtWeldSpacing, txtWeldLength })
                {
                    t.Text = UnitsConverter.InchTomm(Convert.ToDouble(t.Text)).ToString("F1");
                }
                isSI = true;
            }
            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
                txtIdentifier.Text = "Vacuum Rings #1";
            }
            PVPUtility.Units(uc1.ud.units, this);

            if (uc1.hitTested && uc1.testedVacuumRing != null)
            {
                new CopyStiffinerRingWin(this, uc1.testedVacuumRing.frmStiffenerRingWin);
            }
        }

        /// <summary>
        /// Opens the ring section window; when it adds the rings this window closes too.
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbMaterial.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(uc1.ud.isChineseUI ? "请选择材料。" : "Select a material.");
                return;
            }
            RingStructuralMemberWin frmRingStructuralMemberWin = new RingStructuralMemberWin();
            frmRingStructuralMemberWin.uc2 = uc1;
            frmRingStructuralMemberWin.ReftoStiffinerRingWin = this;
            frmRingStructuralMemberWin.ShowDialog();
            if (frmRingStructuralMemberWin.isRingAdded)
            {
                this.Close();
            }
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
