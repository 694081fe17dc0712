/*
 * Runs a dialog for a ring-type flange with a full-face gasket. It fills in flange dimensions from
 * a dimension table or from an existing flange, and it keeps weld sizes inside limits that depend
 * on the chosen sketch. It reruns the flange calculation into a companion results window and draws
 * a 2-D section of the joint. Load must run first: it creates the results window, sets unit
 * formats and reads the attached cylinder's diameter and thickness, which later steps rely on.
 * Edits pass through textBoxFormula_Leave or the sketch radio buttons into DimensionCorrection,
 * ClearAndRedrawing and RefreshDesign. btnOK_Click then adds a flange model built from those
 * results to the 3-D scene, or hands the values on to a bolted-cover dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;
using Common;
using SubWindows.Properties;
using Point = System.Windows.Point;
using Vector = System.Windows.Vector;
using Visual3D = System.Windows.Media.Media3D.Visual3D;
using Color = System.Drawing.Color;
using MessageBox = System.Windows.Forms.MessageBox;

namespace SubWindows
{
    public partial class Appendix2RingTypeFullGasketWin : Form
    {
        /// <summary>
        /// The flange-type form that opened this one. Its attached-part combo box, gasket
        /// thickness, gasket factors and bolted-cover check box are read here, and
        /// btnPrevious_Click shows it again.
        /// </summary>
        public Appendix2FlangeTypeWin RefToAppendix2FlangeTypeWin { get; set; }
        /// <summary>
        /// Passed to each calculation and to the new flange model. Its isPairedFlg flag picks how
        /// btnOK_Click places the flange along Z.
        /// </summary>
        public Appendix2FlangeWin RefToAppendix2FlangeWin { get; set; }
        /// <summary>
        /// Host of the 3-D scene and of shared data (ud, ds, SolidModels). It must be set before
        /// Load runs, because nearly every method reads it.
        /// </summary>
        public UserControl1 uc3;
         public string boltTypeSelected;
         /// <summary>
         /// Bolt root area for one bolt, in model units. numBolts_ValueChanged multiplies it by the
         /// bolt count to update Ab, and a value of zero stops that update.
         /// </summary>
         public double Ab_each;
         /// <summary>
         /// Allowable bolt stresses. They are passed unchanged to the bolted-cover dialog.
         /// </summary>
         public double Sa = 20000;
         public double Sb = 20000;
         /// <summary>
         /// Total bolt root area for all bolts. InitiateDimensions sets it as count times Ab_each,
         /// and RefreshDesign colours the results label red when it is below the required area Am.
         /// </summary>
         public double Ab = 0.126;
         public string totalBoltsArea;
         /// <summary>
         /// The weld-setback length. btnOK_Click reads it from txtLe_L for Fig. 3a and Fig. 4a, and
         /// sets it to 0 for Fig. 4b, which has no setback.
         /// </summary>
         private double le;
         /// <summary>
         /// When true, btnOK_Click marks the model as not revised and numBolts_Leave skips the
         /// recalculation.
         /// </summary>
         public bool isLoadingFromFile;
         public FlangeDimensionLookUpWin frmFlgDimLookUp;
         public DisplayResultsWin frmAppendix2FlgResults;

        /// <summary>
        /// Lets the dimension seeding in Load run only once per form instance. Every start-up
        /// branch clears it, so a second Load does not overwrite what the user typed.
        /// </summary>
        private bool initiateDimension = true;
        /// <summary>
        /// Unit suffixes appended to displayed values. Load replaces it with the SI variant when
        /// the model is in SI.
        /// </summary>
        private Common.UnitStrings objUnitStrings = new UnitStrings(false);
        private double currentShellID;
        /// <summary>
        /// Set while Load fills the text boxes, so that textBoxFormula_Leave does not recalculate
        /// on values that are only half set.
        /// </summary>
        public bool donotRunHandler;

        private Translate2English objTranslate2English;
        /// <summary>
        /// Number formats. txtDataFmt is for lengths (four decimals in inches, none in millimetres)
        /// and pDataFmt is for pressures.
        /// </summary>
        private string txtDataFmt;
        private string pDataFmt;
        /// <summary>
        /// Weld limit terms from DimensionCorrection: tx is the larger of twice the design shell
        /// thickness and 0.25 inch, and c is the smaller of the actual shell thickness and tx.
        /// </summary>
        private double tx, c;
        /// <summary>
        /// 0.25 inch expressed in the model's units (about 6.35 in SI). It is used as the floor for
        /// tx and as the extra allowance on the setback limit.
        /// </summary>
        private double v_025;

        private string noCylinderFound;
        private string min;
        private string max;
        private LoadResultsWin objLoadResultsWin;
        /// <summary>
        /// Results copied from the last RefreshDesign. btnOK_Click reads MAWP and MAP from here.
        /// </summary>
        public double hG;
        public double W;
        public double Wset;
        public double MAWP;
        public double MAP;
        public double MAEP;
        
        /// <summary>
        /// Bolt size and count taken from the dimension table row in InitiateDimensions, used there
        /// to compute Ab.
        /// </summary>
        private double boltSize;
        private double noBolts;
        /// <summary>
        /// Actual (tn) and design (tnd) thickness of the attached shell, read in Load. They set the
        /// weld limits and the shell width in the sketch.
        /// </summary>
        public double tn;
        public double tnd;

        /// <summary>
        /// Bounding box of the sketch in model units. The sentinels start inverted so the first
        /// LimitsUpdate call sets both ends, and ClearAndRedrawing resets them before each redraw.
        /// </summary>
        private double xMin = 1e6, xMax = -1e6;
        private double yMin = 1e6, yMax = -1e6;
        private double largerRatio;
        /// <summary>
        /// Counts presses of the details button and is shared by reference with
        /// DynamicMoveResultsWin. It starts at 1, so the first press (odd) hides the results
        /// window.
        /// </summary>
        private int clickNumber = 1;
        /// <summary>
        /// Passed by reference to HighLightTextBox, and reset to 0 when a box loses focus so the
        /// next click in a box starts over.
        /// </summary>
        private int textBoxClickNumber;

         public Appendix2RingTypeFullGasketWin()
        {
            InitializeComponent();
        }

        public void btnOK_Click(object sender, EventArgs e)
         {
            // Loading from file leaves the model marked unchanged; any other confirm marks it as
            // revised.
            if (isLoadingFromFile) uc3.isModelRevised = false;//  no modifications after loading from file
            else uc3.isModelRevised = true;

            // Without the bolted-cover option, a flange model is built here and added to the
            // scene. With it, the else branch opens the bolted-cover dialog instead.
            if (!(RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked))
            {
                var rivm = new Appendix2FlangeASME();
                rivm.FlgOD = Convert.ToDouble(txtFlgOD_L.Text);
                rivm.FlgID = Convert.ToDouble(txtAttachedID_L.Text);
                rivm.BoltCircle = Convert.ToDouble(txtBDC_L.Text);
                // A ring flange has no hub, so the hub thicknesses, hub length and raised-face
                // thickness are all zero, and the raised face spans the full outside diameter.
                rivm.G0 = 0;
                rivm.G1 = 0;
                rivm.FlgLength = Convert.ToDouble(txtFlgThk_L.Text);                          
                rivm.FlgThk = Convert.ToDouble(txtFlgThk_L.Text);
                rivm.NoOfBolts = (int)numBolts.Value;
                rivm.BoltDiameter = Convert.ToDouble(btnBoltLookUp.Text);
                rivm.HubLength = 0;
                rivm.RfOD = Convert.ToDouble(txtFlgOD_L.Text);
                rivm.RfThk = 0;

                rivm.frmAppendix2RingTypeFullGasketWin = this;
                rivm.frmAppendix2FlangeWin = RefToAppendix2FlangeWin;
                rivm.frmAppendix2FlangeTypeWin = RefToAppendix2FlangeTypeWin;

                // Fig. 4b has no setback, so le is 0 there, matching the sketch drawn by
                // AddGraphics.
                le = rdFig4b.Checked ? 0 : Convert.ToDouble(txtLe_L.Text);

                // For a paired flange the model is turned 180 degrees and pushed past the cylinder
                // end by the setback, gasket and flange length. The running end z1 moves past the
                // cylinder end by twice the setback plus the gasket.
                if (RefToAppendix2FlangeWin.isPairedFlg)
                {
                    var fp = new FindPart2Tag(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
                    rivm.RotatingAngle = 180;
                    rivm.OffsetZ = fp.cylinderFound.Z2 + le + rivm.GasketThickness + rivm.FlgLength;
                    if (!uc3.hitTested) uc3.ud.z1 = fp.cylinderFound.Z2 + 2.0 * le + rivm.GasketThickness;
                }
                else
                {
                    // Otherwise the flange sits back over the shell end. For example, with a
                    // cylinder end at Z2 = 100, thickness 1.375 and setback 0.25, OffsetZ = 100 -
                    // 1.125 = 98.875 and z1 becomes 100.25.
                    rivm.RotatingAngle = 0;
                    var fp = new FindPart2Tag(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
                    rivm.OffsetZ = fp.cylinderFound.Z2 - (Convert.ToDouble(txtFlgThk_L.Text) - le);
                    // When an existing flange is being edited, z1 is shifted by the setback
                    // instead of being reset from the cylinder end.
                    if (uc3.hitTested) uc3.ud.z1 += le;
                    else uc3.ud.z1 = fp.cylinderFound.Z2 + le;
                }
                rivm.FlangeType = "RFWN";

                if (uc3.hitTested)
                {
                    // When an existing flange is being edited, the old one is taken out of the
                    // scene after the Z positions have been adjusted, so the new model replaces it
                    // rather than stacking on it.
                    new AdjustApp2FlgZAfterDeleted(uc3);//must be before ud.topestRightestZ = uc.ud.z1; belllow!

                    uc3.SolidModels.Children.Remove(uc3.testedAppendix2Flg as Visual3D);
                }

                rivm.MAWP_flg = MAWP;
                rivm.MAP_flg = MAP;
                // ud.MAWP holds the lowest MAWP over the parts, with 0 meaning none recorded yet.
                // For example, 150 stored and 120 here gives 120, and partLimit then names the
                // limiting cylinder.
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
                // MAP follows the same keep-the-lowest rule, but without updating partLimit.
                if (uc3.ud.MAP != 0 && uc3.ud.MAP > MAP)
                {
                    uc3.ud.MAP = MAP;
                }
                else if (uc3.ud.MAP == 0)
                {
                    uc3.ud.MAP = MAP;
                }
                
                uc3.SolidModels.Children.Add(rivm as Visual3D);

                // In the tabbed PVP interface the whole tab host is closed; otherwise only this
                // form is closed.
                if (uc3.ud.isPVPUI && uc3.frmTabs != null)
                {
                    uc3.frmTabs.Close();
                }
                else
                {
                   Close();
                }
                // The results window is a separate form, so it is closed here to avoid leaving it
                // on screen.
                if (frmAppendix2FlgResults!=null) frmAppendix2FlgResults.Close();//Important!!!
            }
            else //when "Integral with Bolted Cover" is checked
            {
                // The bolted-cover dialog receives this flange's geometry, the gasket factors, the
                // bolt stresses and the bolt area, and it keeps a reference back to this form.
                var frmBoltedCover = new BoltedCoverWin
                {
                RefToAppendix2FlangeWin = RefToAppendix2FlangeWin,
                RefToAppendix2FlangeTypeWin = RefToAppendix2FlangeTypeWin,               
                RefToAppendix2RingTypeFullGasketWin = this,               
                m = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketFactorM.Text),
                y = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketFactorY_P.Text),
                
                Sa = Sa,
                Sb = Sb,
                Ab = Ab,

                isAppendix2Flg = true,
                
                uc4 = uc3,

                flgOD = Convert.ToDouble(txtFlgOD_L.Text),
                BDC = Convert.ToDouble(txtBDC_L.Text),
                numOfBolts = Convert.ToInt32(numBolts.Value),
                boltHoleDiameter = Convert.ToDouble(btnBoltLookUp.Text) + 0 / 1000,
                };

                // This form, or the tab host, is hidden rather than closed, so the bolted-cover
                // dialog can still reach it through its reference while it runs modally.
                if (uc3.ud.isPVPUI && uc3.frmTabs != null)
                {
                    uc3.frmTabs.Hide();
                }
                else
                {
                    Hide();
                }
                if (frmAppendix2FlgResults != null) frmAppendix2FlgResults.Close();//Important!!!

                frmBoltedCover.ShowDialog();
                frmBoltedCover.Dispose();               
            }
            // Both branches record the current end position z1 as the furthest Z reached, for
            // later parts.
            uc3.ud.topestRightestZ = uc3.ud.z1;
        }

        /// <summary>
        /// Goes back one step: it shows the flange-type form again, hides the results window and
        /// closes this form.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {            
            RefToAppendix2FlangeTypeWin.Show();
            frmAppendix2FlgResults.Hide();
            Close();
        }               

        /// <summary>
        /// Opens the flange wizard modally on the shared scene and disposes it on return.
        /// </summary>
        private void btnFlgWizard_Click(object sender, EventArgs e)
        {
            var frmFlgW = new FlangeWizardWin
            {
                uc = uc3,
            };
            frmFlgW.ShowDialog();
            frmFlgW.Dispose();
        }

        /// <summary>
        /// The dimension look-up form is created once and reused. After it closes, the sketch is
        /// redrawn from whatever the boxes now hold.
        /// </summary>
        private void btnFlgDimensions_Click(object sender, EventArgs e)
        {
            if (frmFlgDimLookUp == null) frmFlgDimLookUp = new FlangeDimensionLookUpWin();
            frmFlgDimLookUp.RefToAppendix2RingTypeFullGasketWin = this;
            frmFlgDimLookUp.uc = uc3;
            frmFlgDimLookUp.ShowDialog();           
            ClearAndRedrawing();
        }

        /// <summary>
        /// The bolt dialog receives this form and the current bolt type. After it returns, Ab is
        /// shown as it stands and the design is recalculated.
        /// </summary>
        private void btnBoltLookUp_Click(object sender, EventArgs e)
        {
            var frmBoltLookUp = new BoltLookUpWin
            {
                boltTypeSelected = boltTypeSelected,
                whereBoltLookedUp = this.Text,
                uc = uc3,
                RefToAppendix2RingTypeFullFaceWin = this,
            };
            frmBoltLookUp.ShowDialog();
            frmBoltLookUp.Dispose();

            frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
            RefreshDesign();
        }
        
        /// <summary>
        /// Key filtering is delegated to the shared utility. The formula variant below is wired to
        /// the OD, bolt circle and attached ID boxes.
        /// </summary>
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            PVPUtility.TxtBox_KeyPress(sender, e);
        }

        private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            PVPUtility.TxtBoxFormula_KeyPress(sender, e);
        }

        /// <summary>
        /// Load must run after uc3 and both Ref properties are set. It creates the results window
        /// before anything else writes into its labels.
        /// </summary>
        public void Appendix2RingTypeFullGasketWin_Load(object sender, EventArgs e)
        {
            frmAppendix2FlgResults = new DisplayResultsWin();
            // SI models use millimetre lengths shown with no decimals and pressures shown with
            // three decimals. Inch models use four decimals for lengths and one for pressures.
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
                btnDetails.Text = "结果详细&D<<";
                min = " 最小";
                max = " 最大";
                noCylinderFound = "没有发现圆柱壳！";            }
            else
            {
                // For the English interface both the results window and this form are passed
                // through the translator.
                objTranslate2English = new Translate2English(frmAppendix2FlgResults);
                objTranslate2English = new Translate2English(this);
                btnDetails.Text = "<<&Details";
                min = " min.";
                max = " max.";
                noCylinderFound = "No cylindrical shell found!";
            }
            
            // Stops the Leave handlers from recalculating while the boxes are filled during Load;
            // it is cleared at the end of Load.
            donotRunHandler = true; 
            PVPUtility.Units(uc3.ud.units, this);
            frmAppendix2FlgResults.panel1.Height = frmAppendix2FlgResults.panel1.Height;
            frmAppendix2FlgResults.Height = frmAppendix2FlgResults.Height;
            if (!uc3.ud.isPVPUI)   
                objLoadResultsWin = new LoadResultsWin(this, frmAppendix2FlgResults);
            
            // The cylinder named in the flange-type form's attached-part list supplies the shell
            // size. Without it, Load shows a message and returns before any dimensions are set.
            var fc = new FindCylinder(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
            if (fc.cylinderFound != null)
            {
                currentShellID = fc.cylinderFound.InnerDiameter;
                tn = Convert.ToDouble(fc.cylinderFound.frmCylinderDimensions.txtShellThk_L.Text);
                tnd = fc.cylinderFound.frmCylinderDimensions.td;
                // The attached-ID box receives the shell's outside diameter (twice OutsideRadius),
                // and the shell-thickness box receives its actual thickness.
                txtAttachedID_L.Text = (2.0 * fc.cylinderFound.OutsideRadius).ToString(txtDataFmt);
                txtShellThk_L.Text = tn.ToString(txtDataFmt);
            }
            else { MessageBox.Show(noCylinderFound); return; }
         
            // There are three start-up cases: a new flange gets table defaults; an existing flange
            // with no saved form gets defaults plus its stored bolt size and that bolt's area; an
            // existing flange with a saved form copies that form's values.
            if (!uc3.hitTested && initiateDimension)
            {
                InitiateDimensions();
                initiateDimension = false;
            }            
            else if (uc3.hitTested && initiateDimension && uc3.testedAppendix2Flg.frmAppendix2RingTypeFullGasketWin == null)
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
            else if (uc3.hitTested && initiateDimension && uc3.testedAppendix2Flg.frmAppendix2RingTypeFullGasketWin!=null)
            {
                // Copies the control values from the flange's saved form into this one.
                var fd = new Winform2WinformCopy(this, uc3.testedAppendix2Flg.frmAppendix2RingTypeFullGasketWin);
                initiateDimension = false;
            }                        

            // Clamps the setback and weld sizes to the limits for the selected sketch before the
            // first calculation and drawing.
            DimensionCorrection();
         
            // When a bolted cover follows, the confirm button reads as Next instead of OK, and
            // btnOK_Click takes the bolted-cover branch.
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
            
            // Derives the area of one bolt from the total; for example, 2.52 over 20 bolts gives
            // 0.126. numBolts_ValueChanged needs this to rescale Ab.
            Ab_each = Ab / (int)numBolts.Value;
            
            donotRunHandler = false;
        }

        /// <summary>
        /// Reruns the flange calculation from the current controls and the attached cylinder, and
        /// shows the required thickness, bolt size, pressures, areas and loads in this form and in
        /// the results window.
        /// </summary>
        private void RefreshDesign()
        {            
            var fc = new FindCylinder(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());                     
            var objAppedix2FlangeCalcs = new Appendix2FlangeCalcs(RefToAppendix2FlangeWin, RefToAppendix2FlangeTypeWin, fc.cylinderFound, uc3)
            {
                frmAppendix2RingTypeFullGasketWin = this,
            };
            objAppedix2FlangeCalcs.columnNo = RefToAppendix2FlangeTypeWin.ColumnNo;
            objAppedix2FlangeCalcs.Appendix2Calcs();

            lblBoltDiameter.Text = objAppedix2FlangeCalcs.dm.ToString(txtDataFmt) + objUnitStrings.unitL;
            lbDesignThk.Text = objAppedix2FlangeCalcs.td.ToString(txtDataFmt) + objUnitStrings.unitL;
            // May raise the flange thickness box to the calculated required thickness td,
            // depending on the rounding the helper applies in the given units.
            var fd = new RoundUpThicknessInTextBox(txtFlgThk_L, objAppedix2FlangeCalcs.td, uc3.ud.units);
            frmAppendix2FlgResults.lbMAWP.Text = objAppedix2FlangeCalcs.MAWP.ToString(pDataFmt) + objUnitStrings.unitP; 
            frmAppendix2FlgResults.lbMAP.Text = objAppedix2FlangeCalcs.MAP.ToString(pDataFmt) + objUnitStrings.unitP; 
            frmAppendix2FlgResults.lbMAEP.Text = objAppedix2FlangeCalcs.MAEP.ToString(pDataFmt) + objUnitStrings.unitP; 
            
            frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea; 
            frmAppendix2FlgResults.lbAreaRequired.Text = objAppedix2FlangeCalcs.Am.ToString("F2") + objUnitStrings.unitArea;
            frmAppendix2FlgResults.lbThkRequired.Text = objAppedix2FlangeCalcs.td.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmAppendix2FlgResults.lbIndexJ.Text = objAppedix2FlangeCalcs.J_max.ToString("F3");
            frmAppendix2FlgResults.lbOperatingLoad.Text = objAppedix2FlangeCalcs.Wm1.ToString("#,#0") + objUnitStrings.unitForce;
            frmAppendix2FlgResults.lbSeatingLoad.Text = objAppedix2FlangeCalcs.Wm2.ToString("#,#0") + objUnitStrings.unitForce;

            // The bolt-area label turns red when the bolt area provided is below the required area
            // Am. The label update is marshalled onto the results window's thread when that window
            // was created on another thread.
            if (frmAppendix2FlgResults != null)
            {
                if (frmAppendix2FlgResults.InvokeRequired)
                {
                    frmAppendix2FlgResults.Invoke(new Action(() =>
                    {
                        frmAppendix2FlgResults.lbBoltArea.Enabled = true;
                        frmAppendix2FlgResults.lbBoltArea.ForeColor = Ab < objAppedix2FlangeCalcs.Am ? Color.Red : Color.Black;
                        frmAppendix2FlgResults.lbBoltArea.Invalidate();
                        frmAppendix2FlgResults.lbBoltArea.Refresh();
                    }));
                }
                else
                {
                    frmAppendix2FlgResults.lbBoltArea.Enabled = true;
                    frmAppendix2FlgResults.lbBoltArea.ForeColor = Ab < objAppedix2FlangeCalcs.Am ? Color.Red : Color.Black;
                    frmAppendix2FlgResults.lbBoltArea.Invalidate();
                    frmAppendix2FlgResults.lbBoltArea.Refresh();
                }
            }

            // Kept on the form so that btnOK_Click and other forms can read the latest results
            // without recalculating.
            hG = objAppedix2FlangeCalcs.hG;
            W = objAppedix2FlangeCalcs.W;
            Wset = objAppedix2FlangeCalcs.Wset;
            MAWP = objAppedix2FlangeCalcs.MAWP;
            MAP = objAppedix2FlangeCalcs.MAP;
            MAEP = objAppedix2FlangeCalcs.MAEP;
        }

        /// <summary>
        /// Picks the table row whose nominal size bracket holds the shell diameter, rounded to
        /// whole inches. Each row is compared with the next, so a diameter of 25 between sizes 24
        /// and 26 takes the 24 row. When no bracket matches, the last row is used.
        /// </summary>
        private void InitiateDimensions()
        {
            var dataTable = uc3.ds.Tables["10wn"];
            var found = false;
            for (var i = 0; i < dataTable.Rows.Count - 1; i++)
            {
                if (uc3.ud.units == "SI")
                {
                    // In SI the shell ID is first converted from millimetres to inches, because
                    // the nominal sizes are in inches.
                    if (Math.Round(currentShellID / 25.4, 0) >= dataTable.Rows[i].Field<double>("Nominal Size") &&
                        Math.Round(currentShellID / 25.4, 0) < dataTable.Rows[i + 1].Field<double>("Nominal Size"))
                    {
                        txtFlgOD_L.Text = dataTable.Rows[i].Field<double>("Flange OD").ToString("F4"); //mm
                        txtBDC_L.Text = dataTable.Rows[i].Field<double>("Bolt Circle").ToString("F4"); //mm
                        txtFlgThk_L.Text = dataTable.Rows[i].Field<double>("Flange Thickness").ToString("F4");
                        // The bolt diameter in the table is in inches. In SI it is shown as whole
                        // millimetres, and its area is converted from square inches to square
                        // millimetres.
                        btnBoltLookUp.Text = (25.4 * dataTable.Rows[i].Field<double>("Bolt Dia")).ToString("F0");
                        numBolts.Value = (decimal)dataTable.Rows[i].Field<double>("Num Bolt Holes");
                        boltSize = 25.4 * dataTable.Rows[i].Field<double>("Bolt Dia");
                        noBolts = dataTable.Rows[i].Field<double>("Num Bolt Holes");
                        found = true;
                        var fb = new GetBoltArea(dataTable.Rows[i].Field<double>("Bolt Dia"), boltTypeSelected, uc3);
                        Ab_each = UnitsConverter.Inch2Tomm2(fb.Ab_each);
                        Ab = noBolts * Ab_each;
                        break;
                    }
                }
                else
                {
                    if (Math.Round(currentShellID, 0) >= dataTable.Rows[i].Field<double>("Nominal Size") &&
                        Math.Round(currentShellID, 0) < dataTable.Rows[i + 1].Field<double>("Nominal Size"))
                    {
                        txtFlgOD_L.Text = dataTable.Rows[i].Field<double>("Flange OD").ToString("F4"); //inch;
                        txtBDC_L.Text = dataTable.Rows[i].Field<double>("Bolt Circle").ToString("F4");//inch
                        txtFlgThk_L.Text = dataTable.Rows[i].Field<double>("Flange Thickness").ToString("F4");
                        btnBoltLookUp.Text = dataTable.Rows[i].Field<double>("Bolt Dia").ToString("F4");
                        numBolts.Value = (decimal)dataTable.Rows[i].Field<double>("Num Bolt Holes");
                        boltSize = dataTable.Rows[i].Field<double>("Bolt Dia");
                        noBolts = dataTable.Rows[i].Field<double>("Num Bolt Holes");
                        found = true;
                        break;
                    }
                }
            }

            // Fallback to the last table row. It also sets the attached-ID box from the row's
            // bore.
            if (!found)
            {
                var index = dataTable.Rows.Count - 1;
                txtFlgOD_L.Text = dataTable.Rows[index].Field<double>("Flange OD").ToString("F4");
                txtAttachedID_L.Text = dataTable.Rows[index].Field<double>("Bore").ToString("F4");
                txtBDC_L.Text = dataTable.Rows[index].Field<double>("Bolt Circle").ToString("F4"); 
                txtFlgThk_L.Text = dataTable.Rows[index].Field<double>("Flange Thickness").ToString("F4");
                btnBoltLookUp.Text = dataTable.Rows[index].Field<double>("Bolt Dia").ToString("F4");
                numBolts.Value = (decimal)dataTable.Rows[index].Field<double>("Num Bolt Holes");
                boltSize = dataTable.Rows[index].Field<double>("Bolt Dia");
                noBolts = dataTable.Rows[index].Field<double>("Num Bolt Holes");
            }

            // In SI the fallback row's bolt area is computed and converted here, and the form's
            // boxes are converted to SI units. In inch units the area is always computed from the
            // chosen row.
            if (uc3.ud.units == "SI")
            {
                if (!found)
                {
                    var fb = new GetBoltArea(boltSize, boltTypeSelected, uc3);
                    Ab_each = UnitsConverter.Inch2Tomm2(fb.Ab_each);
                    Ab = noBolts * Ab_each;
                    btnBoltLookUp.Text = (25.4 * boltSize).ToString("F0");
                }
                PVPUtility.FormBoxUnitConverter(this);
            }
            else
            {
                var fb = new GetBoltArea(boltSize, boltTypeSelected, uc3);
                Ab_each = fb.Ab_each;
                Ab = noBolts * Ab_each;
            }
        }

        /// <summary>
        /// Builds the 2-D section in model coordinates with the shell inner surface at x = 0 and
        /// the flange bottom at y = 0. It then fits everything to the canvas and draws four
        /// polygons, the welds and the dimension lines.
        /// </summary>
        private void AddGraphics()
        {
            double A, Bo, C, dw;
            double c = 0, d = 0, z = 0;
            double r, h1, h2;
            double B, h;
            double k, l, m;

            A = Convert.ToDouble(txtFlgOD_L.Text); //OD        
            Bo = Convert.ToDouble(txtAttachedID_L.Text); // ID
            C = Convert.ToDouble(txtBDC_L.Text); // Bolt circle

            // c, d and z are set equal to A, Bo and A, so terms such as (z - Bo)/2 and (c - Bo)/2
            // give the flange radial width; h, k, l and m are all zero.
            c = A;
            d = Bo;
            z = A;

            B = Convert.ToDouble(txtFlgThk_L.Text); //flange length;
            h = 0; //hubheight;
            k = 0;
            l = 0;
            m = 0;
            dw = Convert.ToDouble(btnBoltLookUp.Text); // diameter of holes
            r = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketThk_L.Text); // gasket thickness
            h1 = Convert.ToDouble(txtUpperFilletWeld_L.Text); //upper fillet;
            h2 = Convert.ToDouble(txtLowerFilletWeld_L.Text); //lower fillet;
            var le = Convert.ToDouble(txtLe_L.Text);
            if (rdFig4b.Checked) le = 0;
            //add graph
            var points = new List<Point>();
            points.Add(new Point(0,-1.5 * h2)); //weld1           
            points.Add(new Point(-tn,-1.5 * h2));
            points.Add(new Point(-tn, (B + h + k - le))); //shell
            points.Add(new Point(0, (B + h + k - le))); //weld2   
           
            // For Fig. 3a the gasket band starts at the shell inner line; for the other sketches
            // it starts at the shell outer face, x = -tn.
            if (rdFig3a.Checked)
            {
                points.Add(new Point((d - Bo) / 2, (B + h + k))); //vessel weld3
                points.Add(new Point((d - Bo) / 2, (B + h + k + r))); //vessel weld4
                points.Add(new Point((c - Bo) / 2, (B + h + k + r))); //vessel weld5
                points.Add(new Point((c - Bo) / 2, (B + h + k))); //vessel weld6
            }
            else
            {
                points.Add(new Point(-tn, (B + h + k))); //vessel
                points.Add(new Point(-tn, (B + h + k + r))); //vessel
                points.Add(new Point((A - Bo) / 2, (B + h + k + r))); //vessel weld 4
                points.Add(new Point((A - Bo) / 2, (B + h + k))); // vessel weld 3                           
            }

            // Fig. 4a adds two points that cut a chamfer of size tn at the top of the bore, so its
            // flange polygon has 10 points instead of 8.
            if (rdFig4a.Checked)
            {
                points.Add(new Point(0, 0)); //flange          
                points.Add(new Point(0, (B + m + h - le)));
                points.Add(new Point(-tn, (B + m + h - le + tn)));
                points.Add(new Point(-tn, (B + m + h)));
                points.Add(new Point((z - Bo) / 2, (B + m + h)));
                points.Add(new Point((z - Bo) / 2, (B + m)));
                points.Add(new Point((A - Bo) / 2, (B + m)));
                points.Add(new Point((A - Bo) / 2, m));
                points.Add(new Point(l, m));
                points.Add(new Point(k, 0));

            }
            else
            {
                points.Add(new Point(0, 0)); //flange                
                points.Add(new Point(0, (B + h))); //flange;                
                points.Add(new Point((z - Bo) / 2, (h + B)));// 
                points.Add(new Point((z - Bo) / 2, B + m));//                
                points.Add(new Point((A - Bo) / 2, (B + m)));//
                points.Add(new Point((A - Bo) / 2, m));//
                points.Add(new Point(l, m));
                points.Add(new Point(k, 0));
            }

            // The bolt hole is a rectangle of width dw centred on the bolt-circle radius (C -
            // Bo)/2, spanning the full flange thickness.
            points.Add(new Point((C - Bo) / 2 - dw / 2, m));
            points.Add(new Point((C - Bo) / 2 - dw / 2, h + B));
            points.Add(new Point((C - Bo) / 2 + dw / 2, h + B));
            points.Add(new Point((C - Bo) / 2 + dw / 2, m));

            // All geometry has to go through LimitsUpdate before any Normalize call, because
            // Normalize scales against the bounds as they stand at that moment.
            for (var i = 0; i < points.Count; i++) LimitsUpdate(points[i]);

            // wx and wy are the size of the bare geometry. They set fixed offsets for dimension
            // leaders: 30% of the width to the left and 10% of the height upward.
            var wy = yMax - yMin;
            var wx = xMax - xMin;
            var hgt = 0.3;
            var wid = 0.1;
            
            var p3 = new Point(0, (h + r + B));
            // yMax grows after each LimitsUpdate, so the leaders are staggered. If the top of the
            // geometry is Y, h1 sits at Y + 0.1wy, C at Y + 0.2wy and A at Y + 0.3wy.
            var p2 = new Point(0, yMax + wid * wy);
            var p5 = new Point(-h1, (h + B - le));
            var p4 = new Point(-h1, yMax + wid * wy);
            LimitsUpdate(p3);
            LimitsUpdate(p2);
            LimitsUpdate(p5);
            LimitsUpdate(p4);

            var DimClthread = new Point(0, (B / 2));
            var DimAClthread = new Point(0, (B / 2));           
            LimitsUpdate(DimAClthread);
            LimitsUpdate(DimClthread);

            var PA2 = new Point(((C - Bo) / 2), (-0.1 * B));
            var PA1 = new Point(((C - Bo) / 2), yMax + wid * wy);
            LimitsUpdate(PA1);
            LimitsUpdate(PA2);

            var PA3 = new Point((A - Bo) / 2, B);
            var PA4 = new Point((A - Bo) / 2, yMax + wid * wy);
            LimitsUpdate(PA4);
            LimitsUpdate(PA3);

            var DimHClthread = new Point((A - Bo) / 2, 0);
            // The thickness dimension t is placed to the right at 1.2 times the current width from
            // xMin.
            var DimHClingerx = new Point(xMin + 1.2 * (xMax - xMin), 0);
            var DimHBthread = new Point((A - Bo) / 2, B);
            var DimHBingerx = new Point(xMin + 1.2 * (xMax - xMin), B);
            LimitsUpdate(DimHBthread);
            LimitsUpdate(DimHClthread);
            LimitsUpdate(DimHBingerx);
            LimitsUpdate(DimHClingerx);          

            var DimBVert1 = new Point(0, B);
            var DimBVert2 = new Point(xMin - hgt * wx, B);
            var DimBVert3 = new Point(-h1, B - le);
            var DimBVert4 = new Point(xMin - hgt * wx, (B - le));

            var DimOhthickness1 = new Point(0, 0);
            var DimOhthickness2 = new Point(xMin - hgt * wx, 0);

            var DimOhthickness3 = new Point(0, -h2);
            var DimOhthickness4 = new Point(xMin - hgt * wx, -h2);

            // For Fig. 4b the h1 dimension moves to the left side and measures down from the
            // flange top by h1, matching that sketch's weld.
            if (rdFig4b.Checked)
            {
                p3 = new Point(-tn, (h  + B));
                p2 = new Point(xMin - hgt * wx, (h  + B));
                p5 = new Point(0, (h + B - h1));
                p4 = new Point(xMin - hgt * wx, (h + B - h1));
            }

            LimitsUpdate(DimBVert1);
            LimitsUpdate(DimBVert2);
            LimitsUpdate(DimBVert3);
            LimitsUpdate(DimBVert4);
            LimitsUpdate(DimOhthickness1);
            LimitsUpdate(DimOhthickness2);
            LimitsUpdate(DimOhthickness3);
            LimitsUpdate(DimOhthickness4);

            // From here on the bounds are final, so every point is mapped to canvas coordinates
            // with the same scale.
            p3 = Normalize(p3);
            p2 = Normalize(p2);
            p5 = Normalize(p5);
            p4 = Normalize(p4);
            
            DimHBthread = Normalize(DimHBthread);
            DimHClthread = Normalize(DimHClthread);
            DimHBingerx = Normalize(DimHBingerx);
            DimHClingerx = Normalize(DimHClingerx);
            DimAClthread = Normalize(DimAClthread);
            DimClthread = Normalize(DimClthread);
            PA4 = Normalize(PA4);
            PA3 = Normalize(PA3);
            PA2 = Normalize(PA2);            
            PA1 = Normalize(PA1);
            DimBVert1 = Normalize(DimBVert1);
            DimBVert2 = Normalize(DimBVert2);
            DimBVert3 = Normalize(DimBVert3);
            DimBVert4 = Normalize(DimBVert4);
            DimOhthickness1 = Normalize(DimOhthickness1);
            DimOhthickness2 = Normalize(DimOhthickness2);
            DimOhthickness3 = Normalize(DimOhthickness3);
            DimOhthickness4 = Normalize(DimOhthickness4);

            var p1 = new Polygon();                           //shell polygon
            var p2a = new Polygon();                          //vessel weld
            var p3a = new Polygon();                         //flnage polygon
            var p4a = new Polygon();                           //bolt hole polygon

            var drawingbrush1 = new SolidColorBrush(Colors.Black);
            var drawingbrush2 = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF89ECDF");
            var drawingbrush5 = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF9FBC3B");
            var drawingbrush3 = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFE0EAAD");
            var drawingbrush6 = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFBFDFF5");
            var drawingbrush8 = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF00EE28");

            p1.Stroke = drawingbrush1;
            p1.StrokeThickness = 2;
            p1.Fill = drawingbrush3;
           
            p2a.Stroke = drawingbrush1;
            p2a.StrokeThickness = 2;
            p2a.Fill = drawingbrush5;
            
            p3a.Stroke = drawingbrush1;
            p3a.StrokeThickness = 2;
            p3a.Fill = drawingbrush2;
            
            p4a.Stroke = drawingbrush1;
            p4a.StrokeThickness = 2;
            p4a.Fill = drawingbrush6;
            
            //add graphs 
            for (var i = 0; i < 4; i++) p1.Points.Add(Normalize(points[i]));
            for (var i = 4; i < 8; i++) p2a.Points.Add(Normalize(points[i]));
            
            if (rdFig4a.Checked)
                for (var i = 8; i < 18; i++) p3a.Points.Add(Normalize(points[i]));
            else 
                for (var i = 8; i < 16; i++) p3a.Points.Add(Normalize(points[i]));
            
            if (rdFig4a.Checked)
                for (var i = 18; i < 22; i++) p4a.Points.Add(Normalize(points[i]));
            else 
                for (var i = 16; i < 20; i++) p4a.Points.Add(Normalize(points[i]));

            userControl2D1.plotCanvas.Children.Add(p1);
            userControl2D1.plotCanvas.Children.Add(p2a);
            userControl2D1.plotCanvas.Children.Add(p3a);
            userControl2D1.plotCanvas.Children.Add(p4a);

            var weldpointhat1 = new Point(0, 0);
            var weldpointhat2 = new Point(h2, 0);
            var weldpointhat3 = new Point(0, -h2);
            // Fillet weld h at the flange bottom, drawn as a triangle between the shell and the
            // flange.
            WeldShapes.WeldShape2D(Normalize(weldpointhat1), Normalize(weldpointhat2), Normalize(weldpointhat3), userControl2D1, drawingbrush8);

            // A filled rectangle over the bolt hole across the gasket band, from the flange top up
            // by the gasket thickness r.
            var weldpointbolt1 = new Point((C - Bo) / 2 - dw / 2, (h + B));
            var weldpointbolt2 = new Point((C - Bo) / 2 - dw / 2, (h + B + r));
            var weldpointbolt3 = new Point((C - Bo) / 2 + dw / 2, (h + B + r));
            var weldpointbolt4 = new Point((C - Bo) / 2 + dw / 2, (h + B));
            var p4b = new Polygon();
            p4b.Stroke = drawingbrush1;
            p4b.StrokeThickness = 2;
            p4b.Fill = drawingbrush5;
            
            p4b.Points.Add(Normalize(weldpointbolt1));
            p4b.Points.Add(Normalize(weldpointbolt2));
            p4b.Points.Add(Normalize(weldpointbolt3));
            p4b.Points.Add(Normalize(weldpointbolt4));
            userControl2D1.plotCanvas.Children.Add(p4b);
            
            // Fig. 4a draws two weld triangles of leg tn on either side of the setback corner.
            if (rdFig4a.Checked)
            {
                var weldpointfig42fg = new Point(0, h + B - le);
                var weldpointfig42fg2 = new Point(-tn, (B + h + k - le));
                var weldpointfig42fg3 = new Point(-tn, (B + h + k - le + tn));
                var weldpointfig42fg4 = new Point(-tn, (B + h + k - le - tn));
                
                WeldShapes.WeldShape2D(Normalize(weldpointfig42fg), Normalize(weldpointfig42fg4), Normalize(weldpointfig42fg2), userControl2D1, drawingbrush8);
                WeldShapes.WeldShape2D(Normalize(weldpointfig42fg), Normalize(weldpointfig42fg2), Normalize(weldpointfig42fg3), userControl2D1, drawingbrush8);
            }

            if (rdFig4b.Checked)
            {
                var weldpointfig42fg = new Point(0, h + B);
                var weldpointfig42fg2 = new Point(h1, h + B);
                var weldpointfig42fg3 = new Point(0, (h + B - h1));
               
                WeldShapes.WeldShape2D(Normalize(weldpointfig42fg), Normalize(weldpointfig42fg2), Normalize(weldpointfig42fg3), userControl2D1, drawingbrush8);
            }
            if (rdFig3a.Checked)//Fig.2-4 Form 3(a)
            {
                var weldpointfig3a = new Point(0, h + B - le);
                var weldpointfig3a2 = new Point(-h1, (B + h + k - le));
                var weldpointfig3a3 = new Point(0, (B + h + k - le +  h1));
                WeldShapes.WeldShape2D(Normalize(weldpointfig3a), Normalize(weldpointfig3a2), Normalize(weldpointfig3a3), userControl2D1, drawingbrush8);
            }

            if (rdFig3a.Checked) Dimensions2D.HorTopDim(ref p3, ref p2, ref p5, ref p4, "h1", true, true, userControl2D1);
            Dimensions2D.HorDim(ref DimClthread, ref DimAClthread, "B", true, userControl2D1);
            Dimensions2D.HorDim(ref PA1, ref PA2, "C", false, userControl2D1);            
            Dimensions2D.HorDim(ref PA4, ref PA3, "A", true, userControl2D1);

            Dimensions2D.VertRigthDim(ref DimHClthread, ref DimHClingerx, ref DimHBthread, ref DimHBingerx, "t", true, true, userControl2D1);

            // The setback dimension e is left out for Fig. 4b, where le is zero and its box is
            // hidden.
            if (!rdFig4b.Checked)
                Dimensions2D.VertLeftDim(ref DimBVert1, ref DimBVert2, ref DimBVert3, ref DimBVert4, "e", true, true, userControl2D1);

            Dimensions2D.VertLeftDim(ref DimOhthickness1, ref DimOhthickness2, ref DimOhthickness3, ref DimOhthickness4, "h", true, true, userControl2D1);
            if (rdFig4b.Checked)  Dimensions2D.VertLeftDim(ref p3, ref p2, ref p5, ref p4, "h1", true, true, userControl2D1);
        }

        /// <summary>
        /// Scales by the tighter of the two canvas-to-extent ratios, so the sketch keeps its aspect
        /// ratio, and centres it along the other axis. For example, on a 300 by 300 canvas with
        /// extents of 10 by 5, the scale is 30 and y is offset by 0.5 × (300 − 150) = 75. Y is
        /// flipped because canvas y runs downward.
        /// </summary>
        private Point Normalize(Point pt)
        {
            var diff = 0.0;
            var PT = new Point();

            if (userControl2D1.plotCanvas.Width / (xMax - xMin) < userControl2D1.plotCanvas.Height / (yMax - yMin))
            {
                largerRatio = userControl2D1.plotCanvas.Width / (xMax - xMin);
                diff = (yMax - yMin);
                PT.X = (pt.X - xMin) * largerRatio;
                PT.Y = userControl2D1.plotCanvas.Height - (pt.Y - yMin) * largerRatio - 0.5 * (userControl2D1.plotCanvas.Height - diff * largerRatio);
            }
            else
            {
                largerRatio = userControl2D1.plotCanvas.Height / (yMax - yMin);
                diff = (xMax - xMin);
                PT.X = (pt.X - xMin) * largerRatio + 0.5 * (userControl2D1.plotCanvas.Width - diff * largerRatio);
                PT.Y = userControl2D1.plotCanvas.Height - (pt.Y - yMin) * largerRatio;
            }

            return PT;
        }

       
        /// <summary>
        /// Grows the bounding box to include the point; the box never shrinks until
        /// ClearAndRedrawing resets it.
        /// </summary>
        private void LimitsUpdate(Point pt)
        {
            if (pt.X < xMin) xMin = pt.X;
            if (pt.X > xMax) xMax = pt.X;
            if (pt.Y < yMin) yMin = pt.Y;
            if (pt.Y > yMax) yMax = pt.Y;
        }

        /// <summary>
        /// Redrawing must clear the canvas and reset the bounds first; otherwise old shapes would
        /// stay and the old extents would distort the new scaling.
        /// </summary>
        public void ClearAndRedrawing()
        {
            userControl2D1.plotCanvas.Children.Clear();
            xMin = 1e6; xMax = -1e6;
            yMin = 1e6; yMax = -1e6;
            AddGraphics();
        }

        /// <summary>
        /// Odd press counts hide the results window and even counts show it, with the arrow in the
        /// caption showing the next action. Focus returns to this form after showing.
        /// </summary>
        private void btnDetails_Click(object sender, EventArgs e)
        {
            if (!uc3.ud.isChineseUI)
            {
                if (clickNumber % 2 == 0)
                {
                    frmAppendix2FlgResults.Show();
                    btnDetails.Text = "&Details<<";
                    Focus();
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
                    Focus();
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
        /// Moves the results window along with this form. It receives the press count by reference,
        /// because that count records whether the results window is shown.
        /// </summary>
        private void Appendix2FlangeRingTypeWin_LocationChanged(object sender, EventArgs e)
        {
            var fd = new DynamicMoveResultsWin(this, frmAppendix2FlgResults, ref clickNumber); 
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            var fe = new EnterAsTabKeyDown(sender, e);
        }

        /// <summary>
        /// Skipped while Load fills the boxes. Otherwise the box value is parsed and normalised in
        /// the model units, then the limits are applied before redrawing, so the sketch and the
        /// calculation both use the clamped values.
        /// </summary>
        private void textBoxFormula_Leave(object sender, EventArgs e)
        {
            if (donotRunHandler) return;          
            var fh = new TxtBoxFormulaLeave(sender, e, uc3.ud.units);
            textBoxClickNumber = 0;

            DimensionCorrection();
            ClearAndRedrawing();
            RefreshDesign();
        }

        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            var fg = new HighLightTextBox(sender, e, ref textBoxClickNumber);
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
        /// Sets the limit labels and clamps the boxes for the chosen sketch. For example, with tn =
        /// 0.1875, tnd = 0.1 and inch units, tx = max(0.2, 0.25) = 0.25 and c = 0.1875. Fig. 3a
        /// then allows a setback of at most 0.4375 and fillets of at least 0.1313.
        /// </summary>
        private void DimensionCorrection()
        {
            
            tx = Math.Max(2.0 * tnd, v_025);
            c = Math.Min(tn, tx);

            if (rdFig3a.Checked)
            {
                lbLe_L.Text = (c + v_025).ToString(txtDataFmt) + objUnitStrings.unitL + (max );//max protect
                lbUpperFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt) + objUnitStrings.unitL + (min );
                lbLowerFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt) + objUnitStrings.unitL + (min );
                if (Convert.ToDouble(txtLe_L.Text) > c + v_025) txtLe_L.Text = (c + v_025).ToString(txtDataFmt);
                if (Convert.ToDouble(txtUpperFilletWeld_L.Text) < 0.7 * c) txtUpperFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt);
                if (Convert.ToDouble(txtLowerFilletWeld_L.Text) < 0.7 * c) txtLowerFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt);
            }
            else if (rdFig4a.Checked)
            {
                // For Fig. 4a the setback may not exceed half the flange thickness (0.6875 for
                // 1.375), and only the lower fillet has a minimum, since the upper fillet box is
                // hidden.
                lbLe_L.Text = (0.5 * Convert.ToDouble(txtFlgThk_L.Text)).ToString(txtDataFmt) + objUnitStrings.unitL + (max);
                lbLowerFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt) + objUnitStrings.unitL + (min );
                if (Convert.ToDouble(txtLe_L.Text) > (0.5 * Convert.ToDouble(txtFlgThk_L.Text))) txtLe_L.Text = (0.5 * Convert.ToDouble(txtFlgThk_L.Text)).ToString(txtDataFmt);
                if (Convert.ToDouble(txtLowerFilletWeld_L.Text) < 0.7 * c) txtLowerFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt);
            }
            else if (rdFig4b.Checked)
            {            
                lbUpperFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt) + objUnitStrings.unitL + (min );
                lbLowerFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt) + objUnitStrings.unitL + (min );
               
                if (Convert.ToDouble(txtUpperFilletWeld_L.Text) < 0.7 * c) txtUpperFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt);
                if (Convert.ToDouble(txtLowerFilletWeld_L.Text) < 0.7 * c) txtLowerFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt);
            }
        }

        private void rdbSketch_CheckedChanged(object sender, EventArgs e)
        {
            var rdBtn = (RadioButton)sender;
            // CheckedChanged fires for the button being cleared as well as the one being set.
            // Acting only on the checked one does the work once per switch.
            if (rdBtn.Checked)
            {
                if (rdFig3a.Checked)
                {
                    displayAllLables();
                }
                else if (rdFig4a.Checked)
                {
                    displayAllLables();
                    lbUpperFilletWeld.Visible = false;
                    txtUpperFilletWeld_L.Visible = false;
                    lbUpperFilletWeld_L.Visible = false;
                }
                else if (rdFig4b.Checked)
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
        /// Shows every optional row, so each sketch can hide only the rows it does not use.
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

        /// <summary>
        /// The bolt diameter on this button sets the width of the hole in the sketch, so any change
        /// triggers a redraw.
        /// </summary>
        private void btnBoltLookUp_TextChanged(object sender, EventArgs e)
        {
            ClearAndRedrawing();
        }

        /// <summary>
        /// Only the bolt-area label is updated while the count changes; the full recalculation
        /// waits for numBolts_Leave. Ab_each is zero until Load has derived it, so early events are
        /// ignored.
        /// </summary>
        private void numBolts_ValueChanged(object sender, EventArgs e)
        {
            if (Ab_each != 0 && frmAppendix2FlgResults != null)
            {
                Ab = Ab_each * (int)numBolts.Value;
                frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
            }
        }

         private void numBolts_Leave(object sender, EventArgs e)
         {
            if (!isLoadingFromFile) RefreshDesign();
         }

         /// <summary>
         /// Closes the results window together with this form, so it is not left open on its own.
         /// </summary>
         private void Appendix2RingTypeFullGasketWin_FormClosing(object sender, FormClosingEventArgs e)
         {
            if (frmAppendix2FlgResults != null) frmAppendix2FlgResults.Close();
         }
     }
}
