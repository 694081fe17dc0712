/*
 * Dialog that collects the geometry of vertical-vessel support lugs or a ring girder, the optional
 * pad and the anchor bolt, and turns it into a SupportLugsASME part in uc1.SolidModels. Load
 * converts the boxes to SI once, sets a default coarse bolt, and copies values from lugs picked in
 * the model. OK finds the shell or cone at the lugs' mid-height for the vessel OD and computes the
 * steel weight. It then swaps out any picked lugs and their weight, snapshots uc1's twelve vessel
 * weights into the part and closes. uc1 must be set before the form is shown.
 */
using Common;
using System;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Support lugs (or a ring girder) carrying a vertical vessel: lug plates and gussets, the
    /// optional pad and the anchor bolts. OK builds the lugs on the shell at the base plate
    /// elevation and adds their weight; the report's lug calculation reads this window through
    /// frmSupportLugsWin.
    /// </summary>
    public partial class SupportLugsWin : Form
    {
        public UserControl1 uc1;
        public SupportLugsASME supportLugs;
        /// <summary>
        /// Set for the whole of Load so that setting the pad check box does not run
        /// chHasPad_CheckedChanged; Load calls EnablePad itself at the end.
        /// </summary>
        public bool dontRunHandler;

        // The anchor bolt chosen in the bolt lookup: thread series, nominal size, size in the
        // model's units and root area.
        public string boltTypeSelected;
        public double boltSizeSelected;
        public double anchorBoltSize;
        public double boltArea;

        private Translate2English objTranslate2English;
        /// <summary>
        /// Passed by ref to HighLightTextBox and reset to 0 whenever a text box is left.
        /// </summary>
        private int textBoxClickNumber = 0;
        /// <summary>
        /// Stops the boxes from being converted to SI a second time.
        /// </summary>
        private bool isSI;

        // Carbon steel: lb/in³ and kg/mm³.
        private const double steelDensityUS = 0.2836, steelDensitySI = 7.85e-6;

        public SupportLugsWin()
        {
            InitializeComponent();
        }

        private void SupportLugsWin_Load(object sender, EventArgs e)
        {
            dontRunHandler = true;
            if (uc1.ud.units == "SI" && !isSI)
            {
                PVPUtility.FormBoxUnitConverter(this);
                isSI = true;
            }
            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
                txtIdentifier.Text = "Support Lugs #1";
            }
            PVPUtility.Units(uc1.ud.units, this);
            // Defaults are set only when no bolt has been chosen yet. boltSizeSelected is kept in
            // inches, so an SI size of 24 mm becomes 24 / 25.4 ≈ 0.945.
            if (boltTypeSelected == null)
            {
                boltTypeSelected = uc1.ud.isChineseUI ? "粗牙" : "Coarse";
                anchorBoltSize = Convert.ToDouble(txtAnchorBoltSize_L.Text);
                boltSizeSelected = uc1.ud.units == "SI" ? UnitsConverter.mmToInch(anchorBoltSize) : anchorBoltSize;
            }

            // Runs after the defaults, with the picked lugs' own window as the source.
            if (uc1.hitTested && uc1.testedSupportLugs != null)
            {
                new CopySupportLugsWin(this, uc1.testedSupportLugs.frmSupportLugsWin);
            }
            // Needed here because the check box handler was suppressed while loading.
            EnablePad();
            dontRunHandler = false;
        }

        private void EnablePad()
        {
            txtPadWidth_L.Enabled = chHasPad.Checked;
            txtPadLength_L.Enabled = chHasPad.Checked;
            txtPadThickness_L.Enabled = chHasPad.Checked;
            txtPadWeldSize_L.Enabled = chHasPad.Checked;
        }

        private void chHasPad_CheckedChanged(object sender, EventArgs e)
        {
            if (dontRunHandler) return;
            EnablePad();
        }

        /// <summary>
        /// The thread series buttons: the bolt lookup lists the sizes of the series and writes the
        /// chosen size and root area back here. AISC areas are 0.75 of the nominal area of the
        /// current size.
        /// </summary>
        private void btnBoltType_Click(object sender, EventArgs e)
        {
            bool cn = uc1.ud.isChineseUI;
            if (sender == btnAISC)
            {
                boltTypeSelected = "AISC";
                // No lookup is opened and boltSizeSelected is left as it is. For anchorBoltSize
                // 1.0 this gives 0.75 × π × 1² / 4 ≈ 0.589.
                boltArea = 0.75 * Math.PI * Math.Pow(anchorBoltSize, 2) / 4.0;
                return;
            }
            // Any sender other than AISC, Series 8 or Coarse is taken as a metric bolt.
            if (sender == btnSeries8) boltTypeSelected = cn ? "系列 8" : "Series 8";
            else if (sender == btnCoarse) boltTypeSelected = cn ? "粗牙" : "Coarse";
            else boltTypeSelected = cn ? "公制螺栓" : "Metric Bolt";

            // The lookup is modal and gets this window so it can write the size and area back
            // before it is disposed.
            BoltLookUpWin frmBoltLookUpWin = new BoltLookUpWin();
            frmBoltLookUpWin.uc = uc1;
            frmBoltLookUpWin.boltTypeSelected = boltTypeSelected;
            frmBoltLookUpWin.RefToSupportLugsWin = this;
            frmBoltLookUpWin.ShowDialog();
            frmBoltLookUpWin.Dispose();
        }

        /// <summary>
        /// Steel weight of one lug: base and top plates, the two gussets (trapezoids between the
        /// plate widths) and the pad.
        /// </summary>
        private double LugWeight()
        {
            double L = Convert.ToDouble(txtLugLength_L.Text);
            double b = Convert.ToDouble(txtBasePlateWidth_L.Text);
            double wp = Convert.ToDouble(txtTopPlateWidth_L.Text);
            double tb = Convert.ToDouble(txtBasePlateThk_L.Text);
            double ta = Convert.ToDouble(txtTopPlateThk_L.Text);
            double h = Convert.ToDouble(txtGussetHeigth_L.Text);
            double tg = Convert.ToDouble(txtGussetThk_L.Text);
            // Each gusset's area is h × (L + wp) / 2. With L=6, b=8, tb=1, wp=4, ta=0.75, h=10,
            // tg=0.5 the volume is 48 + 24 + 50 = 122 in³, or about 34.6 lb at the US density.
            double volume = L * b * tb + wp * b * ta + 2 * h * (L + wp) / 2.0 * tg;
            if (chHasPad.Checked)
            {
                volume += Convert.ToDouble(txtPadWidth_L.Text) * Convert.ToDouble(txtPadLength_L.Text) * Convert.ToDouble(txtPadThickness_L.Text);
            }
            return volume * (uc1.ud.units == "SI" ? steelDensitySI : steelDensityUS);
        }

        public void btnOK_Click(object sender, EventArgs e)
        {
            // A call with both arguments null counts as programmatic: the model is not marked
            // revised and the new weight is not added to the vessel totals.
            bool fromUser = !(sender == null && e == null);
            uc1.isModelRevised = fromUser;

            SupportLugsASME lugs = new SupportLugsASME();
            lugs.frmSupportLugsWin = this;
            // The lug count from the spinner is stored as NumberOfGussets and is also the
            // multiplier on the single-lug weight below.
            lugs.NumberOfGussets = (int)numUDNumberLugs.Value;
            lugs.GussetStartAngle = Convert.ToDouble(txtAngularPosition.Text);
            lugs.GussetThk = Convert.ToDouble(txtGussetThk_L.Text);
            lugs.GussetSeparation = Convert.ToDouble(txtGussetSeparation_L.Text);
            // Lug length goes to BaseRingWidth and base plate width to RingLength, the same fields
            // LugWeight multiplies as L and b.
            lugs.BaseRingWidth = Convert.ToDouble(txtLugLength_L.Text);
            lugs.TopRingWidth = Convert.ToDouble(txtTopPlateWidth_L.Text);
            lugs.BaseRingThk = Convert.ToDouble(txtBasePlateThk_L.Text);
            lugs.TopRingThk = Convert.ToDouble(txtTopPlateThk_L.Text);
            lugs.RingHeight = Convert.ToDouble(txtGussetHeigth_L.Text);
            lugs.RingLength = Convert.ToDouble(txtBasePlateWidth_L.Text);
            // Unchecked girder support means separate lugs (a partial ring).
            lugs.IsPartialRing = !chGirderSupport.Checked;
            lugs.BCD = Convert.ToDouble(txtBoltCirc_L.Text);
            // The stored size is the bolt size plus the hole clearance.
            lugs.BoltSize = anchorBoltSize + Convert.ToDouble(txtHoleClr_L.Text);
            lugs.WithPads = chHasPad.Checked;
            if (chHasPad.Checked)
            {
                lugs.PadHeight = Convert.ToDouble(txtPadLength_L.Text);
                lugs.PadWidth = Convert.ToDouble(txtPadWidth_L.Text);
                lugs.PadThk = Convert.ToDouble(txtPadThickness_L.Text);
            }
            double toDatum = Convert.ToDouble(txtDisToDatum_L.Text);
            lugs.DistanceToDatum = toDatum;
            // Mid-height of base plate, gusset and top plate above the datum. For datum 1000, 20 +
            // 200 + 15 this gives 1117.5.
            lugs.LugCenter = toDatum + (lugs.BaseRingThk + lugs.RingHeight + lugs.TopRingThk) / 2.0;
            lugs.existingLuglevation = toDatum;

            // The lugs sit on the shell course (or cone) at their mid-height.
            Find3DObjectAttached attached = new Find3DObjectAttached(lugs.LugCenter, uc1.SolidModels);
            if (attached.cylinderFound != null)
            {
                lugs.VesselOD = 2 * attached.cylinderFound.OutsideRadius;
            }
            else if (attached.transitionFound != null)
            {
                // For a cone, the mean of the two end IDs plus two wall thicknesses. For 1200 and
                // 800 ID at 10 thick this gives 1020.
                lugs.VesselOD = (attached.transitionFound.LargeEndID + attached.transitionFound.SmallEndID) / 2 + 2 * attached.transitionFound.ConeThickness;
            }
            else
            {
                // Nothing has been changed in the model yet, and the window stays open.
                System.Windows.Forms.MessageBox.Show(uc1.ud.isChineseUI ? "无附加壳体！" : "No Shells to attach!");
                return;
            }

            double weight = lugs.NumberOfGussets * LugWeight();
            lugs.lugsWeightNew = weight;
            lugs.lugsWeightCor = weight;

            // When editing picked lugs, their weight is taken off and the old part is removed
            // before the new one is added. The subtraction happens for both user and programmatic
            // calls.
            if (uc1.hitTested && uc1.testedSupportLugs != null)
            {
                AddWeights(-uc1.testedSupportLugs.lugsWeightNew);
                uc1.SolidModels.Children.Remove(uc1.testedSupportLugs);
            }
            if (fromUser)
            {
                AddWeights(weight);
            }

            // The vessel weights at the lugs, as the lug calculations read them from the part.
            lugs.emptyWeightNewBase = uc1.emptyWeightNewBase;
            // Copied after the weight adjustment, so a user OK includes these lugs in the
            // snapshot.
            lugs.emptyWeightNewTop = uc1.emptyWeightNewTop;
            lugs.emptyWeightCorBase = uc1.emptyWeightCorBase;
            lugs.emptyWeightCorTop = uc1.emptyWeightCorTop;
            lugs.oprWeightNewBase = uc1.oprWeightNewBase;
            lugs.oprWeightNewTop = uc1.oprWeightNewTop;
            lugs.oprWeightCorBase = uc1.oprWeightCorBase;
            lugs.oprWeightCorTop = uc1.oprWeightCorTop;
            lugs.testWeightNewBase = uc1.testWeightNewBase;
            lugs.testWeightNewTop = uc1.testWeightNewTop;
            lugs.testWeightCorBase = uc1.testWeightCorBase;
            lugs.testWeightCorTop = uc1.testWeightCorTop;

            // supportLugs holds the last built part for callers after the form closes.
            supportLugs = lugs;
            uc1.SolidModels.Children.Add(lugs);
            this.Close();
        }

        /// <summary>
        /// Adds the same amount to each of the twelve totals (empty, operating and test, new and
        /// corroded, base and top). A negative value removes a weight.
        /// </summary>
        private void AddWeights(double weight)
        {
            uc1.emptyWeightNewBase += weight;
            uc1.emptyWeightNewTop += weight;
            uc1.emptyWeightCorBase += weight;
            uc1.emptyWeightCorTop += weight;
            uc1.testWeightNewBase += weight;
            uc1.testWeightNewTop += weight;
            uc1.testWeightCorBase += weight;
            uc1.testWeightCorTop += weight;
            uc1.oprWeightNewBase += weight;
            uc1.oprWeightNewTop += weight;
            uc1.oprWeightCorBase += weight;
            uc1.oprWeightCorTop += weight;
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
            // Formula boxes are checked on leave against the model's unit system.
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
            // The shared click count decides the highlighting and is reset by the leave handlers.
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }
    }
}
