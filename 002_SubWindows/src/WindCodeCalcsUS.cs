#region Using directives

using Common;

using System;


using System.Collections.Generic;







using System.Windows.Forms;
#endregion
namespace SubWindows
{
    public partial class WindCodeCalcs
    {
        #region US Calculations
        /// <summary>
        /// Wind Code US calculations for the selected report
        /// </summary>
        public void WindCodeUS()
        {
            effectODIncreased = Convert.ToDouble(uc1.ud.frmWindCodeWinData.txtUSEffectOD_L);
            Exposure = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
            // ObjectSortedByZ supplies z1List, the component elevations this method walks. Zlist
            // refers to that same List object, so the Sort below also reorders the list held by
            // objsortedlist.
            ObjectSortedByZ objsortedlist = new ObjectSortedByZ(uc1);
            List<double> Zlist = objsortedlist.z1List;

            //get the wind load here
            for (int i = 0; i < Zlist.Count; i++)
            {
                foreach (Object item in uc1.SolidModels.Children)
                {
                    // A rectangular platform matches when its top datum text, parsed to a number,
                    // equals a listed elevation exactly; double equality means a value that
                    // differs only by rounding does not match. If several platforms match, the
                    // last one visited supplies the shear, and if none matches,
                    // topPlatformWindShear keeps whatever value it already held.
                    if (item is RectangularPlatformASME &&
                    Convert.ToDouble(((RectangularPlatformASME)item).frmLadderAndPlatformWin.txtTopDatum_L.Text) == Zlist[i])
                    {
                        // The matched platform's Fs becomes topPlatformWindShear, which is passed
                        // to CircPlatformWindLoads or TopPlatformWindLoads for rows built below.
                        topPlatformWindShear = ((RectangularPlatformASME)item).Fs;
                    }
                }
            }

            // Sorting ascending makes the rows come out from lowest to highest elevation; for
            // example {120, 0, 45} becomes {0, 45, 120}. The platform scan above depends on order
            // only for which match it keeps last.
            Zlist.Sort((a, b) => a.CompareTo(b));
            // Each elevation yields at most one row because every matching branch ends with break,
            // so the first child whose type and elevation fit wins and later children at that
            // elevation are skipped. An elevation that no child matches adds no row, and a
            // repeated elevation matches the same child again and adds a second row.
            for (int i = 0; i < Zlist.Count; i++)
            {
                foreach (Object item in uc1.SolidModels.Children)
                {
                    // The skirt is matched on existingSkirtElevation rather than Z1, and its row
                    // is tied to the base: its length runs from baseAboveGround up to
                    // referenceLineToGrade.
                    if (item is SkirtASME && ((SkirtASME)item).existingSkirtElevation == Zlist[i])
                    {
                        objWindCodeData = new WindCodeData();
                        // Example: referenceLineToGrade 10 and baseAboveGround 2 give a skirt
                        // section length of 8.
                        sectionLength = referenceLineToGrade - baseAboveGround;
                        CommonRowFields();
                        // Only corrOuter enters the skirt figures below, reducing the diameter
                        // used for effective OD and minimum diameter.
                        corrOuter = Convert.ToDouble(((SkirtASME)item).frmSkirtSupportWin.txtCorrosionOutside_L.Text);
                        corrInner = Convert.ToDouble(((SkirtASME)item).frmSkirtSupportWin.txtCorrosionInside_L.Text);
                        // The form's identifier text labels the row in the Component column.
                        objWindCodeData.Component = ((SkirtASME)item).frmSkirtSupportWin.txtIdentifier.Text;
                        // Effective OD is the large-end outside diameter (inside diameter plus two
                        // wall thicknesses), less outer corrosion on both sides, plus the
                        // allowance, divided by 1000 in SI and by 12 otherwise, and shown to three
                        // decimals. Example in US units: LargeEndID 120, ConeThickness 0.5,
                        // corrOuter 0.125 and allowance 0 give (120 + 1 − 0.25) / 12 = 10.0625,
                        // shown as "10.063".
                        if (uc1.ud.units == "SI")
                        {
                            objWindCodeData.CorOperEffOD = ((effectODIncreased + ((SkirtASME)item).LargeEndID + 2 * ((SkirtASME)item).ConeThickness - 2 * corrOuter) / 1000).ToString("F3");
                        }
                        else
                        {
                            objWindCodeData.CorOperEffOD = ((effectODIncreased + ((SkirtASME)item).LargeEndID + 2 * ((SkirtASME)item).ConeThickness - 2 * corrOuter) / 12).ToString("F3");
                        }
                        
                        // The skirt uses one effective OD for all four cases, including field
                        // hydro new.
                        objWindCodeData.CorEmptyEffOD = objWindCodeData.CorOperEffOD;
                        objWindCodeData.CorVcmEffOD = objWindCodeData.CorOperEffOD;
                        objWindCodeData.FieldHydroNewEffOD = objWindCodeData.CorOperEffOD;
                        // The skirt row's elevation is the base height itself, whatever the
                        // skirt's own elevation is.
                        bottomElevation = baseAboveGround;
                        // MaterialProperties looks up the material chosen in the combo at the
                        // skirt design temperature. With no selection, the cast gives null and
                        // reading Value throws a NullReferenceException.
                        elasticity = new MaterialProperties(((SkirtASME)item).frmSkirtSupportWin.txtDesignTemperature_T.Text, (int)((ComboboxItem)((SkirtASME)item).frmSkirtSupportWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        I = (1.0 / 64) * Math.PI * (Math.Pow((((SkirtASME)item).LargeEndID + 2 * ((SkirtASME)item).ConeThickness), 4) - Math.Pow((((SkirtASME)item).LargeEndID), 4));
                        // CorOperElevation holds the number, and the other three cases copy it as
                        // two-decimal text.
                        objWindCodeData.CorOperElevation = bottomElevation;
                        objWindCodeData.CorEmptyElevation = (bottomElevation).ToString("F2");
                        objWindCodeData.CorVcmElevation = (bottomElevation).ToString("F2");
                        objWindCodeData.FieldHydroNewElevation = (bottomElevation).ToString("F2");
                        // Moduli are reported divided by 1,000,000 (29,000,000 becomes 29);
                        // DeflectionEnd receives the unscaled value.
                        objWindCodeData.CorEmptyModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorVcmModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorOperModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorOperInertia = I;
                        objWindCodeData.CorEmptyInertia = I;
                        objWindCodeData.CorVcmInertia = I;
                        objWindCodeData.FieldHydroNewInertia = I;
                        // "#,#0" rounds to a whole number with group separators, so 12,345.6
                        // becomes "12,346". All four cases get the same figures because the
                        // component exposes one bottomWindShear and one bottomWindMoment.
                        objWindCodeData.TotalWindShear = ((SkirtASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.CorEmptyTotalWindShearBtm = ((SkirtASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.CorVcmTotalWindShearBtm = ((SkirtASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.FieldHydroNewTotalWindShearBtm = ((SkirtASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.BendingMomentBottom = ((SkirtASME)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.CorEmptyBendingMomentBtm = ((SkirtASME)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.CorVcmBendingMomentBtm = ((SkirtASME)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.FieldHydroNewBendingMomentBtm = ((SkirtASME)item).bottomWindMoment.ToString("#,#0");
                        // For the skirt, the field hydro modulus comes from the same
                        // design-temperature lookup as the corroded cases, not from a test
                        // temperature as in the cylinder, transition and head branches.
                        elasticity = new MaterialProperties(((SkirtASME)item).frmSkirtSupportWin.txtDesignTemperature_T.Text, (int)((ComboboxItem)((SkirtASME)item).frmSkirtSupportWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        objWindCodeData.FieldHydroNewModulus = elasticity.elasticity / 1000000;
                        // The moment is multiplied by 12 before it reaches DeflectionEnd, and the
                        // results are taken from the ref fields deflectionEnd and slopeEnd.
                        DeflectionEnd def = new DeflectionEnd((((SkirtASME)item).bottomWindMoment) * 12, ((SkirtASME)item).bottomWindShear, sectionLength, elasticity.elasticity, I,
                            ref deflectionEnd, ref slopeEnd);
                        objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");
                        // Field hydro deflection goes into its own ref targets, deflectionEndField
                        // and slopeEndField, so it cannot overwrite the corroded result written
                        // above; for the skirt it is fed the same moment, shear, length, modulus
                        // and inertia.
                        DeflectionEnd defField = new DeflectionEnd(((SkirtASME)item).bottomWindMoment * 12, ((SkirtASME)item).bottomWindShear, sectionLength, elasticity.elasticity, I,
                            ref deflectionEndField, ref slopeEndField);
                        objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");
                        // The wind inputs are copied from the wind-code window unchanged, so every
                        // row repeats the site data.
                        objWindCodeData.Elevation = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.IncreaseEffectiveOD = uc1.ud.frmWindCodeWinData.txtUSEffectOD_L;
                        objWindCodeData.WindCoefficient = uc1.ud.frmWindCodeWinData.txtWindCoef;
                        // RiskCategory is set twice; the selected-item string assigned next is the
                        // value that remains.
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategory.ToString();
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategorySelectedItem;
                        objWindCodeData.ExposureCategory = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
                        objWindCodeData.BasicWindSpeed = uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S;
                        objWindCodeData.WindDirFactor = uc1.ud.frmWindCodeWinData.txtUSWindDirFactor;
                        objWindCodeData.TopographicFactor = uc1.ud.frmWindCodeWinData.txtUSTopographicFactor;
                        // This minimum diameter divides by 1000 in SI and by 12 otherwise, as the
                        // effective OD above does.
                        objWindCodeData.MinDiameterCorOperating = (((((SkirtASME)item).LargeEndID + 2.0 * ((SkirtASME)item).ConeThickness) - 2 * corrOuter) / (uc1.ud.units == "SI" ? 1000 : 12)).ToString("F2");
                        objWindCodeData.MinDiameterCorEmpty = objWindCodeData.MinDiameterCorOperating;
                        objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;
                        // The checkbox state is stored on the row as the text "Yes" or "No".
                        if (uc1.ud.frmWindCodeWinData.chEnforce)
                        {
                            objWindCodeData.EnforceMinLoading = "Yes";
                        }
                        else
                        {
                            objWindCodeData.EnforceMinLoading = "No";
                        }

                        // CircPlatformWindLoads takes the platform shear found earlier, this row's
                        // bottom elevation and the class wind parameters h, Kzt, Kd, V, gQ and gv.
                        // Only CorOperPltWindShear is tested for null; when it is set all four
                        // case strings are copied, otherwise each case shows "--".
                        CircPlatformWindLoads cpwl = new CircPlatformWindLoads(topPlatformWindShear, uc1, bottomElevation, h, Kzt, Kd, V, gQ, gv, referenceLineToGrade, baseAboveGround);
                        if (cpwl.CorOperPltWindShear != null)
                        {
                            objWindCodeData.CorOperPltWindShear = cpwl.CorOperPltWindShear;
                            objWindCodeData.CorEmptyPltWindShear = cpwl.CorEmptyPltWindShear;
                            objWindCodeData.CorVcmPltWindShear = cpwl.CorVcmPltWindShear;
                            objWindCodeData.FieldHydroNewPltWindShear = cpwl.FieldHydroNewPltWindShear;
                        }
                        else
                        {
                            objWindCodeData.CorOperPltWindShear = "--";
                            objWindCodeData.CorEmptyPltWindShear = "--";
                            objWindCodeData.CorVcmPltWindShear = "--";
                            objWindCodeData.FieldHydroNewPltWindShear = "--";
                        }
                        // WindPressureUS runs after every other field is set and before the row
                        // joins the list, so any row field it reads is already filled.
                        WindPressureUS();
                        // Rows are appended to lstWindCodeData; this method does not clear it
                        // first.
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    }
                    else if (item is SupportLegsASME && ((SupportLegsASME)item).Z1 == Zlist[i])
                    {
                        // E is typed on the legs form rather than looked up. R is used as a
                        // diameter: each leg sits at R/2 from the axis in the loop below.
                        double E = Convert.ToDouble(((SupportLegsASME)item).frmSupportLegsWin1.txtElasticMod_P.Text);
                        double A = ((SupportLegsASME)item).area;
                        double R = Convert.ToDouble(((SupportLegsASME)item).frmSupportLegsWin1.txtBoltCirc_L.Text);
                        double sumIAR2 = 0;
                        // Parallel-axis sum over the legs: each leg adds its own inertiaX plus
                        // A·r², where r = |R/2 · cos(π/n + j·2π/n)| is its distance from the
                        // bending axis, and the π/n offset places the legs symmetrically. Example:
                        // n = 4 and R = 100 put legs at 45°, 135°, 225° and 315°, each with r ≈
                        // 35.36 and r² = 1250, so the sum is 5000·A + 4·inertiaX. With
                        // NumberOfLegs 0 the loop does not run and the sum stays 0.
                        for (int j = 0; j < ((SupportLegsASME)item).NumberOfLegs; j++)
                        {
                            double r = Math.Abs((R / 2) * Math.Cos(Math.PI / ((SupportLegsASME)item).NumberOfLegs + j * (2 * Math.PI) / ((SupportLegsASME)item).NumberOfLegs));
                            sumIAR2 += (A * Math.Pow(r, 2)) + ((SupportLegsASME)item).inertiaX;
                        }
                        // Like the skirt, the leg row spans from baseAboveGround to
                        // referenceLineToGrade and is reported at the base height.
                        sectionLength = referenceLineToGrade - baseAboveGround;
                        objWindCodeData = new WindCodeData();
                        CommonRowFields();
                        objWindCodeData.Component = ((SupportLegsASME)item).frmSupportLegsWin1.txtIdentifier.Text;
                        bottomElevation = baseAboveGround;
                        objWindCodeData.CorOperElevation = bottomElevation;
                        objWindCodeData.CorEmptyElevation = (objWindCodeData.CorOperElevation).ToString("F2");
                        objWindCodeData.CorVcmElevation = (objWindCodeData.CorOperElevation).ToString("F2");
                        objWindCodeData.FieldHydroNewElevation = (objWindCodeData.CorOperElevation).ToString("F2");
                        // The one form value of E serves all four cases, field hydro included.
                        objWindCodeData.CorEmptyModulus = E / 1000000;
                        objWindCodeData.CorVcmModulus = E / 1000000;
                        objWindCodeData.CorOperModulus = E / 1000000;
                        objWindCodeData.FieldHydroNewModulus = E / 1000000;
                        objWindCodeData.TotalWindShear = ((SupportLegsASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.CorEmptyTotalWindShearBtm = ((SupportLegsASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.CorVcmTotalWindShearBtm = ((SupportLegsASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.FieldHydroNewTotalWindShearBtm = ((SupportLegsASME)item).bottomWindShear.ToString("#,#0");
                        objWindCodeData.BendingMomentBottom = ((SupportLegsASME)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.CorEmptyBendingMomentBtm = ((SupportLegsASME)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.CorVcmBendingMomentBtm = ((SupportLegsASME)item).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.FieldHydroNewBendingMomentBtm = ((SupportLegsASME)item).bottomWindMoment.ToString("#,#0");
                        // The summed leg inertia is used for every case; legs have no corroded or
                        // new distinction.
                        objWindCodeData.CorOperInertia = sumIAR2;
                        objWindCodeData.CorEmptyInertia = sumIAR2;
                        objWindCodeData.CorVcmInertia = sumIAR2;
                        objWindCodeData.FieldHydroNewInertia = sumIAR2;
                        // The minimum diameter column shows the bolt-circle value R to two
                        // decimals.
                        objWindCodeData.MinDiameterCorOperating = R.ToString("F2");
                        objWindCodeData.MinDiameterCorEmpty = R.ToString("F2");
                        objWindCodeData.MinDiameterHydroNewField = R.ToString("F2");
                        // Both deflection calls use the form's E and the summed inertia, each
                        // writing into its own ref targets.
                        DeflectionEnd def = new DeflectionEnd((((SupportLegsASME)item).bottomWindMoment) * 12, ((SupportLegsASME)item).bottomWindShear, sectionLength, E, sumIAR2, ref deflectionEnd, ref slopeEnd);
                        objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");
                        DeflectionEnd defField = new DeflectionEnd(((SupportLegsASME)item).bottomWindMoment * 12, ((SupportLegsASME)item).bottomWindShear, sectionLength, E, sumIAR2, ref deflectionEndField, ref slopeEndField);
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
                        // Platform shear is fixed at "--" for legs, and CircPlatformWindLoads is
                        // not called in this branch.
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
                        WindPressureUS();
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    }

                    else if (item is ASMECylinder && ((ASMECylinder)item).Z1 == Zlist[i])
                    {
                        // Cylinders are matched on Z1 and span Z1 to Z2. Unlike the skirt and
                        // legs, they carry separate corroded and new section properties, and the
                        // new ones are used only for field hydro.
                        objWindCodeData = new WindCodeData();
                        CommonRowFields();

                        // As for the skirt, corrosion text that does not parse throws and stops
                        // the report.
                        corrOuter = Convert.ToDouble(((ASMECylinder)item).frmCylinder.txtOuterCor_L.Text);
                        corrInner = Convert.ToDouble(((ASMECylinder)item).frmCylinder.txtInnerCor_L.Text);

                        // Example: OutsideRadius 24, corrOuter 0.125 and allowance 2 give effectOD
                        // = 48 − 0.25 + 2 = 49.75. No unit division is applied here, unlike the
                        // skirt.
                        effectOD = 2 * (((ASMECylinder)item).OutsideRadius) - 2 * corrOuter + effectODIncreased;
                        // Example: Z1 10, Z2 30 and referenceLineToGrade 5 give section length 20
                        // and a bottom elevation of 15.
                        sectionLength = ((ASMECylinder)item).Z2 - ((ASMECylinder)item).Z1;
                        bottomElevation = ((ASMECylinder)item).Z1 + referenceLineToGrade;
                        objWindCodeData.Component = ((ASMECylinder)item).frmCylinder.txtIdentifier.Text;
                        // The operating modulus is looked up at the internal temperature and saved
                        // in elasticityOp. elasticity is later replaced by the test-temperature
                        // lookup, and the corroded deflection must still use the operating value.
                        elasticity = new MaterialProperties(((ASMECylinder)item).frmCylinder.txtInternal_T.Text, (int)((ComboboxItem)((ASMECylinder)item).frmCylinder.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityOp = elasticity.elasticity;

                        // Inew uses the nominal diameters 2·OutsideRadius and InnerDiameter. Icor
                        // removes corrOuter from each side of the outside and adds corrInner to
                        // each side of the inside. Example: OutsideRadius 24, InnerDiameter 47 and
                        // both allowances 0.125 give 48/47 for Inew and 47.75/47.25 for Icor.
                        Inew = (1.0 / 64) * Math.PI * (Math.Pow(2.0 * ((ASMECylinder)item).OutsideRadius, 4) - Math.Pow(((ASMECylinder)item).InnerDiameter, 4));
                        Icor = (1.0 / 64) * Math.PI * (Math.Pow(2 * (((ASMECylinder)item).OutsideRadius - corrOuter), 4) - Math.Pow(((ASMECylinder)item).InnerDiameter + 2 * corrInner, 4));

                        objWindCodeData.CorOperElevation = bottomElevation;
                        objWindCodeData.CorEmptyElevation = (objWindCodeData.CorOperElevation).ToString("F2");
                        objWindCodeData.CorVcmElevation = (objWindCodeData.CorOperElevation).ToString("F2");
                        objWindCodeData.FieldHydroNewElevation = (objWindCodeData.CorOperElevation).ToString("F2");

                        objWindCodeData.CorOperEffOD = effectOD.ToString("F2");
                        objWindCodeData.CorEmptyEffOD = effectOD.ToString("F2");
                        objWindCodeData.CorVcmEffOD = effectOD.ToString("F2");
                        // Field hydro new adds back 2·corrOuter, reporting the uncorroded diameter
                        // plus the allowance; 49.75 becomes 50.
                        objWindCodeData.FieldHydroNewEffOD = (effectOD + 2 * corrOuter).ToString("F2");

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
                        // Minimum diameter is the corroded outside diameter without the allowance,
                        // for example 48 − 0.25 = 47.75.
                        objWindCodeData.MinDiameterCorOperating = ((2.0 * (((ASMECylinder)item).OutsideRadius) - 2 * corrOuter)).ToString("F2");
                        objWindCodeData.MinDiameterCorEmpty = objWindCodeData.MinDiameterCorOperating;
                        objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;
                        // Corroded cases use Icor, and field hydro new uses Inew.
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


                        // From here on elasticity holds the test-temperature value, which becomes
                        // elasticityField and the field hydro modulus. The corroded modulus
                        // columns were already written from the operating lookup.
                        elasticity = new MaterialProperties(((ASMECylinder)item).frmCylinder.txtTestTemp_T.Text, (int)((ComboboxItem)((ASMECylinder)item).frmCylinder.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityField = elasticity.elasticity;
                        objWindCodeData.FieldHydroNewModulus = elasticity.elasticity / 1000000;

                        // Platform shear is derived as for the skirt, using this cylinder's bottom
                        // elevation.
                        CircPlatformWindLoads cpwl = new CircPlatformWindLoads(topPlatformWindShear, uc1, bottomElevation, h, Kzt, Kd, V, gQ, gv, referenceLineToGrade, baseAboveGround);
                        if (cpwl.CorOperPltWindShear != null)
                        {
                            objWindCodeData.CorOperPltWindShear = cpwl.CorOperPltWindShear;
                            objWindCodeData.CorEmptyPltWindShear = cpwl.CorEmptyPltWindShear;
                            objWindCodeData.CorVcmPltWindShear = cpwl.CorVcmPltWindShear;
                            objWindCodeData.FieldHydroNewPltWindShear = cpwl.FieldHydroNewPltWindShear;
                        }
                        else
                        {
                            objWindCodeData.CorOperPltWindShear = "--";
                            objWindCodeData.CorEmptyPltWindShear = "--";
                            objWindCodeData.CorVcmPltWindShear = "--";
                            objWindCodeData.FieldHydroNewPltWindShear = "--";
                        }

                        // The corroded deflection pairs the operating modulus with Icor; the field
                        // deflection below pairs the test-temperature modulus with Inew.
                        DeflectionEnd def = new DeflectionEnd((((ASMECylinder)item).bottomWindMoment) * 12, ((ASMECylinder)item).bottomWindShear, sectionLength, elasticityOp, Icor, ref deflectionEnd, ref slopeEnd);
                        objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");


                        DeflectionEnd defField = new DeflectionEnd(((ASMECylinder)item).bottomWindMoment * 12, ((ASMECylinder)item).bottomWindShear, sectionLength, elasticityField, Inew, ref deflectionEndField, ref slopeEndField);
                        objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");

                        // Handles a cylinder whose span straddles baseAboveGround. Both
                        // comparisons are strict, so a cylinder that starts or ends exactly at the
                        // base is left as is. Example: bottomElevation 5, sectionLength 20 and
                        // baseAboveGround 10 satisfy 5 < 10 < 25.
                        if (baseAboveGround > bottomElevation && baseAboveGround < bottomElevation + sectionLength)
                        {
                            // Both report styles give the identifier the same " (top)" suffix.
                            if (uc1.isChineseReport)
                            {
                                objWindCodeData.Component = ((ASMECylinder)item).frmCylinder.txtIdentifier.Text + " (top)";
                            }
                            else
                            {
                                objWindCodeData.Component = ((ASMECylinder)item).frmCylinder.txtIdentifier.Text + " (top)";
                            }
                            // The fields rewritten in this block take the same values they were
                            // given above; only the label and the elevation end up different.
                            objWindCodeData.CorOperEffOD = effectOD.ToString("F2");
                            objWindCodeData.CorEmptyEffOD = effectOD.ToString("F2");
                            objWindCodeData.CorVcmEffOD = effectOD.ToString("F2");
                            objWindCodeData.FieldHydroNewEffOD = (effectOD + 2 * corrOuter).ToString("F2");
                            // The elevation becomes the cylinder top measured from the base: 5 +
                            // 20 − 10 = 15 in the example above.
                            objWindCodeData.CorOperElevation = bottomElevation + sectionLength - baseAboveGround;
                            objWindCodeData.CorEmptyElevation = (objWindCodeData.CorOperElevation).ToString("F2");
                            objWindCodeData.CorVcmElevation = (objWindCodeData.CorOperElevation).ToString("F2");
                            objWindCodeData.FieldHydroNewElevation = (objWindCodeData.CorOperElevation).ToString("F2");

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

                            DeflectionEnd def1 = new DeflectionEnd((((ASMECylinder)item).bottomWindMoment) * 12, ((ASMECylinder)item).bottomWindShear, sectionLength, elasticityOp, Icor,
                                ref deflectionEnd, ref slopeEnd);
                            objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                            objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                            objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");


                            DeflectionEnd defField1 = new DeflectionEnd(((ASMECylinder)item).bottomWindMoment * 12, ((ASMECylinder)item).bottomWindShear, sectionLength, elasticityField, Inew, ref deflectionEndField, ref slopeEndField);
                            objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");
                        }

                        WindPressureUS();
                        lstWindCodeData.Add(objWindCodeData);

                        break;
                    }
                    else if (item is TransitionASME && ((TransitionASME)item).Z1 == Zlist[i])
                    {
                        // Transitions are matched on Z1 and treated as a cylinder of the average
                        // inside diameter, with length OverAllLength.
                        objWindCodeData = new WindCodeData();
                        CommonRowFields();

                        corrOuter = Convert.ToDouble(((TransitionASME)item).frmTransitionWin.txtOuterCor_L.Text);
                        corrInner = Convert.ToDouble(((TransitionASME)item).frmTransitionWin.txtInnerCor_L.Text);

                        // Example: LargeEndID 60, SmallEndID 40, ConeThickness 0.5, corrOuter
                        // 0.125 and allowance 0 give an average ID of 50 and effectOD = 50 + 1 −
                        // 0.25 = 50.75.
                        effectOD = (((TransitionASME)item).LargeEndID + ((TransitionASME)item).SmallEndID) / 2 + 2 * ((TransitionASME)item).ConeThickness - 2 * corrOuter + effectODIncreased;
                        bottomElevation = ((TransitionASME)item).Z1 + referenceLineToGrade;
                        sectionLength = ((TransitionASME)item).OverAllLength;
                        objWindCodeData.Component = ((TransitionASME)item).frmTransitionWin.txtIdentifier.Text;
                        elasticity = new MaterialProperties(((TransitionASME)item).frmTransitionWin.txtInternal_T.Text, (int)((ComboboxItem)((TransitionASME)item).frmTransitionWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);

                        // Saved before the test-temperature lookup later in this branch replaces
                        // elasticity, as for cylinders.
                        elasticityOp = elasticity.elasticity;
                        double largeEndID = ((TransitionASME)item).LargeEndID;
                        double smallEndID = ((TransitionASME)item).SmallEndID;
                        double averageCidDiameter = (largeEndID + smallEndID) / 2.0;
                        // New section: Do = average + 2t and Di = average. Corroded section: Do
                        // loses 2·corrOuter and Di gains 2·corrInner. With the example numbers and
                        // corrInner 0.125, that is 51/50 new and 50.75/50.25 corroded.
                        Inew = (1.0 / 64) * Math.PI * (Math.Pow(averageCidDiameter + 2.0 * ((TransitionASME)item).ConeThickness, 4.0) - Math.Pow(averageCidDiameter, 4));
                        Icor = (1.0 / 64) * Math.PI * (Math.Pow(averageCidDiameter + 2.0 * ((TransitionASME)item).ConeThickness - 2 * corrOuter, 4.0) - Math.Pow(averageCidDiameter + 2 * corrInner, 4));

                        objWindCodeData.CorOperElevation = bottomElevation;
                        objWindCodeData.CorEmptyElevation = (objWindCodeData.CorOperElevation).ToString("F2");
                        objWindCodeData.CorVcmElevation = (objWindCodeData.CorOperElevation).ToString("F2");
                        objWindCodeData.FieldHydroNewElevation = (objWindCodeData.CorOperElevation).ToString("F2");

                        objWindCodeData.CorOperEffOD = effectOD.ToString("F2");
                        objWindCodeData.CorEmptyEffOD = effectOD.ToString("F2");
                        objWindCodeData.CorVcmEffOD = effectOD.ToString("F2");
                        // Unlike cylinders, field hydro new keeps the corroded effective OD.
                        objWindCodeData.FieldHydroNewEffOD = effectOD.ToString("F2");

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
                        objWindCodeData.CorOperInertia = Icor;
                        objWindCodeData.CorEmptyInertia = Icor;
                        objWindCodeData.CorVcmInertia = Icor;
                        objWindCodeData.FieldHydroNewInertia = Inew;

                        // Subtracting the allowance back out leaves the corroded outside diameter,
                        // 50.75 in the example.
                        objWindCodeData.MinDiameterCorOperating = (effectOD - effectODIncreased).ToString("F2");
                        objWindCodeData.MinDiameterCorEmpty = objWindCodeData.MinDiameterCorOperating;
                        objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;
                        // This is the test-temperature modulus for field hydro new; elasticityOp
                        // still holds the internal-temperature value for the corroded deflection.
                        elasticity = new MaterialProperties(((TransitionASME)item).frmTransitionWin.txtTestTemp_T.Text, (int)((ComboboxItem)((TransitionASME)item).frmTransitionWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityField = elasticity.elasticity;
                        objWindCodeData.FieldHydroNewModulus = elasticity.elasticity / 1000000;

                        CircPlatformWindLoads cpwl = new CircPlatformWindLoads(topPlatformWindShear, uc1, bottomElevation, h, Kzt, Kd, V, gQ, gv, referenceLineToGrade, baseAboveGround);
                        if (cpwl.CorOperPltWindShear != null)
                        {
                            objWindCodeData.CorOperPltWindShear = cpwl.CorOperPltWindShear;
                            objWindCodeData.CorEmptyPltWindShear = cpwl.CorEmptyPltWindShear;
                            objWindCodeData.CorVcmPltWindShear = cpwl.CorVcmPltWindShear;
                            objWindCodeData.FieldHydroNewPltWindShear = cpwl.FieldHydroNewPltWindShear;
                        }
                        else
                        {
                            objWindCodeData.CorOperPltWindShear = "--";
                            objWindCodeData.CorEmptyPltWindShear = "--";
                            objWindCodeData.CorVcmPltWindShear = "--";
                            objWindCodeData.FieldHydroNewPltWindShear = "--";
                        }

                        // Transition deflections are shown with two decimals, where the other
                        // branches use four.
                        DeflectionEnd def = new DeflectionEnd((((TransitionASME)item).bottomWindMoment) * 12, ((TransitionASME)item).bottomWindShear, sectionLength, elasticityOp, Icor,
                            ref deflectionEnd, ref slopeEnd);
                        objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F2");
                        objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F2");
                        objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F2");

                        DeflectionEnd defField = new DeflectionEnd(((TransitionASME)item).bottomWindMoment * 12, ((TransitionASME)item).bottomWindShear, sectionLength, elasticityField, Inew,
                            ref deflectionEndField, ref slopeEndField);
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
                        WindPressureUS();
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    }

                    else if (item is Ellipsoid && ((Ellipsoid)item).existingEllipsoidalElevation == Zlist[i])
                    {
                        // Heads are matched on existingEllipsoidalElevation. This branch does not
                        // call WindPressureUS; it computes the pressure fields itself at its end.
                        objWindCodeData = new WindCodeData();
                        CommonRowFields();
                        objWindCodeData.Component = ((Ellipsoid)item).frmEllipsoidal.txtIdentifier.Text;
                        elasticity = new MaterialProperties(((Ellipsoid)item).frmEllipsoidal.txtInternal_T.Text, (int)((ComboboxItem)((Ellipsoid)item).frmEllipsoidal.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        // Saved before the test-temperature lookup below replaces elasticity.
                        elasticityOp = elasticity.elasticity;

                        // Effective OD is the head diameter from the ellipsoidal head window when
                        // that window exists, otherwise from the hemispherical head window, with
                        // no allowance added. If neither exists, the effective OD fields are not
                        // assigned here.
                        if (((Ellipsoid)item).frmEllipsoidalHeadDimensions != null)
                        {
                            objWindCodeData.CorEmptyEffOD = (Convert.ToDouble(((Ellipsoid)item).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text)).ToString("F2");
                            objWindCodeData.CorOperEffOD = (Convert.ToDouble(((Ellipsoid)item).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text)).ToString("F2");
                            objWindCodeData.CorVcmEffOD = (Convert.ToDouble(((Ellipsoid)item).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text)).ToString("F2");
                            objWindCodeData.FieldHydroNewEffOD = (Convert.ToDouble(((Ellipsoid)item).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text)).ToString("F2");
                        }
                        else if (((Ellipsoid)item).frmHemiHeadDimWin != null)
                        {
                            objWindCodeData.CorEmptyEffOD = (Convert.ToDouble(((Ellipsoid)item).frmHemiHeadDimWin.txtHeadDia_L.Text)).ToString("F2");
                            objWindCodeData.CorOperEffOD = (Convert.ToDouble(((Ellipsoid)item).frmHemiHeadDimWin.txtHeadDia_L.Text)).ToString("F2");
                            objWindCodeData.CorVcmEffOD = (Convert.ToDouble(((Ellipsoid)item).frmHemiHeadDimWin.txtHeadDia_L.Text)).ToString("F2");
                            objWindCodeData.FieldHydroNewEffOD = (Convert.ToDouble(((Ellipsoid)item).frmHemiHeadDimWin.txtHeadDia_L.Text)).ToString("F2");
                        }
                        // The row elevation is the head's elevation plus referenceLineToGrade; the
                        // bottomElevation worked out in the seal-head blocks below does not change
                        // it.
                        objWindCodeData.CorOperElevation = ((Ellipsoid)item).existingEllipsoidalElevation + referenceLineToGrade;
                        objWindCodeData.CorEmptyElevation = (objWindCodeData.CorOperElevation).ToString("F2");
                        objWindCodeData.CorVcmElevation = (objWindCodeData.CorOperElevation).ToString("F2");
                        objWindCodeData.FieldHydroNewElevation = (objWindCodeData.CorOperElevation).ToString("F2");
                        objWindCodeData.CorEmptyModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorVcmModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorOperModulus = elasticity.elasticity / 1000000;
                        // As for cylinders, elasticity is replaced with the test-temperature value
                        // after the corroded modulus columns are written.
                        elasticity = new MaterialProperties(((Ellipsoid)item).frmEllipsoidal.txtTestTemp_T.Text, (int)((ComboboxItem)((Ellipsoid)item).frmEllipsoidal.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityField = elasticity.elasticity;
                        objWindCodeData.FieldHydroNewModulus = elasticity.elasticity / 1000000;

                        objWindCodeData.Elevation = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.IncreaseEffectiveOD = uc1.ud.frmWindCodeWinData.txtUSEffectOD_L;
                        objWindCodeData.WindCoefficient = uc1.ud.frmWindCodeWinData.txtWindCoef;
                        // RiskCategory first takes the elevation text, then the selected category;
                        // the second assignment is the one that remains.
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategorySelectedItem;
                        objWindCodeData.ExposureCategory = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
                        objWindCodeData.BasicWindSpeed = uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S;
                        objWindCodeData.WindDirFactor = uc1.ud.frmWindCodeWinData.txtUSWindDirFactor;
                        objWindCodeData.TopographicFactor = uc1.ud.frmWindCodeWinData.txtUSTopographicFactor;
                        // The head's minimum diameter comes from the current shell's inside
                        // diameter plus two nominal thicknesses, divided by 12; for example (96 +
                        // 2·0.5) / 12 gives "8.08".
                        objWindCodeData.MinDiameterCorOperating = ((uc1.ud.currentShellID + 2.0 * uc1.ud.currentShellNominalThickness) / 12).ToString("F2");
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

                        // headName picks the block: "firstSealHead" and "secondSealHead" each fill
                        // shear, moment, inertia and deflection, and any other name leaves those
                        // fields unset in this method.
                        if (item is Ellipsoid && ((Ellipsoid)item).headName == "firstSealHead")
                        {
                            // The projected area is half an ellipse with semi-axes ZLength and
                            // XLength, π·Z·X/2. Dividing it by 2·XLength gives a section length of
                            // π·ZLength/4; for example ZLength 12 gives about 9.42.
                            projectedArea = ((Ellipsoid)item).ZLength * ((Ellipsoid)item).XLength * Math.PI / 2;
                            sectionLength = projectedArea / 2 / ((Ellipsoid)item).XLength;
                            // The first seal head's bottom sits sectionLength below its elevation;
                            // the second head's sits above it.
                            bottomElevation = ((Ellipsoid)item).existingEllipsoidalElevation - sectionLength + referenceLineToGrade;
                            effectOD = 2 * ((Ellipsoid)item).XLength + effectODIncreased;
                            // Shear and moment come straight from the head object, rounded to
                            // whole numbers as in the other branches.
                            objWindCodeData.TotalWindShear = ((Ellipsoid)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorEmptyTotalWindShearBtm = ((Ellipsoid)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorVcmTotalWindShearBtm = ((Ellipsoid)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.FieldHydroNewTotalWindShearBtm = ((Ellipsoid)item).bottomWindShear.ToString("#,#0");

                            objWindCodeData.BendingMomentBottom = ((Ellipsoid)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorEmptyBendingMomentBtm = ((Ellipsoid)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorVcmBendingMomentBtm = ((Ellipsoid)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.FieldHydroNewBendingMomentBtm = ((Ellipsoid)item).bottomWindMoment.ToString("#,#0");
                            // These "N/A" strings are replaced a few lines below by the
                            // DeflectionEnd results.
                            objWindCodeData.CorOperDeflectionTop = "N/A";
                            objWindCodeData.CorEmptyDeflectionTop = "N/A";
                            objWindCodeData.CorVcmDeflectionTop = "N/A";
                            objWindCodeData.FieldHydroNewDeflectionTop = "N/A";
                            I = (1.0 / 64) * Math.PI * (Math.Pow((2.0 * ((Ellipsoid)item).YLength + 2.0 * ((Ellipsoid)item).Headthickness), 4) - Math.Pow((2.0 * ((Ellipsoid)item).YLength), 4));
                            // This first call fills the corroded cases using the operating
                            // modulus; the next fills field hydro new using the test-temperature
                            // modulus, each into its own ref targets.
                            DeflectionEnd defField = new DeflectionEnd(((Ellipsoid)item).bottomWindMoment * 12, ((Ellipsoid)item).bottomWindShear, sectionLength, elasticityOp, I,
                                ref deflectionEnd, ref slopeEnd);
                            objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                            objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                            objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");

                            DeflectionEnd defField1 = new DeflectionEnd(((Ellipsoid)item).bottomWindMoment * 12, ((Ellipsoid)item).bottomWindShear, sectionLength, elasticityField, I,
                                ref deflectionEndField, ref slopeEndField);
                            objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");
                        }
                        if (item is Ellipsoid && ((Ellipsoid)item).headName == "secondSealHead")
                        {
                            projectedArea = ((Ellipsoid)item).ZLength * ((Ellipsoid)item).XLength * Math.PI / 2;
                            sectionLength = projectedArea / 2 / ((Ellipsoid)item).XLength;
                            // For the second head, bottomElevation lies sectionLength above its
                            // elevation and is passed to TopPlatformWindLoads. Only this head's
                            // row gets platform shear from that call.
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
                            I = (1.0 / 64) * Math.PI * (Math.Pow((2.0 * ((Ellipsoid)item).YLength + 2.0 * ((Ellipsoid)item).Headthickness), 4) - Math.Pow((2.0 * ((Ellipsoid)item).YLength), 4));


                            // TopPlatformWindLoads takes the place of CircPlatformWindLoads here,
                            // with the same null test and "--" fallback. The first seal head sets
                            // no platform shear fields in this method.
                            TopPlatformWindLoads cpwl = new TopPlatformWindLoads(topPlatformWindShear, uc1, bottomElevation, baseAboveGround);
                            if (cpwl.CorOperPltWindShear != null)
                            {
                                objWindCodeData.CorOperPltWindShear = cpwl.CorOperPltWindShear;
                                objWindCodeData.CorEmptyPltWindShear = cpwl.CorEmptyPltWindShear;
                                objWindCodeData.CorVcmPltWindShear = cpwl.CorVcmPltWindShear;
                                objWindCodeData.FieldHydroNewPltWindShear = cpwl.FieldHydroNewPltWindShear;
                            }
                            else
                            {
                                objWindCodeData.CorOperPltWindShear = "--";
                                objWindCodeData.CorEmptyPltWindShear = "--";
                                objWindCodeData.CorVcmPltWindShear = "--";
                                objWindCodeData.FieldHydroNewPltWindShear = "--";
                            }

                            // Follows the same pairing as the first head: operating modulus for
                            // the corroded cases, test-temperature modulus for field hydro new,
                            // and one inertia for both.
                            DeflectionEnd def = new DeflectionEnd(((Ellipsoid)item).bottomWindMoment * 12, ((Ellipsoid)item).bottomWindShear, sectionLength, elasticityOp, I,
                                ref deflectionEnd, ref slopeEnd);
                            objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                            objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                            objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");

                            DeflectionEnd defField = new DeflectionEnd(((Ellipsoid)item).bottomWindMoment * 12, ((Ellipsoid)item).bottomWindShear, sectionLength, elasticityField, I,
                                ref deflectionEndField, ref slopeEndField);
                            objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");
                        }

                        // Velocity pressure factor 0.00256·Kzt·Kd·V², parsed back from the strings
                        // copied onto the row, so those inputs must be numeric text. Example: Kzt
                        // 1, Kd 0.95 and V 115 give 0.00256·0.95·13,225 ≈ 32.16.
                        objWindCodeData.qzFactor = 0.00256 * Convert.ToDouble(objWindCodeData.TopographicFactor) * Convert.ToDouble(objWindCodeData.WindDirFactor) * Convert.ToDouble(objWindCodeData.BasicWindSpeed) * Convert.ToDouble(objWindCodeData.BasicWindSpeed);
                        // Kz = 2.01·(|z|/zg)^(2/α), with z parsed from the two-decimal
                        // CorEmptyElevation text. Math.Abs prevents a negative base raised to a
                        // fractional power, which gives NaN. zg and alpha are read from the row,
                        // so they must already hold values here. Example: z 30, zg 900 and α 9.5
                        // give Kz ≈ 0.982, so qz ≈ 32.16·0.982 ≈ 31.6.
                        objWindCodeData.Kz = 2.01 * Math.Pow(Math.Abs(Convert.ToDouble(objWindCodeData.CorEmptyElevation)) / Convert.ToDouble(objWindCodeData.zg), 2 / Convert.ToDouble(objWindCodeData.alpha));
                        objWindCodeData.qz = objWindCodeData.qzFactor * objWindCodeData.Kz;
                        // The effective height is the larger of 0.6·h and Zmin, so short vessels
                        // never drop below the Zmin floor.
                        objWindCodeData.z_ = Math.Max((0.6 * Convert.ToDouble(objWindCodeData.h)), Convert.ToDouble(objWindCodeData.Zmin));
                        // Iz_ = c1·(33/z_)^(1/6). Writing 1.0/6 keeps the exponent fractional;
                        // integer 1/6 is 0 and would make Iz_ equal c1. The length scale Lz_ =
                        // l·(z_/33)^e1 is used next.
                        objWindCodeData.Iz_ = Convert.ToDouble(objWindCodeData.c1) * Math.Pow(33 / objWindCodeData.z_, 1.0 / 6);
                        objWindCodeData.Lz_ = Convert.ToDouble(objWindCodeData.l) * Math.Pow(objWindCodeData.z_ / 33, Convert.ToDouble(objWindCodeData.e1));
                        // Q = √(1 / (1 + 0.63·((b1 + h)/Lz_)^0.63)); a larger b1 + h relative to
                        // Lz_ lowers Q and with it the gust factor.
                        objWindCodeData.Q = Math.Sqrt(1 / (1 + 0.63 * Math.Pow((Convert.ToDouble(objWindCodeData.b1) + (Convert.ToDouble(objWindCodeData.h))) / objWindCodeData.Lz_, 0.63)));

                        // Example: gq = gv = 3.4, Iz_ 0.2 and Q 0.9 give G = 0.925·2.0404/2.156 ≈
                        // 0.875.
                        objWindCodeData.G = 0.925 * ((1 + 1.7 * Convert.ToDouble(objWindCodeData.gq) * objWindCodeData.Iz_ * objWindCodeData.Q) / (1 + 1.7 * Convert.ToDouble(objWindCodeData.gv) * objWindCodeData.Iz_));
                        // Operating pressure is 0.6·qz·Cf·G with a floor of 16. Example: qz 31.6,
                        // Cf 0.7 and G 0.875 give about 11.6, which is raised to 16.
                        objWindCodeData.WPop = 0.6 * objWindCodeData.qz * Convert.ToDouble(objWindCodeData.WindCoefficient) * objWindCodeData.G;
                        objWindCodeData.WPop = Math.Max(objWindCodeData.WPop, 16);
                        // Empty and VCM reuse the already floored WPop, so they equal it. Both
                        // hydro cases take 0.75 of it, again floored at 16, so a floored 16 gives
                        // 12 and is raised back to 16.
                        objWindCodeData.WPempt = Math.Max(objWindCodeData.WPop, 16);
                        objWindCodeData.WPvcm = Math.Max(objWindCodeData.WPop, 16);
                        objWindCodeData.WPhydroNew = Math.Max((0.75 * objWindCodeData.WPop), 16);
                        objWindCodeData.WPhydroCor = Math.Max((0.75 * objWindCodeData.WPop), 16);
                        // The head row is appended here because this branch does not share the
                        // WindPressureUS step used by the other branches.
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
