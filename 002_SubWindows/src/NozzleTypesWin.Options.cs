/*
 * Extends the nozzle types form with the checks and dialogs that sit between choosing a nozzle and
 * editing its details. NozzleExtensionVerification reads the location, angle, distance and pipe
 * fields and finds what the nozzle attaches to: a shell point, a nozzle flange, or a tagged head,
 * cylinder or transition. It works out the least flange-face distance or offset for that surface.
 * A short value is replaced by the rounded-up minimum and the method returns, so the user confirms
 * it and runs the check again. Passing values go into the shared uc1.ud data, flange and pipe NPS
 * are compared, and the details dialog opens modally. The other handlers open the flange, Appendix
 * 2 and calculation option dialogs, and switch pictures, labels and enabled controls when the
 * orientation, nozzle type or elliptical manway choice changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Win32;
using Common;




			
namespace SubWindows
{
	public partial class NozzleTypesWin : System.Windows.Forms.Form
	{
		/// <summary>
		/// Makes a new NozzleDetailsWin on each call, so no earlier instance is reused. It passes
		/// on the saved flange and pipe lookup windows, the shared uc1 control, a back reference to
		/// this form, and the hidden-status flag, so the details dialog works on the same data.
		/// </summary>
		private void InitialNozzleDetailsWin()
		{
		    frmNozzleDetailsWin = new NozzleDetailsWin();
			frmNozzleDetailsWin.frmASME16XFlangeWin = frmSavedASME16XFlangeWin;
			frmNozzleDetailsWin.frmSavedPipeLookUpWin = frmSavedPipeLookUpWin;
			frmNozzleDetailsWin.uc2 = uc1;
			frmNozzleDetailsWin.RefToNozzleTypesWin = this;
			frmNozzleDetailsWin.RefToNozzleTypesWin.btnStandardPipeLookUp.Visible = btnStandardPipeLookUp.Visible;
			frmNozzleDetailsWin.originalIsHidenStatus = originalIsHidenStatus;
		}

		#region Set Defaults

		/// <summary>
		/// Only the pipe and flange selection fields are emptied. Because
		/// NozzleExtensionVerification needs the pipe OD and thickness fields to hold text, it
		/// shows inputCannotBeEmpty after this call until they are filled again.
		/// </summary>
		public void NozzleDataClear()
		{
			txtSelectedPipeSize.Clear();
			txtSelectedFlgTypeSize.Clear();
			txtPipeOD_L.Clear();
			txtPipeNominalThk_L.Clear();
		}

		
		#endregion


		public void NozzleExtensionVerification(NozzleDetailsWin frmNozzleDetailsWin)
		{
			frmNozzleDetailsWin.flangeSizeIndex = selectedFlangeIndex;
			frmNozzleDetailsWin.flangeClass = selectedFlangeClass;
			frmNozzleDetailsWin.flangeType = selectedFlangeType;
            frmNozzleDetailsWin.RefToNozzleTypesWin = this;
			if (!uc1.ud.isPVPUI)
			{
				frmNozzleDetailsWin.RefToNozzleTypesWin.btnStandardPipeLookUp.Visible = btnStandardPipeLookUp.Visible;
			}
			#region Non-Attached Nozzle Load Verification

			// The offset field is needed only when the Offset orientation is checked; the other
			// five fields must always hold text.
			if (txtOffsetL_L.Text != "" && txtAngle.Text != "" && txtNozzleDistance_L.Text != "" && txtPipeOD_L.Text !=  "" && txtPipeNominalThk_L.Text !="" && (!rdNozzleOffset.Checked || txtOffset_L.Text != ""))
			{
				double pipeOD = Convert.ToDouble(txtPipeOD_L.Text);
				// This is stored before any check, so the angle stays in the shared data even when
				// a later check returns early.
				uc1.ud.nozzleAroundAngle = Convert.ToDouble(txtAngle.Text);

				// Datum 0 places the nozzle by its distance along the vessel. The shell section
				// found there decides which orientations are offered: a transition allows
				// Perpendicular and Offset, anything else allows Tilted and Offset, and Hill Side
				// is hidden in both cases.
				if (cmbDimesionDatum.SelectedIndex == 0)
				{
					InfoAttachedTo infoAttachedTo = new InfoAttachedTo(Convert.ToDouble(txtOffsetL_L.Text), uc1);

					if (infoAttachedTo.transitionFound != null)
					{
						rdNozzleHillSide.Visible = false;
						rdNozzleTilted.Visible = false;
						rdNozzlePerpendicular.Visible = true;
						rdNozzleOffset.Visible = true;
					}
					else
					{
						rdNozzleHillSide.Visible = false;
						rdNozzleTilted.Visible = true;
						rdNozzlePerpendicular.Visible = false;
						rdNozzleOffset.Visible = true;
					}
					
					// Sets the shell inside diameter at the nozzle position, and the projection
					// formula below depends on it. If no shell is found and the ID is zero, the
					// warning near the end of the method is shown.
					uc1.ud.currentShellID = PVPUtility.NozzlePointShellSectionID(Convert.ToDouble(txtOffsetL_L.Text), 
						Convert.ToDouble(txtPipeOD_L.Text), uc1);
					
					double offset = 0; 

					// Using the absolute value gives offsets of +5 and -5 the same minimum.
					if (rdNozzleOffset.Checked)
					{
						offset = Math.Abs(Convert.ToDouble(txtOffset_L.Text));
					}
					
					// Finds the angle to where the pipe edge meets the outer shell radius (ID/2
					// plus thickness). For example, with ID 60, thickness 0.5, pipe OD 4 and no
					// offset, Asin(-2/30.5) is about -0.0656 rad. Its cosine is about 0.99785, so
					// the shell part of the projection is about 30.434.
					double aroundAngle = Math.Asin((offset - 0.5 * pipeOD)/(uc1.ud.currentShellID/2.0 + uc1.ud.currentShellNominalThickness));
					r0 = Convert.ToDouble(txtNozzleDistance_L.Text);
					double projection = (uc1.ud.currentShellID/2.0 + uc1.ud.currentShellNominalThickness) * Math.Cos(aroundAngle) + minimumNozzleProjection;
					// Rounds up to three decimals, so the suggested value is never below the
					// computed minimum. For example, 30.434 plus a minimumNozzleProjection of 6 is
					// 36.4344, which becomes 36.435.
					projection = Math.Ceiling(projection * 1000)/1000;
					// Nozzle types 11 and 12 skip the minimum flange-face distance check.
					if (projection > r0 && !rdBtnNozzleType11.Checked && !rdBtnNozzleType12.Checked )
					{
						MessageBox.Show(externalAdjustment + projection.ToString(txtDataFmt));
						txtNozzleDistance_L.Text = projection.ToString(txtDataFmt);
						uc1.ud.flangeFaceToCenter = projection;
						txtNozzleDistance_L.Focus();
						txtNozzleDistance_L.SelectAll();
						// Returning here leaves flangeFaceToCenter set to the suggested value, but
						// the details dialog stays closed until the user runs the check again.
						return;
					}
					uc1.ud.flangeFaceToCenter = r0;
					uc1.ud.nozzleOffsetDatum = Convert.ToDouble(txtOffsetL_L.Text);
				}
				else if (cmbDimesionDatum.SelectedIndex == 1)
				{
					// Datum 1 attaches the nozzle to a nozzle flange found by the tag chosen in
					// cmbComponentAttachedTo, so an item must be selected. The same formula as the
					// shell case is used, with the flange bore and shell thickness taking the
					// place of the shell ID and thickness. If the tag is not a nozzle flange,
					// nothing is stored.
					objFindPart2Tag = new FindPart2Tag(uc1.SolidModels, cmbComponentAttachedTo.SelectedItem.ToString());

					if (objFindPart2Tag.nozzleFlangeFound != null)
					{
						double boreSize = objFindPart2Tag.nozzleFlangeFound.BoreSize;
						double currentShellThickness = objFindPart2Tag.nozzleFlangeFound.CurrentShellThickness;
						double offset = 0;
						if (rdNozzleOffset.Checked)
						{
							offset = Math.Abs(Convert.ToDouble(txtOffset_L.Text));
						}
						double aroundAngle = Math.Asin((offset - 0.5 * pipeOD) / (boreSize / 2.0 +currentShellThickness));
						r0 = Convert.ToDouble(txtNozzleDistance_L.Text);
						double projection = (boreSize / 2.0 + currentShellThickness) * Math.Cos(aroundAngle) + minimumNozzleProjection;
						projection = Math.Ceiling(projection * 1000) / 1000;
						if (projection > r0 && !rdBtnNozzleType11.Checked && !rdBtnNozzleType12.Checked)
						{
							MessageBox.Show(externalAdjustment + projection.ToString(txtDataFmt));
							txtNozzleDistance_L.Text = projection.ToString(txtDataFmt);
							uc1.ud.flangeFaceToCenter = projection;
							txtNozzleDistance_L.Focus();
							txtNozzleDistance_L.SelectAll();
							return;
						}
						uc1.ud.flangeFaceToCenter = r0;
					}
				}
				else if ((cmbDimesionDatum.SelectedIndex == 2 || cmbDimesionDatum.SelectedIndex == 3))
				{
					// Datums 2 and 3 measure from a tagged component. The found fields are tried
					// in this order: ellipsoidal head, flanged and dished head, Appendix 2 blind,
					// cylinder, then transition. Only the first one that is non-null is used.
					objFindPart2Tag = new FindPart2Tag(uc1.SolidModels, cmbComponentAttachedTo.SelectedItem.ToString());

					if (objFindPart2Tag.ellipsoidalHeadFound != null)
					{
						// Adding the head thickness to each semi-axis gives outer radii, so the
						// projection is measured from the outside of the head.
						Ellipsoid ellipsoidHead = objFindPart2Tag.ellipsoidalHeadFound;
						double headThickness = ellipsoidHead.Headthickness;
						double radiusY = ellipsoidHead.YLength + headThickness;
						double radiusZ = ellipsoidHead.ZLength + headThickness;
						double straighFlgLth = ellipsoidHead.Straightflangelength;

						r0 = Convert.ToDouble(txtNozzleDistance_L.Text);
						// Acos needs r0 no larger than radiusY. Beyond that it returns NaN, every
						// comparison below is then false, and the offset is stored without any
						// adjustment. For example, with radiusY 30, radiusZ 15 and r0 15:
						// Acos(0.5) is 1.047, the tilt is Atan(0.5 × 1.732), about 0.714 rad, and
						// the alignment is Atan(0.866 × 4), about 1.290 rad.
						double aroundAngleATLocation_R = Math.Acos(r0 / radiusY); // Angle at flange face radius in Y direction.
						double tiltAngle = Math.Atan(radiusZ / radiusY * Math.Tan(aroundAngleATLocation_R)); // Tilt with respect to Z axis
						double alignmentAngleATLocation_R = Math.Atan(Math.Tan(tiltAngle) * Math.Pow(radiusY / radiusZ, 2)); // Alignment Angle with respect to Y axis at flange face radius

						if (rdNozzleRadial.Checked)
						{
							// Height of the head surface at r0, plus the minimum projection scaled
							// by the sine of the alignment angle, plus the straight flange.
							// Continuing the example, r0 × tan(tilt) is about 12.99 and the sine
							// factor is about 0.961.
							double projection = r0 * Math.Tan(tiltAngle) + minimumNozzleProjection * Math.Sin(alignmentAngleATLocation_R) + straighFlgLth;
							projection = Math.Ceiling(projection * 1000) / 1000;
							if (projection > Convert.ToDouble(txtOffsetL_L.Text) && r0 != 0)
							{
								MessageBox.Show(externalAdjustment + projection.ToString(txtDataFmt));
								txtOffsetL_L.Text = projection.ToString(txtDataFmt);
								txtOffsetL_L.Focus();
								txtOffsetL_L.SelectAll();
								return;
							}
							else if (r0 == 0)
							{
								projection = radiusZ + minimumNozzleProjection + straighFlgLth;
								projection = Math.Ceiling(projection * 1000) / 1000;
								if (projection > Convert.ToDouble(txtOffsetL_L.Text))
								{
									MessageBox.Show(externalAdjustment + projection.ToString(txtDataFmt));
									txtOffsetL_L.Text = projection.ToString(txtDataFmt);
									txtOffsetL_L.Focus();
									txtOffsetL_L.SelectAll();
									return;
								}
								uc1.ud.nozzleOffsetDatum = Convert.ToDouble(txtOffsetL_L.Text);
							}
							else
							{
								uc1.ud.nozzleOffsetDatum = Convert.ToDouble(txtOffsetL_L.Text);
							}
						}
						else if (rdNozzleHillSide.Checked)
						{
                            double pipeOn = Convert.ToDouble(txtPipeOD_L.Text);
                            // For these integral flange types the nozzle width comes from the
                            // flange table's Barrel OD at the chosen index, not from the pipe OD.
                            // Custom Integral Forging reads the FVC 'F'/FCI 'E' table.
                            if (selectedFlangeType == "HB" || selectedFlangeType == "FVC 'F'/FCI 'E'" || selectedFlangeType == "FVC 'F1'/FCI 'I1'" || selectedFlangeType == "FVC 'F2'/FCI 'I2'" || selectedFlangeType == "rdFVCf3FCIi3" || selectedFlangeType == "Custom Integral Forging")
                            {
                                if (selectedFlangeType == "Custom Integral Forging")
                                {
                                    data = Common.PVPUtility.flgDataTable("FVC 'F'/FCI 'E'", selectedFlangeClass, uc1.ds);
                                }
                                else
                                {
                                    data = Common.PVPUtility.flgDataTable(selectedFlangeType, selectedFlangeClass, uc1.ds);
                                }
                                pipeOn = (double)data.Rows[selectedFlangeIndex]["Barrel OD"];
                            }
                            // Evaluates the head at r0 less half the pipe or barrel width. Here
                            // the minimum projection is added without the alignment sine that the
                            // radial case uses.
                            aroundAngleATLocation_R = Math.Acos((r0 - pipeOn/2) / radiusY); // Angle at +Part-2 flange face radius minus NPS by 2.
							tiltAngle = Math.Atan(radiusZ / radiusY * Math.Tan(aroundAngleATLocation_R)); // Tilt with respect to Z axis
							
							double projection = (r0 - pipeOn / 2) * Math.Tan(tiltAngle) + minimumNozzleProjection + straighFlgLth;
							projection = Math.Ceiling(projection * 1000) / 1000;
							if (projection > Convert.ToDouble(txtOffsetL_L.Text) && r0 != 0)
							{
								MessageBox.Show(externalAdjustment + projection.ToString(txtDataFmt));
								txtOffsetL_L.Text = projection.ToString(txtDataFmt);
								txtOffsetL_L.Focus();
								txtOffsetL_L.SelectAll();
								return;
							}
							else if (r0 == 0)
							{
								projection = radiusZ + minimumNozzleProjection + straighFlgLth;
								projection = Math.Ceiling(projection * 1000) / 1000;
								if (projection > Convert.ToDouble(txtOffsetL_L.Text))
								{
									MessageBox.Show(externalAdjustment + projection.ToString(txtDataFmt));
									txtOffsetL_L.Text = projection.ToString(txtDataFmt);
									txtOffsetL_L.Focus();
									txtOffsetL_L.SelectAll();
									return;
								}
								uc1.ud.nozzleOffsetDatum = Convert.ToDouble(txtOffsetL_L.Text);
							}
							else
							{
								uc1.ud.nozzleOffsetDatum = Convert.ToDouble(txtOffsetL_L.Text);
							}
						}
						else if (rdNozzlePerpendicular.Checked)
						{
                            // Perpendicular nozzles are checked the other way round: the axial
                            // offset is fixed and the least radial distance r0 is computed, so the
                            // distance field is the one that gets adjusted.
                            double pipeOn = Convert.ToDouble(txtPipeOD_L.Text);
                            if (selectedFlangeType == "HB" || selectedFlangeType == "FVC 'F'/FCI 'E'" || selectedFlangeType == "FVC 'F1'/FCI 'I1'" || selectedFlangeType == "FVC 'F2'/FCI 'I2'" || selectedFlangeType == "rdFVCf3FCIi3" || selectedFlangeType == "Custom Integral Forging")
                            {
                                if (selectedFlangeType == "Custom Integral Forging")
                                {
                                    data = Common.PVPUtility.flgDataTable("FVC 'F'/FCI 'E'", selectedFlangeClass, uc1.ds);
                                }
                                else
                                {
                                    data = Common.PVPUtility.flgDataTable(selectedFlangeType, selectedFlangeClass, uc1.ds);
                                }
                                pipeOn = (double)data.Rows[selectedFlangeIndex]["Barrel OD"];
                            }
                            double offsetCL = Convert.ToDouble(txtOffsetL_L.Text);
							
							double ratioYZ = ellipsoidHead.XLength/ellipsoidHead.ZLength;
							double newLoc = offsetCL - ellipsoidHead.Straightflangelength;
							// Solves the ellipse for the radius at the pipe edge's axial position.
							// newLoc takes away the straight flange, and half the pipe or barrel
							// width is removed before scaling by XLength/ZLength. A negative value
							// under the root gives NaN, which fails the comparison below.
							double a2z = Math.Sqrt(Math.Pow(ellipsoidHead.XLength + ellipsoidHead.Headthickness, 2) - Math.Pow((newLoc - 0.5 * pipeOn) * ratioYZ, 2));
							double projection = minimumNozzleProjection + a2z;
							projection = Math.Ceiling(projection * 1000) / 1000;
							if (projection > r0)
							{
								MessageBox.Show(externalAdjustment + projection.ToString(txtDataFmt));
								txtNozzleDistance_L.Text = projection.ToString(txtDataFmt);
								txtNozzleDistance_L.Focus();
								txtNozzleDistance_L.SelectAll();
								return;
							}
						}
					}
					else if (objFindPart2Tag.FDHeadFound != null)
					{
						FlangeDishedHeadASME FDHead = objFindPart2Tag.FDHeadFound;
						// headID holds the inside radius, and headID_Rext adds the minimum
						// thickness to get the outer radius.
						double headID_Rext = FDHead.HeadID/2 + FDHead.HeadMinThickness;
						double rCrown = FDHead.CrownRadious;
						double rNuckle = FDHead.NuckleRadius;
						double headID = FDHead.HeadID/2;

						double dY = rCrown - rNuckle;
						double dX = headID - rNuckle;
						// Dish depth from crown and knuckle radii. For example, crown 48, knuckle
						// 3 and radius 24 give dY 45 and dX 21, so dZ = 48 - sqrt(1584), about
						// 8.20.
						double dZ = rCrown - Math.Sqrt(Math.Pow(dY,2) - Math.Pow(dX,2));
						double straighFlgLth = FDHead.StraightFlangeLength;

						r0 = Convert.ToDouble(txtNozzleDistance_L.Text);
						double aroundAngleATLocation_R = Math.Acos(r0 / headID_Rext); // Angle at flange face radius in Y direction.
						double tiltAngle = Math.Atan(dZ / headID_Rext * Math.Tan(aroundAngleATLocation_R)); // Tilt with respect to Z axis
						double alignmentAngleATLocation_R = Math.Atan(Math.Tan(tiltAngle) * Math.Pow(headID_Rext / dZ, 2)); // Alignment Angle with respect to Y axis at flange face radius

						// Works like the ellipsoid radial case, with the dish depth dZ taking the
						// place of the Z semi-axis.
						if (rdNozzleRadial.Checked)
						{
							double projection = r0 * Math.Tan(tiltAngle) + minimumNozzleProjection * Math.Sin(alignmentAngleATLocation_R) + straighFlgLth;
							projection = Math.Ceiling(projection * 1000) / 1000;
							if (projection > Convert.ToDouble(txtOffsetL_L.Text) && r0 != 0)
							{
								MessageBox.Show(externalAdjustment + projection.ToString(txtDataFmt));
								txtOffsetL_L.Text = projection.ToString(txtDataFmt);
								txtOffsetL_L.Focus();
								txtOffsetL_L.SelectAll();
								return;
							}
							else if (r0 == 0)
							{
								projection = dZ + minimumNozzleProjection + straighFlgLth;
								projection = Math.Ceiling(projection * 1000) / 1000;
								if (projection > Convert.ToDouble(txtOffsetL_L.Text))
								{
									MessageBox.Show(externalAdjustment + projection.ToString(txtDataFmt));
									txtOffsetL_L.Text = projection.ToString(txtDataFmt);
									txtOffsetL_L.Focus();
									txtOffsetL_L.SelectAll();
									return;
								}
								uc1.ud.nozzleOffsetDatum = Convert.ToDouble(txtOffsetL_L.Text);
							}
							else
							{
								uc1.ud.nozzleOffsetDatum = Convert.ToDouble(txtOffsetL_L.Text);
							}
						}
						else if (rdNozzleHillSide.Checked)
						{
                            double pipeOn = Convert.ToDouble(txtPipeOD_L.Text);
                            if (selectedFlangeType == "HB" || selectedFlangeType == "FVC 'F'/FCI 'E'" || selectedFlangeType == "FVC 'F1'/FCI 'I1'" || selectedFlangeType == "FVC 'F2'/FCI 'I2'" || selectedFlangeType == "rdFVCf3FCIi3" || selectedFlangeType == "Custom Integral Forging")
                            {
                                if (selectedFlangeType == "Custom Integral Forging")
                                {
                                    data = Common.PVPUtility.flgDataTable("FVC 'F'/FCI 'E'", selectedFlangeClass, uc1.ds);
                                }
                                else
                                {
                                    data = Common.PVPUtility.flgDataTable(selectedFlangeType, selectedFlangeClass, uc1.ds);
                                }
                                pipeOn = (double)data.Rows[selectedFlangeIndex]["Barrel OD"];
                            }
                            // The height of the head surface comes from NozzleOnFDHead's y at
                            // radius r0 less half the pipe or barrel width. This branch rounds up
                            // to four decimals, where the ellipsoid checks use three.
                            NozzleOnFDHead hillSideNozzle = new NozzleOnFDHead(objFindPart2Tag.FDHeadFound, r0 - pipeOn / 2, true);
							double pipeOffset = hillSideNozzle.y + straighFlgLth + minimumNozzleProjection;
							pipeOffset = Math.Ceiling(pipeOffset * 10000) / 10000;
							if (pipeOffset > Convert.ToDouble(txtOffsetL_L.Text) && r0 != 0)
							{
								MessageBox.Show(externalAdjustment + pipeOffset.ToString(txtDataFmt));
								txtOffsetL_L.Text = pipeOffset.ToString(txtDataFmt);
								txtOffsetL_L.Focus();
								txtOffsetL_L.SelectAll();
								return;
							}
							else if (r0 == 0)
							{
								// On the axis the minimum is the dish depth plus straight flange,
								// projection and head thickness.
								pipeOffset = dZ + minimumNozzleProjection + straighFlgLth + FDHead.HeadMinThickness;
								pipeOffset = Math.Ceiling(pipeOffset * 10000) / 10000;
								if (pipeOffset > Convert.ToDouble(txtOffsetL_L.Text))
								{
									MessageBox.Show(externalAdjustment + pipeOffset.ToString(txtDataFmt));
									txtOffsetL_L.Text = pipeOffset.ToString(txtDataFmt);
									txtOffsetL_L.Focus();
									txtOffsetL_L.SelectAll();
									return;
								}
								uc1.ud.nozzleOffsetDatum = Convert.ToDouble(txtOffsetL_L.Text);
							}
							else
							{
								uc1.ud.nozzleOffsetDatum = Convert.ToDouble(txtOffsetL_L.Text);
							}
						}
					}
					else if (objFindPart2Tag.appenix2BlindFound != null)
					{
						Appendix2FlangeASME appendxFlg = objFindPart2Tag.appenix2BlindFound;

						// A flat blind only needs its thickness plus the minimum projection. This
						// branch stores no offset datum.
						double pipeOffset = appendxFlg.FlatHeadThickness + minimumNozzleProjection;
						pipeOffset = Math.Ceiling(pipeOffset * 10000) / 10000;
						if (pipeOffset > Convert.ToDouble(txtOffsetL_L.Text))
						{
							MessageBox.Show(externalAdjustment + pipeOffset.ToString(txtDataFmt));
							txtOffsetL_L.Text = pipeOffset.ToString(txtDataFmt);
							txtOffsetL_L.Focus();
							txtOffsetL_L.SelectAll();
							return;
						}
					}
					else if (objFindPart2Tag.cylinderFound != null)
					{
						// The cylinder branch repeats the shell projection check from datum 0,
						// using the shell section found at the given position.
						rdNozzlePerpendicular.Visible = false;
						rdNozzleHillSide.Visible = false;
						rdNozzleTilted.Visible = true;
						rdNozzleOffset.Visible = true;

						uc1.ud.currentShellID = PVPUtility.NozzlePointShellSectionID(Convert.ToDouble(txtOffsetL_L.Text),
							Convert.ToDouble(txtPipeOD_L.Text), uc1);

						double offset = 0;

						if (rdNozzleOffset.Checked)
						{
							offset = Math.Abs(Convert.ToDouble(txtOffset_L.Text));
						}

						double aroundAngle = Math.Asin((offset - 0.5 * pipeOD) / (uc1.ud.currentShellID / 2.0 + uc1.ud.currentShellNominalThickness));
						r0 = Convert.ToDouble(txtNozzleDistance_L.Text);
						double projection = (uc1.ud.currentShellID / 2.0 + uc1.ud.currentShellNominalThickness) * Math.Cos(aroundAngle) + minimumNozzleProjection;
						projection = Math.Ceiling(projection * 1000) / 1000;
						if (projection > r0 && !rdBtnNozzleType11.Checked && !rdBtnNozzleType12.Checked)
						{
							MessageBox.Show(externalAdjustment + projection.ToString(txtDataFmt));
							txtNozzleDistance_L.Text = projection.ToString(txtDataFmt);
							uc1.ud.flangeFaceToCenter = projection;
							txtOffsetL_L.Focus();
							txtOffsetL_L.SelectAll();
							return;
						}
						uc1.ud.flangeFaceToCenter = r0;
						// This plain value is always replaced below, because this branch runs only
						// for datum 2 or 3.
						uc1.ud.nozzleOffsetDatum = Convert.ToDouble(txtOffsetL_L.Text);

						if (cmbDimesionDatum.SelectedIndex == 2)
						{
							// Turns a distance measured from the cylinder's Z1 end into an
							// absolute position. For example, Z1 10 and offset 5 give 15.
							uc1.ud.nozzleOffsetDatum = Convert.ToDouble(txtOffsetL_L.Text) + objFindPart2Tag.cylinderFound.Z1;
						}
						else if (cmbDimesionDatum.SelectedIndex == 3)
						{
							// When measuring from the Z2 end the offset is subtracted. For
							// example, Z2 100 and offset 5 give 95.
							uc1.ud.nozzleOffsetDatum = -Convert.ToDouble(txtOffsetL_L.Text) + objFindPart2Tag.cylinderFound.Z2;
						}
					}
					else if (objFindPart2Tag.TransitionFound != null)
					{
						// Transitions get no projection check here; the code only converts the
						// offset datum, in the same way as for cylinders.
						rdNozzlePerpendicular.Visible = true;

						if (cmbDimesionDatum.SelectedIndex == 2)
						{
							uc1.ud.nozzleOffsetDatum = Convert.ToDouble(txtOffsetL_L.Text) + objFindPart2Tag.TransitionFound.Z1;
						}
						else if (cmbDimesionDatum.SelectedIndex == 3)
						{
							uc1.ud.nozzleOffsetDatum = -Convert.ToDouble(txtOffsetL_L.Text) + objFindPart2Tag.TransitionFound.Z2;
						}
					}
				}
				
				// Flange and pipe NPS must match unless there is no flange or the flange is a Long
				// Weld Neck. A mismatch stops the method before the details dialog opens, even
				// though earlier values have already been stored.
				if (selectedFlangeClass != "No Flange")
				{
					if (selectedPipeNPS != selectedFlangeNPS && selectedFlangeType != "Long Weld Neck")
					{
						if (uc1.ud.isChineseUI)
						{
							MessageBox.Show(string.Format("法兰的名义尺寸 {0} 和管的名义尺寸 {1}. 它们的尺寸不匹配！\n要么改变管的尺寸或改变法兰的尺寸。", selectedFlangeNPS, selectedPipeNPS));   
						}
						else
						{
							MessageBox.Show(string.Format("Flange NPS is {0} and pipe NPS is {1}. They are not mating in size!\nEither change pipe size or change flange size.", selectedFlangeNPS, selectedPipeNPS));
						}
						return;
					}
				}

				// A zero shell ID only triggers a warning. The details dialog still opens after
				// it.
				if (uc1.ud.currentShellID == 0)
				{
					MessageBox.Show(noShellsAttached); 
				}
				// In the PVP UI the method only validates and stores values, and leaves this form
				// visible.
				if (!uc1.ud.isPVPUI)
				{
					this.Hide();
					frmNozzleDetailsWin.ShowDialog();
				}

			}
				#endregion

			else
			{
				// Shown whenever one of the fields required by the guard is blank.
				MessageBox.Show(inputCannotBeEmpty);
			}
		}

		#region Dialog Button Click

		private void btnB16x_Click(object sender, System.EventArgs e)
		{
			// The dialog is set up with the current code, class, type and shared uc1 before it is
			// shown. It is disposed once its modal ShowDialog returns.
			ASMEB16XFlangeWin	dlgASMEB16XFlangeWin = new ASMEB16XFlangeWin();
			
			dlgASMEB16XFlangeWin.RefToNozzleTypesWin = this;

			dlgASMEB16XFlangeWin.currentCode = currentCode;
			dlgASMEB16XFlangeWin.isNozzleFlange = true;
			dlgASMEB16XFlangeWin.currentSelectedFlangeClass = selectedFlangeClass;
			dlgASMEB16XFlangeWin.currentFlangeType = selectedFlangeType;
			dlgASMEB16XFlangeWin.uc2 = uc1;

			dlgASMEB16XFlangeWin.ShowDialog();
			dlgASMEB16XFlangeWin.Dispose();
		}

		private void btnAppendix2Flg_Click(object sender, System.EventArgs e)
		{
			Appendix2FlangeWin	frmAppendix2FlangeWin = new Appendix2FlangeWin();
			frmAppendix2FlangeWin.uc1 = uc1;
			// This form is hidden before the modal dialog opens, and this handler does not show it
			// again.
			this.Hide();
			frmAppendix2FlangeWin.ShowDialog();
			frmAppendix2FlangeWin.Dispose();
		}
		#endregion

		#region Set User Defined Pressure Vessel Submenu
		private void btnUserDefined_Click(object sender, System.EventArgs e)
		{
			// Both user-defined buttons open the same context menu at the cursor.
			cntxtMnuStripUserDefinedMaterial.Show(System.Windows.Forms.Control.MousePosition);
		}

		private void btnUserDefinedPadMat_Click(object sender, System.EventArgs e)
		{
			cntxtMnuStripUserDefinedMaterial.Show(System.Windows.Forms.Control.MousePosition);
		}

		#endregion

		#region Show Calculation Options
		private void btnCalcOptions_Click(object sender, EventArgs e)
		{
			// Gets the shared uc1 data and a back reference to this form, and is disposed after it
			// closes.
			NozzleCalculationOptions nozzleCalOption = new NozzleCalculationOptions();
			nozzleCalOption.uc = uc1;
			nozzleCalOption.RefToNozzleTypesWin = this;
			nozzleCalOption.ShowDialog();
			nozzleCalOption.Dispose();
		}

		#endregion
		private void rdNozzleOrientation_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged fires for the button being cleared as well as for the one being set.
			// currentOrien records whichever button raised the event, but only the newly checked
			// button changes the layout.
			RadioButton rdNozzleOrientation = sender as RadioButton;

			currentOrien = rdNozzleOrientation.Name;
			if (rdNozzleOrientation != null && rdNozzleOrientation.Checked)
			{
				switch (rdNozzleOrientation.Name)
				{
					case "rdNozzleRadial":
					{
						// Radial needs no centreline offset, so the offset field is disabled and
						// the distance field can be edited.
						txtOffset_L.Enabled = false;
						lbOffset.Enabled = false;
						txtNozzleDistance_L.ReadOnly = false;

						picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                        picNozzleDatum.Image = SubWindows.Properties.Resources.NozzleTypeRad_1;
						lbOffset.Text = "Offset CL to CL, Lo";
						if (cmbDimesionDatum.SelectedIndex == 0 && txtOffsetL_L.Text != "")
						{
							// This parses txtOffsetL_L, which the condition above requires to
							// be non-empty.
							InfoAttachedTo infoAttachedTo = new InfoAttachedTo(Convert.ToDouble(txtOffsetL_L.Text), uc1);

							if (infoAttachedTo.transitionFound != null)
							{
								picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
								if (rdBtnNozzleType11.Checked || rdBtnNozzleType12.Checked)
								{
									// Types 11 and 12 use one picture, whatever surface they
									// attach to.
									picNozzleDatum.Image = SubWindows.Properties.Resources.FlgPadType11_12;
								}
								else
								{
									picNozzleDatum.Image = SubWindows.Properties.Resources.NozzlePerpnConeRad1;
								}
							}
						}
						else if ((cmbDimesionDatum.SelectedIndex == 2 || cmbDimesionDatum.SelectedIndex == 3))
						{
							// The Count guard covers an empty list, and the null check covers a list
							// where nothing is selected.
							if (cmbComponentAttachedTo.Items.Count > 0 && cmbComponentAttachedTo.SelectedItem != null)
							{
								objFindPart2Tag = new FindPart2Tag(uc1.SolidModels, cmbComponentAttachedTo.SelectedItem.ToString());

								if (objFindPart2Tag.TransitionFound != null)
								{
									// Here the cone picture is centered, while the datum 0 lookup
									// above stretches it.
									picNozzleDatum.SizeMode = PictureBoxSizeMode.CenterImage;
									if (rdBtnNozzleType11.Checked || rdBtnNozzleType12.Checked)
									{
										picNozzleDatum.Image = SubWindows.Properties.Resources.FlgPadType11_12;
									}
									else
									{
										picNozzleDatum.Image = SubWindows.Properties.Resources.NozzlePerpnConeRad1;
									}
								}
							}
						}
						break;
					}
					case "rdNozzleTilted":
					{
						// Tilted uses the offset field for a tilt angle, so the label changes to
						// match.
						txtOffset_L.Enabled = true;
						lbOffset.Enabled = true;

						picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
						picNozzleDatum.Image = SubWindows.Properties.Resources.TiltNozzle0;
						if (uc1.ud.isChineseUI)
						{
							lbOffset.Text = "倾斜角";
						}
						else
						{
							lbOffset.Text = "Tilt Angle";
						}
						break;
					}

					case "rdNozzleOffset":
					{
						// Offset uses the same field for the centreline-to-centreline distance,
						// which the verification reads as offset.
						txtOffset_L.Enabled = true;
						lbOffset.Enabled = true;

						picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
						picNozzleDatum.Image = SubWindows.Properties.Resources.NozzleToOffset;
						if (uc1.ud.isChineseUI)
						{
							lbOffset.Text = "中心到中心偏移(Lo)";
						}
						else
						{
							lbOffset.Text = "Offset CL to CL, Lo";
						}
						break;
					}

					case "rdNozzleHillSide":
					{
						// Like Radial, Hill Side has no centreline offset.
						txtOffset_L.Enabled = false;
						lbOffset.Enabled = false;

						picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
						picNozzleDatum.Image = SubWindows.Properties.Resources.NozzleHillSide_1;
						lbOffset.Text = "Offset CL to CL, Lo";
						break;
					}

					case "rdNozzlePerpendicular":
					{
						txtOffset_L.Enabled = false;
						// Sets the offset to "0" so a later read of the field gets zero rather
						// than an old value.
						txtOffset_L.Text = "0";
						lbOffset.Enabled = false;

						picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
						picNozzleDatum.Image = SubWindows.Properties.Resources.NozzlePerpn;
						lbOffset.Text = "Offset CL to CL, Lo";

						// A transition at the nozzle position or in the selected component
						// switches to the cone picture. The same lookups are used as in the Radial
						// case.
						if (cmbDimesionDatum.SelectedIndex == 0 && txtOffsetL_L.Text != "")
						{
							InfoAttachedTo infoAttachedTo = new InfoAttachedTo(Convert.ToDouble(txtOffsetL_L.Text), uc1);

							if (infoAttachedTo.transitionFound != null)
							{
								picNozzleDatum.Image = SubWindows.Properties.Resources.NozzlePerpnConeLat1;
							}
						}
						else if ((cmbDimesionDatum.SelectedIndex == 2 || cmbDimesionDatum.SelectedIndex == 3))
						{
							if (cmbComponentAttachedTo.Items.Count > 0 && cmbComponentAttachedTo.SelectedItem != null)
							{
								objFindPart2Tag = new FindPart2Tag(uc1.SolidModels, cmbComponentAttachedTo.SelectedItem.ToString());

								if (objFindPart2Tag.TransitionFound != null)
								{
									picNozzleDatum.Image = SubWindows.Properties.Resources.NozzlePerpnConeLat1;
								}
							}
						}
						break;
					}
				}
			}

		}

		#region Elliptical Manway Calculations
		/// <summary>
		/// Enable and Disable Elliptical Manway Calculation Controls
		/// </summary>
		private void chkEllipticalManway_CheckedChanged(object sender, EventArgs e)
		{
			// Elliptical manways disable nozzle types 5, 6, 9, 10, 11 and 12 and swap the manway
			// group in for the nozzle group. Clearing the box turns all of these back on.
			if (chEllipticalManway.Checked)
			{
				rdBtnNozzleType5.Enabled = false;
				rdBtnNozzleType6.Enabled = false;
				rdBtnNozzleType9.Enabled = false;
				rdBtnNozzleType10.Enabled = false;
                rdBtnNozzleType11.Enabled = false;
                rdBtnNozzleType12.Enabled = false;
				grpEllipticalManway.Visible = true;
				grpNozzle.Visible = false;
			}
			else
			{
				rdBtnNozzleType5.Enabled = true;
				rdBtnNozzleType6.Enabled = true;
				rdBtnNozzleType9.Enabled = true;
				rdBtnNozzleType10.Enabled = true;
                rdBtnNozzleType11.Enabled = true;
                rdBtnNozzleType12.Enabled = true;
				grpEllipticalManway.Visible = false;
				grpNozzle.Visible = true;
			}
		}
		#endregion

		/// <summary>
		/// Enables the elliptical manway option for non-typical nozzle types
		/// </summary>
		private void rdNozzleType_CheckedChanged(object sender, EventArgs e)
		{
			// Only the newly checked button acts, because the cleared one raises the same event.
			if ((sender as RadioButton).Checked)
			{
				if (rdNozzleTypical.Checked)
				{
					// Typical nozzles cannot be manways, so the box is cleared and disabled and
					// the six type buttons are enabled again here.
					chEllipticalManway.Enabled = false;
					chEllipticalManway.Checked = false;

					rdBtnNozzleType5.Enabled = true;
					rdBtnNozzleType6.Enabled = true;
					rdBtnNozzleType9.Enabled = true;
					rdBtnNozzleType10.Enabled = true;
                    rdBtnNozzleType11.Enabled = true;
                    rdBtnNozzleType12.Enabled = true;
				}
				else
				{
					chEllipticalManway.Enabled = true;
				}
			}
		}
	}
}
