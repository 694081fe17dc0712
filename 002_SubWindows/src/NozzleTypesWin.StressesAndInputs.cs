/*
 * Handles the pad and nozzle material pickers, validates where a nozzle is placed against the
 * geometry of the component it attaches to, and switches which placement inputs are shown.
 * Material choices are stored as integer item values (selectedPadItemValue,
 * selectedNozzleItemValue) so they survive the combos being refilled. They feed MaterialProperties
 * lookups that fill the stress fields Sn, EM, Snambt, Sp and Spambt. Text box handlers hand
 * formatting to helper objects, reset the shared textBoxClickNumber, and then re-run the location
 * checks. SelectionHidden assigns objFindPart2Tag, which the transition branch of
 * VerifyNozzleLocation later reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
	public partial class NozzleTypesWin : Form
	{
		/// <summary>
		/// Choosing index 1 opens the material dialog modally, then refills both combos from uc1's
		/// lists and restores the earlier picks by matching stored values. Clearing a combo drops
		/// its selection, so without the restore loops both pickers would come back empty.
		/// </summary>
		private void cmbPadMaterial_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunHandler)
				return;

			if (cmbPadMaterial.SelectedIndex == 1) // External
			{
				// The wait cursor covers the modal dialog. Dispose is called explicitly because a
				// form shown with ShowDialog is not disposed when it closes.
				this.Cursor = Cursors.WaitCursor;
				ASMEMaterialsWin frm = new ASMEMaterialsWin { uc = this.uc1, currentCode = this.currentCode }; // Pass variables
				frm.ShowDialog();
				frm.Dispose();
				this.Cursor = Cursors.Default;

				cmbPadMaterial.Items.Clear();
				cmbPadMaterial.Items.AddRange(uc1.cmbPadMaterial.Items.Cast<ComboboxItem>().ToArray());
				cmbNozzleMaterial.Items.Clear();
				cmbNozzleMaterial.Items.AddRange(uc1.cmbNozzleMaterial.Items.Cast<ComboboxItem>().ToArray());
				// Matching is by Value rather than by position, because the refilled list may
				// order items differently. If no item matches, SelectedIndex stays -1, so the pad
				// lines below skip both the store and the stress lookup.
				for (int i = 0; i < cmbPadMaterial.Items.Count; i++)
				{
					if ((int)((ComboboxItem)cmbPadMaterial.Items[i]).Value == this.selectedPadItemValue)
					{
						// Setting SelectedIndex here raises SelectedIndexChanged again, nested
						// inside this call. That inner call runs the store and stress lookup for
						// the restored item.
						cmbPadMaterial.SelectedIndex = i;
						break;
					}
				}
				for (int i = 0; i < cmbNozzleMaterial.Items.Count; i++)
				{
					if ((int)((ComboboxItem)cmbNozzleMaterial.Items[i]).Value == this.selectedNozzleItemValue)
					{
						cmbNozzleMaterial.SelectedIndex = i;
						break;
					}
				}
			}

			// Example: if the selected pad item has Value 42, selectedPadItemValue becomes 42, and
			// GetPadAllowableStress looks up material 42.
			if (cmbPadMaterial.SelectedIndex >= 0)
				selectedPadItemValue = (int)((ComboboxItem)cmbPadMaterial.Items[cmbPadMaterial.SelectedIndex]).Value;

			if ((ComboboxItem)cmbPadMaterial.SelectedItem != null)
			{
				GetPadAllowableStress();
			}
		}

		/// <summary>
		/// Runs two lookups for the selected nozzle material: one at the design temperature, giving
		/// Sn and EM, and one at the fixed string "70.0", giving Snambt. A nozzle item must be
		/// selected, because a null SelectedItem fails in the cast.
		/// </summary>
		private void GetNozzleAllowableStress()
		{
			MaterialProperties objMatProp = new MaterialProperties(uc1.ud.designTemperature.ToString(), (int)((ComboboxItem)cmbNozzleMaterial.SelectedItem).Value, uc1.materialTable, uc1);
			this.Sn = objMatProp.allowableStress;
			this.EM = objMatProp.elasticity;

			objMatProp = new MaterialProperties("70.0", (int)((ComboboxItem)cmbNozzleMaterial.SelectedItem).Value, uc1.materialTable, uc1);
			this.Snambt = objMatProp.allowableStress;
		}

		/// <summary>
		/// Reads the stored selectedPadItemValue rather than the combo itself, so the value must be
		/// set before this runs. Sp comes from the design temperature and Spambt from the fixed
		/// string "70".
		/// </summary>
		private void GetPadAllowableStress()
		{
			MaterialProperties objMatProp = new MaterialProperties(uc1.ud.designTemperature.ToString(), this.selectedPadItemValue, uc1.materialTable, uc1);
			this.Sp = objMatProp.allowableStress;

			objMatProp = new MaterialProperties("70", this.selectedPadItemValue, uc1.materialTable, uc1);
			this.Spambt = objMatProp.allowableStress;
		}

		private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only the constructor is called and the instance is thrown away, so any effect on the
			// key press comes from construction. The other small handlers below follow the same
			// pattern.
			TxtBoxFormulaKeyPress objTxtboxFormulaKeyPress = new TxtBoxFormulaKeyPress(sender, e);
		}

		private void txtBoxFormula_Leave(object sender, EventArgs e)
		{
			if (dontRunHandler)
				return;
			// The units setting is passed so the helper can interpret the entry.
			// textBoxClickNumber then returns to 0 and the location checks run on the new value.
			TxtBoxFormulaLeave objTxtboxFormulaLeave = new TxtBoxFormulaLeave(sender, e, uc1.ud.units);
			textBoxClickNumber = 0;
			VerifyNozzleLocation();
		}

		private void VerifyNozzleLocation()
		{
			if (this.cmbDimesionDatum.SelectedIndex == 0) // Distance from Reference Point
			{
				if (this.txtOffsetL_L.Text == "")
					return;
				// Round to Shell Cylinder
				if (Convert.ToDouble(this.txtOffsetL_L.Text) > uc1.ud.z1)
				{
					if (uc1.ud.isChineseUI == true)
						MessageBox.Show("接管位于容器直线段的外部。\n直线段距参考线的最大长度为： " + uc1.ud.z1.ToString(this.txtDataFmt));
					else
						MessageBox.Show("Nozzle is located outside of the vessel straight section.\nThe maximum length of straight section from reference line is: " + uc1.ud.z1.ToString(this.txtDataFmt));
					txtOffsetL_L.Focus();
					txtOffsetL_L.SelectAll();
				}

				// Check for transition
				InfoAttachedTo objTopInfoAttachedTo = new InfoAttachedTo(Convert.ToDouble(txtOffsetL_L.Text), uc1);
				// A transition at the offset shows the perpendicular option and hides tilted, and
				// the reverse happens for a cylinder. Types 11 and 12 take the flanged-pad
				// picture, and a radial nozzle takes the cone picture.
				if (objTopInfoAttachedTo.transitionFound != null)
				{
					rdNozzlePerpendicular.Visible = true;
					rdNozzleTilted.Visible = false;
					if (this.rdBtnNozzleType11.Checked == true || this.rdBtnNozzleType12.Checked == true)
						this.picNozzleDatum.Image = Properties.Resources.FlgPadType11_12;
					else if (this.rdNozzleRadial.Checked == true)
						this.picNozzleDatum.Image = Properties.Resources.NozzlePerpnConeRad1;
				}
				else if (objTopInfoAttachedTo.cylinderFound != null)
				{
					rdNozzlePerpendicular.Visible = false;
					rdNozzleTilted.Visible = true;
				}
			}
			else if (cmbDimesionDatum.SelectedIndex == 2 || cmbDimesionDatum.SelectedIndex == 3)
			{
				// Without a selected component there is nothing to look up, so no check runs.
				if (this.cmbComponentAttachedTo.SelectedItem == null)
					return;
				string strAttachedTo = this.cmbComponentAttachedTo.SelectedItem.ToString();
				FindHead objFindHead = new FindHead(uc1.SolidModels, strAttachedTo);

				if (this.objectType == "Blind" && this.cmbDimesionDatum.SelectedIndex == 3)
				{
					if (objFindHead.blindFound != null)
					{
						// Check to make sure the nozzle center is located inside of the blind flange pattern.
						if (this.txtPipeOD_L.Text != "" && this.txtNozzleDistance_L.Text != "")
						{
							// The nozzle edge, at distance plus OD/2, must stay within the bore
							// radius FlgID/2. Example: FlgID 500 and OD 100 give a limit of 200,
							// so a distance of 210 (edge at 260 > 250) warns with 200.
							if (Convert.ToDouble(this.txtPipeOD_L.Text) / 2 + Convert.ToDouble(this.txtNozzleDistance_L.Text) > objFindHead.blindFound.FlgID / 2)
							{
								double limitLessThan = objFindHead.blindFound.FlgID / 2 - Convert.ToDouble(this.txtPipeOD_L.Text) / 2;
								if (uc1.ud.isChineseUI == true)
									MessageBox.Show("接管位于法兰孔之外。\n限制于:" + limitLessThan.ToString(txtDataFmt));
								else
									MessageBox.Show("Nozzle is located beyond the flange bore.\nlimited to:" + limitLessThan.ToString(txtDataFmt));
								txtNozzleDistance_L.Focus();
								txtNozzleDistance_L.SelectAll();
							}
						}
					}
				}
				else if (objFindHead.ellipsoidalHeadFound != null && rdNozzlePerpendicular.Checked)
				{
					if (txtOffsetL_L.Text != "" && txtPipeOD_L.Text != "")
					{
						double dblOffsetL = Convert.ToDouble(txtOffsetL_L.Text);
						double dblPipeOD = Convert.ToDouble(txtPipeOD_L.Text);

						// A perpendicular nozzle must lie between Straightflangelength + OD/2 and
						// ZLength - OD/2. Example: SF 50, ZLength 300 and OD 60 give an allowed
						// range of 80 to 270.
						if (dblOffsetL < (objFindHead.ellipsoidalHeadFound.Straightflangelength + dblPipeOD / 2))
						{
							if (uc1.ud.isChineseUI == true)
								System.Windows.MessageBox.Show("接管位置r超出封头!\n应大于：" + (objFindHead.ellipsoidalHeadFound.Straightflangelength + dblPipeOD / 2).ToString(txtDataFmt));
							else
								System.Windows.MessageBox.Show("Nozzle is out of head!\nL at least greater than: " + (objFindHead.ellipsoidalHeadFound.Straightflangelength + dblPipeOD / 2).ToString(txtDataFmt));
							txtOffsetL_L.Focus();
							txtOffsetL_L.SelectAll();
						}
						else if (dblOffsetL > (objFindHead.ellipsoidalHeadFound.ZLength - dblPipeOD / 2))
						{
							if (uc1.ud.isChineseUI == true)
								System.Windows.MessageBox.Show("接管位置r超出封头!\n应小于：" + (objFindHead.ellipsoidalHeadFound.ZLength - dblPipeOD / 2).ToString(txtDataFmt));
							else
								System.Windows.MessageBox.Show("Nozzle is out of head!\nL less than: " + (objFindHead.ellipsoidalHeadFound.ZLength - dblPipeOD / 2).ToString(txtDataFmt));
							txtOffsetL_L.Focus();
							txtOffsetL_L.SelectAll();
						}
					}
				}
				else if (objFindHead.ellipsoidalHeadFound != null)
				{
					if (txtNozzleDistance_L.Text != "" && txtPipeOD_L.Text != "")
					{
						double dblNozzleDistance = Convert.ToDouble(txtNozzleDistance_L.Text);
						double dblPipeOD = Convert.ToDouble(txtPipeOD_L.Text);

						// Otherwise the radial distance on an ellipsoidal head is capped at
						// XLength - OD/2.
						if (dblNozzleDistance > (objFindHead.ellipsoidalHeadFound.XLength - dblPipeOD / 2))
						{
							if (uc1.ud.isChineseUI == true)
								System.Windows.MessageBox.Show("接管位置r超出封头!\n应小于：" + (objFindHead.ellipsoidalHeadFound.XLength - dblPipeOD / 2).ToString(txtDataFmt));
							else
								System.Windows.MessageBox.Show("Nozzle is out of head!\nshall be less than: " + (objFindHead.ellipsoidalHeadFound.XLength - dblPipeOD / 2).ToString(txtDataFmt));
							txtNozzleDistance_L.Focus();
							txtNozzleDistance_L.SelectAll();
						}
					}
				}
				else if (objFindHead.HDHeadFound != null)
				{
					if (txtNozzleDistance_L.Text != "" && txtPipeOD_L.Text != "")
					{
						double dblNozzleDistance = Convert.ToDouble(txtNozzleDistance_L.Text);
						double dblPipeOD = Convert.ToDouble(txtPipeOD_L.Text);

						// Example: HeadID 1000 and OD 100 give a maximum distance of 450.
						if (dblNozzleDistance > (objFindHead.HDHeadFound.HeadID / 2 - dblPipeOD / 2))
						{
							if (uc1.ud.isChineseUI == true)
								System.Windows.MessageBox.Show("接管位置r超出封头!\n应小于：" + (objFindHead.HDHeadFound.HeadID / 2 - dblPipeOD / 2).ToString(txtDataFmt));
							else
								System.Windows.MessageBox.Show("Nozzle is out of head!\nshall be less than: " + (objFindHead.HDHeadFound.HeadID / 2 - dblPipeOD / 2).ToString(txtDataFmt));
							txtNozzleDistance_L.Focus();
							txtNozzleDistance_L.SelectAll();
						}
					}
				}
				else if (objFindHead.transitionASMEFound != null)
				{
					// The allowed length is the gap between this transition's Z2 and the Z1 of
					// objFindPart2Tag's transition, which SelectionHidden set. Example: Z2 1500
					// and Z1 1000 give 500. The limit is printed without txtDataFmt.
					double ddd = Math.Abs(objFindHead.transitionASMEFound.Z2 - this.objFindPart2Tag.TransitionFound.Z1);
					if (txtOffsetL_L.Text != "" && Convert.ToDouble(txtOffsetL_L.Text) > ddd)
					{
						if (uc1.isChineseUI == true)
							MessageBox.Show("接管位置超出锥体。\n锥体总长 h=" + ddd.ToString());
						else
							MessageBox.Show("Nozzle is located out of transition.\nTotal Length h=" + ddd.ToString());
						txtOffsetL_L.Focus();
						txtOffsetL_L.SelectAll();
					}

					if (this.rdBtnNozzleType11.Checked == true || this.rdBtnNozzleType12.Checked == true)
						this.picNozzleDatum.Image = Properties.Resources.FlgPadType11_12;
					else if (this.rdNozzleRadial.Checked == true)
						this.picNozzleDatum.Image = Properties.Resources.NozzlePerpnConeRad1;
				}
			}
		}

		void txtBox_KeyDown(object sender, KeyEventArgs e)
		{
			EnterAsTabKeyDown objEnterAsTabKeyDown = new EnterAsTabKeyDown(sender, e);
		}

		void txtBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			TxtBoxKeyPress objTxtBoxKeyPress = new TxtBoxKeyPress(sender, e);
		}

		private void txtBox_Leave(object sender, EventArgs e)
		{
			if (dontRunHandler)
				return;
			TxtBoxLeave objTxtboxLeave = new TxtBoxLeave(sender, e);
			textBoxClickNumber = 0;
		}

		private void txtSignBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			TxtSignBoxKeyPress objTxtSignBoxKeyPress = new TxtSignBoxKeyPress(sender, e);
		}

		/// <summary>
		/// When the offset option is checked, this confirms that the lateral offset keeps the
		/// nozzle inside the shell bore. The sign helper runs afterwards whether or not the check
		/// warned.
		/// </summary>
		private void txtBoxSign_Leave(object sender, EventArgs e)
		{
			if (dontRunHandler)
				return;
			if (rdNozzleOffset.Checked == true && txtOffsetL_L.Text != "")
			{
				// The result is kept in the objInfoAttachedTo field, not a local variable.
				objInfoAttachedTo = new InfoAttachedTo(Convert.ToDouble(txtOffsetL_L.Text), uc1);
				if (objInfoAttachedTo.cylinderFound != null && txtOffset_L.Text != "")
				{
					double dblOffset = Convert.ToDouble(txtOffset_L.Text);
					double dblOutsideRadius = objInfoAttachedTo.cylinderFound.OutsideRadius;
					// Thickness is parsed from the cylinder's own dimensions form text box.
					double dblThickness = Convert.ToDouble(objInfoAttachedTo.cylinderFound.frmCylinderDimensions.txtShellThk_L.Text);
					double dblOdOv2 = 0;
					if (this.txtPipeOD_L.Text != "")
						dblOdOv2 = Convert.ToDouble(this.txtPipeOD_L.Text) / 2;

					// Example: radius 600, thickness 20 and OD 100 give a limit of 600 - 50 - 20 =
					// 530, so an offset of 540 warns.
					if (dblOffset + dblOdOv2 > dblOutsideRadius - dblThickness)
					{
						if (uc1.ud.isChineseUI == true)
							MessageBox.Show("接管位于外壳外部！\n选择偏移小于 " + (dblOutsideRadius - dblOdOv2 - dblThickness).ToString(txtDataFmt));
						else
							MessageBox.Show("Nozzle is located outside of the shell!\nSelect an offset less than " + (dblOutsideRadius - dblOdOv2 - dblThickness).ToString(txtDataFmt));
						txtOffset_L.Focus();
						txtOffset_L.SelectAll();
					}
				}
			}
			TxtBoxSignLeave objTxtboxSignLeave = new TxtBoxSignLeave(sender, e);
			textBoxClickNumber = 0;
		}

		private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
		{
			// The counter is passed by ref so the helper can update it; the leave handlers set it
			// back to 0.
			HighLightTextBox objHighLightTextBox = new HighLightTextBox(sender, e, ref this.textBoxClickNumber);
		}

		private void btnCopyExistingNozzle_Click(object sender, EventArgs e) // Copy Existing Nozzle...
		{
			// The dialog is modal and nothing is read from it here; it is disposed once it closes.
			SelectNozzleToCopy selNozzleToCopy = new SelectNozzleToCopy();
			selNozzleToCopy.ShowDialog();
			selNozzleToCopy.Dispose();
		}

		private void cmbDimesionDatum_DropDown(object sender, EventArgs e)
		{
			AdjustSystemCmbWidth objAdjustSystemCmbWidth = new AdjustSystemCmbWidth((ComboBox)sender);
		}

		/// <summary>
		/// Sets which placement inputs are enabled and which orientation options are visible. Types
		/// 11 and 12 hide every orientation option. Index 1 changes nothing, and for index 2 or 3 a
		/// component that is neither a cylinder nor one of the listed heads leaves the controls as
		/// they were.
		/// </summary>
		private void SelectionHidden()
		{
			// Nozzle's n Reference Line Intersecting Shell of Cylinder
			if (cmbDimesionDatum.SelectedIndex == 0)
			{
				// Check for any selected nozzle in order
				if (this.rdBtnNozzleType11.Checked == true || this.rdBtnNozzleType12.Checked == true)
				{
					this.txtNozzleDistance_L.Enabled = false;
					this.rdNozzleOffset.Visible = false;
					this.rdNozzleHillSide.Visible = false;
					this.rdNozzlePerpendicular.Visible = false;
					this.rdNozzleTilted.Visible = false;
				}
				else
				{
					this.txtNozzleDistance_L.Enabled = true;
					this.rdNozzleOffset.Visible = true;
					this.rdNozzleHillSide.Visible = false;
					this.rdNozzlePerpendicular.Visible = false;
					this.rdNozzleTilted.Visible = true;
				}
				this.txtOffsetL_L.Enabled = true;
			}
			// 1st Head
			else if (cmbDimesionDatum.SelectedIndex == 1)
			{
			}
			// Blind Flange's Flange Axis Intersecting Flange Face or Nozzle's Axis Intersection with Component
			else if (cmbDimesionDatum.SelectedIndex == 2 || cmbDimesionDatum.SelectedIndex == 3)
			{
				if (cmbComponentAttachedTo.SelectedItem != null)
				{
					// Reassigned only when a component is selected; otherwise the previous lookup
					// stays in place for VerifyNozzleLocation.
					objFindPart2Tag = new FindPart2Tag(uc1.SolidModels, cmbComponentAttachedTo.SelectedItem.ToString());
					if (objFindPart2Tag.cylinderFound != null)
					{
						// Check for any selected nozzle in order
						if (this.rdBtnNozzleType11.Checked == true || this.rdBtnNozzleType12.Checked == true)
						{
							this.txtNozzleDistance_L.Enabled = false;
							this.rdNozzleOffset.Visible = false;
							this.rdNozzleHillSide.Visible = false;
							this.rdNozzlePerpendicular.Visible = false;
							this.rdNozzleTilted.Visible = false;
						}
						else
						{
							this.txtNozzleDistance_L.Enabled = true;
							this.rdNozzleOffset.Visible = true;
							this.rdNozzleHillSide.Visible = false;
							this.rdNozzlePerpendicular.Visible = false;
							this.rdNozzleTilted.Visible = true;
						}
						this.txtOffsetL_L.Enabled = true;
					}
					else if (objFindPart2Tag.ellipsoidalHeadFound != null ||
					    objFindPart2Tag.FDHeadFound != null ||
					    objFindPart2Tag.appenix2BlindFound != null)
					{
						// Check for any selected nozzle in order
						if (this.rdBtnNozzleType11.Checked == true || this.rdBtnNozzleType12.Checked == true)
						{
							this.txtOffsetL_L.Enabled = false;
							this.rdNozzleOffset.Visible = false;
							this.rdNozzleHillSide.Visible = false;
							this.rdNozzlePerpendicular.Visible = false;
							this.rdNozzleTilted.Visible = false;
						}
						else
						{
							this.txtOffsetL_L.Enabled = true;
							this.rdNozzleOffset.Visible = false;
							this.rdNozzleHillSide.Visible = true;
							this.rdNozzlePerpendicular.Visible = true;
							this.rdNozzleTilted.Visible = true;
						}
						this.txtNozzleDistance_L.Enabled = true;
					}
				}
			}
		}
	}
}
