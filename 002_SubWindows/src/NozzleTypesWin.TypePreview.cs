/*
 * Gives the nozzle-type window hover previews. When the mouse enters an option button, a fresh
 * NozzleTypePic form is built and its picture box gets an image chosen from the button's Name and
 * the current inputs. A Left or Right placement helper is then created for it, anchored to the tab
 * form or to this window. For type buttons 1 to 10 the flange size text chooses between a fixed
 * resource and LoadConfiguration. For the radial and perpendicular orientations, the dimension
 * datum combo decides how the attached part is looked up to detect a transition. The
 * frmNozzleTypePic field is shared by the two handlers: MouseEnter replaces it and MouseLeave
 * closes whatever it holds, so a leave closes only the form from the most recent enter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    public partial class NozzleTypesWin : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared MouseEnter handler for every option button; it branches on the sender's control
        /// Name, so renaming a button in the designer silently drops its preview.
        /// </summary>
        private void rdBtnNozzleType_MouseEnter(object sender, EventArgs e)
        {
            // A new preview form is built on every enter, and the field keeps only the latest one,
            // which is what MouseLeave closes.
            frmNozzleTypePic = new NozzleTypePic();
            // The "as" cast gives null for a non-RadioButton sender, and the next line would then
            // throw, so only radio buttons may be wired to this handler.
            RadioButton rdn = sender as RadioButton;
            // Name is compared with ==, which is an exact, case-sensitive match, so
            // rdBtnNozzleType1 does not also catch rdBtnNozzleType10, and the order of these
            // branches does not matter. A sender whose Name matches none of them gets a preview
            // form with no image and no placement helper.
            if (rdn.Name == "rdBtnNozzleType1")
            {
                // With no flange size chosen, the plain picture for the type is shown; once a size
                // is chosen, the matching configuration is loaded instead.
                if (txtSelectedFlgTypeSize.Text == "")
                {
                    // Only an exactly empty Text takes this branch; a text holding just spaces
                    // counts as a chosen size and goes to LoadConfiguration.
                    frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzleType1;
                }
                else
                {

                    // The key passed is the button's own type name, the same string as the
                    // resource property used in the other branch.
                    LoadConfiguration("NozzleType1");
                }
                // The anchor form differs by host: inside the PVP UI the preview is placed against
                // the tab form, otherwise against this window.
                if (uc1.ud.isPVPUI)
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(uc1.frmTabs, frmNozzleTypePic);
                else
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(this, frmNozzleTypePic);
            }
            else if (rdn.Name == "rdBtnNozzleType2")
            {
                // Types 2 to 10 repeat type 1's pattern exactly and differ only in the resource
                // and the key string, so a change to one branch must be made in all ten.
                if (txtSelectedFlgTypeSize.Text == "")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzleType2;
                }
                else
                {
                    LoadConfiguration("NozzleType2");
                }
                // Every type button uses the Left helper, so type previews appear on the same side
                // whichever type is hovered.
                if (uc1.ud.isPVPUI)
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(uc1.frmTabs, frmNozzleTypePic);
                else
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(this, frmNozzleTypePic);
            }
            else if (rdn.Name == "rdBtnNozzleType3")
            {
                if (txtSelectedFlgTypeSize.Text == "")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzleType3;
                }
                else
                {
                    LoadConfiguration("NozzleType3");
                }
                if (uc1.ud.isPVPUI)
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(uc1.frmTabs, frmNozzleTypePic);
                else
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(this, frmNozzleTypePic);
            }
            else if (rdn.Name == "rdBtnNozzleType4")
            {
                if (txtSelectedFlgTypeSize.Text == "")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzleType4;
                }
                else
                {
                    LoadConfiguration("NozzleType4");
                }
                if (uc1.ud.isPVPUI)
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(uc1.frmTabs, frmNozzleTypePic);
                else
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(this, frmNozzleTypePic);
            }
            else if (rdn.Name == "rdBtnNozzleType5")
            {
                if (txtSelectedFlgTypeSize.Text == "")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzleType5;
                }
                else
                {
                    LoadConfiguration("NozzleType5");
                }
                if (uc1.ud.isPVPUI)
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(uc1.frmTabs, frmNozzleTypePic);
                else
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(this, frmNozzleTypePic);
            }
            else if (rdn.Name == "rdBtnNozzleType6")
            {
                if (txtSelectedFlgTypeSize.Text == "")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzleType6;
                }
                else
                {
                    LoadConfiguration("NozzleType6");
                }
                if (uc1.ud.isPVPUI)
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(uc1.frmTabs, frmNozzleTypePic);
                else
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(this, frmNozzleTypePic);
            }
            else if (rdn.Name == "rdBtnNozzleType7")
            {
                if (txtSelectedFlgTypeSize.Text == "")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzleType7;
                }
                else
                {
                    LoadConfiguration("NozzleType7");
                }
                if (uc1.ud.isPVPUI)
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(uc1.frmTabs, frmNozzleTypePic);
                else
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(this, frmNozzleTypePic);
            }
            else if (rdn.Name == "rdBtnNozzleType8")
            {
                if (txtSelectedFlgTypeSize.Text == "")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzleType8;
                }
                else
                {
                    LoadConfiguration("NozzleType8");
                }
                if (uc1.ud.isPVPUI)
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(uc1.frmTabs, frmNozzleTypePic);
                else
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(this, frmNozzleTypePic);
            }
            else if (rdn.Name == "rdBtnNozzleType9")
            {
                if (txtSelectedFlgTypeSize.Text == "")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzleType9;
                }
                else
                {
                    LoadConfiguration("NozzleType9");
                }
                if (uc1.ud.isPVPUI)
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(uc1.frmTabs, frmNozzleTypePic);
                else
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(this, frmNozzleTypePic);
            }
            else if (rdn.Name == "rdBtnNozzleType10")
            {
                if (txtSelectedFlgTypeSize.Text == "")
                {
                    frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzleType10;
                }
                else
                {
                    LoadConfiguration("NozzleType10");
                }
                if (uc1.ud.isPVPUI)
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(uc1.frmTabs, frmNozzleTypePic);
                else
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(this, frmNozzleTypePic);
            }
            else if (rdn.Name == "rdBtnNozzleType11")
            {
                // Types 11 and 12 never look at the flange size, so they always show their fixed
                // picture.
                frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzleType11;
                // Types 11 and 12 use the same Left helper as the other types, even though their
                // picture choice differs.
                if (uc1.ud.isPVPUI)
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(uc1.frmTabs, frmNozzleTypePic);
                else
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(this, frmNozzleTypePic);
            }
            else if (rdn.Name == "rdBtnNozzleType12")
            {
                // Type 12 mirrors 11: a fixed picture, then the Left helper.
                frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzleType12;
                if (uc1.ud.isPVPUI)
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(uc1.frmTabs, frmNozzleTypePic);
                else
                    objLoadPhotoWinLeft = new Common.LoadPhotoWinLeft(this, frmNozzleTypePic);
            }
            else if (rdn.Name == "rdNozzleRadial")
            {
                // Every orientation option stretches its picture to the preview box, while the
                // type options keep the box's default size mode.
                frmNozzleTypePic.bxNozzlePic.SizeMode = PictureBoxSizeMode.StretchImage;
                // This is the default radial picture, replaced below only when the nozzle sits on
                // a transition.
                frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzleTypeRad;
                // The variable is declared here because TryParse needs an out variable, and it is
                // read only when the datum index is 0.
                double offsetL_L;
                // The && short-circuits, so TryParse runs only for index 0. With index 0 and a
                // text such as abc, TryParse fails, the else-if tests 0 against 2 and 3 and also
                // fails, so the default radial picture stays. Index 1, or any index other than 0,
                // 2 and 3, likewise reaches neither branch.
                if (cmbDimesionDatum.SelectedIndex == 0 && double.TryParse(txtOffsetL_L.Text, out offsetL_L))
                {
                    // The parsed offset and uc1 are the only inputs to this lookup, and its
                    // transitionFound field is the only thing read from it.
                    InfoAttachedTo objInfoAttachedTo = new InfoAttachedTo(offsetL_L, uc1);
                    // A non-null transitionFound is what moves the picture away from the default;
                    // null leaves NozzleTypeRad in place.
                    if (objInfoAttachedTo.transitionFound != null)
                    {
                        // On a transition, types 11 and 12 share one pad picture; every other type
                        // uses the cone radial picture.
                        if (rdBtnNozzleType11.Checked || rdBtnNozzleType12.Checked)
                        {
                            // The choice reads the Checked state of the type buttons, not the
                            // hovered button, so the picture follows whichever type is already
                            // selected when the orientation is hovered.
                            frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.FlgPadType11_12;
                        }
                        else
                        {
                            // Any other checked type, or no type checked at all, falls to the cone
                            // radial picture.
                            frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzlePerpnConeRad1;
                        }
                    }
                }
                else if (cmbDimesionDatum.SelectedIndex == 2 || cmbDimesionDatum.SelectedIndex == 3)
                {
                    // The count check guards an empty list, and the null check covers a list
                    // where nothing is selected.
                    if (cmbComponentAttachedTo.Items.Count > 0 && cmbComponentAttachedTo.SelectedItem != null)
                    {

                        // SelectedItem.ToString() supplies the part tag. The result goes into the
                        // objFindPart2Tag field, overwritten on each hover, rather than into a
                        // local as in the offset branch.
                        objFindPart2Tag = new FindPart2Tag(uc1.SolidModels, cmbComponentAttachedTo.SelectedItem.ToString());
                        // This member is TransitionFound, while InfoAttachedTo's is
                        // transitionFound; both are only tested for null.
                        if (objFindPart2Tag.TransitionFound != null)
                        {

                            // The split matches the offset branch: types 11 or 12 checked give the
                            // pad picture, and anything else gives the cone radial picture.
                            if (rdBtnNozzleType11.Checked || rdBtnNozzleType12.Checked)
                            {
                                frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.FlgPadType11_12;
                            }
                            else
                            {
                                frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzlePerpnConeRad1;
                            }
                        }
                    }
                }

                // Orientation previews open on the right, type previews on the left, so the two
                // groups do not cover their own buttons.
                if (uc1.ud.isPVPUI)
                    objLoadPhotoWinRight = new Common.LoadPhotoWinRight(uc1.frmTabs, frmNozzleTypePic);
                else
                    objLoadPhotoWinRight = new Common.LoadPhotoWinRight(this, frmNozzleTypePic);

            }
            else if (rdn.Name == "rdNozzleTilted")
            {
                // Tilted, offset and hill-side each use one fixed picture, with no datum or
                // transition check.
                frmNozzleTypePic.bxNozzlePic.SizeMode = PictureBoxSizeMode.StretchImage;
                frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.TiltNozzle;
                if (uc1.ud.isPVPUI)
                    objLoadPhotoWinRight = new Common.LoadPhotoWinRight(uc1.frmTabs, frmNozzleTypePic);
                else
                    objLoadPhotoWinRight = new Common.LoadPhotoWinRight(this, frmNozzleTypePic);
            }
            else if (rdn.Name == "rdNozzleOffset")
            {
                // NozzleToOffset_100 is the only picture here; the offset text box is not read for
                // this preview.
                frmNozzleTypePic.bxNozzlePic.SizeMode = PictureBoxSizeMode.StretchImage;
                frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzleToOffset_100;
                if (uc1.ud.isPVPUI)
                    objLoadPhotoWinRight = new Common.LoadPhotoWinRight(uc1.frmTabs, frmNozzleTypePic);
                else
                    objLoadPhotoWinRight = new Common.LoadPhotoWinRight(this, frmNozzleTypePic);
            }
            else if (rdn.Name == "rdNozzleHillSide")
            {
                // Hill-side is the last fixed-picture case and, like tilted and offset, opens with
                // the Right helper.
                frmNozzleTypePic.bxNozzlePic.SizeMode = PictureBoxSizeMode.StretchImage;
                frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzleHillSide;
                if (uc1.ud.isPVPUI)
                    objLoadPhotoWinRight = new Common.LoadPhotoWinRight(uc1.frmTabs, frmNozzleTypePic);
                else
                    objLoadPhotoWinRight = new Common.LoadPhotoWinRight(this, frmNozzleTypePic);

            }
            else if (rdn.Name == "rdNozzlePerpendicular")
            {
                // Perpendicular follows the same datum rules as radial, but on a transition it
                // uses the cone lateral picture whatever the nozzle type.
                frmNozzleTypePic.bxNozzlePic.SizeMode = PictureBoxSizeMode.StretchImage;
                // This default lateral picture is kept when no transition is detected or the datum
                // index is not 0, 2 or 3.
                frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzlePerpn_1;

                double offsetL_L;
                // The same short-circuit applies: TryParse runs only for datum index 0, and a
                // failed parse skips both the lookup and the else-if.
                if (cmbDimesionDatum.SelectedIndex == 0 && double.TryParse(txtOffsetL_L.Text, out offsetL_L))
                {
                    InfoAttachedTo objInfoAttachedTo = new InfoAttachedTo(offsetL_L, uc1);
                    if (objInfoAttachedTo.transitionFound != null)
                    {
                        // Unlike radial, no type button is consulted, so types 11 and 12 get the
                        // same cone lateral picture as the rest.
                        frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzlePerpnConeLat1;
                    }
                }
                else if (cmbDimesionDatum.SelectedIndex == 2 || cmbDimesionDatum.SelectedIndex == 3)
                {
                    // An empty list fails the count test before SelectedItem is read, so the
                    // ToString call below is reached only with a selected item.
                    if (cmbComponentAttachedTo.Items.Count > 0 && cmbComponentAttachedTo.SelectedItem != null)
                    {

                        // A new FindPart2Tag is built from uc1.SolidModels on every hover, so the
                        // lookup reflects the models as they are when the mouse enters.
                        objFindPart2Tag = new FindPart2Tag(uc1.SolidModels, cmbComponentAttachedTo.SelectedItem.ToString());
                        if (objFindPart2Tag.TransitionFound != null)
                        {
                            frmNozzleTypePic.bxNozzlePic.Image = SubWindows.Properties.Resources.NozzlePerpnConeLat1;
                        }
                    }
                }
                // Both orientation groups end with the Right helper; only its anchor changes with
                // isPVPUI.
                if (uc1.ud.isPVPUI)
                    objLoadPhotoWinRight = new Common.LoadPhotoWinRight(uc1.frmTabs, frmNozzleTypePic);
                else
                    objLoadPhotoWinRight = new Common.LoadPhotoWinRight(this, frmNozzleTypePic);

            }
        }
        #region rdBtnNozzleType_MouseLeave
        /// <summary>
        /// Closes the preview opened by the last MouseEnter; the null check covers a leave that
        /// arrives before any enter.
        /// </summary>
        private void rdBtnNozzleType_MouseLeave(object sender, EventArgs e)
        {
            // The field is not reset to null here, so it still refers to the closed form after
            // this call until the next MouseEnter replaces it.
            if (frmNozzleTypePic != null)
            {
                // Only the form from the latest enter is closed; a form from an earlier enter that
                // was replaced without a matching leave is no longer reachable from here.
                frmNozzleTypePic.Close();
            }
        }
        #endregion

        /// <summary>
        /// Designer-generated disposal; components is disposed only on an explicit Dispose, not
        /// from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer created no container, hence the null test
            // before disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs in both cases, so the Form's own handle and child controls are
            // released whether or not components existed.
            base.Dispose(disposing);
        }
    }
}
