/*
 * A Windows Forms screen for a skirt's single base plate that collects plate, bolt, gusset and
 * ring inputs and shows the required bolt area and plate thickness. On Load it converts units
 * once, optionally translates the labels, takes a starting bolt size from its text box, copies
 * inputs from a hit-tested skirt, and then computes the requirements. RequiredBoltArea runs the
 * wind calculation, then SkirtBaseRingCalcs once per load case, and keeps the largest results. The
 * bolt lookup recomputes those values before it opens. OK hands this window and the base ring
 * window to SkirtSupportWin.BuildSkirt. donotRunHandler mutes the gusset check-box handler while
 * Load fills the controls.
 */
using Common;
using System;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// The base plate of a skirt: plate, anchor bolts, gussets and compression ring. It works out
    /// the required bolt area and plate thickness (SkirtBaseRingCalcs, wind on the operating and
    /// empty vessel) for the bolt lookup and shows them; OK builds the skirt with its base.
    /// </summary>
    public partial class SingleBasePlateWin : Form
    {
        /// <summary>
        /// Shared control that supplies the units, UI language, vessel base weights and any
        /// hit-tested skirt; it must be set before the form loads, because Load reads it straight
        /// away.
        /// </summary>
        public UserControl1 uc3;
        public BaseRingWin RefToBaseRingWin;
        public SkirtSupportWin RefToSkirtSupportWin;
        public bool donotRunHandler;

        // The anchor bolt chosen in the bolt lookup: thread series, nominal size and size in the
        // model's units.
        public string selectedBoltType;
        /// <summary>
        /// Always in inches: in SI, Load converts the millimetre value, so 25.4 mm gives 1.0.
        /// </summary>
        public double boltSizeSelected;
        public double anchorBoltSize;

        // Largest required bolt area and plate thickness of the load cases.
        public double Abr_max;
        /// <summary>
        /// Reset on each successful RequiredBoltArea run; if that method's guard returns early, the
        /// previous values stay.
        /// </summary>
        public double tr_max;

        private Translate2English objTranslate2English;
        /// <summary>
        /// Click counter that HighLightTextBox updates by reference; it goes back to 0 whenever a
        /// text box loses focus.
        /// </summary>
        private int textBoxClickNumber = 0;
        /// <summary>
        /// Set after the first SI conversion so that the box values are not converted twice.
        /// </summary>
        private bool isSI;

        public SingleBasePlateWin()
        {
            InitializeComponent();
        }

        private void SingleBasePlateWin_Load(object sender, EventArgs e)
        {
            // Muted first, so that check-box events raised while the controls are set up do not
            // run their handlers.
            donotRunHandler = true;
            if (cmbRingSize.SelectedIndex == -1)
            {
                cmbRingSize.SelectedIndex = 0;
            }
            if (uc3.ud.units == "SI" && !isSI)
            {
                PVPUtility.FormBoxUnitConverter(this);
                isSI = true;
            }
            if (!uc3.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            PVPUtility.Units(uc3.ud.units, this);
            if (anchorBoltSize == 0)
            {
                anchorBoltSize = Convert.ToDouble(txtBoltSize_L.Text);
                boltSizeSelected = uc3.ud.units == "SI" ? UnitsConverter.mmToInch(anchorBoltSize) : anchorBoltSize;
            }

            // A hit-tested skirt that already has a base plate window passes its inputs to this
            // one.
            if (uc3.hitTested && uc3.testedSkirt != null && uc3.testedSkirt.frmSingleBasePlateWin != null)
            {
                new CopySingleBasePlateWin(this, uc3.testedSkirt.frmSingleBasePlateWin);
            }
            // Called directly because the check-box handler is still muted at this point.
            EnableGussets();
            donotRunHandler = false;
            RequiredBoltArea();
        }

        /// <summary>
        /// Required bolt area and base plate thickness for wind on the vessel operating (corroded
        /// and new) and empty (corroded), with the configuration chosen on the base ring screen.
        /// </summary>
        public void RequiredBoltArea()
        {
            SkirtSupportWin skirt = RefToSkirtSupportWin;
            // Nothing is computed until both linked windows exist and a material item is selected.
            if (skirt == null || RefToBaseRingWin == null || !(skirt.cmbMaterial.SelectedItem is Common.ComboboxItem))
                return;

            WindCodeCalcs wind = new WindCodeCalcs();
            wind.uc1 = uc3;
            wind.frmSkirtSupportWin = skirt;
            wind.frmSingleBasePlateWin = this;
            wind.PreCalcWind();
            wind.WindLoadsToSave();
            double shear = wind.bottomSkirtTotalWindShear, moment = wind.bottomSkirtTotalWindMoment;
            // For a hit-tested skirt, its stored base shear and moment replace the freshly
            // computed wind loads.
            if (uc3.hitTested && uc3.testedSkirt != null)
            {
                shear = uc3.testedSkirt.bottomWindShear;
                moment = uc3.testedSkirt.bottomWindMoment;
            }
            if (uc3.ud.units == "SI")
            {
                // In SI the moment goes to N·mm to match millimetre lengths.
                moment = UnitsConverter.NmToNmm(moment);
            }

            Abr_max = 0;
            tr_max = 0;
            // The three cases are operating corroded, operating new and empty corroded; each keeps
            // the same shear and moment.
            foreach (double weight in new double[] { uc3.oprWeightCorBase, uc3.oprWeightNewBase, uc3.emptyWeightCorBase })
            {
                SkirtBaseRingCalcs calcs = new SkirtBaseRingCalcs(false, skirt, RefToBaseRingWin, this, uc3, weight, shear, moment);
                // The method depends on the base ring radio buttons; if none of the first three is
                // checked, the bolt chair calculation is used.
                if (RefToBaseRingWin.rdSingleBasePlate.Checked) calcs.SingleBasePlateWind(uc3);
                else if (RefToBaseRingWin.rdExternalChairs.Checked) calcs.ExtChairBasePlateWind(uc3);
                else if (RefToBaseRingWin.rdDoubleBasePlate.Checked) calcs.DoubleBasePlateWind(uc3);
                else calcs.BoltChairWind(uc3);
                Abr_max = Math.Max(Abr_max, calcs.Abr);
                tr_max = Math.Max(tr_max, calcs.tr);
            }

            Common.UnitStrings units = new Common.UnitStrings(uc3.ud.units == "SI");
            // One decimal in SI, four otherwise: 12.34567 shows as "12.3" or "12.3457".
            string fmt = uc3.ud.units == "SI" ? "F1" : "F4";
            lbRequiredBoltArea.Text = Abr_max.ToString(fmt) + units.unitArea;
            lbRequiredThk.Text = tr_max.ToString(fmt) + units.unitL;
        }

        private void btnBoltLookUp_Click(object sender, EventArgs e)
        {
            bool cn = uc3.ud.isChineseUI;
            // The thread series comes from the base ring radio buttons, with coarse as the
            // fallback, and uses the report language's wording.
            if (RefToBaseRingWin.rdSeries8Threads.Checked) selectedBoltType = cn ? "系列 8" : "Series 8";
            else if (RefToBaseRingWin.rdMetricBolts.Checked) selectedBoltType = cn ? "公制螺栓" : "Metric Bolt";
            else selectedBoltType = cn ? "粗牙" : "Coarse";
            // Recomputed so that the lookup sees the current Abr_max and tr_max.
            RequiredBoltArea();

            BoltLookUpWin frmBoltLookUpWin = new BoltLookUpWin();
            frmBoltLookUpWin.uc = uc3;
            frmBoltLookUpWin.boltTypeSelected = selectedBoltType;
            frmBoltLookUpWin.RefToSingleBasePlateWin = this;
            frmBoltLookUpWin.ShowDialog();
            frmBoltLookUpWin.Dispose();
            // AISC areas are 0.75 of the nominal area of the chosen size.
            if (RefToBaseRingWin.rdAISCBoltAreas.Checked)
            {
                // For example, anchorBoltSize 1.0 gives 0.75 × π × 1.0² / 4 ≈ 0.589.
                RefToBaseRingWin.boltArea = 0.75 * Math.PI * Math.Pow(anchorBoltSize, 2) / 4.0;
            }
        }

        private void EnableGussets()
        {
            // All three gusset boxes are disabled whenever "no gussets" is checked.
            txtBoxGessetSeparation_L.Enabled = !chNoGassets.Checked;
            txtBoxGuessetHeight_L.Enabled = !chNoGassets.Checked;
            txtGussetThickness_L.Enabled = !chNoGassets.Checked;
        }

        private void chNoGassets_CheckedChanged(object sender, EventArgs e)
        {
            if (donotRunHandler) return;
            EnableGussets();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the skirt with this base. The model import calls it with sender and e null,
        /// after setting the two references.
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            // fromUser is false only when sender and e are both null.
            bool fromUser = !(sender == null && e == null);
            // Fills in missing uc links so BuildSkirt can work when the windows were never loaded.
            if (RefToSkirtSupportWin.uc1 == null) RefToSkirtSupportWin.uc1 = uc3;
            if (RefToBaseRingWin.uc2 == null) RefToBaseRingWin.uc2 = uc3;
            RefToSkirtSupportWin.BuildSkirt(RefToBaseRingWin, this, fromUser);
            if (fromUser)
            {
                // Only a user click recomputes the displayed requirements after building.
                RequiredBoltArea();
            }
            this.Close();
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
            new TxtBoxFormulaLeave(sender, e, uc3.ud.units);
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
            // The counter is passed by reference so that the highlight state lasts between clicks.
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }
    }
}
