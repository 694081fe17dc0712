/*
 * Lets the user drag a nozzle across the 3D vessel model and keeps its dialog fields, the parts
 * tied to it and a location window in step with the new position. A left press on a nozzle stores
 * it in draggedNozzle. Each mouse move while the button is held hit-tests the view, and the
 * callback passes the first other surface point to MoveNozzle. MoveNozzle recomputes the nozzle's
 * placement in one of three ways: on a head, on a cone, or otherwise as on a cylinder. It then
 * calls DisplayOjectLocation, which fills a PartLocation window that is created once and reused
 * while the shown flag stays false, and finally DisplayDimsTags rebuilds the dimension and tag
 * overlays.
 */
using HelixToolkit.Wpf;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Threading;

namespace SubWindows
{
    public partial class UserControl1 : UserControl
    {
        #region Functions  
        /// <summary>
        /// Updates testedNozzle from a model point pointHit and refreshes the UI; uc is only used
        /// to search its SolidModels when the offset is measured from a cylinder end. The head
        /// branch changes only the angle around the axis, the cone branch only the axial offset and
        /// pipe length, and the last branch the offset plus everything hung off a boot nozzle.
        /// </summary>
        private void MoveNozzle(NozzleASME testedNozzle, Point3D pointHit, UserControl1 uc)
        {
            // On a head the nozzle's position is taken from the direction of the hit point in the
            // X–Y plane, so only the angle is derived here and the axial offset is left as it was.
            if (testedNozzle.IsOnFirstHead || testedNozzle.IsOnSecondHead)
            {
                // The branches below turn (X, Y) into an angle in [0, 2π). At the origin, X = Y =
                // 0, every test fails and the angle stays 0.
                double angle = 0.0;
                // First quadrant: Atan alone is right. For example, X = 1, Y = 1 gives π/4, which
                // is 45°.
                if (pointHit.X > 0 && pointHit.Y > 0)
                {
                    angle = Math.Atan(pointHit.Y / pointHit.X);
                }
                else if (pointHit.X < 0 && pointHit.Y > 0)
                {
                    // Second quadrant: Atan(Y/X) is negative here, so adding π moves it into
                    // range. For example, X = -1, Y = 1 gives -π/4 + π = 3π/4, which is 135°.
                    angle = Math.PI + Math.Atan(pointHit.Y / pointHit.X);
                }
                else if (pointHit.X < 0 && pointHit.Y < 0)
                {
                    // Third quadrant: Atan is positive because both signs are negative, and π is
                    // added. For example, X = -1, Y = -1 gives π/4 + π = 5π/4, which is 225°.
                    angle = Math.PI + Math.Atan(pointHit.Y / pointHit.X);
                }
                else if (pointHit.X > 0 && pointHit.Y < 0)
                {
                    // Fourth quadrant: Atan is negative, and adding 2π keeps the result below 2π.
                    // For example, X = 1, Y = -1 gives 2π - π/4 = 7π/4, which is 315°.
                    angle = 2 * Math.PI + Math.Atan(pointHit.Y / pointHit.X);
                }
                else
                {
                    // Points on an axis make Y/X zero or a division by zero, so the four axis
                    // directions are given fixed angles instead.
                    if (pointHit.X > 0 && pointHit.Y == 0)
                    {
                        angle = 0;
                    }
                    else if (pointHit.Y > 0 && pointHit.X == 0)
                    {
                        angle = Math.PI / 2;
                    }
                    else if (pointHit.X < 0 && pointHit.Y == 0)
                    {
                        angle = Math.PI;
                    }
                    else if (pointHit.Y < 0 && pointHit.X == 0)
                    {
                        angle = 3 * Math.PI / 2;
                    }
                }

                // The stored angle is in degrees and not rounded; only the text box below is
                // rounded.
                testedNozzle.NozzleAroundVesselAngle = angle * 180 / Math.PI;

                // For a boot nozzle, nozzles sitting on it follow it to the same offset and angle.
                if (testedNozzle.isBootNozzle)
                {
                    // A child nozzle names its parent in its attached-to combo box as "mark
                    // (identifier)", so the key is built in that form.
                    string mi = testedNozzle.frmNozzleTypesWin.txtNozzleMark.Text + " ("
                        + testedNozzle.frmNozzleTypesWin.txtNozzleIdentifer.Text + ")";
                    foreach(object drawingObject in this.SolidModels.Children)
                    {
                        // Only nozzles flagged as nozzle-on-nozzle whose attached-to text matches
                        // this key are moved.
                        if (drawingObject is NozzleASME && ((NozzleASME)drawingObject).IsNozzleOnNozzle &&
                            ((NozzleASME)drawingObject).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString() == mi)
                        {
                            ((NozzleASME)drawingObject).NozzleOffsetDatum = testedNozzle.NozzleOffsetDatum;
                            ((NozzleASME)drawingObject).NozzleAroundVesselAngle = testedNozzle.NozzleAroundVesselAngle;
                        }
                    }
                }

                // The angle text is rounded to one decimal place; for example, 7π/4 shows as
                // "315".
                testedNozzle.frmNozzleTypesWin.txtAngle.Text = (Math.Round(angle * 180 / Math.PI, 1)).ToString();
                // For a head, the location shown is the nozzle distance text and the orientation
                // is the new angle.
                DisplayOjectLocation(testedNozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text,
                    testedNozzle.frmNozzleTypesWin.txtAngle.Text, "Nozzle on Head",
                    testedNozzle.frmNozzleTypesWin.txtNozzleMark.Text, testedNozzle.frmNozzleTypesWin.txtNozzleIdentifer.Text);
            }
            else if (testedNozzle.IsOnCone)
            {
                // On a cone the axial position comes straight from the hit's Z, rounded to two
                // decimals. It is stored both on the nozzle and in the offset text box.
                testedNozzle.NozzleOffsetDatum = Math.Round(pointHit.Z, 2);
                testedNozzle.frmNozzleTypesWin.txtOffsetL_L.Text = (Math.Round(pointHit.Z, 2)).ToString();

                // This local holds the rounded Z, not an angle; it is the offset that the cone
                // sizing below uses.
                double NozzleOrientationAngle = Math.Round(pointHit.Z, 2);
                double NozzleOD = testedNozzle.FlangeNeckDiameter;
                // The cone diameter is taken to vary linearly between z1 (large end) and z2 (small
                // end). For example, with smallEndID 600, largeEndID 1000, z1 0, z2 400, offset
                // 100 and neck OD 50: LengthArfterNeck = 125, the growth over the remaining 275 is
                // 275, and DiameterNozzleFaceCenter = 300 + 137.5 = 437.5.
                double LengthArfterNeck = (NozzleOrientationAngle - testedNozzle.z1) + NozzleOD / 2;
                // This is the diameter change per unit of cone length, times the cone length left
                // beyond LengthArfterNeck. If z2 equals z1 the division is by zero.
                double LengthArfterNeckDiameter = ((testedNozzle.largeEndID - testedNozzle.smallEndID) /
                    (testedNozzle.z2 - testedNozzle.z1)) * ((testedNozzle.z2 - testedNozzle.z1) - LengthArfterNeck);
                // Adds half of that change to half the small-end ID, giving a radial size at the
                // nozzle face centre; the example above gives 437.5.
                double DiameterNozzleFaceCenter = 0.5 * testedNozzle.smallEndID + (LengthArfterNeckDiameter / 2);
                // The pipe fills what is left of the flange-face-to-centre distance after that
                // radial size and the flange length. For example, 800 - 437.5 - 150 = 212.5.
                double piplen = testedNozzle.FlangeFaceToCenter - DiameterNozzleFaceCenter - testedNozzle.FlangeLength;
                testedNozzle.PipeLength = piplen;
                // z0 is the new offset measured from the cone's z1 end rather than from the datum.
                testedNozzle.z0 = testedNozzle.NozzleOffsetDatum - testedNozzle.z1;

                // On a cone the angle text is passed on unchanged, since only the offset moved.
                DisplayOjectLocation(testedNozzle.frmNozzleTypesWin.txtOffsetL_L.Text,
                    testedNozzle.frmNozzleTypesWin.txtAngle.Text, "Nozzle on Cone",
                    testedNozzle.frmNozzleTypesWin.txtNozzleMark.Text, testedNozzle.frmNozzleTypesWin.txtNozzleIdentifer.Text);
            }
            else
            {
                // In this last branch only the axial offset is taken from the hit; the angle text
                // keeps its current value and is reused below.
                testedNozzle.NozzleOffsetDatum = Math.Round(pointHit.Z, 2);
                // When the nozzle is a boot nozzle, nozzles on it, boot heads closing it and
                // nozzles on those heads are all moved with it in one pass over SolidModels.
                if (testedNozzle.isBootNozzle)
                {                  
                    // The key has the same "mark (identifier)" form as in the head branch.
                    string mi = testedNozzle.frmNozzleTypesWin.txtNozzleMark.Text + " ("
                        + testedNozzle.frmNozzleTypesWin.txtNozzleIdentifer.Text + ")";
                    // Each child is tested as a nozzle and then as one of three head kinds, so one
                    // object can match both the nozzle test and one head test.
                    foreach (object drawingObject in this.SolidModels.Children)
                    {
                        // Child nozzles get only the new offset here; their angle is left
                        // unchanged.
                        if (drawingObject is NozzleASME && ((NozzleASME)drawingObject).IsNozzleOnNozzle &&
                            ((NozzleASME)drawingObject).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString() == mi)
                        {
                            ((NozzleASME)drawingObject).NozzleOffsetDatum = testedNozzle.NozzleOffsetDatum;
                        }

                        // An ellipsoidal head flagged as a boot head is repositioned only when its
                        // attached-to text equals the nozzle key.
                        if (drawingObject is Ellipsoid &&
                            ((Ellipsoid)drawingObject).frmEllipsoidalHeadDimensions != null &&
                            ((Ellipsoid)drawingObject).frmEllipsoidalHeadDimensions.isBootHead)
                        {                          
                            // The head's placement is rebuilt from the nozzle's angle, its new
                            // offset and the nozzle distance less the flange length.
                            if (((Ellipsoid)drawingObject).frmEllipsoidalHeadDimensions.cmbAttachedTo.SelectedItem.ToString() == mi)
                            {
                                // The -90 and the sign of the last argument set how the head is
                                // turned and on which side of the axis it sits. For example, a
                                // distance of 500 with a flange length of 50 gives OffY1 = 450 and
                                // passes -450.
                                double LocalX1 = -90;
                                double Rotation1 = Convert.ToDouble(testedNozzle.frmNozzleTypesWin.txtAngle.Text);
                                double OffX1 = testedNozzle.NozzleOffsetDatum;
                                double OffY1 = Convert.ToDouble(testedNozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text) -
                                    testedNozzle.FlangeLength;

                                // The combined transform replaces the head's Transform outright
                                // rather than adding to it.
                                BootHeadTransform3D transform = new BootHeadTransform3D(LocalX1, Rotation1, OffX1, -OffY1);
                                ((Ellipsoid)drawingObject).Transform = transform.combinedTransform;
                                // Nozzles attached to this head, matched on the head's identifier
                                // text, receive the same transform so they move with it. Nozzles
                                // whose attached-to list is empty are skipped.
                                foreach (object drawingObject2 in this.SolidModels.Children)
                                {
                                    if (drawingObject2 is NozzleASME && ((NozzleASME)drawingObject2).frmNozzleTypesWin.cmbComponentAttachedTo.Items.Count != 0 &&
                                        ((NozzleASME)drawingObject2).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString()
                                        == ((Ellipsoid)drawingObject).frmEllipsoidal.txtIdentifier.Text)
                                    {
                                        ((NozzleASME)drawingObject2).Transform = transform.combinedTransform;
                                    }
                                }
                            }
                        }
                        else if (drawingObject is Ellipsoid && ((Ellipsoid)drawingObject).frmHemiHeadDimWin != null
                            && ((Ellipsoid)drawingObject).frmHemiHeadDimWin.isBootHead)
                        {
                            // The same placement is used for a head that carries the hemispherical
                            // dimension window, which is also an Ellipsoid; it is matched through
                            // frmHemiHeadDimWin instead.
                            if (((Ellipsoid)drawingObject).frmHemiHeadDimWin.cmbAttachedTo.SelectedItem.ToString() == mi)
                            {
                                // LocalX1, the rotation and the offsets are built exactly as for
                                // the ellipsoidal head.
                                double LocalX1 = -90;
                                double Rotation1 = Convert.ToDouble(testedNozzle.frmNozzleTypesWin.txtAngle.Text);
                                double OffX1 = testedNozzle.NozzleOffsetDatum;
                                double OffY1 = Convert.ToDouble(testedNozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text) -
                                    testedNozzle.FlangeLength;

                                // The head and the nozzles whose attached-to text equals its
                                // frmEllipsoidal identifier receive this transform.
                                BootHeadTransform3D transform = new BootHeadTransform3D(LocalX1, Rotation1, OffX1, -OffY1);
                                ((Ellipsoid)drawingObject).Transform = transform.combinedTransform;
                                foreach (object drawingObject2 in this.SolidModels.Children)
                                {
                                    if (drawingObject2 is NozzleASME && ((NozzleASME)drawingObject2).frmNozzleTypesWin.cmbComponentAttachedTo.Items.Count != 0 &&
                                        ((NozzleASME)drawingObject2).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString()
                                        == ((Ellipsoid)drawingObject).frmEllipsoidal.txtIdentifier.Text)
                                    {
                                        ((NozzleASME)drawingObject2).Transform = transform.combinedTransform;
                                    }
                                }
                            }
                        }
                        else if (drawingObject is FlangeDishedHeadASME &&
                            ((FlangeDishedHeadASME)drawingObject).frmFDHeadDimWin.isBootHead)
                        {
                            // A flanged dished boot head first marks the nozzle flange its combo
                            // names as a boot nozzle. This happens for every such head met,
                            // whether or not it belongs to this nozzle.
                            FlangeDishedHeadASME flgHead = (FlangeDishedHeadASME)drawingObject;
                            // FindPart2Tag looks up the part in SolidModels from the head's
                            // attached-to text.
                            FindPart2Tag findPart = new FindPart2Tag(SolidModels,
                                flgHead.frmFDHeadDimWin.cmbAttachedTo.SelectedItem.ToString());
                            if (findPart != null && findPart.nozzleFlangeFound != null)
                            {
                                findPart.nozzleFlangeFound.isBootNozzle = true;
                            }
                            if (flgHead.frmFDHeadDimWin.cmbAttachedTo.SelectedItem.ToString() == mi)
                            {
                                // The head's inside diameter is set to the nozzle neck bore, pipe
                                // OD less twice the nominal wall. For example, 219.1 - 2 × 8.18 =
                                // 202.74.
                                double neckId = Convert.ToDouble(testedNozzle.frmNozzleTypesWin.txtPipeOD_L.Text) -
                                                2 * Convert.ToDouble(testedNozzle.frmNozzleTypesWin.txtPipeNominalThk_L.Text);

                                flgHead.HeadID = neckId;
                                // This head uses +90 instead of -90, and OffY1 is negated here as
                                // well as at the constructor call. With distance 500 and flange
                                // length 50, OffY1 = -450 and the head receives +450.
                                double LocalX1 = 90;
                                double Rotation1 = Convert.ToDouble(testedNozzle.frmNozzleTypesWin.txtAngle.Text);
                                // As in the ellipsoid branch, the offset is the nozzle's new
                                // absolute offset.
                                double OffX1 = testedNozzle.NozzleOffsetDatum;
                                double OffY1 = -(Convert.ToDouble(testedNozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text) - testedNozzle.FlangeLength);

                                // The head is placed with +90 and the doubly negated vertical
                                // offset.
                                BootHeadTransform3D transform = new BootHeadTransform3D(LocalX1, Rotation1, OffX1, -OffY1);
                                flgHead.Transform = transform.combinedTransform;
                                foreach (object drawingObject2 in this.SolidModels.Children)
                                {
                                    // Nozzles whose attached-to list is empty are skipped before
                                    // any text is compared.
                                    if (drawingObject2 is NozzleASME && ((NozzleASME)drawingObject2).frmNozzleTypesWin.cmbComponentAttachedTo.Items.Count != 0)
                                    {
                                        if (((NozzleASME)drawingObject2).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString()
                                            == ((FlangeDishedHeadASME)drawingObject).frmEllipsoidal.txtIdentifier.Text)
                                        {
                                            // A nozzle on this flanged head is placed with the
                                            // mirrored local angle (-90) and OffY1 as it stands
                                            // (-450 in the example). The variable transform is
                                            // reassigned here, not a new local.
                                            transform = new BootHeadTransform3D(-LocalX1, Rotation1, OffX1, OffY1);
                                            ((NozzleASME)drawingObject2).Transform = transform.combinedTransform;
                                        }
                                        else if (((NozzleASME)drawingObject2).frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString()
                                            == mi)
                                        {
                                            ((NozzleASME)drawingObject2).NozzleAroundVesselAngle = Rotation1;
                                            ((NozzleASME)drawingObject2).NozzleOffsetDatum = testedNozzle.NozzleOffsetDatum;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The offset text depends on the dimension datum. Index 0 shows the raw Z, index 2
                // shows the distance back from the attached cylinder's Z2 end, and index 3 shows
                // the distance from its Z1 end. Any other index leaves the text unchanged.
                if (testedNozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0)
                {
                    testedNozzle.frmNozzleTypesWin.txtOffsetL_L.Text = (Math.Round(pointHit.Z, 2)).ToString(this.dataFmt);
                }
                else if (testedNozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2)
                {
                    // Index 2: for example, Z2 = 3000 and Z = 1234.567 give 3000 - 1234.57 =
                    // 1765.43.
                    string attachedTo = testedNozzle.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString();
                    FindPart2Tag findPart = new FindPart2Tag(uc.SolidModels, attachedTo);
                    testedNozzle.frmNozzleTypesWin.txtOffsetL_L.Text = (findPart.cylinderFound.Z2 - Math.Round(pointHit.Z, 2)).ToString(this.dataFmt);
                }
                else if (testedNozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3)
                {
                    // Index 3: for example, Z1 = 500 and Z = 1234.567 give 734.57. A missing
                    // cylinder makes cylinderFound null and this line throws.
                    string attachedTo = testedNozzle.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString();
                    FindPart2Tag findPart = new FindPart2Tag(uc.SolidModels, attachedTo);
                    testedNozzle.frmNozzleTypesWin.txtOffsetL_L.Text = (-findPart.cylinderFound.Z1 + Math.Round(pointHit.Z, 2)).ToString(this.dataFmt);
                }

                // CurrentShellID is reassigned from the rounded Z and the pipe OD text on each
                // move, so it follows the nozzle across shell sections.
                testedNozzle.CurrentShellID = PVPUtility.NozzlePointShellSectionID(Math.Round(pointHit.Z, 2),
                    Convert.ToDouble(testedNozzle.frmNozzleTypesWin.txtPipeOD_L.Text), this);
                DisplayOjectLocation(testedNozzle.frmNozzleTypesWin.txtOffsetL_L.Text,
                    testedNozzle.frmNozzleTypesWin.txtAngle.Text, "Nozzle on Cylinder",
                    testedNozzle.frmNozzleTypesWin.txtNozzleMark.Text, testedNozzle.frmNozzleTypesWin.txtNozzleIdentifer.Text);
            }
            // Runs after every branch so dimensions and tags reflect the new position.
            DisplayDimsTags();
        }

        /// <summary>
        /// Set on every left press in the view, to the nozzle pressed or to null; it stays set
        /// after release until the next press, and moves only act on it while the left button is
        /// down.
        /// </summary>
        private NozzleASME draggedNozzle;

        /// <summary>
        /// A left press on a nozzle grabs it for ViewPort_MouseMove; the press is then not the
        /// camera's, so the view does not turn while the nozzle is dragged.
        /// </summary>
        private void ViewPort_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Only mesh hits count, and VisualHit must itself be a NozzleASME; a press on any
            // other visual leaves nothing grabbed.
            RayMeshGeometry3DHitTestResult hit = VisualTreeHelper.HitTest(ViewPort, e.GetPosition(ViewPort)) as RayMeshGeometry3DHitTestResult;
            draggedNozzle = hit == null ? null : hit.VisualHit as NozzleASME;
            // Marking the event handled keeps the press from reaching the viewport's own camera
            // handling; presses off a nozzle pass through untouched.
            e.Handled = draggedNozzle != null;
        }

        /// <summary>
        /// While the left button holds a grabbed nozzle, it becomes testedNozzle (the part
        /// PartLocation acts on) and moves to the point of the part under the mouse.
        /// </summary>
        private void ViewPort_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves without the left button held, or without a grabbed nozzle, do nothing.
            if (e.LeftButton != MouseButtonState.Pressed || draggedNozzle == null)
            {
                return;
            }
            // The callback form is used so hits arrive one at a time and the dragged nozzle's own
            // surface can be skipped.
            VisualTreeHelper.HitTest(ViewPort, null, new HitTestResultCallback(DragHitTestResult),
                new PointHitTestParameters(e.GetPosition(ViewPort)));
        }

        /// <summary>
        /// Hit-test callback for the drag: the first part under the mouse other than the dragged
        /// nozzle gives the point the nozzle moves to.
        /// </summary>
        public HitTestResultBehavior DragHitTestResult(HitTestResult result)
        {
            RayMeshGeometry3DHitTestResult rayMeshResult = result as RayMeshGeometry3DHitTestResult;
            // Hits that are not on a mesh, and hits on the dragged nozzle itself, are passed over
            // so the search goes on to the part behind it.
            if (rayMeshResult == null || rayMeshResult.VisualHit == draggedNozzle)
            {
                return HitTestResultBehavior.Continue;
            }
            // testedNozzle is shared with DisplayOjectLocation, which reads its dimension datum to
            // label the location field.
            testedNozzle = draggedNozzle;
            MoveNozzle(testedNozzle, rayMeshResult.PointHit, this);
            // Stopping after the first usable hit means each mouse move relocates the nozzle once.
            return HitTestResultBehavior.Stop;
        }

        private void DisplayOjectLocation(string Location, string Orientation, string LocationType,
            string mark, string identifier)
        {
            // The window is shown only while ud.dimNavigated is set; otherwise an open window is
            // closed and the shown flag is reset, so the next call builds a new one.
            if (this.ud.dimNavigated)
            {
                // The PartLocation window is created once and then reused. Mark and identifier are
                // filled only at creation, so later calls for another part keep the first part's
                // values.
                if (isfrmPartLocationNotShown == true)
                {
                    frmPartLocation = new PartLocation();
                    frmPartLocation.TopMost = true;
                    frmPartLocation.Show();
                    frmPartLocation.uc = this;

                    isfrmPartLocationNotShown = false;
                    // "N/A" is shown as is, but the box is disabled so it can't be edited.
                    if (mark == "N/A")
                    {
                        frmPartLocation.txtMark.Text = mark;
                        frmPartLocation.txtMark.Enabled = false;
                    }
                    else
                    {
                        frmPartLocation.txtMark.Text = mark;
                    }
                    if (identifier == "N/A")
                    {
                        frmPartLocation.txtIdn.Text = identifier;
                        frmPartLocation.txtIdn.Enabled = false;
                    }
                    else
                    {
                        frmPartLocation.txtIdn.Text = identifier;
                    }
                }

                // Location, orientation and title are refreshed on every call, whether or not the
                // window is new.
                frmPartLocation.txtLocation.Text = Location;
                frmPartLocation.txtOrientation.Text = Orientation;
                // The raw LocationType is set as the title first; the branches below replace it
                // with a translated title for each type they know.
                frmPartLocation.Text = LocationType;

                frmPartLocation.LocationType = LocationType;

                // Update forces a repaint so the new text shows while the mouse is still dragging.
                frmPartLocation.Update();

                // English labels are written only for the non-Chinese UI; otherwise the labels
                // keep the text they already have.
                if (this.ud.isChineseUI == false)
                {
                    frmPartLocation.lbLocation.Text = "Location";
                    frmPartLocation.label2.Text = "Orientation";
                    frmPartLocation.label3.Text = "Mark";
                    frmPartLocation.label4.Text = "Identifier";
                    frmPartLocation.btnOK.Text = "O&K";
                    frmPartLocation.btnCancel.Text = "&Cancel";
                }

                // On a cylinder both fields are editable. The location label names the datum from
                // testedNozzle: index 2 is the right end, index 3 the left end, and any other
                // index the datum.
                if (LocationType == "Nozzle on Cylinder")
                {
                    frmPartLocation.txtLocation.ReadOnly = false;
                    frmPartLocation.txtOrientation.ReadOnly = false;
                    if (this.ud.isChineseUI == true)
                    {
                        // Chinese counterpart of the English title set in the else branch.
                        frmPartLocation.Text = "接管在壳体上";
                        if (testedNozzle != null && testedNozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2)
                        {
                            // Chinese label for the right end, used when the datum index is 2.
                            frmPartLocation.lbLocation.Text = "右端";
                        }
                        else if (testedNozzle != null && testedNozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3)
                        {
                            frmPartLocation.lbLocation.Text = "左端";
                        }
                        else
                        {
                            frmPartLocation.lbLocation.Text = "从基准";
                        }
                    }
                    else
                    {
                        frmPartLocation.Text = "Nozzle on Cylinder";
                        if (testedNozzle != null && testedNozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2)
                        {
                            frmPartLocation.lbLocation.Text = "Right End";
                        }
                        else if (testedNozzle != null && testedNozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3)
                        {
                            frmPartLocation.lbLocation.Text = "Left End";
                        }
                        else
                        {
                            frmPartLocation.lbLocation.Text = "From Datum";
                        }
                    }
                }
                else if (LocationType == "Nozzle on Head")
                {
                    // On a head the location is read-only and the cursor goes to the orientation,
                    // since only the angle can change there.
                    if (this.ud.isChineseUI == true)
                    {
                        frmPartLocation.Text = "接管在封头上";
                    }
                    else
                    {
                        frmPartLocation.Text = "Nozzle on Head";
                    }
                    frmPartLocation.txtLocation.ReadOnly = true;
                    frmPartLocation.txtOrientation.ReadOnly = false;
                    frmPartLocation.txtOrientation.Focus();
                }
                else if (LocationType == "Nozzle Radius to Center")
                {
                    if (this.ud.isChineseUI == true)
                    {
                        frmPartLocation.Text = "接管距离中心";
                    }
                    else
                    {
                        frmPartLocation.Text = "Nozzle Radius to Center";
                    }
                    frmPartLocation.txtLocation.ReadOnly = false;
                    frmPartLocation.txtOrientation.ReadOnly = true;
                    frmPartLocation.txtLocation.Focus();
                }
                else if (LocationType == "Nozzle face to center")
                {
                    if (this.ud.isChineseUI == true)
                    {
                        frmPartLocation.Text = "法兰面到中心/基准";
                    }
                    else
                    {
                        frmPartLocation.Text = "Flange face to center/R.L.";
                    }
                    frmPartLocation.txtLocation.ReadOnly = false;
                    frmPartLocation.txtOrientation.ReadOnly = true;
                    frmPartLocation.txtLocation.Focus();
                }
                else if (LocationType == "Support Lugs Elevation")
                {
                    if (this.ud.isChineseUI == true)
                    {
                        frmPartLocation.Text = "支撑凸耳高度";
                    }
                    else
                    {
                        frmPartLocation.Text = "Support Lugs Elevation";
                    }
                }
                else if (LocationType == "Saddle to Reference")
                {
                    if (this.ud.isChineseUI == true)
                    {
                        frmPartLocation.Text = "鞍座到基准";
                    }
                    else
                    {
                        frmPartLocation.Text = "Saddle to Reference";
                    }
                }
                else if (LocationType == "Nozzle on Cone")
                {
                    if (this.ud.isChineseUI == true)
                    {
                        frmPartLocation.Text = "接管在锥体上";
                    }
                    else
                    {
                        frmPartLocation.Text = "Nozzle on Cone";
                    }
                }
                else if (LocationType == "Saddle to saddle")
                {
                    if (this.ud.isChineseUI == true)
                    {
                        frmPartLocation.Text = "鞍座到鞍座";
                    }
                    else
                    {
                        frmPartLocation.Text = "Saddle to saddle";
                    }
                }
                else if (LocationType == "Skirt to Reference")
                {
                    if (this.ud.isChineseUI == true)
                    {
                        frmPartLocation.Text = "裙座到基准";
                    }
                    else
                    {
                        frmPartLocation.Text = "Skirt to Reference";
                    }
                }
                else if (LocationType == "Trunnion")
                {
                    if (this.ud.isChineseUI == true)
                    {
                        frmPartLocation.Text = "耳轴";
                    }
                    else
                    {
                        frmPartLocation.Text = "Trunnion";
                    }
                }
                else if (LocationType == "Ear Lifting Lugs on Cylinder")
                {
                    if (this.ud.isChineseUI == true)
                    {
                        frmPartLocation.Text = "顶部吊耳";
                    }
                    else
                    {
                        frmPartLocation.Text = "Ear Lifting Lugs";
                    }
                }
                else if (LocationType == "Shell Length")
                {
                    if (this.ud.isChineseUI == true)
                    {
                        frmPartLocation.Text = "筒体长度";
                        frmPartLocation.lbLocation.Text = "长度";
                    }
                    else
                    {
                        frmPartLocation.Text = "Shell Length";
                        frmPartLocation.lbLocation.Text = "Length";
                    }
                }
                else if (LocationType == "Shell ID")
                {
                    if (this.ud.isChineseUI == true)
                    {
                        frmPartLocation.Text = "筒体内径";
                        frmPartLocation.lbLocation.Text = "内径";
                    }
                    else
                    {
                        frmPartLocation.Text = "Shell ID";
                        frmPartLocation.lbLocation.Text = "ID";
                    }
                }
            }
            else if (this.ud.dimNavigated == false && frmPartLocation != null)
            {
                frmPartLocation.Close();
                isfrmPartLocationNotShown = true;
            }
        }
        /// <summary>
        /// Rebuilds the overlays according to the display mode. Each mode first draws everything
        /// with DisplayDimsAndTags, then clears the layers that mode hides. If none of the four
        /// flags is set, nothing is redrawn.
        /// </summary>
        public void DisplayDimsTags()
        {
            // The flags are tested in order, so the first one set decides the mode.
            if (this.ud.displayAll == true)
            {
                this.DisplayDimsAndTags();
            }
            else if (this.ud.displayDimsOnly == true)
            {
                // Dimensions only: tags and coordinate lines are removed after the full redraw.
                this.DisplayDimsAndTags();
                this.TagsOverlay.Children.Clear();
                this.CoordinateOverlay.Children.Clear();
                // This flag is reset whenever CoordinateOverlay is cleared, so it always matches
                // an overlay that is now empty.
                isCoordinateLinesAdded = false;
            }
            else if (this.ud.displayTagsOnly == true)
            {
                // Tags only: both the 2D dimension overlay and the 3D dimension-line models are
                // removed.
                this.DisplayDimsAndTags();
                this.DimsOverlay.Children.Clear();
                this.DimLinesModels.Children.Clear();
            }
            else if (this.ud.displayNone == true)
            {
                // None: every layer drawn by the redraw is cleared again.
                this.DisplayDimsAndTags();
                this.DimLinesModels.Children.Clear();
                this.TagsOverlay.Children.Clear();
                this.DimsOverlay.Children.Clear();
                this.CoordinateOverlay.Children.Clear();
                isCoordinateLinesAdded = false;
            }           
        }
        #endregion
    }
}
