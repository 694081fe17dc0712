/*
 * Computes vessel weights, liquid and empty capacities and a weight moment about a datum in one
 * pass over the solid model's children, handling four part types: cylinder, transition, ellipsoid
 * head and skirt. For each part it works out metal, insulation and lining weight at new and
 * corroded thickness, stores them on the part, and adds them into shared running totals for the
 * operating, empty, test and lift cases. Liquid weight comes from CylinderLiquidWeight and
 * TransitionLiquidWeight, or is computed inline for heads. Attachment weights come from
 * SearchAttachments or NozzleWeightOnHeads. The skirt records the totals just before and just
 * after its own weight.
 */
using Common;
using System;

namespace SubWindows
{
    public partial class WeightSummaryReport
    {
        /// <summary>
        /// Reads sizes from the part objects and their input forms, and writes results both onto
        /// each part and into report fields. The running totals, such as oprWeightNew, corCapacity,
        /// liftWeight and totalMomentToDatum, are only added to or subtracted from here and are
        /// never cleared. Their starting values are therefore whatever the report holds when the
        /// method is called. Children that are none of the four handled types are passed over with
        /// no effect.
        /// </summary>
        public void WeightCalcsSkirt()
        {
            // The density field is set in SI from the water density 0.03613 lb/in³, so every later
            // use in this method sees the converted value and a further call does not convert it again.
            if (uc1.ud.units == "SI")
            {
                wtDensity2W = Common.UnitsConverter.lbfin3ToKgmm3(0.03613);
            }
            // Children are visited in collection order. That order matters to the skirt branch,
            // because it copies the totals gathered so far as its top values.
            foreach (object obj in uc1.SolidModels.Children)
            {
                if (obj is ASMECylinder)
                {
                    double innerDia = ((ASMECylinder)obj).InnerDiameter;
                    double outerDia = ((ASMECylinder)obj).Diameter;
                    // The length is Z2 minus Z1, so the volume and every weight below scale with
                    // this signed span.
                    double length = ((ASMECylinder)obj).Z2 - ((ASMECylinder)obj).Z1;
                    // This is the annulus area times the length. For example,
                    // OD 1000, ID 980 and L 2000 give π/4·39 600·2000 ≈ 6.22e7 cubic units.
                    // Material density is applied to this without unit division.
                    double metalVolume = Math.PI / 4 * (outerDia * outerDia - innerDia * innerDia) * length;
                    // MaterialProperties is built from the design temperature text and the integer
                    // value of the selected material item. Its materialDensity multiplies the raw
                    // metal volume for both the new and the corroded weight.
                    MaterialProperties materialProperties = new MaterialProperties(((ASMECylinder)obj).frmCylinder.txtInternal_T.Text, (int)((Common.ComboboxItem)((ASMECylinder)obj).frmCylinder.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                    double metalWeight = metalVolume * materialProperties.materialDensity;
                    ((ASMECylinder)obj).cylinderWeightNew = metalWeight;
                    // The moment arm is the part's mid-height, Z1 + length/2. For example, Z1 1000
                    // and length 2000 give an arm of 2000, so a weight of 500 adds 1 000 000. Only
                    // new-thickness metal enters the moment and lift totals; the corroded weight
                    // does not.
                    totalMomentToDatum += metalWeight * (((ASMECylinder)obj).Z1 + length / 2.0);
                    // Capacity is the inner cylinder volume with no unit division, so it stays in
                    // the cube of the length unit.
                    newCapacity += Math.PI / 4 * innerDia * innerDia * length;
                    oprWeightNew += metalWeight;
                    emptyWeightNew += metalWeight;
                    testWeightNew += metalWeight;
                    liftWeight += metalWeight;
                    innerDia += 2.0 * Convert.ToDouble(((ASMECylinder)obj).frmCylinder.txtInnerCor_L.Text);
                    outerDia -= 2.0 * Convert.ToDouble(((ASMECylinder)obj).frmCylinder.txtOuterCor_L.Text);
                    // The corroded weight reuses the same length and density. It goes only into
                    // the Cor totals and is never added to the lift weight.
                    metalWeight = Math.PI / 4 * (outerDia * outerDia - innerDia * innerDia) * length * materialProperties.materialDensity;
                    ((ASMECylinder)obj).cylinderWeightCor = metalWeight;
                    corCapacity += Math.PI / 4 * innerDia * innerDia * length;
                    oprWeightCor += metalWeight;
                    emptyWeightCor += metalWeight;
                    testWeightCor += metalWeight;
                    // outerDia has already been reduced by the outer allowance, so the insulation
                    // is sized on the corroded outer surface. That one insulation weight is added
                    // to both the new and the corroded totals.
                    double insulOuterDia = outerDia + 2.0 * ((ASMECylinder)obj).insulationThk;
                    // Unlike the metal volume, the insulation volume is divided by 1728 (12³) in
                    // the default units and by 1000³ under SI before insulationDensity is applied.
                    double insulVolume = Math.PI / 4 * (insulOuterDia * insulOuterDia - outerDia * outerDia) * length / 1728.0;
                    if (uc1.ud.units == "SI")
                    {
                        insulVolume = Math.PI / 4 * (insulOuterDia * insulOuterDia - outerDia * outerDia) * length / Math.Pow(1000.0, 3.0);
                    }
                    double insulWeight = insulVolume * ((ASMECylinder)obj).insulationDensity;
                    double insulSupportWeight = 0.0;
                    // A zero spacing means no supports and also avoids dividing by zero. Otherwise
                    // the count is length/spacing with no rounding: length 6000, spacing 2000 and
                    // 15 each give 45.
                    if (((ASMECylinder)obj).insulationSupSpacing != 0.0)
                    {
                        insulSupportWeight = length / ((ASMECylinder)obj).insulationSupSpacing * ((ASMECylinder)obj).insulationSupEachWeight;
                    }
                    insulWeight += insulSupportWeight;
                    ((ASMECylinder)obj).insualtionWeight = insulWeight;
                    // Three flags on the insulation data decide whether insulation joins the
                    // empty, hydrotest and lift totals. When that data object is null, none of
                    // them apply, but the operating totals below still get the insulation.
                    if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chPresentEmpty)
                    {
                        emptyWeightNew += insulWeight;
                        emptyWeightCor += insulWeight;
                    }
                    if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chPresentHydrotest)
                    {
                        testWeightNew += insulWeight;
                        testWeightCor += insulWeight;
                    }
                    // Insulation enters the moment only when it is counted as lift weight, using
                    // the same mid-height arm as the metal.
                    if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chLiftWeight)
                    {
                        liftWeight += insulWeight;
                        totalMomentToDatum += insulWeight * (((ASMECylinder)obj).Z1 + length / 2.0);
                    }
                    oprWeightNew += insulWeight;
                    oprWeightCor += insulWeight;
                    // innerDia is already the corroded bore, so the lining sits inside it. The
                    // lining thickness is doubled to get the lining's inner diameter.
                    double liningInnerDia = innerDia - 2.0 * ((ASMECylinder)obj).liningThk;
                    double liningVolume = Math.PI / 4 * (innerDia * innerDia - liningInnerDia * liningInnerDia) * length / 1728.0;
                    if (uc1.ud.units == "SI")
                    {
                        liningVolume = Math.PI / 4 * (innerDia * innerDia - liningInnerDia * liningInnerDia) * length / Math.Pow(1000.0, 3.0);
                    }
                    double liningWt = liningVolume * ((ASMECylinder)obj).liningDensity;
                    ((ASMECylinder)obj).liningWeight = liningWt;
                    // The lining flags work like the insulation flags but come from the lining
                    // data object, which is checked for null on its own.
                    if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chPresentEmpty)
                    {
                        emptyWeightNew += liningWt;
                        emptyWeightCor += liningWt;
                    }
                    if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chPresentHydrotest)
                    {
                        testWeightNew += liningWt;
                        testWeightCor += liningWt;
                    }
                    if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chLiftWeight)
                    {
                        liftWeight += liningWt;
                        totalMomentToDatum += liningWt * (((ASMECylinder)obj).Z1 + length / 2.0);
                    }
                    oprWeightNew += liningWt;
                    oprWeightCor += liningWt;
                    // SearchAttachments is called for this part's Z1 to Z2 range, and the shared
                    // attachment fields read right after it are copied onto the part.
                    // attachmentWeight sums the new nozzle, platform, vacuum ring, tray, tray
                    // support and bed weights. None of these are added into the operating, empty
                    // or test totals in this method.
                    SearchAttachments(((ASMECylinder)obj).Z1, ((ASMECylinder)obj).Z2);
                    ((ASMECylinder)obj).ladderPlatformWeight = totalPlatformWeight;
                    ((ASMECylinder)obj).nozzleWeightNew = nozzleWeightNew;
                    ((ASMECylinder)obj).nozzleWeightCor = nozzleWeightCor;
                    ((ASMECylinder)obj).vacuumRingWeight = vacuumRingWeight;
                    ((ASMECylinder)obj).trayWeight = trayTotalWeight;
                    ((ASMECylinder)obj).traySupportWeight = trayTotalSupportWeight;
                    ((ASMECylinder)obj).bedWeight = bedWeight;
                    ((ASMECylinder)obj).attachmentWeight = totalPlatformWeight + nozzleWeightNew + vacuumRingWeight + trayTotalWeight + trayTotalSupportWeight + bedWeight;
                    // The four liquid results start at zero and are filled by reference by
                    // CylinderLiquidWeight. The operating liquid goes to the operating totals and
                    // the test liquid to the test totals.
                    double WeightNew = 0.0;
                    double WeightCor = 0.0;
                    double TestWeightNew = 0.0;
                    double TestWeightCor = 0.0;
                    CylinderLiquidWeight((ASMECylinder)obj, ref WeightNew, ref WeightCor, ref TestWeightNew, ref TestWeightCor);
                    ((ASMECylinder)obj).cylinderLiquidWeightNew = WeightNew;
                    ((ASMECylinder)obj).cylinderLiquidWeightCor = WeightCor;
                    ((ASMECylinder)obj).cylinderTestLiquidWeightNew = TestWeightNew;
                    ((ASMECylinder)obj).cylinderTestLiquidWeightCor = TestWeightCor;
                    oprWeightNew += WeightNew;
                    oprWeightCor += WeightCor;
                    testWeightNew += TestWeightNew;
                    testWeightCor += TestWeightCor;
                }
                else if (obj is TransitionASME)
                {
                    // Radii come from the end inside diameters, and the cone thickness is added
                    // straight to each radius as a radial wall.
                    double smallInnerR = ((TransitionASME)obj).SmallEndID / 2.0;
                    double smallOuterR = smallInnerR + ((TransitionASME)obj).ConeThickness;
                    double largeInnerR = ((TransitionASME)obj).LargeEndID / 2.0;
                    double largeOuterR = largeInnerR + ((TransitionASME)obj).ConeThickness;
                    double length = ((TransitionASME)obj).OverAllLength;
                    // The volume is that of a frustum, πh/3·(r1² + r2² + r1·r2). Radii 400 and 600
                    // over length 1000 give π·1000/3·760 000 ≈ 7.96e8. The metal volume is the
                    // outer frustum minus the inner one.
                    double innerVolume = Math.PI * length * (smallInnerR * smallInnerR + largeInnerR * largeInnerR + smallInnerR * largeInnerR) / 3.0;
                    double outerVolume = Math.PI * length * (smallOuterR * smallOuterR + largeOuterR * largeOuterR + smallOuterR * largeOuterR) / 3.0;
                    double metalVolume = outerVolume - innerVolume;
                    MaterialProperties materialProperties2 = new MaterialProperties(((TransitionASME)obj).frmTransitionWin.txtInternal_T.Text, (int)((Common.ComboboxItem)((TransitionASME)obj).frmTransitionWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                    double metalWeight = metalVolume * materialProperties2.materialDensity;
                    ((TransitionASME)obj).transitionWeightNew = metalWeight;
                    totalMomentToDatum += metalWeight * (((TransitionASME)obj).Z1 + length / 2.0);
                    // New capacity uses the uncorroded inner frustum. The corroded capacity is
                    // added later from the enlarged inner radii.
                    newCapacity += innerVolume;
                    oprWeightNew += metalWeight;
                    emptyWeightNew += metalWeight;
                    testWeightNew += metalWeight;
                    liftWeight += metalWeight;
                    // Insulation thickness is added to the uncorroded outer radii. Its volume is
                    // the shell between that frustum and the metal outer frustum, scaled by 1728
                    // or 1000³ as for the cylinder.
                    double insulLargeR = largeOuterR + ((TransitionASME)obj).insulationThk;
                    double insulSmallR = smallOuterR + ((TransitionASME)obj).insulationThk;
                    double insulOuterVolume = Math.PI * ((TransitionASME)obj).OverAllLength * (insulSmallR * insulSmallR + insulLargeR * insulLargeR + insulSmallR * insulLargeR) / 3.0;
                    double insulVolume = (insulOuterVolume - outerVolume) / 1728.0;
                    if (uc1.ud.units == "SI")
                    {
                        insulVolume = (insulOuterVolume - outerVolume) / Math.Pow(1000.0, 3.0);
                    }
                    double insulWeight = insulVolume * ((TransitionASME)obj).insulationDensity;
                    double insulSupportWeight = 0.0;
                    if (((TransitionASME)obj).insulationSupSpacing != 0.0)
                    {
                        insulSupportWeight = length / ((TransitionASME)obj).insulationSupSpacing * ((TransitionASME)obj).insulationSupEachWeight;
                    }
                    insulWeight += insulSupportWeight;
                    ((TransitionASME)obj).insulationWeight = insulWeight;
                    if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chPresentEmpty)
                    {
                        emptyWeightNew += insulWeight;
                        emptyWeightCor += insulWeight;
                    }
                    if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chPresentHydrotest)
                    {
                        testWeightNew += insulWeight;
                        testWeightCor += insulWeight;
                    }
                    if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chLiftWeight)
                    {
                        liftWeight += insulWeight;
                        totalMomentToDatum += insulWeight * (((TransitionASME)obj).Z1 + length / 2.0);
                    }
                    oprWeightNew += insulWeight;
                    oprWeightCor += insulWeight;
                    // The radius variables are reset because they are reused. The lining sits
                    // inside the uncorroded end radii, reduced by the lining thickness, and
                    // metalVolume is overwritten to hold the scaled lining volume.
                    smallOuterR = ((TransitionASME)obj).SmallEndID / 2.0;
                    smallInnerR = smallOuterR - ((TransitionASME)obj).liningThk;
                    largeOuterR = ((TransitionASME)obj).LargeEndID / 2.0;
                    largeInnerR = largeOuterR - ((TransitionASME)obj).liningThk;
                    innerVolume = Math.PI * ((TransitionASME)obj).OverAllLength * (smallInnerR * smallInnerR + largeInnerR * largeInnerR + smallInnerR * largeInnerR) / 3.0;
                    outerVolume = Math.PI * ((TransitionASME)obj).OverAllLength * (smallOuterR * smallOuterR + largeOuterR * largeOuterR + smallOuterR * largeOuterR) / 3.0;
                    if (uc1.ud.units == "SI")
                    {
                        metalVolume = (outerVolume - innerVolume) / Math.Pow(1000.0, 3.0);
                    }
                    else
                    {
                        metalVolume = (outerVolume - innerVolume) / 1728.0;
                    }
                    double liningWt = metalVolume * ((TransitionASME)obj).liningDensity;
                    ((TransitionASME)obj).liningWeight = liningWt;
                    if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chPresentEmpty)
                    {
                        emptyWeightNew += liningWt;
                        emptyWeightCor += liningWt;
                    }
                    if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chPresentHydrotest)
                    {
                        testWeightNew += liningWt;
                        testWeightCor += liningWt;
                    }
                    if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chLiftWeight)
                    {
                        liftWeight += liningWt;
                        totalMomentToDatum += liningWt * (((TransitionASME)obj).Z1 + length / 2.0);
                    }
                    oprWeightNew += liningWt;
                    oprWeightCor += liningWt;
                    // For corroded metal, the inner radii grow by the inner allowance. Each outer
                    // radius is the new inner radius plus the cone thickness minus the outer
                    // allowance, so the wall loses both allowances. For example, radius 400,
                    // thickness 12 and allowances 3 and 1.5 give inner 403 and outer 413.5.
                    double innerCorrosion = Convert.ToDouble(((TransitionASME)obj).frmTransitionWin.txtInnerCor_L.Text);
                    double outerCorrosion = Convert.ToDouble(((TransitionASME)obj).frmTransitionWin.txtOuterCor_L.Text);
                    smallInnerR = ((TransitionASME)obj).SmallEndID / 2.0 + innerCorrosion;
                    smallOuterR = smallInnerR + ((TransitionASME)obj).ConeThickness - outerCorrosion;
                    largeInnerR = ((TransitionASME)obj).LargeEndID / 2.0 + innerCorrosion;
                    largeOuterR = largeInnerR + ((TransitionASME)obj).ConeThickness - outerCorrosion;
                    innerVolume = Math.PI * ((TransitionASME)obj).OverAllLength * (smallInnerR * smallInnerR + largeInnerR * largeInnerR + smallInnerR * largeInnerR) / 3.0;
                    outerVolume = Math.PI * ((TransitionASME)obj).OverAllLength * (smallOuterR * smallOuterR + largeOuterR * largeOuterR + smallOuterR * largeOuterR) / 3.0;
                    metalVolume = outerVolume - innerVolume;
                    // The density from the new-metal step is reused. innerVolume now holds the
                    // corroded inner frustum, which becomes the corroded capacity.
                    metalWeight = metalVolume * materialProperties2.materialDensity;
                    ((TransitionASME)obj).transitionWeightCor = metalWeight;
                    corCapacity += innerVolume;
                    oprWeightCor += metalWeight;
                    emptyWeightCor += metalWeight;
                    testWeightCor += metalWeight;
                    SearchAttachments(((TransitionASME)obj).Z1, ((TransitionASME)obj).Z2);
                    ((TransitionASME)obj).ladderPlatformWeight = totalPlatformWeight;
                    ((TransitionASME)obj).nozzleWeightNew = nozzleWeightNew;
                    ((TransitionASME)obj).nozzleWeightCor = nozzleWeightCor;
                    ((TransitionASME)obj).vacuumRingWeight = vacuumRingWeight;
                    ((TransitionASME)obj).trayWeight = trayTotalWeight;
                    ((TransitionASME)obj).traySupportWeight = trayTotalSupportWeight;
                    ((TransitionASME)obj).bedWeight = bedWeight;
                    ((TransitionASME)obj).attachmentWeight = totalPlatformWeight + nozzleWeightNew + vacuumRingWeight + trayTotalWeight + trayTotalSupportWeight + bedWeight;
                    double WeightNew2 = 0.0;
                    double WeightCor2 = 0.0;
                    double TestWeightNew2 = 0.0;
                    double TestWeightCor2 = 0.0;
                    // TransitionLiquidWeight fills the four liquid values by reference, and they
                    // are added the same way as for cylinders.
                    TransitionLiquidWeight((TransitionASME)obj, ref WeightNew2, ref WeightCor2, ref TestWeightNew2, ref TestWeightCor2);
                    ((TransitionASME)obj).transitionLiquidWeightNew = WeightNew2;
                    ((TransitionASME)obj).transitionLiquidWeightCor = WeightCor2;
                    ((TransitionASME)obj).transitionTestLiquidWeightNew = TestWeightNew2;
                    ((TransitionASME)obj).transitionTestLiquidWeightCor = TestWeightCor2;
                    oprWeightNew += WeightNew2;
                    oprWeightCor += WeightCor2;
                    testWeightNew += TestWeightNew2;
                    testWeightCor += TestWeightCor2;
                }
                else if (obj is Ellipsoid)
                {
                    // XLength, YLength and ZLength are used as the semi-axes of the inner
                    // half-ellipsoid, and the head thickness is added to each to get the outer
                    // one. The straight flange is treated as a cylinder with inner diameter
                    // 2·XLength.
                    double innerX = ((Ellipsoid)obj).XLength;
                    double innerY = ((Ellipsoid)obj).YLength;
                    double innerZ = ((Ellipsoid)obj).ZLength;
                    double outerX = ((Ellipsoid)obj).XLength + ((Ellipsoid)obj).Headthickness;
                    double outerY = ((Ellipsoid)obj).YLength + ((Ellipsoid)obj).Headthickness;
                    double outerZ = ((Ellipsoid)obj).ZLength + ((Ellipsoid)obj).Headthickness;
                    double flangeInnerDia = 2.0 * innerX;
                    double flangeOuterDia = flangeInnerDia + 2.0 * ((Ellipsoid)obj).Straightflangethickness;
                    MaterialProperties materialProperties3 = new MaterialProperties(((Ellipsoid)obj).frmEllipsoidal.txtInternal_T.Text, (int)((Common.ComboboxItem)((Ellipsoid)obj).frmEllipsoidal.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                    double flangeLength = Convert.ToDouble(((Ellipsoid)obj).frmEllipsoidalHeadDimensions.txtSF_L.Text);
                    double flangeVolume = Math.PI / 4 * (flangeOuterDia * flangeOuterDia - flangeInnerDia * flangeInnerDia) * flangeLength;
                    // 2π/3 is the half-ellipsoid volume factor π·a·b·c·2/3. The shell
                    // is the outer half-ellipsoid minus the inner one.
                    double headVolume = 2 * Math.PI / 3 * (outerX * outerY * outerZ - innerX * innerY * innerZ);
                    // New head weight is the shell volume plus the flange volume, times density.
                    // Semi-axes 500, 500 and 250 with thickness 10 give a shell of
                    // 2π/3·(510·510·260 − 500·500·250) ≈ 1.074e7.
                    double headWeightNew = (headVolume + flangeVolume) * materialProperties3.materialDensity;
                    // Copies of the new volumes are kept because headVolume and flangeVolume are
                    // overwritten with corroded values before the moment step reads them.
                    double headMetalVolumeNew = headVolume;
                    double flangeMetalVolumeNew = flangeVolume;
                    ((Ellipsoid)obj).ellipsoidalWeightNew = headWeightNew;
                    // New capacity is the flange cylinder plus the inner half-ellipsoid.
                    newCapacity += Math.PI / 4 * flangeInnerDia * flangeInnerDia * flangeLength;
                    newCapacity += 2 * Math.PI / 3 * innerX * innerY * innerZ;
                    oprWeightNew += headWeightNew;
                    emptyWeightNew += headWeightNew;
                    testWeightNew += headWeightNew;
                    liftWeight += headWeightNew;
                    // Corrosion grows the inner semi-axes and shrinks the outer ones by one
                    // allowance each, not doubled as on diameters. Y is then set equal to X, so a
                    // head with different X and Y is treated as round from here on. An inner
                    // semi-axis of 500 with allowance 3 becomes 503.
                    innerX += Convert.ToDouble(((Ellipsoid)obj).frmEllipsoidal.txtInnerCor_L.Text);
                    innerY = innerX;
                    innerZ += Convert.ToDouble(((Ellipsoid)obj).frmEllipsoidal.txtInnerCor_L.Text);
                    outerX -= Convert.ToDouble(((Ellipsoid)obj).frmEllipsoidal.txtOuterCor_L.Text);
                    outerY = outerX;
                    outerZ -= Convert.ToDouble(((Ellipsoid)obj).frmEllipsoidal.txtOuterCor_L.Text);
                    flangeInnerDia += 2.0 * Convert.ToDouble(((Ellipsoid)obj).frmEllipsoidal.txtInnerCor_L.Text);
                    flangeOuterDia -= 2.0 * Convert.ToDouble(((Ellipsoid)obj).frmEllipsoidal.txtOuterCor_L.Text);
                    flangeVolume = Math.PI / 4 * (flangeOuterDia * flangeOuterDia - flangeInnerDia * flangeInnerDia) * flangeLength;
                    headVolume = 2 * Math.PI / 3 * (outerX * outerY * outerZ - innerX * innerY * innerZ);
                    double headWeightCor = (headVolume + flangeVolume) * materialProperties3.materialDensity;
                    ((Ellipsoid)obj).ellipsoidalWeightCor = headWeightCor;
                    corCapacity += Math.PI / 4 * flangeInnerDia * flangeInnerDia * flangeLength;
                    corCapacity += 2 * Math.PI / 3 * innerX * innerY * innerZ;
                    oprWeightCor += headWeightCor;
                    emptyWeightCor += headWeightCor;
                    testWeightCor += headWeightCor;
                    // The offset is a fixed fraction of the corroded outer Z. With outerZ 258.5 it
                    // comes to about 109.7.
                    double centroidOffset = 0.42441318157838753 * outerZ;
                    // Only the names secondSealHead and firstSealHead add moment; any other name
                    // adds none. The second head's arm is its elevation plus the offset, and its
                    // flange arm is the elevation minus half the flange length.
                    if (((Ellipsoid)obj).headName == "secondSealHead")
                    {
                        totalMomentToDatum += headMetalVolumeNew * materialProperties3.materialDensity * (((Ellipsoid)obj).existingEllipsoidalElevation + centroidOffset);
                        totalMomentToDatum += flangeMetalVolumeNew * materialProperties3.materialDensity * (((Ellipsoid)obj).existingEllipsoidalElevation - flangeLength / 2.0);
                    }
                    else if (((Ellipsoid)obj).headName == "firstSealHead")
                    {
                        // The first head's moments are subtracted, using the absolute value of its
                        // elevation plus the offset. Its flange arm is the absolute elevation
                        // minus half the flange length.
                        totalMomentToDatum -= headMetalVolumeNew * materialProperties3.materialDensity * (Math.Abs(((Ellipsoid)obj).existingEllipsoidalElevation) + centroidOffset);
                        totalMomentToDatum -= flangeMetalVolumeNew * materialProperties3.materialDensity * (Math.Abs(((Ellipsoid)obj).existingEllipsoidalElevation) - flangeLength / 2.0);
                    }
                    // Insulation is built on the corroded outer semi-axes, with X also used for Y.
                    // The head volume is scaled by 1728 or by 1000³ under SI.
                    double insulX = outerX + ((Ellipsoid)obj).insulationThk;
                    double insulY = insulX;
                    double insulZ = outerZ + ((Ellipsoid)obj).insulationThk;
                    double insulHeadVolume = 2 * Math.PI / 3 * (insulX * insulY * insulZ - outerX * outerY * outerZ) / 1728.0;
                    if (uc1.ud.units == "SI")
                    {
                        insulHeadVolume = 2 * Math.PI / 3 * (insulX * insulY * insulZ - outerX * outerY * outerZ) / Math.Pow(1000.0, 3.0);
                    }
                    double insulWeight = insulHeadVolume * ((Ellipsoid)obj).insulationDensity;
                    // flangeVolume is reused for the insulation around the straight flange. It is
                    // π times the difference of the squared radii insulY and outerX, times the
                    // flange length, scaled the same way.
                    if (uc1.ud.units == "SI")
                    {
                        flangeVolume = Math.PI * (insulY * insulY - outerX * outerX) * flangeLength / Math.Pow(1000.0, 3.0);
                    }
                    else
                    {
                        flangeVolume = Math.PI * (insulY * insulY - outerX * outerX) * flangeLength / 1728.0;
                    }
                    insulWeight += flangeVolume * ((Ellipsoid)obj).insulationDensity;
                    double insulSupportWeight = 0.0;
                    if (((Ellipsoid)obj).insulationSupSpacing != 0.0)
                    {
                        // For heads, the support count runs over ZLength instead of a Z span.
                        insulSupportWeight = ((Ellipsoid)obj).ZLength / ((Ellipsoid)obj).insulationSupSpacing * ((Ellipsoid)obj).insulationSupEachWeight;
                    }
                    insulWeight += insulSupportWeight;
                    ((Ellipsoid)obj).insulationWeight = insulWeight;
                    if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chPresentEmpty)
                    {
                        emptyWeightNew += insulWeight;
                        emptyWeightCor += insulWeight;
                    }
                    if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chPresentHydrotest)
                    {
                        testWeightNew += insulWeight;
                        testWeightCor += insulWeight;
                    }
                    if (uc1.ud.frmInsulationLiningWinData != null && uc1.ud.frmInsulationLiningWinData.chLiftWeight)
                    {
                        liftWeight += insulWeight;
                        if (((Ellipsoid)obj).headName == "secondSealHead")
                        {
                            totalMomentToDatum += insulHeadVolume * ((Ellipsoid)obj).insulationDensity * (((Ellipsoid)obj).existingEllipsoidalElevation + centroidOffset);
                            totalMomentToDatum += flangeVolume * ((Ellipsoid)obj).insulationDensity * (((Ellipsoid)obj).existingEllipsoidalElevation - flangeLength / 2.0);
                        }
                        else if (((Ellipsoid)obj).headName == "firstSealHead")
                        {
                            totalMomentToDatum -= insulHeadVolume * ((Ellipsoid)obj).insulationDensity * (Math.Abs(((Ellipsoid)obj).existingEllipsoidalElevation) + centroidOffset);
                            totalMomentToDatum -= flangeVolume * ((Ellipsoid)obj).insulationDensity * (Math.Abs(((Ellipsoid)obj).existingEllipsoidalElevation) - flangeLength / 2.0);
                        }
                    }
                    oprWeightNew += insulWeight;
                    oprWeightCor += insulWeight;
                    // The lining lies inside the corroded inner semi-axes. Its flange part again
                    // reuses flangeVolume, with radii innerY and liningY.
                    double liningX = innerX - ((Ellipsoid)obj).liningThk;
                    double liningY = liningX;
                    double liningZ = innerZ - ((Ellipsoid)obj).liningThk;
                    double liningHeadVolume = 2 * Math.PI / 3 * (innerX * innerY * innerZ - liningX * liningY * liningZ) / 1728.0;
                    if (uc1.ud.units == "SI")
                    {
                        liningHeadVolume = 2 * Math.PI / 3 * (innerX * innerY * innerZ - liningX * liningY * liningZ) / Math.Pow(1000.0, 3.0);
                    }
                    double liningWt = liningHeadVolume * ((Ellipsoid)obj).liningDensity;
                    if (uc1.ud.units == "SI")
                    {
                        flangeVolume = Math.PI * (innerY * innerY - liningY * liningY) * flangeLength / Math.Pow(1000.0, 3.0);
                    }
                    else
                    {
                        flangeVolume = Math.PI * (innerY * innerY - liningY * liningY) * flangeLength / 1728.0;
                    }
                    liningWt += flangeVolume * ((Ellipsoid)obj).liningDensity;
                    ((Ellipsoid)obj).liningWeight = liningWt;
                    if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chPresentEmpty)
                    {
                        emptyWeightNew += liningWt;
                        emptyWeightCor += liningWt;
                    }
                    if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chPresentHydrotest)
                    {
                        testWeightNew += liningWt;
                        testWeightCor += liningWt;
                    }
                    if (uc1.ud.frmLiningRefractoryData != null && uc1.ud.frmLiningRefractoryData.chLiftWeight)
                    {
                        liftWeight += liningWt;
                        if (((Ellipsoid)obj).headName == "secondSealHead")
                        {
                            totalMomentToDatum += liningHeadVolume * ((Ellipsoid)obj).liningDensity * (((Ellipsoid)obj).existingEllipsoidalElevation + centroidOffset);
                            totalMomentToDatum += flangeVolume * ((Ellipsoid)obj).liningDensity * (((Ellipsoid)obj).existingEllipsoidalElevation - flangeLength / 2.0);
                        }
                        else if (((Ellipsoid)obj).headName == "firstSealHead")
                        {
                            totalMomentToDatum -= liningHeadVolume * ((Ellipsoid)obj).liningDensity * (Math.Abs(((Ellipsoid)obj).existingEllipsoidalElevation) + centroidOffset);
                            totalMomentToDatum -= flangeVolume * ((Ellipsoid)obj).liningDensity * (Math.Abs(((Ellipsoid)obj).existingEllipsoidalElevation) - flangeLength / 2.0);
                        }
                    }
                    oprWeightNew += liningWt;
                    oprWeightCor += liningWt;
                    // Attachments for the second head are searched from its elevation to elevation
                    // + ZLength + 1000. The first head instead calls NozzleWeightOnHeads, uses the
                    // first-head nozzle fields and gets zero ladder and platform weight. Any other
                    // name leaves the attachment fields untouched.
                    if (((Ellipsoid)obj).headName == "secondSealHead")
                    {
                        SearchAttachments(((Ellipsoid)obj).existingEllipsoidalElevation, ((Ellipsoid)obj).existingEllipsoidalElevation + ((Ellipsoid)obj).ZLength + 1000.0);
                        ((Ellipsoid)obj).attachmentWeight = totalPlatformWeight + nozzleWeightNew;
                        ((Ellipsoid)obj).ladderPlatformWeight = totalPlatformWeight;
                        ((Ellipsoid)obj).nozzleWeightNew = nozzleWeightNew;
                        ((Ellipsoid)obj).nozzleWeightCor = nozzleWeightCor;
                    }
                    else if (((Ellipsoid)obj).headName == "firstSealHead")
                    {
                        NozzleWeightOnHeads();
                        ((Ellipsoid)obj).attachmentWeight = nozzleWeightOnFirstHeadNew;
                        ((Ellipsoid)obj).ladderPlatformWeight = 0.0;
                        ((Ellipsoid)obj).nozzleWeightNew = nozzleWeightOnFirstHeadNew;
                        ((Ellipsoid)obj).nozzleWeightCor = nozzleWeightOnFirstHeadCor;
                    }
                    // Head liquid weight is computed inline from form values. With the
                    // outer-diameter option, the head thickness is taken off the radius so that
                    // headRadius is an inside radius. headDepth is the radius over the head ratio,
                    // so radius 500 with ratio 2 gives depth 250.
                    double liquidLevel = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
                    double innerCorrosion = Convert.ToDouble(((Ellipsoid)obj).frmEllipsoidal.txtInnerCor_L.Text);
                    double headRadius = Convert.ToDouble(((Ellipsoid)obj).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text) / 2.0;
                    double headRatio = Convert.ToDouble(((Ellipsoid)obj).frmEllipsoidalHeadDimensions.txtHeadRatio.Text);
                    double straightFlange = Convert.ToDouble(((Ellipsoid)obj).frmEllipsoidalHeadDimensions.txtSF_L.Text);
                    if (((Ellipsoid)obj).frmEllipsoidalHeadDimensions.rdOuterDiameter.Checked)
                    {
                        double headThk = Convert.ToDouble(((Ellipsoid)obj).frmEllipsoidalHeadDimensions.txtHeadThk_L.Text);
                        headRadius -= headThk;
                    }
                    double headDepth = headRadius / headRatio;
                    double flangeVolumeNew;
                    double flangeVolumeCor;
                    double fullVolumeNew;
                    double fullVolumeCor;
                    if (uc1.ud.isHorVessel)
                    {
                        // In a horizontal vessel the level is shifted by one radius, so level 0
                        // lies on the axis and h must stay within 0 to 2R, or Acos and Sqrt yield
                        // NaN. Each head holds half a cap volume scaled by depth over radius, and
                        // the flange holds a circular segment area times its length. With R 500,
                        // depth 250 and level 0, h is 500: the segment is πR²/2 and the head part
                        // is about 6.545e7, half of the 1.309e8 full half-ellipsoid.
                        liquidLevel += headRadius;
                        double headLiquidVolumeNew = Math.PI * headRadius * headDepth / 3.0 / Math.Pow(headRadius, 2.0) * Math.Pow(liquidLevel, 2.0) * (3.0 * headRadius - liquidLevel);
                        headLiquidVolumeNew /= 2.0;
                        // The liquid volume is multiplied by the specific gravity and by
                        // wtDensity2W, which under SI is set at the top of the method.
                        double liquidWeightNew = ((Math.Pow(headRadius, 2.0) * Math.Acos((headRadius - liquidLevel) / headRadius) - (headRadius - liquidLevel) * Math.Sqrt(2.0 * headRadius * liquidLevel - Math.Pow(liquidLevel, 2.0))) * straightFlange + headLiquidVolumeNew) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                        // The corroded case grows the radius, depth and level by the inner
                        // allowance. The radius is then restored because the flange test volumes
                        // below read headRadius; depth and level keep the shift.
                        headRadius += innerCorrosion;
                        headDepth += innerCorrosion;
                        liquidLevel += innerCorrosion;
                        double headLiquidVolumeCor = Math.PI * headRadius * headDepth / 3.0 / Math.Pow(headRadius, 2.0) * Math.Pow(liquidLevel, 2.0) * (3.0 * headRadius - liquidLevel);
                        headLiquidVolumeCor /= 2.0;
                        double liquidWeightCor = ((Math.Pow(headRadius, 2.0) * Math.Acos((headRadius - liquidLevel) / headRadius) - (headRadius - liquidLevel) * Math.Sqrt(2.0 * headRadius * liquidLevel - Math.Pow(liquidLevel, 2.0))) * straightFlange + headLiquidVolumeCor) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                        headRadius -= innerCorrosion;
                        ((Ellipsoid)obj).ellipLiquidWeightNew = liquidWeightNew;
                        ((Ellipsoid)obj).ellipLiquidWeightCor = liquidWeightCor;
                        oprWeightNew += liquidWeightNew;
                        oprWeightCor += liquidWeightCor;
                    }
                    else
                    {
                        // In a vertical vessel, the full half-ellipsoid liquid weight is computed
                        // for the new semi-axes and for semi-axes each grown by the inner
                        // allowance. If the level exceeds the head elevation plus the straight
                        // flange, or the elevation plus ZLength, the full weight is stored and
                        // added. A level of exactly 0 stores zero. Any other level leaves the
                        // part's liquid fields as they were and adds nothing.
                        double fullLiquidWeightNew = 2 * Math.PI / 3 * ((Ellipsoid)obj).XLength * ((Ellipsoid)obj).YLength * ((Ellipsoid)obj).ZLength * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                        double fullLiquidWeightCor = 2 * Math.PI / 3 * (((Ellipsoid)obj).XLength + innerCorrosion) * (((Ellipsoid)obj).YLength + innerCorrosion) * (((Ellipsoid)obj).ZLength + innerCorrosion) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                        if (liquidLevel > ((Ellipsoid)obj).existingEllipsoidalElevation + Convert.ToDouble(((Ellipsoid)obj).frmEllipsoidalHeadDimensions.txtSF_L.Text))
                        {
                            ((Ellipsoid)obj).ellipLiquidWeightNew = fullLiquidWeightNew;
                            ((Ellipsoid)obj).ellipLiquidWeightCor = fullLiquidWeightCor;
                            oprWeightNew += fullLiquidWeightNew;
                            oprWeightCor += fullLiquidWeightCor;
                        }
                        else if (liquidLevel > ((Ellipsoid)obj).existingEllipsoidalElevation + ((Ellipsoid)obj).ZLength)
                        {
                            ((Ellipsoid)obj).ellipLiquidWeightNew = fullLiquidWeightNew;
                            ((Ellipsoid)obj).ellipLiquidWeightCor = fullLiquidWeightCor;
                            oprWeightNew += fullLiquidWeightNew;
                            oprWeightCor += fullLiquidWeightCor;
                        }
                        else if (liquidLevel == 0.0)
                        {
                            ((Ellipsoid)obj).ellipLiquidWeightNew = 0.0;
                            ((Ellipsoid)obj).ellipLiquidWeightCor = 0.0;
                        }
                    }
                    // Test liquid always fills the whole head and flange, whatever the level or
                    // orientation, using the test specific gravity.
                    fullVolumeNew = 2 * Math.PI / 3 * ((Ellipsoid)obj).XLength * ((Ellipsoid)obj).YLength * ((Ellipsoid)obj).ZLength;
                    fullVolumeCor = 2 * Math.PI / 3 * (((Ellipsoid)obj).XLength + innerCorrosion) * (((Ellipsoid)obj).YLength + innerCorrosion) * (((Ellipsoid)obj).ZLength + innerCorrosion);
                    // The flange volume uses the uncorroded inside radius, and the corroded
                    // flange adds the inner corrosion allowance to it once.
                    flangeVolumeNew = Math.Pow(headRadius, 2.0) * Math.PI * straightFlange;
                    flangeVolumeCor = Math.Pow(headRadius + innerCorrosion, 2.0) * Math.PI * straightFlange;
                    double testHeadWeightNew = (fullVolumeNew + flangeVolumeNew) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity) * wtDensity2W;
                    double testHeadWeightCor = (fullVolumeCor + flangeVolumeCor) * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity) * wtDensity2W;
                    ((Ellipsoid)obj).ellipLiquidWeightTestNew = testHeadWeightNew;
                    ((Ellipsoid)obj).ellipLiquidWeightTestCor = testHeadWeightCor;
                    testWeightNew += testHeadWeightNew;
                    testWeightCor += testHeadWeightCor;
                }
                else if (obj is SkirtASME)
                {
                    // Skirt sizes come straight from the skirt form text. The radio button decides
                    // whether the entered diameters are inside ones, with outside = inside +
                    // 2·thickness, or outside ones, with inside = outside − 2·thickness.
                    double topDia = Convert.ToDouble(((SkirtASME)obj).frmSkirtSupportWin.txtTopDiameter_L.Text);
                    double bottomDia = Convert.ToDouble(((SkirtASME)obj).frmSkirtSupportWin.txtBottomDiameter_L.Text);
                    double length = Convert.ToDouble(((SkirtASME)obj).frmSkirtSupportWin.txtOverallLength_L.Text);
                    double thickness = Convert.ToDouble(((SkirtASME)obj).frmSkirtSupportWin.txtSkirtThickness_L.Text);
                    double corrosionInside = Convert.ToDouble(((SkirtASME)obj).frmSkirtSupportWin.txtCorrosionInside_L.Text);
                    double corrosionOutside = Convert.ToDouble(((SkirtASME)obj).frmSkirtSupportWin.txtCorrosionOutside_L.Text);
                    double topOuterDia = 0.0;
                    double bottomOuterDia = 0.0;
                    double topInnerDia = 0.0;
                    double bottomInnerDia = 0.0;
                    if (((SkirtASME)obj).frmSkirtSupportWin.rdInnerDiameter.Checked)
                    {
                        topInnerDia = topDia;
                        topOuterDia = topDia + 2.0 * thickness;
                        bottomInnerDia = bottomDia;
                        bottomOuterDia = bottomDia + 2.0 * thickness;
                    }
                    else
                    {
                        topInnerDia = topDia - 2.0 * thickness;
                        topOuterDia = topDia;
                        bottomInnerDia = bottomDia - 2.0 * thickness;
                        bottomOuterDia = bottomDia;
                    }
                    double topOuterArea = Math.PI * Math.Pow(topOuterDia, 2.0) / 4.0;
                    double bottomOuterArea = Math.PI * Math.Pow(bottomOuterDia, 2.0) / 4.0;
                    double topInnerArea = Math.PI * Math.Pow(topInnerDia, 2.0) / 4.0;
                    double bottomInnerArea = Math.PI * Math.Pow(bottomInnerDia, 2.0) / 4.0;
                    // Each surface uses the frustum rule h/3·(A1 + A2 + √(A1·A2)). Equal top and
                    // bottom diameters, OD 1000 and ID 980, over length 3000 reduce to a plain
                    // annulus of about 9.33e7.
                    double outerVolume = length / 3.0 * (topOuterArea + bottomOuterArea + Math.Sqrt(topOuterArea * bottomOuterArea));
                    double innerVolume = length / 3.0 * (topInnerArea + bottomInnerArea + Math.Sqrt(topInnerArea * bottomInnerArea));
                    double metalVolume = outerVolume - innerVolume;
                    // Skirt density is looked up with the vacuum design temperature text from the
                    // skirt form.
                    MaterialProperties materialProperties4 = new MaterialProperties(((SkirtASME)obj).frmSkirtSupportWin.txtVacDesignTemperature_T.Text, (int)((Common.ComboboxItem)((SkirtASME)obj).frmSkirtSupportWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                    double skirtNew = metalVolume * materialProperties4.materialDensity;
                    ((SkirtASME)obj).skirtWeightNew = skirtNew;
                    // The skirt moment is subtracted with an arm of half its absolute elevation. A
                    // skirt at −3000 weighing 2000 removes 3 000 000. Only the new weight enters
                    // the moment and lift totals.
                    totalMomentToDatum -= skirtNew * Math.Abs(((SkirtASME)obj).existingSkirtElevation) / 2.0;
                    ((SkirtASME)obj).oprWeightNewTop = oprWeightNew;
                    ((SkirtASME)obj).emptyWeightNewTop = emptyWeightNew;
                    ((SkirtASME)obj).testWeightNewTop = testWeightNew;
                    // Top values are the totals before any skirt weight, meaning everything from
                    // children visited earlier. The base values set after the corroded step
                    // include the skirt. These report fields are overwritten each time a skirt is
                    // met, so the last skirt's values remain.
                    oprWeightNewTop = oprWeightNew;
                    emptyWeightNewTop = emptyWeightNew;
                    testWeightNewTop = testWeightNew;
                    oprWeightNew += skirtNew;
                    emptyWeightNew += skirtNew;
                    testWeightNew += skirtNew;
                    liftWeight += skirtNew;
                    // Both allowances come off the thickness while the entered diameter stays
                    // fixed, so the wall shrinks on the side that was not entered. Thickness 12
                    // with allowances 3 and 1.5 leaves 7.5.
                    thickness -= corrosionInside + corrosionOutside;
                    if (((SkirtASME)obj).frmSkirtSupportWin.rdInnerDiameter.Checked)
                    {
                        topInnerDia = topDia;
                        topOuterDia = topDia + 2.0 * thickness;
                        bottomInnerDia = bottomDia;
                        bottomOuterDia = bottomDia + 2.0 * thickness;
                    }
                    else
                    {
                        topInnerDia = topDia - 2.0 * thickness;
                        topOuterDia = topDia;
                        bottomInnerDia = bottomDia - 2.0 * thickness;
                        bottomOuterDia = bottomDia;
                    }
                    topOuterArea = Math.PI * Math.Pow(topOuterDia, 2.0) / 4.0;
                    bottomOuterArea = Math.PI * Math.Pow(bottomOuterDia, 2.0) / 4.0;
                    topInnerArea = Math.PI * Math.Pow(topInnerDia, 2.0) / 4.0;
                    bottomInnerArea = Math.PI * Math.Pow(bottomInnerDia, 2.0) / 4.0;
                    double outerVolumeCor = length / 3.0 * (topOuterArea + bottomOuterArea + Math.Sqrt(topOuterArea * bottomOuterArea));
                    innerVolume = length / 3.0 * (topInnerArea + bottomInnerArea + Math.Sqrt(topInnerArea * bottomInnerArea));
                    double skirtCor = (outerVolumeCor - innerVolume) * materialProperties4.materialDensity;
                    ((SkirtASME)obj).skirtWeightCor = skirtCor;
                    ((SkirtASME)obj).oprWeightCorTop = oprWeightCor;
                    ((SkirtASME)obj).emptyWeightCorTop = emptyWeightCor;
                    ((SkirtASME)obj).testWeightCorTop = testWeightCor;
                    oprWeightCorTop = oprWeightCor;
                    emptyWeightCorTop = emptyWeightCor;
                    testWeightCorTop = testWeightCor;
                    oprWeightCor += skirtCor;
                    emptyWeightCor += skirtCor;
                    testWeightCor += skirtCor;
                    ((SkirtASME)obj).oprWeightNewBase = oprWeightNew;
                    ((SkirtASME)obj).oprWeightCorBase = oprWeightCor;
                    ((SkirtASME)obj).emptyWeightNewBase = emptyWeightNew;
                    ((SkirtASME)obj).emptyWeightCorBase = emptyWeightCor;
                    ((SkirtASME)obj).testWeightNewBase = testWeightNew;
                    ((SkirtASME)obj).testWeightCorBase = testWeightCor;
                    oprWeightNewBase = oprWeightNew;
                    oprWeightCorBase = oprWeightCor;
                    emptyWeightNewBase = emptyWeightNew;
                    emptyWeightCorBase = emptyWeightCor;
                    testWeightNewBase = testWeightNew;
                    testWeightCorBase = testWeightCor;
                    // Attachments are searched from minus the overall length plus offset up to
                    // zero; length 3000 and offset 200 give −3200 to 0. Their results are neither
                    // copied onto the skirt nor added to any total here.
                    double tillAt = -(Convert.ToDouble(((SkirtASME)obj).frmSkirtSupportWin.txtOverallLength_L.Text) + Convert.ToDouble(((SkirtASME)obj).frmSkirtSupportWin.txtOffset_L.Text));
                    SearchAttachments(tillAt, 0.0);
                }
            }
        }
    }
}
