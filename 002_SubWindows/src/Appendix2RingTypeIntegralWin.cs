/*
 * Collects the dimensions of a ring flange welded to a shell and checks its weld and extension
 * limits. It then recomputes the flange design and draws a 2D section. On OK it adds a flange
 * model to the shared model collection or hands off to a bolted cover window. On load the window
 * finds the attached cylinder and seeds its fields from a flange table, from an existing flange,
 * or from that flange's saved window. It then runs DimensionCorrection, RefreshDesign and
 * ClearAndRedrawing in that order. After that, a text box Leave clamps, redraws and recomputes, a
 * sketch change clamps and redraws, and RefreshDesign caches the MAWP and MAP values that
 * btnOK_Click later writes into the model. The drawing shares the xMin, xMax, yMin and yMax
 * bounding-box fields, which must be reset and fully grown before any point is scaled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Linq;
using System.Windows.Media.Media3D;
using System.Windows.Media;
using System.Windows;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Ring type flange welded to the shell and calculated as integral, Fig. 2-4 sketches (7) to
    /// (10). The welds act as the hub: g0 is the shell wall and g1 = g0 plus the lower fillet leg
    /// h, over the length h; w is the groove weld. Built like the ring type loose window;
    /// Appendix2FlangeCalcs reads it for flange type index 0.
    /// </summary>
    public partial class Appendix2RingTypeIntegralWin : Form
    {
        #region Variable Declaration 

        /// <summary>
        /// When uc3.hitTested is true, uc3.testedAppendix2Flg is the flange whose values seed this
        /// window on load, and btnOK_Click removes it before adding the new flange.
        /// </summary>
        public UserControl1 uc3;
        public double Sa = 20000, Sb = 20000;
        public string boltTypeSelected;
        /// <summary>
        /// Kept as noBolts times Ab_each by InitiateDimensions, Load and numBolts_ValueChanged. It
        /// is shown in the results bolt area label and compared with the required area Am in
        /// RefreshDesign.
        /// </summary>
        public double Ab = 0.126;
        /// <summary>
        /// Per-bolt value behind Ab. While it is zero, numBolts_ValueChanged leaves Ab untouched,
        /// because there is nothing to scale.
        /// </summary>
        public double Ab_each;
        public string totalBoltsArea;
        /// <summary>
        /// Written by btnOK_Click. le comes from the extension box, or is zero for sketch (9). tf
        /// is the raised face thickness for facing indexes 1 and 2, otherwise zero.
        /// </summary>
        private double le, tf;
        /// <summary>
        /// True makes btnOK_Click mark the model as not revised, and stops numBolts_Leave from
        /// recomputing the design.
        /// </summary>
        public bool isLoadingFromFile;
        /// <summary>
        /// Created on the first dimension lookup click and reused on later clicks, so the lookup
        /// window keeps its state between openings.
        /// </summary>
        public FlangeDimensionLookUpWin frmFlgDimLookUp = null;
        /// <summary>
        /// Starts true and is cleared by whichever of the three seeding paths in Load runs first.
        /// Later loads of the same form instance therefore keep the fields as they are.
        /// </summary>
        private bool initiateDimension = true;
        /// <summary>
        /// Created anew on every Load and closed when this form closes or moves on. RefreshDesign,
        /// numBolts_ValueChanged and btnBoltLookUp_Click write their results into it.
        /// </summary>
        public DisplayResultsWin frmAppendix2FlgResults = null;
        /// <summary>
        /// Inner diameter of the attached cylinder, set on load. InitiateDimensions matches it
        /// against the flange table's nominal sizes.
        /// </summary>
        private double currentShellID;
        private UnitStrings objUnitStrings = new UnitStrings(false);
        /// <summary>
        /// Set while Load fills the controls, so textBoxFormula_Leave does not clamp, redraw or
        /// recompute on values written by code.
        /// </summary>
        public bool donotRunHandler;
        private Translate2English objTranslate2English;
        private string txtDataFmt, pDataFmt;

        /// <summary>
        /// Set only by DimensionCorrection. Every weld and extension limit in that method is
        /// derived from c.
        /// </summary>
        private double tx, c;
        /// <summary>
        /// A quarter inch in the model's length unit: 0.25 in US units, or 6.35 mm in SI.
        /// </summary>
        private double v_025;
        private string noCylinderFound;
        private string min, max;
        private LoadResultsWin objLoadResultsWin;
        /// <summary>
        /// Cached from the last RefreshDesign run. btnOK_Click copies MAWP and MAP into the new
        /// flange and into the model-wide limits.
        /// </summary>
        public double hG, W, Wset, MAWP, MAP, MAEP;
        /// <summary>
        /// Seeded from the matched table row. boltSize is in mm in SI and in inches otherwise.
        /// </summary>
        private double boltSize, noBolts;
        /// <summary>
        /// tn is the shell thickness read from the attached cylinder's dimension window.
        /// AddGraphics also re-reads it from txtShellThk_L. tnd comes from the same window and
        /// feeds the weld limit in DimensionCorrection.
        /// </summary>
        public double tn, tnd;

        /// <summary>
        /// Sentinels for the drawing's bounding box. The first LimitsUpdate call replaces each of
        /// them, and ClearAndRedrawing restores them before every redraw.
        /// </summary>
        private double xMin = 1000000;
        private double xMax = -1000000;
        private double yMin = 1000000;
        private double yMax = -1000000;
        /// <summary>
        /// Starts at 1, so the first Details click falls in the odd branch and hides the results
        /// window. The next click shows it again.
        /// </summary>
        private int clickNumber = 1;
        /// <summary>
        /// Scale from model units to canvas pixels. It is recomputed by every Normalize call from
        /// the current limits.
        /// </summary>
        private double largerRatio;

        /// <summary>
        /// Supplies the facing index, the attached cylinder name, the bolted-cover choice, gasket
        /// factors, gasket thickness and the sketch image. It must be assigned before Load runs,
        /// because Load dereferences it at once.
        /// </summary>
        public Appendix2FlangeTypeWin RefToAppendix2FlangeTypeWin { get; set; }
        public Appendix2FlangeWin RefToAppendix2FlangeWin { get; set; }

        #endregion

        /// <summary>
        /// Builds only the controls. uc3 and both window references must be set by the caller
        /// before the form is shown.
        /// </summary>
        public Appendix2RingTypeIntegralWin()
        {
            InitializeComponent();
        }

        #region Button Events

        /// <summary>
        /// Finishes the window in one of two ways. With no bolted cover, it builds an
        /// Appendix2FlangeASME from the text boxes, positions it along z, updates the model's
        /// governing pressures and adds it to uc3.SolidModels. With a bolted cover, it passes the
        /// bolting data to a BoltedCoverWin and opens that window as a modal dialog. In both cases
        /// uc3.ud.topestRightestZ is finally set to uc3.ud.z1.
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            // A flange rebuilt while loading from a file leaves the model unrevised. Any
            // interactive OK marks it revised.
            if (isLoadingFromFile)
            {
                uc3.isModelRevised = false;
            }
            else
            {
                uc3.isModelRevised = true;
            }

            if (RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked == false)
            {
                Appendix2FlangeASME flg = new Appendix2FlangeASME();
                flg.FlgOD = Convert.ToDouble(txtFlgOD_L.Text);
                flg.FlgID = Convert.ToDouble(txtAttachedID_L.Text);
                flg.BoltCircle = Convert.ToDouble(txtBDC_L.Text);
                // The model flange is a flat ring: G0, G1 and HubLength are zero, and both
                // FlgLength and FlgThk take the flange thickness. The weld hub values in
                // txtThkG0_L and txtThkG1_L are not passed here.
                flg.G0 = 0;
                flg.G1 = 0;
                flg.FlgLength = Convert.ToDouble(txtFlgThk_L.Text);
                flg.FlgThk = Convert.ToDouble(txtFlgThk_L.Text);
                flg.NoOfBolts = (int)numBolts.Value;
                flg.BoltDiameter = Convert.ToDouble(btnBoltLookUp.Text);
                flg.HubLength = 0;
                flg.frmAppendix2RingTypeIntegralWin = this;
                flg.frmAppendix2FlangeWin = RefToAppendix2FlangeWin;
                flg.frmAppendix2FlangeTypeWin = RefToAppendix2FlangeTypeWin;
                // Facing indexes 1 and 2 carry a raised face taken from its own boxes. The other
                // listed indexes use the flange OD with zero face height. An index outside both
                // lists leaves RfOD, RfThk and tf as they were.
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
                        flg.RfOD = Convert.ToDouble(txtFlgOD_L.Text);
                        flg.RfThk = 0;
                        tf = 0;
                        break;
                    case 1:
                    case 2:
                        flg.RfOD = Convert.ToDouble(txtRfOD_L.Text);
                        flg.RfThk = Convert.ToDouble(txtRfThk_L.Text);
                        tf = Convert.ToDouble(txtRfThk_L.Text);
                        break;

                }

                // le is refreshed from the text box for sketches (7), (8) and (10). Sketch (9) has
                // no e, so it is taken as zero.
                le = rdSketch9.Checked ? 0 : Convert.ToDouble(txtLe_L.Text);
                // A paired flange is turned 180 degrees and placed beyond the shell end. For
                // example, with Z2 = 100, le = 0.5, gasket thickness 0.125 and flange length 3,
                // OffsetZ is 103.625. Unless an existing flange is being replaced, z1 becomes 100
                // + 2·0.5 + 0.125 = 101.125.
                if (RefToAppendix2FlangeWin.isPairedFlg == true)
                {
                    FindPart2Tag obj = new FindPart2Tag(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());

                    flg.RotatingAngle = 180;
                    flg.OffsetZ = obj.cylinderFound.Z2 + le + flg.GasketThickness + flg.FlgLength;

                    if (uc3.hitTested == false)
                    {
                        uc3.ud.z1 = obj.cylinderFound.Z2 + 2 * le + flg.GasketThickness;
                    }
                }
                else
                {
                    flg.RotatingAngle = 0;
                    FindPart2Tag obj = new FindPart2Tag(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
                    // A single flange is offset back from the shell end by t − le. For example,
                    // with Z2 = 100, t = 3 and le = 0.5, OffsetZ is 97.5, and a fresh z1 is 100.5,
                    // which is exactly t above the offset.
                    flg.OffsetZ = obj.cylinderFound.Z2 - (Convert.ToDouble(txtFlgThk_L.Text) - (le - 0));
                    if (uc3.hitTested == true)
                    {
                        // When replacing an existing flange, z1 already holds a position, so le is
                        // added to it instead of rebuilding z1 from Z2.
                        uc3.ud.z1 = uc3.ud.z1 + le;
                    }
                    else
                    {
                        uc3.ud.z1 = obj.cylinderFound.Z2 + le;
                    }
                }
                flg.FlangeType = "RFWN";


                // The old flange's z shift is undone by AdjustApp2FlgZAfterDeleted before the
                // flange is removed, so the new flange is not stacked on top of it.
                if (uc3.hitTested == true)
                {
                    new AdjustApp2FlgZAfterDeleted(uc3);
                    uc3.SolidModels.Children.Remove(uc3.testedAppendix2Flg);
                }
                flg.MAWP_flg = MAWP;
                flg.MAP_flg = MAP;
                // The model MAWP keeps the lowest nonzero value seen, and zero means no value yet.
                // For example, a model MAWP of 150 and a flange MAWP of 120 give 120, and
                // partLimit is set to the cylinder identifier. A flange MAWP of 200 leaves both
                // unchanged.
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
                // MAP follows the same lowest-nonzero rule as MAWP, but it does not change
                // partLimit.
                if (uc3.ud.MAP != 0 && uc3.ud.MAP > MAP)
                {
                    uc3.ud.MAP = MAP;
                }
                else if (uc3.ud.MAP == 0)
                {
                    uc3.ud.MAP = MAP;
                }
                
                uc3.SolidModels.Children.Add(flg);
                // In the tabbed UI the tab host is hidden rather than this form. The results
                // window is closed in either case.
                if (uc3.ud.isPVPUI&& uc3.frmTabs != null) { uc3.frmTabs.Hide(); } else { Hide(); };
                if (frmAppendix2FlgResults != null) { frmAppendix2FlgResults.Close(); };
            }
            else
            {
                // The bolted cover window receives the bolting layout, gasket factors and bolt
                // data, plus a back reference to this form. The gasket factors m and y are parsed
                // from the type window's text boxes.
                BoltedCoverWin boltedFlg = new BoltedCoverWin();
                boltedFlg.RefToAppendix2FlangeWin = RefToAppendix2FlangeWin;
                boltedFlg.RefToAppendix2FlangeTypeWin = RefToAppendix2FlangeTypeWin;
                boltedFlg.RefToAppendix2RingTypeIntegralWin = this;
                boltedFlg.currentCode = RefToAppendix2FlangeWin.currentCode;
                boltedFlg.m = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketFactorM.Text);
                boltedFlg.y = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketFactorY_P.Text);
                boltedFlg.Sa = Sa;
                boltedFlg.Sb = Sb;
                boltedFlg.Ab = Ab;
                boltedFlg.uc4 = uc3;
                boltedFlg.flgOD = Convert.ToDouble(txtFlgOD_L.Text);
                boltedFlg.BDC = Convert.ToDouble(txtBDC_L.Text);
                boltedFlg.numOfBolts = Convert.ToInt32(numBolts.Value);
                if (uc3.ud.units == "SI")
                {
                    // Bolt holes are 1/8 in larger than the bolt, in mm for SI.
                    boltedFlg.boltHoleDiameter = Convert.ToDouble(btnBoltLookUp.Text) + UnitsConverter.InchTomm(0.125);
                }
                else
                {
                    // In US units the bolt hole is the bolt diameter plus 0.125 in. For example, a
                    // 0.75 in bolt gives a 0.875 in hole.
                    boltedFlg.boltHoleDiameter = Convert.ToDouble(btnBoltLookUp.Text) + 0.125;
                }
                boltedFlg.isAppendix2Flg = true;
                // The tab host is closed, or this form is hidden, before the modal cover dialog
                // opens. The cover dialog is disposed as soon as it returns.
                if (uc3.ud.isPVPUI&& uc3.frmTabs != null) {uc3.frmTabs.Close();} else {Hide();};
                if (frmAppendix2FlgResults != null) { frmAppendix2FlgResults.Close(); };
                boltedFlg.ShowDialog();
                boltedFlg.Dispose();
            }
            // Runs after either branch. In the bolted cover branch it records z1 as it stands
            // after the cover dialog returns.
            uc3.ud.topestRightestZ = uc3.ud.z1;
        }

        /// <summary>
        /// Hands this form and its current bolt values back to the flange type window so the type
        /// window can reuse them. It then shows the type window and closes this form. Closing this
        /// form also closes the results window through FormClosing.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            RefToAppendix2FlangeTypeWin.frmAppendix2FlangeRingType = this;
            RefToAppendix2FlangeTypeWin.Ab = Ab;
            RefToAppendix2FlangeTypeWin.Ab_each = Ab_each;
            RefToAppendix2FlangeTypeWin.Show();

            frmAppendix2FlgResults.Hide();
            this.Close();
        }

        /// <summary>
        /// Opens the flange wizard as a modal dialog against the same model. No redraw or
        /// recalculation follows here.
        /// </summary>
        private void btnFlgWizard_Click(object sender, EventArgs e)
        {

            FlangeWizardWin obj = new FlangeWizardWin();
            obj.uc = uc3;
            obj.ShowDialog();
            obj.Dispose();
        }

        /// <summary>
        /// After the modal lookup returns, the drawing is rebuilt from whatever the text boxes now
        /// hold. The design is not recomputed here.
        /// </summary>
        private void btnFlgDimensions_Click(object sender, EventArgs e)
        {
            if (frmFlgDimLookUp == null)
            {
                frmFlgDimLookUp = new FlangeDimensionLookUpWin();
            }
            frmFlgDimLookUp.RefToAppendix2RingTypeIntegralWin = this;
            frmFlgDimLookUp.uc = uc3;
            frmFlgDimLookUp.ShowDialog();
            ClearAndRedrawing();
        }

        /// <summary>
        /// The lookup window gets this form as a back reference and the form caption as its origin.
        /// After it closes, the current Ab is shown again and the design is recomputed.
        /// </summary>
        private void btnBoltLookUp_Click(object sender, EventArgs e)
        {
            BoltLookUpWin boltLookUpWin = new BoltLookUpWin();
            boltLookUpWin.boltTypeSelected = boltTypeSelected;
            boltLookUpWin.whereBoltLookedUp = this.Text;
            boltLookUpWin.uc = uc3;
            boltLookUpWin.RefToAppendix2RingTypeIntegralWin = this;
            boltLookUpWin.ShowDialog();
            boltLookUpWin.Dispose();
            frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
            RefreshDesign();
        }

        #endregion

        #region Radio Button Event

        /// <summary>
        /// Both the radio button being cleared and the one being set raise this event. The Checked
        /// guard makes the work run once per switch. Each sketch first shows every field, then
        /// hides its own unused ones: sketch (8) hides the upper fillet and sketch (9) hides e. The
        /// new sketch's limits are then applied before the redraw.
        /// </summary>
        private void rdbSketch_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                if ((rdSketch7.Checked || rdSketch10.Checked))
                {
                    displayAllLables();
                }
                if (rdSketch8.Checked)
                {
                    displayAllLables();
                    lbUpperFilletWeld.Visible = false;
                    txtUpperFilletWeld_L.Visible = false;
                    lbUpperFilletWeld_L.Visible = false;
                }
                if (rdSketch9.Checked)
                {
                    displayAllLables();
                    lbFlgLength.Visible = false;
                    txtLe_L.Visible = false;
                    lbLe_L.Visible = false;
                }
                DimensionCorrection();
                ClearAndRedrawing();
            }
        }

        /// <summary>
        /// Restores the upper fillet and extension fields, so a field hidden by the previous sketch
        /// does not stay hidden.
        /// </summary>
        private void displayAllLables()
        {
            lbUpperFilletWeld.Visible = true;
            txtUpperFilletWeld_L.Visible = true;
            lbUpperFilletWeld_L.Visible = true;

            lbFlgLength.Visible = true;
            txtLe_L.Visible = true;
            lbLe_L.Visible = true;
        }

        #endregion

        /// <summary>
        /// Order matters here. Units and strings are set first, then the attached cylinder is
        /// found, then the fields are seeded, then DimensionCorrection clamps them, and only then
        /// are the design and drawing refreshed. If no cylinder is found, a message is shown and
        /// loading stops before any seeding.
        /// </summary>
        public void Appendix2RingTypeIntegralWin_Load(object sender, EventArgs e)
        {
            frmAppendix2FlgResults = new DisplayResultsWin();

            // SI shows lengths with no decimals and pressures with three. US units show lengths
            // with four decimals and pressures with one.
            if (uc3.ud.units == "SI")
            {
                objUnitStrings = new UnitStrings(true);
                txtDataFmt = "F0";
                pDataFmt = "F3";
                v_025 = UnitsConverter.InchTomm(0.25);
            }
            else
            {
                txtDataFmt = "F4";
                pDataFmt = "F1";
                v_025 = 0.25;
            }
            if (uc3.ud.isChineseUI)
            {
                this.btnDetails.Text = "结果详细&D<<";
                min = " 最小"; max = " 最大";
                noCylinderFound = "没有发现圆柱壳！";
            }
            else
            {
                objTranslate2English = new Translate2English(frmAppendix2FlgResults);
                objTranslate2English = new Translate2English(this);
                this.btnDetails.Text = "<<&Details";
                min = " min."; max = " max.";
                noCylinderFound = "No cylindrical shell found!";
            }

            // Suppresses textBoxFormula_Leave until the seeded values are in place.
            donotRunHandler = true;

            PVPUtility.Units(uc3.ud.units, this);

            picSketch.Image = RefToAppendix2FlangeTypeWin.picFacingSketch.Image;

            frmAppendix2FlgResults.panel1.Height = frmAppendix2FlgResults.panel1.Height;
            frmAppendix2FlgResults.Height = frmAppendix2FlgResults.Height;
            if (uc3.ud.isPVPUI == false)
            {
                objLoadResultsWin = new LoadResultsWin(this, frmAppendix2FlgResults);
            }
            FindCylinder obj = new FindCylinder(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
            if (obj.cylinderFound != null)
            {
                currentShellID = obj.cylinderFound.InnerDiameter;
                tn = Convert.ToDouble(obj.cylinderFound.frmCylinderDimensions.txtShellThk_L.Text);
                tnd = obj.cylinderFound.frmCylinderDimensions.td;
                // The attached ID box receives the cylinder's outer diameter, 2 × OutsideRadius.
                // In AddGraphics, B therefore puts x = 0 at the shell's outer surface.
                txtAttachedID_L.Text = (2 * obj.cylinderFound.OutsideRadius).ToString(txtDataFmt);
                txtShellThk_L.Text = tn.ToString(txtDataFmt);

            }
            else
            {
                System.Windows.Forms.MessageBox.Show(noCylinderFound);
                return;
            }

            // A new flange is seeded from the table only on the first load of this form instance.
            if (uc3.hitTested == false && initiateDimension)
            {
                InitiateDimensions();
                initiateDimension = false;
            }

            // An existing flange with no saved window of this type is seeded from the table but
            // keeps its own bolt diameter and that bolt's area. If it has a saved window, that
            // window's field values are copied over instead.
            if (uc3.hitTested == true && initiateDimension && uc3.testedAppendix2Flg.frmAppendix2RingTypeIntegralWin == null)
            {
                InitiateDimensions();
                btnBoltLookUp.Text = uc3.testedAppendix2Flg.BoltDiameter.ToString(txtDataFmt);
                // The stored bolt replaces the table's, so its area is looked up again.
                boltSize = uc3.testedAppendix2Flg.BoltDiameter;
                Ab_each = GetBoltArea.EachInModelUnits(boltSize, boltTypeSelected, uc3);
                Ab = noBolts * Ab_each;
                RefreshDesign();
                initiateDimension = false;
            }
            // An existing flange that has a saved window gets that window's field values copied
            // over.
            if (uc3.hitTested == true && initiateDimension && uc3.testedAppendix2Flg.frmAppendix2RingTypeIntegralWin != null)
            {
                new Winform2WinformCopy(this, uc3.testedAppendix2Flg.frmAppendix2RingTypeIntegralWin);
                initiateDimension = false;
            }
            // Runs after seeding, so table or copied values are brought within the current
            // sketch's limits before the design uses them.
            DimensionCorrection();
            // Only facing indexes 1 and 2 show the raised face fields, which matches the values
            // btnOK_Click and AddGraphics read.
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
                    lbRaisedFace.Visible = false;
                    txtRfThk_L.Visible = false;
                    lbRfThk_L.Visible = false;
                    lbRaisedFaceOD.Visible = false;
                    txtRfOD_L.Visible = false;
                    lbRfOD_L.Visible = false;
                    break;
                case 1:
                case 2:
                    lbRaisedFace.Visible = true;
                    txtRfThk_L.Visible = true;
                    lbRfThk_L.Visible = true;
                    lbRaisedFaceOD.Visible = true;
                    txtRfOD_L.Visible = true;
                    lbRfOD_L.Visible = true;
                    break;
            }

            // When a bolted cover follows, OK leads to the next window, so the button is labelled
            // Next.
            if (uc3.ud.isChineseUI)
            {
                if (RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked)
                    btnOK.Text = "下面&N>>";
                else
                    btnOK.Text = "确定&K";
            }
            else
            {
                if (RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked)
                    btnOK.Text = "&Next>>";
                else
                    btnOK.Text = "O&K";
            }
            RefreshDesign();
            ClearAndRedrawing();
            // Derives the per-bolt value from the seeded totals. For example, Ab = 3.624 with 12
            // bolts gives 0.302. Later bolt count changes scale from this value.
            Ab_each = Ab / (int)numBolts.Value;
            donotRunHandler = false;

        }

        #region Methods designDimensions

        /// <summary>
        /// Applies the sketch-dependent limits. It writes the min and max labels and raises or
        /// lowers the text boxes to them, then recomputes g0 and g1. Every limit is based on c, so
        /// tx and c are set first from tn, tnd and v_025.
        /// </summary>
        private void DimensionCorrection()
        {
            // The weld limit c is the smaller of tn and tx, where tx = max(2·tnd, 1/4 in). For
            // example, with tn = 0.5 and tnd = 0.1, tx = 0.25 and c = 0.25, so the lower fillet
            // minimum is 0.175 and the sketch (7)/(10) e-maximum is 0.5.
            tx = Math.Max(2 * tnd, v_025);
            c = Math.Min(tn, tx);
            lbLowerFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt) + objUnitStrings.unitL + min;
            // sketch (7)/(10) caps the extension e at c + 1/4 in, and sketch (8) caps it at half the flange
            // thickness t. sketch (9) has no e, so the field is left unchanged.
            if ((rdSketch7.Checked || rdSketch10.Checked))
            {
                lbLe_L.Text = (c + v_025).ToString(txtDataFmt) + objUnitStrings.unitL + max;
                // For example, with c = 0.25 and e = 0.6 in US units, the box is lowered to 0.5.
                if (Convert.ToDouble(txtLe_L.Text) > c + v_025)
                    txtLe_L.Text = (c + v_025).ToString(txtDataFmt);
            }
            else if (rdSketch8.Checked)
            {
                // For example, with a flange thickness of 2, e is capped at 1, and a value of 1.2
                // is lowered to 1.
                lbLe_L.Text = (0.5 * Convert.ToDouble(txtFlgThk_L.Text)).ToString(txtDataFmt) + objUnitStrings.unitL + max;
                if (Convert.ToDouble(txtLe_L.Text) > 0.5 * Convert.ToDouble(txtFlgThk_L.Text))
                    txtLe_L.Text = (0.5 * Convert.ToDouble(txtFlgThk_L.Text)).ToString(txtDataFmt);
            }

            // sketch (7)/(10) needs an upper fillet h1 of at least tn, and sketch (9) needs at least 0.7·c.
            // sketch (8) hides h1, so it is not checked. Values under the minimum are raised to it.
            if ((rdSketch7.Checked || rdSketch10.Checked))
            {
                lbUpperFilletWeld_L.Text = tn.ToString(txtDataFmt) + objUnitStrings.unitL + min;
                if (Convert.ToDouble(txtUpperFilletWeld_L.Text) < tn)
                {
                    txtUpperFilletWeld_L.Text = tn.ToString(txtDataFmt);
                }
            }
            else if (rdSketch9.Checked)
            {
                // Sketch (9) uses the same 0.7·c minimum, so the lower fillet label text is
                // copied.
                lbUpperFilletWeld_L.Text = lbLowerFilletWeld_L.Text;
                if (Convert.ToDouble(txtUpperFilletWeld_L.Text) < 0.7 * c)
                    txtUpperFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt);
            }


            // The lower fillet is the hub of the integral ring: g0 is the shell wall and g1 adds
            // the fillet leg. A groove weld is at least c deep.
            txtThkG0_L.Text = tn.ToString(txtDataFmt);
            // For example, tn = 0.5 and a lower fillet of 0.375 give g1 = 0.875.
            txtThkG1_L.Text = (tn + Convert.ToDouble(txtLowerFilletWeld_L.Text)).ToString(txtDataFmt);
            lbGrooveWeld_L.Text = c.ToString(txtDataFmt) + objUnitStrings.unitL + min;
            // The groove weld is raised to c. For example, with c = 0.25, a value of 0.2 becomes
            // 0.25.
            if (Convert.ToDouble(txtGrooveWeld_L.Text) < c)
            {
                txtGrooveWeld_L.Text = c.ToString(txtDataFmt);
            }
        }

        /// <summary>
        /// Runs the flange calculation against the attached cylinder and this window's current
        /// fields. It writes the results into this form and the results window, then caches the
        /// loads and pressures used later by btnOK_Click.
        /// </summary>
        private void RefreshDesign()
        {
            FindCylinder cylinderCrnObj = new FindCylinder(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
            // The calculation object is given this window, so it reads its inputs from these text
            // boxes.
            Appendix2FlangeCalcs objAppedix2FlangeCalcs = new Appendix2FlangeCalcs(RefToAppendix2FlangeWin, RefToAppendix2FlangeTypeWin, cylinderCrnObj.cylinderFound, uc3);
            objAppedix2FlangeCalcs.frmAppendix2RingTypeIntegralWin = this;
            objAppedix2FlangeCalcs.columnNo = RefToAppendix2FlangeTypeWin.ColumnNo;
            objAppedix2FlangeCalcs.Appendix2Calcs();
            lblBoltDiameter.Text = objAppedix2FlangeCalcs.dm.ToString(txtDataFmt) + objUnitStrings.unitL;
            lbFlgThk_L.Text = objAppedix2FlangeCalcs.td.ToString(txtDataFmt) + objUnitStrings.unitL;
            new RoundUpThicknessInTextBox(txtFlgThk_L, objAppedix2FlangeCalcs.td, uc3.ud.units);

            frmAppendix2FlgResults.lbMAWP.Text = objAppedix2FlangeCalcs.MAWP_flg.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbMAP.Text = objAppedix2FlangeCalcs.MAP_flg.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbMAEP.Text = objAppedix2FlangeCalcs.MAEP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
            frmAppendix2FlgResults.lbAreaRequired.Text = objAppedix2FlangeCalcs.Am.ToString("F2") + objUnitStrings.unitArea;
            frmAppendix2FlgResults.lbThkRequired.Text = objAppedix2FlangeCalcs.td.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmAppendix2FlgResults.lbIndexJ.Text = objAppedix2FlangeCalcs.J_max.ToString("F3");
            // The "#,#0" format rounds to a whole number with thousands separators. For example,
            // 123456.7 shows as 123,457.
            frmAppendix2FlgResults.lbOperatingLoad.Text = objAppedix2FlangeCalcs.Wm1.ToString("#,#0") + objUnitStrings.unitForce;
            frmAppendix2FlgResults.lbSeatingLoad.Text = objAppedix2FlangeCalcs.Wm2.ToString("#,#0") + objUnitStrings.unitForce;
            if (frmAppendix2FlgResults != null)
            {
                // The bolt area turns red when Ab is below the required area. For example, Ab =
                // 1.20 against Am = 1.35 is shown red.
                Action updateBoltArea = () =>
                {
                    frmAppendix2FlgResults.lbBoltArea.Enabled = true;
                    frmAppendix2FlgResults.lbBoltArea.ForeColor = Ab < objAppedix2FlangeCalcs.Am ? System.Drawing.Color.Red : System.Drawing.Color.Black;
                    frmAppendix2FlgResults.lbBoltArea.Invalidate();
                    frmAppendix2FlgResults.lbBoltArea.Refresh();
                };
                // The label update is marshalled to the results window's thread when the call
                // comes from another thread.
                if (frmAppendix2FlgResults.InvokeRequired)
                {
                    frmAppendix2FlgResults.Invoke(updateBoltArea);
                }
                else
                {
                    updateBoltArea();
                }
            }
            // These fields keep the last calculated values, so btnOK_Click uses the pressures from
            // the most recent recalculation.
            hG = objAppedix2FlangeCalcs.hG;
            W = objAppedix2FlangeCalcs.W;
            Wset = objAppedix2FlangeCalcs.Wset;
            MAWP = objAppedix2FlangeCalcs.MAWP_flg;
            MAP = objAppedix2FlangeCalcs.MAP_flg;
            MAEP = objAppedix2FlangeCalcs.MAEP_flg;

        }
        /// <summary>
        /// Closes the results window along with this form, so it does not stay open on its own.
        /// </summary>
        private void Appendix2RingTypeIntegralWin_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (frmAppendix2FlgResults != null)
            {
                frmAppendix2FlgResults.Close();
            }
        }
        /// <summary>
        /// Only Ab and its label change here. For example, Ab_each = 0.302 with 12 bolts shows
        /// 3.62. The full design is recomputed when the control loses focus.
        /// </summary>
        private void numBolts_ValueChanged(object sender, EventArgs e)
        {
            if (Ab_each != 0 && frmAppendix2FlgResults != null)
            {
                Ab = Ab_each * (int)numBolts.Value;
                frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
            }
        }
        /// <summary>
        /// Recomputes the design once editing of the bolt count is finished, except while loading
        /// from a file.
        /// </summary>
        private void numBolts_Leave(object sender, EventArgs e)
        {
            if (isLoadingFromFile == false)
            {
                RefreshDesign();
            }
        }
        /// <summary>
        /// The bolt hole width in the drawing is read from this button's text, so every text change
        /// redraws. This includes text set by InitiateDimensions.
        /// </summary>
        private void btnBoltLookUp_TextChanged(object sender, EventArgs e)
        {
            ClearAndRedrawing();
        }

        #endregion

        /// <summary>
        /// Seeds the flange, bolt and gasket fields from the flange table and the gasket table. The
        /// row is chosen by the shell inner diameter. The two tables are read by the same row
        /// index, so their rows must line up. Table values are in inches. SI writes them first and
        /// converts all boxes in place at the end.
        /// </summary>
        private void InitiateDimensions()
        {
            DataTable dt = uc3.ds.Tables["10wn"];
            DataTable dtGasketDim = uc3.ds.Tables["10gs"];
            bool flag = false;
            // The loop stops one row short because it compares each row with the next one. Row i
            // matches when its Nominal Size is at most the rounded ID and the next row's size is
            // larger. The rows must therefore be in ascending order. An ID below the first size,
            // or at or above the last row's size, matches nothing.
            for (int i = 0; i < dt.Rows.Count - 1; i++)
            {
                if (uc3.ud.units == "SI")
                {
                    // The ID in mm is turned into inches before matching. For example, 609.6 mm /
                    // 25.4 = 24.0, which matches a row of size 24 whose next row is larger.
                    if (Math.Round(currentShellID / 25.4, 0) >= dt.Rows[i].Field<double>("Nominal Size") &&
                        Math.Round(currentShellID / 25.4, 0) < dt.Rows[i + 1].Field<double>("Nominal Size"))
                    {
                        txtFlgOD_L.Text = dt.Rows[i].Field<double>("Flange OD").ToString("F4");
                        txtBDC_L.Text = dt.Rows[i].Field<double>("Bolt Circle").ToString("F4");
                        txtRfThk_L.Text = dt.Rows[i].Field<double>("Raised Face Height").ToString("F4");
                        txtRfOD_L.Text = dt.Rows[i].Field<double>("Raised Face Dia").ToString("F4");
                        txtFlgThk_L.Text = dt.Rows[i].Field<double>("Flange Thickness").ToString("F4");
                        // The bolt text is written in whole mm. For example, a 0.75 in bolt shows
                        // as 19.
                        btnBoltLookUp.Text = (25.4 * dt.Rows[i].Field<double>("Bolt Dia")).ToString("F0");
                        numBolts.Value = (decimal)dt.Rows[i].Field<double>("Num Bolt Holes");
                        boltSize = 25.4 * dt.Rows[i].Field<double>("Bolt Dia");
                        noBolts = dt.Rows[i].Field<double>("Num Bolt Holes");
                        txtGasketOD_L.Text = dtGasketDim.Rows[i].Field<double>("gaskOD").ToString("F4");
                        txtGasketID_L.Text = dtGasketDim.Rows[i].Field<double>("gaskID").ToString("F4");
                        flag = true;
                        // The per-bolt area is looked up with the inch bolt diameter and then
                        // converted to mm².
                        GetBoltArea objBoltArea = new GetBoltArea(dt.Rows[i].Field<double>("Bolt Dia"), boltTypeSelected, uc3);
                        Ab_each = UnitsConverter.Inch2Tomm2(objBoltArea.Ab_each);
                        Ab = noBolts * Ab_each;
                        break;
                    }
                }
                else
                {
                    // Math.Round uses round-half-to-even by default. For example, 23.5 rounds to
                    // 24 and 24.5 also rounds to 24.
                    if (Math.Round(currentShellID, 0) >= dt.Rows[i].Field<double>("Nominal Size") &&
                        Math.Round(currentShellID, 0) < dt.Rows[i + 1].Field<double>("Nominal Size"))
                    {
                        txtFlgOD_L.Text = dt.Rows[i].Field<double>("Flange OD").ToString("F4");
                        txtBDC_L.Text = dt.Rows[i].Field<double>("Bolt Circle").ToString("F4");
                        txtRfThk_L.Text = dt.Rows[i].Field<double>("Raised Face Height").ToString("F4");
                        txtRfOD_L.Text = dt.Rows[i].Field<double>("Raised Face Dia").ToString("F4");
                        txtFlgThk_L.Text = dt.Rows[i].Field<double>("Flange Thickness").ToString("F4");
                        btnBoltLookUp.Text = dt.Rows[i].Field<double>("Bolt Dia").ToString("F4");
                        numBolts.Value = (decimal)dt.Rows[i].Field<double>("Num Bolt Holes");
                        boltSize = dt.Rows[i].Field<double>("Bolt Dia");
                        noBolts = dt.Rows[i].Field<double>("Num Bolt Holes");
                        txtGasketOD_L.Text = dtGasketDim.Rows[i].Field<double>("gaskOD").ToString("F4");
                        txtGasketID_L.Text = dtGasketDim.Rows[i].Field<double>("gaskID").ToString("F4");
                        flag = true;
                        break;
                    }
                }

            }
            if (flag == false)
            {
                // When no range matched, this falls back to the last table row. Unlike the matched
                // branches, it also overwrites the attached ID with that row's "Bore". In SI
                // units the bolt size is written in mm and Ab is computed in mm² here, as in the
                // loop.
                int i = dt.Rows.Count - 1;
                txtFlgOD_L.Text = dt.Rows[i].Field<double>("Flange OD").ToString("F4");
                txtAttachedID_L.Text = dt.Rows[i].Field<double>("Bore").ToString("F4");
                txtBDC_L.Text = dt.Rows[i].Field<double>("Bolt Circle").ToString("F4");
                txtRfThk_L.Text = dt.Rows[i].Field<double>("Raised Face Height").ToString("F4");
                txtRfOD_L.Text = dt.Rows[i].Field<double>("Raised Face Dia").ToString("F4");
                txtFlgThk_L.Text = dt.Rows[i].Field<double>("Flange Thickness").ToString("F4");
                btnBoltLookUp.Text = dt.Rows[i].Field<double>("Bolt Dia").ToString("F4");
                numBolts.Value = (decimal)dt.Rows[i].Field<double>("Num Bolt Holes");
                boltSize = dt.Rows[i].Field<double>("Bolt Dia");
                noBolts = dt.Rows[i].Field<double>("Num Bolt Holes");
                txtGasketOD_L.Text = dtGasketDim.Rows[i].Field<double>("gaskOD").ToString("F4");
                txtGasketID_L.Text = dtGasketDim.Rows[i].Field<double>("gaskID").ToString("F4");
                // For SI the fallback row's bolt text is rewritten in mm, and the areas are set
                // here, as in the matched SI branch.
                if (uc3.ud.units == "SI")
                {
                    btnBoltLookUp.Text = (25.4 * dt.Rows[i].Field<double>("Bolt Dia")).ToString("F0");
                    GetBoltArea objBoltArea = new GetBoltArea(dt.Rows[i].Field<double>("Bolt Dia"), boltTypeSelected, uc3);
                    Ab_each = UnitsConverter.Inch2Tomm2(objBoltArea.Ab_each);
                    Ab = noBolts * Ab_each;
                }
            }
            // In SI units the text boxes filled above with inch values are converted in place. Ab
            // was already set in mm² above.
            if (uc3.ud.units == "SI") { PVPUtility.FormBoxUnitConverter(this); }
            else
            {
                // US units look up the area from boltSize as set by whichever branch ran. For
                // example, 8 bolts at 0.302 give Ab = 2.416.
                GetBoltArea objBoltArea = new GetBoltArea(boltSize, boltTypeSelected, uc3);
                Ab_each = objBoltArea.Ab_each;
                Ab = noBolts * Ab_each;
            }
        }

        #region Graphics

        /// <summary>
        /// Builds the 2D section in model units and then scales it onto the canvas. The coordinate
        /// frame has x = 0 at the shell outer surface, with x growing outward, y = 0 at the flange
        /// back face, and y = t at its face. First all outline points are collected and fed to
        /// LimitsUpdate. Then the dimension anchor points are placed relative to those limits. Only
        /// after every limit update are all points normalized and drawn. It expects
        /// ClearAndRedrawing to have reset the limits.
        /// </summary>
        private void AddGraphics()
        {
            double A = Convert.ToDouble(txtFlgOD_L.Text);
            double B = Convert.ToDouble(txtAttachedID_L.Text);
            double C = Convert.ToDouble(txtBDC_L.Text);
            double D = Convert.ToDouble(txtGasketOD_L.Text);
            double E = Convert.ToDouble(txtGasketID_L.Text);
            double Rfu = 0;
            double Rf = A;
            switch (RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex)
            {
                case 1:
                case 2:
                    Rfu = Convert.ToDouble(txtRfThk_L.Text);
                    Rf = Convert.ToDouble(txtRfOD_L.Text);
                    break;
            }
            double t = Convert.ToDouble(txtFlgThk_L.Text);
            tn = Convert.ToDouble(txtShellThk_L.Text);
            // H, O and J stay zero, so t + H reduces to t and the points at J sit on y = 0.
            double O = 0, J = 0, H = 0;
            // The bolt hole is drawn with the bolt diameter as its width.
            double t2 = Convert.ToDouble(btnBoltLookUp.Text);
            // This local gasket thickness comes from the type window and hides the field tf inside
            // this method.
            double tf = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketThk_L.Text);
            double tu = Convert.ToDouble(txtUpperFilletWeld_L.Text);
            double td = Convert.ToDouble(txtLowerFilletWeld_L.Text);
            double le = Convert.ToDouble(txtLe_L.Text);
            // sketch (9) has no shell extension, so e is drawn as zero.
            if (rdSketch9.Checked)
            {
                le = 0;
            }

            List<System.Windows.Point> pts = new List<System.Windows.Point>();

            #region Polygon calculations

            // Points 0 to 3 form the shell wall, tn wide. It runs from 1.5 times the lower fillet
            // leg below the back face up to e below the face.
            pts.Add(new System.Windows.Point(0, -1.5 * td));


            pts.Add(new System.Windows.Point(-tn, -1.5 * td));

            pts.Add(new System.Windows.Point(-tn, t + H + Rfu - le));


            pts.Add(new System.Windows.Point(0, t + H + Rfu - le));

            // Points 4 to 7 form the gasket, from (E − B)/2 to (D − B)/2, resting tf high on the
            // face.
            pts.Add(new System.Windows.Point((E - B) / 2, t + H + Rfu));

            pts.Add(new System.Windows.Point((E - B) / 2, t + H + Rfu + tf));

            pts.Add(new System.Windows.Point((D - B) / 2, t + H + Rfu + tf));

            pts.Add(new System.Windows.Point((D - B) / 2, t + H + Rfu));
            // sketch (8) adds two extra outline points for the chamfer around the shell, which makes
            // the flange polygon take ten points instead of eight. The index ranges used below
            // depend on this.
            if (rdSketch8.Checked)
            {
                pts.Add((new System.Windows.Point(0, 0)));
                pts.Add((new System.Windows.Point(0, t + H + Rfu - le)));
                pts.Add((new System.Windows.Point(-tn, t + H + Rfu - le + tn)));

                pts.Add((new System.Windows.Point(-tn, t + H + Rfu)));
                pts.Add((new System.Windows.Point((Rf - B) / 2, t + H + Rfu)));


                pts.Add((new System.Windows.Point((Rf - B) / 2, t + H)));

                pts.Add((new System.Windows.Point((A - B) / 2, t + H)));

                pts.Add((new System.Windows.Point((A - B) / 2, J)));

                pts.Add((new System.Windows.Point(O, J)));

                pts.Add((new System.Windows.Point(H, 0)));
            }
            else
            {
                // The flange outline takes eight points, going up the shell side, across the
                // raised face, and out to (A − B)/2.
                pts.Add((new System.Windows.Point(0, 0)));

                pts.Add((new System.Windows.Point(0, t + H + Rfu)));


                pts.Add((new System.Windows.Point((Rf - B) / 2, t + H + Rfu)));


                pts.Add((new System.Windows.Point((Rf - B) / 2, t + H)));

                pts.Add((new System.Windows.Point((A - B) / 2, t + H)));

                pts.Add((new System.Windows.Point((A - B) / 2, J)));

                pts.Add((new System.Windows.Point(O, J)));

                pts.Add((new System.Windows.Point(H, 0)));
            }


            // The last four points form the bolt hole, centred at (C − B)/2 and t2 wide.
            pts.Add((new System.Windows.Point((C - B) / 2 - t2 / 2, J)));

            pts.Add((new System.Windows.Point((C - B) / 2 - t2 / 2, t + H)));

            pts.Add((new System.Windows.Point((C - B) / 2 + t2 / 2, t + H)));

            pts.Add((new System.Windows.Point((C - B) / 2 + t2 / 2, J)));
            #endregion

            double w;
            // The outline points are added to the limits first, because the anchors below are
            // offset by fractions of the resulting height and width.
            foreach (System.Windows.Point s in pts)
            {
                LimitsUpdate(s);
            }
            // z = 0.1 places the top dimension lines one tenth of the height above the outline,
            // and y = 0.3 places the left ones three tenths of the width to its left. For example,
            // with yMin = −0.5 and yMax = 4, w = 4.5 and the top line sits at 4.45.
            w = yMax - yMin;
            double x = xMax - xMin;
            double y = 0.3, z = 0.1;

            System.Windows.Point pt1 = new System.Windows.Point(0, t + Rfu);
            System.Windows.Point pt2 = new System.Windows.Point(0, yMax + z * w);
            System.Windows.Point pt3 = new System.Windows.Point(-tu, t + Rfu - le);
            System.Windows.Point pt4 = new System.Windows.Point(-tu, yMax + z * w);

            LimitsUpdate(pt1);
            LimitsUpdate(pt2);
            LimitsUpdate(pt3);
            LimitsUpdate(pt4);

            System.Windows.Point pt5 = new System.Windows.Point(0, t / 2);
            System.Windows.Point pt6 = new System.Windows.Point(0, t / 2);
            LimitsUpdate(pt6);
            LimitsUpdate(pt5);

            System.Windows.Point pt7 = new System.Windows.Point((E - B) / 2, yMax + z * w);
            System.Windows.Point pt8 = new System.Windows.Point((E - B) / 2, t + Rfu + tf);
            LimitsUpdate(pt7);
            LimitsUpdate(pt8);

            System.Windows.Point pt9 = new System.Windows.Point((D - B) / 2, yMax + z * w);
            System.Windows.Point pt10 = new System.Windows.Point((D - B) / 2, t + Rfu + tf);
            LimitsUpdate(pt9);
            LimitsUpdate(pt10);


            System.Windows.Point pt11 = new System.Windows.Point((Rf - B) / 2, yMax + z * w);
            System.Windows.Point pt12 = new System.Windows.Point((Rf - B) / 2, t + Rfu);
            if ((RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 1) ||
                (RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 2))
            {
                LimitsUpdate(pt11);
                LimitsUpdate(pt11);
            }
            System.Windows.Point pt13 = new System.Windows.Point((C - B) / 2, yMax + z * w);
            System.Windows.Point pt14 = new System.Windows.Point((C - B) / 2, -0.1 * t);
            LimitsUpdate(pt13);
            LimitsUpdate(pt14);

            System.Windows.Point pt15 = new System.Windows.Point((A - B) / 2, yMax + z * w);
            System.Windows.Point pt16 = new System.Windows.Point((A - B) / 2, t);
            System.Windows.Point pt17 = new System.Windows.Point((A - B) / 2, 0);
            // The right-hand t dimension extends to 1.2 times the current width from xMin. For
            // example, a width of 10 from xMin = −1 reaches x = 11.
            System.Windows.Point pt18 = new System.Windows.Point(xMin + 1.2 * (xMax - xMin), 0);
            System.Windows.Point pt19 = new System.Windows.Point((A - B) / 2, t);
            System.Windows.Point pt20 = new System.Windows.Point(xMin + 1.2 * (xMax - xMin), t);
            LimitsUpdate(pt15);
            LimitsUpdate(pt16);
            LimitsUpdate(pt17);
            LimitsUpdate(pt18);
            LimitsUpdate(pt19);
            LimitsUpdate(pt20);

            System.Windows.Point pt21 = new System.Windows.Point(0, t + Rfu);
            System.Windows.Point pt22 = new System.Windows.Point(xMin - y * x, t + Rfu);
            System.Windows.Point pt23 = new System.Windows.Point(-tu, t + Rfu - le);
            System.Windows.Point pt24 = new System.Windows.Point(xMin - y * x, t + Rfu - le);
            System.Windows.Point pt25 = new System.Windows.Point(0, 0);
            System.Windows.Point pt26 = new System.Windows.Point(xMin - y * x, 0);
            System.Windows.Point pt27 = new System.Windows.Point(0, -td);
            System.Windows.Point pt28 = new System.Windows.Point(xMin - y * x, -td);

            // Sketch (9) has its upper fillet on the flange face, so pt1 to pt4 are redefined for
            // a vertical h1 dimension on the left side, using the width measured so far.
            if (rdSketch9.Checked)
            {
                pt1 = new System.Windows.Point(-tn, t + Rfu);
                pt2 = new System.Windows.Point(xMin - y * x, t + Rfu);
                pt3 = new System.Windows.Point(0, t + Rfu - tu);
                pt4 = new System.Windows.Point(xMin - y * x, t + Rfu - tu);
            }

            if (!rdSketch9.Checked)
            {
                LimitsUpdate(pt21);
                LimitsUpdate(pt22);
                LimitsUpdate(pt23);
                LimitsUpdate(pt24);
            }

            LimitsUpdate(pt25);
            LimitsUpdate(pt26);
            LimitsUpdate(pt27);
            LimitsUpdate(pt28);

            // Normalization must follow the last LimitsUpdate call. The scale and centering depend
            // on the final extents, so earlier calls would place points inconsistently.
            pt1 = Normalize(pt1);
            pt2 = Normalize(pt2);
            pt3 = Normalize(pt3);
            pt4 = Normalize(pt4);
            pt5 = Normalize(pt5);
            pt6 = Normalize(pt6);
            pt7 = Normalize(pt7);
            pt8 = Normalize(pt8);
            pt9 = Normalize(pt9);
            pt10 = Normalize(pt10);

            pt11 = Normalize(pt11);
            pt12 = Normalize(pt12);
            pt13 = Normalize(pt13);
            pt14 = Normalize(pt14);
            pt15 = Normalize(pt15);
            pt16 = Normalize(pt16);
            pt17 = Normalize(pt17);
            pt18 = Normalize(pt18);
            pt19 = Normalize(pt19);
            pt20 = Normalize(pt20);

            pt21 = Normalize(pt21);
            pt22 = Normalize(pt22);
            pt23 = Normalize(pt23);
            pt24 = Normalize(pt24);
            pt25 = Normalize(pt25);
            pt26 = Normalize(pt26);
            pt27 = Normalize(pt27);
            pt28 = Normalize(pt28);

            // The four polygons are the shell, the gasket, the flange outline and the bolt hole,
            // each drawn with its own fill.
            System.Windows.Shapes.Polygon plgn1 = new System.Windows.Shapes.Polygon();
            System.Windows.Shapes.Polygon plgn2 = new System.Windows.Shapes.Polygon();
            System.Windows.Shapes.Polygon plgn3 = new System.Windows.Shapes.Polygon();
            System.Windows.Shapes.Polygon plgn4 = new System.Windows.Shapes.Polygon();
            System.Windows.Media.SolidColorBrush scbBlack = new SolidColorBrush(Colors.Black);
            System.Windows.Media.SolidColorBrush scbAqua = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF89ECDF");
            System.Windows.Media.SolidColorBrush scbGreenishYellow = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF9FBC3B");
            System.Windows.Media.SolidColorBrush scbDarkBlue = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF13386F");
            System.Windows.Media.SolidColorBrush scbYellow = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFE0EAAD");
            System.Windows.Media.SolidColorBrush scbLightBlue = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFBFDFF5");
            System.Windows.Media.SolidColorBrush scbLawnGreen = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF00EE28");
            System.Windows.Media.SolidColorBrush scbOrange = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFD95527");

            plgn1.Stroke = scbBlack;
            plgn1.StrokeThickness = 2.0;
            plgn1.Fill = scbYellow;

            plgn2.Stroke = scbBlack;
            plgn2.StrokeThickness = 2.0;
            plgn2.Fill = scbGreenishYellow;

            plgn3.Stroke = scbBlack;
            plgn3.StrokeThickness = 2.0;
            plgn3.Fill = scbAqua;

            plgn4.Stroke = scbBlack;
            plgn4.StrokeThickness = 2.0;
            plgn4.Fill = scbLightBlue;

            for (int i = 0; i < 4; i++)
            {
                plgn1.Points.Add(Normalize(pts[i]));
            }
            for (int i = 4; i < 8; i++)
            {
                plgn2.Points.Add(Normalize(pts[i]));
            }
            // The index ranges follow the point order above. Sketch (8) has 22 points: its flange
            // outline is 8 to 17 and the bolt hole 18 to 21. The other sketches have 20 points:
            // the flange is 8 to 15 and the bolt hole 16 to 19.
            if (rdSketch8.Checked)
            {
                for (int i = 8; i < 18; i++)
                {
                    plgn3.Points.Add(Normalize(pts[i]));
                }
                for (int i = 18; i < 22; i++)
                {
                    plgn4.Points.Add(Normalize(pts[i]));
                }
            }
            else
            {
                for (int i = 8; i < 16; i++)
                {
                    plgn3.Points.Add(Normalize(pts[i]));
                }
                for (int i = 16; i < 20; i++)
                {
                    plgn4.Points.Add(Normalize(pts[i]));
                }
            }
            userControl2D1.plotCanvas.Children.Add(plgn1);
            userControl2D1.plotCanvas.Children.Add(plgn2);
            userControl2D1.plotCanvas.Children.Add(plgn3);
            userControl2D1.plotCanvas.Children.Add(plgn4);

            //Weld Geometry 

            System.Windows.Point pt29 = new System.Windows.Point(0, 0);
            System.Windows.Point pt30 = new System.Windows.Point(td, 0);
            System.Windows.Point pt31 = new System.Windows.Point(0, -td);
            // The lower fillet is drawn as a triangle with equal legs td at the corner of the
            // shell and the flange back face.
            WeldShapes.WeldShape2D(Normalize(pt29), Normalize(pt30), Normalize(pt31), userControl2D1, scbLawnGreen);

            if (rdSketch8.Checked)
            {

                // Sketch (8) draws two triangles with leg tn, one above and one below the step at
                // t + Rfu − le on the shell side.
                System.Windows.Point pt32 = new System.Windows.Point(0, t + H + Rfu - le);
                System.Windows.Point pt33 = new System.Windows.Point(-tn, t + H + Rfu - le);
                System.Windows.Point pt34 = new System.Windows.Point(-tn, t + H + Rfu - le - tn);
                System.Windows.Point pt35 = new System.Windows.Point(-tn, t + H + Rfu - le + tn);


                WeldShapes.WeldShape2D(Normalize(pt32), Normalize(pt34), Normalize(pt33), userControl2D1, scbLawnGreen);
                WeldShapes.WeldShape2D(Normalize(pt32), Normalize(pt33), Normalize(pt35), userControl2D1, scbLawnGreen);


            }
            if (rdSketch9.Checked)
            {
                // Sketch (9) draws the upper fillet on the flange face with leg tu, matching its
                // left-side h1 dimension.
                System.Windows.Point pt32 = new System.Windows.Point(0, t + H + Rfu);
                System.Windows.Point pt33 = new System.Windows.Point(tu, t + H + Rfu);
                System.Windows.Point pt34 = new System.Windows.Point(0, t + H + Rfu - tu);


                WeldShapes.WeldShape2D(Normalize(pt32), Normalize(pt33), Normalize(pt34), userControl2D1, scbLawnGreen);


            }
            if ((rdSketch7.Checked || rdSketch10.Checked))
            {

                // Sketches (7) and (10) draw the upper fillet at the shell end, e below the face,
                // with leg tu.
                System.Windows.Point pt32 = new System.Windows.Point(0, t + H + Rfu - le);
                System.Windows.Point pt33 = new System.Windows.Point(-tu, t + H + Rfu - le);
                System.Windows.Point pt34 = new System.Windows.Point(0, t + H + Rfu - le + tu);


                WeldShapes.WeldShape2D(Normalize(pt32), Normalize(pt33), Normalize(pt34), userControl2D1, scbLawnGreen);

            }

            if ((rdSketch7.Checked || rdSketch10.Checked))
            {
                Dimensions2D.HorTopDim(ref pt1, ref pt2, ref pt3, ref pt4, "h1", true, true, userControl2D1);
            }

            // pt5 and pt6 both lie at x = 0, the outer surface taken as B.
            Dimensions2D.HorDim(ref pt5, ref pt6, "B", true, userControl2D1);
            Dimensions2D.HorDim(ref pt7, ref pt8, "E", true, userControl2D1);
            Dimensions2D.HorDim(ref pt9, ref pt10, "D", true, userControl2D1);
            if ((RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 1) ||
                (RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 2))
            {
                Dimensions2D.HorDim(ref pt11, ref pt12, "Rf", true, userControl2D1);
            }
            Dimensions2D.HorDim(ref pt13, ref pt14, "C", false, userControl2D1);
            Dimensions2D.HorDim(ref pt15, ref pt16, "A", true, userControl2D1);


            Dimensions2D.VertRigthDim(ref pt17, ref pt18, ref pt19, ref pt20, "t", true, true, userControl2D1);

            if (!rdSketch9.Checked)
            {
                Dimensions2D.VertLeftDim(ref pt21, ref pt22, ref pt23, ref pt24, "e", true, true, userControl2D1);
            }

            // The h dimension spans from the back face down to −td, which is the lower fillet leg.
            Dimensions2D.VertLeftDim(ref pt25, ref pt26, ref pt27, ref pt28, "h", true, true, userControl2D1);
            if (rdSketch9.Checked)
            {
                Dimensions2D.VertLeftDim(ref pt1, ref pt2, ref pt3, ref pt4, "h1", true, true, userControl2D1);
            }
        }
        /// <summary>
        /// Uses one scale for both axes, so shapes keep their proportions. The scale comes from the
        /// axis that limits the fit, the drawing is centred along the other axis, and Y is flipped
        /// because canvas Y grows downward. For example, a 400 by 300 canvas with an x range of 10
        /// and a y range of 5 gives a scale of 40 (40 &lt; 60), a margin of 50 above and below, and
        /// the point at the centre maps to (200, 150).
        /// </summary>
        private System.Windows.Point Normalize(System.Windows.Point pt)
        {
            double range = 0.0;
            System.Windows.Point value = new System.Windows.Point();

            if (userControl2D1.plotCanvas.Width / (xMax - xMin) < userControl2D1.plotCanvas.Height / (yMax - yMin))
            {
                largerRatio = userControl2D1.plotCanvas.Width / (xMax - xMin);
                range = (yMax - yMin);
                value.X = (pt.X - xMin) * largerRatio;
                value.Y = userControl2D1.plotCanvas.Height - (pt.Y - yMin) * largerRatio - 0.5 * (userControl2D1.plotCanvas.Height - range * largerRatio);

            }
            else
            {
                largerRatio = userControl2D1.plotCanvas.Height / (yMax - yMin);
                range = (xMax - xMin);
                value.X = (pt.X - xMin) * largerRatio + 0.5 * (userControl2D1.plotCanvas.Width - range * largerRatio);
                value.Y = userControl2D1.plotCanvas.Height - (pt.Y - yMin) * largerRatio;

            }

            return value;
        }
        /// <summary>
        /// Grows the bounding box to include the point. Every point that should affect the scale
        /// must pass through here before any Normalize call.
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

        #endregion

        #region Button Event Detail

        /// <summary>
        /// The canvas is cleared and the limits reset first, because AddGraphics only grows the
        /// limits and would otherwise keep the extents of the previous drawing.
        /// </summary>
        public void ClearAndRedrawing()
        {
            userControl2D1.plotCanvas.Children.Clear();
            xMin = 1000000;
            xMax = -1000000;
            yMin = 1000000;
            yMax = -1000000;
            AddGraphics();
        }

        /// <summary>
        /// Odd counts hide the results window and even counts show it. The button text points the
        /// way of the next click. The counter is incremented after each click.
        /// </summary>
        private void btnDetails_Click(object sender, EventArgs e)
        {

            if (uc3.ud.isChineseUI == false)
            {
                if (clickNumber % 2 == 0)
                {
                    frmAppendix2FlgResults.Show();
                    this.btnDetails.Text = "&Details<<";
                    Focus();
                }
                else
                {
                    frmAppendix2FlgResults.Hide();
                    this.btnDetails.Text = "&Details>>";
                }
            }
            else
            {
                if (clickNumber % 2 == 0)
                {
                    frmAppendix2FlgResults.Show();
                    this.btnDetails.Text = "结果详细<<&D";
                    Focus();
                }
                else
                {
                    frmAppendix2FlgResults.Hide();
                    this.btnDetails.Text = "结果详细&D>>";
                }
            }
            clickNumber++;
        }

        //txtBox events
        private void Appendix2FlangeRingTypeWin_LocationChanged(object sender, EventArgs e)
        {
            // The helper gets both windows and the click counter by reference, so it can read or
            // change the show and hide state.
            DynamicMoveResultsWin obj = new DynamicMoveResultsWin(this, frmAppendix2FlgResults, ref clickNumber);
        }
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxKeyPress(sender, e);
        }
        private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxFormulaKeyPress(sender, e);
        }
        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            new EnterAsTabKeyDown(sender, e);
        }
        /// <summary>
        /// Ignored while Load fills the fields. Only the weld, extension and thickness boxes feed
        /// the sketch limits, so only they rerun DimensionCorrection. It runs before the redraw, so
        /// clamped values are the ones drawn and calculated.
        /// </summary>
        private void textBoxFormula_Leave(object sender, EventArgs e)
        {
            if (donotRunHandler) return;
            new TxtBoxFormulaLeave(sender, e, uc3.ud.units);
            // Resets the highlight counter, so the next click on a text box starts a new highlight
            // cycle.
            textBoxClickNumber = 0;
            string name = ((TextBox)sender).Name;
            switch (name)
            {
                case "txtUpperFilletWeld_L":
                case "txtLowerFilletWeld_L":
                case "txtGrooveWeld_L":
                case "txtLe_L":
                case "txtFlgThk_L":
                    DimensionCorrection();
                    break;
            }
            ClearAndRedrawing();
            RefreshDesign();
        }
        private int textBoxClickNumber = 0;
        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }

        #endregion

    }
}
