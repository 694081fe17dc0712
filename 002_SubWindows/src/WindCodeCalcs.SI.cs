/*
 * Builds the SI wind-code report: one row per vessel component, added to lstWindCodeData from the
 * lowest elevation upward. WindCodeSI first picks a platform wind shear from the rectangular
 * platforms. Then, for each sorted elevation, it takes the first child of uc1.SolidModels that is
 * a skirt, leg support, cylinder, transition or ellipsoidal head with a matching bottom elevation.
 * Each branch fills a new objWindCodeData with diameters, elevation, modulus, inertia, shear,
 * moment, end deflection and the wind inputs, then calls WindPressureSI and adds the row. Class
 * fields such as sectionLength, bottomElevation, effectOD, elasticity and the deflection results
 * carry each component's values between these steps.
 */
using Common;
using HelixToolkit.Wpf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    public partial class WindCodeCalcs
    {
        public void WindCodeSI()
        {

            effectODIncreased = Convert.ToDouble(uc1.ud.frmWindCodeWinData.txtUSEffectOD_L);
            // The exposure selection is stored on the instance before any row is built, so every
            // later step of this run sees the same value; each row also copies it into
            // ExposureCategory.
            Exposure = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;

            // The elevation list is used in the order ObjectSortedByZ returns it for the platform
            // search just below, and it is sorted ascending only after that search.
            List<double> sortZ = new ObjectSortedByZ(uc1).z1List;
            // For each listed elevation, every rectangular platform whose top datum text parses to
            // exactly that value overwrites topPlatformWindShear with its Fs, so the last match
            // found wins. For example, with platforms at 8000 and 15000 listed in that order, the
            // one at 15000 is kept. The test is exact double equality. If no platform matches,
            // topPlatformWindShear keeps whatever it held before this call.
            for (int j = 0; j < sortZ.Count; j++)
            {
                foreach (Visual3D item in uc1.SolidModels.Children)
                {
                    if (item is RectangularPlatformASME && Convert.ToDouble(((RectangularPlatformASME)item).frmLadderAndPlatformWin.txtTopDatum_L.Text) == sortZ[j])
                    {
                        topPlatformWindShear = ((RectangularPlatformASME)item).Fs;
                    }
                }
            }
            // Sorting ascending makes rows come out from the bottom of the vessel upward; the
            // lambda gives the same order as the default comparer for doubles.
            sortZ.Sort((a, b) => a.CompareTo(b));

            for (int i = 0; i < sortZ.Count; i++)
            {
                // Components are tried in the collection's order. The first child that matches
                // this elevation by type and bottom elevation builds the row, and its break ends
                // the search, so a second component at the same elevation never gets a row.
                foreach (Visual3D item in uc1.SolidModels.Children)
                {
                    // Skirts match on existingSkirtElevation rather than Z1, and the skirt is
                    // treated as spanning from baseAboveGround up to referenceLineToGrade.
                    if (item is SkirtASME && ((SkirtASME)item).existingSkirtElevation == sortZ[i])
                    {
                        objWindCodeData = new();
                        // sectionLength is the skirt height, e.g. 2500 − 500 = 2000, which reaches
                        // DeflectionEnd as 2.0 after mmTom.
                        sectionLength = referenceLineToGrade - baseAboveGround;

                        // Fields set before this call, such as sectionLength here, already hold
                        // this skirt's values; in the cylinder, transition and head branches the
                        // geometry fields are set only after it.
                        CommonRowFields();

                        // Both corrosion allowances are parsed from the skirt window. Only the
                        // outer one enters the skirt's diameters; corrInner is simply stored in
                        // the field.
                        corrOuter = Convert.ToDouble(((SkirtASME)item).frmSkirtSupportWin.txtCorrosionOutside_L.Text);
                        corrInner = Convert.ToDouble(((SkirtASME)item).frmSkirtSupportWin.txtCorrosionInside_L.Text);


                        objWindCodeData.Component = ((SkirtASME)item).frmSkirtSupportWin.txtIdentifier.Text;
                        // The effective OD is the outside diameter less outer corrosion on both
                        // sides plus the increase. For example, 100 + 2000 + 2×12 − 2×1.5 = 2121
                        // shows as 2.121 when units is "SI". Any other units value divides by 12
                        // instead, giving 176.750.
                        if (uc1.ud.units == "SI")
                        {
                            objWindCodeData.CorOperEffOD = ((effectODIncreased + ((SkirtASME)item).LargeEndID + 2 * ((SkirtASME)item).ConeThickness - 2 * corrOuter) / 1000).ToString("F3");
                        }
                        else
                        {
                            objWindCodeData.CorOperEffOD = ((effectODIncreased + ((SkirtASME)item).LargeEndID + 2 * ((SkirtASME)item).ConeThickness - 2 * corrOuter) / 12).ToString("F3");
                        }
                        // All four load states share the same effective OD string, since the skirt
                        // has no separate new-condition diameter.
                        objWindCodeData.CorEmptyEffOD = objWindCodeData.CorOperEffOD;
                        objWindCodeData.CorVcmEffOD = objWindCodeData.CorOperEffOD;
                        objWindCodeData.FieldHydroNewEffOD = objWindCodeData.CorOperEffOD;

                        // bottomElevation is set to baseAboveGround, so the skirt row is reported
                        // at the base and CircPlatformWindLoads below receives that level.
                        bottomElevation = baseAboveGround;

                        // The modulus comes from the material table at the skirt's design
                        // temperature. The material id is the Value of the selected ComboboxItem,
                        // so with nothing selected the cast yields null and reading Value throws
                        // NullReferenceException.
                        elasticity = new MaterialProperties(((SkirtASME)item).frmSkirtSupportWin.txtDesignTemperature_T.Text, (int)((ComboboxItem)((SkirtASME)item).frmSkirtSupportWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        I = Math.PI / 64 * (Math.Pow(((SkirtASME)item).LargeEndID + 2 * ((SkirtASME)item).ConeThickness, 4) - Math.Pow(((SkirtASME)item).LargeEndID, 4));

                        // CorOperElevation holds the number itself, while the other three states
                        // store it as text with three decimals; for example, 500 becomes 0.5,
                        // shown as 0.500.
                        objWindCodeData.CorOperElevation = UnitsConverter.mmTom(bottomElevation);
                        objWindCodeData.CorEmptyElevation = (UnitsConverter.mmTom(bottomElevation)).ToString("F3");
                        objWindCodeData.CorVcmElevation = (UnitsConverter.mmTom(bottomElevation)).ToString("F3");
                        objWindCodeData.FieldHydroNewElevation = (UnitsConverter.mmTom(bottomElevation)).ToString("F3");
                        // The three corroded states share the modulus at design temperature,
                        // scaled down by 1,000,000 for the report.
                        objWindCodeData.CorEmptyModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorVcmModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorOperModulus = elasticity.elasticity / 1000000;
                        I = I / (Math.Pow(1000, 4));
                        objWindCodeData.CorOperInertia = I;
                        objWindCodeData.CorEmptyInertia = I;
                        objWindCodeData.CorVcmInertia = I;
                        objWindCodeData.FieldHydroNewInertia = I;

                        // Shear and moment at the skirt bottom are taken from the component as
                        // already computed and formatted with group separators and no decimals,
                        // e.g. 12345.6 becomes 12,346 with a comma separator.
                        objWindCodeData.TotalWindShear = ((SkirtASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.CorEmptyTotalWindShearBtm = ((SkirtASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.CorVcmTotalWindShearBtm = ((SkirtASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.FieldHydroNewTotalWindShearBtm = ((SkirtASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.BendingMomentBottom = ((SkirtASME)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.CorEmptyBendingMomentBtm = ((SkirtASME)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.CorVcmBendingMomentBtm = ((SkirtASME)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.FieldHydroNewBendingMomentBtm = ((SkirtASME)item).bottomWindMoment.ToString("#,#0");
                        // The field-hydro modulus is looked up with the same design temperature
                        // and material as the operating one, so the skirt has no test-temperature
                        // value.
                        elasticity = new MaterialProperties(((SkirtASME)item).frmSkirtSupportWin.txtDesignTemperature_T.Text, (int)((ComboboxItem)((SkirtASME)item).frmSkirtSupportWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        objWindCodeData.FieldHydroNewModulus = elasticity.elasticity / 1000000;

                        DeflectionEnd deflection = new(((SkirtASME)item).bottomWindMoment, ((SkirtASME)item).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticity.elasticity), I, ref deflectionEnd, ref slopeEnd);
                        objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");

                        // The field-hydro deflection gets the same inputs but writes into the
                        // separate deflectionEndField and slopeEndField fields, then is shown with
                        // four decimals.
                        DeflectionEnd deflectionField = new(((SkirtASME)item).bottomWindMoment, ((SkirtASME)item).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticity.elasticity), I, ref deflectionEndField, ref slopeEndField);


                        objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");

                        // The wind inputs from the wind-code window are copied unchanged into
                        // every row, whatever its component type.
                        objWindCodeData.Elevation = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.IncreaseEffectiveOD = uc1.ud.frmWindCodeWinData.txtUSEffectOD_L;
                        objWindCodeData.WindCoefficient = uc1.ud.frmWindCodeWinData.txtWindCoef;
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategory.ToString();
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategorySelectedItem;
                        objWindCodeData.ExposureCategory = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
                        objWindCodeData.BasicWindSpeed = uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S;
                        objWindCodeData.WindDirFactor = uc1.ud.frmWindCodeWinData.txtUSWindDirFactor;
                        objWindCodeData.TopographicFactor = uc1.ud.frmWindCodeWinData.txtUSTopographicFactor;
                        // The minimum diameter here is converted to metres and formatted to three
                        // decimals.
                        objWindCodeData.MinDiameterCorOperating = (((((SkirtASME)item).LargeEndID + 2 * ((SkirtASME)item).ConeThickness - 2 * corrOuter) / 1000).ToString("F3"));
                        // All three minimum-diameter columns share the corroded outside diameter
                        // without the increase, e.g. 2000 + 24 − 3 = 2021 gives 2.021. Unlike the
                        // effective OD above, this value is divided by 1000 whatever the units
                        // setting.
                        objWindCodeData.MinDiameterCorEmpty = objWindCodeData.MinDiameterCorOperating;
                        objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;
                        // EnforceMinLoading is stored as the text Yes or No from the checkbox
                        // state.
                        if (uc1.ud.frmWindCodeWinData.chEnforce)
                        {
                            objWindCodeData.EnforceMinLoading = "Yes";
                        }
                        else
                        {
                            objWindCodeData.EnforceMinLoading = "No";
                        }
                        // The circular-platform shear is computed for this row's bottomElevation
                        // from topPlatformWindShear, the fields h, Kzt, Kd, V, gQ and gv, and the
                        // two reference levels.
                        CircPlatformWindLoads windLoadsCircPlatform = new(topPlatformWindShear, uc1, bottomElevation, h, Kzt, Kd, V, gQ, gv, referenceLineToGrade, baseAboveGround);
                        // Only CorOperPltWindShear is tested for null. When it is null, all four
                        // platform-shear columns show "--"; otherwise all four are copied from the
                        // result.
                        if (windLoadsCircPlatform.CorOperPltWindShear != null)
                        {
                            objWindCodeData.CorOperPltWindShear = windLoadsCircPlatform.CorOperPltWindShear;
                            objWindCodeData.CorEmptyPltWindShear = windLoadsCircPlatform.CorEmptyPltWindShear;
                            objWindCodeData.CorVcmPltWindShear = windLoadsCircPlatform.CorVcmPltWindShear;
                            objWindCodeData.FieldHydroNewPltWindShear = windLoadsCircPlatform.FieldHydroNewPltWindShear;
                        }
                        else
                        {
                            objWindCodeData.CorOperPltWindShear = "--";
                            objWindCodeData.CorEmptyPltWindShear = "--";
                            objWindCodeData.CorVcmPltWindShear = "--";
                            objWindCodeData.FieldHydroNewPltWindShear = "--";
                        }

                        // WindPressureSI runs after every other column is filled and before the
                        // row is added, while the fields still hold this skirt's values; break
                        // then ends the search at this elevation.
                        WindPressureSI();
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    }
                    // Leg supports match on Z1 and, like the skirt, span from baseAboveGround to
                    // referenceLineToGrade.
                    if (item is SupportLegsASME && ((SupportLegsASME)item).Z1 == sortZ[i])
                    {
                        // Modulus and bolt-circle diameter are parsed straight from the leg
                        // window, so this modulus does not depend on temperature. Area and
                        // inertiaX are applied to every leg alike.
                        double ElasticMod = Convert.ToDouble(((SupportLegsASME)item).frmSupportLegsWin1.txtElasticMod_P.Text);
                        double Area = ((SupportLegsASME)item).area;
                        double BC = Convert.ToDouble(((SupportLegsASME)item).frmSupportLegsWin1.txtBoltCirc_L.Text);

                        double CombInertia = 0;
                        // The combined inertia sums, for each leg, Area × D² + inertiaX, where D
                        // is the leg's distance from the axis at angle π/n + 2πj/n on the bolt
                        // circle. For 4 legs on BC 2000 the angles are 45°, 135°, 225° and 315°,
                        // each D ≈ 707.1 and D² = 500,000, so CombInertia = 4 × (Area × 500,000 +
                        // inertiaX). With NumberOfLegs 0 the loop is skipped and CombInertia stays
                        // 0.
                        for (int j = 0; j < ((SupportLegsASME)item).NumberOfLegs; j++)
                        {
                            double D = Math.Abs(BC / 2 * Math.Cos(Math.PI / ((SupportLegsASME)item).NumberOfLegs + j * 2 * Math.PI / ((SupportLegsASME)item).NumberOfLegs));
                            CombInertia = CombInertia + Area * Math.Pow(D, 2) + ((SupportLegsASME)item).inertiaX;
                        }
                        // The span and bottom level match the skirt's, so leg and skirt rows sit
                        // at the same base elevation.
                        sectionLength = referenceLineToGrade - baseAboveGround;
                        objWindCodeData = new();
                        CommonRowFields();

                        objWindCodeData.Component = ((SupportLegsASME)item).frmSupportLegsWin1.txtIdentifier.Text;
                        bottomElevation = baseAboveGround;

                        // Here the elevation is divided by 1000 directly rather than through
                        // mmTom; the three text columns reuse that number with three decimals.
                        objWindCodeData.CorOperElevation = bottomElevation / 1000;
                        objWindCodeData.CorEmptyElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                        objWindCodeData.CorVcmElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                        objWindCodeData.FieldHydroNewElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                        // All four states, field hydro included, use the same modulus from the
                        // window, scaled down by 1,000,000.
                        objWindCodeData.CorEmptyModulus = ElasticMod / 1000000;
                        objWindCodeData.CorVcmModulus = ElasticMod / 1000000;
                        objWindCodeData.CorOperModulus = ElasticMod / 1000000;
                        objWindCodeData.FieldHydroNewModulus = ElasticMod / 1000000;

                        objWindCodeData.TotalWindShear = ((SupportLegsASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.CorEmptyTotalWindShearBtm = ((SupportLegsASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.CorVcmTotalWindShearBtm = ((SupportLegsASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.FieldHydroNewTotalWindShearBtm = ((SupportLegsASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.BendingMomentBottom = ((SupportLegsASME)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.CorEmptyBendingMomentBtm = ((SupportLegsASME)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.CorVcmBendingMomentBtm = ((SupportLegsASME)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.FieldHydroNewBendingMomentBtm = ((SupportLegsASME)item).bottomWindMoment.ToString("#,#0");
                        // The reported inertia is converted to m⁴, as is the value passed to
                        // DeflectionEnd below.
                        objWindCodeData.CorOperInertia = CombInertia / (Math.Pow(1000, 4));
                        objWindCodeData.CorEmptyInertia = CombInertia / (Math.Pow(1000, 4));
                        objWindCodeData.CorVcmInertia = CombInertia / (Math.Pow(1000, 4));
                        objWindCodeData.FieldHydroNewInertia = CombInertia / (Math.Pow(1000, 4));
                        // A leg support reports its bolt-circle diameter as the minimum diameter,
                        // e.g. 2000 gives 2.000, and sets no effective OD in this block.
                        objWindCodeData.MinDiameterCorOperating = (BC / 1000).ToString("F3");
                        objWindCodeData.MinDiameterCorEmpty = (BC / 1000).ToString("F3"); ;
                        objWindCodeData.MinDiameterHydroNewField = (BC / 1000).ToString("F3");
                        // The operating deflection uses the leg window's modulus and the combined
                        // inertia in m⁴ for the span from base to reference level.
                        DeflectionEnd deflection = new(((SupportLegsASME)item).bottomWindMoment, ((SupportLegsASME)item).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(ElasticMod), UnitsConverter.mm4Tom4(CombInertia), ref deflectionEnd, ref slopeEnd);

                        objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");

                        // Both deflection calls get identical inputs, so the legs have no separate
                        // new-condition stiffness.
                        DeflectionEnd deflectionField = new(((SupportLegsASME)item).bottomWindMoment, ((SupportLegsASME)item).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(ElasticMod), UnitsConverter.mm4Tom4(CombInertia), ref deflectionEndField, ref slopeEndField);

                        objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");
                        objWindCodeData.Elevation = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.IncreaseEffectiveOD = uc1.ud.frmWindCodeWinData.txtUSEffectOD_L;
                        objWindCodeData.WindCoefficient = uc1.ud.frmWindCodeWinData.txtWindCoef;
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategory.ToString();
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategorySelectedItem;
                        objWindCodeData.ExposureCategory = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
                        objWindCodeData.BasicWindSpeed = uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S;
                        objWindCodeData.WindDirFactor = uc1.ud.frmWindCodeWinData.txtUSWindDirFactor;
                        objWindCodeData.TopographicFactor = uc1.ud.frmWindCodeWinData.txtUSTopographicFactor;
                        // Platform shear is never computed for leg supports; all four columns show
                        // "--".
                        objWindCodeData.CorOperPltWindShear = "--";
                        objWindCodeData.CorEmptyPltWindShear = "--";
                        objWindCodeData.CorVcmPltWindShear = "--";
                        objWindCodeData.FieldHydroNewPltWindShear = "--";


                        if (uc1.ud.frmWindCodeWinData.chEnforce)
                        {
                            objWindCodeData.EnforceMinLoading = "Yes";
                        }
                        else
                        {
                            objWindCodeData.EnforceMinLoading = "No";
                        }
                        // As in the skirt branch, pressure is computed last, the row is added, and
                        // break stops the search at this elevation.
                        WindPressureSI();
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    }

                    // Cylinders match on Z1, span from Z1 to Z2, and are placed above grade by
                    // adding referenceLineToGrade to Z1.
                    if (item is ASMECylinder && ((ASMECylinder)item).Z1 == sortZ[i])
                    {
                        objWindCodeData = new();
                        CommonRowFields();

                        corrOuter = Convert.ToDouble(((ASMECylinder)item).frmCylinder.txtOuterCor_L.Text);
                        corrInner = Convert.ToDouble(((ASMECylinder)item).frmCylinder.txtInnerCor_L.Text);
                        // effectOD is the corroded outside diameter plus the increase. For
                        // example, with radius 1010, outer corrosion 3 and increase 50, 2020 − 6 +
                        // 50 = 2064, reported as 2.064.
                        effectOD = 2 * ((ASMECylinder)item).OutsideRadius - 2 * corrOuter + effectODIncreased;

                        // For example, Z1 1000 and Z2 4000 give sectionLength 3000. sectionLength
                        // and bottomElevation feed the deflection, the platform shear and the
                        // top-of-section test further down.
                        sectionLength = ((ASMECylinder)item).Z2 - ((ASMECylinder)item).Z1;
                        bottomElevation = ((ASMECylinder)item).Z1 + referenceLineToGrade;
                        objWindCodeData.Component = ((ASMECylinder)item).frmCylinder.txtIdentifier.Text;

                        // The operating modulus is taken at the internal design temperature and
                        // saved in elasticityOp, because elasticity is replaced later by the
                        // test-temperature lookup.
                        elasticity = new MaterialProperties(((ASMECylinder)item).frmCylinder.txtInternal_T.Text, (int)((ComboboxItem)((ASMECylinder)item).frmCylinder.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityOp = elasticity.elasticity;
                        // Inew uses the uncorroded diameters. Icor shrinks the outside diameter by
                        // 2 × corrOuter and grows the inside by 2 × corrInner, so with
                        // non-negative allowances Icor is never larger than Inew.
                        Inew = Math.PI / 64 * (Math.Pow(2 * ((ASMECylinder)item).OutsideRadius, 4) - Math.Pow(((ASMECylinder)item).InnerDiameter, 4));
                        Icor = Math.PI / 64 * (Math.Pow(2 * (((ASMECylinder)item).OutsideRadius - corrOuter), 4) - Math.Pow((((ASMECylinder)item).InnerDiameter + 2 * corrInner), 4));

                        objWindCodeData.CorOperElevation = bottomElevation / 1000;
                        objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F3");
                        objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F3");
                        objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F3");

                        // The three corroded states show effectOD, while field hydro adds the
                        // outer corrosion back, e.g. 2064 + 6 = 2070 gives 2.070.
                        objWindCodeData.CorOperEffOD = (effectOD / 1000).ToString("F3");
                        objWindCodeData.CorEmptyEffOD = (effectOD / 1000).ToString("F3");
                        objWindCodeData.CorVcmEffOD = (effectOD / 1000).ToString("F3");
                        objWindCodeData.FieldHydroNewEffOD = ((effectOD + 2 * corrOuter) / 1000).ToString("F3");

                        objWindCodeData.TotalWindShear = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.CorEmptyTotalWindShearBtm = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.CorVcmTotalWindShearBtm = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.FieldHydroNewTotalWindShearBtm = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.BendingMomentBottom = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.CorEmptyBendingMomentBtm = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.CorVcmBendingMomentBtm = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.FieldHydroNewBendingMomentBtm = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");

                        objWindCodeData.CorEmptyModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorVcmModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorOperModulus = elasticity.elasticity / 1000000;

                        // Minimum diameter is the corroded outside diameter without the increase,
                        // e.g. 2020 − 6 = 2014 gives 2.014.
                        objWindCodeData.MinDiameterCorOperating = ((2 * ((ASMECylinder)item).OutsideRadius - 2 * corrOuter) / 1000).ToString("F3");
                        objWindCodeData.MinDiameterCorEmpty = objWindCodeData.MinDiameterCorOperating;
                        objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;


                        // Both inertias become m⁴ here, before they are stored and before
                        // DeflectionEnd receives them unconverted.
                        Icor = UnitsConverter.mm4Tom4(Icor);
                        Inew = UnitsConverter.mm4Tom4(Inew);
                        objWindCodeData.CorOperInertia = Icor;
                        objWindCodeData.CorEmptyInertia = Icor;
                        objWindCodeData.CorVcmInertia = Icor;
                        objWindCodeData.FieldHydroNewInertia = Inew;
                        objWindCodeData.Elevation = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.IncreaseEffectiveOD = uc1.ud.frmWindCodeWinData.txtUSEffectOD_L;
                        objWindCodeData.WindCoefficient = uc1.ud.frmWindCodeWinData.txtWindCoef;
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategory.ToString();
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategorySelectedItem;
                        objWindCodeData.ExposureCategory = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
                        objWindCodeData.BasicWindSpeed = uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S;
                        objWindCodeData.WindDirFactor = uc1.ud.frmWindCodeWinData.txtUSWindDirFactor;
                        objWindCodeData.TopographicFactor = uc1.ud.frmWindCodeWinData.txtUSTopographicFactor;

                        if (uc1.ud.frmWindCodeWinData.chEnforce)
                        {
                            objWindCodeData.EnforceMinLoading = "Yes";
                        }
                        else
                        {
                            objWindCodeData.EnforceMinLoading = "No";
                        }

                        // The field-hydro modulus is taken at the test temperature with the same
                        // material, so it can differ from the operating modulus.
                        elasticity = new MaterialProperties(((ASMECylinder)item).frmCylinder.txtTestTemp_T.Text, (int)((ComboboxItem)((ASMECylinder)item).frmCylinder.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityField = elasticity.elasticity;

                        objWindCodeData.FieldHydroNewModulus = elasticity.elasticity / 1000000;

                        // Circular-platform shear is evaluated at the cylinder's bottomElevation,
                        // with the same null check and "--" fallback as for the skirt.
                        CircPlatformWindLoads windLoadsCircPlatform = new(topPlatformWindShear, uc1, bottomElevation, h, Kzt, Kd, V, gQ, gv, referenceLineToGrade, baseAboveGround);
                        if (windLoadsCircPlatform.CorOperPltWindShear != null)
                        {
                            objWindCodeData.CorOperPltWindShear = windLoadsCircPlatform.CorOperPltWindShear;
                            objWindCodeData.CorEmptyPltWindShear = windLoadsCircPlatform.CorEmptyPltWindShear;
                            objWindCodeData.CorVcmPltWindShear = windLoadsCircPlatform.CorVcmPltWindShear;
                            objWindCodeData.FieldHydroNewPltWindShear = windLoadsCircPlatform.FieldHydroNewPltWindShear;
                        }
                        else
                        {
                            objWindCodeData.CorOperPltWindShear = "--";
                            objWindCodeData.CorEmptyPltWindShear = "--";
                            objWindCodeData.CorVcmPltWindShear = "--";
                            objWindCodeData.FieldHydroNewPltWindShear = "--";
                        }

                        // The corroded states use the operating modulus with Icor. Field hydro
                        // uses the test-temperature modulus with Inew, so the two deflections can
                        // differ.
                        DeflectionEnd deflection = new(((ASMECylinder)item).bottomWindMoment, ((ASMECylinder)item).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityOp), Icor, ref deflectionEnd, ref slopeEnd);

                        objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");

                        DeflectionEnd deflectionField = new(((ASMECylinder)item).bottomWindMoment, ((ASMECylinder)item).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityField), Inew, ref deflectionEndField, ref slopeEndField);


                        objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");


                        // This block runs only when baseAboveGround lies strictly inside the
                        // cylinder, e.g. bottom 500, length 3000 and base 1500. The row is then
                        // labelled " (top)", and its elevation becomes the cylinder top measured
                        // from the base: (500 + 3000 − 1500) / 1000 = 2.000. At either end point
                        // the test fails and the row keeps its bottom elevation.
                        if (baseAboveGround > bottomElevation && baseAboveGround < bottomElevation + sectionLength)
                        {
                            if (uc1.isChineseReport)
                            {
                                objWindCodeData.Component = ((ASMECylinder)item).frmCylinder.txtIdentifier.Text + " (top)";
                            }
                            else
                            {
                                objWindCodeData.Component = ((ASMECylinder)item).frmCylinder.txtIdentifier.Text + " (top)";
                            }
                            objWindCodeData.CorOperEffOD = (effectOD / 1000).ToString("F3");
                            objWindCodeData.CorEmptyEffOD = (effectOD / 1000).ToString("F3");
                            objWindCodeData.CorVcmEffOD = (effectOD / 1000).ToString("F3");
                            objWindCodeData.FieldHydroNewEffOD = ((effectOD + 2 * corrOuter) / 1000).ToString("F3");


                            // Within this block only the label and elevation take new values; the
                            // other columns are set again from the same inputs used above.
                            objWindCodeData.CorOperElevation = ((bottomElevation + sectionLength - baseAboveGround) / 1000);
                            objWindCodeData.CorEmptyElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                            objWindCodeData.CorVcmElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                            objWindCodeData.FieldHydroNewElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                            objWindCodeData.TotalWindShear = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorEmptyTotalWindShearBtm = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorVcmTotalWindShearBtm = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.FieldHydroNewTotalWindShearBtm = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.BendingMomentBottom = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorEmptyBendingMomentBtm = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorVcmBendingMomentBtm = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.FieldHydroNewBendingMomentBtm = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");


                            objWindCodeData.CorEmptyModulus = elasticityOp / 1000000;
                            objWindCodeData.CorVcmModulus = elasticityOp / 1000000;
                            objWindCodeData.CorOperModulus = elasticityOp / 1000000;
                            objWindCodeData.FieldHydroNewModulus = elasticityField / 1000000;

                            objWindCodeData.CorOperInertia = Icor;
                            objWindCodeData.CorEmptyInertia = Icor;
                            objWindCodeData.CorVcmInertia = Icor;
                            objWindCodeData.FieldHydroNewInertia = Inew;


                            DeflectionEnd deflectionCor = new(((ASMECylinder)item).bottomWindMoment, ((ASMECylinder)item).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityOp), Icor, ref deflectionEnd, ref slopeEnd);

                            objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                            objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                            objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");


                            DeflectionEnd deflectionFieldNew = new(((ASMECylinder)item).bottomWindMoment, ((ASMECylinder)item).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityField), Inew, ref deflectionEndField, ref slopeEndField);


                            objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");
                        }

                        // Pressure and the append happen once per cylinder, whether or not the top
                        // relabelling ran.
                        WindPressureSI();
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    }
                    // Transitions match on Z1 and are treated as a straight section whose diameter
                    // is the mean of the two end diameters.
                    if (item is TransitionASME && ((TransitionASME)item).Z1 == sortZ[i])
                    {
                        objWindCodeData = new();
                        CommonRowFields();

                        corrOuter = Convert.ToDouble(((TransitionASME)item).frmTransitionWin.txtOuterCor_L.Text);
                        corrInner = Convert.ToDouble(((TransitionASME)item).frmTransitionWin.txtInnerCor_L.Text);
                        // effectOD uses the mean inside diameter. For example, with ends 2000 and
                        // 1000, thickness 10, outer corrosion 2 and increase 50, the result is
                        // 1500 + 20 − 4 + 50 = 1566, shown as 1.566.
                        effectOD = (((TransitionASME)item).LargeEndID + ((TransitionASME)item).SmallEndID) / 2 + 2 * ((TransitionASME)item).ConeThickness - 2 * corrOuter + effectODIncreased;

                        bottomElevation = ((TransitionASME)item).Z1 + referenceLineToGrade;
                        // The section length is OverAllLength rather than Z2 − Z1.
                        sectionLength = ((TransitionASME)item).OverAllLength;
                        objWindCodeData.Component = ((TransitionASME)item).frmTransitionWin.txtIdentifier.Text;


                        elasticity = new MaterialProperties(((TransitionASME)item).frmTransitionWin.txtInternal_T.Text, (int)((ComboboxItem)((TransitionASME)item).frmTransitionWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityOp = elasticity.elasticity;
                        double LEndID = ((TransitionASME)item).LargeEndID;
                        double SEndID = ((TransitionASME)item).SmallEndID;
                        double NEndID = (LEndID + SEndID) / 2;

                        // Inew and Icor use the mean diameter NEndID. The corroded value is
                        // treated as for a cylinder: the outside is reduced by 2 × corrOuter and
                        // the inside increased by 2 × corrInner.
                        Inew = Math.PI / 64 * (Math.Pow(NEndID + 2 * ((TransitionASME)item).ConeThickness, 4) - Math.Pow(NEndID, 4));
                        Icor = Math.PI / 64 * (Math.Pow(NEndID + 2 * ((TransitionASME)item).ConeThickness - 2 * corrOuter, 4) - Math.Pow(NEndID + 2 * corrInner, 4));


                        objWindCodeData.CorOperElevation = bottomElevation / 1000;
                        objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F3");
                        objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F3");
                        objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F3");

                        // Unlike the cylinder, field hydro shows the same corroded effective OD as
                        // the other states.
                        objWindCodeData.CorOperEffOD = (effectOD / 1000).ToString("F3");
                        objWindCodeData.CorEmptyEffOD = (effectOD / 1000).ToString("F3");
                        objWindCodeData.CorVcmEffOD = (effectOD / 1000).ToString("F3");
                        objWindCodeData.FieldHydroNewEffOD = (effectOD / 1000).ToString("F3");

                        objWindCodeData.TotalWindShear = ((TransitionASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.CorEmptyTotalWindShearBtm = ((TransitionASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.CorVcmTotalWindShearBtm = ((TransitionASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.FieldHydroNewTotalWindShearBtm = ((TransitionASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.BendingMomentBottom = ((TransitionASME)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.CorEmptyBendingMomentBtm = ((TransitionASME)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.CorVcmBendingMomentBtm = ((TransitionASME)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.FieldHydroNewBendingMomentBtm = ((TransitionASME)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.CorEmptyModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorVcmModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorOperModulus = elasticity.elasticity / 1000000;

                        Icor = UnitsConverter.mm4Tom4(Icor);
                        Inew = UnitsConverter.mm4Tom4(Inew);
                        objWindCodeData.CorOperInertia = Icor;
                        objWindCodeData.CorEmptyInertia = Icor;
                        objWindCodeData.CorVcmInertia = Icor;
                        objWindCodeData.FieldHydroNewInertia = Inew;

                        // Taking the increase back off leaves the corroded mean outside diameter,
                        // e.g. 1566 − 50 = 1516 gives 1.516.
                        objWindCodeData.MinDiameterCorOperating = ((effectOD - effectODIncreased) / 1000).ToString("F3");
                        objWindCodeData.MinDiameterCorEmpty = objWindCodeData.MinDiameterCorOperating;
                        objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;

                        // The field-hydro modulus is taken at the test temperature and kept in
                        // elasticityField for the new-condition deflection.
                        elasticity = new MaterialProperties(((TransitionASME)item).frmTransitionWin.txtTestTemp_T.Text, (int)((ComboboxItem)((TransitionASME)item).frmTransitionWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);

                        elasticityField = elasticity.elasticity;

                        objWindCodeData.FieldHydroNewModulus = elasticity.elasticity / 1000000;

                        CircPlatformWindLoads windLoadsCircPlatform = new(topPlatformWindShear, uc1, bottomElevation, h, Kzt, Kd, V, gQ, gv, referenceLineToGrade, baseAboveGround);
                        if (windLoadsCircPlatform.CorOperPltWindShear != null)
                        {
                            objWindCodeData.CorOperPltWindShear = windLoadsCircPlatform.CorOperPltWindShear;
                            objWindCodeData.CorEmptyPltWindShear = windLoadsCircPlatform.CorEmptyPltWindShear;
                            objWindCodeData.CorVcmPltWindShear = windLoadsCircPlatform.CorVcmPltWindShear;
                            objWindCodeData.FieldHydroNewPltWindShear = windLoadsCircPlatform.FieldHydroNewPltWindShear;
                        }
                        else
                        {
                            objWindCodeData.CorOperPltWindShear = "--";
                            objWindCodeData.CorEmptyPltWindShear = "--";
                            objWindCodeData.CorVcmPltWindShear = "--";
                            objWindCodeData.FieldHydroNewPltWindShear = "--";
                        }
                        DeflectionEnd deflection = new(((TransitionASME)item).bottomWindMoment, ((TransitionASME)item).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityOp), Icor, ref deflectionEnd, ref slopeEnd);

                        // Transition deflections are formatted with two decimals, where the other
                        // components use four.
                        objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F2");
                        objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F2");
                        objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F2");

                        DeflectionEnd deflectionField = new(((TransitionASME)item).bottomWindMoment, ((TransitionASME)item).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityField), Inew, ref deflectionEndField, ref slopeEndField);


                        objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F2");

                        objWindCodeData.Elevation = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.IncreaseEffectiveOD = uc1.ud.frmWindCodeWinData.txtUSEffectOD_L;
                        objWindCodeData.WindCoefficient = uc1.ud.frmWindCodeWinData.txtWindCoef;
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategory.ToString();
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategorySelectedItem;
                        objWindCodeData.ExposureCategory = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
                        objWindCodeData.BasicWindSpeed = uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S;
                        objWindCodeData.WindDirFactor = uc1.ud.frmWindCodeWinData.txtUSWindDirFactor;
                        objWindCodeData.TopographicFactor = uc1.ud.frmWindCodeWinData.txtUSTopographicFactor;

                        if (uc1.ud.frmWindCodeWinData.chEnforce)
                        {
                            objWindCodeData.EnforceMinLoading = "Yes";
                        }
                        else
                        {
                            objWindCodeData.EnforceMinLoading = "No";
                        }
                        WindPressureSI();
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    }
                    // Heads match on existingEllipsoidalElevation. Every head gets a row, but only
                    // the two seal heads fill shear, moment and deflection below.
                    if (item is Ellipsoid && ((Ellipsoid)item).existingEllipsoidalElevation == sortZ[i])
                    {
                        objWindCodeData = new();
                        CommonRowFields();

                        objWindCodeData.Component = ((Ellipsoid)item).frmEllipsoidal.txtIdentifier.Text;


                        elasticity = new MaterialProperties(((Ellipsoid)item).frmEllipsoidal.txtInternal_T.Text, (int)((ComboboxItem)((Ellipsoid)item).frmEllipsoidal.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityOp = elasticity.elasticity;


                        // The effective OD is the head diameter in metres, read from the
                        // ellipsoidal dimension window, or from the hemispherical one when the
                        // first is null; no corrosion or increase enters it. If both windows are
                        // null, these four columns keep whatever new() and CommonRowFields put
                        // there.
                        if (((Ellipsoid)item).frmEllipsoidalHeadDimensions != null)
                        {
                            objWindCodeData.CorEmptyEffOD = (Convert.ToDouble(((Ellipsoid)item).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text) / 1000).ToString("F3");
                            objWindCodeData.CorOperEffOD = (Convert.ToDouble(((Ellipsoid)item).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text) / 1000).ToString("F3");
                            objWindCodeData.CorVcmEffOD = (Convert.ToDouble(((Ellipsoid)item).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text) / 1000).ToString("F3");
                            objWindCodeData.FieldHydroNewEffOD = (Convert.ToDouble(((Ellipsoid)item).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text) / 1000).ToString("F3");
                        }
                        else if (((Ellipsoid)item).frmHemiHeadDimWin != null)
                        {
                            objWindCodeData.CorEmptyEffOD = (Convert.ToDouble(((Ellipsoid)item).frmHemiHeadDimWin.txtHeadDia_L.Text) / 1000).ToString("F3");
                            objWindCodeData.CorOperEffOD = (Convert.ToDouble(((Ellipsoid)item).frmHemiHeadDimWin.txtHeadDia_L.Text) / 1000).ToString("F3");
                            objWindCodeData.CorVcmEffOD = (Convert.ToDouble(((Ellipsoid)item).frmHemiHeadDimWin.txtHeadDia_L.Text) / 1000).ToString("F3");
                            objWindCodeData.FieldHydroNewEffOD = (Convert.ToDouble(((Ellipsoid)item).frmHemiHeadDimWin.txtHeadDia_L.Text) / 1000).ToString("F3");
                        }

                        // The elevation is the head's datum plus referenceLineToGrade, e.g. 12000
                        // + 500 gives 12.500.
                        objWindCodeData.CorOperElevation = ((((Ellipsoid)item).existingEllipsoidalElevation + referenceLineToGrade) / 1000);
                        objWindCodeData.CorEmptyElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                        objWindCodeData.CorVcmElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                        objWindCodeData.FieldHydroNewElevation = (objWindCodeData.CorOperElevation).ToString("F3");

                        objWindCodeData.CorEmptyModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorVcmModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorOperModulus = elasticity.elasticity / 1000000;

                        // The field-hydro modulus is taken at the test temperature and saved in
                        // elasticityField for the seal-head deflections.
                        elasticity = new MaterialProperties(((Ellipsoid)item).frmEllipsoidal.txtTestTemp_T.Text, (int)((ComboboxItem)((Ellipsoid)item).frmEllipsoidal.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);

                        elasticityField = elasticity.elasticity;

                        if (uc1.ud.units == "SI")
                        {
                            objWindCodeData.FieldHydroNewModulus = elasticity.elasticity / 1000000;
                        }
                        else
                        {
                            objWindCodeData.FieldHydroNewModulus = elasticity.elasticity / 1000000;
                        }


                        objWindCodeData.Elevation = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.IncreaseEffectiveOD = uc1.ud.frmWindCodeWinData.txtUSEffectOD_L;
                        objWindCodeData.WindCoefficient = uc1.ud.frmWindCodeWinData.txtWindCoef;
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategorySelectedItem;
                        objWindCodeData.ExposureCategory = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
                        objWindCodeData.BasicWindSpeed = uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S;
                        objWindCodeData.WindDirFactor = uc1.ud.frmWindCodeWinData.txtUSWindDirFactor;
                        objWindCodeData.TopographicFactor = uc1.ud.frmWindCodeWinData.txtUSTopographicFactor;

                        // The minimum diameter comes from the current shell in uc1.ud rather than
                        // from this head. It is converted to metres and formatted to three decimals.
                        objWindCodeData.MinDiameterCorOperating = (((uc1.ud.currentShellID + 2 * uc1.ud.currentShellNominalThickness) / 1000).ToString("F3"));
                        objWindCodeData.MinDiameterCorEmpty = objWindCodeData.MinDiameterCorOperating;
                        objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;

                        if (uc1.ud.frmWindCodeWinData.chEnforce)
                        {
                            objWindCodeData.EnforceMinLoading = "Yes";
                        }
                        else
                        {
                            objWindCodeData.EnforceMinLoading = "No";
                        }

                        // Only heads named firstSealHead or secondSealHead get load and deflection
                        // columns here; any other head keeps whatever new() and CommonRowFields
                        // put in those columns.
                        if ((item is Ellipsoid && ((Ellipsoid)item).headName == "firstSealHead") || (item is Ellipsoid && ((Ellipsoid)item).headName == "secondSealHead"))
                        {
                            if (item is Ellipsoid && ((Ellipsoid)item).headName == "firstSealHead")
                            {
                                // The head is replaced by a rectangle of equal area and width 2 ×
                                // XLength. projectedArea = ZLength × XLength × π/2 and
                                // sectionLength = projectedArea / (2 × XLength) = π × ZLength / 4.
                                // With ZLength 500 and XLength 1000, the area is about 785,398 and
                                // sectionLength about 392.7.
                                projectedArea = ((Ellipsoid)item).ZLength * ((Ellipsoid)item).XLength * Math.PI / 2;
                                sectionLength = projectedArea / 2 / ((Ellipsoid)item).XLength;
                                // The first seal head extends below its datum, so its bottom is
                                // sectionLength lower.
                                bottomElevation = ((Ellipsoid)item).existingEllipsoidalElevation - sectionLength + referenceLineToGrade;

                                // effectOD is set from XLength plus the increase but is not
                                // written into this row; it stays in the field while
                                // WindPressureSI runs.
                                effectOD = 2 * ((Ellipsoid)item).XLength + effectODIncreased;
                                objWindCodeData.TotalWindShear = ((Ellipsoid)item).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm = ((Ellipsoid)item).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = ((Ellipsoid)item).bottomWindShear.ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = ((Ellipsoid)item).bottomWindShear.ToString("#,#0");
                                objWindCodeData.BendingMomentBottom = ((Ellipsoid)item).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = ((Ellipsoid)item).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = ((Ellipsoid)item).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = ((Ellipsoid)item).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorOperDeflectionTop = "N/A";
                                objWindCodeData.CorEmptyDeflectionTop = "N/A";
                                objWindCodeData.CorVcmDeflectionTop = "N/A";
                                objWindCodeData.FieldHydroNewDeflectionTop = "N/A";
                                I = Math.PI / 64 * (Math.Pow(2 * ((Ellipsoid)item).YLength + 2 * ((Ellipsoid)item).Headthickness, 4) - Math.Pow(2 * ((Ellipsoid)item).YLength, 4));
                                I = UnitsConverter.mm4Tom4(I);

                                DeflectionEnd deflection = new(((Ellipsoid)item).bottomWindMoment, ((Ellipsoid)item).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityOp), I, ref deflectionEnd, ref slopeEnd);

                                objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                                objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                                objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");

                                DeflectionEnd deflectionField = new(((Ellipsoid)item).bottomWindMoment, ((Ellipsoid)item).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityField), I, ref deflectionEndField, ref slopeEndField);


                                objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");

                            }
                            if (item is Ellipsoid && ((Ellipsoid)item).headName == "secondSealHead")
                            {
                                // The second seal head repeats the first one's geometry, except
                                // that bottomElevation is moved up by sectionLength instead of
                                // down.
                                projectedArea = ((Ellipsoid)item).ZLength * ((Ellipsoid)item).XLength * Math.PI / 2;
                                sectionLength = projectedArea / 2 / ((Ellipsoid)item).XLength;
                                bottomElevation = ((Ellipsoid)item).existingEllipsoidalElevation + sectionLength + referenceLineToGrade;
                                effectOD = 2 * ((Ellipsoid)item).XLength + effectODIncreased;

                                objWindCodeData.TotalWindShear = ((Ellipsoid)item).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm = ((Ellipsoid)item).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = ((Ellipsoid)item).bottomWindShear.ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = ((Ellipsoid)item).bottomWindShear.ToString("#,#0");
                                objWindCodeData.BendingMomentBottom = ((Ellipsoid)item).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = ((Ellipsoid)item).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = ((Ellipsoid)item).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = ((Ellipsoid)item).bottomWindMoment.ToString("#,#0");
                                I = Math.PI / 64 * (Math.Pow(2 * ((Ellipsoid)item).YLength + 2 * ((Ellipsoid)item).Headthickness, 4) - Math.Pow(2 * ((Ellipsoid)item).YLength, 4));
                                I = UnitsConverter.mm4Tom4(I);
                                // Only the second seal head takes platform shear, from
                                // TopPlatformWindLoads at its bottomElevation, falling back to
                                // "--" when CorOperPltWindShear is null.
                                TopPlatformWindLoads windLoadsTopPlatform = new(topPlatformWindShear, uc1, bottomElevation, baseAboveGround);
                                if (windLoadsTopPlatform.CorOperPltWindShear != null)
                                {
                                    objWindCodeData.CorOperPltWindShear = windLoadsTopPlatform.CorOperPltWindShear;
                                    objWindCodeData.CorEmptyPltWindShear = windLoadsTopPlatform.CorEmptyPltWindShear;
                                    objWindCodeData.CorVcmPltWindShear = windLoadsTopPlatform.CorVcmPltWindShear;
                                    objWindCodeData.FieldHydroNewPltWindShear = windLoadsTopPlatform.FieldHydroNewPltWindShear;
                                }
                                else
                                {
                                    objWindCodeData.CorOperPltWindShear = "--";
                                    objWindCodeData.CorEmptyPltWindShear = "--";
                                    objWindCodeData.CorVcmPltWindShear = "--";
                                    objWindCodeData.FieldHydroNewPltWindShear = "--";
                                }
                                DeflectionEnd deflection = new(((Ellipsoid)item).bottomWindMoment, ((Ellipsoid)item).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityOp), I, ref deflectionEnd, ref slopeEnd);

                                objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                                objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                                objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");

                                DeflectionEnd deflectionField = new(((Ellipsoid)item).bottomWindMoment, ((Ellipsoid)item).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityField), I, ref deflectionEndField, ref slopeEndField);


                                objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");
                            }


                        }
                        // Every matched head reaches this point, seal head or not, so pressure is
                        // computed and the row added in both cases before break ends the search.
                        WindPressureSI();

                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    }

                }
            }

        }
    }
}
