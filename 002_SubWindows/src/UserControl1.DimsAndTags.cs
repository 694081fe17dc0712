using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Documents;
using System.Windows.Media.TextFormatting;

namespace SubWindows
{
    /// <summary>
    /// UserControl1.xaml 的交互逻辑
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// Each call throws away the previous dims and tags and rebuilds them all from the current
        /// form values, so it can be called again after any edit. Only the coordinate lines are
        /// kept between calls.
        /// </summary>
        public void DisplayDimsAndTags()
        {                     
                // The CoordinateLines instance is not stored, so only its construction matters
                // here. The flag makes that construction run once for the life of this control
                // rather than on every redraw.
                if (!isCoordinateLinesAdded)
            {
                CoordinateLines coordinateLines = new CoordinateLines(this);
                isCoordinateLinesAdded = true;
            }
             
            // The three overlay collections are emptied first so that a redraw does not stack new
            // items on top of old ones. The nozzle-on-nozzle branch below adds its text box
            // straight into TagsOverlay, so without this its tags would pile up.
            DimLinesModels.Children.Clear();
            TagsOverlay.Children.Clear();
            DimsOverlay.Children.Clear();

            // One local is reused for the whole method, and every branch assigns a fresh
            // AddDimsAndTags before using it. No helper state is carried from one part to the
            // next.
            AddDimsAndTags dimsAndTags;

            // The liquid-level tag is drawn only when the 3D sketch label option is set. A
            // horizontal vessel passes 0.0 as the third argument and the level as the fourth. A
            // vertical vessel passes the level for both.
            if (ud.isHorVessel && ud.frmLiquidLevelWinData.chLabel3DSketch)
            {
                double liquidLevel = Convert.ToDouble(ud.frmLiquidLevelWinData.txtLiquidLevel);
                dimsAndTags = new AddDimsAndTags();
                dimsAndTags.LiquidLevelTag(this, ud.currentShellID, 0.0, liquidLevel, ud.currentShellID);
            }
            else if (!ud.isHorVessel && ud.frmLiquidLevelWinData.chLabel3DSketch)
            {
                double liquidLevel = Convert.ToDouble(ud.frmLiquidLevelWinData.txtLiquidLevel);
                dimsAndTags = new AddDimsAndTags();
                dimsAndTags.LiquidLevelTag(this, ud.currentShellID, liquidLevel, liquidLevel, ud.currentShellID);
            }

            // Children are visited from the last one added back to the first, so tags are created
            // in that order. Each child is tested against the part types in the order written
            // below, and a child that matches none of them gets no dimension or tag.
            for (int i = SolidModels.Children.Count - 1; i >= 0; i--)
            {
                if (SolidModels.Children[i] is ASMECylinder)
                {
                    ASMECylinder cylinder = SolidModels.Children[i] as ASMECylinder;
                    dimsAndTags = new AddDimsAndTags();
                    // The tag sits at the middle of the shell: existing elevation plus half the
                    // shell length. For example, elevation 1000 and shell length 3000 put the tag
                    // at 1000 + 1500 = 2500.
                    dimsAndTags.CylinderTags(this, Convert.ToDouble(cylinder.frmCylinderDimensions.txtShellDiam_L.Text), cylinder.frmCylinder.txtIdentifier.Text,
                        cylinder.existingCylinderElevation + Convert.ToDouble(cylinder.frmCylinderDimensions.txtShell_L.Text) / 2);
                    // The diameter extension line is placed at the cylinder's Z2 coordinate and
                    // uses the positive shell diameter.
                    dimsAndTags.DimExtention(this, Convert.ToDouble(cylinder.frmCylinderDimensions.txtShellDiam_L.Text), cylinder.Z2);
                }
                else if (SolidModels.Children[i] is TransitionASME)
                {
                    TransitionASME transition = SolidModels.Children[i] as TransitionASME;
                    dimsAndTags = new AddDimsAndTags();
                    // A transition is tagged like a cylinder, using its large-end diameter and the
                    // midpoint of its overall length. For example, elevation 4000 and overall
                    // length 600 give 4300.
                    dimsAndTags.CylinderTags(this, Convert.ToDouble(transition.frmTransitionDimWin.txtLargeEndDia_L.Text),
                        transition.frmTransitionWin.txtIdentifier.Text, transition.existingTransitionElevation +
                        Convert.ToDouble(transition.frmTransitionDimWin.txtOverallLength_L.Text) / 2);
                    // The extension line for a transition also sits at its Z2 and uses the
                    // large-end diameter.
                    dimsAndTags.DimExtention(this, Convert.ToDouble(transition.frmTransitionDimWin.txtLargeEndDia_L.Text), transition.Z2);
                }
                else if (SolidModels.Children[i] is Ellipsoid)
                {
                    Ellipsoid ellipsoid = SolidModels.Children[i] as Ellipsoid;
                    // Ellipsoid heads are split by headName. A first seal head gets only a tag,
                    // and only when its form is not marked as a boot head. A first seal head that
                    // is marked as a boot head enters this branch but passes neither inner test,
                    // so it gets nothing.
                    if (ellipsoid.headName == "firstSealHead")
                    {
                        dimsAndTags = new AddDimsAndTags();
                        if (ellipsoid.frmEllipsoidalHeadDimensions != null && !ellipsoid.frmEllipsoidalHeadDimensions.isBootHead)
                        {
                            // Head diameters are passed to CylinderTags with their sign flipped,
                            // while cylinders and transitions pass a positive diameter. Any change
                            // here has to keep that sign convention.
                            double headDiameter = -Convert.ToDouble(ellipsoid.frmEllipsoidalHeadDimensions.txtHeadDia_L.Text);
                            // The identifier always comes from frmEllipsoidal, whether the
                            // dimensions come from the ellipsoidal form or the hemispherical one.
                            string identifier = ellipsoid.frmEllipsoidal.txtIdentifier.Text;
                            double elevation = ellipsoid.existingEllipsoidalElevation;
                            dimsAndTags.CylinderTags(this, headDiameter,identifier, elevation);
                        }
                       else if (ellipsoid.frmHemiHeadDimWin != null && !ellipsoid.frmHemiHeadDimWin.isBootHead)
                        {
                            double headDiameter = -Convert.ToDouble(ellipsoid.frmHemiHeadDimWin.txtHeadDia_L.Text);
                            string identifier = ellipsoid.frmEllipsoidal.txtIdentifier.Text;
                            double elevation = ellipsoid.existingEllipsoidalElevation;
                            dimsAndTags.CylinderTags(this, headDiameter, identifier, elevation);
                        }
                }
                    else if (ellipsoid.headName == "secondSealHead")
                    {
                        // A second seal head gets a tag and, unlike the first head, a diameter
                        // extension line as well. No boot-head test is made here.
                        dimsAndTags = new AddDimsAndTags();
                        if (ellipsoid.frmEllipsoidalHeadDimensions != null)
                        {
                            double headDiameter = -Convert.ToDouble(ellipsoid.frmEllipsoidalHeadDimensions.txtHeadDia_L.Text);
                            string identifier = ellipsoid.frmEllipsoidal.txtIdentifier.Text;
                            double elevation = ellipsoid.existingEllipsoidalElevation;
                            dimsAndTags.CylinderTags(this, headDiameter, identifier, elevation);
                            // The extension line is placed at ud.z1 plus ud.secondHeadSF. For
                            // example, z1 = 5000 and secondHeadSF = 50 put it at 5050. The final
                            // true argument is passed only on these head extension calls.
                            double DimY = ud.z1 + ud.secondHeadSF;
                            dimsAndTags.DimExtention(this, Convert.ToDouble(ellipsoid.frmEllipsoidalHeadDimensions.txtHeadDia_L.Text), DimY,true);
                        }
                        else if (ellipsoid.frmHemiHeadDimWin != null)
                        {
                            double headDiameter = -Convert.ToDouble(ellipsoid.frmHemiHeadDimWin.txtHeadDia_L.Text);
                            string identifier = ellipsoid.frmEllipsoidal.txtIdentifier.Text;
                            double elevation = ellipsoid.existingEllipsoidalElevation;
                            dimsAndTags.CylinderTags(this, headDiameter , identifier, elevation);
                            double DimY = ud.z1 + ud.secondHeadSF;
                            dimsAndTags.DimExtention(this, Convert.ToDouble(ellipsoid.frmHemiHeadDimWin.txtHeadDia_L.Text), DimY,true);
                        }
                    }
                   else if ( ellipsoid.frmEllipsoidalHeadDimensions != null && ellipsoid.frmEllipsoidalHeadDimensions.isBootHead)
                    {
                        dimsAndTags = new AddDimsAndTags();
                        double headDiameter = -Convert.ToDouble(ellipsoid.frmEllipsoidalHeadDimensions.txtHeadDia_L.Text);
                        string identifier = ellipsoid.frmEllipsoidal.txtIdentifier.Text;
                        // The boot head's tag starts on the vessel axis, half the head's ZLength
                        // below its recorded elevation, before it is moved into the frame of the
                        // nozzle it hangs from.
                        double elevation = ellipsoid.existingEllipsoidalElevation - ellipsoid.ZLength / 2;
                        Point3D point = new Point3D(0, 0, elevation);
                        // No tag is drawn unless the attached-to combo has items and one of them
                        // is selected. Without a selection there is no nozzle to build the
                        // transform from.
                        if (ellipsoid.frmEllipsoidalHeadDimensions.cmbAttachedTo.Items.Count>0&& ellipsoid.frmEllipsoidalHeadDimensions.cmbAttachedTo.SelectedItem!=null)
                        {
                            // FindPart2Tag searches SolidModels by the selected item's text. Only
                            // its nozzle result is used here, so a boot head attached to anything
                            // else gets no tag.
                            FindPart2Tag findPart = new FindPart2Tag(SolidModels, ellipsoid.frmEllipsoidalHeadDimensions.cmbAttachedTo.SelectedItem.ToString());
                            if (findPart.nozzleFlangeFound != null)
                            {
                                // These four values are built the same way every time this method
                                // makes a BootHeadTransform3D: the constant -90, the host nozzle's
                                // around-vessel angle, its datum offset, and minus
                                // (FlangeFaceToCenter - FlangeLength). For example, 800 - 150
                                // gives y = -650. Keep all copies in step, or boot-head tags and
                                // tags of nozzles on boot heads will drift apart.
                                double RotateAx = -90;
                                double RotateAZ = findPart.nozzleFlangeFound.NozzleAroundVesselAngle;
                                double Movez = findPart.nozzleFlangeFound.NozzleOffsetDatum;
                                double y = -(findPart.nozzleFlangeFound.FlangeFaceToCenter - findPart.nozzleFlangeFound.FlangeLength);
                                BootHeadTransform3D bootHeadTransform3D = new BootHeadTransform3D(RotateAx, RotateAZ, Movez, y);
                                // The axis point is mapped through the combined transform into
                                // model coordinates, and the tag is placed at the resulting point.
                                point = bootHeadTransform3D.combinedTransform.Transform(point);
                                dimsAndTags.BootHeadTag(this, headDiameter, identifier, point);
                            }
                        }
                    }
                   else if (ellipsoid.frmHemiHeadDimWin != null && ellipsoid.frmHemiHeadDimWin.isBootHead)
                    {
                        // A hemispherical boot head is handled exactly like the ellipsoidal one,
                        // but all of its values come from frmHemiHeadDimWin.
                        dimsAndTags = new AddDimsAndTags();
                        double headDiameter = -Convert.ToDouble(ellipsoid.frmHemiHeadDimWin.txtHeadDia_L.Text);
                        string identifier = ellipsoid.frmEllipsoidal.txtIdentifier.Text;
                        // The starting point again sits half of ZLength below the recorded
                        // elevation, on the vessel axis.
                        double elevation = ellipsoid.existingEllipsoidalElevation - ellipsoid.ZLength / 2;
                        Point3D point = new Point3D(0, 0, elevation);
                        if (ellipsoid.frmHemiHeadDimWin.cmbAttachedTo.Items.Count > 0 && ellipsoid.frmHemiHeadDimWin.cmbAttachedTo.SelectedItem != null)
                        {
                            FindPart2Tag findPart = new FindPart2Tag(SolidModels, ellipsoid.frmHemiHeadDimWin.cmbAttachedTo.SelectedItem.ToString());
                            if (findPart.nozzleFlangeFound != null)
                            {
                                double RotateAx = -90;
                                double RotateAZ = findPart.nozzleFlangeFound.NozzleAroundVesselAngle;
                                double Movez = findPart.nozzleFlangeFound.NozzleOffsetDatum;
                                double y = -(findPart.nozzleFlangeFound.FlangeFaceToCenter - findPart.nozzleFlangeFound.FlangeLength);
                                BootHeadTransform3D bootHeadTransform3D = new BootHeadTransform3D(RotateAx, RotateAZ, Movez,y
                                  );
                                point = bootHeadTransform3D.combinedTransform.Transform(point);
                                dimsAndTags.BootHeadTag(this, headDiameter, identifier, point);
                            }
                        }
                    }
                 }
                 else if (SolidModels.Children[i] is FlangeDishedHeadASME)
                 {
                    // Flanged and dished heads follow the same split by headName as the ellipsoid
                    // heads. The boot-head test reads frmFDHeadDimWin directly.
                    FlangeDishedHeadASME FDHead = SolidModels.Children[i] as FlangeDishedHeadASME;
                    if (FDHead.headName == "firstSealHead" && !FDHead.frmFDHeadDimWin.isBootHead)
                    {
                        dimsAndTags = new AddDimsAndTags();
                        if (FDHead.frmFDHeadDimWin != null)
                        {
                            double headDiameter = -Convert.ToDouble(FDHead.frmFDHeadDimWin.txtHeadDia_L.Text);
                            string identifier = FDHead.frmEllipsoidal.txtIdentifier.Text;
                            double elevation = FDHead.existingEllipsoidalElevation;
                            // A first seal FD head is tagged at its recorded elevation with a
                            // negated head diameter, the same as an ellipsoid first head.
                            dimsAndTags.CylinderTags(this, headDiameter, identifier, elevation);
                        }
                    }
                    else if (FDHead.headName == "secondSealHead")
                    {
                        dimsAndTags = new AddDimsAndTags();
                        if (FDHead.frmFDHeadDimWin != null)
                        {
                            double headDiameter = -Convert.ToDouble(FDHead.frmFDHeadDimWin.txtHeadDia_L.Text);
                            string identifier = FDHead.frmEllipsoidal.txtIdentifier.Text;
                            double elevation = FDHead.existingEllipsoidalElevation;
                            dimsAndTags.CylinderTags(this, headDiameter, identifier, elevation);
                            double DimY = ud.z1 + ud.secondHeadSF;
                            // The extension line for a second seal FD head uses the same ud.z1 +
                            // ud.secondHeadSF position as the ellipsoid case.
                            dimsAndTags.DimExtention(this, Convert.ToDouble(FDHead.frmFDHeadDimWin.txtHeadDia_L.Text), DimY,true);
                        }
                    }
                    else if (FDHead.frmFDHeadDimWin.isBootHead)
                    {
                        dimsAndTags = new AddDimsAndTags();
                        double headDiameter = -Convert.ToDouble(FDHead.frmFDHeadDimWin.txtHeadDia_L.Text);
                        string identifier = FDHead.frmEllipsoidal.txtIdentifier.Text;
                        // A boot FD head's starting point sits NuckleRadius below the recorded
                        // elevation, where ellipsoid boot heads use half of ZLength.
                        double elevation = FDHead.existingEllipsoidalElevation - FDHead.NuckleRadius;
                        Point3D point = new Point3D(0, 0, elevation);
                        if (FDHead.frmFDHeadDimWin.cmbAttachedTo.Items.Count > 0 && FDHead.frmFDHeadDimWin.cmbAttachedTo.SelectedItem != null)
                        {
                            FindPart2Tag findPart = new FindPart2Tag(SolidModels, FDHead.frmFDHeadDimWin.cmbAttachedTo.SelectedItem.ToString());
                            if (findPart.nozzleFlangeFound != null)
                            {
                                double RotateAx = -90;
                                double RotateAZ = findPart.nozzleFlangeFound.NozzleAroundVesselAngle;
                                double Movez = findPart.nozzleFlangeFound.NozzleOffsetDatum;
                                double y = -(findPart.nozzleFlangeFound.FlangeFaceToCenter - findPart.nozzleFlangeFound.FlangeLength);
                                // This uses the same four-value BootHeadTransform3D recipe as the
                                // ellipsoid boot heads above.
                                BootHeadTransform3D bootHeadTransform3D = new BootHeadTransform3D(RotateAx, RotateAZ, Movez, y);
                                point = bootHeadTransform3D.combinedTransform.Transform(point);
                                dimsAndTags.BootHeadTag(this, headDiameter, identifier, point);
                            }
                        }
                    }
                 }
                 else if (SolidModels.Children[i] is SkirtASME)
                 {
                    SkirtASME skirt = SolidModels.Children[i] as SkirtASME;
                    double skirtDiameter;
                    // The skirt's dimension diameter is the base plate OD when a single base plate
                    // form exists; otherwise it is the skirt bottom diameter.
                    if (skirt.frmSingleBasePlateWin != null)
                    {
                        skirtDiameter = Convert.ToDouble(skirt.frmSingleBasePlateWin.txtBasePlateOD_L.Text);
                    }
                    else
                    {
                        skirtDiameter = Convert.ToDouble(skirt.frmSkirtSupportWin.txtBottomDiameter_L.Text);
                    }
                    double skirtBaseToSeamTopHead = Convert.ToDouble(skirt.frmSkirtSupportWin.txtOverallLength_L.Text);
                    double skirtOffset = Convert.ToDouble(skirt.frmSkirtSupportWin.txtOffset_L.Text);
                    dimsAndTags = new AddDimsAndTags();
                    // The skirt dimension sits below the datum by the overall length plus the
                    // offset. For example, 2000 + 100 gives -2100.
                    dimsAndTags.SkirtDimExtention(this, skirtDiameter, -(skirtBaseToSeamTopHead + skirtOffset));
                 }
                 else if (SolidModels.Children[i] is SupportLegsASME)
                 {
                    SupportLegsASME legs = SolidModels.Children[i] as SupportLegsASME;
                    double supportZ = Convert.ToDouble(legs.frmSupportLegsWin1.txtBaseToSeam_L.Text);
                    dimsAndTags = new AddDimsAndTags(); 
                    // The leg dimension angle is 90 minus the typed angular position, so a
                    // position of 30 gives 60.
                    double angle = 90 - Convert.ToDouble(legs.frmSupportLegsWin1.txtAngularPosition.Text);
                    double MovementZ = Convert.ToDouble(ud.frmSetDatumWinData.txtOffsetDatum);
                    // The dimension width is 1.2 times the current shell ID, drawn at minus the
                    // base-to-seam distance.
                    dimsAndTags.DimExtentionRotated(this, 1.2*ud.currentShellID, -supportZ,angle);
                 }
                 else if (SolidModels.Children[i] is SupportLugsASME)
                 {
                    SupportLugsASME lugs = SolidModels.Children[i] as SupportLugsASME;
                    double supportRadious = Convert.ToDouble(lugs.frmSupportLugsWin.txtDisToDatum_L.Text);
                    // The lug angle is 360 divided by the lug count, minus the typed position. For
                    // example, 4 lugs at 15 gives 90 - 15 = 75. The division is done in double, so
                    // a count of zero gives an infinite angle rather than an exception.
                    double angle2 = 360/Convert.ToDouble(lugs.frmSupportLugsWin.numUDNumberLugs.Value) - Convert.ToDouble(lugs.frmSupportLugsWin.txtAngularPosition.Text);

                    dimsAndTags = new AddDimsAndTags();
                    // The span passed is the shell ID plus two base-plate widths. For example,
                    // 2000 + 2 × 150 = 2300.
                    dimsAndTags.DimExtentionLugs(this, (ud.currentShellID + 2 * Convert.ToDouble(lugs.frmSupportLugsWin.txtBasePlateWidth_L.Text)), supportRadious, angle2);
                 }
                 else if (SolidModels.Children[i] is SaddlesASME)
                 {
                    double MovementZ = Convert.ToDouble( ud.frmSetDatumWinData.txtOffsetDatum);
                    SaddlesASME saddle = SolidModels.Children[i] as SaddlesASME;
                    double saddleBaseLength = Convert.ToDouble(saddle.frmSaddleDesign2Win.txtBaseLength_L.Text);
                    double saddleToDatum = Convert.ToDouble(saddle.frmSaddleDesignWin.txtSaddleToDatum_L.Text);
                        // The saddle-to-datum distance is shifted by the datum offset, so 1500
                        // with an offset of 200 becomes 1700 before it reaches SaddleDim.
                        saddleToDatum += MovementZ;
                    double saddleHeight = Convert.ToDouble(saddle.frmSaddleDesignWin.txtSaddleHeight_L.Text);
                    double saddleToSaddle = Convert.ToDouble(saddle.frmSaddleDesignWin.txtSaddleToSaddle_L.Text);
                    dimsAndTags = new AddDimsAndTags();
                    dimsAndTags.SaddleDim(this, saddleBaseLength, saddleToDatum, saddleHeight, saddleToSaddle);
                 }
                 else if (SolidModels.Children[i] is NozzleASME)
                 {
                    // Nozzles take one of three paths chosen by cmbDimesionDatum.SelectedIndex: 0
                    // is measured from the vessel datum, 1 attaches to another nozzle, and 2 or 3
                    // attaches to a cylinder, transition, head or blind. Any other index,
                    // including -1, draws nothing for the nozzle.
                    double MovementZ = Convert.ToDouble(ud.frmSetDatumWinData.txtOffsetDatum);
                    NozzleASME nozzle = SolidModels.Children[i] as NozzleASME;

                    if (nozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0)
                    {
                    // The tag text is the nozzle mark followed by the pipe size text in brackets,
                    // with the first four characters of selectedPipeNPS's string form dropped. The
                    // same format is built again in the other nozzle branches.
                    string nozzleTag = nozzle.frmNozzleTypesWin.txtNozzleMark.Text + "(" +
                        nozzle.frmNozzleTypesWin.selectedPipeNPS.ToString().Substring(4) + "\")";
                    // The radial distance starts as the typed nozzle distance. For type 11 and
                    // type 12 nozzles it is replaced by half the shell ID plus the pad flange
                    // thickness plus the shell nominal thickness. For example, 1000 + 40 + 12 =
                    // 1052.
                    double nozzlePositionOnVessel = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text);
                        if (nozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked)
                        {
                            nozzlePositionOnVessel = ud.currentShellID / 2 +
                            Convert.ToDouble(nozzle.frmNozzleDetailsWin.txtType11PadFlgThk_L.Text) +
                            ud.currentShellNominalThickness;
                        }
                        else if (nozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                        {
                            nozzlePositionOnVessel = ud.currentShellID / 2 +
                           Convert.ToDouble(nozzle.frmNozzleDetailsWin.txtType12PadFlgThk_L.Text) +
                            ud.currentShellNominalThickness;
                        }
                        // With a blind flange, the blind's extension is added on top, whichever of
                        // the distances above was chosen.
                        if (nozzle.frmNozzleTypesWin.currentNozzleWithBlind) {
                            nozzlePositionOnVessel += nozzle.frmNozzleDetailsWin.blindFlgExten;
                        }

                        // A radial nozzle's angle is passed to NozzleTags in degrees as typed. The
                        // offset and tilted branches convert their angles to radians before
                        // passing them to OffsetNozzleTags.
                        if (nozzle.frmNozzleTypesWin.rdNozzleRadial.Checked)   //if the nozzle is a radial one
                        {
                            dimsAndTags = new AddDimsAndTags();
                            dimsAndTags.NozzleTags(this, nozzlePositionOnVessel, nozzleTag,
                                Convert.ToDouble(nozzle.frmNozzleTypesWin.txtOffsetL_L.Text) + MovementZ, //to its center line
                                Convert.ToDouble(nozzle.frmNozzleTypesWin.txtAngle.Text));
                        }
                        else if (nozzle.frmNozzleTypesWin.rdNozzleOffset.Checked ||
                            (nozzle.frmNozzleTypesWin.rdNozzlePerpendicular.Checked))   //this is for offset and perpendicular nozzles.
                        {
                            double offsetDistance = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtOffset_L.Text);
                            double rotateAngle = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtAngle.Text) * Math.PI / 180;
                            // These two lines rotate the point (distance, -offset) by the nozzle
                            // angle. For example, at 90° with distance 1052 and offset 200,
                            // left-right = 0 + 200 = 200 and up-down = 1052 - 0 = 1052.
                            double resultLeftRightOffset = nozzlePositionOnVessel * Math.Cos(rotateAngle) + offsetDistance * Math.Sin(rotateAngle);
                            double resultUpDownOffset = nozzlePositionOnVessel * Math.Sin(rotateAngle) - offsetDistance * Math.Cos(rotateAngle);
                            // The longitudinal position is the typed offset plus the datum offset,
                            // the same value the radial branch passes.
                            double resultedLongnitudinalDirection = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtOffsetL_L.Text) + MovementZ;
                            dimsAndTags = new AddDimsAndTags();
                            dimsAndTags.OffsetNozzleTags(this, resultLeftRightOffset, resultUpDownOffset, resultedLongnitudinalDirection, nozzleTag, rotateAngle);
                        }
                        else if (nozzle.frmNozzleTypesWin.rdNozzleTilted.Checked)
                        {
                            // A tilted nozzle's X and Y come from FlangeFaceToCenter at its
                            // around-vessel angle, which is converted from degrees here. Its Z
                            // adds the pipe-plus-flange length times the sine of tiltAngle, which
                            // Math.Sin takes as already in radians.
                            double resultX = nozzle.FlangeFaceToCenter * Math.Cos(nozzle.NozzleAroundVesselAngle * Math.PI / 180);
                            double resultY = nozzle.FlangeFaceToCenter * Math.Sin(nozzle.NozzleAroundVesselAngle * Math.PI / 180);
                            double resultZ = nozzle.NozzleOffsetDatum + (nozzle.PipeLength + nozzle.FlangeLength) * Math.Sin(nozzle.tiltAngle);
                            double rotateAngle = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtAngle.Text) * Math.PI / 180;
                            dimsAndTags = new AddDimsAndTags();
                            dimsAndTags.OffsetNozzleTags(this, resultX, resultY, resultZ, nozzleTag, rotateAngle);
                        }              
                    }
                    else
                    {
                    if (nozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 1)
                    {
                        // BoreAngle is the arcsine of BoreSize over ParNozzleID, and
                        // R0MinusPointValue is the half-ID times (1 - cos BoreAngle). For example,
                        // 100 over 200 gives 30°, and 100 × (1 - 0.866) ≈ 13.4. A bore larger than
                        // the parent ID gives NaN, which then flows into the transforms.
                        double BoreAngle = Math.Asin(nozzle.BoreSize / nozzle.ParNozzleID);
                        double R0MinusPointValue = (nozzle.ParNozzleID / 2) * (1 - Math.Cos(BoreAngle));

                        // The tag point starts on the z axis at FlangeLength and is moved only by
                        // whichever transform is chosen below. If no branch applies, it is used as
                        // it stands.
                        Point3D point3DOnNozzle = new Point3D(0, 0, nozzle.FlangeLength);

                        // The attached-to list is refilled from the current nozzle tags, and the
                        // tag chosen before is selected again. The saved index is used only when
                        // that tag is no longer in the list.
                        int savedIndex = nozzle.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedIndex;
                        object savedItem = nozzle.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem;
                        nozzle.frmNozzleTypesWin.cmbComponentAttachedTo.Items.Clear();
                        // The nozzle tags are sorted with the default comparer before they are
                        // added. Sorting can shift positions as tags change, which is why the
                        // selection is restored by item first and by index only as a fallback.
                        var sortedLevels = PVPUtility.GetNozzleTags(SolidModels).OrderBy(c => c).ToArray();
                        nozzle.frmNozzleTypesWin.cmbComponentAttachedTo.Items.AddRange(sortedLevels);
                        int restoredIndex = savedItem != null ? nozzle.frmNozzleTypesWin.cmbComponentAttachedTo.Items.IndexOf(savedItem) : -1;
                        nozzle.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedIndex = restoredIndex >= 0 ? restoredIndex : savedIndex;
                        // The lookup needs an item to be selected after the restore. If nothing is
                        // selected, SelectedItem is null and the ToString call throws.
                        FindPart2Tag nozzleOnNozzle = new FindPart2Tag(SolidModels, nozzle.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString());
                        NozzleASME attachedToNozzle = nozzleOnNozzle.nozzleFlangeFound;
                        // The transform used depends on how the parent nozzle is dimensioned. A
                        // datum-measured parent uses a cylinder transform, and a seam-measured
                        // parent (index 2 or 3) is traced one step further to its own host. For a
                        // parent that itself sits on a nozzle, the point is left unchanged.
                        if (attachedToNozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0)
                        {
                            if (attachedToNozzle.frmNozzleTypesWin.rdNozzleOffset.Checked)
                            {
                                // An offset parent needs the ten-argument offset transform, which
                                // receives the nozzle's own offsets and angles in this order.
                                Nozzle2NozzleOnOffsetCylinderTransform3D nozzle2NozzleOnOffsetCylinderTransform3D = new Nozzle2NozzleOnOffsetCylinderTransform3D(
                                    nozzle.NozzleAroundVesselAngle, nozzle.FlangeFaceToCenter, nozzle.FlangeLength,
                                    nozzle.NozzleOffset, nozzle.PipeLength, nozzle.ParNozzleID, nozzle.BoreSize,
                                    nozzle.NozzleOffsetDatum, nozzle.NozzleAroundNozzleAngle, nozzle.Nozzle2NozzleOffset);
                                point3DOnNozzle = nozzle2NozzleOnOffsetCylinderTransform3D.combinedTransform.Transform(point3DOnNozzle);
                            }
                            else
                            {
                                // Every other datum-measured parent uses the cylinder transform
                                // with the two 90 constants. Its last argument is the parent
                                // half-ID plus pipe length minus R0MinusPointValue, for example
                                // 100 + 300 - 13.4 = 386.6.
                                Nozzle2NozzleOnCylinderTransform3D nozzle2NozzleOnCylinderTransform3D = new Nozzle2NozzleOnCylinderTransform3D(90, nozzle.NozzleAroundVesselAngle, nozzle.NozzleOffsetDatum,
                                nozzle.FlangeFaceToCenter - nozzle.Nozzle2NozzleOffset, 90, nozzle.NozzleAroundNozzleAngle,
                                nozzle.ParNozzleID / 2 + nozzle.PipeLength-R0MinusPointValue);
                                point3DOnNozzle = nozzle2NozzleOnCylinderTransform3D.combinedTransform.Transform(point3DOnNozzle);
                            }
                        }
                        else if (attachedToNozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2 || attachedToNozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3)
                        {
                            // The lookup is repeated on the parent's own attached-to selection, so
                            // the choice between head and cylinder follows what the parent sits
                            // on.
                            nozzleOnNozzle = new FindPart2Tag(SolidModels, attachedToNozzle.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString());
                            if (nozzleOnNozzle.ellipsoidalHeadFound != null || nozzleOnNozzle.FDHeadFound != null)
                            {
                                // The head transform is configured by copying the nozzle's
                                // properties one by one before a transform method is called, so
                                // any new property it needs must be copied here as well.
                                Nozzle2NozzleOnHeadsTransform3D nozzle2NozzleOnHeadsTransform3D = new Nozzle2NozzleOnHeadsTransform3D();
                                nozzle2NozzleOnHeadsTransform3D.NozzleOrianType = nozzle.NozzleOrianType;
                                nozzle2NozzleOnHeadsTransform3D.IsOnCone = nozzle.IsOnCone;
                                nozzle2NozzleOnHeadsTransform3D.IsOnFirstHead = nozzle.IsOnFirstHead;
                                nozzle2NozzleOnHeadsTransform3D.IsOnSecondHead = nozzle.IsOnSecondHead;
                                nozzle2NozzleOnHeadsTransform3D.IsOnInternalHead = nozzle.IsOnInternalHead;
                                nozzle2NozzleOnHeadsTransform3D.alpha = nozzle.alpha;
                                nozzle2NozzleOnHeadsTransform3D.Phai = nozzle.Phai;
                                nozzle2NozzleOnHeadsTransform3D.NozzleAroundVesselAngle = nozzle.NozzleAroundVesselAngle;
                                nozzle2NozzleOnHeadsTransform3D.NozzleAroundNozzleAngle = nozzle.NozzleAroundNozzleAngle;
                                nozzle2NozzleOnHeadsTransform3D.R0 = nozzle.R0;
                                nozzle2NozzleOnHeadsTransform3D.FlangeFaceToCenter = nozzle.FlangeFaceToCenter;
                                nozzle2NozzleOnHeadsTransform3D.FlangeLength = nozzle.FlangeLength;
                                nozzle2NozzleOnHeadsTransform3D.Theta = nozzle.Theta;
                                nozzle2NozzleOnHeadsTransform3D.NozzleOffsetDatum = nozzle.NozzleOffsetDatum;
                                nozzle2NozzleOnHeadsTransform3D.PipeLength = nozzle.PipeLength;
                                nozzle2NozzleOnHeadsTransform3D.CurrentShellThickness = nozzle.CurrentShellThickness;
                                nozzle2NozzleOnHeadsTransform3D.IsNozzleOnNozzle = nozzle.IsNozzleOnNozzle;
                                nozzle2NozzleOnHeadsTransform3D.BoreSize = nozzle.BoreSize;
                                nozzle2NozzleOnHeadsTransform3D.ParNozzleID = nozzle.ParNozzleID;
                                nozzle2NozzleOnHeadsTransform3D.Nozzle2NozzleOffset = nozzle.Nozzle2NozzleOffset;

                                // The orientation string selects which transform method builds
                                // tagPoint. If the string matches none of the three cases,
                                // tagPoint is read without any of them having run.
                                if (nozzle.NozzleOrianType == "rdNozzleRadial" || nozzle.NozzleOrianType == "rdNozzlePerpendicular")

                                    nozzle2NozzleOnHeadsTransform3D.RadialNozzleTransform3D();
                                else if (nozzle.NozzleOrianType == "rdNozzleHillSide")
                                    nozzle2NozzleOnHeadsTransform3D.OffsetNozzleTransform3D();
                                else if (nozzle.NozzleOrianType == "rdNozzlePerpendicularOnHead")
                                {
                                    // y0 is copied only for nozzles perpendicular on a head, which
                                    // is the only case that calls the perpendicular offset method.
                                    nozzle2NozzleOnHeadsTransform3D.y0 = nozzle.y0;
                                    nozzle2NozzleOnHeadsTransform3D.PerpendicularNozzleOffsetTransform3D();
                                }
                                // The head path takes its result from tagPoint instead of
                                // transforming point3DOnNozzle, so the FlangeLength start point is
                                // not used here.
                                point3DOnNozzle = nozzle2NozzleOnHeadsTransform3D.tagPoint;
                                    }
                            else if (nozzleOnNozzle.cylinderFound != null)
                            {
                                Nozzle2NozzleOnCylinderTransform3D nozzle2NozzleOnCylinderTransform3D = new Nozzle2NozzleOnCylinderTransform3D(90, nozzle.NozzleAroundVesselAngle, nozzle.NozzleOffsetDatum,
                                nozzle.FlangeFaceToCenter - nozzle.Nozzle2NozzleOffset, 90, nozzle.NozzleAroundNozzleAngle,
                                nozzle.ParNozzleID / 2 + nozzle.PipeLength- R0MinusPointValue);
                                point3DOnNozzle = nozzle2NozzleOnCylinderTransform3D.combinedTransform.Transform(point3DOnNozzle);
                            }
                        }

                        // Nozzle-on-nozzle tags are built here as a bold blue text box, not
                        // through AddDimsAndTags. Its text uses the same mark and size format as
                        // nozzleTag in the other branches.
                        TextBox nozzleMarkTextBox = new TextBox()
                        {
                            Text = nozzle.frmNozzleTypesWin.txtNozzleMark.Text + "(" + nozzle.frmNozzleTypesWin.selectedPipeNPS.ToString().Substring(4) + "\")",
                            FontWeight = FontWeights.Bold,
                            FontSize = 14D,
                            Foreground = Brushes.Blue,
                            Background = Brushes.Transparent,
                            IsEnabled = true,
                            IsReadOnly = false,
                        };
                        // SetPosition3D attaches the 3D point to the text box, and the box is then
                        // added to TagsOverlay, which was cleared at the start of the method.
                        Overlay.SetPosition3D(nozzleMarkTextBox, point3DOnNozzle);
                        TagsOverlay.Children.Add(nozzleMarkTextBox);

                    }
                    else if (nozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2 ||
                    nozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3)
                    {
                        // For seam-measured nozzles the same tag format is built, and the
                        // attached-to list is rebuilt from several part groups.
                        string nozzleTag = nozzle.frmNozzleTypesWin.txtNozzleMark.Text + "(" +
                        nozzle.frmNozzleTypesWin.selectedPipeNPS.ToString().Substring(4) + "\")";

                        int savedIndex2 = nozzle.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedIndex;
                        object savedItem2 = nozzle.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem;
                        // The list is filled as cylinder and transition tags, then head tags for
                        // the chosen seam side, then boot head tags. Each group is sorted on its
                        // own, so the combo as a whole is not in one sorted order.
                        nozzle.frmNozzleTypesWin.cmbComponentAttachedTo.Items.Clear();
                        var sortedLevels2 = PVPUtility.GetCylinderTransitionTags(SolidModels).OrderBy(c => c).ToArray();
                        nozzle.frmNozzleTypesWin.cmbComponentAttachedTo.Items.AddRange(sortedLevels2);

                        if (nozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2)
                        {
                            // Index 2 adds the tags returned by GetHeadTagsRightSeam.
                            var sortedLevels3 = PVPUtility.GetHeadTagsRightSeam(SolidModels).OrderBy(c => c).ToArray();
                            nozzle.frmNozzleTypesWin.cmbComponentAttachedTo.Items.AddRange(sortedLevels3);
                        }
                        else if (nozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3)
                        {
                            // Index 3 adds the tags returned by GetHeadTagsLeftSeam.
                            var sortedLevels4 = PVPUtility.GetHeadTagsLeftSeam(SolidModels).OrderBy(c => c).ToArray();
                            nozzle.frmNozzleTypesWin.cmbComponentAttachedTo.Items.AddRange(sortedLevels4);
                        }
                        var sortedLevels5 = PVPUtility.GetBootHeadTags(SolidModels).OrderBy(c => c).ToArray();
                        nozzle.frmNozzleTypesWin.cmbComponentAttachedTo.Items.AddRange(sortedLevels5);
                        // runHandler is false only while the selection is assigned and is set true
                        // straight after, so anything in the form that checks it sees false during
                        // this programmatic change.
                        nozzle.frmNozzleTypesWin.runHandler = false;
                        int restoredIndex2 = savedItem2 != null ? nozzle.frmNozzleTypesWin.cmbComponentAttachedTo.Items.IndexOf(savedItem2) : -1;
                        nozzle.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedIndex = restoredIndex2 >= 0 ? restoredIndex2 : savedIndex2;
                        nozzle.frmNozzleTypesWin.runHandler = true;

                        // The part types are checked in this order: ellipsoid head, FD head,
                        // appendix 2 blind, then cylinder. The first non-null result decides the
                        // tag, and a tag matching none of them gets no nozzle tag.
                        string attachedTo = nozzle.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString();
                        FindPart2Tag findPart = new FindPart2Tag(SolidModels, attachedTo);
                        Ellipsoid elFound = findPart.ellipsoidalHeadFound;
                        FlangeDishedHeadASME FDHeadFound = findPart.FDHeadFound;
                        Appendix2FlangeASME appendix2FlangeASME = findPart.appenix2BlindFound;

                        // The typed nozzle distance is used as the radial offset U from the head
                        // axis in every head and blind branch below.
                        double nozzleUOffsetOnHead = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text);
                        if (elFound != null)//if the nozzle is on the head, even it is at the datum = 0
                        {
                            //This is for the distance from the elevation of first seal head to X 
                            //(where the X is the intersection point between the UOffset line and the ellipsoidal head)
                            double majorRadius = elFound.YLength + elFound.Headthickness;
                            // With outside radii major and minor, alpha = acos(U/major), phai =
                            // atan(minor/major · tan alpha) and theta = atan(tan phai ·
                            // (major/minor)²). For example, 1000, 500 and U = 500 give alpha 60°,
                            // phai ≈ 40.9° and theta ≈ 73.9°. A U larger than the major radius
                            // makes acos return NaN.
                            double minorRadius = elFound.ZLength + elFound.Headthickness;
                            double alpha = Math.Acos(nozzleUOffsetOnHead / majorRadius);
                            double phai = Math.Atan(minorRadius / majorRadius * Math.Tan(alpha));
                            double theta = Math.Atan(Math.Tan(phai) * Math.Pow(majorRadius / minorRadius, 2));

                            double rotateAngle = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtAngle.Text) * Math.PI / 180;
                            double ElevationRHSOfEllipsoidalHead = elFound.existingEllipsoidalElevation;
                            // This default distance along the head is the typed longitudinal
                            // offset, minus the straight flange, divided by sin theta. Type 11 and
                            // type 12 nozzles replace it below, and hillside nozzles reset it
                            // later.
                            double nozzleOffSetonHead = (Convert.ToDouble(nozzle.frmNozzleTypesWin.txtOffsetL_L.Text) - elFound.Straightflangelength) / Math.Sin(theta);

                            //The following is to calcute the extension L on the head
                            if (nozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked && nozzleUOffsetOnHead == 0)
                            {
                                double PadDiameter = Convert.ToDouble(nozzle.frmNozzleDetailsWin.txtType11PadFlgOD_L.Text);
                                double the = Math.Atan(PadDiameter / (3.6 * elFound.XLength));
                                double RDis = 1.8 * elFound.XLength * (1 - Math.Cos(the));
                                if (elFound.frmHemiHeadDimWin != null)
                                {
                                    the = Math.Atan(PadDiameter / (2 * elFound.XLength));
                                    RDis = elFound.XLength * (1 - Math.Cos(the));
                                }
                                // On the axis the distance becomes the minor radius plus the stud
                                // pad thickness minus RDis.
                                nozzleOffSetonHead = minorRadius + nozzle.frmNozzleDetailsWin.studPadThk - RDis;
                            }
                            else if (nozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked)
                            {
                                double PadDiameter = Convert.ToDouble(nozzle.frmNozzleDetailsWin.txtType11PadFlgOD_L.Text);
                                double the = Math.Atan(PadDiameter / (3.6 * elFound.XLength));
                                double RDis = 1.8 * elFound.XLength * (1 - Math.Cos(the));
                                if (elFound.frmHemiHeadDimWin != null)
                                {
                                    the = Math.Atan(PadDiameter / (2 * elFound.XLength));
                                    RDis = elFound.XLength * (1 - Math.Cos(the));
                                }
                                // Off the axis, type 11 takes U·tan phai / sin theta, then adds
                                // the head thickness and the stud pad thickness and subtracts
                                // RDis.
                                nozzleOffSetonHead = nozzleUOffsetOnHead * Math.Tan(phai) / Math.Sin(theta) + elFound.Headthickness + nozzle.frmNozzleDetailsWin.studPadThk - RDis;
                            }


                            // Type 12 follows the same pattern with the pipe OD in place of the
                            // pad diameter. Its on-axis case starts from ZLength instead of the
                            // minor radius.
                            if (nozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked && nozzleUOffsetOnHead == 0)
                            {
                                double FlangeOD = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtPipeOD_L.Text);
                                double the = Math.Atan(FlangeOD / (3.6 * elFound.XLength));
                                double RDis = 1.8 * elFound.XLength * (1 - Math.Cos(the));

                                if (elFound.frmHemiHeadDimWin != null)
                                {
                                    the = Math.Atan(FlangeOD / (2 * elFound.XLength));
                                    RDis = elFound.XLength * (1 - Math.Cos(the));
                                }
                                nozzleOffSetonHead = elFound.ZLength + nozzle.frmNozzleDetailsWin.studPadThk - RDis;
                            }
                            else if (nozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                            {
                                double FlangeOD = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtPipeOD_L.Text);
                                double the = Math.Atan(FlangeOD / (3.6 * elFound.XLength));
                                double RDis = 1.8 * elFound.XLength * (1 - Math.Cos(the));
                                if (elFound.frmHemiHeadDimWin != null)
                                {
                                    the = Math.Atan(FlangeOD / (2 * elFound.XLength));
                                    RDis = elFound.XLength * (1 - Math.Cos(the));
                                }
                                // The off-axis type 12 distance is U·tan phai / sin theta plus the
                                // stud pad thickness minus RDis.
                                nozzleOffSetonHead = nozzleUOffsetOnHead * Math.Tan(phai) / Math.Sin(theta) + nozzle.frmNozzleDetailsWin.studPadThk - RDis;
                            }


                            // All three coordinates start at zero. If no orientation option
                            // matches, or no head-name case matches, the tag is placed at the
                            // origin.
                            double resultOffsetX = 0;
                            double resultOffsetY = 0;
                            double resultOffsetZ = 0;
                            if (nozzle.frmNozzleTypesWin.rdNozzleRadial.Checked)   //if the nozzle is a radial one
                            {
                                // The blind extension is added to the distance along the head
                                // before it is split into radial and axial parts.
                                if (nozzle.frmNozzleTypesWin.currentNozzleWithBlind) {
                                    nozzleOffSetonHead += nozzle.frmNozzleDetailsWin.blindFlgExten;
                                
                            }
                                if ((elFound != null && elFound.headName == "firstSealHead") || (elFound.frmEllipsoidalHeadDimensions != null && elFound.frmEllipsoidalHeadDimensions.isBootHead))
                                {
                                    // The radial reach is U + d·cos theta - U·tan phai / tan
                                    // theta, rotated by the nozzle angle. For example, U 500, d
                                    // 300, theta 73.9° and phai 40.9° give 500 + 83.2 - 125 ≈ 458.
                                    // Z then drops d·sin theta ≈ 288 below the head elevation.
                                    resultOffsetX = (nozzleUOffsetOnHead + (nozzleOffSetonHead * Math.Cos(theta) - nozzleUOffsetOnHead * Math.Tan(phai) / Math.Tan(theta))) * Math.Cos(rotateAngle);
                                    resultOffsetY = (nozzleUOffsetOnHead + (nozzleOffSetonHead * Math.Cos(theta) - nozzleUOffsetOnHead * Math.Tan(phai) / Math.Tan(theta))) * Math.Sin(rotateAngle);

                                    resultOffsetZ = -nozzleOffSetonHead * Math.Sin(theta) + ElevationRHSOfEllipsoidalHead;
                                }
                                else if ((elFound != null && elFound.headName == "firstSealHead") || (elFound.frmHemiHeadDimWin != null && elFound.frmHemiHeadDimWin.isBootHead))
                                {
                                    resultOffsetX = (nozzleUOffsetOnHead + (nozzleOffSetonHead * Math.Cos(theta) - nozzleUOffsetOnHead * Math.Tan(phai) / Math.Tan(theta))) * Math.Cos(rotateAngle);
                                    resultOffsetY = (nozzleUOffsetOnHead + (nozzleOffSetonHead * Math.Cos(theta) - nozzleUOffsetOnHead * Math.Tan(phai) / Math.Tan(theta))) * Math.Sin(rotateAngle);

                                    resultOffsetZ = -nozzleOffSetonHead * Math.Sin(theta) + ElevationRHSOfEllipsoidalHead;
                                }
                                // This is a separate if, not an else-if, so it is tested even
                                // after one of the cases above has matched. For a second seal head
                                // the axial part is added, placing the tag on the other side of
                                // the head elevation.
                                if (elFound != null && elFound.headName == "secondSealHead")
                                {
                                    resultOffsetX = (nozzleUOffsetOnHead + (nozzleOffSetonHead * Math.Cos(theta) - nozzleUOffsetOnHead * Math.Tan(phai) / Math.Tan(theta))) * Math.Cos(rotateAngle);
                                    resultOffsetY = (nozzleUOffsetOnHead + (nozzleOffSetonHead * Math.Cos(theta) - nozzleUOffsetOnHead * Math.Tan(phai) / Math.Tan(theta))) * Math.Sin(rotateAngle);

                                    resultOffsetZ = nozzleOffSetonHead * Math.Sin(theta) + ElevationRHSOfEllipsoidalHead;
                                }
                            }
                            else if (nozzle.frmNozzleTypesWin.rdNozzleHillSide.Checked)   //if the nozzle is a hillside one
                            {
                                // A hillside nozzle replaces the distance with the plain
                                // longitudinal offset minus the straight flange, so the type 11
                                // and type 12 values above are not used here.
                                nozzleOffSetonHead = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtOffsetL_L.Text)- elFound.Straightflangelength;
                                if (nozzle.frmNozzleTypesWin.currentNozzleWithBlind) {
                                    nozzleOffSetonHead += nozzle.frmNozzleDetailsWin.blindFlgExten;
                                }
                                if ((elFound != null && elFound.headName == "firstSealHead")|| (elFound.frmEllipsoidalHeadDimensions != null && elFound.frmEllipsoidalHeadDimensions.isBootHead))
                                {
                                    // The hillside point keeps U as its radial reach and only
                                    // moves along the axis.
                                    resultOffsetX = nozzleUOffsetOnHead * Math.Cos(rotateAngle);
                                    resultOffsetY = nozzleUOffsetOnHead * Math.Sin(rotateAngle);

                                    resultOffsetZ = -nozzleOffSetonHead + ElevationRHSOfEllipsoidalHead;
                                }
                                else if ((elFound != null && elFound.headName == "firstSealHead")|| (elFound.frmHemiHeadDimWin != null && elFound.frmHemiHeadDimWin.isBootHead))
                                {
                                    resultOffsetX = nozzleUOffsetOnHead * Math.Cos(rotateAngle);
                                    resultOffsetY = nozzleUOffsetOnHead * Math.Sin(rotateAngle);

                                    resultOffsetZ = -nozzleOffSetonHead + ElevationRHSOfEllipsoidalHead;
                                }
                                else if (elFound != null && elFound.headName == "secondSealHead")
                                {
                                    resultOffsetX = nozzleUOffsetOnHead * Math.Cos(rotateAngle);
                                    resultOffsetY = nozzleUOffsetOnHead * Math.Sin(rotateAngle);

                                    resultOffsetZ = nozzleOffSetonHead + ElevationRHSOfEllipsoidalHead;
                                }
                            }
                            else if (nozzle.frmNozzleTypesWin.rdNozzlePerpendicular.Checked)   //if the nozzle is a perpendicular one
                            {
                                // A perpendicular nozzle's reach is R0 + pipe length + flange
                                // length along the nozzle angle. Its Z comes from y0 and the datum
                                // offset, without theta.
                                if ((elFound != null && elFound.headName == "firstSealHead") || (elFound.frmEllipsoidalHeadDimensions != null && elFound.frmEllipsoidalHeadDimensions.isBootHead) || (elFound.frmHemiHeadDimWin != null && elFound.frmHemiHeadDimWin.isBootHead))
                                {
                                    resultOffsetX = (nozzle.R0 + nozzle.PipeLength + nozzle.FlangeLength) * Math.Cos(rotateAngle);
                                    resultOffsetY = (nozzle.R0 + nozzle.PipeLength + nozzle.FlangeLength) * Math.Sin(rotateAngle);
                                    // First seal heads and boot heads subtract y0 from the datum
                                    // offset, while second seal heads add it.
                                    resultOffsetZ = -nozzle.y0 + nozzle.NozzleOffsetDatum;
                                }
                                else if (elFound != null && elFound.headName == "secondSealHead")
                                {
                                    resultOffsetX = (nozzle.R0 + nozzle.PipeLength + nozzle.FlangeLength) * Math.Cos(rotateAngle);
                                    resultOffsetY = (nozzle.R0 + nozzle.PipeLength + nozzle.FlangeLength) * Math.Sin(rotateAngle);
                                    resultOffsetZ = nozzle.y0 + nozzle.NozzleOffsetDatum;
                                }
                            }
                            // After the point is worked out in head coordinates, a nozzle on a
                            // boot head is carried into model coordinates by the same
                            // BootHeadTransform3D used for the boot head's own tag. This happens
                            // only when the nozzle is flagged both as on the first head and as on
                            // a boot head.
                            if ((elFound.frmEllipsoidalHeadDimensions != null) && elFound.frmEllipsoidalHeadDimensions.isBootHead)
                            {
                                if (nozzle.IsOnFirstHead && nozzle.frmNozzleDetailsWin.IsOnBootHead)
                                { 
                                    FindPart2Tag findPart2 = new FindPart2Tag(SolidModels, elFound.frmEllipsoidalHeadDimensions.cmbAttachedTo.SelectedItem.ToString());
                                    if (findPart2.nozzleFlangeFound != null)
                                    {
                                        double RotateAx = -90;
                                        double RotateAZ = findPart2.nozzleFlangeFound.NozzleAroundVesselAngle;
                                        double Movez = findPart2.nozzleFlangeFound.NozzleOffsetDatum;
                                        double y = -(findPart2.nozzleFlangeFound.FlangeFaceToCenter - findPart2.nozzleFlangeFound.FlangeLength);
                                        BootHeadTransform3D bootHeadTransform3D = new BootHeadTransform3D(RotateAx, RotateAZ, Movez, y);
                                        Point3D point1 = new Point3D(resultOffsetX, resultOffsetY, resultOffsetZ);
                                        // All three coordinates are replaced by the transformed
                                        // point, so the NozzleTagsOnHead call below receives model
                                        // coordinates.
                                        point1 = bootHeadTransform3D.combinedTransform.Transform(point1);
                                        resultOffsetX = point1.X;
                                        resultOffsetY = point1.Y;
                                        resultOffsetZ = point1.Z;
                                    }
                                }
                            }
                            
                            else if (elFound.frmHemiHeadDimWin != null && elFound.frmHemiHeadDimWin.isBootHead)
                            {
                                if (nozzle.IsOnFirstHead && nozzle.frmNozzleDetailsWin.IsOnBootHead)
                                {
                                    FindPart2Tag findPart2 = new FindPart2Tag(SolidModels, elFound.frmHemiHeadDimWin.cmbAttachedTo.SelectedItem.ToString());
                                    if (findPart2.nozzleFlangeFound != null)
                                    {
                                        double RotateAx = -90;
                                        double RotateAZ = findPart2.nozzleFlangeFound.NozzleAroundVesselAngle;
                                        double Movez = findPart2.nozzleFlangeFound.NozzleOffsetDatum;
                                        double y = -(findPart2.nozzleFlangeFound.FlangeFaceToCenter - findPart2.nozzleFlangeFound.FlangeLength);
                                        BootHeadTransform3D bootHeadTransform3D = new BootHeadTransform3D(RotateAx, RotateAZ, Movez, y);
                                        Point3D point1 = new Point3D(resultOffsetX, resultOffsetY, resultOffsetZ);
                                        point1 = bootHeadTransform3D.combinedTransform.Transform(point1);
                                        resultOffsetX = point1.X;
                                        resultOffsetY = point1.Y;
                                        resultOffsetZ = point1.Z;
                                    }
                                }
                            }
                                // One NozzleTagsOnHead call serves every orientation and head type
                                // found in this branch.
                                dimsAndTags = new AddDimsAndTags();
                            dimsAndTags.NozzleTagsOnHead(this, resultOffsetX, resultOffsetY,
                                resultOffsetZ, nozzleTag);
                        }
                        else if (FDHeadFound != null) //if the nozzle is on the head, even it is at the datum = 0
                        {
                            // The FD head profile gives h = crown - sqrt((crown - knuckle)² - (ri
                            // - knuckle)²). For example, ID 2000, crown 2000 and knuckle 120 give
                            // sqrt(1880² - 880²) ≈ 1661.3, so h ≈ 338.7. The outside radius is ri
                            // plus the minimum thickness.
                            double outSideRadius = FDHeadFound.HeadID / 2 + FDHeadFound.HeadMinThickness;
                            double crownRadises = FDHeadFound.CrownRadious;
                            double nuckleRadius = FDHeadFound.NuckleRadius;
                            double ri = FDHeadFound.HeadID / 2;
                            double ro = crownRadises - nuckleRadius;
                            double k = ri - nuckleRadius;
                            double h = crownRadises - Math.Sqrt(Math.Pow(ro, 2) - Math.Pow(k, 2));//the height of the nuckle

                            // These are the same alpha, phai and theta formulas as for the
                            // ellipsoid, with the outside radius and h standing in for the two
                            // radii.
                            double alpha = Math.Acos(nozzleUOffsetOnHead / outSideRadius);
                            double Phai = Math.Atan(h / outSideRadius * Math.Tan(alpha));
                            double theta = Math.Atan(Math.Tan(Phai) * Math.Pow(outSideRadius / h, 2));
                            double rotateAngle = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtAngle.Text) * Math.PI / 180;
                            double FDHeadStraightFlangeLength = FDHeadFound.StraightFlangeLength;
                            // The reference elevation is the recorded elevation plus the straight
                            // flange, or minus it for a first seal head.
                            double ElevationRHSOfEllipsoidalHead = FDHeadFound.existingElevation + FDHeadStraightFlangeLength;
                            if (FDHeadFound.headName == "firstSealHead")
                            {
                                ElevationRHSOfEllipsoidalHead = FDHeadFound.existingElevation - FDHeadStraightFlangeLength;
                            }
                            double nozzleDistanceOnHead = (Convert.ToDouble(nozzle.frmNozzleTypesWin.txtOffsetL_L.Text) - FDHeadStraightFlangeLength) / Math.Sin(theta);
                            // NozzleOnFDHead is built from the head and U. Its y, alpha and H
                            // values feed the type 11 and type 12 distances below, and its
                            // frmFDHeadDimWin supplies the boot-head tests.
                            NozzleOnFDHead FDHNozzle = new NozzleOnFDHead(FDHeadFound, nozzleUOffsetOnHead,false);
                            if (nozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked)
                            {
                                // Type 11 on an FD head has no separate on-axis case: the distance
                                // is y / cos alpha plus the head thickness plus the stud pad
                                // thickness.
                                nozzleDistanceOnHead = FDHNozzle.y / Math.Cos(FDHNozzle.alpha) + FDHeadFound.HeadMinThickness
                                    + nozzle.frmNozzleDetailsWin.studPadThk;
                            }
                            if (nozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked && nozzleUOffsetOnHead == 0)
                            {
                                double FlangeOD = Convert.ToDouble(nozzle.frmNozzleDetailsWin.txtType12PadFlgOD_L.Text);
                                // alphaF is the arcsine of half the flange OD over the crown
                                // radius, and the crown radius times (1 - cos alphaF) is
                                // subtracted. For example, OD 400 and crown 2000 give about 5.74°
                                // and 10.0. An OD larger than twice the crown radius gives NaN.
                                double alphaF = Math.Asin(FlangeOD / 2 / FDHeadFound.CrownRadious);
                                double deltaFtg = FDHeadFound.CrownRadious * (1 - Math.Cos(alphaF));
                                nozzleDistanceOnHead = FDHNozzle.H + nozzle.frmNozzleDetailsWin.studPadThk - deltaFtg;
                            }
                            else if (nozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                            {
                                double FlangeOD = Convert.ToDouble(nozzle.frmNozzleDetailsWin.txtType12PadFlgOD_L.Text);
                                double alphaF = Math.Asin(FlangeOD / 2 / FDHeadFound.CrownRadious);
                                double deltaFt = FDHeadFound.CrownRadious * (1 - Math.Cos(alphaF));
                                // Off the axis, type 12 uses y / cos alpha plus the stud pad
                                // thickness minus that correction.
                                nozzleDistanceOnHead = FDHNozzle.y / Math.Cos(FDHNozzle.alpha) + nozzle.frmNozzleDetailsWin.studPadThk
                                    - deltaFt;
                            }

                            double resultOffsetXF = 0;
                            double resultOffsetYF = 0;
                            double resultOffsetZF = 0;
                            if (nozzle.frmNozzleTypesWin.rdNozzleRadial.Checked)
                            {
                                if (nozzle.frmNozzleTypesWin.currentNozzleWithBlind) {
                                    nozzleDistanceOnHead += nozzle.frmNozzleDetailsWin.blindFlgExten;
                               
                            }
                                // FD radial tags use the same reach and axial formulas as the
                                // ellipsoid ones. The boot case is tested through the
                                // NozzleOnFDHead form, not through FDHeadFound.
                                if ((FDHeadFound != null && FDHeadFound.headName == "firstSealHead")|| (FDHNozzle.frmFDHeadDimWin.isBootHead))
                                {
                                    resultOffsetXF = (nozzleUOffsetOnHead + (nozzleDistanceOnHead * Math.Cos(theta) - nozzleUOffsetOnHead * Math.Tan(Phai) / Math.Tan(theta))) * Math.Cos(rotateAngle);
                                    resultOffsetYF = (nozzleUOffsetOnHead + (nozzleDistanceOnHead * Math.Cos(theta) - nozzleUOffsetOnHead * Math.Tan(Phai) / Math.Tan(theta))) * Math.Sin(rotateAngle);

                                    resultOffsetZF = -nozzleDistanceOnHead * Math.Sin(theta) + ElevationRHSOfEllipsoidalHead;
                                }
                                if (FDHeadFound != null && FDHeadFound.headName == "secondSealHead")
                                {
                                    resultOffsetXF = (nozzleUOffsetOnHead + (nozzleDistanceOnHead * Math.Cos(theta) - nozzleUOffsetOnHead * Math.Tan(Phai) / Math.Tan(theta))) * Math.Cos(rotateAngle);
                                    resultOffsetYF = (nozzleUOffsetOnHead + (nozzleDistanceOnHead * Math.Cos(theta) - nozzleUOffsetOnHead * Math.Tan(Phai) / Math.Tan(theta))) * Math.Sin(rotateAngle);

                                    resultOffsetZF = nozzleDistanceOnHead * Math.Sin(theta) + ElevationRHSOfEllipsoidalHead;
                                }
                            }
                            // This hillside test is a separate if rather than an else-if. It
                            // resets the distance to the longitudinal offset minus the straight
                            // flange, plus the blind extension.
                            if (nozzle.frmNozzleTypesWin.rdNozzleHillSide.Checked)
                            {
                                nozzleDistanceOnHead = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtOffsetL_L.Text)- FDHeadFound.StraightFlangeLength;

                                if (nozzle.frmNozzleTypesWin.currentNozzleWithBlind) {
                                    nozzleDistanceOnHead += nozzle.frmNozzleDetailsWin.blindFlgExten;
                                
                            }
                                if ((FDHeadFound != null && FDHeadFound.headName == "firstSealHead")|| (FDHNozzle.frmFDHeadDimWin.isBootHead))
                                {
                                    resultOffsetXF = nozzleUOffsetOnHead * Math.Cos(rotateAngle);
                                    resultOffsetYF = nozzleUOffsetOnHead * Math.Sin(rotateAngle);

                                    resultOffsetZF = -nozzleDistanceOnHead + ElevationRHSOfEllipsoidalHead;
                                }
                                if (FDHeadFound != null && FDHeadFound.headName == "secondSealHead")
                                {
                                    resultOffsetXF = nozzleUOffsetOnHead * Math.Cos(rotateAngle);
                                    resultOffsetYF = nozzleUOffsetOnHead * Math.Sin(rotateAngle);

                                    resultOffsetZF = nozzleDistanceOnHead + ElevationRHSOfEllipsoidalHead;
                                }
                            }
                            else if (nozzle.frmNozzleTypesWin.rdNozzlePerpendicular.Checked)
                            {
                                // The perpendicular reach on an FD head is R0 + pipe length +
                                // flange length. Its axial position comes from y0 and the datum
                                // offset, with the same sign rule as on ellipsoid heads.
                                if ((FDHeadFound != null && FDHeadFound.headName == "firstSealHead")||(FDHNozzle.frmFDHeadDimWin.isBootHead))
                                {
                                    double Dis = nozzle.R0 + nozzle.PipeLength + nozzle.FlangeLength;
                                    resultOffsetXF = Dis * Math.Cos(rotateAngle);
                                    resultOffsetYF = Dis * Math.Sin(rotateAngle);
                                    resultOffsetZF = -nozzle.y0 + nozzle.NozzleOffsetDatum;
                                }
                                else if (FDHeadFound != null && FDHeadFound.headName == "secondSealHead")
                                {
                                    resultOffsetXF = (nozzle.R0 + nozzle.PipeLength + nozzle.FlangeLength) * Math.Cos(rotateAngle);
                                    resultOffsetYF = (nozzle.R0 + nozzle.PipeLength + nozzle.FlangeLength) * Math.Sin(rotateAngle);
                                    resultOffsetZF = nozzle.y0 + nozzle.NozzleOffsetDatum;
                                }
                            }
                            // Nozzles on a boot FD head get the same boot transform as the
                            // ellipsoid case, with the host nozzle taken from the head form's
                            // attached-to selection.
                            if (FDHNozzle.frmFDHeadDimWin.isBootHead && nozzle.IsOnFirstHead && nozzle.frmNozzleDetailsWin.IsOnBootHead)
                            {
                                FindPart2Tag findPart2 = new FindPart2Tag(SolidModels, FDHNozzle.frmFDHeadDimWin.cmbAttachedTo.SelectedItem.ToString());
                                if (findPart2.nozzleFlangeFound != null)
                                {
                                    double RotateAx = -90;
                                    double RotateAZ = findPart2.nozzleFlangeFound.NozzleAroundVesselAngle;
                                    double Movez = findPart2.nozzleFlangeFound.NozzleOffsetDatum;
                                    double y = -(findPart2.nozzleFlangeFound.FlangeFaceToCenter - findPart2.nozzleFlangeFound.FlangeLength);
                                    BootHeadTransform3D bootHeadTransform3D = new BootHeadTransform3D(RotateAx, RotateAZ, Movez, y);
                                    Point3D point1 = new Point3D(resultOffsetXF, resultOffsetYF, resultOffsetZF);
                                    point1 = bootHeadTransform3D.combinedTransform.Transform(point1);
                                    resultOffsetXF = point1.X;
                                    resultOffsetYF = point1.Y;
                                    resultOffsetZF = point1.Z;
                                }
                            }
                            dimsAndTags = new AddDimsAndTags();
                            dimsAndTags.NozzleTagsOnHead(this, resultOffsetXF, resultOffsetYF,
                                resultOffsetZF, nozzleTag);
                        }
                    
                        else if (appendix2FlangeASME != null)
                        {
                            // On an appendix 2 blind, the tag keeps U as its radial reach. Its Z
                            // is the longitudinal offset (plus any blind extension) plus the
                            // blind's OffsetZ and flange length. For example, 150 + 3000 + 80 =
                            // 3230.
                            double rotateAngle = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtAngle.Text) * Math.PI / 180;
                            double Z = appendix2FlangeASME.OffsetZ;
                            double nozzleDis2Head = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtOffsetL_L.Text);
                            nozzleDis2Head =Convert.ToDouble(nozzle.frmNozzleTypesWin.txtOffsetL_L.Text);
                            if (nozzle.frmNozzleTypesWin.currentNozzleWithBlind) {
                                nozzleDis2Head += nozzle.frmNozzleDetailsWin.blindFlgExten;
                                
                            }

                            double resultOffsetX = nozzleUOffsetOnHead * Math.Cos(rotateAngle);
                            double resultOffsetY = nozzleUOffsetOnHead * Math.Sin(rotateAngle);
                            double resultOffsetZ = nozzleDis2Head + Z + appendix2FlangeASME.FlgLength;

                            dimsAndTags = new AddDimsAndTags();
                            dimsAndTags.NozzleTagsOnHead(this, resultOffsetX, resultOffsetY,
                                 resultOffsetZ, nozzleTag);
                        }
                            
                        else if (findPart.cylinderFound != null)
                         {
                            // On a cylinder, the radial distance is found the same way as on the
                            // datum path: the typed distance, or the type 11/12 sum, plus any
                            // blind extension.
                            nozzleTag = nozzle.frmNozzleTypesWin.txtNozzleMark.Text + "(" +
                        nozzle.frmNozzleTypesWin.selectedPipeNPS.ToString().Substring(4) + "\")";
                            double nozzlePositionOnVessel = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text);


                            if (nozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked)
                            {
                            nozzlePositionOnVessel = ud.currentShellID / 2 +
                            Convert.ToDouble(nozzle.frmNozzleDetailsWin.txtType11PadFlgThk_L.Text) +
                            ud.currentShellNominalThickness;
                        }
                            else if (nozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                            {
                            nozzlePositionOnVessel = ud.currentShellID / 2 +
                           Convert.ToDouble(nozzle.frmNozzleDetailsWin.txtType12PadFlgThk_L.Text) +
                            ud.currentShellNominalThickness;
                        }
                        if (nozzle.frmNozzleTypesWin.currentNozzleWithBlind) {
                            nozzlePositionOnVessel += nozzle.frmNozzleDetailsWin.blindFlgExten;
                        }

                            // The longitudinal position is measured from a seam of the found
                            // cylinder. Index 2 counts back from Z2 and index 3 counts forward
                            // from Z1. For example, an offset of 500 gives 4000 - 500 = 3500 from
                            // Z2, or 1000 + 500 = 1500 from Z1.
                            double unOffsetNozzleLongnitudnialPosition = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtOffsetL_L.Text);
                            if (nozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2)    
                                unOffsetNozzleLongnitudnialPosition = -Convert.ToDouble(nozzle.frmNozzleTypesWin.txtOffsetL_L.Text) + findPart.cylinderFound.Z2;
                            else if (nozzle.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3)
                                unOffsetNozzleLongnitudnialPosition = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtOffsetL_L.Text) + findPart.cylinderFound.Z1;
                            // Only radial and offset nozzles are tagged on this path, so a
                            // perpendicular or tilted nozzle attached to a cylinder by seam gets
                            // no tag.
                            if (nozzle.frmNozzleTypesWin.rdNozzleRadial.Checked)   //if the nozzle is a radial one
                             {
                                dimsAndTags = new AddDimsAndTags();
                                dimsAndTags.NozzleTags(this, nozzlePositionOnVessel, nozzleTag,
                                    unOffsetNozzleLongnitudnialPosition,//to its center line
                                    Convert.ToDouble(nozzle.frmNozzleTypesWin.txtAngle.Text));
                            }
                            if (nozzle.frmNozzleTypesWin.rdNozzleOffset.Checked) //this is for offset nozzles.
                            {
                                // The sideways offset takes no datum offset, and neither does
                                // the longitudinal position, which already comes from the seam.
                                double offsetDistance = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtOffset_L.Text); ;
                                // The offset split uses the same rotation as the datum path, with
                                // the angle converted to radians before OffsetNozzleTags receives
                                // it.
                                double rotateAngle = Convert.ToDouble(nozzle.frmNozzleTypesWin.txtAngle.Text) * Math.PI / 180;
                                double resultLeftRightOffset = nozzlePositionOnVessel * Math.Cos(rotateAngle) + offsetDistance * Math.Sin(rotateAngle);
                                double resultUpDownOffset = nozzlePositionOnVessel * Math.Sin(rotateAngle) - offsetDistance * Math.Cos(rotateAngle);
                                double resultedLongnitudinalDirection = unOffsetNozzleLongnitudnialPosition;
                                dimsAndTags = new AddDimsAndTags();
                                dimsAndTags.OffsetNozzleTags(this, resultLeftRightOffset, resultUpDownOffset, resultedLongnitudinalDirection, nozzleTag, rotateAngle);
                            }
                        }             
                    }
                }            
           }           
            }
        }
    }
}
