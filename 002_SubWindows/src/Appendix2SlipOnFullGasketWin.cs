/*
 * Collects the dimensions of a slip-on flange with a full-face gasket attached to a cylinder in
 * the 3D model, sizes it through Appendix2FlangeCalcs and draws a scaled 2D cross-section. Load
 * finds the cylinder, fills the boxes from the "10wn" table or from an already placed flange, then
 * runs DimensionCorrection, RefreshDesign and ClearAndRedrawing in that order. Leaving a box
 * repeats clamping, redrawing and recalculation, and the results go to a separate
 * DisplayResultsWin. OK either adds an Appendix2FlangeASME to uc3.SolidModels and lowers the
 * model-wide pressure limits, or hands the data to a BoltedCoverWin. The drawing bounds xMin..yMax
 * and the bolt areas Ab, Ab_each and noBolts are shared across these methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using Common;
using Point = System.Windows.Point;

namespace SubWindows
{
	public class Appendix2SlipOnFullGasketWin : Form
	{
		/// <summary>
		/// Model host shared with the other windows: its ud carries units, UI language, the running
		/// z position and pressure limits, and SolidModels receives the finished flange.
		/// </summary>
		public UserControl1 uc3;

		public string boltTypeSelected;

		/// <summary>
		/// Area of one bolt in model units; the total Ab is noBolts times this, so
		/// numBolts_ValueChanged can rescale Ab from it.
		/// </summary>
		public double Ab_each;

		public string totalBoltsArea;

		/// <summary>
		/// Projection read when OK is pressed, from txtLe_L for sketches 3 and 4 and zero for 4c;
		/// it shifts the flange and the model's z1 along the axis.
		/// </summary>
		private double le;

		/// <summary>
		/// When true, OK marks the model as not revised and leaving numBolts skips RefreshDesign.
		/// </summary>
		public bool isLoadingFromFile;

		public Appendix2FlangeTypeWin RefToAppendix2FlangeTypeWin { get; set; }

		public Appendix2FlangeWin RefToAppendix2FlangeWin { get; set; }

		public FlangeDimensionLookUpWin frmFlgDimLookUp;

		public DisplayResultsWin frmAppendix2FlgResults;

		/// <summary>
		/// Inner diameter of the attached cylinder; InitiateDimensions rounds it to pick the table
		/// row.
		/// </summary>
		private double currentShellID;

		/// <summary>
		/// Set during Load so textBoxFormula_Leave returns at once while the boxes are being filled
		/// in code.
		/// </summary>
		public bool donotRunHandler;

		private Translate2English objTranslate2English;

		/// <summary>
		/// Display format for lengths, "F0" in SI and "F4" in US units; pDataFmt does the same for
		/// pressures.
		/// </summary>
		private string txtDataFmt;

		private string pDataFmt;

		/// <summary>
		/// tx = max(2·tnd, 1/4 inch) and c = min(tn, tx), set in DimensionCorrection; c drives the
		/// minimum weld sizes (0.7c) and the sketch 3 maximum projection (c + 1/4 inch).
		/// </summary>
		private double tx;

		private double c;

		/// <summary>
		/// A quarter inch in the current units: 0.25 in US, converted to mm in SI.
		/// </summary>
		private double v_025;

		private string noCylinderFound;

		private string min;

		private string max;

		private LoadResultsWin objLoadResultsWin;

		/// <summary>
		/// Results copied from the last Appendix2FlangeCalcs run at the end of RefreshDesign; MAWP
		/// and MAP are what OK writes to the new flange and to the model limits.
		/// </summary>
		public double hG;

		public double W;

		public double Wset;

		public double MAWP;

		public double MAP;

		public double MAEP;

		/// <summary>
		/// Bolt diameter and bolt count from the table row chosen in InitiateDimensions; boltSize
		/// is in mm for an SI match, and noBolts feeds Ab.
		/// </summary>
		private double boltSize;

		private double noBolts;

		/// <summary>
		/// Nominal shell thickness read from the cylinder's dimension window at Load; tnd is that
		/// window's td value and feeds tx.
		/// </summary>
		private double tn;

		private double tnd;

		/// <summary>
		/// Scale from model units to canvas pixels, recomputed on every Normalize call.
		/// </summary>
		private double largerRatio;

		/// <summary>
		/// Passed by reference to HighLightTextBox and reset to 0 each time a formula box is left.
		/// </summary>
		private int textBoxClickNumber;

		/// <summary>
		/// Default allowable stresses and total bolt area; they are passed on to BoltedCoverWin and
		/// back to the type window on Previous.
		/// </summary>
		public double Sa = 20000.0;

		public double Sb = 20000.0;

		public double Ab = 0.126;

		/// <summary>
		/// Makes Load set the dimensions only once per form instance, so showing the form again
		/// keeps the user's edits.
		/// </summary>
		private bool initiateDimension = true;

		private UnitStrings objUnitStrings = new UnitStrings(isMetric: false);

		/// <summary>
		/// Bounds start at opposite extremes so the first LimitsUpdate replaces them;
		/// ClearAndRedrawing resets them before every drawing.
		/// </summary>
		private double xMin = 1000000.0;

		private double xMax = -1000000.0;

		private double yMin = 1000000.0;

		private double yMax = -1000000.0;

		/// <summary>
		/// Its parity decides whether the details button shows or hides the results window.
		/// Starting at 1, the first click hides it and moves the count to 2.
		/// </summary>
		private int clickNumber = 1;

		private IContainer components;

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

		private PictureBox picSketch;

		private Label lbFlgThk_L;

		private Label lbLowerFilletWeld_L;

		private Label lbUpperFilletWeld_L;

		private Label label16;

		private Label lbFlgLength;

		private Label label14;

		public Button btnBoltLookUp;

		public Label lblBoltDiameter;

		public Label lbLwFlWldHubLength;

		public Label lbUpperFilletWeld;

		private Label label9;

		private Label label3;

		private Label lbLe_L;

		private Label lbFlgLen;

		public NumericUpDown numBolts;

		public TextBox txtBDC_L;

		public TextBox txtAttachedID_L;

		public TextBox txtFlgOD_L;

		public TextBox txtFlgThk_L;

		public TextBox txtHubLength_L;

		public TextBox txtThkG1_L;

		public TextBox txtThkG0_L;

		public TextBox txtLe_L;

		public TextBox txtUpperFilletWeld_L;

		public RadioButton rdSketch4c;

		public RadioButton rdSketch4;

		public RadioButton rdSketch3;

		public CheckBox chBoltCircle;

		public CheckBox chAppendix;

		public CheckBox chEnforce;

		public TextBox txtLowerFilletWeld_L;

		public TextBox txtShellThk_L;

		private ToolTip toolTip1;

		public System.Windows.Forms.Integration.ElementHost elementHost1;

		public UserControl2D userControl2D1;

		private Label label15_L;

		private Label lbHubLength_L;

		private Label label10_L;

		private Label label8_L;

		private Label label7_L;

		private Label label6_L;

		private Label label4_L;

		public Button btnPrevious;

		public Button btnDetails;

		public Appendix2SlipOnFullGasketWin()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Commits the design. Without a bolted cover it builds the flange solid, places it along
		/// the cylinder axis, adds it to the model and tightens the model MAWP/MAP. With a bolted
		/// cover it passes gasket, bolt and layout data to BoltedCoverWin and shows that modally.
		/// Both paths close the results window and end by recording z1 as topestRightestZ.
		/// </summary>
		public void btnOK_Click(object sender, EventArgs e)
		{
			// A flange rebuilt while loading from file does not count as a user change to the
			// model.
			if (isLoadingFromFile)
			{
				uc3.isModelRevised = false;
			}
			else
			{
				uc3.isModelRevised = true;
			}
			// The bolted-cover option on the type window decides whether this form finishes the
			// flange or passes on to the cover.
			if (!RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked)
			{
				Appendix2FlangeASME appendix2FlangeASME = new Appendix2FlangeASME();
				appendix2FlangeASME.FlgOD = Convert.ToDouble(txtFlgOD_L.Text);
				appendix2FlangeASME.FlgID = Convert.ToDouble(txtAttachedID_L.Text);
				appendix2FlangeASME.BoltCircle = Convert.ToDouble(txtBDC_L.Text);
				appendix2FlangeASME.G0 = Convert.ToDouble(txtThkG0_L.Text);
				appendix2FlangeASME.G1 = Convert.ToDouble(txtThkG1_L.Text);
				appendix2FlangeASME.FlgThk = Convert.ToDouble(txtFlgThk_L.Text);
				appendix2FlangeASME.NoOfBolts = (int)numBolts.Value;
				appendix2FlangeASME.BoltDiameter = Convert.ToDouble(btnBoltLookUp.Text);
				appendix2FlangeASME.HubLength = Convert.ToDouble(txtHubLength_L.Text);
				// Overall length is flange thickness plus hub length, e.g. 3.5 + 1.125 = 4.625.
				appendix2FlangeASME.FlgLength = Convert.ToDouble(txtFlgThk_L.Text) + Convert.ToDouble(txtHubLength_L.Text);
				// With a full-face gasket the facing covers the whole flange, so the raised-face
				// OD equals the flange OD and its thickness is zero.
				appendix2FlangeASME.RfOD = Convert.ToDouble(txtFlgOD_L.Text);
				appendix2FlangeASME.RfThk = 0.0;
				appendix2FlangeASME.frmAppendix2SlipOnFullGasketWin = this;
				appendix2FlangeASME.frmAppendix2FlangeWin = RefToAppendix2FlangeWin;
				appendix2FlangeASME.frmAppendix2FlangeTypeWin = RefToAppendix2FlangeTypeWin;
				// le is read from its box for sketches 3 and 4; sketch 4c has no projection, so it
				// is zero.
				if (!rdSketch4c.Checked)
				{
					le = Convert.ToDouble(txtLe_L.Text);
				}
				else
				{
					le = 0.0;
				}
				// A paired flange is turned 180° and sits beyond the cylinder end Z2 by le, the
				// gasket thickness and its own length. For example Z2 = 100, le = 0.375, gasket
				// 0.125 and length 4.625 give OffsetZ = 105.125.
				if (RefToAppendix2FlangeWin.isPairedFlg)
				{
					FindPart2Tag findPart2Tag = new FindPart2Tag(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
					appendix2FlangeASME.RotatingAngle = 180.0;
					appendix2FlangeASME.OffsetZ = findPart2Tag.cylinderFound.Z2 + le + appendix2FlangeASME.GasketThickness + appendix2FlangeASME.FlgLength;
					// z1 is reset only when no existing flange is being edited.
					if (!uc3.hitTested)
					{
						uc3.ud.z1 = findPart2Tag.cylinderFound.Z2 + 2.0 * le + appendix2FlangeASME.GasketThickness;
					}
				}
				else
				{
					appendix2FlangeASME.RotatingAngle = 0.0;
					FindPart2Tag findPart2Tag2 = new FindPart2Tag(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
					// A single flange sits before the cylinder end so that only le projects past
					// it. Z2 = 100, t = 3.5, h = 1.125 and le = 0.375 give 100 − (4.625 − 0.375) =
					// 95.75.
					appendix2FlangeASME.OffsetZ = findPart2Tag2.cylinderFound.Z2 - (Convert.ToDouble(txtFlgThk_L.Text) + Convert.ToDouble(txtHubLength_L.Text) - (le - 0.0));
					// When an existing flange is edited, z1 is advanced by le from its current
					// value instead of being set from Z2.
					if (uc3.hitTested)
					{
						uc3.ud.z1 += le;
					}
					else
					{
						uc3.ud.z1 = findPart2Tag2.cylinderFound.Z2 + le;
					}
				}
				appendix2FlangeASME.FlangeType = "RFWN";
				// When editing a selected flange, the z positions are adjusted and the old solid
				// is removed before the new one is added below.
				if (uc3.hitTested)
				{
					new AdjustApp2FlgZAfterDeleted(uc3);
					uc3.SolidModels.Children.Remove(uc3.testedAppendix2Flg);
				}
				appendix2FlangeASME.MAWP_flg = MAWP;
				appendix2FlangeASME.MAP_flg = MAP;
				// The model keeps the lowest non-zero MAWP, with zero meaning not yet set. A model
				// at 150 with this flange at 120 drops to 120, and partLimit records the cylinder
				// that limits it.
				if (uc3.ud.MAWP != 0.0 && uc3.ud.MAWP > MAWP)
				{
					uc3.ud.MAWP = MAWP;
					uc3.ud.partLimit = uc3.ud.cylinderIdentifier;
				}
				else if (uc3.ud.MAWP == 0.0)
				{
					uc3.ud.MAWP = MAWP;
					uc3.ud.partLimit = uc3.ud.cylinderIdentifier;
				}
				// MAP follows the same lowest-non-zero rule, but no limiting part is recorded for
				// it.
				if (uc3.ud.MAP != 0.0 && uc3.ud.MAP > MAP)
				{
					uc3.ud.MAP = MAP;
				}
				else if (uc3.ud.MAP == 0.0)
				{
					uc3.ud.MAP = MAP;
				}
				uc3.SolidModels.Children.Add(appendix2FlangeASME);
				// In the PVP UI with a tab window open, the whole tab window is closed; otherwise
				// only this form is hidden.
				if (uc3.ud.isPVPUI && uc3.frmTabs != null)
				{
					uc3.frmTabs.Close();
				}
				else
				{
					Hide();
				}
				frmAppendix2FlgResults?.Close();
			}
			else
			{
				// Bolted-cover path: the cover window gets references to all three flange windows,
				// so it can return to them, plus the gasket factors and bolt data it needs.
				BoltedCoverWin boltedCoverWin = new BoltedCoverWin();
				boltedCoverWin.RefToAppendix2FlangeWin = RefToAppendix2FlangeWin;
				boltedCoverWin.RefToAppendix2FlangeTypeWin = RefToAppendix2FlangeTypeWin;
				boltedCoverWin.RefToAppendix2SlipOnFullGasketWin = this;
				boltedCoverWin.m = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketFactorM.Text);
				boltedCoverWin.y = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketFactorY_P.Text);
				boltedCoverWin.Sa = Sa;
				boltedCoverWin.Sb = Sb;
				boltedCoverWin.Ab = Ab;
				boltedCoverWin.flgOD = Convert.ToDouble(txtFlgOD_L.Text);
				boltedCoverWin.BDC = Convert.ToDouble(txtBDC_L.Text);
				boltedCoverWin.numOfBolts = Convert.ToInt32(numBolts.Value);
				// In SI units the bolt hole is the bolt diameter plus 1/8 inch converted to mm. In
				// US units the hole is the bolt diameter plus 1/8 inch.
				if (uc3.ud.units == "SI")
				{
					boltedCoverWin.boltHoleDiameter = Convert.ToDouble(btnBoltLookUp.Text) + UnitsConverter.InchTomm(0.125);
				}
				else
				{
					boltedCoverWin.boltHoleDiameter = Convert.ToDouble(btnBoltLookUp.Text) + 0.125;
				}
				boltedCoverWin.uc4 = uc3;
				boltedCoverWin.isAppendix2Flg = true;
				if (uc3.ud.isPVPUI && uc3.frmTabs != null)
				{
					uc3.frmTabs.Hide();
				}
				else
				{
					Hide();
				}
				frmAppendix2FlgResults?.Close();
				// ShowDialog blocks until the cover window closes; it is disposed right after, and
				// only then does z1 become topestRightestZ.
				boltedCoverWin.ShowDialog();
				boltedCoverWin.Dispose();
			}
			uc3.ud.topestRightestZ = uc3.ud.z1;
		}

		/// <summary>
		/// Goes back to the flange type window. This form and its bolt areas are handed over first
		/// so the type window can reopen it with the same values, and the results window is hidden
		/// before this form closes.
		/// </summary>
		private void btnPrevious_Click(object sender, EventArgs e)
		{
			RefToAppendix2FlangeTypeWin.frmAppendix2SlipOnFullGasket = this;
			RefToAppendix2FlangeTypeWin.Ab = Ab;
			RefToAppendix2FlangeTypeWin.Ab_each = Ab_each;
			RefToAppendix2FlangeTypeWin.Show();
			frmAppendix2FlgResults.Hide();
			Close();
		}

		/// <summary>
		/// Opens the flange wizard modally on the same model; nothing on this form is redrawn or
		/// recalculated afterwards.
		/// </summary>
		private void btnFlgWizard_Click(object sender, EventArgs e)
		{
			FlangeWizardWin flangeWizardWin = new FlangeWizardWin();
			flangeWizardWin.uc = uc3;
			flangeWizardWin.ShowDialog();
			flangeWizardWin.Dispose();
		}

		/// <summary>
		/// The lookup window is kept in a field and reused on later clicks. After the modal window
		/// returns, only the sketch is redrawn from the current boxes; RefreshDesign is not called
		/// here.
		/// </summary>
		private void btnFlgDimensions_Click(object sender, EventArgs e)
		{
			if (frmFlgDimLookUp == null)
			{
				frmFlgDimLookUp = new FlangeDimensionLookUpWin();
			}
			frmFlgDimLookUp.RefToAppendix2SlipOnFullGasketWin = this;
			frmFlgDimLookUp.uc = uc3;
			frmFlgDimLookUp.ShowDialog();
			ClearAndRedrawing();
		}

		/// <summary>
		/// Opens the bolt table modally with the bolt type, this form's title and a reference back
		/// to this form. Afterwards the area label is rewritten from Ab and the design is
		/// recalculated.
		/// </summary>
		private void btnBoltLookUp_Click(object sender, EventArgs e)
		{
			BoltLookUpWin boltLookUpWin = new BoltLookUpWin();
			boltLookUpWin.boltTypeSelected = boltTypeSelected;
			boltLookUpWin.whereBoltLookedUp = Text;
			boltLookUpWin.uc = uc3;
			boltLookUpWin.RefToAppendix2SlipOnFullGasketWin = this;
			boltLookUpWin.ShowDialog();
			boltLookUpWin.Dispose();
			frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
			RefreshDesign();
		}

		/// <summary>
		/// Sets up the form each time it is shown. It picks unit formats and the UI language, finds
		/// the attached cylinder and fills the dimensions once (through initiateDimension), clamps
		/// the welds, recalculates and draws. The leave handlers stay off until the end.
		/// </summary>
		public void Appendix2SlipOnFullGasketWin_Load(object sender, EventArgs e)
		{
			frmAppendix2FlgResults = new DisplayResultsWin();
			// SI lengths are shown as whole millimetres and pressures with three decimals; US
			// lengths get four decimals and pressures one.
			if (uc3.ud.units == "SI")
			{
				objUnitStrings = new UnitStrings(isMetric: true);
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
			// The designer texts are Chinese. For the English UI, Translate2English is applied to
			// both the results window and this form.
			if (uc3.ud.isChineseUI)
			{
				btnDetails.Text = "结果详细&D<<";
				min = " 最小";
				max = " 最大";
				noCylinderFound = "没有发现圆柱壳！";
			}
			else
			{
				objTranslate2English = new Translate2English(frmAppendix2FlgResults);
				objTranslate2English = new Translate2English(this);
				btnDetails.Text = "<<&Details";
				min = " min.";
				max = " max.";
				noCylinderFound = "No cylindrical shell found!";
			}
			// Filling boxes in code below would otherwise fire textBoxFormula_Leave through focus
			// changes; it is cleared again at the end of Load.
			donotRunHandler = true;
			PVPUtility.Units(uc3.ud.units, this);
			picSketch.Image = RefToAppendix2FlangeTypeWin.picFacingSketch.Image;
			frmAppendix2FlgResults.panel1.Height = frmAppendix2FlgResults.panel1.Height;
			frmAppendix2FlgResults.Height = frmAppendix2FlgResults.Height;
			// LoadResultsWin links this form and the results window only outside the PVP UI.
			if (!uc3.ud.isPVPUI)
			{
				objLoadResultsWin = new LoadResultsWin(this, frmAppendix2FlgResults);
			}
			// Without the cylinder chosen on the type window nothing can be sized. Returning here
			// leaves donotRunHandler true and skips the design and drawing steps.
			FindCylinder findCylinder = new FindCylinder(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
			if (findCylinder.cylinderFound != null)
			{
				currentShellID = findCylinder.cylinderFound.InnerDiameter;
				tn = Convert.ToDouble(findCylinder.cylinderFound.frmCylinderDimensions.txtShellThk_L.Text);
				tnd = findCylinder.cylinderFound.frmCylinderDimensions.td;
				// The box shows twice the cylinder's outside radius, while currentShellID keeps
				// the inner diameter used for the table lookup.
				txtAttachedID_L.Text = (2.0 * findCylinder.cylinderFound.OutsideRadius).ToString(txtDataFmt);
				txtShellThk_L.Text = tn.ToString(txtDataFmt);
			}
			else
			{
				MessageBox.Show(noCylinderFound);
				return;
			}
			// Three cases: a new flange takes table dimensions; an edited flange without a saved
			// form takes table dimensions plus its stored bolt diameter; an edited flange with a
			// saved form copies every control from that form.
			if (!uc3.hitTested && initiateDimension)
			{
				InitiateDimensions();
				initiateDimension = false;
			}
			if (uc3.hitTested && initiateDimension && uc3.testedAppendix2Flg.frmAppendix2SlipOnFullGasketWin == null)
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
			if (uc3.hitTested && initiateDimension && uc3.testedAppendix2Flg.frmAppendix2SlipOnFullGasketWin != null)
			{
				new Winform2WinformCopy(this, uc3.testedAppendix2Flg.frmAppendix2SlipOnFullGasketWin);
				initiateDimension = false;
			}
			// Clamping runs after the boxes are filled, so copied or table values also obey the
			// weld and projection limits.
			DimensionCorrection();
			// The OK button reads "Next" when a bolted cover follows, because btnOK_Click then
			// opens the cover window instead of finishing.
			if (uc3.ud.isChineseUI)
			{
				if (RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked)
				{
					btnOK.Text = "下面&N>>";
				}
				else
				{
					btnOK.Text = "确定&K";
				}
			}
			else if (RefToAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked)
			{
				btnOK.Text = "&Next>>";
			}
			else
			{
				btnOK.Text = "O&K";
			}
			RefreshDesign();
			ClearAndRedrawing();
			// The per-bolt area is taken from the total so later bolt-count changes scale it. For
			// example Ab = 12.0 with 8 bolts gives 1.5 each.
			Ab_each = Ab / (int)numBolts.Value;
			donotRunHandler = false;
		}

		/// <summary>
		/// Applies the sizing limits for the chosen sketch. It writes the limits into the unit
		/// labels with "min." or "max." and raises or lowers the box values to meet them. The lower
		/// fillet weld label is updated but its box is not clamped. With tn = 0.5 and tnd = 0.1875
		/// (US): tx = 0.375, c = 0.375, so welds must be at least 0.2625 and sketch 3 allows le up
		/// to 0.625.
		/// </summary>
		private void DimensionCorrection()
		{
			tx = Math.Max(2.0 * tnd, v_025);
			c = Math.Min(tn, tx);
			lbLowerFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt) + objUnitStrings.unitL + min;
			// Sketch 3 has both limits: upper weld at least 0.7c and le at most c + 1/4 inch.
			if (rdSketch3.Checked)
			{
				lbUpperFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt) + objUnitStrings.unitL + min;
				lbLe_L.Text = (c + v_025).ToString(txtDataFmt) + objUnitStrings.unitL + max;
				if (Convert.ToDouble(txtUpperFilletWeld_L.Text) < 0.7 * c)
				{
					txtUpperFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt);
				}
				if (Convert.ToDouble(txtLe_L.Text) > c + v_025)
				{
					txtLe_L.Text = (c + v_025).ToString(txtDataFmt);
				}
			}
			else if (rdSketch4.Checked)
			{
				// Sketch 4 caps le at half the flange thickness, e.g. t = 3.5 allows at most 1.75;
				// it has no upper weld.
				lbLe_L.Text = (0.5 * Convert.ToDouble(txtFlgThk_L.Text)).ToString(txtDataFmt) + objUnitStrings.unitL + max;
				if (Convert.ToDouble(txtLe_L.Text) > 0.5 * Convert.ToDouble(txtFlgThk_L.Text))
				{
					txtLe_L.Text = (0.5 * Convert.ToDouble(txtFlgThk_L.Text)).ToString(txtDataFmt);
				}
			}
			else if (rdSketch4c.Checked)
			{
				// Sketch 4c has no projection, only the minimum upper weld.
				lbUpperFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt) + objUnitStrings.unitL + min;
				if (Convert.ToDouble(txtUpperFilletWeld_L.Text) < 0.7 * c)
				{
					txtUpperFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt);
				}
			}
		}

		/// <summary>
		/// Runs a fresh Appendix2FlangeCalcs against the cylinder currently selected on the type
		/// window, then posts its results to the labels and the results window. It stores hG, W,
		/// Wset and the pressures in fields for OK and the cover window.
		/// </summary>
		private void RefreshDesign()
		{
			FindCylinder findCylinder = new FindCylinder(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
			Appendix2FlangeCalcs objAppedix2FlangeCalcs = new Appendix2FlangeCalcs(RefToAppendix2FlangeWin, RefToAppendix2FlangeTypeWin, findCylinder.cylinderFound, uc3);
			objAppedix2FlangeCalcs.frmAppendix2SlipOnFullGasketWin = this;
			objAppedix2FlangeCalcs.columnNo = RefToAppendix2FlangeTypeWin.ColumnNo;
			objAppedix2FlangeCalcs.Appendix2Calcs();
			// lblBoltDiameter shows dm from the calculation and lbFlgThk_L the required thickness
			// td, next to the user's own boxes.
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
			// "#,#0" groups thousands and drops decimals, so 12345.6 is shown as "12,346".
			frmAppendix2FlgResults.lbOperatingLoad.Text = objAppedix2FlangeCalcs.Wm1.ToString("#,#0") + objUnitStrings.unitForce;
			frmAppendix2FlgResults.lbSeatingLoad.Text = objAppedix2FlangeCalcs.Wm2.ToString("#,#0") + objUnitStrings.unitForce;
			// The bolt area turns red when the available area Ab is below the required Am. Invoke
			// is used when the results window belongs to another thread.
			if (frmAppendix2FlgResults != null)
			{
				if (frmAppendix2FlgResults.InvokeRequired)
				{
					frmAppendix2FlgResults.Invoke((Action)delegate
					{
						frmAppendix2FlgResults.lbBoltArea.Enabled = true;
						frmAppendix2FlgResults.lbBoltArea.ForeColor = ((Ab < objAppedix2FlangeCalcs.Am) ? Color.Red : Color.Black);
						frmAppendix2FlgResults.lbBoltArea.Invalidate();
						frmAppendix2FlgResults.lbBoltArea.Refresh();
					});
				}
				else
				{
					frmAppendix2FlgResults.lbBoltArea.Enabled = true;
					frmAppendix2FlgResults.lbBoltArea.ForeColor = ((Ab < objAppedix2FlangeCalcs.Am) ? Color.Red : Color.Black);
					frmAppendix2FlgResults.lbBoltArea.Invalidate();
					frmAppendix2FlgResults.lbBoltArea.Refresh();
				}
			}
			// Kept so btnOK_Click and BoltedCoverWin use the values of the last calculation.
			hG = objAppedix2FlangeCalcs.hG;
			W = objAppedix2FlangeCalcs.W;
			Wset = objAppedix2FlangeCalcs.Wset;
			MAWP = objAppedix2FlangeCalcs.MAWP_flg;
			MAP = objAppedix2FlangeCalcs.MAP_flg;
			MAEP = objAppedix2FlangeCalcs.MAEP_flg;
		}

		/// <summary>
		/// Fills the boxes from table "10wn". It picks row i when the rounded shell ID (converted
		/// to inches in SI) is at least that row's nominal size and below the next row's. For
		/// example 610 mm / 25.4 = 24.02 rounds to 24 and picks the row with nominal 24 if the next
		/// one is larger. An ID that falls in no such interval, including one at or beyond the last
		/// row's size, uses the last row.
		/// </summary>
		private void InitiateDimensions()
		{
			DataTable dataTable = uc3.ds.Tables["10wn"];
			bool flangeFound = false;
			for (int i = 0; i < dataTable.Rows.Count - 1; i++)
			{
				if (uc3.ud.units == "SI")
				{
					// SI match: the bolt is shown as inches × 25.4 in whole mm, and its area is
					// converted from square inches right here.
					if (Math.Round(currentShellID / 25.4, 0) >= dataTable.Rows[i].Field<double>("Nominal Size") && Math.Round(currentShellID / 25.4, 0) < dataTable.Rows[i + 1].Field<double>("Nominal Size"))
					{
						txtFlgOD_L.Text = dataTable.Rows[i].Field<double>("Flange OD").ToString("F4");
						txtBDC_L.Text = dataTable.Rows[i].Field<double>("Bolt Circle").ToString("F4");
						txtFlgThk_L.Text = dataTable.Rows[i].Field<double>("Flange Thickness").ToString("F4");
						txtHubLength_L.Text = (dataTable.Rows[i].Field<double>("Flange Length") - dataTable.Rows[i].Field<double>("Flange Thickness")).ToString("F4");
						// Hub thicknesses are half the difference between a hub diameter and the
						// bore; hub length is overall flange length minus flange thickness.
						txtThkG0_L.Text = ((dataTable.Rows[i].Field<double>("Hub Dia Top") - dataTable.Rows[i].Field<double>("Bore")) / 2.0).ToString("F4");
						txtThkG1_L.Text = ((dataTable.Rows[i].Field<double>("Hub Dia") - dataTable.Rows[i].Field<double>("Bore")) / 2.0).ToString("F4");
						btnBoltLookUp.Text = (25.4 * dataTable.Rows[i].Field<double>("Bolt Dia")).ToString("F0");
						numBolts.Value = (decimal)dataTable.Rows[i].Field<double>("Num Bolt Holes");
						boltSize = 25.4 * dataTable.Rows[i].Field<double>("Bolt Dia");
						noBolts = dataTable.Rows[i].Field<double>("Num Bolt Holes");
						flangeFound = true;
						GetBoltArea getBoltArea = new GetBoltArea(dataTable.Rows[i].Field<double>("Bolt Dia"), boltTypeSelected, uc3);
						Ab_each = UnitsConverter.Inch2Tomm2(getBoltArea.Ab_each);
						Ab = noBolts * Ab_each;
					}
				}
				else if (Math.Round(currentShellID, 0) >= dataTable.Rows[i].Field<double>("Nominal Size") && Math.Round(currentShellID, 0) < dataTable.Rows[i + 1].Field<double>("Nominal Size"))
				{
					txtFlgOD_L.Text = dataTable.Rows[i].Field<double>("Flange OD").ToString("F4");
					txtBDC_L.Text = dataTable.Rows[i].Field<double>("Bolt Circle").ToString("F4");
					txtFlgThk_L.Text = dataTable.Rows[i].Field<double>("Flange Thickness").ToString("F4");
					txtHubLength_L.Text = (dataTable.Rows[i].Field<double>("Flange Length") - dataTable.Rows[i].Field<double>("Flange Thickness")).ToString("F4");
					txtThkG0_L.Text = ((dataTable.Rows[i].Field<double>("Hub Dia Top") - dataTable.Rows[i].Field<double>("Bore")) / 2.0).ToString("F4");
					txtThkG1_L.Text = ((dataTable.Rows[i].Field<double>("Hub Dia") - dataTable.Rows[i].Field<double>("Bore")) / 2.0).ToString("F4");
					btnBoltLookUp.Text = dataTable.Rows[i].Field<double>("Bolt Dia").ToString("F4");
					numBolts.Value = (decimal)dataTable.Rows[i].Field<double>("Num Bolt Holes");
					boltSize = dataTable.Rows[i].Field<double>("Bolt Dia");
					noBolts = dataTable.Rows[i].Field<double>("Num Bolt Holes");
					flangeFound = true;
				}
			}
			if (!flangeFound)
			{
				// The fallback row also sets the attached ID box from its bore, which a matched
				// row does not.
				txtFlgOD_L.Text = dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Flange OD").ToString("F4");
				txtAttachedID_L.Text = dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Bore").ToString("F4");
				txtBDC_L.Text = dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Bolt Circle").ToString("F4");
				txtFlgThk_L.Text = dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Flange Thickness").ToString("F4");
				txtHubLength_L.Text = (dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Flange Length") - dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Flange Thickness")).ToString("F4");
				txtThkG0_L.Text = ((dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Hub Dia Top") - dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Bore")) / 2.0).ToString("F4");
				txtThkG1_L.Text = ((dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Hub Dia") - dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Bore")) / 2.0).ToString("F4");
				btnBoltLookUp.Text = dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Bolt Dia").ToString("F4");
				numBolts.Value = (decimal)dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Num Bolt Holes");
				boltSize = dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Bolt Dia");
				noBolts = dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Num Bolt Holes");
			}
			// In SI a fallback row still needs its bolt shown in mm and its area converted.
			// FormBoxUnitConverter is then applied to the form, and the return skips the US area
			// step below.
			if (uc3.ud.units == "SI")
			{
				if (!flangeFound)
				{
					btnBoltLookUp.Text = (25.4 * boltSize).ToString("F0");
					GetBoltArea getBoltArea = new GetBoltArea(boltSize, boltTypeSelected, uc3);
					Ab_each = UnitsConverter.Inch2Tomm2(getBoltArea.Ab_each);
					Ab = noBolts * Ab_each;
				}
				PVPUtility.FormBoxUnitConverter(this);
				return;
			}
			// US units: the table bolt diameter is used as is for the area.
			GetBoltArea getBoltArea2 = new GetBoltArea(boltSize, boltTypeSelected, uc3);
			Ab_each = getBoltArea2.Ab_each;
			Ab = noBolts * Ab_each;
		}

		/// <summary>
		/// Draws the cross-section to scale. The outline points are added to `points` in a fixed order
		/// whose index ranges decide the polygons: 0-3 shell, 4-7 gasket, then 10 flange points for
		/// sketch 4 or 8 for the others, then 4 bolt points.
		/// </summary>
		private void AddGraphics()
		{
			// Box values are in model units; x is measured radially from the attached diameter, so
			// the shell lies between −tn and 0, and y runs along the flange from the hub bottom at
			// 0.
			double flgOD = Convert.ToDouble(txtFlgOD_L.Text);
			double attachedID = Convert.ToDouble(txtAttachedID_L.Text);
			double boltCircle = Convert.ToDouble(txtBDC_L.Text);
			double gasketOD = flgOD;
			double gasketID = attachedID;
			double rfThk = 0.0;
			double rfOD = flgOD;
			double flgThk = Convert.ToDouble(txtFlgThk_L.Text);
			double g0 = Convert.ToDouble(txtThkG0_L.Text);
			double g1 = Convert.ToDouble(txtThkG1_L.Text);
			double hubLength = Convert.ToDouble(txtHubLength_L.Text);
			double bolt = Convert.ToDouble(btnBoltLookUp.Text);
			double gsktThk = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketThk_L.Text);
			double upperFillet = Convert.ToDouble(txtUpperFilletWeld_L.Text);
			double lowerFillet = Convert.ToDouble(txtLowerFilletWeld_L.Text);
			double le = Convert.ToDouble(txtLe_L.Text);
			if (rdSketch4c.Checked)
			{
				le = 0.0;
			}
			List<Point> points = new List<Point>();
			points.Add(new Point(0.0, -1.5 * lowerFillet));
			points.Add(new Point(-tn, -1.5 * lowerFillet));
			points.Add(new Point(-tn, flgThk + hubLength + rfThk - le));
			points.Add(new Point(0.0, flgThk + hubLength + rfThk - le));
			// Sketch 3 draws the gasket over the flange face only. The other sketches extend it
			// inward over the shell end to −tn.
			if (rdSketch3.Checked)
			{
				points.Add(new Point((gasketID - attachedID) / 2.0, flgThk + hubLength + rfThk));
				points.Add(new Point((gasketID - attachedID) / 2.0, flgThk + hubLength + rfThk + gsktThk));
				points.Add(new Point((gasketOD - attachedID) / 2.0, flgThk + hubLength + rfThk + gsktThk));
				points.Add(new Point((gasketOD - attachedID) / 2.0, flgThk + hubLength + rfThk));
			}
			else
			{
				points.Add(new Point(-tn, flgThk + hubLength + rfThk));
				points.Add(new Point(-tn, flgThk + hubLength + rfThk + gsktThk));
				points.Add(new Point((flgOD - attachedID) / 2.0, flgThk + hubLength + rfThk + gsktThk));
				points.Add(new Point((flgOD - attachedID) / 2.0, flgThk + hubLength + rfThk));
			}
			// Sketch 4 adds the step where the shell ends at le below the face, plus a notch one
			// tn high, giving its flange polygon 10 points instead of 8.
			if (rdSketch4.Checked)
			{
				points.Add(new Point(0.0, 0.0));
				points.Add(new Point(0.0, flgThk + hubLength + rfThk - le));
				points.Add(new Point(-tn, flgThk + hubLength + rfThk - le + tn));
				points.Add(new Point(-tn, flgThk + hubLength + rfThk));
				points.Add(new Point((rfOD - attachedID) / 2.0, flgThk + hubLength + rfThk));
				points.Add(new Point((rfOD - attachedID) / 2.0, flgThk + hubLength));
				points.Add(new Point((flgOD - attachedID) / 2.0, flgThk + hubLength));
				points.Add(new Point((flgOD - attachedID) / 2.0, hubLength));
				points.Add(new Point(g1, hubLength));
				points.Add(new Point(g0, 0.0));
			}
			else
			{
				points.Add(new Point(0.0, 0.0));
				points.Add(new Point(0.0, flgThk + hubLength + rfThk));
				points.Add(new Point((rfOD - attachedID) / 2.0, flgThk + hubLength + rfThk));
				points.Add(new Point((rfOD - attachedID) / 2.0, flgThk + hubLength));
				points.Add(new Point((flgOD - attachedID) / 2.0, flgThk + hubLength));
				points.Add(new Point((flgOD - attachedID) / 2.0, hubLength));
				points.Add(new Point(g1, hubLength));
				points.Add(new Point(g0, 0.0));
			}
			// The bolt is a rectangle through the flange thickness, centred at (C − B)/2 with the
			// bolt diameter as width.
			points.Add(new Point((boltCircle - attachedID) / 2.0 - bolt / 2.0, hubLength));
			points.Add(new Point((boltCircle - attachedID) / 2.0 - bolt / 2.0, flgThk + hubLength));
			points.Add(new Point((boltCircle - attachedID) / 2.0 + bolt / 2.0, flgThk + hubLength));
			points.Add(new Point((boltCircle - attachedID) / 2.0 + bolt / 2.0, hubLength));
			for (int i = 0; i < points.Count; i++)
			{
				LimitsUpdate(points[i]);
			}
			// Spans are taken before the dimension points are added, so the 10% vertical and 30%
			// horizontal extensions refer to the part outline alone.
			double ySpan = yMax - yMin;
			double xSpan = xMax - xMin;
			double xExtension = 0.3;
			double yExtension = 0.1;
			Point point = new Point(0.0, flgThk + hubLength);
			Point point2 = new Point(0.0, yMax + yExtension * ySpan);
			Point point3 = new Point(-upperFillet, flgThk + hubLength - le);
			Point point4 = new Point(-upperFillet, yMax + yExtension * ySpan);
			LimitsUpdate(point);
			LimitsUpdate(point2);
			LimitsUpdate(point3);
			LimitsUpdate(point4);
			Point point5 = new Point(0.0, 2.0 * (flgThk + hubLength) / 3.0);
			Point point6 = new Point(0.0, 2.0 * (flgThk + hubLength) / 3.0);
			LimitsUpdate(point6);
			LimitsUpdate(point5);
			Point point7 = new Point((boltCircle - attachedID) / 2.0, hubLength - 0.1 * flgThk);
			Point point8 = new Point((boltCircle - attachedID) / 2.0, yMax + yExtension * ySpan);
			LimitsUpdate(point8);
			LimitsUpdate(point7);
			Point point9 = new Point((flgOD - attachedID) / 2.0, hubLength + flgThk + gsktThk);
			Point point10 = new Point((flgOD - attachedID) / 2.0, yMax + yExtension * ySpan);
			LimitsUpdate(point10);
			LimitsUpdate(point9);
			Point point11 = new Point((flgOD - attachedID) / 2.0, hubLength);
			Point point12 = new Point(xMin + 1.3 * (xMax - xMin), hubLength);
			Point point13 = new Point((flgOD - attachedID) / 2.0, flgThk + hubLength);
			Point point14 = new Point(xMin + 1.3 * (xMax - xMin), flgThk + hubLength);
			Point point15 = new Point((flgOD - attachedID) / 2.0, hubLength);
			Point point16 = new Point(xMax + 0.3 * (xMax - xMin), hubLength);
			Point point17 = new Point(g0, 0.0);
			Point point18 = new Point(xMax + 0.3 * (xMax - xMin), 0.0);
			LimitsUpdate(point11);
			LimitsUpdate(point12);
			LimitsUpdate(point13);
			LimitsUpdate(point14);
			LimitsUpdate(point15);
			LimitsUpdate(point16);
			LimitsUpdate(point17);
			LimitsUpdate(point18);
			Point point19 = new Point(0.0, flgThk + hubLength);
			Point point20 = new Point(xMin - xExtension * xSpan, flgThk + hubLength);
			Point point21 = new Point(-upperFillet, flgThk + hubLength - le);
			Point point22 = new Point(xMin - xExtension * xSpan, flgThk + hubLength - le);
			Point point23 = new Point(0.0, 0.0);
			Point point24 = new Point(xMin - xExtension * xSpan, 0.0);
			Point point25 = new Point(0.0, -lowerFillet);
			Point point26 = new Point(xMin - xExtension * xSpan, -lowerFillet);
			Point point27 = new Point(0.0, 0.0);
			Point point28 = new Point(0.0, yMin - yExtension * ySpan);
			Point point29 = new Point(g0, 0.0);
			Point point30 = new Point(g0, yMin - yExtension * ySpan);
			// Sketch 4c measures h1 on the left side instead of across the top, so its four points
			// are replaced.
			if (rdSketch4c.Checked)
			{
				point = new Point(-tn, flgThk + hubLength);
				point2 = new Point(xMin - xExtension * xSpan, flgThk + hubLength);
				point3 = new Point(0.0, flgThk + hubLength - upperFillet);
				point4 = new Point(xMin - xExtension * xSpan, flgThk + hubLength - upperFillet);
			}
			if (!rdSketch4c.Checked)
			{
				LimitsUpdate(point19);
				LimitsUpdate(point20);
				LimitsUpdate(point21);
				LimitsUpdate(point22);
			}
			LimitsUpdate(point23);
			LimitsUpdate(point24);
			LimitsUpdate(point25);
			LimitsUpdate(point26);
			LimitsUpdate(point27);
			LimitsUpdate(point28);
			LimitsUpdate(point29);
			LimitsUpdate(point30);
			Point point31 = new Point(0.0, 0.0);
			Point point32 = new Point(0.0, yMin - yExtension * ySpan);
			Point point33 = new Point(g1, hubLength);
			Point point34 = new Point(g1, yMin - yExtension * ySpan);
			LimitsUpdate(point31);
			LimitsUpdate(point32);
			LimitsUpdate(point33);
			LimitsUpdate(point34);
			// Normalize is applied only after every outline and dimension point has widened the
			// bounds, so the scale fits all of them.
			point = Normalize(point);
			point2 = Normalize(point2);
			point3 = Normalize(point3);
			point4 = Normalize(point4);
			point5 = Normalize(point5);
			point6 = Normalize(point6);
			point8 = Normalize(point8);
			point7 = Normalize(point7);
			point10 = Normalize(point10);
			point9 = Normalize(point9);
			point11 = Normalize(point11);
			point12 = Normalize(point12);
			point13 = Normalize(point13);
			point14 = Normalize(point14);
			point15 = Normalize(point15);
			point16 = Normalize(point16);
			point17 = Normalize(point17);
			point18 = Normalize(point18);
			point19 = Normalize(point19);
			point20 = Normalize(point20);
			point21 = Normalize(point21);
			point22 = Normalize(point22);
			point23 = Normalize(point23);
			point24 = Normalize(point24);
			point25 = Normalize(point25);
			point26 = Normalize(point26);
			point27 = Normalize(point27);
			point28 = Normalize(point28);
			point29 = Normalize(point29);
			point30 = Normalize(point30);
			point31 = Normalize(point31);
			point32 = Normalize(point32);
			point33 = Normalize(point33);
			point34 = Normalize(point34);
			System.Windows.Shapes.Polygon polygon = new System.Windows.Shapes.Polygon();
			System.Windows.Shapes.Polygon polygon2 = new System.Windows.Shapes.Polygon();
			System.Windows.Shapes.Polygon polygon3 = new System.Windows.Shapes.Polygon();
			System.Windows.Shapes.Polygon polygon4 = new System.Windows.Shapes.Polygon();
			System.Windows.Media.SolidColorBrush solidColorBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
			System.Windows.Media.SolidColorBrush solidColorBrush2 = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FF89ECDF");
			System.Windows.Media.SolidColorBrush solidColorBrush3 = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FF9FBC3B");
			System.Windows.Media.SolidColorBrush solidColorBrush5 = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FFE0EAAD");
			System.Windows.Media.SolidColorBrush solidColorBrush6 = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FFBFDFF5");
			System.Windows.Media.SolidColorBrush weldStroke = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FF00EE28");
			polygon.Stroke = solidColorBrush;
			polygon.StrokeThickness = 2.0;
			polygon.Fill = solidColorBrush5;
			polygon2.Stroke = solidColorBrush;
			polygon2.StrokeThickness = 2.0;
			polygon2.Fill = solidColorBrush3;
			polygon3.Stroke = solidColorBrush;
			polygon3.StrokeThickness = 2.0;
			polygon3.Fill = solidColorBrush2;
			polygon4.Stroke = solidColorBrush;
			polygon4.StrokeThickness = 2.0;
			polygon4.Fill = solidColorBrush6;
			// The polygons take the index ranges from the summary: shell, gasket, flange and bolt,
			// each with its own fill.
			for (int j = 0; j < 4; j++)
			{
				polygon.Points.Add(Normalize(points[j]));
			}
			for (int k = 4; k < 8; k++)
			{
				polygon2.Points.Add(Normalize(points[k]));
			}
			if (rdSketch4.Checked)
			{
				for (int l = 8; l < 18; l++)
				{
					polygon3.Points.Add(Normalize(points[l]));
				}
				for (int m = 18; m < 22; m++)
				{
					polygon4.Points.Add(Normalize(points[m]));
				}
			}
			else
			{
				for (int n = 8; n < 16; n++)
				{
					polygon3.Points.Add(Normalize(points[n]));
				}
				for (int i = 16; i < 20; i++)
				{
					polygon4.Points.Add(Normalize(points[i]));
				}
			}
			userControl2D1.plotCanvas.Children.Add(polygon);
			userControl2D1.plotCanvas.Children.Add(polygon2);
			userControl2D1.plotCanvas.Children.Add(polygon3);
			userControl2D1.plotCanvas.Children.Add(polygon4);
			// The lower fillet weld is a triangle at the hub bottom, leg h2 along both the hub
			// face and the shell.
			Point point35 = new Point(0.0, 0.0);
			Point pt = new Point(lowerFillet, 0.0);
			Point point36 = new Point(0.0, -lowerFillet);
			WeldShapes.WeldShape2D(Normalize(point35), Normalize(pt), Normalize(point36), userControl2D1, weldStroke);
			// The bolt continues through the gasket as a second rectangle above the flange face.
			Point point37 = new Point((boltCircle - attachedID) / 2.0 - bolt / 2.0, hubLength + flgThk);
			Point point38 = new Point((boltCircle - attachedID) / 2.0 - bolt / 2.0, hubLength + flgThk + gsktThk);
			Point point39 = new Point((boltCircle - attachedID) / 2.0 + bolt / 2.0, hubLength + flgThk + gsktThk);
			Point point40 = new Point((boltCircle - attachedID) / 2.0 + bolt / 2.0, hubLength + flgThk);
			System.Windows.Shapes.Polygon polygon5 = new System.Windows.Shapes.Polygon();
			polygon5.Stroke = solidColorBrush;
			polygon5.StrokeThickness = 2.0;
			polygon5.Fill = solidColorBrush3;
			polygon5.Points.Add(Normalize(point37));
			polygon5.Points.Add(Normalize(point38));
			polygon5.Points.Add(Normalize(point39));
			polygon5.Points.Add(Normalize(point40));
			userControl2D1.plotCanvas.Children.Add(polygon5);
			// Sketch 4 gets two welds at the shell end, one on each side of the step at le.
			if (rdSketch4.Checked)
			{
				Point point41 = new Point(0.0, flgThk + hubLength - le);
				Point point42 = new Point(-tn, flgThk + hubLength - le);
				Point point43 = new Point(-tn, flgThk + hubLength - le - tn);
				Point point44 = new Point(-tn, flgThk + hubLength - le + tn);
				WeldShapes.WeldShape2D(Normalize(point41), Normalize(point43), Normalize(point42), userControl2D1, weldStroke);
				WeldShapes.WeldShape2D(Normalize(point41), Normalize(point42), Normalize(point44), userControl2D1, weldStroke);
			}
			if (rdSketch4c.Checked)
			{
				Point point45 = new Point(0.0, flgThk + hubLength);
				Point point46 = new Point(upperFillet, flgThk + hubLength);
				Point point47 = new Point(0.0, flgThk + hubLength - upperFillet);
				WeldShapes.WeldShape2D(Normalize(point45), Normalize(point46), Normalize(point47), userControl2D1, weldStroke);
			}
			if (rdSketch3.Checked)
			{
				Point point48 = new Point(0.0, flgThk + hubLength - le);
				Point point49 = new Point(-upperFillet, flgThk + hubLength - le);
				Point pt2 = new Point(0.0, flgThk + hubLength - le + upperFillet);
				WeldShapes.WeldShape2D(Normalize(point48), Normalize(point49), Normalize(pt2), userControl2D1, weldStroke);
			}
			if (rdSketch3.Checked)
			{
				Dimensions2D.HorTopDim(ref point, ref point2, ref point3, ref point4, "h1", true, true, userControl2D1);
			}
			Dimensions2D.HorDim(ref point6, ref point5, "B", true, userControl2D1);
			Dimensions2D.HorDim(ref point8, ref point7, "C", false, userControl2D1);
			Dimensions2D.HorDim(ref point10, ref point9, "A", true, userControl2D1);
			Dimensions2D.VertRigthDim(ref point11, ref point12, ref point13, ref point14, "t", true, true, userControl2D1);
			Dimensions2D.VertRigthDim(ref point15, ref point16, ref point17, ref point18, "h", false, true, userControl2D1);
			if (!rdSketch4c.Checked)
			{
				Dimensions2D.VertLeftDim(ref point19, ref point20, ref point21, ref point22, "e", true, true, userControl2D1);
			}
			Dimensions2D.VertLeftDim(ref point23, ref point24, ref point25, ref point26, "h2", true, true, userControl2D1);
			Dimensions2D.HorBotmDim(ref point27, ref point28, ref point29, ref point30, "g0", true, true, userControl2D1);
			Dimensions2D.HorBotmDim(ref point31, ref point32, ref point33, ref point34, "g1", true, true, userControl2D1);
			if (rdSketch4c.Checked)
			{
				Dimensions2D.VertLeftDim(ref point, ref point2, ref point3, ref point4, "h1", true, true, userControl2D1);
			}
		}

		/// <summary>
		/// Maps a model point to canvas pixels. It uses the smaller of the width/x-span and
		/// height/y-span ratios so the whole drawing fits, centres the other axis, and flips y
		/// because canvas y grows downward. Canvas 330×300 with spans 10×6 gives ratios 33 and 50,
		/// so 33 is used and y is centred by 0.5·(300 − 198) = 51; (xMin, yMin) becomes (0, 249).
		/// </summary>
		private Point Normalize(Point pt)
		{
			double centeredSpan = 0.0;
			Point result = new Point();
			if (userControl2D1.plotCanvas.Width / (xMax - xMin) < userControl2D1.plotCanvas.Height / (yMax - yMin))
			{
				largerRatio = userControl2D1.plotCanvas.Width / (xMax - xMin);
				centeredSpan = yMax - yMin;
				result.X = (pt.X - xMin) * largerRatio;
				result.Y = userControl2D1.plotCanvas.Height - (pt.Y - yMin) * largerRatio - 0.5 * (userControl2D1.plotCanvas.Height - centeredSpan * largerRatio);
			}
			else
			{
				largerRatio = userControl2D1.plotCanvas.Height / (yMax - yMin);
				centeredSpan = xMax - xMin;
				result.X = (pt.X - xMin) * largerRatio + 0.5 * (userControl2D1.plotCanvas.Width - centeredSpan * largerRatio);
				result.Y = userControl2D1.plotCanvas.Height - (pt.Y - yMin) * largerRatio;
			}
			return result;
		}

		/// <summary>
		/// Widens the drawing bounds to include the point; the bounds only ever grow until
		/// ClearAndRedrawing resets them.
		/// </summary>
		private void LimitsUpdate(Point pt)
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
		/// The bounds must be reset before AddGraphics; otherwise a smaller flange would be drawn
		/// at the scale of an earlier, larger one.
		/// </summary>
		public void ClearAndRedrawing()
		{
			userControl2D1.plotCanvas.Children.Clear();
			xMin = 1000000.0;
			xMax = -1000000.0;
			yMin = 1000000.0;
			yMax = -1000000.0;
			AddGraphics();
		}

		/// <summary>
		/// Toggles the results window on the parity of clickNumber: even shows it and gives focus
		/// back to this form, odd hides it. The button text follows the UI language.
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
			else if (clickNumber % 2 == 0)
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
			clickNumber++;
		}

		private void Appendix2FlangeRingTypeWin_LocationChanged(object sender, EventArgs e)
		{
			// clickNumber is passed by reference so moving the form and the details button share
			// the shown/hidden state.
			new DynamicMoveResultsWin(this, frmAppendix2FlgResults, ref clickNumber);
		}

		private void txtBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			new EnterAsTabKeyDown(sender, e);
		}

		/// <summary>
		/// Handles leaving any formula box. It evaluates the entry for the current units and resets
		/// the highlight counter. For the weld, hub and thickness boxes it re-clamps first, so the
		/// redraw and recalculation use the clamped values. Diameter boxes skip the clamping.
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
			case "txtThkG1_L":
			case "txtUpperFilletWeld_L":
			case "txtLowerFilletWeld_L":
			case "txtHubLength_L":
			case "txtLe_L":
			case "txtFlgThk_L":
				DimensionCorrection();
				break;
			}
			ClearAndRedrawing();
			RefreshDesign();
		}

		private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			new TxtBoxKeyPress(sender, e);
		}

		private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
		{
			new TxtBoxFormulaKeyPress(sender, e);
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

		/// <summary>
		/// CheckedChanged fires for the button being unchecked as well, so only the checked one
		/// does the work. Each sketch first shows every label, then hides what does not apply to
		/// it, re-clamps and redraws.
		/// </summary>
		private void rdbSketch_CheckedChanged(object sender, EventArgs e)
		{
			if ((sender as RadioButton).Checked)
			{
				if (rdSketch3.Checked)
				{
					displayAllLables();
					if (uc3.ud.isChineseUI)
					{
						lbUpperFilletWeld.Text = "上角焊缝,h1";
					}
					else
					{
						lbUpperFilletWeld.Text = "Upper Fillet Weld, h1";
					}
				}
				// Sketch 4 has no upper weld entry, and its le limit is half the flange thickness.
				if (rdSketch4.Checked)
				{
					displayAllLables();
					lbUpperFilletWeld.Visible = false;
					txtUpperFilletWeld_L.Visible = false;
					lbUpperFilletWeld_L.Visible = false;
					lbLe_L.Text = (0.5 * Convert.ToDouble(txtFlgThk_L.Text)).ToString(txtDataFmt) + objUnitStrings.unitL + max;
				}
				// Sketch 4c hides the projection entry and calls the upper weld a groove weld.
				if (rdSketch4c.Checked)
				{
					displayAllLables();
					lbFlgLen.Visible = false;
					txtLe_L.Visible = false;
					lbLe_L.Visible = false;
					if (uc3.ud.isChineseUI)
					{
						lbUpperFilletWeld.Text = "上坡口焊缝,h1";
					}
					else
					{
						lbUpperFilletWeld.Text = "Upper Groove Weld, h1";
					}
				}
				DimensionCorrection();
				ClearAndRedrawing();
			}
		}

		/// <summary>
		/// Restores the upper weld and projection controls that sketches 4 and 4c hide.
		/// </summary>
		private void displayAllLables()
		{
			lbUpperFilletWeld.Visible = true;
			txtUpperFilletWeld_L.Visible = true;
			lbUpperFilletWeld_L.Visible = true;
			lbFlgLen.Visible = true;
			txtLe_L.Visible = true;
			lbLe_L.Visible = true;
		}

		/// <summary>
		/// The bolt rectangle width is read from this button's text, so any change to it, including
		/// those made by InitiateDimensions, redraws the sketch.
		/// </summary>
		private void btnBoltLookUp_TextChanged(object sender, EventArgs e)
		{
			ClearAndRedrawing();
		}

		/// <summary>
		/// Rescales the total bolt area at once, e.g. 0.551 per bolt × 12 = 6.61. It is skipped
		/// until the per-bolt area and results window exist, and the full recalculation waits for
		/// numBolts_Leave.
		/// </summary>
		private void numBolts_ValueChanged(object sender, EventArgs e)
		{
			if (Ab_each != 0.0 && frmAppendix2FlgResults != null)
			{
				Ab = Ab_each * (int)numBolts.Value;
				frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
			}
		}

		private void numBolts_Leave(object sender, EventArgs e)
		{
			// A file load sets its own values, so the recalculation only runs for user edits.
			if (!isLoadingFromFile)
			{
				RefreshDesign();
			}
		}

		private void Appendix2SlipOnFullGasketWin_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The results window is a separate form, so it is closed together with this one.
			frmAppendix2FlgResults?.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls with Chinese default texts and placeholder values, such as 56 bolts
		/// and sketch 3 checked, which Load replaces. It also wires each box to the key, leave and
		/// highlight handlers; the shell thickness and attached ID boxes are read-only.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubWindows.Appendix2SlipOnFullGasketWin));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.txtThkG1_L = new System.Windows.Forms.TextBox();
			this.txtThkG0_L = new System.Windows.Forms.TextBox();
			this.btnBoltLookUp = new System.Windows.Forms.Button();
			this.numBolts = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.lblBoltDiameter = new System.Windows.Forms.Label();
			this.lbFlgThk_L = new System.Windows.Forms.Label();
			this.lbLe_L = new System.Windows.Forms.Label();
			this.lbLowerFilletWeld_L = new System.Windows.Forms.Label();
			this.label15_L = new System.Windows.Forms.Label();
			this.lbHubLength_L = new System.Windows.Forms.Label();
			this.label10_L = new System.Windows.Forms.Label();
			this.label8_L = new System.Windows.Forms.Label();
			this.label7_L = new System.Windows.Forms.Label();
			this.label6_L = new System.Windows.Forms.Label();
			this.label4_L = new System.Windows.Forms.Label();
			this.lbUpperFilletWeld_L = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.lbFlgLen = new System.Windows.Forms.Label();
			this.lbFlgLength = new System.Windows.Forms.Label();
			this.lbLwFlWldHubLength = new System.Windows.Forms.Label();
			this.lbUpperFilletWeld = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtFlgThk_L = new System.Windows.Forms.TextBox();
			this.txtLe_L = new System.Windows.Forms.TextBox();
			this.txtHubLength_L = new System.Windows.Forms.TextBox();
			this.txtLowerFilletWeld_L = new System.Windows.Forms.TextBox();
			this.txtUpperFilletWeld_L = new System.Windows.Forms.TextBox();
			this.txtShellThk_L = new System.Windows.Forms.TextBox();
			this.txtBDC_L = new System.Windows.Forms.TextBox();
			this.txtAttachedID_L = new System.Windows.Forms.TextBox();
			this.txtFlgOD_L = new System.Windows.Forms.TextBox();
			this.btnFlgDimensions = new System.Windows.Forms.Button();
			this.btnFlgWizard = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnPrevious = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rdSketch4c = new System.Windows.Forms.RadioButton();
			this.rdSketch4 = new System.Windows.Forms.RadioButton();
			this.rdSketch3 = new System.Windows.Forms.RadioButton();
			this.btnDetails = new System.Windows.Forms.Button();
			this.picSketch = new System.Windows.Forms.PictureBox();
			this.chBoltCircle = new System.Windows.Forms.CheckBox();
			this.chAppendix = new System.Windows.Forms.CheckBox();
			this.chEnforce = new System.Windows.Forms.CheckBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
			this.userControl2D1 = new SubWindows.UserControl2D();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBolts)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSketch)).BeginInit();
			base.SuspendLayout();
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtThkG1_L);
			this.groupBox1.Controls.Add(this.txtThkG0_L);
			this.groupBox1.Controls.Add(this.btnBoltLookUp);
			this.groupBox1.Controls.Add(this.numBolts);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.lblBoltDiameter);
			this.groupBox1.Controls.Add(this.lbFlgThk_L);
			this.groupBox1.Controls.Add(this.lbLe_L);
			this.groupBox1.Controls.Add(this.lbLowerFilletWeld_L);
			this.groupBox1.Controls.Add(this.label15_L);
			this.groupBox1.Controls.Add(this.lbHubLength_L);
			this.groupBox1.Controls.Add(this.label10_L);
			this.groupBox1.Controls.Add(this.label8_L);
			this.groupBox1.Controls.Add(this.label7_L);
			this.groupBox1.Controls.Add(this.label6_L);
			this.groupBox1.Controls.Add(this.label4_L);
			this.groupBox1.Controls.Add(this.lbUpperFilletWeld_L);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.lbFlgLen);
			this.groupBox1.Controls.Add(this.lbFlgLength);
			this.groupBox1.Controls.Add(this.lbLwFlWldHubLength);
			this.groupBox1.Controls.Add(this.lbUpperFilletWeld);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txtFlgThk_L);
			this.groupBox1.Controls.Add(this.txtLe_L);
			this.groupBox1.Controls.Add(this.txtHubLength_L);
			this.groupBox1.Controls.Add(this.txtLowerFilletWeld_L);
			this.groupBox1.Controls.Add(this.txtUpperFilletWeld_L);
			this.groupBox1.Controls.Add(this.txtShellThk_L);
			this.groupBox1.Controls.Add(this.txtBDC_L);
			this.groupBox1.Controls.Add(this.txtAttachedID_L);
			this.groupBox1.Controls.Add(this.txtFlgOD_L);
			this.groupBox1.Controls.Add(this.btnFlgDimensions);
			this.groupBox1.Controls.Add(this.btnFlgWizard);
			this.groupBox1.Location = new System.Drawing.Point(11, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(284, 468);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "法兰";
			this.label9.Location = new System.Drawing.Point(3, 186);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(110, 13);
			this.label9.TabIndex = 34;
			this.label9.Text = "毂厚g1,新";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label3.Location = new System.Drawing.Point(3, 164);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(110, 13);
			this.label3.TabIndex = 35;
			this.label3.Text = "毂厚g0,新";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.txtThkG1_L.Location = new System.Drawing.Point(116, 182);
			this.txtThkG1_L.Name = "txtThkG1_L";
			this.txtThkG1_L.Size = new System.Drawing.Size(80, 20);
			this.txtThkG1_L.TabIndex = 33;
			this.txtThkG1_L.Text = "0.3750";
			this.toolTip1.SetToolTip(this.txtThkG1_L, "英寸");
			this.txtThkG1_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtThkG1_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtThkG0_L.Location = new System.Drawing.Point(116, 160);
			this.txtThkG0_L.Name = "txtThkG0_L";
			this.txtThkG0_L.Size = new System.Drawing.Size(80, 20);
			this.txtThkG0_L.TabIndex = 32;
			this.txtThkG0_L.Text = "0.2500";
			this.toolTip1.SetToolTip(this.txtThkG0_L, "英寸");
			this.txtThkG0_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtThkG0_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.btnBoltLookUp.Location = new System.Drawing.Point(116, 409);
			this.btnBoltLookUp.Name = "btnBoltLookUp";
			this.btnBoltLookUp.Size = new System.Drawing.Size(84, 23);
			this.btnBoltLookUp.TabIndex = 16;
			this.btnBoltLookUp.Text = "1.0000";
			this.btnBoltLookUp.UseVisualStyleBackColor = true;
			this.btnBoltLookUp.TextChanged += new System.EventHandler(btnBoltLookUp_TextChanged);
			this.btnBoltLookUp.Click += new System.EventHandler(btnBoltLookUp_Click);
			this.numBolts.Location = new System.Drawing.Point(116, 384);
			this.numBolts.Name = "numBolts";
			this.numBolts.Size = new System.Drawing.Size(80, 20);
			this.numBolts.TabIndex = 13;
			this.numBolts.Value = new decimal(new int[4] { 56, 0, 0, 0 });
			this.numBolts.ValueChanged += new System.EventHandler(numBolts_ValueChanged);
			this.numBolts.Leave += new System.EventHandler(numBolts_Leave);
			this.label12.Location = new System.Drawing.Point(3, 414);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(110, 13);
			this.label12.TabIndex = 29;
			this.label12.Text = "螺栓直径";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label11.Location = new System.Drawing.Point(3, 388);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(110, 13);
			this.label11.TabIndex = 29;
			this.label11.Text = "螺栓数量";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblBoltDiameter.AutoSize = true;
			this.lblBoltDiameter.Location = new System.Drawing.Point(203, 414);
			this.lblBoltDiameter.Name = "lblBoltDiameter";
			this.lblBoltDiameter.Size = new System.Drawing.Size(15, 13);
			this.lblBoltDiameter.TabIndex = 29;
			this.lblBoltDiameter.Text = "U";
			this.lbFlgThk_L.AutoSize = true;
			this.lbFlgThk_L.Location = new System.Drawing.Point(200, 317);
			this.lbFlgThk_L.Name = "lbFlgThk_L";
			this.lbFlgThk_L.Size = new System.Drawing.Size(15, 13);
			this.lbFlgThk_L.TabIndex = 29;
			this.lbFlgThk_L.Text = "U";
			this.lbLe_L.AutoSize = true;
			this.lbLe_L.Location = new System.Drawing.Point(200, 276);
			this.lbLe_L.Name = "lbLe_L";
			this.lbLe_L.Size = new System.Drawing.Size(15, 13);
			this.lbLe_L.TabIndex = 29;
			this.lbLe_L.Text = "U";
			this.lbLowerFilletWeld_L.AutoSize = true;
			this.lbLowerFilletWeld_L.Location = new System.Drawing.Point(200, 231);
			this.lbLowerFilletWeld_L.Name = "lbLowerFilletWeld_L";
			this.lbLowerFilletWeld_L.Size = new System.Drawing.Size(15, 13);
			this.lbLowerFilletWeld_L.TabIndex = 29;
			this.lbLowerFilletWeld_L.Text = "U";
			this.label15_L.AutoSize = true;
			this.label15_L.Location = new System.Drawing.Point(199, 343);
			this.label15_L.Name = "label15_L";
			this.label15_L.Size = new System.Drawing.Size(15, 13);
			this.label15_L.TabIndex = 29;
			this.label15_L.Text = "U";
			this.lbHubLength_L.AutoSize = true;
			this.lbHubLength_L.Location = new System.Drawing.Point(199, 254);
			this.lbHubLength_L.Name = "lbHubLength_L";
			this.lbHubLength_L.Size = new System.Drawing.Size(15, 13);
			this.lbHubLength_L.TabIndex = 29;
			this.lbHubLength_L.Text = "U";
			this.label10_L.AutoSize = true;
			this.label10_L.Location = new System.Drawing.Point(199, 186);
			this.label10_L.Name = "label10_L";
			this.label10_L.Size = new System.Drawing.Size(15, 13);
			this.label10_L.TabIndex = 29;
			this.label10_L.Text = "U";
			this.label8_L.AutoSize = true;
			this.label8_L.Location = new System.Drawing.Point(199, 164);
			this.label8_L.Name = "label8_L";
			this.label8_L.Size = new System.Drawing.Size(15, 13);
			this.label8_L.TabIndex = 29;
			this.label8_L.Text = "U";
			this.label7_L.AutoSize = true;
			this.label7_L.Location = new System.Drawing.Point(207, 116);
			this.label7_L.Name = "label7_L";
			this.label7_L.Size = new System.Drawing.Size(15, 13);
			this.label7_L.TabIndex = 29;
			this.label7_L.Text = "U";
			this.label6_L.AutoSize = true;
			this.label6_L.Location = new System.Drawing.Point(207, 94);
			this.label6_L.Name = "label6_L";
			this.label6_L.Size = new System.Drawing.Size(15, 13);
			this.label6_L.TabIndex = 29;
			this.label6_L.Text = "U";
			this.label4_L.AutoSize = true;
			this.label4_L.Location = new System.Drawing.Point(207, 72);
			this.label4_L.Name = "label4_L";
			this.label4_L.Size = new System.Drawing.Size(15, 13);
			this.label4_L.TabIndex = 29;
			this.label4_L.Text = "U";
			this.lbUpperFilletWeld_L.AutoSize = true;
			this.lbUpperFilletWeld_L.Location = new System.Drawing.Point(200, 208);
			this.lbUpperFilletWeld_L.Name = "lbUpperFilletWeld_L";
			this.lbUpperFilletWeld_L.Size = new System.Drawing.Size(15, 13);
			this.lbUpperFilletWeld_L.TabIndex = 29;
			this.lbUpperFilletWeld_L.Text = "U";
			this.label16.Location = new System.Drawing.Point(3, 317);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(110, 13);
			this.label16.TabIndex = 29;
			this.label16.Text = "法兰厚度,t";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbFlgLen.Location = new System.Drawing.Point(3, 276);
			this.lbFlgLen.Name = "lbFlgLen";
			this.lbFlgLen.Size = new System.Drawing.Size(110, 13);
			this.lbFlgLen.TabIndex = 29;
			this.lbFlgLen.Text = "长度,e";
			this.lbFlgLen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbFlgLength.Location = new System.Drawing.Point(3, 254);
			this.lbFlgLength.Name = "lbFlgLength";
			this.lbFlgLength.Size = new System.Drawing.Size(110, 13);
			this.lbFlgLength.TabIndex = 29;
			this.lbFlgLength.Text = "毂长,h";
			this.lbFlgLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbLwFlWldHubLength.Location = new System.Drawing.Point(3, 231);
			this.lbLwFlWldHubLength.Name = "lbLwFlWldHubLength";
			this.lbLwFlWldHubLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lbLwFlWldHubLength.Size = new System.Drawing.Size(110, 13);
			this.lbLwFlWldHubLength.TabIndex = 29;
			this.lbLwFlWldHubLength.Text = "下角焊缝,h2";
			this.lbLwFlWldHubLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbUpperFilletWeld.Location = new System.Drawing.Point(3, 204);
			this.lbUpperFilletWeld.Name = "lbUpperFilletWeld";
			this.lbUpperFilletWeld.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lbUpperFilletWeld.Size = new System.Drawing.Size(110, 13);
			this.lbUpperFilletWeld.TabIndex = 29;
			this.lbUpperFilletWeld.Text = "上角焊缝,h1";
			this.lbUpperFilletWeld.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label14.Location = new System.Drawing.Point(3, 343);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(110, 13);
			this.label14.TabIndex = 29;
			this.label14.Text = "外壳厚度,ts";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label2.Location = new System.Drawing.Point(13, 116);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 13);
			this.label2.TabIndex = 29;
			this.label2.Text = "螺栓圆径,C";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label1.Location = new System.Drawing.Point(13, 94);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 13);
			this.label1.TabIndex = 29;
			this.label1.Text = "法兰内径,B新";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label5.Location = new System.Drawing.Point(13, 72);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(100, 13);
			this.label5.TabIndex = 29;
			this.label5.Text = "法兰外径,A";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.txtFlgThk_L.Location = new System.Drawing.Point(116, 313);
			this.txtFlgThk_L.Name = "txtFlgThk_L";
			this.txtFlgThk_L.Size = new System.Drawing.Size(80, 20);
			this.txtFlgThk_L.TabIndex = 12;
			this.txtFlgThk_L.Text = "3.5000";
			this.toolTip1.SetToolTip(this.txtFlgThk_L, "英寸");
			this.txtFlgThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtFlgThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress);
			this.txtFlgThk_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtFlgThk_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtLe_L.Location = new System.Drawing.Point(116, 272);
			this.txtLe_L.Name = "txtLe_L";
			this.txtLe_L.Size = new System.Drawing.Size(80, 20);
			this.txtLe_L.TabIndex = 11;
			this.txtLe_L.Text = "0.3750";
			this.toolTip1.SetToolTip(this.txtLe_L, "英寸");
			this.txtLe_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtLe_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress);
			this.txtLe_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtLe_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtHubLength_L.Location = new System.Drawing.Point(116, 250);
			this.txtHubLength_L.Name = "txtHubLength_L";
			this.txtHubLength_L.Size = new System.Drawing.Size(80, 20);
			this.txtHubLength_L.TabIndex = 11;
			this.txtHubLength_L.Text = "1.12500";
			this.toolTip1.SetToolTip(this.txtHubLength_L, "英寸");
			this.txtHubLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtHubLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress);
			this.txtHubLength_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtHubLength_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtLowerFilletWeld_L.Location = new System.Drawing.Point(116, 227);
			this.txtLowerFilletWeld_L.Name = "txtLowerFilletWeld_L";
			this.txtLowerFilletWeld_L.Size = new System.Drawing.Size(80, 20);
			this.txtLowerFilletWeld_L.TabIndex = 10;
			this.txtLowerFilletWeld_L.Text = "0.2500";
			this.toolTip1.SetToolTip(this.txtLowerFilletWeld_L, "英寸");
			this.txtLowerFilletWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtLowerFilletWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress);
			this.txtLowerFilletWeld_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtLowerFilletWeld_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtUpperFilletWeld_L.Location = new System.Drawing.Point(116, 204);
			this.txtUpperFilletWeld_L.Name = "txtUpperFilletWeld_L";
			this.txtUpperFilletWeld_L.Size = new System.Drawing.Size(80, 20);
			this.txtUpperFilletWeld_L.TabIndex = 8;
			this.txtUpperFilletWeld_L.Text = "0.2500";
			this.toolTip1.SetToolTip(this.txtUpperFilletWeld_L, "英寸");
			this.txtUpperFilletWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtUpperFilletWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress);
			this.txtUpperFilletWeld_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtUpperFilletWeld_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtShellThk_L.Location = new System.Drawing.Point(116, 339);
			this.txtShellThk_L.Name = "txtShellThk_L";
			this.txtShellThk_L.ReadOnly = true;
			this.txtShellThk_L.Size = new System.Drawing.Size(80, 20);
			this.txtShellThk_L.TabIndex = 6;
			this.txtShellThk_L.Text = "0.2500";
			this.toolTip1.SetToolTip(this.txtShellThk_L, "英寸");
			this.txtShellThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtShellThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress);
			this.txtShellThk_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtShellThk_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtBDC_L.Location = new System.Drawing.Point(116, 112);
			this.txtBDC_L.Name = "txtBDC_L";
			this.txtBDC_L.Size = new System.Drawing.Size(88, 20);
			this.txtBDC_L.TabIndex = 3;
			this.txtBDC_L.Text = "44.0000";
			this.toolTip1.SetToolTip(this.txtBDC_L, "英寸");
			this.txtBDC_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtBDC_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBoxFormula_KeyPress);
			this.txtBDC_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtBDC_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtAttachedID_L.Location = new System.Drawing.Point(116, 90);
			this.txtAttachedID_L.Name = "txtAttachedID_L";
			this.txtAttachedID_L.ReadOnly = true;
			this.txtAttachedID_L.Size = new System.Drawing.Size(88, 20);
			this.txtAttachedID_L.TabIndex = 2;
			this.txtAttachedID_L.Text = "40.5000";
			this.toolTip1.SetToolTip(this.txtAttachedID_L, "英寸");
			this.txtAttachedID_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtAttachedID_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBoxFormula_KeyPress);
			this.txtAttachedID_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtAttachedID_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtFlgOD_L.Location = new System.Drawing.Point(116, 68);
			this.txtFlgOD_L.Name = "txtFlgOD_L";
			this.txtFlgOD_L.Size = new System.Drawing.Size(88, 20);
			this.txtFlgOD_L.TabIndex = 1;
			this.txtFlgOD_L.Text = "46.1250";
			this.toolTip1.SetToolTip(this.txtFlgOD_L, "英寸");
			this.txtFlgOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtFlgOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBoxFormula_KeyPress);
			this.txtFlgOD_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtFlgOD_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.btnFlgDimensions.Location = new System.Drawing.Point(38, 19);
			this.btnFlgDimensions.Name = "btnFlgDimensions";
			this.btnFlgDimensions.Size = new System.Drawing.Size(84, 39);
			this.btnFlgDimensions.TabIndex = 15;
			this.btnFlgDimensions.Text = "&B16.5/16.47\r\n法兰尺寸";
			this.btnFlgDimensions.UseVisualStyleBackColor = true;
			this.btnFlgDimensions.Click += new System.EventHandler(btnFlgDimensions_Click);
			this.btnFlgWizard.Location = new System.Drawing.Point(162, 19);
			this.btnFlgWizard.Name = "btnFlgWizard";
			this.btnFlgWizard.Size = new System.Drawing.Size(84, 39);
			this.btnFlgWizard.TabIndex = 14;
			this.btnFlgWizard.Text = "法兰向导&F";
			this.btnFlgWizard.UseVisualStyleBackColor = true;
			this.btnFlgWizard.Click += new System.EventHandler(btnFlgWizard_Click);
			this.btnOK.Location = new System.Drawing.Point(349, 501);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(84, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "确定&K";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(btnOK_Click);
			this.btnPrevious.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnPrevious.Location = new System.Drawing.Point(215, 501);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(84, 23);
			this.btnPrevious.TabIndex = 2;
			this.btnPrevious.Text = "<<前面&P";
			this.btnPrevious.UseVisualStyleBackColor = true;
			this.btnPrevious.Click += new System.EventHandler(btnPrevious_Click);
			this.groupBox2.Controls.Add(this.rdSketch4c);
			this.groupBox2.Controls.Add(this.rdSketch4);
			this.groupBox2.Controls.Add(this.rdSketch3);
			this.groupBox2.Location = new System.Drawing.Point(301, 323);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(249, 71);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "图2-4类型法兰";
			this.rdSketch4c.AutoSize = true;
			this.rdSketch4c.Location = new System.Drawing.Point(161, 20);
			this.rdSketch4c.Name = "rdSketch4c";
			this.rdSketch4c.Size = new System.Drawing.Size(79, 17);
			this.rdSketch4c.TabIndex = 2;
			this.rdSketch4c.Tag = "Sketch 4c";
			this.rdSketch4c.Text = "接触面(4c)";
			this.rdSketch4c.UseVisualStyleBackColor = true;
			this.rdSketch4c.CheckedChanged += new System.EventHandler(rdbSketch_CheckedChanged);
			this.rdSketch4.AutoSize = true;
			this.rdSketch4.Location = new System.Drawing.Point(85, 20);
			this.rdSketch4.Name = "rdSketch4";
			this.rdSketch4.Size = new System.Drawing.Size(73, 17);
			this.rdSketch4.TabIndex = 1;
			this.rdSketch4.Tag = "Sketch 4";
			this.rdSketch4.Text = "接触面(4)";
			this.rdSketch4.UseVisualStyleBackColor = true;
			this.rdSketch4.CheckedChanged += new System.EventHandler(rdbSketch_CheckedChanged);
			this.rdSketch3.AutoSize = true;
			this.rdSketch3.Checked = true;
			this.rdSketch3.Location = new System.Drawing.Point(9, 20);
			this.rdSketch3.Name = "rdSketch3";
			this.rdSketch3.Size = new System.Drawing.Size(73, 17);
			this.rdSketch3.TabIndex = 0;
			this.rdSketch3.TabStop = true;
			this.rdSketch3.Tag = "Sketch 3";
			this.rdSketch3.Text = "接触面(3)";
			this.rdSketch3.UseVisualStyleBackColor = true;
			this.rdSketch3.CheckedChanged += new System.EventHandler(rdbSketch_CheckedChanged);
			this.btnDetails.Location = new System.Drawing.Point(550, 501);
			this.btnDetails.Name = "btnDetails";
			this.btnDetails.Size = new System.Drawing.Size(90, 23);
			this.btnDetails.TabIndex = 39;
			this.btnDetails.Text = "结果详细&D<<";
			this.btnDetails.UseVisualStyleBackColor = true;
			this.btnDetails.Click += new System.EventHandler(btnDetails_Click);
			this.picSketch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picSketch.Image = SubWindows.Properties.Resources.gasketSkatch1a;
			this.picSketch.Location = new System.Drawing.Point(556, 328);
			this.picSketch.Name = "picSketch";
			this.picSketch.Size = new System.Drawing.Size(81, 66);
			this.picSketch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picSketch.TabIndex = 41;
			this.picSketch.TabStop = false;
			this.chBoltCircle.AutoSize = true;
			this.chBoltCircle.Enabled = false;
			this.chBoltCircle.Location = new System.Drawing.Point(301, 415);
			this.chBoltCircle.Name = "chBoltCircle";
			this.chBoltCircle.Size = new System.Drawing.Size(180, 17);
			this.chBoltCircle.TabIndex = 5;
			this.chBoltCircle.Text = "螺栓圆直径'C'超出法兰外径'A'";
			this.chBoltCircle.UseVisualStyleBackColor = true;
			this.chAppendix.AutoSize = true;
			this.chAppendix.Location = new System.Drawing.Point(301, 437);
			this.chAppendix.Name = "chAppendix";
			this.chAppendix.Size = new System.Drawing.Size(185, 17);
			this.chAppendix.TabIndex = 6;
			this.chAppendix.Text = "附录2-5(e)完全可用的螺栓负载";
			this.chAppendix.UseVisualStyleBackColor = true;
			this.chEnforce.AutoSize = true;
			this.chEnforce.Location = new System.Drawing.Point(301, 457);
			this.chEnforce.Name = "chEnforce";
			this.chEnforce.Size = new System.Drawing.Size(251, 17);
			this.chEnforce.TabIndex = 7;
			this.chEnforce.Text = "强制执行最大螺栓间距 && 应用间距修正系数";
			this.chEnforce.UseVisualStyleBackColor = true;
			this.toolTip1.Active = false;
			this.toolTip1.AutomaticDelay = 100;
			this.elementHost1.BackColor = System.Drawing.Color.White;
			this.elementHost1.Location = new System.Drawing.Point(307, 12);
			this.elementHost1.Name = "elementHost1";
			this.elementHost1.Size = new System.Drawing.Size(330, 300);
			this.elementHost1.TabIndex = 43;
			this.elementHost1.Text = "elementHost1";
			this.elementHost1.Child = this.userControl2D1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.btnPrevious;
			base.ClientSize = new System.Drawing.Size(649, 543);
			base.Controls.Add(this.elementHost1);
			base.Controls.Add(this.picSketch);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.chEnforce);
			base.Controls.Add(this.chAppendix);
			base.Controls.Add(this.chBoltCircle);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.btnPrevious);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.btnDetails);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "Appendix2SlipOnFullGasketWin";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "滑入全端面垫片";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Appendix2SlipOnFullGasketWin_FormClosing);
			base.Load += new System.EventHandler(Appendix2SlipOnFullGasketWin_Load);
			base.LocationChanged += new System.EventHandler(Appendix2FlangeRingTypeWin_LocationChanged);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBolts)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSketch)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
