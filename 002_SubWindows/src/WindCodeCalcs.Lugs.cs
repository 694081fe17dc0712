/*
 * Turns a list of elevations into wind-load report rows for a vessel on support lugs, appended to
 * lstWindCodeData. A first pass over the solid models reads the lug datum and any rectangular
 * platform shear, then fixes referenceLineToGrade and baseAboveGround. Then, for each elevation,
 * the first matching lug, cylinder, transition or ellipsoidal head fills a fresh WindCodeData. The
 * row holds the elevation above the lug base, effective OD, shear, moment, modulus, inertia,
 * platform shear, deflection and wind pressures. The class fields serve as per-row scratch and
 * keep the last row's values after the call.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;

namespace SubWindows
{
	public partial class WindCodeCalcs
	{
		
		/// <summary>
		/// Builds one report row per entry in z1List, in list order, by matching each elevation to
		/// a lug, cylinder, transition or ellipsoidal head among the solid models. Lug, head and
		/// component elevations are compared with exact double equality, so a z1List value that
		/// differs by rounding from the model's own Z1 or elevation adds no row for that entry. The
		/// section argument only matters for a cylinder that straddles the lug elevation: "top"
		/// reports the part above the base and "bottom" the part below it, so a caller wanting both
		/// halves calls this twice.
		/// </summary>
		public void WindCodeLugs(List<double> z1List, string section)
		{
			// Parsed from the form text with the current culture, so a blank or non-numeric entry
			// throws here before any row is added. This increase is added to every computed
			// effective OD below, and is subtracted again for the transition's minimum diameter.
			effectODIncreased = Convert.ToDouble(uc1.ud.frmWindCodeWinData.txtUSEffectOD_L);
			// Stored in the shared field only. Each row below reads its exposure category again,
			// straight from the saved form data.
			Exposure = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
			// Runs over every child, so if the model holds more than one lug set or platform, the
			// last one found sets zOffset or the platform shear.
			foreach (object s in uc1.SolidModels.Children) {
				// Each lug set found replaces zOffset and referenceLineToGrade. For example,
				// baseAboveGround 3000 and DistanceToDatum 1200 give referenceLineToGrade 1800,
				// with nothing to clamp.
				if (s is SupportLugsASME) {
					zOffset = ((SupportLugsASME)s).DistanceToDatum;
					// Uses baseAboveGround as it stands on entry, so the result depends on what an
					// earlier call or caller left in that field.
					referenceLineToGrade = baseAboveGround - zOffset;
				}
				// Runs once per child, not just after a lug, so the clamp also applies to a value
				// left from an earlier call when no lug is present.
				if (referenceLineToGrade < 0) {
					referenceLineToGrade = 0;
				}
				if (s is RectangularPlatformASME) {
					// Without a rectangular platform, topPlatformWindShear keeps the value it held
					// before this call. That value goes into every platform calculation below.
					topPlatformWindShear = ((RectangularPlatformASME)s).Fs;
				}
			}
			// Rebuilt after the clamp, so when the lug datum sits above the entered base height
			// the base is raised to match the lug. With base 1000 and lug datum 1500,
			// referenceLineToGrade is clamped from -500 to 0 and baseAboveGround becomes 0 + 1500
			// = 1500. Every elevation below is measured relative to this value.
			baseAboveGround = referenceLineToGrade + zOffset;
			// Rows are appended in z1List order. An elevation that matches no child adds nothing,
			// so the list can end up shorter than z1List. Nothing here clears lstWindCodeData
			// first, so a second call appends after the rows of the first.
			for (int i = 0; i < z1List.Count; i++) {
                    // Only the first child that matches the current elevation produces a row,
                    // because each matching branch ends with break. A lug and a component at the
                    // same elevation give only whichever comes first in Children.
                    foreach (var s in uc1.SolidModels.Children) {
                    // The lug row is the zero-elevation reference point of the report. Shear,
                    // moment and effective OD are shown as "N/A", and deflection as zero.
                    if (s is SupportLugsASME && ((SupportLugsASME)s).DistanceToDatum == z1List[i]) {
                        // A new WindCodeData for each row, so rows already in the list are
                        // untouched when the shared objWindCodeData field is reassigned for the
                        // next one.
                        objWindCodeData = new WindCodeData();
                        // Called before any field is set, so the values assigned below override
                        // whatever this fills in, and fields not assigned below keep its values.
                        CommonRowFields();
                        objWindCodeData.Component = ((SupportLugsASME)s).frmSupportLugsWin.txtIdentifier.Text;
                        // CorOperElevation holds the elevation as a number; the empty, VCM and
                        // hydrotest cases carry it as text.
                        objWindCodeData.CorOperElevation = 0;
                        objWindCodeData.CorEmptyElevation = "0";
                        objWindCodeData.CorVcmElevation = "0";
                        objWindCodeData.FieldHydroNewElevation = "0";
                        // The lug row fills only its name, elevations, "N/A" shear, moment and OD,
                        // zero deflection and "--" platform shear. Modulus, inertia, minimum
                        // diameter and all wind pressure values keep whatever they held after
                        // CommonRowFields.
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
                        // Zero deflection at the reference point, written with the four decimals
                        // the other rows use.
                        objWindCodeData.CorOperDeflectionTop = "0.0000";
                        objWindCodeData.CorEmptyDeflectionTop = "0.0000";
                        objWindCodeData.CorVcmDeflectionTop = "0.0000";
                        objWindCodeData.FieldHydroNewDeflectionTop = "0.0000";
                        objWindCodeData.CorOperPltWindShear = "--";
                        objWindCodeData.CorEmptyPltWindShear = "--";
                        objWindCodeData.CorVcmPltWindShear = "--";
                        objWindCodeData.FieldHydroNewPltWindShear = "--";
                        // Appended, and the scan of children stops. A component later in Children
                        // at this same elevation therefore gives no row.
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    } else if (s is ASMECylinder && ((ASMECylinder)s).Z1 == z1List[i]) {
								// Cylinder rows start from CommonRowFields like the lug row.
								// Everything after this comes from the cylinder's own window texts
								// and its stored wind loads.
								objWindCodeData = new WindCodeData();
								CommonRowFields();
                        // Both allowances are parsed from the cylinder window text in the current
                        // culture, so a blank box throws. corrInner only feeds the corroded
                        // inertia below.
                        corrOuter = Convert.ToDouble(((ASMECylinder)s).frmCylinder.txtOuterCor_L.Text);
                        corrInner = Convert.ToDouble(((ASMECylinder)s).frmCylinder.txtInnerCor_L.Text);
                        // Corroded effective OD is the full OD less the outer corrosion on both
                        // sides plus the user increase. For example, radius 600, outer corrosion 3
                        // and increase 50 give 1200 - 6 + 50 = 1244.
                        effectOD = 2 * ((ASMECylinder)s).OutsideRadius - 2 * corrOuter + effectODIncreased;
                        // For example, Z1 2000 and Z2 5000 give a section length of 3000. This
                        // length is used both for the straddle test and for the end deflection.
                        sectionLength = ((ASMECylinder)s).Z2 - ((ASMECylinder)s).Z1;
                        // Converts the component's datum-based Z1 into the same grade-based frame
                        // as baseAboveGround so the two can be compared.
                        bottomElevation = ((ASMECylinder)s).Z1 + referenceLineToGrade;
                        // The plain identifier. The straddling branches overwrite it with a "
                        // (top)" or " (bottom)" suffix.
                        objWindCodeData.Component = ((ASMECylinder)s).frmCylinder.txtIdentifier.Text;
                        // The four branches place the cylinder relative to the lug base: entirely
                        // above it, straddling it (top or bottom half) or entirely below it. When
                        // a straddling cylinder meets a section that is neither "top" nor
                        // "bottom", no branch runs and the row keeps its CommonRowFields
                        // elevation, shear and moment values.
                        if (baseAboveGround <= bottomElevation) {
                            // Bottom at or above the base: the row carries the cylinder's bottom
                            // shear and moment, the same loads the deflection below uses.
                            if (uc1.ud.units == "SI") {
                                // Elevation is stored in metres for SI and in the model's length
                                // unit otherwise. For example, a bottom at 5000 mm with the base
                                // at 2000 mm gives 3.000.
                                objWindCodeData.CorOperElevation = (bottomElevation - baseAboveGround) / 1000;
                                objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F3");
                                objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F3");
                                objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F3");
                                // The shear and moment are held internally in kg and kg·mm and are
                                // converted only for display in SI. The four load cases all show
                                // the same component value.
                                objWindCodeData.TotalWindShear = Common.UnitsConverter.kgToN(((ASMECylinder)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm = Common.UnitsConverter.kgToN(((ASMECylinder)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = Common.UnitsConverter.kgToN(((ASMECylinder)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = Common.UnitsConverter.kgToN(((ASMECylinder)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.BendingMomentBottom = Common.UnitsConverter.kgmmToNm(((ASMECylinder)s).bottomWindMoment).ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((ASMECylinder)s).bottomWindMoment).ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((ASMECylinder)s).bottomWindMoment).ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((ASMECylinder)s).bottomWindMoment).ToString("#,#0");
                            } else {
                                // In US units the elevation stays in the model's length unit and
                                // is shown with two decimals instead of three.
                                objWindCodeData.CorOperElevation = (bottomElevation - baseAboveGround);
                                objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F2");
                                objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F2");
                                objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F2");
                                objWindCodeData.TotalWindShear = ((ASMECylinder)s).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm = ((ASMECylinder)s).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = ((ASMECylinder)s).bottomWindShear.ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = ((ASMECylinder)s).bottomWindShear.ToString("#,#0");
                                objWindCodeData.BendingMomentBottom = ((ASMECylinder)s).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = ((ASMECylinder)s).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = ((ASMECylinder)s).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = ((ASMECylinder)s).bottomWindMoment.ToString("#,#0");
                            }

                        } else if (baseAboveGround > bottomElevation && baseAboveGround < bottomElevation + sectionLength && section == "top") {
                            if (uc1.isChineseReport) {
                                objWindCodeData.Component = ((ASMECylinder)s).frmCylinder.txtIdentifier.Text + " (top)";
                            } else {
                                objWindCodeData.Component = ((ASMECylinder)s).frmCylinder.txtIdentifier.Text + " (top)";
                            }
                            if (uc1.ud.units == "SI") {
                                objWindCodeData.CorOperElevation = ((bottomElevation + sectionLength) - baseAboveGround) / 1000;
                                objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F3");
                                objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F3");
                                objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F3");
                                // Top shear and moment are converted for SI in the same way as the
                                // bottom values.
                                objWindCodeData.TotalWindShear = Common.UnitsConverter.kgToN(((ASMECylinder)s).topWindShear).ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm = Common.UnitsConverter.kgToN(((ASMECylinder)s).topWindShear).ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = Common.UnitsConverter.kgToN(((ASMECylinder)s).topWindShear).ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = Common.UnitsConverter.kgToN(((ASMECylinder)s).topWindShear).ToString("#,#0");
                                objWindCodeData.BendingMomentBottom = Common.UnitsConverter.kgmmToNm(((ASMECylinder)s).topWindMoment).ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((ASMECylinder)s).topWindMoment).ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((ASMECylinder)s).topWindMoment).ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((ASMECylinder)s).topWindMoment).ToString("#,#0");
                            } else {
                                objWindCodeData.CorOperElevation = (bottomElevation + sectionLength) - baseAboveGround;
                                objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F2");
                                objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F2");
                                objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F2");
                                
                                // US units keep the stored top values as they are, formatted as
                                // whole numbers.
                                objWindCodeData.TotalWindShear = ((ASMECylinder)s).topWindShear.ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm = ((ASMECylinder)s).topWindShear.ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = ((ASMECylinder)s).topWindShear.ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = ((ASMECylinder)s).topWindShear.ToString("#,#0");
                                
                                objWindCodeData.BendingMomentBottom = ((ASMECylinder)s).topWindMoment.ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = ((ASMECylinder)s).topWindMoment.ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = ((ASMECylinder)s).topWindMoment.ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = ((ASMECylinder)s).topWindMoment.ToString("#,#0");
                            }
                        } else if (baseAboveGround > bottomElevation && baseAboveGround < bottomElevation + sectionLength && section == "bottom") {
                            if (uc1.isChineseReport) {
                                objWindCodeData.Component = ((ASMECylinder)s).frmCylinder.txtIdentifier.Text + " (bottom)";
                            } else {
                                objWindCodeData.Component = ((ASMECylinder)s).frmCylinder.txtIdentifier.Text + " (bottom)";
                            }

                            if (uc1.ud.units == "SI") {
                                objWindCodeData.CorOperElevation = (bottomElevation - baseAboveGround) / 1000;
                                objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F3");
                                objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F3");
                                objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F3");
                                // Bottom shear and moment, converted for SI as in the other
                                // placements.
                                objWindCodeData.TotalWindShear = Common.UnitsConverter.kgToN(((ASMECylinder)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm = Common.UnitsConverter.kgToN(((ASMECylinder)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = Common.UnitsConverter.kgToN(((ASMECylinder)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = Common.UnitsConverter.kgToN(((ASMECylinder)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.BendingMomentBottom = Common.UnitsConverter.kgmmToNm(((ASMECylinder)s).bottomWindMoment).ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((ASMECylinder)s).bottomWindMoment).ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((ASMECylinder)s).bottomWindMoment).ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((ASMECylinder)s).bottomWindMoment).ToString("#,#0");
                            } else {
                                objWindCodeData.CorOperElevation = (bottomElevation - baseAboveGround);
                                objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F2");
                                objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F2");
                                objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F2");
                                objWindCodeData.TotalWindShear = ((ASMECylinder)s).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm = ((ASMECylinder)s).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = ((ASMECylinder)s).bottomWindShear.ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = ((ASMECylinder)s).bottomWindShear.ToString("#,#0");
                                objWindCodeData.BendingMomentBottom = ((ASMECylinder)s).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = ((ASMECylinder)s).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = ((ASMECylinder)s).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = ((ASMECylinder)s).bottomWindMoment.ToString("#,#0");
                            }
                        } else if (baseAboveGround >= bottomElevation + sectionLength) {
                            objWindCodeData.Component = ((ASMECylinder)s).frmCylinder.txtIdentifier.Text;

                            if (uc1.ud.units == "SI") {
                                objWindCodeData.CorOperElevation = (bottomElevation - baseAboveGround) / 1000;
                                objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F3");
                                objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F3");
                                objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F3");
                                // Three decimals in metres: an effective OD of 1244 mm shows as
                                // "1.244".
                                objWindCodeData.CorOperEffOD = (effectOD / 1000).ToString("F3");
                                objWindCodeData.CorEmptyEffOD = (effectOD / 1000).ToString("F3");
                                objWindCodeData.CorVcmEffOD = (effectOD / 1000).ToString("F3");
                                // The hydrotest column adds back the outer corrosion allowance,
                                // giving the uncorroded OD plus the user increase.
                                objWindCodeData.FieldHydroNewEffOD = ((effectOD + 2 * corrOuter) / 1000).ToString("F3");
                                objWindCodeData.TotalWindShear = Common.UnitsConverter.kgToN(((ASMECylinder)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm = Common.UnitsConverter.kgToN(((ASMECylinder)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = Common.UnitsConverter.kgToN(((ASMECylinder)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = Common.UnitsConverter.kgToN(((ASMECylinder)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.BendingMomentBottom = Common.UnitsConverter.kgmmToNm(((ASMECylinder)s).bottomWindMoment).ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((ASMECylinder)s).bottomWindMoment).ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((ASMECylinder)s).bottomWindMoment).ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((ASMECylinder)s).bottomWindMoment).ToString("#,#0");
                                // Minimum diameter leaves out the user increase. It is the
                                // corroded OD alone, for example 1200 - 6 = 1194.
                                objWindCodeData.MinDiameterCorOperating = ((2 * ((ASMECylinder)s).OutsideRadius - 2 * corrOuter) / 1000).ToString("F3");
                                // All three minimum-diameter columns share one string. In SI it
                                // has two decimals, so 1194 mm shows as "1.19" while the effective
                                // OD keeps three.
                                objWindCodeData.MinDiameterCorEmpty = objWindCodeData.MinDiameterCorOperating;
                                objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;
                            } else {
                                objWindCodeData.CorOperElevation = (bottomElevation - baseAboveGround);
                                objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F2");
                                objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F2");
                                objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F2");
                                objWindCodeData.CorOperEffOD = effectOD.ToString("F2");
                                objWindCodeData.CorEmptyEffOD = effectOD.ToString("F2");
                                objWindCodeData.CorVcmEffOD = effectOD.ToString("F2");
                                // As in SI, the hydrotest OD adds the outer corrosion back on both
                                // sides: 1244 + 6 = 1250.00.
                                objWindCodeData.FieldHydroNewEffOD = (effectOD + 2 * corrOuter).ToString("F2");

                                objWindCodeData.TotalWindShear = ((ASMECylinder)s).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm = ((ASMECylinder)s).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = ((ASMECylinder)s).bottomWindShear.ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = ((ASMECylinder)s).bottomWindShear.ToString("#,#0");

                                objWindCodeData.BendingMomentBottom = ((ASMECylinder)s).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = ((ASMECylinder)s).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = ((ASMECylinder)s).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = ((ASMECylinder)s).bottomWindMoment.ToString("#,#0");

                                
                                // The same corroded OD without the user increase, shown with two
                                // decimals in the model's length unit.
                                objWindCodeData.MinDiameterCorOperating = (2 * ((ASMECylinder)s).OutsideRadius - 2 * corrOuter).ToString("F2");
                                objWindCodeData.MinDiameterCorEmpty = objWindCodeData.MinDiameterCorOperating;
                                objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;
                            }
                        }
                        // The form-level wind inputs are copied as text and are identical on every
                        // row. The pressure chain below parses WindCoefficient, BasicWindSpeed,
                        // WindDirFactor and TopographicFactor back from these strings, so a blank
                        // one throws there.
                        objWindCodeData.Elevation = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.IncreaseEffectiveOD = uc1.ud.frmWindCodeWinData.txtUSEffectOD_L;
                        objWindCodeData.WindCoefficient = uc1.ud.frmWindCodeWinData.txtWindCoef;
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategory.ToString();
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategorySelectedItem;
                        objWindCodeData.ExposureCategory = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
                        objWindCodeData.BasicWindSpeed = uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S;
                        objWindCodeData.WindDirFactor = uc1.ud.frmWindCodeWinData.txtUSWindDirFactor;
                        objWindCodeData.TopographicFactor = uc1.ud.frmWindCodeWinData.txtUSTopographicFactor;
                        // Only sets the Yes or No text shown in the row.
                        if (uc1.ud.frmWindCodeWinData.chEnforce) {
                            objWindCodeData.EnforceMinLoading = "Yes";
                        } else {
                            objWindCodeData.EnforceMinLoading = "No";
                        }

                        // Modulus at design temperature, used for all corroded cases. The
                        // hydrotest modulus is taken separately below at test temperature.
                        elasticity = new MaterialProperties(((ASMECylinder)s).frmCylinder.txtInternal_T.Text, (int)((Common.ComboboxItem)((ASMECylinder)s).frmCylinder.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        // Copied out because the elasticity field is reused for the
                        // test-temperature lookup below. The corroded deflection still needs this
                        // design-temperature value.
                        elasticityOp = elasticity.elasticity;

                        // The constant is pi/64, so this is the second moment of area of a hollow
                        // circle, pi/64 * (Do^4 - Di^4), for the new (uncorroded) wall.
                        Inew = 0.04908738521234052 * (Math.Pow((2 * ((ASMECylinder)s).OutsideRadius), 4) -
                        Math.Pow((((ASMECylinder)s).InnerDiameter), 4));
                        // Corroded wall: the OD loses outer corrosion on both sides and the ID
                        // gains inner corrosion on both sides. For example, Do 1200, Di 1176 and
                        // both allowances 1.5 give pi/64 * (1197^4 - 1179^4).
                        Icor = 0.04908738521234052 * (Math.Pow((2 * (((ASMECylinder)s).OutsideRadius - corrOuter)), 4) -
                        Math.Pow((((ASMECylinder)s).InnerDiameter + 2 * corrInner), 4));

                        if (uc1.ud.units == "SI") {
                            // The stored modulus is divided by 1e6 for display in both unit
                            // systems.
                            objWindCodeData.CorEmptyModulus = (elasticity.elasticity / 1000000);
                            objWindCodeData.CorVcmModulus = (elasticity.elasticity / 1000000);
                            objWindCodeData.CorOperModulus = (elasticity.elasticity / 1000000);
                            // The inertia is in mm^4 internally and is shown in m^4 for SI.
                            objWindCodeData.CorOperInertia = Common.UnitsConverter.mm4Tom4(Icor);
                            objWindCodeData.CorEmptyInertia = Common.UnitsConverter.mm4Tom4(Icor);
                            objWindCodeData.CorVcmInertia = Common.UnitsConverter.mm4Tom4(Icor);
                            objWindCodeData.FieldHydroNewInertia = Common.UnitsConverter.mm4Tom4(Inew);
                        } else {
                            objWindCodeData.CorEmptyModulus = (elasticity.elasticity / 1000000);
                            objWindCodeData.CorVcmModulus = (elasticity.elasticity / 1000000);
                            objWindCodeData.CorOperModulus = (elasticity.elasticity / 1000000);
                            // In US units the inertia stays in the model's length unit to the
                            // fourth power.
                            objWindCodeData.CorOperInertia = Icor;
                            objWindCodeData.CorEmptyInertia = Icor;
                            objWindCodeData.CorVcmInertia = Icor;
                            objWindCodeData.FieldHydroNewInertia = Inew;
                        }

                        // Second lookup for the same material at the cylinder's test temperature.
                        // It replaces the design-temperature result in elasticity.
                        elasticity = new MaterialProperties(((ASMECylinder)s).frmCylinder.txtTestTemp_T.Text, (int)((Common.ComboboxItem)((ASMECylinder)s).frmCylinder.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        // Feeds the hydrotest deflection further down.
                        elasticityField = elasticity.elasticity;
                        if (uc1.ud.units == "SI") {
                            objWindCodeData.FieldHydroNewModulus = (elasticity.elasticity / 1000000);
                        } else {
                            objWindCodeData.FieldHydroNewModulus = (elasticity.elasticity / 1000000);
                        }

                        // Platform shear is computed from the top-platform shear found in the
                        // first loop. A null result means nothing applies at this elevation, and
                        // the row shows "--" in all cases.
                        CircPlatformWindLoads objCircPlatformWindLoads = new CircPlatformWindLoads(topPlatformWindShear, uc1, bottomElevation, h, Kzt, Kd, V, gQ, gv, referenceLineToGrade, baseAboveGround);
                        // Only CorOperPltWindShear is tested for null. When it is set, the other
                        // three results are copied as they are.
                        if (objCircPlatformWindLoads.CorOperPltWindShear != null) {
                            objWindCodeData.CorOperPltWindShear = objCircPlatformWindLoads.CorOperPltWindShear;
                            objWindCodeData.CorEmptyPltWindShear = objCircPlatformWindLoads.CorEmptyPltWindShear;
                            objWindCodeData.CorVcmPltWindShear = objCircPlatformWindLoads.CorVcmPltWindShear;
                            objWindCodeData.FieldHydroNewPltWindShear = objCircPlatformWindLoads.FieldHydroNewPltWindShear;
                        } else {
                            objWindCodeData.CorOperPltWindShear = "--";
                            objWindCodeData.CorEmptyPltWindShear = "--";
                            objWindCodeData.CorVcmPltWindShear = "--";
                            objWindCodeData.FieldHydroNewPltWindShear = "--";
                        }

                        // The bottom moment is multiplied by 12 before being passed to the
                        // end-deflection routine together with the bottom shear and section
                        // length. The corroded cases use the design-temperature modulus and
                        // corroded inertia.
                        Common.DeflectionEnd objCalDeflectionEnd = new Common.DeflectionEnd(((ASMECylinder)s).bottomWindMoment * 12, ((ASMECylinder)s).bottomWindShear, sectionLength, 
						elasticityOp, Icor, ref deflectionEnd, ref slopeEnd);

                        // Four decimals. The three corroded cases share one deflection because
                        // they use the same loads, modulus and inertia.
                        objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");

                        // The hydrotest deflection uses the test-temperature modulus and the
                        // uncorroded inertia, with the same loads.
                        Common.DeflectionEnd objCalDeflectionEndField = new Common.DeflectionEnd(((ASMECylinder)s).bottomWindMoment * 12, ((ASMECylinder)s).bottomWindShear, sectionLength, 
							elasticityField, Inew, ref deflectionEndField, ref slopeEndField);

                        // Shown with four decimals like the corroded cases, but from the
                        // test-temperature modulus and the new-wall inertia.
                        objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");

                        // Velocity pressure factor 0.00256 * Kzt * Kd * V^2. For example, Kzt 1,
                        // Kd 0.95 and V 115 give 0.00256 * 0.95 * 13225 ≈ 32.2.
                        objWindCodeData.qzFactor = 0.00256 * Convert.ToDouble(objWindCodeData.TopographicFactor) * Convert.ToDouble(objWindCodeData.WindDirFactor) *
                        Convert.ToDouble(objWindCodeData.BasicWindSpeed) * Convert.ToDouble(objWindCodeData.BasicWindSpeed);

                        // Power-law exposure coefficient 2.01 * (z/zg)^(2/alpha). Abs is used
                        // because rows below the lug base carry negative elevations. For example,
                        // z 30, zg 900 and alpha 9.5 give 2.01 * (30/900)^0.2105 ≈ 0.98. In SI, z
                        // is the metre value parsed from the formatted elevation string.
                        objWindCodeData.Kz = 2.01 * Math.Pow((Math.Abs(Convert.ToDouble(objWindCodeData.CorEmptyElevation)) / Convert.ToDouble(objWindCodeData.zg)), (2 / Convert.ToDouble(objWindCodeData.alpha)));
                        // Continuing the examples above, a qzFactor of 32.2 and a Kz of 0.98 give
                        // qz ≈ 31.6. At zero elevation Kz is 0, so qz and the unfloored WPop are 0
                        // too. zg, alpha, h, Zmin, c1, l, e1, b1, gq and gv are read back from the
                        // row as text, and no branch here writes them.
                        objWindCodeData.qz = objWindCodeData.qzFactor * objWindCodeData.Kz;
                        // Equivalent height z_ is 0.6*h, but never below Zmin.
                        objWindCodeData.z_ = Math.Max((0.6 * Convert.ToDouble(objWindCodeData.h)), Convert.ToDouble(objWindCodeData.Zmin));
                        // Turbulence intensity at z_, scaled from a 33 reference height by the
                        // sixth-root law.
                        objWindCodeData.Iz_ = Convert.ToDouble(objWindCodeData.c1) * Math.Pow((33 / objWindCodeData.z_), (1.0 / 6.0));
                        // For example, h 40 and Zmin 30 give z_ = max(24, 30) = 30. With c1 0.2,
                        // Iz_ = 0.2 * (33/30)^(1/6) ≈ 0.203. With l 320 and e1 0.33, Lz_ = 320 *
                        // (30/33)^0.33 ≈ 310.
                        objWindCodeData.Lz_ = Convert.ToDouble(objWindCodeData.l) * Math.Pow((objWindCodeData.z_ / 33), Convert.ToDouble(objWindCodeData.e1));
                        // Background response factor Q = sqrt(1 / (1 + 0.63 * ((b + h) / Lz)^0.63)).
                        // It shrinks toward zero as the structure grows relative to the integral
                        // length scale.
                        objWindCodeData.Q = Math.Sqrt(1 / (1 + 0.63 * Math.Pow(
                            ((Convert.ToDouble(objWindCodeData.b1) + Convert.ToDouble(objWindCodeData.h)) / objWindCodeData.Lz_), 0.63)));

                        // Gust effect factor. For example, with gq = gv = 3.4, Iz 0.2 and Q 0.9,
                        // it is 0.925 * (1 + 1.04) / (1 + 1.156) ≈ 0.876.
                        objWindCodeData.G = 0.925 * (1 + 1.7 * Convert.ToDouble(objWindCodeData.gq) * objWindCodeData.Iz_ * objWindCodeData.Q)
                        / (1 + 1.7 * Convert.ToDouble(objWindCodeData.gv) * objWindCodeData.Iz_);
                        // Design pressure 0.6 * qz * Cf * G, then raised to at least 16.
                        objWindCodeData.WPop = 0.6 * objWindCodeData.qz * Convert.ToDouble(objWindCodeData.WindCoefficient) * objWindCodeData.G;
                        // Floor on the operating pressure. For example, 0.6 * 31.6 * 0.7 * 0.876 ≈
                        // 11.6 is raised to 16.
                        objWindCodeData.WPop = Math.Max(objWindCodeData.WPop, 16);
                        // Built from the already-floored WPop, so empty and VCM equal operating.
                        objWindCodeData.WPempt = Math.Max(objWindCodeData.WPop, 16);
                        objWindCodeData.WPvcm = Math.Max(objWindCodeData.WPop, 16);
                        // Hydrotest cases take 75% of the floored operating pressure, but still
                        // not less than 16. For example, WPop 30 gives 22.5, while WPop 18 gives
                        // 16 rather than 13.5.
                        objWindCodeData.WPhydroNew = Math.Max(0.75 * objWindCodeData.WPop, 16);
                        // Same expression as WPhydroNew, so the new and corroded hydrotest
                        // pressures are always equal.
                        objWindCodeData.WPhydroCor = Math.Max(0.75 * objWindCodeData.WPop, 16);

                        // Appended, and the break ends the scan of children for this elevation.
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    } else if (s is TransitionASME && ((TransitionASME)s).Z1 == z1List[i]) {
                        // Transition rows have no straddle split. The cone is always reported from
                        // its Z1 with its bottom shear and moment, whatever the section argument.
                        objWindCodeData = new WindCodeData();
                        CommonRowFields();
                        // Parsed from the transition window text in the current culture, so a
                        // blank box throws.
                        corrOuter = Convert.ToDouble(((TransitionASME)s).frmTransitionWin.txtOuterCor_L.Text);
                        corrInner = Convert.ToDouble(((TransitionASME)s).frmTransitionWin.txtInnerCor_L.Text);
                        // The cone is treated as a cylinder of its average diameter: mean ID plus
                        // two wall thicknesses, less outer corrosion, plus the user increase. For
                        // example, IDs 1500 and 1000 with thickness 10, corrosion 3 and increase
                        // 50 give 1250 + 20 - 6 + 50 = 1314.
                        effectOD = (((TransitionASME)s).LargeEndID + ((TransitionASME)s).SmallEndID) / 2 + 2 * ((TransitionASME)s).ConeThickness - 2 * corrOuter + effectODIncreased;
                        // Grade-based bottom of the cone, used for the reported elevation and the
                        // platform calculation.
                        bottomElevation = ((TransitionASME)s).Z1 + referenceLineToGrade;
                        // Uses the overall length rather than Z2 - Z1, so the deflection spans the
                        // full cone length.
                        sectionLength = ((TransitionASME)s).OverAllLength;
                        objWindCodeData.Component = ((TransitionASME)s).frmTransitionWin.txtIdentifier.Text;

                        elasticity = new MaterialProperties(((TransitionASME)s).frmTransitionWin.txtInternal_T.Text, (int)((Common.ComboboxItem)((TransitionASME)s).frmTransitionWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        // Saved before elasticity is reused for the test temperature below.
                        elasticityOp = elasticity.elasticity;
                        double dActualLargeEndID = ((TransitionASME)s).LargeEndID;
                        double dActualSmallEndID = ((TransitionASME)s).SmallEndID;
                        // For example, 1500 and 1000 give an average ID of 1250, the diameter both
                        // inertias are built on.
                        double dActualAverageID = (dActualLargeEndID + dActualSmallEndID) / 2;
                        // pi/64 * (Do^4 - Di^4) on the average diameter. The new case uses the
                        // full thickness, and the corroded case trims corrosion from both faces.
                        Inew = 0.04908738521234052 * (Math.Pow((dActualAverageID + 2 * ((TransitionASME)s).ConeThickness), 4) -
                        Math.Pow((dActualAverageID), 4));
                        // Corroded wall: the OD loses outer corrosion on both sides and the ID
                        // gains inner corrosion on both sides. With average ID 1250, thickness 10
                        // and both allowances 3, this is pi/64 * (1264^4 - 1256^4).
                        Icor = 0.04908738521234052 * (Math.Pow(((dActualAverageID + 2 * ((TransitionASME)s).ConeThickness) - 2 * corrOuter), 4) -
                        Math.Pow(((dActualAverageID) + 2 * corrInner), 4));

                        // Unlike the cylinder rows, every transition row writes effective OD,
                        // modulus, inertia and minimum diameter, in both unit branches.
                        if (uc1.ud.units == "SI") {
                            // Elevation of the cone bottom relative to the lug base, in metres. It
                            // is negative when the cone starts below the base.
                            objWindCodeData.CorOperElevation = (bottomElevation - baseAboveGround) / 1000;
                            objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F3");
                            objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F3");
                            objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F3");
                            objWindCodeData.CorOperEffOD = (effectOD / 1000).ToString("F3");
                            objWindCodeData.CorEmptyEffOD = (effectOD / 1000).ToString("F3");
                            objWindCodeData.CorVcmEffOD = (effectOD / 1000).ToString("F3");
                            // Unlike the cylinder, the transition hydrotest column shows the same
                            // corroded effective OD as the other cases.
                            objWindCodeData.FieldHydroNewEffOD = (effectOD / 1000).ToString("F3");
                            // Bottom shear and moment, converted from the stored units for SI
                            // display.
                            objWindCodeData.TotalWindShear = Common.UnitsConverter.kgToN(((TransitionASME)s).bottomWindShear).ToString("#,#0");
                            objWindCodeData.CorEmptyTotalWindShearBtm = Common.UnitsConverter.kgToN(((TransitionASME)s).bottomWindShear).ToString("#,#0");
                            objWindCodeData.CorVcmTotalWindShearBtm = Common.UnitsConverter.kgToN(((TransitionASME)s).bottomWindShear).ToString("#,#0");
                            objWindCodeData.FieldHydroNewTotalWindShearBtm = Common.UnitsConverter.kgToN(((TransitionASME)s).bottomWindShear).ToString("#,#0");
                            objWindCodeData.BendingMomentBottom = Common.UnitsConverter.kgmmToNm(((TransitionASME)s).bottomWindMoment).ToString("#,#0");
                            objWindCodeData.CorEmptyBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((TransitionASME)s).bottomWindMoment).ToString("#,#0");
                            objWindCodeData.CorVcmBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((TransitionASME)s).bottomWindMoment).ToString("#,#0");
                            objWindCodeData.FieldHydroNewBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((TransitionASME)s).bottomWindMoment).ToString("#,#0");
                            objWindCodeData.CorEmptyModulus = (elasticity.elasticity / 1000000);
                            objWindCodeData.CorVcmModulus = (elasticity.elasticity / 1000000);
                            objWindCodeData.CorOperModulus = (elasticity.elasticity / 1000000);
                            // Inertias are converted from mm^4 to m^4, as for the cylinder.
                            objWindCodeData.CorOperInertia = Common.UnitsConverter.mm4Tom4(Icor);
                            objWindCodeData.CorEmptyInertia = Common.UnitsConverter.mm4Tom4(Icor);
                            objWindCodeData.CorVcmInertia = Common.UnitsConverter.mm4Tom4(Icor);
                            objWindCodeData.FieldHydroNewInertia = Common.UnitsConverter.mm4Tom4(Inew);
                            // Subtracting the user increase leaves the corroded average OD.
                            objWindCodeData.MinDiameterCorOperating = ((effectOD - effectODIncreased) / 1000).ToString("F2");
                            objWindCodeData.MinDiameterCorEmpty = objWindCodeData.MinDiameterCorOperating;
                            objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;

                        } else {
                            objWindCodeData.CorOperElevation = bottomElevation - baseAboveGround;
                            objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            objWindCodeData.CorOperEffOD = effectOD.ToString("F2");
                            objWindCodeData.CorEmptyEffOD = effectOD.ToString("F2");
                            objWindCodeData.CorVcmEffOD = effectOD.ToString("F2");
                            objWindCodeData.FieldHydroNewEffOD = effectOD.ToString("F2");
                            // US units show the stored bottom values as whole numbers.
                            objWindCodeData.TotalWindShear = ((TransitionASME)s).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorEmptyTotalWindShearBtm = ((TransitionASME)s).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorVcmTotalWindShearBtm = ((TransitionASME)s).bottomWindShear.ToString("#,#0");
                            objWindCodeData.FieldHydroNewTotalWindShearBtm = ((TransitionASME)s).bottomWindShear.ToString("#,#0");
                            
                            objWindCodeData.BendingMomentBottom = ((TransitionASME)s).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorEmptyBendingMomentBtm = ((TransitionASME)s).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorVcmBendingMomentBtm = ((TransitionASME)s).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.FieldHydroNewBendingMomentBtm = ((TransitionASME)s).bottomWindMoment.ToString("#,#0");
                            // Modulus divided by 1e6 for display, the same as in the SI branch.
                            objWindCodeData.CorEmptyModulus = (elasticity.elasticity / 1000000);
                            objWindCodeData.CorVcmModulus = (elasticity.elasticity / 1000000);
                            objWindCodeData.CorOperModulus = (elasticity.elasticity / 1000000);
                            objWindCodeData.CorOperInertia = Icor;
                            objWindCodeData.CorEmptyInertia = Icor;
                            objWindCodeData.CorVcmInertia = Icor;
                            objWindCodeData.FieldHydroNewInertia = Inew;
                            
                            // For example, an effective OD of 1314 with increase 50 gives
                            // "1264.00", the corroded average OD.
                            objWindCodeData.MinDiameterCorOperating = (effectOD - effectODIncreased).ToString("F2");
                            objWindCodeData.MinDiameterCorEmpty = objWindCodeData.MinDiameterCorOperating;
                            objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;
                        }

                        // Test-temperature lookup for the hydrotest modulus and deflection. It
                        // replaces the design-temperature result in elasticity.
                        elasticity = new MaterialProperties(((TransitionASME)s).frmTransitionWin.txtTestTemp_T.Text, (int)((Common.ComboboxItem)((TransitionASME)s).frmTransitionWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityField = elasticity.elasticity;
                        if (uc1.ud.units == "SI") {
                            objWindCodeData.FieldHydroNewModulus = (elasticity.elasticity / 1000000);
                        } else {
                            objWindCodeData.FieldHydroNewModulus = (elasticity.elasticity / 1000000);
                        }

                        // Same platform calculation as for cylinders, fed the cone's bottom
                        // elevation.
                        CircPlatformWindLoads objCircPlatformWindLoads = new CircPlatformWindLoads(topPlatformWindShear, uc1, bottomElevation, h, Kzt, Kd, V, gQ, gv, referenceLineToGrade, baseAboveGround);
                        if (objCircPlatformWindLoads.CorOperPltWindShear != null) {
                            objWindCodeData.CorOperPltWindShear = objCircPlatformWindLoads.CorOperPltWindShear;
                            objWindCodeData.CorEmptyPltWindShear = objCircPlatformWindLoads.CorEmptyPltWindShear;
                            objWindCodeData.CorVcmPltWindShear = objCircPlatformWindLoads.CorVcmPltWindShear;
                            objWindCodeData.FieldHydroNewPltWindShear = objCircPlatformWindLoads.FieldHydroNewPltWindShear;
                        } else {
                            objWindCodeData.CorOperPltWindShear = "--";
                            objWindCodeData.CorEmptyPltWindShear = "--";
                            objWindCodeData.CorVcmPltWindShear = "--";
                            objWindCodeData.FieldHydroNewPltWindShear = "--";
                        }

                        // Deflection over the full overall length, with the design-temperature
                        // modulus and the corroded average-diameter inertia.
                        Common.DeflectionEnd objCalDeflectionEnd = new Common.DeflectionEnd(((TransitionASME)s).bottomWindMoment * 12, ((TransitionASME)s).bottomWindShear, sectionLength, 
						elasticityOp, Icor, ref deflectionEnd, ref slopeEnd);
                        objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                        objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");

                        // Hydrotest deflection with the test-temperature modulus and the
                        // uncorroded inertia, under the same loads.
                        Common.DeflectionEnd objCalDeflectionEndField = new Common.DeflectionEnd(((TransitionASME)s).bottomWindMoment * 12, ((TransitionASME)s).bottomWindShear, sectionLength,
						elasticityField, Inew, ref deflectionEndField, ref slopeEndField);
                        objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");
                        // Same form inputs as the cylinder row, copied as text.
                        objWindCodeData.Elevation = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.IncreaseEffectiveOD = uc1.ud.frmWindCodeWinData.txtUSEffectOD_L;
                        objWindCodeData.WindCoefficient = uc1.ud.frmWindCodeWinData.txtWindCoef;
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategory.ToString();
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategorySelectedItem;
                        objWindCodeData.ExposureCategory = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
                        objWindCodeData.BasicWindSpeed = uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S;
                        objWindCodeData.WindDirFactor = uc1.ud.frmWindCodeWinData.txtUSWindDirFactor;
                        objWindCodeData.TopographicFactor = uc1.ud.frmWindCodeWinData.txtUSTopographicFactor;
                        if (uc1.ud.frmWindCodeWinData.chEnforce) {
                            objWindCodeData.EnforceMinLoading = "Yes";
                        } else {
                            objWindCodeData.EnforceMinLoading = "No";
                        }
                        // Same velocity pressure, gust and minimum-pressure chain as the cylinder
                        // row, evaluated at the cone's reported elevation.
                        objWindCodeData.qzFactor = 0.00256 * Convert.ToDouble(objWindCodeData.TopographicFactor) * Convert.ToDouble(objWindCodeData.WindDirFactor) *
                        Convert.ToDouble(objWindCodeData.BasicWindSpeed) * Convert.ToDouble(objWindCodeData.BasicWindSpeed);

                        objWindCodeData.Kz = 2.01 * Math.Pow((Math.Abs(Convert.ToDouble(objWindCodeData.CorEmptyElevation)) / Convert.ToDouble(objWindCodeData.zg)), (2 / Convert.ToDouble(objWindCodeData.alpha)));
                        objWindCodeData.qz = objWindCodeData.qzFactor * objWindCodeData.Kz;
                        objWindCodeData.z_ = Math.Max((0.6 * Convert.ToDouble(objWindCodeData.h)), Convert.ToDouble(objWindCodeData.Zmin));
                        objWindCodeData.Iz_ = Convert.ToDouble(objWindCodeData.c1) * Math.Pow((33 / objWindCodeData.z_), (1.0 / 6.0));
                        objWindCodeData.Lz_ = Convert.ToDouble(objWindCodeData.l) * Math.Pow((objWindCodeData.z_ / 33), Convert.ToDouble(objWindCodeData.e1));
                        objWindCodeData.Q = Math.Sqrt(1 / (1 + 0.63 * Math.Pow(
                            ((Convert.ToDouble(objWindCodeData.b1) + Convert.ToDouble(objWindCodeData.h)) / objWindCodeData.Lz_), 0.63)));

                        objWindCodeData.G = 0.925 * (1 + 1.7 * Convert.ToDouble(objWindCodeData.gq) * objWindCodeData.Iz_ * objWindCodeData.Q)
                        / (1 + 1.7 * Convert.ToDouble(objWindCodeData.gv) * objWindCodeData.Iz_);
                        // Floored to 16, then repeated for the empty and VCM cases. The hydrotest
                        // cases take 75% of it with the same floor.
                        objWindCodeData.WPop = 0.6 * objWindCodeData.qz * Convert.ToDouble(objWindCodeData.WindCoefficient) * objWindCodeData.G;
                        objWindCodeData.WPop = Math.Max(objWindCodeData.WPop, 16);
                        objWindCodeData.WPempt = Math.Max(objWindCodeData.WPop, 16);
                        objWindCodeData.WPvcm = Math.Max(objWindCodeData.WPop, 16);
                        objWindCodeData.WPhydroNew = Math.Max(0.75 * objWindCodeData.WPop, 16);
                        objWindCodeData.WPhydroCor = Math.Max(0.75 * objWindCodeData.WPop, 16);

                        // Appended; the break ends the scan of children for this elevation.
                        lstWindCodeData.Add(objWindCodeData);
                        break;


                    } else if (s is Ellipsoid && ((Ellipsoid)s).existingEllipsoidalElevation == z1List[i]) {
                        // Heads are matched on existingEllipsoidalElevation rather than Z1. Like
                        // the other branches, they start from CommonRowFields.
                        objWindCodeData = new WindCodeData();
                        CommonRowFields();
                        objWindCodeData.Component = ((Ellipsoid)s).frmEllipsoidal.txtIdentifier.Text;
                        // Modulus at the head's design temperature, kept in elasticityOp for the
                        // seal-head deflections.
                        elasticity = new MaterialProperties(((Ellipsoid)s).frmEllipsoidal.txtInternal_T.Text, (int)((Common.ComboboxItem)((Ellipsoid)s).frmEllipsoidal.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityOp = elasticity.elasticity;

                        // Both unit branches set the modulus, effective OD, elevation and minimum
                        // diameter. Shear, moment, deflection and platform shear are written only
                        // for the two seal heads further down.
                        if (uc1.ud.units == "SI") {
                            objWindCodeData.CorEmptyModulus = (elasticity.elasticity / 1000000);
                            objWindCodeData.CorVcmModulus = (elasticity.elasticity / 1000000);
                            objWindCodeData.CorOperModulus = (elasticity.elasticity / 1000000);
                            // The effective OD for heads comes straight from the entered head
                            // diameter, with no corrosion or user increase applied.
                            objWindCodeData.CorEmptyEffOD = (Convert.ToDouble(((Ellipsoid)s).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text) / 1000).ToString("F3");
                            objWindCodeData.CorOperEffOD = (Convert.ToDouble(((Ellipsoid)s).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text) / 1000).ToString("F3");
                            objWindCodeData.CorVcmEffOD = (Convert.ToDouble(((Ellipsoid)s).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text) / 1000).ToString("F3");
                            objWindCodeData.FieldHydroNewEffOD = (Convert.ToDouble(((Ellipsoid)s).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text) / 1000).ToString("F3");
                            // Reported at the head's own elevation. The shifted bottomElevation
                            // worked out later for a seal head changes neither this column nor the
                            // Kz computed from it.
                            objWindCodeData.CorOperElevation = ((((Ellipsoid)s).existingEllipsoidalElevation + referenceLineToGrade) - baseAboveGround) / 1000;
                            objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F3");
                            objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F3");
                            objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F3");
                            // Minimum diameter for a head is taken from the current shell ID plus
                            // twice its nominal thickness, not from the head's own dimensions.
                            objWindCodeData.MinDiameterCorOperating = ((uc1.ud.currentShellID + 2 * uc1.ud.currentShellNominalThickness) / 1000).ToString("F2");
                            objWindCodeData.MinDiameterCorEmpty = objWindCodeData.MinDiameterCorOperating;
                            objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;
                        } else {
                            objWindCodeData.CorEmptyModulus = (elasticity.elasticity / 1000000);
                            objWindCodeData.CorVcmModulus = (elasticity.elasticity / 1000000);
                            objWindCodeData.CorOperModulus = (elasticity.elasticity / 1000000);
                            // The head diameter text is parsed and shown with two decimals, with
                            // no corrosion or increase applied.
                            objWindCodeData.CorEmptyEffOD = Convert.ToDouble(((Ellipsoid)s).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text).ToString("F2");
                            objWindCodeData.CorOperEffOD = Convert.ToDouble(((Ellipsoid)s).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text).ToString("F2");
                            objWindCodeData.CorVcmEffOD = Convert.ToDouble(((Ellipsoid)s).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text).ToString("F2");
                            objWindCodeData.FieldHydroNewEffOD = Convert.ToDouble(((Ellipsoid)s).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text).ToString("F2");
                            // Same elevation rule as in SI, left in the model's length unit.
                            objWindCodeData.CorOperElevation = (((Ellipsoid)s).existingEllipsoidalElevation + referenceLineToGrade) - baseAboveGround;
                            objWindCodeData.CorEmptyElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            objWindCodeData.CorVcmElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            objWindCodeData.FieldHydroNewElevation = objWindCodeData.CorOperElevation.ToString("F2");
                            
                            // Taken from the shell dimensions held in uc1.ud and shown with two
                            // decimals.
                            objWindCodeData.MinDiameterCorOperating = (uc1.ud.currentShellID + 2 * uc1.ud.currentShellNominalThickness).ToString("F2");
                            objWindCodeData.MinDiameterCorEmpty = objWindCodeData.MinDiameterCorOperating;
                            objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;
                        }

                        // Test-temperature lookup for the hydrotest modulus and the seal-head
                        // hydrotest deflection.
                        elasticity = new MaterialProperties(((Ellipsoid)s).frmEllipsoidal.txtTestTemp_T.Text, (int)((Common.ComboboxItem)((Ellipsoid)s).frmEllipsoidal.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityField = elasticity.elasticity;
                        if (uc1.ud.units == "SI") {
                            objWindCodeData.FieldHydroNewModulus = (elasticity.elasticity / 1000000);
                        } else {
                            objWindCodeData.FieldHydroNewModulus = (elasticity.elasticity / 1000000);
                        }

                        // Form inputs copied as text, as in the shell and cone rows.
                        objWindCodeData.Elevation = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.IncreaseEffectiveOD = uc1.ud.frmWindCodeWinData.txtUSEffectOD_L;
                        objWindCodeData.WindCoefficient = uc1.ud.frmWindCodeWinData.txtWindCoef;
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategorySelectedItem;
                        objWindCodeData.ExposureCategory = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
                        objWindCodeData.BasicWindSpeed = uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S;
                        objWindCodeData.WindDirFactor = uc1.ud.frmWindCodeWinData.txtUSWindDirFactor;
                        objWindCodeData.TopographicFactor = uc1.ud.frmWindCodeWinData.txtUSTopographicFactor;
                        if (uc1.ud.frmWindCodeWinData.chEnforce) {
                            objWindCodeData.EnforceMinLoading = "Yes";
                        } else {
                            objWindCodeData.EnforceMinLoading = "No";
                        }


                        // A head whose headName matches neither seal-head name gets no shear,
                        // moment, deflection or platform shear here. Those columns keep their
                        // CommonRowFields values, and sectionLength, bottomElevation and effectOD
                        // keep the previous row's values.
                        if (s is Ellipsoid && ((Ellipsoid)s).headName == "firstSealHead") {
                            // Half-ellipse area, pi/2 * Z * X. Dividing by 2X turns it into an
                            // equivalent length of Z * pi/4. For example, Z 300 and X 600 give
                            // area ≈ 282,743 and length ≈ 235.6.
                            projectedArea = ((Ellipsoid)s).ZLength * ((Ellipsoid)s).XLength * Math.PI / 2;
                            sectionLength = projectedArea / 2 / ((Ellipsoid)s).XLength;
                            // The first seal head extends downward from its elevation, so its
                            // bottom is the elevation minus the equivalent length.
                            bottomElevation = ((Ellipsoid)s).existingEllipsoidalElevation - sectionLength + referenceLineToGrade;
                            effectOD = 2 * ((Ellipsoid)s).XLength + effectODIncreased;
                            // The head's stored bottom shear and moment, displayed as for the
                            // shells.
                            if (uc1.ud.units == "SI") {
                                objWindCodeData.TotalWindShear = Common.UnitsConverter.kgToN(((Ellipsoid)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm = Common.UnitsConverter.kgToN(((Ellipsoid)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = Common.UnitsConverter.kgToN(((Ellipsoid)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = Common.UnitsConverter.kgToN(((Ellipsoid)s).bottomWindShear).ToString("#,#0");
                                
                                objWindCodeData.BendingMomentBottom = Common.UnitsConverter.kgmmToNm(((Ellipsoid)s).bottomWindMoment).ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((Ellipsoid)s).bottomWindMoment).ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((Ellipsoid)s).bottomWindMoment).ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((Ellipsoid)s).bottomWindMoment).ToString("#,#0");
                            } else {
                                objWindCodeData.TotalWindShear = ((Ellipsoid)s).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm = ((Ellipsoid)s).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = ((Ellipsoid)s).bottomWindShear.ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = ((Ellipsoid)s).bottomWindShear.ToString("#,#0");
                                
                                objWindCodeData.BendingMomentBottom = ((Ellipsoid)s).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = ((Ellipsoid)s).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = ((Ellipsoid)s).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = ((Ellipsoid)s).bottomWindMoment.ToString("#,#0");
                            }
                            I = 0.04908738521234052 * (Math.Pow((2 * ((Ellipsoid)s).YLength + 2 * ((Ellipsoid)s).Headthickness), 4)
                            - Math.Pow((2 * ((Ellipsoid)s).YLength), 4));

                            // Bent over the equivalent length from the half-ellipse area, with the
                            // design-temperature modulus.
                            Common.DeflectionEnd objCalDeflectionEnd = new Common.DeflectionEnd(((Ellipsoid)s).bottomWindMoment * 12, ((Ellipsoid)s).bottomWindShear, sectionLength,
							elasticityOp, I, ref deflectionEnd, ref slopeEnd);
                            objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                            objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                            objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");

                            Common.DeflectionEnd objCalDeflectionEndField = new Common.DeflectionEnd(((Ellipsoid)s).bottomWindMoment * 12, ((Ellipsoid)s).bottomWindShear, sectionLength,
							elasticityField, I, ref deflectionEndField, ref slopeEndField);
                            objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");
                        }

                        // The second seal head extends upward, so the equivalent length is added
                        // to the elevation.
                        if (s is Ellipsoid && ((Ellipsoid)s).headName == "secondSealHead") {
                            projectedArea = ((Ellipsoid)s).ZLength * ((Ellipsoid)s).XLength * Math.PI / 2;
                            sectionLength = projectedArea / 2 / ((Ellipsoid)s).XLength;
                            // For example, an elevation of 8000 with equivalent length 235.6 and
                            // referenceLineToGrade 0 gives 8235.6. This is the value passed to the
                            // top-platform calculation.
                            bottomElevation = ((Ellipsoid)s).existingEllipsoidalElevation + sectionLength + referenceLineToGrade;
                            effectOD = 2 * ((Ellipsoid)s).XLength + effectODIncreased;
                            // Same shear and moment display as for the first seal head.
                            if (uc1.ud.units == "SI") {
                                objWindCodeData.TotalWindShear = Common.UnitsConverter.kgToN(((Ellipsoid)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm = Common.UnitsConverter.kgToN(((Ellipsoid)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = Common.UnitsConverter.kgToN(((Ellipsoid)s).bottomWindShear).ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = Common.UnitsConverter.kgToN(((Ellipsoid)s).bottomWindShear).ToString("#,#0");
                                
                                objWindCodeData.BendingMomentBottom = Common.UnitsConverter.kgmmToNm(((Ellipsoid)s).bottomWindMoment).ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((Ellipsoid)s).bottomWindMoment).ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((Ellipsoid)s).bottomWindMoment).ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = Common.UnitsConverter.kgmmToNm(((Ellipsoid)s).bottomWindMoment).ToString("#,#0");
                            } else {
                                objWindCodeData.TotalWindShear = ((Ellipsoid)s).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm = ((Ellipsoid)s).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = ((Ellipsoid)s).bottomWindShear.ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = ((Ellipsoid)s).bottomWindShear.ToString("#,#0");
                                
                                objWindCodeData.BendingMomentBottom = ((Ellipsoid)s).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = ((Ellipsoid)s).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = ((Ellipsoid)s).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = ((Ellipsoid)s).bottomWindMoment.ToString("#,#0");
                                
                            }
                            // Same inertia formula as the first seal head, shared by both
                            // deflections below.
                            I = 0.04908738521234052 * (Math.Pow((2 * ((Ellipsoid)s).YLength + 2 * ((Ellipsoid)s).Headthickness), 4)
                            - Math.Pow((2 * ((Ellipsoid)s).YLength), 4));

                            // Only the second seal head picks up the top-platform shear, through
                            // the top-platform calculation rather than the circular-platform one.
                            TopPlatformWindLoads objPlatformWindLoads = new TopPlatformWindLoads(topPlatformWindShear, uc1, bottomElevation,
													 baseAboveGround);

                            // As with the circular platform, only the operating result is tested
                            // for null. Otherwise "--" fills all four columns.
                            if (objPlatformWindLoads.CorOperPltWindShear != null) {
                                objWindCodeData.CorOperPltWindShear = objPlatformWindLoads.CorOperPltWindShear;
                                objWindCodeData.CorEmptyPltWindShear = objPlatformWindLoads.CorEmptyPltWindShear;
                                objWindCodeData.CorVcmPltWindShear = objPlatformWindLoads.CorVcmPltWindShear;
                                objWindCodeData.FieldHydroNewPltWindShear = objPlatformWindLoads.FieldHydroNewPltWindShear;
                            } else {
                                objWindCodeData.CorOperPltWindShear = "--";
                                objWindCodeData.CorEmptyPltWindShear = "--";
                                objWindCodeData.CorVcmPltWindShear = "--";
                                objWindCodeData.FieldHydroNewPltWindShear = "--";
                            }

                            // The deflection calls match the first seal head's, now for the upper
                            // head's equivalent length.
                            Common.DeflectionEnd objCalDeflectionEnd = new Common.DeflectionEnd(((Ellipsoid)s).bottomWindMoment * 12, ((Ellipsoid)s).bottomWindShear, sectionLength,
							elasticityOp, I, ref deflectionEnd, ref slopeEnd);
                            objWindCodeData.CorOperDeflectionTop = deflectionEnd.ToString("F4");
                            objWindCodeData.CorEmptyDeflectionTop = deflectionEnd.ToString("F4");
                            objWindCodeData.CorVcmDeflectionTop = deflectionEnd.ToString("F4");

                            Common.DeflectionEnd objCalDeflectionEndField = new Common.DeflectionEnd(((Ellipsoid)s).bottomWindMoment * 12, ((Ellipsoid)s).bottomWindShear, sectionLength,
							elasticityField, I, ref deflectionEndField, ref slopeEndField);
                            objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");
                        }

                        // Same velocity pressure, gust and minimum-pressure sequence as for shells
                        // and cones. It is evaluated at the head's reported elevation.
                        objWindCodeData.qzFactor = 0.00256 * Convert.ToDouble(objWindCodeData.TopographicFactor) * Convert.ToDouble(objWindCodeData.WindDirFactor) *
                        Convert.ToDouble(objWindCodeData.BasicWindSpeed) * Convert.ToDouble(objWindCodeData.BasicWindSpeed);

                        // Kz is taken from the head's reported elevation text. A head at the lug
                        // base gives Kz 0 and, after the floor, a WPop of 16.
                        objWindCodeData.Kz = 2.01 * Math.Pow((Math.Abs(Convert.ToDouble(objWindCodeData.CorEmptyElevation)) / Convert.ToDouble(objWindCodeData.zg)), (2 / Convert.ToDouble(objWindCodeData.alpha)));
                        objWindCodeData.qz = objWindCodeData.qzFactor * objWindCodeData.Kz;
                        objWindCodeData.z_ = Math.Max((0.6 * Convert.ToDouble(objWindCodeData.h)), Convert.ToDouble(objWindCodeData.Zmin));
                        objWindCodeData.Iz_ = Convert.ToDouble(objWindCodeData.c1) * Math.Pow((33 / objWindCodeData.z_), (1.0 / 6.0));
                        objWindCodeData.Lz_ = Convert.ToDouble(objWindCodeData.l) * Math.Pow((objWindCodeData.z_ / 33), Convert.ToDouble(objWindCodeData.e1));
                        objWindCodeData.Q = Math.Sqrt(1 / (1 + 0.63 * Math.Pow(
                            ((Convert.ToDouble(objWindCodeData.b1) + Convert.ToDouble(objWindCodeData.h)) / objWindCodeData.Lz_), 0.63)));
                        objWindCodeData.G = 0.925 * (1 + 1.7 * Convert.ToDouble(objWindCodeData.gq) * objWindCodeData.Iz_ * objWindCodeData.Q)
                        / (1 + 1.7 * Convert.ToDouble(objWindCodeData.gv) * objWindCodeData.Iz_);
                        // Pressure and floors are the same as for shells and cones.
                        objWindCodeData.WPop = 0.6 * objWindCodeData.qz * Convert.ToDouble(objWindCodeData.WindCoefficient) * objWindCodeData.G;
                        objWindCodeData.WPop = Math.Max(objWindCodeData.WPop, 16);
                        objWindCodeData.WPempt = Math.Max(objWindCodeData.WPop, 16);
                        objWindCodeData.WPvcm = Math.Max(objWindCodeData.WPop, 16);
                        objWindCodeData.WPhydroNew = Math.Max(0.75 * objWindCodeData.WPop, 16);
                        objWindCodeData.WPhydroCor = Math.Max(0.75 * objWindCodeData.WPop, 16);

                        // Appended; the break ends the scan, and the outer loop moves on to the
                        // next entry in z1List.
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    }
                }
			}
		}
	}
}
