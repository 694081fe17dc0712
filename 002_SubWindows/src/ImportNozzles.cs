/*
 * Restores saved nozzle assemblies by rebuilding a set of windows for each selected item: a nozzle
 * type window, a pipe lookup window and a nozzle details window. When saved data exists for them,
 * it also builds an ASME B16 flange window and a WRC 107 local stress window. The constructor
 * picks one boot-head group per call and imports it in two passes: nozzles not on a nozzle first,
 * then nozzles on a nozzle. ImportNozzleAssembly fills combo lists before applying saved indices,
 * copies the saved values and links the windows to each other. It finishes by invoking the details
 * window's OK handler directly with null arguments.
 */
using Common;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SubWindows
{
    internal class ImportNozzles
    {
        /// <summary>
        /// Only nozzles whose IsOnBootHead flag equals importBootNozzle are imported, so importing
        /// both groups needs one call with each value.
        /// </summary>
        public ImportNozzles(UserControl1 uc, bool importBootNozzle)
        {
            // Example: with importBootNozzle false and a list of A (on a nozzle), B (not on a
            // nozzle) and C (on the boot head), the first pass imports B, the second imports A,
            // and C is skipped.
            if (importBootNozzle)
            {
                foreach (NozzleASMEData objectItem in uc.ud.nozzleASMEDataList)
                {
                    if (objectItem.frmNozzleDetailsWinData.IsOnBootHead && !objectItem.frmNozzleDetailsWinData.IsNozzleOnNozzle)
                    {
                        // ProgressBar is updated once per imported nozzle, before that nozzle is
                        // built.
                        uc.j += 1;
                        uc.ProgressBar(uc.j);
                        ImportNozzleAssembly(objectItem, uc);
                    }
                }
                // The second pass takes the nozzles that sit on another nozzle, so every nozzle in
                // the group that is not on a nozzle is imported before any that is.
                foreach (NozzleASMEData objectItem in uc.ud.nozzleASMEDataList)
                {
                    if (objectItem.frmNozzleDetailsWinData.IsOnBootHead && objectItem.frmNozzleDetailsWinData.IsNozzleOnNozzle)
                    {
                        uc.j += 1;
                        uc.ProgressBar(uc.j);
                        ImportNozzleAssembly(objectItem, uc);
                    }
                }
            }
            else
            {
                foreach (NozzleASMEData objectItem in uc.ud.nozzleASMEDataList)
                {
                    if (!objectItem.frmNozzleDetailsWinData.IsOnBootHead && !objectItem.frmNozzleDetailsWinData.IsNozzleOnNozzle)
                    {
                        uc.j += 1;
                        uc.ProgressBar(uc.j);
                        ImportNozzleAssembly(objectItem, uc);
                    }
                }
                // The nozzles not on the boot head follow the same two-pass order.
                foreach (NozzleASMEData objectItem in uc.ud.nozzleASMEDataList)
                {
                    if (!objectItem.frmNozzleDetailsWinData.IsOnBootHead && objectItem.frmNozzleDetailsWinData.IsNozzleOnNozzle)
                    {
                        uc.j += 1;
                        uc.ProgressBar(uc.j);
                        ImportNozzleAssembly(objectItem, uc);
                    }
                }
            }
        }

        /// <summary>
        /// Builds and links the windows for one saved nozzle and commits it through the details
        /// window's OK handler; none of the windows is shown.
        /// </summary>
        private void ImportNozzleAssembly(NozzleASMEData objectItem, UserControl1 uc)
        {
            NozzleTypesWin frmNozzleTypesWin = new NozzleTypesWin();
            frmNozzleTypesWin.currentShellID = objectItem.frmNozzleTypesWinData.currentShellID;
            frmNozzleTypesWin.minimumNozzleProjection = objectItem.frmNozzleTypesWinData.minimumNozzleProjection;
            frmNozzleTypesWin.currentShellNominalThickness = objectItem.frmNozzleTypesWinData.currentShellNominalThickness;
            frmNozzleTypesWin.currentNozzleWithBlind = objectItem.frmNozzleTypesWinData.currentNozzleWithBlind;
            frmNozzleTypesWin.currentCode = uc.ud.currentCode;
            frmNozzleTypesWin.nutStop = objectItem.frmNozzleTypesWinData.nutStop;
            frmNozzleTypesWin.selectedFlangeIndex = objectItem.frmNozzleTypesWinData.selectedFlangeIndex;
            frmNozzleTypesWin.selectedFlangeClass = objectItem.frmNozzleTypesWinData.selectedFlangeClass;
            frmNozzleTypesWin.selectedFlangeType = objectItem.frmNozzleTypesWinData.selectedFlangeType;
            frmNozzleTypesWin.selectedFlangeNPS = objectItem.frmNozzleTypesWinData.selectedFlangeNPS;
            frmNozzleTypesWin.selectedPipeNPS = objectItem.frmNozzleTypesWinData.selectedPipeNPS;
            frmNozzleTypesWin.nozzleTypeSelected = objectItem.frmNozzleTypesWinData.nozzleTypeSelected;
            frmNozzleTypesWin.nozzleWithBflg = objectItem.frmNozzleTypesWinData.nozzleWithBflg;
            frmNozzleTypesWin.nozzleWithFlg = objectItem.frmNozzleTypesWinData.nozzleWithFlg;
            frmNozzleTypesWin.currentOrien = objectItem.frmNozzleTypesWinData.currentOrian;
            frmNozzleTypesWin.studPadThk = objectItem.frmNozzleTypesWinData.studPadThk;
            frmNozzleTypesWin.studPadRfThk = objectItem.frmNozzleTypesWinData.studPadRfThk;
            frmNozzleTypesWin.studPadRfOD = objectItem.frmNozzleTypesWinData.studPadRfOD;
            frmNozzleTypesWin.studPadBDC = objectItem.frmNozzleTypesWinData.studPadBDC;
            frmNozzleTypesWin.studPadTapedHoleDepth = objectItem.frmNozzleTypesWinData.studPadTapedHoleDepth;
            frmNozzleTypesWin.studPadBoltSize = objectItem.frmNozzleTypesWinData.studPadBoltSize;
            frmNozzleTypesWin.studPadBoltNumber = objectItem.frmNozzleTypesWinData.studPadBoltNumber;
            frmNozzleTypesWin.studPadNomSize = objectItem.frmNozzleTypesWinData.studPadNomSize;
            frmNozzleTypesWin.btnStandardPipeLookUp.Visible = objectItem.frmNozzleTypesWinData.btnStandardPipeLookUp;
            frmNozzleTypesWin.btnStandardPipeLookUp.Enabled = objectItem.frmNozzleTypesWinData.btnStandardPipeLookUp_Enabled;
            frmNozzleTypesWin.Sn = objectItem.frmNozzleTypesWinData.Sn;
            frmNozzleTypesWin.EM = objectItem.frmNozzleTypesWinData.EM;
            frmNozzleTypesWin.Snambt = objectItem.frmNozzleTypesWinData.Snambt;
            frmNozzleTypesWin.Sp = objectItem.frmNozzleTypesWinData.Sp;
            frmNozzleTypesWin.Spambt = objectItem.frmNozzleTypesWinData.Spambt;
            frmNozzleTypesWin.uc1 = uc;
            // The nozzle material combo and the pad material combo are both filled from the same
            // pad material list.
            new LoadMaterialsToCombox(frmNozzleTypesWin.cmbNozzleMaterial, uc.cmbPadMaterial);
            new LoadMaterialsToCombox(frmNozzleTypesWin.cmbPadMaterial, uc.cmbPadMaterial);
            frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex = objectItem.frmNozzleTypesWinData.cmbDimesionDatum;
            PVPUtility.ObjectToFormProperties(objectItem.frmNozzleTypesWinData, frmNozzleTypesWin);
            // The perpendicular option's enabled and visible states are applied after the general
            // copy, so the saved flags are the ones that remain.
            frmNozzleTypesWin.rdNozzlePerpendicular.Enabled = objectItem.frmNozzleTypesWinData.rdNozzlePerpendicularEnabled;
            frmNozzleTypesWin.rdNozzlePerpendicular.Visible = objectItem.frmNozzleTypesWinData.rdNozzlePerpendicularVisible;
            // The attached-component index is applied only when the datum index is not 0; with
            // datum 0, that combo keeps its current selection.
            if (objectItem.frmNozzleTypesWinData.cmbDimesionDatum != 0)
            {
                frmNozzleTypesWin.cmbComponentAttachedTo.SelectedIndex = objectItem.frmNozzleTypesWinData.cmbComponentAttachedTo;
            }

            PipeLookUpWin frmPipeLookUpWin = new PipeLookUpWin();
            frmPipeLookUpWin.RefToNozzleTypesWin = frmNozzleTypesWin;
            frmPipeLookUpWin.uc2 = uc;
            // The pipe lookup load handler runs with the type window and the control already
            // linked, and before the saved values are applied. The restored check states and
            // schedule index below therefore take precedence over anything it sets.
            frmPipeLookUpWin.PipeLookUpWin_Load(null, null);
            PVPUtility.ObjectToFormProperties(objectItem.frmPipeLookUpWinData, frmPipeLookUpWin);
            frmPipeLookUpWin.chBtnPipes.Checked = objectItem.frmPipeLookUpWinData.chBtnPipesChecked;
            frmPipeLookUpWin.chBtnStandardScheduleOnly.Checked = objectItem.frmPipeLookUpWinData.chBtnStandardScheduleOnlyChecked;
            frmPipeLookUpWin.chBtnStudding.Checked = objectItem.frmPipeLookUpWinData.chBtnStuddingChecked;
            frmPipeLookUpWin.chBtnThreadedCpl.Checked = objectItem.frmPipeLookUpWinData.chBtnThreadedCplChecked;
            frmPipeLookUpWin.lstbPipeSchedule.SelectedIndex = objectItem.frmPipeLookUpWinData.lstbPipeSchedule;
            // The same pipe lookup instance is also given to the details window below, so both
            // windows share one object.
            frmNozzleTypesWin.frmSavedPipeLookUpWin = frmPipeLookUpWin;

            NozzleDetailsWin frmNozzleDetailsWin = new NozzleDetailsWin();
            // Only the bolt material list for the checked type 11 or type 12 radio button is
            // filled, and its first item is selected; for any other nozzle type neither list is
            // filled. These radio states are read after the type window's general copy.
            if (frmNozzleTypesWin.rdBtnNozzleType11.Checked)
            {
                frmNozzleDetailsWin.cmbType11BoltMaterial.Items.AddRange(
                            uc.cmbBoltMaterial.Items.Cast<ComboboxItem>().ToArray());
                frmNozzleDetailsWin.cmbType11BoltMaterial.SelectedIndex = 0;
            }
            else if (frmNozzleTypesWin.rdBtnNozzleType12.Checked)
            {
                frmNozzleDetailsWin.cmbType12BoltMaterial.Items.AddRange(
                            uc.cmbBoltMaterial.Items.Cast<ComboboxItem>().ToArray());
                frmNozzleDetailsWin.cmbType12BoltMaterial.SelectedIndex = 0;
            }
            // These saved values are assigned directly; flangeType, flangeClass and
            // flangeSizeIndex are read just below to pick the flange table row.
            frmNozzleDetailsWin.flangeSizeIndex = objectItem.frmNozzleDetailsWinData.flangeSizeIndex;
            frmNozzleDetailsWin.flangeClass = objectItem.frmNozzleDetailsWinData.flangeClass;
            frmNozzleDetailsWin.flangeType = objectItem.frmNozzleDetailsWinData.flangeType;
            frmNozzleDetailsWin.nozzleType = objectItem.frmNozzleDetailsWinData.nozzleType;
            frmNozzleDetailsWin.blindFlgExten = objectItem.frmNozzleDetailsWinData.blindFlgExten;
            frmNozzleDetailsWin.shellThk = objectItem.frmNozzleDetailsWinData.shellThk;
            frmNozzleDetailsWin.studPadThk = objectItem.frmNozzleDetailsWinData.studPadThk;
            frmNozzleDetailsWin.studPadRfOD = objectItem.frmNozzleDetailsWinData.studPadRfOD;
            frmNozzleDetailsWin.studPadRfThk = objectItem.frmNozzleDetailsWinData.studPadRfThk;
            frmNozzleDetailsWin.studPadBDC = objectItem.frmNozzleDetailsWinData.studPadBDC;
            frmNozzleDetailsWin.studPadTapedHoleDepth = objectItem.frmNozzleDetailsWinData.studPadTapedHoleDepth;
            frmNozzleDetailsWin.studPadBoltSize = objectItem.frmNozzleDetailsWinData.studPadBoltSize;
            frmNozzleDetailsWin.studPadBoltNumber = objectItem.frmNozzleDetailsWinData.studPadBoltNumber;
            frmNozzleDetailsWin.studPadNomSize = objectItem.frmNozzleDetailsWinData.studPadNomSize;
            frmNozzleDetailsWin.MAP_Reinforcement = objectItem.frmNozzleDetailsWinData.MAP_Reinforcement;
            frmNozzleDetailsWin.MAWP_Reinforcement = objectItem.frmNozzleDetailsWinData.MAWP_Reinforcement;
            frmNozzleDetailsWin.Aa = objectItem.frmNozzleDetailsWinData.Aa;
            frmNozzleDetailsWin.Ar = objectItem.frmNozzleDetailsWinData.Ar;
            frmNozzleDetailsWin.tdn = objectItem.frmNozzleDetailsWinData.tdn;
            frmNozzleDetailsWin.ratioA = objectItem.frmNozzleDetailsWinData.ratioA;
            frmNozzleDetailsWin.itemAttachedTo = objectItem.frmNozzleDetailsWinData.itemAttachedTo;
            frmNozzleDetailsWin.IsNozzleOnNozzle = objectItem.frmNozzleDetailsWinData.IsNozzleOnNozzle;
            frmNozzleDetailsWin.IsOnBootHead = objectItem.frmNozzleDetailsWinData.IsOnBootHead;
            frmNozzleDetailsWin.nutReliefDia = objectItem.frmNozzleDetailsWinData.nutReliefDia;
            frmNozzleDetailsWin.nutReliefLength = objectItem.frmNozzleDetailsWinData.nutReliefLength;
            frmNozzleDetailsWin.d = objectItem.frmNozzleDetailsWinData.d;
            frmNozzleDetailsWin.uc2 = uc;
            frmNozzleDetailsWin.frmSavedPipeLookUpWin = frmPipeLookUpWin;
            // The general copy runs after the direct assignments above, so the flange fields read
            // next hold whatever values stand after it.
            PVPUtility.ObjectToFormProperties(objectItem.frmNozzleDetailsWinData, frmNozzleDetailsWin);

            // A Custom Integral Forging flange looks up its table under a fixed table name rather
            // than its own flange type. Any other type whose class is "No Flange" skips the lookup
            // and leaves data and row unassigned here.
            if (frmNozzleDetailsWin.flangeType == "Custom Integral Forging")
            {
                frmNozzleDetailsWin.data = PVPUtility.flgDataTable("FVC 'F'/FCI 'E'", frmNozzleDetailsWin.flangeClass, uc.ds);
                // The row is picked by position: flangeSizeIndex 0 gives the first row and 3 gives
                // the fourth, while an index past the last row throws.
                frmNozzleDetailsWin.row = frmNozzleDetailsWin.data.Rows[frmNozzleDetailsWin.flangeSizeIndex];
            }
            else if (frmNozzleDetailsWin.flangeClass != "No Flange")
            {
                frmNozzleDetailsWin.data = PVPUtility.flgDataTable(frmNozzleDetailsWin.flangeType, frmNozzleDetailsWin.flangeClass, uc.ds);
                frmNozzleDetailsWin.row = frmNozzleDetailsWin.data.Rows[frmNozzleDetailsWin.flangeSizeIndex];
            }

            // A flange window is configured and linked only when saved flange data exists and its
            // rdNoFlg flag is false; in that case a fresh instance replaces this one.
            ASMEB16XFlangeWin frmFlangeWin = new ASMEB16XFlangeWin();
            if (objectItem.frmASMEB16XFlangeWinData != null)
            {
                if (objectItem.frmASMEB16XFlangeWinData.rdNoFlg == false)
                {
                    frmFlangeWin = new ASMEB16XFlangeWin();
                    frmFlangeWin.currentCode = uc.ud.currentCode;
                    frmFlangeWin.uc2 = uc;
                    frmFlangeWin.isNozzleFlange = objectItem.frmASMEB16XFlangeWinData.isNozzleFlange;
                    frmFlangeWin.isBodyFlange = objectItem.frmASMEB16XFlangeWinData.isBodyFlange;
                    frmFlangeWin.currentFlangeType = objectItem.frmASMEB16XFlangeWinData.currentFlangeType;
                    frmFlangeWin.currentSelectedFlangeClass = objectItem.frmASMEB16XFlangeWinData.currentSelectedFlangeClass;

                    // The material and bolt lists are filled before their saved indices are
                    // applied, since setting SelectedIndex at or past the item count throws.
                    frmFlangeWin.cmbMaterial.Items.AddRange(
                        uc.cmbFlgMaterial.Items.Cast<ComboboxItem>().ToArray());
                    frmFlangeWin.cmbMaterial.SelectedIndex = objectItem.frmASMEB16XFlangeWinData.cmbMaterial;
                    new LoadCircSeamRTList(frmFlangeWin.cmbcircSeamRT);

                    frmFlangeWin.cmbBoltMaterial.Items.AddRange(
                            uc.cmbBoltMaterial.Items.Cast<ComboboxItem>().ToArray());
                    frmFlangeWin.cmbBoltMaterial.SelectedIndex = objectItem.frmASMEB16XFlangeWinData.cmbBoltMaterial;
                    frmFlangeWin.cmbAttachedTo.Items.AddRange(
                        PVPUtility.GetCylinderTransitionTags(uc.SolidModels).OrderBy(c => c).ToArray());

                    // Flange sizes and gasket materials are loaded before the general copy and
                    // before the nominal size index is set.
                    frmFlangeWin.LoadFlgSize();
                    frmFlangeWin.LoadGasketMaterials();
                    PVPUtility.ObjectToFormProperties(objectItem.frmASMEB16XFlangeWinData, frmFlangeWin);
                    frmFlangeWin.selectedFlangeSize = objectItem.frmASMEB16XFlangeWinData.selectedFlangeSize;
                    frmFlangeWin.cmbNominalSize.SelectedIndex = objectItem.frmASMEB16XFlangeWinData.cmbNominalSize;

                    // The type window and the details window share this one flange window.
                    frmNozzleTypesWin.frmSavedASME16XFlangeWin = frmFlangeWin;
                    frmNozzleDetailsWin.frmASME16XFlangeWin = frmFlangeWin;
                }
            }

            // WRC 107 data is optional; when present, its window is restored and the saved
            // lstWRC107 is passed straight to the details window.
            if (objectItem.frmWRC107LocalStressData != null)
            {
                WRC107LocalStress frmWRC107LocalStress = new WRC107LocalStress();
                PVPUtility.ObjectToFormProperties(objectItem.frmWRC107LocalStressData, frmWRC107LocalStress);
                frmNozzleDetailsWin.lstWRC107 = objectItem.frmWRC107LocalStressData.lstWRC107;
                frmNozzleDetailsWin.frmWRC107LocalStress = frmWRC107LocalStress;
            }

            // A new calculation options object is created for the type window on every call,
            // whether or not saved options exist.
            frmNozzleTypesWin.RefToNozzleCalcOptions = new NozzleCalculationOptions();
            // Missing calculation options are replaced with a new default data object, and that
            // object is written back into the saved item, so later reads of objectItem see
            // non-null options.
            if (objectItem.frmNozzleCalculationOptionsData == null)
            {
                objectItem.frmNozzleCalculationOptionsData = new NozzleCalculationOptionsData();
            }

            PVPUtility.ObjectToFormProperties(objectItem.frmNozzleCalculationOptionsData, frmNozzleTypesWin.RefToNozzleCalcOptions);

            // The details window is linked to the type window last, just before its OK handler
            // runs with a null sender and null arguments.
            frmNozzleDetailsWin.RefToNozzleTypesWin = frmNozzleTypesWin;
            frmNozzleDetailsWin.btnOK_Click(null, null);
        }
    }
}
