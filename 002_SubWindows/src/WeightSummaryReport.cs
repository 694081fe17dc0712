/*
 * Builds a vessel weight summary one component at a time, working out new and corroded metal
 * weight, outside surface area, inside capacity, insulation, lining, attachment and liquid
 * weights, and the moment about the datum elevation. The single method checks the component's
 * runtime type and runs a geometry branch for shells, conical transitions, ellipsoidal heads,
 * flanged and dished heads, skirts, legs, saddles and lugs, reading sizes from the component and
 * from its input windows' text. Each branch stores row values in report fields, adds them to the
 * matching _sum fields and to the operating, empty, test and lift totals, and writes results back
 * onto the component. Shared settings in uc1.ud choose SI or US units, horizontal or vertical
 * liquid handling, which insulation and lining loads count, and the test mode. Support branches
 * record the totals just before and just after adding their own weight, so those snapshots only
 * cover components already summed by earlier calls.
 */
using System;
using System.Windows.Controls;
using Common;
using System.Windows;
using System.Text.Json;
using static SubWindows.SelfWeights;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;


namespace SubWindows
{
    public partial class WeightSummaryReport
    {
        /// <summary>
        /// Adds one vessel component to the running weight summary; `item` is tested against each
        /// known component type in turn. Every total and every "_sum" field is a class field that
        /// this method only adds to, so a full summary needs one call per component on the same
        /// instance, with the totals zeroed beforehand. Types that match no branch change nothing.
        /// </summary>
        public void WeightSummary(object item)
        {
            // `wtDensity2W` is a field the liquid helpers read too. In SI mode it is set from the
            // water density 0.03613 lb/in³, so a further call does not convert it again. Every
            // liquid weight below is multiplied by this value.
            if (uc1.ud.units == "SI")
            {
                // In US units this line is skipped and wtDensity2W is used exactly as it already
                // stands.
                wtDensity2W = UnitsConverter.lbfin3ToKgmm3(0.03613);

            }
            // The capacities before this component, already in volume units; only what this call
            // adds is converted at the end.
            double newCapacityBefore = newCapacity, corCapacityBefore = corCapacity;
            // Cylindrical shell branch. Length is Z2 − Z1, so a shell from elevation 0 to 120 is
            // 120 long, and its centre sits at Z1 + length/2 = 60; that mid-elevation is the lever
            // arm for every moment this branch adds.
            if (item is ASMECylinder)
            {
                // VesselComponent, Z1 and the other row fields describe only the current component
                // and are overwritten on each call; earlier components survive only in the _sum
                // fields and the running totals.
                VesselComponent = ((ASMECylinder)item).frmCylinder.txtIdentifier.Text;
                Z1 = ((ASMECylinder)item).Z1;
                // InnerDiameter drives capacity and lining, and Diameter drives outside area and
                // insulation; the shell's metal weights are not computed from these but read
                // ready-made from cylinderWeightNew and cylinderWeightCor.
                double dia = ((ASMECylinder)item).InnerDiameter;
                double outDia = ((ASMECylinder)item).Diameter;
                double length = ((ASMECylinder)item).Z2 - ((ASMECylinder)item).Z1;

                // Lateral area of the outer surface, π·D·L, with no ends included. Example: D = 49
                // and L = 120 give about 18472.6 in², which the division by 144 turns into about
                // 128.3 ft².
                double outArea = outDia * Math.PI * length;

                if (uc1.ud.units == "SI")
                    outArea = UnitsConverter.mm2ToM2(outArea);
                else
                    outArea = outArea / 144;


                // Moment of the new shell weight about the datum is weight times mid-elevation.
                // Example: a weight of 5000 with Z1 = 0 and length 120 adds 5000 × 60 = 300000 to
                // totalMomentToDatum.
                totalMomentToDatum = totalMomentToDatum + ((ASMECylinder)item).cylinderWeightNew * (((ASMECylinder)item).Z1 + length / 2);

                // MetalNew and SurfaceArea are this row's values; the two _sum lines right after
                // them build the column totals.
                MetalNew = ((ASMECylinder)item).cylinderWeightNew;



                SurfaceArea = outArea;
                MetalNew_sum = MetalNew_sum + MetalNew;
                SurfaceArea_sum = SurfaceArea_sum + SurfaceArea;

                // π/4·d²·L is the inside volume of the shell. Example: d =
                // 10 and L = 12 give 942.48 in³.
                newCapacity = newCapacity + Math.PI / 4 * dia * dia * length;
                // The new shell weight enters all four new-condition totals: operating, empty,
                // test and lift. liftWeight has no corroded counterpart, so the corroded block
                // below updates only operating, empty and test.
                oprWeightNew = oprWeightNew + ((ASMECylinder)item).cylinderWeightNew;
                emptyWeightNew = emptyWeightNew + ((ASMECylinder)item).cylinderWeightNew;
                testWeightNew = testWeightNew + ((ASMECylinder)item).cylinderWeightNew;
                liftWeight = liftWeight + ((ASMECylinder)item).cylinderWeightNew;
                // The corroded metal weight is also read ready-made from the item and is added to
                // the three corroded totals after the corroded capacity.
                MetalCorroded = ((ASMECylinder)item).cylinderWeightCor;

                MetalCorroded_sum = MetalCorroded_sum + MetalCorroded;
                corCapacity = corCapacity + Math.PI / 4 * dia * dia * length;
                oprWeightCor = oprWeightCor + ((ASMECylinder)item).cylinderWeightCor;
                emptyWeightCor = emptyWeightCor + ((ASMECylinder)item).cylinderWeightCor;
                testWeightCor = testWeightCor + ((ASMECylinder)item).cylinderWeightCor;

                //Insulation
                double idOfInsul = outDia + 2 * ((ASMECylinder)item).insulationThk;
                // The insulation's outer diameter is the shell OD plus the thickness on both
                // sides. The annulus between it and the shell OD, times the length, is divided by
                // 1728 to go from cubic inches to cubic feet, matching a density per cubic foot.
                // Example: OD 49 and 2 of insulation give 53, so 53² − 49² = 408, and π/4 × 408 ×
                // 120 ≈ 38453 in³, about 22.25 ft³.
                double volumeOfInsul = Math.PI / 4 * (idOfInsul * idOfInsul - outDia * outDia) * length / 1728;

                // The density is converted into a local, so the item keeps the value entered.
                double insulDensity = ((ASMECylinder)item).insulationDensity;
                if (uc1.ud.units == "SI")
                    insulDensity = UnitsConverter.lbft3ToKgmm3(insulDensity);


                // Insulation and InsulationSupport are report fields that are set again for each
                // component here, not accumulated; the sums are kept separately further down.
                Insulation = volumeOfInsul * insulDensity;

                // This guard skips the division when spacing is zero, leaving
                // `InsulationSupport` at zero for this component.
                InsulationSupport = 0;
                if (((ASMECylinder)item).insulationSupSpacing != 0)
                {
                    // The support count is length divided by spacing with no rounding, times the
                    // weight of one support. Example: length 120, spacing 24 and 10 per support
                    // give 5 × 10 = 50; a length of 130 would give about 54.17.
                    InsulationSupport = length / ((ASMECylinder)item).insulationSupSpacing * ((ASMECylinder)item).insulationSupEachWeight;
                }

                ((ASMECylinder)item).insualtionWeight = Insulation;
                ((ASMECylinder)item).insualtionSupport = InsulationSupport;


                // The sums are added before the checkbox tests, so the report columns include
                // insulation even when the options leave it out of the empty, test or lift
                // weights.
                Insulation_sum = Insulation_sum + Insulation;
                InsulationSupport_sum = InsulationSupport_sum + InsulationSupport;

                // Each checkbox adds insulation and supports to one load case, for the new and
                // corroded totals alike. If the options window data is null, none of the three
                // checks applies, yet the operating totals below still take both.
                if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chPresentEmpty)
                {
                    emptyWeightNew = emptyWeightNew + Insulation + InsulationSupport;
                    emptyWeightCor = emptyWeightCor + Insulation + InsulationSupport;
                }
                if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chPresentHydrotest)
                {
                    testWeightNew = testWeightNew + Insulation + InsulationSupport;
                    testWeightCor = testWeightCor + Insulation + InsulationSupport;
                }
                if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chLiftWeight)
                {
                    liftWeight = liftWeight + Insulation + InsulationSupport;
                    // Only the lift option also moves the datum moment, using the same shell
                    // mid-elevation as the metal.
                    totalMomentToDatum = totalMomentToDatum + (Insulation + InsulationSupport) * (((ASMECylinder)item).Z1 + length / 2);

                }
                // The operating totals include insulation and supports whatever the three
                // checkboxes say.
                oprWeightNew = oprWeightNew + Insulation + InsulationSupport;
                oprWeightCor = oprWeightCor + Insulation + InsulationSupport;

                //Lining
                double idOfLining = dia - 2 * ((ASMECylinder)item).liningThk;
                // The lining sits inside the shell, so its inner diameter is the shell ID less
                // twice the lining thickness. This line takes the annulus between the shell ID and
                // the lining ID over the length, in cubic feet. Example: ID 48 and lining 1 give
                // 48² − 46² = 188, π/4 × 188 × 120 ≈ 17718.6 in³, about 10.25 ft³.
                double volumeOfLining = Math.PI / 4 * (dia * dia - idOfLining * idOfLining) * length / 1728;


                double liningDensity = ((ASMECylinder)item).liningDensity;
                if (uc1.ud.units == "SI")
                    liningDensity = UnitsConverter.lbft3ToKgmm3(liningDensity);


                // Lining weight is volume times density; a lining thickness of zero makes the
                // annulus, and so the weight, zero.
                Lining = volumeOfLining * liningDensity;


                Lining_sum = Lining_sum + Lining;
                ((ASMECylinder)item).liningWeight = Lining;
                // Lining checkboxes work like the insulation ones. Only the lift flag also adds
                // the lining's moment at the shell mid-height.
                if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chPresentEmpty)
                {
                    emptyWeightNew = emptyWeightNew + Lining;
                    emptyWeightCor = emptyWeightCor + Lining;

                }
                if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chPresentHydrotest)
                {
                    testWeightNew = testWeightNew + Lining;
                    testWeightCor = testWeightCor + Lining;

                }
                if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chLiftWeight)
                {
                    liftWeight = liftWeight + Lining;
                    totalMomentToDatum = totalMomentToDatum + Lining * (((ASMECylinder)item).Z1 + length / 2);

                }
                // As with insulation, the operating totals take the lining in every case,
                // independent of the checkboxes.
                oprWeightNew = oprWeightNew + Lining;
                oprWeightCor = oprWeightCor + Lining;

                //Attachments


                SearchAttachments(((ASMECylinder)item).Z1, ((ASMECylinder)item).Z2);
                // The attachment search above covers this shell's Z1..Z2 span. The platform,
                // nozzle, ring, tray, tray-support and bed values read here are taken as that
                // span's results, so these reads must stay after the call.
                LadderPlatform = totalPlatformWeight;
                LadderPlatform_sum = LadderPlatform_sum + LadderPlatform;
                // Nozzles carry separate new and corroded weights, while every other attachment
                // has a single value used for both conditions.
                NozzleFlangeNew = nozzleWeightNew;
                NozzleFlangeNew_sum = NozzleFlangeNew_sum + NozzleFlangeNew;
                NozzleFlangeCor = nozzleWeightCor;
                NozzleFlangeCor_sum = NozzleFlangeCor_sum + NozzleFlangeCor;
                RingClip = vacuumRingWeight;
                RingClip_sum = RingClip_sum + RingClip;
                Tray = trayTotalWeight;
                Tray_sum = Tray_sum + Tray;
                TraySupport = trayTotalSupportWeight;
                TraySupport_sum = TraySupport_sum + TraySupport;
                PackedBed = bedWeight;
                PackedBed_sum = PackedBed_sum + PackedBed;

                ((ASMECylinder)item).ladderPlatformWeight = totalPlatformWeight;
                ((ASMECylinder)item).nozzleWeightNew = nozzleWeightNew;
                ((ASMECylinder)item).nozzleWeightCor = nozzleWeightCor;
                ((ASMECylinder)item).vacuumRingWeight = vacuumRingWeight;
                ((ASMECylinder)item).trayWeight = trayTotalWeight;
                ((ASMECylinder)item).traySupportWeight = trayTotalSupportWeight;
                ((ASMECylinder)item).bedWeight = bedWeight;
                ((ASMECylinder)item).attachmentWeight = totalPlatformWeight + nozzleWeightNew + vacuumRingWeight + trayTotalWeight + trayTotalSupportWeight + bedWeight;

                //Liquids
                double liquidNew = 0;
                double liquidCor = 0;
                double liquidTestNew = 0;
                double liquidTestCor = 0;

                // The four liquid weights start at zero and are passed by reference, so whatever
                // CylinderLiquidWeight leaves in them becomes the shell's operating and test
                // liquid, new and corroded.
                CylinderLiquidWeight((ASMECylinder)item, ref liquidNew, ref liquidCor, ref liquidTestNew, ref liquidTestCor);
                OperatingLiquidNew = liquidNew;
                OperatingLiquidNew_sum = OperatingLiquidNew_sum + OperatingLiquidNew;
                OperatingLiquidCor = liquidCor;
                OperatingLiquidCor_sum = OperatingLiquidCor_sum + OperatingLiquidCor;
                TestLiquidNew = liquidTestNew;
                TestLiquidNew_sum = TestLiquidNew_sum + TestLiquidNew;
                TestLiquidCor = liquidTestCor;
                TestLiquidCor_sum = TestLiquidCor_sum + TestLiquidCor;
                ((ASMECylinder)item).cylinderLiquidWeightNew = liquidNew;
                ((ASMECylinder)item).cylinderLiquidWeightCor = liquidCor;
                ((ASMECylinder)item).cylinderTestLiquidWeightNew = liquidTestNew;
                ((ASMECylinder)item).cylinderTestLiquidWeightCor = liquidTestCor;

                // Operating liquid goes only to the operating totals and test liquid only to the
                // test totals; neither enters the empty or lift weight.
                oprWeightNew = oprWeightNew + liquidNew;
                oprWeightCor = oprWeightCor + liquidCor;
                testWeightNew = testWeightNew + liquidTestNew;
                testWeightCor = testWeightCor + liquidTestCor;

            }
            else if (item is TransitionASME)
            {
                // Conical transition branch. Each radius is half the end's inside diameter, and
                // each outer radius adds the cone thickness to the matching inner radius.
                VesselComponent = ((TransitionASME)item).frmTransitionWin.txtIdentifier.Text;
                Z1 = ((TransitionASME)item).Z1;
                double smlRadOfCyl = ((TransitionASME)item).SmallEndID / 2;
                double smlRadOfCylOut = smlRadOfCyl + ((TransitionASME)item).ConeThickness;
                double lrgRadOfCyl = ((TransitionASME)item).LargeEndID / 2;
                double lrgRadOfCylOut = lrgRadOfCyl + ((TransitionASME)item).ConeThickness;

                double overAllLen = ((TransitionASME)item).OverAllLength;

                // Frustum volume π·L·(r² + R² + r·R)/3 over the inner radii; although named
                // intArea it holds a volume, and it becomes the capacity. Example: L = 30, r = 10,
                // R = 20 give 7000π ≈ 21991 in³.
                double intArea = overAllLen * Math.PI * (smlRadOfCyl * smlRadOfCyl +
                            lrgRadOfCyl * lrgRadOfCyl + smlRadOfCyl * lrgRadOfCyl) / 3;

                // Same frustum formula over the outer radii. With a thickness of 0.5 the example's
                // radii become 10.5 and 20.5, giving 7457.5π ≈ 23428.6 in³.
                double outArea = overAllLen * Math.PI * (smlRadOfCylOut * smlRadOfCylOut +
                            lrgRadOfCylOut * lrgRadOfCylOut + smlRadOfCylOut * lrgRadOfCylOut) / 3;

                // The cone's metal volume is the difference of the two frusta, about 1437.6 in³ in
                // the example; the material density below turns it into weight.
                double plateArea = outArea - intArea;

                // Slant height of the cone. Lateral area π·s·(R + r) is converted from in² to ft²
                // by /144 in US units. Example: L = 30, r = 10, R = 20 gives s ≈ 31.62 and area ≈ 2980 in² ≈
                // 20.7 ft².
                double h = Math.Sqrt(overAllLen * overAllLen + Math.Pow((lrgRadOfCylOut - smlRadOfCylOut), 2));
                double area = Math.PI * h * (lrgRadOfCylOut + smlRadOfCylOut);
                if (uc1.ud.units == "SI")
                    area = UnitsConverter.mm2ToM2(area);
                else
                    area = area / 144.0;

                // MaterialProperties is built from the window's temperature text, the material
                // chosen in the combo box and the shared material table; its materialDensity is
                // used for both the new and the corroded plate volumes in this branch.
                MaterialProperties props = new MaterialProperties(((TransitionASME)item).frmTransitionWin.txtInternal_T.Text,
                     (int)((ComboboxItem)((TransitionASME)item).frmTransitionWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);


                // Unlike the shell, the transition's new weight is computed here from geometry and
                // written back to the item.
                double tranWeight = plateArea * props.materialDensity;
                ((TransitionASME)item).transitionWeightNew = tranWeight;

                // The moment uses the new weight at mid-length, Z1 + L/2; the corroded weight
                // never enters the moment in this branch.
                totalMomentToDatum = totalMomentToDatum + tranWeight * (((TransitionASME)item).Z1 + overAllLen / 2);

                MetalNew = tranWeight;

                SurfaceArea = area;

                MetalNew_sum = MetalNew_sum + MetalNew;
                SurfaceArea_sum = SurfaceArea_sum + SurfaceArea;

                // Capacity gets the inner frustum volume in cubic length; the method converts this
                // call's share to gallons or litres at its end.
                newCapacity = newCapacity + intArea;

                oprWeightNew = oprWeightNew + tranWeight;
                emptyWeightNew = emptyWeightNew + tranWeight;
                testWeightNew = testWeightNew + tranWeight;
                liftWeight = liftWeight + tranWeight;

                //Insulation
                double smlOutLenRadOfCyl = lrgRadOfCylOut + ((TransitionASME)item).insulationThk;
                // These radii are the outer metal radii plus the insulation thickness;
                // smlOutLenRadOfCyl is built from the large end and lrgOutLenRadOfCyl from the
                // small end, which gives the same volume because the frustum formula is symmetric
                // in its two radii.
                double lrgOutLenRadOfCyl = smlRadOfCylOut + ((TransitionASME)item).insulationThk;

                // The insulated frustum minus the outer metal frustum, which outArea still holds
                // at this point, gives the insulation volume, divided by 1728 into cubic feet. The
                // lining block below reassigns outArea, so this line must stay before it.
                double volumeOfInsul = ((Math.PI * ((TransitionASME)item).OverAllLength *
                        (lrgOutLenRadOfCyl * lrgOutLenRadOfCyl + smlOutLenRadOfCyl * smlOutLenRadOfCyl + lrgOutLenRadOfCyl * smlOutLenRadOfCyl) / 3) - outArea) / 1728;


                double insulDensity = ((TransitionASME)item).insulationDensity;
                if (uc1.ud.units == "SI")
                    insulDensity = UnitsConverter.lbft3ToKgmm3(insulDensity);


                Insulation = volumeOfInsul * insulDensity;

                InsulationSupport = 0;
                // As for the shell, the support count is the overall length over the spacing, and
                // a spacing of zero leaves the supports at zero.
                if (((TransitionASME)item).insulationSupSpacing != 0)
                    InsulationSupport = overAllLen / ((TransitionASME)item).insulationSupSpacing * ((TransitionASME)item).insulationSupEachWeight;

                ((TransitionASME)item).insulationWeight = Insulation;
                ((TransitionASME)item).insulationSupport = InsulationSupport;

                InsulationSupport_sum = InsulationSupport_sum + InsulationSupport;
                Insulation_sum = Insulation_sum + Insulation;
                if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chPresentEmpty)
                {
                    emptyWeightNew = emptyWeightNew + Insulation + InsulationSupport;
                    emptyWeightCor = emptyWeightCor + Insulation + InsulationSupport;
                }
                if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chPresentHydrotest)
                {
                    testWeightNew = testWeightNew + Insulation + InsulationSupport;
                    testWeightCor = testWeightCor + Insulation + InsulationSupport;
                }
                if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chLiftWeight)
                {
                    liftWeight = liftWeight + Insulation + InsulationSupport;
                    totalMomentToDatum = totalMomentToDatum + (Insulation + InsulationSupport) * (((TransitionASME)item).Z1 + overAllLen / 2);

                }
                oprWeightNew = oprWeightNew + Insulation + InsulationSupport;
                oprWeightCor = oprWeightCor + Insulation + InsulationSupport;

                //Lining


                smlRadOfCyl = ((TransitionASME)item).SmallEndID / 2;
                // The radii are reused for the lining: the inner metal radii are kept, and the
                // lining surface lies liningThk further inward at each end.
                smlRadOfCylOut = smlRadOfCyl - ((TransitionASME)item).liningThk;
                lrgRadOfCyl = ((TransitionASME)item).LargeEndID / 2;
                lrgRadOfCylOut = lrgRadOfCyl - ((TransitionASME)item).liningThk;



                // intArea and outArea are overwritten with the inner metal frustum and the
                // lining's inner frustum; from here on they no longer hold the metal volumes used
                // above.
                intArea = Math.PI * ((TransitionASME)item).OverAllLength *
                (smlRadOfCyl * smlRadOfCyl + lrgRadOfCyl * lrgRadOfCyl + smlRadOfCyl * lrgRadOfCyl) / 3;

                outArea = Math.PI * ((TransitionASME)item).OverAllLength *
                (smlRadOfCylOut * smlRadOfCylOut + lrgRadOfCylOut * lrgRadOfCylOut + smlRadOfCylOut * lrgRadOfCylOut) / 3;

                // plateArea now holds the lining volume in cubic feet: the inner metal frustum
                // minus the lining frustum, divided by 1728.
                plateArea = (intArea - outArea) / 1728;


                double liningDensity = ((TransitionASME)item).liningDensity;
                if (uc1.ud.units == "SI")
                    liningDensity = UnitsConverter.lbft3ToKgmm3(liningDensity);

                Lining = plateArea * liningDensity;

                Lining_sum = Lining_sum + Lining;
                ((TransitionASME)item).liningWeight = Lining;
                if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chPresentEmpty)
                {
                    emptyWeightNew = emptyWeightNew + Lining;
                    emptyWeightCor = emptyWeightCor + Lining;
                }
                if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chPresentHydrotest)
                {
                    testWeightNew = testWeightNew + Lining;
                    testWeightCor = testWeightCor + Lining;
                }
                if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chLiftWeight)
                {
                    liftWeight = liftWeight + Lining;
                    totalMomentToDatum = totalMomentToDatum + Lining * (((TransitionASME)item).Z1 + overAllLen / 2);

                }
                oprWeightNew = oprWeightNew + Lining;
                oprWeightCor = oprWeightCor + Lining;

                // The inside and outside corrosion values read from the window text apply at both
                // the small and the large end below.
                double tempSmlRadOfClyCor = Convert.ToDouble(((TransitionASME)item).frmTransitionWin.txtInnerCor_L.Text);
                double tempSmlRadOfCylOutCor = Convert.ToDouble(((TransitionASME)item).frmTransitionWin.txtOuterCor_L.Text);

                // The corroded inner radius grows by the inside allowance, and the outer radius is
                // that radius plus the cone thickness less the outside allowance, so the wall
                // thins on both faces. Example: r = 10, t = 0.5 and 0.125 on each side give 10.125
                // and 10.5.
                smlRadOfCyl = ((TransitionASME)item).SmallEndID / 2 + tempSmlRadOfClyCor;
                smlRadOfCylOut = smlRadOfCyl + ((TransitionASME)item).ConeThickness - tempSmlRadOfCylOutCor;

                lrgRadOfCyl = ((TransitionASME)item).LargeEndID / 2 + tempSmlRadOfClyCor;
                lrgRadOfCylOut = lrgRadOfCyl + ((TransitionASME)item).ConeThickness - tempSmlRadOfCylOutCor;
                double intAreaCorroded = Math.PI * ((TransitionASME)item).OverAllLength *
                            (smlRadOfCyl * smlRadOfCyl + lrgRadOfCyl * lrgRadOfCyl + smlRadOfCyl * lrgRadOfCyl) / 3;

                double outAreaCorroded = Math.PI * ((TransitionASME)item).OverAllLength *
                            (smlRadOfCylOut * smlRadOfCylOut + lrgRadOfCylOut * lrgRadOfCylOut + smlRadOfCylOut * lrgRadOfCylOut) / 3;

                // The corroded metal volume times the same density gives the corroded weight,
                // while the corroded inner frustum is added to corCapacity.
                double plateAreaCorroded = outAreaCorroded - intAreaCorroded;

                double tranWeightCor = plateAreaCorroded * props.materialDensity;

                MetalCorroded = tranWeightCor;

                MetalCorroded_sum = MetalCorroded_sum + MetalCorroded;

                ((TransitionASME)item).transitionWeightCor = tranWeightCor;

                corCapacity = corCapacity + intAreaCorroded;

                // The corroded transition weight enters only the operating, empty and test
                // corroded totals.
                oprWeightCor = oprWeightCor + tranWeightCor;
                emptyWeightCor = emptyWeightCor + tranWeightCor;
                testWeightCor = testWeightCor + tranWeightCor;

                // Attachments in the Z1..Z2 span go to the transition the same way they go to a
                // shell.
                SearchAttachments(((TransitionASME)item).Z1, ((TransitionASME)item).Z2);
                LadderPlatform = totalPlatformWeight;
                LadderPlatform_sum = LadderPlatform_sum + LadderPlatform;
                NozzleFlangeNew = nozzleWeightNew;
                NozzleFlangeNew_sum = NozzleFlangeNew_sum + NozzleFlangeNew;
                NozzleFlangeCor = nozzleWeightCor;
                NozzleFlangeCor_sum = NozzleFlangeCor_sum + NozzleFlangeCor;
                RingClip = vacuumRingWeight;
                RingClip_sum = RingClip_sum + RingClip;
                Tray = trayTotalWeight;
                Tray_sum = Tray_sum + Tray;
                TraySupport = trayTotalSupportWeight;
                TraySupport_sum = TraySupport_sum + TraySupport;
                PackedBed = bedWeight;
                PackedBed_sum = PackedBed_sum + PackedBed;

                ((TransitionASME)item).ladderPlatformWeight = totalPlatformWeight;
                ((TransitionASME)item).nozzleWeightNew = nozzleWeightNew;
                ((TransitionASME)item).nozzleWeightCor = nozzleWeightCor;
                ((TransitionASME)item).vacuumRingWeight = vacuumRingWeight;
                ((TransitionASME)item).trayWeight = trayTotalWeight;
                ((TransitionASME)item).traySupportWeight = trayTotalSupportWeight;
                ((TransitionASME)item).bedWeight = bedWeight;
                ((TransitionASME)item).attachmentWeight = totalPlatformWeight + nozzleWeightNew + vacuumRingWeight + trayTotalWeight + trayTotalSupportWeight + bedWeight;

                //Liquids
                double liquidNew = 0;
                double liquidCor = 0;
                double liquidTestNew = 0;
                double liquidTestCor = 0;

                // TransitionLiquidWeight fills the four zeroed locals by reference, as the shell's
                // helper does.
                TransitionLiquidWeight((TransitionASME)item, ref liquidNew, ref liquidCor, ref liquidTestNew, ref liquidTestCor);
                OperatingLiquidNew = liquidNew;
                OperatingLiquidNew_sum = OperatingLiquidNew_sum + OperatingLiquidNew;
                OperatingLiquidCor = liquidCor;
                OperatingLiquidCor_sum = OperatingLiquidCor_sum + OperatingLiquidCor;
                TestLiquidNew = liquidTestNew;
                TestLiquidNew_sum = TestLiquidNew_sum + TestLiquidNew;
                TestLiquidCor = liquidTestCor;
                TestLiquidCor_sum = TestLiquidCor_sum + TestLiquidCor;
                ((TransitionASME)item).transitionLiquidWeightNew = liquidNew;
                ((TransitionASME)item).transitionLiquidWeightCor = liquidCor;
                ((TransitionASME)item).transitionTestLiquidWeightNew = liquidTestNew;
                ((TransitionASME)item).transitionTestLiquidWeightCor = liquidTestCor;

                oprWeightNew = oprWeightNew + liquidNew;
                oprWeightCor = oprWeightCor + liquidCor;
                testWeightNew = testWeightNew + liquidTestNew;
                testWeightCor = testWeightCor + liquidTestCor;
            }
            else if (item is Ellipsoid)
            {
                // Ellipsoidal head branch. The head's elevation is existingEllipsoidalElevation,
                // and headName (top, bottom or internal seal head) sets the sign and lever offset
                // of every moment below and decides which attachments the head receives.
                VesselComponent = ((Ellipsoid)item).frmEllipsoidal.txtIdentifier.Text;
                Z1 = ((Ellipsoid)item).existingEllipsoidalElevation;

                double XLength = ((Ellipsoid)item).XLength;
                double YLength = ((Ellipsoid)item).YLength;
                double ZLength = ((Ellipsoid)item).ZLength;

                // Each outer semi-axis adds the head thickness to the matching inner one.
                double OuterX = ((Ellipsoid)item).XLength + ((Ellipsoid)item).Headthickness;
                double OuterY = ((Ellipsoid)item).YLength + ((Ellipsoid)item).Headthickness;
                double OuterZ = ((Ellipsoid)item).ZLength + ((Ellipsoid)item).Headthickness;

                // The straight flange is treated as a ring with inner diameter 2·XLength and
                // radial thickness Straightflangethickness. Example: XLength 24 and 0.5 give ID 48
                // and OD 49.
                double IDofFlg = 2 * XLength;
                double ODofFlg = IDofFlg + 2 * ((Ellipsoid)item).Straightflangethickness;

                MaterialProperties props = new MaterialProperties(((Ellipsoid)item).frmEllipsoidal.txtInternal_T.Text,
                     (int)((ComboboxItem)((Ellipsoid)item).frmEllipsoidal.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);


                // flgThk is the straight-flange length from the dimensions window. Without that
                // window it stays 0, which zeroes the flange volume, the flange area and the
                // flange capacity.
                double flgThk = 0;
                if (((Ellipsoid)item).frmEllipsoidalHeadDimensions != null)
                    flgThk = Convert.ToDouble(((Ellipsoid)item).frmEllipsoidalHeadDimensions.txtSF_L.Text);

                // FlgWeight holds a volume, annulus area times flange length; it becomes a weight
                // only where a line below multiplies it by a density.
                double FlgWeight = (Math.PI / 4 * (ODofFlg * ODofFlg - IDofFlg * IDofFlg) * flgThk);

                //*********************Finding Area of Seal Head*********************
                double sealFlangeArea = ODofFlg * Math.PI * flgThk;
                // This is the volume of the outer half-ellipsoid minus the
                // inner one, i.e. the head's metal volume. Example: outer 24.5³ and inner 24³ give
                // 2π/3 × (14706.1 − 13824) ≈ 1847.6.
                double sealArea = 2 * Math.PI / 3 * (OuterX * OuterY * OuterZ - XLength * YLength * ZLength);

                // Although named height, this value is an area: a term using exponent n over
                // products of the outer semi-axes plus π·OuterX·OuterY. It is added to the flange
                // area and converted like an area below.
                double n = 1.6075;
                double height = 2.0 * Math.PI * Math.Pow((Math.Pow(OuterX * OuterY, n) +
                    Math.Pow(OuterX * OuterZ, n) + Math.Pow(OuterZ * OuterY, n)) / 3.0, 1.0 / n) + Math.PI * OuterX * OuterY;



                // The head's metal weights are read ready-made from the item; the volumes in this
                // branch serve capacity, surface area and moments.
                MetalNew = ((Ellipsoid)item).ellipsoidalWeightNew;
                SurfaceArea = height + sealFlangeArea;
                if (uc1.ud.units == "SI")
                {
                    SurfaceArea = UnitsConverter.mm2ToM2(SurfaceArea);
                }
                else
                {
                    SurfaceArea = SurfaceArea / 144;
                }

                MetalNew_sum = MetalNew_sum + MetalNew;
                SurfaceArea_sum = SurfaceArea_sum + SurfaceArea;

                //********************Finding Capacity of Seal Element*********************
                newCapacity = newCapacity + Math.PI / 4 * IDofFlg * IDofFlg * flgThk;
                // Capacity is the flange cylinder π/4·ID²·length plus the half-ellipsoid
                // 2π/3·X·Y·Z. Example: X = Y = 24, Z = 12 and a flange length of 2 give about
                // 3619.1 + 14476.5 = 18095.6 in³.
                newCapacity = newCapacity + 2 * Math.PI / 3 * XLength * YLength * ZLength;

                oprWeightNew = oprWeightNew + ((Ellipsoid)item).ellipsoidalWeightNew;
                emptyWeightNew = emptyWeightNew + ((Ellipsoid)item).ellipsoidalWeightNew;
                testWeightNew = testWeightNew + ((Ellipsoid)item).ellipsoidalWeightNew;
                liftWeight = liftWeight + ((Ellipsoid)item).ellipsoidalWeightNew;

                // From here on the locals hold the corroded condition. The inside allowance is
                // added to X and Z and the outside allowance taken off the outer axes; Y is set
                // equal to X rather than adjusted by itself. The moments, insulation and lining
                // below all read these corroded values.
                XLength = XLength + Convert.ToDouble(((Ellipsoid)item).frmEllipsoidal.txtInnerCor_L.Text); ;
                YLength = XLength;
                ZLength = ZLength + Convert.ToDouble(((Ellipsoid)item).frmEllipsoidal.txtInnerCor_L.Text);

                OuterX = OuterX - Convert.ToDouble(((Ellipsoid)item).frmEllipsoidal.txtOuterCor_L.Text);
                OuterY = OuterX;
                OuterZ = OuterZ - Convert.ToDouble(((Ellipsoid)item).frmEllipsoidal.txtOuterCor_L.Text);

                // The flange ring is rebuilt on corroded diameters: twice the inside allowance
                // added to the ID and twice the outside allowance taken off the OD.
                IDofFlg = IDofFlg + 2 * Convert.ToDouble(((Ellipsoid)item).frmEllipsoidal.txtInnerCor_L.Text);
                ODofFlg = ODofFlg - 2 * Convert.ToDouble(((Ellipsoid)item).frmEllipsoidal.txtOuterCor_L.Text);
                FlgWeight = (Math.PI / 4 * (ODofFlg * ODofFlg - IDofFlg * IDofFlg) * flgThk);
                // sealArea and FlgWeight now hold the corroded head and flange metal volumes, and
                // the metal moment lines below use these rather than the new ones.
                sealArea = 2 * Math.PI / 3 * (OuterX * OuterY * OuterZ - XLength * YLength * ZLength);



                MetalCorroded = ((Ellipsoid)item).ellipsoidalWeightCor;

                MetalCorroded_sum = MetalCorroded_sum + MetalCorroded;
                //********************Finding Capacity of Corroded Seal Element*********************
                corCapacity = corCapacity + Math.PI / 4 * IDofFlg * IDofFlg * flgThk;
                // Corroded capacity repeats the new formulas with the enlarged inner semi-axes and
                // flange ID.
                corCapacity = corCapacity + 2 * Math.PI / 3 * XLength * YLength * ZLength;

                oprWeightCor = oprWeightCor + ((Ellipsoid)item).ellipsoidalWeightCor;
                emptyWeightCor = emptyWeightCor + ((Ellipsoid)item).ellipsoidalWeightCor;
                testWeightCor = testWeightCor + ((Ellipsoid)item).ellipsoidalWeightCor;

                // Ho is a fixed multiple of OuterZ that serves as the lever offset of the dish's
                // mass from the head's elevation; the flange's lever is half its length, on the
                // opposite side.
                double Ho = 0.42441318157838753 * OuterZ;

                // For the top head the dish lies above the elevation (+Ho) and the flange below
                // it. For the bottom head the moment is subtracted, with distances built from the
                // absolute elevation. For an internal head the offsets are reversed. Any other
                // headName adds no moment. Example: top head at 600, Ho = 5, volume 1800 and
                // density 0.3 give 1800 × 0.3 × 605 = 326700.
                if (((Ellipsoid)item).headName == "secondSealHead")
                {
                    totalMomentToDatum = totalMomentToDatum + sealArea * props.materialDensity * (((Ellipsoid)item).existingEllipsoidalElevation + Ho);
                    totalMomentToDatum = totalMomentToDatum + FlgWeight * props.materialDensity * (((Ellipsoid)item).existingEllipsoidalElevation - flgThk / 2);
                }
                else if (((Ellipsoid)item).headName == "firstSealHead")
                {
                    totalMomentToDatum = totalMomentToDatum - sealArea * props.materialDensity * (Math.Abs(((Ellipsoid)item).existingEllipsoidalElevation) + Ho);
                    totalMomentToDatum = totalMomentToDatum - FlgWeight * props.materialDensity * (Math.Abs(((Ellipsoid)item).existingEllipsoidalElevation) - flgThk / 2);
                }
                else if (((Ellipsoid)item).headName == "internalHead")
                {
                    totalMomentToDatum = totalMomentToDatum + sealArea * props.materialDensity * (((Ellipsoid)item).existingEllipsoidalElevation - Ho);
                    totalMomentToDatum = totalMomentToDatum + FlgWeight * props.materialDensity * (((Ellipsoid)item).existingEllipsoidalElevation + flgThk / 2);
                }

                //***********************Insulation Weight*************************************
                double OuterX1 = OuterX + ((Ellipsoid)item).insulationThk;
                // The insulation surface adds insulationThk to the corroded outer semi-axes, with
                // OuterY1 copying OuterX1 in the same way as the axes above.
                double OuterY1 = OuterX1;
                double OuterZ1 = OuterZ + ((Ellipsoid)item).insulationThk;

                // Half-ellipsoid shell between the insulation surface and the outer metal surface,
                // in cubic feet.
                double vol = 2 * Math.PI / 3 * (OuterX1 * OuterY1 * OuterZ1 - OuterX * OuterY * OuterZ) / 1728;

                double insulDensity = ((Ellipsoid)item).insulationDensity;
                if (uc1.ud.units == "SI")
                    insulDensity = UnitsConverter.lbft3ToKgmm3(insulDensity);

                Insulation = vol * insulDensity;
                // FlgWeight is reused for the insulation band over the straight flange, π·(X1² −
                // X²)·length/1728. From this line on, the moment code reads this insulation volume
                // instead of the metal ring.
                FlgWeight = (Math.PI * (OuterX1 * OuterX1 - OuterX * OuterX) * flgThk / 1728);
                Insulation = Insulation + FlgWeight * insulDensity;


                InsulationSupport = 0;
                // Here the support count is the head's ZLength divided by the spacing.
                if (((Ellipsoid)item).insulationSupSpacing != 0)
                    InsulationSupport = ((Ellipsoid)item).ZLength / ((Ellipsoid)item).insulationSupSpacing * ((Ellipsoid)item).insulationSupEachWeight;

                ((Ellipsoid)item).insulationWeight = Insulation;

                Insulation_sum = Insulation_sum + Insulation;
                InsulationSupport_sum = InsulationSupport_sum + InsulationSupport;
                if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chPresentEmpty)
                {
                    emptyWeightNew = emptyWeightNew + Insulation + InsulationSupport;
                    emptyWeightCor = emptyWeightCor + Insulation + InsulationSupport;
                }
                if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chPresentHydrotest)
                {
                    testWeightNew = testWeightNew + Insulation + InsulationSupport;
                    testWeightCor = testWeightCor + Insulation + InsulationSupport;
                }
                // The lift moments use the same three placements as the metal: the insulation dish
                // and the supports at the dish lever, and the flange band at the flange lever.
                if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chLiftWeight)
                {
                    liftWeight = liftWeight + Insulation + InsulationSupport;

                    if (((Ellipsoid)item).headName == "secondSealHead")
                    {
                        totalMomentToDatum = totalMomentToDatum + vol * insulDensity * (((Ellipsoid)item).existingEllipsoidalElevation + Ho);
                        totalMomentToDatum = totalMomentToDatum + FlgWeight * insulDensity * (((Ellipsoid)item).existingEllipsoidalElevation - flgThk / 2);


                        totalMomentToDatum = totalMomentToDatum + InsulationSupport * (((Ellipsoid)item).existingEllipsoidalElevation + Ho);
                    }
                    else if (((Ellipsoid)item).headName == "firstSealHead")
                    {

                        totalMomentToDatum = totalMomentToDatum - vol * insulDensity * (Math.Abs(((Ellipsoid)item).existingEllipsoidalElevation) + Ho);
                        totalMomentToDatum = totalMomentToDatum - FlgWeight * insulDensity * (Math.Abs(((Ellipsoid)item).existingEllipsoidalElevation) - flgThk / 2);

                        totalMomentToDatum = totalMomentToDatum - InsulationSupport * (Math.Abs(((Ellipsoid)item).existingEllipsoidalElevation) + Ho);
                    }
                    else if (((Ellipsoid)item).headName == "internalHead")
                    {
                        totalMomentToDatum = totalMomentToDatum + vol * insulDensity * (((Ellipsoid)item).existingEllipsoidalElevation - Ho);
                        totalMomentToDatum = totalMomentToDatum + FlgWeight * insulDensity * (((Ellipsoid)item).existingEllipsoidalElevation + flgThk / 2);


                        totalMomentToDatum = totalMomentToDatum + InsulationSupport * (((Ellipsoid)item).existingEllipsoidalElevation - Ho);
                    }
                }
                // In this branch only Insulation, not InsulationSupport, is added to the operating
                // totals.
                oprWeightNew = oprWeightNew + Insulation;
                oprWeightCor = oprWeightCor + Insulation;

                //**********************Lining Wight*********************************
                double OuterX_L = XLength - ((Ellipsoid)item).liningThk;
                // The lining is measured inward by liningThk on each axis from the corroded inner
                // semi-axes set above, with Y again copying X.
                double OuterY_L = OuterX_L;
                double OuterZ_L = ZLength - ((Ellipsoid)item).liningThk;

                // Half-ellipsoid shell between the corroded inner surface and the lining surface,
                // in cubic feet.
                double volLin = 2 * Math.PI / 3 * (XLength * YLength * ZLength - OuterX_L * OuterY_L * OuterZ_L) / 1728;

                double liningDensity = ((Ellipsoid)item).liningDensity;
                if (uc1.ud.units == "SI")
                    liningDensity = UnitsConverter.lbft3ToKgmm3(liningDensity);

                Lining = volLin * liningDensity;
                // FlgWeight is overwritten again, now with the lining band inside the flange,
                // π·(Y² − Y_L²)·length/1728, which the lining moment lines below use.
                FlgWeight = (Math.PI * (YLength * YLength - OuterY_L * OuterY_L) * flgThk / 1728);
                Lining = Lining + FlgWeight * liningDensity;
                ((Ellipsoid)item).liningWeight = Lining;
                Lining_sum = Lining_sum + Lining;
                if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chPresentEmpty)
                {
                    emptyWeightNew = emptyWeightNew + Lining;
                    emptyWeightCor = emptyWeightCor + Lining;
                }
                if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chPresentHydrotest)
                {
                    testWeightNew = testWeightNew + Lining;
                    testWeightCor = testWeightCor + Lining;
                }
                if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chLiftWeight)
                {
                    liftWeight = liftWeight + Lining;

                    if (((Ellipsoid)item).headName == "secondSealHead")
                    {
                        totalMomentToDatum = totalMomentToDatum + volLin * liningDensity * (((Ellipsoid)item).existingEllipsoidalElevation + Ho);

                        totalMomentToDatum = totalMomentToDatum + FlgWeight * liningDensity * (((Ellipsoid)item).existingEllipsoidalElevation - flgThk / 2);
                    }
                    else if (((Ellipsoid)item).headName == "firstSealHead")
                    {
                        totalMomentToDatum = totalMomentToDatum - volLin * liningDensity * (Math.Abs(((Ellipsoid)item).existingEllipsoidalElevation) + Ho);

                        totalMomentToDatum = totalMomentToDatum - FlgWeight * liningDensity * (Math.Abs(((Ellipsoid)item).existingEllipsoidalElevation) - flgThk / 2);
                    }
                    else if (((Ellipsoid)item).headName == "internalHead")
                    {
                        totalMomentToDatum = totalMomentToDatum + volLin * liningDensity * (((Ellipsoid)item).existingEllipsoidalElevation - Ho);

                        totalMomentToDatum = totalMomentToDatum + FlgWeight * liningDensity * (((Ellipsoid)item).existingEllipsoidalElevation + flgThk / 2);
                    }
                }
                oprWeightNew = oprWeightNew + Lining;
                oprWeightCor = oprWeightCor + Lining;

                //*********************Calucaltion for Weight at First Seal Head*******************
                if (((Ellipsoid)item).headName == "secondSealHead")
                {
                    // For the top head, attachments are searched from its elevation up to the
                    // elevation plus ZLength plus 1000, so items above the head within that reach
                    // are assigned to it.
                    SearchAttachments(((Ellipsoid)item).existingEllipsoidalElevation, (((Ellipsoid)item).existingEllipsoidalElevation + ((Ellipsoid)item).ZLength + 1000));
                    LadderPlatform = totalPlatformWeight;
                    NozzleFlangeNew = nozzleWeightNew;
                    NozzleFlangeCor = nozzleWeightCor;

                    LadderPlatform_sum = LadderPlatform_sum + LadderPlatform;
                    NozzleFlangeNew_sum = NozzleFlangeNew_sum + NozzleFlangeNew;
                    NozzleFlangeCor_sum = NozzleFlangeCor_sum + NozzleFlangeCor;

                    ((Ellipsoid)item).attachmentWeight = totalPlatformWeight + nozzleWeightNew;
                    ((Ellipsoid)item).ladderPlatformWeight = totalPlatformWeight;
                    ((Ellipsoid)item).nozzleWeightNew = nozzleWeightNew;
                    ((Ellipsoid)item).nozzleWeightCor = nozzleWeightCor;
                }
                else if (((Ellipsoid)item).headName == "firstSealHead")
                {
                    // The bottom head gets no platforms, and its nozzle weights are read from the
                    // two first-head fields right after NozzleWeightOnHeads runs. An internal head
                    // takes neither branch, so its attachment fields are left as they were.
                    LadderPlatform = 0;

                    NozzleWeightOnHeads();

                    NozzleFlangeNew = nozzleWeightOnFirstHeadNew;
                    NozzleFlangeNew_sum = NozzleFlangeNew_sum + NozzleFlangeNew;
                    NozzleFlangeCor = nozzleWeightOnFirstHeadCor;
                    NozzleFlangeCor_sum = NozzleFlangeCor_sum + NozzleFlangeCor;
                    ((Ellipsoid)item).attachmentWeight = nozzleWeightOnFirstHeadNew;
                    ((Ellipsoid)item).ladderPlatformWeight = 0;
                    ((Ellipsoid)item).nozzleWeightNew = nozzleWeightOnFirstHeadNew;
                    ((Ellipsoid)item).nozzleWeightCor = nozzleWeightOnFirstHeadCor;

                }


                //*******************Liquid Parts****************************
                double liquidLevelDouble = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
                // The level is compared with head elevations in the vertical case, so it is read
                // in that elevation frame; the inside corrosion allowance enlarges every corroded
                // liquid volume.
                double liquidInnerCorrDouble = Convert.ToDouble(((Ellipsoid)item).frmEllipsoidal.txtInnerCor_L.Text);

                // Defaults for when neither dimensions window exists: radius 0, head height 1 so
                // that headRatio below never divides by zero, and flange length 0.
                double headBaseRad = 0;
                double headHt = 1;
                double flgThickness = 0;
                double kDistance = 0;
                if (((Ellipsoid)item).frmEllipsoidalHeadDimensions != null)
                {
                    // For an ellipsoidal dimensions window the radius is half the entered diameter
                    // and headHt is the entered ratio; when the entered diameter is an outside
                    // one, the head thickness is taken off to give the inside radius.
                    headBaseRad = Convert.ToDouble(((Ellipsoid)item).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text) / 2;
                    headHt = Convert.ToDouble(((Ellipsoid)item).frmEllipsoidalHeadDimensions.txtHeadRatio.Text);
                    flgThickness = Convert.ToDouble(((Ellipsoid)item).frmEllipsoidalHeadDimensions.txtSF_L.Text);
                    kDistance = Convert.ToDouble(((Ellipsoid)item).frmEllipsoidalHeadDimensions.txtHeadThk_L.Text);
                    if (((Ellipsoid)item).frmEllipsoidalHeadDimensions.rdOuterDiameter.Checked)
                        headBaseRad = headBaseRad - kDistance;
                }
                else if (((Ellipsoid)item).frmHemiHeadDimWin != null)
                {
                    // A hemispherical window supplies only the diameter and thickness, so headHt
                    // stays 1 and the flange length stays 0.
                    headBaseRad = Convert.ToDouble(((Ellipsoid)item).frmHemiHeadDimWin.txtHeadDia_L.Text) / 2;
                    kDistance = Convert.ToDouble(((Ellipsoid)item).frmHemiHeadDimWin.txtHeadThk_L.Text);
                    if (((Ellipsoid)item).frmHemiHeadDimWin.rdOuterDiameter.Checked)
                        headBaseRad = headBaseRad - kDistance;
                }
                // headRatio, radius over the entered ratio, is used as the head's depth in the
                // horizontal volume formula. Example: radius 24 and ratio 2 give 12; with headHt 1
                // it equals the radius.
                double headRatio = headBaseRad / headHt;

                if (uc1.ud.isHorVessel)
                {

                    // In a horizontal vessel, adding the radius makes the value a depth from the
                    // bottom of the head, which the segment formula below needs. Example: a level
                    // of 0 with radius 24 gives depth 24, half full.
                    liquidLevelDouble = liquidLevelDouble + headBaseRad;
                    double newBaseRad = headBaseRad;
                    // Liquid in the dish at depth h is π·r·d/3/r²·h²·(3r − h), then halved. At h =
                    // 2r this gives (2π/3)·r²·d, the full dish, and at h = r half of that.
                    // Example: r = 24, d = 12, h = 48 give about 14476.5 in³.
                    double vol_LiquidLevel = Math.PI * newBaseRad * headRatio / 3 / Math.Pow(newBaseRad, 2) * (Math.Pow(liquidLevelDouble, 2)) * (3 * newBaseRad - liquidLevelDouble);

                    vol_LiquidLevel = vol_LiquidLevel / 2;
                    // Straight-flange liquid is the circular segment area r²·acos((r − h)/r) − (r
                    // − h)·√(2rh − h²) times the flange length; at h = r this area is π·r²/2,
                    // about 904.8 in² for r = 24. Both volumes together, times the specific
                    // gravity and wtDensity2W, give the weight.
                    double Weight = ((Math.Pow(headBaseRad, 2) * Math.Acos((headBaseRad - liquidLevelDouble) / headBaseRad) - (headBaseRad - liquidLevelDouble) * Math.Sqrt((2 * headBaseRad * liquidLevelDouble - Math.Pow(liquidLevelDouble, 2)))) * flgThickness + vol_LiquidLevel) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                    // For the corroded case the radius, the depth parameter and the level all grow
                    // by the inside allowance before the same two formulas run again.
                    newBaseRad = newBaseRad + liquidInnerCorrDouble;
                    headBaseRad = headBaseRad + liquidInnerCorrDouble;
                    headRatio = headRatio + liquidInnerCorrDouble;
                    liquidLevelDouble = liquidLevelDouble + liquidInnerCorrDouble;


                    vol_LiquidLevel = Math.PI * newBaseRad * headRatio / 3 / Math.Pow(newBaseRad, 2) * (Math.Pow(liquidLevelDouble, 2)) * (3 * newBaseRad - liquidLevelDouble);
                    vol_LiquidLevel = vol_LiquidLevel / 2;
                    double WeightCor = ((Math.Pow(headBaseRad, 2) * Math.Acos((headBaseRad - liquidLevelDouble) / headBaseRad) -
                        (headBaseRad - liquidLevelDouble) * Math.Sqrt((2 * headBaseRad * liquidLevelDouble - Math.Pow(liquidLevelDouble, 2)))) * flgThickness + vol_LiquidLevel) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                    // This restores the uncorroded radius, because the test-liquid flange volume
                    // after this branch uses headBaseRad for the new case and adds the allowance
                    // itself for the corroded one.
                    headBaseRad = headBaseRad - liquidInnerCorrDouble;

                    OperatingLiquidNew = Weight;
                    OperatingLiquidNew_sum = OperatingLiquidNew_sum + OperatingLiquidNew;
                    OperatingLiquidCor = WeightCor;
                    OperatingLiquidCor_sum = OperatingLiquidCor_sum + OperatingLiquidCor;

                    ((Ellipsoid)item).ellipLiquidWeightNew = Weight;
                    ((Ellipsoid)item).ellipLiquidWeightCor = WeightCor;

                    oprWeightNew = oprWeightNew + Weight;
                    oprWeightCor = oprWeightCor + WeightCor;
                }
                else
                {
                    // Vertical vessel: the full dish and straight-flange volumes are prepared for
                    // the new and corroded sizes, and the checks below choose between full,
                    // partial and zero.
                    double liquidVolume = 2 * Math.PI / 3 * ((Ellipsoid)item).XLength * ((Ellipsoid)item).YLength * ((Ellipsoid)item).ZLength;
                    double straightFlangeVolume = Math.PI * Math.Pow(((Ellipsoid)item).XLength, 2) * ((Ellipsoid)item).Straightflangelength;
                    double liquidVolumeWght = (liquidVolume + straightFlangeVolume) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                    double liquidVolumeCor = 2 * Math.PI / 3 * (((Ellipsoid)item).XLength + liquidInnerCorrDouble) * (((Ellipsoid)item).YLength + liquidInnerCorrDouble) * (((Ellipsoid)item).ZLength + liquidInnerCorrDouble);
                    double straightFlangeVolumeCor = Math.PI * Math.Pow((((Ellipsoid)item).XLength + liquidInnerCorrDouble), 2) * ((Ellipsoid)item).Straightflangelength;
                    double liquidVolumeWghtCor = (liquidVolumeCor + straightFlangeVolumeCor) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;


                    // A vertical head other than the top head is counted full once the level is
                    // above its elevation plus the flange thickness. The next branch gives the
                    // same full value for the top head.
                    if (((Ellipsoid)item).headName != "secondSealHead" && liquidLevelDouble > (((Ellipsoid)item).existingEllipsoidalElevation + flgThk))
                    {
                        OperatingLiquidNew = liquidVolumeWght;
                        OperatingLiquidNew_sum = OperatingLiquidNew_sum + OperatingLiquidNew;
                        OperatingLiquidCor = liquidVolumeWghtCor;
                        OperatingLiquidCor_sum = OperatingLiquidCor_sum + OperatingLiquidCor;

                        ((Ellipsoid)item).ellipLiquidWeightNew = liquidVolumeWght;
                        ((Ellipsoid)item).ellipLiquidWeightCor = liquidVolumeWghtCor;

                        oprWeightNew = oprWeightNew + liquidVolumeWght;
                        oprWeightCor = oprWeightCor + liquidVolumeWghtCor;
                    }
                    else if (liquidLevelDouble > (((Ellipsoid)item).existingEllipsoidalElevation + ((Ellipsoid)item).ZLength))
                    {

                        // Any head whose top, elevation + ZLength, lies below the level is counted
                        // full.
                        OperatingLiquidNew = liquidVolumeWght;
                        OperatingLiquidNew_sum = OperatingLiquidNew_sum + OperatingLiquidNew;
                        OperatingLiquidCor = liquidVolumeWghtCor;
                        OperatingLiquidCor_sum = OperatingLiquidCor_sum + OperatingLiquidCor;

                        ((Ellipsoid)item).ellipLiquidWeightNew = liquidVolumeWght;
                        ((Ellipsoid)item).ellipLiquidWeightCor = liquidVolumeWghtCor;

                        oprWeightNew = oprWeightNew + liquidVolumeWght;
                        oprWeightCor = oprWeightCor + liquidVolumeWghtCor;
                    }
                    else if (liquidLevelDouble < (((Ellipsoid)item).existingEllipsoidalElevation + ((Ellipsoid)item).ZLength) && liquidLevelDouble > ((Ellipsoid)item).existingEllipsoidalElevation)
                    {
                        // For a partial fill, h is the liquid height above the head's elevation,
                        // and π·X·Y·(h − h³/(3Z²)) is the ellipsoid volume up to h, which reaches
                        // (2π/3)·X·Y·Z at h = Z. Example: X = Y = 24, Z = 12 and h = 6 give
                        // π·576·5.5 ≈ 9952.6 in³, plus the full straight-flange volume.
                        double h = liquidLevelDouble - ((Ellipsoid)item).existingEllipsoidalElevation;
                        liquidVolumeWght = ((Math.PI * ((Ellipsoid)item).XLength * ((Ellipsoid)item).YLength * (h - Math.Pow(h, 3) / (3 * Math.Pow(((Ellipsoid)item).ZLength, 2)))) + straightFlangeVolume) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                        liquidVolumeWghtCor = ((Math.PI * (((Ellipsoid)item).XLength + liquidInnerCorrDouble) * (((Ellipsoid)item).YLength + liquidInnerCorrDouble) * (h - Math.Pow(h, 3) / (3 * Math.Pow(((Ellipsoid)item).ZLength + liquidInnerCorrDouble, 2)))) + straightFlangeVolumeCor) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                        OperatingLiquidNew = liquidVolumeWght;
                        OperatingLiquidNew_sum = OperatingLiquidNew_sum + OperatingLiquidNew;
                        OperatingLiquidCor = liquidVolumeWghtCor;
                        OperatingLiquidCor_sum = OperatingLiquidCor_sum + OperatingLiquidCor;

                        ((Ellipsoid)item).ellipLiquidWeightNew = liquidVolumeWght;
                        ((Ellipsoid)item).ellipLiquidWeightCor = liquidVolumeWghtCor;


                        oprWeightNew = oprWeightNew + liquidVolumeWght;
                        oprWeightCor = oprWeightCor + liquidVolumeWghtCor;
                    }
                    else if (liquidLevelDouble == 0)
                    {
                        // A zero level clears the row and the item's liquid values and adds
                        // nothing to the sums. When no branch matches, these fields keep their
                        // earlier values and no liquid is added.
                        OperatingLiquidNew = 0;
                        OperatingLiquidCor = 0;
                        ((Ellipsoid)item).ellipLiquidWeightNew = 0;
                        ((Ellipsoid)item).ellipLiquidWeightCor = 0;
                    }
                }

                //******************Test Liquid Level Part*****************************
                double tilVol_New = 2 * Math.PI / 3 * ((Ellipsoid)item).XLength * ((Ellipsoid)item).YLength * ((Ellipsoid)item).ZLength;
                // Test liquid always fills the whole head: the full half-ellipsoid plus a flange
                // cylinder of radius headBaseRad and length flgThickness, each also worked out in
                // the corroded size.
                double tilVol_Cor = 2 * Math.PI / 3 * (((Ellipsoid)item).XLength + liquidInnerCorrDouble) *
                                    (((Ellipsoid)item).YLength + liquidInnerCorrDouble) * (((Ellipsoid)item).ZLength + liquidInnerCorrDouble);
                double tilFlgVol_New = Math.PI * Math.Pow(headBaseRad, 2) * flgThickness;
                double tilFlgVol_Cor = Math.PI * Math.Pow((headBaseRad + liquidInnerCorrDouble), 2) * flgThickness;
                double tilWeight_New = 0;
                double tilWeight_Cor = 0;
                // Test liquid counts only in test modes 0 and 1; in any other mode both weights
                // stay 0 and the test totals gain nothing.
                if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0 || uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1)
                {
                    tilWeight_New = (tilVol_New + tilFlgVol_New) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity) * wtDensity2W;
                    tilWeight_Cor = (tilVol_Cor + tilFlgVol_Cor) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity) * wtDensity2W;

                }
                // Unlike the operating liquid, the test-liquid fields are set on every call, even
                // when the value is zero.
                TestLiquidNew = tilWeight_New;
                TestLiquidNew_sum = TestLiquidNew_sum + TestLiquidNew;
                TestLiquidCor = tilWeight_Cor;
                TestLiquidCor_sum = TestLiquidCor_sum + TestLiquidCor;

                ((Ellipsoid)item).ellipLiquidWeightTestNew = tilWeight_New;
                ((Ellipsoid)item).ellipLiquidWeightTestCor = tilWeight_Cor;

                testWeightNew = testWeightNew + tilWeight_New;
                testWeightCor = testWeightCor + tilWeight_Cor;
            }
            else if (item is FlangeDishedHeadASME)
            {
                // Flanged and dished head branch. The geometry comes from the item, the corrosion
                // allowances from the window text, and TorisVolumnWeight supplies the new and
                // corroded weights and capacities and the height ho.
                VesselComponent = ((FlangeDishedHeadASME)item).frmEllipsoidal.txtIdentifier.Text;
                Z1 = ((FlangeDishedHeadASME)item).existingElevation;

                MaterialProperties props = new MaterialProperties(((FlangeDishedHeadASME)item).frmEllipsoidal.txtInternal_T.Text,
                     (int)((ComboboxItem)((FlangeDishedHeadASME)item).frmEllipsoidal.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);

                double headDishedId = ((FlangeDishedHeadASME)item).HeadID;
                double headDishedCrownR = ((FlangeDishedHeadASME)item).CrownRadious;
                double headDishedKnuckleR = ((FlangeDishedHeadASME)item).NuckleRadius;
                double headStraightFlgLen = ((FlangeDishedHeadASME)item).StraightFlangeLength;
                double headMinThk = ((FlangeDishedHeadASME)item).HeadMinThickness;
                double headStraightFlgThk = ((FlangeDishedHeadASME)item).StraightFlgThickness;
                double liquidInnerCorrDouble = Convert.ToDouble(((FlangeDishedHeadASME)item).frmEllipsoidal.txtInnerCor_L.Text);
                double liquidOuterCorrDouble = Convert.ToDouble(((FlangeDishedHeadASME)item).frmEllipsoidal.txtOuterCor_L.Text);



                // All metal weights and capacities for this head come from this object; the rest
                // of the branch reads weightNew, weightCor, capacityNew, capacityCor and ho from
                // it.
                TorisVolumnWeight torisWtVol = new TorisVolumnWeight(headDishedId, liquidInnerCorrDouble, liquidOuterCorrDouble,
                                               headDishedCrownR, headDishedKnuckleR, headStraightFlgLen, headStraightFlgThk,
                                               headMinThk, props.materialDensity);


                ((FlangeDishedHeadASME)item).ellipsoidalWeightNew = torisWtVol.weightNew;
                MetalNew = torisWtVol.weightNew;
                MetalNew_sum = MetalNew_sum + MetalNew;

                // 0.9286·(ID + 2t)² is an empirical outer area for a dished head, converted to
                // ft² in US units. Example: ID = 48 and t = 0.5 give 2401 × 0.9286 / 144 ≈ 15.48 ft².
                SurfaceArea = 0.9286 * Math.Pow((headDishedId + (2 * headMinThk)), 2);
                if (uc1.ud.units == "SI")
                    SurfaceArea = UnitsConverter.mm2ToM2(SurfaceArea);
                else
                    SurfaceArea = SurfaceArea / 144;
                SurfaceArea_sum = SurfaceArea_sum + SurfaceArea;


                // This capacity is added in cubic length and converted with the others at the end
                // of the method.
                newCapacity = newCapacity + torisWtVol.capacityNew;

                oprWeightNew = oprWeightNew + torisWtVol.weightNew;
                emptyWeightNew = emptyWeightNew + torisWtVol.weightNew;
                testWeightNew = testWeightNew + torisWtVol.weightNew;
                liftWeight = liftWeight + torisWtVol.weightNew;

                MetalCorroded = torisWtVol.weightCor;
                MetalCorroded_sum = MetalCorroded_sum + MetalCorroded;
                ((FlangeDishedHeadASME)item).ellipsoidalWeightCor = torisWtVol.weightCor;
                corCapacity = corCapacity + torisWtVol.capacityCor;
                oprWeightCor = oprWeightCor + torisWtVol.weightCor;
                emptyWeightCor = emptyWeightCor + torisWtVol.weightCor;
                testWeightCor = testWeightCor + torisWtVol.weightCor;

                // ho, held as reductionHt, serves as the head's depth for the moment lever, for
                // the insulation and lining shells and for the vertical liquid checks below.
                double reductionHt = torisWtVol.ho;

                double refRadH = 0.42441318157838753 * reductionHt;

                // The metal moment uses the corroded weight: above the elevation for the top head,
                // subtracted from the absolute elevation for the bottom head, and inward for an
                // internal head. refRadH is a fixed multiple of ho.
                if (((FlangeDishedHeadASME)item).headName == "secondSealHead")
                    totalMomentToDatum = totalMomentToDatum + torisWtVol.weightCor * (((FlangeDishedHeadASME)item).existingElevation + refRadH);
                else if (((FlangeDishedHeadASME)item).headName == "firstSealHead")
                    totalMomentToDatum = totalMomentToDatum - torisWtVol.weightCor * (Math.Abs(((FlangeDishedHeadASME)item).existingElevation) + refRadH);
                else if (((FlangeDishedHeadASME)item).headName == "internalHead")
                    totalMomentToDatum = totalMomentToDatum + torisWtVol.weightCor * (((FlangeDishedHeadASME)item).existingElevation - refRadH);





                //********************Insulation Weight Calculation****************************
                double outerDia = ((FlangeDishedHeadASME)item).HeadID / 2;
                // Insulation is modelled as a half-ellipsoid shell with semi-axes r, r, ho for the
                // head and r + t, r + t, ho + t outside it, where r is half the head ID.
                double outerZlength = outerDia;
                double outerDia1 = outerDia + ((FlangeDishedHeadASME)item).insulationThk;
                double outerZlength1 = outerDia1;
                double outerzLength2 = reductionHt + ((FlangeDishedHeadASME)item).insulationThk;

                // Example: r = 24, ho = 10 and t = 2 give 2π/3 × (26·26·12 − 24·24·10) = 2π/3 ×
                // 2352 ≈ 4926 in³, about 2.85 ft³.
                double ellipsoid_vol = 2 * Math.PI / 3 * (outerDia1 * outerZlength1 * outerzLength2 - outerDia * outerZlength * reductionHt) / 1728;

                double insulDensity = ((FlangeDishedHeadASME)item).insulationDensity;
                if (uc1.ud.units == "SI")
                    insulDensity = UnitsConverter.lbft3ToKgmm3(insulDensity);

                Insulation = ellipsoid_vol * insulDensity;

                // Insulation band around the straight flange, π·((r + t)² − r²)·length/1728.
                // Example: r = 24, t = 2 and length 2 give π·100·2 ≈ 628.3 in³, about 0.364 ft³.
                double val = (Math.PI * (outerDia1 * outerDia1 - outerDia * outerDia) * headStraightFlgLen / 1728);
                Insulation = Insulation + (val * insulDensity);


                InsulationSupport = 0;
                // The support count uses ho divided by the spacing, and a spacing of zero leaves
                // it at zero.
                if (((FlangeDishedHeadASME)item).insulationSupSpacing != 0)
                    InsulationSupport = reductionHt / ((FlangeDishedHeadASME)item).insulationSupSpacing * ((FlangeDishedHeadASME)item).insulationSupEachWeight;

                ((FlangeDishedHeadASME)item).insulationWeight = Insulation;
                Insulation_sum = Insulation_sum + Insulation;
                InsulationSupport_sum = InsulationSupport_sum + InsulationSupport;
                if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chPresentEmpty)
                {
                    emptyWeightNew = emptyWeightNew + Insulation + InsulationSupport;
                    emptyWeightCor = emptyWeightCor + Insulation + InsulationSupport;
                }
                if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chPresentHydrotest)
                {
                    testWeightNew = testWeightNew + Insulation + InsulationSupport;
                    testWeightCor = testWeightCor + Insulation + InsulationSupport;
                }
                if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chLiftWeight)
                {
                    liftWeight = liftWeight + Insulation + InsulationSupport;

                    // The lift moments follow the metal's placements: the dish and supports at
                    // refRadH from the elevation, and the flange band at half the straight-flange
                    // length on the opposite side.
                    if (((FlangeDishedHeadASME)item).headName == "secondSealHead")
                    {
                        totalMomentToDatum = totalMomentToDatum + ellipsoid_vol * insulDensity * (((FlangeDishedHeadASME)item).existingElevation + refRadH);

                        totalMomentToDatum = totalMomentToDatum + val * insulDensity * (((FlangeDishedHeadASME)item).existingElevation - headStraightFlgLen / 2);

                        totalMomentToDatum = totalMomentToDatum + InsulationSupport * (((FlangeDishedHeadASME)item).existingElevation + refRadH);
                    }
                    else if (((FlangeDishedHeadASME)item).headName == "firstSealHead")
                    {
                        totalMomentToDatum = totalMomentToDatum - ellipsoid_vol * insulDensity * (Math.Abs(((FlangeDishedHeadASME)item).existingElevation) + refRadH);

                        totalMomentToDatum = totalMomentToDatum - val * insulDensity * (Math.Abs(((FlangeDishedHeadASME)item).existingElevation) - headStraightFlgLen / 2);

                        totalMomentToDatum = totalMomentToDatum - InsulationSupport * (Math.Abs(((FlangeDishedHeadASME)item).existingElevation) + refRadH);
                    }
                    else if (((FlangeDishedHeadASME)item).headName == "internalHead")
                    {
                        totalMomentToDatum = totalMomentToDatum + ellipsoid_vol * insulDensity * (((FlangeDishedHeadASME)item).existingElevation - refRadH);

                        totalMomentToDatum = totalMomentToDatum + val * insulDensity * (((FlangeDishedHeadASME)item).existingElevation + headStraightFlgLen / 2);

                        totalMomentToDatum = totalMomentToDatum + InsulationSupport * (((FlangeDishedHeadASME)item).existingElevation - refRadH);
                    }
                }
                oprWeightNew = oprWeightNew + Insulation;
                oprWeightCor = oprWeightCor + Insulation;
                //********************Lining Weight Calculation****************************
                outerDia = ((FlangeDishedHeadASME)item).HeadID / 2;
                // The lining uses the same shell model turned inward: r, r, ho for the head
                // surface, each reduced by liningThk for the lining surface.
                outerZlength = outerDia;
                outerzLength2 = reductionHt;

                double outerDia_L = outerDia - ((FlangeDishedHeadASME)item).liningThk;
                double outerZlength_L = outerDia_L;
                double outerzLength2_L = reductionHt - ((FlangeDishedHeadASME)item).liningThk;

                double ellipsoid_vol_L = 2 * Math.PI / 3 * (outerDia * outerZlength * outerzLength2 - outerDia_L * outerZlength_L * outerzLength2_L) / 1728;

                double liningDensity = ((FlangeDishedHeadASME)item).liningDensity;
                if (uc1.ud.units == "SI")
                    liningDensity = UnitsConverter.lbft3ToKgmm3(liningDensity);



                Lining = ellipsoid_vol_L * liningDensity;

                // Lining band inside the straight flange: π·(r² − (r − t)²)·length/1728.
                double val_L = (Math.PI * (outerZlength * outerZlength - outerZlength_L * outerZlength_L) * headStraightFlgLen / 1728);
                Lining = Lining + (val_L * liningDensity);
                ((FlangeDishedHeadASME)item).liningWeight = Lining;
                Lining_sum = Lining_sum + Lining;
                if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chPresentEmpty)
                {
                    emptyWeightNew = emptyWeightNew + Lining;
                    emptyWeightCor = emptyWeightCor + Lining;
                }
                if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chPresentHydrotest)
                {
                    testWeightNew = testWeightNew + Lining;
                    testWeightCor = testWeightCor + Lining;
                }
                if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chLiftWeight)
                {
                    liftWeight = liftWeight + Lining;

                    if (((FlangeDishedHeadASME)item).headName == "secondSealHead")
                    {
                        totalMomentToDatum = totalMomentToDatum + ellipsoid_vol_L * liningDensity * (((FlangeDishedHeadASME)item).existingEllipsoidalElevation + refRadH);
                        totalMomentToDatum = totalMomentToDatum + val_L * liningDensity * (((FlangeDishedHeadASME)item).existingEllipsoidalElevation - headStraightFlgLen / 2);
                    }
                    else if (((FlangeDishedHeadASME)item).headName == "firstSealHead")
                    {
                        totalMomentToDatum = totalMomentToDatum - ellipsoid_vol_L * liningDensity * (Math.Abs(((FlangeDishedHeadASME)item).existingEllipsoidalElevation) + refRadH);
                        totalMomentToDatum = totalMomentToDatum - val_L * liningDensity * (Math.Abs(((FlangeDishedHeadASME)item).existingEllipsoidalElevation) - headStraightFlgLen / 2);
                    }
                    else if (((FlangeDishedHeadASME)item).headName == "internalHead")
                    {
                        totalMomentToDatum = totalMomentToDatum + ellipsoid_vol_L * liningDensity * (((FlangeDishedHeadASME)item).existingEllipsoidalElevation - refRadH);
                        totalMomentToDatum = totalMomentToDatum + val_L * liningDensity * (((FlangeDishedHeadASME)item).existingEllipsoidalElevation + headStraightFlgLen / 2);
                    }
                }
                oprWeightNew = oprWeightNew + Lining;
                oprWeightCor = oprWeightCor + Lining;

                //*********************Calucaltion for Weight at First Seal Head*******************
                if (((FlangeDishedHeadASME)item).headName == "secondSealHead")
                {
                    // Top-head attachments span from the elevation to the elevation plus ho plus
                    // 1000, the same pattern as the ellipsoidal top head but with ho as the depth.
                    SearchAttachments(((FlangeDishedHeadASME)item).existingElevation, (((FlangeDishedHeadASME)item).existingElevation + reductionHt + 1000));
                    LadderPlatform = totalPlatformWeight;
                    NozzleFlangeNew = nozzleWeightNew;
                    NozzleFlangeCor = nozzleWeightCor;

                    LadderPlatform_sum = LadderPlatform_sum + LadderPlatform;
                    NozzleFlangeNew_sum = NozzleFlangeNew_sum + NozzleFlangeNew;
                    NozzleFlangeCor_sum = NozzleFlangeCor_sum + NozzleFlangeCor;

                    ((FlangeDishedHeadASME)item).attachmentWeight = totalPlatformWeight + nozzleWeightNew;
                    ((FlangeDishedHeadASME)item).ladderPlatformWeight = totalPlatformWeight;
                    ((FlangeDishedHeadASME)item).nozzleWeightNew = nozzleWeightNew;
                    ((FlangeDishedHeadASME)item).nozzleWeightCor = nozzleWeightCor;
                }
                else if (((FlangeDishedHeadASME)item).headName == "firstSealHead")
                {
                    // As with the ellipsoidal head, the bottom head gets nozzle weights from
                    // NozzleWeightOnHeads and no platforms.
                    LadderPlatform = 0;


                    NozzleWeightOnHeads();

                    NozzleFlangeNew = nozzleWeightOnFirstHeadNew;
                    NozzleFlangeNew_sum = NozzleFlangeNew_sum + NozzleFlangeNew;
                    NozzleFlangeCor = nozzleWeightOnFirstHeadCor;
                    NozzleFlangeCor_sum = NozzleFlangeCor_sum + NozzleFlangeCor;
                    ((FlangeDishedHeadASME)item).attachmentWeight = nozzleWeightOnFirstHeadNew;
                    ((FlangeDishedHeadASME)item).ladderPlatformWeight = 0;
                    ((FlangeDishedHeadASME)item).nozzleWeightNew = nozzleWeightOnFirstHeadNew;
                    ((FlangeDishedHeadASME)item).nozzleWeightCor = nozzleWeightOnFirstHeadCor;
                }

                //*******************Liquid Parts****************************
                double liquidLevelDouble = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
                // The inside allowance is read again from the window into the same variable before
                // the liquid calculations.
                liquidInnerCorrDouble = Convert.ToDouble(((FlangeDishedHeadASME)item).frmEllipsoidal.txtInnerCor_L.Text);

                // Liquid geometry uses half the head ID as the radius, the straight-flange length,
                // and ho as the reference height for the vertical checks.
                double headBaseRad = headDishedId / 2;
                double headStFlgLen = headStraightFlgLen;
                double headRefRad = reductionHt;
                double vol_Ht, Weight, WeightCor;
                if (uc1.ud.isHorVessel)
                {
                    double headDishedCrown = ((FlangeDishedHeadASME)item).CrownRadious;
                    double headDishedKnuckle = ((FlangeDishedHeadASME)item).NuckleRadius;
                    // As for the ellipsoid, the horizontal level is shifted by the radius so that
                    // it becomes a depth from the bottom.
                    liquidLevelDouble = liquidLevelDouble + headBaseRad;

                    // HeadProperties takes the diameter, crown radius, knuckle radius and depth;
                    // FDHead(false, false, true) comes right before V_headhor, the dish volume
                    // read on the next line.
                    HeadProperties headProp = new HeadProperties(headBaseRad * 2, headDishedCrown, headDishedKnuckle, liquidLevelDouble);
                    headProp.FDHead(false, false, true);
                    double vol_torusHorz = headProp.V_headhor;
                    // The weight adds the straight-flange circular segment at this depth, the same
                    // segment formula the ellipsoidal head uses, to the dish volume.
                    Weight = ((Math.Pow(headBaseRad, 2) *
                                        Math.Acos((headBaseRad - liquidLevelDouble) / headBaseRad) - (headBaseRad - liquidLevelDouble) *
                                        Math.Sqrt((2 * headBaseRad * liquidLevelDouble - Math.Pow(liquidLevelDouble, 2)))) * headStFlgLen + vol_torusHorz) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                    // For the corroded case the radius, reference height, crown, knuckle and depth
                    // all grow by the inside allowance, and a second HeadProperties repeats the
                    // calculation.
                    headBaseRad = headBaseRad + liquidInnerCorrDouble;
                    headRefRad = headRefRad + liquidInnerCorrDouble;
                    headDishedCrown = headDishedCrown + liquidInnerCorrDouble;
                    headDishedKnuckle = headDishedKnuckle + liquidInnerCorrDouble;
                    liquidLevelDouble = liquidLevelDouble + liquidInnerCorrDouble;

                    HeadProperties headProp1 = new HeadProperties(headBaseRad * 2, headDishedCrown, headDishedKnuckle, liquidLevelDouble);
                    headProp1.FDHead(false, false, true);
                    double vol_torusHorzCor = headProp1.V_headhor;

                    WeightCor = ((Math.Pow(headBaseRad, 2) *
                                        Math.Acos((headBaseRad - liquidLevelDouble) / headBaseRad) - (headBaseRad - liquidLevelDouble) *
                                        Math.Sqrt((2 * headBaseRad * liquidLevelDouble - Math.Pow(liquidLevelDouble, 2)))) * headStFlgLen + vol_torusHorzCor) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                    OperatingLiquidNew = Weight;
                    OperatingLiquidNew_sum = OperatingLiquidNew_sum + OperatingLiquidNew;
                    OperatingLiquidCor = WeightCor;
                    OperatingLiquidCor_sum = OperatingLiquidCor_sum + OperatingLiquidCor;

                    ((FlangeDishedHeadASME)item).ellipLiquidWeightNew = Weight;
                    ((FlangeDishedHeadASME)item).ellipLiquidWeightCor = WeightCor;

                    oprWeightNew = oprWeightNew + Weight;
                    oprWeightCor = oprWeightCor + WeightCor;
                }
                else
                {
                    double headDishedCrown = ((FlangeDishedHeadASME)item).CrownRadious;
                    double headDishedKnuckle = ((FlangeDishedHeadASME)item).NuckleRadius;


                    // A vertical bottom head with a nonzero level above its elevation plus the
                    // flange length counts as full: the flange cylinder plus the volume V from
                    // FDHead(false, true, false).
                    if (liquidLevelDouble != 0 && ((FlangeDishedHeadASME)item).headName == "firstSealHead" && liquidLevelDouble > (((FlangeDishedHeadASME)item).existingElevation + headStFlgLen))
                    {
                        HeadProperties headProp = new HeadProperties(headBaseRad * 2, headDishedCrown, headDishedKnuckle, liquidLevelDouble);
                        headProp.FDHead(false, true, false);
                        vol_Ht = headProp.V;
                        Weight = (Math.PI * Math.Pow(headBaseRad, 2) * headStFlgLen + vol_Ht) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                        headDishedCrown = headDishedCrown + liquidInnerCorrDouble;
                        headDishedKnuckle = headDishedKnuckle + liquidInnerCorrDouble;
                        headBaseRad = headBaseRad + liquidInnerCorrDouble;

                        HeadProperties headProp1 = new HeadProperties(headBaseRad * 2, headDishedCrown, headDishedKnuckle, liquidLevelDouble);
                        headProp1.FDHead(false, true, false);
                        vol_Ht = headProp1.V;
                        WeightCor = (Math.PI * Math.Pow(headBaseRad, 2) * headStFlgLen + vol_Ht) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                        OperatingLiquidNew = Weight;
                        OperatingLiquidNew_sum = OperatingLiquidNew_sum + OperatingLiquidNew;
                        OperatingLiquidCor = WeightCor;
                        OperatingLiquidCor_sum = OperatingLiquidCor_sum + OperatingLiquidCor;

                        ((FlangeDishedHeadASME)item).ellipLiquidWeightNew = Weight;
                        ((FlangeDishedHeadASME)item).ellipLiquidWeightCor = WeightCor;

                        oprWeightNew = oprWeightNew + Weight;
                        oprWeightCor = oprWeightCor + WeightCor;

                    }
                    else if (((FlangeDishedHeadASME)item).headName == "secondSealHead")
                    {
                        // The top head fills completely when the level is above elevation + ho;
                        // between the elevation and elevation + ho, the partial volume V_headUp
                        // for height baseHt is used instead.
                        if (liquidLevelDouble > (((FlangeDishedHeadASME)item).existingElevation + headRefRad))
                        {
                            HeadProperties headProp = new HeadProperties(headBaseRad * 2, headDishedCrown, headDishedKnuckle, liquidLevelDouble);
                            headProp.FDHead(false, true, false);
                            vol_Ht = headProp.V;
                            Weight = (Math.PI * Math.Pow(headBaseRad, 2) * headStFlgLen + vol_Ht) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;


                            headDishedCrown = headDishedCrown + liquidInnerCorrDouble;
                            headDishedKnuckle = headDishedKnuckle + liquidInnerCorrDouble;
                            headBaseRad = headBaseRad + liquidInnerCorrDouble;

                            HeadProperties headProp1 = new HeadProperties(headBaseRad * 2, headDishedCrown, headDishedKnuckle, liquidLevelDouble);
                            headProp1.FDHead(false, true, false);
                            vol_Ht = headProp1.V;
                            WeightCor = (Math.PI * Math.Pow(headBaseRad, 2) * headStFlgLen + vol_Ht) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;


                            OperatingLiquidNew = Weight;
                            OperatingLiquidNew_sum = OperatingLiquidNew_sum + OperatingLiquidNew;
                            OperatingLiquidCor = WeightCor;
                            OperatingLiquidCor_sum = OperatingLiquidCor_sum + OperatingLiquidCor;

                            ((FlangeDishedHeadASME)item).ellipLiquidWeightNew = Weight;
                            ((FlangeDishedHeadASME)item).ellipLiquidWeightCor = WeightCor;

                            oprWeightNew = oprWeightNew + Weight;
                            oprWeightCor = oprWeightCor + WeightCor;

                        }
                        else if (liquidLevelDouble > ((FlangeDishedHeadASME)item).existingElevation && liquidLevelDouble < (((FlangeDishedHeadASME)item).existingElevation + headRefRad))
                        {
                            // baseHt is the liquid height above the head's elevation. Example:
                            // elevation 600 and level 606 give 6.
                            double baseHt = liquidLevelDouble - ((FlangeDishedHeadASME)item).existingElevation;
                            HeadProperties headProp = new HeadProperties(headBaseRad * 2, headDishedCrown, headDishedKnuckle, baseHt);
                            headProp.FDHead(true, false, false);
                            vol_Ht = headProp.V_headUp;
                            // Even a partial fill adds the full straight-flange cylinder
                            // π·r²·length.
                            Weight = (Math.PI * Math.Pow(headBaseRad, 2) * headStFlgLen + vol_Ht) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                            headDishedCrown = headDishedCrown + liquidInnerCorrDouble;
                            headDishedKnuckle = headDishedKnuckle + liquidInnerCorrDouble;
                            headBaseRad = headBaseRad + liquidInnerCorrDouble;

                            HeadProperties headProp1 = new HeadProperties(headBaseRad * 2, headDishedCrown, headDishedKnuckle, baseHt);
                            headProp1.FDHead(true, false, false);
                            vol_Ht = headProp1.V_headUp;

                            WeightCor = (Math.PI * Math.Pow(headBaseRad, 2) * headStFlgLen + vol_Ht) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                            OperatingLiquidNew = Weight;
                            OperatingLiquidNew_sum = OperatingLiquidNew_sum + OperatingLiquidNew;
                            OperatingLiquidCor = WeightCor;
                            OperatingLiquidCor_sum = OperatingLiquidCor_sum + OperatingLiquidCor;

                            ((FlangeDishedHeadASME)item).ellipLiquidWeightNew = Weight;
                            ((FlangeDishedHeadASME)item).ellipLiquidWeightCor = WeightCor;

                            oprWeightNew = oprWeightNew + Weight;
                            oprWeightCor = oprWeightCor + WeightCor;

                        }
                    }
                    else if (liquidLevelDouble == 0)
                    {
                        // A zero level clears the row and item values. An internal head, or a
                        // level outside the ranges above, matches no branch and leaves them
                        // unchanged.
                        OperatingLiquidNew = 0;
                        OperatingLiquidCor = 0;
                        ((FlangeDishedHeadASME)item).ellipLiquidWeightNew = 0;
                        ((FlangeDishedHeadASME)item).ellipLiquidWeightCor = 0;
                    }

                }



                double tilWeight_New = 0;
                double tilWeight_Cor = 0;
                // The test liquid for this head is its own new and corroded capacity from
                // `TorisVolumnWeight`. A shop test mode other than 0 or 1 leaves
                // the test liquid at zero.
                if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0 || uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1)
                {
                    tilWeight_New = torisWtVol.capacityNew * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity) * wtDensity2W;
                    tilWeight_Cor = torisWtVol.capacityCor * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity) * wtDensity2W;
                }
                // These fields are set on every call and hold zero when the test mode skips the
                // test liquid.
                TestLiquidNew = tilWeight_New;
                TestLiquidNew_sum = TestLiquidNew_sum + TestLiquidNew;
                TestLiquidCor = tilWeight_Cor;
                TestLiquidCor_sum = TestLiquidCor_sum + TestLiquidCor;

                ((FlangeDishedHeadASME)item).ellipLiquidWeightTestNew = tilWeight_New;
                ((FlangeDishedHeadASME)item).ellipLiquidWeightTestCor = tilWeight_Cor;

                testWeightNew = testWeightNew + tilWeight_New;
                testWeightCor = testWeightCor + tilWeight_Cor;

            }
            else if (item is SkirtASME)
            {
                VesselComponent = ((SkirtASME)item).frmSkirtSupportWin.txtIdentifier.Text;
                Z1 = ((SkirtASME)item).existingSkirtElevation;

                double skirtHeight = Convert.ToDouble(((SkirtASME)item).frmSkirtSupportWin.txtOverallLength_L.Text);
                double skirtThkDouble = Convert.ToDouble(((SkirtASME)item).frmSkirtSupportWin.txtSkirtThickness_L.Text);
                double skirtCorInDouble = Convert.ToDouble(((SkirtASME)item).frmSkirtSupportWin.txtCorrosionInside_L.Text);
                double skirtCorOutDouble = Convert.ToDouble(((SkirtASME)item).frmSkirtSupportWin.txtCorrosionOutside_L.Text);
                double skirtTopDouble = Convert.ToDouble(((SkirtASME)item).frmSkirtSupportWin.txtTopDiameter_L.Text);
                double skirtBottomDouble = Convert.ToDouble(((SkirtASME)item).frmSkirtSupportWin.txtBottomDiameter_L.Text);

                double skirtODTop = 0;
                double skirtODBottom = 0;
                double skirtIDTop = 0;
                double skirtIDBottom = 0;

                // When inside diameters are entered, the ODs add twice the thickness; otherwise
                // the entries are ODs and the IDs take it off. Example: ID 48 with thickness 0.5
                // gives OD 49.
                if (((SkirtASME)item).frmSkirtSupportWin.rdInnerDiameter.Checked)
                {
                    skirtIDTop = skirtTopDouble; skirtODTop = skirtTopDouble + 2 * skirtThkDouble;
                    skirtIDBottom = skirtBottomDouble; skirtODBottom = skirtBottomDouble + 2 * skirtThkDouble;
                }
                else
                {
                    skirtIDTop = skirtTopDouble - 2 * skirtThkDouble; skirtODTop = skirtTopDouble;
                    skirtIDBottom = skirtBottomDouble - 2 * skirtThkDouble; skirtODBottom = skirtBottomDouble;
                }

                double AreaOfODTop = Math.PI * Math.Pow((skirtODTop), 2) / 4;
                double AreaOfODBottom = Math.PI * Math.Pow((skirtODBottom), 2) / 4;
                double AreaOfIDTop = Math.PI * Math.Pow(skirtIDTop, 2) / 4;
                double AreaOfIDBottom = Math.PI * Math.Pow(skirtIDBottom, 2) / 4;

                // Frustum volumes (h/3)·(A1 + A2 + √(A1·A2)) over the outer and inner circles; a
                // straight skirt reduces to h·A. Example: ID 48, OD 49 and height 120 give 120 ×
                // (1885.7 − 1809.6) ≈ 9142 in³ of plate.
                double outerVolume = (skirtHeight / 3) * (AreaOfODTop + AreaOfODBottom + Math.Sqrt(AreaOfODTop * AreaOfODBottom));
                double innerVolume = (skirtHeight / 3) * (AreaOfIDTop + AreaOfIDBottom + Math.Sqrt(AreaOfIDTop * AreaOfIDBottom));

                double cylinderVolume = outerVolume - innerVolume; //** Volume of skirt plate of a tappered cylinder **

                // Outer lateral area π·(R1 + R2)·slant, where slant = √((R2 − R1)² + h²). Example:
                // a straight skirt of OD 49 and height 120 gives π·49·120 ≈ 18472.6 in², about
                // 128.3 ft².
                double skirtArea = Math.PI * (skirtODTop / 2 + skirtODBottom / 2) *
                               Math.Sqrt(Math.Pow(skirtODBottom / 2 - skirtODTop / 2, 2) +
                               Math.Pow(skirtHeight, 2));


                double bearPlateODDouble = Convert.ToDouble(((SkirtASME)item).frmSingleBasePlateWin.txtBasePlateOD_L.Text);
                double bearPlateIDDouble = Convert.ToDouble(((SkirtASME)item).frmSingleBasePlateWin.txtBasePlateID_L.Text);
                double bearPlateThkDouble = Convert.ToDouble(((SkirtASME)item).frmSingleBasePlateWin.txtBasePlateThk_L.Text);
                double topRingODDouble = Convert.ToDouble(((SkirtASME)item).frmSingleBasePlateWin.txtTopRingOD_L.Text);
                double topRingThkDouble = Convert.ToDouble(((SkirtASME)item).frmSingleBasePlateWin.txtTopRingThk_L.Text);

                double bearPlateVol = 0;
                double gussetVol = 0;
                double ringVol = 0;
                double ringHeight = Convert.ToDouble(((SkirtASME)item).frmSingleBasePlateWin.txtBoxGuessetHeight_L.Text);
                double guessetThickness = Convert.ToDouble(((SkirtASME)item).frmSingleBasePlateWin.txtGussetThickness_L.Text);
                // The gusset count is parsed from the bolt-count box's text.
                double noOfGusses = Convert.ToDouble(((SkirtASME)item).frmSingleBasePlateWin.nmUpDwnBolts.Text);


                // The base ring type chooses the extra volumes. A single plate has the annular
                // base plate plus, unless no-gussets is checked, one gusset per count. A double
                // plate doubles the gussets and adds a top-ring annulus. External chairs double
                // the gussets and add one compression plate per count. A centred bolt chair has
                // only the base plate. If none is checked, all three stay 0.
                if (((SkirtASME)item).frmBaseRingWin.rdSingleBasePlate.Checked)
                {
                    bearPlateVol = Math.PI / 4 * ((Math.Pow(bearPlateODDouble, 2)) - (Math.Pow(bearPlateIDDouble, 2))) * bearPlateThkDouble;
                    if (((SkirtASME)item).frmSingleBasePlateWin.chNoGassets.Checked)
                    {
                        gussetVol = 0;
                    }
                    else
                    {
                        // Each gusset is height × radial overhang × thickness. Example: 8 gussets,
                        // height 12, plate OD 61, skirt OD 49 and thickness 0.75 give 8 × 12 × 6 ×
                        // 0.75 = 432 in³.
                        gussetVol = noOfGusses * ringHeight * (bearPlateODDouble - skirtODBottom) / 2 * guessetThickness;
                    }
                }
                else if (((SkirtASME)item).frmBaseRingWin.rdDoubleBasePlate.Checked)
                {
                    bearPlateVol = Math.PI / 4 * ((Math.Pow(bearPlateODDouble, 2)) - (Math.Pow(bearPlateIDDouble, 2))) * bearPlateThkDouble;
                    gussetVol = noOfGusses * 2 * ringHeight * (bearPlateODDouble - skirtODBottom) / 2 * guessetThickness;
                    ringVol = Math.PI / 4 * ((Math.Pow(topRingODDouble, 2)) - (Math.Pow(skirtODBottom, 2))) * topRingThkDouble;
                }
                else if (((SkirtASME)item).frmBaseRingWin.rdExternalChairs.Checked)
                {
                    bearPlateVol = Math.PI / 4 * ((Math.Pow(bearPlateODDouble, 2)) - (Math.Pow(bearPlateIDDouble, 2))) * bearPlateThkDouble;
                    gussetVol = noOfGusses * 2 * ringHeight * (bearPlateODDouble - skirtODBottom) / 2 * guessetThickness;

                    double compressionRingLength = Convert.ToDouble(((SkirtASME)item).frmSingleBasePlateWin.txtComPlLen_L.Text);
                    ringVol = noOfGusses * compressionRingLength * (topRingODDouble - skirtODBottom) / 2 * topRingThkDouble;
                }
                else if (((SkirtASME)item).frmBaseRingWin.rdCenteredBoltChair.Checked)
                {
                    bearPlateVol = Math.PI / 4 * ((Math.Pow(bearPlateODDouble, 2)) - (Math.Pow(bearPlateIDDouble, 2))) * bearPlateThkDouble;
                }

                // The density comes from the material and the temperature text chosen in the skirt
                // window.
                MaterialProperties props = new MaterialProperties(((SkirtASME)item).frmSkirtSupportWin.txtVacDesignTemperature_T.Text,
                     (int)((ComboboxItem)((SkirtASME)item).frmSkirtSupportWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);

                if (uc1.ud.units == "SI")
                    SurfaceArea = UnitsConverter.mm2ToM2(skirtArea);
                else
                    SurfaceArea = skirtArea / 144;

                // The new skirt weight is the plate, gusset, ring and base-plate volumes together,
                // times the density.
                double skirtWeight = (cylinderVolume + gussetVol + ringVol + bearPlateVol) * props.materialDensity;
                ((SkirtASME)item).skirtWeightNew = skirtWeight;

                MetalNew = skirtWeight;

                MetalNew_sum = MetalNew_sum + MetalNew;
                SurfaceArea_sum = SurfaceArea_sum + SurfaceArea;

                // The skirt moment is subtracted with a lever of half the absolute skirt
                // elevation, so the skirt counts below the datum. Example: elevation −120 and
                // weight 2000 subtract 120000.
                totalMomentToDatum = totalMomentToDatum - skirtWeight * (Math.Abs(((SkirtASME)item).existingSkirtElevation)) / 2;
                ((SkirtASME)item).oprWeightNewTop = oprWeightNew;
                ((SkirtASME)item).emptyWeightNewTop = emptyWeightNew;
                ((SkirtASME)item).testWeightNewTop = testWeightNew;
                // The Top snapshot holds the new totals before the skirt is added, meaning
                // everything summed by earlier calls; both the item and the report keep it.
                // Components summed after this call are not in it.
                oprWeightNewTop = oprWeightNew;
                emptyWeightNewTop = emptyWeightNew;
                testWeightNewTop = testWeightNew;

                oprWeightNew = oprWeightNew + skirtWeight;
                emptyWeightNew = emptyWeightNew + skirtWeight;
                testWeightNew = testWeightNew + skirtWeight;
                liftWeight = liftWeight + skirtWeight;
                // The corroded thickness removes both allowances, and the same diameters are then
                // rebuilt: with inside diameters entered the ID stays and the OD shrinks,
                // otherwise the OD stays and the ID grows. Example: 0.5 with 0.125 on each side
                // gives 0.25.
                skirtThkDouble = skirtThkDouble - skirtCorInDouble - skirtCorOutDouble;


                if (((SkirtASME)item).frmSkirtSupportWin.rdInnerDiameter.Checked)
                {
                    skirtIDTop = skirtTopDouble; skirtODTop = skirtTopDouble + 2 * skirtThkDouble;
                    skirtIDBottom = skirtBottomDouble; skirtODBottom = skirtBottomDouble + 2 * skirtThkDouble;
                }
                else
                {
                    skirtIDTop = skirtTopDouble - 2 * skirtThkDouble; skirtODTop = skirtTopDouble;
                    skirtIDBottom = skirtBottomDouble - 2 * skirtThkDouble; skirtODBottom = skirtBottomDouble;
                }

                 AreaOfODTop = Math.PI * Math.Pow((skirtODTop), 2) / 4;
                 AreaOfODBottom = Math.PI * Math.Pow((skirtODBottom), 2) / 4;
                 AreaOfIDTop = Math.PI * Math.Pow(skirtIDTop, 2) / 4;
                 AreaOfIDBottom = Math.PI * Math.Pow(skirtIDBottom, 2) / 4;

                outerVolume = (skirtHeight / 3) * (AreaOfODTop + AreaOfODBottom + Math.Sqrt(AreaOfODTop * AreaOfODBottom));
                innerVolume = (skirtHeight / 3) * (AreaOfIDTop + AreaOfIDBottom + Math.Sqrt(AreaOfIDTop * AreaOfIDBottom));

                cylinderVolume = outerVolume - innerVolume;

                // The gussets, rings and base plate keep their new volumes in the corroded weight;
                // only the skirt plate gets thinner.
                double skirtWeightCorroded = (cylinderVolume + gussetVol + ringVol + bearPlateVol) * props.materialDensity;

                MetalCorroded = skirtWeightCorroded;
                MetalCorroded_sum = MetalCorroded_sum + MetalCorroded;

                ((SkirtASME)item).skirtWeightCor = skirtWeightCorroded;

                ((SkirtASME)item).oprWeightCorTop = oprWeightCor;
                ((SkirtASME)item).emptyWeightCorTop = emptyWeightCor;
                ((SkirtASME)item).testWeightCorTop = testWeightCor;
                oprWeightCorTop = oprWeightCor;
                emptyWeightCorTop = emptyWeightCor;
                testWeightCorTop = testWeightCor;
                oprWeightCor = oprWeightCor + skirtWeightCorroded;
                emptyWeightCor = emptyWeightCor + skirtWeightCorroded;
                testWeightCor = testWeightCor + skirtWeightCorroded;

                ((SkirtASME)item).oprWeightNewBase = oprWeightNew;
                ((SkirtASME)item).oprWeightCorBase = oprWeightCor;
                ((SkirtASME)item).emptyWeightNewBase = emptyWeightNew;
                ((SkirtASME)item).emptyWeightCorBase = emptyWeightCor;
                ((SkirtASME)item).testWeightNewBase = testWeightNew;
                ((SkirtASME)item).testWeightCorBase = testWeightCor;
                // The Base snapshot is taken after the skirt is added, so Base minus Top is the
                // skirt weight for each case. liftWeight has no snapshot.
                oprWeightNewBase = oprWeightNew;
                oprWeightCorBase = oprWeightCor;
                emptyWeightNewBase = emptyWeightNew;
                emptyWeightCorBase = emptyWeightCor;
                testWeightNewBase = testWeightNew;
                testWeightCorBase = testWeightCor;


                // loc is minus the skirt length plus offset, so attachments from there up to
                // elevation 0 go to the skirt, and only their platform weight is used. Example:
                // length 120 and offset 6 search from −126 to 0.
                double loc = -(Convert.ToDouble(((SkirtASME)item).frmSkirtSupportWin.txtOverallLength_L.Text) + Convert.ToDouble(((SkirtASME)item).frmSkirtSupportWin.txtOffset_L.Text));


                SearchAttachments(loc, 0);
                LadderPlatform = totalPlatformWeight;

                LadderPlatform_sum = LadderPlatform_sum + LadderPlatform;


            }
            // The support checks from here are separate if statements, not part of the else-if
            // chain above, so each type test runs on every call.
            if (item is SupportLegsASME)
            {
                VesselComponent = ((SupportLegsASME)item).frmSupportLegsWin1.txtIdentifier.Text;
                Z1 = ((SupportLegsASME)item).Z1;

                double height = ((SupportLegsASME)item).LegLength;
                double LengthOfAlllegs = ((SupportLegsASME)item).NumberOfLegs;
                // Leg volume is cross-section area × number of legs × leg length; LengthOfAlllegs
                // holds NumberOfLegs.
                double nLegSa = ((SupportLegsASME)item).area * LengthOfAlllegs * height;

                // nSaddleWeight and nPadWeight hold volumes for all legs: plate width × length ×
                // thickness times the leg count.
                double nSaddleWeight = LengthOfAlllegs * ((SupportLegsASME)item).BasePltWidth * ((SupportLegsASME)item).BasePltLen * ((SupportLegsASME)item).BasePltThk;

                double nPadWeight = 0;
                if (((SupportLegsASME)item).HasPad)
                {
                    nPadWeight = LengthOfAlllegs * ((SupportLegsASME)item).PadWidth * ((SupportLegsASME)item).PadLength * ((SupportLegsASME)item).PadThk;
                }

                // The weight is the fixed factor 0.28 times the total volume. Example: 4 legs of
                // area 3.5 and length 60 give 840; base plates 4 × 8 × 8 × 0.75 = 192; no pads;
                // 0.28 × 1032 = 288.96.
                double legWeight = 0.28 * (nLegSa + nSaddleWeight + nPadWeight);

                    // In SI mode the computed weight is passed through lbfin3ToKgmm3, the same
                    // converter used for wtDensity2W.
                    if (uc1.ud.units == "SI")
                        legWeight = UnitsConverter.lbfin3ToKgmm3(legWeight);


                ((SupportLegsASME)item).legsWeightNew = legWeight;

                // The legs subtract weight times half the leg length from the datum moment.
                totalMomentToDatum = totalMomentToDatum - legWeight * height / 2;

                // Legs have a single weight, and the new value is reused as the corroded one.
                MetalNew = legWeight;
                MetalCorroded = legWeight;
                MetalNew_sum = MetalNew_sum + MetalNew;
                MetalCorroded_sum = MetalCorroded_sum + MetalCorroded;

                ((SupportLegsASME)item).oprWeightNewTop = oprWeightNew;
                ((SupportLegsASME)item).emptyWeightNewTop = emptyWeightNew;
                ((SupportLegsASME)item).testWeightNewTop = testWeightNew;
                // The Top and Base snapshots work as they do for the skirt: totals before and
                // after the legs are added.
                oprWeightNewTop = oprWeightNew;
                emptyWeightNewTop = emptyWeightNew;
                testWeightNewTop = testWeightNew;

                oprWeightNew = oprWeightNew + legWeight;
                emptyWeightNew = emptyWeightNew + legWeight;
                testWeightNew = testWeightNew + legWeight;
                liftWeight = liftWeight + legWeight;

                double legWghtCorroded = legWeight;

                ((SupportLegsASME)item).legsWeightCor = legWghtCorroded;

                ((SupportLegsASME)item).oprWeightCorTop = oprWeightCor;
                ((SupportLegsASME)item).emptyWeightCorTop = emptyWeightCor;
                ((SupportLegsASME)item).testWeightCorTop = testWeightCor;
                oprWeightCorTop = oprWeightCor;
                emptyWeightCorTop = emptyWeightCor;
                testWeightCorTop = testWeightCor;

                oprWeightCor = oprWeightCor + legWghtCorroded;
                emptyWeightCor = emptyWeightCor + legWghtCorroded;
                testWeightCor = testWeightCor + legWghtCorroded;

                ((SupportLegsASME)item).oprWeightNewBase = oprWeightNew;
                ((SupportLegsASME)item).oprWeightCorBase = oprWeightCor;
                ((SupportLegsASME)item).emptyWeightNewBase = emptyWeightNew;
                ((SupportLegsASME)item).emptyWeightCorBase = emptyWeightCor;
                ((SupportLegsASME)item).testWeightNewBase = testWeightNew;
                ((SupportLegsASME)item).testWeightCorBase = testWeightCor;
                oprWeightNewBase = oprWeightNew;
                oprWeightCorBase = oprWeightCor;
                emptyWeightNewBase = emptyWeightNew;
                emptyWeightCorBase = emptyWeightCor;
                testWeightNewBase = testWeightNew;
                testWeightCorBase = testWeightCor;
            }
            if (item is SaddlesASME)
            {
                VesselComponent = ((SaddlesASME)item).frmSaddleDesignWin.txtIdentifier.Text;
                // Z1 is minus the saddle height, which places the row below the vessel.
                Z1 = -((SaddlesASME)item).SaddleHeightH;

                SelfWeights sw = new SelfWeights();
                // SaddleWeight returns one saddle's weight from the two design windows and the
                // shell OD, and the factor 2 counts two saddles.
                double saddleWeight = 2 * sw.SaddleWeight(((SaddlesASME)item).frmSaddleDesignWin, ((SaddlesASME)item).frmSaddleDesign2Win, ((SaddlesASME)item).ShellOD);

                if (uc1.ud.units == "SI")
                    saddleWeight = UnitsConverter.lbin3Tokgmm3(saddleWeight);

                double saddleDistFromRefLine = Convert.ToDouble(((SaddlesASME)item).frmSaddleDesignWin.txtSaddleToDatum_L.Text);
                double saddleDistBetween = Convert.ToDouble(((SaddlesASME)item).frmSaddleDesignWin.txtSaddleToSaddle_L.Text);
                // The lever is the saddle-to-datum distance plus half the saddle spacing, the
                // point midway between the saddles. Example: 24 and 240 give 144.
                totalMomentToDatum = totalMomentToDatum + saddleWeight * (saddleDistFromRefLine + 0.5 * saddleDistBetween);


                // Saddles record no Top or Base snapshots; their weight enters every total, new
                // and corroded alike.
                oprWeightNew = oprWeightNew + saddleWeight;
                emptyWeightNew = emptyWeightNew + saddleWeight;
                testWeightNew = testWeightNew + saddleWeight;
                liftWeight = liftWeight + saddleWeight;

                oprWeightCor = oprWeightCor + saddleWeight;
                emptyWeightCor = emptyWeightCor + saddleWeight;
                testWeightCor = testWeightCor + saddleWeight;

                MetalNew = saddleWeight;
                MetalCorroded = saddleWeight;
                MetalNew_sum = MetalNew_sum + MetalNew;
                MetalCorroded_sum = MetalCorroded_sum + MetalCorroded;
                ((SaddlesASME)item).saddleWeightNew = saddleWeight;
                ((SaddlesASME)item).saddleWeightCor = saddleWeight;
            }
            if (item is SupportLugsASME)
            {
                VesselComponent = ((SupportLugsASME)item).frmSupportLugsWin.txtIdentifier.Text;
                Z1 = ((SupportLugsASME)item).existingLuglevation;

                // Lug geometry is read from item properties, not from window text.
                double baseRingWidth = ((SupportLugsASME)item).BaseRingWidth;
                double nNoOfGussets = ((SupportLugsASME)item).NumberOfGussets;
                double topRingWidth = ((SupportLugsASME)item).TopRingWidth;
                double topRingThk = ((SupportLugsASME)item).TopRingThk;
                double baseRingThk = ((SupportLugsASME)item).BaseRingThk;
                double ringH = ((SupportLugsASME)item).RingHeight;
                double GussetThk = ((SupportLugsASME)item).GussetThk;
                double PadWidth = ((SupportLugsASME)item).PadWidth;
                double PadHeight = ((SupportLugsASME)item).PadHeight;
                double PadThk = ((SupportLugsASME)item).PadThk;
                double VesselOD = ((SupportLugsASME)item).VesselOD;
                double distToDatum = ((SupportLugsASME)item).DistanceToDatum;

                double lugsVol = 0;
                // A partial ring takes, per gusset count, square top-width plates in both
                // thicknesses and two gusset plates of mean width. A full ring takes top and base
                // rings around the circumference (OD + width)·π plus the gussets. Example: OD 60,
                // widths 6, thicknesses 1, height 12, gusset 0.5 and 4 gussets give 1244.1 +
                // 1244.1 + 288 ≈ 2776.3 in³.
                if (((SupportLugsASME)item).IsPartialRing)
                    lugsVol = nNoOfGussets * (topRingWidth * topRingWidth * (topRingThk + baseRingThk) + 2 * GussetThk * ringH * (topRingWidth + baseRingWidth) / 2);
                else
                    lugsVol = (VesselOD + topRingWidth) * Math.PI * topRingWidth * topRingThk + (VesselOD + baseRingWidth) * Math.PI * baseRingWidth * baseRingThk + nNoOfGussets * 2 * GussetThk * ringH * (topRingWidth + baseRingWidth) / 2;

                double padVol = 0;
                // Pads count one per gusset count: width × height × thickness.
                if (((SupportLugsASME)item).WithPads)
                    padVol = nNoOfGussets * PadWidth * PadHeight * PadThk;

                // As for the legs, the fixed factor 0.28 times the volume gives the weight, about
                // 777.4 for the example, converted in SI mode.
                double lugsWeight = 0.28 * (lugsVol + padVol);
                if (uc1.ud.units == "SI")
                    lugsWeight = UnitsConverter.lbfin3ToKgmm3(lugsWeight);


                ((SupportLugsASME)item).lugsWeightNew = lugsWeight;
                // The lug moment is added at the distance to the datum plus half the ring height.
                totalMomentToDatum = totalMomentToDatum + (distToDatum + ringH / 2) * lugsWeight;

                // For lugs the corroded weight equals the new weight.
                MetalNew = lugsWeight;
                MetalCorroded = lugsWeight;
                MetalNew_sum = MetalNew_sum + MetalNew;
                MetalCorroded_sum = MetalCorroded_sum + MetalCorroded;

                ((SupportLugsASME)item).oprWeightNewTop = oprWeightNew;
                ((SupportLugsASME)item).emptyWeightNewTop = emptyWeightNew;
                ((SupportLugsASME)item).testWeightNewTop = testWeightNew;
                // The Top and Base snapshots work as for the skirt and the legs.
                oprWeightNewTop = oprWeightNew;
                emptyWeightNewTop = emptyWeightNew;
                testWeightNewTop = testWeightNew;

                oprWeightNew = oprWeightNew + lugsWeight;
                emptyWeightNew = emptyWeightNew + lugsWeight;
                testWeightNew = testWeightNew + lugsWeight;
                liftWeight = liftWeight + lugsWeight;

                double lugsCorroded = lugsWeight;

                ((SupportLugsASME)item).lugsWeightCor = lugsCorroded;

                ((SupportLugsASME)item).oprWeightCorTop = oprWeightCor;
                ((SupportLugsASME)item).emptyWeightCorTop = emptyWeightCor;
                ((SupportLugsASME)item).testWeightCorTop = testWeightCor;
                oprWeightCorTop = oprWeightCor;
                emptyWeightCorTop = emptyWeightCor;
                testWeightCorTop = testWeightCor;

                oprWeightCor = oprWeightCor + lugsCorroded;
                emptyWeightCor = emptyWeightCor + lugsCorroded;
                testWeightCor = testWeightCor + lugsCorroded;

                ((SupportLugsASME)item).oprWeightNewBase = oprWeightNew;
                ((SupportLugsASME)item).oprWeightCorBase = oprWeightCor;
                ((SupportLugsASME)item).emptyWeightNewBase = emptyWeightNew;
                ((SupportLugsASME)item).emptyWeightCorBase = emptyWeightCor;
                ((SupportLugsASME)item).testWeightNewBase = testWeightNew;
                ((SupportLugsASME)item).testWeightCorBase = testWeightCor;
                oprWeightNewBase = oprWeightNew;
                oprWeightCorBase = oprWeightCor;
                emptyWeightNewBase = emptyWeightNew;
                emptyWeightCorBase = emptyWeightCor;
                testWeightNewBase = testWeightNew;
                testWeightCorBase = testWeightCor;
            }

            // Runs on every call, whatever `item` is. It converts the volume this call added to
            // `newCapacity` and `corCapacity` from cubic length to volume units: SI goes from mm³
            // to litres, and US units go from in³ to US gallons. Example: 942.48 in³ / 231 ≈ 4.08
            // gal.
            if (uc1.ud.units == "SI")
            {
                // Example: 100 L before and 5,000,000 mm³ added by this call give 100 + 5 = 105 L.
                newCapacity = newCapacityBefore + UnitsConverter.mm3ToLiters(newCapacity - newCapacityBefore);
                corCapacity = corCapacityBefore + UnitsConverter.mm3ToLiters(corCapacity - corCapacityBefore);
            }
            else
            {
                newCapacity = newCapacityBefore + UnitsConverter.in3ToUSGal(newCapacity - newCapacityBefore);
                corCapacity = corCapacityBefore + UnitsConverter.in3ToUSGal(corCapacity - corCapacityBefore);
            }
        }
    }
}
