/*
 * Edits a weld neck integral flange that is attached to a cylindrical shell, reruns the flange
 * calculation after each edit, and draws a dimensioned half section of it. On Load the form finds
 * the shell named in the type window, which gives the shell thickness tn and the inner diameter.
 * It then fills the boxes, either from a size table (InitiateDimensions, then FitToShell) or from
 * a picked flange, and runs DimensionCorrection, RefreshDesign and ClearAndRedrawing in that
 * order. Text box and bolt handlers repeat that cycle. OK reads the boxes and the MAWP/MAP values
 * that RefreshDesign stored, then either adds the flange solid and advances the model's z1, or
 * passes the sizes to a modal bolted cover window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows;
using System.Data;
using System.Windows.Shapes;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Weld neck integral flange (Fig. 2-4 sketch (6a)): a hubbed flange butt-welded to the shell
    /// end, bore B equal to the shell ID, hub from g0 at the weld to g1 at the ring over the hub
    /// length h. Built like the reverse integral flange window; Appendix2FlangeCalcs reads it for
    /// flange type index 3. The flange sits at the vessel end z1 and moves z1 by its length and
    /// raised face; a mate (isPairedFlg) is turned around and stacked beyond the gasket.
    /// </summary>
    public partial class Appendix2WeldNeckIntegralWin : Form
    {
        public Appendix2FlangeTypeWin RefToAppendix2FlangeTypeWin { get; set; }
        public Appendix2FlangeWin RefToAppendix2FlangeWin { get; set; }
        public UserControl1 uc3;
        public String boltTypeSelected;
        /// <summary>
        /// Allowable bolt stresses. They are only passed on to the bolted cover window.
        /// </summary>
        public double Sa = 20000;
        public double Sb = 20000;
        public double Ab_each;
        public string totalBoltsArea;
        /// <summary>
        /// Total bolt area. InitiateDimensions and the bolt handlers replace it with the bolt count
        /// times Ab_each. It is shown on the results window, and RefreshDesign colours it against
        /// the required area.
        /// </summary>
        public double Ab = 0.126;
        /// <summary>
        /// Cleared after the first fill of the boxes, so that a later Load does not overwrite the
        /// user's values with table or saved values.
        /// </summary>
        bool initiateDimension = true;
        /// <summary>
        /// When set, OK marks the model as not revised and leaving the bolt count does not rerun
        /// the design.
        /// </summary>
        public bool isLoadingFromFile;
        public FlangeDimensionLookUpWin frmFlgDimLookUp;
        public DisplayResultsWin frmAppendix2FlgResults;
        /// <summary>
        /// Set in Load from the matched cylinder's InnerDiameter. It selects the table row in
        /// InitiateDimensions and becomes the bore in FitToShell.
        /// </summary>
        private double currentShellID;
        /// <summary>
        /// True while Load fills the boxes, so that the leave and checked handlers do not
        /// recalculate from half-filled input.
        /// </summary>
        public bool donotRunHandler;
        /// <summary>
        /// Built for US units here. Load replaces it with the SI strings when the model is in SI.
        /// </summary>
        UnitStrings objUnitStrings = new UnitStrings(false);
        Translate2English objTranslate2English;
        /// <summary>
        /// Number formats for lengths and pressures: F0 and F3 in SI, F4 and F1 otherwise.
        /// </summary>
        string txtDataFmt, pDataFmt;
        /// <summary>
        /// Shell wall thickness, read from the cylinder's dimension box. It is the starting g0, the
        /// shell width in the sketch, and the value shown beside the g0 box.
        /// </summary>
        double tn;
        string min;
        string noCylinderFound;
        private LoadResultsWin objLoadResultsWin;
        /// <summary>
        /// Bounding box of the sketch in model units. The sentinels start inverted, so the first
        /// LimitsUpdate sets both ends. ClearAndRedrawing resets them before each redraw.
        /// </summary>
        double xMin = 1000000, xMax = -1000000, yMin = 1000000, yMax = -1000000;
        /// <summary>
        /// Copied from the last RefreshDesign. OK uses MAWP and MAP, so the design must have run at
        /// least once before OK.
        /// </summary>
        public double hG, W, Wset, MAWP, MAP, MAEP;
        /// <summary>
        /// Its parity decides whether the details button shows or hides the results window. It
        /// starts at 1, so the first click hides it. It is also passed by ref when the form moves.
        /// </summary>
        int clickNumber = 1;
        /// <summary>
        /// Bolt diameter and bolt count from the chosen table row. Load reuses noBolts to rebuild
        /// Ab for a picked flange.
        /// </summary>
        double boltSize, noBolts;
        /// <summary>
        /// Scale from model units to canvas pixels. Normalize sets it on every call.
        /// </summary>
        private double largerRatio;
        /// <summary>
        /// Passed by ref to the text box highlighter and reset to 0 when a formula box loses focus.
        /// </summary>
        private int textBoxClickNumber;

        public Appendix2WeldNeckIntegralWin()
        {
            InitializeComponent();
        }
        public void btnOK_Click(object sender, EventArgs e)
        {
            // Loading from a file is not treated as a user change to the model.
            if (isLoadingFromFile)
            {
                this.uc3.isModelRevised = false;
            }
            else
            {
                this.uc3.isModelRevised = true;
            }
            //Flange Type:
            if (!RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked)
            {
                Appendix2FlangeASME objAppendix2FlangeASME = new Appendix2FlangeASME();
                objAppendix2FlangeASME.FlgOD = System.Convert.ToDouble(txtFlgOD_L.Text);
                objAppendix2FlangeASME.FlgID = System.Convert.ToDouble(txtAttachedID_L.Text);
                objAppendix2FlangeASME.BoltCircle = System.Convert.ToDouble(txtBDC_L.Text);
                objAppendix2FlangeASME.G0 = System.Convert.ToDouble(txtThkG0_L.Text);
                objAppendix2FlangeASME.G1 = System.Convert.ToDouble(txtThkG1_L.Text);
                objAppendix2FlangeASME.FlgLength = System.Convert.ToDouble(txtFlgLength_L.Text);
                objAppendix2FlangeASME.FlgThk = System.Convert.ToDouble(txtFlgThk_L.Text);
                objAppendix2FlangeASME.NoOfBolts = (Int32)numBolts.Value;
                objAppendix2FlangeASME.BoltDiameter = System.Convert.ToDouble(btnBoltLookUp.Text);
                objAppendix2FlangeASME.HubLength = System.Convert.ToDouble(txtHubLength_L.Text);
                objAppendix2FlangeASME.frmAppendix2WeldNeckIntegralWin = this;

                objAppendix2FlangeASME.frmAppendix2FlangeWin = RefToAppendix2FlangeWin;
                objAppendix2FlangeASME.frmAppendix2FlangeTypeWin = RefToAppendix2FlangeTypeWin;
                // Facing indices 1 and 2 have a raised face, so its OD and height come from their
                // boxes. For every other facing the raised face is the full flange OD with zero
                // height, so it adds no length.
                switch (RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex)
                {
                    case 0:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                        objAppendix2FlangeASME.RfOD = Convert.ToDouble(txtFlgOD_L.Text);
                        objAppendix2FlangeASME.RfThk = 0;
                        break;
                    case 1:
                    case 2:
                        objAppendix2FlangeASME.RfOD = Convert.ToDouble(txtRfOD_L.Text);
                        objAppendix2FlangeASME.RfThk = Convert.ToDouble(txtRfThk_L.Text);
                        break;
                }
                objAppendix2FlangeASME.FlangeType = "RFWN";
                objAppendix2FlangeASME.GasketThickness = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketThk_L.Text);

                // When an existing flange was picked for editing, the z adjustment for a deleted
                // flange runs on uc3 and the old solid is removed. The new solid added below then
                // takes its place.
                if (this.uc3.hitTested)
                {
                    new AdjustApp2FlgZAfterDeleted(this.uc3);
                    this.uc3.SolidModels.Children.Remove(this.uc3.testedAppendix2Flg);
                }

                // A mate is turned around: it is placed from its hub end, beyond the gasket on
                // the face of the flange it pairs with.
                double flangeLength = Convert.ToDouble(txtFlgLength_L.Text) + objAppendix2FlangeASME.RfThk;
                // Example with z1 = 100, gasket 0.125, flange length 4 and raised face 0.25: a
                // mate gets OffsetZ 104.375 and z1 becomes 104.375. A single flange stays at 100
                // and z1 moves to 104.25.
                if (RefToAppendix2FlangeWin.isPairedFlg)
                {
                    objAppendix2FlangeASME.RotatingAngle = 180;
                    objAppendix2FlangeASME.OffsetZ = this.uc3.ud.z1 + objAppendix2FlangeASME.GasketThickness + flangeLength;
                }
                else
                {
                    objAppendix2FlangeASME.RotatingAngle = 0.0;
                    objAppendix2FlangeASME.OffsetZ = this.uc3.ud.z1;
                }

                objAppendix2FlangeASME.MAWP_flg = MAWP;
                objAppendix2FlangeASME.MAP_flg = MAP;
                // The vessel MAWP keeps the lower of its value and the flange's. A value of 0
                // means none is set yet, so the flange value is taken. Whenever the flange value
                // is taken, partLimit records the cylinder identifier. For example, 150 against a
                // flange value of 120 gives 120. An equal or higher flange value changes nothing.
                if (this.uc3.ud.MAWP != 0 && this.uc3.ud.MAWP > MAWP)
                {
                    this.uc3.ud.MAWP = MAWP;
                    this.uc3.ud.partLimit = this.uc3.ud.cylinderIdentifier;
                }
                else if (this.uc3.ud.MAWP == 0)
                {
                    this.uc3.ud.MAWP = MAWP;
                    this.uc3.ud.partLimit = this.uc3.ud.cylinderIdentifier;
                }
                // MAP follows the same lower-or-unset rule, but it does not touch partLimit.
                if (this.uc3.ud.MAP != 0 && this.uc3.ud.MAP > MAP)
                {
                    this.uc3.ud.MAP = MAP;
                }
                else if (this.uc3.ud.MAP == 0)
                {
                    this.uc3.ud.MAP = MAP;
                }
                this.uc3.SolidModels.Children.Add(objAppendix2FlangeASME);

                // A mate's OffsetZ is already its far end, so z1 moves there. A single flange
                // advances z1 by its length plus the raised face.
                this.uc3.ud.z1 = RefToAppendix2FlangeWin.isPairedFlg ? objAppendix2FlangeASME.OffsetZ : this.uc3.ud.z1 + flangeLength;

                // In the tabbed UI the tab host is closed. Otherwise only this form is hidden,
                // which keeps its values for a later edit.
                if (this.uc3.ud.isPVPUI && this.uc3.frmTabs != null)
                {
                    this.uc3.frmTabs.Close();
                }
                else
                {
                    this.Hide();
                }

                if (frmAppendix2FlgResults != null)
                {
                    frmAppendix2FlgResults.Close();
                }
            }
            else
            {
                //Bolted Cover
                BoltedCoverWin fAppendix2BoltedCover = new BoltedCoverWin();
                fAppendix2BoltedCover.RefToAppendix2FlangeWin = RefToAppendix2FlangeWin;
                fAppendix2BoltedCover.RefToAppendix2FlangeTypeWin = RefToAppendix2FlangeTypeWin;
                fAppendix2BoltedCover.RefToAppendix2WeldNeckIntegralWin = this;
                fAppendix2BoltedCover.m = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketFactorM.Text);
                fAppendix2BoltedCover.y = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketFactorY_P.Text);
                fAppendix2BoltedCover.isAppendix2Flg = true;

                fAppendix2BoltedCover.uc4 = this.uc3;

                fAppendix2BoltedCover.flgOD = Convert.ToDouble(txtFlgOD_L.Text);
                fAppendix2BoltedCover.BDC = Convert.ToDouble(txtBDC_L.Text);
                fAppendix2BoltedCover.numOfBolts = Convert.ToInt32(numBolts.Value);
                // In SI a clearance of 1/8 inch, converted to mm, is added to the bolt diameter to
                // get the hole size; in US units 1/8 inch is added.
                if (this.uc3.ud.units == "SI")
                {
                    fAppendix2BoltedCover.boltHoleDiameter = Convert.ToDouble(btnBoltLookUp.Text) + UnitsConverter.InchTomm(0.125);
                }
                else
                {
                    fAppendix2BoltedCover.boltHoleDiameter = Convert.ToDouble(btnBoltLookUp.Text) + 0.125;
                }
                fAppendix2BoltedCover.Sa = Sa;
                fAppendix2BoltedCover.Sb = Sb;
                fAppendix2BoltedCover.Ab = Ab;
                // Here the tab host is hidden, not closed, before the modal cover dialog opens.
                if (this.uc3.ud.isPVPUI && this.uc3.frmTabs != null)
                {
                    this.uc3.frmTabs.Hide();
                }
                else
                {
                    this.Hide();
                }
                if (frmAppendix2FlgResults != null)
                {
                    frmAppendix2FlgResults.Close();
                }

                // ShowDialog blocks until the cover window closes. It is disposed right after.
                fAppendix2BoltedCover.ShowDialog();
                fAppendix2BoltedCover.Dispose();
            }
            // Runs after either branch, so it records z1 as it stands after the flange is added or
            // after the cover dialog returns.
            this.uc3.ud.topestRightestZ = this.uc3.ud.z1;
        }
        /// <summary>
        /// Hands this form and the current bolt areas back to the type window, then shows that
        /// window. The results window exists from Load, which is why it can be hidden here.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            RefToAppendix2FlangeTypeWin.frmAppendix2WNIntegralType = this;
            RefToAppendix2FlangeTypeWin.Ab = Ab;
            RefToAppendix2FlangeTypeWin.Ab_each = Ab_each;
            RefToAppendix2FlangeTypeWin.Show();
            frmAppendix2FlgResults.Hide();
            this.Hide();
        }
        private void btnFlgWizard_Click(object sender, EventArgs e)
        {
            // A modal wizard that shares the model, disposed once it closes.
            FlangeWizardWin frmBlindFlangeWizardWin = new FlangeWizardWin();
            frmBlindFlangeWizardWin.uc = this.uc3;
            frmBlindFlangeWizardWin.ShowDialog();
            frmBlindFlangeWizardWin.Dispose();
        }
        private void btnFlgDimensions_Click(object sender, EventArgs e)
        {
            // The dimension lookup window is created once and reused on later clicks, not
            // disposed. The sketch is redrawn after it closes, but the design is not recalculated
            // here.
            if (frmFlgDimLookUp == null)
            {
                frmFlgDimLookUp = new FlangeDimensionLookUpWin();
            }
            frmFlgDimLookUp.RefToAppendix2WeldNeckIntegralWin = this;
            frmFlgDimLookUp.uc = this.uc3;
            frmFlgDimLookUp.ShowDialog();
            this.ClearAndRedrawing();
        }
        private void btnBoltLookUp_Click(object sender, EventArgs e)
        {
            // The bolt lookup gets the bolt type, this form's title and a back reference to this
            // form. The button's text holds the bolt diameter that OK and the sketch parse.
            BoltLookUpWin frmBoltLookUpWin = new BoltLookUpWin();
            frmBoltLookUpWin.boltTypeSelected = boltTypeSelected;
            frmBoltLookUpWin.whereBoltLookedUp = this.Text;
            frmBoltLookUpWin.uc = this.uc3;
            frmBoltLookUpWin.RefToAppendix2WeldNeckIntegralWin = this;
            frmBoltLookUpWin.ShowDialog();
            frmBoltLookUpWin.Dispose();
            // After the dialog closes, the current Ab is shown and the design reruns with the bolt
            // now in the boxes.
            frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
            this.RefreshDesign();
        }
        public void Appendix2WeldNeckIntegralWin_Load(object sender, EventArgs e)
        {
            // The results window must exist before anything below, because translation, the result
            // labels and RefreshDesign all write to it.
            frmAppendix2FlgResults = new DisplayResultsWin();
            if (this.uc3.ud.units == "SI")
            {
                objUnitStrings = new UnitStrings(true);
                txtDataFmt = "F0";
                pDataFmt = "F3";
            }
            else
            {
                txtDataFmt = "F4";
                pDataFmt = "F1";
            }

            if (this.uc3.ud.isChineseUI)
            {
                this.btnDetails.Text = "结果详细&D<<";
                min = " 最小";
                noCylinderFound = "没有发现圆柱壳！";
            }
            else
            {
                // The results window and this form are both passed to Translate2English, one after
                // the other.
                objTranslate2English = new Translate2English(frmAppendix2FlgResults);
                objTranslate2English = new Translate2English(this);
                this.btnDetails.Text = "<<&Details";
                min = " min.";
                noCylinderFound = "No cylindrical shell found!";
            }
            donotRunHandler = true;

            PVPUtility.Units(this.uc3.ud.units, this);

            // The facing sketch chosen on the type window is shown here as well.
            picSketch.Image = this.RefToAppendix2FlangeTypeWin.picFacingSketch.Image;
            
            frmAppendix2FlgResults.panel1.Height = frmAppendix2FlgResults.panel1.Height;
                       frmAppendix2FlgResults.Height = frmAppendix2FlgResults.Height;

            // Outside the tabbed UI a LoadResultsWin is built with this form and the results
            // window.
            if (!this.uc3.ud.isPVPUI)
            {
                objLoadResultsWin = new LoadResultsWin(this, frmAppendix2FlgResults);
            }
            // The shell is matched by the name selected in the type window's attached-to list.
            // Without a match the form shows a message and returns, so no sizes, sketch or results
            // are set up.
            FindCylinder cyls = new FindCylinder(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
            if (cyls.cylinderFound != null)
            {
                tn = Convert.ToDouble(cyls.cylinderFound.frmCylinderDimensions.txtShellThk_L.Text);
                currentShellID = cyls.cylinderFound.InnerDiameter;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(noCylinderFound);
                return;
            }

            // A new flange gets its table sizes once; its bore is the shell ID and the hub
            // starts at the shell wall.
            if (!this.uc3.hitTested)
            {
                if (initiateDimension)
                {
                    InitiateDimensions();
                    FitToShell();
                    initiateDimension = false;
                }
            }
            if (this.uc3.hitTested && initiateDimension)
            {
                // A picked flange with no saved form gets default sizes but keeps its bolt
                // diameter and that bolt's area; otherwise its saved form values are copied.
                if (this.uc3.testedAppendix2Flg.frmAppendix2WeldNeckIntegralWin==null)
                {
                    InitiateDimensions();
                    btnBoltLookUp.Text = this.uc3.testedAppendix2Flg.BoltDiameter.ToString(txtDataFmt);
                    // The stored bolt replaces the table's, so its area is looked up again.
                    boltSize = this.uc3.testedAppendix2Flg.BoltDiameter;
                    // In this path Ab_each comes from GetBoltArea.EachInModelUnits on the stored
                    // diameter. noBolts still holds the count from the table row just chosen.
                    Ab_each = GetBoltArea.EachInModelUnits(boltSize, boltTypeSelected, uc3);
                    Ab = noBolts * Ab_each;
                    this.RefreshDesign();
                    initiateDimension = false;
                }
                else
                {
                    Winform2WinformCopy objw2wCopy = new Winform2WinformCopy(this, this.uc3.testedAppendix2Flg.frmAppendix2WeldNeckIntegralWin);
                    initiateDimension = false;
                }
            }
            // Runs after either way of filling, so that the length and hub minimums and the g0
            // label always reflect tn.
            this.DimensionCorrection();

            // Facing Sketch Related:
            switch (RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex)
            {
                case 0:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                    this.lbRaisedFaceThk.Visible = false;
                    this.txtRfThk_L.Visible = false;
                    this.lbRfThk_L.Visible = false;
                    this.lbRaisedFaceOD.Visible = false;
                    this.txtRfOD_L.Visible = false;
                    this.lbRfOD_L.Visible = false;
                    break;
                case 1:
                case 2:
                    this.lbRaisedFaceThk.Visible = true;
                    this.txtRfThk_L.Visible = true;
                    this.lbRfThk_L.Visible = true;
                    this.lbRaisedFaceOD.Visible = true;
                    this.txtRfOD_L.Visible = true;
                    this.lbRfOD_L.Visible = true;
                    break;
            }

            // With a bolted cover included, OK leads on to the cover window, so the button reads
            // Next.
            if (this.uc3.ud.isChineseUI)
            {
                if (RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked)
                {
                    this.btnOK.Text = "下面&N>>";       
                }
                else
                {
                    this.btnOK.Text = "确定&K";
                }
            }
            else if (RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked)
            {
                this.btnOK.Text = "&Next>>";
            }
            else
            {
                this.btnOK.Text = "O&K";
            }

            // The design runs before the drawing. Both read the boxes as corrected above.
            this.RefreshDesign();

            this.ClearAndRedrawing();


            donotRunHandler = false;
        }
        private void RefreshDesign()
        {
            // The shell is looked up again on each call. Appendix2Calcs must run before any of its
            // outputs below are read.
            FindCylinder cylShell = new FindCylinder(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
            Appendix2FlangeCalcs objAppendix2FlangeCalcs = new Appendix2FlangeCalcs(RefToAppendix2FlangeWin, RefToAppendix2FlangeTypeWin, cylShell.cylinderFound, this.uc3);
            objAppendix2FlangeCalcs.frmAppendix2WeldNeckIntegralWin = this;
            objAppendix2FlangeCalcs.columnNo = this.RefToAppendix2FlangeTypeWin.ColumnNo;
            objAppendix2FlangeCalcs.Appendix2Calcs();
            lblBoltDiameter.Text = objAppendix2FlangeCalcs.dm.ToString(txtDataFmt) + objUnitStrings.unitL;

            lbDesignThk.Text = objAppendix2FlangeCalcs.td.ToString(txtDataFmt) + objUnitStrings.unitL;
            // The boxes' design thickness td goes to RoundUpThicknessInTextBox together with the
            // flange thickness box and the model units.
            Common.RoundUpThicknessInTextBox objThk = new RoundUpThicknessInTextBox(txtFlgThk_L, objAppendix2FlangeCalcs.td, uc3.ud.units);

            frmAppendix2FlgResults.lbMAWP.Text = objAppendix2FlangeCalcs.MAWP_flg.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbMAP.Text = objAppendix2FlangeCalcs.MAP_flg.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbMAEP.Text = objAppendix2FlangeCalcs.MAEP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;

            frmAppendix2FlgResults.lbAreaRequired.Text = objAppendix2FlangeCalcs.Am.ToString("F2") + objUnitStrings.unitArea;
            // The bolt area label turns red when the supplied area Ab is below the required area
            // Am, for example 5.00 against 6.20. When called from another thread, the colour
            // change is marshalled to the results window's thread.
            if (null != frmAppendix2FlgResults)
            {
                if (frmAppendix2FlgResults.InvokeRequired)
                {
                    frmAppendix2FlgResults.Invoke((System.Action)(() =>
                    {
                        frmAppendix2FlgResults.lbBoltArea.Enabled = true;
                        frmAppendix2FlgResults.lbBoltArea.ForeColor = Ab < objAppendix2FlangeCalcs.Am ? System.Drawing.Color.Red : System.Drawing.Color.Black;
                        frmAppendix2FlgResults.lbBoltArea.Invalidate();
                        frmAppendix2FlgResults.lbBoltArea.Refresh();
                    }));
                }
                else
                {
                    frmAppendix2FlgResults.lbBoltArea.Enabled = true;
                    frmAppendix2FlgResults.lbBoltArea.ForeColor = Ab < objAppendix2FlangeCalcs.Am ? System.Drawing.Color.Red : System.Drawing.Color.Black;
                    frmAppendix2FlgResults.lbBoltArea.Invalidate();
                    frmAppendix2FlgResults.lbBoltArea.Refresh();
                }
            }

            frmAppendix2FlgResults.lbThkRequired.Text = objAppendix2FlangeCalcs.td.ToString(txtDataFmt) + objUnitStrings.unitL;

            frmAppendix2FlgResults.lbIndexJ.Text = objAppendix2FlangeCalcs.J_max.ToString("F4");

            frmAppendix2FlgResults.lbOperatingLoad.Text = objAppendix2FlangeCalcs.Wm1.ToString("#,#0") + objUnitStrings.unitForce;
            frmAppendix2FlgResults.lbSeatingLoad.Text = objAppendix2FlangeCalcs.Wm2.ToString("#,#0") + objUnitStrings.unitForce;

            // These copies are what OK later reads, so OK uses the results of the latest call.
            hG = objAppendix2FlangeCalcs.hG;
            W = objAppendix2FlangeCalcs.W;
            Wset = objAppendix2FlangeCalcs.Wset;
            MAWP = objAppendix2FlangeCalcs.MAWP_flg;
            MAP = objAppendix2FlangeCalcs.MAP_flg;
            MAEP = objAppendix2FlangeCalcs.MAEP_flg;
        }
        private void InitiateDimensions()
        {
            // The flange and gasket tables are read by the same row index, so their row i must
            // describe the same nominal size.
            DataTable flgDim = uc3.ds.Tables["10wn"];
            DataTable gsktDim = uc3.ds.Tables["10gs"];
            bool flgDimFound = false;
            // Row i is chosen when the rounded shell ID is at least its nominal size and below
            // that of row i + 1. The loop stops one row early so that i + 1 always exists. A table
            // with fewer than two rows never matches and falls through to the last row.
            for (int i = 0; i < flgDim.Rows.Count - 1; i++)
            {
                if (this.uc3.ud.units == "SI")
                {
                    // In SI the shell ID in mm is first turned into inches. For example, 305 mm /
                    // 25.4 = 12.0, which picks the row for nominal 12 when the next row is 14.
                    if (Math.Round(currentShellID / 25.4, 0) >= flgDim.Rows[i].Field<Double>("Nominal Size") && Math.Round(currentShellID / 25.4, 0) < flgDim.Rows[i + 1].Field<Double>("Nominal Size"))
                    {
                        txtFlgOD_L.Text = flgDim.Rows[i].Field<Double>("Flange OD").ToString("F4");
                        txtAttachedID_L.Text = flgDim.Rows[i].Field<Double>("Bore").ToString("F4");
                        txtBDC_L.Text = flgDim.Rows[i].Field<Double>("Bolt Circle").ToString("F4");
                        txtRfThk_L.Text = flgDim.Rows[i].Field<Double>("Raised Face Height").ToString("F4");
                        txtRfOD_L.Text = flgDim.Rows[i].Field<Double>("Raised Face Dia").ToString("F4");
                        txtFlgThk_L.Text = flgDim.Rows[i].Field<Double>("Flange Thickness").ToString("F4");
                        txtFlgLength_L.Text = flgDim.Rows[i].Field<Double>("Flange Length").ToString("F4");
                        // Hub length is the table flange length less the ring thickness. g0 and g1
                        // are half the differences between the top hub diameter or the base hub
                        // diameter and the bore.
                        txtHubLength_L.Text = (flgDim.Rows[i].Field<Double>("Flange Length") - flgDim.Rows[i].Field<Double>("Flange Thickness")).ToString("F4");
                        txtThkG0_L.Text = ((flgDim.Rows[i].Field<Double>("Hub Dia Top") - flgDim.Rows[i].Field<Double>("Bore")) / 2).ToString("F4");
                        txtThkG1_L.Text = ((flgDim.Rows[i].Field<Double>("Hub Dia") - flgDim.Rows[i].Field<Double>("Bore")) / 2).ToString("F4");
                        // The bolt diameter is converted to whole millimetres at once. The other
                        // boxes keep inch values until FormBoxUnitConverter runs below.
                        btnBoltLookUp.Text = (25.4 * flgDim.Rows[i].Field<Double>("Bolt Dia")).ToString("F0");
                        numBolts.Value = (decimal)flgDim.Rows[i].Field<Double>("Num Bolt Holes");
                        boltSize = 25.4 * flgDim.Rows[i].Field<Double>("Bolt Dia");
                        noBolts = flgDim.Rows[i].Field<Double>("Num Bolt Holes");
                        txtGasketOD_L.Text = gsktDim.Rows[i].Field<Double>("gaskOD").ToString("F4");
                        txtGasketID_L.Text = gsktDim.Rows[i].Field<Double>("gaskID").ToString("F4");
                        flgDimFound = true;
                        // The table bolt diameter is in inches, so the per-bolt area found for it
                        // is converted from square inches to square millimetres.
                        GetBoltArea objGetBoltArea = new GetBoltArea(flgDim.Rows[i].Field<Double>("Bolt Dia"), boltTypeSelected, uc3);
                        Ab_each = UnitsConverter.Inch2Tomm2(objGetBoltArea.Ab_each);
                        Ab = noBolts * Ab_each;
                        break;
                    }
                }
                else
                {
                    // In US units the rounded ID is compared directly. For example, an ID of 11.9
                    // rounds to 12.
                    if (Math.Round(currentShellID, 0) >= flgDim.Rows[i].Field<Double>("Nominal Size") && Math.Round(currentShellID, 0) < flgDim.Rows[i + 1].Field<Double>("Nominal Size"))
                    {
                        txtFlgOD_L.Text = flgDim.Rows[i].Field<Double>("Flange OD").ToString("F4");
                        txtAttachedID_L.Text = flgDim.Rows[i].Field<Double>("Bore").ToString("F4");
                        txtBDC_L.Text = flgDim.Rows[i].Field<Double>("Bolt Circle").ToString("F4");
                        txtRfThk_L.Text = flgDim.Rows[i].Field<Double>("Raised Face Height").ToString("F4");
                        txtRfOD_L.Text = flgDim.Rows[i].Field<Double>("Raised Face Dia").ToString("F4");
                        txtFlgThk_L.Text = flgDim.Rows[i].Field<Double>("Flange Thickness").ToString("F4");
                        txtFlgLength_L.Text = flgDim.Rows[i].Field<Double>("Flange Length").ToString("F4");
                        txtHubLength_L.Text = (flgDim.Rows[i].Field<Double>("Flange Length") - flgDim.Rows[i].Field<Double>("Flange Thickness")).ToString("F4");
                        txtThkG0_L.Text = ((flgDim.Rows[i].Field<Double>("Hub Dia Top") - flgDim.Rows[i].Field<Double>("Bore")) / 2).ToString("F4");
                        txtThkG1_L.Text = ((flgDim.Rows[i].Field<Double>("Hub Dia") - flgDim.Rows[i].Field<Double>("Bore")) / 2).ToString("F4");
                        btnBoltLookUp.Text = flgDim.Rows[i].Field<Double>("Bolt Dia").ToString("F4");
                        numBolts.Value = (decimal)flgDim.Rows[i].Field<Double>("Num Bolt Holes");
                        boltSize = flgDim.Rows[i].Field<Double>("Bolt Dia");
                        noBolts = flgDim.Rows[i].Field<Double>("Num Bolt Holes");
                        txtGasketOD_L.Text = gsktDim.Rows[i].Field<Double>("gaskOD").ToString("F4");
                        txtGasketID_L.Text = gsktDim.Rows[i].Field<Double>("gaskID").ToString("F4");
                        flgDimFound = true;
                        break;
                    }
                }
            }
            // A shell larger than every matched range, or one not bracketed by any pair of rows,
            // takes the last row of both tables.
            if (!flgDimFound)
            {
                txtFlgOD_L.Text = flgDim.Rows[flgDim.Rows.Count - 1].Field<Double>("Flange OD").ToString("F4");
                txtAttachedID_L.Text = flgDim.Rows[flgDim.Rows.Count - 1].Field<Double>("Bore").ToString("F4");
                txtBDC_L.Text = flgDim.Rows[flgDim.Rows.Count - 1].Field<Double>("Bolt Circle").ToString("F4");
                txtRfThk_L.Text = flgDim.Rows[flgDim.Rows.Count - 1].Field<Double>("Raised Face Height").ToString("F4");
                txtRfOD_L.Text = flgDim.Rows[flgDim.Rows.Count - 1].Field<Double>("Raised Face Dia").ToString("F4");
                txtFlgThk_L.Text = flgDim.Rows[flgDim.Rows.Count - 1].Field<Double>("Flange Thickness").ToString("F4");
                txtFlgLength_L.Text = flgDim.Rows[flgDim.Rows.Count - 1].Field<Double>("Flange Length").ToString("F4");
                txtHubLength_L.Text = (flgDim.Rows[flgDim.Rows.Count - 1].Field<Double>("Flange Length") - flgDim.Rows[flgDim.Rows.Count - 1].Field<Double>("Flange Thickness")).ToString("F4");
                txtThkG0_L.Text = ((flgDim.Rows[flgDim.Rows.Count - 1].Field<Double>("Hub Dia Top") - flgDim.Rows[flgDim.Rows.Count - 1].Field<Double>("Bore")) / 2).ToString("F4");
                txtThkG1_L.Text = ((flgDim.Rows[flgDim.Rows.Count - 1].Field<Double>("Hub Dia") - flgDim.Rows[flgDim.Rows.Count - 1].Field<Double>("Bore")) / 2).ToString("F4");
                btnBoltLookUp.Text = flgDim.Rows[flgDim.Rows.Count - 1].Field<Double>("Bolt Dia").ToString("F4");
                numBolts.Value = (decimal)flgDim.Rows[flgDim.Rows.Count - 1].Field<Double>("Num Bolt Holes");
                boltSize = flgDim.Rows[flgDim.Rows.Count - 1].Field<Double>("Bolt Dia");
                noBolts = flgDim.Rows[flgDim.Rows.Count - 1].Field<Double>("Num Bolt Holes");
                // Only SI needs the bolt diameter and bolt area converted here. US units get their
                // area in the else branch below.
                if (this.uc3.ud.units == "SI")
                {
                    btnBoltLookUp.Text = (25.4 * boltSize).ToString("F0");
                    GetBoltArea objGetBoltAreaLast = new GetBoltArea(boltSize, boltTypeSelected, uc3);
                    Ab_each = UnitsConverter.Inch2Tomm2(objGetBoltAreaLast.Ab_each);
                    Ab = noBolts * Ab_each;
                }
                txtGasketOD_L.Text = gsktDim.Rows[flgDim.Rows.Count - 1].Field<Double>("gaskOD").ToString("F4");
                txtGasketID_L.Text = gsktDim.Rows[flgDim.Rows.Count - 1].Field<Double>("gaskID").ToString("F4");
            }
            // The text boxes were filled with inch values, so in SI they are converted afterwards;
            // the bolt area for SI was already set when the row was chosen.
            if (this.uc3.ud.units == "SI")
            {
                PVPUtility.FormBoxUnitConverter(this);
            }
            else
            {
                // In US units the bolt area is computed once, after a row has been settled on by
                // either path.
                GetBoltArea objGetBoltArea = new GetBoltArea(boltSize, boltTypeSelected, uc3);
                Ab_each = objGetBoltArea.Ab_each;
                Ab = noBolts * Ab_each;
            }
        }
        /// <summary>
        /// Draws the half section with x radial from the bore (x = 0) and y along the axis from the
        /// weld at the shell end (y = 0): shell wall below, hub tapering from g0 to g1 over h, the
        /// ring of thickness t, the raised face, the gasket and a bolt. Points widen the limits
        /// before anything is scaled, so the dimension points are collected first.
        /// </summary>
        private void AddGraphics()
        {
            double A = Convert.ToDouble(this.txtFlgOD_L.Text);
            double B = Convert.ToDouble(this.txtAttachedID_L.Text);
            double C = Convert.ToDouble(this.txtBDC_L.Text);
            double D = Convert.ToDouble(this.txtGasketOD_L.Text);
            double E = Convert.ToDouble(this.txtGasketID_L.Text);
            double rfThk = 0, rfOD = A;
            // Only raised face facings draw the raised face. Otherwise its height is 0 and its OD
            // equals A, so the face step collapses onto the ring.
            if (this.RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 1 || this.RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 2)
            {
                rfThk = Convert.ToDouble(this.txtRfThk_L.Text);
                rfOD = Convert.ToDouble(this.txtRfOD_L.Text);
            }
            double g0 = Convert.ToDouble(this.txtThkG0_L.Text);
            double g1 = Convert.ToDouble(this.txtThkG1_L.Text);
            double h = Convert.ToDouble(this.txtHubLength_L.Text);
            double t = Convert.ToDouble(this.txtFlgThk_L.Text);
            double L = Convert.ToDouble(this.txtFlgLength_L.Text);
            double bolt = Convert.ToDouble(this.btnBoltLookUp.Text);
            double gsktThk = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketThk_L.Text);
            // Any length beyond t + h is a straight neck between the weld and the hub taper.
            double neck = Math.Max(L - t - h, 0);
            // Example: L = 5, t = 1.5 and h = 2.5 give a neck of 1 and put the face at 5.
            double face = neck + h + t;

            // The shell stub extends below the weld by half the hub length and is tn wide.
            List<Point> shell = new List<Point> { new Point(0, -0.5 * h), new Point(tn, -0.5 * h), new Point(tn, 0), new Point(0, 0) };
            List<Point> flange = new List<Point>
            {
                new Point(0, 0), new Point(g0, 0), new Point(g0, neck), new Point(g1, neck + h), new Point((A - B) / 2, neck + h),
                new Point((A - B) / 2, face), new Point((rfOD - B) / 2, face), new Point((rfOD - B) / 2, face + rfThk), new Point(0, face + rfThk)
            };
            List<Point> gasket = new List<Point>
            {
                new Point((E - B) / 2, face + rfThk), new Point((D - B) / 2, face + rfThk),
                new Point((D - B) / 2, face + rfThk + gsktThk), new Point((E - B) / 2, face + rfThk + gsktThk)
            };
            // The bolt is drawn as a rectangle through the ring, centred on the bolt circle radius
            // (C - B) / 2. Its points are not added to the limits.
            List<Point> boltHole = new List<Point>
            {
                new Point((C - B - bolt) / 2, neck + h), new Point((C - B + bolt) / 2, neck + h),
                new Point((C - B + bolt) / 2, face), new Point((C - B - bolt) / 2, face)
            };
            foreach (Point p in shell) this.LimitsUpdate(p);
            foreach (Point p in flange) this.LimitsUpdate(p);
            foreach (Point p in gasket) this.LimitsUpdate(p);

            // Margins of 20 percent of the height above and below, and 25 percent of the width to
            // the left, leave room for dimension lines.
            double ySpan = yMax - yMin;
            double xSpan = xMax - xMin;
            double above = yMax + 0.2 * ySpan;
            double below = yMin - 0.2 * ySpan;
            double left = xMin - 0.25 * xSpan;

            // Diameters are dimensioned from the bore line; radii on the sketch are (dia - B) / 2.
            Point ptA1 = new Point((A - B) / 2, below), ptA2 = new Point((A - B) / 2, neck + h), ptA3 = new Point(0, below);
            Point ptC1 = new Point((C - B) / 2, above), ptC2 = new Point((C - B) / 2, face), ptC3 = new Point(0, above);
            Point ptD1 = new Point((D - B) / 2, above), ptD2 = new Point((D - B) / 2, face + rfThk + gsktThk), ptD3 = new Point(0, above);
            Point ptE1 = new Point((E - B) / 2, above), ptE2 = new Point((E - B) / 2, face + rfThk + gsktThk), ptE3 = new Point(0, above);
            Point ptRf1 = new Point((rfOD - B) / 2, above), ptRf2 = new Point((rfOD - B) / 2, face + rfThk), ptRf3 = new Point(0, above);
            Point ptG0_1 = new Point(0, 0), ptG0_2 = new Point(0, below), ptG0_3 = new Point(g0, 0), ptG0_4 = new Point(g0, below);
            Point ptG1_1 = new Point(0, neck + h), ptG1_2 = new Point(0, below), ptG1_3 = new Point(g1, neck + h), ptG1_4 = new Point(g1, below);
            Point ptH1 = new Point(g1, neck + h), ptH2 = new Point(left, neck + h), ptH3 = new Point(g0, neck), ptH4 = new Point(left, neck);
            Point ptL1 = new Point(0, face), ptL2 = new Point(left - 0.1 * xSpan, face), ptL3 = new Point(0, 0), ptL4 = new Point(left - 0.1 * xSpan, 0);
            // The dimension points widen the limits as well, so the scale set later fits both the
            // part and its annotations.
            foreach (Point p in new[] { ptA1, ptC1, ptD1, ptE1, ptG0_2, ptH2, ptL2, ptL4 }) this.LimitsUpdate(p);
            if (rfThk > 0) this.LimitsUpdate(ptRf1);
            // Placed after the updates above, so the thickness dimension sits 15 percent beyond
            // the widened width.
            double right = xMin + 1.15 * (xMax - xMin);
            Point ptT1 = new Point((A - B) / 2, neck + h), ptT2 = new Point(right, neck + h), ptT3 = new Point((A - B) / 2, face), ptT4 = new Point(right, face);
            this.LimitsUpdate(ptT2);

            // The polygons are normalized only when added, which is after all limits are final, so
            // they share one scale with the dimension points.
            SolidColorBrush black = new SolidColorBrush(Colors.Black);
            AddPolygon(shell, (SolidColorBrush)new BrushConverter().ConvertFrom("#FFE0EAAD"), black);
            AddPolygon(flange, (SolidColorBrush)new BrushConverter().ConvertFrom("#FF89ECDF"), black);
            AddPolygon(gasket, (SolidColorBrush)new BrushConverter().ConvertFrom("#FF9FBC3B"), black);
            AddPolygon(boltHole, (SolidColorBrush)new BrushConverter().ConvertFrom("#FFBFDFF5"), black);

            Point[] all = { ptA1, ptA2, ptA3, ptC1, ptC2, ptC3, ptD1, ptD2, ptD3, ptE1, ptE2, ptE3, ptRf1, ptRf2, ptRf3, ptG0_1, ptG0_2, ptG0_3,
                ptG0_4, ptG1_1, ptG1_2, ptG1_3, ptG1_4, ptH1, ptH2, ptH3, ptH4, ptL1, ptL2, ptL3, ptL4, ptT1, ptT2, ptT3, ptT4 };
            // Each point is normalized in place and then unpacked in the same order as the array.
            // Adding or moving a point means changing both lists together.
            for (int i = 0; i < all.Length; i++) all[i] = this.Normalize(all[i]);
            int n = 0;
            ptA1 = all[n++]; ptA2 = all[n++]; ptA3 = all[n++]; ptC1 = all[n++]; ptC2 = all[n++]; ptC3 = all[n++];
            ptD1 = all[n++]; ptD2 = all[n++]; ptD3 = all[n++]; ptE1 = all[n++]; ptE2 = all[n++]; ptE3 = all[n++];
            ptRf1 = all[n++]; ptRf2 = all[n++]; ptRf3 = all[n++]; ptG0_1 = all[n++]; ptG0_2 = all[n++]; ptG0_3 = all[n++];
            ptG0_4 = all[n++]; ptG1_1 = all[n++]; ptG1_2 = all[n++]; ptG1_3 = all[n++]; ptG1_4 = all[n++]; ptH1 = all[n++];
            ptH2 = all[n++]; ptH3 = all[n++]; ptH4 = all[n++]; ptL1 = all[n++]; ptL2 = all[n++]; ptL3 = all[n++]; ptL4 = all[n++];
            ptT1 = all[n++]; ptT2 = all[n++]; ptT3 = all[n++]; ptT4 = all[n++];

            Dimensions2D.HorLowerDim(ref ptA1, ref ptA2, ref ptA3, "A", true, userControl2D1);
            Dimensions2D.HorTopDim(ref ptC1, ref ptC2, ref ptC3, "C", false, userControl2D1);
            Dimensions2D.HorTopDim(ref ptD1, ref ptD2, ref ptD3, "D", true, userControl2D1);
            Dimensions2D.HorTopDim(ref ptE1, ref ptE2, ref ptE3, "E", true, userControl2D1);
            // The raised face is dimensioned only when it has a height, matching the limit update
            // above.
            if (rfThk > 0)
            {
                Dimensions2D.HorTopDim(ref ptRf1, ref ptRf2, ref ptRf3, "Rf", true, userControl2D1);
            }
            Dimensions2D.HorBotmDim(ref ptG0_1, ref ptG0_2, ref ptG0_3, ref ptG0_4, "g0", true, true, userControl2D1);
            Dimensions2D.HorBotmDim(ref ptG1_1, ref ptG1_2, ref ptG1_3, ref ptG1_4, "g1", true, true, userControl2D1);
            Dimensions2D.VertLeftDim(ref ptH1, ref ptH2, ref ptH3, ref ptH4, "h", true, true, userControl2D1);
            Dimensions2D.VertLeftDim(ref ptL1, ref ptL2, ref ptL3, ref ptL4, "L", true, true, userControl2D1);
            Dimensions2D.VertRigthDim(ref ptT1, ref ptT2, ref ptT3, ref ptT4, "t", true, true, userControl2D1);
        }

        /// <summary>
        /// Each polygon point is scaled into canvas pixels at the moment it is added. The limits
        /// must therefore be complete before this is called.
        /// </summary>
        private void AddPolygon(List<Point> points, SolidColorBrush fill, SolidColorBrush stroke)
        {
            Polygon polygon = new Polygon { Stroke = stroke, StrokeThickness = 2, Fill = fill };
            foreach (Point p in points) polygon.Points.Add(this.Normalize(p));
            this.userControl2D1.plotCanvas.Children.Add(polygon);
        }

        private Point Normalize(Point pt)
        {
            double longestSide = 0;
            Point ptNormalized = new Point();
            // The scale is the smaller of the width and height ratios, so the whole box fits, and
            // the other axis is centred. Y is flipped because canvas Y grows downward. Example: a
            // 400 by 300 canvas with spans 10 and 20 gives ratios 40 and 15. The scale is 15, and
            // x is shifted by 0.5 × (400 - 150) = 125.
            if (userControl2D1.plotCanvas.Width / (xMax - xMin) < userControl2D1.plotCanvas.Height / (yMax - yMin))
            {
                largerRatio = userControl2D1.plotCanvas.Width / (xMax - xMin);
                longestSide = yMax - yMin;
                ptNormalized.X = (pt.X - xMin) * (largerRatio);
                ptNormalized.Y = userControl2D1.plotCanvas.Height - (pt.Y - yMin) * (largerRatio) - 0.5 * (userControl2D1.plotCanvas.Height - longestSide * (largerRatio));
            }
            else
            {
                largerRatio = userControl2D1.plotCanvas.Height / (yMax - yMin);
                longestSide = xMax - xMin;
                ptNormalized.X = (pt.X - xMin) * (largerRatio) + 0.5 * (userControl2D1.plotCanvas.Width - longestSide * (largerRatio));
                ptNormalized.Y = userControl2D1.plotCanvas.Height - (pt.Y - yMin) * (largerRatio);
            }
            return ptNormalized;
        }
        /// <summary>
        /// Grows the bounding box to include the point.
        /// </summary>
        private void LimitsUpdate(System.Windows.Point pt)
        {
            if (pt.X < xMin)
            {
                xMin = pt.X;
            }
            if (pt.X > xMax)
            {
                xMax = pt.X;
            }
            if (pt.Y < yMin)
            {
                yMin = pt.Y;
            }
            if (pt.Y > yMax)
            {
                yMax = pt.Y;
            }
        }
        public void ClearAndRedrawing()
        {
            // The limits are reset so that the extents of the previous drawing do not shrink the
            // new one.
            this.userControl2D1.plotCanvas.Children.Clear();

            xMin = 1000000;
            xMax = -1000000;
            yMin = 1000000;
            yMax = -1000000;
            this.AddGraphics();
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            // Even counts show the results window and odd counts hide it, with the same button
            // text in Chinese or English.
            if (!this.uc3.ud.isChineseUI)
            {
                if (clickNumber % 2 == 0)
                {
                    frmAppendix2FlgResults.Show();
                    btnDetails.Text = "&Details<<";
                    this.Focus();
                }
                else
                {
                    frmAppendix2FlgResults.Hide();
                    btnDetails.Text = "&Details>>";
                }
            }
            else
            {
                if (clickNumber % 2 == 0)
                {
                    frmAppendix2FlgResults.Show();
                    btnDetails.Text = "结果详细<<&D";
                    this.Focus();
                }
                else
                {
                    frmAppendix2FlgResults.Hide();
                    btnDetails.Text = "结果详细&D>>";
                }
            }
            clickNumber = clickNumber + 1;
        }

        private void Appendix2FlangeRingTypeWin_LocationChanged(object sender, EventArgs e)
        {
            // Passes clickNumber by ref together with this form and the results window when this
            // form moves.
            DynamicMoveResultsWin objDynamicMoveResultsWin = new DynamicMoveResultsWin(this, frmAppendix2FlgResults, ref clickNumber);
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            // An EnterAsTabKeyDown is built for each key press.
            EnterAsTabKeyDown obj = new EnterAsTabKeyDown(sender, e);
        }

        private void textBoxFormula_Leave(object sender, EventArgs e)
        {
            // Skipped during Load. Otherwise the formula in the box is handled first, then the
            // boxes are corrected before the sketch and the design read them.
            if (donotRunHandler == true)
            {
                return;
            }
            TxtBoxFormulaLeave obj = new TxtBoxFormulaLeave(sender, e, this.uc3.ud.units);
            textBoxClickNumber = 0;
            this.DimensionCorrection();
            this.ClearAndRedrawing();
            this.RefreshDesign();
        }
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TxtBoxKeyPress obj = new TxtBoxKeyPress(sender, e);
        }

        private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            TxtBoxFormulaKeyPress obj = new TxtBoxFormulaKeyPress(sender, e);
        }
        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            // Shares textBoxClickNumber by ref with the highlighter. A leave resets it to 0.
            HighLightTextBox obj = new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }

        private void DimensionCorrection()
        {
            // The g0 label shows the shell thickness tn beside the g0 box. The check below uses
            // the box value.
            this.lbThkG0_L.Text = tn.ToString(txtDataFmt) + objUnitStrings.unitL;
            double shellThk, g1, hubLength, flgLength, flgThk;

            // A box that fails to parse shows a message and takes the focus. TryParse leaves its
            // value as 0, and the checks below still run with that 0.
            if (!Double.TryParse(txtThkG0_L.Text, out shellThk))
            {
                if (this.uc3.ud.isChineseUI)
                {
                    System.Windows.Forms.MessageBox.Show("输入无效");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Invalid Input");
                }
                txtThkG0_L.Focus();
            }

            if (!Double.TryParse(txtThkG1_L.Text, out g1))
            {
                if (this.uc3.ud.isChineseUI)
                {
                    System.Windows.Forms.MessageBox.Show("输入无效");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Invalid Input");
                }
                txtThkG1_L.Focus();
            }

            if (!Double.TryParse(txtHubLength_L.Text, out hubLength))
            {
                if (this.uc3.ud.isChineseUI)
                {
                    System.Windows.Forms.MessageBox.Show("输入无效");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Invalid Input");
                }
                txtHubLength_L.Focus();
            }

            if (!Double.TryParse(txtFlgThk_L.Text, out flgThk))
            {
                if (this.uc3.ud.isChineseUI)
                {
                    System.Windows.Forms.MessageBox.Show("输入无效");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Invalid Input");
                }
                txtFlgThk_L.Focus();
            }

            if (!Double.TryParse(txtFlgLength_L.Text, out flgLength))
            {
                if (this.uc3.ud.isChineseUI)
                {
                    System.Windows.Forms.MessageBox.Show("输入无效");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Invalid Input");
                }
                txtFlgLength_L.Focus();
            }
            // Flange length may not be less than ring thickness plus hub length.
            if (flgLength < (flgThk + hubLength))
            {
                txtFlgLength_L.Text = (flgThk + hubLength).ToString(txtDataFmt);
            }

            // Taper is measured as (g1 - g0) / h. For example, g0 = 0.5, g1 = 0.6 and h = 1 give
            // 0.1, which is below 0.3333. The hub minimum is then 1.5 × g0 = 0.75, and the length
            // minimum is t + 0.75.
            if (((g1 - shellThk) / hubLength) < 0.3333)
            {
                this.lbHubLength_L.Text = (1.5 * shellThk).ToString(txtDataFmt) + min;
                this.lbFlgLength_L.Text = (flgThk + 1.5 * shellThk).ToString(txtDataFmt) + min;
                if (hubLength < 1.5 * shellThk)
                {
                    this.txtHubLength_L.Text = (1.5 * shellThk).ToString(txtDataFmt);
                }
                if (flgLength < flgThk + hubLength)
                {
                    this.txtFlgLength_L.Text = (flgThk + hubLength).ToString(txtDataFmt);
                }
            }
            else
            {
                // With a steeper taper, for example g0 = 0.5, g1 = 1.0 and h = 1 (0.5), the
                // straight part adds 1.5 × g0. With t = 1.5 the minimum length becomes 1.5 + 1 +
                // 0.75 = 3.25.
                this.lbFlgLength_L.Text = (flgThk + hubLength + 1.5 * shellThk).ToString(txtDataFmt) + min;
                if (flgLength < (flgThk + hubLength + 1.5 * shellThk))
                {
                    this.txtFlgLength_L.Text = (flgThk + hubLength + 1.5 * shellThk).ToString(txtDataFmt);
                }
            }


        }


        /// <summary>
        /// The bolt width is part of the sketch, so any change to the diameter text redraws it.
        /// </summary>
        private void btnBoltLookUp_TextChanged(object sender, EventArgs e)
        {
            this.ClearAndRedrawing();
        }

        private void numBolts_ValueChanged(object sender, EventArgs e)
        {
            // Ab is rebuilt only once a per-bolt area is known. For example, 0.2 × 12 bolts gives
            // 2.40. Only the label updates here; the full design reruns when the control loses
            // focus.
            if (Ab_each != 0)
            {
                if (null != frmAppendix2FlgResults)
                {
                    Ab = Ab_each * (Int32)numBolts.Value;
                    frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
                }
            }
        }

        private void numBolts_Leave(object sender, EventArgs e)
        {
            // The design is skipped while loading from a file.
            if (!this.isLoadingFromFile)
            {
                this.RefreshDesign();
            }
        }

        /// <summary>
        /// The table hub wall is measured from the table bore; on the shell the bore is the shell
        /// ID, the hub keeps its outer diameter and g0 meets the shell wall.
        /// </summary>
        private void FitToShell()
        {
            // Reads the boxes after InitiateDimensions, which in SI has already converted them, so
            // all values share the model's units. Example: table bore 12.0 and g1 0.75 give a hub
            // OD of 13.5. With a shell ID of 12.5 and tn of 0.375, g1 becomes max(0.5, 0.375) =
            // 0.5.
            double tableBore = Convert.ToDouble(txtAttachedID_L.Text);
            double g1 = Convert.ToDouble(txtThkG1_L.Text);
            double hubOD = tableBore + 2 * g1;
            txtAttachedID_L.Text = currentShellID.ToString(txtDataFmt);
            txtThkG0_L.Text = tn.ToString(txtDataFmt);
            txtThkG1_L.Text = Math.Max((hubOD - currentShellID) / 2, tn).ToString(txtDataFmt);
        }

        private void chBoltCircle_CheckedChanged(object sender, EventArgs e)
        {
            // Suppressed while Load fills the boxes.
            if (donotRunHandler) return;
            this.RefreshDesign();
        }

        private void Appendix2WeldNeckIntegralWin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The results window is a separate form, so it is closed together with this one.
            if (null != frmAppendix2FlgResults)
            {
                frmAppendix2FlgResults.Close();
            }
        }
    }
}
