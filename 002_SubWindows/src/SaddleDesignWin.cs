/*
 * Collects the first page of inputs for a pair of saddles under a horizontal vessel and shows the
 * wind pressure at the vessel's top. On load it converts the boxes to SI once if needed, and
 * translates the labels unless the interface is Chinese. When a saddle pair is held in
 * uc1.testedSaddles, it copies that pair's first-page values. It then sets the wear-plate boxes
 * and fills the wind pressure, which reads the saddle height and the datum distance. Next (and OK)
 * opens SaddleDesign2Win as a modal dialog with a reference back to this form, and closes this
 * form if isPartAdded is true once that dialog returns. The text-box events hand off to shared
 * helper classes, which share textBoxClickNumber.
 */
using Common;
using System;
using System.Windows.Forms;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Saddles of a horizontal vessel, first screen: material and stresses, position, size and
    /// contact angle, wear plate; the wind pressure on the vessel from the wind code inputs is
    /// shown. Next goes on to SaddleDesign2Win, whose OK builds the pair of saddles.
    /// </summary>
    public partial class SaddleDesignWin : Form
    {
        public UserControl1 uc1;
        /// <summary>
        /// Public state flag that other code can set; this form only declares it.
        /// </summary>
        public bool isFromLoading;
        /// <summary>
        /// Read after SaddleDesign2Win closes; when true, this form closes as well.
        /// </summary>
        public bool isPartAdded;

        private Translate2English objTranslate2English;
        /// <summary>
        /// Click counter passed by ref to HighLightTextBox; every Leave handler resets it to 0.
        /// </summary>
        private int textBoxClickNumber = 0;
        /// <summary>
        /// Set once the boxes have been converted to SI, so FormBoxUnitConverter is not applied
        /// twice to the same form.
        /// </summary>
        private bool isSI;

        public SaddleDesignWin()
        {
            InitializeComponent();
        }

        private void SaddleDesignWin_Load(object sender, EventArgs e)
        {
            if (uc1.ud.units == "SI" && !isSI)
            {
                PVPUtility.FormBoxUnitConverter(this);
                isSI = true;
            }
            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
                // Only the English interface gets this default identifier.
                txtIdentifier.Text = "Saddle #1";
            }
            PVPUtility.Units(uc1.ud.units, this);

            // The copy runs before EnableWearPlate and WindPressure so that both read the copied
            // values rather than the designer defaults.
            if (uc1.hitTested && uc1.testedSaddles != null)
            {
                new CopySaddleDesignWin(this, uc1.testedSaddles.frmSaddleDesignWin);
            }
            // Syncs the wear-plate boxes with the check box's state at load, which the copy may
            // have set without the handler running.
            EnableWearPlate();
            txtWindPressure.Text = WindPressure().ToString("F2");
        }

        /// <summary>
        /// The shell's outside diameter: the shell course over the saddle, else the first one.
        /// </summary>
        public double ShellOD()
        {
            // Looks for the shell course at the saddle's distance from the datum; if none is
            // found, the first ASMECylinder in the model is used, and with no cylinder at all the
            // diameter is 0.
            Find3DObjectAttached attached = new Find3DObjectAttached(Convert.ToDouble(txtSaddleToDatum_L.Text), uc1.SolidModels);
            if (attached.cylinderFound != null)
                return 2 * attached.cylinderFound.OutsideRadius;
            foreach (Visual3D item in uc1.SolidModels.Children)
            {
                if (item is ASMECylinder)
                    return 2 * ((ASMECylinder)item).OutsideRadius;
            }
            return 0;
        }

        /// <summary>
        /// Design wind pressure (ASCE 7, WindCode) at the top of the vessel standing on the
        /// saddles: psf, or Pa in SI.
        /// </summary>
        private double WindPressure()
        {
            WindCodeWinData data = uc1.ud.frmWindCodeWinData;
            if (data == null)
                return 0;
            bool si = uc1.ud.units == "SI";
            // Height to the vessel's top: the saddle height plus the shell's outside diameter plus
            // the elevation from the wind data, in inches (US) or millimetres (SI).
            double top = Convert.ToDouble(txtSaddleHeight_L.Text) + ShellOD() + Convert.ToDouble(data.txtUSElevation_L);
            WindCode wind = new WindCode();
            // WindCode takes the height in feet; for example 1524 mm becomes 60 in, and then 5 ft.
            wind.h = (si ? UnitsConverter.mmToInch(top) : top) / 12.0;
            // The pressure is evaluated at the vessel's top, so the exposure height Z equals h.
            wind.Z = wind.h;
            wind.Kzt = Convert.ToDouble(data.txtUSTopographicFactor);
            wind.Kd = Convert.ToDouble(data.txtUSWindDirFactor);
            // WindCode works in US units, so an SI wind speed is converted from m/s to mph first.
            wind.V = si ? UnitsConverter.msTomph(Convert.ToDouble(data.txtUSWindSpeed_S)) : Convert.ToDouble(data.txtUSWindSpeed_S);
            wind.Cf = Convert.ToDouble(data.txtWindCoef);
            wind.cmbExposureSelectedItem = data.cmbExposureSelectedItem;
            wind.WindPressure();
            // WindCode's result Wp is in psf; in SI it is converted to N/m² (Pa) before being
            // shown.
            return si ? UnitsConverter.lbft2ToNm2(wind.Wp) : wind.Wp;
        }

        private void EnableWearPlate()
        {
            txtWearPltThk_L.Enabled = chHasWearPlt.Checked;
            txtWearPltWidth_L.Enabled = chHasWearPlt.Checked;
            txtWearPltExtend_L.Enabled = chHasWearPlt.Checked;
        }

        private void chHasWearPlt_CheckedChanged(object sender, EventArgs e)
        {
            EnableWearPlate();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            SaddleDesign2Win frmSaddleDesign2Win = new SaddleDesign2Win();
            frmSaddleDesign2Win.uc2 = uc1;
            frmSaddleDesign2Win.RefToSaddleDesign = this;
            // Blocks until the second page closes, so isPartAdded is read only after that page has
            // had the chance to add the saddles.
            frmSaddleDesign2Win.ShowDialog();
            if (isPartAdded)
            {
                this.Close();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK goes through the second page as well; it does not finish from this page.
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
