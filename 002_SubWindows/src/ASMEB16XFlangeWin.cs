/*
 * A Windows form for picking a standard flange by type, class, series and size, with its materials
 * and an optional blind, for either a nozzle or the vessel body. Load copies combo lists from the
 * host control `uc2`. It then either restores a previously saved window of this type or picks
 * defaults from the nozzle window. The type and class radio handlers keep `currentFlangeType` and
 * `currentSelectedFlangeClass` in step and reload the size list through `FlangeTable`, while
 * `dontRunHandler` holds back reloads during setup. OK validates and then either builds, rates and
 * places an `Appendix2FlangeASME` at `uc2.ud.z1` (body) or writes the choice and a hidden copy of
 * this window into `RefToNozzleTypesWin` (nozzle).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Chooses a standard ASME B16.5 / B16.47 flange: type, class, series and nominal size, with
    /// its flange, bolt and gasket materials and an optional blind (standard blind or a UG-34
    /// cover). For a nozzle flange OK hands the choice back to the nozzle type window; for a body
    /// flange OK adds the flange to the model at the vessel end, rated by its class at the design
    /// temperature.
    /// </summary>
    public partial class ASMEB16XFlangeWin : Form
    {
        /// <summary>
        /// Host control holding units, the flange data set, the model parts and the source combo
        /// lists. Load reads it without a null check, so it must be set before the form loads.
        /// </summary>
        public UserControl1 uc2;
        /// <summary>
        /// Filled from `uc2.ud.currentCode` at Load when left empty, and carried into the kept
        /// copy.
        /// </summary>
        public string currentCode;
        /// <summary>
        /// Shows the Long Weld Neck choice, allows the forged types for nozzle types 9 and 10, and
        /// names the identifier after the nozzle mark.
        /// </summary>
        public bool isNozzleFlange;
        /// <summary>
        /// Shows the attached-shell list and makes OK add the flange to the model through
        /// `AddBodyFlange` instead of handing it to a nozzle.
        /// </summary>
        public bool isBodyFlange;
        /// <summary>
        /// Must equal one of the values in `FlangeTypeButtons`, since `CheckSelection` matches it
        /// exactly to check a button.
        /// </summary>
        public string currentFlangeType = "Welding Neck";
        /// <summary>
        /// Holds the class button name suffix (for example "300" for `rdClass300`) or "No Flange".
        /// </summary>
        public string currentSelectedFlangeClass = "150";
        /// <summary>
        /// Text of the last chosen size, used by `LoadFlgSize` when the combo has no selection yet,
        /// as in a fresh kept copy.
        /// </summary>
        public string selectedFlangeSize;
        /// <summary>
        /// Supplies the saved window, pipe size and nozzle mark on Load, and receives the choice on
        /// OK.
        /// </summary>
        public NozzleTypesWin RefToNozzleTypesWin;

        /// <summary>
        /// While true, the type, class and size handlers update the selection strings but skip
        /// reloading sizes and redrawing dimensions. Formula boxes also skip unit handling while it
        /// is set.
        /// </summary>
        private bool dontRunHandler;

        private Dictionary<RadioButton, string> FlangeTypeButtons
        {
            get
            {
                // A new map is built on each access. `rdFlgType_CheckedChanged` indexes it with
                // the sender, so every button wired to that handler needs an entry here.
                return new Dictionary<RadioButton, string>
                {
                    { rdWeldingNeck, "Welding Neck" }, { rdSlipOn, "Slip On" }, { rdThreaded, "Threaded" }, { rdSockedWeld, "Socket Weld" },
                    { rdLapJoint, "Lap Joint" }, { rdLongWeldNeck, "Long Weld Neck" }, { rdHB, "HB" }, { rdFVCfFCIe, "FVC 'F'/FCI 'E'" },
                    { rdFVCf1FCIi1, "FVC 'F1'/FCI 'I1'" }, { rdFVCf2FCIi2, "FVC 'F2'/FCI 'I2'" }, { rdFVCf3FCIi3, "FVC 'F3'/FCI 'I3'" },
                    { rdFVCf4FCIi4, "FVC 'F4'/FCI 'I4'" }, { rdCustomForging, "Custom Integral Forging" }
                };
            }
        }

        private RadioButton[] ClassButtons
        {
            // `rdNoFlg` comes first so that `CheckSelection` can skip it and compare the rest by
            // the name pattern "rdClass" + class.
            get { return new[] { rdNoFlg, rdClass75, rdClass150, rdClass300, rdClass400, rdClass600, rdClass900, rdClass1500, rdClass2500 }; }
        }

        /// <summary>Heavy barrel and variable body connections, with their forging options.</summary>
        private bool IsForgedBody
        {
            get
            {
                // The `StartsWith` test covers all five FVC/FCI entries.
                return currentFlangeType == "HB" || currentFlangeType.StartsWith("FVC") || currentFlangeType == "Custom Integral Forging";
            }
        }

        public ASMEB16XFlangeWin()
        {
            InitializeComponent();
        }

        public void ASMEB16XFlangeWin_Load(object sender, EventArgs e)
        {
            dontRunHandler = true;
            if (string.IsNullOrEmpty(currentCode)) currentCode = uc2.ud.currentCode;
            if (!uc2.ud.isChineseUI)
            {
                new Translate2English(this);
            }
            PVPUtility.Units(uc2.ud.units, this);
            // Box values are converted only when the form's own Load event raises this (non-null
            // sender), so a direct call with a null sender leaves them as they are.
            if (uc2.ud.units == "SI" && sender != null)
            {
                PVPUtility.FormBoxUnitConverter(this);
            }

            // Each list is filled only when empty, so a second call or a copy whose lists were
            // already filled keeps its items and selections.
            if (cmbMaterial.Items.Count == 0)
            {
                if (uc2.cmbFlgMaterial != null && uc2.cmbFlgMaterial.Items.Count > 0)
                    cmbMaterial.Items.AddRange(uc2.cmbFlgMaterial.Items.Cast<object>().ToArray());
                else
                    new LoadFlangeMaterialsToCombox(cmbMaterial, uc2.flangeMaterials);
                // `FindIndex` gives -1 when no SA-105 entry exists, and `Math.Max` then falls back
                // to the first item.
                int sa105 = cmbMaterial.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith("SA-105"));
                if (cmbMaterial.Items.Count > 0) cmbMaterial.SelectedIndex = Math.Max(sa105, 0);
            }
            if (cmbcircSeamRT.Items.Count == 0)
            {
                new LoadCircSeamRTList(cmbcircSeamRT);
                if (cmbcircSeamRT.Items.Count > 0) cmbcircSeamRT.SelectedIndex = 0;
            }
            if (cmbBoltMaterial.Items.Count == 0)
            {
                cmbBoltMaterial.Items.AddRange(uc2.cmbBoltMaterial.Items.Cast<object>().ToArray());
                // Defaults to the sixth bolt material, or to the last one when fewer exist; with
                // three items, index 2 is chosen.
                if (cmbBoltMaterial.Items.Count > 0) cmbBoltMaterial.SelectedIndex = Math.Min(5, cmbBoltMaterial.Items.Count - 1);
            }
            if (cmbGasketMaterial.Items.Count == 0)
            {
                LoadGasketMaterials();
            }
            if (cmbAttachedTo.Items.Count == 0)
            {
                cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc2.SolidModels).OrderBy(c => c).ToArray());
                // The tags are sorted, and the last tag in that order is preselected.
                if (cmbAttachedTo.Items.Count > 0) cmbAttachedTo.SelectedIndex = cmbAttachedTo.Items.Count - 1;
            }
            // The first rating reduction entry is a 1.0 share in `AddBodyFlange`.
            if (cmbRatingReduction.SelectedIndex < 0) cmbRatingReduction.SelectedIndex = 0;

            // A body flange sits on a shell; a nozzle flange follows its nozzle.
            lbAttachedTo.Visible = cmbAttachedTo.Visible = isBodyFlange;
            rdLongWeldNeck.Visible = isNozzleFlange;
            // Heavy barrels and variable body connections belong to nozzle types 9 and 10.
            bool forgedAllowed = isNozzleFlange && RefToNozzleTypesWin != null
                && (RefToNozzleTypesWin.rdBtnNozzleType9.Checked || RefToNozzleTypesWin.rdBtnNozzleType10.Checked);
            // Forged choices stay disabled unless the calling nozzle window has type 9 or 10
            // checked; the note explains why when they are off.
            foreach (RadioButton rd in new[] { rdHB, rdFVCfFCIe, rdFVCf1FCIi1, rdFVCf2FCIi2, rdFVCf3FCIi3, rdFVCf4FCIi4, rdCustomForging })
            {
                rd.Enabled = forgedAllowed;
            }
            lbHBNote.Visible = !forgedAllowed;

            // A body flange hit-tested in the model brings back the window stored on it by
            // `AddBodyFlange`.
            ASMEB16XFlangeWin saved = RefToNozzleTypesWin != null ? RefToNozzleTypesWin.frmSavedASME16XFlangeWin : null;
            // A body flange picked in the model is edited from its own window.
            if (saved == null && isBodyFlange && uc2.hitTested && uc2.testedAppendix2Flg != null)
            {
                saved = uc2.testedAppendix2Flg.frmASMEB16XFlangeWin;
            }
            // The strings are restored first so that `CheckSelection` and `LoadFlgSize` build the
            // same size list before the saved control values are copied over. The `saved != this`
            // test stops a window from copying onto itself.
            if (saved != null && saved != this)
            {
                currentFlangeType = saved.currentFlangeType;
                currentSelectedFlangeClass = saved.currentSelectedFlangeClass;
                CheckSelection();
                LoadFlgSize();
                new CopyASME16XFlangeWin(this, saved);
            }
            else
            {
                // A forged type left over from an earlier choice is not valid here, so the type
                // falls back to Welding Neck.
                if (!forgedAllowed && IsForgedBody) currentFlangeType = "Welding Neck";
                CheckSelection();
                LoadFlgSize();
                // The nozzle's pipe size is offered first.
                string nps = RefToNozzleTypesWin != null ? RefToNozzleTypesWin.selectedPipeNPS : null;
                // With a nozzle NPS of "6", the size entry whose text is exactly "6" is selected.
                // If no entry matches, the first size is used when nothing is selected.
                int i = nps == null ? -1 : cmbNominalSize.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == nps);
                if (i >= 0) cmbNominalSize.SelectedIndex = i;
                else if (cmbNominalSize.Items.Count > 0 && cmbNominalSize.SelectedIndex < 0) cmbNominalSize.SelectedIndex = 0;
            }
            if (txtIdentifier.Text == "")
            {
                if (isNozzleFlange && RefToNozzleTypesWin != null)
                    txtIdentifier.Text = RefToNozzleTypesWin.txtNozzleMark.Text + (uc2.ud.isChineseUI ? " 法兰" : " Flange");
                else
                    txtIdentifier.Text = (uc2.ud.isChineseUI ? "法兰 #" : "Flange #") + (uc2.SolidModels.Children.OfType<Appendix2FlangeASME>().Count() + 1);
            }
            pnlFlgType.Visible = IsForgedBody;
            rdClass75.Enabled = rdSeriesB.Checked;
            // The handlers are run with null arguments only to bring the enabled states in line
            // with the restored check boxes.
            chBlindFlg_CheckedChanged(null, null);
            chExtLoads_CheckedChanged(null, null);
            EnableForClass();
            dontRunHandler = false;
            // Runs after the flag is cleared; `ShowDimensions` does not check the flag itself.
            ShowDimensions();
        }

        /// <summary>Checks the type and class buttons that match the current strings.</summary>
        private void CheckSelection()
        {
            // Checking a button raises its `CheckedChanged` handler, which writes the same string
            // back. Callers set `dontRunHandler` so the sizes are not reloaded in between.
            foreach (KeyValuePair<RadioButton, string> p in FlangeTypeButtons)
            {
                if (p.Value == currentFlangeType) p.Key.Checked = true;
            }
            if (currentSelectedFlangeClass == "No Flange") rdNoFlg.Checked = true;
            foreach (RadioButton rd in ClassButtons.Skip(1))
            {
                // For "1500" this checks `rdClass1500`. An unmatched class checks nothing and
                // leaves the previous button as it was.
                if (rd.Name == "rdClass" + currentSelectedFlangeClass) rd.Checked = true;
            }
        }

        /// <summary>
        /// The size table of the chosen type and class ("Custom Integral Forging" uses the
        /// FVC 'F'/FCI 'E' table); null for "No Flange" or a table the data set does not hold.
        /// </summary>
        private DataTable FlangeTable()
        {
            if (currentSelectedFlangeClass == "No Flange" || uc2 == null) return null;
            // Custom Integral Forging has no table of its own and borrows the FVC 'F'/FCI 'E'
            // dimensions.
            string type = currentFlangeType == "Custom Integral Forging" ? "FVC 'F'/FCI 'E'" : currentFlangeType;
            return Common.PVPUtility.flgDataTable(type, currentSelectedFlangeClass, uc2.ds);
        }

        /// <summary>
        /// Fills the nominal sizes of the chosen type and class, keeping the chosen size when the
        /// new table has it.
        /// </summary>
        public void LoadFlgSize()
        {
            // Read before `Clear`, which drops the selection. When the new list lacks the size,
            // nothing is selected and the dimensions line goes blank.
            string keep = cmbNominalSize.SelectedItem != null ? cmbNominalSize.SelectedItem.ToString() : selectedFlangeSize;
            cmbNominalSize.Items.Clear();
            DataTable dt = FlangeTable();
            if (dt == null)
            {
                cmbNominalSize.Enabled = false;
                return;
            }
            // No `return` follows the fill, so the kept size is matched against the new list.
            new LoadFlangeSizeCombox(cmbNominalSize, dt);
            int i = keep == null ? -1 : cmbNominalSize.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == keep);
            if (i >= 0) cmbNominalSize.SelectedIndex = i;
        }

        /// <summary>The gasket descriptions of the model, in the Gaskets table order.</summary>
        public void LoadGasketMaterials()
        {
            cmbGasketMaterial.Items.Clear();
            cmbGasketMaterial.Items.AddRange(uc2.cmbGasketMaterial.Items.Cast<object>().ToArray());
            if (cmbGasketMaterial.Items.Count > 0) cmbGasketMaterial.SelectedIndex = 0;
        }

        private void rdFlgType_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rd = (RadioButton)sender;
            // Both the button being unchecked and the one being checked raise this event; only the
            // newly checked one acts.
            if (!rd.Checked) return;
            currentFlangeType = FlangeTypeButtons[rd];
            // Panel visibility follows the type even during setup, before the flag check.
            pnlFlgType.Visible = IsForgedBody;
            if (dontRunHandler) return;
            LoadFlgSize();
            ShowDimensions();
        }

        private void rdClass_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rd = (RadioButton)sender;
            if (!rd.Checked) return;
            // The class is the name suffix, so `rdClass2500` gives "2500".
            currentSelectedFlangeClass = rd == rdNoFlg ? "No Flange" : rd.Name.Substring("rdClass".Length);
            EnableForClass();
            if (dontRunHandler) return;
            LoadFlgSize();
            ShowDimensions();
        }

        /// <summary>Without a flange only the identifier and the type stay meaningful.</summary>
        private void EnableForClass()
        {
            bool flange = !rdNoFlg.Checked;
            // `cmbRatingReduction` is listed on its own because it sits outside the groups.
            foreach (Control c in new Control[] { grpSize, grpMaterial, grpBolt, grpGasket, grpBlind, grpExtLoads, cmbRatingReduction })
            {
                c.Enabled = flange;
            }
        }

        /// <summary>Class 75 exists only in B16.47 Series B.</summary>
        private void rdSeries_CheckedChanged(object sender, EventArgs e)
        {
            rdClass75.Enabled = rdSeriesB.Checked;
            // Leaving Series B while Class 75 is checked moves the choice to Class 150.
            if (!rdSeriesB.Checked && rdClass75.Checked) rdClass150.Checked = true;
        }

        private void cmbNominalSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The size text is recorded even during setup so that the kept copy and `LoadFlgSize`
            // can use it.
            if (cmbNominalSize.SelectedItem != null) selectedFlangeSize = cmbNominalSize.SelectedItem.ToString();
            if (dontRunHandler) return;
            ShowDimensions();
        }

        /// <summary>Shows flange OD, bolt circle and bolting of the chosen size, in inches.</summary>
        private void ShowDimensions()
        {
            DataTable dt = FlangeTable();
            // The combo index is used as the table row index, and the upper bound guards against a
            // list longer than the table.
            if (dt == null || cmbNominalSize.SelectedIndex < 0 || cmbNominalSize.SelectedIndex >= dt.Rows.Count)
            {
                lbFlangeDims.Text = "";
                return;
            }
            DataRow row = dt.Rows[cmbNominalSize.SelectedIndex];
            // Values are printed as plain doubles. A row with 11, 9.5, 8 and 0.875 shows "OD 11,
            // BC 9.5, 8 x 0.875".
            lbFlangeDims.Text = "OD " + Value(row, "Flange OD") + ", BC " + Value(row, "Bolt Circle") + ", "
                + Value(row, "Num Bolt Holes") + " x " + Value(row, "Bolt Hole Dia");
        }

        private static double Value(DataRow row, string column)
        {
            // A missing column or a database null reads as 0 instead of throwing.
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToDouble(row[column]) : 0;
        }

        private void chBlindFlg_CheckedChanged(object sender, EventArgs e)
        {
            rdStandardBlind.Enabled = chBlindFlg.Checked;
            rdUG34Cover.Enabled = chBlindFlg.Checked;
        }

        private void chExtLoads_CheckedChanged(object sender, EventArgs e)
        {
            txtMAWPExtLoad.Enabled = chExtLoads.Checked;
            txtMAPExtLoad.Enabled = chExtLoads.Checked;
        }

        private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxFormulaKeyPress(sender, e);
        }

        private void txtBoxFormula_Leave(object sender, EventArgs e)
        {
            if (dontRunHandler) return;
            new TxtBoxFormulaLeave(sender, e, uc2.ud.units);
        }

        public void btnOK_Click(object sender, EventArgs e)
        {
            // A size is required unless No Flange is chosen; the list is opened for the user to
            // pick one.
            if (!rdNoFlg.Checked && cmbNominalSize.SelectedItem == null)
            {
                MessageBox.Show(uc2.ud.isChineseUI ? "请选择法兰的名义尺寸！" : "Select the flange nominal size!");
                cmbNominalSize.DroppedDown = true;
                return;
            }
            if (!rdNoFlg.Checked && cmbMaterial.SelectedItem == null)
            {
                MessageBox.Show(uc2.ud.isChineseUI ? "请选择法兰材料！" : "Select the flange material!");
                return;
            }
            if (isBodyFlange)
            {
                // A false result keeps the window open with nothing closed or changed in the
                // dialog result.
                if (!AddBodyFlange()) return;
            }
            else if (RefToNozzleTypesWin != null)
            {
                HandToNozzle();
            }
            // With neither a body flange nor a nozzle window, OK only closes the form.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Writes the flange choice into the nozzle type window. The window is disposed by its
        /// caller, so a copy that is never shown is kept there as the saved flange window.
        /// </summary>
        private void HandToNozzle()
        {
            NozzleTypesWin nozzle = RefToNozzleTypesWin;
            bool flange = !rdNoFlg.Checked;
            nozzle.selectedFlangeType = currentFlangeType;
            nozzle.selectedFlangeClass = currentSelectedFlangeClass;
            // No flange is signalled to the nozzle by index -1. The flange and blind flags are
            // exclusive: a checked blind sets only `nozzleWithBflg`.
            nozzle.selectedFlangeIndex = flange ? cmbNominalSize.SelectedIndex : -1;
            if (flange) nozzle.selectedFlangeNPS = cmbNominalSize.SelectedItem.ToString();
            nozzle.nozzleWithFlg = flange && !chBlindFlg.Checked;
            nozzle.nozzleWithBflg = flange && chBlindFlg.Checked;
            nozzle.nutStop = rdNutStop.Checked;
            nozzle.isPadFlangeChanged = true;
            if (!flange)
            {
                nozzle.txtSelectedFlgTypeSize.Text = rdNoFlg.Text;
            }
            else
            {
                nozzle.txtSelectedFlgTypeSize.Text = cmbNominalSize.SelectedItem + " Class " + currentSelectedFlangeClass + " " + currentFlangeType
                    + (chBlindFlg.Checked ? (uc2.ud.isChineseUI ? " 带盲板" : " with blind") : "");
            }
            // Heavy barrels and variable body connections are sized by the flange.
            if (flange && IsForgedBody)
            {
                // For a forged body the pipe size follows the flange size, so both carry the same
                // NPS text.
                nozzle.selectedPipeNPS = nozzle.selectedFlangeNPS;
            }

            ASMEB16XFlangeWin kept = KeptCopy();
            nozzle.frmSavedASME16XFlangeWin = kept;

            // A UG-34 cover is designed as a flat head bolted to the flange.
            if (flange && chBlindFlg.Checked && rdUG34Cover.Checked)
            {
                // An existing cover window on the nozzle is reused, so its earlier entries come
                // back. This window is hidden while the cover dialog is open.
                FlatHeadWin cover = nozzle.RefToFlatHeadWin ?? new FlatHeadWin();
                cover.uc5 = uc2;
                cover.isStandardNozzleFlg = true;
                cover.isBodyStandardFlg = false;
                cover.flgType = currentFlangeType;
                cover.flgClass = currentSelectedFlangeClass;
                cover.flgSizeIndex = cmbNominalSize.SelectedIndex;
                Hide();
                cover.ShowDialog();
                nozzle.RefToFlatHeadWin = cover;
            }
        }

        internal ASMEB16XFlangeWin KeptCopy()
        {
            // The item lists are copied before `CheckSelection` and `LoadFlgSize`, so the size
            // list exists when the control values are copied across. The flag keeps the handlers
            // from reloading on a window that is never shown.
            ASMEB16XFlangeWin kept = new ASMEB16XFlangeWin
            {
                uc2 = uc2,
                currentCode = currentCode,
                isNozzleFlange = isNozzleFlange,
                isBodyFlange = isBodyFlange,
                currentFlangeType = currentFlangeType,
                currentSelectedFlangeClass = currentSelectedFlangeClass,
                RefToNozzleTypesWin = RefToNozzleTypesWin,
            };
            kept.cmbMaterial.Items.AddRange(cmbMaterial.Items.Cast<object>().ToArray());
            kept.cmbcircSeamRT.Items.AddRange(cmbcircSeamRT.Items.Cast<object>().ToArray());
            kept.cmbBoltMaterial.Items.AddRange(cmbBoltMaterial.Items.Cast<object>().ToArray());
            kept.cmbAttachedTo.Items.AddRange(cmbAttachedTo.Items.Cast<object>().ToArray());
            kept.LoadGasketMaterials();
            kept.dontRunHandler = true;
            kept.CheckSelection();
            kept.LoadFlgSize();
            kept.dontRunHandler = false;
            new CopyASME16XFlangeWin(kept, this);
            // Rating reduction and size text are set explicitly after the general copy.
            kept.cmbRatingReduction.SelectedIndex = cmbRatingReduction.SelectedIndex;
            kept.selectedFlangeSize = selectedFlangeSize;
            return kept;
        }

        /// <summary>
        /// Builds the body flange from the size table row and puts it at the vessel end z1: a
        /// hubbed flange hub first, the face (raised face included) toward the next part. It is
        /// rated at its class: MAWP at the design temperature, MAP at 80 °F, scaled by the rating
        /// share chosen and limited by the ratings entered for external loads.
        /// </summary>
        private bool AddBodyFlange()
        {
            // With No Flange nothing is added, yet OK still closes with the OK result.
            if (rdNoFlg.Checked) return true;
            DataTable dt = FlangeTable();
            if (dt == null || cmbAttachedTo.SelectedItem == null)
            {
                MessageBox.Show(uc2.ud.isChineseUI ? "没有被附着的壳体！" : "No shells to be attached!");
                return false;
            }
            DataRow row = dt.Rows[cmbNominalSize.SelectedIndex];
            bool si = uc2.ud.units == "SI";
            // Table lengths are in inches and are converted to millimetres only for SI.
            Func<double, double> len = v => si ? UnitsConverter.InchTomm(v) : v;

            double bore = Value(row, "Bore");
            double thickness = Value(row, "Flange Thickness");
            // Only the weld neck types use the overall flange length, but never less than the
            // thickness. With a thickness of 1.0 and a length of 3.5, `HubLength` becomes 2.5;
            // other types get a hub length of 0.
            double length = currentFlangeType == "Welding Neck" || currentFlangeType == "Long Weld Neck" ? Math.Max(Value(row, "Flange Length"), thickness) : thickness;
            double holeDia = Value(row, "Bolt Hole Dia");
            double hubDia = Value(row, "Hub Dia");
            // Tables without a hub top column use the hub base diameter for both ends.
            double hubTop = row.Table.Columns.Contains("Hub Dia Top") ? Value(row, "Hub Dia Top") : hubDia;
            // The raised face is 1/16 in for classes 150 and 300 and 1/4 in for all other classes.
            double rfThk = currentSelectedFlangeClass == "150" || currentSelectedFlangeClass == "300" ? 0.0625 : 0.25;

            Appendix2FlangeASME flg = new Appendix2FlangeASME();
            flg.FlgOD = len(Value(row, "Flange OD"));
            flg.FlgID = len(bore);
            flg.BoltCircle = len(Value(row, "Bolt Circle"));
            flg.FlgThk = len(thickness);
            flg.FlgLength = len(length);
            flg.HubLength = len(length - thickness);
            // Hub thickness is half the diameter minus the bore. A hub of 6.0 on a bore of 5.0
            // gives 0.5, and `Math.Max` keeps it at 0 when the hub column reads 0.
            flg.G0 = len(Math.Max(hubTop - bore, 0) / 2);
            flg.G1 = len(Math.Max(hubDia - bore, 0) / 2);
            // Unlike `Value`, this conversion throws when the column is missing or null.
            flg.NoOfBolts = Convert.ToInt32(row["Num Bolt Holes"]);
            // Bolt size is the hole size less 1/8 in up to a 1.875 in hole, and less 1/4 in above
            // it. A 0.875 hole gives 0.75; a 2.0 hole gives 1.75.
            flg.BoltDiameter = len(holeDia <= 1.875 ? holeDia - 0.125 : holeDia - 0.25);
            flg.RfOD = len(Value(row, "Raised Face Dia"));
            flg.RfThk = len(rfThk);
            flg.FlangeType = currentFlangeType == "Lap Joint" ? "LPFLG" : "RFWN";
            flg.RotatingAngle = 0;
            // The back reference lets Load find this window again when the flange is hit-tested in
            // the model.
            flg.frmASMEB16XFlangeWin = this;

            // Ratings are tabulated in psi against °F.
            string group = ((ComboboxItem)cmbMaterial.SelectedItem).materialGroup;
            double designT = si ? UnitsConverter.CToF(uc2.ud.designTemperature) : uc2.ud.designTemperature;
            // The index selects the rating share, so the combo order must match these six entries;
            // index 3 gives 0.75.
            double share = new[] { 1.0, 0.9, 0.8, 0.75, 2.0 / 3.0, 0.5 }[Math.Max(cmbRatingReduction.SelectedIndex, 0)];
            // The class key takes a "#" suffix, for example "300#".
            double mawp = share * new FlangePressureRating(group, currentSelectedFlangeClass + "#", designT).flgWorkingPressureAtTemperature;
            double map = share * new FlangePressureRating(group, currentSelectedFlangeClass + "#", 80).flgWorkingPressureAtTemperature;
            if (si)
            {
                mawp = UnitsConverter.psiToMPa(mawp);
                map = UnitsConverter.psiToMPa(map);
            }
            if (chExtLoads.Checked)
            {
                // Only positive parsed entries lower the ratings. They are compared in the display
                // units after the SI conversion above.
                if (double.TryParse(txtMAWPExtLoad.Text, out double m) && m > 0) mawp = Math.Min(mawp, m);
                if (double.TryParse(txtMAPExtLoad.Text, out double p) && p > 0) map = Math.Min(map, p);
            }
            flg.MAWP_flg = mawp;
            flg.MAP_flg = map;

            if (chBlindFlg.Checked)
            {
                flg.WithFlatHead = true;
                // A blind first takes the flange thickness; a UG-34 cover replaces it with the
                // thickness typed in the cover window, used without the `len` conversion.
                flg.FlatHeadThickness = len(thickness);
                if (rdUG34Cover.Checked)
                {
                    FlatHeadWin cover = new FlatHeadWin();
                    cover.uc5 = uc2;
                    cover.isBodyStandardFlg = true;
                    cover.isStandardNozzleFlg = false;
                    cover.flgType = currentFlangeType;
                    cover.flgClass = currentSelectedFlangeClass;
                    cover.flgSizeIndex = cmbNominalSize.SelectedIndex;
                    Hide();
                    cover.ShowDialog();
                    flg.frmFlatHeadWin = cover;
                    if (double.TryParse(cover.txtHeadThk_L.Text, out double tCover)) flg.FlatHeadThickness = tCover;
                }
            }

            if (uc2.hitTested && uc2.testedAppendix2Flg != null && uc2.testedAppendix2Flg.frmASMEB16XFlangeWin != null)
            {
                // When editing, the old flange's length is rolled back from `z1` and the old part
                // is removed, so the new one takes its place. With z1 = 100, a length of 4 and a
                // face of 0.0625, z1 returns to 95.9375.
                uc2.ud.z1 -= uc2.testedAppendix2Flg.FlgLength + uc2.testedAppendix2Flg.RfThk;
                uc2.SolidModels.Children.Remove(uc2.testedAppendix2Flg);
            }
            flg.OffsetZ = uc2.ud.z1;
            // The vessel end moves past the new flange, face included.
            uc2.ud.z1 += flg.FlgLength + flg.RfThk;
            uc2.ud.topestRightestZ = uc2.ud.z1;

            // The vessel keeps the lowest MAWP and MAP of its parts; zero means none yet.
            if (uc2.ud.MAWP == 0 || uc2.ud.MAWP > mawp)
            {
                uc2.ud.MAWP = mawp;
                uc2.ud.partLimit = txtIdentifier.Text;
            }
            if (uc2.ud.MAP == 0 || uc2.ud.MAP > map) uc2.ud.MAP = map;
            uc2.isModelRevised = true;

            // Pressure ratio, rated MDMT and impact test needs of the standard flange.
            FindPart2Tag attached = new FindPart2Tag(uc2.SolidModels, cmbAttachedTo.SelectedItem.ToString());
            if (attached.cylinderFound != null)
            {
                // The calculations get the vessel MAWP after this flange's update, and they run
                // only when the attached tag resolves to a cylinder.
                new Appendix2FlangeCalcs(flg, attached.cylinderFound, uc2, uc2.ud.MAWP);
            }
            // The part is added last, after its rating and calculations are done.
            uc2.SolidModels.Children.Add(flg);
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
