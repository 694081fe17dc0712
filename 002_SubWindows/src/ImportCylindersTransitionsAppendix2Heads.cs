/*
 * Rebuilding runs in one pass. The constructor sorts the shared part list by elevation and sends
 * each entry, by its runtime type, to the import for its kind. Each import follows the same order:
 * it fills the window's lists, copies the stored values into the controls and then into the plain
 * fields, sets the shared insertion elevation where the part needs one, and calls the OK handler.
 * After OK, cylinders and transitions find the model that was just added by matching its window
 * instance, and restore insulation and lining on it. Because lower parts are built first, the
 * attach-to lists gathered for a flange hold only the tags of parts rebuilt below it.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Rebuilds, in elevation order, the parts that stack along the vessel axis: shell courses,
    /// transitions, Appendix 2 and B16 body flanges, and the ellipsoidal, hemispherical and pipe cap
    /// heads that are not boot heads. Each part is replayed through its windows, filled from the
    /// stored data and confirmed as if OK were pressed, so the windows place it and rate it as they
    /// did when it was made. Flanged and dished heads and boot heads are left to their own
    /// importers, which also count them on the progress bar.
    /// </summary>
    class ImportCylindersTransitionsAppendix2Heads
    {
        public ImportCylindersTransitionsAppendix2Heads(UserControl1 uc)
        {
            // The sorted list replaces the stored one. OrderBy is a stable sort, so entries with
            // equal Z keep their saved order. For example, Z values 10a, 0, 10b become 0, 10a,
            // 10b.
            uc.ud.objectsOrderedByZ1List = uc.ud.objectsOrderedByZ1List.OrderBy(x => x.Z).ToList<ObjectsOrderedByZ1>();

            // Entries of any other type are neither counted nor imported here.
            foreach (ObjectsOrderedByZ1 obj in uc.ud.objectsOrderedByZ1List)
            {
                if (obj is ASMECylinderData cylinderData)
                {
                    // The count is taken before the import. A flange whose entry holds neither
                    // kind of window data still moves the bar, even though ImportFlange builds
                    // nothing for it.
                    Count(uc);
                    ImportCylinder(cylinderData, uc);
                }
                else if (obj is TransitionASMEData transitionData)
                {
                    Count(uc);
                    ImportTransition(transitionData, uc);
                }
                else if (obj is Appendix2FlangeASMEData flangeData)
                {
                    Count(uc);
                    ImportFlange(flangeData, uc);
                }
                else if (obj is EllipsoidData headData && !IsBootHead(headData))
                {
                    Count(uc);
                    // The ImportEllipHeads constructor does the whole rebuild, so the instance it
                    // returns is discarded.
                    new ImportEllipHeads(headData, uc);
                }
            }
        }

        /// <summary>
        /// The counter lives on the control and is shared with the other importers. Each call moves
        /// it one step and passes the new value to ProgressBar.
        /// </summary>
        private static void Count(UserControl1 uc)
        {
            uc.j++;
            uc.ProgressBar(uc.j);
        }

        /// <summary>
        /// A null dimensions object counts as not a boot head. Pipe cap data is not checked, so a
        /// head saved only with pipe cap data is always imported here.
        /// </summary>
        private static bool IsBootHead(EllipsoidData headData)
        {
            return (headData.frmEllipsoidalHeadDimensionsData != null && headData.frmEllipsoidalHeadDimensionsData.isBootHead)
                || (headData.frmHemiHeadDimWinData != null && headData.frmHemiHeadDimWinData.isBootHead);
        }

        /// <summary>
        /// The cylinder window is never shown. Its data goes straight into the dimensions window,
        /// and that window's OK handler adds the course.
        /// </summary>
        private static void ImportCylinder(ASMECylinderData objectItem, UserControl1 uc)
        {
            CylinderWin frmCylinder = new CylinderWin { uc1 = uc };
            // The load handler fills the lists first; the stored values then overwrite its defaults.
            frmCylinder.CylinderWin_Load(null, null);
            Common.PVPUtility.ObjectToFormProperties(objectItem.frmCylinderData, frmCylinder);
            // The code comes from the model being loaded, not from the stored window data, so it
            // overrides whatever ObjectToFormProperties may have set.
            frmCylinder.currentCode = uc.ud.currentCode;
            frmCylinder.cylinderNumber = objectItem.frmCylinderData.cylinderNumber;
            // When no caption was saved, the button keeps the caption the load handler gave it.
            if (objectItem.frmCylinderData.btnImpact != null)
            {
                frmCylinder.btnImpact.Text = objectItem.frmCylinderData.btnImpact;
            }

            CylinderDimensionsWinData data = objectItem.frmCylinderDimensionsData;
            // The search after OK matches the added cylinder by this same frmCylinder instance, so
            // both windows must stay linked as built here.
            CylinderDimensionsWin frmDimensions = new CylinderDimensionsWin
            {
                uc2 = uc,
                RefToCylinderWin = frmCylinder
            };
            Common.PVPUtility.ObjectToFormProperties(data, frmDimensions);
            // CopyValues moves the non-control fields whose names match. The next four lines map
            // the stored pressures and rated MDMT onto window fields with different names, which a
            // name match would miss.
            CopyValues(data, frmDimensions);
            frmDimensions.chamberMAWP = data.MAWP;
            frmDimensions.chamberMAP = data.MAP;
            frmDimensions.chamberMAEP = data.MAEP;
            frmDimensions.ratedMDMT = data.ratedMDMT;
            // This value is forced to "1" whatever ObjectToFormProperties put there, so one saved
            // entry yields exactly one course.
            frmDimensions.txtNumberAdd.Text = "1";

            // The course goes back where it was saved.
            uc.ud.z1 = objectItem.Z1;
            // Both arguments are null, so the handler must not read its sender or event arguments.
            frmDimensions.btnOK_Click(null, null);

            // Insulation and lining are not in the window data, so they are set on the model after
            // OK. The loop does not stop at the first match; every child tied to this window is
            // updated.
            foreach (object item in uc.SolidModels.Children)
            {
                if (item is ASMECylinder cylinder && cylinder.frmCylinder == frmCylinder)
                {
                    cylinder.insulationThk = objectItem.insulationThk;
                    cylinder.insulationDensity = objectItem.insulationDensity;
                    cylinder.insulationSupSpacing = objectItem.insulationSupSpacing;
                    cylinder.insulationSupEachWeight = objectItem.insulationSupEachWeight;
                    cylinder.liningThk = objectItem.liningThk;
                    cylinder.liningDensity = objectItem.liningDensity;
                }
            }
        }

        private static void ImportTransition(TransitionASMEData objectItem, UserControl1 uc)
        {
            TransitionWin frmTransitionWin = new TransitionWin { uc1 = uc };
            // The lists are filled before the stored indexes are applied.
            new Common.LoadMaterialsToCombox(frmTransitionWin.cmbMaterial, uc.cmbPadMaterial);
            new Common.LoadCircSeamRTList(frmTransitionWin.cmbCircRT);
            new Common.LoadLongSeamRTList(frmTransitionWin.cmbLongRT);
            Common.PVPUtility.ObjectToFormProperties(objectItem.frmTransitionWinData, frmTransitionWin);
            // The code is set after the stored values are copied, so the model's code wins over
            // any stored value.
            frmTransitionWin.currentCode = uc.ud.currentCode;

            TransitionDimWinData data = objectItem.frmTransitionDimWinData;
            TransitionDimWin frmTransitionDimWin = new TransitionDimWin
            {
                uc = uc,
                RefToTransitionWin = frmTransitionWin
            };
            Common.PVPUtility.ObjectToFormProperties(data, frmTransitionDimWin);
            // The stored MAWP, MAP and MAEP have different names from the window fields, so they
            // are copied one by one below.
            CopyValues(data, frmTransitionDimWin);
            frmTransitionDimWin.chamberMAWP = data.MAWP;
            frmTransitionDimWin.chamberMAP = data.MAP;
            frmTransitionDimWin.chamberMAEP = data.MAEP;

            // A transition is placed at its saved elevation, not at the Z1 used for cylinders.
            uc.ud.z1 = objectItem.existingTransitionElevation;
            frmTransitionDimWin.btnOK_Click(null, null);

            foreach (object item in uc.SolidModels.Children)
            {
                if (item is TransitionASME transition && transition.frmTransitionWin == frmTransitionWin)
                {
                    // The saved elevation is also written back onto the model after OK.
                    transition.existingTransitionElevation = objectItem.existingTransitionElevation;
                    transition.insulationThk = objectItem.insulationThk;
                    transition.insulationDensity = objectItem.insulationDensity;
                    transition.insulationSupSpacing = objectItem.insulationSupSpacing;
                    transition.insulationSupEachWeight = objectItem.insulationSupEachWeight;
                    transition.liningThk = objectItem.liningThk;
                    transition.liningDensity = objectItem.liningDensity;
                }
            }
        }

        private static void ImportFlange(Appendix2FlangeASMEData objectItem, UserControl1 uc)
        {
            // These tags are read at this point in the import, so they cover only the cylinders
            // and transitions already rebuilt. They are sorted because the stored combo index
            // refers to a sorted list.
            string[] attachTags = PVPUtility.GetCylinderTransitionTags(uc.SolidModels).OrderBy(c => c).ToArray();

            // Without Appendix 2 window data the entry is a B16 flange if that data exists. If
            // neither exists, nothing is built.
            if (objectItem.frmAppendix2FlangeWinData == null)
            {
                if (objectItem.frmASMEB16XFlangeWinData != null)
                {
                    ImportB16Flange(objectItem.frmASMEB16XFlangeWinData, attachTags, uc);
                }
                return;
            }

            Appendix2FlangeWin frmFlangeWin = new Appendix2FlangeWin { uc1 = uc };
            new Common.LoadCircSeamRTList(frmFlangeWin.cmbCircRT);
            // The same Section II list the window and CopyAppendix2FlangeWin use, so the saved
            // index and the calculations' material number (Value + 1) hold.
            new Common.LoadFlangeMaterialsToCombox(uc.materialTable, frmFlangeWin.cmbMaterial);
            // Unlike the cylinder and transition imports, the code is set here before the stored
            // values are copied.
            frmFlangeWin.currentCode = uc.ud.currentCode;
            Common.PVPUtility.ObjectToFormProperties(objectItem.frmAppendix2FlangeWinData, frmFlangeWin);
            if (objectItem.frmAppendix2FlangeWinData.btnImpact != null)
            {
                frmFlangeWin.btnImpact.Text = objectItem.frmAppendix2FlangeWinData.btnImpact;
            }
            // The pairing flags are not control values, so ObjectToFormProperties cannot carry
            // them and they are set by hand.
            frmFlangeWin.isPairedFlg = objectItem.isPairedFlg;
            frmFlangeWin.isPairingFlg = objectItem.isPairingFlg;

            Appendix2FlangeTypeWin frmTypeWin = new Appendix2FlangeTypeWin
            {
                uc2 = uc,
                RefToAppendix2FlangeWin = frmFlangeWin
            };
            // The lists are rebuilt as they were when the model was saved, so stored indexes hold.
            frmTypeWin.cmbAttachedTo.Items.AddRange(attachTags);
            // The bolt list is copied from the main control's list. Index 0 is selected first so
            // there is always a selection; the stored index, copied later, can replace it.
            frmTypeWin.cmbBoltMaterial.Items.AddRange(uc.cmbBoltMaterial.Items.Cast<ComboboxItem>().ToArray());
            if (frmTypeWin.cmbBoltMaterial.Items.Count > 0)
            {
                frmTypeWin.cmbBoltMaterial.SelectedIndex = 0;
            }
            // The gasket table is attached before the stored values are copied in.
            frmTypeWin.data = uc.ds.Tables["Gaskets"];
            // The list is cleared so it holds exactly the main control's gasket list, in the same
            // order as when the model was saved.
            frmTypeWin.cmbGasketDescription.Items.Clear();
            frmTypeWin.cmbGasketDescription.Items.AddRange(uc.cmbGasketMaterial.Items.Cast<string>().ToArray());
            frmTypeWin.currentCode = uc.ud.currentCode;
            // When no type window data was saved, the type window keeps the list defaults set
            // above.
            if (objectItem.frmAppendix2FlangeTypeWinData != null)
            {
                Common.PVPUtility.ObjectToFormProperties(objectItem.frmAppendix2FlangeTypeWinData, frmTypeWin);
                CopyValues(objectItem.frmAppendix2FlangeTypeWinData, frmTypeWin);
            }
            // The flange window must hold the type window before any ring window's OK handler
            // runs.
            frmFlangeWin.frmAppendix2FlangeTypeWin = frmTypeWin;

            // Only one type window was saved; it builds the flange on OK.
            if (objectItem.frmAppendxi2RingTypeIntegralWinData != null)
            {
                // The branches are tried in a fixed order, and only the first non-null type data
                // is used. isLoadingFromFile is set on the ring window before its values are
                // filled and its OK handler runs.
                var w = new Appendix2RingTypeIntegralWin { uc3 = uc, isLoadingFromFile = true, RefToAppendix2FlangeTypeWin = frmTypeWin, RefToAppendix2FlangeWin = frmFlangeWin };
                Fill(objectItem.frmAppendxi2RingTypeIntegralWinData, w);
                w.btnOK_Click(null, null);
            }
            else if (objectItem.frmAppendix2RingTypeFullGasketWinData != null)
            {
                // This branch follows the same pattern as the one above, with the full-gasket
                // window.
                var w = new Appendix2RingTypeFullGasketWin { uc3 = uc, isLoadingFromFile = true, RefToAppendix2FlangeTypeWin = frmTypeWin, RefToAppendix2FlangeWin = frmFlangeWin };
                Fill(objectItem.frmAppendix2RingTypeFullGasketWinData, w);
                w.btnOK_Click(null, null);
            }
            else if (objectItem.frmAppendix2RingTypeLooseWinData != null)
            {
                var w = new Appendix2RingTypeLooseWin { uc3 = uc, isLoadingFromFile = true, RefToAppendix2FlangeTypeWin = frmTypeWin, RefToAppendix2FlangeWin = frmFlangeWin };
                Fill(objectItem.frmAppendix2RingTypeLooseWinData, w);
                w.btnOK_Click(null, null);
            }
            else if (objectItem.frmAppendix2WeldNeckIntegralWinData != null)
            {
                var w = new Appendix2WeldNeckIntegralWin { uc3 = uc, isLoadingFromFile = true, RefToAppendix2FlangeTypeWin = frmTypeWin, RefToAppendix2FlangeWin = frmFlangeWin };
                Fill(objectItem.frmAppendix2WeldNeckIntegralWinData, w);
                w.btnOK_Click(null, null);
            }
            else if (objectItem.frmAppendix2SlipOnFullGasketWinData != null)
            {
                var w = new Appendix2SlipOnFullGasketWin { uc3 = uc, isLoadingFromFile = true, RefToAppendix2FlangeTypeWin = frmTypeWin, RefToAppendix2FlangeWin = frmFlangeWin };
                Fill(objectItem.frmAppendix2SlipOnFullGasketWinData, w);
                w.btnOK_Click(null, null);
            }
            else if (objectItem.frmAppendix2SlipOnLooseWinData != null)
            {
                var w = new Appendix2SlipOnLooseWin { uc3 = uc, isLoadingFromFile = true, RefToAppendix2FlangeTypeWin = frmTypeWin, RefToAppendix2FlangeWin = frmFlangeWin };
                Fill(objectItem.frmAppendix2SlipOnLooseWinData, w);
                w.btnOK_Click(null, null);
            }
            else if (objectItem.frmAppendix2SlipOnIntegralWinData != null)
            {
                var w = new Appendix2SlipOnIntegralWin { uc3 = uc, isLoadingFromFile = true, RefToAppendix2FlangeTypeWin = frmTypeWin, RefToAppendix2FlangeWin = frmFlangeWin };
                Fill(objectItem.frmAppendix2SlipOnIntegralWinData, w);
                w.btnOK_Click(null, null);
            }
            else if (objectItem.frmAppendix2ReverseIntegralWinData != null)
            {
                var w = new Appendix2ReverseIntegralWin { uc3 = uc, isLoadingFromFile = true, RefToAppendix2FlangeTypeWin = frmTypeWin, RefToAppendix2FlangeWin = frmFlangeWin };
                Fill(objectItem.frmAppendix2ReverseIntegralWinData, w);
                w.btnOK_Click(null, null);
            }
            else if (objectItem.frmAppendix2ReverseLooseWinData != null)
            {
                var w = new Appendix2ReverseLooseWin { uc3 = uc, isLoadingFromFile = true, RefToAppendix2FlangeTypeWin = frmTypeWin, RefToAppendix2FlangeWin = frmFlangeWin };
                Fill(objectItem.frmAppendix2ReverseLooseWinData, w);
                w.btnOK_Click(null, null);
            }
            else if (objectItem.frmAppendix2LapJointLooseWinData != null)
            {
                var w = new Appendix2LapJointLooseWin { uc3 = uc, isLoadingFromFile = true, RefToAppendix2FlangeTypeWin = frmTypeWin, RefToAppendix2FlangeWin = frmFlangeWin };
                Fill(objectItem.frmAppendix2LapJointLooseWinData, w);
                w.btnOK_Click(null, null);
            }
            else if (objectItem.frmAppendix2SplitLooseWinData != null)
            {
                var w = new Appendix2SplitLooseWin { uc3 = uc, isLoadingFromFile = true, RefToAppendix2FlangeTypeWin = frmTypeWin, RefToAppendix2FlangeWin = frmFlangeWin };
                Fill(objectItem.frmAppendix2SplitLooseWinData, w);
                w.btnOK_Click(null, null);
            }
        }

        /// <summary>
        /// No Appendix 2 window sits in front of a B16 flange, so its own window is filled and
        /// confirmed directly.
        /// </summary>
        private static void ImportB16Flange(ASMEB16XFlangeWinData data, string[] attachTags, UserControl1 uc)
        {
            ASMEB16XFlangeWin frmB16 = new ASMEB16XFlangeWin { uc2 = uc };
            new Common.LoadFlangeMaterialsToCombox(frmB16.cmbMaterial, uc.flangeMaterials);
            new Common.LoadCircSeamRTList(frmB16.cmbcircSeamRT);
            // The default bolt index 0 gives a selection even when the stored data leaves it
            // unset.
            frmB16.cmbBoltMaterial.Items.AddRange(uc.cmbBoltMaterial.Items.Cast<ComboboxItem>().ToArray());
            if (frmB16.cmbBoltMaterial.Items.Count > 0)
            {
                frmB16.cmbBoltMaterial.SelectedIndex = 0;
            }
            // The size and gasket lists must be filled before the stored values are copied, so the
            // saved indexes land on the same entries.
            frmB16.LoadFlgSize();
            frmB16.LoadGasketMaterials();
            // The attach list uses the same sorted tags as the Appendix 2 path.
            frmB16.cmbAttachedTo.Items.AddRange(attachTags);
            frmB16.currentCode = uc.ud.currentCode;
            Common.PVPUtility.ObjectToFormProperties(data, frmB16);
            CopyValues(data, frmB16);
            // Unlike the cylinder and transition imports, no insulation or lining is restored on
            // the model afterwards.
            frmB16.btnOK_Click(null, null);
        }

        /// <summary>
        /// Controls from the stored inputs, then the window's own fields of the same names.
        /// </summary>
        private static void Fill(object data, Form window)
        {
            // The order matters: control values first, then the plain fields.
            Common.PVPUtility.ObjectToFormProperties(data, window);
            CopyValues(data, window);
        }

        /// <summary>
        /// Copies each public field of the stored data to the window's public field or property of
        /// the same name when the types agree; a stored string goes to the caption of a button of
        /// that name (with or without the "_L" units suffix). Text boxes, check boxes and combo
        /// boxes are left to ObjectToFormProperties.
        /// </summary>
        private static void CopyValues(object data, object window)
        {
            // Only public instance fields of the stored data are read. Properties on the data
            // object are not read.
            foreach (FieldInfo source in data.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object value = source.GetValue(data);
                string name = source.Name;
                // A field of that name is preferred. A property is looked up only when no such
                // field exists.
                FieldInfo field = window.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
                PropertyInfo property = field == null ? window.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance) : null;
                // The suffix fallback looks only for a field. For example, stored "txtHeadDia_L"
                // with no match is retried as a field named "txtHeadDia".
                if (field == null && property == null && name.EndsWith("_L"))
                {
                    field = window.GetType().GetField(name.Substring(0, name.Length - 2), BindingFlags.Public | BindingFlags.Instance);
                }

                // A read-only property, or a name that is not found, leaves the target null, and
                // that value is skipped.
                System.Type target = field?.FieldType ?? (property != null && property.CanWrite ? property.PropertyType : null);
                if (target == null)
                {
                    continue;
                }
                // When the target is a button, the stored string becomes its caption. A null or
                // non-string value leaves the caption unchanged.
                if (typeof(ButtonBase).IsAssignableFrom(target))
                {
                    ButtonBase button = (ButtonBase)(field != null ? field.GetValue(window) : property.GetValue(window, null));
                    if (button != null && value is string text)
                    {
                        button.Text = text;
                    }
                }
                else if (!typeof(Control).IsAssignableFrom(target) && (value == null ? !target.IsValueType : target.IsInstanceOfType(value)))
                {
                    // Any other control type is skipped. Values must match exactly: a stored
                    // double 2.5 goes into a double field, but a stored int aimed at a double
                    // field fails IsInstanceOfType and is skipped. Null is assigned only to a
                    // reference type, so a Nullable target, which is a value type, is not touched.
                    if (field != null)
                    {
                        field.SetValue(window, value);
                    }
                    else
                    {
                        property.SetValue(window, value, null);
                    }
                }
            }
        }
    }
}
