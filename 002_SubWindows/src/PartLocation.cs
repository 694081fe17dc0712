/*
 * A small tool dialog edits the location, orientation, mark and identifier of one picked vessel
 * part. It writes the results into that part's object on uc and into the text boxes of the part's
 * own editor form. Before showing it, the caller sets uc and fills LocationType or hitPartType,
 * plus cylinder for shell edits. btnOK_Click runs NozzleOperation first, then picks one branch by
 * exact string match. A typed location is measured from the datum, so the datum offset is added or
 * subtracted before absolute values are stored. An OK click that finishes, and every Cancel, close
 * the form and set uc.isfrmPartLocationNotShown back to true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using Common;

namespace SubWindows {
	public partial class PartLocation : Form {
		/// <summary>
		/// Host control through which every read and write passes: the tested parts, SolidModels,
		/// the unit system and the datum settings.
		/// </summary>
		public UserControl1 uc;
		/// <summary>
		/// Matched by exact string in btnOK_Click and txtSignBox_KeyPress. A value that matches no
		/// branch changes no part, but OK still refreshes the tags and closes.
		/// </summary>
		public String hitPartType;
		/// <summary>
		/// Chooses the nozzle case in NozzleOperation and the support and skirt cases in
		/// btnOK_Click. It is checked before hitPartType, so the first matching branch in that
		/// order wins.
		/// </summary>
		public String LocationType;
		/// <summary>
		/// Read only by the "Shell Length" and "Shell ID" branches.
		/// </summary>
		public ASMECylinder cylinder;
		/// <summary>
		/// Datum offset, read again on every OK click. It is added to datum-relative inputs or
		/// subtracted from absolute ones.
		/// </summary>
		private Double offsetRL;
		/// <summary>
		/// Numeric format for lengths written back into text boxes: "F0" under SI units and "F3"
		/// otherwise.
		/// </summary>
		private String txtDatFmt;
		/// <summary>
		/// Set in NozzleOperation only when the dimension datum is measured from an end of the
		/// attached cylinder (combo index 2 or 3).
		/// </summary>
		private FindPart2Tag objInfoAttachedTo;
		/// <summary>
		/// Click counter shared by all text boxes. HighLightTextBox updates it by reference, and
		/// the Leave handlers reset it to 0.
		/// </summary>
		private int textBoxClickNumber;

		public PartLocation() {
			InitializeComponent();
		}

		/// <summary>
		/// Applies the dialog values to the picked part. Branches are tested in order and only the
		/// first match runs. The nozzle update runs earlier, whenever a tested nozzle exists. The
		/// one early return leaves the dialog open.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e) {
			// For example, 1234.5678 is written as "1235" under SI and "1234.568" otherwise.
			if (uc.ud.units == "SI") {
				txtDatFmt = "F0";
			}
			else {
				txtDatFmt = "F3";
			}

			// Must be read before any branch, because most of them convert between datum-relative
			// and absolute positions with it.
			offsetRL = Convert.ToDouble(uc.ud.frmSetDatumWinData.txtOffsetDatum);

			// Nozzle segment
			if (uc.testedNozzle != null) {
				// Runs before the branch chain and independently of it, so a "Nozzle face to
				// center" pick can get both the NozzleOperation update and its own branch.
				NozzleOperation();
			}

			#region other segment
			if (LocationType == "Support Lugs Elevation") {
				// Stores the absolute elevation but shows the typed relative value. For example,
				// typed 500 with offsetRL 100 gives DistanceToDatum 600 while the box still shows
				// 500.
				uc.testedSupportLugs.DistanceToDatum = (Convert.ToDouble(txtLocation.Text) + offsetRL);
				uc.testedSupportLugs.frmSupportLugsWin.txtDisToDatum_L.Text = txtLocation.Text;
				// Center sits half the ring stack above DistanceToDatum. With rings 200, base 20
				// and top 20: 600 + 240/2 = 720.
				uc.testedSupportLugs.LugCenter = uc.testedSupportLugs.DistanceToDatum +
					(uc.testedSupportLugs.RingHeight + uc.testedSupportLugs.BaseRingThk + uc.testedSupportLugs.TopRingThk) / 2;
				uc.testedSupportLugs.GussetStartAngle = Convert.ToDouble(txtOrientation.Text);
				uc.testedSupportLugs.frmSupportLugsWin.txtAngularPosition.Text = txtOrientation.Text;
				uc.testedSupportLugs.frmSupportLugsWin.txtIdentifier.Text = txtIdn.Text;
			}
			else if (LocationType == "Saddle to Reference") {
				// A reference distance, so the datum offset is added; the saddle-to-saddle case
				// below is a spacing and gets no offset.
				uc.testedSaddles.SaddleToDatum = (Convert.ToDouble(txtLocation.Text) + offsetRL);
				uc.testedSaddles.frmSaddleDesignWin.txtSaddleToDatum_L.Text = txtLocation.Text;
				uc.testedSaddles.frmSaddleDesignWin.txtIdentifier.Text = txtIdn.Text;
			}
			else if (LocationType == "Saddle to saddle") {
				// Stored as typed, since a spacing between saddles does not depend on the datum.
				uc.testedSaddles.SaddleToSaddle = Convert.ToDouble(txtLocation.Text);
				uc.testedSaddles.frmSaddleDesignWin.txtSaddleToSaddle_L.Text = txtLocation.Text;
				uc.testedSaddles.frmSaddleDesignWin.txtIdentifier.Text = txtIdn.Text;
			}
			else if (LocationType == "Legs to Reference") {
				Double disBaseSupToSeam = Convert.ToDouble(uc.testedSupportLegs.frmSupportLegsWin1.txtLegOVL_L.Text) -
					Convert.ToDouble(uc.testedSupportLegs.frmSupportLegsWin1.txtBaseToSeam_L.Text);
				// Typed 1200 with offsetRL 100 and the 500 above gives LegLength 1600, OffsetZ
				// −1100 and base-to-seam 1100.
				uc.testedSupportLegs.LegLength = (Convert.ToDouble(txtLocation.Text) - offsetRL) + disBaseSupToSeam;
				uc.testedSupportLegs.OffsetZ = -Convert.ToDouble(txtLocation.Text) + offsetRL;
				uc.testedSupportLegs.frmSupportLegsWin1.txtBaseToSeam_L.Text = (Convert.ToDouble(txtLocation.Text) - offsetRL).ToString(txtDatFmt);
				uc.testedSupportLegs.frmSupportLegsWin1.txtLegOVL_L.Text = uc.testedSupportLegs.LegLength.ToString(txtDatFmt);
				uc.testedSupportLegs.frmSupportLegsWin1.txtIdentifier.Text = txtIdn.Text;
			}
			else if (LocationType == "Skirt to Reference") {
				// The typed value is the absolute base elevation. For example, 3000 − Offset 50 −
				// offsetRL 100 − base plate 25 gives SkirtLength 2825, and the overall-length box
				// shows 2850.
				uc.testedSkirt.SkirtLength = Convert.ToDouble(txtLocation.Text) - uc.testedSkirt.Offset - offsetRL - uc.testedSkirt.BasePlateThickness;
				// Must run before currentSingleBaseGassets is read. When it finds no base gussets
				// the field stays null and the gusset base is left alone.
				uc.FindSingleBaseGassets();
				if (uc.currentSingleBaseGassets != null) {
					uc.currentSingleBaseGassets.GassetBase = uc.testedSkirt.SkirtLength + uc.testedSkirt.Offset;
				}
				uc.testedSkirt.frmSkirtSupportWin.txtOverallLength_L.Text = (uc.testedSkirt.SkirtLength + uc.testedSkirt.BasePlateThickness).ToString(txtDatFmt);
				// The tags are also refreshed again at the end of the method.
				uc.DisplayDimsTags();
			}
			else if (hitPartType == "Lifting Lug") {
				// The cmbFrom index picks the reference. Index 0 measures up from the attached
				// cylinder's Z1, index 1 measures down from Z2, and any other index stores Offset
				// itself. With Z1 1000, Z2 5000 and Offset 300 the results are 1300, 4700 and 300.
				FindPart2Tag objInfo = new FindPart2Tag(uc.SolidModels, uc.testedLiftingLug.frmLiftingLugsWin.cmbComponentAttachedTo.SelectedItem.ToString());
				Double Offset = Convert.ToDouble(txtLocation.Text) + offsetRL;
				if (uc.testedLiftingLug.frmLiftingLugsWin.cmbFrom.SelectedIndex == 0) {
					uc.testedLiftingLug.OffsetZ = objInfo.cylinderFound.Z1 + Offset;
				}
				else if (uc.testedLiftingLug.frmLiftingLugsWin.cmbFrom.SelectedIndex == 1) {
					uc.testedLiftingLug.OffsetZ = objInfo.cylinderFound.Z2 - Offset;
				}
				else {
					uc.testedLiftingLug.OffsetZ = Offset;
				}

				uc.testedLiftingLug.frmLiftingLugsWin.txtOffset_L.Text = txtLocation.Text;
				uc.testedLiftingLug.frmLiftingLugsWin.txtIdentifier.Text = txtIdn.Text;
			}
			else if (hitPartType == "Trunnion") {
				// Uses the same reference rule as the lifting lug but stores LugToDatum, and it
				// also applies the orientation.
				FindPart2Tag objInfo = new FindPart2Tag(uc.SolidModels, uc.testedTrunnionASME.frmTrunnionLiftLugs.cmbComponentAttachedTo.SelectedItem.ToString());
				Double Offset = Convert.ToDouble(txtLocation.Text) + offsetRL;
				if (uc.testedTrunnionASME.frmTrunnionLiftLugs.cmbFrom.SelectedIndex == 0) {
					uc.testedTrunnionASME.LugToDatum = objInfo.cylinderFound.Z1 + Offset;
				}
				else if (uc.testedTrunnionASME.frmTrunnionLiftLugs.cmbFrom.SelectedIndex == 1) {
					uc.testedTrunnionASME.LugToDatum = objInfo.cylinderFound.Z2 - Offset;
				}
				else {
					uc.testedTrunnionASME.LugToDatum = Offset;
				}

				uc.testedTrunnionASME.LugOrientation = Convert.ToDouble(txtOrientation.Text);
				uc.testedTrunnionASME.frmTrunnionLiftLugs.txtLugAngularPosition.Text = txtOrientation.Text;
				uc.testedTrunnionASME.frmTrunnionLiftLugs.txtOffset_L.Text = txtLocation.Text;
				uc.testedTrunnionASME.frmTrunnionLiftLugs.txtIdentifier.Text = txtIdn.Text;
			}
			else if (hitPartType == "Ear Lifting Lugs") {
				// Unlike the other lug types, this one takes the typed location as is, with no
				// datum offset, and stores it on both the form and the part.
				uc.testedEarLiftingLug.LugOrientation = Convert.ToDouble(txtOrientation.Text);
				uc.testedEarLiftingLug.frmEarTypeLiftLugs.lugToDatum = Convert.ToDouble(txtLocation.Text);
				uc.testedEarLiftingLug.LugToDatum = Convert.ToDouble(txtLocation.Text);
				uc.testedEarLiftingLug.frmEarTypeLiftLugs.txtLugAngularPosition.Text = txtOrientation.Text;
				uc.testedEarLiftingLug.frmEarTypeLiftLugs.txtIdentifier.Text = txtIdn.Text;
			}
			else if (hitPartType == "Nozzle face to center") {
				// Snapshot kept so the negative-barrel check further down can undo these edits.
				Double oldFaceToCenter = uc.testedNozzle.FlangeFaceToCenter, oldPipeLength = uc.testedNozzle.PipeLength;
				String oldOffsetL = uc.testedNozzle.frmNozzleTypesWin.txtOffsetL_L.Text, oldDistance = uc.testedNozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text;
				// Set first because the pipe-length formulas below read it back.
				uc.testedNozzle.FlangeFaceToCenter = Convert.ToDouble(txtLocation.Text);
				Double length1, length2;
				// Each barrel edge lies at |offset| ± BarrelOD/2 from the axis, and l is the
				// shell's inner-surface depth there, √(R² − d²). For example, ID 2000, offset 600
				// and OD 200 give l = 714.1 at the outer edge and 866.0 at the inner edge. With
				// face 1500 and flange 100, length1 = 685.9 becomes PipeLength and length2 =
				// 534.0. Math.Sqrt returns NaN when d exceeds R.
				if (uc.testedNozzle.frmNozzleTypesWin.rdNozzleOffset.Checked) {
					Double l = Math.Sqrt(Math.Pow(uc.testedNozzle.CurrentShellID / 2, 2) -
						Math.Pow(Math.Abs(uc.testedNozzle.NozzleOffset) + uc.testedNozzle.BarrelOD / 2, 2));
					length1 = uc.testedNozzle.FlangeFaceToCenter - l - uc.testedNozzle.FlangeLength;
					uc.testedNozzle.PipeLength = length1;

					l = Math.Sqrt(Math.Pow(uc.testedNozzle.CurrentShellID / 2, 2) -
						Math.Pow(Math.Abs(uc.testedNozzle.NozzleOffset) - uc.testedNozzle.BarrelOD / 2, 2));

					length2 = uc.testedNozzle.FlangeFaceToCenter - l - uc.testedNozzle.FlangeLength;
				}
				else {
					// For a centred nozzle, length1 uses the barrel edge and length2 uses the full
					// radius. For example, ID 2000 and OD 200 give l = 994.99, so length1 = 405.0
					// and length2 = 400 with face 1500 and flange 100. A nozzle with a flange
					// makes length2 equal length1.
					Double l = Math.Sqrt(Math.Pow(uc.testedNozzle.CurrentShellID / 2, 2) -
						Math.Pow(0.0 + uc.testedNozzle.BarrelOD / 2, 2));
					length1 = uc.testedNozzle.FlangeFaceToCenter - l - uc.testedNozzle.FlangeLength;
					uc.testedNozzle.PipeLength = length1;

					l = uc.testedNozzle.CurrentShellID / 2;
					length2 = uc.testedNozzle.FlangeFaceToCenter - l - uc.testedNozzle.FlangeLength;
					if (uc.testedNozzle.frmNozzleTypesWin.nozzleWithFlg) {
						length2 = length1;
					}
				}

				// On a head the typed value goes to the offset box, and only types 9 and 10 redo
				// the lengths from the head shape. On a shell it goes to the nozzle-distance box.
				if (uc.testedNozzle.IsOnFirstHead || uc.testedNozzle.IsOnSecondHead) {
					uc.testedNozzle.frmNozzleTypesWin.txtOffsetL_L.Text = txtLocation.Text;

					if (uc.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked || uc.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType10.Checked) {
						String objName = uc.testedNozzle.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString();
						FindPart2Tag objInfo = new FindPart2Tag(uc.SolidModels, objName);
						Double nozzleOD = Convert.ToDouble(uc.testedNozzle.frmNozzleTypesWin.txtPipeOD_L.Text);
						Double nozzleDis = Convert.ToDouble(uc.testedNozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text);
						Double nozzleThk = Convert.ToDouble(uc.testedNozzle.frmNozzleTypesWin.txtPipeNominalThk_L.Text);
						Double barrelOD = 0.0;
						Double faceCenter = Convert.ToDouble(txtLocation.Text);
						Double flangeLength = uc.testedNozzle.FlangeLength;

						if (uc.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked) {
							// Barrel OD is the pipe OD widened by the extra barrel wall on both
							// sides. For example, 168.3 + 2·(20 − 7.1) = 194.1.
							barrelOD = nozzleOD + 2 * (Convert.ToDouble(uc.testedNozzle.frmNozzleDetailsWin.txtType9BarrThk_L.Text) - nozzleThk);
						}
						else {
							barrelOD = nozzleOD + 2 * (Convert.ToDouble(uc.testedNozzle.frmNozzleDetailsWin.txtType10BarrThk_L.Text) - nozzleThk);
						}

						// alpha is the parametric angle on the head ellipse, and x·tan(beta)
						// reduces to radiusY·√(1 − (x/radiusX)²), the head height at horizontal
						// distance x. For example, radiusX 1000, radiusY 500 and x 600 give l =
						// 400. At x = 0 the tangent has no finite value, so l is set to radiusY
						// directly.
						if (objInfo.ellipsoidalHeadFound != null && uc.testedNozzle.frmNozzleTypesWin.rdNozzleHillSide.Checked) {
							Double flangeLength_second = objInfo.ellipsoidalHeadFound.Straightflangelength;
							Double radiusX = objInfo.ellipsoidalHeadFound.XLength;
							Double radiusY = objInfo.ellipsoidalHeadFound.ZLength;
							Double alpha = Math.Acos((nozzleDis + barrelOD / 2) / radiusX);
							Double beta = Math.Atan((radiusY / radiusX) * Math.Tan(alpha));
							Double l = (nozzleDis + barrelOD / 2) * Math.Tan(beta);
							if (nozzleDis == 0) {
								l = radiusY;
							}

							// Outer barrel edge. The head's straight flange and the nozzle flange
							// are taken off the face distance.
							length1 = faceCenter - flangeLength_second - flangeLength - l;

							alpha = Math.Acos((nozzleDis - barrelOD / 2) / radiusX);
							beta = Math.Atan((radiusY / radiusX) * Math.Tan(alpha));
							l = (nozzleDis - barrelOD / 2) * Math.Tan(beta);
							if (nozzleDis == 0) {
								l = radiusY;
							}

							length2 = faceCenter - flangeLength_second - flangeLength - l;

							// The stored face-to-center leaves out the head's straight flange,
							// unlike the typed value.
							uc.testedNozzle.FlangeFaceToCenter = faceCenter - flangeLength_second;
						}
						else if (objInfo.ellipsoidalHeadFound != null && uc.testedNozzle.frmNozzleTypesWin.rdNozzleRadial.Checked) {
							Double flangeLength_second = objInfo.ellipsoidalHeadFound.Straightflangelength;
							Double radiusX = objInfo.ellipsoidalHeadFound.XLength;
							Double radiusY = objInfo.ellipsoidalHeadFound.ZLength;

							// phi = atan((radiusX/radiusY)·tan(alpha)) is the angle of the ellipse
							// normal at the nozzle point, measured from the horizontal. Vertical
							// distances divided by sin(phi) become lengths along that normal.
							Double alpha = Math.Acos(nozzleDis / radiusX);
							Double beta = Math.Atan((radiusY / radiusX) * Math.Tan(alpha));
							Double phi = Math.Atan(Math.Tan(beta) * Math.Pow(radiusX / radiusY, 2));
							Double length3 = nozzleDis * Math.Tan(beta);
							if (nozzleDis == 0) {
								length3 = radiusY;
							}

							length1 = (faceCenter - flangeLength_second) / Math.Sin(phi) - flangeLength - length3 / Math.Sin(phi);

							// theta is the angle the barrel radius subtends at the distance √(x² +
							// length3²). length1 grows by that distance times (1 − cos theta),
							// while length2 keeps the uncorrected value.
							Double theta = Math.Asin(barrelOD / 2 / Math.Sqrt(nozzleDis * nozzleDis + length3 * length3));
							length1 = length1 + Math.Sqrt(nozzleDis * nozzleDis + length3 * length3) * (1 - Math.Cos(theta));

							length2 = (faceCenter - flangeLength_second) / Math.Sin(phi) - flangeLength - length3 / Math.Sin(phi);

							uc.testedNozzle.FlangeFaceToCenter = (faceCenter - flangeLength_second) / Math.Sin(phi);
						}
						else if (objInfo.FDHeadFound != null && uc.testedNozzle.frmNozzleTypesWin.rdNozzleHillSide.Checked) {
							Double head_Flange_length = objInfo.FDHeadFound.StraightFlangeLength;

							// On a flanged-and-dished head, NozzleOnFDHead is built for each
							// barrel edge, and its y is subtracted as the head depth at that
							// distance.
							NozzleOnFDHead nozzleOnFDhead = new NozzleOnFDHead(objInfo.FDHeadFound, nozzleDis + barrelOD / 2, false);

							Double d = nozzleOnFDhead.y;
							length1 = faceCenter - head_Flange_length - d - flangeLength;

							nozzleOnFDhead = new NozzleOnFDHead(objInfo.FDHeadFound, nozzleDis - barrelOD / 2, false);
							d = nozzleOnFDhead.y;
							length2 = faceCenter - head_Flange_length - d - flangeLength;

							uc.testedNozzle.FlangeFaceToCenter = faceCenter - head_Flange_length;
						}
						else if (objInfo.FDHeadFound != null && uc.testedNozzle.frmNozzleTypesWin.rdNozzleRadial.Checked) {
							Double head_Flange_length = objInfo.FDHeadFound.StraightFlangeLength;
							NozzleOnFDHead nozzleOnFDhead = new NozzleOnFDHead(objInfo.FDHeadFound, nozzleDis, false);
							Double d = nozzleOnFDhead.y;
							// Converts the alpha from NozzleOnFDHead into phi, and lengths are
							// divided by sin(phi) as in the ellipsoidal radial case. Here both
							// lengths are equal.
							Double phi = Math.PI / 2 - nozzleOnFDhead.alpha;

							length1 = (faceCenter - head_Flange_length) / Math.Sin(phi) - d / Math.Sin(phi) - flangeLength;
							length2 = (faceCenter - head_Flange_length) / Math.Sin(phi) - d / Math.Sin(phi) - flangeLength;

							uc.testedNozzle.FlangeFaceToCenter = (faceCenter - head_Flange_length) / Math.Sin(phi);

						}
					}
				}
				else {
					// A shell nozzle records the typed value as its distance rather than its
					// offset.
					uc.testedNozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text = txtLocation.Text;
				}

				if (uc.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked || uc.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType10.Checked) {
					// The barrel length available is length2 minus the nut relief length, the
					// relief taper ((BarrelOD − NutReliefDia)/2) and the shell thickness. A
					// negative result puts back the values changed above, stops the update and
					// leaves the dialog open.
					Double BarrLen = length2 - uc.testedNozzle.NutReliefLength
						- (uc.testedNozzle.BarrelOD - uc.testedNozzle.NutReliefDia) / 2 - uc.testedNozzle.CurrentShellThickness;
					if (BarrLen < 0) {
						if (uc.ud.isChineseUI) {
							MessageBox.Show("接管可用的厚壁长度为负数。请检查输入值。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						else {
							MessageBox.Show("The available barrel length for nozzle is negative. Please check the input values.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						uc.testedNozzle.FlangeFaceToCenter = oldFaceToCenter;
						uc.testedNozzle.PipeLength = oldPipeLength;
						uc.testedNozzle.frmNozzleTypesWin.txtOffsetL_L.Text = oldOffsetL;
						uc.testedNozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text = oldDistance;
						return;
					}

					if (uc.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked) {
						// Only the barrel-length box of the checked nozzle type is updated.
						uc.testedNozzle.frmNozzleDetailsWin.txtType9BarrLen_L.Text = BarrLen.ToString(txtDatFmt);
					}
					else if (uc.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType10.Checked) {
						uc.testedNozzle.frmNozzleDetailsWin.txtType10BarrLen_L.Text = BarrLen.ToString(txtDatFmt);
					}
				}
			}
			else if (hitPartType == "Shell Length") {
				Double lenGrowth, shellID;
				// The typed value is the new total length. For example, Z1 1000, Z2 4000 and typed
				// 3500 give growth 500, so Z2 becomes 4500.
				Double originalLength = cylinder.Z2 - cylinder.Z1;
				lenGrowth = Convert.ToDouble(txtLocation.Text) - originalLength;
				shellID = cylinder.InnerDiameter;
				cylinder.Z2 += lenGrowth;
				Double barrLen = Convert.ToDouble(txtLocation.Text);
				// Wall thickness from the current diameters. It is passed with the new length and
				// inner diameter to build the replacement cylinder.
				Double thk = (cylinder.Diameter - cylinder.InnerDiameter) / 2;

				RecreateCylinder rc = new RecreateCylinder(cylinder.existingCylinderElevation,
					cylinder.SeamAngle, cylinder.frmCylinder.txtIdentifier.Text, uc, shellID, barrLen, thk, cylinder);
				// Built with the old bottom elevation and the growth.
				MoveObjectsDueToLengthChange md = new MoveObjectsDueToLengthChange(cylinder.Z1, lenGrowth, false, uc);

				// The replacement's leBottom and leTop are the old values increased by the growth.
				rc.cylinder.leBottom = cylinder.leBottom + lenGrowth;
				rc.cylinder.leTop = cylinder.leTop + lenGrowth;

				// The old cylinder is taken out of the model only after its values have been
				// copied into the replacement and the other objects.
				uc.SolidModels.Children.Remove(cylinder);
				String txtDataFmt = "F3";
				// Same unit rule as txtDatFmt. It is pushed into every cylinder's dimension form
				// below.
				if (uc.ud.units == "SI") {
					txtDataFmt = "F0";
				}

				CalVacuumLength vl = new CalVacuumLength(uc);

				#region Recalculate MAWP/MAP/MAEP

				// Runs only when the rebuilt cylinder has a non-zero external design pressure. For
				// each cylinder it sets le to the larger of leBottom and leTop and recomputes
				// vacuum and design thickness. When td exceeds the thickness in the rebuilt
				// cylinder's box, that thickness is copied in, and MAWP, MAP and MAEP are rerated
				// and stored, with DataInputs running before the ratings.
				if (rc.cylinder.frmCylinderDimensions.extDesignPressure != 0) {
					foreach (Object obj in uc.SolidModels.Children) {
						if (obj is ASMECylinder) {
							((ASMECylinder)obj).frmCylinderDimensions.txtDataFmt = txtDataFmt;
							Double le = Math.Max(((ASMECylinder)obj).leBottom, ((ASMECylinder)obj).leTop);
							((ASMECylinder)obj).frmCylinderDimensions.le = le;
							((ASMECylinder)obj).frmCylinderDimensions.VacuumThickness(le);
							((ASMECylinder)obj).frmCylinderDimensions.DesignThickness();
							Double newThk = Convert.ToDouble(rc.cylinder.frmCylinderDimensions.txtShellThk_L.Text);
							if (((ASMECylinder)obj).frmCylinderDimensions.td > newThk) {
								((ASMECylinder)obj).shellThk = newThk;
								((ASMECylinder)obj).frmCylinderDimensions.txtShellThk_L.Text =
									rc.cylinder.frmCylinderDimensions.txtShellThk_L.Text;
								((ASMECylinder)obj).frmCylinderDimensions.DataInputs();
								((ASMECylinder)obj).frmCylinderDimensions.RatedMAWPMAP();
								((ASMECylinder)obj).chamberMAWP = ((ASMECylinder)obj).frmCylinderDimensions.chamberMAWP;
								((ASMECylinder)obj).chamberMAP = ((ASMECylinder)obj).frmCylinderDimensions.chamberMAP;
								((ASMECylinder)obj).frmCylinderDimensions.RatedMAEP();
								((ASMECylinder)obj).chamberMAEP = ((ASMECylinder)obj).frmCylinderDimensions.chamberMAEP;
							}
						}
					}
				}
				#endregion
			}
			else if (hitPartType == "Shell ID") {
				// innerD1 is the change in inner diameter, for example 1200 − 1000 = 200. It must
				// be taken before InnerDiameter is overwritten below.
				Double innerD2 = Convert.ToDouble(txtLocation.Text);
				Double innerD1 = innerD2 - cylinder.InnerDiameter;

				if (cylinder == null) {
					return;
				}

				//Remove all the seam lines.
				var listLinesVisual3D = cylinder.Children.OfType<HelixToolkit.Wpf.LinesVisual3D>().ToList();
				// Seam lines are taken off before the size changes, and cylinder.Lines3D is added
				// back once the new diameter and thickness are set.
				foreach (HelixToolkit.Wpf.LinesVisual3D lines in listLinesVisual3D) {
					cylinder.Children.Remove(lines);
				}


				cylinder.InnerDiameter = innerD2;

				cylinder.frmCylinderDimensions.txtShellDiam_L.Text = cylinder.InnerDiameter.ToString(txtDatFmt);

				// DataInputs runs before DesignThickness so the new diameter is used.
				cylinder.frmCylinderDimensions.DataInputs();
				cylinder.frmCylinderDimensions.DesignThickness();

				// The rounded design thickness is written to the text box and then read back, so
				// the stored shellThk matches what the form shows.
				new RoundUpThicknessInTextBox(cylinder.frmCylinderDimensions.txtShellThk_L,
					cylinder.frmCylinderDimensions.designThickness, uc.ud.units);
				Double newThk = Convert.ToDouble(cylinder.frmCylinderDimensions.txtShellThk_L.Text);
				cylinder.shellThk = newThk;
				// For example, ID 1200 and thickness 12 give outside diameter 1224 and radius 612.
				cylinder.Diameter = cylinder.InnerDiameter + 2 * cylinder.shellThk;
				cylinder.OutsideRadius = cylinder.Diameter / 2;

				cylinder.Children.Add(cylinder.Lines3D);

				// The diameter box shows the inside or outside value, following the form's
				// diameter choice.
				if (cylinder.frmCylinderDimensions.rdInnerDiameter.Checked) {
					cylinder.frmCylinderDimensions.txtShellDiam_L.Text = cylinder.InnerDiameter.ToString(txtDatFmt);
				}
				else {
					cylinder.frmCylinderDimensions.txtShellDiam_L.Text = cylinder.Diameter.ToString(txtDatFmt);
				}

				// Given the change in inner diameter so the attachments can shift with the shell.
				new AdjustAttachmentsOnCylinder(innerD1, cylinder, uc);
			}
			#endregion

			// Reached by every branch except the early returns. The host flag is set after Close.
			uc.DisplayDimsTags();
			Close();
			uc.isfrmPartLocationNotShown = true;
		}

		/// <summary>
		/// Applies location, angle, mark and identifier to uc.testedNozzle for the four nozzle
		/// location types; any other LocationType changes nothing.
		/// </summary>
		private void NozzleOperation() {
			if (LocationType == "Nozzle on Cylinder") {
				// Combo index 0 adds the datum offset. Index 2 measures down from the attached
				// cylinder's Z2 and index 3 measures up from its Z1. For example, Z1 1000, Z2 4000
				// and typed 500 give 3500 and 1500. Any other index leaves NozzleOffsetDatum
				// unchanged.
				if (uc.testedNozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0) {
					uc.testedNozzle.NozzleOffsetDatum = Convert.ToDouble(txtLocation.Text) + offsetRL;
				}
				else if (uc.testedNozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2) {
					String objName = uc.testedNozzle.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString();
					objInfoAttachedTo = new FindPart2Tag(uc.SolidModels, objName);
					uc.testedNozzle.NozzleOffsetDatum = objInfoAttachedTo.cylinderFound.Z2 - Convert.ToDouble(txtLocation.Text);
				}
				else if (uc.testedNozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3) {
					String objName = uc.testedNozzle.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString();
					objInfoAttachedTo = new FindPart2Tag(uc.SolidModels, objName);
					uc.testedNozzle.NozzleOffsetDatum = objInfoAttachedTo.cylinderFound.Z1 + Convert.ToDouble(txtLocation.Text);
				}

				uc.testedNozzle.frmNozzleTypesWin.txtOffsetL_L.Text = txtLocation.Text;
				uc.testedNozzle.NozzleAroundVesselAngle = Convert.ToDouble(txtOrientation.Text);
				uc.testedNozzle.frmNozzleTypesWin.txtAngle.Text = txtOrientation.Text;
				uc.testedNozzle.frmNozzleTypesWin.txtNozzleMark.Text = txtMark.Text;
				uc.testedNozzle.frmNozzleTypesWin.txtNozzleIdentifer.Text = txtIdn.Text;

				if (uc.testedNozzle.isBootNozzle) {
					// Parts attached to this nozzle list it as "mark (identifier)". The name is
					// built after the new mark and identifier are written, so it matches the new
					// name.
					String nozzleName2 = (uc.testedNozzle.frmNozzleTypesWin.txtNozzleMark.Text + " (" + uc.testedNozzle.frmNozzleTypesWin.txtNozzleIdentifer.Text + ")");
					// Update its heads
					foreach (Object obj in uc.SolidModels.Children) {
						// Nozzles sitting on this nozzle take its new offset datum.
						if (obj is NozzleASME && ((NozzleASME)obj).IsNozzleOnNozzle) {
							if (((NozzleASME)obj).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString() == nozzleName2) {
								((NozzleASME)obj).NozzleOffsetDatum = uc.testedNozzle.NozzleOffsetDatum;
							}
						}

						// An ellipsoidal boot head on this nozzle is turned −90° and moved by the
						// angle, the offset datum, and the nozzle distance minus the flange
						// length. Nozzles attached to that head get the same transform.
						if (obj is Ellipsoid && ((Ellipsoid)obj).frmEllipsoidalHeadDimensions != null && ((Ellipsoid)obj).frmEllipsoidalHeadDimensions.isBootHead) {
							if (((Ellipsoid)obj).frmEllipsoidalHeadDimensions.cmbAttachedTo.SelectedItem.ToString() == nozzleName2) {
								Double thetaX = -90;
								Double angle = Convert.ToDouble(uc.testedNozzle.frmNozzleTypesWin.txtAngle.Text);
								Double offset = uc.testedNozzle.NozzleOffsetDatum;
								Double SIZE2 = Convert.ToDouble(uc.testedNozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text)
									- uc.testedNozzle.FlangeLength;
								BootHeadTransform3D bootHeadTransform = new BootHeadTransform3D(thetaX, angle, offset, -SIZE2);

								((Ellipsoid)obj).Transform = bootHeadTransform.combinedTransform;
								foreach (Object obj2 in uc.SolidModels.Children) {
									if (obj2 is NozzleASME && ((NozzleASME)obj2).frmNozzleTypesWin.cmbComponentAttachedTo.Items.Count != 0) {
										if (((NozzleASME)obj2).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString() == ((Ellipsoid)obj).frmEllipsoidal.txtIdentifier.Text) {
											((NozzleASME)obj2).Transform = bootHeadTransform.combinedTransform;
										}
									}
								}
							}
						}
						else if (obj is Ellipsoid && ((Ellipsoid)obj).frmHemiHeadDimWin != null && ((Ellipsoid)obj).frmHemiHeadDimWin.isBootHead) {
							// Same treatment for a hemispherical boot head, found through its hemi
							// dimension form.
							if (((Ellipsoid)obj).frmHemiHeadDimWin.cmbAttachedTo.SelectedItem.ToString() == nozzleName2) {
								Double thetaX = -90;
								Double angle = Convert.ToDouble(uc.testedNozzle.frmNozzleTypesWin.txtAngle.Text);
								Double offset = uc.testedNozzle.NozzleOffsetDatum;
								Double SIZE2 = Convert.ToDouble(uc.testedNozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text)
									- uc.testedNozzle.FlangeLength;
								BootHeadTransform3D bootHeadTransform = new BootHeadTransform3D(thetaX, angle, offset, -SIZE2);

								((Ellipsoid)obj).Transform = bootHeadTransform.combinedTransform;
								foreach (Object obj2 in uc.SolidModels.Children) {
									if (obj2 is NozzleASME && ((NozzleASME)obj2).frmNozzleTypesWin.cmbComponentAttachedTo.Items.Count != 0) {
										if (((NozzleASME)obj2).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString() == ((Ellipsoid)obj).frmEllipsoidal.txtIdentifier.Text) {
											((NozzleASME)obj2).Transform = bootHeadTransform.combinedTransform;
										}
									}
								}
							}
						}
						else if (obj is FlangeDishedHeadASME && ((FlangeDishedHeadASME)obj).frmFDHeadDimWin.isBootHead) {
							// Every flanged-and-dished boot head marks the nozzle flange of its
							// attached item as a boot nozzle, even when that item is a different
							// nozzle.
							FlangeDishedHeadASME fhead = (FlangeDishedHeadASME)obj;
							FindPart2Tag objInfo = new FindPart2Tag(uc.SolidModels, fhead.frmFDHeadDimWin.cmbAttachedTo.SelectedItem.ToString());
							if (objInfo != null && objInfo.nozzleFlangeFound != null) {
								objInfo.nozzleFlangeFound.isBootNozzle = true;
							}
							if (fhead.frmFDHeadDimWin.cmbAttachedTo.SelectedItem.ToString() == nozzleName2) {
								// The head ID is set to the pipe bore. For example, 168.3 − 2·7.1
								// = 154.1.
								Double nozzleOD2 = Convert.ToDouble(uc.testedNozzle.frmNozzleTypesWin.txtPipeOD_L.Text)
									- 2 * Convert.ToDouble(uc.testedNozzle.frmNozzleTypesWin.txtPipeNominalThk_L.Text);
								fhead.HeadID = nozzleOD2;
								Double thetaX = 90;
								Double angle = Convert.ToDouble(uc.testedNozzle.frmNozzleTypesWin.txtAngle.Text);
								// Unlike the ellipsoidal cases, the offset here is read from the
								// offset text box rather than NozzleOffsetDatum.
								Double offset = Convert.ToDouble(uc.testedNozzle.frmNozzleTypesWin.txtOffsetL_L.Text);
								Double SIZE2 = -(Convert.ToDouble(uc.testedNozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text)
									- uc.testedNozzle.FlangeLength);
								BootHeadTransform3D bootHeadTransform = new BootHeadTransform3D(thetaX, angle, offset, -SIZE2);

								fhead.Transform = bootHeadTransform.combinedTransform;
								// Nozzles on the head get a −90° transform with the opposite size
								// sign. Nozzles on the boot nozzle take its angle and offset
								// datum.
								foreach (Object obj2 in uc.SolidModels.Children) {
									if (obj2 is NozzleASME && ((NozzleASME)obj2).frmNozzleTypesWin.cmbComponentAttachedTo.Items.Count != 0) {
										if (((NozzleASME)obj2).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString() == ((FlangeDishedHeadASME)obj).frmEllipsoidal.txtIdentifier.Text) {
											// It's the flange nozzle 
											bootHeadTransform = new BootHeadTransform3D(-90, angle, offset, SIZE2);
											((NozzleASME)obj2).Transform = bootHeadTransform.combinedTransform;
										}
										else if (((NozzleASME)obj2).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString() == nozzleName2) {
											((NozzleASME)obj2).NozzleAroundVesselAngle = angle;
											((NozzleASME)obj2).NozzleOffsetDatum = uc.testedNozzle.NozzleOffsetDatum;
										}
									}
								}
							}
						}
					}
				}

				// Second pass over the same model. It copies the angle to nozzles on this nozzle
				// and rebuilds ellipsoidal boot-head transforms from FlangeFaceToCenter −
				// FlangeLength. Running later, it replaces the transforms the first pass set on
				// those heads.
				if (uc.testedNozzle.isBootNozzle) {
					String nozzleName2 = (uc.testedNozzle.frmNozzleTypesWin.txtNozzleMark.Text + " (" + uc.testedNozzle.frmNozzleTypesWin.txtNozzleIdentifer.Text + ")");
					// Update its heads
					foreach (Object obj in uc.SolidModels.Children) {
						if (obj is NozzleASME && ((NozzleASME)obj).IsNozzleOnNozzle) {
							if (((NozzleASME)obj).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString() == nozzleName2) {
								((NozzleASME)obj).NozzleAroundVesselAngle = uc.testedNozzle.NozzleAroundVesselAngle;
							}
						}

						if (obj is Ellipsoid && ((Ellipsoid)obj).frmEllipsoidalHeadDimensions != null) {
							if (((Ellipsoid)obj).frmEllipsoidalHeadDimensions.isBootHead) {
								if (((Ellipsoid)obj).frmEllipsoidalHeadDimensions.cmbAttachedTo.SelectedItem.ToString() == nozzleName2) {
									Double thetaX = -90;
									Double angle = uc.testedNozzle.NozzleAroundVesselAngle;
									Double offset = uc.testedNozzle.NozzleOffsetDatum;
									Double SIZE2 = uc.testedNozzle.FlangeFaceToCenter
										- uc.testedNozzle.FlangeLength;
									BootHeadTransform3D bootHeadTransform = new BootHeadTransform3D(thetaX, angle, offset, -SIZE2);

									((Ellipsoid)obj).Transform = bootHeadTransform.combinedTransform;
									foreach (Object obj2 in uc.SolidModels.Children) {
										if (obj2 is NozzleASME && ((NozzleASME)obj2).frmNozzleTypesWin.cmbComponentAttachedTo.Items.Count != 0) {
											if (((NozzleASME)obj2).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString() == ((Ellipsoid)obj).frmEllipsoidal.txtIdentifier.Text) {
												((NozzleASME)obj2).Transform = bootHeadTransform.combinedTransform;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			else if (LocationType == "Nozzle on Cone") {
				// On a cone the datum offset is always added, whatever the datum combo shows.
				uc.testedNozzle.NozzleOffsetDatum = Convert.ToDouble(txtLocation.Text) + offsetRL;
				uc.testedNozzle.frmNozzleTypesWin.txtOffsetL_L.Text = txtLocation.Text;
				uc.testedNozzle.NozzleAroundVesselAngle = Convert.ToDouble(txtOrientation.Text);
				uc.testedNozzle.frmNozzleTypesWin.txtAngle.Text = txtOrientation.Text;
				uc.testedNozzle.frmNozzleTypesWin.txtNozzleMark.Text = txtMark.Text;
				uc.testedNozzle.frmNozzleTypesWin.txtNozzleIdentifer.Text = txtIdn.Text;

				Double z_0 = uc.testedNozzle.NozzleOffsetDatum;
				Double L_p = uc.testedNozzle.FlangeNeckDiameter;
				// For example, with z1 0, z2 1000, small ID 800, large ID 1200, z0 500 and neck
				// 100: a1 = 550, a2 = 0.4·450 = 180, r1 = 490. With face 1000 and flange 100,
				// PipeLength is 410.
				Double a1 = z_0 - uc.testedNozzle.z1 + L_p / 2;
				Double a2 = (uc.testedNozzle.largeEndID - uc.testedNozzle.smallEndID) / (uc.testedNozzle.z2 - uc.testedNozzle.z1)
					* ((uc.testedNozzle.z2 - uc.testedNozzle.z1) - a1);
				Double r1 = 0.5 * uc.testedNozzle.smallEndID + a2 / 2;
				Double l = uc.testedNozzle.FlangeFaceToCenter - r1 - uc.testedNozzle.FlangeLength;
				uc.testedNozzle.PipeLength = l;
				// z0 is stored relative to the cone's z1.
				uc.testedNozzle.z0 = uc.testedNozzle.NozzleOffsetDatum - uc.testedNozzle.z1;
			}
			else if (LocationType == "Nozzle on Head") {
				uc.testedNozzle.NozzleAroundVesselAngle = Convert.ToDouble(txtOrientation.Text);
				uc.testedNozzle.frmNozzleTypesWin.txtAngle.Text = txtOrientation.Text;
				uc.testedNozzle.frmNozzleTypesWin.txtNozzleMark.Text = txtMark.Text;
				uc.testedNozzle.frmNozzleTypesWin.txtNozzleIdentifer.Text = txtIdn.Text;

				// For a boot nozzle only the angle is passed to nozzles on it, and the typed
				// distance is ignored. Otherwise the distance sets R0.
				if (uc.testedNozzle.isBootNozzle) {
					String nozzleName2 = (uc.testedNozzle.frmNozzleTypesWin.txtNozzleMark.Text + " (" + uc.testedNozzle.frmNozzleTypesWin.txtNozzleIdentifer.Text + ")");
					// Update its heads
					foreach (Object obj in uc.SolidModels.Children) {
						if (obj is NozzleASME && ((NozzleASME)obj).IsNozzleOnNozzle) {
							if (((NozzleASME)obj).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString() == nozzleName2) {
								((NozzleASME)obj).NozzleAroundVesselAngle = Convert.ToDouble(txtOrientation.Text);
							}
						}
					}
				}
				else {
					uc.testedNozzle.R0 = Convert.ToDouble(txtLocation.Text);
					uc.testedNozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text = txtLocation.Text;
				}
			}
			else if (LocationType == "Nozzle Radius to Center") {
				// Only the radius, mark and identifier change here; the orientation box is not
				// read.
				uc.testedNozzle.R0 = Convert.ToDouble(txtLocation.Text);
				uc.testedNozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text = txtLocation.Text;
				uc.testedNozzle.frmNozzleTypesWin.txtNozzleMark.Text = txtMark.Text;
				uc.testedNozzle.frmNozzleTypesWin.txtNozzleIdentifer.Text = txtIdn.Text;
			}
		}

		#region Event Handlers
		/// <summary>
		/// Closes without applying anything, then resets the host flag as OK does.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e) {
			Close();
			uc.isfrmPartLocationNotShown = true;
		}

		/// <summary>
		/// Passes the event and the unit system to TxtBoxFormulaLeave, then resets the click
		/// counter.
		/// </summary>
		private void txtBoxFormula_Leave(object sender, System.EventArgs e) {
			new TxtBoxFormulaLeave(sender, e, uc.ud.units);
			textBoxClickNumber = 0;
		}

		private void txtBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			// Handles keys through EnterAsTabKeyDown; all four text boxes are wired to it.
			new EnterAsTabKeyDown(sender, e);
		}

		private void txtBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			new TxtBoxKeyPress(sender, e);
		}
		private void txtBox_Leave(object sender, EventArgs e) {
			new TxtBoxLeave(sender, e);
			textBoxClickNumber = 0;
		}

		private void txtBox_MouseCaptureChanged(object sender, EventArgs e) {
			// The counter is shared across boxes and reset by the Leave handlers, so each box's
			// click count starts again after focus leaves.
			new HighLightTextBox(sender, e, ref textBoxClickNumber);
		}

		private void txtSignBox_KeyPress(object sender, KeyPressEventArgs e) {
			// Location and orientation boxes take TxtSignBoxKeyPress for the lifting-lug and
			// cylinder-nozzle cases and TxtBoxFormulaKeyPress for every other case. The return
			// keeps both from running.
			if (hitPartType == "Lifting Lug" || LocationType == "Nozzle on Cylinder") {
				new TxtSignBoxKeyPress(sender, e);
				return;
			}
			
			new TxtBoxFormulaKeyPress(sender, e);
		}

		private void txtBoxSign_Leave(object sender, EventArgs e) {
			// Wired to the location and orientation boxes. The click counter is reset after
			// TxtBoxSignLeave.
			new TxtBoxSignLeave(sender, e);
			textBoxClickNumber = 0;
		}
		#endregion
	}
}
