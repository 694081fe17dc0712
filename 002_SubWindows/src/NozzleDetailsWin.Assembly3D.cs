/*
 * Builds one nozzle's 3D flange assembly and keeps the heads and nozzles that depend on it in step
 * with it. NozzleAssembly3D replaces the shared nozzleFlange field with a new NozzleASME and sets
 * its internal projection. It works out the flange and assembly pressure limits, lowers the
 * vessel-wide MAWP and MAP in uc2.ud, and hands geometry to a Nozzle3D_* builder chosen by datum
 * type. It then adds the model to uc2.SolidModels and, unless a file is loading, adds its weights
 * to the uc2 totals. UpdateBootHeadNozzle3D walks the same scene: it refreshes every head's
 * attached-to list, fits any boot head on this nozzle to its bore, and moves the nozzles attached
 * to that head or to this nozzle. It reads nozzleFlange.frmNozzleTypesWin and
 * nozzleFlange.FlangeLength, so nozzleFlange must be set before it runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;
using System.Data.SqlClient;
using Common;

namespace SubWindows
{
    public partial class NozzleDetailsWin : Form
    {
        /// <summary>
        /// Runs one pass over every child of uc2.SolidModels. Each head gets its attached-to list
        /// rebuilt and its selection restored. Boot heads whose selected item equals this nozzle's
        /// tag are resized and transformed, and so are the nozzles hanging off them.
        /// Nozzle-on-nozzle models attached to this nozzle take its angle and offsets. The branches
        /// are tested in order, so an Ellipsoid with both dimension forms takes only the
        /// ellipsoidal branch.
        /// </summary>
        private void UpdateBootHeadNozzle3D()
        {
            // The tag is the mark followed by the identifier in parentheses: mark N1 and
            // identifier A give "N1 (A)". A combo entry matches this nozzle only if it has exactly
            // this text.
            string nozzleTag = nozzleFlange.frmNozzleTypesWin.txtNozzleMark.Text + " (" + nozzleFlange.frmNozzleTypesWin.txtNozzleIdentifer.Text + ")";
            // Only properties of the children are changed inside this loop, never the collection
            // itself, so the foreach enumeration stays valid.
            foreach (var model in uc2.SolidModels.Children)
            {
                // This branch covers ellipsoidal heads, which are Ellipsoid models that carry an
                // ellipsoidal dimensions form. Hemispherical heads are also Ellipsoid models but
                // are handled by the next branch.
                if (model is Ellipsoid && ((Ellipsoid)model).frmEllipsoidalHeadDimensions != null)
                {
                    // Read the index and item before Items.Clear(), because clearing resets the
                    // selection. The new list is built the same way (sorted cylinder/transition
                    // tags, then sorted nozzle tags), and the old item is looked up in it by tag;
                    // the old index is used only when that tag is no longer in the list.
                    int index3 = ((Ellipsoid)model).frmEllipsoidalHeadDimensions.cmbAttachedTo.SelectedIndex;
                    object item3 = ((Ellipsoid)model).frmEllipsoidalHeadDimensions.cmbAttachedTo.SelectedItem;
                    ((Ellipsoid)model).frmEllipsoidalHeadDimensions.cmbAttachedTo.Items.Clear();
                    ((Ellipsoid)model).frmEllipsoidalHeadDimensions.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc2.SolidModels).OrderBy(c => c).ToArray());
                    ((Ellipsoid)model).frmEllipsoidalHeadDimensions.cmbAttachedTo.Items.AddRange(PVPUtility.GetNozzleNoFlgTags(uc2.SolidModels).OrderBy(c => c).ToArray());
                    ((Ellipsoid)model).frmEllipsoidalHeadDimensions.runHandler = false;
                    // IndexOf gives -1 when the old item is no longer in the rebuilt list, and the
                    // code then falls back to index3. If nothing was selected before, index3 is -1
                    // and the combo stays unselected. runHandler is false only while this
                    // selection is set.
                    int newIndex3 = item3 == null ? -1 : ((Ellipsoid)model).frmEllipsoidalHeadDimensions.cmbAttachedTo.Items.IndexOf(item3);
                    ((Ellipsoid)model).frmEllipsoidalHeadDimensions.cmbAttachedTo.SelectedIndex = newIndex3 >= 0 ? newIndex3 : index3;
                    ((Ellipsoid)model).frmEllipsoidalHeadDimensions.runHandler = true;
                    // From here on, only heads flagged as boot heads are moved. Other heads only
                    // get their list refreshed.
                    if (((Ellipsoid)model).frmEllipsoidalHeadDimensions.isBootHead == true)
                    {
                        Ellipsoid currentEllipsoidalHead = (Ellipsoid)model;
                        // SelectedItem.ToString() needs an item to be selected, so a boot head
                        // must be attached to something at this point.
                        FindPart2Tag fpt = new FindPart2Tag(uc2.SolidModels, currentEllipsoidalHead.frmEllipsoidalHeadDimensions.cmbAttachedTo.SelectedItem.ToString());

                        // Hiding Circular Patch
                        if (fpt != null && fpt.nozzleFlangeFound != null)
                            fpt.nozzleFlangeFound.isBootNozzle = true;

                        // The resize and move below apply only when the boot head sits on this
                        // nozzle. Boot heads on other parts only get their nozzle flagged above.
                        if (currentEllipsoidalHead.frmEllipsoidalHeadDimensions.cmbAttachedTo.SelectedItem.ToString() == nozzleTag)
                        {
                            // The bore is the pipe OD minus twice the nominal wall. For example,
                            // OD 168.3 and wall 7.11 give a bore of 154.08.
                            double boreSize1 = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text) - (2 * Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                            // Read the X:Z ratio before X changes, so the head keeps its shape.
                            // Example: X 500 and Z 250 give a ratio of 2. With bore 154.08, X and
                            // Y become 77.04 and Z becomes 38.52.
                            double zLx = currentEllipsoidalHead.XLength / currentEllipsoidalHead.ZLength;
                            currentEllipsoidalHead.XLength = boreSize1 / 2;
                            currentEllipsoidalHead.YLength = boreSize1 / 2;
                            currentEllipsoidalHead.ZLength = (boreSize1 / 2) / zLx;
                            // The head is placed with a fixed -90 about X, the nozzle's angle
                            // about Z, and its offset. The Z shift is the negated nozzle distance
                            // less the flange length, so a distance of 300 with a flange length of
                            // 100 gives offsetZ = -200.
                            double angleX = -90, angleZ = Convert.ToDouble(RefToNozzleTypesWin.txtAngle.Text), offsetY = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text),
                                offsetZ = -(Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text) - nozzleFlange.FlangeLength);
                            BootHeadTransform3D transform = new BootHeadTransform3D(angleX, angleZ, offsetY, offsetZ);
                            currentEllipsoidalHead.Transform = transform.combinedTransform;

                            // Second pass over the scene. Nozzles attached to the head's
                            // identifier get the same transform as the head. Nozzles attached to
                            // this nozzle get its angle and an offset datum of offsetY + offsetRL.
                            // Both comparisons read SelectedItem, which the Items.Count check does
                            // not guard.
                            foreach (var nozzle in uc2.SolidModels.Children)
                            {
                                if (nozzle is NozzleASME && ((NozzleASME)nozzle).frmNozzleTypesWin.cmbComponentAttachedTo.Items.Count != 0)
                                {
                                    if (((NozzleASME)nozzle).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString() == ((Ellipsoid)model).frmEllipsoidal.txtIdentifier.Text)
                                    {
                                        ((NozzleASME)nozzle).Transform = transform.combinedTransform;
                                    }
                                    else if (((NozzleASME)nozzle).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString() == nozzleTag)
                                    {
                                        ((NozzleASME)nozzle).NozzleAroundVesselAngle = angleZ;
                                        ((NozzleASME)nozzle).NozzleOffsetDatum = offsetY + offsetRL;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (model is Ellipsoid && ((Ellipsoid)model).frmHemiHeadDimWin != null)
                {
                    // Same steps as the ellipsoidal branch, but through the hemispherical head
                    // form. The matching in the inner loop still uses the frmEllipsoidal
                    // identifier text.
                    int index3 = ((Ellipsoid)model).frmHemiHeadDimWin.cmbAttachedTo.SelectedIndex;
                    object item3 = ((Ellipsoid)model).frmHemiHeadDimWin.cmbAttachedTo.SelectedItem;
                    ((Ellipsoid)model).frmHemiHeadDimWin.cmbAttachedTo.Items.Clear();
                    ((Ellipsoid)model).frmHemiHeadDimWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc2.SolidModels).OrderBy(c => c).ToArray());
                    ((Ellipsoid)model).frmHemiHeadDimWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetNozzleNoFlgTags(uc2.SolidModels).OrderBy(c => c).ToArray());
                    ((Ellipsoid)model).frmHemiHeadDimWin.runHandler = false;
                    // The old selection is restored by value first and by old index only as a
                    // fallback, just as for ellipsoidal heads.
                    int newIndex3 = item3 == null ? -1 : ((Ellipsoid)model).frmHemiHeadDimWin.cmbAttachedTo.Items.IndexOf(item3);
                    ((Ellipsoid)model).frmHemiHeadDimWin.cmbAttachedTo.SelectedIndex = newIndex3 >= 0 ? newIndex3 : index3;
                    ((Ellipsoid)model).frmHemiHeadDimWin.runHandler = true;
                    // The boot-head steps that follow are the same as the ellipsoidal branch,
                    // including the -90 X angle and the scaled X, Y and Z lengths.
                    if (((Ellipsoid)model).frmHemiHeadDimWin.isBootHead == true)
                    {
                        Ellipsoid currentBootHead = (Ellipsoid)model;
                        FindPart2Tag fpt = new FindPart2Tag(uc2.SolidModels, currentBootHead.frmHemiHeadDimWin.cmbAttachedTo.SelectedItem.ToString());

                        // Hiding Circular Patch
                        if (fpt != null && fpt.nozzleFlangeFound != null)
                            fpt.nozzleFlangeFound.isBootNozzle = true;

                        if (currentBootHead.frmHemiHeadDimWin.cmbAttachedTo.SelectedItem.ToString() == nozzleTag)
                        {
                            double boreSize1 = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text) - (2 * Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                            // The X:Z ratio is kept as in the ellipsoidal branch, so X and Y
                            // become half the bore and Z becomes half the bore divided by the
                            // ratio.
                            double zLx = currentBootHead.XLength / currentBootHead.ZLength;
                            currentBootHead.XLength = boreSize1 / 2;
                            currentBootHead.YLength = boreSize1 / 2;
                            currentBootHead.ZLength = (boreSize1 / 2) / zLx;
                            double angleX = -90, angleZ = Convert.ToDouble(RefToNozzleTypesWin.txtAngle.Text), offsetY = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text),
                                offsetZ = -(Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text) - nozzleFlange.FlangeLength);
                            BootHeadTransform3D transform = new BootHeadTransform3D(angleX, angleZ, offsetY, offsetZ);
                            currentBootHead.Transform = transform.combinedTransform;

                            // Nozzles on this head get the head's transform, and nozzles on this
                            // nozzle get its angle and offset datum.
                            foreach (var nozzle in uc2.SolidModels.Children)
                            {
                                if (nozzle is NozzleASME && ((NozzleASME)nozzle).frmNozzleTypesWin.cmbComponentAttachedTo.Items.Count != 0)
                                {
                                    if (((NozzleASME)nozzle).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString() == ((Ellipsoid)model).frmEllipsoidal.txtIdentifier.Text)
                                    {
                                        ((NozzleASME)nozzle).Transform = transform.combinedTransform;
                                    }
                                    else if (((NozzleASME)nozzle).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString() == nozzleTag)
                                    {
                                        ((NozzleASME)nozzle).NozzleAroundVesselAngle = angleZ;
                                        ((NozzleASME)nozzle).NozzleOffsetDatum = offsetY + offsetRL;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (model is FlangeDishedHeadASME)
                {
                    // Flanged and dished heads keep their attached-to list in frmFDHeadDimWin.
                    // This branch refreshes that list with the same rebuild-and-restore steps.
                    int index3 = ((FlangeDishedHeadASME)model).frmFDHeadDimWin.cmbAttachedTo.SelectedIndex;
                    object item3 = ((FlangeDishedHeadASME)model).frmFDHeadDimWin.cmbAttachedTo.SelectedItem;
                    ((FlangeDishedHeadASME)model).frmFDHeadDimWin.cmbAttachedTo.Items.Clear();
                    ((FlangeDishedHeadASME)model).frmFDHeadDimWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc2.SolidModels).OrderBy(c => c).ToArray());
                    ((FlangeDishedHeadASME)model).frmFDHeadDimWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetNozzleNoFlgTags(uc2.SolidModels).OrderBy(c => c).ToArray());
                    ((FlangeDishedHeadASME)model).frmFDHeadDimWin.runHandler = false;
                    int newIndex3 = item3 == null ? -1 : ((FlangeDishedHeadASME)model).frmFDHeadDimWin.cmbAttachedTo.Items.IndexOf(item3);
                    ((FlangeDishedHeadASME)model).frmFDHeadDimWin.cmbAttachedTo.SelectedIndex = newIndex3 >= 0 ? newIndex3 : index3;
                    ((FlangeDishedHeadASME)model).frmFDHeadDimWin.runHandler = true;


                    // For a flanged and dished head, the size is set through HeadID instead of
                    // axis lengths.
                    if (((FlangeDishedHeadASME)model).frmFDHeadDimWin.isBootHead == true)
                    {
                        FlangeDishedHeadASME currentEllipsoid = (FlangeDishedHeadASME)model;
                        // The nozzle the head is attached to is looked up by its tag and flagged
                        // as a boot nozzle, as in the other head branches.
                        FindPart2Tag fpt = new FindPart2Tag(uc2.SolidModels, currentEllipsoid.frmFDHeadDimWin.cmbAttachedTo.SelectedItem.ToString());
                        // Hiding Circular Patch
                        if (fpt != null && fpt.nozzleFlangeFound != null)
                            fpt.nozzleFlangeFound.isBootNozzle = true;

                        if (currentEllipsoid.frmFDHeadDimWin.cmbAttachedTo.SelectedItem.ToString() == nozzleTag)
                        {
                            double boreSize1 = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text) - (2 * Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                            // HeadID takes the full bore, not half of it. A bore of 154.08 gives
                            // HeadID 154.08.
                            currentEllipsoid.HeadID = boreSize1;
                            // Unlike the other heads, this one uses +90 about X. It also gets
                            // offsetZ negated, so a distance of 300 with a flange length of 100
                            // places it at +200.
                            double angleX = 90, angleZ = Convert.ToDouble(RefToNozzleTypesWin.txtAngle.Text), offsetY = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text),
                                offsetZ = -(Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text) - nozzleFlange.FlangeLength);
                            // The -offsetZ passed here cancels the minus sign in offsetZ, so the
                            // head gets the positive distance less the flange length.
                            BootHeadTransform3D transform = new BootHeadTransform3D(angleX, angleZ, offsetY, -offsetZ);
                            currentEllipsoid.Transform = transform.combinedTransform;

                            foreach (var nozzle in uc2.SolidModels.Children)
                            {
                                if (nozzle is NozzleASME && ((NozzleASME)nozzle).frmNozzleTypesWin.cmbComponentAttachedTo.Items.Count != 0)
                                {
                                    if (((NozzleASME)nozzle).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString() == ((FlangeDishedHeadASME)model).frmEllipsoidal.txtIdentifier.Text)
                                    {
                                        // Nozzles on this head get -90 and the un-negated offsetZ
                                        // (-200 in the example), not the head's own transform. The
                                        // reassigned variable is rebuilt with the same arguments
                                        // for each such nozzle, so each gets equal values.
                                        transform = new BootHeadTransform3D(-angleX, angleZ, offsetY, offsetZ);
                                        ((NozzleASME)nozzle).Transform = transform.combinedTransform;
                                    }
                                    else if (((NozzleASME)nozzle).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString() == nozzleTag)
                                    {
                                        ((NozzleASME)nozzle).NozzleAroundVesselAngle = angleZ;
                                        ((NozzleASME)nozzle).NozzleOffsetDatum = offsetY + offsetRL;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (model is NozzleASME && ((NozzleASME)model).frmNozzleDetailsWin.IsNozzleOnNozzle)
                {
                    // This branch covers nozzles mounted on another nozzle that are attached to
                    // this nozzle. They are repositioned from this form's inputs and fields.
                    if (((NozzleASME)model).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString() == nozzleTag)
                    {
                        {
                            // Datum index 0 copies the angle, offsetY + offsetRL, and this form's
                            // nozzleOffset and currentOrian fields onto the child nozzle.
                            if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0)
                            {
                                double angleZ = Convert.ToDouble(RefToNozzleTypesWin.txtAngle.Text), offsetY = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text);
                                ((NozzleASME)model).NozzleAroundVesselAngle = angleZ;
                                ((NozzleASME)model).NozzleOffsetDatum = offsetY + offsetRL;
                                ((NozzleASME)model).NozzleOffset = nozzleOffset;
                                ((NozzleASME)model).NozzleOrianType = currentOrian;
                            }
                            //for Cylindrical/Conical/Hemispherical transition section
                            else if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2 || RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3)
                            {
                                // Datum indices 2 and 3 take the radial distance as R0. The child
                                // is flagged as nozzle-on-nozzle on both the model and its details
                                // form.
                                double radialDistance = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                                double angle = Convert.ToDouble(RefToNozzleTypesWin.txtAngle.Text);
                                ((NozzleASME)model).R0 = radialDistance;
                                ((NozzleASME)model).IsNozzleOnNozzle = true;
                                ((NozzleASME)model).frmNozzleDetailsWin.IsNozzleOnNozzle = true;
                                ((NozzleASME)model).NozzleOrianType = currentOrian;
                                ((NozzleASME)model).NozzleAroundVesselAngle = angle;

                                //if perpendicular and attached to Dished Head
                                if (RefToNozzleTypesWin.rdNozzlePerpendicular.Checked && objFindPart2Tag.ellipsoidalHeadFound != null)
                                {
                                    ((NozzleASME)model).NozzleOrianType = "rdNozzlePerpendicularOnHead";
                                    // This and the next lines write the form fields
                                    // nozzleOffsetDatum, ratio, barrelOD and y0, so later code in
                                    // this form sees the values for this child.
                                    nozzleOffsetDatum = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text);
                                    // The head's X:Z ratio scales the height so the chord radius
                                    // can be found on the ellipse.
                                    ratio = objFindPart2Tag.ellipsoidalHeadFound.XLength / objFindPart2Tag.ellipsoidalHeadFound.ZLength;
                                    barrelOD = nozzleFlange.BarrelOD;
                                    y0 = nozzleOffsetDatum - objFindPart2Tag.ellipsoidalHeadFound.Straightflangelength;
                                    // The chord radius at height y0 + barrelOD/2 is sqrt(X² −
                                    // (h·ratio)²). Example: X 500, Z 250 (ratio 2), offset 150,
                                    // straight flange 50, barrel OD 100. Then y0 = 100, h = 150,
                                    // and r0 = sqrt(250000 − 90000) = 400, so CurrentShellID is
                                    // 800. If h·ratio is larger than X, Math.Sqrt returns NaN.
                                    double r0 = Math.Sqrt(Math.Pow(objFindPart2Tag.ellipsoidalHeadFound.XLength, 2) - Math.Pow((y0 + 0.5 * barrelOD) * ratio, 2));
                                    ((NozzleASME)model).R0 = r0;
                                    ((NozzleASME)model).CurrentShellID = 2 * r0;
                                    // Pipe length is the child's own nozzle distance less half
                                    // this nozzle's pipe OD and the child's flange length.
                                    // FlangeFaceToCenter below takes the form field this.r0, not
                                    // the local r0 just computed.
                                    pipeLength = Convert.ToDouble(((NozzleASME)model).frmNozzleTypesWin.txtNozzleDistance_L.Text) - (Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text) / 2) -
                                        ((NozzleASME)model).FlangeLength;
                                    ((NozzleASME)model).y0 = y0;
                                    ((NozzleASME)model).PipeLength = pipeLength;
                                    ((NozzleASME)model).FlangeFaceToCenter = this.r0;
                                }

                                //if radial and attached to Dished Head or Flanged Dished Head
                                else if (RefToNozzleTypesWin.rdNozzleRadial.Checked && (objFindPart2Tag.ellipsoidalHeadFound != null || objFindPart2Tag.FDHeadFound != null))
                                {
                                    ((NozzleASME)model).Phai = phai;
                                    ((NozzleASME)model).Theta = theta;
                                }

                                else if (RefToNozzleTypesWin.rdNozzlePerpendicular.Checked && objFindPart2Tag.FDHeadFound != null)
                                {
                                    ((NozzleASME)model).NozzleOrianType = "rdNozzlePerpendicularOnHead";
                                    // This branch is the same as the ellipsoidal perpendicular
                                    // case, except that the chord radius comes from the flanged
                                    // and dished head's HeadID and straight flange length.
                                    nozzleOffsetDatum = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text);
                                    
                                    barrelOD = nozzleFlange.BarrelOD;
                                    y0 = nozzleOffsetDatum - objFindPart2Tag.FDHeadFound.StraightFlangeLength;
                                    // Example: HeadID 1000, y0 + barrelOD/2 = 100. Then 1000² −
                                    // 16·100² = 840000, the square root is about 916.5, and r0 is
                                    // about 458.3, so CurrentShellID is about 916.5.
                                    double r0 = 0.5*Math.Sqrt(Math.Pow(objFindPart2Tag.FDHeadFound.HeadID, 2) - 4 * 4 * Math.Pow(y0 + 0.5 * barrelOD, 2));
                                    ((NozzleASME)model).R0 = r0;
                                    ((NozzleASME)model).CurrentShellID = 2 * r0;
                                    // As in the ellipsoidal case, pipe length is the child's
                                    // nozzle distance less half the pipe OD and the child's flange
                                    // length.
                                    pipeLength = Convert.ToDouble(((NozzleASME)model).frmNozzleTypesWin.txtNozzleDistance_L.Text) - (Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text) / 2) -
                                        ((NozzleASME)model).FlangeLength;
                                    ((NozzleASME)model).y0 = y0;
                                    ((NozzleASME)model).PipeLength = pipeLength;
                                    ((NozzleASME)model).FlangeFaceToCenter = this.r0;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// To draw nozzleFlange
        /// </summary>
        private void NozzleAssembly3D(double boreSize, double flangOuterDiameter, double flangeMinThickness, double flangeLength, double hubDiameter, double flangeNeckDiameter, double raisedFaceDiameter, double raisedFaceThickness, int numberOfHoles, double diameterOfBoltCircle, double flangeHoleDiameter, double pipeLength, int datumType, string itemAttachedTo, string nozzleOrianType, double nozzleOffset, double nutReliefDia, double nutReliefLength, double nutStopDia, bool isHeavyBarrel, double barrelOD)
        {
            #region Initializing nozzleFlange
            // Replaces the shared nozzleFlange, so everything below and UpdateBootHeadNozzle3D
            // work on this new instance.
            nozzleFlange = new NozzleASME();
            // The blind flange extension is the minimum flange thickness plus the raised face
            // thickness.
            blindFlgExten = flangeMinThickness + raisedFaceThickness;

            // Only nozzle types 3, 4 and 10 have an inner projection field. Every other type gets
            // 0.
            if (RefToNozzleTypesWin.rdBtnNozzleType3.Checked == true)
            {
                internalProjection = Convert.ToDouble(txtType3InnerProjection_L.Text);
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType4.Checked == true)
            {
                internalProjection = Convert.ToDouble(txtType4InnerProjection_L.Text);
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType10.Checked == true)
            {
                internalProjection = Convert.ToDouble(txtType10InnerProjection_L.Text);
            }
            else
                internalProjection = 0;

            nozzleFlange.InternalProjection = internalProjection;
            nozzleFlange.tdn = tdn;
            // The area ratio is stored on the nozzle as a percentage: Aa 120 and Ar 100 give 1.2,
            // stored as 120.
            ratioA = Aa / Ar;
            nozzleFlange.ratioA = ratioA * 100;
            #endregion

            #region Calc MAWP WRT flanges

            // Appending "#" gives the class key, so "150" becomes "150#". "No Flange" becomes "No
            // Flange#", which skips the flange rating.
            flgClass = flangeClass + "#";
            materialGroup = "";

            if (flgClass != "No Flange#" && frmASME16XFlangeWin != null)
            {
                double chillTemperature = 80;
                double hotTemperature = uc2.ud.designTemperature;

                // If no material is selected, FlgMAP and FlgMAWP keep whatever values the form
                // fields already held.
                if (frmASME16XFlangeWin.cmbMaterial.SelectedItem != null)
                {
                    materialGroup = ((ComboboxItem)frmASME16XFlangeWin.cmbMaterial.SelectedItem).materialGroup;
                    // The rating at the fixed chill temperature becomes the flange MAP. The rating
                    // at the design temperature, next, becomes the flange MAWP.
                    objFlangePressureRating = new FlangePressureRating(materialGroup, flgClass, chillTemperature);
                    FlgMAP = objFlangePressureRating.flgWorkingPressureAtTemperature;

                    //setting MAWP Values According to temp given
                    objFlangePressureRating = new FlangePressureRating(materialGroup, flgClass, hotTemperature);
                    FlgMAWP = objFlangePressureRating.flgWorkingPressureAtTemperature;

                }

                #region For Output values
                nozzleFlange.MAWP_Flg = FlgMAWP;
                nozzleFlange.MAP_Flg = FlgMAP;
                // The assembly is limited by the weaker of flange and reinforcement. Flange 19.6
                // and reinforcement 15 give 15.
                MAWP_NozzleAssembly = Math.Min(FlgMAWP, MAWP_Reinforcement); 
                MAP_NozzleAssembly = Math.Min(FlgMAP, MAP_Reinforcement);
                #endregion

            }
            else
            {
                #region For Output values
                // With no flange, or no flange window, the reinforcement limits alone set the
                // assembly limits.
                MAWP_NozzleAssembly = MAWP_Reinforcement; 
                MAP_NozzleAssembly = MAP_Reinforcement; 
                #endregion
            }
            nozzleFlange.MAWP_NozzleAssembly = MAWP_NozzleAssembly;
            nozzleFlange.MAP_NozzleAssembly = MAP_NozzleAssembly;
            nozzleFlange.MAWP_Reinforcement = MAWP_Reinforcement;
            nozzleFlange.MAP_Reinforcement = MAP_Reinforcement;
            #endregion

            #region For MAWP and MAP Datafall for Nozzles and Flanges
            //Check For MAWP
            if (uc2.ud.MAWP != 0 && uc2.ud.MAWP > MAWP_NozzleAssembly)
            {
                uc2.ud.MAWP = MAWP_NozzleAssembly;
                uc2.ud.partLimit = RefToNozzleTypesWin.txtNozzleIdentifer.Text;
            }
            else if (uc2.ud.MAWP == 0)
            {
                uc2.ud.MAWP = MAWP_NozzleAssembly;
                uc2.ud.partLimit = RefToNozzleTypesWin.txtNozzleIdentifer.Text;
            }

            //Check for MAP
            if (uc2.ud.MAP != 0 && uc2.ud.MAP > MAP_NozzleAssembly)
            {
                uc2.ud.MAP = MAP_NozzleAssembly;

            }
            else if (uc2.ud.MAP == 0)
            {
                uc2.ud.MAP = MAP_NozzleAssembly;
            }
            #endregion

            // The datum type picks the geometry builder. A value outside 0–3 builds and adds
            // nothing. Each case passes the form field nozzleOffsetDatum as the builder's last
            // argument.
            switch (datumType)
            {
                case 0:
                    //No Change
                    Nozzle3D_0(boreSize, flangOuterDiameter, flangeMinThickness, flangeLength, hubDiameter, flangeNeckDiameter, raisedFaceDiameter,
                        raisedFaceThickness, numberOfHoles, diameterOfBoltCircle, flangeHoleDiameter, pipeLength, datumType, itemAttachedTo, nozzleOrianType,
                        nozzleOffset, nutReliefDia, nutReliefLength, nutStopDia, isHeavyBarrel, barrelOD, nozzleOffsetDatum);
                    uc2.SolidModels.Children.Add(nozzleFlange);
                    break;
                case 1:
                    // For nozzle-on-nozzle, the parent is found by the attached-to tag and stored
                    // in objFindPart2Tag. UpdateBootHeadNozzle3D reads that field later.
                    objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, RefToNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString());
                    //Nozzle To Nozzle
                    if (objFindPart2Tag.nozzleFlangeFound.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0)
                    {
                        NozzleOnNozzle3D_0(boreSize, flangOuterDiameter, flangeMinThickness, flangeLength, hubDiameter, flangeNeckDiameter, raisedFaceDiameter,
                            raisedFaceThickness, numberOfHoles, diameterOfBoltCircle, flangeHoleDiameter, pipeLength, datumType, itemAttachedTo, nozzleOrianType,
                            nozzleOffset, nutReliefDia, nutReliefLength, nutStopDia, isHeavyBarrel, barrelOD, nozzleOffsetDatum);
                    }
                    else if (objFindPart2Tag.nozzleFlangeFound.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2 
                        || objFindPart2Tag.nozzleFlangeFound.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3)
                    {

                        Nozzle3D_2_3(boreSize, flangOuterDiameter, flangeMinThickness, flangeLength, hubDiameter, flangeNeckDiameter, raisedFaceDiameter,
                            raisedFaceThickness, numberOfHoles, diameterOfBoltCircle, flangeHoleDiameter, pipeLength, datumType, itemAttachedTo, nozzleOrianType,
                            nozzleOffset, nutReliefDia, nutReliefLength, nutStopDia, isHeavyBarrel, barrelOD, nozzleOffsetDatum);
                    }
                    uc2.SolidModels.Children.Add(nozzleFlange);
                    break;
                case 2:
                    Nozzle3D_2_3(boreSize, flangOuterDiameter, flangeMinThickness, flangeLength, hubDiameter, flangeNeckDiameter, raisedFaceDiameter,
                        raisedFaceThickness, numberOfHoles, diameterOfBoltCircle, flangeHoleDiameter, pipeLength, datumType, itemAttachedTo, nozzleOrianType,
                        nozzleOffset, nutReliefDia, nutReliefLength, nutStopDia, isHeavyBarrel, barrelOD, nozzleOffsetDatum);
                    uc2.SolidModels.Children.Add(nozzleFlange);
                    break;
                case 3:
                    Nozzle3D_2_3(boreSize, flangOuterDiameter, flangeMinThickness, flangeLength, hubDiameter, flangeNeckDiameter, raisedFaceDiameter,
                        raisedFaceThickness, numberOfHoles, diameterOfBoltCircle, flangeHoleDiameter, pipeLength, datumType, itemAttachedTo, nozzleOrianType,
                        nozzleOffset, nutReliefDia, nutReliefLength, nutStopDia, isHeavyBarrel, barrelOD, nozzleOffsetDatum);
                    uc2.SolidModels.Children.Add(nozzleFlange);
                    break;
            }
            // Weights are added to the running totals only for a new build, not when a model is
            // loaded from a file.
            if (!isLoadingFromFile)
            {
                double boreSize1 = nozzleFlange.BoreSize;
                double flangOuterDiameter1 = nozzleFlange.FlangOuterDiameter;
                double flangeMinThickness1 = nozzleFlange.FlangeMinThickness;
                double flangeLength1 = nozzleFlange.FlangeLength;
                double blindFlgThickness = nozzleFlange.BlindFlgThickness;

                // The parameters are overwritten with the values stored on the built nozzle, so
                // the volumes use the builder's final dimensions, not the arguments passed in.
                hubDiameter = nozzleFlange.HubDiameter;
                flangeNeckDiameter = nozzleFlange.FlangeNeckDiameter;
                raisedFaceDiameter = nozzleFlange.RaisedFaceDiameter;
                raisedFaceThickness = nozzleFlange.RaisedFaceThickness;
                numberOfHoles = nozzleFlange.NumberOfHoles;
                flangeHoleDiameter = nozzleFlange.FlangeHoleDiameter;
                pipeLength = nozzleFlange.PipeLength;

                // The hub is a conical frustum, π·h/3·(D1² + D2² + D1·D2)/4, minus the bore
                // cylinder over the same height. The height is the flange length less the minimum
                // thickness.
                double volTr = (Math.PI * (flangeLength1 - flangeMinThickness1) / 3 * ((hubDiameter * hubDiameter) + (flangeNeckDiameter * flangeNeckDiameter) + (hubDiameter * flangeNeckDiameter))) / 4 -
                                (flangeLength1 - flangeMinThickness1) * boreSize1 * boreSize1 * (Math.PI / 4);
                // The flange ring is an annulus from bore to outer diameter at the minimum
                // thickness. For example, OD 285, bore 154 and thickness 22 give about 993,700.
                double volC = (Math.PI * (flangOuterDiameter1 * flangOuterDiameter1 - boreSize1 * boreSize1)) / 4 * (flangeMinThickness1);
                double volN = (Math.PI * (flangeNeckDiameter * flangeNeckDiameter - boreSize1 * boreSize1) / 4) * (pipeLength);
                double volBlind = (Math.PI * flangOuterDiameter1 * flangOuterDiameter1 / 4) * (blindFlgThickness);

                double Vol = volTr + volC + volN + volBlind;
                // Bolt-hole volume is removed only when the nozzle has no blind flange.
                if (!nozzleFlange.NozzleWithBlind)
                    Vol -= (Math.PI / 4) * flangeHoleDiameter * flangeHoleDiameter * flangeMinThickness1 * numberOfHoles;
                double Weight_New = (Vol);


                // The corroded volume removes an annulus (bore + 2·CA)² − bore² along the flange
                // and pipe length. With bore 154 and CA 3 this is 1884·π/4, about 1480 per unit
                // length.
                double Volcor = Vol - (Math.PI / 4) * (Math.Pow((boreSize1 + 2 * CA), 2) - Math.Pow(boreSize1, 2)) * (flangeLength1 + pipeLength);
                double Weight_Cor = Volcor;

                // Density comes from the selected nozzle material in the material table. Volumes
                // are turned into weights by multiplying by it.
                MaterialProperties materialProperties = new MaterialProperties("70.0", (int)((ComboboxItem)nozzleFlange.frmNozzleTypesWin.cmbNozzleMaterial.SelectedItem).Value, uc2.materialTable, uc2);

                // Operating and empty totals get both new and corroded weights at base and top.
                // Test totals get only the new weight.
                uc2.oprWeightNewBase += Weight_New * materialProperties.materialDensity;
                uc2.oprWeightNewTop += Weight_New * materialProperties.materialDensity;
                uc2.oprWeightCorBase += Weight_Cor * materialProperties.materialDensity;
                uc2.oprWeightCorTop += Weight_Cor * materialProperties.materialDensity;

                uc2.emptyWeightNewBase += Weight_New * materialProperties.materialDensity;
                uc2.emptyWeightNewTop += Weight_New * materialProperties.materialDensity;
                uc2.emptyWeightCorBase += Weight_Cor * materialProperties.materialDensity;
                uc2.emptyWeightCorTop += Weight_Cor * materialProperties.materialDensity;

                uc2.testWeightNewBase += Weight_New * materialProperties.materialDensity;
                uc2.testWeightNewTop += Weight_New * materialProperties.materialDensity;

                nozzleFlange.nozzleWeightNew = Weight_New * materialProperties.materialDensity;
                nozzleFlange.nozzleWeightCor = Weight_Cor * materialProperties.materialDensity;
            }
        }
    }
}
