/*
 * Collects the dimensions of a reverse loose flange welded to a cylindrical shell, draws its
 * cross-section on a hosted WPF canvas, and runs the flange calculation to fill a companion
 * results window. On load it finds the attached cylinder by the name chosen in the flange-type
 * window and sets unit formats and text. It then fills defaults from the flange table, from a
 * previously saved dialog or from the picked flange's bolt. Next it clamps weld and length inputs
 * to their minimums and maximums, recomputes the design and redraws. Leaving an edited box repeats
 * the redraw and recalculation. OK either builds an Appendix2FlangeASME solid, stacks it at
 * uc3.ud.z1 and advances z1, or passes the values on to BoltedCoverWin. Drawing shares the
 * xMin/xMax/yMin/yMax bounds: ClearAndRedrawing resets them, AddGraphics widens them through
 * LimitsUpdate, and Normalize reads them.
 */
using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Shapes;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Point = System.Windows.Point;
using Color = System.Drawing.Color;

namespace SubWindows
{
    /// <summary>
    /// Based on ASME AppendixQ
    /// </summary>
    public class Appendix2ReverseLooseWin : Form
    {
        /// <summary>
        /// Shared model holder for the whole form: units, stacking height z1, assembly MAWP/MAP,
        /// the solid model list, the flange data tables and the picked-flange state are all read or
        /// written through it, so it must be set before the form loads.
        /// </summary>
        public UserControl1 uc3;

        /// <summary>
        /// Bolt type handed to BoltLookUpWin and to GetBoltArea whenever the area of one bolt is
        /// looked up.
        /// </summary>
        public string boltTypeSelected;
        /// <summary>
        /// Root area of one bolt in model units. numBolts_ValueChanged multiplies it by the bolt
        /// count, and treats 0 as not yet known and skips the update.
        /// </summary>
        public double Ab_each;
        public string totalBoltsArea;
        /// <summary>
        /// Sa and Sb are passed unchanged to BoltedCoverWin. Ab is the total bolt area, noBolts ×
        /// Ab_each once a lookup has run. RefreshDesign compares it against the required area Am to
        /// colour the result red or black.
        /// </summary>
        public double Sa = 20000, Sb = 20000, Ab = 0.126;
        /// <summary>
        /// le is the flange length e read for figures 3a and 4a, used in OK both to offset the
        /// solid and to advance z1. tf keeps the raised-face thickness chosen in OK: zero unless
        /// the facing index is 1 or 2.
        /// </summary>
        private double le, tf;
        /// <summary>
        /// When true, OK marks the model as not revised and leaving the bolt-count box does not
        /// recalculate, so values reloaded from a file stay as stored.
        /// </summary>
        public bool isLoadingFromFile;
        public FlangeDimensionLookUpWin frmFlgDimLookUp;
        public DisplayResultsWin frmAppendix2FlgResults;

        /// <summary>
        /// Inner diameter of the attached cylinder, captured on load and used by InitiateDimensions
        /// to pick the table row.
        /// </summary>
        private double currentShellID;
        /// <summary>
        /// Set while Load fills the boxes, so textBoxFormula_Leave returns without redrawing or
        /// recalculating on half-filled data.
        /// </summary>
        public bool donotRunHandler;
        Translate2English objTranslate2English;
        /// <summary>
        /// Length format for boxes and labels: F0 in SI and F4 otherwise, chosen on load.
        /// </summary>
        private string txtDataFmt;
        /// <summary>
        /// Pressure format for results: F3 in SI and F1 otherwise.
        /// </summary>
        private string pDataFmt;
        /// <summary>
        /// A quarter inch in model units, 0.25 in inch units or its millimetre equivalent in SI. It
        /// caps the weld basis and the edge-distance minimum.
        /// </summary>
        private double v_025;
        /// <summary>
        /// Ensures the dimensions are initialised from the table or from a saved dialog only on the
        /// first load, not on each later show.
        /// </summary>
        bool initiateDimension = true;
        /// <summary>
        /// Fully corroded thickness of the attached cylinder, set on load. It sets the bevel-depth
        /// minimum, widens the flange OD in OK, and places the shell wall at x = -tn in the sketch.
        /// </summary>
        public double tn = 0;
        /// <summary>
        /// Read by DimensionCorrection, where tx = max(2·tnd, v_025).
        /// </summary>
        public double tnd = 0;
        public double tx;
        /// <summary>
        /// Weld basis min(tn, tx). Fillet-weld minimums are 0.7·c, and the figure 3a length maximum
        /// is c + v_025.
        /// </summary>
        private double c;
        /// <summary>
        /// Localised suffixes for minimum and maximum labels and the message shown when no cylinder
        /// is found, set in Load for the chosen language.
        /// </summary>
        private string min, max, noCylinderFound;
        UnitStrings objUnitStrings = new UnitStrings(false);
        private LoadResultsWin objLoadResultsWin;
        /// <summary>
        /// Scale from model units to canvas pixels, recomputed by every Normalize call from the
        /// current bounds.
        /// </summary>
        private double largerRatio;
        /// <summary>
        /// Click counter for the details toggle: an even value shows the results window and an odd
        /// value hides it. It starts at 1, so the first click hides. It is also passed by reference
        /// to DynamicMoveResultsWin.
        /// </summary>
        private int clickNumber = 1;

        #region Global Variables
        /// <summary>
        /// Copied from the last calculation in RefreshDesign. OK uses MAWP and MAP to lower the
        /// assembly limits.
        /// </summary>
        public double hG, W, Wset, MAWP, MAP, MAEP;
        /// <summary>
        /// Filled by InitiateDimensions from the chosen table row. boltSize is in millimetres in SI
        /// (table inches × 25.4), and noBolts is the row's bolt-hole count used for Ab.
        /// </summary>
        private double boltSize, noBolts;
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private Label label12;
        private Label label11;
        private Label label2;
        private Label label1;
        private Label label5;
        private Button btnFlgDimensions;
        private Button btnFlgWizard;
        private Button btnOK;
        private GroupBox groupBox2;
        public Button btnDetails;
        private PictureBox picSketch;
        /// <summary>
        /// Drawing bounds start at opposite extremes, so the first LimitsUpdate point replaces both
        /// minimum and maximum on each axis.
        /// </summary>
        private double xMin = 1000000, xMax = -1000000, yMin = 1000000, yMax = -1000000;
        private Label lbDesignThk;
        private Label lbUpperFilletWeld_L;
        private Label label16;
        private Label lbFlgHubLength;
        public Button btnBoltLookUp;
        public Label lblBoltDiameter;
        public Appendix2FlangeTypeWin RefToAppendix2FlangeTypeWin { get; set; }
        public Appendix2FlangeWin RefToAppendix2FlangeWin { get; set; }
        public Label lbUpperFilletWeld;
        public RadioButton rdFigUWc;
        private Label lbLe_L;
        private Label lbFlgLen;
        private Label label7;
        private Label label8;
        private Label lbBevelDepth_L;
        private Label lbEdgeDistance_L;
        public Label lbBevelDepth;
        public Label lbEdgeDistance;
        private Label lbRfOD_L;
        private Label lbRfThk_L;
        public Label lbRaisedFaceOD;
        public Label lbRaisedFaceThk;
        public NumericUpDown numBolts;
        public TextBox txtBDC_L;
        public TextBox txtAttachedID_L;
        public TextBox txtFlgOD_L;
        public TextBox txtFlgThk_L;
        public TextBox txtGasketID_L;
        public TextBox txtGasketOD_L;
        public TextBox txtRfOD_L;
        public TextBox txtRfThk_L;
        private ToolTip toolTip1;
        public RadioButton rdFigUWd;
        public RadioButton rdFig4a;
        public RadioButton rdFig3a;
        public TextBox txtLe_L;
        public ElementHost elementHost1;
        public UserControl2D userControl2D1;
        public TextBox txtBevelDepth_L;
        public TextBox txtEdgeDistance_L;
        public TextBox txtUpperFilletWeld_L;
        public TextBox txtLowerFilletWeld_L;
        public CheckBox chSlottedDesign;
        private Label lbLowerFilletWeld_L;
        private Label label10_L;
        private Label label9_L;
        private Label label6_L;
        private Label label4_L;
        private Label label3_L;
        public Button btnPrevious;
        public CheckBox chAppendix;
        public CheckBox chEnforce;

        /// <summary>
        /// Only builds the controls. Filling happens in the Load handler, which needs uc3 and both
        /// Ref windows assigned before the form is shown.
        /// </summary>
        public Appendix2ReverseLooseWin() {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Commits the flange. Without a bolted cover it creates the solid, places it on top of the
        /// current stack height and closes the dialogs. With a bolted cover it hands the flange and
        /// bolt data to BoltedCoverWin and shows it modally. Either way topestRightestZ ends equal
        /// to z1.
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e) {
            if (isLoadingFromFile) {
                uc3.isModelRevised = false; // this excludes the model revising after reloading from an XML file.
            } else {
                uc3.isModelRevised = true;
            }
            //for the ASME Apendix 2 reverse loose flanged assembly
            #region For ASME Apendix 2 reverse loose flanged assembly
            if (!RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked) {
                Appendix2FlangeASME objAppendix2FlangeASME = new Appendix2FlangeASME();
                
                // For figures UW-13.2(d), 4a and UW-13.2(c) the solid's OD is the entered OD plus
                // the shell wall on both sides. Example: 40 + 2 × 0.5 = 41.
                objAppendix2FlangeASME.FlgOD = Convert.ToDouble(this.txtFlgOD_L.Text);
                if (rdFigUWd.Checked || rdFig4a.Checked || rdFigUWc.Checked) {
                    objAppendix2FlangeASME.FlgOD += 2 * tn;
                }
                objAppendix2FlangeASME.FlgID = Convert.ToDouble(txtAttachedID_L.Text);
                objAppendix2FlangeASME.BoltCircle = Convert.ToDouble(txtBDC_L.Text);
                // The solid is built without a hub: G0, G1 and HubLength are zero, and FlgLength
                // equals the flange thickness.
                objAppendix2FlangeASME.G0 = 0;
                objAppendix2FlangeASME.G1 = 0;
                objAppendix2FlangeASME.FlgLength = Convert.ToDouble(txtFlgThk_L.Text);
                objAppendix2FlangeASME.FlgThk = Convert.ToDouble(txtFlgThk_L.Text);
                objAppendix2FlangeASME.NoOfBolts = (int)numBolts.Value;
                objAppendix2FlangeASME.BoltDiameter = Convert.ToDouble(btnBoltLookUp.Text);
                objAppendix2FlangeASME.HubLength = 0;
                //to reverse other flgs
                objAppendix2FlangeASME.frmAppendix2ReverseLooseWin = this;
                objAppendix2FlangeASME.frmAppendix2FlangeWin = RefToAppendix2FlangeWin;
                objAppendix2FlangeASME.frmAppendix2FlangeTypeWin = RefToAppendix2FlangeTypeWin;

                // Facing indices 1 and 2 take the raised-face OD and thickness from their boxes.
                // Every other listed index treats the face as flat, with RfOD equal to the flange
                // OD and zero thickness. An index outside 0–10 matches no case and leaves RfOD,
                // RfThk and tf untouched.
                switch (RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex) {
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
                    tf = 0;
                    break;
                    case 1:
                    case 2:
                    objAppendix2FlangeASME.RfOD = Convert.ToDouble(txtRfOD_L.Text);
                    objAppendix2FlangeASME.RfThk = Convert.ToDouble(txtRfThk_L.Text);
                    tf = Convert.ToDouble(txtRfThk_L.Text);
                    break;
                }
                //This is required for determining the Z value of flange == my previous calcs
                if (rdFig3a.Checked || rdFig4a.Checked) {
                    // le is read only in this branch; the UW-13.2 branches derive their own
                    // offsets.
                    le = Convert.ToDouble(txtLe_L.Text);
                    // A flange picked in the model is removed before its replacement is added,
                    // after AdjustApp2FlgZAfterDeleted has been run for it.
                    if (uc3.hitTested) {
                        new AdjustApp2FlgZAfterDeleted(uc3);
                        uc3.SolidModels.Children.Remove(uc3.testedAppendix2Flg);
                    }
                    objAppendix2FlangeASME.RotatingAngle = 0;
                    // The solid starts so that only le projects above the current top. Example: z1
                    // = 100, t = 2.75, le = 0.25 gives OffsetZ = 97.5, and z1 then becomes 100.25.
                    objAppendix2FlangeASME.OffsetZ = uc3.ud.z1 - (Convert.ToDouble(txtFlgThk_L.Text) - le);
                    objAppendix2FlangeASME.FlangeType = "RVSFLG";
                    // Only this branch copies MAWP and MAP into the solid and into the assembly
                    // limits.
                    objAppendix2FlangeASME.MAWP_flg = MAWP;
                    objAppendix2FlangeASME.MAP_flg = MAP;
                    //get the lowest MAWP as the MAWP for the whole assembly
                    if (uc3.ud.MAWP != 0 && uc3.ud.MAWP > MAWP) {
                        uc3.ud.MAWP = MAWP;
                        uc3.ud.partLimit = uc3.ud.cylinderIdentifier;
                    } else if (uc3.ud.MAWP == 0) {
                        uc3.ud.MAWP = MAWP;
                        uc3.ud.partLimit = uc3.ud.cylinderIdentifier;
                    }
                    if (uc3.ud.MAP != 0 && uc3.ud.MAP > MAP) {
                        uc3.ud.MAP = MAP;
                    } else if (uc3.ud.MAP == 0) {
                        uc3.ud.MAP = MAP;
                    }
                    uc3.SolidModels.Children.Add(objAppendix2FlangeASME);
                    //after the biggest heights of all components are determined, then zHeight
                    uc3.ud.z1 += le;
                } else if (rdFigUWc.Checked) {
                    if (uc3.hitTested) {
                        new AdjustApp2FlgZAfterDeleted(uc3);
                        uc3.SolidModels.Children.Remove(uc3.testedAppendix2Flg);
                    }
                    objAppendix2FlangeASME.RotatingAngle = 0;
                    // Figure UW-13.2(c) sits directly on the current top, and z1 advances by the
                    // full flange thickness.
                    objAppendix2FlangeASME.OffsetZ = uc3.ud.z1;
                    objAppendix2FlangeASME.FlangeType = "RVSFLG";
                    uc3.SolidModels.Children.Add(objAppendix2FlangeASME);
                    //after the biggest heights of all components are determined, then zHeight
                    uc3.ud.z1 += Convert.ToDouble(txtFlgThk_L.Text);
                } else if (rdFigUWd.Checked) {
                    // c1 is the bevel depth and c2 the edge distance; together they are how far
                    // the UW-13.2(d) flange rises above the current top.
                    double c1 = Convert.ToDouble(txtBevelDepth_L.Text);
                    double c2 = Convert.ToDouble(txtEdgeDistance_L.Text);
                    if (uc3.hitTested) {
                        new AdjustApp2FlgZAfterDeleted(uc3);
                        uc3.SolidModels.Children.Remove(uc3.testedAppendix2Flg);
                    }
                    objAppendix2FlangeASME.RotatingAngle = 0;
                    // Example: z1 = 100, c1 = 0.5, c2 = 0.25, t = 2.75 gives OffsetZ = 98, and z1
                    // then becomes 100.75.
                    objAppendix2FlangeASME.OffsetZ = uc3.ud.z1 + c1 + c2 - Convert.ToDouble(txtFlgThk_L.Text);
                    objAppendix2FlangeASME.FlangeType = "RVSFLG";
                    uc3.SolidModels.Children.Add(objAppendix2FlangeASME);
                    //after the biggest heights of all components are determined, then zHeight
                    uc3.ud.z1 += c1 + c2;
                }
                // In the tabbed host the whole tab window is hidden, otherwise just this form.
                if (uc3.ud.isPVPUI && uc3.frmTabs != null) {
                    uc3.frmTabs.Hide();
                } else {
                    this.Hide();
                }
                // The results window is closed with the step, so a stale result is not left open.
                if (frmAppendix2FlgResults != null) {
                    frmAppendix2FlgResults.Close();
                }
                #endregion
            } else {
                #region For ASME Apendix 2 reverse loose flanged assembly with bolted cover
                // Bolted-cover path: no solid is added here, and the cover window receives this
                // flange's geometry and bolt data.
                BoltedCoverWin frm = new BoltedCoverWin();
                frm.RefToAppendix2FlangeWin = RefToAppendix2FlangeWin;
                frm.RefToAppendix2FlangeTypeWin = RefToAppendix2FlangeTypeWin;
                frm.RefToAppendix2ReverseLooseWin = this;

                //Feb/25/2011, below values are fed into class BoltedCoverWin and stored in a module
                frm.m = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketFactorM.Text);
                // The gasket factors come from the flange-type window, not from this form.
                frm.y = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketFactorY_P.Text);
                frm.isAppendix2Flg = true;
                frm.uc4 = this.uc3;
                frm.flgOD = Convert.ToDouble(txtFlgOD_L.Text);
                frm.BDC = Convert.ToDouble(txtBDC_L.Text);
                frm.numOfBolts = Convert.ToInt32(numBolts.Value);
                // The bolt-hole diameter passed on is the bolt diameter shown on the lookup
                // button.
                frm.boltHoleDiameter = Convert.ToDouble(btnBoltLookUp.Text) + 0;
                frm.Sa = Sa;
                frm.Sb = Sb;
                frm.Ab = Ab;
                if (uc3.ud.isPVPUI && uc3.frmTabs != null) {
                    // In the tabbed host the tab window is closed here, whereas the plain path
                    // above only hides it.
                    uc3.frmTabs.Close();
                } else {
                    this.Hide();
                }
                if (frmAppendix2FlgResults != null) {
                    frmAppendix2FlgResults.Close();
                }
                // Blocks until the cover window closes, then frees it; the cover window is created
                // fresh on each OK.
                frm.ShowDialog();
                frm.Dispose();
                #endregion
            }
            // Records the stack height after this step for whatever component is placed next.
            uc3.ud.topestRightestZ = uc3.ud.z1;
        }

        /// <summary>
        /// Steps back to the flange-type window, handing it this form and the current bolt areas so
        /// they survive the return trip, then hides both this form and the results window.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e) {
            this.RefToAppendix2FlangeTypeWin.frmAppendix2ReverseLoose = this;
            this.RefToAppendix2FlangeTypeWin.Ab = this.Ab;
            this.RefToAppendix2FlangeTypeWin.Ab_each = this.Ab_each;
            this.RefToAppendix2FlangeTypeWin.Show();
            frmAppendix2FlgResults.Hide();
            this.Hide();
        }

        /// <summary>
        /// Opens the flange wizard modally against the same model and frees it afterwards.
        /// </summary>
        private void btnFlgWizard_Click(object sender, EventArgs e) {
            FlangeWizardWin frm = new FlangeWizardWin();
            frm.uc = uc3;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// The lookup window is created once and reused. After it closes, the sketch is redrawn
        /// from whatever values the boxes now hold.
        /// </summary>
        private void btnFlgDimensions_Click(object sender, EventArgs e) {
            if (frmFlgDimLookUp == null) {
                frmFlgDimLookUp = new FlangeDimensionLookUpWin();
            }
            frmFlgDimLookUp.RefToAppendix2ReverseLooseWin = this;
            frmFlgDimLookUp.uc = uc3;
            frmFlgDimLookUp.ShowDialog();
            ClearAndRedrawing();
        }

        /// <summary>
        /// After the modal bolt lookup, which holds a reference to this form, the bolt-area label
        /// is rewritten from Ab and the design is recalculated.
        /// </summary>
        private void btnBoltLookUp_Click(object sender, EventArgs e) {
            BoltLookUpWin f = new BoltLookUpWin();
            f.boltTypeSelected = boltTypeSelected;
            f.whereBoltLookedUp = this.Text;
            f.uc = uc3;
            f.RefToAppendix2ReverseLooseWin = this;
            f.ShowDialog();
            f.Dispose();
            frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
            RefreshDesign();
        }
        /// <summary>
        /// The function was placed from "Misc" class to here to avoid cross-module 
        /// build errors when project SubWindows need to modifly function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e) {
            PVPUtility.TxtBox_KeyPress(sender, e);
        }

        /// <summary>
        /// Wired to the OD, bore and bolt-circle boxes, which use the formula key filter instead of
        /// the plain numeric one.
        /// </summary>
        private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e) {
            PVPUtility.TxtBoxFormula_KeyPress(sender, e);
        }

        /// <summary>
        /// Order matters. The results window must exist before translation and RefreshDesign write
        /// to it. tn and currentShellID must be known before DimensionCorrection and
        /// InitiateDimensions. Handlers stay suppressed until the final redraw.
        /// </summary>
        public void Appendix2ReverseLooseWin_Load(object sender, EventArgs e) {
            frmAppendix2FlgResults = new DisplayResultsWin(); //has to be 2 lines of code here!
            #region translation from English to Chinese
            // SI shows lengths as whole millimetres and pressures to three decimals. Inch units
            // show lengths to four decimals and pressures to one.
            if (uc3.ud.units == "SI") {
                objUnitStrings = new UnitStrings(true);
                txtDataFmt = "F0";
                pDataFmt = "F3";
                v_025 = UnitsConverter.InchTomm(0.25);
            } else {
                txtDataFmt = "F4";
                pDataFmt = "F1";
                v_025 = 0.25;
            }
            // Sets localised button text and the min/max suffixes used by every limit label.
            if (uc3.ud.isChineseUI) {
                this.btnDetails.Text = "结果详细&D<<";
                min = " 最小";
                max = " 最大";
                noCylinderFound = "没有发现圆柱壳！";
            } else {
                objTranslate2English = new Translate2English(this.frmAppendix2FlgResults);
                objTranslate2English = new Translate2English(this);
                this.btnDetails.Text = "<<&Details";
                min = " min.";
                max = " max.";
                noCylinderFound = "No cylindrical shell found!";
            }
            #endregion
            // Suppresses the Leave handlers while boxes are filled programmatically; cleared at
            // the end of this method.
            donotRunHandler = true;
            PVPUtility.Units(uc3.ud.units, this);
            picSketch.Image = RefToAppendix2FlangeTypeWin.picFacingSketch.Image;
            frmAppendix2FlgResults.panel1.Height = frmAppendix2FlgResults.panel1.Height;
            frmAppendix2FlgResults.Height = frmAppendix2FlgResults.Height;
            // A LoadResultsWin is created only outside the tabbed host.
            if (!uc3.ud.isPVPUI) {
                objLoadResultsWin = new LoadResultsWin(this, frmAppendix2FlgResults);
            }
            // The cylinder is found by the name selected in the type window's attached-to list.
            // Without it the form cannot size the flange, so the user is told and loading stops.
            FindCylinder objFoundCylinder = new FindCylinder(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
            if (objFoundCylinder != null && objFoundCylinder.cylinderFound != null) {
                tn = Convert.ToDouble(objFoundCylinder.cylinderFound.frmCylinderDimensions.txtShellThk_L.Text);
                currentShellID = objFoundCylinder.cylinderFound.InnerDiameter;
                tn = objFoundCylinder.cylinderFound.frmCylinderDimensions.td;//td is the fully corroded thickness of cylinder.                
                // Bevel depth must be at least tn, and edge distance at least min(tn, v_025).
                // Example in inches: tn = 0.5 gives minimums 0.5 and 0.25.
                lbBevelDepth_L.Text = tn.ToString(txtDataFmt) + objUnitStrings.unitL + min;
                lbEdgeDistance_L.Text = Math.Min(tn, v_025).ToString(txtDataFmt) + objUnitStrings.unitL + min;
            } else {
                MessageBox.Show(noCylinderFound);
                return;
            }
            // Raised-face boxes and labels are shown only for facing indices 1 and 2, matching the
            // cases OK and AddGraphics treat as raised.
            switch (RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex) {
                case 0:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                    lbRaisedFaceThk.Visible = false;
                    txtRfThk_L.Visible = false;
                    lbRfThk_L.Visible = false;
                    lbRaisedFaceOD.Visible = false;
                    txtRfOD_L.Visible = false;
                    lbRfOD_L.Visible = false;
                    break;
                case 1:
                case 2:
                    lbRaisedFaceThk.Visible = true;
                    txtRfThk_L.Visible = true;
                    lbRfThk_L.Visible = true;
                    lbRaisedFaceOD.Visible = true;
                    txtRfOD_L.Visible = true;
                    lbRfOD_L.Visible = true;
                    break;
            }
            // Clamps the weld and length boxes to the limits derived from tn before any table
            // values are applied.
            DimensionCorrection();
            // First load for a new flange: defaults come from the flange table by shell size.
            if (!uc3.hitTested && initiateDimension == true) {
                InitiateDimensions();
                initiateDimension = false;
            }
            // A picked flange that has no saved dialog takes table values but keeps its own bolt
            // diameter and that bolt's area.
            if (uc3.hitTested && initiateDimension == true && uc3.testedAppendix2Flg.frmAppendix2ReverseLooseWin == null) {
                InitiateDimensions();
                btnBoltLookUp.Text = uc3.testedAppendix2Flg.BoltDiameter.ToString(txtDataFmt);
                // The stored bolt replaces the table's, so its area is looked up again.
                boltSize = uc3.testedAppendix2Flg.BoltDiameter;
                // EachInModelUnits returns the area already in model units, so no conversion
                // follows. noBolts here is still the table row's count.
                Ab_each = GetBoltArea.EachInModelUnits(boltSize, boltTypeSelected, uc3);
                Ab = noBolts * Ab_each;
                RefreshDesign();
                initiateDimension = false;
            }
            // Re-editing a flange whose dialog was saved: every control is copied from that saved
            // form instead of the table.
            if (uc3.hitTested && initiateDimension == true && uc3.testedAppendix2Flg.frmAppendix2ReverseLooseWin != null) {
                new Winform2WinformCopy(this, uc3.testedAppendix2Flg.frmAppendix2ReverseLooseWin);
                initiateDimension = false;
            }
            //careful with function GoToSelectedRow()
            txtFlgOD_L.Text = objFoundCylinder.cylinderFound.InnerDiameter.ToString(txtDataFmt);
            // When a bolted cover follows, OK reads as Next, since it opens another window instead
            // of finishing.
            if (uc3.ud.isChineseUI) {
                if (RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked) {
                    this.btnOK.Text = "下面&N>>";
                } else {
                    this.btnOK.Text = "确定&K";
                }
            } else {
                if (RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked) {
                    this.btnOK.Text = "&Next>>";
                } else {
                    this.btnOK.Text = "O&K";
                }
            }
            // The design runs before the redraw, so the thickness box has been handed to
            // RoundUpThicknessInTextBox before the sketch reads it.
            RefreshDesign();
            ClearAndRedrawing();
            donotRunHandler = false;
        }

        /// <summary>
        /// Enforces weld limits. tx = max(2·tnd, v_025), c = min(tn, tx), and both fillet welds are
        /// raised to at least 0.7·c. Example in inches: tn = 0.5, tnd = 0 gives tx = 0.25, c =
        /// 0.25, minimum weld 0.175. Values are only raised to a minimum or lowered to a maximum,
        /// never otherwise changed.
        /// </summary>
        private void DimensionCorrection() {
            tx = Math.Max(2 * tnd, v_025);
            c = Math.Min(tn, tx);
            lbLowerFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt) + objUnitStrings.unitL + min;
            lbUpperFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt) + objUnitStrings.unitL + min;
            if (Convert.ToDouble(txtLowerFilletWeld_L.Text) < (0.7 * c)) {
                txtLowerFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt);
            }
            if (Convert.ToDouble(txtUpperFilletWeld_L.Text) < (0.7 * c)) {
                txtUpperFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt);
            }
            // The length e has a figure-dependent maximum. For 3a it is c + v_025, 0.5 in the
            // example above. For 4a it is half the flange thickness, so 2.75 gives 1.375.
            if (rdFig3a.Checked) {
                lbLe_L.Text = (c + v_025).ToString(txtDataFmt) + objUnitStrings.unitL + max;
                if (Convert.ToDouble(txtLe_L.Text) > (c + v_025)) {
                    txtLe_L.Text = (c + v_025).ToString(txtDataFmt);
                }
            } else if (rdFig4a.Checked) {
                lbLe_L.Text = (0.5 * Convert.ToDouble(txtFlgThk_L.Text)).ToString(txtDataFmt) + objUnitStrings.unitL + max;
                if (Convert.ToDouble(txtLe_L.Text) > (0.5 * Convert.ToDouble(txtFlgThk_L.Text))) {
                    txtLe_L.Text = (0.5 * Convert.ToDouble(txtFlgThk_L.Text)).ToString(txtDataFmt);
                }
            }
            // Labels and boxes for edge distance and bevel depth are updated even when those
            // fields are hidden for the current figure.
            lbEdgeDistance_L.Text = Math.Min(tn, v_025).ToString(txtDataFmt) + objUnitStrings.unitL + min;
            lbBevelDepth_L.Text = tn.ToString(txtDataFmt) + objUnitStrings.unitL + min;
            
            if(Convert.ToDouble(txtEdgeDistance_L.Text)<Math.Min(tn,v_025)){
                txtEdgeDistance_L.Text = (Math.Min(tn,v_025)).ToString(txtDataFmt);
            }
            if (Convert.ToDouble(txtBevelDepth_L.Text)<tn) {
                txtBevelDepth_L.Text = tn.ToString(txtDataFmt);
            }
        }

        /// <summary>
        /// Runs the flange calculation against this form, both flange windows and the attached
        /// cylinder. It publishes the results to the labels here and in the results window, then
        /// keeps the loads and pressures in fields for OK.
        /// </summary>
        private void RefreshDesign()
        {
            #region Initialize values and call appendix 2 calcs
            Appendix2FlangeCalcs objAppedix2FlangeCalcs;
            FindCylinder objFoundCylinder = new FindCylinder(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
            objAppedix2FlangeCalcs = new Appendix2FlangeCalcs(RefToAppendix2FlangeWin, RefToAppendix2FlangeTypeWin, objFoundCylinder.cylinderFound, uc3);
            objAppedix2FlangeCalcs.frmAppendix2ReverseLooseWin = this;
            // The column index chosen in the type window is passed on to the calculation.
            objAppedix2FlangeCalcs.columnNo = RefToAppendix2FlangeTypeWin.ColumnNo;
            objAppedix2FlangeCalcs.Appendix2Calcs();
                        
            lblBoltDiameter.Text = objAppedix2FlangeCalcs.dm.ToString(txtDataFmt) + objUnitStrings.unitL;
            lbDesignThk.Text = objAppedix2FlangeCalcs.td.ToString(txtDataFmt) + objUnitStrings.unitL;
            // The thickness box and the required thickness td are handed to
            // RoundUpThicknessInTextBox with the current units.
            new RoundUpThicknessInTextBox(this.txtFlgThk_L, objAppedix2FlangeCalcs.td, uc3.ud.units);
            frmAppendix2FlgResults.lbMAWP.Text = objAppedix2FlangeCalcs.MAWP_flg.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbMAP.Text = objAppedix2FlangeCalcs.MAP_flg.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbMAEP.Text = objAppedix2FlangeCalcs.MAEP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
            frmAppendix2FlgResults.lbAreaRequired.Text = objAppedix2FlangeCalcs.Am.ToString("F2") + objUnitStrings.unitArea;
            frmAppendix2FlgResults.lbThkRequired.Text = objAppedix2FlangeCalcs.td.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmAppendix2FlgResults.lbIndexJ.Text = objAppedix2FlangeCalcs.J_max.ToString("F3");
            // Loads are shown with thousands separators and no decimals.
            frmAppendix2FlgResults.lbOperatingLoad.Text = objAppedix2FlangeCalcs.Wm1.ToString("#,#0")+objUnitStrings.unitForce;
            frmAppendix2FlgResults.lbSeatingLoad.Text = objAppedix2FlangeCalcs.Wm2.ToString("#,#0")+objUnitStrings.unitForce;
            //this refreshed must be put inside invoke()!!!
            if (frmAppendix2FlgResults != null) {
                if (frmAppendix2FlgResults.InvokeRequired) {
                    frmAppendix2FlgResults.Invoke(new Action( () =>{
                        frmAppendix2FlgResults.lbBoltArea.Enabled = true;
                        frmAppendix2FlgResults.lbBoltArea.ForeColor = (Ab < objAppedix2FlangeCalcs.Am) ? Color.Red : Color.Black;
                        frmAppendix2FlgResults.lbBoltArea.Invalidate();
                        frmAppendix2FlgResults.lbBoltArea.Refresh();
                    }));
                } else {
                    frmAppendix2FlgResults.lbBoltArea.Enabled = true;
                    frmAppendix2FlgResults.lbBoltArea.ForeColor = (Ab < objAppedix2FlangeCalcs.Am) ? Color.Red : Color.Black;
                    frmAppendix2FlgResults.lbBoltArea.Invalidate();
                    frmAppendix2FlgResults.lbBoltArea.Refresh();
                }
            }
            // Kept so OK can pass MAWP and MAP to the solid and to the assembly limits without
            // recalculating.
            hG = objAppedix2FlangeCalcs.hG;
            W = objAppedix2FlangeCalcs.W;
            Wset = objAppedix2FlangeCalcs.Wset;
            MAWP = objAppedix2FlangeCalcs.MAWP_flg;
            MAP = objAppedix2FlangeCalcs.MAP_flg;
            MAEP = objAppedix2FlangeCalcs.MAEP_flg;
            #endregion
        }

        /// <summary>
        /// Fills the boxes from the flange table "10wn" and the gasket table "10gs". Both tables
        /// are read at the same row index, so their rows must correspond. Row r is taken when its
        /// Flange OD ≤ shell ID &lt; the next row's Flange OD. The last row is never tested as r
        /// and is used as the fallback when nothing matches.
        /// </summary>
        private void InitiateDimensions() {
            DataTable dt = (DataTable)uc3.ds.Tables["10wn"];
            DataTable dt2 = (DataTable)uc3.ds.Tables["10gs"];
            bool flangeFound = false;

            for (int r = 0; r < dt.Rows.Count - 1; r++) {
                if (uc3.ud.units == "SI") {
                    // Table values are in inches. In SI the shell ID in millimetres is converted
                    // and rounded to a whole inch first. Example: 914.4 mm becomes 36.
                    if (Math.Round(currentShellID / 25.4, 0) >= dt.Rows[r].Field<double>("Flange OD") &&
                        Math.Round(currentShellID / 25.4, 0) < dt.Rows[r + 1].Field<double>("Flange OD")) {
                        // Boxes are written in table inches with four decimals even in SI;
                        // FormBoxUnitConverter runs on the form afterwards.
                        txtFlgOD_L.Text = dt.Rows[r].Field<double>("Flange OD").ToString("F4");
                        txtAttachedID_L.Text = dt.Rows[r].Field<double>("Bore").ToString("F4");
                        txtBDC_L.Text = dt.Rows[r].Field<double>("Bolt Circle").ToString("F4");
                        txtRfThk_L.Text = dt.Rows[r].Field<double>("Raised Face Height").ToString("F4");
                        txtRfOD_L.Text = dt.Rows[r].Field<double>("Raised Face Dia").ToString("F4");
                        txtFlgThk_L.Text = dt.Rows[r].Field<double>("Flange Thickness").ToString("F4");
                        // In SI the bolt size is shown as whole millimetres: 0.5 in × 25.4 = 12.7,
                        // shown as 13.
                        this.btnBoltLookUp.Text = (25.4 * dt.Rows[r].Field<double>("Bolt Dia")).ToString("F0");
                        numBolts.Value = (decimal)dt.Rows[r].Field<double>("Num Bolt Holes");

                        boltSize = 25.4 * dt.Rows[r].Field<double>("Bolt Dia");
                        noBolts = dt.Rows[r].Field<double>("Num Bolt Holes");

                        txtGasketOD_L.Text = dt2.Rows[r].Field<double>("gaskOD").ToString("F4");
                        txtGasketID_L.Text = dt2.Rows[r].Field<double>("gaskID").ToString("F4");
                        flangeFound = true;
                        // In SI the bolt area comes from the inch table size, converted from
                        // square inches to square millimetres, and is multiplied by the row's bolt
                        // count.
                        GetBoltArea objGetBoltArea = new GetBoltArea(
                            dt.Rows[r].Field<double>("Bolt Dia"), boltTypeSelected, uc3);
                        Ab_each = UnitsConverter.Inch2Tomm2(objGetBoltArea.Ab_each);
                        Ab = noBolts * Ab_each;
                        break;
                    }
                } else {
                    // Inch units compare the shell ID directly. Bolt area is computed after the
                    // loop for both the match and the fallback.
                    if (currentShellID >= dt.Rows[r].Field<double>("Flange OD") &&
                       currentShellID < dt.Rows[r + 1].Field<double>("Flange OD")) {
                        txtFlgOD_L.Text = dt.Rows[r].Field<double>("Flange OD").ToString("F4");
                        txtAttachedID_L.Text = dt.Rows[r].Field<double>("Bore").ToString("F4");
                        txtBDC_L.Text = dt.Rows[r].Field<double>("Bolt Circle").ToString("F4");
                        txtRfThk_L.Text = dt.Rows[r].Field<double>("Raised Face Height").ToString("F4");
                        txtRfOD_L.Text = dt.Rows[r].Field<double>("Raised Face Dia").ToString("F4");
                        txtFlgThk_L.Text = dt.Rows[r].Field<double>("Flange Thickness").ToString("F4");
                        btnBoltLookUp.Text = dt.Rows[r].Field<double>("Bolt Dia").ToString("F4");
                        numBolts.Value = (decimal)dt.Rows[r].Field<double>("Num Bolt Holes");

                        boltSize = dt.Rows[r].Field<double>("Bolt Dia");
                        noBolts = dt.Rows[r].Field<double>("Num Bolt Holes");

                        txtGasketOD_L.Text = dt2.Rows[r].Field<double>("gaskOD").ToString("F4");
                        txtGasketID_L.Text = dt2.Rows[r].Field<double>("gaskID").ToString("F4");
                        flangeFound = true;
                        break;
                    }
                }
            }
            // No row matched, for example a shell smaller than the first row's OD or at least the
            // last row's OD, so the last row is used.
            if (!flangeFound) {
                //Set the last one if any flange is not fit to cylinder
                txtFlgOD_L.Text = dt.Rows[dt.Rows.Count - 1].Field<double>("Flange OD").ToString("F4");
                txtAttachedID_L.Text = dt.Rows[dt.Rows.Count - 1].Field<double>("Bore").ToString("F4");
                txtBDC_L.Text = dt.Rows[dt.Rows.Count - 1].Field<double>("Bolt Circle").ToString("F4");
                txtRfThk_L.Text = dt.Rows[dt.Rows.Count - 1].Field<double>("Raised Face Height").ToString("F4");
                txtRfOD_L.Text = dt.Rows[dt.Rows.Count - 1].Field<double>("Raised Face Dia").ToString("F4");
                txtFlgThk_L.Text = dt.Rows[dt.Rows.Count - 1].Field<double>("Flange Thickness").ToString("F4");
                btnBoltLookUp.Text = dt.Rows[dt.Rows.Count - 1].Field<double>("Bolt Dia").ToString("F4");
                numBolts.Value = (decimal)dt.Rows[dt.Rows.Count - 1].Field<double>("Num Bolt Holes");

                boltSize = dt.Rows[dt.Rows.Count - 1].Field<double>("Bolt Dia");
                noBolts = dt.Rows[dt.Rows.Count - 1].Field<double>("Num Bolt Holes");

                txtGasketOD_L.Text = dt2.Rows[dt.Rows.Count - 1].Field<double>("gaskOD").ToString("F4");
                txtGasketID_L.Text = dt2.Rows[dt.Rows.Count - 1].Field<double>("gaskID").ToString("F4");
            }
            // In SI, Ab was already set inside the loop. In inch units it is computed here for
            // both the matched and the fallback row. In SI the fallback row computes it here.
            if (uc3.ud.units == "SI") {
                // In SI only the fallback still needs its bolt area and a millimetre bolt label,
                // because a matched row has already set both in the loop.
                if (!flangeFound) {
                    GetBoltArea objGetBoltArea = new GetBoltArea(boltSize, boltTypeSelected, uc3);
                    Ab_each = UnitsConverter.Inch2Tomm2(objGetBoltArea.Ab_each);
                    Ab = noBolts * Ab_each;
                    btnBoltLookUp.Text = (25.4 * boltSize).ToString("F0");
                }
                PVPUtility.FormBoxUnitConverter(this);
            } else {
                // Inch units use the lookup area directly, with no conversion.
                GetBoltArea objGetBoltArea = new GetBoltArea(boltSize, boltTypeSelected, uc3);
                Ab_each = objGetBoltArea.Ab_each;
                Ab = noBolts * Ab_each;
            }
        }

        /// <summary>
        /// Draws the cross-section. Model-unit points are collected in a fixed order, bounds are
        /// grown to fit the shape and its dimension lines, and every point is scaled to the canvas.
        /// Polygons, welds and dimensions are then added. The polygons are taken from the point
        /// list by fixed index ranges, so adding or removing a point shifts every later range.
        /// </summary>
        private void AddGraphics() {
            #region User inputs
            double FlgOD = Convert.ToDouble(txtFlgOD_L.Text);
            double FlgID = Convert.ToDouble(txtAttachedID_L.Text);
            double BoltCircle = Convert.ToDouble(txtBDC_L.Text);
            double GasketOD = Convert.ToDouble(txtGasketOD_L.Text);
            double GasketID = Convert.ToDouble(txtGasketID_L.Text);

            // Without a raised face b is 0 and g equals the OD, so the raised-face steps collapse
            // onto the flange face.
            double b = 0;
            double g = FlgOD;
            if (RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 1 ||
                RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 2) {
                b = Convert.ToDouble(txtRfThk_L.Text);
                g = Convert.ToDouble(txtRfOD_L.Text);
            }
            // p0, p1 and p2 are the zero level; p3 = t is the gasket-side face of the flange.
            double t = Convert.ToDouble(txtFlgThk_L.Text);
            double p0 = 0, p1 = 0, p2 = 0, p3 = t;
            double boltDia = Convert.ToDouble(btnBoltLookUp.Text);
            double tg = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketThk_L.Text);
            // Fraction of the thickness the drawn bolt hole reaches. The hole goes from the top
            // face down to 0.4·t and ends in a point with a 30° taper.
            double x = 0.6;
            double h = Convert.ToDouble(txtUpperFilletWeld_L.Text);
            double hp2 = Convert.ToDouble(txtLowerFilletWeld_L.Text);
            double e = Convert.ToDouble(txtLe_L.Text);
            double e2 = Convert.ToDouble(txtEdgeDistance_L.Text);
            double e3 = Convert.ToDouble(txtBevelDepth_L.Text);
            // e is the height below the top face where the shell meets the flange. For UW-13.2(c)
            // it is edge distance + tn, and for UW-13.2(d) edge distance + bevel depth. Otherwise
            // the length box is used.
            if (rdFigUWc.Checked) {
                e = Convert.ToDouble(txtEdgeDistance_L.Text) + tn;
            } else if (rdFigUWd.Checked) {
                e = Convert.ToDouble(txtEdgeDistance_L.Text) + Convert.ToDouble(txtBevelDepth_L.Text);
            }
            List<Point> pts = new List<Point>();

            #endregion
            #region data structure
            // Figures 4a and UW-13.2 add a notch for the shell wall at x = -tn, giving 10 outline
            // points; figure 3a has 8. The gasket, the one-unit-wide bore strip, the five-point
            // bolt hole and the four-point shell stub follow in that order.
            if (rdFig4a.Checked || rdFigUWc.Checked || rdFigUWd.Checked) {
                pts.Add(new Point(0.0, 0.0));
                if (rdFig4a.Checked) {
                    pts.Add(new Point(0.0, t - e));
                } else if (rdFigUWc.Checked) {
                    pts.Add(new Point(0.0, t - e2 - tn));
                } else if (rdFigUWd.Checked) {
                    pts.Add(new Point(0, t - e2 - e3));
                }
                if (rdFigUWd.Checked) {
                    pts.Add(new Point(-tn, (t - e) + e3));
                } else pts.Add(new Point(-tn, (t - e) + tn));
                pts.Add(new Point(-tn, t));
                pts.Add(new Point((FlgOD - g) / 2, p3));
                pts.Add(new Point((FlgOD - g) / 2, p3 + b));
                pts.Add(new Point((FlgOD - FlgID) / 2, p3 + b));
                pts.Add(new Point((FlgOD - FlgID) / 2, p2));
                pts.Add(new Point(p1, p2));
                pts.Add(new Point(p0, p0));
            } else if (rdFig3a.Checked) {
                pts.Add(new Point(0.0, 0.0));
                pts.Add(new Point(0.0, p3));
                pts.Add(new Point((FlgOD - g) / 2, p3));
                pts.Add(new Point((FlgOD - g) / 2, p3 + b));
                pts.Add(new Point((FlgOD - FlgID) / 2, p3 + b));
                pts.Add(new Point((FlgOD - FlgID) / 2, p2));
                pts.Add(new Point(p1, p2));
                pts.Add(new Point(p0, p0));
            }
            pts.Add(new Point((FlgOD - GasketOD) / 2, p3 + b));
            pts.Add(new Point((FlgOD - GasketOD) / 2, p3 + b + tg));
            pts.Add(new Point((FlgOD - GasketID) / 2, p3 + b + tg));
            pts.Add(new Point((FlgOD - GasketID) / 2, p3 + b));
            pts.Add(new Point((FlgOD - FlgID) / 2, p3 + b));
            // A strip one model unit wide inside the bore is part of the shape; its edge also
            // anchors the dimension lines.
            pts.Add(new Point((FlgOD - FlgID) / 2 + 1, p3 + b));
            pts.Add(new Point((FlgOD - FlgID) / 2 + 1, p2));//last outer point, except BC
            pts.Add(new Point((FlgOD - FlgID) / 2, p2));
            pts.Add(new Point((FlgOD - BoltCircle) / 2 - boltDia / 2, p3));
            pts.Add(new Point((FlgOD - BoltCircle) / 2 + boltDia / 2, p3));
            pts.Add(new Point((FlgOD - BoltCircle) / 2 + boltDia / 2, p2 + t * (1.0 - x)));
            pts.Add(new Point((FlgOD - BoltCircle) / 2, p2 + t * (1.0 - x) - boltDia / 2 * Math.Tan(Math.PI / 6)));
            pts.Add(new Point((FlgOD - BoltCircle) / 2 - boltDia / 2, p2 + t * (1.0 - x)));

            // The shell stub runs from 1.5 times the lower weld size below the flange up to the
            // height t - e.
            pts.Add(new Point(0, -hp2 * 1.5));
            pts.Add(new Point(-tn, -hp2 * 1.5));
            pts.Add(new Point(-tn, t - e));
            pts.Add(new Point(0.0, t - e));
            #endregion
            #region define local max &min
            // Bounds from the shape alone. The 20% margins used to place dimension lines are
            // fractions of these shape-only ranges.
            for (int k = 0; k < pts.Count; k++) {
                LimitsUpdate(pts[k]);
            }
            double deltaY = yMax - yMin;
            double deltaX = xMax - xMin;
            double delXRatio = 0.2;
            double delYRatio = 0.2;

            //B dim
            Point pt1 = new Point((FlgOD - FlgID) / 2, t);
            Point pt2 = new Point((FlgOD - FlgID) / 2, yMin - delYRatio * deltaY);
            Point pt3 = new Point((FlgOD - FlgID) / 2 + 1, yMin - delYRatio * deltaY);
            LimitsUpdate(pt2);
            LimitsUpdate(pt1);
            LimitsUpdate(pt3);

            //C dim
            Point pt4 = new Point((FlgOD - BoltCircle) / 2, t + 0.1 * t);
            Point pt5 = new Point((FlgOD - BoltCircle) / 2, yMin - delYRatio * deltaY);
            Point pt6 = new Point((FlgOD - FlgID) / 2 + 1, yMin - delYRatio * deltaY);
            LimitsUpdate(pt4);
            LimitsUpdate(pt5);
            LimitsUpdate(pt6);

            //a dim
            Point pt7 = new Point(p0, p0);
            Point pt8 = new Point(p0, yMin - delYRatio * deltaY);
            Point pt9 = new Point((FlgOD - FlgID) / 2 + 1, yMin - delYRatio * deltaY);
            LimitsUpdate(pt8);
            LimitsUpdate(pt7);
            LimitsUpdate(pt9);

            //e dim
            Point pt10 = new Point(p0, p3);
            // These left-side points use xMin as it stands now, and they join the bounds only for
            // figures 3a and 4a, where the e dimension is drawn.
            Point pt11 = new Point(xMin - delXRatio * deltaX, p3);
            Point pt12 = new Point(p1 - h, p3 - e);
            Point pt13 = new Point(xMin - delXRatio * deltaX, p3 - e);

            //h dim
            Point pt14 = new Point(p0, p0);
            Point pt15 = new Point(xMin - delXRatio * deltaX, p0);
            Point pt16 = new Point(p0, -hp2);
            Point pt17 = new Point(xMin - delXRatio * deltaX, -hp2);

            //tp dim
            Point pt18 = new Point(-tn, t - e2);
            Point pt19 = new Point(xMin - delXRatio * deltaX, t - e2);
            Point pt20 = new Point(-tn, t);
            Point pt21 = new Point(xMin - delXRatio * deltaX, t);
            //b dim
            Point pt22 = new Point(-tn, t - e2);
            Point pt23 = new Point(xMin - delXRatio * deltaX, t - e2);
            Point pt24 = new Point(-tn, t - e2 - e3);
            Point pt24b = new Point(xMin - delXRatio * deltaX, t - e2 - e3);
            if (rdFig3a.Checked || rdFig4a.Checked) {
                LimitsUpdate(pt10);
                LimitsUpdate(pt11);
                LimitsUpdate(pt12);
                LimitsUpdate(pt13);
            }
            //h1 dim
            Point pt29 = new Point(p1, t);
            Point pt30 = new Point(p1, yMax + 0.1 * t);
            Point pt31 = new Point(p1 - h, t - e);
            Point pt32 = new Point(p1 - h, yMax + 0.1 * t);
            LimitsUpdate(pt29);
            LimitsUpdate(pt30);
            LimitsUpdate(pt31);
            LimitsUpdate(pt32);
            LimitsUpdate(pt14);
            LimitsUpdate(pt15);
            LimitsUpdate(pt16);
            LimitsUpdate(pt17);
            //E dim
            Point pt25 = new Point((FlgOD - GasketID) / 2, yMax + delYRatio * deltaY);
            Point pt26 = new Point((FlgOD - GasketID) / 2, t + b + tg);
            Point pt27 = new Point((FlgOD - FlgID) / 2 + 1, yMax + delYRatio * deltaY);
            LimitsUpdate(pt25);
            LimitsUpdate(pt26);
            LimitsUpdate(pt27);

            //D dim
            Point pt28 = new Point((FlgOD - GasketOD) / 2, yMax + delYRatio * deltaY);
            Point pt28b = new Point((FlgOD - GasketOD) / 2, t + b + tg);
            Point pt28c = new Point((FlgOD - FlgID) / 2 + 1, yMax + delYRatio * deltaY);
            LimitsUpdate(pt28);
            LimitsUpdate(pt28b);
            LimitsUpdate(pt28c);

            //Rf
            Point pt28d = new Point((FlgOD - g) / 2, yMax + delYRatio * deltaY);
            Point pt28e = new Point((FlgOD - g) / 2, t + b);
            Point pt28f = new Point((FlgOD - FlgID) / 2 + 1, yMax + delYRatio * deltaY);

            if (RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 1 ||
                RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 2) {
                LimitsUpdate(pt28d);
                LimitsUpdate(pt28e);
                LimitsUpdate(pt28f);
            }
            //t dim
            Point pt33 = new Point((FlgOD - FlgID) / 2 + 1, p3 - t);
            // The thickness dimension sits 10% of the current width beyond the left bound, so it
            // lands to the right of everything added before it.
            Point pt34 = new Point(xMin + 1.1 * (xMax - xMin), p3 - t);
            Point pt35 = new Point((FlgOD - FlgID) / 2 + 1, p3);
            Point pt36 = new Point(xMin + 1.1 * (xMax - xMin), p3);
            Point pt37 = new Point((FlgOD - FlgID) / 2 + 1, p3 + b);
            Point pt38 = new Point(xMin + 1.1 * (xMax - xMin), p3 + b);
            Point pt39 = new Point((FlgOD - FlgID) / 2 + 1, p3);
            Point pt40 = new Point(xMin + 1.1 * (xMax - xMin), p3);
            LimitsUpdate(pt33);
            LimitsUpdate(pt34);
            LimitsUpdate(pt35);
            LimitsUpdate(pt36);
            #endregion
            #region Normalization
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
            pt24b = Normalize(pt24b);
            pt25 = Normalize(pt25);
            pt26 = Normalize(pt26);
            pt27 = Normalize(pt27);
            pt28 = Normalize(pt28);
            pt28b = Normalize(pt28b);
            pt28c = Normalize(pt28c);
            pt28d = Normalize(pt28d);
            pt28e = Normalize(pt28e);
            pt28f = Normalize(pt28f);
            pt29 = Normalize(pt29);
            pt30 = Normalize(pt30);
            pt31 = Normalize(pt31);
            pt32 = Normalize(pt32);
            pt33 = Normalize(pt33);
            pt34 = Normalize(pt34);
            pt35 = Normalize(pt35);
            pt36 = Normalize(pt36);
            pt37 = Normalize(pt37);
            pt38 = Normalize(pt38);
            pt39 = Normalize(pt39);
            pt40 = Normalize(pt40);
            #endregion
            #region polygon and properties
            Polygon polygon1 = new Polygon();
            Polygon polygon2 = new Polygon();
            Polygon polygon3 = new Polygon();
            Polygon polygon4 = new Polygon();
            Polygon polygon5 = new Polygon();
            // Every polygon and weld shares the same black outline of thickness 2; only the fill
            // colours differ.
            SolidColorBrush brush = new SolidColorBrush();
            SolidColorBrush brush1 = (SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FF89ECDF");
            SolidColorBrush brush2 = (SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FF9FBC3B");
            SolidColorBrush brush6 = (SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FFE0EAAD");

            SolidColorBrush brush3 = (SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FF13386F");
            SolidColorBrush brush4 = (SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FFBFDFF5");
            SolidColorBrush brush5 = (SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FF00EE28");
            brush.Color = System.Windows.Media.Colors.Black;
            polygon1.Stroke = brush;
            polygon1.StrokeThickness = 2;
            polygon1.Fill = brush1; //pipe copper            
            polygon2.Stroke = brush;
            polygon2.StrokeThickness = 2;
            polygon2.Fill = brush2; //Ratan

            polygon3.Stroke = brush;
            polygon3.StrokeThickness = 2;
            polygon3.Fill = brush3;

            polygon4.Stroke = brush;
            polygon4.StrokeThickness = 2;
            polygon4.Fill = brush4;
            
            polygon5.Stroke = brush;
            polygon5.StrokeThickness = 2;
            polygon5.Fill = brush6;

            // Index ranges match the point order above. The 10-point outline figures use 0–9 for
            // the flange, 10–13 for the gasket, 14–17 for the bore strip, 18–22 for the bolt hole
            // and 23–26 for the shell. Figure 3a shifts each range down by 2.
            if (rdFig4a.Checked || rdFigUWd.Checked) {
                for (int i = 0; i < 10; i++) {
                    polygon1.Points.Add(Normalize(pts[i]));
                }
                for (int i = 10; i < 14; i++) {
                    polygon2.Points.Add(Normalize(pts[i]));
                }
                for (int i = 14; i < 18; i++) {
                    polygon3.Points.Add(Normalize(pts[i]));
                }
                for (int i = 18; i < 23; i++) {
                    polygon4.Points.Add(Normalize(pts[i]));
                }
                for (int i = 23; i < 27; i++) {
                    polygon5.Points.Add(Normalize(pts[i]));
                }
            } else if (rdFig3a.Checked) {
                for (int i = 0; i < 8; i++) {
                    polygon1.Points.Add(Normalize(pts[i]));
                }
                for (int i = 8; i < 12; i++) {
                    polygon2.Points.Add(Normalize(pts[i]));
                }
                for (int i = 12; i < 16; i++) {
                    polygon3.Points.Add(Normalize(pts[i]));
                }
                for (int i = 16; i < 21; i++) {
                    polygon4.Points.Add(Normalize(pts[i]));
                }
                for (int i = 21; i < 25; i++) {
                    polygon5.Points.Add(Normalize(pts[i]));
                }
            } else if (rdFigUWc.Checked) {
                for (int i = 0; i < 10; i++) {
                    polygon1.Points.Add(Normalize(pts[i]));
                }
                for (int i = 10; i < 14; i++) {
                    polygon2.Points.Add(Normalize(pts[i]));
                }
                for (int i = 14; i < 18; i++) {
                    polygon3.Points.Add(Normalize(pts[i]));
                }
                for (int i = 18; i < 23; i++) {
                    polygon4.Points.Add(Normalize(pts[i]));
                }
                for (int i = 23; i < 27; i++) {
                    polygon5.Points.Add(Normalize(pts[i]));
                }
            }
            // The shell polygon is added before the bolt hole, so the hole is drawn on top of it.
            userControl2D1.plotCanvas.Children.Add(polygon1);
            userControl2D1.plotCanvas.Children.Add(polygon2);
            userControl2D1.plotCanvas.Children.Add(polygon3);
            userControl2D1.plotCanvas.Children.Add(polygon5);
            userControl2D1.plotCanvas.Children.Add(polygon4);
            #endregion polygon
            #region Welding
            // Figure 3a gets a triangular fillet weld at the base of the shell and another at the
            // shell-to-flange corner, sized h.
            if (rdFig3a.Checked) {
                Point weld1pt1 = new Point(0, 0);
                Point weld1pt2 = new Point(hp2, 0);
                Point weld1pt3 = new Point(0, -hp2);
                WeldShapes.WeldShape2D(Normalize(weld1pt1), Normalize(weld1pt2), Normalize(weld1pt3), userControl2D1, brush5);
                Point weld2pt1 = new Point(0, t - e);
                Point weld2pt2 = new Point(0, t - e + h);
                Point weld2pt3 = new Point(-h, t - e);
                WeldShapes.WeldShape2D(Normalize(weld2pt1), Normalize(weld2pt2), Normalize(weld2pt3), userControl2D1, brush5);
            }
            if (rdFig4a.Checked) {
                Point weld1pt1 = new Point(0, 0);
                Point weld1pt2 = new Point(hp2, 0);
                Point weld1pt3 = new Point(0, -hp2);
                WeldShapes.WeldShape2D(Normalize(weld1pt1), Normalize(weld1pt2), Normalize(weld1pt3), userControl2D1, brush5);
                Point weld2pt1 = new Point(0, t - e);
                Point weld2pt2 = new Point(-tn, t - e);
                Point weld2pt4 = new Point(-tn, t - e + tn);
                WeldShapes.WeldShape2D(Normalize(weld2pt1), Normalize(weld2pt2), Normalize(weld2pt4), userControl2D1, brush5);
            }
            // Figure UW-13.2(d) is drawn as a four-sided groove weld spanning the bevel below the
            // shell end.
            if (rdFigUWd.Checked) {
                Point weld2pt1 = new Point(0, t - e);
                Point weld2pt3 = new Point(-tn, t - e - tn);
                Point weld2pt4 = new Point(-tn, t - e + e3);
                Point weld2pt5 = new Point(0, t - tn - e2);
                Polygon weld = new Polygon();
                weld.Stroke = brush;
                weld.StrokeThickness = 2;
                weld.Fill = brush5; //pipe copper            
                weld.Points.Add(Normalize(weld2pt4));//topRight
                weld.Points.Add(Normalize(weld2pt5));//topLeft
                weld.Points.Add(Normalize(weld2pt1));//bottomLeft
                weld.Points.Add(Normalize(weld2pt3));//bottomRight
                userControl2D1.plotCanvas.Children.Add(weld);
            }
            // Figure 4a adds mirrored triangles of leg tn above and below the shell-to-flange
            // corner.
            if (rdFig4a.Checked) {
                Point weld2pt1 = new Point(0, t - e);
                Point weld2pt2 = new Point(-tn, t - e);
                Point weld2pt3 = new Point(-tn, t - e - tn);
                Point weld2pt4 = new Point(-tn, t - e + tn);
                WeldShapes.WeldShape2D(Normalize(weld2pt1), Normalize(weld2pt2), Normalize(weld2pt3), userControl2D1, brush5);
                WeldShapes.WeldShape2D(Normalize(weld2pt1), Normalize(weld2pt2), Normalize(weld2pt4), userControl2D1, brush5);
            }
            // Figure UW-13.2(c) gets a triangle at the joint, a triangle at the stub's base and a
            // four-sided fill along the shell wall.
            if (rdFigUWc.Checked) {
                Point weld2pt1 = new Point(0, t - e);
                Point weld2pt2 = new Point(-tn, t - e);
                Point weld2pt3 = new Point(-tn, t - e + tn);
                WeldShapes.WeldShape2D(Normalize(weld2pt1), Normalize(weld2pt2), Normalize(weld2pt3), userControl2D1, brush5);
                Point pta = new Point(0, 0);
                Point ptb = new Point(-tn, -tn);
                Point ptc = new Point(-tn, 0);
                WeldShapes.WeldShape2D(Normalize(pta), Normalize(ptb), Normalize(ptc), userControl2D1, brush5);
                Polygon weld = new Polygon();
                weld.Stroke = brush;
                weld.StrokeThickness = 2;
                weld.Fill = brush5; //pipe copper            
                weld.Points.Add(Normalize(pta));//topRight
                weld.Points.Add(Normalize(ptc));//topLeft
                weld.Points.Add(Normalize(weld2pt2));//bottomLeft
                weld.Points.Add(Normalize(weld2pt1));//bottomRight
                userControl2D1.plotCanvas.Children.Add(weld);
            }
            #endregion welding
            #region Dimensions
            // The B, C, A, D, E and t dimensions are always drawn. e and h appear for figures 3a
            // and 4a, h1 only for 3a, Rf and trf only with a raised face, tp for both UW-13.2
            // figures and b only for (d).
            Dimensions2D.HorLowerDim(ref pt2, ref pt1, ref pt3, "B", true, userControl2D1);
            Dimensions2D.HorLowerDim(ref pt5, ref pt4, ref pt6, "C", false, userControl2D1);
            Dimensions2D.HorLowerDim(ref pt8, ref pt7, ref pt9, "A", true, userControl2D1);
            Dimensions2D.HorTopDim(ref pt28, ref pt28b, ref pt28c, "D", true, userControl2D1);
            if (rdFig3a.Checked || rdFig4a.Checked) {
                Dimensions2D.VertLeftDim(ref pt10, ref pt11, ref pt12, ref pt13, "e", true, true, userControl2D1);
            }
            if (rdFig3a.Checked) {
                Dimensions2D.HorTopDim(ref pt29, ref pt30, ref pt31, ref pt32, "h1", true, true, userControl2D1);
            }
            if (rdFig3a.Checked || rdFig4a.Checked) {
                Dimensions2D.VertLeftDim(ref pt14, ref pt15, ref pt16, ref pt17, "h", true, true, userControl2D1);
            }
            Dimensions2D.HorTopDim(ref pt25, ref pt26, ref pt27, "E", true, userControl2D1);
            Dimensions2D.VertRigthDim(ref pt33, ref pt34, ref pt35, ref pt36, "t", true, true, userControl2D1);
            if (RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 1 ||
                RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 2) {
                Dimensions2D.HorTopDim(ref pt28d, ref pt28e, ref pt28f, "Rf", true, userControl2D1);
                Dimensions2D.VertRigthDim(ref pt37, ref pt38, ref pt39, ref pt40, "trf", true, false, userControl2D1);
            }
            if (rdFigUWc.Checked || rdFigUWd.Checked) {
                Dimensions2D.VertLeftDim(ref pt18, ref pt19, ref pt20, ref pt21, "tp", true, true, userControl2D1);
            }
            if (rdFigUWd.Checked) {
                Dimensions2D.VertLeftDim(ref pt22, ref pt23, ref pt24, ref pt24b, "b", false, true, userControl2D1);
            }
            #endregion
        }

        /// <summary>
        /// This function normalizes a point to a picture
        /// </summary>
        private Point Normalize(Point pt) {
            // Uniform scale: the smaller of width/xRange and height/yRange, so the part keeps its
            // proportions. The other axis is centred, and Y is flipped because canvas Y grows
            // downwards. Example: a 300×300 canvas with x range 10 and y range 5 gives ratios 30
            // and 60. The scale is 30, and yMin maps to 225 and yMax to 75.
            double deltaY = 0;
            Point returnPt = new Point();
            if ((userControl2D1.plotCanvas.Width / (xMax - xMin)) <
                (userControl2D1.plotCanvas.Height / (yMax - yMin))) {
                //xMax and xMin are corresponding to larger ratio here, definately correct here!
                largerRatio = userControl2D1.plotCanvas.Width / (xMax - xMin);
                //definately this value is bigger to the other delta
                deltaY = (yMax - yMin);
                returnPt.X = (pt.X - xMin) * largerRatio;
                returnPt.Y = userControl2D1.plotCanvas.Height - (pt.Y - yMin) * largerRatio - 0.5 * (userControl2D1.plotCanvas.Height - deltaY * largerRatio);
            } else {
                largerRatio = userControl2D1.plotCanvas.Height / (yMax - yMin);
                double deltaX = (xMax - xMin);
                returnPt.X = (pt.X - xMin) * largerRatio + 0.5 * (userControl2D1.plotCanvas.Width - deltaX * largerRatio);
                returnPt.Y = userControl2D1.plotCanvas.Height - (pt.Y - yMin) * largerRatio;
            }
            return returnPt;
        }

        /// <summary>
        /// Bounds only grow, so the sentinels have to be reset before each fresh drawing.
        /// </summary>
        private void LimitsUpdate(Point pt) {
            if (pt.X < xMin) xMin = pt.X;
            if (pt.X > xMax) xMax = pt.X;
            if (pt.Y < yMin) yMin = pt.Y;
            if (pt.Y > yMax) yMax = pt.Y;
        }

        /// <summary>
        /// This function draw all the graphics
        /// </summary>
        public void ClearAndRedrawing() {
            userControl2D1.plotCanvas.Children.Clear();
            xMin = 1000000;
            xMax = -1000000;
            yMin = 1000000;
            yMax = -1000000;
            AddGraphics();
        }

        /// <summary>
        /// Toggles the results window by the parity of clickNumber and flips the arrow in the
        /// button text to match. When shown, focus returns to this form.
        /// </summary>
        private void btnDetails_Click(object sender, EventArgs e) {
            if (!uc3.ud.isChineseUI) {
                if (clickNumber % 2 == 0) {
                    frmAppendix2FlgResults.Show();
                    btnDetails.Text = "&Details<<";
                    this.Focus();
                } else {
                    frmAppendix2FlgResults.Hide();
                    btnDetails.Text = "&Details>>";
                }
            } else {
                if (clickNumber % 2 == 0) {
                    frmAppendix2FlgResults.Show();
                    btnDetails.Text = "结果详细<<&D";
                    this.Focus();
                } else {
                    frmAppendix2FlgResults.Hide();
                    btnDetails.Text = "结果详细&D>>";
                }
            }
            clickNumber++;
        }

        /// <summary>
        /// Keeps the results window moving with this form, passing the shared click counter by
        /// reference.
        /// </summary>
        private void Appendix2FlangeRingTypeWin_LocationChanged(object sender, EventArgs e) {
            DynamicMoveResultsWin objDynamicMoveResultsWin = new DynamicMoveResultsWin(this,
            this.frmAppendix2FlgResults, ref clickNumber);
        }

        /// <summary>
        /// Wired to the numeric boxes' KeyDown, which is handed to EnterAsTabKeyDown.
        /// </summary>
        private void txtBox_KeyDown(object sender, KeyEventArgs e) {
            EnterAsTabKeyDown objEnterAsTabKeyDown = new EnterAsTabKeyDown(sender, e);
        }

        #region Event Handlers of TextChanged for variable input
        /// <summary>
        /// Runs when any dimension box loses focus, unless loading has suppressed it. The box is
        /// handed to TxtBoxFormulaLeave with the units, the 4a length maximum is refreshed from the
        /// new thickness, and the sketch and design are rebuilt. DimensionCorrection is not rerun
        /// here.
        /// </summary>
        private void textBoxFormula_Leave(object sender, System.EventArgs e) {
            if (donotRunHandler) {
                return;
            }
            TxtBoxFormulaLeave objTxtBoxFormulaLeave = new TxtBoxFormulaLeave(sender, e, uc3.ud.units);
            if (rdFig4a.Checked) {
                lbLe_L.Text = (0.5 * Convert.ToDouble(txtFlgThk_L.Text)).ToString(txtDataFmt) + objUnitStrings.unitL + max;
            }
            textBoxClickNumber = 0;
            this.ClearAndRedrawing();
            this.RefreshDesign();
        }

        /// <summary>
        /// Click state for HighLightTextBox, passed by reference and reset to zero whenever a box
        /// is left.
        /// </summary>
        private int textBoxClickNumber = 0;
        private void txtBox_MouseCaptureChanged(object sender, EventArgs e) {
            HighLightTextBox objHighLightTextBox = new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }

        private void txtFlgLength_Leave(System.Object sender, System.EventArgs e) {
        }

        private void txtHubLength_Leave(System.Object sender, System.EventArgs e) {
        }

        private void txtFlgThk_Leave(System.Object sender, System.EventArgs e) {
        }

        private void txtThkG0_Leave(System.Object sender, System.EventArgs e) {
        }

        private void txtThkG1_Leave(System.Object sender, System.EventArgs e) {
        }

        #endregion

        private void dimensionCorrection() {
        }

        /// <summary>
        /// CheckedChanged fires for both the button losing the check and the one gaining it, so
        /// only the newly checked button acts. All optional fields are first made visible, then the
        /// current figure hides the ones it does not use. le is kept only for figure 3a and is zero
        /// otherwise.
        /// </summary>
        private void rdbSketch_CheckedChanged(object sender, EventArgs e) {
            if ((sender as RadioButton).Checked) {
                ClearAndRedrawing();
                le = 0;
                if (rdFig3a.Checked) {
                    displayAllLables();
                    lbEdgeDistance.Visible = false;
                    txtEdgeDistance_L.Visible = false;
                    lbEdgeDistance_L.Visible = false;
                    lbBevelDepth.Visible = false;
                    txtBevelDepth_L.Visible = false;
                    lbBevelDepth_L.Visible = false;
                    le = Convert.ToDouble(txtLe_L.Text);
                } else if (rdFig4a.Checked) {
                    displayAllLables();
                    lbEdgeDistance.Visible = false;
                    txtEdgeDistance_L.Visible = false;
                    lbEdgeDistance_L.Visible = false;
                    lbBevelDepth.Visible = false;
                    txtBevelDepth_L.Visible = false;
                    lbBevelDepth_L.Visible = false;
                    lbUpperFilletWeld.Visible = false;
                    txtUpperFilletWeld_L.Visible = false;
                    lbUpperFilletWeld_L.Visible = false;
                } else if (rdFigUWc.Checked) {
                    displayAllLables();
                    lbBevelDepth.Visible = false;
                    txtBevelDepth_L.Visible = false;
                    lbBevelDepth_L.Visible = false;
                    lbUpperFilletWeld.Visible = false;
                    txtUpperFilletWeld_L.Visible = false;
                    lbUpperFilletWeld_L.Visible = false;
                    lbFlgLen.Visible = false;
                    txtLe_L.Visible = false;
                    lbLe_L.Visible = false;
                    lbFlgHubLength.Visible = false;
                    txtLowerFilletWeld_L.Visible = false;
                } else if (rdFigUWd.Checked) {
                    displayAllLables();
                    lbUpperFilletWeld.Visible = false;
                    txtUpperFilletWeld_L.Visible = false;
                    lbUpperFilletWeld_L.Visible = false;
                    lbFlgLen.Visible = false;
                    txtLe_L.Visible = false;
                    lbLe_L.Visible = false;
                    lbFlgHubLength.Visible = false;
                    txtLowerFilletWeld_L.Visible = false;
                }
            }
        }
        /// <summary>
        /// Restores every field any figure may hide, so switching figures never leaves a field
        /// hidden from the previous choice.
        /// </summary>
        private void displayAllLables() {
            lbEdgeDistance.Visible = true;
            txtEdgeDistance_L.Visible = true;
            lbEdgeDistance_L.Visible = true;
            lbBevelDepth.Visible = true;
            txtBevelDepth_L.Visible = true;
            lbBevelDepth_L.Visible = true;
            lbUpperFilletWeld.Visible = true;
            txtUpperFilletWeld_L.Visible = true;
            lbUpperFilletWeld_L.Visible = true;
            lbFlgLen.Visible = true;
            txtLe_L.Visible = true;
            lbLe_L.Visible = true;
            lbFlgHubLength.Visible = true;
            txtLowerFilletWeld_L.Visible = true;
        }

        /// <summary>
        /// The bolt diameter on this button sets the width of the drawn hole, so any text change,
        /// including programmatic ones during load, redraws.
        /// </summary>
        private void btnBoltLookUp_TextChanged(object sender, EventArgs e) {
            ClearAndRedrawing();
        }

        /// <summary>
        /// Updates the bolt-area label as the count spins, once a per-bolt area exists and the
        /// results window does. Example: 0.126 × 40 = 5.04. The full design rerun waits until the
        /// box is left.
        /// </summary>
        private void numBolts_ValueChanged(object sender, EventArgs e) {
            if (Ab_each == 0 || frmAppendix2FlgResults == null) return;
            Ab = Ab_each * (int)(numBolts.Value);
            frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
        }

        /// <summary>
        /// Recalculates the design when the bolt-count box is left, unless values are being
        /// reloaded from a file.
        /// </summary>
        private void numBolts_Leave(object sender, EventArgs e) {
            //Avoid to recalculate when loading file
            if (!isLoadingFromFile) {
                RefreshDesign();
            }
        }

        /// <summary>
        /// Closes the results window along with this form so it is not left orphaned.
        /// </summary>
        private void Appendix2ReverseLooseWin_FormClosing(object sender, FormClosingEventArgs e) {
            if (frmAppendix2FlgResults != null) {
                frmAppendix2FlgResults.Close();
            }
        }

        /// <summary>
        /// Frees the designer component container, which holds the tooltip, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Appendix2ReverseLooseWin));
            groupBox1 = new System.Windows.Forms.GroupBox();
            lbRfOD_L = new System.Windows.Forms.Label();
            lbLowerFilletWeld_L = new System.Windows.Forms.Label();
            label10_L = new System.Windows.Forms.Label();
            label9_L = new System.Windows.Forms.Label();
            label6_L = new System.Windows.Forms.Label();
            label4_L = new System.Windows.Forms.Label();
            label3_L = new System.Windows.Forms.Label();
            lbRfThk_L = new System.Windows.Forms.Label();
            lbRaisedFaceOD = new System.Windows.Forms.Label();
            lbRaisedFaceThk = new System.Windows.Forms.Label();
            txtRfOD_L = new System.Windows.Forms.TextBox();
            txtRfThk_L = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            txtGasketID_L = new System.Windows.Forms.TextBox();
            btnBoltLookUp = new System.Windows.Forms.Button();
            numBolts = new System.Windows.Forms.NumericUpDown();
            txtGasketOD_L = new System.Windows.Forms.TextBox();
            chSlottedDesign = new System.Windows.Forms.CheckBox();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            lblBoltDiameter = new System.Windows.Forms.Label();
            lbDesignThk = new System.Windows.Forms.Label();
            lbLe_L = new System.Windows.Forms.Label();
            lbBevelDepth_L = new System.Windows.Forms.Label();
            lbEdgeDistance_L = new System.Windows.Forms.Label();
            lbUpperFilletWeld_L = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            lbFlgLen = new System.Windows.Forms.Label();
            lbFlgHubLength = new System.Windows.Forms.Label();
            lbBevelDepth = new System.Windows.Forms.Label();
            lbEdgeDistance = new System.Windows.Forms.Label();
            lbUpperFilletWeld = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            txtFlgThk_L = new System.Windows.Forms.TextBox();
            txtLe_L = new System.Windows.Forms.TextBox();
            txtLowerFilletWeld_L = new System.Windows.Forms.TextBox();
            txtBevelDepth_L = new System.Windows.Forms.TextBox();
            txtEdgeDistance_L = new System.Windows.Forms.TextBox();
            txtUpperFilletWeld_L = new System.Windows.Forms.TextBox();
            txtBDC_L = new System.Windows.Forms.TextBox();
            txtAttachedID_L = new System.Windows.Forms.TextBox();
            txtFlgOD_L = new System.Windows.Forms.TextBox();
            btnFlgDimensions = new System.Windows.Forms.Button();
            btnFlgWizard = new System.Windows.Forms.Button();
            btnOK = new System.Windows.Forms.Button();
            btnPrevious = new System.Windows.Forms.Button();
            groupBox2 = new System.Windows.Forms.GroupBox();
            rdFigUWd = new System.Windows.Forms.RadioButton();
            rdFigUWc = new System.Windows.Forms.RadioButton();
            rdFig4a = new System.Windows.Forms.RadioButton();
            rdFig3a = new System.Windows.Forms.RadioButton();
            btnDetails = new System.Windows.Forms.Button();
            picSketch = new System.Windows.Forms.PictureBox();
            chAppendix = new System.Windows.Forms.CheckBox();
            chEnforce = new System.Windows.Forms.CheckBox();
            elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            userControl2D1 = new UserControl2D();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numBolts)).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picSketch)).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(lbRfOD_L);
            groupBox1.Controls.Add(lbLowerFilletWeld_L);
            groupBox1.Controls.Add(label10_L);
            groupBox1.Controls.Add(label9_L);
            groupBox1.Controls.Add(label6_L);
            groupBox1.Controls.Add(label4_L);
            groupBox1.Controls.Add(label3_L);
            groupBox1.Controls.Add(lbRfThk_L);
            groupBox1.Controls.Add(lbRaisedFaceOD);
            groupBox1.Controls.Add(lbRaisedFaceThk);
            groupBox1.Controls.Add(txtRfOD_L);
            groupBox1.Controls.Add(txtRfThk_L);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(txtGasketID_L);
            groupBox1.Controls.Add(btnBoltLookUp);
            groupBox1.Controls.Add(numBolts);
            groupBox1.Controls.Add(txtGasketOD_L);
            groupBox1.Controls.Add(chSlottedDesign);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(lblBoltDiameter);
            groupBox1.Controls.Add(lbDesignThk);
            groupBox1.Controls.Add(lbLe_L);
            groupBox1.Controls.Add(lbBevelDepth_L);
            groupBox1.Controls.Add(lbEdgeDistance_L);
            groupBox1.Controls.Add(lbUpperFilletWeld_L);
            groupBox1.Controls.Add(label16);
            groupBox1.Controls.Add(lbFlgLen);
            groupBox1.Controls.Add(lbFlgHubLength);
            groupBox1.Controls.Add(lbBevelDepth);
            groupBox1.Controls.Add(lbEdgeDistance);
            groupBox1.Controls.Add(lbUpperFilletWeld);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(txtFlgThk_L);
            groupBox1.Controls.Add(txtLe_L);
            groupBox1.Controls.Add(txtLowerFilletWeld_L);
            groupBox1.Controls.Add(txtBevelDepth_L);
            groupBox1.Controls.Add(txtEdgeDistance_L);
            groupBox1.Controls.Add(txtUpperFilletWeld_L);
            groupBox1.Controls.Add(txtBDC_L);
            groupBox1.Controls.Add(txtAttachedID_L);
            groupBox1.Controls.Add(txtFlgOD_L);
            groupBox1.Controls.Add(btnFlgDimensions);
            groupBox1.Controls.Add(btnFlgWizard);
            groupBox1.Location = new System.Drawing.Point(11, 9);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(284, 468);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "法兰";
            // 
            // lbRfOD_L
            // 
            this.lbRfOD_L.AutoSize = true;
            this.lbRfOD_L.Location = new System.Drawing.Point(206, 202);
            this.lbRfOD_L.Name = "lbRfOD_L";
            this.lbRfOD_L.Size = new System.Drawing.Size(15, 13);
            this.lbRfOD_L.TabIndex = 48;
            this.lbRfOD_L.Text = "U";
            // 
            // lbLowerFilletWeld_L
            // 
            this.lbLowerFilletWeld_L.AutoSize = true;
            this.lbLowerFilletWeld_L.Location = new System.Drawing.Point(206, 302);
            this.lbLowerFilletWeld_L.Name = "lbLowerFilletWeld_L";
            this.lbLowerFilletWeld_L.Size = new System.Drawing.Size(15, 13);
            this.lbLowerFilletWeld_L.TabIndex = 50;
            this.lbLowerFilletWeld_L.Text = "U";
            // 
            // label10_L
            // 
            this.label10_L.AutoSize = true;
            this.label10_L.Location = new System.Drawing.Point(206, 159);
            this.label10_L.Name = "label10_L";
            this.label10_L.Size = new System.Drawing.Size(15, 13);
            this.label10_L.TabIndex = 50;
            this.label10_L.Text = "U";
            // 
            // label9_L
            // 
            this.label9_L.AutoSize = true;
            this.label9_L.Location = new System.Drawing.Point(206, 138);
            this.label9_L.Name = "label9_L";
            this.label9_L.Size = new System.Drawing.Size(15, 13);
            this.label9_L.TabIndex = 50;
            this.label9_L.Text = "U";
            // 
            // label6_L
            // 
            this.label6_L.AutoSize = true;
            this.label6_L.Location = new System.Drawing.Point(206, 116);
            this.label6_L.Name = "label6_L";
            this.label6_L.Size = new System.Drawing.Size(15, 13);
            this.label6_L.TabIndex = 50;
            this.label6_L.Text = "U";
            // 
            // label4_L
            // 
            this.label4_L.AutoSize = true;
            this.label4_L.Location = new System.Drawing.Point(206, 94);
            this.label4_L.Name = "label4_L";
            this.label4_L.Size = new System.Drawing.Size(15, 13);
            this.label4_L.TabIndex = 50;
            this.label4_L.Text = "U";
            // 
            // label3_L
            // 
            this.label3_L.AutoSize = true;
            this.label3_L.Location = new System.Drawing.Point(206, 72);
            this.label3_L.Name = "label3_L";
            this.label3_L.Size = new System.Drawing.Size(15, 13);
            this.label3_L.TabIndex = 50;
            this.label3_L.Text = "U";
            // 
            // lbRfThk_L
            // 
            this.lbRfThk_L.AutoSize = true;
            this.lbRfThk_L.Location = new System.Drawing.Point(206, 180);
            this.lbRfThk_L.Name = "lbRfThk_L";
            this.lbRfThk_L.Size = new System.Drawing.Size(15, 13);
            this.lbRfThk_L.TabIndex = 50;
            this.lbRfThk_L.Text = "U";
            // 
            // lbRaisedFaceOD
            // 
            this.lbRaisedFaceOD.Location = new System.Drawing.Point(3, 202);
            this.lbRaisedFaceOD.Name = "lbRaisedFaceOD";
            this.lbRaisedFaceOD.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbRaisedFaceOD.Size = new System.Drawing.Size(110, 13);
            this.lbRaisedFaceOD.TabIndex = 51;
            this.lbRaisedFaceOD.Text = "凸法兰面外径,Rf";
            this.lbRaisedFaceOD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbRaisedFaceThk
            // 
            this.lbRaisedFaceThk.Location = new System.Drawing.Point(3, 180);
            this.lbRaisedFaceThk.Name = "lbRaisedFaceThk";
            this.lbRaisedFaceThk.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbRaisedFaceThk.Size = new System.Drawing.Size(110, 13);
            this.lbRaisedFaceThk.TabIndex = 49;
            this.lbRaisedFaceThk.Text = "法兰凸面厚度,trf";
            this.lbRaisedFaceThk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRfOD_L
            // 
            this.txtRfOD_L.Location = new System.Drawing.Point(116, 198);
            this.txtRfOD_L.Name = "txtRfOD_L";
            this.txtRfOD_L.Size = new System.Drawing.Size(88, 20);
            this.txtRfOD_L.TabIndex = 47;
            this.txtRfOD_L.Text = "37.5000";
            this.toolTip1.SetToolTip(this.txtRfOD_L, "英寸");
            this.txtRfOD_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtRfOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtRfThk_L
            // 
            this.txtRfThk_L.Location = new System.Drawing.Point(116, 176);
            this.txtRfThk_L.Name = "txtRfThk_L";
            this.txtRfThk_L.Size = new System.Drawing.Size(88, 20);
            this.txtRfThk_L.TabIndex = 46;
            this.txtRfThk_L.Text = "0.1750";
            this.toolTip1.SetToolTip(this.txtRfThk_L, "英寸");
            this.txtRfThk_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtRfThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 159);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 38;
            this.label7.Text = "垫片内径,E";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 138);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 13);
            this.label8.TabIndex = 39;
            this.label8.Text = "垫片外径,D";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGasketID_L
            // 
            this.txtGasketID_L.Location = new System.Drawing.Point(116, 155);
            this.txtGasketID_L.Name = "txtGasketID_L";
            this.txtGasketID_L.Size = new System.Drawing.Size(88, 20);
            this.txtGasketID_L.TabIndex = 37;
            this.txtGasketID_L.Text = "36.1250";
            this.toolTip1.SetToolTip(this.txtGasketID_L, "英寸");
            this.txtGasketID_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtGasketID_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // btnBoltLookUp
            // 
            this.btnBoltLookUp.Location = new System.Drawing.Point(116, 409);
            this.btnBoltLookUp.Name = "btnBoltLookUp";
            this.btnBoltLookUp.Size = new System.Drawing.Size(84, 23);
            this.btnBoltLookUp.TabIndex = 16;
            this.btnBoltLookUp.Text = "0.5000";
            this.btnBoltLookUp.UseVisualStyleBackColor = true;
            this.btnBoltLookUp.TextChanged += new System.EventHandler(this.btnBoltLookUp_TextChanged);
            this.btnBoltLookUp.Click += new System.EventHandler(this.btnBoltLookUp_Click);
            // 
            // numBolts
            // 
            this.numBolts.Location = new System.Drawing.Point(116, 384);
            this.numBolts.Name = "numBolts";
            this.numBolts.Size = new System.Drawing.Size(88, 20);
            this.numBolts.TabIndex = 13;
            this.numBolts.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numBolts.ValueChanged += new System.EventHandler(this.numBolts_ValueChanged);
            this.numBolts.Leave += new System.EventHandler(this.numBolts_Leave);
            // 
            // txtGasketOD_L
            // 
            this.txtGasketOD_L.Location = new System.Drawing.Point(116, 134);
            this.txtGasketOD_L.Name = "txtGasketOD_L";
            this.txtGasketOD_L.Size = new System.Drawing.Size(88, 20);
            this.txtGasketOD_L.TabIndex = 36;
            this.txtGasketOD_L.Text = "37.3750";
            this.toolTip1.SetToolTip(this.txtGasketOD_L, "英寸");
            this.txtGasketOD_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtGasketOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // chSlottedDesign
            // 
            this.chSlottedDesign.AutoSize = true;
            this.chSlottedDesign.Location = new System.Drawing.Point(116, 444);
            this.chSlottedDesign.Name = "chSlottedDesign";
            this.chSlottedDesign.Size = new System.Drawing.Size(74, 17);
            this.chSlottedDesign.TabIndex = 31;
            this.chSlottedDesign.Text = "开槽设计";
            this.chSlottedDesign.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(3, 414);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 13);
            this.label12.TabIndex = 29;
            this.label12.Text = "螺栓直径";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(3, 388);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "螺栓数量";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBoltDiameter
            // 
            this.lblBoltDiameter.AutoSize = true;
            this.lblBoltDiameter.Location = new System.Drawing.Point(209, 414);
            this.lblBoltDiameter.Name = "lblBoltDiameter";
            this.lblBoltDiameter.Size = new System.Drawing.Size(15, 13);
            this.lblBoltDiameter.TabIndex = 29;
            this.lblBoltDiameter.Text = "U";
            // 
            // lbDesignThk
            // 
            this.lbDesignThk.AutoSize = true;
            this.lbDesignThk.Location = new System.Drawing.Point(206, 345);
            this.lbDesignThk.Name = "lbDesignThk";
            this.lbDesignThk.Size = new System.Drawing.Size(15, 13);
            this.lbDesignThk.TabIndex = 29;
            this.lbDesignThk.Text = "U";
            // 
            // lbLe_L
            // 
            this.lbLe_L.AutoSize = true;
            this.lbLe_L.Location = new System.Drawing.Point(206, 324);
            this.lbLe_L.Name = "lbLe_L";
            this.lbLe_L.Size = new System.Drawing.Size(15, 13);
            this.lbLe_L.TabIndex = 29;
            this.lbLe_L.Text = "U";
            // 
            // lbBevelDepth_L
            // 
            this.lbBevelDepth_L.AutoSize = true;
            this.lbBevelDepth_L.Location = new System.Drawing.Point(206, 254);
            this.lbBevelDepth_L.Name = "lbBevelDepth_L";
            this.lbBevelDepth_L.Size = new System.Drawing.Size(55, 13);
            this.lbBevelDepth_L.TabIndex = 29;
            this.lbBevelDepth_L.Text = "0.25\" min.";
            this.lbBevelDepth_L.Visible = false;
            // 
            // lbEdgeDistance_L
            // 
            this.lbEdgeDistance_L.AutoSize = true;
            this.lbEdgeDistance_L.Location = new System.Drawing.Point(206, 232);
            this.lbEdgeDistance_L.Name = "lbEdgeDistance_L";
            this.lbEdgeDistance_L.Size = new System.Drawing.Size(15, 13);
            this.lbEdgeDistance_L.TabIndex = 29;
            this.lbEdgeDistance_L.Text = "U";
            this.lbEdgeDistance_L.Visible = false;
            // 
            // lbUpperFilletWeld_L
            // 
            this.lbUpperFilletWeld_L.AutoSize = true;
            this.lbUpperFilletWeld_L.Location = new System.Drawing.Point(206, 281);
            this.lbUpperFilletWeld_L.Name = "lbUpperFilletWeld_L";
            this.lbUpperFilletWeld_L.Size = new System.Drawing.Size(15, 13);
            this.lbUpperFilletWeld_L.TabIndex = 29;
            this.lbUpperFilletWeld_L.Text = "U";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(3, 345);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 13);
            this.label16.TabIndex = 29;
            this.label16.Text = "法兰厚度,t";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFlgLen
            // 
            this.lbFlgLen.Location = new System.Drawing.Point(3, 324);
            this.lbFlgLen.Name = "lbFlgLen";
            this.lbFlgLen.Size = new System.Drawing.Size(110, 13);
            this.lbFlgLen.TabIndex = 29;
            this.lbFlgLen.Text = "长度,e";
            this.lbFlgLen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFlgHubLength
            // 
            this.lbFlgHubLength.Location = new System.Drawing.Point(3, 302);
            this.lbFlgHubLength.Name = "lbFlgHubLength";
            this.lbFlgHubLength.Size = new System.Drawing.Size(110, 13);
            this.lbFlgHubLength.TabIndex = 29;
            this.lbFlgHubLength.Text = "下角焊缝,h";
            this.lbFlgHubLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbBevelDepth
            // 
            this.lbBevelDepth.Location = new System.Drawing.Point(3, 254);
            this.lbBevelDepth.Name = "lbBevelDepth";
            this.lbBevelDepth.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbBevelDepth.Size = new System.Drawing.Size(110, 13);
            this.lbBevelDepth.TabIndex = 29;
            this.lbBevelDepth.Text = "斜角深度,b";
            this.lbBevelDepth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbBevelDepth.Visible = false;
            // 
            // lbEdgeDistance
            // 
            this.lbEdgeDistance.Location = new System.Drawing.Point(3, 232);
            this.lbEdgeDistance.Name = "lbEdgeDistance";
            this.lbEdgeDistance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbEdgeDistance.Size = new System.Drawing.Size(110, 13);
            this.lbEdgeDistance.TabIndex = 29;
            this.lbEdgeDistance.Text = "边距,tp";
            this.lbEdgeDistance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbEdgeDistance.Visible = false;
            // 
            // lbUpperFilletWeld
            // 
            this.lbUpperFilletWeld.Location = new System.Drawing.Point(3, 281);
            this.lbUpperFilletWeld.Name = "lbUpperFilletWeld";
            this.lbUpperFilletWeld.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbUpperFilletWeld.Size = new System.Drawing.Size(110, 13);
            this.lbUpperFilletWeld.TabIndex = 29;
            this.lbUpperFilletWeld.Text = "上角焊缝,h1";
            this.lbUpperFilletWeld.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "螺栓圆径,C";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "反向内径,B'新";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "法兰外径,A";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFlgThk_L
            // 
            this.txtFlgThk_L.Location = new System.Drawing.Point(116, 341);
            this.txtFlgThk_L.Name = "txtFlgThk_L";
            this.txtFlgThk_L.Size = new System.Drawing.Size(88, 20);
            this.txtFlgThk_L.TabIndex = 12;
            this.txtFlgThk_L.Text = "2.7500";
            this.toolTip1.SetToolTip(this.txtFlgThk_L, "英寸");
            this.txtFlgThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFlgThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtFlgThk_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtFlgThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtLe_L
            // 
            this.txtLe_L.Location = new System.Drawing.Point(116, 320);
            this.txtLe_L.Name = "txtLe_L";
            this.txtLe_L.Size = new System.Drawing.Size(88, 20);
            this.txtLe_L.TabIndex = 11;
            this.txtLe_L.Text = "0.2500";
            this.toolTip1.SetToolTip(this.txtLe_L, "英寸");
            this.txtLe_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLe_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLe_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtLe_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtLowerFilletWeld_L
            // 
            this.txtLowerFilletWeld_L.Location = new System.Drawing.Point(116, 298);
            this.txtLowerFilletWeld_L.Name = "txtLowerFilletWeld_L";
            this.txtLowerFilletWeld_L.Size = new System.Drawing.Size(88, 20);
            this.txtLowerFilletWeld_L.TabIndex = 11;
            this.txtLowerFilletWeld_L.Text = "0.3750";
            this.toolTip1.SetToolTip(this.txtLowerFilletWeld_L, "英寸");
            this.txtLowerFilletWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLowerFilletWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLowerFilletWeld_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtLowerFilletWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtBevelDepth_L
            // 
            this.txtBevelDepth_L.Location = new System.Drawing.Point(116, 250);
            this.txtBevelDepth_L.Name = "txtBevelDepth_L";
            this.txtBevelDepth_L.Size = new System.Drawing.Size(88, 20);
            this.txtBevelDepth_L.TabIndex = 8;
            this.txtBevelDepth_L.Text = "0.2500";
            this.toolTip1.SetToolTip(this.txtBevelDepth_L, "英寸");
            this.txtBevelDepth_L.Visible = false;
            this.txtBevelDepth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBevelDepth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtBevelDepth_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtBevelDepth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtEdgeDistance_L
            // 
            this.txtEdgeDistance_L.Location = new System.Drawing.Point(116, 228);
            this.txtEdgeDistance_L.Name = "txtEdgeDistance_L";
            this.txtEdgeDistance_L.Size = new System.Drawing.Size(88, 20);
            this.txtEdgeDistance_L.TabIndex = 8;
            this.txtEdgeDistance_L.Text = "0.2500";
            this.toolTip1.SetToolTip(this.txtEdgeDistance_L, "英寸");
            this.txtEdgeDistance_L.Visible = false;
            this.txtEdgeDistance_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtEdgeDistance_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtEdgeDistance_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtEdgeDistance_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtUpperFilletWeld_L
            // 
            this.txtUpperFilletWeld_L.Location = new System.Drawing.Point(116, 277);
            this.txtUpperFilletWeld_L.Name = "txtUpperFilletWeld_L";
            this.txtUpperFilletWeld_L.Size = new System.Drawing.Size(88, 20);
            this.txtUpperFilletWeld_L.TabIndex = 8;
            this.txtUpperFilletWeld_L.Text = "0.2500";
            this.toolTip1.SetToolTip(this.txtUpperFilletWeld_L, "英寸");
            this.txtUpperFilletWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtUpperFilletWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtUpperFilletWeld_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtUpperFilletWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtBDC_L
            // 
            this.txtBDC_L.Location = new System.Drawing.Point(116, 112);
            this.txtBDC_L.Name = "txtBDC_L";
            this.txtBDC_L.Size = new System.Drawing.Size(88, 20);
            this.txtBDC_L.TabIndex = 3;
            this.txtBDC_L.Text = "38.2500";
            this.toolTip1.SetToolTip(this.txtBDC_L, "英寸");
            this.txtBDC_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBDC_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBDC_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtBDC_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtAttachedID_L
            // 
            this.txtAttachedID_L.Location = new System.Drawing.Point(116, 90);
            this.txtAttachedID_L.Name = "txtAttachedID_L";
            this.txtAttachedID_L.Size = new System.Drawing.Size(88, 20);
            this.txtAttachedID_L.TabIndex = 2;
            this.txtAttachedID_L.Text = "36.1250";
            this.toolTip1.SetToolTip(this.txtAttachedID_L, "英寸");
            this.txtAttachedID_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtAttachedID_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtAttachedID_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtAttachedID_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtFlgOD_L
            // 
            this.txtFlgOD_L.Location = new System.Drawing.Point(116, 68);
            this.txtFlgOD_L.Name = "txtFlgOD_L";
            this.txtFlgOD_L.Size = new System.Drawing.Size(88, 20);
            this.txtFlgOD_L.TabIndex = 1;
            this.txtFlgOD_L.Text = "40.0000";
            this.toolTip1.SetToolTip(this.txtFlgOD_L, "英寸");
            this.txtFlgOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFlgOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtFlgOD_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtFlgOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // btnFlgDimensions
            // 
            this.btnFlgDimensions.Location = new System.Drawing.Point(35, 19);
            this.btnFlgDimensions.Name = "btnFlgDimensions";
            this.btnFlgDimensions.Size = new System.Drawing.Size(84, 39);
            this.btnFlgDimensions.TabIndex = 15;
            this.btnFlgDimensions.Text = "&B16.5/16.47\r\n法兰尺寸";
            this.btnFlgDimensions.UseVisualStyleBackColor = true;
            this.btnFlgDimensions.Click += new System.EventHandler(this.btnFlgDimensions_Click);
            // 
            // btnFlgWizard
            // 
            this.btnFlgWizard.Location = new System.Drawing.Point(167, 19);
            this.btnFlgWizard.Name = "btnFlgWizard";
            this.btnFlgWizard.Size = new System.Drawing.Size(84, 39);
            this.btnFlgWizard.TabIndex = 14;
            this.btnFlgWizard.Text = "法兰向导&F";
            this.btnFlgWizard.UseVisualStyleBackColor = true;
            this.btnFlgWizard.Click += new System.EventHandler(this.btnFlgWizard_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(349, 501);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(84, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrevious.Location = new System.Drawing.Point(215, 501);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(84, 23);
            this.btnPrevious.TabIndex = 2;
            this.btnPrevious.Text = "<<前面&P";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdFigUWd);
            this.groupBox2.Controls.Add(this.rdFigUWc);
            this.groupBox2.Controls.Add(this.rdFig4a);
            this.groupBox2.Controls.Add(this.rdFig3a);
            this.groupBox2.Location = new System.Drawing.Point(301, 323);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(249, 71);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "图2-4和图UW-13.2型号法兰";
            // 
            // rdFigUWd
            // 
            this.rdFigUWd.AutoSize = true;
            this.rdFigUWd.Location = new System.Drawing.Point(127, 48);
            this.rdFigUWd.Name = "rdFigUWd";
            this.rdFigUWd.Size = new System.Drawing.Size(92, 17);
            this.rdFigUWd.TabIndex = 2;
            this.rdFigUWd.Tag = "Fig. UW-13.2(d)";
            this.rdFigUWd.Text = "图UW-13.2(d)";
            this.rdFigUWd.UseVisualStyleBackColor = true;
            this.rdFigUWd.CheckedChanged += new System.EventHandler(this.rdbSketch_CheckedChanged);
            // 
            // rdFigUWc
            // 
            this.rdFigUWc.AutoSize = true;
            this.rdFigUWc.Location = new System.Drawing.Point(9, 48);
            this.rdFigUWc.Name = "rdFigUWc";
            this.rdFigUWc.Size = new System.Drawing.Size(92, 17);
            this.rdFigUWc.TabIndex = 2;
            this.rdFigUWc.Tag = "Fig. UW-13.2(c)";
            this.rdFigUWc.Text = "图UW-13.2(c)";
            this.rdFigUWc.UseVisualStyleBackColor = true;
            this.rdFigUWc.CheckedChanged += new System.EventHandler(this.rdbSketch_CheckedChanged);
            // 
            // rdFig4a
            // 
            this.rdFig4a.AutoSize = true;
            this.rdFig4a.Location = new System.Drawing.Point(127, 19);
            this.rdFig4a.Name = "rdFig4a";
            this.rdFig4a.Size = new System.Drawing.Size(70, 17);
            this.rdFig4a.TabIndex = 1;
            this.rdFig4a.Tag = "Fig. 4a";
            this.rdFig4a.Text = "图2-4(4a)";
            this.rdFig4a.UseVisualStyleBackColor = true;
            this.rdFig4a.CheckedChanged += new System.EventHandler(this.rdbSketch_CheckedChanged);
            // 
            // rdFig3a
            // 
            this.rdFig3a.AutoSize = true;
            this.rdFig3a.Checked = true;
            this.rdFig3a.Location = new System.Drawing.Point(9, 20);
            this.rdFig3a.Name = "rdFig3a";
            this.rdFig3a.Size = new System.Drawing.Size(70, 17);
            this.rdFig3a.TabIndex = 0;
            this.rdFig3a.TabStop = true;
            this.rdFig3a.Tag = "Fig. 3a";
            this.rdFig3a.Text = "图2-4(3a)";
            this.rdFig3a.UseVisualStyleBackColor = true;
            this.rdFig3a.CheckedChanged += new System.EventHandler(this.rdbSketch_CheckedChanged);
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(488, 501);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(90, 23);
            this.btnDetails.TabIndex = 39;
            this.btnDetails.Text = "结果详细&D<<";
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // picSketch
            // 
            this.picSketch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picSketch.Image = global::SubWindows.Properties.Resources.gasketSkatch1a;
            this.picSketch.Location = new System.Drawing.Point(556, 328);
            this.picSketch.Name = "picSketch";
            this.picSketch.Size = new System.Drawing.Size(81, 66);
            this.picSketch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSketch.TabIndex = 41;
            this.picSketch.TabStop = false;
            // 
            // chAppendix
            // 
            this.chAppendix.AutoSize = true;
            this.chAppendix.Location = new System.Drawing.Point(301, 424);
            this.chAppendix.Name = "chAppendix";
            this.chAppendix.Size = new System.Drawing.Size(185, 17);
            this.chAppendix.TabIndex = 6;
            this.chAppendix.Text = "附录2-5(e)完全可用的螺栓负载";
            this.chAppendix.UseVisualStyleBackColor = true;
            // 
            // chEnforce
            // 
            this.chEnforce.AutoSize = true;
            this.chEnforce.Location = new System.Drawing.Point(301, 444);
            this.chEnforce.Name = "chEnforce";
            this.chEnforce.Size = new System.Drawing.Size(251, 17);
            this.chEnforce.TabIndex = 7;
            this.chEnforce.Text = "强制执行最大螺栓间距 && 应用间距修正系数";
            this.chEnforce.UseVisualStyleBackColor = true;
            // 
            // elementHost1
            // 
            this.elementHost1.BackColor = System.Drawing.Color.White;
            this.elementHost1.Location = new System.Drawing.Point(308, 12);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(330, 300);
            this.elementHost1.TabIndex = 43;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.userControl2D1;
            // 
            // toolTip1
            // 
            this.toolTip1.Active = false;
            this.toolTip1.AutomaticDelay = 100;
            // 
            // Appendix2ReverseLooseWin
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnPrevious;
            ClientSize = new System.Drawing.Size(649, 543);
            Controls.Add(elementHost1);
            Controls.Add(picSketch);
            Controls.Add(groupBox1);
            Controls.Add(chEnforce);
            Controls.Add(chAppendix);
            Controls.Add(btnOK);
            Controls.Add(btnPrevious);
            Controls.Add(groupBox2);
            Controls.Add(btnDetails);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "Appendix2ReverseLooseWin";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "反向，松散";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Appendix2ReverseLooseWin_FormClosing);
            Load += new EventHandler(Appendix2ReverseLooseWin_Load);
            LocationChanged += new EventHandler(Appendix2FlangeRingTypeWin_LocationChanged);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(numBolts)).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picSketch)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

    }
}
