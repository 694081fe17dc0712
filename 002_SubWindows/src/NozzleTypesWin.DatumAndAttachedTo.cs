/*
 * Drives the nozzle dialog's location inputs and the dialogs it opens. The dimension-datum combo
 * sets which controls show, fills the attached-to combo with component tags, and then calls
 * SelectionHidden, moves focus to the offset box and calls VerifyNozzleLocation. The attached-to
 * combo and the offset, angle and distance boxes choose the hint image in picNozzleDatum from the
 * datum index, the checked orientation radio button and the attached component's type. The shared
 * field objectType is refreshed from the selected tag by PVPUtility.GetObjectType, and
 * objFindPart2Tag is rebuilt on each attached-to change. The runHandler and dontRunHandler flags
 * switch two of the handlers off, and the material handler reloads its lists after the ASME
 * materials dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    public partial class NozzleTypesWin : Form
    {
        /// <summary>
        /// Shows the hint image for the offset box. For datum index 2 or 3 it first reloads
        /// objectType from the selected tag; with no tag selected, objectType keeps its earlier
        /// value. The datum index and the checked orientation radio then choose the image. If
        /// objectType matches none of the listed names, no branch runs and the earlier image stays.
        /// For example, index 3 with objectType "Blind" and hillside checked gives
        /// NozzleToSeamHillsideLeft, while index 2 with "Blind" leaves the image as it was.
        /// </summary>
        private void txtOffsetL_Enter(object sender, EventArgs e)
        {
            if (cmbDimesionDatum.SelectedIndex == 2 || cmbDimesionDatum.SelectedIndex == 3)
            {
                if (cmbComponentAttachedTo.SelectedItem != null)
                {
                    String tag = cmbComponentAttachedTo.SelectedItem.ToString();
                    // h and h2 only receive the out values that GetObjectType needs; they are not
                    // used afterwards.
                    Double h = new Double();
                    Double h2 = new Double();
                    objectType = PVPUtility.GetObjectType(uc1.SolidModels, tag, out h, out h2);
                }
            }
            // Index 0 is the only case in this method that picks a Chinese-language image, using
            // uc1.ud.isChineseUI.
            if (cmbDimesionDatum.SelectedIndex == 0)
            {
                picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                if (uc1.ud.isChineseUI)
                {
                    picNozzleDatum.Image = Properties.Resources.NozzleFromDatum_CN;
                }
                else
                {
                    picNozzleDatum.Image = Properties.Resources.NozzleFromDatum;
                }
                
            }
            else if (cmbDimesionDatum.SelectedIndex == 1)
                picNozzleDatum.Image = Properties.Resources.NozzleFromEndOfNozzle;
            else if (cmbDimesionDatum.SelectedIndex == 2 && (objectType == "Ellipsoid" || objectType == "FDHead"))
            {
                // For heads at index 2, perpendicular is checked first, then hillside, and any
                // other orientation gets the plain right-seam image.
                if (rdNozzlePerpendicular.Checked)
                {
                    picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                    picNozzleDatum.Image = Properties.Resources.NozzleLateral_L;
                }
                else
                {
                    picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                    if (rdNozzleHillSide.Checked)
                    {
                        picNozzleDatum.Image = Properties.Resources.NozzleToSeamHillside;
                    }
                    else
                    {
                        picNozzleDatum.Image = Properties.Resources.NozzleToSeam;
                    }
                }
            }

            else if (cmbDimesionDatum.SelectedIndex == 3 && (objectType == "Ellipsoid" || objectType == "Blind" || objectType == "FDHead"))
            {
                // Same choice as for index 2, but with left-seam images; a "Blind" component is
                // accepted here and not at index 2.
                if (rdNozzlePerpendicular.Checked)
                {
                    picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                    picNozzleDatum.Image = Properties.Resources.NozzleLateral_L;
                }
                else
                {
                    picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                    if (rdNozzleHillSide.Checked)
                    {
                        picNozzleDatum.Image = Properties.Resources.NozzleToSeamHillsideLeft;
                    }
                    else
                    {
                        picNozzleDatum.Image = Properties.Resources.NozzleToLeftSeam;
                    }
                }
            }

            else if (cmbDimesionDatum.SelectedIndex == 2 && (objectType == "Cylinder" || objectType == "Transition"))
            {
                // Cylinder and transition components get the shell-seam image whatever the
                // orientation radio.
                picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                picNozzleDatum.Image = Properties.Resources.NozzleToRightShellSeam;
            }
            else if (cmbDimesionDatum.SelectedIndex == 3 && (objectType == "Cylinder" || objectType == "Transition"))
            {
                picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                picNozzleDatum.Image = Properties.Resources.NozzleToLeftShellSeam;
            }
        }

        /// <summary>
        /// Shows the hint image for the offset box. It does not read objectType: only the datum
        /// index and the orientation radio decide. Indices 0 and 2 share one path, where the
        /// perpendicular image applies only at index 2. For example, index 0 with perpendicular
        /// checked falls into the inner else, matches neither offset nor tilted, and gets
        /// NozzleToOffset.
        /// </summary>
        private void txtOffset_Enter(object sender, EventArgs e)
        {
            if (cmbDimesionDatum.SelectedIndex == 0 || cmbDimesionDatum.SelectedIndex == 2)
            {
                if (cmbDimesionDatum.SelectedIndex == 2 && rdNozzlePerpendicular.Checked)
                {
                    picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                    picNozzleDatum.Image = Properties.Resources.NozzlePerpn_1;
                }
                else
                {
                    picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                    if (rdNozzleOffset.Checked)
                    {
                        picNozzleDatum.Image = Properties.Resources.NozzleToOffset_1;
                    }
                    else if (rdNozzleTilted.Checked)
                    {
                        picNozzleDatum.Image = Properties.Resources.TiltNozzle0;
                    }
                    else
                    {
                        picNozzleDatum.Image = Properties.Resources.NozzleToOffset;
                    }
                }
            }
            else
            {
                // SizeMode is set once here, before the chain, so every outcome below stretches
                // its image.
                picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                if (cmbDimesionDatum.SelectedIndex == 3 && rdNozzlePerpendicular.Checked)
                {
                    picNozzleDatum.Image = Properties.Resources.NozzlePerpn_1;
                }
                else if (cmbDimesionDatum.SelectedIndex == 3 && rdNozzleOffset.Checked)
                {
                    picNozzleDatum.Image = Properties.Resources.NozzleToOffset_1;
                }
                else if (cmbDimesionDatum.SelectedIndex == 3 && rdNozzleTilted.Checked)
                {
                    picNozzleDatum.Image = Properties.Resources.TiltNozzle0;
                }
                else
                {
                    // Reached for index 1, for no selection (-1), and for index 3 when radial or
                    // hillside is checked.
                    picNozzleDatum.Image = Properties.Resources.NozzleToDatum;
                }
            }
        }

        /// <summary>
        /// Shows the hint image for the angle box. objectType is refreshed the same way as in
        /// txtOffsetL_Enter. Indices 0 and 1 ignore the component type and choose only between the
        /// offset angle image and the datum angle image. At indices 2 and 3, heads (including
        /// "Blind") use the perpendicular or general angle image, and cylinders or transitions use
        /// the same offset/datum pair as indices 0 and 1.
        /// </summary>
        private void txtAngle_Enter(object sender, EventArgs e)
        {
            if (cmbDimesionDatum.SelectedIndex == 2 || cmbDimesionDatum.SelectedIndex == 3)
            {
                if (cmbComponentAttachedTo.SelectedItem != null)
                {
                    String tag = cmbComponentAttachedTo.SelectedItem.ToString();
                    Double h = new Double();
                    Double h2 = new Double();
                    objectType = PVPUtility.GetObjectType(uc1.SolidModels, tag, out h, out h2);
                }
            }
            if (cmbDimesionDatum.SelectedIndex == 0 || cmbDimesionDatum.SelectedIndex == 1)
            {
                picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                if (rdNozzleOffset.Checked)
                {
                    picNozzleDatum.Image = Properties.Resources.NozzleToOffset_Angle;
                }
                else
                {
                    picNozzleDatum.Image = Properties.Resources.NozzleToDatumAngle;
                }
            }
            else if ((cmbDimesionDatum.SelectedIndex == 2 || cmbDimesionDatum.SelectedIndex == 3) && (objectType == "Ellipsoid" || objectType == "Blind" || objectType == "FDHead"))
            {
                // Any orientation other than perpendicular, including hillside, gets the general
                // NozzleAngle image.
                picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                if (rdNozzlePerpendicular.Checked)
                {
                    picNozzleDatum.Image = Properties.Resources.NozzlePerpn_Angle;
                }
                else
                {
                    picNozzleDatum.Image = Properties.Resources.NozzleAngle;
                }
            }
            else if ((cmbDimesionDatum.SelectedIndex == 2 || cmbDimesionDatum.SelectedIndex == 3) && (objectType == "Cylinder" || objectType == "Transition"))
            {
                picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                if (rdNozzleOffset.Checked)
                {
                    picNozzleDatum.Image = Properties.Resources.NozzleToOffset_Angle;
                }
                else
                {
                    picNozzleDatum.Image = Properties.Resources.NozzleToDatumAngle;
                }
            }
        }

        /// <summary>
        /// Shows the hint image for the distance box, with the same objectType refresh as the other
        /// Enter handlers. For indices 0 and 1, and for cylinders or transitions at 2 and 3,
        /// offset, tilted and the default each have their own image. Heads at 2 and 3 choose
        /// between the perpendicular extension image and the head-radius image. For example, index
        /// 2 with a "Cylinder" and tilted checked gives TiltNozzle_1.
        /// </summary>
        private void txtNozzleDistance_Enter(object sender, EventArgs e)
        {
            if (cmbDimesionDatum.SelectedIndex == 2 || cmbDimesionDatum.SelectedIndex == 3)
            {
                if (cmbComponentAttachedTo.SelectedItem != null)
                {
                    String tag = cmbComponentAttachedTo.SelectedItem.ToString();
                    Double h = new Double();
                    Double h2 = new Double();
                    objectType = PVPUtility.GetObjectType(uc1.SolidModels, tag, out h, out h2);
                }
            }
            if (cmbDimesionDatum.SelectedIndex == 0 || cmbDimesionDatum.SelectedIndex == 1)
            {
                picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                if (rdNozzleOffset.Checked)
                    picNozzleDatum.Image = Properties.Resources.NozzleToOffset_Extension;
                else if (rdNozzleTilted.Checked)
                    picNozzleDatum.Image = Properties.Resources.TiltNozzle_1;
                else
                    picNozzleDatum.Image = Properties.Resources.NozzleToDistance;
            }
            else if ((cmbDimesionDatum.SelectedIndex == 2 || cmbDimesionDatum.SelectedIndex == 3) && (objectType == "Ellipsoid" || objectType == "Blind" || objectType == "FDHead"))
            {
                // Every non-perpendicular orientation on a head shows the head-radius image.
                picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                if (rdNozzlePerpendicular.Checked)
                {
                    picNozzleDatum.Image = Properties.Resources.NozzlePerpn_Extension;
                }
                else
                {
                    picNozzleDatum.Image = Properties.Resources.NozzleHeadRadius;
                }
            }
            else if ((cmbDimesionDatum.SelectedIndex == 2 || cmbDimesionDatum.SelectedIndex == 3) && (objectType == "Cylinder" || objectType == "Transition"))
            {
                picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                if (rdNozzleOffset.Checked)
                {
                    picNozzleDatum.Image = Properties.Resources.NozzleToOffset_Extension;
                }
                else if (rdNozzleTilted.Checked)
                {
                    picNozzleDatum.Image = Properties.Resources.TiltNozzle_1;
                }
                else
                {
                    picNozzleDatum.Image = Properties.Resources.NozzleToDistance;
                }
            }
        }

        /// <summary>
        /// Reconfigures the dialog for the selected datum. It sets control visibility, applies the
        /// index 1 limits, refreshes objectType, rebuilds the attached-to list, and finally calls
        /// SelectionHidden, focuses the offset box and calls VerifyNozzleLocation.
        /// btnStandardPipeLookUp_Click calls it directly with null sender and args, so the body
        /// must not use them.
        /// </summary>
        private void cmbDimesionDatum_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDimesionDatum.SelectedIndex == 0)
            {
                btnStandardPipeLookUp.Enabled = true;
                cmbComponentAttachedTo.Visible = false;
                lbAttachedTo.Visible = false;
                rdNozzleHillSide.Enabled = false;
                // At index 0, nozzle types 11 and 12 hide the offset radio; every other type shows
                // it.
                if ( rdBtnNozzleType11.Checked || rdBtnNozzleType12.Checked)
                {
                    rdNozzleOffset.Visible = false;
                }
                else
                {
                    rdNozzleOffset.Visible = true;
                }
                Double offsetFromDatum;
                // InfoAttachedTo is built only when the offset text parses as a double. Text such
                // as "abc" gives null, and the cone images below are skipped.
                InfoAttachedTo infoAttachedTo = Double.TryParse(txtOffsetL_L.Text, out offsetFromDatum) ? new InfoAttachedTo(offsetFromDatum, uc1) : null;
                // The cone images apply only when InfoAttachedTo found a transition at the parsed
                // offset; radial uses a type-dependent image, and other orientations change
                // nothing.
                if (infoAttachedTo != null && infoAttachedTo.transitionFound != null)
                {
                    picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                    if (rdNozzleRadial.Checked)
                    {
                        if (rdBtnNozzleType11.Checked || rdBtnNozzleType12.Checked)
                        {
                            picNozzleDatum.Image = Properties.Resources.FlgPadType11_12;
                        }
                        else
                        {
                            picNozzleDatum.Image = Properties.Resources.NozzlePerpnConeRad1;
                        }
                    }
                    else if (rdNozzlePerpendicular.Checked)
                    {
                        picNozzleDatum.Image = Properties.Resources.NozzlePerpnConeLat1;
                    }
                }
            }
            else
            {
                // Every index other than 0, including -1, shows the attached-to combo and label
                // and enables hillside.
                cmbComponentAttachedTo.Visible = true;
                lbAttachedTo.Visible = true;
                rdNozzleHillSide.Enabled = true;
            }

            // Index 1 forces radial and disables tilted and offset; any other index enables them
            // again.
            if (cmbDimesionDatum.SelectedIndex == 1)
            {
                rdNozzleTilted.Enabled = false;
                rdNozzleOffset.Enabled = false;
                rdNozzleRadial.Checked = true;
            }
            else
            {
                rdNozzleTilted.Enabled = true;
                rdNozzleOffset.Enabled = true;
            }

            if (cmbDimesionDatum.SelectedIndex == 2 || cmbDimesionDatum.SelectedIndex == 3)//CL of Shell, CL of Head
            {
                // volume and area receive GetObjectType's out values and are used below only by
                // the transition length check.
                Double volume = 0.0;
                Double area = 0.0;
                // objectType is reloaded before the list is cleared and rebuilt below, so it
                // reflects the item selected in the old list.
                if (cmbComponentAttachedTo.SelectedItem != null)
                {
                    String tag = cmbComponentAttachedTo.SelectedItem.ToString();
                    objectType = PVPUtility.GetObjectType(uc1.SolidModels, tag, out volume, out area);
                }
                // At index 2 only ellipsoid, FD heads and cylinders change the image; at index 3
                // "Blind" is handled as well, in the separate chain below.
                if ((objectType == "Ellipsoid" || objectType == "FDHead") && cmbDimesionDatum.SelectedIndex == 2)
                {
                    picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                    if (rdNozzlePerpendicular.Checked)
                    {
                        picNozzleDatum.Image = Properties.Resources.NozzlePerpn_1;
                    }
                    else
                    {
                        picNozzleDatum.Image = Properties.Resources.NozzleToSeam;
                    }
                }
                else if (objectType == "Cylinder" && cmbDimesionDatum.SelectedIndex == 2)
                {
                    picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                    picNozzleDatum.Image = Properties.Resources.NozzleToRightShellSeam;
                }

                if ((objectType == "Ellipsoid" || objectType == "FDHead") && cmbDimesionDatum.SelectedIndex == 3)
                {
                    picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                    if (rdNozzlePerpendicular.Checked)
                    {
                        picNozzleDatum.Image = Properties.Resources.NozzlePerpn_1;
                    }
                    else
                    {
                        // Only this left-seam case sets SizeMode again inside the head branch; at
                        // index 2 the outer set covers both images.
                        picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                        picNozzleDatum.Image = Properties.Resources.NozzleToLeftSeam;
                    }

                }
                else if (objectType == "Cylinder" && cmbDimesionDatum.SelectedIndex == 3)
                {
                    picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                    picNozzleDatum.Image = Properties.Resources.NozzleToLeftShellSeam;
                }
                else if (objectType == "Blind" && cmbDimesionDatum.SelectedIndex == 3)
                {
                    picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                    picNozzleDatum.Image = Properties.Resources.NozzleToLeftSeam;
                }
                else if (objectType == "Transition")
                {
                    // The allowed length is the absolute difference of GetObjectType's two out
                    // values. For example, 1200 and 200 give h = 1000, so an offset of 1050
                    // triggers the message and the offset text is selected for correction.
                    Double h = Math.Abs(volume - area);
                    if (Convert.ToDouble(txtOffsetL_L.Text) > h)
                    {
                        if (uc1.isChineseUI)
                        {
                            MessageBox.Show("接管位置超出锥体。");
                        }
                        else
                        {
                            MessageBox.Show("Nozzle is located out of transition.");
                        }
                        
                        txtOffsetL_L.Focus();
                        txtOffsetL_L.SelectAll();
                    }
                }

                // The list is cleared and refilled on every visit. Cylinder and transition tags
                // come first, then head tags for the right seam (index 2) or left seam (index 3),
                // then boot head tags. Each group is sorted separately, so the list as a whole is
                // not sorted.
                cmbComponentAttachedTo.Items.Clear();

                {
                    cmbComponentAttachedTo.Items.AddRange(
                        PVPUtility.GetCylinderTransitionTags(uc1.SolidModels).
                        OrderBy(c => c).ToArray());
                    if (cmbDimesionDatum.SelectedIndex == 2)
                    {
                        cmbComponentAttachedTo.Items.AddRange(
                            PVPUtility.GetHeadTagsRightSeam(uc1.SolidModels).
                            OrderBy(c => c).ToArray());
                    }
                    else if (cmbDimesionDatum.SelectedIndex == 3)
                    {
                        cmbComponentAttachedTo.Items.AddRange(
                            PVPUtility.GetHeadTagsLeftSeam(uc1.SolidModels).
                            OrderBy(c => c).ToArray());
                    }

                    cmbComponentAttachedTo.Items.AddRange(
                        PVPUtility.GetBootHeadTags(uc1.SolidModels).
                        OrderBy(c => c).ToArray());
                    
                }
                // Clearing the items leaves no selection, so the first branch picks item 0 unless
                // uc1.hitTested is set. With hitTested set, or an empty list, the selection is
                // taken from the tested nozzle's dialog when there is one.
                if (cmbComponentAttachedTo.SelectedItem == null && cmbComponentAttachedTo.Items.Count != 0 && !uc1.hitTested)
                {
                    cmbComponentAttachedTo.SelectedIndex = 0;
                }
                else if (uc1.testedNozzle != null)
                {
                    // The index is copied by position, so it points at the same tag only when both
                    // dialogs list the same items in the same order.
                    int testedIndex = uc1.testedNozzle.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedIndex;
                    if (testedIndex != -1 && testedIndex < cmbComponentAttachedTo.Items.Count)
                    {
                        cmbComponentAttachedTo.SelectedIndex = testedIndex;
                    }
                    else if (cmbComponentAttachedTo.Items.Count != 0)
                    {
                        // If the tested nozzle's dialog has no usable selection, this falls back to
                        // the first item. With an empty list, nothing is selected.
                        cmbComponentAttachedTo.SelectedIndex = 0;
                    }
                }
            }
            else if (cmbDimesionDatum.SelectedIndex == 1)//End of nozzle
            {
                // Index 1 fills the list with nozzle tags and selects the first one when nothing
                // is selected.
                btnStandardPipeLookUp.Enabled = true;
                cmbComponentAttachedTo.Items.Clear();
                cmbComponentAttachedTo.Items.AddRange(
                    PVPUtility.GetNozzleTags(uc1.SolidModels).
                    OrderBy(c => c).ToArray());
                if (cmbComponentAttachedTo.SelectedItem == null && cmbComponentAttachedTo.Items.Count != 0)
                {
                    cmbComponentAttachedTo.SelectedIndex = 0;
                }
            }
            else
            {
                // Index 0 and no selection leave the attached-to list empty; at index 0 it was
                // also hidden above.
                cmbComponentAttachedTo.Items.Clear();
            }

            // These three calls run for every datum index, after the lists and images are set.
            SelectionHidden();
            txtOffsetL_L.Focus();
            VerifyNozzleLocation();
        }

        /// <summary>
        /// Opens the pipe lookup modally with references to this form and uc1, and disposes it once
        /// ShowDialog returns. For nozzle types 11 and 12 the datum handler then runs again,
        /// recomputing visibility, lists and images from the current datum index.
        /// </summary>
        private void btnStandardPipeLookUp_Click(object sender, EventArgs e)
        {
            PipeLookUpWin frmPipeLookUp = new PipeLookUpWin();
            frmPipeLookUp.RefToNozzleTypesWin = this;
            frmPipeLookUp.uc2 = uc1;
            frmPipeLookUp.ShowDialog();
            frmPipeLookUp.Dispose();
            if (rdBtnNozzleType11.Checked || rdBtnNozzleType12.Checked)
            {
                cmbDimesionDatum_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// The pressure and temperature boxes and their four labels are shown or hidden together,
        /// following the checkbox.
        /// </summary>
        private void chkUserDefinedPandT_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUserDefinedPandT.Checked)
            {
                tbPrssure.Visible = true;
                tbTemperature.Visible = true;
                lbPressure.Visible = true;
                lbTemperature.Visible = true;
                lbPressure_P.Visible = true;
                lbTemperature_T.Visible = true;
            }
            else
            {
                tbPrssure.Visible = false;
                tbTemperature.Visible = false;
                lbPressure.Visible = false;
                lbTemperature.Visible = false;
                lbPressure_P.Visible = false;
                lbTemperature_T.Visible = false;
            }
        }

        /// <summary>
        /// Opens the manway list modally with only uc1 passed in, and disposes it when it closes.
        /// </summary>
        private void btnChooseManwayFromList_Click(object sender, EventArgs e)
        {
            ManwaysWin frmManwaysWin = new ManwaysWin();
            frmManwaysWin.uc1 = uc1;
            frmManwaysWin.ShowDialog();
            frmManwaysWin.Dispose();
        }

        private void btnCommentary_Click(object sender, EventArgs e)
        {
            // The Chinese title is fixed text; the English title adds this form's own Text.
            CommentaryWin frmCommentaryWin = new CommentaryWin();
            if (uc1.ud.isChineseUI)
            {
                frmCommentaryWin.Text = "接管的评论";
            }
            else
            {
                frmCommentaryWin.Text = "Commentary on " + this.Text;
            }
            
            frmCommentaryWin.uc1 = uc1;
            frmCommentaryWin.ShowDialog();
            frmCommentaryWin.Dispose();
        }

        /// <summary>
        /// Opens the simple user-defined material dialog modally, with a reference back to this
        /// form. When uc1.ud.isPVPUI is false this form is hidden first, and this method does not
        /// show it again after the dialog closes.
        /// </summary>
        private void simplyMaterialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UserDefinedMaterialWin frmNozzleUserDefinedMaterial = new UserDefinedMaterialWin();
            frmNozzleUserDefinedMaterial.RefToPreviousForm = this;
            frmNozzleUserDefinedMaterial.uc = uc1;
            
            if (!uc1.ud.isPVPUI)
            {
                this.Hide();
            }

            frmNozzleUserDefinedMaterial.ShowDialog();
            frmNozzleUserDefinedMaterial.Dispose();
        }

        private void fullMaterialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same sequence as the simple material dialog, using the full user-defined material
            // window.
            FullUserDefinedMaterialWin frmNozzleFullyUserDefinedMaterial = new FullUserDefinedMaterialWin();
            frmNozzleFullyUserDefinedMaterial.RefToPreviousForm = this;
            frmNozzleFullyUserDefinedMaterial.uc1 = uc1;
            
            if (!uc1.ud.isPVPUI)
            {
                this.Hide();
            }

            frmNozzleFullyUserDefinedMaterial.ShowDialog();
            frmNozzleFullyUserDefinedMaterial.Dispose();
        }

        /// <summary>
        /// Rebuilds objFindPart2Tag from the selected tag and sets the orientation radios by
        /// component type. Heads allow hillside and perpendicular, transitions allow offset and
        /// perpendicular, and anything else allows tilted and offset. At datum indices 2 and 3 it
        /// then picks the hint image. When runHandler is false the handler does nothing. With no
        /// item selected, the later steps read the objFindPart2Tag left from an earlier call.
        /// </summary>
        private void cmbComponentAttachedTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!runHandler)
            {
                return;
            }
            if (cmbComponentAttachedTo.SelectedItem != null)
            {
                objFindPart2Tag = new FindPart2Tag(uc1.SolidModels, cmbComponentAttachedTo.SelectedItem.ToString());
                if (objFindPart2Tag.ellipsoidalHeadFound != null || objFindPart2Tag.FDHeadFound != null)
                {
                    rdNozzleHillSide.Visible = true;
                    rdNozzleTilted.Visible = false;
                    rdNozzleOffset.Visible = false;
                    rdNozzlePerpendicular.Visible = true;
                    rdNozzlePerpendicular.Enabled = true;
                }
                else if (objFindPart2Tag.TransitionFound != null)
                {
                    rdNozzleHillSide.Visible = false;
                    rdNozzleTilted.Visible = false;
                    rdNozzleOffset.Visible = true;
                    rdNozzlePerpendicular.Visible = true;
                    rdNozzlePerpendicular.Enabled = true;
                }
                else
                {
                    rdNozzleHillSide.Visible = false;
                    rdNozzleTilted.Visible = true;
                    rdNozzleOffset.Visible = true;
                    rdNozzlePerpendicular.Visible = false;
                    rdNozzlePerpendicular.Enabled = false;
                }
            }

            // Focus moves to the offset box whether or not an item is selected.
            txtOffsetL_L.Focus();

            if (cmbDimesionDatum.SelectedIndex == 2 || cmbDimesionDatum.SelectedIndex == 3)//CL of Shell, CL of Head
            {
                picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                // The image step also sets perpendicular visibility again: heads turn it on, and
                // cylinders and blinds turn it off.
                if ((objFindPart2Tag.ellipsoidalHeadFound != null || objFindPart2Tag.FDHeadFound != null) && cmbDimesionDatum.SelectedIndex == 2)
                {
                    if (rdNozzlePerpendicular.Checked)
                    {
                        picNozzleDatum.Image = Properties.Resources.NozzlePerpn_1;
                    }
                    else
                    {
                        picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                        picNozzleDatum.Image = Properties.Resources.NozzleToSeam;
                    }
                    rdNozzlePerpendicular.Visible = true;
                    rdNozzlePerpendicular.Enabled = true;
                }
                else if (objFindPart2Tag.cylinderFound != null && cmbDimesionDatum.SelectedIndex == 2)
                {
                    picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                    picNozzleDatum.Image = Properties.Resources.NozzleToRightShellSeam;
                    rdNozzlePerpendicular.Visible = false;
                    rdNozzlePerpendicular.Enabled = false;
                }

                if ((objFindPart2Tag.ellipsoidalHeadFound != null || objFindPart2Tag.FDHeadFound != null) && cmbDimesionDatum.SelectedIndex == 3)
                {
                    picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                    if (rdNozzlePerpendicular.Checked)
                    {
                        picNozzleDatum.Image = Properties.Resources.NozzlePerpn_1;
                    }
                    else
                    {
                        // The else covers both radial and hillside on a head at index 3.
                        picNozzleDatum.Image = Properties.Resources.NozzleToLeftSeam;
                    }
                    rdNozzlePerpendicular.Visible = true;
                    rdNozzlePerpendicular.Enabled = true;
                }

                else if (objFindPart2Tag.cylinderFound != null && cmbDimesionDatum.SelectedIndex == 3)
                {
                    picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                    picNozzleDatum.Image = Properties.Resources.NozzleToLeftShellSeam;
                    rdNozzlePerpendicular.Visible = false;
                    rdNozzlePerpendicular.Enabled = false;
                }

                else if (objFindPart2Tag.appenix2BlindFound != null && cmbDimesionDatum.SelectedIndex == 3)
                {
                    picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                    picNozzleDatum.Image = Properties.Resources.NozzleToLeftSeam;
                    rdNozzlePerpendicular.Visible = false;
                    rdNozzlePerpendicular.Enabled = false;
                }
                else if (objFindPart2Tag.TransitionFound != null)
                {
                    // Only radial and perpendicular change the image on a transition; for other
                    // orientations the image stays as it was.
                    if (cmbDimesionDatum.SelectedIndex == 2 || cmbDimesionDatum.SelectedIndex == 3)
                    {
                        if (rdNozzleRadial.Checked)
                        {
                            if (rdBtnNozzleType11.Checked || rdBtnNozzleType12.Checked)
                            {
                                picNozzleDatum.Image = Properties.Resources.FlgPadType11_12;
                            }
                            else
                            {
                                picNozzleDatum.Image = Properties.Resources.NozzlePerpnConeRad1;
                            }
                        }
                        else if (rdNozzlePerpendicular.Checked)
                        {
                            picNozzleDatum.Image = Properties.Resources.NozzlePerpnConeLat1;
                        }

                        // The transition length is the absolute difference of its Z2 and Z1. For
                        // example, Z1 = 0 and Z2 = 800 give h = 800, so an offset of 900 shows the
                        // message with that length. Text that does not parse skips the warning.
                        Double h = Math.Abs(objFindPart2Tag.TransitionFound.Z2 - objFindPart2Tag.TransitionFound.Z1);
                        Double offsetOnTransition;
                        if (Double.TryParse(txtOffsetL_L.Text, out offsetOnTransition) && offsetOnTransition > h)
                        {
                            if (uc1.isChineseUI)
                            {
                                MessageBox.Show("接管位置超出锥体。\n锥体总长 h=" + h.ToString());
                            }
                            else
                            {
                                MessageBox.Show("Nozzle is located out of transition.\nTotal Length h=" + h.ToString());
                            }
                            
                            txtOffsetL_L.Focus();
                            txtOffsetL_L.SelectAll();
                        }
                    }

                }
            }
            // SelectionHidden runs on every enabled call, whatever the datum index or selection.
            SelectionHidden();
        }

        /// <summary>
        /// Handles a material change and ends by loading the nozzle's allowable stress. When
        /// dontRunHandler is true it returns at once. Nozzle material index 1 opens the ASME
        /// materials dialog with a wait cursor. When it closes, the nozzle and pad lists are copied
        /// again from uc1's combos and the earlier selections are restored.
        /// </summary>
        private void cmbMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dontRunHandler)
            {
                return;
            }
            if (cmbNozzleMaterial.SelectedIndex == 1)
            {
                this.Cursor = Cursors.WaitCursor;
                ASMEMaterialsWin frmASME = new ASMEMaterialsWin();
                frmASME.uc = this.uc1;
                frmASME.currentCode = currentCode;
                frmASME.ShowDialog();
                frmASME.Dispose();
                this.Cursor = Cursors.Default;
                cmbNozzleMaterial.Items.Clear();
                cmbNozzleMaterial.Items.AddRange(uc1.cmbNozzleMaterial.Items.Cast<ComboboxItem>().ToArray());
                cmbPadMaterial.Items.Clear();
                cmbPadMaterial.Items.AddRange(uc1.cmbPadMaterial.Items.Cast<ComboboxItem>().ToArray());
                // The earlier selection is found by comparing each item's Int32 Value with
                // selectedNozzleItemValue; the first match wins. With no match, the combo keeps no
                // selection after the Clear.
                for(int i = 0; i < cmbNozzleMaterial.Items.Count; i++)
                {
                    if ((Int32)(((ComboboxItem)(cmbNozzleMaterial.Items[i])).Value) == selectedNozzleItemValue)
                    {
                        cmbNozzleMaterial.SelectedIndex = i;
                        break;
                    }
                }
                // The pad list is restored the same way, against selectedPadItemValue.
                for (int i = 0; i < cmbPadMaterial.Items.Count; i++)
                {
                    if ((Int32)(((ComboboxItem)(cmbPadMaterial.Items[i])).Value) == selectedPadItemValue)
                    {
                        cmbPadMaterial.SelectedIndex = i;
                        break;
                    }
                }
                
            }

            // Saves the selected item's Value so the restore loops above can find it after a later
            // reload. With no selection the stored value stays as it was.
            if (cmbNozzleMaterial.SelectedItem != null)
            {
                selectedNozzleItemValue = (Int32)(((ComboboxItem)(cmbNozzleMaterial.Items[cmbNozzleMaterial.SelectedIndex])).Value);
            }

            // The allowable stress is loaded only when a nozzle material is selected.
            if (((ComboboxItem)cmbNozzleMaterial.SelectedItem) != null)
            {
                GetNozzleAllowableStress();
            }
            
        }
    }
}
