/*
 * Drives the dialog for one hubbed slip-on loose flange attached to a cylinder in uc3.SolidModels.
 * On load it reads the cylinder's size and fills the flange, gasket and bolt boxes from the "10wn"
 * and "10gs" tables, or copies them from a flange already placed. It then clamps weld and
 * projection sizes to their limits. Leaving an edited box redraws the 2D sketch and reruns
 * Appendix2FlangeCalcs through RefreshDesign, which shows pressures, bolt areas and loads on a
 * separate results window and keeps MAWP and MAP in fields. btnOK_Click copies those into a new
 * Appendix2FlangeASME and the model-wide limits, or passes the bolt data to BoltedCoverWin when a
 * bolted cover follows. The load handler must run first, since it creates the results window and
 * sets the number formats the other methods use.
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
	/// <summary>
	/// Slip-on loose flange of Fig. 2-4 sketches (3), (4) and (4c): a hubbed flange slipped over
	/// the shell and fillet welded, calculated as loose, with a gasket inside the bolt circle.
	/// Built like the slip-on full face gasket window; Appendix2FlangeCalcs reads it for flange
	/// type index 5.
	/// </summary>
	public partial class Appendix2SlipOnLooseWin : Form
	{
		/// <summary>
		/// Shared host control. SolidModels holds the cylinder and the placed flanges, and ud holds
		/// the units, model-wide pressure limits and the z position. hitTested with
		/// testedAppendix2Flg marks an existing flange being edited.
		/// </summary>
		public UserControl1 uc3;

		public string boltTypeSelected;

		/// <summary>
		/// Area of a single bolt in model units; Ab is this times the bolt count, and
		/// numBolts_ValueChanged recomputes Ab from it only while it is nonzero.
		/// </summary>
		public double Ab_each;

		public string totalBoltsArea;

		/// <summary>
		/// Projection used by btnOK_Click to place the flange along z; it is zero for sketch 4c.
		/// AddGraphics reads its own local copy from the box instead.
		/// </summary>
		private double le;

		/// <summary>
		/// When set, OK marks the model as not revised, and leaving the bolt count box skips
		/// recalculation.
		/// </summary>
		public bool isLoadingFromFile;

		public Appendix2FlangeTypeWin RefToAppendix2FlangeTypeWin { get; set; }

		public Appendix2FlangeWin RefToAppendix2FlangeWin { get; set; }

		/// <summary>
		/// Created on the first dimension lookup click and reused on later clicks.
		/// </summary>
		public FlangeDimensionLookUpWin frmFlgDimLookUp;

		/// <summary>
		/// Results window, created anew on each load; RefreshDesign writes into it, and it is
		/// closed on OK, on previous-step hide, or with this form.
		/// </summary>
		public DisplayResultsWin frmAppendix2FlgResults;

		/// <summary>
		/// Inner diameter of the attached cylinder, read on load; InitiateDimensions rounds it,
		/// after dividing by 25.4 in SI, to pick a table row by nominal size.
		/// </summary>
		private double currentShellID;

		/// <summary>
		/// Raised while the load handler fills the boxes, so textBoxFormula_Leave does nothing
		/// until loading ends.
		/// </summary>
		public bool donotRunHandler;

		private Translate2English objTranslate2English;

		/// <summary>
		/// Length format, "F0" in SI and "F4" otherwise; pDataFmt below is the matching pressure
		/// format, "F3" in SI and "F1" otherwise.
		/// </summary>
		private string txtDataFmt;

		private string pDataFmt;

		/// <summary>
		/// Weld limit terms set by DimensionCorrection: tx is the larger of twice tnd and v_025,
		/// and c is the smaller of tn and tx.
		/// </summary>
		private double tx;

		private double c;

		/// <summary>
		/// A quarter inch in model units, 0.25 in US or its mm conversion in SI; it is the floor of
		/// tx and is added to c for the sketch 3 projection limit.
		/// </summary>
		private double v_025;

		/// <summary>
		/// Message and limit suffixes, set by the load handler in the language of the UI.
		/// </summary>
		private string noCylinderFound;

		private string min;

		private string max;

		/// <summary>
		/// Built only outside the PVP UI.
		/// </summary>
		private LoadResultsWin objLoadResultsWin;

		/// <summary>
		/// hG, W, Wset and the three pressures below are copied from the last Appendix2FlangeCalcs
		/// run in RefreshDesign; btnOK_Click reads MAWP and MAP.
		/// </summary>
		public double hG;

		public double W;

		public double Wset;

		public double MAWP;

		public double MAP;

		public double MAEP;

		private double boltSize;

		/// <summary>
		/// Bolt count from the chosen table row; the load path for an existing flange multiplies it
		/// by the re-looked-up Ab_each.
		/// </summary>
		private double noBolts;

		/// <summary>
		/// Shell wall thickness taken from the cylinder's dimension box; it sets the drawn shell
		/// width and, with tnd, the weld limit c.
		/// </summary>
		public double tn;

		/// <summary>
		/// The cylinder's td value, doubled to form tx in DimensionCorrection.
		/// </summary>
		private double tnd;

		/// <summary>
		/// Scale from model units to canvas pixels, recomputed by each Normalize call.
		/// </summary>
		private double largerRatio;

		/// <summary>
		/// Click counter passed by reference to HighLightTextBox and reset to zero on leaving a
		/// box.
		/// </summary>
		private int textBoxClickNumber;

		/// <summary>
		/// Starting bolt stresses; both are passed unchanged to BoltedCoverWin.
		/// </summary>
		public double Sa = 20000.0;

		public double Sb = 20000.0;

		/// <summary>
		/// Starting total bolt area, replaced by InitiateDimensions from the table row and the bolt
		/// count.
		/// </summary>
		public double Ab = 0.126;

		/// <summary>
		/// True until the first load fills the dimensions, so a form shown again keeps the values
		/// already entered.
		/// </summary>
		private bool initiateDimension = true;

		/// <summary>
		/// US unit strings by default; replaced with metric ones on load when the model is in SI.
		/// </summary>
		private UnitStrings objUnitStrings = new UnitStrings(isMetric: false);

		/// <summary>
		/// The drawing bounds start inverted so that the first LimitsUpdate call sets them;
		/// ClearAndRedrawing resets them to these values before each redraw.
		/// </summary>
		private double xMin = 1000000.0;

		private double xMax = -1000000.0;

		private double yMin = 1000000.0;

		private double yMax = -1000000.0;

		/// <summary>
		/// Starts at 1, so the first Details click hides the results window and the next one shows
		/// it again.
		/// </summary>
		private int clickNumber = 1;

		public Appendix2SlipOnLooseWin()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Commits the form. Without a bolted cover it builds an Appendix2FlangeASME from the
		/// boxes, positions it along z against the attached cylinder, replaces any flange being
		/// edited, tightens the model's MAWP and MAP, and adds the part to SolidModels. With a
		/// bolted cover it passes the bolt data to BoltedCoverWin and waits for that dialog.
		/// </summary>
		public void btnOK_Click(object sender, EventArgs e)
		{
			if (isLoadingFromFile)
			{
				uc3.isModelRevised = false;
			}
			else
			{
				uc3.isModelRevised = true;
			}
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
				// The overall length is the ring thickness plus the hub length; the OffsetZ values
				// below use it to place the flange.
				appendix2FlangeASME.FlgLength = Convert.ToDouble(txtFlgThk_L.Text) + Convert.ToDouble(txtHubLength_L.Text);
				// Facings 1 and 2 have a raised face; the others are flat.
				if (RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 1 || RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 2)
				{
					appendix2FlangeASME.RfOD = Convert.ToDouble(txtRfOD_L.Text);
					appendix2FlangeASME.RfThk = Convert.ToDouble(txtRfThk_L.Text);
				}
				else
				{
					// Flat facings use the full OD with zero height, so the part has no raised
					// step.
					appendix2FlangeASME.RfOD = Convert.ToDouble(txtFlgOD_L.Text);
					appendix2FlangeASME.RfThk = 0.0;
				}
				appendix2FlangeASME.GasketThickness = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketThk_L.Text);
				appendix2FlangeASME.frmAppendix2SlipOnLooseWin = this;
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
				// A paired flange is turned 180 degrees and set beyond the cylinder end by le, the
				// gasket and its own length. With Z2 = 100, le = 0.5, gasket 0.125 and length 3,
				// OffsetZ is 103.625 and z1 is 100 + 1 + 0.125 = 101.125.
				if (RefToAppendix2FlangeWin.isPairedFlg)
				{
					FindPart2Tag findPart2Tag = new FindPart2Tag(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
					appendix2FlangeASME.RotatingAngle = 180.0;
					appendix2FlangeASME.OffsetZ = findPart2Tag.cylinderFound.Z2 + le + appendix2FlangeASME.GasketThickness + appendix2FlangeASME.FlgLength;
					// When a placed flange is being edited, z1 is left as it is.
					if (!uc3.hitTested)
					{
						uc3.ud.z1 = findPart2Tag.cylinderFound.Z2 + 2.0 * le + appendix2FlangeASME.GasketThickness;
					}
				}
				else
				{
					appendix2FlangeASME.RotatingAngle = 0.0;
					FindPart2Tag findPart2Tag2 = new FindPart2Tag(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
					// A single flange is placed at Z2 less its length plus le. With Z2 = 100,
					// thickness 1.5, hub 1.5 and le 0.5, OffsetZ = 100 - (3 - 0.5) = 97.5.
					appendix2FlangeASME.OffsetZ = findPart2Tag2.cylinderFound.Z2 - (Convert.ToDouble(txtFlgThk_L.Text) + Convert.ToDouble(txtHubLength_L.Text) - (le - 0.0));
					// When a placed flange is being replaced, its z1 is advanced by le; otherwise
					// z1 is set to Z2 + le.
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
				// The flange being edited is removed from the model, after
				// AdjustApp2FlgZAfterDeleted has been constructed with uc3, so the new part takes
				// its place.
				if (uc3.hitTested)
				{
					new AdjustApp2FlgZAfterDeleted(uc3);
					uc3.SolidModels.Children.Remove(uc3.testedAppendix2Flg);
				}
				appendix2FlangeASME.MAWP_flg = MAWP;
				appendix2FlangeASME.MAP_flg = MAP;
				// The model MAWP keeps the lowest nonzero value, with zero meaning unset. When
				// this flange lowers it or sets it first, partLimit records the cylinder
				// identifier. For example, model 150 and flange 120 gives 120, while model 100 and
				// flange 120 keeps 100.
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
				// MAP follows the same lowest-nonzero rule but does not update partLimit.
				if (uc3.ud.MAP != 0.0 && uc3.ud.MAP > MAP)
				{
					uc3.ud.MAP = MAP;
				}
				else if (uc3.ud.MAP == 0.0)
				{
					uc3.ud.MAP = MAP;
				}
				uc3.SolidModels.Children.Add(appendix2FlangeASME);
				// In the PVP UI with a tab host, the host is closed; otherwise only this form is
				// hidden. The results window is closed either way.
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
				// Bolted cover path: the gasket factors, stresses, bolt area, flange OD, bolt
				// circle and bolt count are passed on, and this form stays hidden while the cover
				// dialog runs modally.
				BoltedCoverWin boltedCoverWin = new BoltedCoverWin();
				boltedCoverWin.RefToAppendix2FlangeWin = RefToAppendix2FlangeWin;
				boltedCoverWin.RefToAppendix2FlangeTypeWin = RefToAppendix2FlangeTypeWin;
				boltedCoverWin.RefToAppendix2SlipOnLooseWin = this;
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
				boltedCoverWin.ShowDialog();
				boltedCoverWin.Dispose();
			}
			// Runs on both paths; on the cover path it runs only after the modal dialog has
			// returned.
			uc3.ud.topestRightestZ = uc3.ud.z1;
		}

		/// <summary>
		/// Goes back to the flange type window. It hands that window this form and the current bolt
		/// areas so they are kept, then hides the results window and closes this form.
		/// </summary>
		private void btnPrevious_Click(object sender, EventArgs e)
		{
			RefToAppendix2FlangeTypeWin.frmAppendix2SlipOnLoose = this;
			RefToAppendix2FlangeTypeWin.Ab = Ab;
			RefToAppendix2FlangeTypeWin.Ab_each = Ab_each;
			RefToAppendix2FlangeTypeWin.Show();
			frmAppendix2FlgResults.Hide();
			Close();
		}

		private void btnFlgWizard_Click(object sender, EventArgs e)
		{
			FlangeWizardWin flangeWizardWin = new FlangeWizardWin();
			flangeWizardWin.uc = uc3;
			flangeWizardWin.ShowDialog();
			flangeWizardWin.Dispose();
		}

		/// <summary>
		/// The lookup window is kept between clicks; after it closes, the sketch is redrawn from
		/// the current boxes.
		/// </summary>
		private void btnFlgDimensions_Click(object sender, EventArgs e)
		{
			if (frmFlgDimLookUp == null)
			{
				frmFlgDimLookUp = new FlangeDimensionLookUpWin();
			}
			frmFlgDimLookUp.RefToAppendix2SlipOnLooseWin = this;
			frmFlgDimLookUp.uc = uc3;
			frmFlgDimLookUp.ShowDialog();
			ClearAndRedrawing();
		}

		/// <summary>
		/// The bolt window gets a reference to this form. After it closes, the results label shows
		/// the current Ab and the design is recalculated.
		/// </summary>
		private void btnBoltLookUp_Click(object sender, EventArgs e)
		{
			BoltLookUpWin boltLookUpWin = new BoltLookUpWin();
			boltLookUpWin.boltTypeSelected = boltTypeSelected;
			boltLookUpWin.whereBoltLookedUp = Text;
			boltLookUpWin.uc = uc3;
			boltLookUpWin.RefToAppendix2SlipOnLooseWin = this;
			boltLookUpWin.ShowDialog();
			boltLookUpWin.Dispose();
			frmAppendix2FlgResults.lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
			RefreshDesign();
		}

		/// <summary>
		/// Sets the formats and captions, reads the attached cylinder, fills the dimensions once,
		/// applies the weld limits, sets the raised face boxes and the OK caption, then
		/// recalculates and draws. If no cylinder is found, it shows a message and returns early
		/// with donotRunHandler still raised.
		/// </summary>
		public void Appendix2SlipOnLooseWin_Load(object sender, EventArgs e)
		{
			frmAppendix2FlgResults = new DisplayResultsWin();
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
			donotRunHandler = true;
			PVPUtility.Units(uc3.ud.units, this);
			picSketch.Image = RefToAppendix2FlangeTypeWin.picFacingSketch.Image;
			frmAppendix2FlgResults.panel1.Height = frmAppendix2FlgResults.panel1.Height;
			frmAppendix2FlgResults.Height = frmAppendix2FlgResults.Height;
			if (!uc3.ud.isPVPUI)
			{
				objLoadResultsWin = new LoadResultsWin(this, frmAppendix2FlgResults);
			}
			// The cylinder is found by the tag selected in the flange type window.
			FindCylinder findCylinder = new FindCylinder(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
			if (findCylinder.cylinderFound != null)
			{
				currentShellID = findCylinder.cylinderFound.InnerDiameter;
				tn = Convert.ToDouble(findCylinder.cylinderFound.frmCylinderDimensions.txtShellThk_L.Text);
				tnd = findCylinder.cylinderFound.frmCylinderDimensions.td;
				// The attached diameter box takes the cylinder's outside diameter, twice its
				// OutsideRadius.
				txtAttachedID_L.Text = (2.0 * findCylinder.cylinderFound.OutsideRadius).ToString(txtDataFmt);
				txtShellThk_L.Text = tn.ToString(txtDataFmt);
			}
			else
			{
				MessageBox.Show(noCylinderFound);
				return;
			}
			// There are three first-load cases. A new flange fills from the tables. An existing
			// flange with no saved form fills from the tables and then takes its stored bolt
			// diameter and area. An existing flange with a saved form copies that form's controls.
			if (!uc3.hitTested && initiateDimension)
			{
				InitiateDimensions();
				initiateDimension = false;
			}
			if (uc3.hitTested && initiateDimension && uc3.testedAppendix2Flg.frmAppendix2SlipOnLooseWin == null)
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
			if (uc3.hitTested && initiateDimension && uc3.testedAppendix2Flg.frmAppendix2SlipOnLooseWin != null)
			{
				new Winform2WinformCopy(this, uc3.testedAppendix2Flg.frmAppendix2SlipOnLooseWin);
				initiateDimension = false;
			}
			DimensionCorrection();
			// The raised face boxes are shown only for the raised face facings 1 and 2.
			bool raisedFace = RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 1 || RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 2;
			lbRaisedFaceOD.Visible = txtRfOD_L.Visible = lbRfOD_L.Visible = raisedFace;
			lbRaisedFaceThk.Visible = txtRfThk_L.Visible = lbRfThk_L.Visible = raisedFace;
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
			// The per-bolt area is rederived from the total and the current count; for example, Ab
			// 2.52 with 12 bolts gives 0.21.
			Ab_each = Ab / (int)numBolts.Value;
			donotRunHandler = false;
		}

		/// <summary>
		/// Sets the weld and projection limit labels for the chosen sketch and pulls out-of-range
		/// boxes to the limit. With tnd 0.1 and tn 0.375 in US units, tx = max(0.2, 0.25) = 0.25
		/// and c = 0.25, so fillets are at least 0.175 and the sketch 3 projection is at most 0.5.
		/// </summary>
		private void DimensionCorrection()
		{
			tx = Math.Max(2.0 * tnd, v_025);
			c = Math.Min(tn, tx);
			lbLowerFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt) + objUnitStrings.unitL + min;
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
				lbLe_L.Text = (0.5 * Convert.ToDouble(txtFlgThk_L.Text)).ToString(txtDataFmt) + objUnitStrings.unitL + max;
				if (Convert.ToDouble(txtLe_L.Text) > 0.5 * Convert.ToDouble(txtFlgThk_L.Text))
				{
					txtLe_L.Text = (0.5 * Convert.ToDouble(txtFlgThk_L.Text)).ToString(txtDataFmt);
				}
			}
			else if (rdSketch4c.Checked)
			{
				lbUpperFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt) + objUnitStrings.unitL + min;
				if (Convert.ToDouble(txtUpperFilletWeld_L.Text) < 0.7 * c)
				{
					txtUpperFilletWeld_L.Text = (0.7 * c).ToString(txtDataFmt);
				}
			}
		}

		/// <summary>
		/// Runs Appendix2FlangeCalcs on this form's current state and shows the bolt diameter and
		/// required thickness. It passes txtFlgThk_L and td to RoundUpThicknessInTextBox and fills
		/// the results window labels.
		/// </summary>
		private void RefreshDesign()
		{
			FindCylinder findCylinder = new FindCylinder(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
			Appendix2FlangeCalcs objAppedix2FlangeCalcs = new Appendix2FlangeCalcs(RefToAppendix2FlangeWin, RefToAppendix2FlangeTypeWin, findCylinder.cylinderFound, uc3);
			objAppedix2FlangeCalcs.frmAppendix2SlipOnLooseWin = this;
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
			frmAppendix2FlgResults.lbOperatingLoad.Text = objAppedix2FlangeCalcs.Wm1.ToString("#,#0") + objUnitStrings.unitForce;
			frmAppendix2FlgResults.lbSeatingLoad.Text = objAppedix2FlangeCalcs.Wm2.ToString("#,#0") + objUnitStrings.unitForce;
			// The bolt area label turns red when the supplied area Ab is below the required Am.
			// The update goes through Invoke when called off the results window's UI thread.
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
			// Results are kept in fields, so btnOK_Click can use MAWP and MAP without rerunning
			// the calculation.
			hG = objAppedix2FlangeCalcs.hG;
			W = objAppedix2FlangeCalcs.W;
			Wset = objAppedix2FlangeCalcs.Wset;
			MAWP = objAppedix2FlangeCalcs.MAWP_flg;
			MAP = objAppedix2FlangeCalcs.MAP_flg;
			MAEP = objAppedix2FlangeCalcs.MAEP_flg;
		}

		/// <summary>
		/// Picks the "10wn" row whose nominal size bracket holds the rounded shell ID and fills the
		/// flange, hub, face, gasket and bolt boxes from it. Each hub thickness is half the
		/// difference between a hub diameter and the bore. If no bracket matches, the last row is
		/// used, including its bore.
		/// </summary>
		private void InitiateDimensions()
		{
			DataTable dataTable = uc3.ds.Tables["10wn"];
			DataTable gasketTable = uc3.ds.Tables["10gs"];
			bool flangeFound = false;
			// Each row i uses row i + 1 as its upper bound, so the loop stops one short of the end
			// to keep Rows[i + 1] in range. A US ID of 11.9 rounds to 12 and matches a size 12 row
			// when the next row is larger.
			for (int i = 0; i < dataTable.Rows.Count - 1; i++)
			{
				if (uc3.ud.units == "SI")
				{
					// In SI the ID in mm is turned into inches before rounding, so 305 mm gives
					// 12. The bolt diameter is shown in whole mm, and the area is converted to
					// mm².
					if (Math.Round(currentShellID / 25.4, 0) >= dataTable.Rows[i].Field<double>("Nominal Size") && Math.Round(currentShellID / 25.4, 0) < dataTable.Rows[i + 1].Field<double>("Nominal Size"))
					{
						txtFlgOD_L.Text = dataTable.Rows[i].Field<double>("Flange OD").ToString("F4");
						txtBDC_L.Text = dataTable.Rows[i].Field<double>("Bolt Circle").ToString("F4");
						txtFlgThk_L.Text = dataTable.Rows[i].Field<double>("Flange Thickness").ToString("F4");
						FillGasketAndFace(dataTable, gasketTable, i);
						txtHubLength_L.Text = (dataTable.Rows[i].Field<double>("Flange Length") - dataTable.Rows[i].Field<double>("Flange Thickness")).ToString("F4");
						txtThkG0_L.Text = ((dataTable.Rows[i].Field<double>("Hub Dia Top") - dataTable.Rows[i].Field<double>("Bore")) / 2.0).ToString("F4");
						txtThkG1_L.Text = ((dataTable.Rows[i].Field<double>("Hub Dia") - dataTable.Rows[i].Field<double>("Bore")) / 2.0).ToString("F4");
						btnBoltLookUp.Text = (25.4 * dataTable.Rows[i].Field<double>("Bolt Dia")).ToString("F0");
						numBolts.Value = (decimal)dataTable.Rows[i].Field<double>("Num Bolt Holes");
						boltSize = 25.4 * dataTable.Rows[i].Field<double>("Bolt Dia");
						noBolts = dataTable.Rows[i].Field<double>("Num Bolt Holes");
						flangeFound = true;
						// The per-bolt area is looked up with the inch diameter from the table and
						// then converted to mm².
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
					FillGasketAndFace(dataTable, gasketTable, i);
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
			// With no matching bracket, the last row supplies every box, including the attached
			// diameter.
			if (!flangeFound)
			{
				txtFlgOD_L.Text = dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Flange OD").ToString("F4");
				txtAttachedID_L.Text = dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Bore").ToString("F4");
				txtBDC_L.Text = dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Bolt Circle").ToString("F4");
				txtFlgThk_L.Text = dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Flange Thickness").ToString("F4");
				FillGasketAndFace(dataTable, gasketTable, dataTable.Rows.Count - 1);
				txtHubLength_L.Text = (dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Flange Length") - dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Flange Thickness")).ToString("F4");
				txtThkG0_L.Text = ((dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Hub Dia Top") - dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Bore")) / 2.0).ToString("F4");
				txtThkG1_L.Text = ((dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Hub Dia") - dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Bore")) / 2.0).ToString("F4");
				btnBoltLookUp.Text = dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Bolt Dia").ToString("F4");
				numBolts.Value = (decimal)dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Num Bolt Holes");
				boltSize = dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Bolt Dia");
				noBolts = dataTable.Rows[dataTable.Rows.Count - 1].Field<double>("Num Bolt Holes");
			}
			// In SI only the fallback row still needs its bolt in mm and its area in mm². The form
			// then goes to PVPUtility.FormBoxUnitConverter and the method returns, skipping the US
			// area step below.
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
			// US units: the area comes from the inch bolt size. If GetBoltArea gives 0.2 each and
			// there are 8 bolts, Ab is 1.6.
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
			double flgOD = Convert.ToDouble(txtFlgOD_L.Text);
			double attachedID = Convert.ToDouble(txtAttachedID_L.Text);
			double boltCircle = Convert.ToDouble(txtBDC_L.Text);
			double gasketOD = Convert.ToDouble(txtGasketOD_L.Text);
			double gasketID = Convert.ToDouble(txtGasketID_L.Text);
			double rfThk = 0.0;
			double rfOD = flgOD;
			if (RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 1 || RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 2)
			{
				rfThk = Convert.ToDouble(txtRfThk_L.Text);
				rfOD = Convert.ToDouble(txtRfOD_L.Text);
			}
			double flgThk = Convert.ToDouble(txtFlgThk_L.Text);
			double g0 = Convert.ToDouble(txtThkG0_L.Text);
			double g1 = Convert.ToDouble(txtThkG1_L.Text);
			double hubLength = Convert.ToDouble(txtHubLength_L.Text);
			double bolt = Convert.ToDouble(btnBoltLookUp.Text);
			double gsktThk = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketThk_L.Text);
			double upperFillet = Convert.ToDouble(txtUpperFilletWeld_L.Text);
			double lowerFillet = Convert.ToDouble(txtLowerFilletWeld_L.Text);
			// A local le shadows the field; it is read from the box and zeroed for sketch 4c.
			double le = Convert.ToDouble(txtLe_L.Text);
			if (rdSketch4c.Checked)
			{
				le = 0.0;
			}
			List<Point> points = new List<Point>();
			// Points 0-3 are the shell wall, tn wide to the left of x = 0. It runs from 1.5 lower
			// fillets below the hub end up to the flange face less le.
			points.Add(new Point(0.0, -1.5 * lowerFillet));
			points.Add(new Point(-tn, -1.5 * lowerFillet));
			points.Add(new Point(-tn, flgThk + hubLength + rfThk - le));
			points.Add(new Point(0.0, flgThk + hubLength + rfThk - le));
			// Points 4-7 are the gasket. x is measured from the shell's outer surface, so a
			// diameter D plots at (D - attachedID) / 2; a gasket OD of 14 on 12 plots at 1. Sketch
			// 3 spans the gasket ID to OD, and the other sketches span from the shell's inside to
			// the flange OD.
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
			// The sketch 4 flange outline has ten points, two of which take it over the shell wall
			// by tn; the other sketches use eight. The polygon ranges further down depend on these
			// counts.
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
			// The bolt is a rectangle one bolt diameter wide, centred on the bolt circle, through
			// the ring thickness.
			points.Add(new Point((boltCircle - attachedID) / 2.0 - bolt / 2.0, hubLength));
			points.Add(new Point((boltCircle - attachedID) / 2.0 - bolt / 2.0, flgThk + hubLength));
			points.Add(new Point((boltCircle - attachedID) / 2.0 + bolt / 2.0, flgThk + hubLength));
			points.Add(new Point((boltCircle - attachedID) / 2.0 + bolt / 2.0, hubLength));
			// The bounds are grown to fit the outline first, because the dimension extension lines
			// are placed relative to the extent found here.
			for (int i = 0; i < points.Count; i++)
			{
				LimitsUpdate(points[i]);
			}
			// Dimension lines extend 10% of the vertical span and 30% of the horizontal span past
			// the outline. These spans are fixed here and do not change as later points widen the
			// limits.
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
			// Right-hand extension lines end at xMin plus 1.3 times the width, which is 30% of the
			// width beyond xMax.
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
			// For sketch 4c the h1 dimension moves to the left side and measures the groove weld
			// down from the flange face.
			if (rdSketch4c.Checked)
			{
				point = new Point(-tn, flgThk + hubLength);
				point2 = new Point(xMin - xExtension * xSpan, flgThk + hubLength);
				point3 = new Point(0.0, flgThk + hubLength - upperFillet);
				point4 = new Point(xMin - xExtension * xSpan, flgThk + hubLength - upperFillet);
			}
			// The e dimension is added to the bounds, and drawn, only when a projection exists.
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
			// Normalize is applied only after every point has updated the limits, so all shapes
			// share one scale and origin.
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
			// The polygon ranges follow the point order above: 0-3 shell, 4-7 gasket, then the
			// flange and bolt ranges, shifted by two for sketch 4.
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
			Point point35 = new Point(0.0, 0.0);
			// Lower fillet weld at the hub end, with legs of lowerFillet along x and down y.
			Point pt = new Point(lowerFillet, 0.0);
			Point point36 = new Point(0.0, -lowerFillet);
			WeldShapes.WeldShape2D(Normalize(point35), Normalize(pt), Normalize(point36), userControl2D1, weldStroke);
			// A second bolt rectangle spans the gasket thickness above the ring and uses the same
			// fill as the gasket.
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
			// Sketch 4 gets two welds of leg tn at the shell end, one below and one above its top
			// corner.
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
			// The sketch 3 upper fillet sits on the shell's outside at the flange face less le.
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
		/// Maps model coordinates to canvas pixels with one scale for both axes, the smaller of
		/// width over x span and height over y span. It flips y and centres the axis that has room
		/// to spare. On a 400x300 canvas with spans of 10x5, the ratios are 40 and 60, so the scale
		/// is 40, and the 200 px of y sits with 50 px above and below.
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
		/// Grows the bounding box to include the point; the bounds only widen until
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
		/// Removes all canvas shapes and resets the bounds before drawing, so the extent of an
		/// earlier drawing does not affect the new scale.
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
		/// Toggles the results window on even counts and hides it on odd ones. The caption arrow
		/// shows which way the next click goes, in the language of the UI.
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

		/// <summary>
		/// Passes this form, the results window and clickNumber by reference to
		/// DynamicMoveResultsWin whenever this form moves.
		/// </summary>
		private void Appendix2FlangeRingTypeWin_LocationChanged(object sender, EventArgs e)
		{
			new DynamicMoveResultsWin(this, frmAppendix2FlgResults, ref clickNumber);
		}

		private void txtBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			new EnterAsTabKeyDown(sender, e);
		}

		/// <summary>
		/// Skipped during loading. TxtBoxFormulaLeave handles the box first. Boxes that set weld or
		/// projection limits are then clamped before the redraw, so the sketch and the calculation
		/// see the clamped values.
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

		/// <summary>
		/// Fires both for the button being cleared and for the one being set; acting only when the
		/// sender is checked runs the update once per change. Each branch restores all labels
		/// before hiding those its sketch lacks.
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
				if (rdSketch4.Checked)
				{
					displayAllLables();
					lbUpperFilletWeld.Visible = false;
					txtUpperFilletWeld_L.Visible = false;
					lbUpperFilletWeld_L.Visible = false;
					lbLe_L.Text = (0.5 * Convert.ToDouble(txtFlgThk_L.Text)).ToString(txtDataFmt) + objUnitStrings.unitL + max;
				}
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
		/// Redraws when the bolt diameter caption changes, because the bolt rectangles are sized
		/// from it.
		/// </summary>
		private void btnBoltLookUp_TextChanged(object sender, EventArgs e)
		{
			ClearAndRedrawing();
		}

		/// <summary>
		/// Updates the shown total as the count changes, but not before Ab_each is known or the
		/// results window exists. The full recalculation waits for numBolts_Leave. For example,
		/// Ab_each 0.2 with 10 bolts shows 2.00.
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
			if (!isLoadingFromFile)
			{
				RefreshDesign();
			}
		}

		/// <summary>
		/// Gasket OD and ID come from the "10gs" row with the same index as the "10wn" flange row;
		/// the raised face from the flange row.
		/// </summary>
		private void FillGasketAndFace(DataTable flangeTable, DataTable gasketTable, int row)
		{
			txtRfOD_L.Text = flangeTable.Rows[row].Field<double>("Raised Face Dia").ToString("F4");
			txtRfThk_L.Text = flangeTable.Rows[row].Field<double>("Raised Face Height").ToString("F4");
			// The gasket boxes are left unchanged when there is no gasket table or it has fewer
			// rows than the index.
			if (gasketTable != null && row < gasketTable.Rows.Count)
			{
				txtGasketOD_L.Text = gasketTable.Rows[row].Field<double>("gaskOD").ToString("F4");
				txtGasketID_L.Text = gasketTable.Rows[row].Field<double>("gaskID").ToString("F4");
			}
		}

		/// <summary>
		/// Closing this form also closes the results window created on load.
		/// </summary>
		private void Appendix2SlipOnLooseWin_FormClosing(object sender, FormClosingEventArgs e)
		{
			frmAppendix2FlgResults?.Close();
		}
	}
}
