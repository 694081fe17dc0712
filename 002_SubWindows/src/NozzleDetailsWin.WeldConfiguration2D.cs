/*
 * Works out nozzle reinforcement results for this dialog and draws the weld cross-section for the
 * selected nozzle type. OnlineNozzleResultsNotice picks the internal pressure from the design mode
 * and runs NozzleReinforcement for the internal case and then for the external case. It limits the
 * reinforcement pressures by the flange rating, picks the governing case and finds the design
 * thickness of the part the nozzle sits on. It then tests the UG-36(c)(3) exemptions and writes
 * areas, pressures and limits to result labels and form fields. NozzleWeldConfiguration2D styles a
 * set of WPF shapes and passes them to the sketch helper for the checked nozzle type. Each
 * Reinforcement call reads the P set on its object just before it, so P must be assigned first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SubWindows
{
    public partial class NozzleDetailsWin : Form
    {

        /// <summary>
        /// Sets P, runs the reinforcement checks, then stores and shows the results. Afterwards the
        /// form fields Ar_inter, MAWP_NozzleAssembly, MAP_NozzleAssembly, WidthLimit, ThkLimit, td,
        /// Aa, Ar, tdn and Lpr1 hold this run's values. Where no branch below assigns P or td, they
        /// keep whatever value they already had.
        /// </summary>
        private void OnlineNozzleResultsNotice()
        {
            // Fresh objects on each call, so no reinforcement result carries over from an earlier
            // run.
            objGetMAWP_MAP = new GetMAWP_MAP_MAEP(uc2);
            objNozzleReinforcement = new NozzleReinforcement();
            // The flange class plus "#" is the rating key. The text "No Flange#" is the one value
            // that skips the flange rating cap.
            string keyflange = flangeClass + "#";

            // Mode 0 designs to the larger of the MAWP and MAP cases and sets isMAP, which later
            // Reinforcement calls receive. Mode 1 uses the design pressure. Mode 2 uses the MAWP
            // of the component the nozzle is attached to.
            if (uc2.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 0)
            {
                //For MAP
                isMAP = true;
                // When hitTested is set, the vessel-level MAWP/MAP are used directly, without the
                // nozzle assembly limit.
                if (uc2.hitTested)
                    objNozzleReinforcement.P = Math.Max(objGetMAWP_MAP.MAWP, objGetMAWP_MAP.MAP);
                else
                {
                    //Find MAWP_Reinf to find:MAWP_NozzleAssembly it will be used in MAP calculation
                    objNozzleReinforcement.Reinforcement(RefToNozzleTypesWin, this, uc2, false, isMAP);
                    // This first pass only yields the reinforcement MAWP and MAP. They are needed
                    // before P can be chosen.
                    MAWP_Reinforcement = objNozzleReinforcement.MAWP_Reinforcement;
                    MAP_Reinforcement = objNozzleReinforcement.MAP_Reinforcement;

                    // With a flange present, each assembly pressure is the lower of the flange
                    // rating and the reinforcement pressure. MAP is rated at the fixed MAPtemp,
                    // MAWP at the design temperature.
                    if (keyflange != "No Flange#" && frmASME16XFlangeWin != null)
                    {
                        double designTemp = uc2.ud.designTemperature;
                        double MAPtemp = 80;
                        Common.FlangePressureRating objFlangePressureRating;
                        // Reading materialGroup requires a material to be selected; the cast
                        // assumes the item is a Common.ComboboxItem.
                        string materialGroup = ((Common.ComboboxItem)frmASME16XFlangeWin.cmbMaterial.SelectedItem).materialGroup;
                        objFlangePressureRating = new Common.FlangePressureRating(materialGroup, keyflange, MAPtemp);
                        //both dims used are in US Customray, can not use SI
                        FlgMAP = objFlangePressureRating.flgWorkingPressureAtTemperature;//body MPa
                        objFlangePressureRating = new Common.FlangePressureRating(materialGroup, keyflange, designTemp);
                        FlgMAWP = objFlangePressureRating.flgWorkingPressureAtTemperature; //in MPa
                        // In SI the design temperature is converted by CToF before the lookup, and
                        // both ratings go through psiToMPa. So the lookup output is treated as
                        // psi. MAPtemp is passed unconverted in both unit systems.
                        if (uc2.ud.units == "SI")
                        {//get F
                            objFlangePressureRating = new Common.FlangePressureRating(materialGroup, keyflange,
                               Common.UnitsConverter.CToF(designTemp));
                            FlgMAWP = objFlangePressureRating.flgWorkingPressureAtTemperature; //psi in F
                            FlgMAP = Common.UnitsConverter.psiToMPa(FlgMAP);
                            FlgMAWP = Common.UnitsConverter.psiToMPa(FlgMAWP);
                        }
                        // Example: flange MAWP 1.9 and reinforcement MAWP 2.3 give an assembly
                        // MAWP of 1.9.
                        MAWP_NozzleAssembly = Math.Min(FlgMAWP, MAWP_Reinforcement);
                        MAP_NozzleAssembly = Math.Min(FlgMAP, MAP_Reinforcement);
                    }
                    else
                    {
                        MAWP_NozzleAssembly = MAWP_Reinforcement;
                        MAP_NozzleAssembly = MAP_Reinforcement;
                    }
                    // P is the larger of the two capped cases. Example: vessel MAWP 2.0, assembly
                    // MAWP 1.5, MAP 2.5, assembly MAP 3.0 give max(1.5, 2.5) = 2.5.
                    objNozzleReinforcement.P = Math.Max(Math.Min(objGetMAWP_MAP.MAWP, MAWP_NozzleAssembly),
                        Math.Min(objGetMAWP_MAP.MAP, MAP_NozzleAssembly));
                }
            }
            // Modes are tested with separate ifs. A mode value other than 0, 1 or 2 leaves P
            // untouched.
            if (uc2.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 1)//for Design P
            {
                objNozzleReinforcement.P = uc2.ud.designPressure;
            }
            if (uc2.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 2)
            {
                if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0)
                {
                    InfoAttachedTo objInfoAttachedTo = new InfoAttachedTo(Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text),
                    uc2);
                    if (objInfoAttachedTo.cylinderFound != null)
                    {
                        objNozzleReinforcement.P = objInfoAttachedTo.cylinderFound.chamberMAWP;
                    }
                    else if (objInfoAttachedTo.transitionFound != null)
                    {
                        objNozzleReinforcement.P = objInfoAttachedTo.transitionFound.MAWP;
                    }
                }
                else if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 1)
                {
                    // Datum 1 finds the component by the name selected in cmbComponentAttachedTo.
                    // Only a cylinder or a transition supplies P; the cylinder is checked first.
                    objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, RefToNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString());
                    if (objFindPart2Tag.cylinderFound != null)
                    {
                        objNozzleReinforcement.P = objFindPart2Tag.cylinderFound.chamberMAWP;
                    }
                    else if (objFindPart2Tag.TransitionFound != null)
                    {
                        objNozzleReinforcement.P = objFindPart2Tag.TransitionFound.MAWP;
                    }
                }
                else if ((RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2) ||
                    (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3))
                {//ellipsoidalHeadFound
                    // For datums 2 and 3 the first match in this order wins: ellipsoidal head,
                    // cylinder, transition, FD head, Appendix 2 blind, welded cover.
                    objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, RefToNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString());
                    if (objFindPart2Tag.ellipsoidalHeadFound != null)
                    {
                        objNozzleReinforcement.P = objFindPart2Tag.ellipsoidalHeadFound.chamberMAWP;
                    }
                    else if (objFindPart2Tag.cylinderFound != null)
                    {
                        objNozzleReinforcement.P = objFindPart2Tag.cylinderFound.chamberMAWP;
                    }
                    else if (objFindPart2Tag.TransitionFound != null)
                    {
                        objNozzleReinforcement.P = objFindPart2Tag.TransitionFound.MAWP;
                    }
                    else if (objFindPart2Tag.FDHeadFound != null)
                    {
                        objNozzleReinforcement.P = objFindPart2Tag.FDHeadFound.chamberMAWP;
                    }
                    else if (objFindPart2Tag.appenix2BlindFound != null)
                    {
                        objNozzleReinforcement.P = objFindPart2Tag.appenix2BlindFound.MAWP_cover;
                    }
                    else if (objFindPart2Tag.weldedCoverFound != null)
                    {
                        objNozzleReinforcement.P = objFindPart2Tag.weldedCoverFound.frmWeldedCoverDetailsWin.MAWP;
                    }
                }
            }
            //Find Ar_inter
            objNozzleReinforcement.Reinforcement(RefToNozzleTypesWin, this, uc2, false, isMAP);
            // Second pass at the P chosen above. Its required area is the internal-pressure area
            // that the external case is compared against.
            Ar_inter = objNozzleReinforcement.Ar;
            MAWP_Reinforcement = objNozzleReinforcement.MAWP_Reinforcement;
            MAP_Reinforcement = objNozzleReinforcement.MAP_Reinforcement;

            // The flange cap is applied again so that the assembly pressures match the
            // reinforcement values of this second pass.
            if (keyflange != "No Flange#" && frmASME16XFlangeWin != null)
            {
                double designTemp = uc2.ud.designTemperature;
                double MAPtemp = 80;
                Common.FlangePressureRating objFlangePressureRating;
                string materialGroup = ((Common.ComboboxItem)frmASME16XFlangeWin.cmbMaterial.SelectedItem).materialGroup;
                objFlangePressureRating = new Common.FlangePressureRating(materialGroup, keyflange, MAPtemp);
                //both dims used are in US Customray, can not use SI
                FlgMAP = objFlangePressureRating.flgWorkingPressureAtTemperature;//body MPa
                objFlangePressureRating = new Common.FlangePressureRating(materialGroup, keyflange, designTemp);
                FlgMAWP = objFlangePressureRating.flgWorkingPressureAtTemperature; //in MPa
                if (uc2.ud.units == "SI")
                {//get F
                    objFlangePressureRating = new Common.FlangePressureRating(materialGroup, keyflange,
                       Common.UnitsConverter.CToF(designTemp));
                    FlgMAWP = objFlangePressureRating.flgWorkingPressureAtTemperature; //psi in F
                    FlgMAP = Common.UnitsConverter.psiToMPa(FlgMAP);
                    FlgMAWP = Common.UnitsConverter.psiToMPa(FlgMAWP);
                }
                MAWP_NozzleAssembly = Math.Min(FlgMAWP, MAWP_Reinforcement);
                MAP_NozzleAssembly = Math.Min(FlgMAP, MAP_Reinforcement);
            }
            else
            {
                MAWP_NozzleAssembly = MAWP_Reinforcement;
                MAP_NozzleAssembly = MAP_Reinforcement;
            }

            // These limits come from the internal run and are kept even if the external case
            // governs below.
            WidthLimit = objNozzleReinforcement.WidthLimit;
            ThkLimit = objNozzleReinforcement.ThkLimit;

            // A separate object is used for the external case so that objNozzleReinforcement keeps
            // the internal results unless the external case needs more area.
            NozzleReinforcement objExtNozzleReinforcement = new NozzleReinforcement();
            // MAEP is used only in mode 0 with the MAEP option on; otherwise the external design
            // pressure is used.
            if ((uc2.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 0) &&
                (uc2.ud.frmSetDesignModeWinData.chCalculateMAEP))
            {
                objExtNozzleReinforcement.P = objGetMAWP_MAP.MAEP;
            }
            else
            {
                objExtNozzleReinforcement.P = uc2.ud.extDesignPressure;
            }
            objExtNozzleReinforcement.Reinforcement(RefToNozzleTypesWin, this, uc2, true, false);
            // Ar_Exter and Aa_Exter are the required and available areas under external pressure.
            Ar_Exter = objExtNozzleReinforcement.Ar;
            Aa_Exter = objExtNozzleReinforcement.Aa;
            // With no external design pressure the external required area is forced to zero, so
            // the external case cannot govern even if MAEP was used.
            if (uc2.ud.extDesignPressure == 0)
                Ar_Exter = 0.0;

            // When the external case needs more area it governs; the main object is rerun at the
            // external pressure with the external flag so that Aa, Ar and tdn read below belong to that case.
            if (Ar_Exter > Ar_inter)
            {
                // After this rerun, Aa, Ar, tdn, L and MAWP_Reinforcement read later from
                // objNozzleReinforcement come from the external case.
                objNozzleReinforcement.P = objExtNozzleReinforcement.P;
                //Find Aa and Ar for the external pressure
                objNozzleReinforcement.Reinforcement(RefToNozzleTypesWin, this, uc2, true, false);
                frmNozzleResults.lbGovCondition.Text = extPressure;
            }
            else if (uc2.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 0)
            {
                // In mode 0, the larger capped pressure names the governing case, using the same
                // terms as P; a tie picks MAWP. In modes 1 and 2, with the internal case
                // governing, the label is left as it was.
                if (Math.Min(objGetMAWP_MAP.MAWP, MAWP_NozzleAssembly) >=
                  Math.Min(objGetMAWP_MAP.MAP, MAP_NozzleAssembly))
                {
                    frmNozzleResults.lbGovCondition.Text = MAWP;
                }
                else
                {
                    frmNozzleResults.lbGovCondition.Text = MAP;
                }
            }

            // td is the design thickness of the part the nozzle attaches to, found by the same
            // datum choice used for P.
            if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0)
            {// Along the Cone needs td=t
                InfoAttachedTo objInfoAttachedTo;
                objInfoAttachedTo = new InfoAttachedTo(Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text), uc2);
                if (objInfoAttachedTo.cylinderFound != null)
                {
                    td = objInfoAttachedTo.cylinderFound.frmCylinderDimensions.designThickness;
                }
                else if (objInfoAttachedTo.transitionFound != null)
                {
                    td = objInfoAttachedTo.transitionFound.frmTransitionDimWin.designThickness;
                }
            }
            else if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 1)
            {// Along the shell
                // Along the shell, td is taken only when a nozzle flange is found, and it is that
                // flange window's tdn.
                itemAttachedTo = RefToNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString();
                objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, itemAttachedTo);
                if (objFindPart2Tag.nozzleFlangeFound != null)
                {
                    td = objFindPart2Tag.nozzleFlangeFound.frmNozzleDetailsWin.tdn;
                }
            }
            else
            {// Along Head
                // Every datum other than 0 and 1 lands here. The first match wins in this order:
                // ellipsoidal head (its own dimension window, else the hemi-head window), FD head,
                // Appendix 2 blind, cylinder, transition.
                itemAttachedTo = RefToNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString();
                objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, itemAttachedTo);
                if (objFindPart2Tag.ellipsoidalHeadFound != null)
                {
                    if (objFindPart2Tag.ellipsoidalHeadFound.frmEllipsoidalHeadDimensions != null)
                        td = objFindPart2Tag.ellipsoidalHeadFound.frmEllipsoidalHeadDimensions.designThickness;
                    else if (objFindPart2Tag.ellipsoidalHeadFound.frmHemiHeadDimWin != null)
                        td = objFindPart2Tag.ellipsoidalHeadFound.frmHemiHeadDimWin.designThickness;
                }
                else if (objFindPart2Tag.FDHeadFound != null)
                {
                    td = objFindPart2Tag.FDHeadFound.frmFDHeadDimWin.td;
                }
                else if (objFindPart2Tag.appenix2BlindFound != null)
                {
                    td = objFindPart2Tag.appenix2BlindFound.tr_cover;
                }
                else if (objFindPart2Tag.cylinderFound != null)
                {
                    td = objFindPart2Tag.cylinderFound.frmCylinderDimensions.designThickness;
                }
                else if (objFindPart2Tag.TransitionFound != null)
                {
                    td = objFindPart2Tag.TransitionFound.frmTransitionDimWin.designThickness;
                }
            }

            // nozzleOD is parsed from txtPipeOD_L; non-numeric text throws here.
            nozzleOD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
            // The inside diameter is widened by twice the corrosion allowance. Example: OD 4.5, tn
            // 0.237, CA 0.125 give 4.5 − 0.474 + 0.25 = 4.276.
            dni = nozzleOD - 2.0 * tn; //corr Allw not reduced in case of UG36c3a
            dni = dni + 2.0 * CA;
            // Two diameter limits are used. The smaller v_2_375 applies when td is above v_0375. A
            // td exactly equal to v_0375 meets neither of the first two tests and goes on to the
            // UG-36(c)(3)(b) checks.
            if ((td < v_0375) && (dni < v_3_5))//UG-36(c)(3)(a)
            {
                exmptReinfr = true;
                exmptUG36C = "Exempt UG-36(C)(3)(a)";
            }
            else if ((td > v_0375) && (dni < v_2_375))
            {
                exmptReinfr = true;
                exmptUG36C = "Exempt UG-36(C)(3)(a)";
            }
            else if (RefToNozzleTypesWin.frmSavedPipeLookUpWin != null)
            {// UG-36(c)(3)(b)
                if ((RefToNozzleTypesWin.frmSavedPipeLookUpWin.chBtnStudding.Checked) && dni < v_2_375)
                {
                    exmptReinfr = true;
                    exmptUG36C = "Exempt UG-36(C)(3)(b)";
                }
                else if ((RefToNozzleTypesWin.frmSavedPipeLookUpWin.chBtnThreadedCpl.Checked) && dni < v_2_375)
                {
                    exmptReinfr = true;
                    exmptUG36C = "Exempt UG-36(C)(3)(b)";
                }
                else
                {
                    // exmptUG36C is set only on exemption; when not exempt, its old text stays but
                    // is not shown.
                    exmptReinfr = false;
                }
            }
            else
                exmptReinfr = false;

            // Only types 2, 4 and 8 have pad limit labels. A zero minimum pad width shows "NA" for
            // both width and thickness.
            switch (nozzleType)
            {
                case "Type 2 Nozzle":
                    if (objNozzleReinforcement.minPadWidth == 0)
                    {
                        lbType2WidthLimit_L.Text = "NA";
                        lbType2ThkLimit_L.Text = "NA";
                    }
                    else
                    {
                        lbType2WidthLimit_L.Text =
                            objNozzleReinforcement.minPadWidth.ToString(txtDataFmt) +
                            objUnitStrings.unitL;
                        lbType2ThkLimit_L.Text =
                            objNozzleReinforcement.minPadThk.ToString(txtDataFmt) +
                            objUnitStrings.unitL;
                    }

                    break;
                case "Type 4 Nozzle":
                    if (objNozzleReinforcement.minPadWidth == 0)
                    {
                        lbType4WidthLimit_L.Text = "NA";
                        lbType4ThkLimit_L.Text = "NA";
                    }
                    else
                    {
                        lbType4WidthLimit_L.Text =
                            objNozzleReinforcement.minPadWidth.ToString(txtDataFmt) +
                            objUnitStrings.unitL;
                        lbType4ThkLimit_L.Text =
                            objNozzleReinforcement.minPadThk.ToString(txtDataFmt) +
                            objUnitStrings.unitL;
                    }
                    break;
                case "Type 8 Nozzle":
                    if (objNozzleReinforcement.minPadWidth == 0)
                    {
                        lbType8WidthLimit_L.Text = "NA";
                        lbType8ThkLimit_L.Text = "NA";
                    }
                    else
                    {
                        lbType8WidthLimit_L.Text =
                            objNozzleReinforcement.minPadWidth.ToString(txtDataFmt) +
                            objUnitStrings.unitL;
                        lbType8ThkLimit_L.Text =
                            objNozzleReinforcement.minPadThk.ToString(txtDataFmt) +
                            objUnitStrings.unitL;
                    }

                    break;

                default:
                    break;
            }

            // Taken after the possible external rerun, so these may be the external-pressure
            // values.
            Aa = objNozzleReinforcement.Aa;
            Ar = objNozzleReinforcement.Ar;
            tdn = objNozzleReinforcement.tdn;
            Lpr1 = objNozzleReinforcement.L;

            // An exempt nozzle shows the exemption text in place of the areas and the
            // reinforcement MAWP, in black.
            if (exmptReinfr)
            {
                frmNozzleResults.lbAa.Text = exmptUG36C;
                frmNozzleResults.lbAr.Text = exmptUG36C;
                frmNozzleResults.lbReMAWP.Text = exmptUG36C;
                frmNozzleResults.lbAa.ForeColor = Color.Black;
            }
            else if (objUnitStrings != null)
            {
                frmNozzleResults.lbAa.Text =
                    Aa.ToString(txtDataFmt) + objUnitStrings.unitArea;
                frmNozzleResults.lbAr.Text =
                    Ar.ToString(txtDataFmt) + objUnitStrings.unitArea;
                // Uses objNozzleReinforcement, so after an external rerun this is that run's
                // MAWP_Reinforcement.
                frmNozzleResults.lbReMAWP.Text =
                    objNozzleReinforcement.MAWP_Reinforcement.ToString(pDataFmt) +
                    objUnitStrings.unitP;
                // Rounding to 4 places stops tiny differences turning the label red. Example: Ar
                // 1.00004 against Aa 1.0 both round to 1.0000, so it stays black.
                if (Math.Round(Ar, 4) > Math.Round(Aa, 4))
                {
                    frmNozzleResults.lbAa.ForeColor = Color.Red;
                }
                else
                {
                    frmNozzleResults.lbAa.ForeColor = Color.Black;
                }
                // If the external case lacks area, its values replace the shown ones, the label
                // turns red and the governing text changes. This uses the fixed "Ext. Prs." string
                // or its Chinese form, not extPressure.
                if (Ar_Exter > Aa_Exter)
                {
                    frmNozzleResults.lbAa.Text = Aa_Exter.ToString(txtDataFmt) + objUnitStrings.unitArea;
                    frmNozzleResults.lbAr.Text = Ar_Exter.ToString(txtDataFmt) + objUnitStrings.unitArea;
                    frmNozzleResults.lbAa.ForeColor = Color.Red;
                    if (uc2.ud.isChineseUI)
                    {
                        frmNozzleResults.lbGovCondition.Text = "外压";
                    }
                    else
                    {
                        frmNozzleResults.lbGovCondition.Text = "Ext. Prs.";
                    }
                }
            }
            // tdn is shown even for an exempt nozzle, as long as unit strings exist.
            if (objUnitStrings != null)
            {
                frmNozzleResults.lbtrn.Text = objNozzleReinforcement.tdn.ToString(txtDataFmt) + objUnitStrings.unitL;
            }

        }
        /// <summary>
        /// Builds the WPF shapes for the weld sketch, gives them stroke and fill, then hands them
        /// to the helper for the checked nozzle type. Types 1, 3, 5 and 7 share one helper. Types
        /// 2, 4 and 8 share the only helper that receives the pad shapes. Types 6, 9 and 10 share
        /// one, and 11 and 12 share one. Each radio button is tested by its own if, not else-if.
        /// </summary>
        private void NozzleWeldConfiguration2D(string nozzleType)
        {
            System.Windows.Shapes.Polygon CouplingOrPipe = new System.Windows.Shapes.Polygon();
            System.Windows.Shapes.Polygon NozzlePipe = new System.Windows.Shapes.Polygon();
            System.Windows.Shapes.Polygon ThkVesselWall = new System.Windows.Shapes.Polygon();
            System.Windows.Shapes.Polygon UVesselWall = new System.Windows.Shapes.Polygon();
            System.Windows.Shapes.Polygon horz = new System.Windows.Shapes.Polygon();
            System.Windows.Shapes.Polygon PadThk = new System.Windows.Shapes.Polygon();
            System.Windows.Shapes.Polygon UPadThk = new System.Windows.Shapes.Polygon();
            System.Windows.Shapes.Path D1 = new System.Windows.Shapes.Path();
            System.Windows.Shapes.Path D2 = new System.Windows.Shapes.Path();
            // Despite its name, whiteBrush is black; it is the outline stroke of every solid
            // shape.
            System.Windows.Media.SolidColorBrush whiteBrush =
                new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
            System.Windows.Media.SolidColorBrush redBrush =
                new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);

            // Both fill brushes are parsed from ARGB hex strings by BrushConverter. ConvertFrom
            // returns object, hence the cast.
            var cyanteal = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FF89ECDF");
            var gray = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FF979B9A");

            CouplingOrPipe.Stroke = whiteBrush;
            CouplingOrPipe.StrokeThickness = 2.0;
            CouplingOrPipe.Fill = cyanteal;

            NozzlePipe.Stroke = whiteBrush;
            NozzlePipe.StrokeThickness = 2;
            NozzlePipe.Fill = cyanteal;

            ThkVesselWall.Stroke = whiteBrush;
            ThkVesselWall.StrokeThickness = 2;
            ThkVesselWall.Fill = cyanteal;


            UVesselWall.Stroke = whiteBrush;
            UVesselWall.StrokeThickness = 2;
            UVesselWall.Fill = cyanteal;

            // The pads are filled gray so that they stand apart from the teal wall and pipe
            // shapes.
            PadThk.Stroke = whiteBrush;
            PadThk.StrokeThickness = 2;
            PadThk.Fill = gray;

            UPadThk.Stroke = whiteBrush;
            UPadThk.StrokeThickness = 2;
            UPadThk.Fill = gray;

            D1.Stroke = whiteBrush;
            D1.StrokeThickness = 2;
            D1.Fill = cyanteal;

            D2.Stroke = whiteBrush;
            D2.StrokeThickness = 2;
            D2.Fill = cyanteal;

            // horz is a thin red dashed line. WPF reads the dash values as multiples of
            // StrokeThickness, so with thickness 1 they give 20-unit dashes and 6-unit gaps.
            horz.Stroke = redBrush;
            horz.StrokeThickness = 1;
            horz.StrokeDashArray = new System.Windows.Media.DoubleCollection() { 20, 6 };


            if (RefToNozzleTypesWin.rdBtnNozzleType1.Checked)
            {
                type1Or3Or5Or7Sketch(
                    CouplingOrPipe, NozzlePipe, ThkVesselWall, UVesselWall,
                    horz, nozzleType);
            }
            if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked)
            {
                // Only this helper gets PadThk and UPadThk.
                type2Or4Or8Sketch(
                    CouplingOrPipe, NozzlePipe, ThkVesselWall, UVesselWall,
                    PadThk, UPadThk, horz, nozzleType);

            }
            if (RefToNozzleTypesWin.rdBtnNozzleType3.Checked)
            {
                type1Or3Or5Or7Sketch(
                    CouplingOrPipe, NozzlePipe, ThkVesselWall, UVesselWall,
                    horz, nozzleType);
            }
            if (RefToNozzleTypesWin.rdBtnNozzleType4.Checked)
            {
                type2Or4Or8Sketch(
                    CouplingOrPipe, NozzlePipe, ThkVesselWall, UVesselWall,
                    PadThk, UPadThk, horz, nozzleType);

            }
            if (RefToNozzleTypesWin.rdBtnNozzleType5.Checked ||
                RefToNozzleTypesWin.rdBtnNozzleType7.Checked)
            {
                type1Or3Or5Or7Sketch(
                    CouplingOrPipe, NozzlePipe, ThkVesselWall, UVesselWall,
                    horz, nozzleType);
            }
            if (RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                type2Or4Or8Sketch(
                    CouplingOrPipe, NozzlePipe, ThkVesselWall, UVesselWall,
                    PadThk, UPadThk, horz, nozzleType);
            }
            if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked ||
                RefToNozzleTypesWin.rdBtnNozzleType9.Checked ||
                RefToNozzleTypesWin.rdBtnNozzleType10.Checked)
            {
                type6Or9Or10Sketch(
                    CouplingOrPipe, NozzlePipe, ThkVesselWall, UVesselWall,
                    horz, nozzleType);
            }
            if (RefToNozzleTypesWin.rdBtnNozzleType11.Checked ||
                RefToNozzleTypesWin.rdBtnNozzleType12.Checked)
            {

                type11Or12Sketch(
                    CouplingOrPipe, NozzlePipe, ThkVesselWall, UVesselWall,
                    horz, nozzleType);
            }
        }
    }
}
