/*
 * Builds the SI wind-code report rows for a vessel standing on support lugs, with at most one row
 * per requested elevation. A first pass over the solid model's children takes the grade reference
 * from the lugs and the wind shear from the rectangular platform. A second pass goes through each
 * elevation in the list and finds the first child whose stored elevation equals it. That lug,
 * cylinder, transition or ellipsoidal head then becomes a WindCodeData row, filled with geometry,
 * loads, modulus, inertia, platform shear and end deflection. Each row is built in the shared
 * field objWindCodeData, passed through WindPressureSI unless it is a lug row, and appended to
 * lstWindCodeData. Class fields written here, such as baseAboveGround, referenceLineToGrade,
 * effectOD and sectionLength, keep the values of the last child handled after the method returns.
 */
using System.Collections.Generic;
using Common;
using System;
using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;
using System.Data.Common;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Windows;



namespace SubWindows
{
    public partial class WindCodeCalcs
    {
        /// <summary>
        /// Fills lstWindCodeData for the elevations in z1List. section is compared with "top" and
        /// "bottom": it chooses which end of a cylinder is matched and which suffix a lug row gets.
        /// Rows are appended and the list is never cleared here, so a "bottom" call followed by a
        /// "top" call leaves both sets in the same list. An empty z1List still runs the first pass
        /// and so still updates baseAboveGround and referenceLineToGrade. Elevations are matched
        /// with exact double equality, so a list value that differs from a stored one only by
        /// rounding produces no row.
        /// </summary>
        public void WindCodeLugsSI(List<double> z1List, string section)
        {
            // The extra diameter added to every computed cylinder and transition effective OD
            // below. It is read once per call from the wind data form and reused for every row.
            effectODIncreased = Convert.ToDouble(uc1.ud.frmWindCodeWinData.txtUSEffectOD_L);
            // Exposure is kept in a class field; nothing later in this method reads it again.
            Exposure = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;

            // The first pass only gathers the grade reference and the platform shear and builds no
            // rows. When several lugs or platforms exist, the last one in Children order wins,
            // because each one overwrites the same fields.
            foreach (object solidModelChild in uc1.SolidModels.Children)
            {
                if (solidModelChild is SupportLugsASME)
                {
                    // zOffset is the lug's distance to datum.
                    zOffset = ((SupportLugsASME)solidModelChild).DistanceToDatum;
                    // referenceLineToGrade is baseAboveGround minus that distance, the height of
                    // the datum above grade. Example: baseAboveGround 3000 and DistanceToDatum
                    // 1200 give referenceLineToGrade 1800.
                    referenceLineToGrade = baseAboveGround - zOffset;
                }
                // The clamp sits outside the lug test, so it is checked for every child and not
                // only for lugs. A negative value is pinned to 0, which places the datum at grade.
                if (referenceLineToGrade < 0)
                     referenceLineToGrade = 0;
                if (solidModelChild is RectangularPlatformASME)
                {
                    // The platform's Fs is kept as topPlatformWindShear and passed to the platform
                    // wind-load helpers for every row below.
                    topPlatformWindShear = ((RectangularPlatformASME)solidModelChild).Fs;
                }
            }
            // Rebuilds baseAboveGround from the clamped reference. Without clamping this returns
            // the old value (1800 + 1200 = 3000). With clamping it rises: baseAboveGround 500 and
            // DistanceToDatum 800 give -300, clamped to 0, so baseAboveGround becomes 800.
            baseAboveGround = referenceLineToGrade + zOffset;
            // The inner scan stops at the first child that produces a row, so there is at most one
            // row per z1List entry. Children order decides which part wins when two parts share an
            // elevation, and an entry that matches no part produces nothing.
            for (int i = 0; i < z1List.Count; i++)
            {
                foreach (object solidModelChild in uc1.SolidModels.Children)
                {
                    
                    // A lug matches when its DistanceToDatum equals the listed elevation exactly.
                    // The section passed in does not affect the match, only the label and
                    // elevation.
                    if (solidModelChild is SupportLugsASME && ((SupportLugsASME)solidModelChild).DistanceToDatum == z1List[i])
                    {
                        // A fresh row replaces the shared objWindCodeData. Everything below writes
                        // into this new object until it is added to the list.
                        objWindCodeData = new WindCodeData();
                        // CommonRowFields is called once the new row is in objWindCodeData and
                        // before any field is set in this branch.
                        CommonRowFields();
                        // Component carries the section in brackets: identifier "L1" with section
                        // "top" gives "L1 (top)".
                        objWindCodeData.Component = ((SupportLugsASME)solidModelChild).frmSupportLugsWin.txtIdentifier.Text + " (" + section + ")"; 
                        if (section == "top")
                        {
                            // For the top section, the elevation is the lug's ring height plus
                            // base and top ring thickness, divided by 1000. Example: 300 + 25 + 25
                            // gives 0.35. The bottom section sits at elevation 0.
                            objWindCodeData.CorOperElevation = (((SupportLugsASME)solidModelChild).RingHeight + 
                                ((SupportLugsASME)solidModelChild).BaseRingThk + ((SupportLugsASME)solidModelChild).TopRingThk) / 1000;
                        }
                        else
                            objWindCodeData.CorOperElevation = 0;
                        // Lug rows carry no computed loads, so the report columns are filled with
                        // fixed text. Elevations for the other load cases are "0", shear, moment
                        // and effective OD are "N/A", deflections are "0.0000", and platform shear
                        // is "--".
                        objWindCodeData.CorEmptyElevation       = "0";
                        objWindCodeData.CorVcmElevation         = "0";
                        objWindCodeData.FieldHydroNewElevation  = "0";
                        objWindCodeData.TotalWindShear = "N/A";
                        objWindCodeData.CorEmptyTotalWindShearBtm = "N/A";
                        objWindCodeData.CorVcmTotalWindShearBtm = "N/A";
                        objWindCodeData.FieldHydroNewTotalWindShearBtm = "N/A";
                        objWindCodeData.BendingMomentBottom = "N/A";
                        objWindCodeData.CorEmptyBendingMomentBtm = "N/A";
                        objWindCodeData.CorVcmBendingMomentBtm = "N/A";
                        objWindCodeData.FieldHydroNewBendingMomentBtm = "N/A";
                        objWindCodeData.CorOperEffOD            = "N/A";
                        objWindCodeData.CorEmptyEffOD = "N/A";
                        objWindCodeData.CorVcmEffOD = "N/A";
                        objWindCodeData.FieldHydroNewEffOD = "N/A"; 
                        objWindCodeData.CorOperDeflectionTop    = "0.0000";
                        objWindCodeData.CorEmptyDeflectionTop   = "0.0000";
                        objWindCodeData.CorVcmDeflectionTop     = "0.0000";
                        objWindCodeData.FieldHydroNewDeflectionTop = "0.0000";
                        objWindCodeData.CorOperPltWindShear     = "--";
                        objWindCodeData.CorEmptyPltWindShear    = "--";
                        objWindCodeData.CorVcmPltWindShear      = "--";
                        objWindCodeData.FieldHydroNewPltWindShear = "--";
                        // The lug row is appended without calling WindPressureSI. It also gets
                        // none of the modulus, inertia or form wind parameters set for the other
                        // part types.
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    }
                    else if (solidModelChild is ASMECylinder)
                    {
                        // && binds tighter than ||, so a cylinder matches in two cases: its bottom
                        // Z1 equals the elevation in a "bottom" call, or its top Z2 equals it in a
                        // "top" call. A cylinder that fails this test is skipped, and the scan
                        // continues with the next child.
                        if (((ASMECylinder)solidModelChild).Z1 == z1List[i] && section == "bottom"  ||
                            ((ASMECylinder)solidModelChild).Z2 == z1List[i] && section == "top")
                        {
                            // A new row replaces the shared object, and CommonRowFields runs
                            // before the cylinder-specific fields are written.
                            objWindCodeData = new WindCodeData();
                            CommonRowFields();
                            corrOuter = Convert.ToDouble(((ASMECylinder)solidModelChild).frmCylinder.txtOuterCor_L.Text);
                            corrInner = Convert.ToDouble(((ASMECylinder)solidModelChild).frmCylinder.txtInnerCor_L.Text);
                            // Effective OD in mm: the corroded outside diameter plus the form's
                            // increase. Example: OutsideRadius 1000, outer corrosion 3 and
                            // increase 50 give 2000 - 6 + 50 = 2044, shown as 2.044.
                            effectOD = (2 * ((ASMECylinder)solidModelChild).OutsideRadius - 2 * corrOuter) + effectODIncreased;
                            // sectionLength is the cylinder's axial length, Z2 minus Z1, used both
                            // for the straddle test and as the beam length for deflection.
                            sectionLength = ((ASMECylinder)solidModelChild).Z2 - ((ASMECylinder)solidModelChild).Z1;
                            // bottomElevation moves Z1 from the datum to grade by adding
                            // referenceLineToGrade. That puts it on the same scale as
                            // baseAboveGround for the comparisons below.
                            bottomElevation = ((ASMECylinder)solidModelChild).Z1 + referenceLineToGrade;
                            objWindCodeData.Component = ((ASMECylinder)solidModelChild).frmCylinder.txtIdentifier.Text;
                            // bottom is above grade ( Empty, CorrOp, VCM, HydroField)
                            if (baseAboveGround <= bottomElevation)
                            {
                                // The whole cylinder is at or above the base. Elevation is
                                // measured from the base up to the bottom, and the bottom shear
                                // and moment are used. Example: bottomElevation 5000 with
                                // baseAboveGround 3000 gives 2.000.
                                objWindCodeData.CorOperElevation        = (bottomElevation - baseAboveGround) / 1000;
                                // Only CorOperElevation is a number. The empty, VCM and field
                                // hydro columns copy it as text with three decimals.
                                objWindCodeData.CorEmptyElevation       = (objWindCodeData.CorOperElevation).ToString("F3");
                                objWindCodeData.CorVcmElevation         = (objWindCodeData.CorOperElevation).ToString("F3");
                                objWindCodeData.FieldHydroNewElevation  = (objWindCodeData.CorOperElevation).ToString("F3");
                                objWindCodeData.CorOperEffOD            = (effectOD/1000).ToString("F3");
                                objWindCodeData.CorEmptyEffOD           = (effectOD / 1000).ToString("F3");
                                objWindCodeData.CorVcmEffOD             = (effectOD / 1000).ToString("F3");
                                // Field hydro adds back twice the outer corrosion, consistent with
                                // the uncorroded Inew used for that case below. Example: 2044 + 6
                                // = 2050, shown as 2.050.
                                objWindCodeData.FieldHydroNewEffOD      = ((effectOD + 2 * corrOuter)/1000).ToString("F3");
                                // "#,#0" gives thousands separators and no decimals, so 12345.6
                                // shows as 12,346 under an English culture.
                                objWindCodeData.TotalWindShear          = ((ASMECylinder)solidModelChild).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm   = ((ASMECylinder)solidModelChild).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = ((ASMECylinder)solidModelChild).bottomWindShear.ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = ((ASMECylinder)solidModelChild).bottomWindShear.ToString("#,#0");
                                objWindCodeData.BendingMomentBottom     = ((ASMECylinder)solidModelChild).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = ((ASMECylinder)solidModelChild).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = ((ASMECylinder)solidModelChild).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = ((ASMECylinder)solidModelChild).bottomWindMoment.ToString("#,#0");
                                
                            }
                            // section is above grade top is above grade. if truncated, then we need to display it it splits into two
                            else if (baseAboveGround > bottomElevation && baseAboveGround < bottomElevation + sectionLength 
                                && section == "top") 
                            {
                                // The base falls inside this cylinder and its top end was
                                // requested. This row describes the part above the base and is
                                // labelled " (top)".
                                if (uc1.isChineseReport)
                                {
                                    objWindCodeData.Component = ((ASMECylinder)solidModelChild).frmCylinder.txtIdentifier.Text + " (top)";
                                }
                                else
                                {
                                    objWindCodeData.Component = ((ASMECylinder)solidModelChild).frmCylinder.txtIdentifier.Text + " (top)";
                                }
                                // Elevation here is the top end above the base. Example:
                                // bottomElevation 2000, sectionLength 3000 and baseAboveGround
                                // 3000 give (5000 - 3000)/1000 = 2.000.
                                objWindCodeData.CorOperElevation = (bottomElevation + sectionLength - baseAboveGround) / 1000;
                                objWindCodeData.CorEmptyElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                                objWindCodeData.CorVcmElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                                objWindCodeData.FieldHydroNewElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                                objWindCodeData.CorOperEffOD = (effectOD / 1000).ToString("F3");
                                objWindCodeData.CorEmptyEffOD = (effectOD / 1000).ToString("F3");
                                objWindCodeData.CorVcmEffOD = (effectOD / 1000).ToString("F3");
                                objWindCodeData.FieldHydroNewEffOD = ((effectOD + 2 * corrOuter) / 1000).ToString("F3");
                                // This is the only case that reports the cylinder's top shear and
                                // moment instead of its bottom ones.
                                objWindCodeData.TotalWindShear = ((ASMECylinder)solidModelChild).topWindShear.ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm = ((ASMECylinder)solidModelChild).topWindShear.ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = ((ASMECylinder)solidModelChild).topWindShear.ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = ((ASMECylinder)solidModelChild).topWindShear.ToString("#,#0");
                                objWindCodeData.BendingMomentBottom = ((ASMECylinder)solidModelChild).topWindMoment.ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = ((ASMECylinder)solidModelChild).topWindMoment.ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = ((ASMECylinder)solidModelChild).topWindMoment.ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = ((ASMECylinder)solidModelChild).topWindMoment.ToString("#,#0");
                            }
                            // truncated bottom
                            else if (baseAboveGround > bottomElevation && baseAboveGround < bottomElevation + sectionLength
                                && section == "bottom")
                            {
                                // Same straddling cylinder with its bottom end requested. It is
                                // labelled " (bottom)" and measured from its bottom, so the
                                // elevation is negative. Example: (2000 - 3000)/1000 = -1.000.
                                if (uc1.isChineseReport)
                                {
                                    objWindCodeData.Component = ((ASMECylinder)solidModelChild).frmCylinder.txtIdentifier.Text + " (bottom)";
                                }
                                else
                                {
                                    objWindCodeData.Component = ((ASMECylinder)solidModelChild).frmCylinder.txtIdentifier.Text + " (bottom)";
                                }
                                objWindCodeData.CorOperElevation        = (bottomElevation - baseAboveGround) / 1000;  
                                objWindCodeData.CorEmptyElevation       = (objWindCodeData.CorOperElevation).ToString("F3");
                                objWindCodeData.CorVcmElevation         = (objWindCodeData.CorOperElevation).ToString("F3");
                                objWindCodeData.FieldHydroNewElevation  = (objWindCodeData.CorOperElevation).ToString("F3");
                                objWindCodeData.CorOperEffOD            = (effectOD / 1000).ToString("F3");
                                objWindCodeData.CorEmptyEffOD           = (effectOD / 1000).ToString("F3");
                                objWindCodeData.CorVcmEffOD             = (effectOD / 1000).ToString("F3");
                                objWindCodeData.FieldHydroNewEffOD      = ((effectOD + 2 * corrOuter) / 1000).ToString("F3");
                                // The bottom shear and moment are reported for the part below the
                                // base.
                                objWindCodeData.TotalWindShear          = ((ASMECylinder)solidModelChild).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm = ((ASMECylinder)solidModelChild).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = ((ASMECylinder)solidModelChild).bottomWindShear.ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = ((ASMECylinder)solidModelChild).bottomWindShear.ToString("#,#0");
                                objWindCodeData.BendingMomentBottom     = ((ASMECylinder)solidModelChild).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = ((ASMECylinder)solidModelChild).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = ((ASMECylinder)solidModelChild).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = ((ASMECylinder)solidModelChild).bottomWindMoment.ToString("#,#0");
                            }
                            else if (baseAboveGround >= bottomElevation + sectionLength) 
                            {
                                // The whole cylinder is at or below the base. The plain identifier
                                // is used and the elevation is zero or negative. Only this case
                                // fills the minimum diameter fields.
                                objWindCodeData.Component = ((ASMECylinder)solidModelChild).frmCylinder.txtIdentifier.Text;
                                objWindCodeData.CorOperElevation = (bottomElevation - baseAboveGround) / 1000;
                                objWindCodeData.CorEmptyElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                                objWindCodeData.CorVcmElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                                objWindCodeData.FieldHydroNewElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                                objWindCodeData.CorOperEffOD = (effectOD / 1000).ToString("F3");
                                objWindCodeData.CorEmptyEffOD = (effectOD / 1000).ToString("F3");
                                objWindCodeData.CorVcmEffOD = (effectOD / 1000).ToString("F3");
                                objWindCodeData.FieldHydroNewEffOD = ((effectOD + 2 * corrOuter) / 1000).ToString("F3");
                                objWindCodeData.TotalWindShear = ((ASMECylinder)solidModelChild).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorEmptyTotalWindShearBtm = ((ASMECylinder)solidModelChild).bottomWindShear.ToString("#,#0");
                                objWindCodeData.CorVcmTotalWindShearBtm = ((ASMECylinder)solidModelChild).bottomWindShear.ToString("#,#0");
                                objWindCodeData.FieldHydroNewTotalWindShearBtm = ((ASMECylinder)solidModelChild).bottomWindShear.ToString("#,#0");
                                objWindCodeData.BendingMomentBottom = ((ASMECylinder)solidModelChild).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorEmptyBendingMomentBtm = ((ASMECylinder)solidModelChild).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.CorVcmBendingMomentBtm = ((ASMECylinder)solidModelChild).bottomWindMoment.ToString("#,#0");
                                objWindCodeData.FieldHydroNewBendingMomentBtm = ((ASMECylinder)solidModelChild).bottomWindMoment.ToString("#,#0");
                                // Minimum diameter is the corroded OD without the form's increase:
                                // 2000 - 6 = 1994 gives "1.994". The empty and field hydro columns
                                // reuse the same string.
                                objWindCodeData.MinDiameterCorOperating = ((2 * ((ASMECylinder)solidModelChild).OutsideRadius - 2 * corrOuter)/1000).ToString("F3");
                                objWindCodeData.MinDiameterCorEmpty = objWindCodeData.MinDiameterCorOperating;
                                objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;    
                            }

                            // The form's wind parameters are copied onto every cylinder row,
                            // whichever elevation case ran above.
                            objWindCodeData.Elevation = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                            objWindCodeData.IncreaseEffectiveOD = uc1.ud.frmWindCodeWinData.txtUSEffectOD_L;
                            objWindCodeData.WindCoefficient = uc1.ud.frmWindCodeWinData.txtWindCoef;
                            objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategory.ToString();
                            // RiskCategory is assigned twice; the row keeps the selected item
                            // written second.
                            objWindCodeData.RiskCategory = uc1.ud.frmWindCodeWinData.cmbRiskCategorySelectedItem;
                            objWindCodeData.ExposureCategory = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
                            objWindCodeData.BasicWindSpeed = uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S;
                            objWindCodeData.WindDirFactor = uc1.ud.frmWindCodeWinData.txtUSWindDirFactor;
                            objWindCodeData.TopographicFactor = uc1.ud.frmWindCodeWinData.txtUSTopographicFactor;
                            // The checkbox becomes the text "Yes" or "No" in the row.
                            if (uc1.ud.frmWindCodeWinData.chEnforce)
                            {
                                objWindCodeData.EnforceMinLoading = "Yes";
                            }
                            else
                            {
                                objWindCodeData.EnforceMinLoading = "No";
                            }
                            // Looks up the material modulus at the internal design temperature
                            // text in the cylinder form. The material combo must have a selection,
                            // because its SelectedItem is cast to ComboboxItem and its Value is
                            // read.
                            elasticity = new MaterialProperties(((ASMECylinder)solidModelChild).frmCylinder.txtInternal_T.Text,
                                (int)((ComboboxItem)((ASMECylinder)solidModelChild).frmCylinder.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                            // elasticityOp holds this modulus for the operating deflection below,
                            // before elasticity is replaced by the test-temperature lookup.
                            elasticityOp        = elasticity.elasticity;
                            // Second moment of area of a tube in mm^4, pi/64 * (Do^4 - Di^4). For
                            // the new shell, Do is 2·OutsideRadius and Di is InnerDiameter.
                            Inew                = Math.PI / 64 * (Math.Pow(2 * ((ASMECylinder)solidModelChild).OutsideRadius, 4) - Math.Pow((((ASMECylinder)solidModelChild).InnerDiameter), 4));
                            // Icor thins the wall on both sides: Do shrinks by twice the outer
                            // corrosion and Di grows by twice the inner. Example: OutsideRadius
                            // 500, InnerDiameter 980 and allowances 3 and 3 give Do 994 and Di
                            // 986.
                            Icor                = Math.PI / 64 * (Math.Pow(2 * (((ASMECylinder)solidModelChild).OutsideRadius - corrOuter), 4) - Math.Pow(((ASMECylinder)solidModelChild).InnerDiameter + 2 * corrInner, 4));
                            // The modulus is divided by 1,000,000 for display. Operating, empty
                            // and VCM share the internal-temperature value; field hydro gets the
                            // test-temperature value further down.
                            objWindCodeData.CorEmptyModulus     = elasticity.elasticity / 1000000;
                            objWindCodeData.CorVcmModulus       = elasticity.elasticity / 1000000;
                            objWindCodeData.CorOperModulus      = elasticity.elasticity / 1000000;
                            // Inertia is converted from mm^4 to m^4. The three corroded cases use
                            // Icor, and only field hydro uses Inew.
                            objWindCodeData.CorOperInertia      = UnitsConverter.mm4Tom4(Icor);
                            objWindCodeData.CorEmptyInertia     = UnitsConverter.mm4Tom4(Icor);
                            objWindCodeData.CorVcmInertia       = UnitsConverter.mm4Tom4(Icor);
                            objWindCodeData.FieldHydroNewInertia = UnitsConverter.mm4Tom4(Inew);
                            // elasticity is replaced with the lookup at the test temperature text
                            // for the same material. The earlier value survives in elasticityOp.
                            elasticity = new MaterialProperties(((ASMECylinder)solidModelChild).frmCylinder.txtTestTemp_T.Text,
                                (int)((ComboboxItem)((ASMECylinder)solidModelChild).frmCylinder.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                            elasticityField = elasticity.elasticity;
                            objWindCodeData.FieldHydroNewModulus = elasticity.elasticity / 1000000;
                            // Computes platform shear at this section's bottom elevation. h, Kzt,
                            // Kd, V, gQ and gv are passed as they stand on the class; this method
                            // does not set them.
                            CircPlatformWindLoads circularPlatformWindLoads = new CircPlatformWindLoads(topPlatformWindShear, uc1, bottomElevation, h, Kzt, Kd, V, gQ, gv,  referenceLineToGrade, baseAboveGround);
                            
                            // Only CorOperPltWindShear is tested for null. When it is set, all
                            // four cases are copied from the helper; otherwise all four show "--".
                            if (circularPlatformWindLoads.CorOperPltWindShear != null)
                            {
                                objWindCodeData.CorOperPltWindShear = circularPlatformWindLoads.CorOperPltWindShear;
                                objWindCodeData.CorEmptyPltWindShear = circularPlatformWindLoads.CorEmptyPltWindShear;
                                objWindCodeData.CorVcmPltWindShear = circularPlatformWindLoads.CorVcmPltWindShear;
                                objWindCodeData.FieldHydroNewPltWindShear = circularPlatformWindLoads.FieldHydroNewPltWindShear;
                            }
                            else
                            {
                                objWindCodeData.CorOperPltWindShear = "--";
                                objWindCodeData.CorEmptyPltWindShear = "--";
                                objWindCodeData.CorVcmPltWindShear = "--";
                                objWindCodeData.FieldHydroNewPltWindShear = "--";
                            }

                            // Top deflection of the section, treated as a beam of length
                            // sectionLength under the bottom moment and shear, in SI units: m,
                            // N/m^2 and m^4. Results come back through the ref fields
                            // deflectionEnd and slopeEnd. The straddling top case also uses the
                            // bottom loads here.
                            DeflectionEnd deflectionEndObj = new DeflectionEnd(((ASMECylinder)solidModelChild).bottomWindMoment,
                                ((ASMECylinder)solidModelChild).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityOp), UnitsConverter.mm4Tom4(Icor), ref deflectionEnd, ref slopeEnd);
                            // Operating, empty and VCM share one deflection, because they share
                            // Icor and elasticityOp.
                            objWindCodeData.CorOperDeflectionTop    =   deflectionEnd.ToString("F4");
                            objWindCodeData.CorEmptyDeflectionTop   =   deflectionEnd.ToString("F4");
                            objWindCodeData.CorVcmDeflectionTop     =   deflectionEnd.ToString("F4");

                            // Field hydro repeats the call with the test-temperature modulus and
                            // the uncorroded Inew. It writes into deflectionEndField and
                            // slopeEndField, so the operating result stays intact.
                            DeflectionEnd deflectionEndObjField = new DeflectionEnd(((ASMECylinder)solidModelChild).bottomWindMoment,
                                ((ASMECylinder)solidModelChild).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityField), UnitsConverter.mm4Tom4(Inew), ref deflectionEndField, ref slopeEndField);
                            objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");
                            
                            // WindPressureSI is called after all fields above are set and before
                            // the row is appended, while objWindCodeData still refers to this row.
                            // The break then ends the scan for this elevation.
                            WindPressureSI();
                            lstWindCodeData.Add(objWindCodeData);
                            break;

                        }
                    }
                    else if (solidModelChild is TransitionASME && ((TransitionASME)solidModelChild).Z1 == z1List[i])
                    {
                        // A transition matches on Z1 alone and section plays no part. A listed Z1
                        // therefore gives the same row in a "top" call and in a "bottom" call.
                        objWindCodeData = new WindCodeData();
                        CommonRowFields();
                        // Corrosion allowances are parsed from the transition form text, the same
                        // way as for cylinders.
                        corrOuter = Convert.ToDouble(((TransitionASME)solidModelChild).frmTransitionWin.txtOuterCor_L.Text);
                        corrInner = Convert.ToDouble(((TransitionASME)solidModelChild).frmTransitionWin.txtInnerCor_L.Text);
                        // Effective OD uses the mean of the two inside diameters plus both cone
                        // walls, less corrosion, plus the increase. Example: LargeEndID 2000,
                        // SmallEndID 1000, ConeThickness 10, outer corrosion 3 and increase 50
                        // give 1500 + 20 - 6 + 50 = 1564, shown as 1.564.
                        effectOD = (((TransitionASME)solidModelChild).LargeEndID + ((TransitionASME)solidModelChild).SmallEndID) / 2
                            + 2 * ((TransitionASME)solidModelChild).ConeThickness - 2 * corrOuter + effectODIncreased;
                        // bottomElevation moves Z1 to grade, as it does for cylinders.
                        bottomElevation = ((TransitionASME)solidModelChild).Z1 + referenceLineToGrade;
                        // sectionLength is the transition's overall length and serves as the beam
                        // length for deflection.
                        sectionLength = ((TransitionASME)solidModelChild).OverAllLength;
                        objWindCodeData.Component = ((TransitionASME)solidModelChild).frmTransitionWin.txtIdentifier.Text;
                        // Modulus at the internal design temperature for the transition's selected
                        // material; the combo needs a selection, as in the cylinder branch.
                        elasticity = new MaterialProperties(((TransitionASME)solidModelChild).frmTransitionWin.txtInternal_T.Text,
                            (int)((ComboboxItem)((TransitionASME)solidModelChild).frmTransitionWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityOp = elasticity.elasticity;
                        double largeEndID = ((TransitionASME)solidModelChild).LargeEndID;
                        double smallEndID = ((TransitionASME)solidModelChild).SmallEndID;
                        double averageDiameter = (largeEndID + smallEndID) / 2;
                        // The cone is treated as a tube at the mean diameter: Di is the mean ID
                        // and Do is the mean ID plus two cone thicknesses. With the numbers above,
                        // Di is 1500 and Do is 1520.
                        Inew = Math.PI / 64 * (Math.Pow(averageDiameter + 2 * ((TransitionASME)solidModelChild).ConeThickness, 4)
                             - Math.Pow(averageDiameter, 4));

                        // Corroded version of the same tube. Do drops to 1520 - 6 = 1514, and Di
                        // becomes 1500 plus twice the inner corrosion.
                        Icor = Math.PI / 64 * (Math.Pow(averageDiameter + 2 * ((TransitionASME)solidModelChild).ConeThickness - 2 * corrOuter, 4)
                            - Math.Pow(averageDiameter + 2 * corrInner, 4));
                        

                        // There is no split at the base for transitions. Elevation is bottom minus
                        // base and may be negative, and the bottom shear and moment are used in
                        // every case.
                        objWindCodeData.CorOperElevation = (bottomElevation - baseAboveGround) / 1000;
                        objWindCodeData.CorEmptyElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                        objWindCodeData.CorVcmElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                        objWindCodeData.FieldHydroNewElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                        objWindCodeData.CorOperEffOD = (effectOD / 1000).ToString("F3");
                        objWindCodeData.CorEmptyEffOD = (effectOD / 1000).ToString("F3");
                        objWindCodeData.CorVcmEffOD = (effectOD / 1000).ToString("F3");
                        // Unlike the cylinder branch, the field hydro OD here is the same corroded
                        // value as the other cases.
                        objWindCodeData.FieldHydroNewEffOD = (effectOD / 1000).ToString("F3");
                        objWindCodeData.TotalWindShear          = ((TransitionASME)solidModelChild).bottomWindShear.ToString("#,#0");
                        objWindCodeData.CorEmptyTotalWindShearBtm = ((TransitionASME)solidModelChild).bottomWindShear.ToString("#,#0");
                        objWindCodeData.CorVcmTotalWindShearBtm = ((TransitionASME)solidModelChild).bottomWindShear.ToString("#,#0");
                        objWindCodeData.FieldHydroNewTotalWindShearBtm = ((TransitionASME)solidModelChild).bottomWindShear.ToString("#,#0");
                        objWindCodeData.BendingMomentBottom     = ((TransitionASME)solidModelChild).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.CorEmptyBendingMomentBtm = ((TransitionASME)solidModelChild).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.CorVcmBendingMomentBtm = ((TransitionASME)solidModelChild).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.FieldHydroNewBendingMomentBtm = ((TransitionASME)solidModelChild).bottomWindMoment.ToString("#,#0");
                        objWindCodeData.CorEmptyModulus         = elasticity.elasticity / 1000000;
                        objWindCodeData.CorVcmModulus           = elasticity.elasticity / 1000000;
                        objWindCodeData.CorOperModulus          = elasticity.elasticity / 1000000;
                        // Corroded inertia for three cases and new inertia for field hydro,
                        // converted to m^4 as for cylinders.
                        objWindCodeData.CorOperInertia          = UnitsConverter.mm4Tom4(Icor);
                        objWindCodeData.CorEmptyInertia         = UnitsConverter.mm4Tom4(Icor);
                        objWindCodeData.CorVcmInertia           = UnitsConverter.mm4Tom4(Icor);
                        objWindCodeData.FieldHydroNewInertia    = UnitsConverter.mm4Tom4(Inew);
                        // Minimum diameter removes the increase again and keeps two decimals: 1564
                        // - 50 = 1514 gives "1.51".
                        objWindCodeData.MinDiameterCorOperating = ((effectOD - effectODIncreased) / 1000).ToString("F2");
                        objWindCodeData.MinDiameterCorEmpty     = objWindCodeData.MinDiameterCorOperating;
                        objWindCodeData.MinDiameterHydroNewField = objWindCodeData.MinDiameterCorOperating;
                        // Test-temperature lookup; elasticityOp already holds the
                        // internal-temperature value for the operating deflection.
                        elasticity = new MaterialProperties(((TransitionASME)solidModelChild).frmTransitionWin.txtTestTemp_T.Text,
                            (int)((ComboboxItem)((TransitionASME)solidModelChild).frmTransitionWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityField = elasticity.elasticity;
                        objWindCodeData.FieldHydroNewModulus = elasticity.elasticity / 1000000;
                        // Uses the same platform helper and class fields as the cylinder branch,
                        // at the transition's bottom elevation.
                        CircPlatformWindLoads circularPlatformWindLoads = new CircPlatformWindLoads(topPlatformWindShear, uc1, bottomElevation, h, Kzt, Kd, V, gQ, gv, referenceLineToGrade, baseAboveGround);
                        if (circularPlatformWindLoads.CorOperPltWindShear != null)
                        {
                            objWindCodeData.CorOperPltWindShear = circularPlatformWindLoads.CorOperPltWindShear;
                            objWindCodeData.CorEmptyPltWindShear = circularPlatformWindLoads.CorEmptyPltWindShear;
                            objWindCodeData.CorVcmPltWindShear = circularPlatformWindLoads.CorVcmPltWindShear;
                            objWindCodeData.FieldHydroNewPltWindShear = circularPlatformWindLoads.FieldHydroNewPltWindShear;
                        }
                        else
                        {
                            objWindCodeData.CorOperPltWindShear = "--";
                            objWindCodeData.CorEmptyPltWindShear = "--";
                            objWindCodeData.CorVcmPltWindShear = "--";
                            objWindCodeData.FieldHydroNewPltWindShear = "--";
                        }

                        // Operating deflection with Icor and elasticityOp, returned through
                        // deflectionEnd and slopeEnd.
                        DeflectionEnd deflectionEndObj = new DeflectionEnd(((TransitionASME)solidModelChild).bottomWindMoment,
                            ((TransitionASME)solidModelChild).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityOp), UnitsConverter.mm4Tom4(Icor),
                            ref deflectionEnd, ref slopeEnd);
                        objWindCodeData.CorOperDeflectionTop    = deflectionEnd.ToString("F4");
                        objWindCodeData.CorEmptyDeflectionTop   = deflectionEnd.ToString("F4");
                        objWindCodeData.CorVcmDeflectionTop     = deflectionEnd.ToString("F4");

                        // Field hydro deflection with Inew and the test-temperature modulus, kept
                        // in the separate Field ref fields.
                        DeflectionEnd deflectionEndObjField = new DeflectionEnd(((TransitionASME)solidModelChild).bottomWindMoment,
                            ((TransitionASME)solidModelChild).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityField), UnitsConverter.mm4Tom4(Inew),
                            ref deflectionEndField, ref slopeEndField);
                        objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");
                        // The form's wind parameters are copied after the deflection in this
                        // branch, unlike the cylinder branch, but they are the same values.
                        objWindCodeData.Elevation                 = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.IncreaseEffectiveOD       = uc1.ud.frmWindCodeWinData.txtUSEffectOD_L;
                        objWindCodeData.WindCoefficient           = uc1.ud.frmWindCodeWinData.txtWindCoef;
                        objWindCodeData.RiskCategory              = uc1.ud.frmWindCodeWinData.cmbRiskCategory.ToString();
                        objWindCodeData.RiskCategory              = uc1.ud.frmWindCodeWinData.cmbRiskCategorySelectedItem;
                        objWindCodeData.ExposureCategory          = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem; 
                        objWindCodeData.BasicWindSpeed            = uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S;
                        objWindCodeData.WindDirFactor             = uc1.ud.frmWindCodeWinData.txtUSWindDirFactor;
                        objWindCodeData.TopographicFactor         = uc1.ud.frmWindCodeWinData.txtUSTopographicFactor;
                        if (uc1.ud.frmWindCodeWinData.chEnforce)
                        {
                            objWindCodeData.EnforceMinLoading = "Yes";
                        }
                        else
                        {
                            objWindCodeData.EnforceMinLoading = "No";
                        }
                        // Pressure calculation, append and break, in the same order as for
                        // cylinders, so WindPressureSI still sees this row.
                        WindPressureSI();
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    }
                    else if (solidModelChild is Ellipsoid && ((Ellipsoid)solidModelChild).existingEllipsoidalElevation == z1List[i])
                    {
                        // An ellipsoidal head matches on existingEllipsoidalElevation, and section
                        // plays no part.
                        objWindCodeData = new WindCodeData();
                        CommonRowFields();
                        objWindCodeData.Component = ((Ellipsoid)solidModelChild).frmEllipsoidal.txtIdentifier.Text;
                        // Modulus at the internal design temperature for the head's selected
                        // material. It is kept in elasticityOp for the operating deflection.
                        elasticity = new MaterialProperties(((Ellipsoid)solidModelChild).frmEllipsoidal.txtInternal_T.Text,
                            (int)((ComboboxItem)((Ellipsoid)solidModelChild).frmEllipsoidal.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityOp = elasticity.elasticity;
                        objWindCodeData.CorEmptyModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorVcmModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.CorOperModulus = elasticity.elasticity / 1000000;
                        // A head's effective OD is the head diameter text in metres for all four
                        // cases. No corrosion is removed and no increase is added: 2000 gives
                        // "2.000".
                        objWindCodeData.CorEmptyEffOD           = (Convert.ToDouble(((Ellipsoid)solidModelChild).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text) / 1000).ToString("F3");
                        objWindCodeData.CorOperEffOD            = (Convert.ToDouble(((Ellipsoid)solidModelChild).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text) / 1000).ToString("F3");
                        objWindCodeData.CorVcmEffOD             = (Convert.ToDouble(((Ellipsoid)solidModelChild).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text) / 1000).ToString("F3");
                        objWindCodeData.FieldHydroNewEffOD      = (Convert.ToDouble(((Ellipsoid)solidModelChild).frmEllipsoidalHeadDimensions.txtHeadDia_L.Text) / 1000).ToString("F3");
                        // Elevation moves the head's stored elevation to grade and measures it
                        // from the base. Example: 6000 + 1800 - 3000 = 4800 gives 4.800.
                        objWindCodeData.CorOperElevation = ((((Ellipsoid)solidModelChild).existingEllipsoidalElevation + referenceLineToGrade) - baseAboveGround) / 1000;
                        objWindCodeData.CorEmptyElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                        objWindCodeData.CorVcmElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                        objWindCodeData.FieldHydroNewElevation = (objWindCodeData.CorOperElevation).ToString("F3");
                        // Minimum diameter comes from the current shell held on uc1.ud, its ID
                        // plus two nominal thicknesses, not from the head. Example: ID 2000 and
                        // thickness 12 give "2.02".
                        objWindCodeData.MinDiameterCorOperating = ((uc1.ud.currentShellID + 2 * uc1.ud.currentShellNominalThickness) / 1000).ToString("F2");
                        objWindCodeData.MinDiameterCorEmpty     = objWindCodeData.MinDiameterCorOperating;
                        objWindCodeData.MinDiameterHydroNewField      = objWindCodeData.MinDiameterCorOperating;
                        // Test-temperature modulus for the field hydro column and deflection.
                        elasticity = new MaterialProperties(((Ellipsoid)solidModelChild).frmEllipsoidal.txtTestTemp_T.Text,
                           (int)((ComboboxItem)((Ellipsoid)solidModelChild).frmEllipsoidal.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                        elasticityField = elasticity.elasticity;
                        objWindCodeData.FieldHydroNewModulus = elasticity.elasticity / 1000000;
                        objWindCodeData.Elevation               = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.IncreaseEffectiveOD     = uc1.ud.frmWindCodeWinData.txtUSEffectOD_L;
                        objWindCodeData.WindCoefficient         = uc1.ud.frmWindCodeWinData.txtWindCoef;
                        // RiskCategory first gets the elevation text and is then overwritten by
                        // the selected risk item, which is the value the row keeps.
                        objWindCodeData.RiskCategory            = uc1.ud.frmWindCodeWinData.txtUSElevation_L;
                        objWindCodeData.RiskCategory            = uc1.ud.frmWindCodeWinData.cmbRiskCategorySelectedItem;
                        objWindCodeData.ExposureCategory        = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem; 
                        objWindCodeData.BasicWindSpeed          = uc1.ud.frmWindCodeWinData.txtUSWindSpeed_S;
                        objWindCodeData.WindDirFactor           = uc1.ud.frmWindCodeWinData.txtUSWindDirFactor;
                        objWindCodeData.TopographicFactor       = uc1.ud.frmWindCodeWinData.txtUSTopographicFactor;
                        if (uc1.ud.frmWindCodeWinData.chEnforce)
                        {
                            objWindCodeData.EnforceMinLoading = "Yes";
                        }
                        else
                        {
                            objWindCodeData.EnforceMinLoading = "No";
                        }
                        // Only heads named "firstSealHead" or "secondSealHead" get shear, moment
                        // and deflection set here. A head with any other name is still appended,
                        // but without those fields from this method.
                        if (solidModelChild is Ellipsoid && ((Ellipsoid)solidModelChild).headName == "firstSealHead")
                        {
                            // projectedArea is ZLength·XLength·pi/2. Halving it and dividing by
                            // XLength leaves sectionLength = pi·ZLength/4; ZLength 500 gives about
                            // 392.7.
                            projectedArea       = ((Ellipsoid)solidModelChild).ZLength * ((Ellipsoid)solidModelChild).XLength * Math.PI / 2;
                            sectionLength       = ((projectedArea / 2) / ((Ellipsoid)solidModelChild).XLength);
                            // For the first head, the bottom lies sectionLength below the stored
                            // elevation, shifted to grade: 6000 - 392.7 + 1800 = 7407.3.
                            // bottomElevation and effectOD go only into class fields; the row's OD
                            // still comes from the head diameter text.
                            bottomElevation     = ((Ellipsoid)solidModelChild).existingEllipsoidalElevation - sectionLength + referenceLineToGrade;
                            effectOD            = 2 * ((Ellipsoid)solidModelChild).XLength + effectODIncreased;
                            objWindCodeData.TotalWindShear = ((Ellipsoid)solidModelChild).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorEmptyTotalWindShearBtm = ((Ellipsoid)solidModelChild).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorVcmTotalWindShearBtm = ((Ellipsoid)solidModelChild).bottomWindShear.ToString("#,#0");
                            objWindCodeData.FieldHydroNewTotalWindShearBtm = ((Ellipsoid)solidModelChild).bottomWindShear.ToString("#,#0");
                            objWindCodeData.BendingMomentBottom = ((Ellipsoid)solidModelChild).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorEmptyBendingMomentBtm = ((Ellipsoid)solidModelChild).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorVcmBendingMomentBtm = ((Ellipsoid)solidModelChild).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.FieldHydroNewBendingMomentBtm = ((Ellipsoid)solidModelChild).bottomWindMoment.ToString("#,#0");

                            I                   = Math.PI / 64 * (Math.Pow(((Ellipsoid)solidModelChild).YLength * 2 + 2 * ((Ellipsoid)solidModelChild).Headthickness, 4)
                                                - Math.Pow(((Ellipsoid)solidModelChild).YLength * 2, 4));
                            // Operating deflection over sectionLength with elasticityOp.
                            DeflectionEnd deflectionEndObj = new DeflectionEnd(((Ellipsoid)solidModelChild).bottomWindMoment,
                                ((Ellipsoid)solidModelChild).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityOp), UnitsConverter.mm4Tom4(I), ref deflectionEnd, ref slopeEnd);
                            objWindCodeData.CorOperDeflectionTop    = deflectionEnd.ToString("F4");
                            objWindCodeData.CorEmptyDeflectionTop   = deflectionEnd.ToString("F4");
                            objWindCodeData.CorVcmDeflectionTop     = deflectionEnd.ToString("F4");

                            DeflectionEnd deflectionEndObjField = new DeflectionEnd(((Ellipsoid)solidModelChild).bottomWindMoment,
                                ((Ellipsoid)solidModelChild).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityField), UnitsConverter.mm4Tom4(I), ref deflectionEndField, ref slopeEndField);
                            objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");
                        }
                        // For the second head, the bottom lies sectionLength above the stored
                        // elevation: 6000 + 392.7 + 1800 = 8192.7.
                        if (solidModelChild is Ellipsoid && ((Ellipsoid)solidModelChild).headName == "secondSealHead")
                        {
                            projectedArea = ((Ellipsoid)solidModelChild).ZLength * ((Ellipsoid)solidModelChild).XLength * Math.PI / 2;
                            sectionLength = ((projectedArea / 2) / ((Ellipsoid)solidModelChild).XLength);
                            bottomElevation = ((Ellipsoid)solidModelChild).existingEllipsoidalElevation + sectionLength + referenceLineToGrade;
                            effectOD = 2 * ((Ellipsoid)solidModelChild).XLength + effectODIncreased;
                            objWindCodeData.TotalWindShear = ((Ellipsoid)solidModelChild).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorEmptyTotalWindShearBtm = ((Ellipsoid)solidModelChild).bottomWindShear.ToString("#,#0");
                            objWindCodeData.CorVcmTotalWindShearBtm = ((Ellipsoid)solidModelChild).bottomWindShear.ToString("#,#0");
                            objWindCodeData.FieldHydroNewTotalWindShearBtm = ((Ellipsoid)solidModelChild).bottomWindShear.ToString("#,#0");
                            objWindCodeData.BendingMomentBottom = ((Ellipsoid)solidModelChild).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorEmptyBendingMomentBtm = ((Ellipsoid)solidModelChild).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.CorVcmBendingMomentBtm = ((Ellipsoid)solidModelChild).bottomWindMoment.ToString("#,#0");
                            objWindCodeData.FieldHydroNewBendingMomentBtm = ((Ellipsoid)solidModelChild).bottomWindMoment.ToString("#,#0");

                            // Same uncorroded inertia formula as for the first head.
                            I = Math.PI / 64 * (Math.Pow(((Ellipsoid)solidModelChild).YLength * 2 + 2 * ((
                                Ellipsoid)solidModelChild).Headthickness, 4) - Math.Pow(((Ellipsoid)solidModelChild).YLength * 2, 4));
                            // Only the second head gets platform shear, from TopPlatformWindLoads
                            // using the platform's Fs and the base. The first head's row gets no
                            // platform shear from this method.
                            TopPlatformWindLoads topPlatformWindLoads = new TopPlatformWindLoads(topPlatformWindShear, uc1, bottomElevation, baseAboveGround);
                            // If the helper leaves CorOperPltWindShear null, all four platform
                            // shear columns show "--".
                            if (topPlatformWindLoads.CorOperPltWindShear != null)
                            {
                                objWindCodeData.CorOperPltWindShear = topPlatformWindLoads.CorOperPltWindShear;
                                objWindCodeData.CorEmptyPltWindShear = topPlatformWindLoads.CorEmptyPltWindShear;
                                objWindCodeData.CorVcmPltWindShear = topPlatformWindLoads.CorVcmPltWindShear;
                                objWindCodeData.FieldHydroNewPltWindShear = topPlatformWindLoads.FieldHydroNewPltWindShear;
                            }
                            else
                            {
                                objWindCodeData.CorOperPltWindShear = "--";
                                objWindCodeData.CorEmptyPltWindShear = "--";
                                objWindCodeData.CorVcmPltWindShear = "--";
                                objWindCodeData.FieldHydroNewPltWindShear = "--";
                            }
                            // Deflection for the second head, with the same inputs and order as
                            // for the first.
                            DeflectionEnd deflectionEndObj = new DeflectionEnd(((Ellipsoid)solidModelChild).bottomWindMoment,
                                ((Ellipsoid)solidModelChild).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityOp), UnitsConverter.mm4Tom4(I), ref deflectionEnd, ref slopeEnd);
                            objWindCodeData.CorOperDeflectionTop    = deflectionEnd.ToString("F4");
                            objWindCodeData.CorEmptyDeflectionTop   = deflectionEnd.ToString("F4");
                            objWindCodeData.CorVcmDeflectionTop     = deflectionEnd.ToString("F4");

                            DeflectionEnd deflectionEndObjField = new DeflectionEnd(((Ellipsoid)solidModelChild).bottomWindMoment,
                                ((Ellipsoid)solidModelChild).bottomWindShear, UnitsConverter.mmTom(sectionLength), UnitsConverter.MPaToNm2(elasticityField), UnitsConverter.mm4Tom4(I), ref deflectionEndField, ref slopeEndField);
                            objWindCodeData.FieldHydroNewDeflectionTop = deflectionEndField.ToString("F4");
                        }
                        // Every matched head, named or not, goes through WindPressureSI and is
                        // appended, which ends the scan for this elevation.
                        WindPressureSI();
                        lstWindCodeData.Add(objWindCodeData);
                        break;
                    }
                }
            }
        }
    }
}
