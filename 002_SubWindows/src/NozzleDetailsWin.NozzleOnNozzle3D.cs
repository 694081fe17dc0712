/*
 * Builds the 3D flange model for a nozzle whose parent component is another nozzle, filling the
 * shared nozzleFlange object from dimension arguments and values on the linked nozzle-type window.
 * The first method finds the parent nozzle through FindPart2Tag. It then searches again with the
 * component the parent is attached to, and hands placement to the head, blind or shell routine
 * that matches, adding a boot-head transform when that head sits on a nozzle. The second method
 * copies the parent nozzle's geometry into par* fields, derives the child's pipe length from the
 * parent's bore, and fills nozzleFlange according to whether the parent is radial or offset. Both
 * methods write shared fields such as IsNozzleOnNozzle, pareNozzle and objFindPart2Tag, and both
 * call ExtProjectionChardLength near the end, before linking the windows the flange uses later.
 */
using System;
using System.Windows.Forms.VisualStyles;
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using System.Windows.Forms;
using Common;
using System.Linq;
using HelixToolkit.Wpf;

namespace SubWindows
{
    public partial class NozzleDetailsWin : System.Windows.Forms.Form
    {
        #region Public Variables


        #endregion

        #region Private Variables





        #endregion

        /// <summary>
        /// Places a nozzle mounted on another nozzle by finding the surface the parent nozzle is
        /// attached to and delegating to the routine for that surface. The flange dimensions are
        /// written first, so the delegated routines already see them. If no parent nozzle is found,
        /// objFindPart2Tag keeps the first lookup, and the surface branches test what the child
        /// itself is attached to. If no branch matches, including a cylinder or transition with a
        /// datum index other than 2 or 3, no placement routine runs and only the window links at
        /// the end are set.
        /// </summary>
        private void NozzleOnNozzle3D_2_3(double boreSize, double flangOuterDiameter, double flangeMinThickness, double flangeLength, double hubDiameter, double flangeNeckDiameter, double raisedFaceDiameter, double raisedFaceThickness, int numberOfHoles, double diameterOfBoltCircle, double flangeHoleDiameter, double pipeLength, int datumType, string itemAttachedTo, string nozzleOrianType, double nozzleOffset, double nutReliefDia, double nutReliefLength, double nutStopDia, bool isHeavyBarrel, double barrelOD, double nozzleOffsetDatum)
        {
            #region Assigning NozzleOnNozzle Model

            #region NozzleOnNozzleFlange

            // The flange dimensions are copied as given, with no range checks, so zero or negative
            // sizes pass straight into the model.
            nozzleFlange.BoreSize = boreSize;
            nozzleFlange.FlangOuterDiameter = flangOuterDiameter;
            nozzleFlange.FlangeMinThickness = flangeMinThickness;
            nozzleFlange.FlangeLength = flangeLength;
            nozzleFlange.HubDiameter = hubDiameter;
            nozzleFlange.FlangeNeckDiameter = flangeNeckDiameter;
            nozzleFlange.RaisedFaceDiameter = raisedFaceDiameter;
            nozzleFlange.RaisedFaceThickness = raisedFaceThickness;
            nozzleFlange.NumberOfHoles = numberOfHoles;
            nozzleFlange.DiameterOfBoltCircle = diameterOfBoltCircle;
            nozzleFlange.FlangeHoleDiameter = flangeHoleDiameter;

            #region Blind flange
            // The blind flag is copied before a thickness is chosen, so the model records a blind
            // even when neither thickness rule below applies.
            nozzleFlange.NozzleWithBlind = RefToNozzleTypesWin.nozzleWithBflg;
            if (RefToNozzleTypesWin.nozzleWithBflg)
            {
                // A standard blind takes the flange's own minimum thickness as its thickness.
                if (RefToNozzleTypesWin.frmSavedASME16XFlangeWin.rdStandardBlind.Checked)
                {
                    nozzleFlange.BlindFlgThickness = flangeMinThickness;
                }
            }
            if (uc2.hitTested && uc2.testedNozzle != null && uc2.testedNozzle.frmFlatHeadWin != null && RefToNozzleTypesWin.frmSavedASME16XFlangeWin.rdUG34Cover.Checked)
            {
                nozzleFlange.BlindFlgThickness = System.Convert.ToDouble(RefToNozzleTypesWin.RefToFlatHeadWin.txtHeadThk_L.Text);
                nozzleFlange.frmBoltedCoverWin = RefToNozzleTypesWin.RefToBoltedCoverWin;
                nozzleFlange.frmFlatHeadWin = RefToNozzleTypesWin.RefToFlatHeadWin;
            }
            else if (RefToNozzleTypesWin.nozzleWithBflg && RefToNozzleTypesWin.frmSavedASME16XFlangeWin.rdUG34Cover.Checked)
            {
                // Same assignments as the branch above, reached when there is no hit-tested
                // flat-head nozzle but this nozzle is set to carry a blind.
                nozzleFlange.BlindFlgThickness = System.Convert.ToDouble(RefToNozzleTypesWin.RefToFlatHeadWin.txtHeadThk_L.Text);
                nozzleFlange.frmBoltedCoverWin = RefToNozzleTypesWin.RefToBoltedCoverWin;
                nozzleFlange.frmFlatHeadWin = RefToNozzleTypesWin.RefToFlatHeadWin;
            }
            #endregion
            // The flange is flagged as not on a transition. The rest of these values come from the
            // arguments and from the form field flangeType.
            nozzleFlange.NozzleOnTransition = false;
            nozzleFlange.FlangeType = flangeType;
            nozzleFlange.IsHeavyBarrel = isHeavyBarrel;
            nozzleFlange.NutReliefDia = nutReliefDia;
            nozzleFlange.NutReliefLength = nutReliefLength;
            nozzleFlange.NutStopDia = nutStopDia;
            nozzleFlange.BarrelOD = barrelOD;

            #endregion

            #region Getting Parent Nozzle

            // First lookup: finds the component selected as this nozzle's attachment among the
            // solid models held by uc2.
            objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, RefToNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString());

            // The shared flag is set and copied to the flange before any placement routine runs.
            // The angle around the parent is read from txtAngle.
            IsNozzleOnNozzle = true;
            nozzleFlange.IsNozzleOnNozzle = IsNozzleOnNozzle;
            nozzleFlange.NozzleAroundNozzleAngle = System.Convert.ToDouble(RefToNozzleTypesWin.txtAngle.Text);
            // When the attachment is a nozzle, that nozzle's bore and orientation replace the
            // child's, and the offset along the parent is read from txtOffsetL_L.
            if (objFindPart2Tag.nozzleFlangeFound != null)
            {
                pareNozzle = objFindPart2Tag.nozzleFlangeFound;
                nozzleFlange.ParNozzleID = pareNozzle.BoreSize;

                // The orientation argument is overwritten here, so the value passed in is used
                // only when no parent nozzle is found.
                nozzleOrianType = pareNozzle.NozzleOrianType;
                nozzleFlange.Nozzle2NozzleOffset = System.Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text);
                // Second lookup: from here on, objFindPart2Tag describes what the parent nozzle is
                // attached to, and that is the surface the branches below test.
                objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, pareNozzle.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString());
            }
            #endregion

            // Assigned after the parent lookup, so the flange carries the parent's orientation
            // whenever a parent was found.
            nozzleFlange.NozzleOrianType = nozzleOrianType;
            #region If its on ellipsoidal head
            // Ellipsoidal head under the parent: the child is placed through the head routine,
            // which receives barrelOD and pipeLength as passed in.
            if (objFindPart2Tag.ellipsoidalHeadFound != null)
            {
                Ellipsoid objElipsoidal = objFindPart2Tag.ellipsoidalHeadFound;
                // A boot head is itself attached to another component. When that component is a
                // nozzle, the child is also moved into that carrier nozzle's frame.
                if (objFindPart2Tag.ellipsoidalHeadFound.frmEllipsoidalHeadDimensions.isBootHead)
                {
                    nozzleFlange.IsOnFirstHead = true;

                    NozzleOnEllipsoidalHead(objElipsoidal, nozzleFlange, nozzleOrianType, barrelOD, pipeLength);

                    // Third lookup, for the component the boot head is attached to.
                    FindPart2Tag objFindPart2Tag3 = new FindPart2Tag(uc2.SolidModels, objElipsoidal.frmEllipsoidalHeadDimensions.cmbAttachedTo.SelectedItem.ToString());
                    if (objFindPart2Tag3.nozzleFlangeFound != null)
                    {
                        IsOnBootHead = true;
                        // BootHeadTransform3D receives -90, the carrier nozzle's angle around the
                        // vessel, its offset datum, and the negated difference of face-to-center
                        // and flange length. For example, face-to-center 40 and flange length 6
                        // give YOffsetK 34, which is passed as -34.
                        double XRotationAngleK = -90;
                        double YRotationAngleK = objFindPart2Tag3.nozzleFlangeFound.NozzleAroundVesselAngle;
                        double LocationX = objFindPart2Tag3.nozzleFlangeFound.NozzleOffsetDatum;
                        double YOffsetK = objFindPart2Tag3.nozzleFlangeFound.FlangeFaceToCenter - objFindPart2Tag3.nozzleFlangeFound.FlangeLength;

                        // Assigned after the head routine has run, so it replaces any transform
                        // that routine gave the flange.
                        BootHeadTransform3D btrM3D = new BootHeadTransform3D(XRotationAngleK, YRotationAngleK, LocationX, -YOffsetK);
                        this.nozzleFlange.Transform = btrM3D.combinedTransform;
                        // turn on ability to show tessellated boot head and boot nozzle
                        objFindPart2Tag3.nozzleFlangeFound.isBootNozzle = true;
                    }
                }
                else
                {
                    //If its on Elipsoidal Head No Boot
                    NozzleOnEllipsoidalHead(objElipsoidal, nozzleFlange, nozzleOrianType, barrelOD, pipeLength);
                }
            }
            #endregion

            #region If its a 215 blind
            else if (objFindPart2Tag.appenix2BlindFound != null)
            {
                Appendix2FlangeASME objAppendix2 = objFindPart2Tag.appenix2BlindFound;
                // Appendix 2 blind under the parent: placement goes to the blind-head routine,
                // which takes no pipe length.
                NozzleOnBlindHead(objAppendix2, nozzleFlange, nozzleOrianType, barrelOD);
            }
            #endregion

            #region If its on FDHead
            else if (objFindPart2Tag.FDHeadFound != null)
            {
                FlangeDishedHeadASME objFBH = objFindPart2Tag.FDHeadFound;
                // Follows the ellipsoidal pattern: place the nozzle on the flanged-and-dished
                // head, then apply the carrier nozzle's boot transform if the head is a boot head
                // attached to a nozzle.
                if (objFindPart2Tag.FDHeadFound.frmFDHeadDimWin.isBootHead)
                {
                    nozzleFlange.IsOnFirstHead = true;
                    this.NozzleOnFDHead(objFBH, nozzleFlange, nozzleOrianType, barrelOD);

                    // Lookup for the component the flanged-and-dished boot head is attached to.
                    FindPart2Tag objFindPart2Tag4 = new FindPart2Tag(uc2.SolidModels, objFBH.frmFDHeadDimWin.cmbAttachedTo.SelectedItem.ToString());
                    if (objFindPart2Tag4.nozzleFlangeFound != null)
                    {
                        IsOnBootHead = true;
                        double XRotationAngleK = -90;
                        double YRotationAngleK = objFindPart2Tag4.nozzleFlangeFound.NozzleAroundVesselAngle;
                        double LocationX = objFindPart2Tag4.nozzleFlangeFound.NozzleOffsetDatum;
                        // Same offset rule as the ellipsoidal boot case: the carrier's
                        // face-to-center minus its flange length, negated when passed in.
                        double YOffsetK = objFindPart2Tag4.nozzleFlangeFound.FlangeFaceToCenter - objFindPart2Tag4.nozzleFlangeFound.FlangeLength;

                        BootHeadTransform3D btrM3D = new BootHeadTransform3D(XRotationAngleK, YRotationAngleK, LocationX, -YOffsetK);
                        this.nozzleFlange.Transform = btrM3D.combinedTransform;
                        // turn on ability to show tessellated boot head and boot nozzle
                        objFindPart2Tag4.nozzleFlangeFound.isBootNozzle = true;
                    }

                }
                //If its on FDHead No Boot
                else
                {
                    this.NozzleOnFDHead(objFBH, nozzleFlange, nozzleOrianType, barrelOD);
                }

            }
            #endregion
            else
            {

                #region Cylinder and Cylinder
                // Shell case: datum index 2 measures the offset back from the cylinder's Z2 and
                // index 3 measures it forward from Z1. Both turn it into the offset datum passed
                // to Nozzle3D_0. For example, Z2 120 with offset 30 gives 90, and Z1 10 with
                // offset 30 gives 40.
                if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2 && objFindPart2Tag.cylinderFound != null)
                {
                    nozzleOffsetDatum = objFindPart2Tag.cylinderFound.Z2 - nozzleOffsetDatum;
                    Nozzle3D_0(boreSize, flangOuterDiameter, flangeMinThickness, flangeLength, hubDiameter,
                        flangeNeckDiameter, raisedFaceDiameter, raisedFaceThickness, numberOfHoles,
                        diameterOfBoltCircle, flangeHoleDiameter, pipeLength, datumType, itemAttachedTo,
                        nozzleOrianType, nozzleOffset, nutReliefDia, nutReliefLength, nutStopDia,
                        isHeavyBarrel, barrelOD, nozzleOffsetDatum);
                }

                else if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3 && objFindPart2Tag.cylinderFound != null)
                {
                    nozzleOffsetDatum = objFindPart2Tag.cylinderFound.Z1 + nozzleOffsetDatum;
                    Nozzle3D_0(boreSize, flangOuterDiameter, flangeMinThickness, flangeLength, hubDiameter,
                        flangeNeckDiameter, raisedFaceDiameter, raisedFaceThickness, numberOfHoles,
                        diameterOfBoltCircle, flangeHoleDiameter, pipeLength, datumType, itemAttachedTo,
                        nozzleOrianType, nozzleOffset, nutReliefDia, nutReliefLength, nutStopDia,
                        isHeavyBarrel, barrelOD, nozzleOffsetDatum);
                }
                #endregion

                #region  Cylinder and Transition



                else if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2 && objFindPart2Tag.TransitionFound != null)
                {
                    // A transition is tested only when no cylinder was found, using the same
                    // conversion with the transition's Z2 or Z1.
                    nozzleOffsetDatum = objFindPart2Tag.TransitionFound.Z2 - nozzleOffsetDatum;
                    Nozzle3D_0(boreSize, flangOuterDiameter, flangeMinThickness, flangeLength, hubDiameter, flangeNeckDiameter, raisedFaceDiameter, raisedFaceThickness, numberOfHoles,
                diameterOfBoltCircle, flangeHoleDiameter, pipeLength, datumType, itemAttachedTo, nozzleOrianType, nozzleOffset, nutReliefDia, nutReliefLength, nutStopDia,
                isHeavyBarrel, barrelOD, nozzleOffsetDatum);
                }

                else if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3 && objFindPart2Tag.TransitionFound != null)
                {
                    nozzleOffsetDatum = objFindPart2Tag.TransitionFound.Z1 + nozzleOffsetDatum;
                    Nozzle3D_0(boreSize, flangOuterDiameter, flangeMinThickness, flangeLength, hubDiameter, flangeNeckDiameter, raisedFaceDiameter, raisedFaceThickness, numberOfHoles,
                diameterOfBoltCircle, flangeHoleDiameter, pipeLength, datumType, itemAttachedTo, nozzleOrianType, nozzleOffset, nutReliefDia, nutReliefLength, nutStopDia,
                isHeavyBarrel, barrelOD, nozzleOffsetDatum);
                }

                #endregion

            }

        
            // Runs after every branch, once the flange geometry has been assigned.
            ExtProjectionChardLength();
            // Links the windows and WRC107 data the flange refers to. These links are set the same
            // way whichever branch placed the nozzle.
            nozzleFlange.frmNozzleTypesWin = RefToNozzleTypesWin;
            nozzleFlange.frmNozzleDetailsWin = this;
            nozzleFlange.frmNozzleCalculationOptions = RefToNozzleTypesWin.RefToNozzleCalcOptions;
            nozzleFlange.frmASME16XFlangeWin = frmASME16XFlangeWin;
            nozzleFlange.frmSavedPipeLookUpWin = frmSavedPipeLookUpWin;
            nozzleFlange.frmWRC107LocalStress = frmWRC107LocalStress;
            nozzleFlange.lstWRC107 = lstWRC107;
            #endregion
        }

        /// <summary>
        /// Sets up a nozzle attached to a parent nozzle, using the parent's bore as the shell the
        /// child cuts into. The parent's values are copied into par* fields first, the child's pipe
        /// length is derived from them, and then the child's flange fields are filled according to
        /// the parent's radial or offset orientation. A parent nozzle must be found, because
        /// pareNozzle is dereferenced without a null check further down.
        /// </summary>
        private void NozzleOnNozzle3D_0(double boreSize, double flangOuterDiameter, double flangeMinThickness, double flangeLength, double hubDiameter, double flangeNeckDiameter, double raisedFaceDiameter, double raisedFaceThickness, int numberOfHoles, double diameterOfBoltCircle, double flangeHoleDiameter, double pipeLength, int datumType, string itemAttachedTo, string nozzleOrianType, double nozzleOffset, double nutReliefDia, double nutReliefLength, double nutStopDia, bool isHeavyBarrel, double barrelOD, double nozzleOffsetDatum)
        {
            #region Getting Nozzle On Nozzle

            // The flag is set before the lookup and copied to the flange only in the radial and
            // offset branches.
            IsNozzleOnNozzle = true;
            objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, RefToNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString());
            pareNozzle = objFindPart2Tag.nozzleFlangeFound;
            if (pareNozzle != null)
            {
                // InfoAttachedTo is given the parent's offset datum. If it reports a cylinder
                // there, Rsi becomes half that cylinder's inner diameter; otherwise Rsi keeps its
                // previous value.
                InfoAttachedTo objInfoAttachedTo = new InfoAttachedTo(pareNozzle.NozzleOffsetDatum, uc2);
                if (objInfoAttachedTo.cylinderFound != null)
                {
                    Rsi = objInfoAttachedTo.cylinderFound.InnerDiameter / 2;
                }
                // The child's shell thickness is the parent's wall, half of barrel OD minus bore;
                // for example, OD 12 and bore 10 give 1. The value is stored in uc2.ud, which is
                // state outside this form, and is copied to the flange further down.
                uc2.ud.currentShellNominalThickness = (pareNozzle.BarrelOD - pareNozzle.BoreSize) / 2.0;
                parNozzleID = pareNozzle.BoreSize;
                parNozzleOrianType = pareNozzle.NozzleOrianType;
                // turn on ability to show tessellated boot head and boot nozzle
                pareNozzle.isBootNozzle = true;
                nozzleFlange.Rsi = Rsi;
                parNozzleAroundVesselAngle = pareNozzle.NozzleAroundVesselAngle;
                parNozzleOffsetDatum = pareNozzle.NozzleOffsetDatum;
                parCurrentShellID = pareNozzle.CurrentShellID;
                parPipeLength = pareNozzle.PipeLength;
                parFlgLength = pareNozzle.FlangeLength;
                // The offset-datum argument is replaced by the parent's, so the child starts at
                // the parent's elevation before offsetRL is added below.
                nozzleOffsetDatum = parNozzleOffsetDatum;

            }

            // gamma is the angle whose sine is barrelOD divided by the parent's bore, and
            // pipeAdjust is the sagitta of the parent's bore circle at that angle. For barrelOD 6
            // and parent bore 10, gamma = asin(0.6), cos gamma = 0.8 and pipeAdjust = 5 × 0.2 = 1.
            // When barrelOD exceeds the parent bore, both are NaN.
            gamma = Math.Asin(barrelOD / parNozzleID);
            pipeAdjust = parNozzleID / 2 * (1 - Math.Cos(gamma));
            // Types 11 and 12 keep the pipe length that was passed in. For other types, r0 comes
            // from txtNozzleDistance_L: with r0 30, parent bore 10, flange length 4 and pipeAdjust
            // 1, pipeLength is 30 − 5 − 4 + 1 = 22 and pipeLengthShort is 21.
            if (!RefToNozzleTypesWin.rdBtnNozzleType11.Checked && !RefToNozzleTypesWin.rdBtnNozzleType12.Checked)
            {
                r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                pipeLength = r0 - parNozzleID / 2 - flangeLength + pipeAdjust;
                pipeLengthShort = r0 - parNozzleID / 2 - flangeLength;
            }
            #endregion 

            // Always false here; it is copied into the flange only in the radial and offset
            // branches.
            bool isTransition = false;

            #region Assigning Nozzle values
            nozzleFlange.BoreSize = boreSize;
            nozzleFlange.FlangOuterDiameter = flangOuterDiameter;
            nozzleFlange.FlangeMinThickness = flangeMinThickness;
            nozzleFlange.FlangeLength = flangeLength;
            nozzleFlange.HubDiameter = hubDiameter;
            nozzleFlange.FlangeNeckDiameter = flangeNeckDiameter;
            nozzleFlange.RaisedFaceDiameter = raisedFaceDiameter;
            nozzleFlange.RaisedFaceThickness = raisedFaceThickness;
            nozzleFlange.NumberOfHoles = numberOfHoles;
            nozzleFlange.DiameterOfBoltCircle = diameterOfBoltCircle;
            nozzleFlange.FlangeHoleDiameter = flangeHoleDiameter;
            nozzleFlange.NozzleWithBlind = RefToNozzleTypesWin.nozzleWithBflg;
            // Receives the pipe length derived above, which is not necessarily the argument's
            // value.
            nozzleFlange.PipeLength = pipeLength;

            #region Blind flange
            // Same blind-flange thickness rules as in NozzleOnNozzle3D_2_3.
            if (RefToNozzleTypesWin.nozzleWithBflg)
            {
                if (RefToNozzleTypesWin.frmSavedASME16XFlangeWin.rdStandardBlind.Checked)
                {
                    nozzleFlange.BlindFlgThickness = flangeMinThickness;
                }
            }
            if (uc2.hitTested && uc2.testedNozzle != null && uc2.testedNozzle.frmFlatHeadWin != null && RefToNozzleTypesWin.frmSavedASME16XFlangeWin.rdUG34Cover.Checked)
            {
                nozzleFlange.BlindFlgThickness = System.Convert.ToDouble(RefToNozzleTypesWin.RefToFlatHeadWin.txtHeadThk_L.Text);
                nozzleFlange.frmBoltedCoverWin = RefToNozzleTypesWin.RefToBoltedCoverWin;
                nozzleFlange.frmFlatHeadWin = RefToNozzleTypesWin.RefToFlatHeadWin;
            }
            else if (RefToNozzleTypesWin.nozzleWithBflg && RefToNozzleTypesWin.frmSavedASME16XFlangeWin.rdUG34Cover.Checked)
            {
                nozzleFlange.BlindFlgThickness = System.Convert.ToDouble(RefToNozzleTypesWin.RefToFlatHeadWin.txtHeadThk_L.Text);
                nozzleFlange.frmBoltedCoverWin = RefToNozzleTypesWin.RefToBoltedCoverWin;
                nozzleFlange.frmFlatHeadWin = RefToNozzleTypesWin.RefToFlatHeadWin;
            }
            #endregion

            // Uses the parent-wall thickness stored in uc2.ud above.
            nozzleFlange.CurrentShellThickness = uc2.ud.currentShellNominalThickness;
            nozzleFlange.NozzleOrianType = nozzleOrianType;
            nozzleFlange.FlangeType = flangeType;
            nozzleFlange.IsHeavyBarrel = isHeavyBarrel;
            nozzleFlange.NutReliefDia = nutReliefDia;
            nozzleFlange.NutReliefLength = nutReliefLength;
            nozzleFlange.NutStopDia = nutStopDia;
            nozzleFlange.BarrelOD = barrelOD;
            #endregion Assigning Nozzle values

            #region Getting Pad info from nozzle type
            // Nozzle types 2, 4 and 8 carry a pad whose width and thickness are read from that
            // type's text boxes. For any other type, HasPad is left unchanged.
            if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked)
            {
                nozzleFlange.HasPad = true;
                nozzleFlange.PadWidth = Convert.ToDouble(txtType2PadWidth_L.Text);
                nozzleFlange.PadThk = Convert.ToDouble(txtType2PadThk_L.Text);
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType4.Checked)
            {
                nozzleFlange.HasPad = true;
                nozzleFlange.PadWidth = Convert.ToDouble(txtType4PadWidth_L.Text);
                nozzleFlange.PadThk = Convert.ToDouble(txtType4PadThk_L.Text);
            }

            else if (RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                nozzleFlange.HasPad = true;
                nozzleFlange.PadWidth = Convert.ToDouble(txtType8PadWidth_L.Text);
                nozzleFlange.PadThk = Convert.ToDouble(txtType8PadThk_L.Text);
            }
            #endregion

            #region Assigning for RadialNozzle
            // Branches on the parent's orientation radio buttons, not the child's.
            if (pareNozzle.frmNozzleTypesWin.rdNozzleRadial.Checked)
            {
                r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                // r0 is read again from the same box that was used for the pipe length.
                nozzleFlange.FlangeFaceToCenter = r0;


                #region Tapped hole & Stud Bolts
                // For types 11 and 12, face-to-center comes from uc2.ud instead of r0, and the
                // hole depth comes from that type's tap-depth box.
                if (RefToNozzleTypesWin.rdBtnNozzleType11.Checked || RefToNozzleTypesWin.rdBtnNozzleType12.Checked)
                {
                    nozzleFlange.FlangeFaceToCenter = uc2.ud.flangeFaceToCenter;
                    if (RefToNozzleTypesWin.rdBtnNozzleType11.Checked)
                    {
                        nozzleFlange.FlangeHoleDepth = Convert.ToDouble(txtType11TapeDepth_L.Text);

                    }
                    else if (RefToNozzleTypesWin.rdBtnNozzleType12.Checked)
                    {
                        nozzleFlange.FlangeHoleDepth = Convert.ToDouble(txtType12TapeDepth_L.Text);
                    }
                }
                #endregion

                // The parent's bore stands in as the shell inner diameter for the child.
                nozzleFlange.CurrentShellID = parNozzleID;
                nozzleFlange.NozzleOnTransition = isTransition;
                nozzleFlange.NozzleOrianType = nozzleOrianType;
                // offsetRL, a form field, is added to the parent's offset datum.
                nozzleFlange.NozzleOffsetDatum = nozzleOffsetDatum + offsetRL;
                nozzleFlange.NozzleAroundVesselAngle = parNozzleAroundVesselAngle;
                nozzleFlange.ParPipeLength = parPipeLength;
                nozzleFlange.ParFlgLength = parFlgLength;
                nozzleFlange.ParNozzleID = parNozzleID;

                nozzleFlange.NozzleAroundNozzleAngle = Convert.ToDouble(RefToNozzleTypesWin.txtAngle.Text);
                nozzleFlange.IsNozzleOnNozzle = IsNozzleOnNozzle;
            }

            #endregion

            #region Assigning Nozzle Tilted On
            else if (pareNozzle.frmNozzleTypesWin.rdNozzleTilted.Checked)
            {
                double L1 = Convert.ToDouble(RefToNozzleTypesWin.txtOffset_L.Text);

            }
            #endregion

            #region Assigning Nozzle Offset On
            else if (pareNozzle.frmNozzleTypesWin.rdNozzleOffset.Checked)
            {
                // Offset parent: orientation and offset are taken from the parent, and the
                // parent's pipe length is recomputed from its own face-to-center instead of being
                // copied.
                r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                nozzleFlange.FlangeFaceToCenter = r0;
                nozzleFlange.CurrentShellID = parNozzleID;
                nozzleFlange.NozzleOnTransition = isTransition;
                nozzleFlange.NozzleOrianType = pareNozzle.NozzleOrianType;
                nozzleFlange.NozzleOffset = pareNozzle.NozzleOffset;
                nozzleFlange.NozzleOffsetDatum = nozzleOffsetDatum + offsetRL;
                nozzleFlange.NozzleAroundVesselAngle = parNozzleAroundVesselAngle;
                // y0 is the half-chord of the parent's shell at the outer edge of the parent's
                // offset barrel: sqrt(R² − (|offset| + OD/2)²). For example, shell ID 10 (R 5),
                // offset 2 and OD 2 give sqrt(25 − 9) = 4. The result is NaN when the barrel edge
                // lies outside the shell.
                y0 = Math.Sqrt(Math.Pow(parCurrentShellID / 2, 2) - Math.Pow(Math.Abs(pareNozzle.NozzleOffset) + (pareNozzle.BarrelOD) / 2, 2));
                // For example, y0 4, parent face-to-center 20 and parent flange length 3 give a
                // parent pipe length of 13. This overwrites the value copied from the parent
                // above.
                parPipeLength = pareNozzle.FlangeFaceToCenter - y0 - pareNozzle.FlangeLength;
                nozzleFlange.ParPipeLength = parPipeLength;
                nozzleFlange.ParFlgLength = parFlgLength;
                nozzleFlange.ParNozzleID = parNozzleID;

                nozzleFlange.NozzleAroundNozzleAngle = Convert.ToDouble(RefToNozzleTypesWin.txtAngle.Text);
                nozzleFlange.IsNozzleOnNozzle = IsNozzleOnNozzle;
            }
            #endregion

            // After the branches, face-to-center is set to the parent's value, replacing what the
            // radial, tapped-hole or offset branch assigned. L2 is read from txtOffsetL_L and
            // becomes the offset along the parent.
            double L2 = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text);
            nozzleFlange.FlangeFaceToCenter = pareNozzle.FlangeFaceToCenter;

            nozzleFlange.Nozzle2NozzleOffset = L2;
            nozzleFlange.frmNozzleTypesWin = RefToNozzleTypesWin;

            // Called once the geometry and offset fields are set, before the window links.
            ExtProjectionChardLength();
            nozzleFlange.frmNozzleDetailsWin = this;
            nozzleFlange.frmNozzleCalculationOptions = RefToNozzleTypesWin.RefToNozzleCalcOptions;
            nozzleFlange.frmNozzleDetailsWin.frmNozzleResults = this.frmNozzleResults;
            nozzleFlange.frmASME16XFlangeWin = frmASME16XFlangeWin;
            nozzleFlange.frmSavedPipeLookUpWin = frmSavedPipeLookUpWin;
            nozzleFlange.frmWRC107LocalStress = frmWRC107LocalStress;
            nozzleFlange.lstWRC107 = lstWRC107;
            //We set the value of the Existing Transition
            nozzleFlange.existingTransitionElevation = uc2.ud.nozzleOffsetDatum;
        }
    }
}
