/*
 * Drives a dialog for a loose lap-joint flange. It seeds the flange, gasket and bolt fields from
 * the attached cylinder and from the "10wn" and "10gs" tables in uc3.ds, reruns
 * Appendix2FlangeCalcs after most edits to fill a separate results window and keep MAWP, MAP and
 * MAEP, and redraws a scaled 2D cross-section on userControl2D1. Load must run first: it creates
 * frmAppendix2FlgResults, picks the unit formats and reads the shell thicknesses that
 * DimensionCorrection and the drawing rely on. Editing handlers funnel into ClearAndRedrawing,
 * which resets the plot bounds that LimitsUpdate widens and Normalize reads, and into
 * RefreshDesign. OK either adds a new Appendix2FlangeASME to uc3.SolidModels, lowering the model's
 * MAWP and MAP when this flange's are smaller, or passes the geometry to BoltedCoverWin; Previous
 * returns to the flange type window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Shapes;
using Common;
using System.Windows.Media.Media3D;
namespace SubWindows
{
    public partial class Appendix2LapJointLooseWin : System.Windows.Forms.Form
    {
        /// <summary>
        /// Model host shared with the other windows. Its ud, SolidModels, ds, hitTested and
        /// testedAppendix2Flg are read and written throughout, so the caller must assign it before
        /// the form loads.
        /// </summary>
        public UserControl1 uc3;
        // To use for Plot in 2D ouline of drawing
        private double xMin = 1000000;
        /// <summary>
        /// The bounds start inverted (minimum very large, maximum very negative) so the first
        /// LimitsUpdate call replaces both sides. ClearAndRedrawing restores these same values
        /// before every redraw.
        /// </summary>
        private double xMax = -1000000;
        private double yMin = 1000000;
        private double yMax = -1000000;


        /// <summary>
        /// Sa and Sb are handed to BoltedCoverWin unchanged. Ab is the total bolt area, kept as
        /// noBolts * Ab_each, and RefreshDesign compares it with the required area Am to colour the
        /// bolt-area result.
        /// </summary>
        public double Sa = 20000, Sb = 20000, Ab = 0.126; // bolt allowable stresses and total bolt area
        public string boltTypeSelected;
        /// <summary>
        /// Per-bolt area in the current units. numBolts_ValueChanged only rescales Ab when this is
        /// nonzero, and Load recomputes it at the end as Ab divided by the bolt count.
        /// </summary>
        public double Ab_each = 0; // unthreaded part of a bolt area
        public string totalBoltsArea; // sum of all unthreaded part of bolt areas

        /// <summary>
        /// When true, OK marks the model as not revised, and the hub checkbox and bolt-count Leave
        /// handlers skip RefreshDesign.
        /// </summary>
        public bool isLoadingFromFile = false;

        /// <summary>
        /// Created on first use and then kept, so later clicks reopen the same lookup window.
        /// </summary>
        public FlangeDimensionLookUpWin frmFlgDimLookUp;
        /// <summary>
        /// Results window recreated on every Load. Most methods below dereference it, so they
        /// assume Load has already run.
        /// </summary>
        public Common.DisplayResultsWin frmAppendix2FlgResults;

        public Appendix2FlangeTypeWin RefToAppendix2FlangeTypeWin { get; set; }
        public Appendix2FlangeWin RefToAppendix2FlangeWin { get; set; }

        /// <summary>
        /// Inner diameter of the attached cylinder, set in Load. InitiateDimensions brackets it
        /// between table nominal sizes, converting from mm to inches first in SI.
        /// </summary>
        private double currentShellID;

        /// <summary>
        /// While true, textBoxFormula_Leave returns at once. Load sets it for its whole run and
        /// clears it only if it reaches the end.
        /// </summary>
        public bool donotRunHandler = false;
        private Common.Translate2English objTranslate2English;
        private Common.UnitStrings objUnitStrings = new Common.UnitStrings(false);

        /// <summary>
        /// Length format: "F4" in US units and "F0" in SI. pDataFmt is the pressure format, "F1" in
        /// US and "F3" in SI.
        /// </summary>
        string txtDataFmt;
        string pDataFmt;

        /// <summary>
        /// tn is the attached shell thickness read from the cylinder's dimension form, and tnd is
        /// that form's td. tx = max(2·tnd, quarter inch) is the minimum used to size the lap weld.
        /// </summary>
        double tn = 0, tnd = 0, tx = 0;
        /// <summary>
        /// A quarter inch in the active units: 0.25 in US, or the millimetre conversion in SI.
        /// </summary>
        double v_025 = 0.0;
        /// <summary>
        /// c = min(tn, tx). 0.7·c is the minimum fillet weld shown and enforced by
        /// DimensionCorrection.
        /// </summary>
        double c = 0;
        /// <summary>
        /// Localized suffix appended to the minimum-value labels; noCylinderFound is the localized
        /// message Load shows when no shell is attached.
        /// </summary>
        string min;
        string noCylinderFound;
        private Common.LoadResultsWin objLoadResultsWin;


        /// <summary>
        /// Ensures that table seeding, or copying from a stored window, happens only on the first
        /// Load of this instance.
        /// </summary>
        private bool initiateDimension = true;

        /// <summary>
        /// Bolt diameter and count from the chosen table row. In the SI bracket branch boltSize is
        /// already in mm; in every other branch it is in inches.
        /// </summary>
        private double boltSize = 0;
        private double noBolts = 0;

        /// <summary>
        /// Outputs copied from the last RefreshDesign run for other windows to read.
        /// </summary>
        public double hG = 0;
        public double W = 0;
        public double Wset = 0;

        // MAWP calc results- back to Flange Type Win
        public double MAWP = 0;
        /// <summary>
        /// Set by RefreshDesign. OK copies MAWP and MAP onto the new flange and may lower the
        /// model-wide values with them.
        /// </summary>
        public double MAP = 0, MAEP = 0;


        /// <summary>
        /// Its parity decides whether the Details button shows or hides the results window. It
        /// starts at 1, so the first click hides the window. It is also passed by reference to
        /// DynamicMoveResultsWin.
        /// </summary>
        private int clickNumber = 1;
        /// <summary>
        /// Scale factor from the last Normalize call, in canvas units per model unit.
        /// </summary>
        private double largerRatio = 0;
        /// <summary>
        /// Shared by reference with HighLightTextBox; textBoxFormula_Leave resets it to 0 each time
        /// a box is left.
        /// </summary>
        private int textBoxClickNumber = 0;

        /// <summary>
        /// Only builds the controls. uc3, RefToAppendix2FlangeTypeWin and RefToAppendix2FlangeWin
        /// must be assigned before Show, because Load reads all three.
        /// </summary>
        public Appendix2LapJointLooseWin()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Commits the flange. Without a bolted cover it builds an Appendix2FlangeASME, positions
        /// it on the attached cylinder and adds it to the model. With a bolted cover it opens
        /// BoltedCoverWin modally and passes it this flange's geometry instead.
        /// </summary>
        public void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            // A flange restored from file counts as unchanged; any other confirmation marks the
            // model as revised.
            if (isLoadingFromFile)
            {
                uc3.isModelRevised = false;
            }
            else
            {
                uc3.isModelRevised = true;
            }


            // The bolted-cover checkbox on the type window chooses between the two commit paths.
            if (!this.RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked)
            {
                Appendix2FlangeASME testedAppendix2Flg = new Appendix2FlangeASME();
                testedAppendix2Flg.FlgOD = System.Convert.ToDouble(this.txtFlgOD_L.Text);
                testedAppendix2Flg.FlgID = System.Convert.ToDouble(this.txtFlgID_L.Text);
                testedAppendix2Flg.BoltCircle = System.Convert.ToDouble(this.txtBDC_L.Text);
                testedAppendix2Flg.G0 = System.Convert.ToDouble(this.txtShellThk_L.Text);
                // The flange length and the flange thickness both take the value of the flange
                // thickness box t.
                testedAppendix2Flg.FlgLength = System.Convert.ToDouble(this.txtFlgThk_L.Text);
                testedAppendix2Flg.FlgThk = System.Convert.ToDouble(this.txtFlgThk_L.Text);
                testedAppendix2Flg.NoOfBolts = Convert.ToInt32(this.numBolts.Value);
                //  "A"diameter, bolts	
                testedAppendix2Flg.BoltDiameter = Convert.ToDouble(this.btnBoltLookUp.Text);
                // The lap is stored as the flange's raised face: lap OD becomes RfOD and lap
                // thickness tl becomes RfThk.
                testedAppendix2Flg.RfOD = System.Convert.ToDouble(this.txtLapOD_L.Text);
                testedAppendix2Flg.RfThk = System.Convert.ToDouble(this.txtLapThk_L.Text);

                // Links the new flange object back to this window and the two calling windows.
                testedAppendix2Flg.frmAppendix2LapJointLooseWin = this;
                testedAppendix2Flg.frmAppendix2FlangeWin = this.RefToAppendix2FlangeWin;
                testedAppendix2Flg.frmAppendix2FlangeTypeWin = this.RefToAppendix2FlangeTypeWin;

                // Hub dimensions are taken only when the hub box is checked; otherwise g0, g1 and
                // the hub length are all zero.
                if (this.chHasHub.Checked)
                {
                    testedAppendix2Flg.G0 = System.Convert.ToDouble(this.txtHubg0_L.Text);
                    testedAppendix2Flg.G1 = System.Convert.ToDouble(this.txtHubg1_L.Text);
                    testedAppendix2Flg.HubLength = System.Convert.ToDouble(this.txtHubh_L.Text);
                }
                else
                {
                    testedAppendix2Flg.G0 = 0;
                    testedAppendix2Flg.G1 = 0;
                    testedAppendix2Flg.HubLength = 0;
                }

                // A paired flange is flipped 180° and stacked above the cylinder top Z2. For
                // example, with Z2 = 100, GasketThickness 0.125, t = 3.75 and tl = 0.25, OffsetZ =
                // 100 + 0.125 + 3.75 + 0.5 = 104.375.
                if (RefToAppendix2FlangeWin.isPairedFlg)
                {

                    FindPart2Tag findPart2Tag = new FindPart2Tag(uc3.SolidModels, this.RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
                    testedAppendix2Flg.RotatingAngle = 180;

                    testedAppendix2Flg.OffsetZ = findPart2Tag.cylinderFound.Z2 + testedAppendix2Flg.GasketThickness +
                        testedAppendix2Flg.FlgLength + 2 * testedAppendix2Flg.RfThk;

                    // When editing a hit-tested flange, z1 is left alone; otherwise the insertion
                    // height moves past the gasket and both laps.
                    if (!uc3.hitTested)
                    {
                        uc3.ud.z1 = findPart2Tag.cylinderFound.Z2 + testedAppendix2Flg.GasketThickness +
                            2 * testedAppendix2Flg.RfThk;
                    }
                }
                else
                { // Uppper, placed at top most
                    // A single flange is not rotated and is sunk so that its lap face ends at the
                    // cylinder top. For example, Z2 = 100, t = 3.75 and tl = 0.25 give OffsetZ =
                    // 96.
                    testedAppendix2Flg.RotatingAngle = 0;
                    FindPart2Tag findPart2Tag = new FindPart2Tag(uc3.SolidModels, this.RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
                    testedAppendix2Flg.OffsetZ = findPart2Tag.cylinderFound.Z2 - testedAppendix2Flg.FlgLength - testedAppendix2Flg.RfThk;
                    if (uc3.hitTested)
                    {
                        uc3.ud.z1 += 0;
                    }
                    else
                    {
                        uc3.ud.z1 = findPart2Tag.cylinderFound.Z2;
                    }
                }


                // Type tag stored on the flange object for this lap-joint loose variant.
                testedAppendix2Flg.FlangeType = "LPFLG";


                // When editing, AdjustApp2FlgZAfterDeleted is built with uc3 before the old flange
                // leaves the scene. The new flange is added only after this, so the old and new
                // flanges never coexist.
                if (uc3.hitTested)
                {
                    AdjustApp2FlgZAfterDeleted adjustApp2FlgZAfterDeleted = new AdjustApp2FlgZAfterDeleted(uc3);
                    uc3.SolidModels.Children.Remove(uc3.testedAppendix2Flg);
                }
                testedAppendix2Flg.MAWP_flg = MAWP;
                testedAppendix2Flg.MAP_flg = MAP;

                // The model keeps the smallest nonzero MAWP, and zero means not yet set. For
                // example, a model value of 150 and a flange value of 120 give 120, and partLimit
                // is set to the cylinder identifier; a model value of 100 stays 100.
                if (uc3.ud.MAWP != 0 && uc3.ud.MAWP > MAWP)
                {
                    uc3.ud.MAWP = MAWP;
                    uc3.ud.partLimit = uc3.ud.cylinderIdentifier;
                }
                else if (uc3.ud.MAWP == 0)
                {
                    uc3.ud.MAWP = MAWP;
                    uc3.ud.partLimit = uc3.ud.cylinderIdentifier;
                }

                // MAP follows the same smallest-nonzero rule, but without recording a limiting
                // part.
                if (uc3.ud.MAP != 0 && uc3.ud.MAP > MAP)
                {
                    uc3.ud.MAP = MAP;
                }
                else if (uc3.ud.MAP == 0)
                {
                    uc3.ud.MAP = MAP;
                }

                // Added only after the optional removal above, so an edit replaces the flange
                // rather than duplicating it.
                uc3.SolidModels.Children.Add(testedAppendix2Flg);
                // In the PVP UI the tab host is hidden instead of this form.
                if (uc3.ud.isPVPUI && uc3.frmTabs != null)
                {
                    uc3.frmTabs.Hide();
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
                // Bolted-cover path. Gasket factors m and y are parsed from the type window's text
                // boxes, and flange OD, bolt circle, bolt count and bolt stresses come from this
                // window.
                BoltedCoverWin frmBoltedCover = new BoltedCoverWin();
                frmBoltedCover.RefToAppendix2FlangeWin = RefToAppendix2FlangeWin;
                frmBoltedCover.RefToAppendix2FlangeTypeWin = RefToAppendix2FlangeTypeWin;
                frmBoltedCover.RefToAppendix2LapJointLooseWin = this;

                frmBoltedCover.m = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketFactorM.Text);
                frmBoltedCover.y = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketFactorY_P.Text);
                frmBoltedCover.isAppendix2Flg = true;

                frmBoltedCover.uc4 = uc3;
                frmBoltedCover.flgOD = System.Convert.ToDouble(txtFlgOD_L.Text);
                frmBoltedCover.BDC = System.Convert.ToDouble(txtBDC_L.Text);
                frmBoltedCover.numOfBolts = System.Convert.ToInt32(numBolts.Value);
                // The bolt hole diameter is taken as the bolt diameter with no clearance added.
                frmBoltedCover.boltHoleDiameter = Convert.ToDouble(btnBoltLookUp.Text) + 0;

                frmBoltedCover.Sa = Sa;
                frmBoltedCover.Sb = Sb;
                frmBoltedCover.Ab = Ab;

                // On this path the PVP tab host is closed rather than hidden.
                if (uc3.ud.isPVPUI && uc3.frmTabs != null)
                {
                    uc3.frmTabs.Close();
                }
                else
                {
                    this.Hide();
                }
                if (frmAppendix2FlgResults != null)
                {
                    frmAppendix2FlgResults.Close();
                }

                // Shown modally; the cover window is disposed only after it returns.
                frmBoltedCover.ShowDialog();
                frmBoltedCover.Dispose();
            }
            // Copies uc3.ud.z1, as it stands after either path, into the model's topmost Z.
            uc3.ud.topestRightestZ = uc3.ud.z1;
        }
        /// <summary>
        /// Goes back a step. It hands this instance and the current bolt areas to the type window
        /// so they survive, shows that window, and hides both this form and the results window. The
        /// Cancel DialogResult makes Escape trigger the same path.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            RefToAppendix2FlangeTypeWin.frmAppendix2LapJointLoose = this;

            RefToAppendix2FlangeTypeWin.Ab = Ab;
            RefToAppendix2FlangeTypeWin.Ab_each = Ab_each;

            RefToAppendix2FlangeTypeWin.Show();

            frmAppendix2FlgResults.Hide();
            this.Hide();
        }
        /// <summary>
        /// Runs the flange wizard modally with the shared model and disposes it afterwards. No
        /// redraw or recalculation follows.
        /// </summary>
        private void btnFlgWizard_Click(object sender, EventArgs e)
        {
            FlangeWizardWin flangeWizardWin = new FlangeWizardWin();
            flangeWizardWin.uc = uc3;
            flangeWizardWin.ShowDialog();
            flangeWizardWin.Dispose();
        }

        /// <summary>
        /// The lookup window is modal and not disposed, so it keeps its state between clicks.
        /// Afterwards only the drawing is refreshed, not the design.
        /// </summary>
        private void btnFlgDimensions_Click(object sender, EventArgs e)
        {
            if (frmFlgDimLookUp == null)
            {
                frmFlgDimLookUp = new FlangeDimensionLookUpWin();
            }
            frmFlgDimLookUp.RefToAppendix2LapJointLooseWin = this;
            frmFlgDimLookUp.uc = uc3;
            frmFlgDimLookUp.ShowDialog();

            ClearAndRedrawing();
        }

        /// <summary>
        /// Opens the bolt lookup modally with the current bolt type and this window as its owner,
        /// then shows whatever Ab holds and reruns the design.
        /// </summary>
        private void btnBoltLookUp_Click(object sender, EventArgs e)
        {
            BoltLookUpWin frmBoltLookUp = new BoltLookUpWin();
            frmBoltLookUp.boltTypeSelected = boltTypeSelected;
            frmBoltLookUp.whereBoltLookedUp = this.Text;
            frmBoltLookUp.uc = uc3;
            frmBoltLookUp.RefToAppendix2LapJointLooseWin = this;
            frmBoltLookUp.ShowDialog();
            frmBoltLookUp.Dispose();
            frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;

            RefreshDesign();

        }
        /// <summary>
        /// Delegates keystroke filtering to TxtBoxKeyPress. This plain variant is wired to the
        /// fillet-weld, lap-thickness and shell-thickness boxes.
        /// </summary>
        private void txtBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Common.TxtBoxKeyPress txtBoxKeyPress = new Common.TxtBoxKeyPress(sender, e);
        }

        /// <summary>
        /// The formula variant of the keystroke filter, used by the dimension boxes that
        /// textBoxFormula_Leave evaluates.
        /// </summary>
        private void txtBoxFormula_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Common.TxtBoxFormulaKeyPress txtBoxFormulaKeyPress = new Common.TxtBoxFormulaKeyPress(sender, e);
        }

        /// <summary>
        /// Order matters here: unit formats and strings come first, then the attached shell, then
        /// the minimum checks, then seeding, and only then the design refresh and the drawing. All
        /// of it runs with donotRunHandler set.
        /// </summary>
        public void Appendix2LapJointLooseWin_Load(System.Object sender, System.EventArgs e)
        {

            // A new results window per load, so labels written before this point would be lost.
            this.frmAppendix2FlgResults = new Common.DisplayResultsWin();

            // SI uses whole-millimetre lengths and three-decimal pressures; US uses four-decimal
            // inches and one-decimal pressures.
            if (uc3.ud.units == "SI")
            {
                objUnitStrings = new Common.UnitStrings(true);
                txtDataFmt = "F0";
                pDataFmt = "F3";
                v_025 = Common.UnitsConverter.InchTomm(0.25);
            }
            else
            {
                txtDataFmt = "F4";
                pDataFmt = "F1";
                v_025 = 0.25;
            }

            // Only the English UI runs Translate2English over this form and the results window.
            if (uc3.ud.isChineseUI)
            {
                this.btnDetails.Text = "结果详细&D<<";
                min = " 最小";
                noCylinderFound = "没有发现圆柱壳！";
            }
            else
            {
                objTranslate2English = new Common.Translate2English(this.frmAppendix2FlgResults);
                objTranslate2English = new Common.Translate2English(this);

                this.btnDetails.Text = "<<&Details";
                min = " min.";
                noCylinderFound = "No cylindrical shell found!";
            }

            donotRunHandler = true;
            // Applies the unit system to this form's controls before any values are written.
            Common.PVPUtility.Units(uc3.ud.units, this);

            // Reuses the gasket facing sketch already chosen on the type window.
            this.picSketch.Image = this.RefToAppendix2FlangeTypeWin.picFacingSketch.Image;

            // Make Results window the same size for panel 1
            frmAppendix2FlgResults.panel1.Height = frmAppendix2FlgResults.panel1.Height;
            frmAppendix2FlgResults.Height = frmAppendix2FlgResults.Height;

            // The results-window loader is used only outside the PVP UI.
            if (!uc3.ud.isPVPUI)
            {
                objLoadResultsWin = new Common.LoadResultsWin(this, this.frmAppendix2FlgResults);
            }

            // Find the attached shell to databind ID    
            FindCylinder findCylinder = new FindCylinder(uc3.SolidModels, this.RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
            // With no attached cylinder, Load stops after the message. donotRunHandler then stays
            // true and nothing is seeded, calculated or drawn.
            if (findCylinder.cylinderFound != null)
            {
                tn = System.Convert.ToDouble(findCylinder.cylinderFound.frmCylinderDimensions.txtShellThk_L.Text);
                tnd = findCylinder.cylinderFound.frmCylinderDimensions.td;
                currentShellID = findCylinder.cylinderFound.InnerDiameter;
                // The flange bore B equals the shell OD. For example, OutsideRadius 20.3125 gives
                // 40.6250 in US format.
                this.txtFlgID_L.Text = (2 * findCylinder.cylinderFound.OutsideRadius).ToString(txtDataFmt);
                this.txtShellThk_L.Text = tn.ToString(txtDataFmt);
                // Sketch 1 is an integral lap, so the lap thickness starts equal to the shell
                // thickness.
                if (rdSketch1.Checked)
                {
                    txtLapThk_L.Text = tn.ToString(txtDataFmt);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(noCylinderFound);
                return;
            }
            // Runs before seeding so the weld and lap minimums reflect the shell just read.
            DimensionCorrection();
            // Initial dimension by attached cylinder

            if (!uc3.hitTested && initiateDimension)
            {
                // A new flange (nothing hit-tested) is seeded from the standard tables once.
                InitiateDimensions();
                initiateDimension = false;
            }

            // Editing an existing flange. If it has no saved window, the tables are used but its
            // stored bolt diameter wins; otherwise every control is copied from its saved window.
            if (uc3.hitTested && initiateDimension)
            {
                if (uc3.testedAppendix2Flg.frmAppendix2LapJointLooseWin == null)
                {
                    InitiateDimensions();
                    this.btnBoltLookUp.Text = uc3.testedAppendix2Flg.BoltDiameter.ToString(txtDataFmt);
                    // The stored bolt replaces the table's, so its area is looked up again.
                    boltSize = uc3.testedAppendix2Flg.BoltDiameter;
                    Ab_each = GetBoltArea.EachInModelUnits(boltSize, boltTypeSelected, uc3);
                    // noBolts here is the count from the table row InitiateDimensions picked.
                    Ab = noBolts * Ab_each;
                    RefreshDesign();
                    initiateDimension = false;
                }
                else
                {
                    // Copies control values from the flange's stored window into this one.
                    Winform2WinformCopy winform2WinformCopy = new Winform2WinformCopy(
                        this, uc3.testedAppendix2Flg.frmAppendix2LapJointLooseWin);
                    initiateDimension = false;
                }
            }
            // With a bolted cover, OK leads to the next dialog, so its caption changes to Next.
            if (uc3.ud.isChineseUI)
            {
                if (this.RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked)
                {
                    this.btnOK.Text = "下面&N>>";
                }
                else
                {
                    this.btnOK.Text = "确定&K";
                }
            }
            else
            {
                if (this.RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked)
                {
                    this.btnOK.Text = "&Next>>";
                }
                else
                {
                    this.btnOK.Text = "O&K";
                }
            }
            // Runs after all fields are final so the results and the sketch match what is shown.
            RefreshDesign();
            ClearAndRedrawing();
            // Re-derives the per-bolt area from the total so later bolt-count changes scale Ab
            // consistently.
            Ab_each = Ab / (int)numBolts.Value;
            donotRunHandler = false;
        }
        /// <summary>
        /// Applies the lap sketch rules. It computes the minimum fillet weld and lap thickness,
        /// shows or hides the weld and groove controls for Sketch 1 or 1a, and raises any value
        /// below its minimum.
        /// </summary>
        private void DimensionCorrection()
        {
            // tx = max(2 * tnd, 1/4") = min. required thickness
            tx = System.Math.Max(2 * tnd, v_025);
            // For example, in US units tn = 0.5 and tnd = 0.3 give tx = max(0.6, 0.25) = 0.6 and c
            // = 0.5, so the minimum fillet is 0.35.
            c = System.Math.Min(tn, tx);

            // The minimum labels are written every time, but are visible only for Sketch 1a.
            lbFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt) + objUnitStrings.unitL + min;
            lbLapThk_L.Text = tn.ToString(txtDataFmt) + objUnitStrings.unitL + min;
            // Sketch 1 locks the lap thickness to tn and hides all weld inputs; Sketch 1a makes
            // them editable and visible.
            if (rdSketch1.Checked)
            {
                txtLapThk_L.Text = tn.ToString(txtDataFmt);
                txtLapThk_L.ReadOnly = true;
                lbLapThk_L.Visible = false;
                lbFilletWeld.Visible = false;
                txtFilletWeld_L.Visible = false;
                lbFilletWeld_L.Visible = false;
                grpGroove.Visible = false;
            }
            else
            {
                lbLapThk_L.Visible = true;
                lbFilletWeld.Visible = true;
                txtFilletWeld_L.Visible = true;
                lbFilletWeld_L.Visible = true;
                txtLapThk_L.ReadOnly = false;
                grpGroove.Visible = true;
            }
            // A fillet weld below 0.7·c is raised to it. With c = 0.5, an entry of 0.25 becomes
            // 0.3500.
            if (System.Convert.ToDouble(txtFilletWeld_L.Text) < 0.7 * c)
            {
                txtFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt);
            }
            // The lap may never be thinner than the shell; a smaller entry is reset to tn.
            if (System.Convert.ToDouble(txtLapThk_L.Text) < tn)
            {
                txtLapThk_L.Text = tn.ToString(txtDataFmt);
            }
        }
        /// <summary>
        /// Reruns the Appendix 2 flange calculation from the current fields. It writes the results
        /// labels, may round up the flange thickness box, and caches the loads and pressures in
        /// this form's fields.
        /// </summary>
        private void RefreshDesign()
        {
            // The attached cylinder is looked up again by name each time, so a change of
            // attachment on the type window is picked up.
            FindCylinder findCylinder = new FindCylinder(uc3.SolidModels,
                this.RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());

            Appendix2FlangeCalcs objAppendix2FlangeCalcs
                = new Appendix2FlangeCalcs(
                RefToAppendix2FlangeWin,
                RefToAppendix2FlangeTypeWin,
                findCylinder.cylinderFound,
                uc3);
            // Links the calculation to this lap-joint window as well as the two calling windows.
            objAppendix2FlangeCalcs.frmAppendix2LapJointLooseWin = this;

            // The column index comes from the type window and is set before the calculation runs.
            objAppendix2FlangeCalcs.columnNo = RefToAppendix2FlangeTypeWin.ColumnNo;
            objAppendix2FlangeCalcs.Appendix2Calcs();
            lblBoltDiameter.Text = objAppendix2FlangeCalcs.dm.ToString(txtDataFmt) + objUnitStrings.unitL;


            // RoundUpThicknessInTextBox receives the flange thickness box, the required thickness
            // td and the unit system.
            lbDesignThk.Text = objAppendix2FlangeCalcs.td.ToString(txtDataFmt) + objUnitStrings.unitL;
            Common.RoundUpThicknessInTextBox roundUpThk = new Common.RoundUpThicknessInTextBox(this.txtFlgThk_L,
                        objAppendix2FlangeCalcs.td, uc3.ud.units);
            // Overwrites the label written just above with the button's own diameter text plus the
            // unit.
            lblBoltDiameter.Text = btnBoltLookUp.Text + objUnitStrings.unitL;

            // Pressures use pDataFmt, areas two decimals, and loads are grouped with thousands
            // separators.
            frmAppendix2FlgResults.lbMAWP.Text = objAppendix2FlangeCalcs.MAWP_flg.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbMAP.Text = objAppendix2FlangeCalcs.MAP_flg.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbMAEP.Text = objAppendix2FlangeCalcs.MAEP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
            frmAppendix2FlgResults.lbAreaRequired.Text = objAppendix2FlangeCalcs.Am.ToString("F2") + objUnitStrings.unitArea;

            frmAppendix2FlgResults.lbThkRequired.Text = objAppendix2FlangeCalcs.td.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmAppendix2FlgResults.lbIndexJ.Text = objAppendix2FlangeCalcs.J_max.ToString("F4");
            frmAppendix2FlgResults.lbOperatingLoad.Text = objAppendix2FlangeCalcs.Wm1.ToString("#,#0") + objUnitStrings.unitForce;
            frmAppendix2FlgResults.lbSeatingLoad.Text = objAppendix2FlangeCalcs.Wm2.ToString("#,#0") + objUnitStrings.unitForce;


            // Marshals to the results window's UI thread when needed. The bolt area turns red when
            // Ab < Am; for example, Ab 2.52 against Am 3.10 is red.
            if (frmAppendix2FlgResults != null)
            {
                if (frmAppendix2FlgResults.InvokeRequired)
                {
                    // Invoke the method on the UI thread
                    frmAppendix2FlgResults.Invoke(new Action(() =>
                    {
                        frmAppendix2FlgResults.lbBoltArea.Enabled = true;
                        frmAppendix2FlgResults.lbBoltArea.ForeColor = (Ab < objAppendix2FlangeCalcs.Am) ?
                                                                        System.Drawing.Color.Red : System.Drawing.Color.Black;
                        frmAppendix2FlgResults.lbBoltArea.Invalidate();
                        frmAppendix2FlgResults.lbBoltArea.Refresh();
                    }));
                }
                else
                {
                    // We are on the UI thread
                    frmAppendix2FlgResults.lbBoltArea.Enabled = true;
                    frmAppendix2FlgResults.lbBoltArea.ForeColor = (Ab < objAppendix2FlangeCalcs.Am) ?
                                                                    System.Drawing.Color.Red : System.Drawing.Color.Black;
                    frmAppendix2FlgResults.lbBoltArea.Invalidate();
                    frmAppendix2FlgResults.lbBoltArea.Refresh();
                }
            }

            // Cached for other windows that read these public fields after a refresh.
            hG = objAppendix2FlangeCalcs.hG;
            W = objAppendix2FlangeCalcs.W;
            Wset = objAppendix2FlangeCalcs.Wset;

            // These are the values OK later copies onto the flange and into the model.
            MAWP = objAppendix2FlangeCalcs.MAWP_flg;
            MAP = objAppendix2FlangeCalcs.MAP_flg;
            MAEP = objAppendix2FlangeCalcs.MAEP_flg;



        }
        /// <summary>
        /// Seeds the flange, bolt and gasket fields from the row of "10wn" whose nominal size
        /// brackets the shell ID, and reads "10gs" at the same row index. Both tables must list
        /// their sizes in the same ascending order.
        /// </summary>
        private void InitiateDimensions()
        {
            DataTable dt_10wn = uc3.ds.Tables["10wn"];

            DataTable dt_10gs = uc3.ds.Tables["10gs"];

            // calculate differently when the cylinder ID falls in the middle of two nominal sizes
            bool notExactNominal = false;
            // here select the 10wn dataset
            for (int i = 0; i < dt_10wn.Rows.Count - 1; i++)
            {
                // The loop stops one row early so that row i+1 exists for the upper bound of each
                // bracket.
                if (uc3.ud.units == "SI")
                {
                    // In SI the ID is converted to inches and rounded. For example, 1030 mm / 25.4
                    // = 40.55 rounds to 41; with sizes 40 and 42, the row for 40 is chosen.
                    if (Math.Round(currentShellID / 25.4, 0) >= dt_10wn.Rows[i].Field<Double>("Nominal Size")
                        && Math.Round(currentShellID / 25.4, 0) < dt_10wn.Rows[i + 1].Field<Double>("Nominal Size"))
                    {
                        txtFlgOD_L.Text = (dt_10wn.Rows[i].Field<Double>("Flange OD")).ToString("F4");
                        txtBDC_L.Text = (dt_10wn.Rows[i].Field<Double>("Bolt Circle")).ToString("F4");
                        txtLapOD_L.Text = (dt_10wn.Rows[i].Field<Double>("Raised Face Dia")).ToString("F4"); // 10 Lap OD
                        txtFlgThk_L.Text = (dt_10wn.Rows[i].Field<Double>("Flange Thickness")).ToString("F4"); // 10 Flange Thickness
                        // In SI the bolt diameter is shown as whole millimetres.
                        btnBoltLookUp.Text = (25.4 * dt_10wn.Rows[i].Field<Double>("Bolt Dia")).ToString("F0"); // 10 Bolt Diameter d
                        numBolts.Value = (decimal)dt_10wn.Rows[i].Field<Double>("Num Bolt Holes"); // 10 number of bolts

                        // boltSize is in millimetres in this branch.
                        boltSize = 25.4 * dt_10wn.Rows[i].Field<Double>("Bolt Dia"); // use during unit conversion later
                        noBolts = dt_10wn.Rows[i].Field<Double>("Num Bolt Holes");

                        //gaket inside dia "G"
                        txtGasketOD_L.Text = dt_10gs.Rows[i].Field<Double>("gaskOD").ToString("F4"); // 10gs
                        txtGasketID_L.Text = dt_10gs.Rows[i].Field<Double>("gaskID").ToString("F4");
                        // G is the mean of the gasket ID and OD. For example, 41.5 and 42.75 give
                        // 42.1250.
                        txtGasketG_L.Text = ((Convert.ToDouble(txtGasketID_L.Text) +
                            Convert.ToDouble(txtGasketOD_L.Text)) / 2).ToString("F4");
                        notExactNominal = true;

                        // The area table is looked up by the inch diameter and the result is
                        // converted to mm².
                        GetBoltArea getBoltArea = new GetBoltArea(dt_10wn.Rows[i].Field<Double>("Bolt Dia"),
                            boltTypeSelected, uc3);
                        Ab_each = Common.UnitsConverter.Inch2Tomm2(getBoltArea.Ab_each);
                        Ab = noBolts * Ab_each;
                        break;
                    }
                }
                else
                {
                    // In US units the ID is compared directly. For example, 40.5 falls in [40, 42)
                    // and picks the 40 row.
                    if (currentShellID >= dt_10wn.Rows[i].Field<Double>("Nominal Size")
                        && currentShellID < dt_10wn.Rows[i + 1].Field<Double>("Nominal Size"))
                    {
                        // attached Cylinders id is not nominal pipe ID 
                        txtFlgOD_L.Text = (dt_10wn.Rows[i].Field<Double>("Flange OD")).ToString("F4");
                        txtBDC_L.Text = (dt_10wn.Rows[i].Field<Double>("Bolt Circle")).ToString("F4");
                        txtLapOD_L.Text = (dt_10wn.Rows[i].Field<Double>("Raised Face Dia")).ToString("F4"); // 10 Lap OD
                        txtFlgThk_L.Text = (dt_10wn.Rows[i].Field<Double>("Flange Thickness")).ToString("F4"); // 10 Flange Thickness
                        btnBoltLookUp.Text = (dt_10wn.Rows[i].Field<Double>("Bolt Dia")).ToString("F4"); // 10 Bolt Diameter d
                        numBolts.Value = (decimal)dt_10wn.Rows[i].Field<Double>("Num Bolt Holes"); // 10 number of bolts

                        boltSize = dt_10wn.Rows[i].Field<Double>("Bolt Dia"); // use during unit conversion later
                        noBolts = dt_10wn.Rows[i].Field<Double>("Num Bolt Holes");

                        //gaket inside dia "G"
                        txtGasketOD_L.Text = dt_10gs.Rows[i].Field<Double>("gaskOD").ToString("F4"); // 10gs
                        txtGasketID_L.Text = dt_10gs.Rows[i].Field<Double>("gaskID").ToString("F4");
                        txtGasketG_L.Text = ((Convert.ToDouble(txtGasketID_L.Text) +
                            Convert.ToDouble(txtGasketOD_L.Text)) / 2).ToString("F4");

                        // The first matching bracket wins; the break stops the search.
                        notExactNominal = true;
                        break;
                    }
                }
            }

            // Reached when no bracket matched: the ID is at or above the last nominal size, or
            // below the first. The last row is used, and only this branch also sets the flange ID
            // from the table bore.
            if (!notExactNominal)
            {
                // greater than largest
                txtFlgOD_L.Text = (dt_10wn.Rows[dt_10wn.Rows.Count - 1].Field<Double>("Flange OD")).ToString("F4");
                txtFlgID_L.Text = (dt_10wn.Rows[dt_10wn.Rows.Count - 1].Field<Double>("Bore")).ToString("F4");
                txtBDC_L.Text = (dt_10wn.Rows[dt_10wn.Rows.Count - 1].Field<Double>("Bolt Circle")).ToString("F4");
                txtLapOD_L.Text = (dt_10wn.Rows[dt_10wn.Rows.Count - 1].Field<Double>("Raised Face Dia")).ToString("F4"); // 10 Lap OD
                txtFlgThk_L.Text = (dt_10wn.Rows[dt_10wn.Rows.Count - 1].Field<Double>("Flange Thickness")).ToString("F4"); // 10 Flange Thickness
                btnBoltLookUp.Text = (dt_10wn.Rows[dt_10wn.Rows.Count - 1].Field<Double>("Bolt Dia")).ToString("F4"); // 10 Bolt Diameter d
                numBolts.Value = (decimal)dt_10wn.Rows[dt_10wn.Rows.Count - 1].Field<Double>("Num Bolt Holes"); // 10 number of bolts

                boltSize = dt_10wn.Rows[dt_10wn.Rows.Count - 1].Field<Double>("Bolt Dia"); // use during unit conversion later
                noBolts = dt_10wn.Rows[dt_10wn.Rows.Count - 1].Field<Double>("Num Bolt Holes");

                //gaket inside dia "G"
                txtGasketOD_L.Text = dt_10gs.Rows[dt_10wn.Rows.Count - 1].Field<Double>("gaskOD").ToString("F4"); // 10gs
                // txtGasketG_L is not recomputed in this branch and keeps its previous text.
                txtGasketID_L.Text = dt_10gs.Rows[dt_10wn.Rows.Count - 1].Field<Double>("gaskID").ToString("F4");
            }

            // SI fills in the bolt area and diameter text for the last-row case here, since the
            // bracket branch already set them. The unit converter then runs over the form in both
            // cases.
            if (uc3.ud.units == "SI")
            {
                if (!notExactNominal)
                {
                    GetBoltArea getBoltArea = new GetBoltArea(boltSize, boltTypeSelected, uc3);
                    Ab_each = Common.UnitsConverter.Inch2Tomm2(getBoltArea.Ab_each);
                    Ab = noBolts * Ab_each;
                    btnBoltLookUp.Text = (25.4 * boltSize).ToString("F0");
                }
                Common.PVPUtility.FormBoxUnitConverter(this);
            }
            else
            {
                // In US units the bolt area is taken here for both cases, using the inch bolt
                // size.
                GetBoltArea getBoltArea = new GetBoltArea(boltSize, boltTypeSelected, uc3);
                Ab_each = getBoltArea.Ab_each;
                Ab = noBolts * Ab_each;
            }
        }

        /// <summary>
        /// Rebuilds the sketch in model units. x = 0 is the shell's inner face and x = tn its outer
        /// face; y = 0 is the flange bottom, the lap runs from t to t + tl, and the gasket sits
        /// above it. Outline points are collected first and widen the bounds; dimension points are
        /// then placed relative to those bounds, and everything is normalized to the canvas at the
        /// end.
        /// </summary>
        private void AddGraphics()
        {
            double BFD = System.Convert.ToDouble(txtFlgOD_L.Text);
            double B = System.Convert.ToDouble(txtFlgID_L.Text);
            double C = System.Convert.ToDouble(txtBDC_L.Text);
            double G = System.Convert.ToDouble(txtGasketG_L.Text);
            double Go = System.Convert.ToDouble(txtGasketOD_L.Text);
            double Gi = System.Convert.ToDouble(txtGasketID_L.Text);
            double t = System.Convert.ToDouble(txtFlgThk_L.Text);
            double Lapfd = System.Convert.ToDouble(txtLapOD_L.Text);
            double tl = System.Convert.ToDouble(txtLapThk_L.Text);
            double tn = System.Convert.ToDouble(txtShellThk_L.Text);
            double BoltSize = System.Convert.ToDouble(btnBoltLookUp.Text);
            double T = System.Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketThk_L.Text);
            double h = System.Convert.ToDouble(txtHubh_L.Text);   // Flange Hub length
            double g1 = System.Convert.ToDouble(txtHubg1_L.Text);  // Flange large end Hub thk
            double g0 = System.Convert.ToDouble(txtHubg0_L.Text);  // Flange small end Hub thk
            // Hub thickness
            double th = 0;

            // Define the list of polygon points
            List<System.Windows.Point> punchingPoints = new List<System.Windows.Point>();
            // With a hub, the shell outline runs down to -h, and the flange outline gains a taper
            // from g1 at y = 0 to g0 at y = -h, making 8 points instead of 5.
            if (chHasHub.Checked)
            {
                punchingPoints.Add(new System.Windows.Point(0, -h));
                punchingPoints.Add(new System.Windows.Point(0, t + tl));
                punchingPoints.Add(new System.Windows.Point((Lapfd - B) / 2 + tn + th, t + tl));
                punchingPoints.Add(new System.Windows.Point((Lapfd - B) / 2 + tn + th, t));
                punchingPoints.Add(new System.Windows.Point(tn, t));
                punchingPoints.Add(new System.Windows.Point(tn, -h));
                punchingPoints.Add(new System.Windows.Point(0, -h));

                punchingPoints.Add(new System.Windows.Point(tn + th, 0));
                punchingPoints.Add(new System.Windows.Point(tn + th, t));
                punchingPoints.Add(new System.Windows.Point((BFD - B) / 2 + tn + th, t));
                punchingPoints.Add(new System.Windows.Point((BFD - B) / 2 + tn + th, 0));
                punchingPoints.Add(new System.Windows.Point(g1 + tn + th, 0));
                punchingPoints.Add(new System.Windows.Point(g0 + tn + th, -h));
                punchingPoints.Add(new System.Windows.Point(tn + th, -h));
                punchingPoints.Add(new System.Windows.Point(tn + th, 0));
            }
            else
            {
                punchingPoints.Add(new System.Windows.Point(0, 0));
                punchingPoints.Add(new System.Windows.Point(0, t + tl));
                punchingPoints.Add(new System.Windows.Point((Lapfd - B) / 2 + tn + th, t + tl));
                punchingPoints.Add(new System.Windows.Point((Lapfd - B) / 2 + tn + th, t));
                punchingPoints.Add(new System.Windows.Point(tn, t));
                punchingPoints.Add(new System.Windows.Point(tn, 0));
                punchingPoints.Add(new System.Windows.Point(0, 0));

                punchingPoints.Add(new System.Windows.Point(tn + th, 0));
                punchingPoints.Add(new System.Windows.Point(tn + th, t));
                punchingPoints.Add(new System.Windows.Point((BFD - B) / 2 + tn + th, t));
                punchingPoints.Add(new System.Windows.Point((BFD - B) / 2 + tn + th, 0));
                punchingPoints.Add(new System.Windows.Point(tn + th, 0));
            }

            // A bolt rectangle centred on the bolt circle, as wide as the bolt and t tall. For
            // example, C = 44.625, B = 40.625 and tn = 0.25 centre it at 2.25, so a 0.5 bolt spans
            // 2.0 to 2.5.
            punchingPoints.Add(new System.Windows.Point((C - B) / 2 + tn - BoltSize / 2, t));
            punchingPoints.Add(new System.Windows.Point((C - B) / 2 + tn + BoltSize / 2, t));
            punchingPoints.Add(new System.Windows.Point((C - B) / 2 + tn + BoltSize / 2, 0));
            punchingPoints.Add(new System.Windows.Point((C - B) / 2 + tn - BoltSize / 2, 0));
            punchingPoints.Add(new System.Windows.Point((C - B) / 2 + tn - BoltSize / 2, t));

            // A gasket rectangle from the radial offset of Gi to that of Go, T thick, resting on
            // the lap. For example, Gi = 41.5 with B = 40.625 and tn = 0.25 starts at 0.6875.
            punchingPoints.Add(new System.Windows.Point((Gi - B) / 2 + tn + th, t + tl + T));
            punchingPoints.Add(new System.Windows.Point((Go - B) / 2 + tn + th, t + tl + T));
            punchingPoints.Add(new System.Windows.Point((Go - B) / 2 + tn + th, t + tl));
            punchingPoints.Add(new System.Windows.Point((Gi - B) / 2 + tn + th, t + tl));
            punchingPoints.Add(new System.Windows.Point((Gi - B) / 2 + tn + th, t + tl + T));


            // Only the outline points set the bounds at this stage; the dimension positions below
            // depend on them.
            for (int i = 0; i < punchingPoints.Count; i++)
            {
                LimitsUpdate(punchingPoints[i]);
            }

            // Height captured before the dimension points extend the bounds, so the bottom leaders
            // are offset by a fraction of the part height alone.
            double yRange = (yMax - yMin);


            double rate = 0.1;

            // Vertical leaders reach 10% above the current top. For example, yMin 0 and yMax 4.125
            // put them at 4.5375.
            System.Windows.Point pt11 = new System.Windows.Point((G - B) / 2 + tn + th,
                                        ((yMin) + 1.1 * (yMax - yMin)));
            System.Windows.Point pt12 = new System.Windows.Point((G - B) / 2 + tn + th, t);
            LimitsUpdate(pt11);
            LimitsUpdate(pt12);

            System.Windows.Point pt13 = new System.Windows.Point((Lapfd - B) / 2 + tn + th,
                                            ((yMin) + 1.1 * (yMax - yMin)));
            System.Windows.Point pt14 = new System.Windows.Point((Lapfd - B) / 2 + tn + th, t + tl);
            LimitsUpdate(pt13);
            LimitsUpdate(pt14);

            System.Windows.Point pt21 = new System.Windows.Point((C - B) / 2 + tn,
                        (yMin + 1.1 * (yMax - yMin)));
            // The bolt-circle leader also reaches 10% below the bottom, so it crosses the whole
            // section.
            System.Windows.Point pt22 = new System.Windows.Point((C - B) / 2 + tn,
                            (yMin - 1 * 0.1 * (yMax - yMin)));
            LimitsUpdate(pt21);
            LimitsUpdate(pt22);

            System.Windows.Point pt31 = new System.Windows.Point((BFD - B) / 2 + tn + th,
                                        (yMin + 1.1 * (yMax - yMin)));
            System.Windows.Point pt32 = new System.Windows.Point((BFD - B) / 2 + tn + th, t);
            LimitsUpdate(pt31);
            LimitsUpdate(pt32);

            // The B arrow starts 20% of the width left of the drawing, at mid-height of flange
            // plus lap.
            System.Windows.Point pt41 = new System.Windows.Point(xMin - 0.2 * (xMax - xMin),
                                            0.5 * (t + tl));
            System.Windows.Point pt42 = new System.Windows.Point(tn + th, 0.5 * (t + tl));


            double xx = tn + th;

            LimitsUpdate(pt41);
            LimitsUpdate(pt42);

            // The g0 and g1 leader points are added to the bounds even without a hub, so the h
            // text still affects the scale.
            System.Windows.Point pt51 = new System.Windows.Point(xx, -h);
            System.Windows.Point pt52 = new System.Windows.Point(xx, yMin - rate * yRange);
            System.Windows.Point pt53 = new System.Windows.Point(xx + g0, -h);
            System.Windows.Point pt54 = new System.Windows.Point(xx + g0, yMin - rate * yRange);
            LimitsUpdate(pt51);
            LimitsUpdate(pt52);
            LimitsUpdate(pt53);
            LimitsUpdate(pt54);

            System.Windows.Point pt61 = new System.Windows.Point(xx, -h);
            System.Windows.Point pt62 = new System.Windows.Point(xx, yMin - rate * yRange);
            System.Windows.Point pt63 = new System.Windows.Point(xx + g1, 0);
            System.Windows.Point pt64 = new System.Windows.Point(xx + g1, yMin - rate * yRange);
            LimitsUpdate(pt61);
            LimitsUpdate(pt62);
            LimitsUpdate(pt63);
            LimitsUpdate(pt64);

            // Right-hand dimension lines extend to 1.2 times the width from xMin.
            System.Windows.Point pt71 = new System.Windows.Point((BFD - B) / 2, 0);
            System.Windows.Point pt72 = new System.Windows.Point((xMin) +
                                            1.2 * (xMax - xMin), 0);
            System.Windows.Point pt73 = new System.Windows.Point(g0, -h);
            System.Windows.Point pt74 = new System.Windows.Point(xMin +
                                        1.2 * (xMax - xMin), -h);
            LimitsUpdate(pt71);
            LimitsUpdate(pt72);
            LimitsUpdate(pt73);
            LimitsUpdate(pt74);

            System.Windows.Point pt81 = new System.Windows.Point((BFD - B) / 2 + tn + th, 0);
            System.Windows.Point pt82 = new System.Windows.Point(((xMin) +
                                        1.2 * (xMax - xMin)), 0);
            System.Windows.Point pt83 = new System.Windows.Point((BFD - B) / 2 + tn + th, t);
            System.Windows.Point pt84 = new System.Windows.Point((xMin +
                                         1.2 * (xMax - xMin)), t);

            System.Windows.Point pt91 = new System.Windows.Point((Lapfd - B) / 2,
                                            t + tl);
            System.Windows.Point pt92 = new System.Windows.Point((xMin +
                                        1.2 * (xMax - xMin)), t + tl);
            LimitsUpdate(pt81);
            LimitsUpdate(pt82);
            LimitsUpdate(pt83);
            LimitsUpdate(pt84);
            LimitsUpdate(pt91);
            LimitsUpdate(pt92);

            // Normalized only after every LimitsUpdate call, because Normalize scales by the final
            // bounds; the AddDim family normalizes its own points when drawing.
            pt51 = this.Normalize(pt51);
            pt52 = this.Normalize(pt52);
            pt53 = this.Normalize(pt53);
            pt54 = this.Normalize(pt54);

            pt61 = this.Normalize(pt61);
            pt62 = this.Normalize(pt62);
            pt63 = this.Normalize(pt63);
            pt64 = this.Normalize(pt64);
            pt71 = this.Normalize(pt71);
            pt72 = this.Normalize(pt72);
            pt73 = this.Normalize(pt73);
            pt74 = this.Normalize(pt74);

            // Four filled polygons share one black stroke of width 2.
            var punchingPolygonFlg = new System.Windows.Shapes.Polygon();
            var punchingPolygonShell = new System.Windows.Shapes.Polygon();
            var punchingPolygonLap = new System.Windows.Shapes.Polygon();

            var punchingPolygonHub = new System.Windows.Shapes.Polygon();

            var strokeFlange = new SolidColorBrush(System.Windows.Media.Colors.Black);
            var fillFlange = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFE0EAAD");

            var fillShell = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF89ECDF");

            var fillLap = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFBFDFF5");

            var fillHub = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF9FBC3B");

            // Also define the punchingPolygon attributes, like stroke and fill
            punchingPolygonFlg.Stroke = strokeFlange;
            punchingPolygonFlg.StrokeThickness = 2;
            punchingPolygonFlg.Fill = fillFlange;

            punchingPolygonShell.Stroke = strokeFlange;
            punchingPolygonShell.StrokeThickness = 2;
            punchingPolygonShell.Fill = fillShell;

            punchingPolygonLap.Stroke = strokeFlange;
            punchingPolygonLap.StrokeThickness = 2;
            punchingPolygonLap.Fill = fillLap;

            punchingPolygonHub.Stroke = strokeFlange;
            punchingPolygonHub.StrokeThickness = 2;
            punchingPolygonHub.Fill = fillHub;

            // Points 0–6 are the L-shaped shell-and-lap outline and go into the polygon named Flg.
            for (int i = 0; i < 7; i++)
            {
                punchingPolygonFlg.Points.Add(this.Normalize(punchingPoints[i]));
            }
            // With a hub, 7–14 are the flange ring with its hub, 15–19 the bolt and 20–23 the
            // gasket. The gasket's closing point is omitted because a Polygon closes itself.
            if (chHasHub.Checked)
            {
                for (int i = 7; i < 7 + 8; i++)
                {
                    punchingPolygonShell.Points.Add(Normalize(punchingPoints[i]));
                }
                for (int i = 15; i < 15 + 5; i++)
                {
                    punchingPolygonLap.Points.Add(this.Normalize(punchingPoints[i]));
                }
                for (int i = 20; i < 20 + 4; i++)
                {
                    punchingPolygonHub.Points.Add(this.Normalize(punchingPoints[i]));
                }

            }
            else
            {
                // Without a hub the flange ring has 5 points, so the bolt takes 12–16 and the
                // gasket 17–20.
                for (int i = 7; i < 7 + 5; i++)
                {
                    punchingPolygonShell.Points.Add(Normalize(punchingPoints[i]));
                }
                for (int i = 12; i < 12 + 5; i++)
                {
                    punchingPolygonLap.Points.Add(this.Normalize(punchingPoints[i]));
                }
                for (int i = 17; i < 17 + 4; i++)
                {
                    punchingPolygonHub.Points.Add(this.Normalize(punchingPoints[i]));
                }



            }

            // Later children draw on top, so this order layers the outline, the ring, the bolt and
            // then the gasket.
            userControl2D1.plotCanvas.Children.Add(punchingPolygonFlg);
            userControl2D1.plotCanvas.Children.Add(punchingPolygonShell);
            userControl2D1.plotCanvas.Children.Add(punchingPolygonLap);
            userControl2D1.plotCanvas.Children.Add(punchingPolygonHub);

            // Sketch 1a adds a fillet weld at the shell's outer face just under the lap, with both
            // legs equal to the fillet size.
            if (rdSketch1a.Checked)
            {
                //Fillet weld location- deep sketch
                System.Windows.Point wld2Pt1 = new System.Windows.Point(tn, t + tl);
                System.Windows.Point wld2Pt2 = new System.Windows.Point(tn, t);
                double wldFi2 = System.Convert.ToDouble(txtFilletWeld_L.Text);

                var wldFillet2 = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF1ECD70");
                System.Windows.Point wld2Pt3 = new System.Windows.Point(tn + wldFi2, t);
                System.Windows.Point wld2Pt4 = new System.Windows.Point(tn, t - wldFi2);

                WeldShapes.WeldShape2D(this.Normalize(wld2Pt2), this.Normalize(wld2Pt3),
                                this.Normalize(wld2Pt4), this.userControl2D1, wldFillet2);

                // The groove through the lap is a 30° bevel across the lap thickness; for tl =
                // 0.25 it is 0.25·tan30° ≈ 0.1443 wide. Otherwise the bevel is cut into the shell
                // wall over tn.
                if (rdGrooveThrLap.Checked)
                {
                    //groove weld
                    var wldFillet3 = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFD95527");
                    System.Windows.Point wld3Pt1 = new System.Windows.Point(tn + tl * Math.Tan(Math.PI / 180 * 30), t + tl);
                    WeldShapes.WeldShape2D(this.Normalize(wld2Pt2), this.Normalize(wld2Pt1),
                                    this.Normalize(wld3Pt1), this.userControl2D1, wldFillet3);
                }
                else
                {
                    var wldFillet2a = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFD95527");
                    System.Windows.Point wld2Ptbd = new System.Windows.Point(tn - tn * Math.Tan(Math.PI / 180 * 30), t + tl);
                    WeldShapes.WeldShape2D(this.Normalize(wld2Pt2), this.Normalize(wld2Ptbd),
                                    this.Normalize(wld2Pt1), this.userControl2D1, wldFillet2a);

                }
            }

            // Leader dimensions for gasket G, lap L and flange OD A, with the bolt circle C
            // dashed.
            AddDim(ref pt11, ref pt12, "G", true);
            AddDim(ref pt13, ref pt14, "L", true);
            AddDim(ref pt31, ref pt32, "A", true);
            AddDim(ref pt21, ref pt22, "C", false);

            AddDimArrow(ref pt41, ref pt42, "B");

            // Flange thickness t spans the bottom to the flange top, and tl stacks from the flange
            // top to the lap top while reusing the same line.
            AddDimFull(ref pt81, ref pt82, ref pt83, ref pt84, "t", true, true);
            AddDimFull(ref pt83, ref pt84, ref pt91, ref pt92, "tl", false, true);

            // Hub dimensions h, g0 and g1 are drawn only when the hub box is checked.
            if (chHasHub.Checked)
            {
                Dimensions2D.VertRigthDim(ref pt71, ref pt72, ref pt73, ref pt74, "h", false, true, userControl2D1);
                Dimensions2D.HorBotmDim(ref pt51, ref pt52, ref pt53, ref pt54, "g0", true, true, this.userControl2D1);
                Dimensions2D.HorBotmDim(ref pt61, ref pt62, ref pt63, ref pt64, "g1", true, true, this.userControl2D1);
            }
        }

        /// <summary>
        /// Draws an arrow between the two points, shifted 8 canvas units down, with the label at
        /// the first point.
        /// </summary>
        private void AddDimArrow(ref System.Windows.Point ptB1, ref System.Windows.Point ptB2, string dimVal)
        {
            ArrowLine arrowLine1 = new ArrowLine();

            arrowLine1.X1 = Normalize(ptB1).X;
            arrowLine1.Y1 = Normalize(ptB1).Y + 8;
            arrowLine1.X2 = Normalize(ptB2).X;
            arrowLine1.Y2 = Normalize(ptB2).Y + 8;
            arrowLine1.Stroke = new SolidColorBrush(System.Windows.Media.Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(arrowLine1);

            TextBlock textBlock2 = new TextBlock();
            textBlock2.Text = dimVal;
            textBlock2.FontSize = 16;

            textBlock2.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Blue);
            textBlock2.Background = new SolidColorBrush(System.Windows.Media.Colors.Yellow);
            // Dimension line
            userControl2D1.plotCanvas.Children.Add(textBlock2);
            Canvas.SetLeft(textBlock2, Normalize(ptB1).X);
            Canvas.SetTop(textBlock2, Normalize(ptB1).Y + textBlock2.FontSize / 2);
        }

        /// <summary>
        /// Draws a leader from ptA1 to ptA2, dashed unless isContinuedLine, plus a short arrow from
        /// half of ptA1's canvas X to ptA1. For example, canvas X 200 gives an arrow from 100 to
        /// 200 with the label at 100.
        /// </summary>
        private void AddDim(ref System.Windows.Point ptA1, ref System.Windows.Point ptA2, string dimVal, bool isContinuedLine)
        {
            System.Windows.Shapes.Line smallDimLine = new System.Windows.Shapes.Line();
            smallDimLine.Stroke = new SolidColorBrush(System.Windows.Media.Colors.Black);
            if (!isContinuedLine)
            {
                smallDimLine.StrokeDashArray = new DoubleCollection() { 10, 1, 1, 1 };
            }
            smallDimLine.X1 = Normalize(ptA1).X;
            smallDimLine.Y1 = Normalize(ptA1).Y;
            smallDimLine.X2 = Normalize(ptA2).X;
            smallDimLine.Y2 = Normalize(ptA2).Y;
            userControl2D1.plotCanvas.Children.Add(smallDimLine);

            ArrowLine arrowLine1 = new ArrowLine();

            arrowLine1.X1 = Normalize(ptA1).X * 0.5;
            arrowLine1.Y1 = Normalize(ptA1).Y + 8;
            arrowLine1.X2 = Normalize(ptA1).X;
            arrowLine1.Y2 = Normalize(ptA1).Y + 8;
            arrowLine1.Stroke = new SolidColorBrush(System.Windows.Media.Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(arrowLine1);

            TextBlock textBlock2 = new TextBlock();
            textBlock2.Text = dimVal;
            textBlock2.FontSize = 16;

            textBlock2.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Blue);
            textBlock2.Background = new SolidColorBrush(System.Windows.Media.Colors.Yellow);
            // Dimension line
            userControl2D1.plotCanvas.Children.Add(textBlock2);
            Canvas.SetLeft(textBlock2, Normalize(ptA1).X * 0.5);
            Canvas.SetTop(textBlock2, Normalize(ptA1).Y);
        }

        /// <summary>
        /// Draws up to two extension lines and a double-headed arrow 12 units left of the far ends,
        /// with the label 8 units left and centred between them vertically.
        /// </summary>
        private void AddDimFull(ref System.Windows.Point ptA11, ref System.Windows.Point ptA12,
                                ref System.Windows.Point ptA21, ref System.Windows.Point ptA22, string dimVal,
                                bool withFirstExtend, bool withSecondExtend)
        {
            if (withFirstExtend)
            {
                System.Windows.Shapes.Line smallDimLine1 = new System.Windows.Shapes.Line();
                smallDimLine1.Stroke = new SolidColorBrush(System.Windows.Media.Colors.Black);
                smallDimLine1.X1 = Normalize(ptA11).X;
                smallDimLine1.Y1 = Normalize(ptA11).Y;
                smallDimLine1.X2 = Normalize(ptA12).X;
                smallDimLine1.Y2 = Normalize(ptA12).Y;
                userControl2D1.plotCanvas.Children.Add(smallDimLine1);
            }


            if (withSecondExtend)
            {
                System.Windows.Shapes.Line smallDimLine2 = new System.Windows.Shapes.Line();
                smallDimLine2.Stroke = new SolidColorBrush(System.Windows.Media.Colors.Black);
                smallDimLine2.X1 = Normalize(ptA21).X;
                smallDimLine2.Y1 = Normalize(ptA21).Y;
                smallDimLine2.X2 = Normalize(ptA22).X;
                smallDimLine2.Y2 = Normalize(ptA22).Y;
                userControl2D1.plotCanvas.Children.Add(smallDimLine2);
            }
            ArrowLine arrowLine1 = new ArrowLine();

            arrowLine1.X1 = Normalize(ptA12).X - 12;
            arrowLine1.Y1 = Normalize(ptA12).Y;
            arrowLine1.X2 = Normalize(ptA22).X - 12;
            arrowLine1.Y2 = Normalize(ptA22).Y;
            arrowLine1.ArrowheadEnd = ArrowLine.ArrowheadEndEnum.Both;
            arrowLine1.Stroke = new SolidColorBrush(System.Windows.Media.Colors.DarkBlue);
            userControl2D1.plotCanvas.Children.Add(arrowLine1);

            TextBlock textBlock2 = new TextBlock();
            textBlock2.Text = dimVal;
            textBlock2.FontSize = 16;

            textBlock2.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Blue);
            textBlock2.Background = new SolidColorBrush(System.Windows.Media.Colors.Yellow);
            // Dimension line
            userControl2D1.plotCanvas.Children.Add(textBlock2);
            Canvas.SetLeft(textBlock2, Normalize(ptA12).X - 8);
            Canvas.SetTop(textBlock2, (Normalize(ptA12).Y + Normalize(ptA22).Y) / 2);

        }

        /// <summary>
        /// Maps model to canvas with one uniform scale set by the tighter axis, centres the other
        /// axis and flips y. For a 300×300 canvas, x range 0–10 and y range 0–5, the ratios are 30
        /// and 60, so 30 is used and (5, 2.5) maps to (150, 150).
        /// </summary>
        private System.Windows.Point Normalize(System.Windows.Point pt)
        {
            double largerValueRange = 0;
            System.Windows.Point res = new System.Windows.Point();
            if (userControl2D1.plotCanvas.Width / (xMax - xMin) < userControl2D1.plotCanvas.Height / (yMax - yMin))
            {
                largerRatio = userControl2D1.plotCanvas.Width / (xMax - xMin);
                largerValueRange = (yMax - yMin);
                res.X = (pt.X - xMin) * largerRatio;
                res.Y = userControl2D1.plotCanvas.Height -
                        (pt.Y - yMin) * largerRatio - 0.5 *
                        (userControl2D1.plotCanvas.Height - largerValueRange * largerRatio);
            }
            else
            {
                largerRatio = userControl2D1.plotCanvas.Height / (yMax - yMin);
                largerValueRange = (xMax - xMin);
                res.X = (pt.X - xMin) * largerRatio + 0.5 * (userControl2D1.plotCanvas.Width -
                            largerValueRange * largerRatio);
                res.Y = userControl2D1.plotCanvas.Height - (pt.Y - yMin) * largerRatio;
            }

            return res;
        }

        /// <summary>
        /// Only widens the bounds, which is why ClearAndRedrawing must reset them before each
        /// drawing.
        /// </summary>
        private void LimitsUpdate(System.Windows.Point pt)
        {
            if (pt.X < xMin)
                xMin = pt.X;
            if (pt.X > xMax)
                xMax = pt.X;
            if (pt.Y < yMin)
                yMin = pt.Y;
            if (pt.Y > yMax)
                yMax = pt.Y;
        }

        /// <summary>
        /// Toggles the results window: even counts show it and return focus here, odd counts hide
        /// it. The caption arrow reflects the new state in either language.
        /// </summary>
        private void btnDetails_Click(System.Object sender, System.EventArgs e)
        {
            if (uc3.ud.isChineseUI)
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
            else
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
            clickNumber++;
        }



        /// <summary>
        /// Lets DynamicMoveResultsWin reposition the results window as this form moves, sharing the
        /// show/hide counter.
        /// </summary>
        private void Appendix2FlangeRingTypeWin_LocationChanged(object sender, EventArgs e)
        {
            DynamicMoveResultsWin dynamicMoveResultsWin = new DynamicMoveResultsWin(this,
                frmAppendix2FlgResults, ref clickNumber);
        }

        /// <summary>
        /// Lets Enter move focus like Tab.
        /// </summary>
        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            Common.EnterAsTabKeyDown enterAsTabDown = new Common.EnterAsTabKeyDown(sender, e);
        }

        /// <summary>
        /// After a dimension box loses focus, its formula is evaluated, the effective gasket
        /// diameter G is recomputed, and the sketch and design are refreshed.
        /// </summary>
        private void textBoxFormula_Leave(object sender, EventArgs e)
        {
            if (donotRunHandler)
            {
                return;
            }
            Common.TxtBoxFormulaLeave txtBoxFormulaLeave = new Common.TxtBoxFormulaLeave(sender, e, uc3.ud.units);
            textBoxClickNumber = 0;

            // G is recomputed whichever box was left. For example, 41.5 and 42.75 give 42.1250 in
            // US format.
            txtGasketG_L.Text = ((Convert.ToDouble(txtGasketID_L.Text) +
                                Convert.ToDouble(txtGasketOD_L.Text)) / 2).ToString(txtDataFmt);

            ClearAndRedrawing();
            RefreshDesign();
        }

        /// <summary>
        /// Delegates highlighting to HighLightTextBox, which shares the click counter by reference.
        /// </summary>
        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            Common.HighLightTextBox highLightTextBox = new Common.HighLightTextBox(sender, e, ref textBoxClickNumber);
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
        /// Both sketch buttons raise CheckedChanged on a switch; only the newly checked one acts,
        /// so the work runs once. The design itself is not recalculated here.
        /// </summary>
        private void rdbSketch_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.RadioButton selectedRadioButton = sender as System.Windows.Forms.RadioButton;
            if (selectedRadioButton.Checked)
            {
                DimensionCorrection();
                ClearAndRedrawing();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAndRedrawing();
        }

        private void btnRegen_Click(object sender, EventArgs e)
        {
            ClearAndRedrawing();
        }

        /// <summary>
        /// The bolt width is part of the drawing, so any change to the button text, including
        /// seeding, triggers a full redraw.
        /// </summary>
        private void btnBoltLookUp_TextChanged(object sender, EventArgs e)
        {
            ClearAndRedrawing();
        }

        /// <summary>
        /// Only the newly checked groove option redraws, avoiding a second redraw from the one
        /// being unchecked.
        /// </summary>
        private void rdGrooveThr_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.RadioButton radioButton = sender as System.Windows.Forms.RadioButton;
            if (radioButton.Checked)
            {
                ClearAndRedrawing();
            }
        }

        /// <summary>
        /// Clears the canvas and resets the bounds to their inverted starting values so AddGraphics
        /// rescales from scratch.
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
        /// Shows the hub inputs to match the checkbox and redraws. The design is rerun only when
        /// the flange is not being loaded from file.
        /// </summary>
        private void chHasHub_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chHasHub.Checked)
            {
                grpHub.Visible = true;
            }
            else
            {
                grpHub.Visible = false;
            }

            ClearAndRedrawing();
            if (!isLoadingFromFile)
            { // If it is creation of new flange
                RefreshDesign();
            }
        }

        /// <summary>
        /// Rescales the total bolt area once the per-bolt area is known. For example, 20 bolts at
        /// 0.126 give 2.52.
        /// </summary>
        private void numBolts_ValueChanged(object sender, EventArgs e)
        {
            if (this.Ab_each != 0 && this.frmAppendix2FlgResults != null)
            {
                Ab = this.Ab_each * Convert.ToInt32(numBolts.Value);
                this.frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
            }
        }

        /// <summary>
        /// Recalculates the design when the bolt count box loses focus, unless loading from file.
        /// </summary>
        private void numBolts_Leave(object sender, EventArgs e)
        {
            if (!isLoadingFromFile)
            { // If it is creation of new flange
                RefreshDesign();
            }
        }

        /// <summary>
        /// Closes the results window together with this form.
        /// </summary>
        private void Appendix2LapJointLooseWin_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (frmAppendix2FlgResults != null)
            {
                frmAppendix2FlgResults.Close();
            }

        }
    }
}
