/*
 * Collects the dimensions of a bolted flange attached to a cylindrical shell, shows a live 2D
 * cross-section, and adds the resulting flange solid to the model. Load finds the attached
 * cylinder to get its inside diameter and wall thickness. On first use it fills the boxes from the
 * "10wn" and "10gs" tables, then applies weld and projection limits derived from the wall
 * thickness. It draws the section and runs Appendix2FlangeCalcs to fill a separate results window.
 * Most edits re-run the limit check, the redraw and the calculation. OK either builds an
 * Appendix2FlangeASME, places it on the cylinder and adds it to uc3.SolidModels, or hands the
 * bolting data to BoltedCoverWin.
 */
using System;
using System.Collections.Generic;
using System.Windows.Shapes;
using System.Windows.Media;
using System.Data;
using System.Windows.Forms;
using System.Windows;
using SubWindows.Properties;
using System.Windows.Forms.Integration;
using System.Windows.Media.Media3D;
using Common;

namespace SubWindows
{
    public partial class Appendix2SlipOnIntegralWin : Form
    {

        /// <summary>
        /// Host control that owns the model (SolidModels), design data (ud) and table set (ds). It
        /// must be assigned before the form is shown, because Load dereferences it at once.
        /// </summary>
        public UserControl1 uc3;
        /// <summary>
        /// Owning type window. It supplies the facing/gasket combo, the attached-to name, the
        /// bolted-cover checkbox, the gasket thickness and the facing sketch. Previous hands the
        /// bolt areas back to it.
        /// </summary>
        public Appendix2FlangeTypeWin RefToAppendix2FlangeTypeWin {get; set;}
        /// <summary>
        /// Supplies isPairedFlg to OK, and is passed on to the calculation and to the built flange.
        /// </summary>
        public Appendix2FlangeWin RefToAppendix2FlangeWin { get; set; }
        /// <summary>
        /// boltTypeSelected is passed to BoltLookUpWin and to every GetBoltArea lookup, so it
        /// selects which bolt area table applies.
        /// </summary>
        public string boltTypeSelected, totalBoltsArea;
        /// <summary>
        /// True until Load has filled the boxes once. After that, showing the form again keeps the
        /// user's edits instead of reloading table values.
        /// </summary>
        private bool initiateDimension = true;
        /// <summary>
        /// Area of one bolt in model units (mm² in SI). The total Ab is this times the bolt count,
        /// so changing numBolts can rescale Ab without a lookup.
        /// </summary>
        public double Ab_each;
        /// <summary>
        /// Set only in OK. le is the shell projection for sketch 8a (0 for 9a and 10a). tf is the
        /// raised-face thickness (0 for flat facings). Both shift the flange's Z placement.
        /// </summary>
        private double le, tf;
        /// <summary>
        /// When true, OK marks the model as not revised and leaving the bolt count does not
        /// recalculate.
        /// </summary>
        public bool isLoadingFromFile = false;
        /// <summary>
        /// Created on the first dimension-lookup click and reused for later clicks.
        /// </summary>
        public FlangeDimensionLookUpWin frmFlgDimLookUp;
        /// <summary>
        /// Created fresh in each Load. RefreshDesign writes its labels; Details, LocationChanged,
        /// Previous and FormClosing show, move, hide or close it.
        /// </summary>
        public Common.DisplayResultsWin frmAppendix2FlgResults;
        /// <summary>
        /// Inside diameter of the attached cylinder in model units. InitiateDimensions rounds it,
        /// after dividing by 25.4 in SI, to choose a table row.
        /// </summary>
        double currentShellID;
        /// <summary>
        /// Set true for the whole of Load so textBoxFormula_Leave returns at once while boxes are
        /// being filled. Other handlers do not check it.
        /// </summary>
        public bool donotRunHandler = false;
        Common.Translate2English objTranslate2English;
        /// <summary>
        /// Number formats for lengths and pressures: "F0"/"F3" in SI, "F4"/"F1" in US units, chosen
        /// in Load.
        /// </summary>
        string txtDataFmt, pDataFmt;
        /// <summary>
        /// Starts with the US unit strings; Load replaces it when the model is in SI.
        /// </summary>
        Common.UnitStrings objUnitStrings = new UnitStrings(false);
        /// <summary>
        /// v_025 is 0.25 in, converted to mm in SI. tnd comes from the cylinder's dimension form.
        /// tx and c are recomputed by DimensionCorrection from these and tn.
        /// </summary>
        double v_025, tnd, tx, c;
        /// <summary>
        /// Localized texts chosen in Load; the weld labels are swapped in by
        /// rdbSketch_CheckedChanged.
        /// </summary>
        string noCylinderFound, min, max, upperFilletWeld, upperGrooveWeld;
        /// <summary>
        /// Sa, Sb and Ab are copied to BoltedCoverWin on the cover path. Ab is the total bolt area
        /// and is reset by InitiateDimensions, the edit path of Load and numBolts_ValueChanged.
        /// </summary>
        public double Sa = 20000;
        public double Sb = 20000;
        public double Ab = 0.126;
        /// <summary>
        /// Created only outside the PVP UI.
        /// </summary>
        Common.LoadResultsWin objLoadResultsWin;

        /// <summary>
        /// Drawing bounds start inverted (min huge, max tiny) so the first LimitsUpdate sets all
        /// four. ClearAndRedrawing restores these values before each drawing.
        /// </summary>
        double xMin = 1000000;
        double xMax = -1000000;
        double yMin = 1000000;
        double yMax = -1000000;
        /// <summary>
        /// Results cached from the last RefreshDesign. OK passes MAWP and MAP to the flange and
        /// merges them into the model's limits.
        /// </summary>
        public double hG, W, Wset, MAWP, MAP, MAEP;
        /// <summary>
        /// Parity of this counter picks show or hide in btnDetails_Click. Starting at 1, the first
        /// click hides the results window.
        /// </summary>
        int clickNumber = 1;
        /// <summary>
        /// Bolt size and count from the chosen table row. Load's edit path replaces boltSize with
        /// the stored flange's bolt. Both feed the Ab computation.
        /// </summary>
        double boltSize, noBolts;
        /// <summary>
        /// Wall thickness of the attached shell in model units. It is added into the g0/g1 boxes by
        /// InitiateDimensions, subtracted again in OK, and drawn as the shell wall.
        /// </summary>
        public double tn;
        /// <summary>
        /// Scale factor chosen by the most recent Normalize call.
        /// </summary>
        double largerRatio;
        /// <summary>
        /// Shared click counter passed by ref to HighLightTextBox and reset to 0 whenever any
        /// formula box loses focus.
        /// </summary>
        int textBoxClickNumber = 0;

        /// <summary>
        /// The constructor only builds controls. The caller must set uc3,
        /// RefToAppendix2FlangeTypeWin and RefToAppendix2FlangeWin before showing the form.
        /// </summary>
        public Appendix2SlipOnIntegralWin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Commits the form. Without a bolted cover it builds the flange solid from the boxes and
        /// replaces any flange being edited. With a cover it passes the bolting data to a modal
        /// BoltedCoverWin. Both paths end by recording z1 as the model's top Z.
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            // Any OK not caused by loading a file counts as a model revision.
            if (isLoadingFromFile)
            {
                uc3.isModelRevised = false;
            }
            else
                uc3.isModelRevised = true;

            // Without a bolted cover, this form creates the flange solid itself.
            if (!RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked)
            {
                Appendix2FlangeASME Appendix2Flange = new Appendix2FlangeASME();

                Appendix2Flange.FlgOD = Convert.ToDouble(txtFlgOD_L.Text);
                // Flange bore is the shell's outside diameter: inside diameter plus two wall
                // thicknesses, e.g. 40.0000 + 2 × 0.2500 = 40.5000.
                Appendix2Flange.FlgID = Convert.ToDouble(txtAttachedID_L.Text) + 2 * Convert.ToDouble(txtShellThk_L.Text);
                Appendix2Flange.BoltCircle = Convert.ToDouble(txtBDC_L.Text);

                // The g0/g1 boxes hold hub thickness plus the shell wall, because
                // InitiateDimensions adds tn. Subtracting tn leaves the hub alone, e.g. 0.6071 −
                // 0.25 = 0.3571.
                Appendix2Flange.G0 = Convert.ToDouble(txtThkG0_L.Text) - tn;
                Appendix2Flange.G1 = Convert.ToDouble(txtThkG1_L.Text) - tn;

                Appendix2Flange.FlgThk = Convert.ToDouble(txtFlgThk_L.Text);
                Appendix2Flange.NoOfBolts = (int)numBolts.Value;
                Appendix2Flange.BoltDiameter = Convert.ToDouble(btnBoltLookUp.Text);
                Appendix2Flange.HubLength = Convert.ToDouble(txtHubLength_L.Text);
                // Overall length is ring thickness plus hub, e.g. 2.25 + 0.5625 = 2.8125.
                Appendix2Flange.FlgLength = Convert.ToDouble(txtFlgThk_L.Text) + Convert.ToDouble(txtHubLength_L.Text);

                Appendix2Flange.frmAppendix2SlipOnIntegralWin = this;
                Appendix2Flange.frmAppendix2FlangeWin = RefToAppendix2FlangeWin;
                Appendix2Flange.frmAppendix2FlangeTypeWin = RefToAppendix2FlangeTypeWin;

                // Facing indices 1 and 2 have a raised face and take its OD and height. The other
                // listed indices are flat: the face spans the full flange OD with zero height. An
                // index outside these cases leaves RfOD, RfThk and tf as they were.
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
                        Appendix2Flange.RfOD = Convert.ToDouble(txtFlgOD_L.Text);
                        Appendix2Flange.RfThk = 0;

                        tf = 0;
                        break;
                    case 1:
                    case 2:
                        Appendix2Flange.RfOD = Convert.ToDouble(txtRfOD_L.Text);
                        Appendix2Flange.RfThk = Convert.ToDouble(txtRfThk_L.Text);

                        tf = Convert.ToDouble(txtRfThk_L.Text);
                        break;
                }

                // le is read only for sketch 8a. Sketches 9a and 10a have no projection, so it
                // is 0.
                if (rdSketch8a.Checked)
                {
                    le = Convert.ToDouble(txtLe_L.Text);
                }
                else
                {
                    le = 0;
                }

                // A paired flange is turned 180° and set beyond the cylinder end Z2 by le, the
                // gasket thickness and its own length. For a new flange, z1 moves past the gap of
                // two projections plus the gasket.
                if (RefToAppendix2FlangeWin.isPairedFlg)
                {
                    FindPart2Tag findPart2Tag = new FindPart2Tag(uc3.SolidModels, this.RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
                    Appendix2Flange.RotatingAngle = 180;
                    Appendix2Flange.OffsetZ = findPart2Tag.cylinderFound.Z2 + le + Appendix2Flange.GasketThickness + Appendix2Flange.FlgLength;
                    // z1 is advanced only for a new flange. When editing, it is left as is.
                    if (!uc3.hitTested)
                    {
                        uc3.ud.z1 = findPart2Tag.cylinderFound.Z2 + 2 * le + Appendix2Flange.GasketThickness;
                    }
                }
                else
                {
                    // A single flange faces the cylinder end. Its base sits at Z2 − (t + h − (le −
                    // tf)), e.g. Z2 = 100, t = 2.25, h = 0.5625, le = 0.25, tf = 0 gives 100 −
                    // 2.5625 = 97.4375.
                    Appendix2Flange.RotatingAngle = 0;
                    FindPart2Tag findPart2Tag = new FindPart2Tag(uc3.SolidModels, this.RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
                    Appendix2Flange.OffsetZ = findPart2Tag.cylinderFound.Z2 - (Convert.ToDouble(txtFlgThk_L.Text) + Convert.ToDouble(txtHubLength_L.Text) - (le - tf));

                    // A new flange sets z1 to the cylinder end plus the projection. An edited one
                    // shifts the existing z1 by le.
                    if (!uc3.hitTested)
                    {
                        uc3.ud.z1 = findPart2Tag.cylinderFound.Z2 + le;
                    }
                    else
                    {
                        uc3.ud.z1 += (le);
                    }
                }

                // The type string is "RFWN" for every facing chosen above.
                Appendix2Flange.FlangeType = "RFWN";

                // When editing, Z positions are adjusted and the old solid is removed before the
                // replacement is added below, so the model never holds both.
                if (uc3.hitTested)
                {
                    //z position should be adjusted when the appendix-2 flange has been deleted.
                    new AdjustApp2FlgZAfterDeleted(uc3);
                    uc3.SolidModels.Children.Remove(uc3.testedAppendix2Flg);
                }

                Appendix2Flange.MAWP_flg = MAWP;
                Appendix2Flange.MAP_flg = MAP;

                // ud.MAWP keeps the lowest value over all parts, and 0 means not yet set. For
                // example, a stored 150 and a flange MAWP of 120 give 120, and partLimit records
                // the cylinder identifier as the limiting part.
                if (uc3.ud.MAWP != 0)
                {
                    if (uc3.ud.MAWP > MAWP)
                    {
                        uc3.ud.MAWP = MAWP;
                        uc3.ud.partLimit = uc3.ud.cylinderIdentifier;
                    }
                }
                else if (uc3.ud.MAWP == 0)
                {
                    uc3.ud.MAWP = MAWP;
                    uc3.ud.partLimit = uc3.ud.cylinderIdentifier;
                }

                // MAP is merged the same way, without updating partLimit.
                if (uc3.ud.MAP != 0)
                {
                    if (uc3.ud.MAP > MAP)
                    {
                        uc3.ud.MAP = MAP;
                    }
                }
                else if (uc3.ud.MAP == 0)
                {
                    uc3.ud.MAP = MAP;
                }

                // The new flange is added only after the limits are merged.
                uc3.SolidModels.Children.Add(Appendix2Flange);

                // In the PVP UI with a tabs window open, that window is closed. Otherwise only
                // this form is hidden, so it can be shown again with its values.
                if (uc3.ud.isPVPUI && uc3.frmTabs != null)
                {
                    uc3.frmTabs.Close();
                }
                else
                    this.Hide();
                if (frmAppendix2FlgResults != null)
                {
                    frmAppendix2FlgResults.Close();
                }


            }
            else//include bolted cover
            {
                // Cover path: no flange solid is made here. BoltedCoverWin gets references back to
                // all three windows, the gasket factors from the type window, and this form's
                // bolting.
                BoltedCoverWin boltedCoverWin = new BoltedCoverWin();
                boltedCoverWin.RefToAppendix2FlangeWin = RefToAppendix2FlangeWin;
                boltedCoverWin.RefToAppendix2FlangeTypeWin = RefToAppendix2FlangeTypeWin;
                boltedCoverWin.RefToAppendix2SlipOnIntegralWin = this;
                boltedCoverWin.m = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketFactorM.Text);
                boltedCoverWin.y = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketFactorY_P.Text);
                boltedCoverWin.isAppendix2Flg = true;

                // The cover window works on the same model host.
                boltedCoverWin.uc4 = uc3;

                boltedCoverWin.flgOD = Convert.ToDouble(txtFlgOD_L.Text);
                boltedCoverWin.BDC = Convert.ToDouble(txtBDC_L.Text);
                boltedCoverWin.numOfBolts = Convert.ToInt32(numBolts.Value);
                // The bolt hole is 1/8 in larger than the bolt in SI (converted to mm). In US
                // units it is 1/8 in larger too.
                if (uc3.ud.units == "SI")
                {
                    boltedCoverWin.boltHoleDiameter = Convert.ToDouble(btnBoltLookUp.Text) + UnitsConverter.InchTomm(0.125);
                }
                else
                {
                    boltedCoverWin.boltHoleDiameter = Convert.ToDouble(btnBoltLookUp.Text) + 0.125;
                }

                // Stresses and total bolt area pass through unchanged.
                boltedCoverWin.Sa = this.Sa;
                boltedCoverWin.Sb = this.Sb;
                boltedCoverWin.Ab = this.Ab;

                // The tabs window is only hidden here, not closed as on the flange path, while the
                // cover dialog is open.
                if (uc3.ud.isPVPUI && uc3.frmTabs != null)
                {
                    uc3.frmTabs.Hide();
                }
                else
                    this.Hide();

                if (frmAppendix2FlgResults != null)
                {
                    frmAppendix2FlgResults.Close();
                }

                // ShowDialog blocks until the cover window closes. The form is disposed right
                // after, so nothing of it is read later.
                boltedCoverWin.ShowDialog();
                boltedCoverWin.Dispose();

            }


            // On the cover path this runs after the modal dialog returns, so it records z1 as it
            // stands at that moment.
            uc3.ud.topestRightestZ = uc3.ud.z1;
        }

        /// <summary>
        /// Goes back to the type window. It passes this form and the current bolt areas so the type
        /// window can reuse them, shows it, hides the results window and closes this form. Closing
        /// also triggers FormClosing, which closes the results window.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            RefToAppendix2FlangeTypeWin.frmAppendix2SlipOnIntegral = this;
            RefToAppendix2FlangeTypeWin.Ab = this.Ab;
            RefToAppendix2FlangeTypeWin.Ab_each = this.Ab_each;

            RefToAppendix2FlangeTypeWin.Show();
            frmAppendix2FlgResults.Hide();
            this.Close();
        }

        /// <summary>
        /// Opens the flange wizard modally on the same model and disposes it afterwards. This
        /// form's boxes are not redrawn or recalculated afterwards.
        /// </summary>
        private void btnFlgWizard_Click(object sender, EventArgs e)
        {
            FlangeWizardWin dlg4 = new FlangeWizardWin();
            dlg4.uc = uc3;
            dlg4.ShowDialog();
            dlg4.Dispose();
        }

        /// <summary>
        /// The lookup window holds a reference to this form. Once the modal call returns, the
        /// section is redrawn from whatever the boxes now contain. The design is not recalculated
        /// here.
        /// </summary>
        private void btnFlgDimensions_Click(object sender, EventArgs e)
        {
            if (frmFlgDimLookUp == null)
            {
                frmFlgDimLookUp = new FlangeDimensionLookUpWin();
            }

            frmFlgDimLookUp.RefToAppendix2SlipOnIntegralWin = this;
            frmFlgDimLookUp.uc = uc3;
            frmFlgDimLookUp.ShowDialog();
            ClearAndRedrawing();
        }

        /// <summary>
        /// Opens the bolt lookup modally with this form's bolt type and title. Afterwards the
        /// bolt-area label shows Ab as it stands and the design is recalculated.
        /// </summary>
        private void btnBoltLookUp_Click(object sender, EventArgs e)
        {
            BoltLookUpWin dlg = new BoltLookUpWin();
            dlg.boltTypeSelected = boltTypeSelected;
            dlg.whereBoltLookedUp = this.Text;
            dlg.uc = uc3;
            dlg.RefToAppendix2SlipOnIntegralWin = this;
            dlg.ShowDialog();
            dlg.Dispose();
            frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;

            RefreshDesign();
        }


        /// <summary>
        /// Key filtering is delegated to the shared utility. Plain dimension boxes use this
        /// handler.
        /// </summary>
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Common.PVPUtility.TxtBox_KeyPress(sender, e);
        }

        /// <summary>
        /// The formula variant is wired to the flange OD, attached ID and bolt circle boxes.
        /// </summary>
        private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            Common.PVPUtility.TxtBoxFormula_KeyPress(sender, e);
        }

        /// <summary>
        /// Prepares the form each time it is shown. Order matters. Units and strings come first.
        /// The cylinder lookup supplies tn, tnd and currentShellID, which DimensionCorrection and
        /// InitiateDimensions need. Boxes are filled next, then the drawing and the calculation.
        /// </summary>
        public void Appendix2SlipOnIntegralWin_Load(object sender, EventArgs e)
        {
            // Create the forms to be loaded
            frmAppendix2FlgResults = new Common.DisplayResultsWin();

            // SI switches to metric unit strings, whole-number lengths and three-decimal
            // pressures, and converts the 0.25 in limit to mm.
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

            // The English path runs the translator on both the results window and this form.
            if (uc3.ud.isChineseUI)
            {
                btnDetails.Text = "结果详细&D<<";

                min = " 最小";
                max = " 最大";
                noCylinderFound = "没有发现圆柱壳！";
                upperFilletWeld = "上角焊缝,h1";
                upperGrooveWeld = "上坡口焊缝,h1";
            }
            else
            {
                objTranslate2English = new Translate2English(frmAppendix2FlgResults);
                objTranslate2English = new Translate2English(this);

                btnDetails.Text = "<<&Details";
                min = " min.";
                max = " max.";
                noCylinderFound = "No cylindrical shell found!";
                upperFilletWeld = "Upper Fillet Weld, h1";
                upperGrooveWeld = "Upper Groove Weld, h1";
            }

            // Stops textBoxFormula_Leave from recalculating while the form is half filled. It is
            // cleared at the end of Load.
            donotRunHandler = true;

            Common.PVPUtility.Units(uc3.ud.units, this);

            // The facing sketch mirrors the one chosen in the type window.
            picSketch.Image = RefToAppendix2FlangeTypeWin.picFacingSketch.Image;

            frmAppendix2FlgResults.panel1.Height = frmAppendix2FlgResults.panel1.Height;
            frmAppendix2FlgResults.Height = frmAppendix2FlgResults.Height;
            // LoadResultsWin is created only outside the PVP UI.
            if (!uc3.ud.isPVPUI)
            {
                objLoadResultsWin = new Common.LoadResultsWin(this, frmAppendix2FlgResults);
            }

            // The cylinder is found by the attached-to name. If none is found, Load shows a
            // message and returns early: nothing is drawn or calculated, and donotRunHandler stays
            // true.
            FindCylinder findCylinder = new FindCylinder(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
            if (findCylinder != null && findCylinder.cylinderFound != null)
            {
                // tn is parsed from the cylinder form's thickness box text, not from a numeric
                // property.
                tn = Convert.ToDouble(findCylinder.cylinderFound.frmCylinderDimensions.txtShellThk_L.Text);
                txtAttachedID_L.Text = findCylinder.cylinderFound.InnerDiameter.ToString(txtDataFmt);
                txtShellThk_L.Text = tn.ToString(txtDataFmt);

                currentShellID = findCylinder.cylinderFound.InnerDiameter;
                tnd = findCylinder.cylinderFound.frmCylinderDimensions.td;

            }
            else
            {
                System.Windows.Forms.MessageBox.Show(noCylinderFound);
                return;
            }


            // Weld limits depend on tn and tnd, so this must follow the cylinder read.
            DimensionCorrection();

            // Shows the raised-face rows only for facing indices 1 and 2, the same indices that OK
            // and AddGraphics treat as raised.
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

            // First open of a new flange: fill from the standard table. Editing a flange created
            // without this form: fill from the table, then restore its bolt size and that bolt's
            // area. Editing one that has a form: copy all controls from that form.
            if (!uc3.hitTested)
            {
                if (initiateDimension)
                {
                    this.InitiateDimensions();
                    initiateDimension = false;
                }
            }
            else if (uc3.hitTested && initiateDimension)
            {
                if (uc3.testedAppendix2Flg.frmAppendix2SlipOnIntegralWin == null)
                {
                    this.InitiateDimensions();
                    btnBoltLookUp.Text = uc3.testedAppendix2Flg.BoltDiameter.ToString(txtDataFmt);
                    // The stored bolt replaces the table's, so its area is looked up again.
                    boltSize = uc3.testedAppendix2Flg.BoltDiameter;
                    // Recomputed through GetBoltArea.EachInModelUnits.
                    Ab_each = GetBoltArea.EachInModelUnits(boltSize, boltTypeSelected, uc3);
                    // noBolts is the table row's hole count, so Ab uses the table's count with the
                    // stored bolt's area, e.g. 48 × 0.126 = 6.048.
                    Ab = noBolts * Ab_each;
                    RefreshDesign();
                    initiateDimension = false;
                }

                else
                {
                    // The saved form's control values are copied into this one instead of reading
                    // tables.
                    new Winform2WinformCopy(this, uc3.testedAppendix2Flg.frmAppendix2SlipOnIntegralWin);
                    initiateDimension = false;
                }
            }

            // With a bolted cover, OK becomes a Next button, because the cover window follows.
            if (uc3.ud.isChineseUI)
            {
                btnOK.Text = RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked ? "下面&N>>" : "确定&K";
            }
            else
            {
                btnOK.Text = RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked ? "&Next>>" : "O&K";
            }

            // Drawing precedes the calculation. RefreshDesign may rewrite the flange thickness
            // box, and the drawing is not repeated afterwards.
            ClearAndRedrawing();
            RefreshDesign();

            // Per-bolt area is re-derived from the total. With 0 bolts the double division gives
            // infinity or NaN.
            Ab_each = Ab / (int)numBolts.Value;

            donotRunHandler = false;
        }

        /// <summary>
        /// Recalculates the flange from the current boxes. It finds the attached cylinder again,
        /// runs Appendix2FlangeCalcs with this form and the type window's column, writes the
        /// results labels, and caches the pressures and loads that OK uses.
        /// </summary>
        void RefreshDesign()
        {
            FindCylinder findCylinder = new FindCylinder(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());

            Appendix2FlangeCalcs objAppedix2FlangeCalcs = new Appendix2FlangeCalcs(RefToAppendix2FlangeWin,
                RefToAppendix2FlangeTypeWin, findCylinder.cylinderFound, uc3);

            objAppedix2FlangeCalcs.frmAppendix2SlipOnIntegralWin = this;
            objAppedix2FlangeCalcs.columnNo = RefToAppendix2FlangeTypeWin.ColumnNo;
            objAppedix2FlangeCalcs.Appendix2Calcs();

            // The bolt diameter label shows the calculation's dm in length units.
            lblBoltDiameter.Text = objAppedix2FlangeCalcs.dm.ToString(txtDataFmt) + objUnitStrings.unitL;

            lbFlgThk_L.Text = objAppedix2FlangeCalcs.td.ToString(txtDataFmt) + objUnitStrings.unitL;

            // The calculated td is handed, with the thickness box and units, to
            // RoundUpThicknessInTextBox.
            new Common.RoundUpThicknessInTextBox(txtFlgThk_L, objAppedix2FlangeCalcs.td, uc3.ud.units);

            frmAppendix2FlgResults.lbMAWP.Text = objAppedix2FlangeCalcs.MAWP_flg.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbMAP.Text = objAppedix2FlangeCalcs.MAP_flg.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbMAEP.Text = objAppedix2FlangeCalcs.MAEP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
            frmAppendix2FlgResults.lbAreaRequired.Text = objAppedix2FlangeCalcs.Am.ToString("F2") + objUnitStrings.unitArea;
            frmAppendix2FlgResults.lbThkRequired.Text = objAppedix2FlangeCalcs.td.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmAppendix2FlgResults.lbIndexJ.Text = objAppedix2FlangeCalcs.J_max.ToString("F3");

            // Loads are formatted with thousands separators and no decimals, e.g. 123456.7 shows
            // as "123,457".
            frmAppendix2FlgResults.lbOperatingLoad.Text = objAppedix2FlangeCalcs.Wm1.ToString("#,#0") + objUnitStrings.unitForce;
            frmAppendix2FlgResults.lbSeatingLoad.Text = objAppedix2FlangeCalcs.Wm2.ToString("#,#0") + objUnitStrings.unitForce;

            // Bolt area turns red when the supplied area is below the required Am, e.g. Ab 6.05
            // against Am 7.20. InvokeRequired routes the update through the results window's
            // thread when needed.
            if (frmAppendix2FlgResults != null)
            {
                if (frmAppendix2FlgResults.InvokeRequired)
                {
                    frmAppendix2FlgResults.Invoke(new Action(() =>
                    {
                        frmAppendix2FlgResults.lbBoltArea.Enabled = true;
                        frmAppendix2FlgResults.lbBoltArea.ForeColor = (this.Ab < objAppedix2FlangeCalcs.Am) ? System.Drawing.Color.Red : System.Drawing.Color.Black;
                        frmAppendix2FlgResults.lbBoltArea.Invalidate();  // Request re-paint
                        frmAppendix2FlgResults.lbBoltArea.Refresh();     // Force immediate update
                    }));
                }
                else
                {
                    frmAppendix2FlgResults.lbBoltArea.Enabled = true;
                    frmAppendix2FlgResults.lbBoltArea.ForeColor = (this.Ab < objAppedix2FlangeCalcs.Am) ? System.Drawing.Color.Red : System.Drawing.Color.Black;
                    frmAppendix2FlgResults.lbBoltArea.Invalidate();  // Request re-paint
                    frmAppendix2FlgResults.lbBoltArea.Refresh();     // Force immediate update
                }
            }

            // Cached so OK can use the last calculation without running it again.
            hG = objAppedix2FlangeCalcs.hG;
            W = objAppedix2FlangeCalcs.W;
            Wset = objAppedix2FlangeCalcs.Wset;
            MAWP = objAppedix2FlangeCalcs.MAWP_flg;
            MAP = objAppedix2FlangeCalcs.MAP_flg;
            MAEP = objAppedix2FlangeCalcs.MAEP_flg;
        }

        /// <summary>
        /// Fills the boxes from the "10wn" flange table and the "10gs" gasket table. Row i is
        /// chosen when the shell ID, rounded to whole inches, lies in [size i, size i+1). Example:
        /// ID 40.3 rounds to 40 and picks a row sized 40 whose next row is 42. The loop never tests
        /// the last row as a lower bound. Any ID below the first size or at or above the last size
        /// falls back to the last row.
        /// </summary>
        void InitiateDimensions()
        {
            DataTable dt10wn = uc3.ds.Tables["10wn"];
            DataTable dt10gs = uc3.ds.Tables["10gs"];

            bool found_Size = false;

            for (int i = 0; i < dt10wn.Rows.Count - 1; i++)
            {
                // note that about "nominal size 1.5in and 2in", di=1.43 and 1.92 for both; but hub OD = 2.25 and 2.75 respectively. 

                if (uc3.ud.units == "SI")       // note that "(currentShellID / 25.4)" is set because for US only size listed is in inches.
                {
                    // SI compares the ID converted to inches because the table's sizes are in
                    // inches. The lengths written here are the table's own values, and
                    // FormBoxUnitConverter runs over the form at the end.
                    if (Math.Round(currentShellID / 25.4, 0) >= dt10wn.Rows[i].Field<Double>("Nominal Size") &&
                    Math.Round(currentShellID / 25.4, 0) < dt10wn.Rows[i + 1].Field<Double>("Nominal Size"))
                    {
                        txtFlgOD_L.Text = (dt10wn.Rows[i].Field<Double>("Flange OD")).ToString("F4");
                        txtBDC_L.Text = (dt10wn.Rows[i].Field<Double>("Bolt Circle")).ToString("F4");

                        txtRfThk_L.Text = (dt10wn.Rows[i].Field<Double>("Raised Face Height")).ToString("F4");
                        txtRfOD_L.Text = (dt10wn.Rows[i].Field<Double>("Raised Face Dia")).ToString("F4");
                        txtFlgThk_L.Text = (dt10wn.Rows[i].Field<Double>("Flange Thickness")).ToString("F4");     // Flange Length is "hub length plus flange thickness" in US Customary.
                        txtHubLength_L.Text = (dt10wn.Rows[i].Field<Double>("Flange Length") - dt10wn.Rows[i].Field<Double>("Flange Thickness")).ToString("F4");     // Hub Length = Flange Length - Flange Thickness in Table 10-5.

                        // Hub thickness is half the difference between hub diameter and bore, plus
                        // the shell wall in inches. Example: (41.0 − 40.0) / 2 + 0.25 = 0.75.
                        txtThkG0_L.Text = (((dt10wn.Rows[i].Field<Double>("Hub Dia Top") - dt10wn.Rows[i].Field<Double>("Bore")) / 2) + UnitsConverter.mmToInch(tn)).ToString("F4");
                        txtThkG1_L.Text = (((dt10wn.Rows[i].Field<Double>("Hub Dia") - dt10wn.Rows[i].Field<Double>("Bore")) / 2) + UnitsConverter.mmToInch(tn)).ToString("F4");
                        // The bolt diameter is shown in whole mm, e.g. 0.5 in → 12.7 → "13".
                        // boltSize keeps the unrounded mm value.
                        btnBoltLookUp.Text = (25.4 * dt10wn.Rows[i].Field<Double>("Bolt Dia")).ToString("F0");

                        numBolts.Value = (decimal)dt10wn.Rows[i].Field<Double>("Num Bolt Holes");
                        boltSize = 25.4 * dt10wn.Rows[i].Field<Double>("Bolt Dia");
                        noBolts = dt10wn.Rows[i].Field<Double>("Num Bolt Holes");

                        // The gasket table is read at the same row index, so "10gs" rows must line
                        // up with "10wn" rows.
                        txtGasketOD_L.Text = (dt10gs.Rows[i].Field<Double>("gaskOD")).ToString("F4");
                        txtGasketID_L.Text = (dt10gs.Rows[i].Field<Double>("gaskID")).ToString("F4");

                        found_Size = true;

                        GetBoltArea getBolt = new GetBoltArea(dt10wn.Rows[i].Field<Double>("Bolt Dia"), boltTypeSelected, uc3);

                        // The matched SI row sets its area here in mm², so the SI block below only
                        // handles the fallback row.
                        Ab_each = UnitsConverter.Inch2Tomm2(getBolt.Ab_each);
                        Ab = noBolts * Ab_each;

                        break;
                    }



                }
                else
                {
                    // US units compare the ID directly, because it is already in inches.
                    if (Math.Round(currentShellID, 0) >= dt10wn.Rows[i].Field<Double>("Nominal Size") &&
              Math.Round(currentShellID, 0) < dt10wn.Rows[i + 1].Field<Double>("Nominal Size"))
                    {
                        txtFlgOD_L.Text = (dt10wn.Rows[i].Field<Double>("Flange OD")).ToString("F4");
                        txtBDC_L.Text = (dt10wn.Rows[i].Field<Double>("Bolt Circle")).ToString("F4");

                        txtRfThk_L.Text = (dt10wn.Rows[i].Field<Double>("Raised Face Height")).ToString("F4");
                        txtRfOD_L.Text = (dt10wn.Rows[i].Field<Double>("Raised Face Dia")).ToString("F4");
                        txtFlgThk_L.Text = (dt10wn.Rows[i].Field<Double>("Flange Thickness")).ToString("F4");     // Flange Length is "hub length plus flange thickness" in US Customary.
                        txtHubLength_L.Text = (dt10wn.Rows[i].Field<Double>("Flange Length") - dt10wn.Rows[i].Field<Double>("Flange Thickness")).ToString("F4");     // Hub Length = Flange Length - Flange Thickness in Table 10-5.

                        txtThkG0_L.Text = (((dt10wn.Rows[i].Field<Double>("Hub Dia Top") - dt10wn.Rows[i].Field<Double>("Bore")) / 2) + tn).ToString("F4");
                        txtThkG1_L.Text = (((dt10wn.Rows[i].Field<Double>("Hub Dia") - dt10wn.Rows[i].Field<Double>("Bore")) / 2) + tn).ToString("F4");

                        btnBoltLookUp.Text = (dt10wn.Rows[i].Field<Double>("Bolt Dia")).ToString("F4");


                        numBolts.Value = (decimal)dt10wn.Rows[i].Field<Double>("Num Bolt Holes");
                        boltSize = dt10wn.Rows[i].Field<Double>("Bolt Dia");
                        noBolts = dt10wn.Rows[i].Field<Double>("Num Bolt Holes");

                        txtGasketOD_L.Text = (dt10gs.Rows[i].Field<Double>("gaskOD")).ToString("F4");
                        txtGasketID_L.Text = (dt10gs.Rows[i].Field<Double>("gaskID")).ToString("F4");

                        found_Size = true;

                        break;
                    }

                }


            }

            // Fallback uses the last table row. Unlike a match, it also overwrites the read-only
            // attached ID box with that row's bore.
            if (!found_Size)
            {
                txtFlgOD_L.Text = (dt10wn.Rows[dt10wn.Rows.Count - 1].Field<Double>("Flange OD")).ToString("F4");
                txtAttachedID_L.Text = (dt10wn.Rows[dt10wn.Rows.Count - 1].Field<Double>("Bore")).ToString("F4");

                txtBDC_L.Text = (dt10wn.Rows[dt10wn.Rows.Count - 1].Field<Double>("Bolt Circle")).ToString("F4");

                txtRfThk_L.Text = (dt10wn.Rows[dt10wn.Rows.Count - 1].Field<Double>("Raised Face Height")).ToString("F4");
                txtRfOD_L.Text = (dt10wn.Rows[dt10wn.Rows.Count - 1].Field<Double>("Raised Face Dia")).ToString("F4");
                txtFlgThk_L.Text = (dt10wn.Rows[dt10wn.Rows.Count - 1].Field<Double>("Flange Thickness")).ToString("F4");     // Flange Length is "hub length plus flange thickness" in US Customary Table 10-6.
                txtHubLength_L.Text = (dt10wn.Rows[dt10wn.Rows.Count - 1].Field<Double>("Flange Length") - dt10wn.Rows[dt10wn.Rows.Count - 1].Field<Double>("Flange Thickness")).ToString("F4");     // Hub Length = Flange Length - Flange Thickness in Table 10-5.

                // The shell wall is added in inches for either unit system.
                txtThkG0_L.Text = (((dt10wn.Rows[dt10wn.Rows.Count - 1].Field<Double>("Hub Dia Top") - dt10wn.Rows[dt10wn.Rows.Count - 1].Field<Double>("Bore")) / 2) + (uc3.ud.units == "SI" ? UnitsConverter.mmToInch(tn) : tn)).ToString("F4");
                txtThkG1_L.Text = (((dt10wn.Rows[dt10wn.Rows.Count - 1].Field<Double>("Hub Dia") - dt10wn.Rows[dt10wn.Rows.Count - 1].Field<Double>("Bore")) / 2) + (uc3.ud.units == "SI" ? UnitsConverter.mmToInch(tn) : tn)).ToString("F4");

                // The bolt text is written in inches here. For SI, the block below rewrites it in
                // mm.
                btnBoltLookUp.Text = (dt10wn.Rows[dt10wn.Rows.Count - 1].Field<Double>("Bolt Dia")).ToString("F4");

                numBolts.Value = (decimal)dt10wn.Rows[dt10wn.Rows.Count - 1].Field<Double>("Num Bolt Holes");
                boltSize = dt10wn.Rows[dt10wn.Rows.Count - 1].Field<Double>("Bolt Dia");
                noBolts = dt10wn.Rows[dt10wn.Rows.Count - 1].Field<Double>("Num Bolt Holes");

                txtGasketOD_L.Text = (dt10gs.Rows[dt10wn.Rows.Count - 1].Field<Double>("gaskOD")).ToString("F4");
                txtGasketID_L.Text = (dt10gs.Rows[dt10wn.Rows.Count - 1].Field<Double>("gaskID")).ToString("F4");
            }

            // In SI, only the fallback still needs its bolt text and area converted. Then every
            // box on the form goes through the unit converter. In US units, the area is computed
            // here for both the matched and the fallback row.
            if (uc3.ud.units == "SI")
            {
                if (!found_Size)
                {
                    btnBoltLookUp.Text = (25.4 * boltSize).ToString("F0");
                    GetBoltArea getBolt = new GetBoltArea(boltSize, boltTypeSelected, uc3);
                    Ab_each = UnitsConverter.Inch2Tomm2(getBolt.Ab_each);
                    Ab = noBolts * Ab_each;
                }
                Common.PVPUtility.FormBoxUnitConverter(this);
            }
            else
            {
                GetBoltArea getBolt = new GetBoltArea(boltSize, boltTypeSelected, uc3);
                Ab_each = getBolt.Ab_each;
                Ab = noBolts * Ab_each;
            }
        }

        /// <summary>
        /// Builds the flange cross-section on the hosted WPF canvas. x is measured outward from the
        /// shell's outer surface, since B already includes 2·tn, and the shell wall occupies
        /// −tn..0. y runs up from the hub base. Geometry points set the drawing bounds first,
        /// dimension anchors extend them, then everything is scaled by Normalize and drawn.
        /// </summary>
        void AddGraphics()
        {
            Double A = Convert.ToDouble(txtFlgOD_L.Text);
            Double B = Convert.ToDouble(txtAttachedID_L.Text) + 2 * tn;
            Double C = Convert.ToDouble(txtBDC_L.Text);
            Double D = Convert.ToDouble(txtGasketOD_L.Text);
            Double E = Convert.ToDouble(txtGasketID_L.Text);
            Double Rf = 0;
            Double RfOd = A;

            // A raised face is drawn only for facing indices 1 and 2. Otherwise its OD equals A
            // and its height is 0, which collapses that step.
            if (RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 1 || RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 2)
            {
                Rf = Convert.ToDouble(txtRfThk_L.Text);
                RfOd = Convert.ToDouble(txtRfOD_L.Text);
            }

            Double t = Convert.ToDouble(txtFlgThk_L.Text);
            Double g0 = Convert.ToDouble(txtThkG0_L.Text);
            Double g1 = Convert.ToDouble(txtThkG1_L.Text);
            Double h = Convert.ToDouble(txtHubLength_L.Text);
            Double boltSize = Convert.ToDouble(btnBoltLookUp.Text);
            Double g = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketThk_L.Text);
            Double h1 = Convert.ToDouble(txtUpperFilletWeld_L.Text);
            Double h2 = Convert.ToDouble(txtLowerFilletWeld_L.Text);
            Double w = Convert.ToDouble(txtGrooveWeld_L.Text);
            Double le = Convert.ToDouble(txtLe_L.Text);

            // Sketches 9a and 10a draw no projection, so the shell top ends flush with the flange
            // face.
            if (rdSketch9a.Checked || rdSketch10a.Checked)
            {
                le = 0;
            }

            // Points 0–7 trace the flange and tapered hub, 8–11 the shell wall, 12–15 the bolt,
            // and 16–19 the gasket. The fill loops below rely on these index ranges.
            List<Point> pt = new List<Point>();

            pt.Add(new Point(0, 0));
            pt.Add(new Point(0, t + h + Rf));
            pt.Add(new Point((RfOd - B) / 2, t + h + Rf));
            pt.Add(new Point((RfOd - B) / 2, t + h));
            // Ring width from shell to flange OD is (A − B) / 2, e.g. (44.375 − 40.5) / 2 =
            // 1.9375.
            pt.Add(new Point((A - B) / 2, t + h));
            pt.Add(new Point((A - B) / 2, h));
            pt.Add(new Point(g1, h));
            pt.Add(new Point(g0, 0));
            // The shell is drawn down to 1.5·h2 below the hub base, so the lower fillet weld has
            // wall beside it.
            pt.Add(new Point(0, -1.5 * h2));
            pt.Add(new Point(0 - tn, -1.5 * h2));
            pt.Add(new Point(0 - tn, t + h + Rf - le));
            pt.Add(new Point(0, t + h + Rf - le));
            pt.Add(new Point((C - B) / 2 - boltSize / 2, h));
            pt.Add(new Point((C - B) / 2 - boltSize / 2, t + h));
            pt.Add(new Point((C - B) / 2 + boltSize / 2, t + h));
            pt.Add(new Point((C - B) / 2 + boltSize / 2, h));
            pt.Add(new Point((E - B) / 2, t + h + Rf));
            pt.Add(new Point((E - B) / 2, t + h + Rf + g));
            pt.Add(new Point((D - B) / 2, t + h + Rf + g));
            pt.Add(new Point((D - B) / 2, t + h + Rf));

            //find Max and Min
            for (int i = 0; i < pt.Count; i++)
            {
                LimitsUpdate(pt[i]);
            }

            //Add all dimensions
            Double dx = yMax - yMin;                             //vertical distance
            Double dy = xMax - xMin;                             //horizontal distance
            Double lx = 0.4;
            Double ly = 0.1;

            Point HrDim8a3 = new Point(0, t + h + Rf);
            Point HrDim8a3Extension = new Point(0, yMax + ly * dx);
            Point HrDim8a2 = new Point(-h1, t + h + Rf - le);
            Point HrDim8a2Extension = new Point(-h1, yMax + ly * dx);
            LimitsUpdate(HrDim8a3);
            LimitsUpdate(HrDim8a3Extension);
            LimitsUpdate(HrDim8a2);
            LimitsUpdate(HrDim8a2Extension);

            Point HrDimA1 = new Point(-tn, (t + h) * 2 / 3);
            Point HrDimA2 = new Point(-0 - tn, (t + h) * 2 / 3);
            LimitsUpdate(HrDimA2);
            LimitsUpdate(HrDimA1);


            Point HrDimE3 = new Point((E - B) / 2, yMax + ly * dx);
            Point HrDimE2 = new Point((E - B) / 2, t + h + g);
            LimitsUpdate(HrDimE3);
            LimitsUpdate(HrDimE2);

            Point HrDimF3 = new Point((D - B) / 2, yMax + ly * dx);
            Point HrDimF2 = new Point((D - B) / 2, t + h + g);
            LimitsUpdate(HrDimF3);
            LimitsUpdate(HrDimF2);

            Point HrDimFR3 = new Point((RfOd - B) / 2, yMax + ly * dx);
            Point HrDimFR2 = new Point((RfOd - B) / 2, t + h + Rf);
            if (RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 1 || RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 2)
            {
                LimitsUpdate(HrDimFR3);
                LimitsUpdate(HrDimFR3);
            }

            Point HrDimC3 = new Point((C - B) / 2, h - 0.1 * t);
            Point HrDimC2 = new Point((C - B) / 2, yMax + ly * dx);
            LimitsUpdate(HrDimC2);
            LimitsUpdate(HrDimC3);

            Point HrDimD3 = new Point((A - B) / 2, h + t);
            Point HrDimD2 = new Point((A - B) / 2, yMax + ly * dx);
            LimitsUpdate(HrDimD2);
            LimitsUpdate(HrDimD3);

            Point VrDimB1 = new Point((A - B) / 2, h);
            // Right-side dimensions are placed at 30% of the current width beyond the part.
            Point VrDimB2 = new Point(xMin + 1.3 * (xMax - xMin), h);
            Point VrDimB3 = new Point((A - B) / 2, h + t);
            Point VrDimB4 = new Point(xMin + 1.3 * (xMax - xMin), h + t);
            Point VrDimH1 = new Point((A - B) / 2, h);
            Point VrDimH2 = new Point(xMax + 0.3 * (xMax - xMin), (h));
            Point VrDimH3 = new Point(g0, 0);
            Point VrDimH4 = new Point(xMax + 0.3 * (xMax - xMin), 0);
            LimitsUpdate(VrDimB1);
            LimitsUpdate(VrDimB2);
            LimitsUpdate(VrDimB3);
            LimitsUpdate(VrDimB4);
            LimitsUpdate(VrDimH1);
            LimitsUpdate(VrDimH2);
            LimitsUpdate(VrDimH3);
            LimitsUpdate(VrDimH4);

            Point VlDime1 = new Point(0, t + h + Rf);
            Point VlDime2 = new Point(xMin - lx * dy, t + h + Rf);
            Point VlDime8a3 = new Point(0 - h1, t + h + Rf - le);
            Point VlDime8a2 = new Point(xMin - lx * dy, t + h + Rf - le);
            Point VlDimH21 = new Point(0, 0);
            Point VlDimH22 = new Point(xMin - lx * dy, 0);
            Point VlDimH11 = new Point(0, 0 - h2);
            Point VlDimH12 = new Point(xMin - lx * dy, 0 - h2);
            Point VlDimHW1 = new Point(0, 0);
            Point VlDimHW2 = new Point(xMin - lx * dy, 0);
            Point VlDimHW4 = new Point(0, w);
            Point VlDimHW3 = new Point(xMin - lx * dy, w);
            Point VlDimA1 = new Point(-tn, 0);
            Point VlDimA4 = new Point(-tn, (yMin - ly * dx));
            Point VlDimG1 = new Point(g0, 0);
            Point VlDimG4 = new Point(g0, (yMin - ly * dx));
            // For 9a and 10a the e anchors are reused to label h1 on the left, measured down from
            // the face. Only 8a adds them to the bounds.
            if (!rdSketch8a.Checked)
            {
                VlDime1 = new Point(0 - tn, t + h + Rf);
                VlDime2 = new Point(xMin - lx * dy, t + h + Rf);
                VlDime8a3 = new Point(0, t + h + Rf - h1);
                VlDime8a2 = new Point(xMin - lx * dy, t + h + Rf - h1);
            }
            if (rdSketch8a.Checked)
            {
                LimitsUpdate(VlDime1);
                LimitsUpdate(VlDime2);
                LimitsUpdate(VlDime8a3);
                LimitsUpdate(VlDime8a2);
            }
            LimitsUpdate(VlDimH21);
            LimitsUpdate(VlDimH22);
            LimitsUpdate(VlDimH11);
            LimitsUpdate(VlDimH12);
            LimitsUpdate(VlDimHW1);
            LimitsUpdate(VlDimHW2);
            LimitsUpdate(VlDimHW4);
            LimitsUpdate(VlDimHW3);
            LimitsUpdate(VlDimA1);
            LimitsUpdate(VlDimA4);
            LimitsUpdate(VlDimG1);
            LimitsUpdate(VlDimG4);

            Point HrG11 = new Point(0 - tn, 0);
            Point HrG11Extension = new Point(0 - tn, (yMin - ly * dx));
            Point HrG10 = new Point(g1, h);
            Point HrG10Extension = new Point(g1, yMin - ly * dx);
            LimitsUpdate(HrG11);
            LimitsUpdate(HrG11Extension);
            LimitsUpdate(HrG10);
            LimitsUpdate(HrG10Extension);

            // Normalize pt, Dimensions have been normalized in their functions
            // Put it here is just because the limits above were not in the same coordinates.
            HrDim8a3 = Normalize(HrDim8a3);
            HrDim8a3Extension = Normalize(HrDim8a3Extension);
            HrDim8a2 = Normalize(HrDim8a2);
            HrDim8a2Extension = Normalize(HrDim8a2Extension);
            HrDimA1 = Normalize(HrDimA1);
            HrDimA2 = Normalize(HrDimA2);
            HrDimE3 = Normalize(HrDimE3);
            HrDimE2 = Normalize(HrDimE2);
            HrDimF3 = Normalize(HrDimF3);
            HrDimF2 = Normalize(HrDimF2);
            HrDimFR3 = Normalize(HrDimFR3);
            HrDimFR2 = Normalize(HrDimFR2);
            HrDimC3 = Normalize(HrDimC3);
            HrDimC2 = Normalize(HrDimC2);
            HrDimD3 = Normalize(HrDimD3);
            HrDimD2 = Normalize(HrDimD2);
            VrDimB1 = Normalize(VrDimB1);
            VrDimB2 = Normalize(VrDimB2);
            VrDimB3 = Normalize(VrDimB3);
            VrDimB4 = Normalize(VrDimB4);
            VrDimH1 = Normalize(VrDimH1);
            VrDimH2 = Normalize(VrDimH2);
            VrDimH3 = Normalize(VrDimH3);
            VrDimH4 = Normalize(VrDimH4);
            VlDime1 = Normalize(VlDime1);
            VlDime2 = Normalize(VlDime2);
            VlDime8a3 = Normalize(VlDime8a3);
            VlDime8a2 = Normalize(VlDime8a2);
            VlDimH21 = Normalize(VlDimH21);
            VlDimH22 = Normalize(VlDimH22);
            VlDimH11 = Normalize(VlDimH11);
            VlDimH12 = Normalize(VlDimH12);
            VlDimHW1 = Normalize(VlDimHW1);
            VlDimHW2 = Normalize(VlDimHW2);
            VlDimHW4 = Normalize(VlDimHW4);
            VlDimHW3 = Normalize(VlDimHW3);
            VlDimA1 = Normalize(VlDimA1);
            VlDimA4 = Normalize(VlDimA4);
            VlDimG1 = Normalize(VlDimG1);
            VlDimG4 = Normalize(VlDimG4);
            HrG11 = Normalize(HrG11);
            HrG11Extension = Normalize(HrG11Extension);
            HrG10 = Normalize(HrG10);
            HrG10Extension = Normalize(HrG10Extension);

            Polygon polygon1 = new Polygon();
            Polygon polygon2 = new Polygon();
            Polygon polygon3 = new Polygon();
            Polygon polygon4 = new Polygon();
            SolidColorBrush black = new SolidColorBrush(Colors.Black);

            BrushConverter bc = new BrushConverter();
            SolidColorBrush blue = (SolidColorBrush)bc.ConvertFrom("#FF89ECDF");
            SolidColorBrush brown = (SolidColorBrush)bc.ConvertFrom("#FF9FBC3B");
            SolidColorBrush silver = (SolidColorBrush)bc.ConvertFrom("#FFE0EAAD");
            SolidColorBrush lightBlue = (SolidColorBrush)bc.ConvertFrom("#FFBFDFF5");
            SolidColorBrush green = (SolidColorBrush)bc.ConvertFrom("#FF00EE28");
            SolidColorBrush oldGold = (SolidColorBrush)bc.ConvertFrom("#FFD95527");

            polygon1.Stroke = black;
            polygon1.StrokeThickness = 2;
            polygon1.Fill = blue;
            polygon2.Stroke = black;
            polygon2.StrokeThickness = 2;
            polygon2.Fill = silver;
            polygon3.Stroke = black;
            polygon3.StrokeThickness = 2;
            polygon3.Fill = lightBlue;
            polygon4.Stroke = black;
            polygon4.StrokeThickness = 2;
            polygon4.Fill = brown;

            // Each loop feeds one polygon from its index range of pt.
            for (int i = 0; i < 8; i++)
            {
                polygon1.Points.Add(Normalize(pt[i]));
            }
            for (int i = 8; i < 12; i++)
            {
                polygon2.Points.Add(Normalize(pt[i]));
            }
            for (int i = 12; i < 16; i++)
            {
                polygon3.Points.Add(Normalize(pt[i]));
            }
            for (int i = 16; i < 20; i++)
            {
                polygon4.Points.Add(Normalize(pt[i]));
            }

            userControl2D1.plotCanvas.Children.Add(polygon1);
            userControl2D1.plotCanvas.Children.Add(polygon2);
            userControl2D1.plotCanvas.Children.Add(polygon3);
            userControl2D1.plotCanvas.Children.Add(polygon4);

            //adding dimensions
            Point pt1 = new Point();
            Point pt2 = new Point();
            Point pt3 = new Point();
            // Upper weld triangle: for 8a it sits outside the shell at the projection. For 9a and
            // 10a it sits inside the flange below the face, and 10a adds a mirrored triangle
            // outside.
            if (rdSketch8a.Checked)
            {
                pt1 = new Point(0, t + h + Rf - le);
                pt2 = new Point(-h1, t + h + Rf - le);
                pt3 = new Point(0, t + h + Rf - le + h1);
            }
            if (rdSketch9a.Checked)
            {
                pt1 = new Point(0, t + h + Rf - le);
                pt2 = new Point(h1, t + h + Rf - le);
                pt3 = new Point(0, t + h + Rf - le - h1);
            }
            if (rdSketch10a.Checked)
            {
                pt1 = new Point(0, t + h + Rf - le);
                pt2 = new Point(h1, t + h + Rf - le);
                pt3 = new Point(0, t + h + Rf - le - h1);

                Point pt4 = new Point(-h1, t + h + Rf - le);
                WeldShapes.WeldShape2D(Normalize(pt1), Normalize(pt3), Normalize(pt4), userControl2D1, green);
            }

            WeldShapes.WeldShape2D(Normalize(pt1), Normalize(pt2), Normalize(pt3), userControl2D1, green);
            Point pt5 = new Point(0, 0);
            Point pt6 = new Point(h2, 0);
            Point pt7 = new Point(0, -h2);
            // Lower fillet of leg h2 at the hub base, then the groove weld of size w at the same
            // corner in a separate colour.
            WeldShapes.WeldShape2D(Normalize(pt5), Normalize(pt6), Normalize(pt7), userControl2D1, green);

            Point pt8 = new Point(0, w);
            Point pt9 = new Point(w, 0);
            WeldShapes.WeldShape2D(Normalize(pt5), Normalize(pt8), Normalize(pt9), userControl2D1, oldGold);


            // The h1 dimension across the top appears only for 8a. For the other sketches it is
            // written on the left at the end.
            if (rdSketch8a.Checked)
            {
                Dimensions2D.HorTopDim(ref HrDim8a3, ref HrDim8a3Extension, ref HrDim8a2, ref HrDim8a2Extension, "h1", true, true, userControl2D1); // (h1)
            }
            Dimensions2D.HorDim(ref HrDimA1, ref HrDimA2, "B", true, userControl2D1);            // (B)
            Dimensions2D.HorDim(ref HrDimE3, ref HrDimE2, "E", true, userControl2D1);            // (E)
            Dimensions2D.HorDim(ref HrDimF3, ref HrDimF2, "D", true, userControl2D1);            // (D)
            if (RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 1 || RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 2)
            {
                Dimensions2D.HorDim(ref HrDimFR3, ref HrDimFR2, "Rf", true, userControl2D1);        //(Rf)
            }
            Dimensions2D.HorDim(ref HrDimC2, ref HrDimC3, "C", false, userControl2D1);           //(C)
            Dimensions2D.HorDim(ref HrDimD2, ref HrDimD3, "A", true, userControl2D1);           //(A)

            Dimensions2D.VertRigthDim(ref VrDimB1, ref VrDimB2, ref VrDimB3, ref VrDimB4, "t", true, true, userControl2D1);     //(t)
            Dimensions2D.VertRigthDim(ref VrDimH1, ref VrDimH2, ref VrDimH3, ref VrDimH4, "h", false, true, userControl2D1);      //(h)
            if (rdSketch8a.Checked)
            {
                Dimensions2D.VertLeftDim(ref VlDime1, ref VlDime2, ref VlDime8a3, ref VlDime8a2, "e", true, true, userControl2D1);       // (e)
            }
            Dimensions2D.VertLeftDim(ref VlDimH21, ref VlDimH22, ref VlDimH11, ref VlDimH12, "h2", true, true, userControl2D1);          // (h2)
            Dimensions2D.VertLeftDim(ref VlDimHW1, ref VlDimHW2, ref VlDimHW4, ref VlDimHW3, "w", false, true, userControl2D1);          // (w)
            Dimensions2D.HorBotmDim(ref VlDimA1, ref VlDimA4, ref VlDimG1, ref VlDimG4, "g0", false, true, userControl2D1);          // (g0)
            Dimensions2D.HorBotmDim(ref HrG11, ref HrG11Extension, ref HrG10, ref HrG10Extension, "g1", true, true, userControl2D1);          // (g1)
            if (!rdSketch8a.Checked)
            {
                Dimensions2D.VertLeftDim(ref VlDime1, ref VlDime2, ref VlDime8a3, ref VlDime8a2, "h1", true, true, userControl2D1);          // (writing h1)
            }
        }

        /// <summary>
        /// Maps model coordinates to canvas pixels with one scale for both axes. The tighter axis
        /// fills the canvas and the other is centred, and Y is flipped because canvas Y grows
        /// downward. Example: a 300×300 canvas with an x range of 6 and a y range of 4 gives ratios
        /// 50 and 75. Scale 50 is used, so the drawing is 200 px tall with 50 px margins, and yMin
        /// maps to y = 250.
        /// </summary>
        Point Normalize(Point pt)
        {
            Double cropDistance = 0;
            Point retPoint = new Point();

            if (userControl2D1.plotCanvas.Width / (xMax - xMin) < userControl2D1.plotCanvas.Height / (yMax - yMin))
            {
                largerRatio = userControl2D1.plotCanvas.Width / (xMax - xMin);

                cropDistance = (yMax - yMin);
                retPoint.X = (pt.X - xMin) * largerRatio;
                retPoint.Y = userControl2D1.plotCanvas.Height - (pt.Y - yMin) * largerRatio - 0.5 * (userControl2D1.plotCanvas.Height - cropDistance * largerRatio);
            }
            else
            {
                largerRatio = userControl2D1.plotCanvas.Height / (yMax - yMin);

                cropDistance = (xMax - xMin);
                retPoint.X = (pt.X - xMin) * largerRatio + 0.5 * (userControl2D1.plotCanvas.Width - cropDistance * largerRatio);
                retPoint.Y = userControl2D1.plotCanvas.Height - (pt.Y - yMin) * largerRatio;
            }

            return retPoint;
        }

        /// <summary>
        /// Grows the bounds to include a point. Only ClearAndRedrawing shrinks them again.
        /// </summary>
        void LimitsUpdate(Point pt)
        {

            // updating the drawing limits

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
        /// Toggles the results window by counter parity and keeps focus on this form when it is
        /// shown. Button text is set in the UI language.
        /// </summary>
        private void btnDetails_Click(object sender, EventArgs e)
        {
            if (!uc3.ud.isChineseUI)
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

            clickNumber++;
        }

        /// <summary>
        /// Keeps the results window beside this form when it moves, passing the toggle counter
        /// along.
        /// </summary>
        private void Appendix2FlangeRingTypeWin_LocationChanged(object sender, EventArgs e)
        {
            Common.PVPUtility.DynamicMoveResultsWin(this, frmAppendix2FlgResults, clickNumber);
        }

        /// <summary>
        /// Enter in a dimension box is turned into Tab navigation.
        /// </summary>
        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            new EnterAsTabKeyDown(sender, e);
        }

        /// <summary>
        /// After leaving a dimension box, its text is evaluated as a formula in the current units.
        /// Boxes that affect weld or projection limits then re-run DimensionCorrection. Every box
        /// leads to a redraw and a recalculation. Nothing happens while Load is running.
        /// </summary>
        private void textBoxFormula_Leave(object sender, EventArgs e)
        {
            if (donotRunHandler)
            {
                return;
            }
            new TxtBoxFormulaLeave(sender, e, uc3.ud.units);
            textBoxClickNumber = 0;

            switch (((TextBox)sender).Name)
            {
                case "txtThkG0_L":
                    {
                        DimensionCorrection();
                        break;
                    }
                case "txtThkG1_L":
                    {
                        DimensionCorrection();
                        break;
                    }
                case "txtHubLength_L":
                    {
                        DimensionCorrection();
                        break;
                    }
                case "txtUpperFilletWeld_L":
                    {
                        DimensionCorrection();
                        break;
                    }
                case "txtLowerFilletWeld_L":
                    {
                        DimensionCorrection();
                        break;
                    }
                case "txtGrooveWeld_L":
                    {
                        DimensionCorrection();
                        break;
                    }
                case "txtLe_L":
                    {
                        DimensionCorrection();
                        break;
                    }
                case "txtFlgThk_L":
                    {
                        DimensionCorrection();
                        break;
                    }
            }

            ClearAndRedrawing();
            RefreshDesign();
        }

        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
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

        private void DimensionCorrection()
        {
            tx = Math.Max(2 * tnd, v_025);
            c = Math.Min(tn, tx);

            // Sketch 8a allows 0.7·c for the upper fillet and also caps the projection e at c +
            // 0.25 in.
            if (rdSketch8a.Checked)
            {
                lbUpperFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt) + objUnitStrings.unitL + min;
                lbLe_L.Text = (c + v_025).ToString(txtDataFmt) + objUnitStrings.unitL + max;
                lbLowerFilletWeld_L.Text = (Math.Max(c, v_025)).ToString(txtDataFmt) + objUnitStrings.unitL + min;
                lbGrooveWeld_L.Text = (c).ToString(txtDataFmt) + objUnitStrings.unitL + min;

                if (Convert.ToDouble(txtUpperFilletWeld_L.Text) < (0.7 * c))
                {
                    txtUpperFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt);
                }
                if (Convert.ToDouble(txtLe_L.Text) > (c + v_025))
                {
                    txtLe_L.Text = (c + v_025).ToString(txtDataFmt);
                }
                if (Convert.ToDouble(txtLowerFilletWeld_L.Text) < (Math.Max(c, v_025)))
                {
                    txtLowerFilletWeld_L.Text = Math.Max(c, v_025).ToString(txtDataFmt);
                }
                if (Convert.ToDouble(txtGrooveWeld_L.Text) < (c))
                {
                    txtGrooveWeld_L.Text = c.ToString(txtDataFmt);
                }
            }
            else if (rdSketch9a.Checked || rdSketch10a.Checked)
            {
                lbUpperFilletWeld_L.Text = (c).ToString(txtDataFmt) + objUnitStrings.unitL + min;
                lbLowerFilletWeld_L.Text = (Math.Max(c, v_025)).ToString(txtDataFmt) + objUnitStrings.unitL + min;
                lbGrooveWeld_L.Text = (c).ToString(txtDataFmt) + objUnitStrings.unitL + min;

                if (Convert.ToDouble(txtUpperFilletWeld_L.Text) < (c))
                {
                    txtUpperFilletWeld_L.Text = (c).ToString(txtDataFmt);
                }
                if (Convert.ToDouble(txtLowerFilletWeld_L.Text) < (Math.Max(c, v_025)))
                {
                    txtLowerFilletWeld_L.Text = (Math.Max(c, v_025)).ToString(txtDataFmt);
                }
                if (Convert.ToDouble(txtGrooveWeld_L.Text) < (c))
                {
                    txtGrooveWeld_L.Text = (c).ToString(txtDataFmt);
                }
            }
        }


        /// <summary>
        /// CheckedChanged fires for both the button being cleared and the one being set. Acting
        /// only for the checked sender makes each switch run once. The e row is shown only for 8a,
        /// and the upper weld label is renamed. Limits and drawing are refreshed, but not the
        /// calculation.
        /// </summary>
        private void rdbSketch_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                if (rdSketch8a.Checked)
                {
                    lbFlgLen.Visible = true;
                    txtLe_L.Visible = true;
                    lbLe_L.Visible = true;

                    lbUpWldRfThk.Text = upperFilletWeld;
                }
                if (rdSketch9a.Checked || rdSketch10a.Checked)
                {
                    lbFlgLen.Visible = false;
                    txtLe_L.Visible = false;
                    lbLe_L.Visible = false;

                    lbUpWldRfThk.Text = upperGrooveWeld;
                }

                DimensionCorrection();
                ClearAndRedrawing();
            }
        }

        /// <summary>
        /// Clears the canvas and resets the bounds before drawing. Stale bounds from an earlier,
        /// larger drawing would otherwise shrink the new one.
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
        /// The bolt width is part of the drawing. This handler also fires when InitiateDimensions
        /// or the lookup sets the text, because donotRunHandler does not guard it.
        /// </summary>
        private void btnBoltLookUp_TextChanged(object sender, EventArgs e)
        {
            ClearAndRedrawing();
        }

        /// <summary>
        /// Rescales the total bolt area with the count, e.g. 0.126 × 48 = 6.048, shown as "6.05".
        /// It is skipped until a per-bolt area is known. The design is recalculated on Leave, not
        /// here.
        /// </summary>
        private void numBolts_ValueChanged(object sender, EventArgs e)
        {
            if (Ab_each != 0)
            {
                if (frmAppendix2FlgResults != null)
                {
                    Ab = Ab_each * (int)numBolts.Value;
                    frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
                }
            }
        }

        /// <summary>
        /// Recalculation on leaving the count box is skipped while loading from a file.
        /// </summary>
        private void numBolts_Leave(object sender, EventArgs e)
        {
            if (!isLoadingFromFile)
            {
                RefreshDesign();
            }
        }

        /// <summary>
        /// The results window is closed together with this form.
        /// </summary>
        private void Appendix2SlipOnIntegralWin_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (frmAppendix2FlgResults != null)
            {
                frmAppendix2FlgResults.Close();
            }
        }

    }
}
