namespace SubWindows
{
    partial class MainWin
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportObj = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSnapshot = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReset = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRotateAroundMouseDown = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPanMouseDown = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHideCylinders = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTransparent = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDisplayAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDisplayDimsOnly = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDisplayTagsOnly = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDisplayNone = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDimNavigated = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTabbedWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDesign = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnits = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChineseUI = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChineseReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuParts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCylinder = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEllipsoidalHead = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHemisphericalHead = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFDHead = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPipeCap = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTransition = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWeldedCover = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDishedCover = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNozzle = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAppendix2Flange = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBodyFlange = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaddles = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSkirt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSupportLegs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSupportLugs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLiftingLugs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEarLugs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrunnions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVacuumRings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrays = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPackedBed = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlatforms = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeismic = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWindCode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLiquidLevel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetDatum = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.lbStatus = new System.Windows.Forms.ToolStripLabel();
            this.cntMnuUnits = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemUS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMKS = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.cntMnuUnits.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuView,
            this.mnuDesign,
            this.mnuParts});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1000, 24);
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuModel,
            this.mnuExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Text = "&File";
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "E&xit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuModel
            // 
            this.mnuModel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNew,
            this.mnuOpen,
            this.mnuSave,
            this.mnuExportObj,
            this.mnuExportView,
            this.mnuSnapshot});
            this.mnuModel.Name = "mnuModel";
            this.mnuModel.Text = "&Model";
            // 
            // mnuNew
            // 
            this.mnuNew.Name = "mnuNew";
            this.mnuNew.Text = "&New";
            this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
            // 
            // mnuOpen
            // 
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.Text = "&Open...";
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // mnuSave
            // 
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.Text = "&Save...";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuExportObj
            // 
            this.mnuExportObj.Name = "mnuExportObj";
            this.mnuExportObj.Text = "Export &OBJ...";
            this.mnuExportObj.Click += new System.EventHandler(this.mnuExportObj_Click);
            // 
            // mnuExportView
            // 
            this.mnuExportView.Name = "mnuExportView";
            this.mnuExportView.Text = "Export &view...";
            this.mnuExportView.Click += new System.EventHandler(this.mnuExportView_Click);
            // 
            // mnuSnapshot
            // 
            this.mnuSnapshot.Name = "mnuSnapshot";
            this.mnuSnapshot.Text = "S&napshot";
            this.mnuSnapshot.Click += new System.EventHandler(this.mnuSnapshot_Click);
            // 
            // mnuView
            // 
            this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReset,
            this.mnuHorizontal,
            this.mnuRotateAroundMouseDown,
            this.mnuPanMouseDown,
            this.mnuHideCylinders,
            this.mnuTransparent,
            this.mnuDisplayAll,
            this.mnuDisplayDimsOnly,
            this.mnuDisplayTagsOnly,
            this.mnuDisplayNone,
            this.mnuDimNavigated,
            this.mnuTabbedWindows});
            this.mnuView.Name = "mnuView";
            this.mnuView.Text = "&View";
            // 
            // mnuReset
            // 
            this.mnuReset.Name = "mnuReset";
            this.mnuReset.Text = "&Reset view";
            this.mnuReset.Click += new System.EventHandler(this.mnuReset_Click);
            // 
            // mnuHorizontal
            // 
            this.mnuHorizontal.CheckOnClick = true;
            this.mnuHorizontal.Name = "mnuHorizontal";
            this.mnuHorizontal.Text = "&Horizontal vessel";
            this.mnuHorizontal.Click += new System.EventHandler(this.mnuHorizontal_Click);
            // 
            // mnuRotateAroundMouseDown
            // 
            this.mnuRotateAroundMouseDown.CheckOnClick = true;
            this.mnuRotateAroundMouseDown.Name = "mnuRotateAroundMouseDown";
            this.mnuRotateAroundMouseDown.Text = "Rotate around mouse-down point";
            this.mnuRotateAroundMouseDown.Click += new System.EventHandler(this.mnuRotateAroundMouseDown_Click);
            // 
            // mnuPanMouseDown
            // 
            this.mnuPanMouseDown.CheckOnClick = true;
            this.mnuPanMouseDown.Name = "mnuPanMouseDown";
            this.mnuPanMouseDown.Text = "Pan with left button";
            this.mnuPanMouseDown.Click += new System.EventHandler(this.mnuPanMouseDown_Click);
            // 
            // mnuHideCylinders
            // 
            this.mnuHideCylinders.CheckOnClick = true;
            this.mnuHideCylinders.Name = "mnuHideCylinders";
            this.mnuHideCylinders.Text = "Hide cylinders";
            this.mnuHideCylinders.Click += new System.EventHandler(this.mnuHideCylinders_Click);
            // 
            // mnuTransparent
            // 
            this.mnuTransparent.CheckOnClick = true;
            this.mnuTransparent.Name = "mnuTransparent";
            this.mnuTransparent.Text = "Transparent";
            this.mnuTransparent.Click += new System.EventHandler(this.mnuTransparent_Click);
            // 
            // mnuDisplayAll
            // 
            this.mnuDisplayAll.CheckOnClick = true;
            this.mnuDisplayAll.Name = "mnuDisplayAll";
            this.mnuDisplayAll.Text = "Dimensions and tags";
            this.mnuDisplayAll.Click += new System.EventHandler(this.mnuDisplay_Click);
            // 
            // mnuDisplayDimsOnly
            // 
            this.mnuDisplayDimsOnly.CheckOnClick = true;
            this.mnuDisplayDimsOnly.Name = "mnuDisplayDimsOnly";
            this.mnuDisplayDimsOnly.Text = "Dimensions only";
            this.mnuDisplayDimsOnly.Click += new System.EventHandler(this.mnuDisplay_Click);
            // 
            // mnuDisplayTagsOnly
            // 
            this.mnuDisplayTagsOnly.CheckOnClick = true;
            this.mnuDisplayTagsOnly.Name = "mnuDisplayTagsOnly";
            this.mnuDisplayTagsOnly.Text = "Tags only";
            this.mnuDisplayTagsOnly.Click += new System.EventHandler(this.mnuDisplay_Click);
            // 
            // mnuDisplayNone
            // 
            this.mnuDisplayNone.CheckOnClick = true;
            this.mnuDisplayNone.Name = "mnuDisplayNone";
            this.mnuDisplayNone.Text = "No dimensions or tags";
            this.mnuDisplayNone.Click += new System.EventHandler(this.mnuDisplay_Click);
            // 
            // mnuDimNavigated
            // 
            this.mnuDimNavigated.CheckOnClick = true;
            this.mnuDimNavigated.Name = "mnuDimNavigated";
            this.mnuDimNavigated.Text = "Navigate part locations";
            this.mnuDimNavigated.Click += new System.EventHandler(this.mnuDimNavigated_Click);
            // 
            // mnuTabbedWindows
            // 
            this.mnuTabbedWindows.CheckOnClick = true;
            this.mnuTabbedWindows.Name = "mnuTabbedWindows";
            this.mnuTabbedWindows.Text = "Tabbed part windows";
            this.mnuTabbedWindows.Click += new System.EventHandler(this.mnuTabbedWindows_Click);
            this.mnuDisplayAll.Checked = true;
            this.mnuHorizontal.Checked = true;
            this.mnuTabbedWindows.Checked = true;
            // 
            // mnuDesign
            // 
            this.mnuDesign.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSettings,
            this.mnuUnits,
            this.mnuChineseUI,
            this.mnuChineseReport,
            this.mnuReport});
            this.mnuDesign.Name = "mnuDesign";
            this.mnuDesign.Text = "&Design";
            // 
            // mnuSettings
            // 
            this.mnuSettings.Name = "mnuSettings";
            this.mnuSettings.Text = "Design &settings...";
            this.mnuSettings.Click += new System.EventHandler(this.mnuSettings_Click);
            // 
            // mnuUnits
            // 
            this.mnuUnits.Name = "mnuUnits";
            this.mnuUnits.Text = "&Units";
            this.mnuUnits.Click += new System.EventHandler(this.mnuUnits_Click);
            // 
            // mnuChineseUI
            // 
            this.mnuChineseUI.CheckOnClick = true;
            this.mnuChineseUI.Name = "mnuChineseUI";
            this.mnuChineseUI.Text = "Chinese windows";
            this.mnuChineseUI.Click += new System.EventHandler(this.mnuChineseUI_Click);
            // 
            // mnuChineseReport
            // 
            this.mnuChineseReport.CheckOnClick = true;
            this.mnuChineseReport.Name = "mnuChineseReport";
            this.mnuChineseReport.Text = "Chinese report";
            this.mnuChineseReport.Click += new System.EventHandler(this.mnuChineseReport_Click);
            // 
            // mnuReport
            // 
            this.mnuReport.Name = "mnuReport";
            this.mnuReport.Text = "Calculation &report...";
            this.mnuReport.Click += new System.EventHandler(this.mnuReport_Click);
            // 
            // mnuParts
            // 
            this.mnuParts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCylinder,
            this.mnuEllipsoidalHead,
            this.mnuHemisphericalHead,
            this.mnuFDHead,
            this.mnuPipeCap,
            this.mnuTransition,
            this.mnuWeldedCover,
            this.mnuDishedCover,
            this.mnuNozzle,
            this.mnuAppendix2Flange,
            this.mnuBodyFlange,
            this.mnuSaddles,
            this.mnuSkirt,
            this.mnuSupportLegs,
            this.mnuSupportLugs,
            this.mnuLiftingLugs,
            this.mnuEarLugs,
            this.mnuTrunnions,
            this.mnuVacuumRings,
            this.mnuTrays,
            this.mnuPackedBed,
            this.mnuPlatforms,
            this.mnuSeismic,
            this.mnuWindCode,
            this.mnuLiquidLevel,
            this.mnuSetDatum});
            this.mnuParts.Name = "mnuParts";
            this.mnuParts.Text = "&Parts";
            // 
            // mnuCylinder
            // 
            this.mnuCylinder.Name = "mnuCylinder";
            this.mnuCylinder.Text = "Cylinder...";
            this.mnuCylinder.Click += new System.EventHandler(this.mnuCylinder_Click);
            // 
            // mnuEllipsoidalHead
            // 
            this.mnuEllipsoidalHead.Name = "mnuEllipsoidalHead";
            this.mnuEllipsoidalHead.Text = "Ellipsoidal head...";
            this.mnuEllipsoidalHead.Click += new System.EventHandler(this.mnuEllipsoidalHead_Click);
            // 
            // mnuHemisphericalHead
            // 
            this.mnuHemisphericalHead.Name = "mnuHemisphericalHead";
            this.mnuHemisphericalHead.Text = "Hemispherical head...";
            this.mnuHemisphericalHead.Click += new System.EventHandler(this.mnuHemisphericalHead_Click);
            // 
            // mnuFDHead
            // 
            this.mnuFDHead.Name = "mnuFDHead";
            this.mnuFDHead.Text = "F&&D head...";
            this.mnuFDHead.Click += new System.EventHandler(this.mnuFDHead_Click);
            // 
            // mnuPipeCap
            // 
            this.mnuPipeCap.Name = "mnuPipeCap";
            this.mnuPipeCap.Text = "B16.9 pipe cap...";
            this.mnuPipeCap.Click += new System.EventHandler(this.mnuPipeCap_Click);
            // 
            // mnuTransition
            // 
            this.mnuTransition.Name = "mnuTransition";
            this.mnuTransition.Text = "Transition (cone)...";
            this.mnuTransition.Click += new System.EventHandler(this.mnuTransition_Click);
            // 
            // mnuWeldedCover
            // 
            this.mnuWeldedCover.Name = "mnuWeldedCover";
            this.mnuWeldedCover.Text = "Welded cover...";
            this.mnuWeldedCover.Click += new System.EventHandler(this.mnuWeldedCover_Click);
            // 
            // mnuDishedCover
            // 
            this.mnuDishedCover.Name = "mnuDishedCover";
            this.mnuDishedCover.Text = "Dished cover...";
            this.mnuDishedCover.Click += new System.EventHandler(this.mnuDishedCover_Click);
            // 
            // mnuNozzle
            // 
            this.mnuNozzle.Name = "mnuNozzle";
            this.mnuNozzle.Text = "Nozzle...";
            this.mnuNozzle.Click += new System.EventHandler(this.mnuNozzle_Click);
            // 
            // mnuAppendix2Flange
            // 
            this.mnuAppendix2Flange.Name = "mnuAppendix2Flange";
            this.mnuAppendix2Flange.Text = "Appendix 2 flange...";
            this.mnuAppendix2Flange.Click += new System.EventHandler(this.mnuAppendix2Flange_Click);
            // 
            // mnuBodyFlange
            // 
            this.mnuBodyFlange.Name = "mnuBodyFlange";
            this.mnuBodyFlange.Text = "Standard body flange...";
            this.mnuBodyFlange.Click += new System.EventHandler(this.mnuBodyFlange_Click);
            // 
            // mnuSaddles
            // 
            this.mnuSaddles.Name = "mnuSaddles";
            this.mnuSaddles.Text = "Saddles...";
            this.mnuSaddles.Click += new System.EventHandler(this.mnuSaddles_Click);
            // 
            // mnuSkirt
            // 
            this.mnuSkirt.Name = "mnuSkirt";
            this.mnuSkirt.Text = "Skirt and base ring...";
            this.mnuSkirt.Click += new System.EventHandler(this.mnuSkirt_Click);
            // 
            // mnuSupportLegs
            // 
            this.mnuSupportLegs.Name = "mnuSupportLegs";
            this.mnuSupportLegs.Text = "Support legs...";
            this.mnuSupportLegs.Click += new System.EventHandler(this.mnuSupportLegs_Click);
            // 
            // mnuSupportLugs
            // 
            this.mnuSupportLugs.Name = "mnuSupportLugs";
            this.mnuSupportLugs.Text = "Support lugs...";
            this.mnuSupportLugs.Click += new System.EventHandler(this.mnuSupportLugs_Click);
            // 
            // mnuLiftingLugs
            // 
            this.mnuLiftingLugs.Name = "mnuLiftingLugs";
            this.mnuLiftingLugs.Text = "Lifting lugs...";
            this.mnuLiftingLugs.Click += new System.EventHandler(this.mnuLiftingLugs_Click);
            // 
            // mnuEarLugs
            // 
            this.mnuEarLugs.Name = "mnuEarLugs";
            this.mnuEarLugs.Text = "Ear lifting lugs...";
            this.mnuEarLugs.Click += new System.EventHandler(this.mnuEarLugs_Click);
            // 
            // mnuTrunnions
            // 
            this.mnuTrunnions.Name = "mnuTrunnions";
            this.mnuTrunnions.Text = "Trunnions...";
            this.mnuTrunnions.Click += new System.EventHandler(this.mnuTrunnions_Click);
            // 
            // mnuVacuumRings
            // 
            this.mnuVacuumRings.Name = "mnuVacuumRings";
            this.mnuVacuumRings.Text = "Vacuum / stiffener rings...";
            this.mnuVacuumRings.Click += new System.EventHandler(this.mnuVacuumRings_Click);
            // 
            // mnuTrays
            // 
            this.mnuTrays.Name = "mnuTrays";
            this.mnuTrays.Text = "Trays...";
            this.mnuTrays.Click += new System.EventHandler(this.mnuTrays_Click);
            // 
            // mnuPackedBed
            // 
            this.mnuPackedBed.Name = "mnuPackedBed";
            this.mnuPackedBed.Text = "Packed bed...";
            this.mnuPackedBed.Click += new System.EventHandler(this.mnuPackedBed_Click);
            // 
            // mnuPlatforms
            // 
            this.mnuPlatforms.Name = "mnuPlatforms";
            this.mnuPlatforms.Text = "Ladders and platforms...";
            this.mnuPlatforms.Click += new System.EventHandler(this.mnuPlatforms_Click);
            // 
            // mnuSeismic
            // 
            this.mnuSeismic.Name = "mnuSeismic";
            this.mnuSeismic.Text = "Seismic code...";
            this.mnuSeismic.Click += new System.EventHandler(this.mnuSeismic_Click);
            // 
            // mnuWindCode
            // 
            this.mnuWindCode.Name = "mnuWindCode";
            this.mnuWindCode.Text = "Wind code...";
            this.mnuWindCode.Click += new System.EventHandler(this.mnuWindCode_Click);
            // 
            // mnuLiquidLevel
            // 
            this.mnuLiquidLevel.Name = "mnuLiquidLevel";
            this.mnuLiquidLevel.Text = "Liquid level...";
            this.mnuLiquidLevel.Click += new System.EventHandler(this.mnuLiquidLevel_Click);
            // 
            // mnuSetDatum
            // 
            this.mnuSetDatum.Name = "mnuSetDatum";
            this.mnuSetDatum.Text = "Datum...";
            this.mnuSetDatum.Click += new System.EventHandler(this.mnuSetDatum_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar,
            this.lbStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 678);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1000, 22);
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(200, 16);
            this.progressBar.Visible = false;
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Text = "";
            // 
            // cntMnuUnits
            // 
            this.cntMnuUnits.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemUS,
            this.toolStripMenuItemSI,
            this.toolStripMenuItemMKS});
            this.cntMnuUnits.Name = "cntMnuUnits";
            // 
            // toolStripMenuItemUS
            // 
            this.toolStripMenuItemUS.Name = "toolStripMenuItemUS";
            this.toolStripMenuItemUS.Text = "US Customary";
            this.toolStripMenuItemUS.Click += new System.EventHandler(this.toolStripMenuItemUS_Click);
            // 
            // toolStripMenuItemSI
            // 
            this.toolStripMenuItemSI.Name = "toolStripMenuItemSI";
            this.toolStripMenuItemSI.Text = "SI";
            this.toolStripMenuItemSI.Click += new System.EventHandler(this.toolStripMenuItemSI_Click);
            // 
            // toolStripMenuItemMKS
            // 
            this.toolStripMenuItemMKS.Name = "toolStripMenuItemMKS";
            this.toolStripMenuItemMKS.Text = "MKS";
            this.toolStripMenuItemMKS.Click += new System.EventHandler(this.toolStripMenuItemMKS_Click);
            this.toolStripMenuItemUS.Checked = true;
            // 
            // MainWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainWin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pressure Vessel Design";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.cntMnuUnits.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuModel;
        private System.Windows.Forms.ToolStripMenuItem mnuNew;
        private System.Windows.Forms.ToolStripMenuItem mnuOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuSave;
        private System.Windows.Forms.ToolStripMenuItem mnuExportObj;
        private System.Windows.Forms.ToolStripMenuItem mnuExportView;
        private System.Windows.Forms.ToolStripMenuItem mnuSnapshot;
        private System.Windows.Forms.ToolStripMenuItem mnuView;
        private System.Windows.Forms.ToolStripMenuItem mnuReset;
        private System.Windows.Forms.ToolStripMenuItem mnuHorizontal;
        private System.Windows.Forms.ToolStripMenuItem mnuRotateAroundMouseDown;
        private System.Windows.Forms.ToolStripMenuItem mnuPanMouseDown;
        private System.Windows.Forms.ToolStripMenuItem mnuHideCylinders;
        private System.Windows.Forms.ToolStripMenuItem mnuTransparent;
        private System.Windows.Forms.ToolStripMenuItem mnuDisplayAll;
        private System.Windows.Forms.ToolStripMenuItem mnuDisplayDimsOnly;
        private System.Windows.Forms.ToolStripMenuItem mnuDisplayTagsOnly;
        private System.Windows.Forms.ToolStripMenuItem mnuDisplayNone;
        private System.Windows.Forms.ToolStripMenuItem mnuDimNavigated;
        private System.Windows.Forms.ToolStripMenuItem mnuTabbedWindows;
        private System.Windows.Forms.ToolStripMenuItem mnuDesign;
        private System.Windows.Forms.ToolStripMenuItem mnuSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuUnits;
        private System.Windows.Forms.ToolStripMenuItem mnuChineseUI;
        private System.Windows.Forms.ToolStripMenuItem mnuChineseReport;
        private System.Windows.Forms.ToolStripMenuItem mnuReport;
        private System.Windows.Forms.ToolStripMenuItem mnuParts;
        private System.Windows.Forms.ToolStripMenuItem mnuCylinder;
        private System.Windows.Forms.ToolStripMenuItem mnuEllipsoidalHead;
        private System.Windows.Forms.ToolStripMenuItem mnuHemisphericalHead;
        private System.Windows.Forms.ToolStripMenuItem mnuFDHead;
        private System.Windows.Forms.ToolStripMenuItem mnuPipeCap;
        private System.Windows.Forms.ToolStripMenuItem mnuTransition;
        private System.Windows.Forms.ToolStripMenuItem mnuWeldedCover;
        private System.Windows.Forms.ToolStripMenuItem mnuDishedCover;
        private System.Windows.Forms.ToolStripMenuItem mnuNozzle;
        private System.Windows.Forms.ToolStripMenuItem mnuAppendix2Flange;
        private System.Windows.Forms.ToolStripMenuItem mnuBodyFlange;
        private System.Windows.Forms.ToolStripMenuItem mnuSaddles;
        private System.Windows.Forms.ToolStripMenuItem mnuSkirt;
        private System.Windows.Forms.ToolStripMenuItem mnuSupportLegs;
        private System.Windows.Forms.ToolStripMenuItem mnuSupportLugs;
        private System.Windows.Forms.ToolStripMenuItem mnuLiftingLugs;
        private System.Windows.Forms.ToolStripMenuItem mnuEarLugs;
        private System.Windows.Forms.ToolStripMenuItem mnuTrunnions;
        private System.Windows.Forms.ToolStripMenuItem mnuVacuumRings;
        private System.Windows.Forms.ToolStripMenuItem mnuTrays;
        private System.Windows.Forms.ToolStripMenuItem mnuPackedBed;
        private System.Windows.Forms.ToolStripMenuItem mnuPlatforms;
        private System.Windows.Forms.ToolStripMenuItem mnuSeismic;
        private System.Windows.Forms.ToolStripMenuItem mnuWindCode;
        private System.Windows.Forms.ToolStripMenuItem mnuLiquidLevel;
        private System.Windows.Forms.ToolStripMenuItem mnuSetDatum;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.Windows.Forms.ToolStripLabel lbStatus;
        private System.Windows.Forms.ContextMenuStrip cntMnuUnits;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUS;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSI;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMKS;
    }
}
