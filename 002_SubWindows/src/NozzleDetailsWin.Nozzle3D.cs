/*
 * Fills the form's shared nozzleFlange object with flange sizes, pad, blind or cover data, shell
 * geometry and placement values, and updates the current shell inner diameter and thickness kept
 * in uc2.ud. Nozzle3D_0 places a nozzle on a cylinder or a conical transition found at the given
 * datum, deriving the local inner radius Rsi and the exposed pipe length from that shell.
 * Nozzle3D_2_3 places a nozzle on another nozzle, a head, a welded cover or a blind flange. For
 * tangent-line datums it converts the elevation and passes the whole job to Nozzle3D_0. The two
 * methods share form fields such as Rsi, r0, gamma and pipeAdjust, and each finishes by calling
 * ExtProjectionChardLength and linking the related windows to nozzleFlange.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Interop;
using HelixToolkit.Wpf;
using System.Linq;
using System.Windows.Media.TextFormatting;
using System.Windows.Media.Media3D;
using Common;
using System.Windows.Media;
using System.Reflection.Emit;
#endregion

#region Custom Usings
using Brushes = System.Windows.Media.Brushes;
using Point = System.Windows.Point;
using PdfSharp.Drawing;
#endregion

namespace SubWindows
{
    public partial class NozzleDetailsWin : Form
    {
        #region Nozzle 3D
        /// <summary>
        /// Nozzle inclination angle = 0 or 90deg
        /// </summary>
        private void Nozzle3D_0(double boreSize,
                                double flangOuterDiameter,
                                double flangeMinThickness,
                                double flangeLength,
                                double hubDiameter,
                                double flangeNeckDiameter,
                                double raisedFaceDiameter,
                                double raisedFaceThickness,
                                int numberOfHoles,
                                double diameterOfBoltCircle,
                                double flangeHoleDiameter,
                                double pipeLength,
                                int datumType,
                                string itemAttachedTo,
                                string nozzleOrianType,
                                double nozzleOffset,
                                double nutReliefDia,
                                double nutReliefLength,
                                double nutStopDia,
                                bool isHeavyBarrel,
                                double barrelOD,
                                double nozzleOffsetDatum
                                )
        {
            // Looks up the part at this datum, testing the cylinder before the transition. When
            // neither is found, uc2.ud keeps the shell ID and thickness left from earlier work,
            // and the gamma and pipe-length steps below then use those older values.
            InfoAttachedTo info = new InfoAttachedTo(nozzleOffsetDatum, uc2);
            bool isTransitionFound = false;
            if (info.cylinderFound != null)
            {
                // The cylinder's inner diameter and thickness go into uc2.ud because every later
                // step reads the shell size from there rather than from the cylinder. For example,
                // an inner diameter of 2000 gives Rsi = 1000.
                uc2.ud.currentShellID = info.cylinderFound.InnerDiameter;
                uc2.ud.currentShellNominalThickness = info.cylinderFound.shellThk;
                this.Rsi = uc2.ud.currentShellID / 2d; //the radius of the cylindrical vessel 
                // nozzleFlange.Rsi is kept equal to the form's Rsi in both the cylinder and cone
                // cases.
                nozzleFlange.Rsi = this.Rsi;
            }
            else if (info.transitionFound != null)
            {
                // This flag is passed to nozzleFlange.NozzleOnTransition in each placement branch
                // below.
                isTransitionFound = true;
                double largeEndID = info.transitionFound.LargeEndID;
                double smallEndID = info.transitionFound.SmallEndID;
                double knuckleRadius = info.transitionFound.KnuckleRadius;
                double flareRadius = info.transitionFound.FlareRadius;
                double flareThick = info.transitionFound.FlareThickness;
                // ts is a form field. The cone thickness is stored later as the current shell
                // nominal thickness.
                ts = info.transitionFound.ConeThickness;
                double overAllLength = info.transitionFound.OverAllLength;


                // Example: large end ID 2000, knuckle 100, small end ID 1000 and flare 50 give h =
                // (1000 - 100) - (500 + 50) = 350.
                double h = (largeEndID / 2d - knuckleRadius) - (smallEndID / 2d + flareRadius);
                double L = overAllLength;
                double beta = 0;
                double alphaTran;
                // The sign of h picks the formula. With h = 350 and L = 1000 the hypotenuse is
                // about 1059.5, so beta = asin(150 / 1059.5) ≈ 0.142 rad, psai = atan(0.35) ≈
                // 0.337 rad and alphaTran ≈ 0.479 rad (about 27.4°). If the summed radii exceed
                // the hypotenuse, Math.Asin or Math.Acos returns NaN, and that NaN flows into
                // every value below.
                if (h > 0)
                {
                    beta = Math.Asin((knuckleRadius + flareRadius) / Math.Sqrt(h * h + L * L));
                    // psai is a form field, not a local, so its value stays on the form after this
                    // call.
                    psai = Math.Atan(h / L);
                    alphaTran = beta + psai;
                }
                else
                {
                    beta = Math.Acos((knuckleRadius + flareRadius) / Math.Sqrt(h * h + L * L));
                    psai = Math.Atan(Math.Abs(h) / L);
                    alphaTran = Math.PI / 2d - beta - psai;
                }
                // ris and ril are still diameters here and are halved only when stored as
                // nozzleFlange.ris and ril. With alphaTran ≈ 0.479 (1 - cos ≈ 0.112), flare 50 and
                // flare thickness 10, ris ≈ 1000 + 2·0.112·60 ≈ 1013.5. With knuckle 100, ril ≈
                // 2000 - 22.5 ≈ 1977.5.
                double ris = smallEndID + 2 * (1 - Math.Cos(alphaTran)) * (flareRadius + flareThick);
                double ril = largeEndID - 2 * (1 - Math.Cos(alphaTran)) * knuckleRadius;
                // z1 moves up from the transition's Z1 by knuckleRadius·sin(alphaTran), and z2
                // moves down from Z2 by (flareRadius + flareThick)·sin(alphaTran). With sin ≈
                // 0.461 the example gives +46.1 and -27.6.
                double z1 = info.transitionFound.Z1 + knuckleRadius * Math.Sin(alphaTran);
                double z2 = info.transitionFound.Z2 - (flareRadius + flareThick) * Math.Sin(alphaTran);


                this.pipeOD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                // Zout is the datum measured from z1, plus half the pipe OD.
                double Zout = nozzleOffsetDatum - z1 + pipeOD / 2d;

                // r scales linearly with the distance still left to z2, so Rsi runs from ril/2
                // when Zout = 0 down to ris/2 when Zout = z2 - z1. Example: z2 - z1 = 926.3 and
                // Zout = 450 give r = (964.0 / 926.3)·476.3 ≈ 495.7 and Rsi ≈ 506.7 + 247.9 ≈
                // 754.6. Equal z1 and z2 make the slope infinite or NaN.
                double r = ((ril-ris)/(z2-z1))*(z2-z1-Zout);

                Rsi = 0.5 * ris + r / 2d;
                nozzleFlange.Rsi = this.Rsi;
                nozzleFlange.largeEndID = ril;
                nozzleFlange.smallEndID = ris;
                // IsOnCone and IsPerpendicular are written only in the cone case, so a cylinder
                // nozzle leaves them as they were.
                nozzleFlange.IsOnCone = true;
                nozzleFlange.IsPerpendicular = RefToNozzleTypesWin.rdNozzlePerpendicular.Checked;
                nozzleFlange.z1 = z1;
                nozzleFlange.z2 = z2;
                // Storing 2·Rsi as the current shell ID lets the gamma, pipe-length and offset
                // steps below treat the cone like a cylinder of this local diameter.
                uc2.ud.currentShellID = 2 * Rsi;
                uc2.ud.currentShellNominalThickness = ts;
                // ris and ril are stored here as radii, while smallEndID and largeEndID hold the
                // diameters. z0 is the datum measured from z1, the same base as Zout but without
                // the half pipe OD.
                nozzleFlange.alpha = alphaTran;
                nozzleFlange.ris = ris / 2;
                nozzleFlange.ril = ril / 2;
                nozzleFlange.h = z2 - z1;
                nozzleFlange.z0 = nozzleOffsetDatum - z1;
                nozzleFlange.ts = ts;
            }
            
            // gamma is half the angle the barrel spans at the shell axis, and pipeAdjust is the
            // depth of the shell arc under the barrel's edge. Example: shell ID 2000 and barrel OD
            // 200 give gamma = asin(0.1) ≈ 0.1002 rad and pipeAdjust = 1000·(1 - cos gamma) ≈ 5.0.
            // A barrel OD larger than the shell ID makes gamma NaN.
            gamma = Math.Asin(barrelOD / uc2.ud.currentShellID);
            pipeAdjust = (uc2.ud.currentShellID / 2d) * (1 - Math.Cos(gamma));
            // note pipe length on nozzle flange is the exposed part of the pipe hence deduct the length of the shell inside as well as half of the thickness of the flange

            if (!RefToNozzleTypesWin.rdBtnNozzleType11.Checked && !RefToNozzleTypesWin.rdBtnNozzleType12.Checked)
            {
                // For every type except 11 and 12, the pipeLength argument is replaced by r0 -
                // shell radius - flangeLength + pipeAdjust. Example: r0 1500, radius 1000, flange
                // length 100 and adjust 5.0 give 405.0.
                r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                pipeLength = (r0 - (uc2.ud.currentShellID / 2d) - flangeLength) + pipeAdjust;
            }

            // these are independant of weldo lookup code -  displayed in input form 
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
            // This is the value after the replacement above. The offset-nozzle branch recomputes
            // it once more further down.
            nozzleFlange.PipeLength = pipeLength;

            #region Bolted Covers

            // update blind flange thickness with value from ASME spec sheet
            if (RefToNozzleTypesWin.nozzleWithBflg && RefToNozzleTypesWin.frmSavedASME16XFlangeWin.rdStandardBlind.Checked)
            {
                // A standard blind takes the flange's minimum thickness as its own.
                nozzleFlange.BlindFlgThickness = flangeMinThickness;
            }

            // Both UG-34 branches store the flat-head thickness and the two cover windows. The
            // first branch also applies to a hit-tested nozzle that already has a flat-head
            // window, even when nozzleWithBflg is false. Either branch overwrites any thickness
            // set just above.
            if (uc2.hitTested && uc2.testedNozzle != null && uc2.testedNozzle.frmFlatHeadWin != null && RefToNozzleTypesWin.frmSavedASME16XFlangeWin.rdUG34Cover.Checked)
            {
                nozzleFlange.BlindFlgThickness = Convert.ToDouble(RefToNozzleTypesWin.RefToFlatHeadWin.txtHeadThk_L.Text);
                nozzleFlange.frmBoltedCoverWin = RefToNozzleTypesWin.RefToBoltedCoverWin;
                nozzleFlange.frmFlatHeadWin = RefToNozzleTypesWin.RefToFlatHeadWin;
            }
            else if (RefToNozzleTypesWin.nozzleWithBflg && RefToNozzleTypesWin.frmSavedASME16XFlangeWin.rdUG34Cover.Checked)
            {
                nozzleFlange.BlindFlgThickness = Convert.ToDouble(RefToNozzleTypesWin.RefToFlatHeadWin.txtHeadThk_L.Text);
                nozzleFlange.frmBoltedCoverWin = RefToNozzleTypesWin.RefToBoltedCoverWin;
                nozzleFlange.frmFlatHeadWin = RefToNozzleTypesWin.RefToFlatHeadWin;
            }
            #endregion

            // This is read after the cylinder or cone step, so the flange gets the cylinder's
            // thickness or ts.
            nozzleFlange.CurrentShellThickness = uc2.ud.currentShellNominalThickness;

            nozzleFlange.NozzleOrianType = nozzleOrianType;
            // flangeType comes from a form field, not from the arguments.
            nozzleFlange.FlangeType = flangeType;
            nozzleFlange.IsHeavyBarrel = isHeavyBarrel;
            nozzleFlange.NutReliefDia = nutReliefDia;
            nozzleFlange.NutReliefLength = nutReliefLength;
            nozzleFlange.NutStopDia = nutStopDia;
            nozzleFlange.BarrelOD = barrelOD;

            #region Pad
            // Pad types 2, 4 and 8 are tested in that order, and each reads its own width and
            // thickness boxes. For any other type, HasPad, PadWidth and PadThk are left as they
            // were.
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

            #region Buried Flange
            // For radial or perpendicular nozzles, r0 becomes the flange face-to-centre distance.
            // Types 11 and 12 instead take uc2.ud.flangeFaceToCenter and read the tapped hole
            // depth from their own box. If none of the placement radio buttons tested here is
            // checked, no placement value is written.
            if (RefToNozzleTypesWin.rdNozzleRadial.Checked || RefToNozzleTypesWin.rdNozzlePerpendicular.Checked)
            {
                this.r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                nozzleFlange.FlangeFaceToCenter = r0;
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
                nozzleFlange.CurrentShellID = uc2.ud.currentShellID;
                nozzleFlange.NozzleOnTransition = isTransitionFound;
                nozzleFlange.NozzleOrianType = nozzleOrianType;
                // offsetRL, a form field, is added to the datum before it is stored.
                nozzleFlange.NozzleOffsetDatum = nozzleOffsetDatum + offsetRL;
                nozzleFlange.NozzleAroundVesselAngle = Convert.ToDouble(RefToNozzleTypesWin.txtAngle.Text);
            }
            #endregion

            #region Tilted nozzle only
            else if (RefToNozzleTypesWin.rdNozzleTilted.Checked)
            {
                // This branch repeats the radial branch and adds the tilt angle.
                this.r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                nozzleFlange.FlangeFaceToCenter = r0;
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
                nozzleFlange.CurrentShellID = uc2.ud.currentShellID;
                nozzleFlange.NozzleOnTransition = isTransitionFound;
                nozzleFlange.NozzleOrianType = nozzleOrianType;
                nozzleFlange.NozzleOffsetDatum = nozzleOffsetDatum + offsetRL;
                nozzleFlange.NozzleAroundVesselAngle = Convert.ToDouble(RefToNozzleTypesWin.txtAngle.Text);
                double nozzleAngle = Convert.ToDouble(RefToNozzleTypesWin.txtOffset_L.Text);
                // The tilt is entered in degrees and stored in radians, so 30 becomes 30·π/180 ≈
                // 0.5236.
                nozzleAngle = (nozzleAngle * Math.PI) / 180d;
                nozzleFlange.tiltAngle = nozzleAngle;
            }
            #endregion

            #region Offset nozzle (Nozzle offset on cylinder)
            else if (RefToNozzleTypesWin.rdNozzleOffset.Checked)
            {
                // Unlike the two branches above, types 11 and 12 get no special face-to-centre
                // value here.
                r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                nozzleFlange.FlangeFaceToCenter = r0;
                nozzleFlange.CurrentShellID = uc2.ud.currentShellID;
                nozzleFlange.NozzleOnTransition = isTransitionFound;
                nozzleFlange.NozzleOrianType = nozzleOrianType;
                // NozzleOffset is written only for offset nozzles.
                nozzleFlange.NozzleOffset = nozzleOffset;
                nozzleFlange.NozzleOffsetDatum = nozzleOffsetDatum + offsetRL;
                nozzleFlange.NozzleAroundVesselAngle = Convert.ToDouble(RefToNozzleTypesWin.txtAngle.Text);

                // y0 is the distance from the vessel centre, along the nozzle direction, to the
                // point where the barrel's outer edge meets the shell. The pipe length is then
                // measured from there instead of using pipeAdjust. Example: shell radius 1000,
                // offset 300 and barrel OD 200 give sqrt(1000² - 400²) ≈ 916.5; with r0 1500 and
                // flange length 100 the pipe is 483.5. If |offset| + barrelOD/2 exceeds the
                // radius, Math.Sqrt returns NaN.
                y0 = Math.Sqrt(Math.Pow(uc2.ud.currentShellID / 2d, 2) - Math.Pow((Math.Abs(nozzleOffset) + (barrelOD / 2d)), 2));
                pipeLength = nozzleFlange.FlangeFaceToCenter - y0 - flangeLength;
                nozzleFlange.PipeLength = pipeLength;
            }
            #endregion

            nozzleFlange.frmNozzleTypesWin = RefToNozzleTypesWin;


            // This runs once the shell, pipe length and placement values are set on the form and
            // on nozzleFlange.
            ExtProjectionChardLength();

            nozzleFlange.frmNozzleDetailsWin = this;
            nozzleFlange.frmNozzleCalculationOptions = RefToNozzleTypesWin.RefToNozzleCalcOptions;
            // The results window is reached through nozzleFlange.frmNozzleDetailsWin, which was
            // set to this form just above.
            nozzleFlange.frmNozzleDetailsWin.frmNozzleResults = frmNozzleResults;
            nozzleFlange.frmASME16XFlangeWin = frmASME16XFlangeWin;
            nozzleFlange.frmSavedPipeLookUpWin = frmSavedPipeLookUpWin;
            nozzleFlange.frmWRC107LocalStress = frmWRC107LocalStress;
            nozzleFlange.lstWRC107 = lstWRC107;
            // This is taken from uc2.ud.nozzleOffsetDatum, not from the nozzleOffsetDatum
            // argument, which differs after a tangent-line conversion.
            nozzleFlange.existingTransitionElevation = uc2.ud.nozzleOffsetDatum;
        }

        /// <summary>
        /// inclination angle = 2 or 3
        /// </summary>
        private void Nozzle3D_2_3(double boreSize,
                                double flangOuterDiameter,
                                double flangeMinThickness,
                                double flangeLength,
                                double hubDiameter,
                                double flangeNeckDiameter,
                                double raisedFaceDiameter,
                                double raisedFaceThickness,
                                int numberOfHoles,
                                double diameterOfBoltCircle,
                                double flangeHoleDiameter,
                                double pipeLength,
                                int datumType,
                                string itemAttachedTo,
                                string nozzleOrianType,
                                double nozzleOffset,
                                double nutReliefDia,
                                double nutReliefLength,
                                double nutStopDia,
                                bool isHeavyBarrel,
                                double barrelOD,
                                double nozzleOffsetDatum)
        {
            // there are independant of weldo lookup code 
            nozzleFlange.BoreSize = boreSize;
            // PipeLength is not set here. Only the ellipsoidal-head calls and the delegated
            // Nozzle3D_0 calls receive the pipeLength argument.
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

            #region Bolted Covers

            // update blind flange thickness with value from ASME spec

            if (RefToNozzleTypesWin.nozzleWithBflg && RefToNozzleTypesWin.frmSavedASME16XFlangeWin.rdStandardBlind.Checked)
            {
                nozzleFlange.BlindFlgThickness = flangeMinThickness;
            }

            // These are the same cover rules as in Nozzle3D_0. The UG-34 branches overwrite the
            // standard-blind thickness.
            if (uc2.hitTested && uc2.testedNozzle != null && uc2.testedNozzle.frmFlatHeadWin != null && RefToNozzleTypesWin.frmSavedASME16XFlangeWin.rdUG34Cover.Checked)
            {
                nozzleFlange.BlindFlgThickness = Convert.ToDouble(RefToNozzleTypesWin.RefToFlatHeadWin.txtHeadThk_L.Text);
                nozzleFlange.frmBoltedCoverWin = RefToNozzleTypesWin.RefToBoltedCoverWin;
                nozzleFlange.frmFlatHeadWin = RefToNozzleTypesWin.RefToFlatHeadWin;
            }
            else if (RefToNozzleTypesWin.nozzleWithBflg && RefToNozzleTypesWin.frmSavedASME16XFlangeWin.rdUG34Cover.Checked)
            {
                nozzleFlange.BlindFlgThickness = Convert.ToDouble(RefToNozzleTypesWin.RefToFlatHeadWin.txtHeadThk_L.Text);
                nozzleFlange.frmBoltedCoverWin = RefToNozzleTypesWin.RefToBoltedCoverWin;
                nozzleFlange.frmFlatHeadWin = RefToNozzleTypesWin.RefToFlatHeadWin;
            }
            #endregion

            // NozzleOnTransition starts false. The tangent-line paths below call Nozzle3D_0, whose
            // placement branches set it again from their own lookup.
            nozzleFlange.NozzleOnTransition = false;

            nozzleFlange.FlangeType = flangeType;
            nozzleFlange.IsHeavyBarrel = isHeavyBarrel;
            nozzleFlange.NutReliefDia = nutReliefDia;
            nozzleFlange.NutReliefLength = nutReliefLength;
            nozzleFlange.NutStopDia = nutStopDia;
            nozzleFlange.BarrelOD = barrelOD;

            // objFindPart2Tag is a form field holding the part named in the attached-to box.
            // SelectedItem must not be null here, or ToString throws NullReferenceException.
            objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, RefToNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString());

            #region Nozzle on Nozzle

            // Index 1 selects nozzle-on-nozzle. When the parent nozzle is found, the child copies
            // its bore, takes its orientation type and reads the nozzle-to-nozzle offset.
            // objFindPart2Tag is then rebuilt for the part the parent is attached to, so the head
            // and cover branches below work against that part.
            if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 1)
            {
                IsNozzleOnNozzle = true;
                nozzleFlange.IsNozzleOnNozzle = IsNozzleOnNozzle;
                nozzleFlange.NozzleAroundNozzleAngle = Convert.ToDouble(RefToNozzleTypesWin.txtAngle.Text);
                if (objFindPart2Tag.nozzleFlangeFound != null)
                {
                    pareNozzle = objFindPart2Tag.nozzleFlangeFound;
                    
                    #region Boot nozzle (Parent Nozzle is on Boot)
                    // Every parent nozzle found this way is flagged as a boot nozzle.
                    pareNozzle.isBootNozzle = true;
                    #endregion

                    nozzleFlange.ParNozzleID = pareNozzle.BoreSize;
                    nozzleOrianType = pareNozzle.NozzleOrianType;
                    nozzleFlange.Nozzle2NozzleOffset = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text);
                    objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, pareNozzle.frmNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString());
                }

            }
            #endregion

            // This is set after the parent's orientation may have replaced the argument.
            nozzleFlange.NozzleOrianType = nozzleOrianType;
            #region Nozzle on Ellipsoidal Heads

            // Only the first matching case runs, in this order: ellipsoidal head, welded cover,
            // blind flange, flanged and dished head, then the tangent-line conversions. The
            // conversions are reached only when none of those parts was found.
            if (objFindPart2Tag.ellipsoidalHeadFound != null)
            {

                Ellipsoid ellipsoidalHead = objFindPart2Tag.ellipsoidalHeadFound;


                #region Find the Boot Head in the vessel and change where its attached to
                // A boot head is checked through its ellipsoidal-dimensions window first and its
                // hemispherical window second. Each path places the nozzle and rebuilds the head's
                // attached-to list. When the head hangs from a nozzle, the path also gives this
                // nozzle a boot-head transform.
                if (objFindPart2Tag.ellipsoidalHeadFound.frmEllipsoidalHeadDimensions != null && objFindPart2Tag.ellipsoidalHeadFound.frmEllipsoidalHeadDimensions.isBootHead)
                {

                    #region Find radial datum
                    // IsOnFirstHead is set before NozzleOnEllipsoidalHead runs.
                    nozzleFlange.IsOnFirstHead = true;
                    NozzleOnEllipsoidalHead(ellipsoidalHead, nozzleFlange, nozzleOrianType, barrelOD, pipeLength);

                    // The attached-to list is rebuilt from the current model tags. runHandler is
                    // cleared around the reselect so the selection-change handler does not run.
                    // The previous item is reselected by value; the old index is used only when
                    // that item is no longer in the rebuilt list.
                    int index = ellipsoidalHead.frmEllipsoidalHeadDimensions.cmbAttachedTo.SelectedIndex;
                    object selectedTag = ellipsoidalHead.frmEllipsoidalHeadDimensions.cmbAttachedTo.SelectedItem;
                    ellipsoidalHead.frmEllipsoidalHeadDimensions.cmbAttachedTo.Items.Clear();
                    ellipsoidalHead.frmEllipsoidalHeadDimensions.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc2.SolidModels).OrderBy(c => c).ToArray());
                    ellipsoidalHead.frmEllipsoidalHeadDimensions.cmbAttachedTo.Items.AddRange(PVPUtility.GetNozzleNoFlgTags(uc2.SolidModels).OrderBy(c => c).ToArray());
                    ellipsoidalHead.frmEllipsoidalHeadDimensions.runHandler = false;
                    int newIndex = ellipsoidalHead.frmEllipsoidalHeadDimensions.cmbAttachedTo.Items.IndexOf(selectedTag);
                    ellipsoidalHead.frmEllipsoidalHeadDimensions.cmbAttachedTo.SelectedIndex = newIndex >= 0 ? newIndex : index;
                    ellipsoidalHead.frmEllipsoidalHeadDimensions.runHandler = true;
                    // finfPart2Tag looks up the reselected item, and only a nozzle result changes
                    // the transform.
                    FindPart2Tag finfPart2Tag = new FindPart2Tag(uc2.SolidModels, ellipsoidalHead.frmEllipsoidalHeadDimensions.cmbAttachedTo.SelectedItem.ToString());
                    if (finfPart2Tag.nozzleFlangeFound != null)
                    {                       
                        IsOnBootHead = true;
                        // The transform is built from -90, the host nozzle's around-vessel angle,
                        // its datum offset, and its face-to-centre distance less its flange
                        // length, passed negated. For example, face-to-centre 1500 and flange
                        // length 100 give -1400. This assignment comes after the
                        // NozzleOnEllipsoidalHead call.
                        double rotaAngleX = -90d;
                        double rotaAngleY = finfPart2Tag.nozzleFlangeFound.NozzleAroundVesselAngle;
                        double offset = finfPart2Tag.nozzleFlangeFound.NozzleOffsetDatum;
                        double translationZ = finfPart2Tag.nozzleFlangeFound.FlangeFaceToCenter - finfPart2Tag.nozzleFlangeFound.FlangeLength;
                        BootHeadTransform3D bootHeadTransform3D = new BootHeadTransform3D(rotaAngleX, rotaAngleY, offset, -translationZ);
                        nozzleFlange.Transform = bootHeadTransform3D.combinedTransform;
     
                        // The nozzle that carries the boot head is flagged as a boot nozzle too.
                        finfPart2Tag.nozzleFlangeFound.isBootNozzle = true;
                    }
                    #endregion
                }
                else if (objFindPart2Tag.ellipsoidalHeadFound.frmHemiHeadDimWin != null && objFindPart2Tag.ellipsoidalHeadFound.frmHemiHeadDimWin.isBootHead)
                {
                    #region Find radial datum
                    // This repeats the ellipsoidal-window path, reading from the
                    // hemispherical-head window instead.
                    nozzleFlange.IsOnFirstHead = true;
                    NozzleOnEllipsoidalHead(ellipsoidalHead, nozzleFlange, nozzleOrianType, barrelOD, pipeLength);

                    // The attached-to list is rebuilt and reselected by value, falling back to the
                    // old index, as in the path above.
                    int index = ellipsoidalHead.frmHemiHeadDimWin.cmbAttachedTo.SelectedIndex;
                    object selectedTag = ellipsoidalHead.frmHemiHeadDimWin.cmbAttachedTo.SelectedItem;
                    ellipsoidalHead.frmHemiHeadDimWin.cmbAttachedTo.Items.Clear();
                    ellipsoidalHead.frmHemiHeadDimWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc2.SolidModels).OrderBy(c => c).ToArray());
                    ellipsoidalHead.frmHemiHeadDimWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetNozzleNoFlgTags(uc2.SolidModels).OrderBy(c => c).ToArray());
                    ellipsoidalHead.frmHemiHeadDimWin.runHandler = false;
                    int newIndex = ellipsoidalHead.frmHemiHeadDimWin.cmbAttachedTo.Items.IndexOf(selectedTag);
                    ellipsoidalHead.frmHemiHeadDimWin.cmbAttachedTo.SelectedIndex = newIndex >= 0 ? newIndex : index;
                    ellipsoidalHead.frmHemiHeadDimWin.runHandler = true;
                    FindPart2Tag finfPart2Tag = new FindPart2Tag(uc2.SolidModels, ellipsoidalHead.frmHemiHeadDimWin.cmbAttachedTo.SelectedItem.ToString());
                    if (finfPart2Tag.nozzleFlangeFound != null)
                    {
                        IsOnBootHead = true;
                        double rotaAngleX = -90d;
                        double rotaAngleY = finfPart2Tag.nozzleFlangeFound.NozzleAroundVesselAngle;
                        double offset = finfPart2Tag.nozzleFlangeFound.NozzleOffsetDatum;
                        double translationZ = finfPart2Tag.nozzleFlangeFound.FlangeFaceToCenter - finfPart2Tag.nozzleFlangeFound.FlangeLength;
                        BootHeadTransform3D bootHeadTransform3D = new BootHeadTransform3D(rotaAngleX, rotaAngleY, offset, -translationZ);
                        nozzleFlange.Transform = bootHeadTransform3D.combinedTransform;

                        finfPart2Tag.nozzleFlangeFound.isBootNozzle = true;
                    }
                    #endregion
                }
                else
                {
                    // A head that is not a boot head needs only the placement call.
                    NozzleOnEllipsoidalHead(ellipsoidalHead, nozzleFlange, nozzleOrianType, barrelOD, pipeLength);
                }
                #endregion
            }
            #endregion

            #region Nozzle on Welded Cover
            else if (objFindPart2Tag.weldedCoverFound != null)
            {
                WeldedCoverASME weldCover = objFindPart2Tag.weldedCoverFound;
                // Welded covers, blind flanges and flanged and dished heads get only their own
                // placement call, which takes no pipeLength argument.
                NozzleOnWeldedCover(weldCover, nozzleFlange, nozzleOrianType, barrelOD);
            }
            #endregion

            #region Nozzle on Blind Flange
            else if (objFindPart2Tag.appenix2BlindFound != null)
            {
                Appendix2FlangeASME blindFlange = objFindPart2Tag.appenix2BlindFound;
                NozzleOnBlindHead(blindFlange, nozzleFlange, nozzleOrianType, barrelOD);
            }
            #endregion

            #region Nozzle on FDHead
            else if (objFindPart2Tag.FDHeadFound != null)
            {
                FlangeDishedHeadASME fDHeadAttachedTo = objFindPart2Tag.FDHeadFound;
                if (objFindPart2Tag.FDHeadFound.frmFDHeadDimWin.isBootHead)
                {

                    #region Radial datum
                    #region Find radial datum
                    nozzleFlange.IsOnFirstHead = true;
                    // A boot flanged and dished head is named "firstSealHead" before placement.
                    // The same list rebuild and boot-head transform as in the ellipsoidal path
                    // then follow.
                    fDHeadAttachedTo.headName = "firstSealHead";
                    NozzleOnFDHead(fDHeadAttachedTo, nozzleFlange, nozzleOrianType, barrelOD);

                    // The previous selection is restored by value, or by its old index if that
                    // value is no longer in the list.
                    int index = fDHeadAttachedTo.frmFDHeadDimWin.cmbAttachedTo.SelectedIndex;
                    object selectedTag = fDHeadAttachedTo.frmFDHeadDimWin.cmbAttachedTo.SelectedItem;
                    fDHeadAttachedTo.frmFDHeadDimWin.cmbAttachedTo.Items.Clear();
                    fDHeadAttachedTo.frmFDHeadDimWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc2.SolidModels).OrderBy(c => c).ToArray());
                    fDHeadAttachedTo.frmFDHeadDimWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetNozzleNoFlgTags(uc2.SolidModels).OrderBy(c => c).ToArray());
                    fDHeadAttachedTo.frmFDHeadDimWin.runHandler = false;
                    int newIndex = fDHeadAttachedTo.frmFDHeadDimWin.cmbAttachedTo.Items.IndexOf(selectedTag);
                    fDHeadAttachedTo.frmFDHeadDimWin.cmbAttachedTo.SelectedIndex = newIndex >= 0 ? newIndex : index;
                    fDHeadAttachedTo.frmFDHeadDimWin.runHandler = true;
                    FindPart2Tag finfPart2Tag = new FindPart2Tag(uc2.SolidModels, fDHeadAttachedTo.frmFDHeadDimWin.cmbAttachedTo.SelectedItem.ToString());
                    if (finfPart2Tag.nozzleFlangeFound != null)
                    {
                        IsOnBootHead = true;
                        double rotaAngleX = -90d;
                        double rotaAngleY = finfPart2Tag.nozzleFlangeFound.NozzleAroundVesselAngle;
                        double offset = finfPart2Tag.nozzleFlangeFound.NozzleOffsetDatum;
                        double translationZ = finfPart2Tag.nozzleFlangeFound.FlangeFaceToCenter - finfPart2Tag.nozzleFlangeFound.FlangeLength;
                        BootHeadTransform3D bootHeadTransform3D = new BootHeadTransform3D(rotaAngleX, rotaAngleY, offset, -translationZ);
                        nozzleFlange.Transform = bootHeadTransform3D.combinedTransform;

                        finfPart2Tag.nozzleFlangeFound.isBootNozzle = true;
                    }
                    #endregion
                    #endregion
                }
                else
                {
                    // A flanged and dished head that is not a boot head needs only the placement
                    // call.
                    NozzleOnFDHead(fDHeadAttachedTo, nozzleFlange, nozzleOrianType, barrelOD);
                }

            }
            #endregion

            #region Datum conversion
            #region Datum to T.L
            //From bottom Tangent Line to radial datum --> cmbDimesionDatum.SelectedIndex == 2 ;From top Tangent Line to radial datum --> cmbDimesionDatum.SelectedIndex == 3 
            else if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2 && objFindPart2Tag.cylinderFound != null)
            {
                // The datum is measured back from Z2, so Z2 3000 and datum 500 give 2500.
                // Nozzle3D_0 then does the full cylinder placement with this converted value.
                // Because Nozzle3D_0 ends with its own ExtProjectionChardLength call and window
                // links, both run again at the end of this method.
                nozzleOffsetDatum = objFindPart2Tag.cylinderFound.Z2 - nozzleOffsetDatum;
                Nozzle3D_0(boreSize,
                            flangOuterDiameter,
                            flangeMinThickness,
                            flangeLength,
                            hubDiameter,
                            flangeNeckDiameter,
                            raisedFaceDiameter,
                            raisedFaceThickness,
                            numberOfHoles,
                            diameterOfBoltCircle,
                            flangeHoleDiameter,
                            pipeLength,
                            datumType,
                            itemAttachedTo,
                            nozzleOrianType,
                            nozzleOffset,
                            nutReliefDia,
                            nutReliefLength,
                            nutStopDia,
                            isHeavyBarrel,
                            barrelOD,
                            nozzleOffsetDatum);
            }
            else if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3 && objFindPart2Tag.cylinderFound != null)
            {
                // The datum is measured up from Z1, so Z1 1000 and datum 500 give 1500.
                nozzleOffsetDatum = objFindPart2Tag.cylinderFound.Z1 + nozzleOffsetDatum;
                Nozzle3D_0(boreSize,
                            flangOuterDiameter,
                            flangeMinThickness,
                            flangeLength,
                            hubDiameter,
                            flangeNeckDiameter,
                            raisedFaceDiameter,
                            raisedFaceThickness,
                            numberOfHoles,
                            diameterOfBoltCircle,
                            flangeHoleDiameter,
                            pipeLength,
                            datumType,
                            itemAttachedTo,
                            nozzleOrianType,
                            nozzleOffset,
                            nutReliefDia,
                            nutReliefLength,
                            nutStopDia,
                            isHeavyBarrel,
                            barrelOD,
                            nozzleOffsetDatum);
            }
            else if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2 && objFindPart2Tag.TransitionFound != null)
            {
                // The transition versions use the same arithmetic with the transition's Z1 and Z2,
                // and are reached only when no cylinder was found.
                nozzleOffsetDatum = objFindPart2Tag.TransitionFound.Z2 - nozzleOffsetDatum;
                Nozzle3D_0(boreSize,
                            flangOuterDiameter,
                            flangeMinThickness,
                            flangeLength,
                            hubDiameter,
                            flangeNeckDiameter,
                            raisedFaceDiameter,
                            raisedFaceThickness,
                            numberOfHoles,
                            diameterOfBoltCircle,
                            flangeHoleDiameter,
                            pipeLength,
                            datumType,
                            itemAttachedTo,
                            nozzleOrianType,
                            nozzleOffset,
                            nutReliefDia,
                            nutReliefLength,
                            nutStopDia,
                            isHeavyBarrel,
                            barrelOD,
                            nozzleOffsetDatum);
            }
            else if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3 && objFindPart2Tag.TransitionFound != null)
            {
                nozzleOffsetDatum = objFindPart2Tag.TransitionFound.Z1 + nozzleOffsetDatum;
                Nozzle3D_0(boreSize,
                            flangOuterDiameter,
                            flangeMinThickness,
                            flangeLength,
                            hubDiameter,
                            flangeNeckDiameter,
                            raisedFaceDiameter,
                            raisedFaceThickness,
                            numberOfHoles,
                            diameterOfBoltCircle,
                            flangeHoleDiameter,
                            pipeLength,
                            datumType,
                            itemAttachedTo,
                            nozzleOrianType,
                            nozzleOffset,
                            nutReliefDia,
                            nutReliefLength,
                            nutStopDia,
                            isHeavyBarrel,
                            barrelOD,
                            nozzleOffsetDatum);
            }
            #endregion
            #endregion
            // This runs on every path, including one where no case above matched.
            ExtProjectionChardLength();

            nozzleFlange.frmNozzleTypesWin = RefToNozzleTypesWin;
            nozzleFlange.frmNozzleDetailsWin = this;
            nozzleFlange.frmNozzleCalculationOptions = RefToNozzleTypesWin.RefToNozzleCalcOptions;
            nozzleFlange.frmASME16XFlangeWin = frmASME16XFlangeWin;
            nozzleFlange.frmSavedPipeLookUpWin = frmSavedPipeLookUpWin;
            nozzleFlange.frmWRC107LocalStress = frmWRC107LocalStress;
            nozzleFlange.lstWRC107 = lstWRC107;
        }
        #endregion
    }
}
