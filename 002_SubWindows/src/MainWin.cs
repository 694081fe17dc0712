/*
 * The main form hosts the WPF canvas (UserControl1) inside an ElementHost and lends it the form's
 * own status strip, progress bar and units menu items. It then loads the reference tables from an
 * Access file and fills the material combos. Every menu handler passes its work to the canvas, and
 * model state lives in uc.ud: New replaces it while keeping the user's settings, Open replaces it
 * with a binary-deserialized object, and Save writes it out. AttachCanvas must run before
 * LoadReferenceData, because LoadReferenceData reaches the canvas through uc. Part windows open
 * modally through ShowPartWindow, which turns ud.isPVPUI off while the window is open.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Common;

namespace SubWindows
{
    /// <summary>
    /// The main window: hosts UserControl1 in an ElementHost, hands it the status strip and the
    /// units menu, loads the reference tables, and turns its menu commands into calls on the canvas.
    /// The canvas is kept as an object so that this window still opens where WPF can't load.
    /// </summary>
    public partial class MainWin : Form
    {
        /// <summary>
        /// Stays null when constructing UserControl1 or the ElementHost throws, because it is
        /// assigned only after the host is added. The constructor's catch reads that null to decide
        /// whether the Model menu stays usable.
        /// </summary>
        private object canvas;

        /// <summary>
        /// Casts on every access. While canvas is null this returns null, since casting a null
        /// reference to a class type succeeds.
        /// </summary>
        private UserControl1 uc
        {
            get { return (UserControl1)canvas; }
        }

        public MainWin()
        {
            InitializeComponent();
            // Both steps share one handler, so a failure in either leaves the form open with a
            // status message instead of ending construction.
            try
            {
                AttachCanvas();
                LoadReferenceData();
            }
            catch (Exception ex)
            {
                lbStatus.Text = "The 3D canvas or its reference data could not be loaded: " + ex.Message;
                // The Model menu stays enabled only when the canvas was attached and the failure
                // came later, during wiring or data loading. View, Design and Parts are disabled
                // after any failure.
                mnuModel.Enabled = canvas != null;
                mnuView.Enabled = mnuDesign.Enabled = mnuParts.Enabled = false;
            }
        }

        private void AttachCanvas()
        {
            UserControl1 userControl = new UserControl1();
            ElementHost host = new ElementHost();
            // BringToFront puts the host first in the z-order, and WinForms docks controls from
            // the back forward. The fill-docked host therefore takes only the space left after the
            // menu and status strips have docked.
            host.Dock = DockStyle.Fill;
            host.Child = userControl;
            Controls.Add(host);
            host.BringToFront();
            canvas = userControl;

            // The canvas writes to these controls itself, so its progress and unit changes appear
            // on this form's strip and context menu.
            uc.statusStrip = statusStrip;
            uc.progressBar = progressBar;
            uc.lbStatus = lbStatus;
            uc.cntMnuUnits = cntMnuUnits;
            uc.toolStripMenuItemUS = toolStripMenuItemUS;
            uc.toolStripMenuItemSI = toolStripMenuItemSI;
            uc.toolStripMenuItemMKS = toolStripMenuItemMKS;
            // The model data copies its language flags from the canvas, and the menu checks mirror
            // the same values so all three agree at startup.
            uc.ud.isChineseUI = uc.isChineseUI;
            uc.ud.isChineseReport = uc.isChineseReport;
            mnuChineseUI.Checked = uc.isChineseUI;
            mnuChineseReport.Checked = uc.isChineseReport;
        }

        /// <summary>
        /// The reference tables come from the Access file beside the program; PreloadDataBase
        /// then picks the edition's tables, and the template combos the dialogs copy are filled.
        /// </summary>
        private void LoadReferenceData()
        {
            // dsWRC is assigned the same DataSet reference as ds, not a second load of the file.
            uc.ds = AccessDbLoader.LoadFromFile("BoltMaterials.mdb");
            uc.dsWRC = uc.ds;
            LoadEditionTables(uc);
            new LoadGasketToCombox(uc.cmbGasketMaterial, new TextBox(), new TextBox());
            // Reached only when every load above succeeded; on failure the constructor's catch
            // writes its own message.
            lbStatus.Text = "Ready";
        }

        /// <summary>
        /// The tables of the edition in ud.currentCode and the material combos filled from them;
        /// PreloadDataBase appends to lstMaterialIndex, so it starts empty.
        /// </summary>
        public static void LoadEditionTables(UserControl1 uc)
        {
            // Called both at startup and after Open, where the loaded ud may name a different
            // currentCode.
            uc.ud.lstMaterialIndex.Clear();
            new PreloadDataBase(uc);
            new LoadMaterialsToCombox(uc.cmbPadMaterial, uc.materialTable, uc.ud.lstMaterialIndex);
            new LoadMaterialsToCombox(uc.cmbNozzleMaterial, uc.materialTable, uc.ud.lstMaterialIndex);
            new LoadFlangeMaterialsToCombox(uc.cmbFlgMaterial, uc.flangeMaterials);
            new LoadBoltMaterialsToCombox(uc.cmbBoltMaterial, uc.boltMaterials);
        }

        /// <summary>
        /// Returns null for any dialog result other than OK, such as Cancel or closing the dialog,
        /// and every caller checks for that null.
        /// </summary>
        private string AskFile(FileDialog dlg, string filter)
        {
            dlg.Filter = filter;
            return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : null;
        }

        private void mnuNew_Click(object sender, EventArgs e)
        {
            // The canvas is cleared before its data object is swapped, so no solids from the old
            // model remain on screen.
            uc.DeleteAlls();
            // Builds a fresh data object and copies over only preferences: units, edition,
            // design-mode settings, languages, tabbed flag, orientation and display choices. This
            // way a new model keeps how the user works but holds no parts.
            UserControl1Data old = uc.ud;
            uc.ud = new UserControl1Data();
            uc.ud.units = old.units;
            uc.ud.currentCode = old.currentCode;
            uc.ud.frmSetDesignModeWinData = old.frmSetDesignModeWinData;
            // The index list is handed over by reference, so old and new data share one list
            // rather than a copy.
            uc.ud.lstMaterialIndex = old.lstMaterialIndex;
            uc.ud.isChineseUI = old.isChineseUI;
            uc.ud.isChineseReport = old.isChineseReport;
            uc.ud.isPVPUI = old.isPVPUI;
            uc.ud.isHorVessel = old.isHorVessel;
            uc.ud.displayAll = old.displayAll;
            uc.ud.displayDimsOnly = old.displayDimsOnly;
            uc.ud.displayTagsOnly = old.displayTagsOnly;
            uc.ud.displayNone = old.displayNone;
            uc.ud.dimNavigated = old.dimNavigated;
            // Clearing the name detaches the new model from the file the previous one came from.
            uc.fileName = null;
        }

        private void mnuOpen_Click(object sender, EventArgs e)
        {
            string file = AskFile(new OpenFileDialog(), "Model Files (*.pvp)|*.pvp");
            // Cancelling the dialog returns before DeleteAlls, so the current model stays intact.
            if (file == null) return;
            uc.DeleteAlls();
            using (FileStream stream = new FileStream(file, FileMode.Open))
            {
                // The whole data object is replaced by what the file holds. The cast throws
                // InvalidCastException if the stream contains another type.
                uc.ud = (UserControl1Data)new BinaryFormatter().Deserialize(stream);
            }
            // Flags read from the file are pushed into both the canvas and the menu checks.
            // hVessel.IsChecked is a nullable bool, so the plain bool assigns directly.
            mnuChineseUI.Checked = uc.isChineseUI = uc.ud.isChineseUI;
            mnuChineseReport.Checked = uc.isChineseReport = uc.ud.isChineseReport;
            mnuHorizontal.Checked = uc.isHorVessel = uc.ud.isHorVessel;
            uc.hVessel.IsChecked = uc.ud.isHorVessel;
            // The tables are reloaded after deserializing because the file's currentCode picks the
            // edition, and its lstMaterialIndex is cleared and refilled.
            LoadEditionTables(uc);
            uc.fileName = file;
            // Solids are imported first, then positioned, and only then are dimensions and tags
            // drawn, so those are drawn over parts already in place.
            uc.ImportSolids();
            uc.PositionImported();
            uc.DisplayDimsTags();
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            // SaveSolidsData runs before the parameterless SaveToFile. The path-taking overload is
            // used only by the view export.
            uc.SaveSolidsData();
            uc.SaveToFile();
        }

        private void mnuExportObj_Click(object sender, EventArgs e)
        {
            string file = AskFile(new SaveFileDialog(), "OBJ Files (*.obj)|*.obj");
            if (file != null) uc.Export3D(file);
        }

        private void mnuExportView_Click(object sender, EventArgs e)
        {
            string file = AskFile(new SaveFileDialog(), "Xaml Files (*.xaml)|*.xaml|Image Files (*.png;*.jpg)|*.png;*.jpg|All Files (*.*)|*.*");
            if (file != null) uc.SaveToFile(file);
        }

        private void mnuSnapshot_Click(object sender, EventArgs e)
        {
            uc.snapshotViewPort();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mnuReset_Click(object sender, EventArgs e)
        {
            uc.Reset_Click();
        }

        private void mnuHorizontal_Click(object sender, EventArgs e)
        {
            // Passes the item's Checked value as it stands when Click is raised. If CheckOnClick
            // is set, WinForms has already toggled it by then.
            uc.HorizontalToVerticalVesselChanged(mnuHorizontal.Checked);
        }

        private void mnuRotateAroundMouseDown_Click(object sender, EventArgs e)
        {
            uc.RotateAroundMouseDown(mnuRotateAroundMouseDown.Checked);
        }

        private void mnuPanMouseDown_Click(object sender, EventArgs e)
        {
            uc.PanMouseDown(mnuPanMouseDown.Checked);
        }

        private void mnuHideCylinders_Click(object sender, EventArgs e)
        {
            if (mnuHideCylinders.Checked) uc.HideAllCylinders(); else uc.RedisplayAllCylinders();
        }

        private void mnuTransparent_Click(object sender, EventArgs e)
        {
            if (mnuTransparent.Checked) uc.Transparancy(); else uc.MaterialBack();
        }

        /// <summary>
        /// One of the four display choices the canvas reads in DisplayDimsTags.
        /// </summary>
        private void mnuDisplay_Click(object sender, EventArgs e)
        {
            // Exactly one flag ends up true when the sender is one of the four items. For example,
            // a click on Tags Only sets displayTagsOnly and its check to true and the other three
            // to false. A sender outside the four leaves all of them false.
            mnuDisplayAll.Checked = uc.ud.displayAll = sender == mnuDisplayAll;
            mnuDisplayDimsOnly.Checked = uc.ud.displayDimsOnly = sender == mnuDisplayDimsOnly;
            mnuDisplayTagsOnly.Checked = uc.ud.displayTagsOnly = sender == mnuDisplayTagsOnly;
            mnuDisplayNone.Checked = uc.ud.displayNone = sender == mnuDisplayNone;
            uc.DisplayDimsTags();
        }

        /// <summary>
        /// With navigation on, the canvas shows PartLocation for the part it dimensions.
        /// </summary>
        private void mnuDimNavigated_Click(object sender, EventArgs e)
        {
            // The display is redrawn right away, so the change shows without another menu command.
            uc.ud.dimNavigated = mnuDimNavigated.Checked;
            uc.DisplayDimsTags();
        }

        private void mnuTabbedWindows_Click(object sender, EventArgs e)
        {
            // Only the flag changes here. ShowPartWindow writes the same flag back from this
            // item's check after each part window closes, so the check is what lasts.
            uc.ud.isPVPUI = mnuTabbedWindows.Checked;
        }

        private void mnuSettings_Click(object sender, EventArgs e)
        {
            SetDesignModeWin frmSetDesignModeWin = new SetDesignModeWin();
            frmSetDesignModeWin.uc = uc;
            // ShowDialog blocks until the settings window closes, so it is disposed only after
            // use, unlike the part windows.
            frmSetDesignModeWin.ShowDialog();
            frmSetDesignModeWin.Dispose();
        }

        private void mnuUnits_Click(object sender, EventArgs e)
        {
            // ContextMenuStrip.Show(Control, Point) takes coordinates relative to the control, so
            // the screen cursor position is first converted to this form's client coordinates.
            cntMnuUnits.Show(this, PointToClient(Cursor.Position));
        }

        private void toolStripMenuItemUS_Click(object sender, EventArgs e)
        {
            SetUnits("US", toolStripMenuItemUS);
        }

        private void toolStripMenuItemSI_Click(object sender, EventArgs e)
        {
            SetUnits("SI", toolStripMenuItemSI);
        }

        private void toolStripMenuItemMKS_Click(object sender, EventArgs e)
        {
            SetUnits("MKS", toolStripMenuItemMKS);
        }

        /// <summary>
        /// Only the unit string, the three checks and the status text change. For example,
        /// SetUnits("SI", toolStripMenuItemSI) checks SI, unchecks US and MKS, and shows "Units:
        /// SI".
        /// </summary>
        private void SetUnits(string units, ToolStripMenuItem item)
        {
            uc.ud.units = units;
            toolStripMenuItemUS.Checked = item == toolStripMenuItemUS;
            toolStripMenuItemSI.Checked = item == toolStripMenuItemSI;
            toolStripMenuItemMKS.Checked = item == toolStripMenuItemMKS;
            lbStatus.Text = "Units: " + units;
        }

        private void mnuChineseUI_Click(object sender, EventArgs e)
        {
            // Both the canvas flag and ud are set, so the serialized model keeps the choice and
            // the canvas uses it immediately.
            uc.isChineseUI = uc.ud.isChineseUI = mnuChineseUI.Checked;
        }

        private void mnuChineseReport_Click(object sender, EventArgs e)
        {
            uc.isChineseReport = uc.ud.isChineseReport = mnuChineseReport.Checked;
        }

        private void mnuReport_Click(object sender, EventArgs e)
        {
            CalculationReport frmCalculationReport = new CalculationReport();
            frmCalculationReport.uc1 = uc;
            // Show is modeless, so the report stays open beside the main window and is not
            // disposed here.
            frmCalculationReport.Show();
        }

        /// <summary>
        /// Opens a part's window over the canvas; its OK adds the part to SolidModels. The window
        /// is not disposed: the part keeps it (frmNozzleTypesWin, frmAppendix2FlangeWin, ...) and
        /// disposing a shown form empties its combo boxes. The window is a plain dialog, so
        /// ud.isPVPUI is false while it is open and follows the tabbed-windows command again after.
        /// </summary>
        private void ShowPartWindow(Form frm)
        {
            uc.ud.isPVPUI = false;
            frm.ShowDialog();
            uc.ud.isPVPUI = mnuTabbedWindows.Checked;
        }

        private void mnuCylinder_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new CylinderWin { uc1 = uc });
        }

        private void mnuEllipsoidalHead_Click(object sender, EventArgs e)
        {
            // One head window class serves four head kinds, and the headType string picks which
            // one.
            ShowPartWindow(new EllipsoidalHeadWin { uc1 = uc, headType = "Ellipsoidal Head" });
        }

        private void mnuHemisphericalHead_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new EllipsoidalHeadWin { uc1 = uc, headType = "Hemispherical Head" });
        }

        private void mnuFDHead_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new EllipsoidalHeadWin { uc1 = uc, headType = "F & D Head" });
        }

        private void mnuPipeCap_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new EllipsoidalHeadWin { uc1 = uc, headType = "ASME B16.9 Pipe Cap" });
        }

        private void mnuTransition_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new TransitionWin { uc1 = uc });
        }

        private void mnuWeldedCover_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new WeldedCoverWin { uc1 = uc });
        }

        private void mnuDishedCover_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new DishedHeadWin { uc1 = uc });
        }

        private void mnuNozzle_Click(object sender, EventArgs e)
        {
            // Any previously tested nozzle is cleared before a new nozzle window opens.
            uc.testedNozzle = null;
            // The window gets the current edition so it works against the tables loaded for it.
            ShowPartWindow(new NozzleTypesWin { uc1 = uc, currentCode = uc.ud.currentCode });
        }

        private void mnuAppendix2Flange_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new Appendix2FlangeWin { uc1 = uc });
        }

        private void mnuBodyFlange_Click(object sender, EventArgs e)
        {
            // The body flange reuses the B16 flange window with isBodyFlange set, and its canvas
            // property is uc2 rather than uc1.
            ShowPartWindow(new ASMEB16XFlangeWin { uc2 = uc, isBodyFlange = true });
        }

        private void mnuSaddles_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new SaddleDesignWin { uc1 = uc });
        }

        private void mnuSkirt_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new SkirtSupportWin { uc1 = uc });
        }

        private void mnuSupportLegs_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new SupportLegsWin1 { uc1 = uc });
        }

        private void mnuSupportLugs_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new SupportLugsWin { uc1 = uc });
        }

        private void mnuLiftingLugs_Click(object sender, EventArgs e)
        {
            // The lifting, ear and trunnion lug windows take the canvas through a property named
            // uc.
            ShowPartWindow(new LiftingLugsWin { uc = uc });
        }

        private void mnuEarLugs_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new EarTypeLiftLugs { uc = uc });
        }

        private void mnuTrunnions_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new TrunnionLiftLugs { uc = uc });
        }

        private void mnuVacuumRings_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new StiffinerRingWin { uc1 = uc });
        }

        private void mnuTrays_Click(object sender, EventArgs e)
        {
            // Trays, packed bed, platforms, seismic, wind, liquid level and datum all open through
            // the same modal path, with ud.isPVPUI off while each is shown.
            ShowPartWindow(new TraysWin { uc1 = uc });
        }

        private void mnuPackedBed_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new PackedBedWin { uc1 = uc });
        }

        private void mnuPlatforms_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new LadderAndPlatformWin { uc1 = uc });
        }

        private void mnuSeismic_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new SeismicCodeWin { uc1 = uc });
        }

        private void mnuWindCode_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new WindCodeWin { uc1 = uc });
        }

        private void mnuLiquidLevel_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new LiquidLevelWin { uc1 = uc });
        }

        private void mnuSetDatum_Click(object sender, EventArgs e)
        {
            ShowPartWindow(new SetDatumWin { uc1 = uc });
        }
    }
}
