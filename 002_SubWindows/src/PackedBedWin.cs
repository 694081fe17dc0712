/*
 * Collects a packed or catalyst bed's bottom position, depth, diameter, density and liquid holdup,
 * then turns them into a BedASME that is added to uc1's SolidModels. uc1 is read in Load and in
 * the OK handler, so the caller has to set it before the form is shown. If uc1 already holds a
 * bed, the load totals that bed added earlier are taken back out and the bed is removed. Only then
 * is the new bed's weight added to the empty, test and operating totals, so the model keeps at
 * most one bed from this dialog. PackedBedWinData holds the same entries as plain values, with the
 * designer's defaults.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SubWindows
{
    public partial class PackedBedWin : Form
    {
        public UserControl1 uc1;
        private Translate2English objTranslate2English;
        /// <summary>
        /// The Leave handlers reset this to 0, and HighLightTextBox updates it by reference across
        /// mouse events.
        /// </summary>
        private int textBoxClickNumber = 0;//record the number of clicks, 0 means button is leaved, 1 means mouse click into textbox
        public PackedBedWin()
        {
            InitializeComponent();
        }

        private void PackedBedWin_Load(object sender, EventArgs e)
        {
            if (!uc1.ud.isChineseUI)//采用英文界面
            {
                objTranslate2English = new Translate2English(this);
                txtIdentifier.Text = "Packed Bed #1";
            }
            else
            {
                txtIdentifier.Text = "填充床 #1";
            }

            PVPUtility.Units(uc1.ud.units, this);
            if (uc1.ud.units == "SI")
            {
                // The 24.000 default in the designer is in inches. Under SI it is converted to
                // millimetres and shown with no decimals, so all later reads of this box see SI
                // length.
                txtBedDiameter_L.Text = UnitsConverter.InchTomm(Convert.ToDouble(txtBedDiameter_L.Text)).ToString("F0");
            }

            if (uc1.hitTested)//如果之前添加过填充床(HitTested)
            {
                // Runs after the unit defaults are set, so anything it writes into this form's
                // boxes is not overwritten by them.
                new CopyPackedBedWin(this, uc1.testedBed.frmPackedBedWin);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void btnOK_Click(object sender, EventArgs e)
        {

            // A call with both sender and e null is not a user click. Such a call marks the model
            // unrevised and also skips the block that adds new weights.
            if (sender == null && e == null)
            {
                uc1.isModelRevised = false;
            }
            else
            {
                uc1.isModelRevised = true;
            }

            BedASME newbed = new BedASME();
            newbed.BedBtmToDatum = Convert.ToDouble(txtBtmToDatum.Text);
            newbed.BedDepth = Convert.ToDouble(txtBedDepth.Text);
            newbed.BedDiameter = Convert.ToDouble(txtBedDiameter_L.Text);
            newbed.frmPackedBedWin = this;

            //删除之前的填充床(在容器中只能存在一个填充床/催化剂床)
            if (uc1.hitTested)
            {
                //减去填充床在各个工况下体现出的载荷
                if (uc1.testedBed.frmPackedBedWin.chEmpty.Checked)
                {
                    // The old bed's own window decides which totals it is removed from. This
                    // matches the check states that applied when its weight was added.
                    uc1.emptyWeightNewBase -= uc1.testedBed.bedWeightEmpt;
                    uc1.emptyWeightNewTop -= uc1.testedBed.bedWeightEmpt;
                    uc1.emptyWeightCorBase -= uc1.testedBed.bedWeightEmpt;
                    uc1.emptyWeightCorTop -= uc1.testedBed.bedWeightEmpt;
                }
                if (uc1.testedBed.frmPackedBedWin.chHydrotest.Checked)
                {
                    uc1.testWeightNewBase -= uc1.testedBed.bedWeightEmpt;
                    uc1.testWeightNewTop -= uc1.testedBed.bedWeightEmpt;
                }
                // Operating totals are always reduced, and by the weight that includes liquid
                // holdup, because they were always increased by that amount.
                uc1.oprWeightNewTop -= uc1.testedBed.bedWeightOpt;
                uc1.oprWeightCorBase -= uc1.testedBed.bedWeightOpt;
                uc1.oprWeightCorTop -= uc1.testedBed.bedWeightOpt;

                // Removing the old bed before the new one is added keeps a single bed in
                // SolidModels.
                uc1.SolidModels.Children.Remove(uc1.testedBed);//删除填充床
            }

            //添加新的填充床 且 计算新的工况下的载荷
            if (sender != null && e != null)
            {
                double bottomToDatum, bedDepth, bedDiameter, bedDensity, liquidHoldup;
                bottomToDatum = Convert.ToDouble(txtBtmToDatum.Text);
                bedDepth = Convert.ToDouble(txtBedDepth.Text);
                bedDiameter = Convert.ToDouble(txtBedDiameter_L.Text);
                bedDensity = Convert.ToDouble(txtBedDensity.Text);
                liquidHoldup = Convert.ToDouble(txtLiquidHoldup.Text);

                // In US units diameter and depth are in inches and density in lb per cubic foot. Dividing by
                // 1728 turns cubic inches into cubic feet, so the result is in lb. Example: 24 in
                // diameter, 12 in depth and density 50 give 5428.7 in³ / 1728 = 3.14 ft³, which is
                // 157.1 lb. In SI they are in millimetres and kg per cubic metre, and dividing by
                // 1e9 turns cubic millimetres into cubic metres, so the result is in kg.
                double weightEmpty = uc1.ud.units == "SI"
                    ? Math.PI * Math.Pow(bedDiameter, 2) / 4 * bedDepth / 1e9 * bedDensity
                    : Math.PI * Math.Pow(bedDiameter, 2) / 4 * bedDepth / 1728 * bedDensity;
                // The empty-vessel and hydrotest totals get only the dry bed weight, and only when
                // the matching box is checked.
                if (chEmpty.Checked)
                {
                    uc1.emptyWeightNewBase += weightEmpty;
                    uc1.emptyWeightNewTop += weightEmpty;
                    uc1.emptyWeightCorBase += weightEmpty;
                    uc1.emptyWeightCorTop += weightEmpty;
                }
                if (chHydrotest.Checked)
                {
                    uc1.testWeightNewBase += weightEmpty;
                    uc1.testWeightNewTop += weightEmpty;
                }
                // The operating weight is the dry weight plus liquidHoldup percent of it. For
                // example, 157.1 lb with a holdup of 10 gives 157.1 + 15.71 = 172.8 lb.
                uc1.oprWeightNewTop += weightEmpty + weightEmpty * liquidHoldup / 100.0;
                uc1.oprWeightCorBase += weightEmpty + weightEmpty * liquidHoldup / 100.0;
                uc1.oprWeightCorTop += weightEmpty + weightEmpty * liquidHoldup / 100.0;
                // Both weights are stored on the bed so that a later replacement subtracts exactly
                // what was added here.
                newbed.bedWeightEmpt = weightEmpty;
                newbed.bedWeightOpt = weightEmpty + weightEmpty * liquidHoldup / 100.0;
            }

            // This runs on both paths. On the programmatic path the bed is added without any
            // weights assigned here.
            uc1.SolidModels.Children.Add(newbed);

            this.Close();
        }
        private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxFormulaKeyPress(sender, e);
        }

        private void txtBoxFormula_Leave(object sender, EventArgs e)
        {
            // The helper gets the unit system as well as the box.
            new TxtBoxFormulaLeave(sender, e, uc1.ud.units);
            // Leaving the box resets the counter, so the next click into a box starts again from
            // zero.
            textBoxClickNumber = 0;
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is handled by EnterAsTabKeyDown, for text boxes and check boxes alike.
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

    [Serializable]
    public class PackedBedWinData
    {
        public string txtIdentifier = "填充床 #1";
        public string txtBtmToDatum = "0.000";
        public string txtBedDepth = "0.000";
        public string txtBedDiameter_L = "24.000";
        public string txtBedDensity = "0.000";
        public string txtLiquidHoldup = "0.000";
        public bool chEmpty = true;
        public bool chHydrotest = true;
        public bool chLiftWeight;
    }
}
