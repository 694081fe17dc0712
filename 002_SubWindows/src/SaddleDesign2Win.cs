/*
 * Collects the second screen of saddle inputs and, on OK, builds a SaddlesASME object from this
 * form plus the first screen held in RefToSaddleDesign. It also works out the steel weight of both
 * saddles, moves the model's base weights by that amount and adds the saddles to uc2.SolidModels.
 * On load it converts the boxes to SI once and seeds the bolt size in inches. When uc2.hitTested
 * is set and uc2.testedSaddles exists, it copies that object's values into the form, and its
 * stiffener rings too if they exist. Text box events are handed to helper classes that share
 * textBoxClickNumber.
 */
using Common;
using System;
using System.Windows.Forms;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Saddles, second screen: web, base plate and ribs, anchor bolts and the optional stiffener
    /// rings. OK builds the pair of saddles from both screens, with their steel weight; the saddle
    /// calculation reads both screens through frmSaddleDesignWin and frmSaddleDesign2Win.
    /// </summary>
    public partial class SaddleDesign2Win : Form
    {
        /// <summary>
        /// Must be set before the form loads, because Load reads uc2.ud straight away.
        /// </summary>
        public UserControl1 uc2;
        /// <summary>
        /// btnOK_Click dereferences this without a null check, so it must be set before OK is
        /// pressed or the import calls it.
        /// </summary>
        public SaddleDesignWin RefToSaddleDesign;
        /// <summary>
        /// Created on first use; while null, no stiffener rings go into the saddles.
        /// </summary>
        public StiffenerRingsWin frmStiffenerRings;

        // The anchor bolt chosen in the bolt lookup: root area and nominal size.
        public double boltRootArea;
        /// <summary>
        /// Always held in inches; 0 means not yet chosen.
        /// </summary>
        public double boltSizeSelected;

        private Translate2English objTranslate2English;
        /// <summary>
        /// Passed by ref to HighLightTextBox and reset to 0 when a box loses focus.
        /// </summary>
        private int textBoxClickNumber = 0;
        /// <summary>
        /// Keeps a second load from converting the boxes to SI twice.
        /// </summary>
        private bool isSI;

        // Carbon steel in kg/mm³; SelfWeights works in lb with 0.28 lb/in³.
        private const double steelDensitySI = 7.85e-6, steelDensityUS = 0.28;

        public SaddleDesign2Win()
        {
            InitializeComponent();
        }

        private void SaddleDesign2Win_Load(object sender, EventArgs e)
        {
            if (uc2.ud.units == "SI" && !isSI)
            {
                PVPUtility.FormBoxUnitConverter(this);
                isSI = true;
            }
            if (!uc2.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            PVPUtility.Units(uc2.ud.units, this);
            // In SI the box holds mm, so "25" becomes about 0.984 in.
            if (boltSizeSelected == 0)
            {
                double size = Convert.ToDouble(txtBoltSize_L.Text);
                boltSizeSelected = uc2.ud.units == "SI" ? UnitsConverter.mmToInch(size) : size;
            }

            if (uc2.hitTested && uc2.testedSaddles != null)
            {
                new CopySaddleDesign2Win(this, uc2.testedSaddles.frmSaddleDesign2Win);
                if (uc2.testedSaddles.frmStiffenerRingsWin != null)
                {
                    frmStiffenerRings = new StiffenerRingsWin();
                    frmStiffenerRings.uc = uc2;
                    new LoadMaterialsToCombox(frmStiffenerRings.cmbMaterials, uc2.cmbPadMaterial);
                    // The copied values are already in the model's units.
                    frmStiffenerRings.isSI = uc2.ud.units == "SI";
                    new CopyStiffenerRingsWin(frmStiffenerRings, uc2.testedSaddles.frmStiffenerRingsWin);
                }
            }
        }

        private void btnStiffenerRings_Click(object sender, EventArgs e)
        {
            // Reusing the same window keeps the ring inputs between openings.
            if (frmStiffenerRings == null)
            {
                frmStiffenerRings = new StiffenerRingsWin();
                frmStiffenerRings.uc = uc2;
            }
            frmStiffenerRings.ShowDialog();
        }

        private void btnBoltLookUp_Click(object sender, EventArgs e)
        {
            bool cn = uc2.ud.isChineseUI;
            if (rdbAISCBoltAreas.Checked)
            {
                // AISC areas: 0.75 of the nominal area of the current size.
                double size = uc2.ud.units == "SI" ? UnitsConverter.InchTomm(boltSizeSelected) : boltSizeSelected;
                // A 1 in bolt gives 0.75·π·1²/4 ≈ 0.589 in². In SI the size is turned back into mm
                // first, so the area comes out in mm². No dialog is opened in this case.
                boltRootArea = 0.75 * Math.PI * Math.Pow(size, 2) / 4.0;
                return;
            }
            BoltLookUpWin frmBoltLookUpWin = new BoltLookUpWin();
            frmBoltLookUpWin.uc = uc2;
            // The type string follows the UI language; Coarse is used when neither Series 8 nor
            // Metric is checked.
            if (rdbSeries8Threads.Checked) frmBoltLookUpWin.boltTypeSelected = cn ? "系列 8" : "Series 8";
            else if (rdbMetricBolts.Checked) frmBoltLookUpWin.boltTypeSelected = cn ? "公制螺栓" : "Metric Bolt";
            else frmBoltLookUpWin.boltTypeSelected = cn ? "粗牙" : "Coarse";
            frmBoltLookUpWin.RefToSaddleDesign2Win = this;
            frmBoltLookUpWin.ShowDialog();
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            frmBoltLookUpWin.Dispose();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the pair of saddles (the model import calls it with sender and e null, the first
        /// screen reached through RefToSaddleDesign).
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            // Only the import path passes both arguments as null; any button click counts as user
            // input.
            bool fromUser = !(sender == null && e == null);
            SaddleDesignWin w1 = RefToSaddleDesign;
            if (w1.uc1 == null) w1.uc1 = uc2;
            // Marks the model as changed only for user input, not for the import.
            uc2.isModelRevised = fromUser;
            double shellOD = w1.ShellOD();

            SaddlesASME saddles = new SaddlesASME();
            saddles.frmSaddleDesignWin = w1;
            saddles.frmSaddleDesign2Win = this;
            saddles.frmStiffenerRingsWin = frmStiffenerRings;
            saddles.ShellOD = shellOD;
            saddles.ContactAngle = Convert.ToDouble(w1.txtSaddleConAngle.Text);
            saddles.SaddleHeightH = Convert.ToDouble(w1.txtSaddleHeight_L.Text);
            saddles.SaddleWidthB = Convert.ToDouble(w1.txtSaddleWidth_L.Text);
            saddles.SaddleToDatum = Convert.ToDouble(w1.txtSaddleToDatum_L.Text);
            saddles.SaddleToSaddle = Convert.ToDouble(w1.txtSaddleToSaddle_L.Text);
            if (w1.chHasWearPlt.Checked)
            {
                saddles.WearPlateThk = Convert.ToDouble(w1.txtWearPltThk_L.Text);
                saddles.WearPlateWidth = Convert.ToDouble(w1.txtWearPltWidth_L.Text);
                saddles.WearePlateExtention = Convert.ToDouble(w1.txtWearPltExtend_L.Text);
            }
            else
            {
                // With no wear plate, the wear plate width is taken as the saddle width B.
                saddles.WearPlateWidth = saddles.SaddleWidthB;
            }
            saddles.BaseLengthE = Convert.ToDouble(txtBaseLength_L.Text);
            saddles.BaseExtentionX = Convert.ToDouble(txtBaseExtends_L.Text);
            saddles.BasePlatThTb = Convert.ToDouble(txtBaseThk_L.Text);
            saddles.BasePlateWidthF = Convert.ToDouble(txtBaseWidth_L.Text);
            saddles.WebPlatThkTw = Convert.ToDouble(txtWebThk_L.Text);
            saddles.RibThkTr = Convert.ToDouble(txtRibThk_L.Text);
            saddles.RibNumber = (int)numRibsNumber.Value;
            saddles.IsCenterWeb = rdCenterWeb.Checked;

            // Two saddles; SelfWeights gives one saddle in lb from inch dimensions.
            double one = new SelfWeights().SaddleWeight(w1, this, shellOD);
            if (uc2.ud.units == "SI")
            {
                // Dividing by 0.28 recovers the volume, and multiplying by 7.85e-6 gives kg for mm
                // dimensions. For example, a result of 280000 becomes 7.85.
                one = one / steelDensityUS * steelDensitySI;
            }
            // The new and corroded weights are equal, since corrosion does not change the saddle
            // steel here.
            saddles.saddleWeightNew = 2 * one;
            saddles.saddleWeightCor = 2 * one;

            if (uc2.hitTested && uc2.testedSaddles != null)
            {
                // The earlier saddles' weight comes off the totals and their solid is removed
                // before the new one is added. The new weight is added back only for user input.
                AddWeights(-uc2.testedSaddles.saddleWeightNew);
                uc2.SolidModels.Children.Remove(uc2.testedSaddles);
            }
            if (fromUser)
            {
                AddWeights(saddles.saddleWeightNew);
            }
            uc2.SolidModels.Children.Add(saddles);

            // Wind on the horizontal vessel standing on the saddles.
            if (fromUser)
            {
                // Wind is recalculated only for user input, using the first screen for the saddle
                // geometry.
                WindCodeCalcs wind = new WindCodeCalcs();
                wind.uc1 = uc2;
                wind.frmSaddleDesignWin = w1;
                wind.PreCalcWind();
            }
            w1.isPartAdded = true;
            this.Close();
        }

        private void AddWeights(double weight)
        {
            // The same amount goes into all six base totals; a negative value takes a weight off.
            uc2.emptyWeightNewBase += weight;
            uc2.emptyWeightCorBase += weight;
            uc2.testWeightNewBase += weight;
            uc2.testWeightCorBase += weight;
            uc2.oprWeightNewBase += weight;
            uc2.oprWeightCorBase += weight;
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
