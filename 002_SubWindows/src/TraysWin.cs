using Common;
using System;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// A group of equally spaced trays. OK places the group in the vessel and carries its weight
    /// into the empty, test and operating totals; the report's weight summary reads the same inputs
    /// back through frmTraysWin.
    /// </summary>
    public partial class TraysWin : Form
    {
        public UserControl1 uc1;
        private Translate2English objTranslate2English;
        private int textBoxClickNumber = 0;

        public TraysWin()
        {
            InitializeComponent();
        }

        private void TraysWin_Load(object sender, EventArgs e)
        {
            // The designer defaults are US values; SI shows them converted once.
            if (uc1.ud.units == "SI")
            {
                PVPUtility.FormBoxUnitConverter(this);
            }
            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
                txtIdentifier.Text = "Tray Group #1";
            }
            PVPUtility.Units(uc1.ud.units, this);

            // Opened from a tray group on the canvas: the dialog shows that group's inputs.
            if (uc1.hitTested && uc1.testedTrays != null)
            {
                new CopyTraysWin(this, uc1.testedTrays.frmTraysWin);
            }
        }

        public void btnOK_Click(object sender, EventArgs e)
        {
            // A call with sender and e null comes from the model import: the totals are rebuilt
            // elsewhere, so no weight is added here.
            bool fromUser = !(sender == null && e == null);
            uc1.isModelRevised = fromUser;

            TraysASME trays = new TraysASME();
            trays.NumOfTrays = (int)numTrays.Value;
            trays.BtmTrayLoca = Convert.ToDouble(txtBtmTrayLocation_L.Text);
            trays.TraySpacing = Convert.ToDouble(txtTraySpacing_L.Text);
            trays.TrayDiameter = Convert.ToDouble(txtTrayDiameter_L.Text);
            trays.frmTraysWin = this;

            // Each tray: plate area times its unit weight plus the support and miscellaneous
            // weight; operating adds the liquid standing on the tray (depth times specific
            // gravity times water density).
            double diameter = trays.TrayDiameter, depth = Convert.ToDouble(txtTrayLiqDep_L.Text);
            double area, liquidVolume, waterDensity;
            if (uc1.ud.units == "SI")
            {
                area = Math.PI * Math.Pow(diameter / 1000.0, 2) / 4.0;        // m²
                liquidVolume = area * depth / 1000.0;                          // m³
                waterDensity = 1000.0;                                         // kg/m³
            }
            else
            {
                area = Math.PI * Math.Pow(diameter, 2) / 4.0 / 144.0;          // ft²
                liquidVolume = area * depth / 12.0;                            // ft³
                waterDensity = 62.4;                                           // lb/ft³
            }
            double trayWeight = area * Convert.ToDouble(txtTrayWeight_K.Text) + Convert.ToDouble(txtMisc_H.Text);
            double liquidWeight = liquidVolume * Convert.ToDouble(txtSpcGrv.Text) * waterDensity;
            trays.traysTotalWeightEmpt = trays.NumOfTrays * trayWeight;
            trays.traysTotalWeightOpr = trays.NumOfTrays * (trayWeight + liquidWeight);

            // Editing replaces the group: its weights come off before the new group's go on.
            if (uc1.hitTested && uc1.testedTrays != null)
            {
                TraysASME old = uc1.testedTrays;
                AddWeights(old.frmTraysWin.chEmpty.Checked, old.frmTraysWin.chHydrotest.Checked, -old.traysTotalWeightEmpt, -old.traysTotalWeightOpr);
                uc1.SolidModels.Children.Remove(old);
            }
            if (fromUser)
            {
                AddWeights(chEmpty.Checked, chHydrotest.Checked, trays.traysTotalWeightEmpt, trays.traysTotalWeightOpr);
            }

            uc1.SolidModels.Children.Add(trays);
            this.Close();
        }

        private void AddWeights(bool empty, bool test, double dry, double operating)
        {
            if (empty)
            {
                uc1.emptyWeightNewBase += dry;
                uc1.emptyWeightNewTop += dry;
                uc1.emptyWeightCorBase += dry;
                uc1.emptyWeightCorTop += dry;
            }
            if (test)
            {
                uc1.testWeightNewBase += dry;
                uc1.testWeightNewTop += dry;
                uc1.testWeightCorBase += dry;
                uc1.testWeightCorTop += dry;
            }
            uc1.oprWeightNewBase += operating;
            uc1.oprWeightNewTop += operating;
            uc1.oprWeightCorBase += operating;
            uc1.oprWeightCorTop += operating;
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
            new TxtBoxFormulaLeave(sender, e, uc1.ud.units);
            textBoxClickNumber = 0;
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
