/*
 * Builds the US wind-code report rows for a vessel carried on support lugs and appends one
 * WindCodeData row per requested elevation to lstWindCodeData. A first pass over the solid models
 * sets the grade reference from the lug datum and reads the rectangular platform wind shear. A
 * second pass walks the requested Z1 values in order and turns the first matching lug, cylinder,
 * transition or ellipsoidal head into formatted report strings. A cylinder that the lug level
 * passes through is reported as a top or bottom piece, chosen by the section argument. Each row is
 * filled partly from shared class fields such as effectOD, bottomElevation and sectionLength, and
 * those fields must be set before WindPressureUS runs and the row is added.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using winForm = System.Windows.Forms;


namespace SubWindows
{
    public partial class WindCodeCalcs
    {
        /// <summary>
        /// z1List gives the elevations to report, in report order. section is compared with "top"
        /// and "bottom" to pick which piece of a component cut by the lug level is reported, and it
        /// is also appended to the lug label. A z1 value that matches no component adds no row. If
        /// several components share a value, only the first in SolidModels.Children order is
        /// reported, because each match ends with break.
        /// </summary>
        public void WindCodeLugsUS(System.Collections.Generic.List<double> z1List, string section)
        {
            // The user increase is added to every computed effective OD below. For example, 2
            // turns a corroded diameter of 47.75 into 49.75.
            effectODIncreased = Convert.ToDouble(uc1.ud.frmWindCodeWinData.txtUSEffectOD_L);
            // Stored in the shared Exposure field. The row header further down reads the same
            // combo selection directly.
            Exposure = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
            // First pass: it fixes the grade reference and the platform shear before any row is
            // built, because every elevation and platform load below is measured from these
            // values.
            foreach (var item in uc1.SolidModels.Children)
            {
                if (item is SupportLugsASME)
                {
                    // If the model has more than one lug, the last one in Children order sets
                    // zOffset and the reference line. Example: baseAboveGround 10 and
                    // DistanceToDatum 4 give a reference line of 6.
                    zOffset = ((SupportLugsASME)item).DistanceToDatum;
                    referenceLineToGrade = baseAboveGround - zOffset;
                }
                // This check runs on every child, so a negative value set by the lug branch above
                // is zeroed in the same iteration.
                if (referenceLineToGrade < 0.0)
                {
                    referenceLineToGrade = 0.0;
                }
                // A rectangular platform's Fs is kept for the circular and top platform load
                // calculations further down. If the model has no such platform, the field keeps
                // whatever value it held before.
                if (item is RectangularPlatformASME)
                {
                    topPlatformWindShear = ((RectangularPlatformASME)item).Fs;
                }
            }
            // Re-derives the lug level from the possibly clamped reference line. Unclamped, the
            // value does not change (6 + 4 = 10). With a base of 10 and a lug datum of 15, the
            // reference was clamped from -5 to 0, so the base becomes 15 and the lug level never
            // ends up below grade.
            baseAboveGround = referenceLineToGrade + zOffset;
            // Second pass: rows come out in z1List order, not in model order.
            for (int i = 0; i < z1List.Count; i++)
            {
                foreach (var item in uc1.SolidModels.Children)
                {
                    // Lugs are matched by exact double equality, so a list value pairs with a lug
                    // only when it equals the stored DistanceToDatum exactly.
                    if (item is SupportLugsASME && ((SupportLugsASME)item).DistanceToDatum == z1List[i])
                    {
                        // The row is a shared field rather than a local, so CommonRowFields and
                        // WindPressureUS, which take no arguments, can reach the row being built.
                        objWindCodeData = new WindCodeData();
                        CommonRowFields();
                        objWindCodeData.Component = ((SupportLugsASME)item).frmSupportLugsWin.txtIdentifier.Text + " (" + section + ")";
                        // For the top section the lug row's elevation is ring height plus both
                        // ring thicknesses, e.g. 8 + 1 + 1 = 10. For any other section text it is
                        // 0.
                        if (section == "top")
                        {
                            objWindCodeData.CorOperElevation = ((SupportLugsASME)item).RingHeight + ((SupportLugsASME)item).BaseRingThk + ((SupportLugsASME)item).TopRingThk;
                        }
                        else
                        {
                            objWindCodeData.CorOperElevation = 0;
                        }
                        // The lug row carries no loads of its own. The other elevations are fixed
                        // at "0", shears, moments and diameters at "N/A", deflections at "0.0000"
                        // and platform shears at "--". Unlike the shell rows, it gets no header
                        // fields, no material data and no WindPressureUS call.
                        objWindCodeData.CorEmptyElevation = "0";
                        objWindCodeData.CorVcmElevation = "0";
                        objWindCodeData.FieldHydroNewElevation = "0";
                        objWindCodeData.TotalWindShear = "N/A";
                        objWindCodeData.CorEmptyTotalWindShearBtm = "N/A";
                        objWindCodeData.CorVcmTotalWindShearBtm = "N/A";
                        objWindCodeData.FieldHydroNewTotalWindShearBtm = "N/A";
                        objWindCodeData.BendingMomentBottom = "N/A";
                        objWindCodeData.CorEmptyBendingMomentBtm = "N/A";
                        objWindCodeData.CorVcmBendingMomentBtm = "N/A";
                        objWindCodeData.FieldHydroNewBendingMomentBtm = "N/A";
                        objWindCodeData.CorOperEffOD = "N/A";
                        objWindCodeData.CorEmptyEffOD = "N/A";
                        objWindCodeData.CorVcmEffOD = "N/A";
                        objWindCodeData.FieldHydroNewEffOD = "N/A";
                        objWindCodeData.CorOperDeflectionTop = "0.0000";
                        objWindCodeData.CorEmptyDeflectionTop = "0.0000";
                        objWindCodeData.CorVcmDeflectionTop = "0.0000";
                        objWindCodeData.FieldHydroNewDeflectionTop = "0.0000";
                        objWindCodeData.CorOperPltWindShear = "--";
                        objWindCodeData.CorEmptyPltWindShear = "--";
                        objWindCodeData.CorVcmPltWindShear = "--";
                        objWindCodeData.FieldHydroNewPltWindShear = "--";
                        // break ends the scan of Children, so this z1 value yields exactly this
                        // one row.
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    }
                    else if (item is ASMECylinder && ((ASMECylinder)item).Z1 == z1List[i])
                    {
                        // Cylinder row, matched on an exact Z1 value.
                        objWindCodeData = new WindCodeData();
                        CommonRowFields();
                        // Both corrosion allowances are read from the cylinder's form text when
                        // the report runs. They are stored in shared fields that the inertia
                        // formulas further down also use.
                        corrOuter = Convert.ToDouble(((ASMECylinder)item).frmCylinder.txtOuterCor_L.Text);
                        corrInner = Convert.ToDouble(((ASMECylinder)item).frmCylinder.txtInnerCor_L.Text);
                        // Effective OD removes the outer corrosion from both sides and adds the
                        // user increase. Radius 24, outer corrosion 0.125 and increase 2 give 48 -
                        // 0.25 + 2 = 49.75.
                        effectOD = (2 * ((ASMECylinder)item).OutsideRadius) - (2 * corrOuter) + effectODIncreased;
                        // bottomElevation shifts Z1 by the grade reference, so it sits on the same
                        // scale as baseAboveGround. The cylinder spans bottomElevation to
                        // bottomElevation + sectionLength.
                        sectionLength = ((ASMECylinder)item).Z2 - ((ASMECylinder)item).Z1;
                        bottomElevation = ((ASMECylinder)item).Z1 + referenceLineToGrade;
                        objWindCodeData.Component = ((ASMECylinder)item).frmCylinder.txtIdentifier.Text;
                        // Four cases place the cylinder against the lug level. In this one the
                        // cylinder starts at or above the lugs, so the elevation is its bottom
                        // measured from the lugs, and the bottom shear and moment apply. Bottom 12
                        // and base 10 give 2.00.
                        if (baseAboveGround <= bottomElevation)
                        {
                            objWindCodeData.CorOperElevation = bottomElevation - baseAboveGround;
                            objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            objWindCodeData.CorOperEffOD = effectOD.ToString("F2");
                            objWindCodeData.CorEmptyEffOD = effectOD.ToString("F2");
                            objWindCodeData.CorVcmEffOD = effectOD.ToString("F2");
                            // The field hydro diameter adds the outer corrosion back, giving 49.75
                            // + 0.25 = 50.00 in the example. This matches the uncorroded inertia
                            // Inew used for that case.
                            objWindCodeData.FieldHydroNewEffOD = (effectOD + (2 * corrOuter)).ToString("F2");
                            // "#,#0" prints whole numbers with group separators, so 12345.6
                            // becomes "12,346".
                            objWindCodeData.TotalWindShear = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorEmptyTotalWindShearBtm = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorVcmTotalWindShearBtm = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.FieldHydroNewTotalWindShearBtm = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.BendingMomentBottom = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorEmptyBendingMomentBtm = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorVcmBendingMomentBtm = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.FieldHydroNewBendingMomentBtm = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                        }
                        else if (baseAboveGround > bottomElevation && baseAboveGround < (bottomElevation + sectionLength) && section == "top")
                        {
                            // The lug level lies strictly between the cylinder's ends and the top
                            // piece is requested. The row is labelled "(top)", measured from the
                            // cylinder's top end, and uses the top shear and moment. With bottom
                            // 5, length 10 and base 8, the elevation is 15 - 8 = 7.00.
                            if (uc1.isChineseReport)
                            {
                                objWindCodeData.Component = ((ASMECylinder)item).frmCylinder.txtIdentifier.Text + " (top)";
                            }
                            else
                            {
                                objWindCodeData.Component = ((ASMECylinder)item).frmCylinder.txtIdentifier.Text + " (top)";
                            }
                            objWindCodeData.CorOperElevation = bottomElevation + (sectionLength) - baseAboveGround;
                            objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            objWindCodeData.CorOperEffOD = effectOD.ToString("F2");
                            objWindCodeData.CorEmptyEffOD = effectOD.ToString("F2");
                            objWindCodeData.CorVcmEffOD = effectOD.ToString("F2");
                            objWindCodeData.FieldHydroNewEffOD = (effectOD + (2 * corrOuter)).ToString("F2");
                            objWindCodeData.TotalWindShear = ((ASMECylinder)item).topWindShear.ToString("#,#0");
                            objWindCodeData.CorEmptyTotalWindShearBtm = ((ASMECylinder)item).topWindShear.ToString("#,#0");
                            objWindCodeData.CorVcmTotalWindShearBtm = ((ASMECylinder)item).topWindShear.ToString("#,#0");
                            objWindCodeData.FieldHydroNewTotalWindShearBtm = ((ASMECylinder)item).topWindShear.ToString("#,#0");
                            objWindCodeData.BendingMomentBottom = ((ASMECylinder)item).topWindMoment.ToString("#,#0");
                            objWindCodeData.CorEmptyBendingMomentBtm = ((ASMECylinder)item).topWindMoment.ToString("#,#0");
                            objWindCodeData.CorVcmBendingMomentBtm = ((ASMECylinder)item).topWindMoment.ToString("#,#0");
                            objWindCodeData.FieldHydroNewBendingMomentBtm = ((ASMECylinder)item).topWindMoment.ToString("#,#0");
                        }
                        else if (baseAboveGround > bottomElevation && baseAboveGround < (bottomElevation + sectionLength) && section == "bottom")
                        {
                            // Same cut cylinder, bottom piece. The row is labelled "(bottom)" and
                            // measured from the bottom end, so its elevation is negative: 5 - 8 =
                            // -3.00 in the same example. It uses the bottom shear and moment.
                            if (uc1.isChineseReport)
                            {
                                objWindCodeData.Component = ((ASMECylinder)item).frmCylinder.txtIdentifier.Text + " (bottom)";
                            }
                            else
                            {
                                objWindCodeData.Component = ((ASMECylinder)item).frmCylinder.txtIdentifier.Text + " (bottom)";
                            }

                            objWindCodeData.CorOperElevation = bottomElevation - baseAboveGround;
                            objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            objWindCodeData.CorOperEffOD = effectOD.ToString("F2");
                            objWindCodeData.CorEmptyEffOD = effectOD.ToString("F2");
                            objWindCodeData.CorVcmEffOD = effectOD.ToString("F2");
                            objWindCodeData.FieldHydroNewEffOD = (effectOD + (2 * corrOuter)).ToString("F2");
                            objWindCodeData.TotalWindShear = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorEmptyTotalWindShearBtm = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorVcmTotalWindShearBtm = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.FieldHydroNewTotalWindShearBtm = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.BendingMomentBottom = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorEmptyBendingMomentBtm = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorVcmBendingMomentBtm = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.FieldHydroNewBendingMomentBtm = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                        }
                        else if (baseAboveGround >= (bottomElevation + sectionLength))
                        {
                            // The whole cylinder lies at or below the lug level, so its elevation
                            // is negative. Only this case also fills the minimum diameter, 2 ×
                            // radius - 2 × outer corrosion without the user increase, which is
                            // 47.75 in the example. If the lugs cut the cylinder and section is
                            // neither "top" nor "bottom", no case runs and the row keeps only the
                            // fields set outside this chain.
                            objWindCodeData.Component = ((ASMECylinder)item).frmCylinder.txtIdentifier.Text;
                            objWindCodeData.CorOperElevation = bottomElevation - baseAboveGround;
                            objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            objWindCodeData.CorOperEffOD = effectOD.ToString("F2");
                            objWindCodeData.CorEmptyEffOD = effectOD.ToString("F2");
                            objWindCodeData.CorVcmEffOD = effectOD.ToString("F2");
                            objWindCodeData.FieldHydroNewEffOD = (effectOD + (2 * corrOuter)).ToString("F2");
                            objWindCodeData.TotalWindShear = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorEmptyTotalWindShearBtm = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorVcmTotalWindShearBtm = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.FieldHydroNewTotalWindShearBtm = ((ASMECylinder)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.BendingMomentBottom = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorEmptyBendingMomentBtm = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorVcmBendingMomentBtm = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.FieldHydroNewBendingMomentBtm = ((ASMECylinder)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.MinDiameterCorOperating = ((2 * ((ASMECylinder)item).OutsideRadius) - (2 * corrOuter)).ToString("F2");
                            objWindCodeData.MinDiameterCorEmpty = objWindCodeData.MinDiameterCorOperating;
                            objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;
                        }
                        // The wind input header is copied from the wind data form into every shell
                        // row, so each row carries the full load definition.
                        objWindCodeData.Elevation = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.IncreaseEffectiveOD = uc1.ud.frmWindCodeWinData.txtUSEffectOD_L;
                        objWindCodeData.WindCoefficient = uc1.ud.frmWindCodeWinData.txtWindCoef;
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategory.ToString();
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategorySelectedItem;
                        objWindCodeData.ExposureCategory = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
                        objWindCodeData.BasicWindSpeed = uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S;
                        objWindCodeData.WindDirFactor = uc1.ud.frmWindCodeWinData.txtUSWindDirFactor;
                        objWindCodeData.TopographicFactor = uc1.ud.frmWindCodeWinData.txtUSTopographicFactor;
                        // The check box state becomes the literal text "Yes" or "No" in the
                        // report.
                        if (uc1.ud.frmWindCodeWinData.chEnforce == true)
                        {
                            objWindCodeData.EnforceMinLoading = "Yes";
                        }
                        else
                        {
                            objWindCodeData.EnforceMinLoading = "No";
                        }
                        // The operating modulus is looked up in the material table at the internal
                        // design temperature, for the material given by the selected
                        // ComboboxItem's Value. The cast and Value access throw if the cylinder
                        // form has no selected material.
                        elasticity = new MaterialProperties(((ASMECylinder)item).frmCylinder.txtInternal_T.Text, (int)((ComboboxItem)((ASMECylinder)item).frmCylinder.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityOp = elasticity.elasticity;
                        // Inew is the uncorroded ring, π/64 × (OD⁴ - ID⁴). Icor shrinks the OD by
                        // the outer corrosion and grows the ID by the inner corrosion. Radius 24,
                        // ID 46 and 0.125 on both faces give about 40,790 new and about 30,590
                        // corroded.
                        Inew = (Math.PI / 64) * (Math.Pow((2 * ((ASMECylinder)item).OutsideRadius), 4) - Math.Pow(((ASMECylinder)item).InnerDiameter, 4));
                        Icor = (Math.PI / 64) * (Math.Pow((2 * (((ASMECylinder)item).OutsideRadius - corrOuter)), 4) - Math.Pow(((ASMECylinder)item).InnerDiameter + (2 * corrInner), 4));
                        // Moduli are stored divided by 1,000,000, so 29,000,000 shows as 29. The
                        // three corroded cases share the one operating value.
                        objWindCodeData.CorEmptyModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorVcmModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorOperModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorOperInertia = Icor;
                        objWindCodeData.CorEmptyInertia = Icor;
                        objWindCodeData.CorVcmInertia = Icor;
                        // Only the field hydro case uses the uncorroded inertia.
                        objWindCodeData.FieldHydroNewInertia = Inew;
                        // Second lookup at the test temperature. It overwrites elasticity, so
                        // elasticityOp has to be captured before this line.
                        elasticity = new MaterialProperties(((ASMECylinder)item).frmCylinder.txtTestTemp_T.Text, (int)((ComboboxItem)((ASMECylinder)item).frmCylinder.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityField = elasticity.elasticity;
                        if (uc1.ud.units == "SI")
                        {
                            objWindCodeData.FieldHydroNewModulus = elasticity.elasticity / 1000000;
                        }
                        else
                        {
                            objWindCodeData.FieldHydroNewModulus = elasticity.elasticity / 1000000;
                        }
                        // Circular platform loads are computed at this component's
                        // bottomElevation. The fields h, Kzt, Kd, V, gQ and gv are not set
                        // anywhere in this method, so they carry whatever values earlier code
                        // left. A null operating shear means there is no platform result, and all
                        // four cases then show "--".
                        CircPlatformWindLoads circplatform = new CircPlatformWindLoads(topPlatformWindShear, uc1, bottomElevation, h, Kzt, Kd, V, gQ, gv, referenceLineToGrade, baseAboveGround);
                        if (circplatform.CorOperPltWindShear != null)
                        {
                            objWindCodeData.CorOperPltWindShear = circplatform.CorOperPltWindShear;
                            objWindCodeData.CorEmptyPltWindShear = circplatform.CorEmptyPltWindShear;
                            objWindCodeData.CorVcmPltWindShear = circplatform.CorVcmPltWindShear;
                            objWindCodeData.FieldHydroNewPltWindShear = circplatform.FieldHydroNewPltWindShear;
                        }
                        else
                        {
                            objWindCodeData.CorOperPltWindShear = "--";
                            objWindCodeData.CorEmptyPltWindShear = "--";
                            objWindCodeData.CorVcmPltWindShear = "--";
                            objWindCodeData.FieldHydroNewPltWindShear = "--";
                        }
                        // WindPressureUS runs after every row field and shared field for this
                        // cylinder is set, and before the row is added.
                        WindPressureUS();
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    }
                    else if (item is TransitionASME && ((TransitionASME)item).Z1 == z1List[i])
                    {
                        // Transition row, matched on an exact Z1 value.
                        objWindCodeData = new WindCodeData();
                        CommonRowFields();
                        corrOuter = Convert.ToDouble(((TransitionASME)item).frmTransitionWin.txtOuterCor_L.Text);
                        corrInner = Convert.ToDouble(((TransitionASME)item).frmTransitionWin.txtInnerCor_L.Text);
                        // Effective OD uses the mean of the two inside diameters plus both wall
                        // thicknesses. IDs 60 and 40, cone 0.5, corrosion 0.125 and increase 2
                        // give 50 + 1 - 0.25 + 2 = 52.75.
                        effectOD = (((TransitionASME)item).LargeEndID + ((TransitionASME)item).SmallEndID) / 2 + 2 * ((TransitionASME)item).ConeThickness - 2 * corrOuter + effectODIncreased;
                        bottomElevation = ((TransitionASME)item).Z1 + referenceLineToGrade;
                        // Section length is the transition's overall length, not Z2 - Z1. A
                        // transition is never split at the lug level, whatever section says.
                        sectionLength = ((TransitionASME)item).OverAllLength;
                        objWindCodeData.Component = ((TransitionASME)item).frmTransitionWin.txtIdentifier.Text;
                        elasticity = new MaterialProperties(((TransitionASME)item).frmTransitionWin.txtInternal_T.Text, (int)((ComboboxItem)((TransitionASME)item).frmTransitionWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityOp = elasticity.elasticity;
                        double largeEndId = ((TransitionASME)item).LargeEndID;
                        double smallEndId = ((TransitionASME)item).SmallEndID;
                        double averageDia = (largeEndId + smallEndId) / 2;
                        // Inertia treats the transition as a straight tube at the mean inside
                        // diameter. The new section runs from averageDia to averageDia + 2t. The
                        // corroded section shrinks the OD by 2 × outer corrosion and grows the ID
                        // by 2 × inner corrosion.
                        Inew = (Math.PI / 64) * (Math.Pow((averageDia) + 2 * ((TransitionASME)item).ConeThickness, 4) - Math.Pow(averageDia, 4));
                        Icor = (Math.PI / 64) * (Math.Pow(averageDia + 2 * ((TransitionASME)item).ConeThickness - 2 * corrOuter, 4) - Math.Pow((averageDia) + 2 * corrInner, 4));

                        // Elevation is always taken from the bottom end and is negative when the
                        // transition starts below the lugs.
                        objWindCodeData.CorOperElevation = bottomElevation - baseAboveGround;
                        objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F2");
                        objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F2");
                        objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F2");
                        objWindCodeData.CorOperEffOD = effectOD.ToString("F2");
                        objWindCodeData.CorEmptyEffOD = effectOD.ToString("F2");
                        objWindCodeData.CorVcmEffOD = effectOD.ToString("F2");
                        // Unlike the cylinder, the field hydro diameter keeps the corrosion
                        // deduction and equals the operating value.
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
                        // The minimum diameter drops only the user increase: 52.75 - 2 = 50.75 in
                        // the example.
                        objWindCodeData.MinDiameterCorOperating = (effectOD - effectODIncreased).ToString("F2");
                        objWindCodeData.MinDiameterCorEmpty = objWindCodeData.MinDiameterCorOperating;
                        objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;
                        // The test-temperature lookup must come after the operating modulus is
                        // written to the row and before the field deflection, which needs
                        // elasticityField.
                        elasticity = new MaterialProperties(((TransitionASME)item).frmTransitionWin.txtTestTemp_T.Text, (int)((ComboboxItem)((TransitionASME)item).frmTransitionWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityField = elasticity.elasticity;
                        objWindCodeData.FieldHydroNewModulus = elasticity.elasticity / 1000000;
                        // Same platform rule as the cylinder: a null operating shear from
                        // CircPlatformWindLoads gives "--" in all four cases.
                        CircPlatformWindLoads circplatform = new CircPlatformWindLoads(topPlatformWindShear, uc1, bottomElevation, h, Kzt, Kd, V, gQ, gv ,referenceLineToGrade, baseAboveGround);
                        if (circplatform.CorOperPltWindShear != null)
                        {
                            objWindCodeData.CorOperPltWindShear = circplatform.CorOperPltWindShear;
                            objWindCodeData.CorEmptyPltWindShear = circplatform.CorEmptyPltWindShear;
                            objWindCodeData.CorVcmPltWindShear = circplatform.CorVcmPltWindShear;
                            objWindCodeData.FieldHydroNewPltWindShear = circplatform.FieldHydroNewPltWindShear;
                        }
                        else
                        {
                            objWindCodeData.CorOperPltWindShear = "--";
                            objWindCodeData.CorEmptyPltWindShear = "--";
                            objWindCodeData.CorVcmPltWindShear = "--";
                            objWindCodeData.FieldHydroNewPltWindShear = "--";
                        }
                        // DeflectionEnd gets the bottom moment scaled by 12, the bottom shear, the
                        // section length, a modulus and an inertia. It returns the end deflection
                        // and slope through the ref fields. This operating run pairs elasticityOp
                        // with Icor.
                        DeflectionEnd dflEnd = new DeflectionEnd(((TransitionASME)item).bottomWindMoment * 12, ((TransitionASME)item).bottomWindShear, 
                                                                sectionLength, elasticityOp, Icor, ref deflectionEnd, ref slopeEnd);
                        // One four-decimal deflection is shown for all three corroded cases.
                        objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");
                        // The field hydro run repeats the call with the test-temperature modulus
                        // and the uncorroded inertia. It writes into separate ref fields, so the
                        // operating result above is kept.
                        DeflectionEnd dflEndField = new DeflectionEnd(((TransitionASME)item).bottomWindMoment * 12, ((TransitionASME)item).bottomWindShear, 
                                                                sectionLength, elasticityField, Inew, ref deflectionEndField, ref slopeEndField);
                        objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");
                        // Same form header as the cylinder rows.
                        objWindCodeData.Elevation = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.IncreaseEffectiveOD = uc1.ud.frmWindCodeWinData.txtUSEffectOD_L;
                        objWindCodeData.WindCoefficient = uc1.ud.frmWindCodeWinData.txtWindCoef;
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategory.ToString();
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategorySelectedItem;
                        objWindCodeData.ExposureCategory = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
                        objWindCodeData.BasicWindSpeed = uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S;
                        objWindCodeData.WindDirFactor = uc1.ud.frmWindCodeWinData.txtUSWindDirFactor;
                        objWindCodeData.TopographicFactor = uc1.ud.frmWindCodeWinData.txtUSTopographicFactor;
                        if (uc1.ud.frmWindCodeWinData.chEnforce == true)
                        {
                            objWindCodeData.EnforceMinLoading = "Yes";
                        }
                        else
                        {
                            objWindCodeData.EnforceMinLoading = "No";
                        }
                        // WindPressureUS again runs only after the transition's shared fields and
                        // row fields are complete.
                        WindPressureUS();
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    }
                    else if (item is Ellipsoid && ((Ellipsoid)item).existingEllipsoidalElevation == z1List[i])
                    {
                        // Head row, matched when the requested value equals the head's existing
                        // ellipsoidal elevation.
                        objWindCodeData = new WindCodeData();
                        CommonRowFields();
                        objWindCodeData.Component = ((Ellipsoid)item).frmEllipsoidal.txtIdentifier.Text;
                        elasticity = new MaterialProperties(((Ellipsoid)item).frmEllipsoidal.txtInternal_T.Text, (int)((ComboboxItem)((Ellipsoid)item).frmEllipsoidal.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityOp = elasticity.elasticity;
                        objWindCodeData.CorEmptyModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorVcmModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorOperModulus = elasticity.elasticity / 1000000;
                        // All four effective ODs are the head diameter text formatted to two
                        // decimals. The user increase is not applied to these report columns.
                        objWindCodeData.CorEmptyEffOD = Convert.ToDouble(((Ellipsoid)item).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text).ToString("F2");
                        objWindCodeData.CorOperEffOD = Convert.ToDouble(((Ellipsoid)item).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text).ToString("F2");
                        objWindCodeData.CorVcmEffOD = Convert.ToDouble(((Ellipsoid)item).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text).ToString("F2");
                        objWindCodeData.FieldHydroNewEffOD = Convert.ToDouble(((Ellipsoid)item).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text).ToString("F2");
                        // Elevation is the head's stored elevation shifted to grade and measured
                        // from the lug level.
                        objWindCodeData.CorOperElevation = ((Ellipsoid)item).existingEllipsoidalElevation + referenceLineToGrade - baseAboveGround;
                        objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F2");
                        objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F2");
                        objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F2");
                        // The minimum diameter comes from the current shell on uc1.ud, its inside
                        // diameter plus twice its nominal thickness, not from the head. ID 48 and
                        // thickness 0.5 give 49.00.
                        objWindCodeData.MinDiameterCorOperating = (uc1.ud.currentShellID + 2 * uc1.ud.currentShellNominalThickness).ToString("F2");
                        objWindCodeData.MinDiameterCorEmpty = objWindCodeData.MinDiameterCorOperating;
                        objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;
                        // Test-temperature modulus for the field hydro case. It must precede the
                        // deflection runs that use elasticityField.
                        elasticity = new MaterialProperties(((Ellipsoid)item).frmEllipsoidal.txtTestTemp_T.Text, (int)((ComboboxItem)((Ellipsoid)item).frmEllipsoidal.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityField = elasticity.elasticity;
                        objWindCodeData.FieldHydroNewModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.Elevation = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.IncreaseEffectiveOD = uc1.ud.frmWindCodeWinData.txtUSEffectOD_L;
                        objWindCodeData.WindCoefficient = uc1.ud.frmWindCodeWinData.txtWindCoef;
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategorySelectedItem;
                        objWindCodeData.ExposureCategory = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
                        objWindCodeData.BasicWindSpeed = uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S;
                        objWindCodeData.WindDirFactor = uc1.ud.frmWindCodeWinData.txtUSWindDirFactor;
                        objWindCodeData.TopographicFactor = uc1.ud.frmWindCodeWinData.txtUSTopographicFactor;
                        if (uc1.ud.frmWindCodeWinData.chEnforce == true)
                        {
                            objWindCodeData.EnforceMinLoading = "Yes";
                        }
                        else
                        {
                            objWindCodeData.EnforceMinLoading = "No";
                        }
                        // Only heads named "firstSealHead" or "secondSealHead" get loads,
                        // deflections and a bottom elevation. For any other name, effectOD,
                        // bottomElevation and sectionLength keep the previous component's values
                        // when WindPressureUS runs.
                        if (item is Ellipsoid && ((Ellipsoid)item).headName == "firstSealHead")
                        {
                            // Projected area is half an ellipse, π × Z × X / 2. Dividing it by the
                            // full width 2X reduces sectionLength to π × Z / 4, so Z 12 and X 24
                            // give about 452.4 and 9.42.
                            projectedArea = ((Ellipsoid)item).ZLength * ((Ellipsoid)item).XLength * Math.PI / 2;
                            sectionLength = projectedArea / 2 / ((Ellipsoid)item).XLength;
                            // The first head's bottom elevation lies sectionLength below its
                            // stored elevation. Its effectOD is the head width 2X plus the user
                            // increase.
                            bottomElevation = ((Ellipsoid)item).existingEllipsoidalElevation - sectionLength + referenceLineToGrade;
                            effectOD = 2 * ((Ellipsoid)item).XLength + effectODIncreased;
                            objWindCodeData.TotalWindShear = ((Ellipsoid)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorEmptyTotalWindShearBtm = ((Ellipsoid)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorVcmTotalWindShearBtm = ((Ellipsoid)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.FieldHydroNewTotalWindShearBtm = ((Ellipsoid)item).bottomWindShear.ToString("#,#0");
                            objWindCodeData.BendingMomentBottom = ((Ellipsoid)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorEmptyBendingMomentBtm = ((Ellipsoid)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorVcmBendingMomentBtm = ((Ellipsoid)item).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.FieldHydroNewBendingMomentBtm = ((Ellipsoid)item).bottomWindMoment.ToString("#,#0");
                            I = (Math.PI / 64) * (System.Math.Pow((2 * ((Ellipsoid)item).YLength + (2 * ((Ellipsoid)item).Headthickness)), 4) - System.Math.Pow((2 * ((Ellipsoid)item).YLength), 4));
                            // The operating deflection uses the bottom moment scaled by 12 and the
                            // bottom shear over sectionLength, returned through the ref fields.
                            DeflectionEnd dflEnd = new DeflectionEnd(((Ellipsoid)item).bottomWindMoment * 12, ((Ellipsoid)item).bottomWindShear, 
                                                                    sectionLength, elasticityOp, I, ref deflectionEnd, ref slopeEnd);
                            objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                            objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                            objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");
                            DeflectionEnd dflEndField = new DeflectionEnd(((Ellipsoid)item).bottomWindMoment * 12, ((Ellipsoid)item).bottomWindShear,
                                                                    sectionLength, elasticityField, I, ref deflectionEndField, ref slopeEndField);
                            // The field hydro deflection differs from the operating one only
                            // through elasticityField.
                            objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");
                        }
                        if (item is Ellipsoid && ((Ellipsoid)item).headName == "secondSealHead")
                        {
                            projectedArea = ((Ellipsoid)item).ZLength * ((Ellipsoid)item).XLength * Math.PI / 2;
                            sectionLength = projectedArea / 2 / ((Ellipsoid)item).XLength;
                            // The second head's bottom elevation lies sectionLength above its
                            // stored elevation, the mirror of the first head.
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
                            I = (Math.PI / 64) * (System.Math.Pow((2 * ((Ellipsoid)item).YLength + (2 * ((Ellipsoid)item).Headthickness)), 4) - System.Math.Pow((2 * ((Ellipsoid)item).YLength), 4));
                            // Only the second head takes the top platform load, built from the
                            // rectangular platform shear at its own bottom elevation. The first
                            // head assigns no platform shear.
                            TopPlatformWindLoads topPlatform = new TopPlatformWindLoads(topPlatformWindShear, uc1 , bottomElevation, baseAboveGround );
                            if (topPlatform.CorOperPltWindShear != null)
                            {
                                objWindCodeData.CorOperPltWindShear = topPlatform.CorOperPltWindShear;
                                objWindCodeData.CorEmptyPltWindShear = topPlatform.CorEmptyPltWindShear;
                                objWindCodeData.CorVcmPltWindShear = topPlatform.CorVcmPltWindShear;
                                objWindCodeData.FieldHydroNewPltWindShear = topPlatform.FieldHydroNewPltWindShear;
                            }
                            else
                            {
                                objWindCodeData.CorOperPltWindShear = "--";
                                objWindCodeData.CorEmptyPltWindShear = "--";
                                objWindCodeData.CorVcmPltWindShear = "--";
                                objWindCodeData.FieldHydroNewPltWindShear = "--";
                            }
                            // Deflection runs identical to the first head's, using this head's
                            // bottom shear, moment and sectionLength.
                            DeflectionEnd dflEnd = new DeflectionEnd(((Ellipsoid)item).bottomWindMoment * 12, ((Ellipsoid)item).bottomWindShear, 
                                                                    sectionLength, elasticityOp, I, ref deflectionEnd, ref slopeEnd);
                            objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                            objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                            objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");
                            DeflectionEnd dflEndField = new DeflectionEnd(((Ellipsoid)item).bottomWindMoment * 12, ((Ellipsoid)item).bottomWindShear,
                                                            sectionLength, elasticityField, I, ref deflectionEndField, ref slopeEndField);
                            objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");
                        }
                        // WindPressureUS runs for every head, named or not, before its row is
                        // added and the scan stops.
                        WindPressureUS();
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    }
                }
            }
        }
    }
}
