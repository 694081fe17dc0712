/*
 * Edits the dimensions of a reverse integral flange, computes its design results, draws its
 * cross-section, and on OK adds it to the 3D model held by uc3. uc3 and the two Ref windows must
 * be set before the form loads. Load finds the attached cylinder and seeds the text boxes from the
 * flange and gasket tables (or from a picked flange). It then applies the hub and length minimums,
 * runs Appendix2FlangeCalcs through RefreshDesign and draws the sketch. Leaving a text box repeats
 * the correction, redraw and recalculation. The MAWP, MAP and bolt-area fields that these steps
 * fill are what the OK and Previous buttons pass on, and the drawing limits are shared by
 * LimitsUpdate, Normalize and AddGraphics.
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
    public partial class Appendix2ReverseIntegralWin : Form
    {
        /// <summary>
        /// Supplies the facing/gasket selection, the attached-cylinder name, the bolted-cover
        /// choice and the gasket sketch read throughout this form; it must be set before Load runs.
        /// </summary>
        public Appendix2FlangeTypeWin RefToAppendix2FlangeTypeWin { get; set; }
        /// <summary>
        /// Passed on to Appendix2FlangeCalcs, to the created flange object and to the bolted cover
        /// window; this form does not read it otherwise.
        /// </summary>
        public Appendix2FlangeWin RefToAppendix2FlangeWin { get; set; }
        /// <summary>
        /// Host of the model (ud, SolidModels, ds tables, hit-test state) that this form reads from
        /// and adds the finished flange to.
        /// </summary>
        public UserControl1 uc3;
        public String boltTypeSelected;
        /// <summary>
        /// Allowable stresses Sa and Sb start at 20000 and are only forwarded to the bolted cover
        /// window in this code.
        /// </summary>
        public double Sa = 20000;
        public double Sb = 20000;
        /// <summary>
        /// Root area of one bolt in the model's units; numBolts_ValueChanged multiplies it by the
        /// bolt count and does nothing while it is 0.
        /// </summary>
        public double Ab_each;
        public string totalBoltsArea;
        /// <summary>
        /// Total bolt area, kept as number of bolts times Ab_each; RefreshDesign colors it red when
        /// it is below the required area Am.
        /// </summary>
        public double Ab = 0.126;
        /// <summary>
        /// True until the boxes have been seeded once, so reopening the form keeps the user's edits
        /// instead of reloading table values.
        /// </summary>
        bool initiateDimension = true;
        /// <summary>
        /// When set, OK marks the model as not revised and leaving the bolt count skips the
        /// recalculation.
        /// </summary>
        public bool isLoadingFromFile;
        public FlangeDimensionLookUpWin frmFlgDimLookUp;
        public DisplayResultsWin frmAppendix2FlgResults;
        /// <summary>
        /// Inner diameter of the attached cylinder found at Load; InitiateDimensions uses it to
        /// pick a table row.
        /// </summary>
        private double currentShellID;
        /// <summary>
        /// Set for the whole of Load so the Leave handlers fired by filling boxes do not run
        /// correction, redraw and calculation midway.
        /// </summary>
        public bool donotRunHandler;
        /// <summary>
        /// Starts with the non-SI unit strings and is replaced with the SI set at Load when the
        /// model is in SI.
        /// </summary>
        UnitStrings objUnitStrings = new UnitStrings(false);
        Translate2English objTranslate2English;
        /// <summary>
        /// Number formats chosen at Load: lengths F0 and pressures F3 in SI, lengths F4 and
        /// pressures F1 otherwise.
        /// </summary>
        string txtDataFmt, pDataFmt;
        /// <summary>
        /// Wall thickness read from the attached cylinder's own form at Load; DimensionCorrection
        /// shows it in the g0 unit label.
        /// </summary>
        double tn;
        string min;
        string noCylinderFound;
        private LoadResultsWin objLoadResultsWin;
        /// <summary>
        /// Running bounding box of everything drawn; the sentinels let the first LimitsUpdate call
        /// set all four values, and ClearAndRedrawing resets them before each drawing.
        /// </summary>
        double xMin = 1000000, xMax = -1000000, yMin = 1000000, yMax = -1000000;
        /// <summary>
        /// Copies of the latest Appendix2FlangeCalcs results made by RefreshDesign; OK writes MAWP
        /// and MAP into the flange object and the model.
        /// </summary>
        public double hG, W, Wset, MAWP, MAP, MAEP;
        /// <summary>
        /// Parity counter for the details toggle: odd hides the results window, even shows it; it
        /// starts at 1 and is also passed by reference to DynamicMoveResultsWin.
        /// </summary>
        int clickNumber = 1;
        /// <summary>
        /// Bolt diameter and bolt count taken from the chosen table row; boltSize is in mm when SI
        /// and inches otherwise.
        /// </summary>
        double boltSize, noBolts;
        /// <summary>
        /// Scale factor from model units to canvas pixels, rewritten on every Normalize call.
        /// </summary>
        private double largerRatio;
        /// <summary>
        /// Passed by reference to HighLightTextBox and reset to 0 whenever a box is left.
        /// </summary>
        private int textBoxClickNumber;

        public Appendix2ReverseIntegralWin()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Either builds the flange solid and adds it to the model, or, when a bolted cover is
        /// included, hands the flange data to the bolted cover window instead. Both paths end by
        /// setting topestRightestZ to the current z1.
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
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
                objAppendix2FlangeASME.frmAppendix2ReverseIntegralWin = this;

                objAppendix2FlangeASME.frmAppendix2FlangeWin = RefToAppendix2FlangeWin;
                objAppendix2FlangeASME.frmAppendix2FlangeTypeWin = RefToAppendix2FlangeTypeWin;
                // Facing indices 1 and 2 carry a raised face and take its diameter and thickness
                // from the boxes; the other listed indices use the flange OD and zero thickness,
                // which makes the face flush. Indices outside 0 to 10 leave both values as the
                // object has them.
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
                objAppendix2FlangeASME.RotatingAngle = 0.0;
                objAppendix2FlangeASME.FlangeType = "RVSFLG";

                // When an existing flange was picked for editing, the stack positions are adjusted
                // for its removal and the old solid is taken out, so the new object replaces it
                // rather than sitting beside it.
                if (this.uc3.hitTested)
                {
                    new AdjustApp2FlgZAfterDeleted(this.uc3);
                    this.uc3.SolidModels.Children.Remove(this.uc3.testedAppendix2Flg);
                }

                // The flange is placed at the current end of the stack (z1), before z1 is advanced
                // below.
                objAppendix2FlangeASME.OffsetZ = this.uc3.ud.z1;

                objAppendix2FlangeASME.MAWP_flg = MAWP;
                objAppendix2FlangeASME.MAP_flg = MAP;
                // The model keeps the lowest nonzero MAWP, with 0 meaning not yet set. Example:
                // model MAWP 150 and flange MAWP 120 gives 120, and the limiting part becomes the
                // current cylinder identifier; with model MAWP 100 the model is left as it is.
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
                // MAP follows the same lowest-nonzero rule, but without changing the limiting
                // part.
                if (this.uc3.ud.MAP != 0 && this.uc3.ud.MAP > MAP)
                {
                    this.uc3.ud.MAP = MAP;
                }
                else if (this.uc3.ud.MAP == 0)
                {
                    this.uc3.ud.MAP = MAP;
                }
                this.uc3.SolidModels.Children.Add(objAppendix2FlangeASME);

                // Advances the stack end by the flange length plus raised-face thickness, e.g.
                // 1.875 + 0.175 = 2.05 for a raised face, or just 1.875 for a flush one.
                this.uc3.ud.z1 = this.uc3.ud.z1 + Convert.ToDouble(txtFlgLength_L.Text) + objAppendix2FlangeASME.RfThk;

                // In the PVP UI the tab host that contains this form is closed; otherwise only
                // this form is hidden, so it can be shown again.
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
                // Bolted-cover path: the flange is not added to the model here and z1 is not
                // advanced, so topestRightestZ below gets the unchanged z1.
                fAppendix2BoltedCover.RefToAppendix2FlangeWin = RefToAppendix2FlangeWin;
                fAppendix2BoltedCover.RefToAppendix2FlangeTypeWin = RefToAppendix2FlangeTypeWin;
                fAppendix2BoltedCover.RefToAppendix2ReverseIntegralWin = this;
                // Gasket factors m and y come from the type window's text boxes and throw if those
                // do not parse.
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

                // Runs modally, so Dispose only happens after the bolted cover window closes.
                fAppendix2BoltedCover.ShowDialog();
                fAppendix2BoltedCover.Dispose();
            }
            // Records the stack end after whichever path ran.
            this.uc3.ud.topestRightestZ = this.uc3.ud.z1;
        }
        /// <summary>
        /// Goes back one step: it registers this form with the type window so the type window can
        /// reopen it, and hands back the current bolt areas before hiding both this form and the
        /// results window.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            RefToAppendix2FlangeTypeWin.frmAppendix2ReverseIntegral = this;
            RefToAppendix2FlangeTypeWin.Ab = Ab;
            RefToAppendix2FlangeTypeWin.Ab_each = Ab_each;
            RefToAppendix2FlangeTypeWin.Show();
            frmAppendix2FlgResults.Hide();
            this.Hide();
        }
        /// <summary>
        /// Opens the flange wizard modally on the same model and disposes it; this form's boxes are
        /// not redrawn afterwards.
        /// </summary>
        private void btnFlgWizard_Click(object sender, EventArgs e)
        {
            FlangeWizardWin frmBlindFlangeWizardWin = new FlangeWizardWin();
            frmBlindFlangeWizardWin.uc = this.uc3;
            frmBlindFlangeWizardWin.ShowDialog();
            frmBlindFlangeWizardWin.Dispose();
        }
        /// <summary>
        /// The dimension lookup window is created once and kept in a field, so later clicks reopen
        /// the same instance. It gets a reference to this form, and the sketch is redrawn after it
        /// closes so it matches whatever the boxes now hold.
        /// </summary>
        private void btnFlgDimensions_Click(object sender, EventArgs e)
        {
            if (frmFlgDimLookUp == null)
            {
                frmFlgDimLookUp = new FlangeDimensionLookUpWin();
            }
            frmFlgDimLookUp.RefToAppendix2ReverseIntegralWin = this;
            frmFlgDimLookUp.uc = this.uc3;
            frmFlgDimLookUp.ShowDialog();
            this.ClearAndRedrawing();
        }
        /// <summary>
        /// Opens the bolt lookup modally with a reference to this form. Afterwards the results
        /// window shows Ab as it stands and the design is recalculated with the current boxes.
        /// </summary>
        private void btnBoltLookUp_Click(object sender, EventArgs e)
        {
            BoltLookUpWin frmBoltLookUpWin = new BoltLookUpWin();
            frmBoltLookUpWin.boltTypeSelected = boltTypeSelected;
            frmBoltLookUpWin.whereBoltLookedUp = this.Text;
            frmBoltLookUpWin.uc = this.uc3;
            frmBoltLookUpWin.RefToAppendix2ReverseIntegralWin = this;
            frmBoltLookUpWin.ShowDialog();
            frmBoltLookUpWin.Dispose();
            frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
            this.RefreshDesign();
        }
        /// <summary>
        /// Prepares the form each time it is shown: results window, unit formats and language
        /// strings, the attached cylinder, seeded or copied dimensions, hub corrections,
        /// facing-dependent fields, OK caption, calculation and sketch, in that order.
        /// </summary>
        public void Appendix2ReverseIntegralWin_Load(object sender, EventArgs e)
        {
            // A new results window is made on every load, so labels from an earlier showing are
            // not reused.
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

            // The Chinese captions are set directly; otherwise both this form and the results
            // window are passed through Translate2English for English text.
            if (this.uc3.ud.isChineseUI)
            {
                this.btnDetails.Text = "结果详细&D<<";
                min = " 最小";
                noCylinderFound = "没有发现圆柱壳！";
            }
            else
            {
                objTranslate2English = new Translate2English(frmAppendix2FlgResults);
                objTranslate2English = new Translate2English(this);
                this.btnDetails.Text = "<<&Details";
                min = " min.";
                noCylinderFound = "No cylindrical shell found!";
            }
            // Suppresses the Leave handlers until the end of Load; the early return when no
            // cylinder is found leaves it set.
            donotRunHandler = true;

            PVPUtility.Units(this.uc3.ud.units, this);

            // Shows the same facing sketch the type window currently displays.
            picSketch.Image = this.RefToAppendix2FlangeTypeWin.picFacingSketch.Image;
            
            frmAppendix2FlgResults.panel1.Height = frmAppendix2FlgResults.panel1.Height;
                       frmAppendix2FlgResults.Height = frmAppendix2FlgResults.Height;

            // Outside the PVP UI a LoadResultsWin object is created with both windows.
            if (!this.uc3.ud.isPVPUI)
            {
                objLoadResultsWin = new LoadResultsWin(this, frmAppendix2FlgResults);
            }
            // Looks up the cylinder named by the type window's attached-to selection; its wall
            // thickness and inner diameter feed the minimum-size rules and the table lookup.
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

            // New flange on first load: boxes come from the tables, then the flange OD is replaced
            // with the cylinder's outside diameter, e.g. outside radius 20.25 gives "40.5000" in
            // F4.
            if (!this.uc3.hitTested)
            {
                if (initiateDimension)
                {
                    InitiateDimensions();

                    txtFlgOD_L.Text = (2 * cyls.cylinderFound.OutsideRadius).ToString(txtDataFmt);
                    initiateDimension = false;
                }
            }
            if (this.uc3.hitTested && initiateDimension)
            {
                // A picked flange with no saved form gets default sizes but keeps its bolt
                // diameter and that bolt's area; otherwise its saved form values are copied.
                if (this.uc3.testedAppendix2Flg.frmAppendix2ReverseIntegralWin==null)
                {
                    InitiateDimensions();
                    btnBoltLookUp.Text = this.uc3.testedAppendix2Flg.BoltDiameter.ToString(txtDataFmt);
                    // The stored bolt replaces the table's, so its area is looked up again.
                    boltSize = this.uc3.testedAppendix2Flg.BoltDiameter;
                    Ab_each = GetBoltArea.EachInModelUnits(boltSize, boltTypeSelected, uc3);
                    Ab = noBolts * Ab_each;
                    this.RefreshDesign();
                    initiateDimension = false;
                }
                else
                {
                    Winform2WinformCopy objw2wCopy = new Winform2WinformCopy(this, this.uc3.testedAppendix2Flg.frmAppendix2ReverseIntegralWin);
                    initiateDimension = false;
                }
            }
            // Applies the hub and length minimums to whichever values were just seeded or copied.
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

            // With a bolted cover included the OK button leads to the next window, so its caption
            // reads Next instead of OK.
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

            // Calculates before drawing, and the drawing after it reads the boxes as RefreshDesign
            // may have rounded the flange thickness.
            this.RefreshDesign();

            this.ClearAndRedrawing();


            donotRunHandler = false;
        }
        /// <summary>
        /// Runs a fresh Appendix2FlangeCalcs on the current boxes and attached cylinder, writes its
        /// results to this form and the results window, and copies the pressures and loads into
        /// fields for OK.
        /// </summary>
        private void RefreshDesign()
        {
            // The cylinder is looked up again on each call, so a change of the attached-to
            // selection is picked up.
            FindCylinder cylShell = new FindCylinder(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
            Appendix2FlangeCalcs objAppendix2FlangeCalcs = new Appendix2FlangeCalcs(RefToAppendix2FlangeWin, RefToAppendix2FlangeTypeWin, cylShell.cylinderFound, this.uc3);
            objAppendix2FlangeCalcs.frmAppendix2ReverseIntegralWin = this;
            objAppendix2FlangeCalcs.columnNo = this.RefToAppendix2FlangeTypeWin.ColumnNo;
            objAppendix2FlangeCalcs.Appendix2Calcs();
            // lblBoltDiameter shows the calculator's dm value in length units.
            lblBoltDiameter.Text = objAppendix2FlangeCalcs.dm.ToString(txtDataFmt) + objUnitStrings.unitL;

            lbDesignThk.Text = objAppendix2FlangeCalcs.td.ToString(txtDataFmt) + objUnitStrings.unitL;
            // Passes the design thickness td to RoundUpThicknessInTextBox together with the flange
            // thickness box and the unit system.
            Common.RoundUpThicknessInTextBox objThk = new RoundUpThicknessInTextBox(txtFlgThk_L, objAppendix2FlangeCalcs.td, uc3.ud.units);

            frmAppendix2FlgResults.lbMAWP.Text = objAppendix2FlangeCalcs.MAWP_flg.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbMAP.Text = objAppendix2FlangeCalcs.MAP_flg.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbMAEP.Text = objAppendix2FlangeCalcs.MAEP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;

            frmAppendix2FlgResults.lbAreaRequired.Text = objAppendix2FlangeCalcs.Am.ToString("F2") + objUnitStrings.unitArea;
            // The bolt-area color is set on the results window's UI thread, using Invoke when
            // called from another thread. Example: Ab 10.50 against Am 12.00 shows red; Ab 12.50
            // shows black.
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

            // "#,#0" adds thousands separators and no decimals, e.g. 123456.7 is shown as
            // "123,457".
            frmAppendix2FlgResults.lbOperatingLoad.Text = objAppendix2FlangeCalcs.Wm1.ToString("#,#0") + objUnitStrings.unitForce;
            frmAppendix2FlgResults.lbSeatingLoad.Text = objAppendix2FlangeCalcs.Wm2.ToString("#,#0") + objUnitStrings.unitForce;

            // These copies are what OK uses, so OK takes the results of the most recent refresh.
            hG = objAppendix2FlangeCalcs.hG;
            W = objAppendix2FlangeCalcs.W;
            Wset = objAppendix2FlangeCalcs.Wset;
            MAWP = objAppendix2FlangeCalcs.MAWP_flg;
            MAP = objAppendix2FlangeCalcs.MAP_flg;
            MAEP = objAppendix2FlangeCalcs.MAEP_flg;
        }
        /// <summary>
        /// Fills the boxes from one row of the "10wn" flange table and the same row index of the
        /// "10gs" gasket table, so the two tables must list their sizes in the same order. Bolt
        /// area is set along the way, and in SI the box values are converted at the end.
        /// </summary>
        private void InitiateDimensions()
        {
            DataTable flgDim = uc3.ds.Tables["10wn"];
            DataTable gsktDim = uc3.ds.Tables["10gs"];
            bool flgDimFound = false;
            // Stops one row early because each test also reads row i + 1; a row matches when the
            // rounded shell size is at least its Flange OD and below the next row's.
            for (int i = 0; i < flgDim.Rows.Count - 1; i++)
            {
                if (this.uc3.ud.units == "SI")
                {
                    // SI diameters are turned into inches before comparing. Example: 930 mm / 25.4
                    // = 36.61, rounded to 37; rows with Flange OD 36 and 40 would pick the 36 row.
                    if (Math.Round(currentShellID / 25.4, 0) >= flgDim.Rows[i].Field<Double>("Flange OD") && Math.Round(currentShellID / 25.4, 0) < flgDim.Rows[i + 1].Field<Double>("Flange OD"))
                    {
                        txtFlgOD_L.Text = flgDim.Rows[i].Field<Double>("Flange OD").ToString("F4");
                        txtAttachedID_L.Text = flgDim.Rows[i].Field<Double>("Bore").ToString("F4");
                        txtBDC_L.Text = flgDim.Rows[i].Field<Double>("Bolt Circle").ToString("F4");
                        txtRfThk_L.Text = flgDim.Rows[i].Field<Double>("Raised Face Height").ToString("F4");
                        txtRfOD_L.Text = flgDim.Rows[i].Field<Double>("Raised Face Dia").ToString("F4");
                        txtFlgThk_L.Text = flgDim.Rows[i].Field<Double>("Flange Thickness").ToString("F4");
                        txtFlgLength_L.Text = flgDim.Rows[i].Field<Double>("Flange Length").ToString("F4");
                        // Hub length h is the flange length minus the flange thickness, and the
                        // hub thicknesses are half the difference between a hub diameter and the
                        // bore: g0 from "Hub Dia Top", g1 from "Hub Dia".
                        txtHubLength_L.Text = (flgDim.Rows[i].Field<Double>("Flange Length") - flgDim.Rows[i].Field<Double>("Flange Thickness")).ToString("F4");
                        txtThkG0_L.Text = ((flgDim.Rows[i].Field<Double>("Hub Dia Top") - flgDim.Rows[i].Field<Double>("Bore")) / 2).ToString("F4");
                        txtThkG1_L.Text = ((flgDim.Rows[i].Field<Double>("Hub Dia") - flgDim.Rows[i].Field<Double>("Bore")) / 2).ToString("F4");
                        // In SI the bolt diameter is shown in whole millimetres, e.g. 0.75 in
                        // gives 19.05, shown as "19".
                        btnBoltLookUp.Text = (25.4 * flgDim.Rows[i].Field<Double>("Bolt Dia")).ToString("F0");
                        numBolts.Value = (decimal)flgDim.Rows[i].Field<Double>("Num Bolt Holes");
                        boltSize = 25.4 * flgDim.Rows[i].Field<Double>("Bolt Dia");
                        noBolts = flgDim.Rows[i].Field<Double>("Num Bolt Holes");
                        txtGasketOD_L.Text = gsktDim.Rows[i].Field<Double>("gaskOD").ToString("F4");
                        txtGasketID_L.Text = gsktDim.Rows[i].Field<Double>("gaskID").ToString("F4");
                        flgDimFound = true;
                        // The area is looked up with the table's inch diameter and then converted
                        // to mm², so the SI area matches the bolt even though boltSize already
                        // holds mm.
                        GetBoltArea objGetBoltArea = new GetBoltArea(flgDim.Rows[i].Field<Double>("Bolt Dia"), boltTypeSelected, uc3);
                        Ab_each = UnitsConverter.Inch2Tomm2(objGetBoltArea.Ab_each);
                        Ab = noBolts * Ab_each;
                        break;
                    }
                }
                else
                {
                    // US units compare the rounded shell inner diameter directly, e.g. 36.6 rounds
                    // to 37.
                    if (Math.Round(currentShellID, 0) >= flgDim.Rows[i].Field<Double>("Flange OD") && Math.Round(currentShellID, 0) < flgDim.Rows[i + 1].Field<Double>("Flange OD"))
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
            // No row matched (shell size below the first row or at or above the last row's Flange
            // OD), so the last row is used.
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
                // In SI the last-row bolt is changed to millimetres and its area converted to mm²,
                // the same as in the matched SI case.
                if (this.uc3.ud.units == "SI")
                {
                    btnBoltLookUp.Text = (25.4 * boltSize).ToString("F0");
                    GetBoltArea objGetBoltAreaLast = new GetBoltArea(boltSize, boltTypeSelected, uc3);
                    Ab_each = UnitsConverter.Inch2Tomm2(objGetBoltAreaLast.Ab_each);
                    Ab = noBolts * Ab_each;
                    boltSize = 25.4 * boltSize;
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
                GetBoltArea objGetBoltArea = new GetBoltArea(boltSize, boltTypeSelected, uc3);
                Ab_each = objGetBoltArea.Ab_each;
                Ab = noBolts * Ab_each;
            }
        }
        /// <summary>
        /// Draws the flange cross-section and its dimension lines on the hosted WPF canvas. Outline
        /// points set the drawing extent first, dimension points then widen it, and only after that
        /// are all points scaled to the canvas, because Normalize reads the final extent.
        /// </summary>
        private void AddGraphics()
        {
            double flgOD = Convert.ToDouble(this.txtFlgOD_L.Text);
            double flgID = Convert.ToDouble(this.txtAttachedID_L.Text);
            double flgBDC = Convert.ToDouble(this.txtBDC_L.Text);
            double gsktOD = Convert.ToDouble(this.txtGasketOD_L.Text);
            double gsktID = Convert.ToDouble(this.txtGasketID_L.Text);

            // Without a raised face the face diameter equals the flange OD and its height is 0, so
            // the face step has zero width and height.
            double flgRfThk = 0, flgRfOD = flgOD;
            if (this.RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 1 || this.RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 2)
            {
                flgRfThk = Convert.ToDouble(this.txtRfThk_L.Text);
                flgRfOD = Convert.ToDouble(this.txtRfOD_L.Text);
            }

            double flgThkG0 = Convert.ToDouble(this.txtThkG0_L.Text);
            double flgThkG1 = Convert.ToDouble(this.txtThkG1_L.Text);
            double flgHubLength = Convert.ToDouble(this.txtHubLength_L.Text);
            double flgLength = Convert.ToDouble(this.txtFlgLength_L.Text);
            double flgThk = Convert.ToDouble(this.txtFlgThk_L.Text);
            double boltHoleDiameter = Convert.ToDouble(this.btnBoltLookUp.Text);
            double gsktThk = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketThk_L.Text);
            // Depth factor for the bolt hole outline: 0.5 puts the hole bottom at half the flange
            // thickness.
            double K2 = 0.5;

            // x positions are half-differences from the flange OD, (flgOD - diameter) / 2, with y
            // along the flange length. Points 0-8 form the flange outline, 9-12 the gasket, 13-16
            // a strip one unit wide at the bore, and 17-21 the bolt hole.
            List<Point> rwPt = new List<Point>();
            rwPt.Add(new Point(0, 0));
            rwPt.Add(new Point(0, flgLength));
            rwPt.Add(new Point((flgOD - flgRfOD) / 2, flgLength));
            rwPt.Add(new Point((flgOD - flgRfOD) / 2, flgLength + flgRfThk));
            rwPt.Add(new Point((flgOD - flgID) / 2, flgLength + flgRfThk));
            rwPt.Add(new Point((flgOD - flgID) / 2, flgLength - flgThk));
            rwPt.Add(new Point(flgThkG1, flgLength - flgThk));
            rwPt.Add(new Point(flgThkG0, flgLength - flgThk - flgHubLength));
            rwPt.Add(new Point(flgThkG0, 0));
            //Gasket
            rwPt.Add(new Point((flgOD - gsktOD) / 2, flgLength + flgRfThk));
            rwPt.Add(new Point((flgOD - gsktOD) / 2, flgLength + flgRfThk + gsktThk));
            rwPt.Add(new Point((flgOD - gsktID) / 2, flgLength + flgRfThk + gsktThk));
            rwPt.Add(new Point((flgOD - gsktID) / 2, flgLength + flgRfThk));
            rwPt.Add(new Point((flgOD - flgID) / 2, flgLength + flgRfThk));
            rwPt.Add(new Point((flgOD - flgID) / 2 + 1, flgLength + flgRfThk));
            rwPt.Add(new Point((flgOD - flgID) / 2 + 1, flgLength - flgThk));
            rwPt.Add(new Point((flgOD - flgID) / 2, flgLength - flgThk));
            //Bolt Hole
            rwPt.Add(new Point((flgOD - flgBDC) / 2 - boltHoleDiameter / 2, flgLength));
            rwPt.Add(new Point((flgOD - flgBDC) / 2 + boltHoleDiameter / 2, flgLength));
            rwPt.Add(new Point((flgOD - flgBDC) / 2 + boltHoleDiameter / 2, flgLength - flgThk + flgThk * (1 - K2)));
            // The hole ends in a point below its flat bottom by half the hole width times tan 30°.
            // Example: with t 1.5, L 1.875 and hole 0.5, the sides end at 1.125 and the tip is
            // 0.144 lower, at about 0.981.
            rwPt.Add(new Point((flgOD - flgBDC) / 2, flgLength - flgThk + flgThk * (1 - K2) - (boltHoleDiameter / 2 * Math.Tan(30.0 / 180 * Math.PI))));
            rwPt.Add(new Point((flgOD - flgBDC) / 2 - boltHoleDiameter / 2, flgLength - flgThk + flgThk * (1 - K2)));

            for (int i = 0; i < rwPt.Count; i++)
            {
                this.LimitsUpdate(rwPt[i]);
            }
            // The spans are taken from the outline alone, so every offset below is 20% of the
            // part's own size. Example: ySpan 2.5 puts the lower dimensions 0.5 below yMin.
            double ySpan = yMax - yMin;
            double xSpan = xMax - xMin;
            double xExtension = 0.2, yExtension = 0.2;

            //Dimensions below the flange:
            Point ptBore2 = new Point((flgOD - flgID) / 2, flgLength - flgThk);
            Point ptBore1 = new Point((flgOD - flgID) / 2, yMin - yExtension * ySpan);
            Point ptBore3 = new Point((flgOD - flgID) / 2 + 1, yMin - yExtension * ySpan);
            Point ptG0_1 = new Point(0, 0);
            Point ptG0_2 = new Point(0, yMin - yExtension * ySpan);
            Point ptG0_3 = new Point(flgThkG0, 0);
            Point ptG0_4 = new Point(flgThkG0, yMin - yExtension * ySpan);
            this.LimitsUpdate(ptBore1);
            this.LimitsUpdate(ptBore2);
            this.LimitsUpdate(ptBore3);

            // The bolt-circle witness line starts slightly above the flange face, by a tenth of
            // the thickness.
            Point ptBDC2 = new Point((flgOD - flgBDC) / 2, flgLength + 0.1 * flgThk);
            Point ptBDC1 = new Point((flgOD - flgBDC) / 2, yMin - yExtension * ySpan);
            Point ptBDC3 = new Point((flgOD - flgID) / 2 + 1, yMin - yExtension * ySpan);
            Point ptG1_1 = new Point(0, 0);
            Point ptG1_2 = new Point(0, yMin - yExtension * ySpan);
            Point ptG1_3 = new Point(flgThkG1, flgLength - flgThk);
            Point ptG1_4 = new Point(flgThkG1, yMin - yExtension * ySpan);
            this.LimitsUpdate(ptBDC1);
            this.LimitsUpdate(ptBDC2);
            this.LimitsUpdate(ptBDC3);

            Point ptFlgOD2 = new Point(0, 0);
            Point ptFlgOD1 = new Point(0, yMin - yExtension * ySpan);
            this.LimitsUpdate(ptFlgOD1);
            this.LimitsUpdate(ptFlgOD2);

            //Dimensions to the left:
            Point ptHub1 = new Point(flgThkG1, flgLength - flgThk);
            Point ptHub2 = new Point(xMin - xExtension * xSpan, flgLength - flgThk);
            Point ptHub3 = new Point(flgThkG0, flgLength - flgThk - flgHubLength);
            Point ptHub4 = new Point(xMin - xExtension * xSpan, flgLength - flgThk - flgHubLength);
            this.LimitsUpdate(ptHub1);
            this.LimitsUpdate(ptHub2);
            this.LimitsUpdate(ptHub3);
            this.LimitsUpdate(ptHub4);

            Point ptLength1 = new Point(0, flgLength);
            Point ptLength2 = new Point(xMin - xExtension * xSpan, flgLength);
            Point ptLength3 = new Point(0, 0);
            Point ptLength4 = new Point(xMin - xExtension * xSpan, 0);
            this.LimitsUpdate(ptLength1);
            this.LimitsUpdate(ptLength2);
            this.LimitsUpdate(ptLength3);
            this.LimitsUpdate(ptLength4);

            //Dimensions above the flange:
            Point ptGsktID1 = new Point((flgOD - gsktID) / 2, yMax + yExtension * ySpan);
            Point ptGsktID2 = new Point((flgOD - gsktID) / 2, flgLength + gsktThk);
            Point ptGsktID3 = new Point((flgOD - flgID) / 2 + 1, yMax + yExtension * ySpan);
            this.LimitsUpdate(ptGsktID1);
            this.LimitsUpdate(ptGsktID2);
            this.LimitsUpdate(ptGsktID3);

            Point ptGsktOD1 = new Point((flgOD - gsktOD) / 2, yMax + yExtension * ySpan);
            Point ptGsktOD2 = new Point((flgOD - gsktOD) / 2, flgLength + gsktThk);
            Point ptGsktOD3 = new Point((flgOD - flgID) / 2 + 1, yMax + yExtension * ySpan);
            this.LimitsUpdate(ptGsktOD1);
            this.LimitsUpdate(ptGsktOD2);
            this.LimitsUpdate(ptGsktOD3);

            Point ptRf1 = new Point((flgOD - flgRfOD) / 2, yMax + yExtension * ySpan);
            Point ptRf2 = new Point((flgOD - flgRfOD) / 2, flgLength + flgRfThk);
            Point ptRf3 = new Point((flgOD - flgID) / 2 + 1, yMax + yExtension * ySpan);
            if (this.RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 1 || this.RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 2)
            {
                this.LimitsUpdate(ptRf1);
                this.LimitsUpdate(ptRf2);
                this.LimitsUpdate(ptRf3);
            }

            //Dimensions to the right:
            Point ptThk1 = new Point((flgOD - flgID) / 2 + 1, flgLength - flgThk);
            // Right-side dimension lines end at 1.1 times the current width from xMin; the trf
            // points are not added to the extent.
            Point ptThk2 = new Point(xMin + 1.1 * (xMax - xMin), flgLength - flgThk);
            Point ptThk3 = new Point((flgOD - flgID) / 2 + 1, flgLength);
            Point ptThk4 = new Point(xMin + 1.1 * (xMax - xMin), flgLength);
            Point ptTrf1 = new Point((flgOD - flgID) / 2 + 1, flgLength + flgRfThk);
            Point ptTrf2 = new Point(xMin + 1.1 * (xMax - xMin), flgLength + flgRfThk);
            Point ptTrf3 = new Point((flgOD - flgID) / 2 + 1, flgLength);
            Point ptTrf4 = new Point(xMin + 1.1 * (xMax - xMin), flgLength);
            this.LimitsUpdate(ptThk1);
            this.LimitsUpdate(ptThk2);
            this.LimitsUpdate(ptThk3);
            this.LimitsUpdate(ptThk4);

            // Every point is scaled only here, after all LimitsUpdate calls, so they all share one
            // scale and offset.
            ptBore1 = this.Normalize(ptBore1);
            ptBore2 = this.Normalize(ptBore2);
            ptBDC1 = this.Normalize(ptBDC1);
            ptBDC2 = this.Normalize(ptBDC2);
            ptBore3 = this.Normalize(ptBore3);
            ptBDC3 = this.Normalize(ptBDC3);
            ptG0_1 = this.Normalize(ptG0_1);
            ptG0_2 = this.Normalize(ptG0_2);
            ptG0_3 = this.Normalize(ptG0_3);
            ptG0_4 = this.Normalize(ptG0_4);
            ptG1_1 = this.Normalize(ptG1_1);
            ptG1_2 = this.Normalize(ptG1_2);
            ptG1_3 = this.Normalize(ptG1_3);
            ptG1_4 = this.Normalize(ptG1_4);
            ptFlgOD1 = this.Normalize(ptFlgOD1);
            ptFlgOD2 = this.Normalize(ptFlgOD2);
            ptHub1 = this.Normalize(ptHub1);
            ptHub2 = this.Normalize(ptHub2);
            ptHub3 = this.Normalize(ptHub3);
            ptHub4 = this.Normalize(ptHub4);
            ptLength1 = this.Normalize(ptLength1);
            ptLength2 = this.Normalize(ptLength2);
            ptLength3 = this.Normalize(ptLength3);
            ptLength4 = this.Normalize(ptLength4);
            ptGsktID1 = this.Normalize(ptGsktID1);
            ptGsktID2 = this.Normalize(ptGsktID2);
            ptGsktID3 = this.Normalize(ptGsktID3);
            ptGsktOD1 = this.Normalize(ptGsktOD1);
            ptGsktOD2 = this.Normalize(ptGsktOD2);
            ptGsktOD3 = this.Normalize(ptGsktOD3);
            ptRf1 = this.Normalize(ptRf1);
            ptRf2 = this.Normalize(ptRf2);
            ptRf3 = this.Normalize(ptRf3);
            ptThk1 = this.Normalize(ptThk1);
            ptThk2 = this.Normalize(ptThk2);
            ptThk3 = this.Normalize(ptThk3);
            ptThk4 = this.Normalize(ptThk4);
            ptTrf1 = this.Normalize(ptTrf1);
            ptTrf2 = this.Normalize(ptTrf2);
            ptTrf3 = this.Normalize(ptTrf3);
            ptTrf4 = this.Normalize(ptTrf4);

            Polygon polyg = new Polygon();
            Polygon polyg2 = new Polygon();
            Polygon polyg3 = new Polygon();
            Polygon polyg4 = new Polygon();

            SolidColorBrush mySolidColorBrushBlack = new SolidColorBrush(Colors.Black);

            // Fill colors are parsed from ARGB hex strings by the WPF BrushConverter.
            SolidColorBrush mySolidColorBrushEdge = (SolidColorBrush)(new BrushConverter().ConvertFrom("#FF89ECDF"));
            SolidColorBrush mySolidColorBrushCanvas = (SolidColorBrush)(new BrushConverter().ConvertFrom("#FFBFDFF5"));
            SolidColorBrush mySolidColorBrushForest = (SolidColorBrush)(new BrushConverter().ConvertFrom("#FF9FBC3B"));
            SolidColorBrush mySolidColorBrushBlue = (SolidColorBrush)(new BrushConverter().ConvertFrom("#FF13386F"));

            polyg.Stroke = mySolidColorBrushBlack;
            polyg.StrokeThickness = 2;

            polyg.Fill = mySolidColorBrushEdge;
            polyg2.Stroke = mySolidColorBrushBlack;
            polyg2.StrokeThickness = 2;
            polyg2.Fill = mySolidColorBrushForest; 
            polyg3.Stroke = mySolidColorBrushBlack;
            polyg3.StrokeThickness = 2;
            polyg3.Fill = mySolidColorBrushBlue;
            polyg4.Stroke = mySolidColorBrushBlack;
            polyg4.StrokeThickness = 2;
            polyg4.Fill = mySolidColorBrushCanvas;

            // The index ranges must match the order the points were added above; adding a point in
            // the middle would shift every later shape.
            for (int i = 0; i < 9; i++)
            {
                polyg.Points.Add(Normalize(rwPt[i]));
            }
            for (int i = 9; i < 13; i++)
            {
                polyg2.Points.Add(Normalize(rwPt[i]));
            }
            for (int i = 13; i < 17; i++)
            {
                polyg3.Points.Add(Normalize(rwPt[i]));
            }
            for (int i = 17; i < 22; i++)
            {
                polyg4.Points.Add(Normalize(rwPt[i]));
            }
            this.userControl2D1.plotCanvas.Children.Add(polyg);
            this.userControl2D1.plotCanvas.Children.Add(polyg2);
            this.userControl2D1.plotCanvas.Children.Add(polyg3);
            this.userControl2D1.plotCanvas.Children.Add(polyg4);

            // The raised-face width and height dimensions are drawn only for facing indices 1 and
            // 2, the same cases that give the face a size.
            Dimensions2D.HorLowerDim(ref ptFlgOD1, ref ptFlgOD2, ref ptBore3, "A", true, userControl2D1);
            Dimensions2D.HorLowerDim(ref ptBore1, ref ptBore2, ref ptBore3, "B'", true, userControl2D1);
            Dimensions2D.HorLowerDim(ref ptBDC1, ref ptBDC2, ref ptBDC3, "C", false, userControl2D1);
            Dimensions2D.HorBotmDim(ref ptG0_1, ref ptG0_2, ref ptG0_3, ref ptG0_4, "g0", true, true, userControl2D1);
            Dimensions2D.HorBotmDim(ref ptG1_1, ref ptG1_2, ref ptG1_3, ref ptG1_4, "g1", true, true, userControl2D1);
            Dimensions2D.VertLeftDim(ref ptHub1, ref ptHub2, ref ptHub3, ref ptHub4, "h", true, true, userControl2D1);
            Dimensions2D.VertLeftDim(ref ptLength1, ref ptLength2, ref ptLength3, ref ptLength4, "e", true, true, userControl2D1);
            Dimensions2D.HorTopDim(ref ptGsktID1, ref ptGsktID2, ref ptGsktID3, "E", true, userControl2D1);
            Dimensions2D.HorTopDim(ref ptGsktOD1, ref ptGsktOD2, ref ptGsktOD3, "D", true, userControl2D1);
            if (this.RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 1 || this.RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 2)
            {
                Dimensions2D.HorTopDim(ref ptRf1, ref ptRf2, ref ptRf3, "Rf", true, userControl2D1);
                Dimensions2D.VertRigthDim(ref ptTrf1, ref ptTrf2, ref ptTrf3, ref ptTrf4, "trf", true, false, userControl2D1);
            }
            Dimensions2D.VertRigthDim(ref ptThk1, ref ptThk2, ref ptThk3, ref ptThk4, "t", true, true, userControl2D1);
        }
        /// <summary>
        /// Maps a model point to canvas pixels using one scale for both axes, the smaller of
        /// width/xSpan and height/ySpan, so the whole extent fits. y is flipped because canvas y
        /// grows downward, and the axis with spare room is centered. Example: a 330 by 300 canvas
        /// with xSpan 10 and ySpan 5 uses 33 px per unit, centers vertically with (300 - 165) / 2 =
        /// 67.5, and maps (xMin, yMin) to (0, 232.5).
        /// </summary>
        private Point Normalize(Point pt)
        {
            double longestSide = 0;
            Point ptNormalized = new Point();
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
        /// Expands the shared bounding box to include the point; each axis is checked separately,
        /// so one point can move both a minimum and a maximum.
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
        /// <summary>
        /// Clears the canvas and resets the limits to their sentinels before redrawing, so the
        /// extent can shrink when dimensions get smaller.
        /// </summary>
        public void ClearAndRedrawing()
        {
            this.userControl2D1.plotCanvas.Children.Clear();

            xMin = 1000000;
            xMax = -1000000;
            yMin = 1000000;
            yMax = -1000000;
            this.AddGraphics();
        }

        /// <summary>
        /// Toggles the results window using clickNumber's parity: even shows it and returns focus
        /// here, odd hides it. The caption's arrow changes to match, in the active language.
        /// </summary>
        private void btnDetails_Click(object sender, EventArgs e)
        {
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
            // Wired in the designer to this form's LocationChanged; passes the counter by
            // reference so the helper sees whether the results window is currently shown.
            DynamicMoveResultsWin objDynamicMoveResultsWin = new DynamicMoveResultsWin(this, frmAppendix2FlgResults, ref clickNumber);
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Hands the key event to EnterAsTabKeyDown.
            EnterAsTabKeyDown obj = new EnterAsTabKeyDown(sender, e);
        }

        /// <summary>
        /// Shared Leave handler for all dimension boxes: the formula helper handles the box first,
        /// then minimums are applied, the sketch is redrawn and the design recalculated. Nothing
        /// runs while Load has donotRunHandler set.
        /// </summary>
        private void textBoxFormula_Leave(object sender, EventArgs e)
        {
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
            // Key filter for the plain numeric boxes (thickness, length, hub length).
            TxtBoxKeyPress obj = new TxtBoxKeyPress(sender, e);
        }

        private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filter wired to the OD, bore and bolt-circle boxes, which are also handled by
            // the formula-aware Leave.
            TxtBoxFormulaKeyPress obj = new TxtBoxFormulaKeyPress(sender, e);
        }
        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            HighLightTextBox obj = new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }

        private void txtFlgLength_Leave(object sender, EventArgs e)
        {
        }

        private void txtHubLength_Leave(object sender, EventArgs e)
        {
        }

        private void txtFlgThk_Leave(object sender, EventArgs e)
        {
        }

        private void txtThkG0_Leave(object sender, EventArgs e)
        {
        }

        private void txtThkG1_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Enforces the hub and flange-length minimums against the values in the boxes. A box that
        /// fails to parse shows "Invalid Input" and gets focus, but the check still goes on with 0
        /// for that value, since TryParse outputs 0 on failure.
        /// </summary>
        private void DimensionCorrection()
        {
            // The g0 unit label shows the cylinder wall thickness tn, read at Load.
            this.lbThkG0_L.Text = tn.ToString(txtDataFmt) + objUnitStrings.unitL;
            double shellThk, g1, hubLength, flgLength, flgThk;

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
            // The flange length must cover at least the flange thickness plus the hub length.
            if (flgLength < (flgThk + hubLength))
            {
                txtFlgLength_L.Text = (flgThk + hubLength).ToString(txtDataFmt);
            }

            // A hub taper (g1 - g0) / h under 0.3333 requires a hub length of at least 1.5 g0.
            // Otherwise the flange length must also include 1.5 g0 beyond the hub. Example: g0
            // 0.25, g1 0.375, h 0.375 gives 0.33333, which is not below the limit, so with t 1.5
            // the minimum length is 1.5 + 0.375 + 0.375 = 2.25 and a length of 1.875 becomes
            // "2.2500".
            if (((g1 - shellThk) / hubLength) < 0.3333)
            {
                this.lbHubLength_L.Text = (1.5 * shellThk).ToString(txtDataFmt) + min;
                this.lbFlgLength_L.Text = (flgThk + 1.5 * shellThk).ToString(txtDataFmt) + min;
                if (hubLength < 1.5 * shellThk)
                {
                    // Example for the short-taper case: g0 0.5 with h 0.5 is raised to h 0.75.
                    this.txtHubLength_L.Text = (1.5 * shellThk).ToString(txtDataFmt);
                }
                if (flgLength < flgThk + hubLength)
                {
                    this.txtFlgLength_L.Text = (flgThk + hubLength).ToString(txtDataFmt);
                }
            }
            else
            {
                this.lbFlgLength_L.Text = (flgThk + hubLength + 1.5 * shellThk).ToString(txtDataFmt) + min;
                if (flgLength < (flgThk + hubLength + 1.5 * shellThk))
                {
                    this.txtFlgLength_L.Text = (flgThk + hubLength + 1.5 * shellThk).ToString(txtDataFmt);
                }
            }


        }

        private void rdbSketch_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void displayAllLables()
        {

        }


        /// <summary>
        /// Any change of the bolt diameter text redraws the sketch, since the bolt hole width is
        /// drawn from it.
        /// </summary>
        private void btnBoltLookUp_TextChanged(object sender, EventArgs e)
        {
            this.ClearAndRedrawing();
        }

        /// <summary>
        /// Keeps the total bolt area in step with the spinner, e.g. Ab_each 0.302 with 40 bolts
        /// gives 12.08. It is skipped until an area per bolt is known and until the results window
        /// exists.
        /// </summary>
        private void numBolts_ValueChanged(object sender, EventArgs e)
        {
            if (Ab_each != 0)
            {
                if (null != frmAppendix2FlgResults)
                {
                    Ab = Ab_each * (Int32)numBolts.Value;
                    frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
                }
            }
        }

        /// <summary>
        /// The full recalculation waits until the spinner loses focus, and is skipped while loading
        /// from file.
        /// </summary>
        private void numBolts_Leave(object sender, EventArgs e)
        {
            if (!this.isLoadingFromFile)
            {
                this.RefreshDesign();
            }
        }

        /// <summary>
        /// Closes the companion results window along with this form.
        /// </summary>
        private void Appendix2ReverseIntegralWin_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (null != frmAppendix2FlgResults)
            {
                frmAppendix2FlgResults.Close();
            }
        }
    }
}
