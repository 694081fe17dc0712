/*
 * Rebuilds each saved attachment by replaying it through its editing window without showing that
 * window. Each Import class does all its work in its constructor, which walks one list on uc.ud.
 * For each entry it advances the shared counter uc.j, reports it to uc.ProgressBar, creates the
 * window or windows and copies the saved values onto them with PVPUtility.ObjectToFormProperties.
 * It then sets further fields directly, links any related windows and calls btnOK_Click with null
 * arguments, as if the user had pressed OK. Combo and list items are filled before any saved index
 * is applied, because an index with no matching item would throw.
 */
using Common;
using System.Linq;

namespace SubWindows
{
    /// <summary>
    /// Each saved leg entry carries data for up to three linked windows. The window 2 data may be
    /// null, while the window 1 and window 3 data are read for every entry.
    /// </summary>
    class ImportLegs
    {
        public ImportLegs(UserControl1 uc)
        {
            foreach (SupportLegsASMEData frmSupportLegsWin in uc.ud.supportLegsASMEDataList)
            {
                // uc.j is a counter on uc that every importer increments. It is bumped before
                // ProgressBar is called, so the reported value includes the entry now being
                // processed. For example, if j starts at 0, the first entry reports 1 and the
                // second reports 2.
                uc.j += 1;
                uc.ProgressBar(uc.j);

                SupportLegsWin1 frmSupportLegsWin1 = new SupportLegsWin1();
                frmSupportLegsWin1.uc1 = uc;
                // The items are sorted by tag text before the saved index is applied further down,
                // so that index selects a position in this sorted order.
                frmSupportLegsWin1.cmbAttachedTo.Items.AddRange(  PVPUtility.GetCylinderTransitionTags(uc.SolidModels)
                        .OrderBy(c => c)
                        .ToArray());

                // The property copy runs first, and the bolt fields below are then assigned
                // directly from the same saved object.
                PVPUtility.ObjectToFormProperties(frmSupportLegsWin.frmSupportLegsWin1Data, frmSupportLegsWin1);
                frmSupportLegsWin1.boltTypeSelected = frmSupportLegsWin.frmSupportLegsWin1Data.boltTypeSelected ;
                frmSupportLegsWin1.boltArea = frmSupportLegsWin.frmSupportLegsWin1Data.boltArea;
                frmSupportLegsWin1.boltSizeSelected = frmSupportLegsWin.frmSupportLegsWin1Data.boltSizeSelected;
                frmSupportLegsWin1.anchorBoltSize = frmSupportLegsWin.frmSupportLegsWin1Data.anchorBoltSize;

                // This needs the items added above. In a WinForms ComboBox, -1 clears the
                // selection and any index at or beyond the item count throws
                // ArgumentOutOfRangeException.
                frmSupportLegsWin1.cmbAttachedTo.SelectedIndex = frmSupportLegsWin.frmSupportLegsWin1Data.cmbAttachedTo;

                SupportLegsWin2 frmSupportLegsWin2 = new SupportLegsWin2();
                // Window 2 is optional. When its data is null, frmSupportLegsWin2 is still created
                // but stays unconfigured and is never linked to window 3.
                if (frmSupportLegsWin.frmSupportLegsWin2Data != null)
                {
                    frmSupportLegsWin2.uc2 = uc;
                    // The constructed object is not kept, so only the constructor's effect on
                    // frmSupportLegsWin2 matters. It runs with the saved category before the
                    // property copy.
                    new CopySupportLegsWin2(frmSupportLegsWin2, frmSupportLegsWin.frmSupportLegsWin2Data.category, uc);

                    PVPUtility.ObjectToFormProperties(frmSupportLegsWin.frmSupportLegsWin2Data, frmSupportLegsWin2);
                    frmSupportLegsWin2.RefToSupportLegsWin1 = frmSupportLegsWin1;
                }
                SupportLegsWin3 frmSupportLegsWin3 = new SupportLegsWin3();
                frmSupportLegsWin3.uc3 = uc;
                new CopySupportLegsWin3(frmSupportLegsWin3, frmSupportLegsWin.frmSupportLegsWin3Data.category, uc);

                // The shapes table has to be assigned before LoadLegShapes fills lstLegShapes, and
                // that list has to be filled before the saved index is applied.
                frmSupportLegsWin3.dtShapes = uc.ds.Tables["StructrualSections"];
                frmSupportLegsWin3.LoadLegShapes();
                PVPUtility.ObjectToFormProperties(frmSupportLegsWin.frmSupportLegsWin3Data, frmSupportLegsWin3);
                frmSupportLegsWin3.lstLegShapes.SelectedIndex = frmSupportLegsWin.frmSupportLegsWin3Data.lstLegShapesIndex;
                frmSupportLegsWin3.RefToSupportLegsWin1 = frmSupportLegsWin1;
                // This second window 2 block runs only after window 3 is loaded. That way the
                // cross links connect two windows that both already hold their saved values.
                if (frmSupportLegsWin.frmSupportLegsWin2Data != null)
                {
                    // LoadShapes fills lstStructure before its saved index is set, for the same
                    // reason as the list on window 3.
                    frmSupportLegsWin2.LoadShapes();
                    frmSupportLegsWin2.lstStructure.SelectedIndex = frmSupportLegsWin.frmSupportLegsWin2Data.lstStructure;
                    frmSupportLegsWin2.braceType = frmSupportLegsWin.frmSupportLegsWin2Data.braceType;
                    frmSupportLegsWin2.category = frmSupportLegsWin.frmSupportLegsWin2Data.category;
                    frmSupportLegsWin2.boltTypeSelected = frmSupportLegsWin.frmSupportLegsWin2Data.boltTypeSelected;
                    frmSupportLegsWin2.boltArea = frmSupportLegsWin.frmSupportLegsWin2Data.boltArea;
                    frmSupportLegsWin2.pinBoltSize = frmSupportLegsWin.frmSupportLegsWin2Data.pinBoltSize;
                    frmSupportLegsWin2.boltSizeSelected = frmSupportLegsWin.frmSupportLegsWin2Data.boltSizeSelected;
                    frmSupportLegsWin2.endConnectionType = frmSupportLegsWin.frmSupportLegsWin2Data.endConnectionType;

                    frmSupportLegsWin3.RefToSupportLegsWin2 = frmSupportLegsWin2;
                    frmSupportLegsWin2.RefToSupportLegsWin3 = frmSupportLegsWin3;
                    // Window 2 is disposed before the OK click on window 3, but window 3 still
                    // holds its reference through RefToSupportLegsWin2.
                    frmSupportLegsWin2.Dispose();
                }
                // Calling the handler directly with a null sender and null args replays window 3's
                // OK action on the linked windows. Only afterwards are windows 1 and 3 disposed.
                frmSupportLegsWin3.btnOK_Click(null, null);
                frmSupportLegsWin1.Dispose();
                frmSupportLegsWin3.Dispose();
            }
        }
    }

    /// <summary>
    /// Lugs use a single window. The saved bolt values are applied twice: once to the window before
    /// OK, and again to its supportLugs member after OK.
    /// </summary>
    class ImportLugs
    {
        public ImportLugs(UserControl1 uc)
        {

            foreach (SupportLugsASMEData frmSupportLugsWinData in uc.ud.supportLugsASMEDataList)
            {
                uc.j += 1;
                uc.ProgressBar(uc.j);

                SupportLugsWin frmSupportLugsWin = new SupportLugsWin();
                // The flag is raised before any saved values are copied and lowered only after OK
                // and the supportLugs assignments, so it covers the whole replay.
                frmSupportLugsWin.dontRunHandler = true;

                PVPUtility.ObjectToFormProperties(frmSupportLugsWinData.frmSupportLugsWinData, frmSupportLugsWin);
                frmSupportLugsWin.boltTypeSelected = frmSupportLugsWinData.frmSupportLugsWinData.boltTypeSelected;
                frmSupportLugsWin.boltArea = frmSupportLugsWinData.frmSupportLugsWinData.boltArea;
                frmSupportLugsWin.boltSizeSelected = frmSupportLugsWinData.frmSupportLugsWinData.boltSizeSelected;
                frmSupportLugsWin.anchorBoltSize = frmSupportLugsWinData.frmSupportLugsWinData.anchorBoltSize;

                frmSupportLugsWin.uc1 = uc;

                // OK runs with uc1 already set, because the window is given uc before the click.
                frmSupportLugsWin.btnOK_Click(null, null);
                // Reassigned after OK, so supportLugs ends up with the saved bolt values whatever
                // OK stored there.
                frmSupportLugsWin.supportLugs.boltTypeSelected = frmSupportLugsWinData.frmSupportLugsWinData.boltTypeSelected;
                frmSupportLugsWin.supportLugs.boltArea = frmSupportLugsWinData.frmSupportLugsWinData.boltArea ;
                frmSupportLugsWin.supportLugs.boltSizeSelected = frmSupportLugsWinData.frmSupportLugsWinData.boltSizeSelected ;
                frmSupportLugsWin.supportLugs.anchorBoltSize = frmSupportLugsWinData.frmSupportLugsWinData.anchorBoltSize;
                frmSupportLugsWin.dontRunHandler = false;
            }

        }
    }

    /// <summary>
    /// Circular and rectangular platforms both replay through LadderAndPlatformWin and read the
    /// same frmLadderAndPlatformWinData field. They differ in the source list and in the
    /// rectangular importer disposing the window after OK.
    /// </summary>
    class ImportCircularPlatform
    {
        public ImportCircularPlatform(UserControl1 uc)
        {
            foreach (CircularPlatformASMEData frmLadderAndPlatformWinData in uc.ud.circularPlatformASMEDataList)
            {
                uc.j += 1;
                uc.ProgressBar(uc.j);
                LadderAndPlatformWin frmLadderAndPlatformWin = new LadderAndPlatformWin();
                frmLadderAndPlatformWin.uc1 = uc;

                PVPUtility.ObjectToFormProperties(frmLadderAndPlatformWinData.frmLadderAndPlatformWinData, frmLadderAndPlatformWin);
                frmLadderAndPlatformWin.btnOK_Click(null, null);
            }


        }
    }
    class ImportRectangularPlatform
    {
        public ImportRectangularPlatform(UserControl1 uc)
        {
            foreach (RectangularPlatformASMEData frmLadderAndPlatformWinData in uc.ud.rectangularPlatformASMEDataList)
            {
                uc.j += 1;
                uc.ProgressBar(uc.j);
                LadderAndPlatformWin frmLadderAndPlatformWin = new LadderAndPlatformWin();
                frmLadderAndPlatformWin.uc1 = uc;

                PVPUtility.ObjectToFormProperties(frmLadderAndPlatformWinData.frmLadderAndPlatformWinData, frmLadderAndPlatformWin);
                frmLadderAndPlatformWin.btnOK_Click(null, null);
                frmLadderAndPlatformWin.Dispose();
            }


        }
    }
    /// <summary>
    /// Each vacuum ring uses two windows. StiffinerRingWin receives the ring settings, and
    /// RingStructuralMemberWin receives the member data and performs the OK.
    /// </summary>
    class ImportVacuumRings
    {
        public ImportVacuumRings(UserControl1 uc)
        {
            foreach (VacuumRingASMEData frmStiffinerRingWinData in uc.ud.vacuumRingASMEDataList)
            {
                uc.j += 1;
                uc.ProgressBar(uc.j);
                StiffinerRingWin stiffinerRingWin = new StiffinerRingWin();

                // The material combo is filled from uc.cmbPadMaterial before the property copy, so
                // a saved material selection has items to match.
                new LoadMaterialsToCombox(stiffinerRingWin.cmbMaterial, uc.cmbPadMaterial);

                RingStructuralMemberWin ringStructuralMemberWin = new RingStructuralMemberWin();
                ringStructuralMemberWin.uc2 = uc;

                // isLoadingFromFile is set before LoadStructrualMembers runs with the fixed
                // arguments "1" and "Flat Bar". After that, the saved member values are copied
                // over the loaded state.
                ringStructuralMemberWin.isLoadingFromFile = true;
                ringStructuralMemberWin.LoadStructrualMembers("1", "Flat Bar");
                PVPUtility.ObjectToFormProperties(frmStiffinerRingWinData.frmStiffinerRingWinData, stiffinerRingWin);
                                PVPUtility.ObjectToFormProperties(frmStiffinerRingWinData.frmRingStructuralMemberWinData, ringStructuralMemberWin);
                // The code comes from uc.ud and not from the saved ring entry, so every ring
                // replays with the code currently set on uc.
                stiffinerRingWin.currentCode = uc.ud.currentCode;
                ringStructuralMemberWin.ringType = frmStiffinerRingWinData.frmRingStructuralMemberWinData.ringType;

                // The member window's OK is called only after it is linked to the ring window, and
                // then both windows are disposed.
                ringStructuralMemberWin.ReftoStiffinerRingWin = stiffinerRingWin;
                ringStructuralMemberWin.btnOK_Click(null, null);
                ringStructuralMemberWin.Dispose();
                stiffinerRingWin.Dispose();
            }
        }
    }
    /// <summary>
    /// Trays and packed beds follow the simplest pattern: copy the properties, attach uc, press OK.
    /// Here uc1 is assigned after the property copy but before OK.
    /// </summary>
    class ImportTrays
    {
        public ImportTrays(UserControl1 uc)
        {
            foreach (TraysASMEData frmTraysWinData in uc.ud.traysASMEDataList)
            {
                uc.j += 1;
                uc.ProgressBar(uc.j);
                TraysWin traysWin = new TraysWin();
                PVPUtility.ObjectToFormProperties(frmTraysWinData.frmTraysWinData, traysWin);

                traysWin.uc1 = uc;
                traysWin.btnOK_Click(null, null);
                traysWin.Dispose();
            }


        }
    }
    class ImportBed
    {
        public ImportBed(UserControl1 uc)
        {
            foreach (BedASMEData frmPackedBedWinData in uc.ud.bedASMEDataList)
            {
                uc.j += 1;
                uc.ProgressBar(uc.j);
                PackedBedWin packedBedWin = new PackedBedWin();
                PVPUtility.ObjectToFormProperties(frmPackedBedWinData.frmPackedBedWinData, packedBedWin);

                packedBedWin.uc1 = uc;
                packedBedWin.btnOK_Click(null, null);
                packedBedWin.Dispose();
            }


        }
    }
    /// <summary>
    /// A welded cover has a main window for material and weld radiography, plus a details window
    /// holding the saved calculated values, which performs the OK.
    /// </summary>
    class ImportWeldedCover
    {
        public ImportWeldedCover(UserControl1 uc)
        {
            foreach (WeldedCoverASMEData frmWeldedCoverWinData in uc.ud.weldedCoverASMEDataList)
            {
                uc.j += 1;
                uc.ProgressBar(uc.j);
                WeldedCoverWin weldedCoverWin = new WeldedCoverWin();
                weldedCoverWin.uc1 = uc;
                // The material combo and both radiography combos are filled before the property
                // copy, so the saved selections have items to match.
                new LoadMaterialsToCombox(weldedCoverWin.cmbMaterial, uc.cmbPadMaterial);
                new LoadCircSeamRTList(weldedCoverWin.cmbCircRT);
                new LoadLongSeamRTList(weldedCoverWin.cmbLongRT);


                PVPUtility.ObjectToFormProperties(frmWeldedCoverWinData.frmWeldedCoverWinData, weldedCoverWin);
                // As with rings, the code comes from uc.ud and not from the saved entry.
                weldedCoverWin.currentCode = uc.ud.currentCode;


                WeldedCoverDetailsWin weldedCoverDetailsWin = new WeldedCoverDetailsWin();
                weldedCoverDetailsWin.uc2 = uc;


                // runHandler is cleared before the combo is filled and the saved values are
                // copied, and it is not set back within this loop.
                weldedCoverDetailsWin.runHandler = false;
                weldedCoverDetailsWin.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc.SolidModels)
                        .OrderBy(c => c)
                        .ToArray());

                // Index 0 is a default that the saved copy below may replace. If
                // GetCylinderTransitionTags returns no tags, this assignment throws
                // ArgumentOutOfRangeException.
                weldedCoverDetailsWin.cmbAttachedTo.SelectedIndex = 0;


                PVPUtility.ObjectToFormProperties(frmWeldedCoverWinData.frmWeldedCoverDetailsWinData, weldedCoverDetailsWin);
                // These stresses, thicknesses, pressures and other results are assigned directly
                // from the saved details, so OK works with the stored numbers and does not
                // recompute them.
                weldedCoverDetailsWin.allowableStress = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.allowableStress;
                weldedCoverDetailsWin.allowableStressAmbt = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.allowableStressAmbt ;
                weldedCoverDetailsWin.materialDensity = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.materialDensity;
                weldedCoverDetailsWin.ts = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.ts;
                weldedCoverDetailsWin.tsr = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.tsr;
                weldedCoverDetailsWin.shellID = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.shellID;
                weldedCoverDetailsWin.C = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.C;
                weldedCoverDetailsWin.Y = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.Y;
                weldedCoverDetailsWin.td = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.td;

                weldedCoverDetailsWin.GoverningCondition = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.GoverningCondition;
                weldedCoverDetailsWin.MAWP = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.MAWP;
                weldedCoverDetailsWin.MAP = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.MAP;
                weldedCoverDetailsWin.MAEP = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.MAEP;
                weldedCoverDetailsWin.tri = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.tri;
                weldedCoverDetailsWin.tre = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.tre;
                weldedCoverDetailsWin.ratedMDMT = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.ratedMDMT;
                weldedCoverDetailsWin.tg = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.tg ;

                weldedCoverDetailsWin.JE = frmWeldedCoverWinData.frmWeldedCoverDetailsWinData.JE;

                // OK is called after the details window is linked to the main cover window.
                weldedCoverDetailsWin.RefToWeldedCoverWin = weldedCoverWin;
                weldedCoverDetailsWin.btnOK_Click(null, null);
            }
        }
    }
}
