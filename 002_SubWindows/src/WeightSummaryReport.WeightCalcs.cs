/*
 * Builds the vessel weight summary by walking the elevations from ObjectSortedByZ. At each
 * elevation it scans uc1.SolidModels.Children for the first part that one of the type branches
 * accepts: cylinder, ellipsoidal head, flanged-and-dished head, skirt, transition, legs, saddle or
 * lugs. Each branch works out new and corroded metal weight and, where it applies, insulation,
 * lining, attachments and liquid. It adds these to running class fields (operating, empty, test
 * and lift totals, corroded capacity, moment about the datum) and also stores the per-part figures
 * on the part. The totals are only added to here, so results depend on their values before the
 * call and on the order of elevations.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace SubWindows
{
    public partial class WeightSummaryReport
    {
        public void WeightCalcs()
        {
            // wtDensity2W is set in SI from the water density 0.03613 lb/in³, so a further call
            // does not convert it again.
            if (uc1.ud.units == "SI")
            {
                // Every liquid weight below is volume times specific gravity times wtDensity2W, so
                // this value sets the liquid weight unit for the whole run.
                wtDensity2W = Common.UnitsConverter.lbfin3ToKgmm3(0.03613);
            }

            // Parts are matched against these values with exact == on doubles. A part whose
            // elevation differs from the listed value by any rounding is never picked up. If a
            // value appears twice, the scans at both indices reach the same first match and count
            // it twice.
            List<double> elevationList = new ObjectSortedByZ(uc1).z1List;

            // The index order fixes the order in which weights enter the totals. This matters for
            // the Top and Base snapshots taken in the support branches, which hold whatever was
            // summed from elevations handled earlier in the list.
            for (int i = 0; i < elevationList.Count; i++)
            {
                // Children is scanned in its own order, and every branch ends in break. So at most
                // one part is handled per elevation, and a later part in Children that shares the
                // elevation is skipped.
                foreach (var currentPart in uc1.SolidModels.Children)
                {
                    if (currentPart is ASMECylinder)
                    {
                        // The cylinder is taken when its bottom edge Z1 equals the current
                        // elevation. If it does not match, control falls through to the other type
                        // tests, which all fail for a cylinder, and the scan moves to the next
                        // child.
                        if ((currentPart as ASMECylinder).Z1 == elevationList[i])
                        {
                            // start adding weight
                            double outerDiameter = (currentPart as ASMECylinder).Diameter;
                            double innerDiameter = (currentPart as ASMECylinder).InnerDiameter;
                            // length is Z2 - Z1. If Z2 were below Z1 the length, and every volume
                            // built from it, would be negative and would reduce the totals.
                            double length = (currentPart as ASMECylinder).Z2 - (currentPart as ASMECylinder).Z1;
                            // With Math.PI / 4 this is the annulus area pi/4*(OD^2 -
                            // ID^2) times the length. For example, OD 40, ID 38 and length 100
                            // give about 0.7854*156*100 = 12252 cubic units.
                            double shellVolumnWeight = Math.PI / 4 * (outerDiameter * outerDiameter - innerDiameter * innerDiameter) * length;
                            // MaterialProperties is built from the design temperature text and the
                            // integer value of the selected material item. Only materialDensity is
                            // read from it here. If nothing is selected, the cast of a null
                            // SelectedItem leaves .Value on null and throws
                            // NullReferenceException.
                            MaterialProperties m = new MaterialProperties((currentPart as ASMECylinder).frmCylinder.txtInternal_T.Text,
                                                                      (int)((Common.ComboboxItem)(currentPart as ASMECylinder).frmCylinder.cmbMaterial.SelectedItem).Value,
                                                                      uc1.materialTable,
                                                                      uc1
                                                                     );
                            // Unlike insulation and lining below, the metal volume is not divided
                            // by 1728 or 1000^3. materialDensity is therefore applied per cubic
                            // model length unit, in whatever unit MaterialProperties returns it.
                            double shellWeight = shellVolumnWeight * m.materialDensity;
                            // New metal weight enters all three new totals and liftWeight. The
                            // corroded weight computed next goes only to the corroded totals, so
                            // liftWeight always reflects uncorroded metal.
                            oprWeightNew += shellWeight;
                            emptyWeightNew += shellWeight;
                            testWeightNew += shellWeight;
                            liftWeight += shellWeight;
                            (currentPart as ASMECylinder).cylinderWeightNew = shellWeight;

                            //shellWeight = new weight - under max corrosion
                            innerDiameter = innerDiameter + 2 * Convert.ToDouble((currentPart as ASMECylinder).frmCylinder.txtInnerCor_L.Text);
                            // Only inside corrosion is modelled for the shell: the bore grows by
                            // twice txtInnerCor_L and the outside diameter stays. For example, OD
                            // 40, ID 38, corrosion 0.125 and length 100 give ID 38.25 and
                            // 0.7854*(1600-1463.06)*100 = 10755 cubic units before density.
                            shellWeight = Math.PI / 4 * (outerDiameter * outerDiameter - innerDiameter * innerDiameter) * length * m.materialDensity;
                            oprWeightCor += shellWeight;
                            emptyWeightCor += shellWeight;
                            testWeightCor += shellWeight;

                            (currentPart as ASMECylinder).cylinderWeightCor = shellWeight;

                            // Insulation is a jacket of insulationThk on each side of the shell,
                            // so the outer diameter grows by twice the thickness.
                            double topDiameter = outerDiameter + 2 * (currentPart as ASMECylinder).insulationThk;
                            // In US units the annulus volume is divided by 1728 before
                            // insulationDensity is applied. For example, OD 40 and thickness 2
                            // give a top diameter of 44, annulus 0.7854*(1936-1600) = 263.9, times
                            // length 100 = 26389, and /1728 = 15.27 times the density.
                            double outCount = (Math.PI / 4) * (Math.Pow(topDiameter, 2) - Math.Pow(outerDiameter, 2)) * (length) / 1728 * (currentPart as ASMECylinder).insulationDensity;
                            if (uc1.ud.units == "SI")
                            {
                                // In SI the same volume is divided by 1000^3 instead, replacing
                                // the US result rather than converting it.
                                outCount = (Math.PI / 4) * (Math.Pow(topDiameter, 2) - Math.Pow(outerDiameter, 2)) * (length) / Math.Pow(1000, 3) * (currentPart as ASMECylinder).insulationDensity;
                            }
                            double insultionSupportWeight = 0;
                            // A spacing of 0 means no supports and avoids a division by zero.
                            // Otherwise the count is length/spacing, not rounded. For example,
                            // length 100, spacing 25 and 3 per support give 12.
                            if ((currentPart as ASMECylinder).insulationSupSpacing != 0)
                            {
                                insultionSupportWeight = length / (currentPart as ASMECylinder).insulationSupSpacing * (currentPart as ASMECylinder).insulationSupEachWeight;
                            }
                            outCount += insultionSupportWeight;

                            (currentPart as ASMECylinder).insualtionWeight = outCount;

                            // Insulation always counts in the operating totals, a few lines down.
                            // It counts in empty, test or lift only when the insulation window
                            // exists and the matching check flag is set. The same rule is used for
                            // insulation in every branch.
                            if (uc1.ud.frmInsulationLiningWinData != null)
                            {
                                if (uc1.ud.frmInsulationLiningWinData.chPresentEmpty)
                                {
                                    emptyWeightNew += outCount;
                                    emptyWeightCor += outCount;
                                }
                                if (uc1.ud.frmInsulationLiningWinData.chPresentHydrotest)
                                {
                                    testWeightNew += outCount;
                                    testWeightCor += outCount;
                                }
                                if (uc1.ud.frmInsulationLiningWinData.chLiftWeight)
                                {
                                    liftWeight += outCount;
                                }
                            }


                            // Insulation is not affected by corrosion, so the same value goes into
                            // the new and the corroded operating totals.
                            oprWeightNew += outCount;
                            oprWeightCor += outCount;


                            // innerDiameter at this point still holds the corrosion-widened bore
                            // from above. The lining ring therefore runs inward from that bore by
                            // liningThk on each side.
                            double liningInCount = (innerDiameter - 2 * (currentPart as ASMECylinder).liningThk);
                            // The lining volume uses the same 1728 (US) or 1000^3 (SI) divisor as
                            // insulation, with liningDensity applied afterwards.
                            double liningWeight = ((Math.PI / 4) * (Math.Pow(innerDiameter, 2) - Math.Pow(liningInCount, 2)) * (length))
                                              / 1728;
                            if (uc1.ud.units == "SI")
                            {
                                liningWeight = (Math.PI / 4) * (Math.Pow(innerDiameter, 2) - Math.Pow(liningInCount, 2)) * (length)
                                                / Math.Pow(1000, 3);

                            }
                            double weightCount = liningWeight * (currentPart as ASMECylinder).liningDensity;
                            (currentPart as ASMECylinder).liningWeight = weightCount;

                            // Lining follows the insulation rule: always in operating, and in
                            // empty, test or lift only through the lining window's flags.
                            if (uc1.ud.frmLiningRefractoryData != null)
                            {
                                if (uc1.ud.frmLiningRefractoryData.chPresentEmpty)
                                {
                                    emptyWeightNew += weightCount;
                                    emptyWeightCor += weightCount;
                                }
                                if (uc1.ud.frmLiningRefractoryData.chPresentHydrotest)
                                {
                                    testWeightNew += weightCount;
                                    testWeightCor += weightCount;
                                }
                                if (uc1.ud.frmLiningRefractoryData.chLiftWeight)
                                {
                                    liftWeight += weightCount;
                                }
                            }

                            oprWeightNew += weightCount;
                            oprWeightCor += weightCount;
                            // SearchAttachments is called with this shell's span Z1..Z2. The
                            // attachment fields read just after it are then copied into the report
                            // properties and onto the cylinder.
                            SearchAttachments((currentPart as ASMECylinder).Z1, (currentPart as ASMECylinder).Z2);

                            // These report properties are overwritten, not added to, for each
                            // cylinder. After the loop they hold the values from the last part
                            // that set them.
                            this.LadderPlatform = totalPlatformWeight;
                            NozzleFlangeNew = nozzleWeightNew;
                            NozzleFlangeCor = nozzleWeightCor;
                            RingClip = vacuumRingWeight;
                            Tray = trayTotalWeight;
                            TraySupport = trayTotalSupportWeight;
                            PackedBed = bedWeight;

                            (currentPart as ASMECylinder).ladderPlatformWeight = totalPlatformWeight;
                            (currentPart as ASMECylinder).nozzleWeightNew = nozzleWeightNew;
                            (currentPart as ASMECylinder).nozzleWeightCor = nozzleWeightCor;
                            (currentPart as ASMECylinder).vacuumRingWeight = vacuumRingWeight;
                            (currentPart as ASMECylinder).trayWeight = trayTotalWeight;
                            (currentPart as ASMECylinder).traySupportWeight = trayTotalSupportWeight;
                            (currentPart as ASMECylinder).bedWeight = bedWeight;
                            (currentPart as ASMECylinder).attachmentWeight = totalPlatformWeight + nozzleWeightNew + vacuumRingWeight + trayTotalWeight + trayTotalSupportWeight + bedWeight;

                            //liquid
                            double operLiquidWeightNew = 0, operLiquidWeightCor = 0, testLiquidWeightNew = 0, testLiquidWeightCor = 0;
                            // The four liquid weights start at zero and are filled by
                            // CylinderLiquidWeight through ref. Only the operating pair is stored
                            // on the part, while both pairs are added to the totals.
                            CylinderLiquidWeight((currentPart as ASMECylinder), ref operLiquidWeightNew, ref operLiquidWeightCor, ref testLiquidWeightNew, ref testLiquidWeightCor);

                            // Operating liquid goes only into the operating totals, and test
                            // liquid only into the test totals. The empty and lift totals never
                            // include liquid.
                            oprWeightNew += operLiquidWeightNew;
                            oprWeightCor += operLiquidWeightCor;
                            testWeightNew += testLiquidWeightNew;
                            testWeightCor += testLiquidWeightCor;
                            (currentPart as ASMECylinder).cylinderLiquidWeightNew = operLiquidWeightNew;
                            (currentPart as ASMECylinder).cylinderLiquidWeightCor = operLiquidWeightCor;

                            // Stops the Children scan for this elevation once the cylinder is
                            // counted.
                            break;

                        }

                    }
                    // An ellipsoidal head is matched on existingEllipsoidalElevation rather than
                    // Z1.
                    if (currentPart is Ellipsoid
                      && (currentPart as Ellipsoid).existingEllipsoidalElevation == elevationList[i])
                    {
                        // XLength, YLength and ZLength serve as the inner semi-axes of the
                        // half-ellipsoid. The local names are kept as they stand.
                        double xEllipsoidalTol = (currentPart as Ellipsoid).XLength;
                        double yEllipsoidalCorrosion = (currentPart as Ellipsoid).YLength;
                        double zEllipsoidalShut = (currentPart as Ellipsoid).ZLength;
                        // Each outer semi-axis is the inner one plus Headthickness, so the shell
                        // has a uniform thickness along all three axes.
                        double xOutElliptical = (currentPart as Ellipsoid).XLength + (currentPart as Ellipsoid).Headthickness; ;
                        double yOutElliptical = (currentPart as Ellipsoid).YLength + (currentPart as Ellipsoid).Headthickness;
                        double zOutElliptical = (currentPart as Ellipsoid).ZLength + (currentPart as Ellipsoid).Headthickness;

                        // overAllHeadDia is twice the inner X semi-axis. straightFlangedia adds
                        // Straightflangethickness on each side of it.
                        double overAllHeadDia = 2 * xEllipsoidalTol;
                        double straightFlangedia = overAllHeadDia + 2 * (currentPart as Ellipsoid).Straightflangethickness;
                        MaterialProperties m = new MaterialProperties((currentPart as Ellipsoid).frmEllipsoidal.txtInternal_T.Text,
                                                                      (int)((Common.ComboboxItem)(currentPart as Ellipsoid).frmEllipsoidal.cmbMaterial.SelectedItem).Value,
                                                                      uc1.materialTable,
                                                                      uc1
                                                                     );
                        // With no head-dimensions window, the straight flange length stays 0.
                        // Every straight-flange volume in this branch then drops out.
                        double straightflangelength = 0;

                        if ((currentPart as Ellipsoid).frmEllipsoidalHeadDimensions != null)
                        {
                            straightflangelength = Convert.ToDouble((currentPart as Ellipsoid).frmEllipsoidalHeadDimensions.txtSF_L.Text);
                        }

                        // The straight flange is an annulus. For example, inner diameter 40,
                        // flange thickness 0.5 (outer 41) and length 2 give 0.7854*(1681-1600)*2 =
                        // 127.2.
                        double StraightFlangevol = Math.PI / 4 * (straightFlangedia * straightFlangedia - overAllHeadDia * overAllHeadDia) * straightflangelength;
                        // 2 * Math.PI / 3 is half of the 4/3*pi*a*b*c ellipsoid volume.
                        // Taking the inner half-ellipsoid from the outer one leaves the shell of
                        // one head.
                        double newVolume = 2 * Math.PI / 3 * ((xOutElliptical) * (yOutElliptical) * (zOutElliptical) - xEllipsoidalTol * yEllipsoidalCorrosion * zEllipsoidalShut);
                        // For example, inner semi-axes 20, 20, 10 and thickness 0.5 give
                        // 2.0944*(20.5*20.5*10.5 - 4000) = 2.0944*412.6 = 864.2. Adding the flange
                        // 127.2 makes 991.4 before density.
                        newVolume += StraightFlangevol;
                        double ellipWeight = newVolume * m.materialDensity;
                        oprWeightNew += ellipWeight;
                        emptyWeightNew += ellipWeight;
                        testWeightNew += ellipWeight;
                        liftWeight += ellipWeight;
                        (currentPart as Ellipsoid).ellipsoidalWeightNew = ellipWeight;
                        // The insulation shell grows by insulationThk on X and Z. Y is set equal
                        // to X, so the head is treated as round in plan for insulation.
                        double xOutInsulation = xOutElliptical + (currentPart as Ellipsoid).insulationThk;
                        double yOutInsulation = xOutInsulation;
                        double zOutInsulation = zOutElliptical + (currentPart as Ellipsoid).insulationThk;
                        // The insulation half-shell lies between the insulated and the outer metal
                        // surfaces. It is divided by 1728 and weighted by insulationDensity. The
                        // flange jacket on the next line is built from radii, so it uses pi with
                        // no /4.
                        double weightCount = 2 * Math.PI / 3 * ((xOutInsulation) * (yOutInsulation) * (zOutInsulation) - xOutElliptical * (yOutElliptical) * (zOutElliptical));
                        weightCount = weightCount / 1728 * (currentPart as Ellipsoid).insulationDensity;
                        StraightFlangevol = (Math.PI * (yOutInsulation * yOutInsulation - xOutElliptical * xOutElliptical) * straightflangelength) / 1728;
                        weightCount += StraightFlangevol * (currentPart as Ellipsoid).insulationDensity;
                        // The support count for a head is ZLength divided by spacing. A spacing of
                        // 0 leaves no support weight.
                        double insulationSupport_weight = 0;
                        if ((currentPart as Ellipsoid).insulationSupSpacing != 0)
                        {
                            insulationSupport_weight = (currentPart as Ellipsoid).ZLength / (currentPart as Ellipsoid).insulationSupSpacing * (currentPart as Ellipsoid).insulationSupEachWeight;
                        }

                        // In SI the whole insulation weight is recomputed with the 1000^3 divisor,
                        // replacing the US value. The support weight found above is added only
                        // after this block.
                        if (uc1.ud.units == "SI")
                        {
                            weightCount = 2 * Math.PI / 3 * ((xOutInsulation) * (yOutInsulation) * (zOutInsulation) - xOutElliptical * (yOutElliptical) * (zOutElliptical));
                            weightCount = weightCount / (Math.Pow(1000, 3)) * (currentPart as Ellipsoid).insulationDensity;
                            StraightFlangevol = (Math.PI * (yOutInsulation * yOutInsulation - xOutElliptical * xOutElliptical) * straightflangelength);
                            StraightFlangevol = StraightFlangevol / (Math.Pow(1000, 3));
                            weightCount += StraightFlangevol * (currentPart as Ellipsoid).insulationDensity;
                        }
                        // As in the cylinder branch, this total is not run through lbTokg in SI.
                        weightCount += insulationSupport_weight;

                        (currentPart as Ellipsoid).insulationWeight = weightCount;

                        // Same inclusion rule as for the cylinder's insulation.
                        if (uc1.ud.frmInsulationLiningWinData != null)
                        {
                            if (uc1.ud.frmInsulationLiningWinData.chPresentEmpty)
                            {
                                emptyWeightNew += weightCount;
                                emptyWeightCor += weightCount;
                            }
                            if (uc1.ud.frmInsulationLiningWinData.chPresentHydrotest)
                            {
                                testWeightNew += weightCount;
                                testWeightCor += weightCount;
                            }
                            if (uc1.ud.frmInsulationLiningWinData.chLiftWeight)
                            {
                                liftWeight += weightCount;
                            }
                        }


                        oprWeightNew += weightCount;
                        oprWeightCor += weightCount;

                        // The lining's inner X and Y semi-axes are both X minus liningThk, and Z
                        // is also reduced by liningThk. The lining is the half-shell between the
                        // inner metal surface and this smaller one.
                        double innerUnderliningWeight = xEllipsoidalTol - (currentPart as Ellipsoid).liningThk;
                        double outerUnderliningItem = innerUnderliningWeight;
                        double zEllipsoidalShut1 = zEllipsoidalShut - (currentPart as Ellipsoid).liningThk;

                        // The half-shell volume is divided by 1728 and multiplied by liningDensity
                        // in one step, so ellLiningVolume1 already holds a weight.
                        double ellLiningVolume1 = (2 * Math.PI / 3 * (xEllipsoidalTol * yEllipsoidalCorrosion * zEllipsoidalShut - innerUnderliningWeight * outerUnderliningItem * zEllipsoidalShut1)) / 1728 * (currentPart as Ellipsoid).liningDensity;
                        weightCount = 0;

                        // The flange lining ring uses the inner Y semi-axis against the reduced
                        // radius, as radii with no /4. It is weighted by liningDensity two lines
                        // below.
                        StraightFlangevol = (Math.PI * (yEllipsoidalCorrosion * yEllipsoidalCorrosion - outerUnderliningItem * outerUnderliningItem) * straightflangelength) / 1728;
                        // In SI both the lining half-shell and the flange ring are recomputed with
                        // 1000^3, replacing the US values.
                        if (uc1.ud.units == "SI")
                        {
                            ellLiningVolume1 = 2 * Math.PI / 3 * (xEllipsoidalTol * yEllipsoidalCorrosion * zEllipsoidalShut - innerUnderliningWeight * outerUnderliningItem * zEllipsoidalShut1) / Math.Pow(1000, 3) * (currentPart as Ellipsoid).liningDensity;
                            StraightFlangevol = (Math.PI * (yEllipsoidalCorrosion * yEllipsoidalCorrosion - outerUnderliningItem * outerUnderliningItem) * straightflangelength) / Math.Pow(1000, 3);
                        }
                        weightCount += StraightFlangevol * (currentPart as Ellipsoid).liningDensity;

                        weightCount += ellLiningVolume1;
                        (currentPart as Ellipsoid).liningWeight = weightCount;

                        // Same inclusion rule as for the cylinder's lining.
                        if (uc1.ud.frmLiningRefractoryData != null)
                        {
                            if (uc1.ud.frmLiningRefractoryData.chPresentEmpty)
                            {
                                emptyWeightNew += weightCount;
                                emptyWeightCor += weightCount;
                            }
                            if (uc1.ud.frmLiningRefractoryData.chPresentHydrotest)
                            {
                                testWeightNew += weightCount;
                                testWeightCor += weightCount;
                            }
                            if (uc1.ud.frmLiningRefractoryData.chLiftWeight)
                            {
                                liftWeight += weightCount;
                            }
                        }

                        oprWeightNew += weightCount;
                        oprWeightCor += weightCount;

                        // For the corroded state, the inner semi-axes grow by inside corrosion and
                        // the outer ones shrink by outside corrosion. Y follows X on both
                        // surfaces, and the flange diameters move by twice each allowance.
                        xEllipsoidalTol = xEllipsoidalTol + (Convert.ToDouble((currentPart as Ellipsoid).frmEllipsoidal.txtInnerCor_L.Text));
                        yEllipsoidalCorrosion = xEllipsoidalTol;
                        zEllipsoidalShut = zEllipsoidalShut + (Convert.ToDouble((currentPart as Ellipsoid).frmEllipsoidal.txtInnerCor_L.Text));
                        xOutElliptical = xOutElliptical - (Convert.ToDouble((currentPart as Ellipsoid).frmEllipsoidal.txtOuterCor_L.Text));
                        yOutElliptical = xOutElliptical;
                        zOutElliptical = zOutElliptical - (Convert.ToDouble((currentPart as Ellipsoid).frmEllipsoidal.txtOuterCor_L.Text));
                        overAllHeadDia = overAllHeadDia + 2 * (Convert.ToDouble((currentPart as Ellipsoid).frmEllipsoidal.txtInnerCor_L.Text));
                        straightFlangedia = straightFlangedia - 2 * (Convert.ToDouble((currentPart as Ellipsoid).frmEllipsoidal.txtOuterCor_L.Text));
                        // The corroded flange annulus and half-shell are rebuilt from these
                        // adjusted sizes. They replace newVolume, which no longer holds the
                        // uncorroded value.
                        StraightFlangevol = Math.PI / 4 * (straightFlangedia * straightFlangedia - overAllHeadDia * overAllHeadDia) * straightflangelength;
                        newVolume = (2 * Math.PI / 3 * ((xOutElliptical) * (yOutElliptical) * (zOutElliptical) - xEllipsoidalTol * yEllipsoidalCorrosion * zEllipsoidalShut));
                        newVolume += StraightFlangevol;
                        // The corroded capacity is the flange cylinder plus the inner
                        // half-ellipsoid at corroded size. It adds to corCapacity.
                        double capacityOfHead = Math.PI / 4 * (overAllHeadDia * overAllHeadDia) * straightflangelength;
                        double capacityOfEllipsoidalHead = 2 * Math.PI / 3 * xEllipsoidalTol * yEllipsoidalCorrosion * zEllipsoidalShut;
                        double CapacityOfCorrodedHead = (capacityOfHead + capacityOfEllipsoidalHead);

                        // For example, a corroded inner semi-axis of 20.125 on X and Y, 10.125 on
                        // Z and a flange length of 2 give 0.7854*40.25^2*2 = 2544.8 plus
                        // 2.0944*4100.8 = 8588.7, adding 11133.5 to corCapacity.
                        corCapacity += CapacityOfCorrodedHead;
                        
                        // The corroded metal weight goes to the corroded totals only, never to
                        // liftWeight.
                        double corrodedellipWeight = newVolume * m.materialDensity;
                        oprWeightCor += corrodedellipWeight;
                        emptyWeightCor += corrodedellipWeight;
                        testWeightCor += corrodedellipWeight;
                        (currentPart as Ellipsoid).ellipsoidalWeightCor = corrodedellipWeight;


                        // The head named secondSealHead takes attachments from its elevation up to
                        // elevation + ZLength + 1000. Only platform and nozzle weights are copied,
                        // and the ring, tray and bed fields are left as they were.
                        if ((currentPart as Ellipsoid).headName == "secondSealHead")
                        {
                            SearchAttachments((currentPart as Ellipsoid).existingEllipsoidalElevation, (currentPart as Ellipsoid).existingEllipsoidalElevation + (currentPart as Ellipsoid).ZLength + 1000);

                            this.LadderPlatform = totalPlatformWeight;
                            NozzleFlangeNew = nozzleWeightNew;
                            NozzleFlangeCor = nozzleWeightCor;
                            (currentPart as Ellipsoid).attachmentWeight = totalPlatformWeight + nozzleWeightNew;
                            (currentPart as Ellipsoid).ladderPlatformWeight = totalPlatformWeight;
                            (currentPart as Ellipsoid).nozzleWeightNew = nozzleWeightNew;
                            (currentPart as Ellipsoid).nozzleWeightCor = nozzleWeightCor;
                        }
                        else if ((currentPart as Ellipsoid).headName == "firstSealHead")
                        {
                            // The head named firstSealHead takes no platform weight. Its nozzle
                            // weights come from NozzleWeightOnHeads through
                            // nozzleWeightOnFirstHeadNew/Cor. A head with any other name gets no
                            // attachment fields set here.
                            this.LadderPlatform = 0;
                            this.NozzleWeightOnHeads();
                            NozzleFlangeNew = nozzleWeightOnFirstHeadNew;
                            NozzleFlangeCor = nozzleWeightOnFirstHeadCor;
                            
                            (currentPart as Ellipsoid).attachmentWeight = nozzleWeightOnFirstHeadNew;
                            (currentPart as Ellipsoid).ladderPlatformWeight = 0;
                            (currentPart as Ellipsoid).nozzleWeightNew = nozzleWeightOnFirstHeadNew;
                            (currentPart as Ellipsoid).nozzleWeightCor = nozzleWeightOnFirstHeadCor;
                        }

                        // The liquid level is an elevation in model units. headDepth is read from
                        // txtInnerCor_L and is used below as the corrosion growth of the liquid
                        // space.
                        double liqElevation = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
                        double headDepth = Convert.ToDouble((currentPart as Ellipsoid).frmEllipsoidal.txtInnerCor_L.Text);
                        // These defaults hold when no dimension window exists: radius 0, ratio 1,
                        // and flange length and thickness 0.
                        double headOuterRadius = 0, headRatio = 1, headStraigtFlgLen = 0, headMinThk = 0;
                        double tempVar; double tempVarOut;
                        if ((currentPart as Ellipsoid).frmEllipsoidalHeadDimensions != null)
                        {
                            // The radius is half the dimension-window diameter. When the diameter
                            // is entered as outer, the head thickness is taken off the radius,
                            // once and not twice.
                            headOuterRadius = Convert.ToDouble((currentPart as Ellipsoid).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text) / 2;
                            headRatio = Convert.ToDouble((currentPart as Ellipsoid).frmEllipsoidalHeadDimensions.txtHeadRatio.Text);
                            headStraigtFlgLen = Convert.ToDouble((currentPart as Ellipsoid).frmEllipsoidalHeadDimensions.txtSF_L.Text);

                            headMinThk = Convert.ToDouble((currentPart as Ellipsoid).frmEllipsoidalHeadDimensions.txtHeadThk_L.Text);
                            if ((currentPart as Ellipsoid).frmEllipsoidalHeadDimensions.rdOuterDiameter.Checked)
                            {
                                headOuterRadius -= headMinThk;
                            }
                        }
                        else if ((currentPart as Ellipsoid).frmHemiHeadDimWin != null)
                        {
                            // The hemispherical window supplies only diameter and thickness.
                            // headRatio stays 1, so the depth below equals the radius.
                            headOuterRadius = Convert.ToDouble((currentPart as Ellipsoid).frmHemiHeadDimWin.txtHeadDia_L.Text) / 2;
                            headMinThk = Convert.ToDouble((currentPart as Ellipsoid).frmHemiHeadDimWin.txtHeadThk_L.Text);
                            if ((currentPart as Ellipsoid).frmHemiHeadDimWin.rdOuterDiameter.Checked)
                            {
                                headOuterRadius -= headMinThk;
                            }
                        }

                        // For example, radius 20 and ratio 2 give a head depth of 10.
                        var headDepth2 = headOuterRadius / headRatio;

                        // For a horizontal vessel, the level is shifted by the radius, so the
                        // measured height runs from the bottom of the head. It then adds a
                        // circular segment over the flange length to half of a cap term. For
                        // example, R 20, depth 10 and level 0 give h = 20: the segment is 400*pi/2
                        // = 628.3 per unit flange length, and the cap term is 8377.6/2 = 4188.8,
                        // half of the 2.0944*400*10 head volume.
                        if (uc1.ud.isHorVessel)
                        {
                            liqElevation += headOuterRadius;
                            tempVar = Math.PI * headOuterRadius * headDepth2 / 3 / Math.Pow(headOuterRadius, 2) * Math.Pow(liqElevation, 2) * (3 * headOuterRadius - liqElevation);
                            tempVar = tempVar / 2;
                            var bottom1ItemMetalWeight = ((Math.Pow(headOuterRadius, 2) * Math.Acos((headOuterRadius - liqElevation) / headOuterRadius) - (headOuterRadius - liqElevation) * Math.Sqrt(2 * headOuterRadius * liqElevation - Math.Pow(liqElevation, 2))) * headStraigtFlgLen + tempVar) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                            // The corroded liquid volume repeats the same formula with radius,
                            // depth and level each grown by headDepth.
                            headOuterRadius += headDepth;
                            headDepth2 += headDepth;
                            liqElevation += headDepth;
                            tempVarOut = Math.PI * headOuterRadius * headDepth2 / 3 / Math.Pow(headOuterRadius, 2) * Math.Pow(liqElevation, 2) * (3 * headOuterRadius - liqElevation);
                            tempVarOut = tempVarOut / 2;
                            var bottom1ItemMetalWeightOut = ((Math.Pow(headOuterRadius, 2) * Math.Acos((headOuterRadius - liqElevation) / headOuterRadius) - (headOuterRadius - liqElevation) * Math.Sqrt(2 * headOuterRadius * liqElevation - Math.Pow(liqElevation, 2))) * headStraigtFlgLen + tempVarOut) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                            // The horizontal case sets the current values, the part fields and the
                            // operating totals, but does not add to OperatingLiquidNew_sum or
                            // OperatingLiquidCor_sum.
                            OperatingLiquidNew = bottom1ItemMetalWeight;
                            OperatingLiquidCor = bottom1ItemMetalWeightOut;

                            (currentPart as Ellipsoid).ellipLiquidWeightNew = bottom1ItemMetalWeight;
                            (currentPart as Ellipsoid).ellipLiquidWeightCor = bottom1ItemMetalWeightOut;
                            oprWeightNew += bottom1ItemMetalWeight;
                            oprWeightCor += bottom1ItemMetalWeightOut;
                        }
                        else
                        {
                            // headArea is a volume: the full inner half-ellipsoid. cylArea is the
                            // full straight-flange cylinder of radius XLength. Both serve as the
                            // full-head liquid volume.
                            var headArea = 2 * Math.PI / 3 * (currentPart as Ellipsoid).XLength * (currentPart as Ellipsoid).YLength * (currentPart as Ellipsoid).ZLength;
                            var cylArea = Math.PI * Math.Pow((currentPart as Ellipsoid).XLength, 2) * (currentPart as Ellipsoid).Straightflangelength;
                            var bottom1ItemMetalWeight = (headArea + cylArea) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                            // The corroded full volume grows every semi-axis and the flange radius
                            // by headDepth.
                            var cylArea1 = Math.PI * Math.Pow((currentPart as Ellipsoid).XLength + headDepth, 2) * (currentPart as Ellipsoid).Straightflangelength;
                            var bottom1ItemMetalWeight1 = (2 * Math.PI / 3 * ((currentPart as Ellipsoid).XLength + headDepth) * ((currentPart as Ellipsoid).YLength + headDepth) * ((currentPart as Ellipsoid).ZLength + headDepth) + cylArea1) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                            // This branch is checked first, against the flange length. A level
                            // above elevation plus flange length counts a head other than the top
                            // head as full; the top head fills from its elevation up to ZLength.
                            if ((currentPart as Ellipsoid).headName != "secondSealHead" && liqElevation > ((currentPart as Ellipsoid).existingEllipsoidalElevation + headStraigtFlgLen))
                            {
                                OperatingLiquidNew = bottom1ItemMetalWeight;

                                OperatingLiquidNew_sum += OperatingLiquidNew;

                                OperatingLiquidCor = bottom1ItemMetalWeight1;

                                OperatingLiquidCor_sum += OperatingLiquidCor;

                                (currentPart as Ellipsoid).ellipLiquidWeightNew = bottom1ItemMetalWeight;
                                (currentPart as Ellipsoid).ellipLiquidWeightCor = bottom1ItemMetalWeight1;
                                oprWeightNew += bottom1ItemMetalWeight;
                                oprWeightCor += bottom1ItemMetalWeight1;
                            }
                            else if (liqElevation > ((currentPart as Ellipsoid).existingEllipsoidalElevation + (currentPart as Ellipsoid).ZLength))
                            {
                                OperatingLiquidNew = bottom1ItemMetalWeight;

                                OperatingLiquidNew_sum += OperatingLiquidNew;

                                OperatingLiquidCor = bottom1ItemMetalWeight1;

                                OperatingLiquidCor_sum += OperatingLiquidCor;
                                (currentPart as Ellipsoid).ellipLiquidWeightNew = bottom1ItemMetalWeight;
                                (currentPart as Ellipsoid).ellipLiquidWeightCor = bottom1ItemMetalWeight1;
                                oprWeightNew += bottom1ItemMetalWeight;
                                oprWeightCor += bottom1ItemMetalWeight1;
                            }

                            else if (liqElevation < ((currentPart as Ellipsoid).existingEllipsoidalElevation + (currentPart as Ellipsoid).ZLength) && liqElevation > (currentPart as Ellipsoid).existingEllipsoidalElevation)
                            {
                                double heightOfVessel = liqElevation - (currentPart as Ellipsoid).existingEllipsoidalElevation;
                                bottom1ItemMetalWeight = (Math.PI * (currentPart as Ellipsoid).XLength * (currentPart as Ellipsoid).YLength * (heightOfVessel - Math.Pow(heightOfVessel, 3) / (3 * Math.Pow((currentPart as Ellipsoid).ZLength, 2))) + cylArea) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                                bottom1ItemMetalWeight1 = (Math.PI * ((currentPart as Ellipsoid).XLength + headDepth) * ((currentPart as Ellipsoid).YLength + headDepth) * (heightOfVessel - Math.Pow(heightOfVessel, 3) / (3 * Math.Pow((currentPart as Ellipsoid).ZLength + headDepth, 2))) + cylArea1) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                                OperatingLiquidNew = bottom1ItemMetalWeight;
                                OperatingLiquidNew_sum += OperatingLiquidNew;
                                OperatingLiquidCor = bottom1ItemMetalWeight1;
                                OperatingLiquidCor_sum += OperatingLiquidCor;

                                (currentPart as Ellipsoid).ellipLiquidWeightNew = bottom1ItemMetalWeight;
                                (currentPart as Ellipsoid).ellipLiquidWeightCor = bottom1ItemMetalWeight1;
                                oprWeightNew += bottom1ItemMetalWeight;
                                oprWeightCor += bottom1ItemMetalWeight1;
                            }
                            else if (liqElevation == 0)
                            {
                                OperatingLiquidNew = 0;

                                OperatingLiquidCor = 0;

                               (currentPart as Ellipsoid).ellipLiquidWeightNew = 0;
                                (currentPart as Ellipsoid).ellipLiquidWeightCor = 0;
                            }
                        }

                        // The test liquid ignores the liquid level and fills the whole
                        // half-ellipsoid plus a flange cylinder. The flange cylinder uses
                        // headOuterRadius, so it is 0 when no dimension window was found.
                        var bottom1Cylvolume = (2 * Math.PI / 3 * ((currentPart as Ellipsoid).XLength * (currentPart as Ellipsoid).YLength * (currentPart as Ellipsoid).ZLength));
                        var bottom1CylvolumeOut = (2 * Math.PI / 3 * (((currentPart as Ellipsoid).XLength + headDepth) * ((currentPart as Ellipsoid).YLength + headDepth) * ((currentPart as Ellipsoid).ZLength + headDepth)));
                        var cylArea2 = Math.Pow(headOuterRadius, 2) * Math.PI * (headStraigtFlgLen);
                        var cylAreaOut = Math.Pow(headOuterRadius + headDepth, 2) * Math.PI * (headStraigtFlgLen);
                        var bottom1Cylvolume2 = 0.0;
                        var bottom1Cylvolume2Out = 0.0;
                        // Test liquid is counted only when cmbShopPneuHydrotest is 0 or 1. Any
                        // other value leaves both test volumes at 0.
                        if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0 || uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1)
                        {
                            bottom1Cylvolume2 = (bottom1Cylvolume + cylArea2) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity) * wtDensity2W;
                            bottom1Cylvolume2Out = (bottom1CylvolumeOut + cylAreaOut) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity) * wtDensity2W;
                        }
                        // TestLiquidNew/Cor are set even when they are 0, so they never keep a
                        // value from an earlier part.
                        TestLiquidNew = bottom1Cylvolume2;

                        TestLiquidCor = bottom1Cylvolume2Out;

                        (currentPart as Ellipsoid).ellipLiquidWeightTestNew = bottom1Cylvolume2;
                        (currentPart as Ellipsoid).ellipLiquidWeightTestCor = bottom1Cylvolume2Out;

                        testWeightNew += bottom1Cylvolume2;
                        testWeightCor += bottom1Cylvolume2Out;

                        // Ends the scan for this elevation after the ellipsoidal head.
                        break;

                    }
                    if (currentPart is FlangeDishedHeadASME)
                    {
                        // The head answers to two elevations: its own, and one below it by the
                        // flange length plus 1. For example, existingElevation 0 and flange length
                        // 2 also match -3.
                        double firstElevation = (currentPart as FlangeDishedHeadASME).existingElevation - (currentPart as FlangeDishedHeadASME).StraightFlangeLength - 1;

                        double elevation = (currentPart as FlangeDishedHeadASME).existingElevation;
                        // When neither elevation matches, the inner loop moves on to the next
                        // part in Children at this elevation.
                        if (firstElevation != elevationList[i] && elevation != elevationList[i])
                        {
                            continue;
                        }


                        // VesselComponent and Z1 are report properties set from this head. Later
                        // heads overwrite them.
                        VesselComponent = (currentPart as FlangeDishedHeadASME).frmEllipsoidal.txtIdentifier.Text;
                        Z1 = (currentPart as FlangeDishedHeadASME).existingElevation;

                        MaterialProperties m = new MaterialProperties((currentPart as FlangeDishedHeadASME).frmEllipsoidal.txtInternal_T.Text,
                                                                      (int)((Common.ComboboxItem)(currentPart as FlangeDishedHeadASME).frmEllipsoidal.cmbMaterial.SelectedItem).Value,
                                                                      uc1.materialTable,
                                                                      uc1
                                                                     );

                        // HeadID and the other head sizes feed TorisVolumnWeight, along with both
                        // corrosion allowances from the window text.
                        var outHD = (currentPart as FlangeDishedHeadASME).HeadID;

                        var crwnRadius = (currentPart as FlangeDishedHeadASME).CrownRadious;
                        var knlRadius = (currentPart as FlangeDishedHeadASME).NuckleRadius;
                        var flgLength = (currentPart as FlangeDishedHeadASME).StraightFlangeLength;
                        var minCorrThk = (currentPart as FlangeDishedHeadASME).HeadMinThickness;
                        var flgCorrThk = (currentPart as FlangeDishedHeadASME).StraightFlgThickness;
                        var innrCorr = Convert.ToDouble((currentPart as FlangeDishedHeadASME).frmEllipsoidal.txtInnerCor_L.Text);
                        var outrCorr = Convert.ToDouble((currentPart as FlangeDishedHeadASME).frmEllipsoidal.txtOuterCor_L.Text);



                        // TorisVolumnWeight supplies every head figure used below: weightNew,
                        // weightCor, capacityNew, capacityCor and the depth ho. No volume for this
                        // head is worked out in this method.
                        var torInd = new Common.TorisVolumnWeight(outHD, innrCorr, outrCorr, crwnRadius, knlRadius, flgLength, flgCorrThk, minCorrThk, m.materialDensity);
                        (currentPart as FlangeDishedHeadASME).ellipsoidalWeightNew = torInd.weightNew;

                        // MetalNew is overwritten for each head, while MetalNew_sum collects
                        // across heads. The same holds for the corroded pair below.
                        MetalNew = torInd.weightNew;
                   
                        MetalNew_sum += MetalNew;

                        oprWeightNew += torInd.weightNew;
                        emptyWeightNew += torInd.weightNew;
                        testWeightNew += torInd.weightNew;
                        liftWeight += torInd.weightNew;
                        MetalCorroded = torInd.weightCor;
                      
                        MetalCorroded_sum += MetalCorroded;
                        
                        (currentPart as FlangeDishedHeadASME).ellipsoidalWeightCor = torInd.weightCor;
                        // Only the corroded capacity is added to corCapacity. capacityNew is used
                        // just for the test liquid further down.
                        corCapacity += torInd.capacityCor;
                        oprWeightCor += torInd.weightCor;
                        emptyWeightCor += torInd.weightCor;
                        testWeightCor += torInd.weightCor;
                        var ho = torInd.ho;
                        // supportDist is a fixed multiple of the head depth ho. It is added to the
                        // head elevation as the lever arm for moments.
                        var supportDist = 0.42441318157838753 * ho;

                        // The top head adds weight times arm to totalMomentToDatum, and the bottom
                        // head subtracts it using the absolute elevation. In SI the weight goes
                        // through kgToN first. For example, weightCor 500, elevation 1000 and ho
                        // 10 give an arm of 1004.24 and add 502122.
                        if ((currentPart as FlangeDishedHeadASME).headName == "secondSealHead")
                        {
                            if (uc1.ud.units == "SI")
                            {
                                totalMomentToDatum += Common.UnitsConverter.kgToN(torInd.weightCor) *
                                                      ((currentPart as FlangeDishedHeadASME).existingElevation + supportDist);
                            }
                            else
                            {
                                totalMomentToDatum += torInd.weightCor *
                                   ((currentPart as FlangeDishedHeadASME).existingElevation + supportDist);
                            }
                        }
                        else if ((currentPart as FlangeDishedHeadASME).headName == "firstSealHead")
                        {
                            if (uc1.ud.units == "SI")
                            {
                                totalMomentToDatum -= Common.UnitsConverter.kgToN(torInd.weightCor) *
    ((Math.Abs((currentPart as FlangeDishedHeadASME).existingElevation) + supportDist));
                            }
                            else
                            {
                                totalMomentToDatum -= torInd.weightCor *
                                    (Math.Abs((currentPart as FlangeDishedHeadASME).existingElevation) + supportDist);
                            }
                        }

                        // Insulation on this head is a half-ellipsoid shell with inner radius
                        // HeadID/2 on both plan axes and depth ho. Each outer size grows by
                        // insulationThk.
                        var ITH = (currentPart as FlangeDishedHeadASME).HeadID / 2;
                        var ITFL = ITH;
                        var otFLGod = ITH + (currentPart as FlangeDishedHeadASME).insulationThk;
                        var otFLG1d = otFLGod;
                        var ELHeightITh1 = ho + (currentPart as FlangeDishedHeadASME).insulationThk;
                        var otHd1 = 2 * Math.PI / 3 * ((otFLGod) * (otFLG1d) * (ELHeightITh1) - ITH * ITFL * ho) / 1728;

                        // Insulation is first the dome jacket, divided by 1728, times density. The
                        // flange jacket, built from radii with no /4, is added a few lines below.
                        Insulation = otHd1 * (currentPart as FlangeDishedHeadASME).insulationDensity;

                        var insultionFlange_Weight = Math.PI * (otFLG1d * otFLG1d - ITH * ITH) * flgLength / 1728;
                        // In SI the dome and flange volumes are recomputed with 1000^3. Insulation
                        // is reset to the SI dome weight before the flange part is added.
                        if (uc1.ud.units == "SI")
                        {
                            otHd1 = 2 * Math.PI / 3 * ((otFLGod) * (otFLG1d) * (ELHeightITh1) - ITH * ITFL * ho) / Math.Pow(1000, 3);

                            Insulation = otHd1 * (currentPart as FlangeDishedHeadASME).insulationDensity;

                            insultionFlange_Weight = Math.PI * (otFLG1d * otFLG1d - ITH * ITH) * flgLength / Math.Pow(1000, 3);
                        }
                        Insulation += insultionFlange_Weight * (currentPart as FlangeDishedHeadASME).insulationDensity;
                        // InsulationSupport is cleared first, so a spacing of 0 leaves it at 0.
                        InsulationSupport = 0;
                        if ((currentPart as FlangeDishedHeadASME).insulationSupSpacing != 0)
                        {
                            // For example, ho 10, spacing 5 and 2 per support give 4.
                            InsulationSupport = ho / (currentPart as FlangeDishedHeadASME).insulationSupSpacing * (currentPart as FlangeDishedHeadASME).insulationSupEachWeight;
                        }

                        (currentPart as FlangeDishedHeadASME).insulationWeight = Insulation;

                        // These sums gather across all flanged-and-dished heads and are never
                        // reset in this method.
                        Insulation_sum += Insulation;

                        InsulationSupport_sum += InsulationSupport;

                        // Insulation plus its supports goes into empty, test or lift through the
                        // window flags. Only the lift case also adds moment terms.
                        if (uc1.ud.frmInsulationLiningWinData != null)
                        {
                            if (uc1.ud.frmInsulationLiningWinData.chPresentEmpty)
                            {
                                emptyWeightNew += Insulation + InsulationSupport;
                                emptyWeightCor += Insulation + InsulationSupport;
                            }
                            if (uc1.ud.frmInsulationLiningWinData.chPresentHydrotest)
                            {
                                testWeightNew += Insulation + InsulationSupport;
                                testWeightCor += Insulation + InsulationSupport;
                            }
                            if (uc1.ud.frmInsulationLiningWinData.chLiftWeight)
                            {
                                liftWeight += Insulation + InsulationSupport;

                                // Each insulation piece adds its own moment. The dome and supports
                                // sit at elevation + supportDist, and the flange at elevation -
                                // flgLength/2. In SI each term is scaled by 9.8, while the metal
                                // term above goes through kgToN.
                                if ((currentPart as FlangeDishedHeadASME).headName == "secondSealHead")
                                {
                                    if (uc1.ud.units == "SI")
                                    {
                                        totalMomentToDatum += 9.8 * otHd1 *
                                                              (currentPart as FlangeDishedHeadASME).insulationDensity *
                                                              ((currentPart as FlangeDishedHeadASME).existingElevation +
                                                               supportDist);
                                        totalMomentToDatum += 9.8 * insultionFlange_Weight *
                                                              (currentPart as FlangeDishedHeadASME).insulationDensity *
                                                              ((currentPart as FlangeDishedHeadASME).existingElevation -
                                                               flgLength / 2);
                                        totalMomentToDatum += 9.8 * InsulationSupport *
                                                              ((currentPart as FlangeDishedHeadASME).existingElevation +
                                                               supportDist);
                                    }
                                    else
                                    {
                                        totalMomentToDatum += otHd1 *
                                                              (currentPart as FlangeDishedHeadASME).insulationDensity *
                                                              ((currentPart as FlangeDishedHeadASME).existingElevation +
                                                               supportDist);
                                        totalMomentToDatum += insultionFlange_Weight *
                                                              (currentPart as FlangeDishedHeadASME).insulationDensity *
                                                              ((currentPart as FlangeDishedHeadASME).existingElevation -
                                                               flgLength / 2);
                                        totalMomentToDatum += InsulationSupport *
                                                              ((currentPart as FlangeDishedHeadASME).existingElevation +
                                                               supportDist);
                                    }
                                }
                                else if ((currentPart as FlangeDishedHeadASME).headName == "firstSealHead")
                                {
                                    // The bottom head subtracts the same three terms using the
                                    // absolute elevation. The 9.8 factor applies only in SI.
                                    double insMomentFactor = uc1.ud.units == "SI" ? 9.8 : 1;
                                    totalMomentToDatum -= insMomentFactor * otHd1 * (currentPart as FlangeDishedHeadASME).insulationDensity *
                                                          ((Math.Abs((currentPart as FlangeDishedHeadASME).existingElevation) +
                                                            supportDist));
                                    totalMomentToDatum -= insMomentFactor * insultionFlange_Weight *
                                                          (currentPart as FlangeDishedHeadASME).insulationDensity *
                                                          ((Math.Abs((currentPart as FlangeDishedHeadASME).existingElevation) -
                                                            flgLength / 2));
                                    totalMomentToDatum -= insMomentFactor * InsulationSupport *
                                        (Math.Abs((currentPart as FlangeDishedHeadASME).existingElevation) + supportDist);
                                }
                            }
                        }


                        oprWeightNew += Insulation;
                        oprWeightCor += Insulation;

                        // The lining lies inside HeadID/2 and ho, reduced by liningThk on every
                        // axis. Its flange ring is built from radii.
                        var inDLening_TH = (currentPart as FlangeDishedHeadASME).HeadID / 2;
                        var inDLngFL = inDLening_TH;
                        var ELHeightLiningTH1 = ho;
                        var inDLening_TH1 = inDLening_TH - (currentPart as FlangeDishedHeadASME).liningThk;
                        var inDLngFL1 = inDLening_TH1;
                        var ELHeightLiningTH11 = ELHeightLiningTH1 - (currentPart as FlangeDishedHeadASME).liningThk;
                        var otHd11 = 2 * Math.PI / 3 * ((inDLening_TH) * (inDLngFL) * (ELHeightLiningTH1) - (inDLening_TH1) * (inDLngFL1) * (ELHeightLiningTH11)) / 1728;

                        var insultionFlange_Weight1 = Math.PI * (inDLngFL * inDLngFL - inDLngFL1 * inDLngFL1) * flgLength / 1728;
                        if (uc1.ud.units == "SI")
                        {
                            otHd11 = 2 * Math.PI / 3 * ((inDLening_TH) * (inDLngFL) * (ELHeightLiningTH1) - (inDLening_TH1) * (inDLngFL1) * (ELHeightLiningTH11)) / Math.Pow(1000, 3);
                            insultionFlange_Weight1 = Math.PI * (inDLngFL * inDLngFL - inDLngFL1 * inDLngFL1) * flgLength / Math.Pow(1000, 3);
                        }
                        // Lining is the sum of the dome and flange volumes times liningDensity,
                        // after the unit divisor for the current system.
                        Lining = (insultionFlange_Weight1 + otHd11) * (currentPart as FlangeDishedHeadASME).liningDensity;
                        (currentPart as FlangeDishedHeadASME).liningWeight = Lining;
                        Lining_sum += Lining;

                        // Same flag rule as for the insulation above. Again, only the lift case
                        // changes the moment.
                        if (uc1.ud.frmLiningRefractoryData != null)
                        {
                            if (uc1.ud.frmLiningRefractoryData.chPresentEmpty)
                            {
                                emptyWeightNew += Lining;
                                emptyWeightCor += Lining;
                            }
                            if (uc1.ud.frmLiningRefractoryData.chPresentHydrotest)
                            {
                                testWeightNew += Lining;
                                testWeightCor += Lining;
                            }
                            if (uc1.ud.frmLiningRefractoryData.chLiftWeight)
                            {
                                liftWeight += Lining;

                                // These lining moment terms take their arm from
                                // existingEllipsoidalElevation, while the insulation terms above
                                // use existingElevation.
                                if ((currentPart as FlangeDishedHeadASME).headName == "secondSealHead")
                                {
                                    if (uc1.ud.units == "SI")
                                    {
                                        totalMomentToDatum += 9.8 * otHd11 *
                                                              (currentPart as FlangeDishedHeadASME).liningDensity *
                                                              ((currentPart as FlangeDishedHeadASME).existingEllipsoidalElevation +
                                                               supportDist);
                                        totalMomentToDatum += 9.8 * insultionFlange_Weight1 *
                                                              (currentPart as FlangeDishedHeadASME).liningDensity *
                                                              ((currentPart as FlangeDishedHeadASME).existingEllipsoidalElevation -
                                                               flgLength / 2);
                                    }
                                    else
                                    {
                                        totalMomentToDatum += otHd11 *
                                                              (currentPart as FlangeDishedHeadASME).liningDensity *
                                                              ((currentPart as FlangeDishedHeadASME).existingEllipsoidalElevation +
                                                               supportDist);
                                        totalMomentToDatum += insultionFlange_Weight1 *
                                                              (currentPart as FlangeDishedHeadASME).liningDensity *
                                                              ((currentPart as FlangeDishedHeadASME).existingEllipsoidalElevation -
                                                               flgLength / 2);
                                    }
                                }
                                else if ((currentPart as FlangeDishedHeadASME).headName == "firstSealHead")
                                {
                                    if (uc1.ud.units == "SI")
                                    {
                                        totalMomentToDatum -= 9.8 * otHd11 *
                                                              (currentPart as FlangeDishedHeadASME).liningDensity *
                                                              ((Math.Abs((currentPart as FlangeDishedHeadASME).existingEllipsoidalElevation)) +
                                                               supportDist);
                                        totalMomentToDatum -= 9.8 * insultionFlange_Weight1 *
                                                              (currentPart as FlangeDishedHeadASME).liningDensity *
                                                              ((Math.Abs((currentPart as FlangeDishedHeadASME).existingEllipsoidalElevation)) -
                                                               flgLength / 2);
                                    }
                                    else
                                    {
                                        totalMomentToDatum -= otHd11 *
                                                              (currentPart as FlangeDishedHeadASME).liningDensity *
                                                              ((Math.Abs((currentPart as FlangeDishedHeadASME).existingEllipsoidalElevation)) +
                                                               supportDist);
                                        totalMomentToDatum -= insultionFlange_Weight1 *
                                                              (currentPart as FlangeDishedHeadASME).liningDensity *
                                                              ((Math.Abs((currentPart as FlangeDishedHeadASME).existingEllipsoidalElevation)) -
                                                               flgLength / 2);
                                    }
                                }
                            }
                        }


                        oprWeightNew += Lining;
                        oprWeightCor += Lining;


                        // The top head takes attachments from its elevation to elevation + ho +
                        // 1000. Unlike the ellipsoidal branch, it also adds them to the _sum
                        // fields.
                        if ((currentPart as FlangeDishedHeadASME).headName == "secondSealHead")
                        {
                            SearchAttachments((currentPart as FlangeDishedHeadASME).existingElevation,
                                              (currentPart as FlangeDishedHeadASME).existingElevation + ho + 1000);

                            this.LadderPlatform = totalPlatformWeight;
                            NozzleFlangeNew = nozzleWeightNew;
                            NozzleFlangeCor = nozzleWeightCor;

                            LadderPlatform_sum += this.LadderPlatform;
                            NozzleFlangeNew_sum += NozzleFlangeNew;
                            NozzleFlangeCor_sum += NozzleFlangeCor;
                        
                            (currentPart as FlangeDishedHeadASME).attachmentWeight = totalPlatformWeight + nozzleWeightNew;
                            (currentPart as FlangeDishedHeadASME).ladderPlatformWeight = totalPlatformWeight;
                            (currentPart as FlangeDishedHeadASME).nozzleWeightNew = nozzleWeightNew;
                            (currentPart as FlangeDishedHeadASME).nozzleWeightCor = nozzleWeightCor;
                        }
                        else if ((currentPart as FlangeDishedHeadASME).headName == "firstSealHead")
                        {
                            // The bottom head takes nozzle weight from NozzleWeightOnHeads and no
                            // platform weight. Only the nozzle sums grow.
                            this.LadderPlatform = 0;
                            this.NozzleWeightOnHeads();
                            NozzleFlangeNew = nozzleWeightOnFirstHeadNew;
                            NozzleFlangeNew_sum += NozzleFlangeNew;
                            NozzleFlangeCor = nozzleWeightOnFirstHeadCor;
                            NozzleFlangeCor_sum += NozzleFlangeCor;

                            (currentPart as FlangeDishedHeadASME).attachmentWeight = nozzleWeightOnFirstHeadNew;
                            (currentPart as FlangeDishedHeadASME).ladderPlatformWeight = 0;
                            (currentPart as FlangeDishedHeadASME).nozzleWeightNew = nozzleWeightOnFirstHeadNew;
                            (currentPart as FlangeDishedHeadASME).nozzleWeightCor = nozzleWeightOnFirstHeadCor;
                        }

                        // headDepth again holds the inside corrosion from txtInnerCor_L. It grows
                        // the radius, depth and level for the corroded liquid.
                        double liqElevation = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);

                        double headDepth = Convert.ToDouble((currentPart as FlangeDishedHeadASME).frmEllipsoidal.txtInnerCor_L.Text);
                        double headRadius = (currentPart as FlangeDishedHeadASME).HeadID / 2;
                        double headHeight = ho;
                        // The horizontal case uses the same segment-plus-half-cap formula as the
                        // ellipsoidal head. It runs with radius HeadID/2, depth ho and the flange
                        // length flgLength.
                        if (uc1.ud.isHorVessel)
                        {
                            liqElevation += headRadius;
                            double partialHeadVolume = Math.PI * headRadius * headHeight / 3 / Math.Pow(headRadius, 2) * Math.Pow(liqElevation, 2) * (3 * headRadius - liqElevation);
                            partialHeadVolume = partialHeadVolume / 2;
                            double liquidWeightNew = ((Math.Pow(headRadius, 2) * Math.Acos((headRadius - liqElevation) / headRadius) - (headRadius - liqElevation) * Math.Sqrt(2 * headRadius * liqElevation - Math.Pow(liqElevation, 2))) * flgLength + partialHeadVolume) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                            headRadius += headDepth;
                            headHeight += headDepth;
                            liqElevation += headDepth;
                            double partialHeadVolumeCor = Math.PI * headRadius * headHeight / 3 / Math.Pow(headRadius, 2) * Math.Pow(liqElevation, 2) * (3 * headRadius - liqElevation);
                            partialHeadVolumeCor = partialHeadVolumeCor / 2;
                            double liquidWeightCor = ((Math.Pow(headRadius, 2) * Math.Acos((headRadius - liqElevation) / headRadius) - (headRadius - liqElevation) * Math.Sqrt(2 * headRadius * liqElevation - Math.Pow(liqElevation, 2))) * flgLength + partialHeadVolumeCor) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                            OperatingLiquidNew = liquidWeightNew;
                            OperatingLiquidNew_sum += OperatingLiquidNew;
                            OperatingLiquidCor = liquidWeightCor;
                            OperatingLiquidCor_sum += OperatingLiquidCor;
                            (currentPart as FlangeDishedHeadASME).ellipLiquidWeightNew = liquidWeightNew;
                            (currentPart as FlangeDishedHeadASME).ellipLiquidWeightCor = liquidWeightCor;
                            oprWeightNew += liquidWeightNew;
                            oprWeightCor += liquidWeightCor;
                        }
                        else if ((currentPart as FlangeDishedHeadASME).headName != "secondSealHead" && liqElevation > (currentPart as FlangeDishedHeadASME).existingElevation + flgLength)
                        {
                            //vessel filled with liquid
                            var heMetalCorHead1 = 2 * Math.PI / 3 * (outHD / 2) * (outHD / 2) * ho;

                            // Full-head liquid here is the half-ellipsoid 2*pi/3*(HeadID/2)^2*ho
                            // with no flange cylinder. The corroded form grows radius and depth by
                            // headDepth.
                            var bottom1ItemMetalWeight = heMetalCorHead1 * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                            var heMetalCorHead2 = 2 * Math.PI / 3 * ((outHD / 2 + headDepth) * (outHD / 2 + headDepth) * (ho + headDepth));
                            var bottom1ItemMetalWeight1 = heMetalCorHead2 * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                            OperatingLiquidNew = bottom1ItemMetalWeight;
                            OperatingLiquidNew_sum += OperatingLiquidNew;
                            OperatingLiquidCor = bottom1ItemMetalWeight1;
                            OperatingLiquidCor_sum += OperatingLiquidCor;
                            (currentPart as FlangeDishedHeadASME).ellipLiquidWeightNew = bottom1ItemMetalWeight;
                            (currentPart as FlangeDishedHeadASME).ellipLiquidWeightCor = bottom1ItemMetalWeight1;
                            oprWeightNew += bottom1ItemMetalWeight;
                            oprWeightCor += bottom1ItemMetalWeight1;
                        }
                        else if (liqElevation > (currentPart as FlangeDishedHeadASME).existingElevation + ho)
                        {
                            // Reached for the top head, or when the level is not above elevation
                            // plus flange. The head counts as full once the level passes elevation
                            // + ho.
                            var heMetalCorHead1 = 0.0;
                            heMetalCorHead1 = 2 * Math.PI / 3 * (outHD / 2) * (outHD / 2) * ho;

                            var bottom1ItemMetalWeight = heMetalCorHead1 * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                            var heMetalCorHead2 = 0.0;
                            heMetalCorHead2 = 2 * Math.PI / 3 * ((outHD / 2 + headDepth) * (outHD / 2 + headDepth) * (ho + headDepth));
                            var bottom1ItemMetalWeight1 = heMetalCorHead2 * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                            OperatingLiquidNew = bottom1ItemMetalWeight;
                            OperatingLiquidNew_sum += OperatingLiquidNew;
                            OperatingLiquidCor = bottom1ItemMetalWeight1;

                            OperatingLiquidCor_sum += OperatingLiquidCor;
                            (currentPart as FlangeDishedHeadASME).ellipLiquidWeightNew = bottom1ItemMetalWeight;
                            (currentPart as FlangeDishedHeadASME).ellipLiquidWeightCor = bottom1ItemMetalWeight1;

                            oprWeightNew += bottom1ItemMetalWeight;
                            oprWeightCor += bottom1ItemMetalWeight1;
                        }
                        else if (liqElevation < (currentPart as FlangeDishedHeadASME).existingElevation + ho && liqElevation > (currentPart as FlangeDishedHeadASME).existingElevation)
                        {
                            // Partly filled head: the dome of radius HeadID/2 and depth ho filled
                            // to h above its elevation, pi*R^2*(h - h^3/(3*ho^2)), as for the
                            // ellipsoidal head.
                            double heightOfVessel = liqElevation - (currentPart as FlangeDishedHeadASME).existingElevation;
                            // For example, HeadID 40 (R 20), ho 10 and h = 5 give pi*400*(5 -
                            // 125/300) = 5759.6 times specific gravity and wtDensity2W.
                            var bottom1ItemMetalWeight = Math.PI * (outHD / 2) * (outHD / 2) * (heightOfVessel - Math.Pow(heightOfVessel, 3) / (3 * Math.Pow(ho, 2))) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                            var bottom1ItemMetalWeight1 = Math.PI * (outHD / 2 + headDepth) * (outHD / 2 + headDepth) * (heightOfVessel - Math.Pow(heightOfVessel, 3) / (3 * Math.Pow(ho + headDepth, 2))) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                            OperatingLiquidNew = bottom1ItemMetalWeight;
                            OperatingLiquidNew_sum += OperatingLiquidNew;
                            OperatingLiquidCor = bottom1ItemMetalWeight1;
                            OperatingLiquidCor_sum += OperatingLiquidCor;
                            (currentPart as FlangeDishedHeadASME).ellipLiquidWeightNew = bottom1ItemMetalWeight;
                            (currentPart as FlangeDishedHeadASME).ellipLiquidWeightCor = bottom1ItemMetalWeight1;
                            oprWeightNew += bottom1ItemMetalWeight;
                            oprWeightCor += bottom1ItemMetalWeight1;
                        }
                        else if (liqElevation == 0)
                        {
                            // Only an exact level of 0 clears the current values. A level at or
                            // below the elevation but not 0 leaves the current values and part
                            // fields unchanged.
                            OperatingLiquidNew = 0;

                            OperatingLiquidNew_sum += OperatingLiquidNew;

                            OperatingLiquidCor = 0;

                            OperatingLiquidCor_sum += OperatingLiquidCor;
                            (currentPart as FlangeDishedHeadASME).ellipLiquidWeightNew = 0;
                            (currentPart as FlangeDishedHeadASME).ellipLiquidWeightCor = 0;
                        }

                        // The test liquid fills this head alone: its own new and corroded
                        // capacity from TorisVolumnWeight, dish plus straight flange.
                        var newCal1 = torInd.capacityNew * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity) * wtDensity2W;
                        // For example, capacityCor 11000 and specific gravity 1 give
                        // 11000*wtDensity2W.
                        var corCal1 = torInd.capacityCor * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity) * wtDensity2W;

                        TestLiquidNew = newCal1;
                        TestLiquidNew_sum += TestLiquidNew;
                        TestLiquidCor = corCal1;

                        TestLiquidCor_sum += TestLiquidCor;

                        (currentPart as FlangeDishedHeadASME).ellipLiquidWeightTestNew = newCal1;
                        (currentPart as FlangeDishedHeadASME).ellipLiquidWeightTestCor = corCal1;
                        testWeightNew += newCal1;
                        testWeightCor += corCal1;
                        // Ends the scan for this elevation after the flanged-and-dished head.
                        break;
                    }
                    // The skirt is matched on existingSkirtElevation. All its sizes come from text
                    // in its support windows.
                    if (currentPart is SkirtASME
                        && (currentPart as SkirtASME).existingSkirtElevation == elevationList[i])
                    {
                        double skirtLengthTol = Convert.ToDouble((currentPart as SkirtASME).frmSkirtSupportWin.txtOverallLength_L.Text);
                        double skirtThk = Convert.ToDouble((currentPart as SkirtASME).frmSkirtSupportWin.txtSkirtThickness_L.Text);
                        double skirtCorInTol = Convert.ToDouble((currentPart as SkirtASME).frmSkirtSupportWin.txtCorrosionInside_L.Text);
                        double skirtCorOutTol = Convert.ToDouble((currentPart as SkirtASME).frmSkirtSupportWin.txtCorrosionOutside_L.Text);
                        double skirtToTol = Convert.ToDouble((currentPart as SkirtASME).frmSkirtSupportWin.txtTopDiameter_L.Text);
                        double skirtBotTol = Convert.ToDouble((currentPart as SkirtASME).frmSkirtSupportWin.txtBottomDiameter_L.Text);
                        double dTotal = 0.0;
                        double dBottom = 0.0;
                        double dMinTop = 0.0;
                        double dMinBottom = 0.0;
                        // With inner-diameter entry, the entered diameters are the inner ones and
                        // the outer ones add twice the thickness. With outer entry, the reverse
                        // holds. dTotal and dMinTop belong to the top, and dBottom and dMinBottom
                        // to the bottom.
                        if ((currentPart as SkirtASME).frmSkirtSupportWin.rdInnerDiameter.Checked)
                        {
                            dMinTop = skirtToTol;
                            dTotal = skirtToTol + 2 * skirtThk;
                            dMinBottom = skirtBotTol;
                            dBottom = skirtBotTol + 2 * skirtThk;
                        }
                        else
                        {
                            dMinTop = skirtToTol - 2 * skirtThk;
                            dTotal = skirtToTol;
                            dMinBottom = skirtBotTol - 2 * skirtThk;
                            dBottom = skirtBotTol;
                        }
                        double areaTotal = Math.PI * Math.Pow(dTotal, 2) / 4;
                        double areaBottom = Math.PI * Math.Pow(dBottom, 2) / 4;
                        double areaMinTop = Math.PI * Math.Pow(dMinTop, 2) / 4;
                        double areaMinBottom = Math.PI * Math.Pow(dMinBottom, 2) / 4;
                        // Each skirt face is a frustum, L/3*(A1 + A2 + sqrt(A1*A2)). For example,
                        // inner diameter 40 top and bottom, thickness 0.5 and length 100 give
                        // 132025 - 125664 = 6361 of metal.
                        double sTotal = skirtLengthTol / 3 * (areaTotal + areaBottom + Math.Sqrt(areaTotal * areaBottom));
                        double sMin = skirtLengthTol / 3 * (areaMinTop + (areaMinBottom + Math.Sqrt(areaMinTop * areaMinBottom)));
                        double metalVol = sTotal - sMin;

                        // Base ring volumes stay 0 unless the single-base-plate window exists. At
                        // most one of the four radio options adds volume.
                        double doulblerPadVol = 0;
                        double gussetVol = 0;
                        double extVol = 0;
                        if ((currentPart as SkirtASME).frmSingleBasePlateWin != null)
                        {
                            var basePlOD = Convert.ToDouble((currentPart as SkirtASME).frmSingleBasePlateWin.txtBasePlateOD_L.Text);
                            var basePlID = Convert.ToDouble((currentPart as SkirtASME).frmSingleBasePlateWin.txtBasePlateID_L.Text);
                            var basePlThk = Convert.ToDouble((currentPart as SkirtASME).frmSingleBasePlateWin.txtBasePlateThk_L.Text);
                            var topPlOD = Convert.ToDouble((currentPart as SkirtASME).frmSingleBasePlateWin.txtTopRingOD_L.Text);
                            var topPlThk = Convert.ToDouble((currentPart as SkirtASME).frmSingleBasePlateWin.txtTopRingThk_L.Text);
                            var gheight = Convert.ToDouble((currentPart as SkirtASME).frmSingleBasePlateWin.txtBoxGuessetHeight_L.Text);
                            var gThk = Convert.ToDouble((currentPart as SkirtASME).frmSingleBasePlateWin.txtGussetThickness_L.Text);
                            var nBolts = Convert.ToDouble((currentPart as SkirtASME).frmSingleBasePlateWin.nmUpDwnBolts.Text);

                            if ((currentPart as SkirtASME).frmBaseRingWin.rdSingleBasePlate.Checked == true)
                            {
                                // Single base plate: an annular plate, plus gussets unless
                                // chNoGassets is checked.
                                doulblerPadVol = Math.PI / 4 * (Math.Pow(basePlOD, 2) - Math.Pow(basePlID, 2)) * (basePlThk);

                                if ((currentPart as SkirtASME).frmSingleBasePlateWin.chNoGassets.Checked)
                                {
                                    gussetVol = 0;
                                }
                                else
                                {
                                    // Gusset volume is bolts times height times half the overhang
                                    // (basePlOD - dBottom), times thickness. For example, 8 bolts,
                                    // height 10, overhang 10 and thickness 0.5 give 8*10*5*0.5 =
                                    // 200.
                                    gussetVol = (nBolts * (gheight) * (basePlOD - dBottom) / 2) * (gThk);
                                }
                            }
                            else if ((currentPart as SkirtASME).frmBaseRingWin.rdDoubleBasePlate.Checked == true)
                            {
                                doulblerPadVol = Math.PI / 4 * (Math.Pow(basePlOD, 2) - Math.Pow(basePlID, 2)) * (basePlThk);
                                // Double base plate: the gusset count doubles, and a top ring
                                // annulus from dBottom to topPlOD is added.
                                gussetVol = (nBolts * 2 * (gheight) * (basePlOD - dBottom) / 2) * (gThk);
                                extVol = Math.PI / 4 * (Math.Pow(topPlOD, 2) - Math.Pow(dBottom, 2)) * (topPlThk);
                            }
                            else if ((currentPart as SkirtASME).frmBaseRingWin.rdExternalChairs.Checked == true)
                            {
                                doulblerPadVol = Math.PI / 4 * (Math.Pow(basePlOD, 2) - Math.Pow(basePlID, 2)) * (basePlThk);
                                gussetVol = (nBolts * 2 * (gheight) * (basePlOD - dBottom) / 2) * (gThk);
                                var cmPLen = Convert.ToDouble((currentPart as SkirtASME).frmSingleBasePlateWin.txtComPlLen_L.Text);
                                // External chairs: doubled gussets, plus a plate per bolt sized by
                                // txtComPlLen_L, half the top-ring overhang and topPlThk.
                                extVol = (nBolts * (cmPLen) * (topPlOD - dBottom) / 2) * (topPlThk);
                            }
                            else if ((currentPart as SkirtASME).frmBaseRingWin.rdCenteredBoltChair.Checked == true)
                            {
                                // Centered bolt chair: only the base plate annulus is counted.
                                doulblerPadVol = Math.PI / 4 * (Math.Pow(basePlOD, 2) - Math.Pow(basePlID, 2)) * (basePlThk);
                            }
                        }

                        // Density for the skirt comes from the material combo, with
                        // txtVacDesignTemperature_T as the temperature text.
                        MaterialProperties mProp1 = new MaterialProperties((currentPart as SkirtASME).frmSkirtSupportWin.txtVacDesignTemperature_T.Text,
                                                                           (int)((Common.ComboboxItem)(currentPart as SkirtASME).frmSkirtSupportWin.cmbMaterial.SelectedItem).Value,
                                                                           uc1.materialTable,
                                                                           uc1
                                                                          );
                        // The new skirt weight covers the shell frustum and all base ring volumes.
                        var skirtWeightNew = (metalVol + gussetVol + extVol + doulblerPadVol) * mProp1.materialDensity;
                        (currentPart as SkirtASME).skirtWeightNew = skirtWeightNew;

                        // Top snapshots hold the totals just before the skirt, meaning all parts
                        // handled at earlier elevations. The values stored on the skirt afterwards
                        // include its own weight.
                        oprWeightNewTop = oprWeightNew;
                        emptyWeightNewTop = emptyWeightNew;
                        testWeightNewTop = testWeightNew;

                        oprWeightNew += skirtWeightNew;
                        emptyWeightNew += skirtWeightNew;
                        testWeightNew += skirtWeightNew;
                        liftWeight += skirtWeightNew;

                        (currentPart as SkirtASME).testWeightNewBase = testWeightNew;
                        (currentPart as SkirtASME).oprWeightNewBase = oprWeightNew;
                        (currentPart as SkirtASME).emptyWeightNewBase = emptyWeightNew;
                        // The areas and frustum volumes below are recomputed from the four
                        // diameters set in the inner/outer branch. Gusset, ring and pad volumes
                        // are reused as they stand.
                        skirtThk = skirtThk - (skirtCorInTol + skirtCorOutTol);
                        areaTotal = Math.PI * Math.Pow(dTotal, 2) / 4;
                        areaBottom = Math.PI * Math.Pow(dBottom, 2) / 4;
                        areaMinTop = Math.PI * Math.Pow(dMinTop, 2) / 4;
                        areaMinBottom = Math.PI * Math.Pow(dMinBottom, 2) / 4;
                        sTotal = skirtLengthTol / 3 * (areaTotal + areaBottom + Math.Sqrt(areaTotal * areaBottom));
                        sMin = skirtLengthTol / 3 * (areaMinTop + (areaMinBottom + Math.Sqrt(areaMinTop * areaMinBottom)));
                        double metalVolCor = (sTotal - sMin + gussetVol + extVol + doulblerPadVol) * mProp1.materialDensity;
                        (currentPart as SkirtASME).skirtWeightCor = metalVolCor;

                        // The corroded Top snapshots are taken before the corroded skirt weight is
                        // added, matching the new-state order above.
                        oprWeightCorTop = oprWeightCor;
                        emptyWeightCorTop = emptyWeightCor;
                        testWeightCorTop = testWeightCor;

                        oprWeightCor += metalVolCor;
                        emptyWeightCor += metalVolCor;
                        testWeightCor += metalVolCor;

                        (currentPart as SkirtASME).testWeightCorBase = testWeightCor;
                        (currentPart as SkirtASME).oprWeightCorBase = oprWeightCor;
                        (currentPart as SkirtASME).emptyWeightCorBase = emptyWeightCor;

                        // Base snapshots hold the totals after the skirt weight. Later support
                        // parts overwrite them.
                        oprWeightNewBase = oprWeightNew;
                        oprWeightCorBase = oprWeightCor;
                        emptyWeightNewBase = emptyWeightNew;
                        emptyWeightCorBase = emptyWeightCor;
                        testWeightNewBase = testWeightNew;
                        testWeightCorBase = testWeightCor;
                        // The attachment search runs from below the datum up to 0. For example,
                        // length 3000 and offset 50 search -3050..0. No attachment fields are
                        // copied afterwards.
                        double sup = -(Convert.ToDouble((currentPart as SkirtASME).frmSkirtSupportWin.txtOverallLength_L.Text) +
                                          Convert.ToDouble((currentPart as SkirtASME).frmSkirtSupportWin.txtOffset_L.Text));
                        SearchAttachments(sup, 0);

                        // Ends the scan for this elevation after the skirt.
                        break;
                    }
                    // The transition is matched on Z1. Its radii are half of SmallEndID and
                    // LargeEndID, and the outer radii add ConeThickness.
                    if (currentPart is TransitionASME
                       && (currentPart as TransitionASME).Z1 == elevationList[i])
                    {
                        double sTop = (currentPart as TransitionASME).SmallEndID / 2;
                        double dTop = sTop + (currentPart as TransitionASME).ConeThickness;
                        double sBot = (currentPart as TransitionASME).LargeEndID / 2;
                        double dBot = sBot + (currentPart as TransitionASME).ConeThickness;

                        // Each surface is a cone frustum, pi*L*(r1^2 + r2^2 + r1*r2)/3. For
                        // example, r1 10, r2 20 and L 30 give pi*10*700 = 21991.
                        double sArea = Math.PI * (currentPart as TransitionASME).OverAllLength * (Math.Pow(sTop, 2) + Math.Pow(sBot, 2) + sTop * sBot) / 3;
                        double dArea = Math.PI * (currentPart as TransitionASME).OverAllLength * (Math.Pow(dTop, 2) + Math.Pow(dBot, 2) + dTop * dBot) / 3;
                        var conTotarea = dArea - sArea;
                       
                        MaterialProperties m = new MaterialProperties((currentPart as TransitionASME).frmTransitionWin.txtInternal_T.Text,
                                                                      (int)((Common.ComboboxItem)(currentPart as TransitionASME).frmTransitionWin.cmbMaterial.SelectedItem).Value,
                                                                      uc1.materialTable,
                                                                      uc1
                                                                      );

                        var conicalWeight = conTotarea * m.materialDensity;
                        (currentPart as TransitionASME).transitionWeightNew = conicalWeight;

                        oprWeightNew += conicalWeight;
                        emptyWeightNew += conicalWeight;
                        testWeightNew += conicalWeight;
                        liftWeight += conicalWeight;
                        // The insulation radii add insulationThk to the outer metal radii.
                        // Subtracting dArea, the outer metal frustum, leaves just the jacket
                        // volume.
                        double outChab = dBot + (currentPart as TransitionASME).insulationThk;
                        double inCab = dTop + (currentPart as TransitionASME).insulationThk;
                        var inulationVOl = Math.PI * ((currentPart as TransitionASME).OverAllLength) * ((inCab * inCab + outChab * outChab + inCab * outChab)) / 3;
                        // The jacket volume is divided by 1728 in US units or 1000^3 in SI.
                        // insulationDensity is then applied.
                        var insulationWeight1 = (inulationVOl - dArea) / 1728;
                        if (uc1.ud.units == "SI")
                        {
                            insulationWeight1 = (inulationVOl - dArea) / Math.Pow(1000, 3);
                        }
                        insulationWeight1 = insulationWeight1 * (currentPart as TransitionASME).insulationDensity;
                        double insulationSupport_weight = 0;
                        if ((currentPart as TransitionASME).insulationSupSpacing != 0)
                        {
                            // The support count uses OverAllLength over spacing. A spacing of 0
                            // adds nothing.
                            insulationSupport_weight = (currentPart as TransitionASME).OverAllLength / (currentPart as TransitionASME).insulationSupSpacing * (currentPart as TransitionASME).insulationSupEachWeight;
                        }
                        insulationWeight1 += insulationSupport_weight;

                        if (uc1.ud.frmInsulationLiningWinData != null)
                        {
                            if (uc1.ud.frmInsulationLiningWinData.chPresentEmpty)
                            {
                                emptyWeightNew += insulationWeight1;
                                emptyWeightCor += insulationWeight1;
                            }
                            if (uc1.ud.frmInsulationLiningWinData.chPresentHydrotest)
                            {
                                testWeightNew += insulationWeight1;
                                testWeightCor += insulationWeight1;
                            }
                            if (uc1.ud.frmInsulationLiningWinData.chLiftWeight)
                            {
                                liftWeight += insulationWeight1;
                            }
                        }

                        oprWeightNew += insulationWeight1;
                        oprWeightCor += insulationWeight1;


                        // The lining runs inward from the inner radii by liningThk. dTop and dBot
                        // are reused here as inner radii.
                        dTop = (currentPart as TransitionASME).SmallEndID / 2;
                        sTop = dTop - (currentPart as TransitionASME).liningThk;
                        dBot = (currentPart as TransitionASME).LargeEndID / 2;
                        sBot = dBot - (currentPart as TransitionASME).liningThk;
                        sArea = Math.PI * (currentPart as TransitionASME).OverAllLength * (Math.Pow(sTop, 2) + Math.Pow(sBot, 2) + sTop * sBot) / 3;
                        dArea = Math.PI * (currentPart as TransitionASME).OverAllLength * (Math.Pow(dTop, 2) + Math.Pow(dBot, 2) + dTop * dBot) / 3;
                        // The lining volume is divided by 1000^3 in SI or 1728 otherwise.
                        var conviLiningArea = 0.0;
                        if (uc1.ud.units == "SI")
                        {
                            conviLiningArea = (dArea - sArea) / Math.Pow(1000, 3);
                        }
                        else
                        {
                            conviLiningArea = (dArea - sArea) / 1728;
                        }

                        double liningWeight = conviLiningArea * (currentPart as TransitionASME).liningDensity;
                        // Same flag rule for lining as in the other branches.
                        if (uc1.ud.frmLiningRefractoryData != null)
                        {
                            if (uc1.ud.frmLiningRefractoryData.chPresentEmpty)
                            {
                                emptyWeightNew += liningWeight;
                                emptyWeightCor += liningWeight;
                            }
                            if (uc1.ud.frmLiningRefractoryData.chPresentHydrotest)
                            {
                                testWeightNew += liningWeight;
                                testWeightCor += liningWeight;
                            }
                            if (uc1.ud.frmLiningRefractoryData.chLiftWeight)
                            {
                                liftWeight += liningWeight;
                            }
                        }

                        oprWeightNew += liningWeight;
                        oprWeightCor += liningWeight;

                        // The corroded cone grows the inner radii by inside corrosion and trims
                        // the outer radii by outside corrosion. conicalWeight is overwritten with
                        // the corroded weight.
                        var inDeliteTwithCladD = Convert.ToDouble((currentPart as TransitionASME).frmTransitionWin.txtInnerCor_L.Text);
                        var outDeliteTwithCladD = Convert.ToDouble((currentPart as TransitionASME).frmTransitionWin.txtOuterCor_L.Text);
                        sTop = (currentPart as TransitionASME).SmallEndID / 2 + inDeliteTwithCladD;
                        dTop = sTop + (currentPart as TransitionASME).ConeThickness - outDeliteTwithCladD;
                        sBot = (currentPart as TransitionASME).LargeEndID / 2 + inDeliteTwithCladD;
                        dBot = sBot + (currentPart as TransitionASME).ConeThickness - outDeliteTwithCladD;
                        sArea = Math.PI * (currentPart as TransitionASME).OverAllLength * (Math.Pow(sTop, 2) + Math.Pow(sBot, 2) + sTop * sBot) / 3;
                        dArea = Math.PI * (currentPart as TransitionASME).OverAllLength * (Math.Pow(dTop, 2) + Math.Pow(dBot, 2) + dTop * dBot) / 3;
                        conTotarea = dArea - sArea;

                        conicalWeight = conTotarea * m.materialDensity;
                        (currentPart as TransitionASME).transitionWeightCor = conicalWeight;
                        oprWeightCor += conicalWeight;
                        emptyWeightCor += conicalWeight;
                        testWeightCor += conicalWeight;
                        // Attachments are searched over the cone span Z1..Z2. The fields are then
                        // copied as in the cylinder branch.
                        SearchAttachments((currentPart as TransitionASME).Z1,
                                          (currentPart as TransitionASME).Z2);

                        this.LadderPlatform = totalPlatformWeight;
                        NozzleFlangeNew = nozzleWeightNew;
                        NozzleFlangeCor = nozzleWeightCor;
                        RingClip = vacuumRingWeight;
                        Tray = trayTotalWeight;
                        TraySupport = trayTotalSupportWeight;
                        PackedBed = bedWeight;

                        (currentPart as TransitionASME).ladderPlatformWeight = totalPlatformWeight;
                        (currentPart as TransitionASME).nozzleWeightNew = nozzleWeightNew;
                        (currentPart as TransitionASME).nozzleWeightCor = nozzleWeightCor;
                        (currentPart as TransitionASME).vacuumRingWeight = vacuumRingWeight;
                        (currentPart as TransitionASME).trayWeight = trayTotalWeight;
                        (currentPart as TransitionASME).traySupportWeight = trayTotalSupportWeight;
                        (currentPart as TransitionASME).bedWeight = bedWeight;
                        (currentPart as TransitionASME).attachmentWeight = totalPlatformWeight + nozzleWeightNew + vacuumRingWeight + trayTotalWeight + trayTotalSupportWeight + bedWeight;

                        double operLiquidWeightNew = 0, operLiquidWeightCor = 0, testLiquidWeightNew = 0, testLiquidWeightCor = 0;

                        // TransitionLiquidWeight fills the four liquid weights through ref. Unlike
                        // the cylinder branch, none of them is stored on the part here.
                        TransitionLiquidWeight((currentPart as TransitionASME),
                                                ref operLiquidWeightNew, ref operLiquidWeightCor,
                                                ref testLiquidWeightNew, ref testLiquidWeightCor
                                               );

                        oprWeightNew += operLiquidWeightNew;
                        oprWeightCor += operLiquidWeightCor;
                        testWeightNew += testLiquidWeightNew;
                        testWeightCor += testLiquidWeightCor;

                        // Ends the scan for this elevation after the transition.
                        break;
                    }

                    // Legs are matched on Z1. Their weight is computed in US units and converted
                    // at the end.
                    if (currentPart is SupportLegsASME
                        && (currentPart as SupportLegsASME).Z1 == elevationList[i])
                    {
                        double legswt = 0;
                        // In SI the entered leg length is converted to inches, so that the area
                        // and the 0.28 factor apply in US units.
                        double legLength = Convert.ToDouble((currentPart as SupportLegsASME).frmSupportLegsWin1.txtLegOVL_L.Text);
                        if (uc1.ud.units == "SI")
                        {
                            legLength = Common.UnitsConverter.mmToInch(legLength);
                        }
                        double legsCounter = Convert.ToDouble((currentPart as SupportLegsASME).frmSupportLegsWin1.numLegs.Value);
                        double legArea = (currentPart as SupportLegsASME).area;
                        // Weight is length times area times leg count times 0.28. For example,
                        // length 60, area 5 and 4 legs give 336, then lbTokg in SI.
                        legswt = (legLength * legArea * legsCounter * Convert.ToDouble(0.28));
                        if (uc1.ud.units == "SI")
                        {
                            legswt = Common.UnitsConverter.lbTokg(legswt);
                        }

                        // Top snapshots are taken before the legs, and Base snapshots after. The
                        // corroded leg weight equals the new one.
                        oprWeightNewTop = oprWeightNew;
                        emptyWeightNewTop = emptyWeightNew;
                        testWeightNewTop = testWeightNew;

                        oprWeightNew += legswt;
                        emptyWeightNew += legswt;
                        testWeightNew += legswt;
                        liftWeight += legswt;

                        double legswtCor = legswt;

                        oprWeightCorTop = oprWeightCor;
                        emptyWeightCorTop = emptyWeightCor;
                        testWeightCorTop = testWeightCor;

                        oprWeightCor += legswtCor;
                        emptyWeightCor += legswtCor;
                        testWeightCor += legswtCor;

                        oprWeightNewBase = oprWeightNew;
                        oprWeightCorBase = oprWeightCor;
                        emptyWeightNewBase = emptyWeightNew;
                        emptyWeightCorBase = emptyWeightCor;
                        testWeightNewBase = testWeightNew;
                        testWeightCorBase = testWeightCor;

                        break;
                    }

                    // Unlike the other branches, this one has no elevation test. Whenever the scan
                    // reaches a saddle before any other match at an elevation, the saddle is
                    // counted and the scan breaks.
                    if (currentPart is SaddlesASME)
                    {
                        double saddleLength = Convert.ToDouble((currentPart as SaddlesASME).frmSaddleDesignWin.txtSaddleHeight_L.Text);
                        double baseLength = Convert.ToDouble((currentPart as SaddlesASME).frmSaddleDesign2Win.txtBaseLength_L.Text);
                        double baseWidth = Convert.ToDouble((currentPart as SaddlesASME).frmSaddleDesign2Win.txtBaseWidth_L.Text);
                        double baseThk = Convert.ToDouble((currentPart as SaddlesASME).frmSaddleDesign2Win.txtBaseThk_L.Text);
                        double webthk = Convert.ToDouble((currentPart as SaddlesASME).frmSaddleDesign2Win.txtWebThk_L.Text);
                        double ribThk = Convert.ToDouble((currentPart as SaddlesASME).frmSaddleDesign2Win.txtRibThk_L.Text);
                        // The contact angle is entered in degrees and converted to radians.
                        double angle = (Math.PI / 180) * Convert.ToDouble((currentPart as SaddlesASME).frmSaddleDesignWin.txtSaddleConAngle.Text);
                        double baseExtend = Convert.ToDouble((currentPart as SaddlesASME).frmSaddleDesign2Win.txtBaseExtends_L.Text);
                        double ribsNo = Convert.ToDouble((currentPart as SaddlesASME).frmSaddleDesign2Win.numRibsNumber.Text);
                        double satWitdh = Convert.ToDouble((currentPart as SaddlesASME).frmSaddleDesignWin.txtSaddleWidth_L.Text);
                        double areaOut = (currentPart as SaddlesASME).ShellOD;
                        double pltThk = 0, pltWidth = 0, pltAddLg = 0, pltArea = 0;
                        if ((currentPart as SaddlesASME).frmSaddleDesignWin.chHasWearPlt.Checked)
                        {
                            pltThk = Convert.ToDouble((currentPart as SaddlesASME).frmSaddleDesignWin.txtWearPltThk_L.Text);
                            pltWidth = Convert.ToDouble((currentPart as SaddlesASME).frmSaddleDesignWin.txtWearPltWidth_L.Text);
                            pltAddLg = Convert.ToDouble((currentPart as SaddlesASME).frmSaddleDesignWin.txtWearPltExtend_L.Text);
                            // The wear plate is an arc of radius R + pltThk over the angle, plus
                            // two extensions, times width and thickness. For example, R 20,
                            // thickness 0.5, 120 degrees, extension 2 and width 8 give (42.94 +
                            // 4)*8*0.5 = 187.8.
                            pltArea = ((areaOut / 2 + pltThk) * angle + 2 * pltAddLg) * pltWidth * pltThk;

                        }

                       
                        // SADDLE_HEI1 is the saddle height less the base thickness and the drop
                        // R*cos(angle/2) from the shell centre to the horn tips.
                        double SADDLE_HEI1 = saddleLength - baseThk - (areaOut / 2 + pltThk) * Math.Cos(angle / 2);
                        double SADDLE_H1 = baseLength - 2 * baseExtend;
                        // ELEM_N5SADH is the chord between the horn tips, 2*R*sin(angle/2), with R
                        // including the wear plate.
                        double ELEM_N5SADH = 2 * (areaOut / 2 + pltThk) * Math.Sin(angle / 2);

                        // The web is a trapezoid with parallel sides SADDLE_H1 and the chord and
                        // height SADDLE_HEI1, less the circular segment cut by the shell,
                        // 0.5*angle*R^2 - R^2*sin*cos. This area is times web thickness.
                        double beamWt1 = ((SADDLE_H1 + ELEM_N5SADH) * SADDLE_HEI1 / 2 - (0.5 * angle * Math.Pow((areaOut / 2 + pltThk), 2) - (areaOut / 2 + pltThk) * Math.Cos(angle / 2) * (areaOut / 2 + pltThk) * Math.Sin(angle / 2))) * webthk;
                        double itemCalc1 = baseLength * baseWidth * baseThk;
                        // calcSqrt is the slant length of a trapezoid side. The edge plates along
                        // both sides are twice that, times saddle width and rib thickness.
                        double calcSqrt = Math.Sqrt(Math.Pow(SADDLE_HEI1, 2) + Math.Pow((ELEM_N5SADH - SADDLE_H1) / 2, 2));
                        double calcAreaItem = (2 * calcSqrt) * satWitdh * ribThk;
                        // Ribs are ribsNo plates of width (saddle width - web thickness) and
                        // height SADDLE_HEI1.
                        double calcReduceItem1 = ribsNo * (satWitdh - webthk) * (SADDLE_HEI1) * ribThk;
                        double saddleWt = (beamWt1 + itemCalc1 + calcAreaItem + calcReduceItem1 + pltArea);
                        // The summed steel volume is scaled by 0.56 to give saddleWt1.
                        double saddleWt1 = 0.56 * saddleWt;
                        double supportDist = Convert.ToDouble((currentPart as SaddlesASME).frmSaddleDesignWin.txtSaddleToDatum_L.Text);
                        double ELEM_SADTOSAD = Convert.ToDouble((currentPart as SaddlesASME).frmSaddleDesignWin.txtSaddleToSaddle_L.Text);
                        // In SI the weight is passed through lbin3Tokgmm3 and times 9.8 for the
                        // moment. The moment arm is the saddle-to-datum distance plus half the
                        // saddle spacing in both systems.
                        if (uc1.ud.units == "SI")
                        {
                            saddleWt1 = Common.UnitsConverter.lbin3Tokgmm3(saddleWt1);
                            totalMomentToDatum += 9.8 * saddleWt1 * (supportDist + 0.5 * ELEM_SADTOSAD);
                        }
                        else
                        {
                            totalMomentToDatum += saddleWt1 * (supportDist + 0.5 * ELEM_SADTOSAD);
                        }
                        // Snapshots are taken as for the other supports. The corroded saddle
                        // weight equals the new one.
                        oprWeightNewTop = oprWeightNew;
                        emptyWeightNewTop = emptyWeightNew;
                        testWeightNewTop = testWeightNew;

                        oprWeightNew += saddleWt1;
                        emptyWeightNew += saddleWt1;
                        testWeightNew += saddleWt1;
                        liftWeight += saddleWt1;
                        double saddleCorrWt1 = saddleWt1;

                        oprWeightCorTop = oprWeightCor;
                        emptyWeightCorTop = emptyWeightCor;
                        testWeightCorTop = testWeightCor;

                        oprWeightCor += saddleCorrWt1;
                        emptyWeightCor += saddleCorrWt1;
                        testWeightCor += saddleCorrWt1;
                        oprWeightNewBase = oprWeightNew;
                        oprWeightCorBase = oprWeightCor;
                        emptyWeightNewBase = emptyWeightNew;
                        emptyWeightCorBase = emptyWeightCor;
                        testWeightNewBase = testWeightNew;
                        testWeightCorBase = testWeightCor;
                        break;

                    }
                    
                    // Lugs are matched on DistanceToDatum. All sizes come from the part's own
                    // properties.
                    if (currentPart is SupportLugsASME
                        && (currentPart as SupportLugsASME).DistanceToDatum == elevationList[i])
                    {
                        double supLugsBaseRingWidth = (currentPart as SupportLugsASME).BaseRingWidth;
                        double supLugsNumGussets = (currentPart as SupportLugsASME).NumberOfGussets;
                        double supLugsTopRingWidth = (currentPart as SupportLugsASME).TopRingWidth;
                        double supLugsTopRingThk = (currentPart as SupportLugsASME).TopRingThk;
                        double supLugsBaseRingThk = (currentPart as SupportLugsASME).BaseRingThk;
                        double supLugsRingHei = (currentPart as SupportLugsASME).RingHeight;
                        double supLugsGussetThk = (currentPart as SupportLugsASME).GussetThk;
                        double supLugsPadWidth = (currentPart as SupportLugsASME).PadWidth;
                        double supLugsPadHeight = (currentPart as SupportLugsASME).PadHeight;
                        double supLugsPadThk = (currentPart as SupportLugsASME).PadThk;

                        double supLugsVesselOD = (currentPart as SupportLugsASME).VesselOD;
                        double volTotal = 0;
                        double volPad = 0;
                        // With a partial ring, each gusset gets its own square top and base plates
                        // of side TopRingWidth, plus two gusset plates of average width. For
                        // example, 4 gussets, width 6, ring thicknesses 1 and 1, gusset 0.5 and
                        // height 10 give 4*(72 + 60) = 528.
                        if ((currentPart as SupportLugsASME).IsPartialRing)
                        {
                            volTotal = supLugsNumGussets * (Math.Pow(supLugsTopRingWidth, 2) * (supLugsTopRingThk + supLugsBaseRingThk) + 2 * supLugsGussetThk * supLugsRingHei * ((supLugsTopRingWidth + supLugsBaseRingWidth) / 2));
                        }
                        else
                        {
                            // With a full ring, each ring is an annulus around the vessel,
                            // pi*w*(OD + w)*t, the exact area between OD and OD + 2w. The gussets
                            // are added as in the partial case.
                            volTotal = (supLugsVesselOD + supLugsTopRingWidth) * Math.PI * supLugsTopRingWidth * supLugsTopRingThk + (supLugsVesselOD + supLugsBaseRingWidth) * Math.PI * supLugsBaseRingWidth * supLugsBaseRingThk + supLugsNumGussets * 2 * supLugsGussetThk * supLugsRingHei * (supLugsTopRingWidth + supLugsBaseRingWidth) / 2;
                        }

                        if ((currentPart as SupportLugsASME).WithPads)
                        {
                            // Pads are one per gusset, width times height times thickness.
                            volPad = supLugsNumGussets * supLugsPadWidth * supLugsPadHeight * supLugsPadThk;
                        }
                        // The lug density is fixed at 0.28 and converted by lbin3Tokgmm3 in SI.
                        // Unlike the other parts, it does not use the material table.
                        double lugsMaterialDensity = 0.28;
                        if (uc1.ud.units == "SI")
                        {
                            lugsMaterialDensity = Common.UnitsConverter.lbin3Tokgmm3(lugsMaterialDensity);
                        }
                        double lugWt = lugsMaterialDensity * (volTotal + volPad);
                        (currentPart as SupportLugsASME).oprWeightNewTop = oprWeightNew;
                        (currentPart as SupportLugsASME).emptyWeightNewTop = emptyWeightNew;
                        (currentPart as SupportLugsASME).testWeightNewTop = testWeightNew;

                        // The Top values are written both onto the lug part and into the report
                        // fields, before the lug weight is added.
                        oprWeightNewTop = oprWeightNew;
                        emptyWeightNewTop = emptyWeightNew;
                        testWeightNewTop = testWeightNew;

                        oprWeightNew += lugWt;
                        emptyWeightNew += lugWt;
                        testWeightNew += lugWt;
                        liftWeight += lugWt;
                        double lugsWtCor = lugWt;
                        // The corroded lug weight equals the new weight. It is added to the
                        // corroded totals after the snapshots below.
                        (currentPart as SupportLugsASME).lugsWeightCor = lugsWtCor;


                        (currentPart as SupportLugsASME).oprWeightCorTop = oprWeightCor;
                        (currentPart as SupportLugsASME).emptyWeightCorTop = emptyWeightCor;
                        (currentPart as SupportLugsASME).testWeightCorTop = testWeightCor;

                        // The corroded Top snapshots are taken after lugsWeightCor is stored, and
                        // before the corroded totals grow.
                        oprWeightCorTop = oprWeightCor;
                        emptyWeightCorTop = emptyWeightCor;
                        testWeightCorTop = testWeightCor;

                        oprWeightCor += lugsWtCor;
                        emptyWeightCor += lugsWtCor;
                        testWeightCor += lugsWtCor;


                        (currentPart as SupportLugsASME).oprWeightNewBase = oprWeightNew;
                        (currentPart as SupportLugsASME).oprWeightCorBase = oprWeightCor;
                        (currentPart as SupportLugsASME).emptyWeightNewBase = emptyWeightNew;
                        (currentPart as SupportLugsASME).emptyWeightCorBase = emptyWeightCor;
                        (currentPart as SupportLugsASME).testWeightNewBase = testWeightNew;
                        (currentPart as SupportLugsASME).testWeightCorBase = testWeightCor;

                        // Base values include the lugs. They are kept on the part and in the
                        // fields, so a later support branch replaces only the field copies.
                        oprWeightNewBase = oprWeightNew;
                        oprWeightCorBase = oprWeightCor;
                        emptyWeightNewBase = emptyWeightNew;
                        emptyWeightCorBase = emptyWeightCor;
                        testWeightNewBase = testWeightNew;
                        testWeightCorBase = testWeightCor;

                        // Ends the scan for this elevation after the lugs.
                        break;

                    }
                }
            }
        }
    }
}
