namespace SubWindows
{
    partial class SetDesignModeWin
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("常规1");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("常规2");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("接管");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("计算", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("常规");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("法兰");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("长缝");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("接管");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("梯子和平台");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("测试");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("焊接");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("单位");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("默认值", new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("环境");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("总布置图");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("3D 显示");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("更新");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("选项", new System.Windows.Forms.TreeNode[] {
            treeNode16,
            treeNode17});
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("常规 ");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("PDF 报告");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("报告", new System.Windows.Forms.TreeNode[] {
            treeNode19,
            treeNode20});
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("实体模型");
            System.Windows.Forms.Panel pnlOrientation = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSaveDefaults = new System.Windows.Forms.Button();
            this.pnlGeneral1 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdGetPressure = new System.Windows.Forms.RadioButton();
            this.rdGetThickness = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtStressIncrease = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rdDraft = new System.Windows.Forms.RadioButton();
            this.rdFaster = new System.Windows.Forms.RadioButton();
            this.rdBest = new System.Windows.Forms.RadioButton();
            this.chEnforceBoltSpacing = new System.Windows.Forms.CheckBox();
            this.chPerformAppendix2 = new System.Windows.Forms.CheckBox();
            this.chDoNotPerform = new System.Windows.Forms.CheckBox();
            this.chDoNotConsider = new System.Windows.Forms.CheckBox();
            this.chDoNotInvestigate = new System.Windows.Forms.CheckBox();
            this.txtLimitMAWP_P = new System.Windows.Forms.TextBox();
            this.chkLimitMAWP = new System.Windows.Forms.CheckBox();
            this.chCalculateMAWP = new System.Windows.Forms.CheckBox();
            this.chCalculateMAP = new System.Windows.Forms.CheckBox();
            this.chJunctures = new System.Windows.Forms.CheckBox();
            this.rdU2gAllCones = new System.Windows.Forms.RadioButton();
            this.rdU2gstress = new System.Windows.Forms.RadioButton();
            this.pnlGeneral2 = new System.Windows.Forms.Panel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chNozzlesUsePVP = new System.Windows.Forms.CheckBox();
            this.chForceFDHeads = new System.Windows.Forms.CheckBox();
            this.chForceHeads = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chRoundStress = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.numCorrosion = new System.Windows.Forms.NumericUpDown();
            this.txtHeatExchanger = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chUserDefinedThickness = new System.Windows.Forms.CheckBox();
            this.chASMEB169Pipe = new System.Windows.Forms.CheckBox();
            this.chCylindricalShells = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rdWRC537 = new System.Windows.Forms.RadioButton();
            this.rdWRC107 = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.chConsiderBrace = new System.Windows.Forms.CheckBox();
            this.chConsiderStrut = new System.Windows.Forms.CheckBox();
            this.chUseASME = new System.Windows.Forms.CheckBox();
            this.pnlNozzles = new System.Windows.Forms.Panel();
            this.cmbTbBtnActiv = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.chGrooveWelds = new System.Windows.Forms.CheckBox();
            this.chDrawLower = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.chUseAppendix110 = new System.Windows.Forms.CheckBox();
            this.chUseAppendix19 = new System.Windows.Forms.CheckBox();
            this.chConsiderLongitudinal = new System.Windows.Forms.CheckBox();
            this.chFullNozzle = new System.Windows.Forms.CheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.chUseCodeCase2236 = new System.Windows.Forms.CheckBox();
            this.rdUseAppendix17 = new System.Windows.Forms.RadioButton();
            this.rdUseAppendix110 = new System.Windows.Forms.RadioButton();
            this.chRemoveTrailing = new System.Windows.Forms.CheckBox();
            this.chShowLimits = new System.Windows.Forms.CheckBox();
            this.chNozzlesEntered = new System.Windows.Forms.CheckBox();
            this.chNozzlesMadeFrom = new System.Windows.Forms.CheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.chFindNozzleMAP = new System.Windows.Forms.CheckBox();
            this.cmbRateNozzleFor = new System.Windows.Forms.ComboBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.chIncreaseFlangeClass = new System.Windows.Forms.CheckBox();
            this.chDesignNozzlesFor = new System.Windows.Forms.CheckBox();
            this.pnlGeneral = new System.Windows.Forms.Panel();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.cmbMaterial = new System.Windows.Forms.ComboBox();
            this.txtOuterCorrosion_L = new System.Windows.Forms.TextBox();
            this.txtExtDeTemp_T = new System.Windows.Forms.TextBox();
            this.txtIntDeTemp_T = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtInnerCorrosion_L = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtExtPressure_P = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtIntPressure_P = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.rdDevision2 = new System.Windows.Forms.RadioButton();
            this.rdDevision1 = new System.Windows.Forms.RadioButton();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.cmbCyCircRT = new System.Windows.Forms.ComboBox();
            this.cmbCyLongRT = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtLength_L = new System.Windows.Forms.TextBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.rdHor = new System.Windows.Forms.RadioButton();
            this.rdVert = new System.Windows.Forms.RadioButton();
            this.rdID = new System.Windows.Forms.RadioButton();
            this.rdOD = new System.Windows.Forms.RadioButton();
            this.txtAmbientTemp_T = new System.Windows.Forms.TextBox();
            this.txtSG = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtMDMT_T = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtVesselDiameter_L = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.cmbHdCircRT = new System.Windows.Forms.ComboBox();
            this.cmbHdLongRT = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtSFLength_L = new System.Windows.Forms.TextBox();
            this.pnlFlanges = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rdUserDefinedGasket = new System.Windows.Forms.RadioButton();
            this.txtUserBoltClearance_L = new System.Windows.Forms.TextBox();
            this.rdRecommendedBolt = new System.Windows.Forms.RadioButton();
            this.rdMaintainGasket = new System.Windows.Forms.RadioButton();
            this.rdOptimizeDesign = new System.Windows.Forms.RadioButton();
            this.txtMinimumBoltDiameter_L = new System.Windows.Forms.TextBox();
            this.txtMaximumBoltCount = new System.Windows.Forms.TextBox();
            this.chMinimumBoltDiameter = new System.Windows.Forms.CheckBox();
            this.chMaximumBoltCount = new System.Windows.Forms.CheckBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.chDisableASMEB165 = new System.Windows.Forms.CheckBox();
            this.txtGasketThk_L = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtGasketFactorY = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtGasketFactorM = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbGaskDescription = new System.Windows.Forms.ComboBox();
            this.cmbFacingSketch = new System.Windows.Forms.ComboBox();
            this.cmbFlangeType = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.rdMetricBolt = new System.Windows.Forms.RadioButton();
            this.rdCoarse = new System.Windows.Forms.RadioButton();
            this.rdSeries8 = new System.Windows.Forms.RadioButton();
            this.cmbBoltMaterial = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtBoltCorrosion_L = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.pnlLongSeams = new System.Windows.Forms.Panel();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.txtNorthLocatedAt = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.rdSetNumberSeams = new System.Windows.Forms.RadioButton();
            this.rdBasedPlateLength = new System.Windows.Forms.RadioButton();
            this.txtSetNumberSeams = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtBasedPlateLength_L = new System.Windows.Forms.TextBox();
            this.chHemiHeads = new System.Windows.Forms.CheckBox();
            this.txtStaggerSeamby = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtStartingAngle = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.pnlNozzles1 = new System.Windows.Forms.Panel();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.txtInnerDia = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.btnPipeLookUp = new System.Windows.Forms.Button();
            this.chNozzleCorrosion = new System.Windows.Forms.CheckBox();
            this.cmbForgingMaterial = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cmbPadMaterial = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cmbNozzleMaterial = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtMinNozzleProjection_L = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtInnerCorr_L = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtNomThk = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.chUG37h2pad = new System.Windows.Forms.CheckBox();
            this.chPadSplit = new System.Windows.Forms.CheckBox();
            this.chUG37h1pad = new System.Windows.Forms.CheckBox();
            this.txtMinPadThk_L = new System.Windows.Forms.TextBox();
            this.txtPadJE = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.txtLmtPadThk_L = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txtLmtPadWidth_L = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtLmtNorThk_L = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.cmbMaxFlangeClass = new System.Windows.Forms.ComboBox();
            this.cmbMinFlangeClass = new System.Windows.Forms.ComboBox();
            this.cmbMinFlangeType = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.chAddBlind = new System.Windows.Forms.CheckBox();
            this.chDesignAccess = new System.Windows.Forms.CheckBox();
            this.chAllowInternal = new System.Windows.Forms.CheckBox();
            this.chShowDesign = new System.Windows.Forms.CheckBox();
            this.pnlPlatformLadder = new System.Windows.Forms.Panel();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.chInLiftWeight = new System.Windows.Forms.CheckBox();
            this.chPresentTest = new System.Windows.Forms.CheckBox();
            this.chPresentEmpty = new System.Windows.Forms.CheckBox();
            this.txtLadderWt_H = new System.Windows.Forms.TextBox();
            this.txtRailingWt_H = new System.Windows.Forms.TextBox();
            this.txtRailingHgt_L = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtGratingWt_K = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txtClearance_L = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.txtPltWidth_L = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.rdNotApplyWindLoad = new System.Windows.Forms.RadioButton();
            this.rdCalApplyWindLoad = new System.Windows.Forms.RadioButton();
            this.txtRailingEffHgt_L = new System.Windows.Forms.TextBox();
            this.txtPltDpth_L = new System.Windows.Forms.TextBox();
            this.txtWindCoeff = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.numYieldStressAllowable = new System.Windows.Forms.NumericUpDown();
            this.numWindLoad = new System.Windows.Forms.NumericUpDown();
            this.txtTestLiquidSG = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.txtTestTemperature_T = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.cmbFieldHydrotestNew = new System.Windows.Forms.ComboBox();
            this.cmbShopPneuHydrotest = new System.Windows.Forms.ComboBox();
            this.chCalHydrotestStress = new System.Windows.Forms.CheckBox();
            this.chFieldTestNew = new System.Windows.Forms.CheckBox();
            this.chShopTestNew = new System.Windows.Forms.CheckBox();
            this.rdVertical = new System.Windows.Forms.RadioButton();
            this.rdHorizonal = new System.Windows.Forms.RadioButton();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.chFieldTestCorroded = new System.Windows.Forms.CheckBox();
            this.pnlWelding = new System.Windows.Forms.Panel();
            this.chNoWeld = new System.Windows.Forms.CheckBox();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.rdContinuousSides = new System.Windows.Forms.RadioButton();
            this.rdContinuous = new System.Windows.Forms.RadioButton();
            this.rdStaggeredIntermittent = new System.Windows.Forms.RadioButton();
            this.rdInLineIntermittent = new System.Windows.Forms.RadioButton();
            this.txtWeldLength_L = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txtWeldSpacing_L = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.txtWeldSize_L = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.label76 = new System.Windows.Forms.Label();
            this.rdTapered = new System.Windows.Forms.RadioButton();
            this.rdUseDeposed = new System.Windows.Forms.RadioButton();
            this.pnlUnits = new System.Windows.Forms.Panel();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.rdMKS = new System.Windows.Forms.RadioButton();
            this.rdSI = new System.Windows.Forms.RadioButton();
            this.rdUSCustomary = new System.Windows.Forms.RadioButton();
            this.chInfinity = new System.Windows.Forms.CheckBox();
            this.chUse2 = new System.Windows.Forms.CheckBox();
            this.chUseDeg = new System.Windows.Forms.CheckBox();
            this.pnlEnvironment = new System.Windows.Forms.Panel();
            this.chDisableVesselSnapshot = new System.Windows.Forms.CheckBox();
            this.chAutomaticallyCopyLast = new System.Windows.Forms.CheckBox();
            this.chSuppressDeficienciesDialog = new System.Windows.Forms.CheckBox();
            this.chShowElapsedTimeDialog = new System.Windows.Forms.CheckBox();
            this.chSuppressWarningsDeficienciesList = new System.Windows.Forms.CheckBox();
            this.chAutomaticallyResizeVessel = new System.Windows.Forms.CheckBox();
            this.chAutomaticallyPressDetails = new System.Windows.Forms.CheckBox();
            this.chOpenVesselsMaximized = new System.Windows.Forms.CheckBox();
            this.chOpenMostRecentProjectFileStartup = new System.Windows.Forms.CheckBox();
            this.chStartEmptyDocument = new System.Windows.Forms.CheckBox();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.btnResetAvoidableWarningMessage = new System.Windows.Forms.Button();
            this.chShowTipDayStartup = new System.Windows.Forms.CheckBox();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.groupBox46 = new System.Windows.Forms.GroupBox();
            this.chAutomaticCameraLeft = new System.Windows.Forms.CheckBox();
            this.rd2ButtonMouse = new System.Windows.Forms.RadioButton();
            this.chInvertMouseWheelZoom = new System.Windows.Forms.CheckBox();
            this.rd3ButtonMouse = new System.Windows.Forms.RadioButton();
            this.rdSystemSetting = new System.Windows.Forms.RadioButton();
            this.btnTempFilesFolder = new System.Windows.Forms.Button();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.groupBox50 = new System.Windows.Forms.GroupBox();
            this.btnBackupFileDirectory = new System.Windows.Forms.Button();
            this.groupBox49 = new System.Windows.Forms.GroupBox();
            this.btnEraseAllBackupFiles = new System.Windows.Forms.Button();
            this.label67 = new System.Windows.Forms.Label();
            this.cmbEveryTime = new System.Windows.Forms.ComboBox();
            this.chSavingBackupVesselFile = new System.Windows.Forms.CheckBox();
            this.groupBox47 = new System.Windows.Forms.GroupBox();
            this.btnCameraPreferences = new System.Windows.Forms.Button();
            this.chDisplayTabsMultipleFiles = new System.Windows.Forms.CheckBox();
            this.chUseLastFilePositionNextFile = new System.Windows.Forms.CheckBox();
            this.groupBox51 = new System.Windows.Forms.GroupBox();
            this.chExportXMLRun = new System.Windows.Forms.CheckBox();
            this.chExportDrafter = new System.Windows.Forms.CheckBox();
            this.chExportXMLCoster = new System.Windows.Forms.CheckBox();
            this.pnlGeneralArrangement = new System.Windows.Forms.Panel();
            this.label80 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.txtTubeHeatTreatment = new System.Windows.Forms.TextBox();
            this.txtShellHeatTreatment = new System.Windows.Forms.TextBox();
            this.txtTubeRadiography = new System.Windows.Forms.TextBox();
            this.txtShellRadiography = new System.Windows.Forms.TextBox();
            this.cmbDesignCondition = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.chCreateGeneralArrangement = new System.Windows.Forms.CheckBox();
            this.groupBox52 = new System.Windows.Forms.GroupBox();
            this.txtBlockREV = new System.Windows.Forms.TextBox();
            this.txtBlockDATE = new System.Windows.Forms.TextBox();
            this.txtBlockREVISION = new System.Windows.Forms.TextBox();
            this.txtBlockDESCRIPTION = new System.Windows.Forms.TextBox();
            this.txtBlockDESCRIPTIONInput = new System.Windows.Forms.TextBox();
            this.txtBlockDateInput = new System.Windows.Forms.TextBox();
            this.txtBlockRevisionInput = new System.Windows.Forms.TextBox();
            this.groupBox53 = new System.Windows.Forms.GroupBox();
            this.cmbTEMAClass = new System.Windows.Forms.ComboBox();
            this.cmbTEMASize = new System.Windows.Forms.ComboBox();
            this.cmbTEMAType = new System.Windows.Forms.ComboBox();
            this.cmbASMECode = new System.Windows.Forms.ComboBox();
            this.txtRevisionNO = new System.Windows.Forms.TextBox();
            this.txtRev = new System.Windows.Forms.TextBox();
            this.txtDrawingNO = new System.Windows.Forms.TextBox();
            this.txtDWGNO = new System.Windows.Forms.TextBox();
            this.txtCompanyState = new System.Windows.Forms.TextBox();
            this.txtGeneralArrangement = new System.Windows.Forms.TextBox();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.txtCHKBY = new System.Windows.Forms.TextBox();
            this.txtDWNBY = new System.Windows.Forms.TextBox();
            this.txtCompanyStreet = new System.Windows.Forms.TextBox();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.groupBox54 = new System.Windows.Forms.GroupBox();
            this.txtNozzleMark = new System.Windows.Forms.TextBox();
            this.txtNozzleTag = new System.Windows.Forms.TextBox();
            this.txtNozzleSchedule = new System.Windows.Forms.TextBox();
            this.txtNozzleFlange = new System.Windows.Forms.TextBox();
            this.txtNozzleSizeSch = new System.Windows.Forms.TextBox();
            this.groupBox55 = new System.Windows.Forms.GroupBox();
            this.chCenterLines = new System.Windows.Forms.CheckBox();
            this.chNozzleTags = new System.Windows.Forms.CheckBox();
            this.chDimensions = new System.Windows.Forms.CheckBox();
            this.chDesignData = new System.Windows.Forms.CheckBox();
            this.pnl3DDisplay = new System.Windows.Forms.Panel();
            this.chLabelAxes = new System.Windows.Forms.CheckBox();
            this.chDrawAxes = new System.Windows.Forms.CheckBox();
            this.button12 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.txtSegments = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.txtFaces = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.pnlUpdates = new System.Windows.Forms.Panel();
            this.groupBox57 = new System.Windows.Forms.GroupBox();
            this.chDoNotShowKeyUpdateReminder = new System.Windows.Forms.CheckBox();
            this.groupBox56 = new System.Windows.Forms.GroupBox();
            this.chCheckProgramUpdatesStartup = new System.Windows.Forms.CheckBox();
            this.pnlReportGeneral = new System.Windows.Forms.Panel();
            this.groupBox62 = new System.Windows.Forms.GroupBox();
            this.cmbUserDefinedUG116 = new System.Windows.Forms.ComboBox();
            this.rdUserDefinedUG116 = new System.Windows.Forms.RadioButton();
            this.rdUG116e = new System.Windows.Forms.RadioButton();
            this.groupBox61 = new System.Windows.Forms.GroupBox();
            this.chUseColored = new System.Windows.Forms.CheckBox();
            this.chIncludeInternet = new System.Windows.Forms.CheckBox();
            this.chDisableScript = new System.Windows.Forms.CheckBox();
            this.chIncludeSurface = new System.Windows.Forms.CheckBox();
            this.chOmitNotes = new System.Windows.Forms.CheckBox();
            this.groupBox59 = new System.Windows.Forms.GroupBox();
            this.btnSelectAllHx = new System.Windows.Forms.Button();
            this.groupBox60 = new System.Windows.Forms.GroupBox();
            this.chkMomentsJunctions = new System.Windows.Forms.CheckBox();
            this.chkCylinderElementStresses = new System.Windows.Forms.CheckBox();
            this.chkAnnularPlateElementStresses = new System.Windows.Forms.CheckBox();
            this.chkTubesheet = new System.Windows.Forms.CheckBox();
            this.chkExpansionJoints = new System.Windows.Forms.CheckBox();
            this.chkShellTube = new System.Windows.Forms.CheckBox();
            this.groupBox58 = new System.Windows.Forms.GroupBox();
            this.btnSelectAllComponent = new System.Windows.Forms.Button();
            this.chkLiftLugs = new System.Windows.Forms.CheckBox();
            this.chkRingGirder = new System.Windows.Forms.CheckBox();
            this.chkSupportLegs = new System.Windows.Forms.CheckBox();
            this.chkTransitions = new System.Windows.Forms.CheckBox();
            this.chkBaseRings = new System.Windows.Forms.CheckBox();
            this.chkSkirts = new System.Windows.Forms.CheckBox();
            this.chkSaddles = new System.Windows.Forms.CheckBox();
            this.chkNozzles = new System.Windows.Forms.CheckBox();
            this.chkHeads = new System.Windows.Forms.CheckBox();
            this.chkCylinders = new System.Windows.Forms.CheckBox();
            this.pnlPDFReports = new System.Windows.Forms.Panel();
            this.groupBox68 = new System.Windows.Forms.GroupBox();
            this.txtHorizontalResolution = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.groupBox67 = new System.Windows.Forms.GroupBox();
            this.button17 = new System.Windows.Forms.Button();
            this.txtImagePath = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.txtFooterRight = new System.Windows.Forms.TextBox();
            this.cmbHeaderFooterFontSize = new System.Windows.Forms.ComboBox();
            this.txtHeaderRight = new System.Windows.Forms.TextBox();
            this.txtFooterCenter = new System.Windows.Forms.TextBox();
            this.txtHeaderCenter = new System.Windows.Forms.TextBox();
            this.txtFooterLeft = new System.Windows.Forms.TextBox();
            this.txtHeaderLeft = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.cmbFooterRight = new System.Windows.Forms.ComboBox();
            this.cmbFooterCenter = new System.Windows.Forms.ComboBox();
            this.cmbHeaderRight = new System.Windows.Forms.ComboBox();
            this.cmbFooterLeft = new System.Windows.Forms.ComboBox();
            this.cmbHeaderCenter = new System.Windows.Forms.ComboBox();
            this.cmbHeaderLeft = new System.Windows.Forms.ComboBox();
            this.groupBox66 = new System.Windows.Forms.GroupBox();
            this.label89 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.txtMarginsBottom = new System.Windows.Forms.TextBox();
            this.txtMarginsRight = new System.Windows.Forms.TextBox();
            this.txtMarginsLeft = new System.Windows.Forms.TextBox();
            this.txtMarginsTop = new System.Windows.Forms.TextBox();
            this.groupBox65 = new System.Windows.Forms.GroupBox();
            this.txtFontSize = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.cmbFontSize = new System.Windows.Forms.ComboBox();
            this.cmbFontType = new System.Windows.Forms.ComboBox();
            this.groupBox63 = new System.Windows.Forms.GroupBox();
            this.chIncludeTableContentsPageNumbers = new System.Windows.Forms.CheckBox();
            this.groupBox64 = new System.Windows.Forms.GroupBox();
            this.rdDisplayReportPDF = new System.Windows.Forms.RadioButton();
            this.rdDisplayReportHTML = new System.Windows.Forms.RadioButton();
            this.pnlSolidModel = new System.Windows.Forms.Panel();
            this.label96 = new System.Windows.Forms.Label();
            this.cmbLevelDetails = new System.Windows.Forms.ComboBox();
            this.chEnableSolidModel = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.btnSetColor = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label99_H = new System.Windows.Forms.Label();
            this.label98_H = new System.Windows.Forms.Label();
            this.label97_G = new System.Windows.Forms.Label();
            this.chLstScheduleC = new System.Windows.Forms.CheckedListBox();
            this.chLstScheduleAB = new System.Windows.Forms.CheckedListBox();
            this.cmbFieldHydrotestCorroded = new System.Windows.Forms.ComboBox();
            this.txtImpactTestTemp_T = new System.Windows.Forms.TextBox();
            this.trvSetModeOptions = new System.Windows.Forms.TreeView();
            this.pnlTesting = new System.Windows.Forms.Panel();
            this.cmbDesignNozzleFor = new System.Windows.Forms.ComboBox();
            this.label105_L = new System.Windows.Forms.Label();
            this.label104_L = new System.Windows.Forms.Label();
            this.label101_L = new System.Windows.Forms.Label();
            this.label103_T = new System.Windows.Forms.Label();
            this.label102_T = new System.Windows.Forms.Label();
            this.label100_P = new System.Windows.Forms.Label();
            this.label200_P = new System.Windows.Forms.Label();
            this.label200_L = new System.Windows.Forms.Label();
            this.label100_L = new System.Windows.Forms.Label();
            this.label101_T = new System.Windows.Forms.Label();
            this.label100_T = new System.Windows.Forms.Label();
            this.label302_L = new System.Windows.Forms.Label();
            this.label301_L = new System.Windows.Forms.Label();
            this.label300_L = new System.Windows.Forms.Label();
            this.label304_T = new System.Windows.Forms.Label();
            this.label303_T = new System.Windows.Forms.Label();
            this.label404_L = new System.Windows.Forms.Label();
            this.label400_L = new System.Windows.Forms.Label();
            this.label401_L = new System.Windows.Forms.Label();
            this.label406_L = new System.Windows.Forms.Label();
            this.label405_L = new System.Windows.Forms.Label();
            this.label503_L = new System.Windows.Forms.Label();
            this.label502_L = new System.Windows.Forms.Label();
            this.label501_L = new System.Windows.Forms.Label();
            this.label500_L = new System.Windows.Forms.Label();
            this.label504_L = new System.Windows.Forms.Label();
            this.label507_L = new System.Windows.Forms.Label();
            this.label506_L = new System.Windows.Forms.Label();
            this.label505_L = new System.Windows.Forms.Label();
            this.label600_L = new System.Windows.Forms.Label();
            this.label703_L = new System.Windows.Forms.Label();
            this.label701_L = new System.Windows.Forms.Label();
            this.label702_L = new System.Windows.Forms.Label();
            this.label700_L = new System.Windows.Forms.Label();
            this.label800_P = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.chCalculateMAEP = new System.Windows.Forms.CheckBox();
            this.pnlGeneral1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.pnlGeneral2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.pnlNozzles.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.pnlGeneral.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            pnlOrientation.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.pnlFlanges.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.pnlLongSeams.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.pnlNozzles1.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.pnlPlatformLadder.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.pnlTesting.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.pnlWelding.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.pnlUnits.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.pnlEnvironment.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.groupBox45.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.groupBox46.SuspendLayout();
            this.groupBox47.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.groupBox49.SuspendLayout();
            this.groupBox50.SuspendLayout();
            this.groupBox51.SuspendLayout();
            this.pnlGeneralArrangement.SuspendLayout();
            this.groupBox53.SuspendLayout();
            this.groupBox52.SuspendLayout();
            this.groupBox54.SuspendLayout();
            this.groupBox55.SuspendLayout();
            this.pnl3DDisplay.SuspendLayout();
            this.pnlUpdates.SuspendLayout();
            this.groupBox56.SuspendLayout();
            this.groupBox57.SuspendLayout();
            this.pnlReportGeneral.SuspendLayout();
            this.groupBox58.SuspendLayout();
            this.groupBox59.SuspendLayout();
            this.groupBox60.SuspendLayout();
            this.groupBox61.SuspendLayout();
            this.groupBox62.SuspendLayout();
            this.pnlPDFReports.SuspendLayout();
            this.groupBox64.SuspendLayout();
            this.groupBox63.SuspendLayout();
            this.groupBox65.SuspendLayout();
            this.groupBox66.SuspendLayout();
            this.groupBox67.SuspendLayout();
            this.groupBox68.SuspendLayout();
            this.pnlSolidModel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCorrosion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWindLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYieldStressAllowable)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGeneral1
            // 
            this.pnlGeneral1.Controls.Add(this.groupBox1);
            this.pnlGeneral1.Controls.Add(this.groupBox2);
            this.pnlGeneral1.Controls.Add(this.groupBox3);
            this.pnlGeneral1.Controls.Add(this.groupBox4);
            this.pnlGeneral1.Controls.Add(this.groupBox5);
            this.pnlGeneral1.Controls.Add(this.groupBox6);
            this.pnlGeneral1.AutoScroll = true;
            this.pnlGeneral1.Location = new System.Drawing.Point(226, 12);
            this.pnlGeneral1.Name = "pnlGeneral1";
            this.pnlGeneral1.Size = new System.Drawing.Size(660, 560);
            this.pnlGeneral1.TabIndex = 0;
            this.pnlGeneral1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdGetPressure);
            this.groupBox1.Controls.Add(this.rdGetThickness);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(628, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "容器设计模式";
            // 
            // rdGetPressure
            // 
            this.rdGetPressure.Location = new System.Drawing.Point(10, 20);
            this.rdGetPressure.Name = "rdGetPressure";
            this.rdGetPressure.Size = new System.Drawing.Size(290, 20);
            this.rdGetPressure.TabIndex = 0;
            this.rdGetPressure.Text = "获得压力等级&R";
            this.rdGetPressure.UseVisualStyleBackColor = true;
            // 
            // rdGetThickness
            // 
            this.rdGetThickness.Checked = true;
            this.rdGetThickness.Location = new System.Drawing.Point(306, 20);
            this.rdGetThickness.Name = "rdGetThickness";
            this.rdGetThickness.Size = new System.Drawing.Size(290, 20);
            this.rdGetThickness.TabIndex = 1;
            this.rdGetThickness.Text = "从压力中获取厚度&T";
            this.rdGetThickness.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtStressIncrease);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.chDoNotConsider);
            this.groupBox2.Controls.Add(this.chDoNotInvestigate);
            this.groupBox2.Location = new System.Drawing.Point(6, 62);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(628, 102);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "负载条件";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "裙座/腿支撑/鞍座应力增加";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtStressIncrease
            // 
            this.txtStressIncrease.Location = new System.Drawing.Point(246, 20);
            this.txtStressIncrease.Name = "txtStressIncrease";
            this.txtStressIncrease.Size = new System.Drawing.Size(80, 20);
            this.txtStressIncrease.TabIndex = 1;
            this.txtStressIncrease.Text = "1.20";
            this.txtStressIncrease.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtStressIncrease.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtStressIncrease.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtStressIncrease.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(332, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "(UG-23(d))";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chDoNotConsider
            // 
            this.chDoNotConsider.Location = new System.Drawing.Point(10, 46);
            this.chDoNotConsider.Name = "chDoNotConsider";
            this.chDoNotConsider.Size = new System.Drawing.Size(608, 20);
            this.chDoNotConsider.TabIndex = 3;
            this.chDoNotConsider.Text = "不考虑 ASCE 2.4.1 基本载荷组合 7 和 8";
            this.chDoNotConsider.UseVisualStyleBackColor = true;
            // 
            // chDoNotInvestigate
            // 
            this.chDoNotInvestigate.Location = new System.Drawing.Point(10, 72);
            this.chDoNotInvestigate.Name = "chDoNotInvestigate";
            this.chDoNotInvestigate.Size = new System.Drawing.Size(608, 20);
            this.chDoNotInvestigate.TabIndex = 4;
            this.chDoNotInvestigate.Text = "不检查热关机（仅冷关机）";
            this.chDoNotInvestigate.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdDraft);
            this.groupBox3.Controls.Add(this.rdFaster);
            this.groupBox3.Controls.Add(this.rdBest);
            this.groupBox3.Location = new System.Drawing.Point(6, 170);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(628, 50);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "数值积分";
            // 
            // rdDraft
            // 
            this.rdDraft.Location = new System.Drawing.Point(10, 20);
            this.rdDraft.Name = "rdDraft";
            this.rdDraft.Size = new System.Drawing.Size(120, 20);
            this.rdDraft.TabIndex = 0;
            this.rdDraft.Text = "草图";
            this.rdDraft.UseVisualStyleBackColor = true;
            // 
            // rdFaster
            // 
            this.rdFaster.Checked = true;
            this.rdFaster.Location = new System.Drawing.Point(136, 20);
            this.rdFaster.Name = "rdFaster";
            this.rdFaster.Size = new System.Drawing.Size(120, 20);
            this.rdFaster.TabIndex = 1;
            this.rdFaster.Text = "更快&F";
            this.rdFaster.UseVisualStyleBackColor = true;
            // 
            // rdBest
            // 
            this.rdBest.Location = new System.Drawing.Point(262, 20);
            this.rdBest.Name = "rdBest";
            this.rdBest.Size = new System.Drawing.Size(120, 20);
            this.rdBest.TabIndex = 2;
            this.rdBest.Text = "最好&B";
            this.rdBest.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chEnforceBoltSpacing);
            this.groupBox4.Controls.Add(this.chPerformAppendix2);
            this.groupBox4.Controls.Add(this.chDoNotPerform);
            this.groupBox4.Location = new System.Drawing.Point(6, 226);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(628, 102);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "附录2法兰计算";
            // 
            // chEnforceBoltSpacing
            // 
            this.chEnforceBoltSpacing.Checked = true;
            this.chEnforceBoltSpacing.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chEnforceBoltSpacing.Location = new System.Drawing.Point(10, 20);
            this.chEnforceBoltSpacing.Name = "chEnforceBoltSpacing";
            this.chEnforceBoltSpacing.Size = new System.Drawing.Size(608, 20);
            this.chEnforceBoltSpacing.TabIndex = 0;
            this.chEnforceBoltSpacing.Text = "根据附录 2 等式 (3) 强制执行螺栓间距";
            this.chEnforceBoltSpacing.UseVisualStyleBackColor = true;
            // 
            // chPerformAppendix2
            // 
            this.chPerformAppendix2.Location = new System.Drawing.Point(10, 46);
            this.chPerformAppendix2.Name = "chPerformAppendix2";
            this.chPerformAppendix2.Size = new System.Drawing.Size(608, 20);
            this.chPerformAppendix2.TabIndex = 1;
            this.chPerformAppendix2.Text = "对 MAP 条件执行附录 2 法兰刚度计算";
            this.chPerformAppendix2.UseVisualStyleBackColor = true;
            // 
            // chDoNotPerform
            // 
            this.chDoNotPerform.Location = new System.Drawing.Point(10, 72);
            this.chDoNotPerform.Name = "chDoNotPerform";
            this.chDoNotPerform.Size = new System.Drawing.Size(608, 20);
            this.chDoNotPerform.TabIndex = 2;
            this.chDoNotPerform.Text = "不对地震荷载工况进行附录 2 法兰刚度计算";
            this.chDoNotPerform.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chCalculateMAWP);
            this.groupBox5.Controls.Add(this.chCalculateMAP);
            this.groupBox5.Controls.Add(this.chCalculateMAEP);
            this.groupBox5.Controls.Add(this.chkLimitMAWP);
            this.groupBox5.Controls.Add(this.txtLimitMAWP_P);
            this.groupBox5.Controls.Add(this.label800_P);
            this.groupBox5.Location = new System.Drawing.Point(6, 334);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(628, 128);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "最大压力";
            // 
            // chCalculateMAWP
            // 
            this.chCalculateMAWP.Checked = true;
            this.chCalculateMAWP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCalculateMAWP.Location = new System.Drawing.Point(10, 20);
            this.chCalculateMAWP.Name = "chCalculateMAWP";
            this.chCalculateMAWP.Size = new System.Drawing.Size(608, 20);
            this.chCalculateMAWP.TabIndex = 0;
            this.chCalculateMAWP.Text = "计算 MAWP（不包括接管）";
            this.chCalculateMAWP.UseVisualStyleBackColor = true;
            // 
            // chCalculateMAP
            // 
            this.chCalculateMAP.Checked = true;
            this.chCalculateMAP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCalculateMAP.Location = new System.Drawing.Point(10, 46);
            this.chCalculateMAP.Name = "chCalculateMAP";
            this.chCalculateMAP.Size = new System.Drawing.Size(608, 20);
            this.chCalculateMAP.TabIndex = 1;
            this.chCalculateMAP.Text = "计算 MAP（不包括喷嘴）";
            this.chCalculateMAP.UseVisualStyleBackColor = true;
            // 
            // chCalculateMAEP
            // 
            this.chCalculateMAEP.Checked = true;
            this.chCalculateMAEP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCalculateMAEP.Location = new System.Drawing.Point(10, 72);
            this.chCalculateMAEP.Name = "chCalculateMAEP";
            this.chCalculateMAEP.Size = new System.Drawing.Size(608, 20);
            this.chCalculateMAEP.TabIndex = 2;
            this.chCalculateMAEP.Text = "计算 MAEP（不包括喷嘴）";
            this.chCalculateMAEP.UseVisualStyleBackColor = true;
            // 
            // chkLimitMAWP
            // 
            this.chkLimitMAWP.Location = new System.Drawing.Point(10, 98);
            this.chkLimitMAWP.Name = "chkLimitMAWP";
            this.chkLimitMAWP.Size = new System.Drawing.Size(290, 20);
            this.chkLimitMAWP.TabIndex = 3;
            this.chkLimitMAWP.Text = "限制所有腔室的 MAWP";
            this.chkLimitMAWP.UseVisualStyleBackColor = true;
            this.chkLimitMAWP.CheckedChanged += new System.EventHandler(this.chkLimitMAWP_CheckedChanged);
            // 
            // txtLimitMAWP_P
            // 
            this.txtLimitMAWP_P.Enabled = false;
            this.txtLimitMAWP_P.Location = new System.Drawing.Point(306, 98);
            this.txtLimitMAWP_P.Name = "txtLimitMAWP_P";
            this.txtLimitMAWP_P.Size = new System.Drawing.Size(80, 20);
            this.txtLimitMAWP_P.TabIndex = 4;
            this.txtLimitMAWP_P.Text = "0.0";
            this.txtLimitMAWP_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLimitMAWP_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLimitMAWP_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtLimitMAWP_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label800_P
            // 
            this.label800_P.Location = new System.Drawing.Point(392, 100);
            this.label800_P.Name = "label800_P";
            this.label800_P.Size = new System.Drawing.Size(60, 20);
            this.label800_P.TabIndex = 5;
            this.label800_P.Text = "psi";
            this.label800_P.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rdU2gstress);
            this.groupBox6.Controls.Add(this.rdU2gAllCones);
            this.groupBox6.Controls.Add(this.chJunctures);
            this.groupBox6.Location = new System.Drawing.Point(6, 468);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(628, 102);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "锥-壳连接计算";
            // 
            // rdU2gstress
            // 
            this.rdU2gstress.Checked = true;
            this.rdU2gstress.Location = new System.Drawing.Point(10, 20);
            this.rdU2gstress.Name = "rdU2gstress";
            this.rdU2gstress.Size = new System.Drawing.Size(608, 20);
            this.rdU2gstress.TabIndex = 0;
            this.rdU2gstress.Text = "U-2(g) 仅对 > 30 的圆锥半顶点角进行应力计算";
            this.rdU2gstress.UseVisualStyleBackColor = true;
            // 
            // rdU2gAllCones
            // 
            this.rdU2gAllCones.Location = new System.Drawing.Point(10, 46);
            this.rdU2gAllCones.Name = "rdU2gAllCones";
            this.rdU2gAllCones.Size = new System.Drawing.Size(608, 20);
            this.rdU2gAllCones.TabIndex = 1;
            this.rdU2gAllCones.Text = "U-2(g) 所有锥体的应力计算";
            this.rdU2gAllCones.UseVisualStyleBackColor = true;
            // 
            // chJunctures
            // 
            this.chJunctures.Location = new System.Drawing.Point(10, 72);
            this.chJunctures.Name = "chJunctures";
            this.chJunctures.Size = new System.Drawing.Size(608, 20);
            this.chJunctures.TabIndex = 2;
            this.chJunctures.Text = "连接点作为线的支持（仅限同心圆锥体）";
            this.chJunctures.UseVisualStyleBackColor = true;
            // 
            // pnlGeneral2
            // 
            this.pnlGeneral2.Controls.Add(this.groupBox9);
            this.pnlGeneral2.Controls.Add(this.groupBox8);
            this.pnlGeneral2.Controls.Add(this.groupBox7);
            this.pnlGeneral2.Controls.Add(this.groupBox11);
            this.pnlGeneral2.Controls.Add(this.groupBox10);
            this.pnlGeneral2.AutoScroll = true;
            this.pnlGeneral2.Location = new System.Drawing.Point(226, 12);
            this.pnlGeneral2.Name = "pnlGeneral2";
            this.pnlGeneral2.Size = new System.Drawing.Size(660, 560);
            this.pnlGeneral2.TabIndex = 1;
            this.pnlGeneral2.Visible = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chNozzlesUsePVP);
            this.groupBox9.Controls.Add(this.chForceHeads);
            this.groupBox9.Controls.Add(this.chForceFDHeads);
            this.groupBox9.Location = new System.Drawing.Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(628, 102);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "计算选项";
            // 
            // chNozzlesUsePVP
            // 
            this.chNozzlesUsePVP.Location = new System.Drawing.Point(10, 20);
            this.chNozzlesUsePVP.Name = "chNozzlesUsePVP";
            this.chNozzlesUsePVP.Size = new System.Drawing.Size(608, 20);
            this.chNozzlesUsePVP.TabIndex = 0;
            this.chNozzlesUsePVP.Text = "接管水压测试应力，使用 PVP-399 用于 WRC 应力强度因子";
            this.chNozzlesUsePVP.UseVisualStyleBackColor = true;
            // 
            // chForceHeads
            // 
            this.chForceHeads.Location = new System.Drawing.Point(10, 46);
            this.chForceHeads.Name = "chForceHeads";
            this.chForceHeads.Size = new System.Drawing.Size(608, 20);
            this.chForceHeads.TabIndex = 1;
            this.chForceHeads.Text = "强制使用 UG-32 公式对2:1封头的计算";
            this.chForceHeads.UseVisualStyleBackColor = true;
            // 
            // chForceFDHeads
            // 
            this.chForceFDHeads.Location = new System.Drawing.Point(10, 72);
            this.chForceFDHeads.Name = "chForceFDHeads";
            this.chForceFDHeads.Size = new System.Drawing.Size(608, 20);
            this.chForceFDHeads.TabIndex = 2;
            this.chForceFDHeads.Text = "强制使用 UG-32 公式对F&D封头的计算";
            this.chForceFDHeads.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chRoundStress);
            this.groupBox8.Location = new System.Drawing.Point(6, 114);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(628, 50);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "许用拉伸应力";
            // 
            // chRoundStress
            // 
            this.chRoundStress.Location = new System.Drawing.Point(10, 20);
            this.chRoundStress.Name = "chRoundStress";
            this.chRoundStress.Size = new System.Drawing.Size(608, 20);
            this.chRoundStress.TabIndex = 0;
            this.chRoundStress.Text = "圆应力值符合 ASME II-D 表 1A 注 (b) 2007 向前版";
            this.chRoundStress.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chCylindricalShells);
            this.groupBox7.Controls.Add(this.chASMEB169Pipe);
            this.groupBox7.Controls.Add(this.chUserDefinedThickness);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.txtHeatExchanger);
            this.groupBox7.Controls.Add(this.label99);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.numCorrosion);
            this.groupBox7.Location = new System.Drawing.Point(6, 170);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(628, 154);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "材料厚度选项";
            // 
            // chCylindricalShells
            // 
            this.chCylindricalShells.Location = new System.Drawing.Point(10, 20);
            this.chCylindricalShells.Name = "chCylindricalShells";
            this.chCylindricalShells.Size = new System.Drawing.Size(608, 20);
            this.chCylindricalShells.TabIndex = 0;
            this.chCylindricalShells.Text = "输入由管制成的圆柱壳作为最小厚度.";
            this.chCylindricalShells.UseVisualStyleBackColor = true;
            // 
            // chASMEB169Pipe
            // 
            this.chASMEB169Pipe.Location = new System.Drawing.Point(10, 46);
            this.chASMEB169Pipe.Name = "chASMEB169Pipe";
            this.chASMEB169Pipe.Size = new System.Drawing.Size(608, 20);
            this.chASMEB169Pipe.TabIndex = 1;
            this.chASMEB169Pipe.Text = "输入 ASME B16.9 管帽作为最小厚度.";
            this.chASMEB169Pipe.UseVisualStyleBackColor = true;
            // 
            // chUserDefinedThickness
            // 
            this.chUserDefinedThickness.Location = new System.Drawing.Point(10, 72);
            this.chUserDefinedThickness.Name = "chUserDefinedThickness";
            this.chUserDefinedThickness.Size = new System.Drawing.Size(608, 20);
            this.chUserDefinedThickness.TabIndex = 2;
            this.chUserDefinedThickness.Text = "用户定义的板厚度增量";
            this.chUserDefinedThickness.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(230, 20);
            this.label3.TabIndex = 3;
            this.label3.Text = "换热管公差, %";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHeatExchanger
            // 
            this.txtHeatExchanger.Location = new System.Drawing.Point(246, 98);
            this.txtHeatExchanger.Name = "txtHeatExchanger";
            this.txtHeatExchanger.Size = new System.Drawing.Size(80, 20);
            this.txtHeatExchanger.TabIndex = 4;
            this.txtHeatExchanger.Text = "12.5";
            this.txtHeatExchanger.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHeatExchanger.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtHeatExchanger.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtHeatExchanger.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(332, 100);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(60, 20);
            this.label99.TabIndex = 5;
            this.label99.Text = "%";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(230, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "腐蚀失重, %";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numCorrosion
            // 
            this.numCorrosion.Location = new System.Drawing.Point(246, 124);
            this.numCorrosion.Maximum = new decimal(new int[] { 100, 0, 0, 0});
            this.numCorrosion.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numCorrosion.Name = "numCorrosion";
            this.numCorrosion.Size = new System.Drawing.Size(80, 20);
            this.numCorrosion.TabIndex = 7;
            this.numCorrosion.Value = new decimal(new int[] { 0, 0, 0, 0});
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rdWRC107);
            this.groupBox11.Controls.Add(this.rdWRC537);
            this.groupBox11.Location = new System.Drawing.Point(6, 330);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(628, 50);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "局部应力计算方法—接管、支撑夹和吊耳";
            // 
            // rdWRC107
            // 
            this.rdWRC107.Checked = true;
            this.rdWRC107.Location = new System.Drawing.Point(10, 20);
            this.rdWRC107.Name = "rdWRC107";
            this.rdWRC107.Size = new System.Drawing.Size(150, 20);
            this.rdWRC107.TabIndex = 0;
            this.rdWRC107.Text = "WRC 107";
            this.rdWRC107.UseVisualStyleBackColor = true;
            // 
            // rdWRC537
            // 
            this.rdWRC537.Location = new System.Drawing.Point(166, 20);
            this.rdWRC537.Name = "rdWRC537";
            this.rdWRC537.Size = new System.Drawing.Size(150, 20);
            this.rdWRC537.TabIndex = 1;
            this.rdWRC537.Text = "WRC 537";
            this.rdWRC537.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.chUseASME);
            this.groupBox10.Controls.Add(this.chConsiderStrut);
            this.groupBox10.Controls.Add(this.chConsiderBrace);
            this.groupBox10.Location = new System.Drawing.Point(6, 386);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(628, 102);
            this.groupBox10.TabIndex = 4;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "吊耳";
            // 
            // chUseASME
            // 
            this.chUseASME.Location = new System.Drawing.Point(10, 20);
            this.chUseASME.Name = "chUseASME";
            this.chUseASME.Size = new System.Drawing.Size(608, 20);
            this.chUseASME.TabIndex = 0;
            this.chUseASME.Text = "使用 ASME B30.20 吊耳许用应力";
            this.chUseASME.UseVisualStyleBackColor = true;
            // 
            // chConsiderStrut
            // 
            this.chConsiderStrut.Location = new System.Drawing.Point(10, 46);
            this.chConsiderStrut.Name = "chConsiderStrut";
            this.chConsiderStrut.Size = new System.Drawing.Size(608, 20);
            this.chConsiderStrut.TabIndex = 1;
            this.chConsiderStrut.Text = "在尾耳/底环计算中考虑支柱";
            this.chConsiderStrut.UseVisualStyleBackColor = true;
            // 
            // chConsiderBrace
            // 
            this.chConsiderBrace.Location = new System.Drawing.Point(10, 72);
            this.chConsiderBrace.Name = "chConsiderBrace";
            this.chConsiderBrace.Size = new System.Drawing.Size(608, 20);
            this.chConsiderBrace.TabIndex = 2;
            this.chConsiderBrace.Text = "在焊接应力计算中考虑支撑板焊缝";
            this.chConsiderBrace.UseVisualStyleBackColor = true;
            // 
            // pnlNozzles
            // 
            this.pnlNozzles.Controls.Add(this.label5);
            this.pnlNozzles.Controls.Add(this.cmbTbBtnActiv);
            this.pnlNozzles.Controls.Add(this.groupBox12);
            this.pnlNozzles.Controls.Add(this.groupBox13);
            this.pnlNozzles.Controls.Add(this.chNozzlesMadeFrom);
            this.pnlNozzles.Controls.Add(this.chNozzlesEntered);
            this.pnlNozzles.Controls.Add(this.chShowLimits);
            this.pnlNozzles.Controls.Add(this.chRemoveTrailing);
            this.pnlNozzles.Controls.Add(this.groupBox15);
            this.pnlNozzles.Controls.Add(this.groupBox14);
            this.pnlNozzles.Controls.Add(this.groupBox16);
            this.pnlNozzles.AutoScroll = true;
            this.pnlNozzles.Location = new System.Drawing.Point(226, 12);
            this.pnlNozzles.Name = "pnlNozzles";
            this.pnlNozzles.Size = new System.Drawing.Size(660, 560);
            this.pnlNozzles.TabIndex = 2;
            this.pnlNozzles.Visible = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(230, 20);
            this.label5.TabIndex = 0;
            this.label5.Text = "工具栏按钮激活";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTbBtnActiv
            // 
            this.cmbTbBtnActiv.Items.AddRange(new object[] {
            "详细设计",
            "简单设计"});
            this.cmbTbBtnActiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTbBtnActiv.FormattingEnabled = true;
            this.cmbTbBtnActiv.Location = new System.Drawing.Point(242, 6);
            this.cmbTbBtnActiv.Name = "cmbTbBtnActiv";
            this.cmbTbBtnActiv.Size = new System.Drawing.Size(200, 21);
            this.cmbTbBtnActiv.TabIndex = 1;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.cmbDesignNozzleFor);
            this.groupBox12.Controls.Add(this.chDesignNozzlesFor);
            this.groupBox12.Controls.Add(this.chIncreaseFlangeClass);
            this.groupBox12.Location = new System.Drawing.Point(6, 33);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(628, 125);
            this.groupBox12.TabIndex = 2;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "设计接管为";
            // 
            // cmbDesignNozzleFor
            // 
            this.cmbDesignNozzleFor.Items.AddRange(new object[] {
            "MAP 或 MAWP 中较大者",
            "仅设计压力",
            "腔室 MAWP"});
            this.cmbDesignNozzleFor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDesignNozzleFor.FormattingEnabled = true;
            this.cmbDesignNozzleFor.Location = new System.Drawing.Point(10, 20);
            this.cmbDesignNozzleFor.Name = "cmbDesignNozzleFor";
            this.cmbDesignNozzleFor.Size = new System.Drawing.Size(300, 21);
            this.cmbDesignNozzleFor.TabIndex = 0;
            // 
            // chDesignNozzlesFor
            // 
            this.chDesignNozzlesFor.Location = new System.Drawing.Point(10, 47);
            this.chDesignNozzlesFor.Name = "chDesignNozzlesFor";
            this.chDesignNozzlesFor.Size = new System.Drawing.Size(608, 42);
            this.chDesignNozzlesFor.TabIndex = 1;
            this.chDesignNozzlesFor.Text = "为腔室 MAWP 设计接管，其中腔室 MAWP\r\n忽略 ASME B16.5/16.47 法兰等级。";
            this.chDesignNozzlesFor.UseVisualStyleBackColor = true;
            // 
            // chIncreaseFlangeClass
            // 
            this.chIncreaseFlangeClass.Location = new System.Drawing.Point(10, 95);
            this.chIncreaseFlangeClass.Name = "chIncreaseFlangeClass";
            this.chIncreaseFlangeClass.Size = new System.Drawing.Size(608, 20);
            this.chIncreaseFlangeClass.TabIndex = 2;
            this.chIncreaseFlangeClass.Text = "提高法兰等级以满足腔室 MAP/MAWP";
            this.chIncreaseFlangeClass.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.cmbRateNozzleFor);
            this.groupBox13.Controls.Add(this.chFindNozzleMAP);
            this.groupBox13.Location = new System.Drawing.Point(6, 164);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(628, 77);
            this.groupBox13.TabIndex = 3;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "为接管评级";
            // 
            // cmbRateNozzleFor
            // 
            this.cmbRateNozzleFor.Items.AddRange(new object[] {
            "求接管 MAWP"});
            this.cmbRateNozzleFor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRateNozzleFor.FormattingEnabled = true;
            this.cmbRateNozzleFor.Location = new System.Drawing.Point(10, 20);
            this.cmbRateNozzleFor.Name = "cmbRateNozzleFor";
            this.cmbRateNozzleFor.Size = new System.Drawing.Size(300, 21);
            this.cmbRateNozzleFor.TabIndex = 0;
            // 
            // chFindNozzleMAP
            // 
            this.chFindNozzleMAP.Location = new System.Drawing.Point(10, 47);
            this.chFindNozzleMAP.Name = "chFindNozzleMAP";
            this.chFindNozzleMAP.Size = new System.Drawing.Size(608, 20);
            this.chFindNozzleMAP.TabIndex = 1;
            this.chFindNozzleMAP.Text = "查找接管 MAP";
            this.chFindNozzleMAP.UseVisualStyleBackColor = true;
            // 
            // chNozzlesMadeFrom
            // 
            this.chNozzlesMadeFrom.Location = new System.Drawing.Point(6, 247);
            this.chNozzlesMadeFrom.Name = "chNozzlesMadeFrom";
            this.chNozzlesMadeFrom.Size = new System.Drawing.Size(628, 20);
            this.chNozzlesMadeFrom.TabIndex = 4;
            this.chNozzlesMadeFrom.Text = "由管道制成的接管输入作为最小厚度";
            this.chNozzlesMadeFrom.UseVisualStyleBackColor = true;
            // 
            // chNozzlesEntered
            // 
            this.chNozzlesEntered.Location = new System.Drawing.Point(6, 273);
            this.chNozzlesEntered.Name = "chNozzlesEntered";
            this.chNozzlesEntered.Size = new System.Drawing.Size(628, 20);
            this.chNozzlesEntered.TabIndex = 5;
            this.chNozzlesEntered.Text = "接管外径作为输入";
            this.chNozzlesEntered.UseVisualStyleBackColor = true;
            // 
            // chShowLimits
            // 
            this.chShowLimits.Checked = true;
            this.chShowLimits.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chShowLimits.Location = new System.Drawing.Point(6, 299);
            this.chShowLimits.Name = "chShowLimits";
            this.chShowLimits.Size = new System.Drawing.Size(628, 20);
            this.chShowLimits.TabIndex = 6;
            this.chShowLimits.Text = "在报告草图中显示接管补强限制";
            this.chShowLimits.UseVisualStyleBackColor = true;
            // 
            // chRemoveTrailing
            // 
            this.chRemoveTrailing.Location = new System.Drawing.Point(6, 325);
            this.chRemoveTrailing.Name = "chRemoveTrailing";
            this.chRemoveTrailing.Size = new System.Drawing.Size(628, 20);
            this.chRemoveTrailing.TabIndex = 7;
            this.chRemoveTrailing.Text = "从接管草图上的尺寸中删除尾随零";
            this.chRemoveTrailing.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.rdUseAppendix17);
            this.groupBox15.Controls.Add(this.rdUseAppendix110);
            this.groupBox15.Controls.Add(this.chUseCodeCase2236);
            this.groupBox15.Location = new System.Drawing.Point(6, 351);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(628, 102);
            this.groupBox15.TabIndex = 8;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "圆体和锥体中的大开口 [UG-36(b)(1)]";
            // 
            // rdUseAppendix17
            // 
            this.rdUseAppendix17.Checked = true;
            this.rdUseAppendix17.Location = new System.Drawing.Point(10, 20);
            this.rdUseAppendix17.Name = "rdUseAppendix17";
            this.rdUseAppendix17.Size = new System.Drawing.Size(608, 20);
            this.rdUseAppendix17.TabIndex = 0;
            this.rdUseAppendix17.Text = "大开口使用附录 1-7";
            this.rdUseAppendix17.UseVisualStyleBackColor = true;
            // 
            // rdUseAppendix110
            // 
            this.rdUseAppendix110.Location = new System.Drawing.Point(10, 46);
            this.rdUseAppendix110.Name = "rdUseAppendix110";
            this.rdUseAppendix110.Size = new System.Drawing.Size(608, 20);
            this.rdUseAppendix110.TabIndex = 1;
            this.rdUseAppendix110.Text = "大开口使用附录 1-10";
            this.rdUseAppendix110.UseVisualStyleBackColor = true;
            // 
            // chUseCodeCase2236
            // 
            this.chUseCodeCase2236.Location = new System.Drawing.Point(10, 72);
            this.chUseCodeCase2236.Name = "chUseCodeCase2236";
            this.chUseCodeCase2236.Size = new System.Drawing.Size(608, 20);
            this.chUseCodeCase2236.TabIndex = 2;
            this.chUseCodeCase2236.Text = "如果开口通不过1-7(b)，请使用规范案例 2236";
            this.chUseCodeCase2236.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.chFullNozzle);
            this.groupBox14.Controls.Add(this.chConsiderLongitudinal);
            this.groupBox14.Controls.Add(this.chUseAppendix19);
            this.groupBox14.Controls.Add(this.chUseAppendix110);
            this.groupBox14.Location = new System.Drawing.Point(6, 459);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(628, 128);
            this.groupBox14.TabIndex = 9;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "补强计算";
            // 
            // chFullNozzle
            // 
            this.chFullNozzle.Location = new System.Drawing.Point(10, 20);
            this.chFullNozzle.Name = "chFullNozzle";
            this.chFullNozzle.Size = new System.Drawing.Size(608, 20);
            this.chFullNozzle.TabIndex = 0;
            this.chFullNozzle.Text = "全接管区域更换";
            this.chFullNozzle.UseVisualStyleBackColor = true;
            // 
            // chConsiderLongitudinal
            // 
            this.chConsiderLongitudinal.Location = new System.Drawing.Point(10, 46);
            this.chConsiderLongitudinal.Name = "chConsiderLongitudinal";
            this.chConsiderLongitudinal.Size = new System.Drawing.Size(608, 20);
            this.chConsiderLongitudinal.TabIndex = 1;
            this.chConsiderLongitudinal.Text = "在 UG-37(a) 壳“tr”计算中考虑纵向应力";
            this.chConsiderLongitudinal.UseVisualStyleBackColor = true;
            // 
            // chUseAppendix19
            // 
            this.chUseAppendix19.Location = new System.Drawing.Point(10, 72);
            this.chUseAppendix19.Name = "chUseAppendix19";
            this.chUseAppendix19.Size = new System.Drawing.Size(608, 20);
            this.chUseAppendix19.TabIndex = 2;
            this.chUseAppendix19.Text = "使用附录 1-9 代替 UG-37";
            this.chUseAppendix19.UseVisualStyleBackColor = true;
            // 
            // chUseAppendix110
            // 
            this.chUseAppendix110.Location = new System.Drawing.Point(10, 98);
            this.chUseAppendix110.Name = "chUseAppendix110";
            this.chUseAppendix110.Size = new System.Drawing.Size(608, 20);
            this.chUseAppendix110.TabIndex = 3;
            this.chUseAppendix110.Text = "使用附录 1-10 代替 UG-37";
            this.chUseAppendix110.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.chGrooveWelds);
            this.groupBox16.Controls.Add(this.chDrawLower);
            this.groupBox16.Controls.Add(this.button1);
            this.groupBox16.Controls.Add(this.button2);
            this.groupBox16.Location = new System.Drawing.Point(6, 593);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(628, 105);
            this.groupBox16.TabIndex = 10;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "焊接默认值";
            // 
            // chGrooveWelds
            // 
            this.chGrooveWelds.Checked = true;
            this.chGrooveWelds.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chGrooveWelds.Location = new System.Drawing.Point(10, 20);
            this.chGrooveWelds.Name = "chGrooveWelds";
            this.chGrooveWelds.Size = new System.Drawing.Size(608, 20);
            this.chGrooveWelds.TabIndex = 0;
            this.chGrooveWelds.Text = "坡口焊缝为全熔透";
            this.chGrooveWelds.UseVisualStyleBackColor = true;
            // 
            // chDrawLower
            // 
            this.chDrawLower.Location = new System.Drawing.Point(10, 46);
            this.chDrawLower.Name = "chDrawLower";
            this.chDrawLower.Size = new System.Drawing.Size(608, 20);
            this.chDrawLower.TabIndex = 1;
            this.chDrawLower.Text = "绘下坡口焊缝倒角";
            this.chDrawLower.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(10, 72);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "接管焊缝...";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(136, 72);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "补强板焊缝...";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // pnlGeneral
            // 
            this.pnlGeneral.Controls.Add(this.groupBox17);
            this.pnlGeneral.Controls.Add(this.groupBox18);
            this.pnlGeneral.Controls.Add(this.groupBox19);
            this.pnlGeneral.Controls.Add(this.groupBox20);
            this.pnlGeneral.Controls.Add(this.groupBox21);
            this.pnlGeneral.AutoScroll = true;
            this.pnlGeneral.Location = new System.Drawing.Point(226, 12);
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.Size = new System.Drawing.Size(660, 560);
            this.pnlGeneral.TabIndex = 3;
            this.pnlGeneral.Visible = false;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.rdDevision1);
            this.groupBox17.Controls.Add(this.rdDevision2);
            this.groupBox17.Location = new System.Drawing.Point(6, 6);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(628, 50);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "ASME 规范";
            // 
            // rdDevision1
            // 
            this.rdDevision1.Checked = true;
            this.rdDevision1.Location = new System.Drawing.Point(10, 20);
            this.rdDevision1.Name = "rdDevision1";
            this.rdDevision1.Size = new System.Drawing.Size(200, 20);
            this.rdDevision1.TabIndex = 0;
            this.rdDevision1.Text = "ASME 规范1卷";
            this.rdDevision1.UseVisualStyleBackColor = true;
            // 
            // rdDevision2
            // 
            this.rdDevision2.Location = new System.Drawing.Point(216, 20);
            this.rdDevision2.Name = "rdDevision2";
            this.rdDevision2.Size = new System.Drawing.Size(200, 20);
            this.rdDevision2.TabIndex = 1;
            this.rdDevision2.Text = "ASME 规范2卷";
            this.rdDevision2.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label6);
            this.groupBox18.Controls.Add(this.txtIntPressure_P);
            this.groupBox18.Controls.Add(this.label100_P);
            this.groupBox18.Controls.Add(this.label7);
            this.groupBox18.Controls.Add(this.txtIntDeTemp_T);
            this.groupBox18.Controls.Add(this.label100_T);
            this.groupBox18.Controls.Add(this.label8);
            this.groupBox18.Controls.Add(this.txtExtPressure_P);
            this.groupBox18.Controls.Add(this.label200_P);
            this.groupBox18.Controls.Add(this.label9);
            this.groupBox18.Controls.Add(this.txtExtDeTemp_T);
            this.groupBox18.Controls.Add(this.label101_T);
            this.groupBox18.Controls.Add(this.label10);
            this.groupBox18.Controls.Add(this.txtInnerCorrosion_L);
            this.groupBox18.Controls.Add(this.label100_L);
            this.groupBox18.Controls.Add(this.label12);
            this.groupBox18.Controls.Add(this.txtOuterCorrosion_L);
            this.groupBox18.Controls.Add(this.label101_L);
            this.groupBox18.Controls.Add(this.label11);
            this.groupBox18.Controls.Add(this.cmbMaterial);
            this.groupBox18.Location = new System.Drawing.Point(6, 62);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(628, 207);
            this.groupBox18.TabIndex = 1;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "设计数据";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(230, 20);
            this.label6.TabIndex = 0;
            this.label6.Text = "内压";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIntPressure_P
            // 
            this.txtIntPressure_P.Location = new System.Drawing.Point(246, 20);
            this.txtIntPressure_P.Name = "txtIntPressure_P";
            this.txtIntPressure_P.Size = new System.Drawing.Size(80, 20);
            this.txtIntPressure_P.TabIndex = 1;
            this.txtIntPressure_P.Text = "0.0";
            this.txtIntPressure_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtIntPressure_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtIntPressure_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtIntPressure_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label100_P
            // 
            this.label100_P.Location = new System.Drawing.Point(332, 22);
            this.label100_P.Name = "label100_P";
            this.label100_P.Size = new System.Drawing.Size(60, 20);
            this.label100_P.TabIndex = 2;
            this.label100_P.Text = "psi";
            this.label100_P.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(230, 20);
            this.label7.TabIndex = 3;
            this.label7.Text = "设计温度";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIntDeTemp_T
            // 
            this.txtIntDeTemp_T.Location = new System.Drawing.Point(246, 46);
            this.txtIntDeTemp_T.Name = "txtIntDeTemp_T";
            this.txtIntDeTemp_T.Size = new System.Drawing.Size(80, 20);
            this.txtIntDeTemp_T.TabIndex = 4;
            this.txtIntDeTemp_T.Text = "70.0";
            this.txtIntDeTemp_T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtIntDeTemp_T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtIntDeTemp_T.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtIntDeTemp_T.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label100_T
            // 
            this.label100_T.Location = new System.Drawing.Point(332, 48);
            this.label100_T.Name = "label100_T";
            this.label100_T.Size = new System.Drawing.Size(60, 20);
            this.label100_T.TabIndex = 5;
            this.label100_T.Text = "°F";
            this.label100_T.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(230, 20);
            this.label8.TabIndex = 6;
            this.label8.Text = "外压";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtExtPressure_P
            // 
            this.txtExtPressure_P.Location = new System.Drawing.Point(246, 72);
            this.txtExtPressure_P.Name = "txtExtPressure_P";
            this.txtExtPressure_P.Size = new System.Drawing.Size(80, 20);
            this.txtExtPressure_P.TabIndex = 7;
            this.txtExtPressure_P.Text = "0.0";
            this.txtExtPressure_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtExtPressure_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtExtPressure_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtExtPressure_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label200_P
            // 
            this.label200_P.Location = new System.Drawing.Point(332, 74);
            this.label200_P.Name = "label200_P";
            this.label200_P.Size = new System.Drawing.Size(60, 20);
            this.label200_P.TabIndex = 8;
            this.label200_P.Text = "psi";
            this.label200_P.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(230, 20);
            this.label9.TabIndex = 9;
            this.label9.Text = "外压设计温度";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtExtDeTemp_T
            // 
            this.txtExtDeTemp_T.Location = new System.Drawing.Point(246, 98);
            this.txtExtDeTemp_T.Name = "txtExtDeTemp_T";
            this.txtExtDeTemp_T.Size = new System.Drawing.Size(80, 20);
            this.txtExtDeTemp_T.TabIndex = 10;
            this.txtExtDeTemp_T.Text = "70.0";
            this.txtExtDeTemp_T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtExtDeTemp_T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtExtDeTemp_T.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtExtDeTemp_T.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label101_T
            // 
            this.label101_T.Location = new System.Drawing.Point(332, 100);
            this.label101_T.Name = "label101_T";
            this.label101_T.Size = new System.Drawing.Size(60, 20);
            this.label101_T.TabIndex = 11;
            this.label101_T.Text = "°F";
            this.label101_T.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 126);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(230, 20);
            this.label10.TabIndex = 12;
            this.label10.Text = "内腐蚀";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInnerCorrosion_L
            // 
            this.txtInnerCorrosion_L.Location = new System.Drawing.Point(246, 124);
            this.txtInnerCorrosion_L.Name = "txtInnerCorrosion_L";
            this.txtInnerCorrosion_L.Size = new System.Drawing.Size(80, 20);
            this.txtInnerCorrosion_L.TabIndex = 13;
            this.txtInnerCorrosion_L.Text = "0.0000";
            this.txtInnerCorrosion_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtInnerCorrosion_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtInnerCorrosion_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtInnerCorrosion_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label100_L
            // 
            this.label100_L.Location = new System.Drawing.Point(332, 126);
            this.label100_L.Name = "label100_L";
            this.label100_L.Size = new System.Drawing.Size(60, 20);
            this.label100_L.TabIndex = 14;
            this.label100_L.Text = "in";
            this.label100_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 152);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(230, 20);
            this.label12.TabIndex = 15;
            this.label12.Text = "外向";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOuterCorrosion_L
            // 
            this.txtOuterCorrosion_L.Location = new System.Drawing.Point(246, 150);
            this.txtOuterCorrosion_L.Name = "txtOuterCorrosion_L";
            this.txtOuterCorrosion_L.Size = new System.Drawing.Size(80, 20);
            this.txtOuterCorrosion_L.TabIndex = 16;
            this.txtOuterCorrosion_L.Text = "0.0000";
            this.txtOuterCorrosion_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtOuterCorrosion_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtOuterCorrosion_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtOuterCorrosion_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label101_L
            // 
            this.label101_L.Location = new System.Drawing.Point(332, 152);
            this.label101_L.Name = "label101_L";
            this.label101_L.Size = new System.Drawing.Size(60, 20);
            this.label101_L.TabIndex = 17;
            this.label101_L.Text = "in";
            this.label101_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 178);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(230, 20);
            this.label11.TabIndex = 18;
            this.label11.Text = "材料";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbMaterial
            // 
            this.cmbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaterial.FormattingEnabled = true;
            this.cmbMaterial.Location = new System.Drawing.Point(246, 176);
            this.cmbMaterial.Name = "cmbMaterial";
            this.cmbMaterial.Size = new System.Drawing.Size(340, 21);
            this.cmbMaterial.TabIndex = 19;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label13);
            this.groupBox19.Controls.Add(this.txtVesselDiameter_L);
            this.groupBox19.Controls.Add(this.label200_L);
            this.groupBox19.Controls.Add(this.rdID);
            this.groupBox19.Controls.Add(this.rdOD);
            this.groupBox19.Controls.Add(this.label14);
            this.groupBox19.Controls.Add(pnlOrientation);
            this.groupBox19.Controls.Add(this.label15);
            this.groupBox19.Controls.Add(this.txtMDMT_T);
            this.groupBox19.Controls.Add(this.label102_T);
            this.groupBox19.Controls.Add(this.label16);
            this.groupBox19.Controls.Add(this.txtSG);
            this.groupBox19.Controls.Add(this.label17);
            this.groupBox19.Controls.Add(this.txtAmbientTemp_T);
            this.groupBox19.Controls.Add(this.label103_T);
            this.groupBox19.Location = new System.Drawing.Point(6, 275);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(628, 160);
            this.groupBox19.TabIndex = 2;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "压力容器";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(230, 20);
            this.label13.TabIndex = 0;
            this.label13.Text = "容器直径";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtVesselDiameter_L
            // 
            this.txtVesselDiameter_L.Location = new System.Drawing.Point(246, 20);
            this.txtVesselDiameter_L.Name = "txtVesselDiameter_L";
            this.txtVesselDiameter_L.Size = new System.Drawing.Size(80, 20);
            this.txtVesselDiameter_L.TabIndex = 1;
            this.txtVesselDiameter_L.Text = "48.0000";
            this.txtVesselDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtVesselDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtVesselDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtVesselDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label200_L
            // 
            this.label200_L.Location = new System.Drawing.Point(332, 22);
            this.label200_L.Name = "label200_L";
            this.label200_L.Size = new System.Drawing.Size(60, 20);
            this.label200_L.TabIndex = 2;
            this.label200_L.Text = "in";
            this.label200_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdID
            // 
            this.rdID.Checked = true;
            this.rdID.Location = new System.Drawing.Point(398, 20);
            this.rdID.Name = "rdID";
            this.rdID.Size = new System.Drawing.Size(70, 20);
            this.rdID.TabIndex = 3;
            this.rdID.Text = "内径";
            this.rdID.UseVisualStyleBackColor = true;
            // 
            // rdOD
            // 
            this.rdOD.Location = new System.Drawing.Point(474, 20);
            this.rdOD.Name = "rdOD";
            this.rdOD.Size = new System.Drawing.Size(70, 20);
            this.rdOD.TabIndex = 4;
            this.rdOD.Text = "外径";
            this.rdOD.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(230, 20);
            this.label14.TabIndex = 5;
            this.label14.Text = "容器方向";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlOrientation
            // 
            pnlOrientation.Controls.Add(this.rdVert);
            pnlOrientation.Controls.Add(this.rdHor);
            pnlOrientation.Location = new System.Drawing.Point(246, 46);
            pnlOrientation.Name = "pnlOrientation";
            pnlOrientation.Size = new System.Drawing.Size(200, 26);
            pnlOrientation.TabIndex = 6;
            // 
            // rdVert
            // 
            this.rdVert.Checked = true;
            this.rdVert.Location = new System.Drawing.Point(0, 0);
            this.rdVert.Name = "rdVert";
            this.rdVert.Size = new System.Drawing.Size(90, 20);
            this.rdVert.TabIndex = 0;
            this.rdVert.Text = "垂直";
            this.rdVert.UseVisualStyleBackColor = true;
            // 
            // rdHor
            // 
            this.rdHor.Location = new System.Drawing.Point(96, 0);
            this.rdHor.Name = "rdHor";
            this.rdHor.Size = new System.Drawing.Size(90, 20);
            this.rdHor.TabIndex = 1;
            this.rdHor.Text = "水平";
            this.rdHor.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 80);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(230, 20);
            this.label15.TabIndex = 7;
            this.label15.Text = "最低设计金属温度 MDMT";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMDMT_T
            // 
            this.txtMDMT_T.Location = new System.Drawing.Point(246, 78);
            this.txtMDMT_T.Name = "txtMDMT_T";
            this.txtMDMT_T.Size = new System.Drawing.Size(80, 20);
            this.txtMDMT_T.TabIndex = 8;
            this.txtMDMT_T.Text = "-20.0";
            this.txtMDMT_T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtMDMT_T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtMDMT_T.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtMDMT_T.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label102_T
            // 
            this.label102_T.Location = new System.Drawing.Point(332, 80);
            this.label102_T.Name = "label102_T";
            this.label102_T.Size = new System.Drawing.Size(60, 20);
            this.label102_T.TabIndex = 9;
            this.label102_T.Text = "°F";
            this.label102_T.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 106);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(230, 20);
            this.label16.TabIndex = 10;
            this.label16.Text = "工作液体比重";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSG
            // 
            this.txtSG.Location = new System.Drawing.Point(246, 104);
            this.txtSG.Name = "txtSG";
            this.txtSG.Size = new System.Drawing.Size(80, 20);
            this.txtSG.TabIndex = 11;
            this.txtSG.Text = "1.0";
            this.txtSG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtSG.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtSG.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 132);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(230, 20);
            this.label17.TabIndex = 12;
            this.label17.Text = "环境温度";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAmbientTemp_T
            // 
            this.txtAmbientTemp_T.Location = new System.Drawing.Point(246, 130);
            this.txtAmbientTemp_T.Name = "txtAmbientTemp_T";
            this.txtAmbientTemp_T.Size = new System.Drawing.Size(80, 20);
            this.txtAmbientTemp_T.TabIndex = 13;
            this.txtAmbientTemp_T.Text = "70.0";
            this.txtAmbientTemp_T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtAmbientTemp_T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtAmbientTemp_T.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtAmbientTemp_T.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label103_T
            // 
            this.label103_T.Location = new System.Drawing.Point(332, 132);
            this.label103_T.Name = "label103_T";
            this.label103_T.Size = new System.Drawing.Size(60, 20);
            this.label103_T.TabIndex = 14;
            this.label103_T.Text = "°F";
            this.label103_T.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.label18);
            this.groupBox20.Controls.Add(this.txtLength_L);
            this.groupBox20.Controls.Add(this.label104_L);
            this.groupBox20.Controls.Add(this.label19);
            this.groupBox20.Controls.Add(this.cmbCyLongRT);
            this.groupBox20.Controls.Add(this.label20);
            this.groupBox20.Controls.Add(this.cmbCyCircRT);
            this.groupBox20.Location = new System.Drawing.Point(6, 441);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(628, 104);
            this.groupBox20.TabIndex = 3;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "圆筒和过度壳体";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(230, 20);
            this.label18.TabIndex = 0;
            this.label18.Text = "长度";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLength_L
            // 
            this.txtLength_L.Location = new System.Drawing.Point(246, 20);
            this.txtLength_L.Name = "txtLength_L";
            this.txtLength_L.Size = new System.Drawing.Size(80, 20);
            this.txtLength_L.TabIndex = 1;
            this.txtLength_L.Text = "120.0000";
            this.txtLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label104_L
            // 
            this.label104_L.Location = new System.Drawing.Point(332, 22);
            this.label104_L.Name = "label104_L";
            this.label104_L.Size = new System.Drawing.Size(60, 20);
            this.label104_L.TabIndex = 2;
            this.label104_L.Text = "in";
            this.label104_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 48);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(230, 20);
            this.label19.TabIndex = 3;
            this.label19.Text = "纵向 RT";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCyLongRT
            // 
            this.cmbCyLongRT.Items.AddRange(new object[] {
            "全部 UW-11(a) 1类",
            "全部 UW-11(a) 2类",
            "点 UW-11(b) 1类",
            "点 UW-11(b) 2类",
            "无 UW-11(c) 1类",
            "无 UW-11(c) 2类",
            "无缝 无RT",
            "用户定义"});
            this.cmbCyLongRT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCyLongRT.FormattingEnabled = true;
            this.cmbCyLongRT.Location = new System.Drawing.Point(246, 46);
            this.cmbCyLongRT.Name = "cmbCyLongRT";
            this.cmbCyLongRT.Size = new System.Drawing.Size(240, 21);
            this.cmbCyLongRT.TabIndex = 4;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 75);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(230, 20);
            this.label20.TabIndex = 5;
            this.label20.Text = "周向 RT";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCyCircRT
            // 
            this.cmbCyCircRT.Items.AddRange(new object[] {
            "全部 UW-11(a) 1类",
            "全部 UW-11(a) 2类",
            "点 UW-11(b) 1类",
            "点 UW-11(b) 2类",
            "无 UW-11(c) 1类",
            "无 UW-11(c) 2类",
            "点 UW-11(a)5(b) 1类",
            "点 UW-11(a)5(b) 2类",
            "用户定义"});
            this.cmbCyCircRT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCyCircRT.FormattingEnabled = true;
            this.cmbCyCircRT.Location = new System.Drawing.Point(246, 73);
            this.cmbCyCircRT.Name = "cmbCyCircRT";
            this.cmbCyCircRT.Size = new System.Drawing.Size(240, 21);
            this.cmbCyCircRT.TabIndex = 6;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.label21);
            this.groupBox21.Controls.Add(this.cmbHdLongRT);
            this.groupBox21.Controls.Add(this.label22);
            this.groupBox21.Controls.Add(this.cmbHdCircRT);
            this.groupBox21.Controls.Add(this.label23);
            this.groupBox21.Controls.Add(this.txtSFLength_L);
            this.groupBox21.Controls.Add(this.label105_L);
            this.groupBox21.Location = new System.Drawing.Point(6, 551);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(628, 104);
            this.groupBox21.TabIndex = 4;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "封头";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 22);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(230, 20);
            this.label21.TabIndex = 0;
            this.label21.Text = "纵向 RT";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbHdLongRT
            // 
            this.cmbHdLongRT.Items.AddRange(new object[] {
            "全部 UW-11(a) 1类",
            "全部 UW-11(a) 2类",
            "点 UW-11(b) 1类",
            "点 UW-11(b) 2类",
            "无 UW-11(c) 1类",
            "无 UW-11(c) 2类",
            "无缝 无RT",
            "用户定义"});
            this.cmbHdLongRT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHdLongRT.FormattingEnabled = true;
            this.cmbHdLongRT.Location = new System.Drawing.Point(246, 20);
            this.cmbHdLongRT.Name = "cmbHdLongRT";
            this.cmbHdLongRT.Size = new System.Drawing.Size(240, 21);
            this.cmbHdLongRT.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 49);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(230, 20);
            this.label22.TabIndex = 2;
            this.label22.Text = "周向 RT";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbHdCircRT
            // 
            this.cmbHdCircRT.Items.AddRange(new object[] {
            "全部 UW-11(a) 1类",
            "全部 UW-11(a) 2类",
            "点 UW-11(b) 1类",
            "点 UW-11(b) 2类",
            "无 UW-11(c) 1类",
            "无 UW-11(c) 2类",
            "点 UW-11(a)5(b) 1类",
            "点 UW-11(a)5(b) 2类",
            "用户定义"});
            this.cmbHdCircRT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHdCircRT.FormattingEnabled = true;
            this.cmbHdCircRT.Location = new System.Drawing.Point(246, 47);
            this.cmbHdCircRT.Name = "cmbHdCircRT";
            this.cmbHdCircRT.Size = new System.Drawing.Size(240, 21);
            this.cmbHdCircRT.TabIndex = 3;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 76);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(230, 20);
            this.label23.TabIndex = 4;
            this.label23.Text = "直法兰长度";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSFLength_L
            // 
            this.txtSFLength_L.Location = new System.Drawing.Point(246, 74);
            this.txtSFLength_L.Name = "txtSFLength_L";
            this.txtSFLength_L.Size = new System.Drawing.Size(80, 20);
            this.txtSFLength_L.TabIndex = 5;
            this.txtSFLength_L.Text = "2.0000";
            this.txtSFLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSFLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtSFLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtSFLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label105_L
            // 
            this.label105_L.Location = new System.Drawing.Point(332, 76);
            this.label105_L.Name = "label105_L";
            this.label105_L.Size = new System.Drawing.Size(60, 20);
            this.label105_L.TabIndex = 6;
            this.label105_L.Text = "in";
            this.label105_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlFlanges
            // 
            this.pnlFlanges.Controls.Add(this.label30);
            this.pnlFlanges.Controls.Add(this.groupBox22);
            this.pnlFlanges.Controls.Add(this.groupBox23);
            this.pnlFlanges.Controls.Add(this.groupBox25);
            this.pnlFlanges.AutoScroll = true;
            this.pnlFlanges.Location = new System.Drawing.Point(226, 12);
            this.pnlFlanges.Name = "pnlFlanges";
            this.pnlFlanges.Size = new System.Drawing.Size(660, 560);
            this.pnlFlanges.TabIndex = 4;
            this.pnlFlanges.Visible = false;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(6, 8);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(628, 20);
            this.label30.TabIndex = 0;
            this.label30.Text = "有关管板法兰默认值，请参见“换热器设计”页面";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label24);
            this.groupBox22.Controls.Add(this.cmbFlangeType);
            this.groupBox22.Controls.Add(this.label25);
            this.groupBox22.Controls.Add(this.cmbFacingSketch);
            this.groupBox22.Controls.Add(this.label26);
            this.groupBox22.Controls.Add(this.cmbGaskDescription);
            this.groupBox22.Controls.Add(this.label27);
            this.groupBox22.Controls.Add(this.txtGasketFactorM);
            this.groupBox22.Controls.Add(this.label28);
            this.groupBox22.Controls.Add(this.txtGasketFactorY);
            this.groupBox22.Controls.Add(this.label29);
            this.groupBox22.Controls.Add(this.txtGasketThk_L);
            this.groupBox22.Controls.Add(this.label700_L);
            this.groupBox22.Controls.Add(this.chDisableASMEB165);
            this.groupBox22.Location = new System.Drawing.Point(6, 32);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(628, 209);
            this.groupBox22.TabIndex = 1;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "法兰默认值";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(230, 20);
            this.label24.TabIndex = 0;
            this.label24.Text = "法兰型";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFlangeType
            // 
            this.cmbFlangeType.Items.AddRange(new object[] {
            "环型整体",
            "环型全端面垫片",
            "环型活套",
            "对焊整体",
            "滑入全端面垫片",
            "滑入松套",
            "滑动整体",
            "反向整体",
            "反向活套",
            "搭接接头松动",
            "分体松套"});
            this.cmbFlangeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlangeType.FormattingEnabled = true;
            this.cmbFlangeType.Location = new System.Drawing.Point(246, 20);
            this.cmbFlangeType.Name = "cmbFlangeType";
            this.cmbFlangeType.Size = new System.Drawing.Size(240, 21);
            this.cmbFlangeType.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 49);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(230, 20);
            this.label25.TabIndex = 2;
            this.label25.Text = "接触面";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFacingSketch
            // 
            this.cmbFacingSketch.Items.AddRange(new object[] {
            "接触面1a Left",
            "接触面1a Right",
            "接触面1b Left",
            "接触面1b Right",
            "接触面1c",
            "接触面1d",
            "接触面2",
            "接触面3",
            "接触面4",
            "接触面5",
            "接触面6",
            "密闭垫片"});
            this.cmbFacingSketch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFacingSketch.FormattingEnabled = true;
            this.cmbFacingSketch.Location = new System.Drawing.Point(246, 47);
            this.cmbFacingSketch.Name = "cmbFacingSketch";
            this.cmbFacingSketch.Size = new System.Drawing.Size(240, 21);
            this.cmbFacingSketch.TabIndex = 3;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 76);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(230, 20);
            this.label26.TabIndex = 4;
            this.label26.Text = "垫片说明";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbGaskDescription
            // 
            this.cmbGaskDescription.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGaskDescription.FormattingEnabled = true;
            this.cmbGaskDescription.Location = new System.Drawing.Point(246, 74);
            this.cmbGaskDescription.Name = "cmbGaskDescription";
            this.cmbGaskDescription.Size = new System.Drawing.Size(340, 21);
            this.cmbGaskDescription.TabIndex = 5;
            this.cmbGaskDescription.SelectedIndexChanged += new System.EventHandler(this.cmbGaskDescription_SelectedIndexChanged);
            this.cmbGaskDescription.DropDown += new System.EventHandler(this.cmbGaskDescription_DropDown);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 103);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(230, 20);
            this.label27.TabIndex = 6;
            this.label27.Text = "垫片系数 m";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtGasketFactorM
            // 
            this.txtGasketFactorM.Location = new System.Drawing.Point(246, 101);
            this.txtGasketFactorM.Name = "txtGasketFactorM";
            this.txtGasketFactorM.Size = new System.Drawing.Size(80, 20);
            this.txtGasketFactorM.TabIndex = 7;
            this.txtGasketFactorM.Text = "0.00";
            this.txtGasketFactorM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtGasketFactorM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtGasketFactorM.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtGasketFactorM.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(10, 129);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(230, 20);
            this.label28.TabIndex = 8;
            this.label28.Text = "垫片系数 y";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtGasketFactorY
            // 
            this.txtGasketFactorY.Location = new System.Drawing.Point(246, 127);
            this.txtGasketFactorY.Name = "txtGasketFactorY";
            this.txtGasketFactorY.Size = new System.Drawing.Size(80, 20);
            this.txtGasketFactorY.TabIndex = 9;
            this.txtGasketFactorY.Text = "0";
            this.txtGasketFactorY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtGasketFactorY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtGasketFactorY.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtGasketFactorY.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(10, 155);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(230, 20);
            this.label29.TabIndex = 10;
            this.label29.Text = "垫片厚度 T";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtGasketThk_L
            // 
            this.txtGasketThk_L.Location = new System.Drawing.Point(246, 153);
            this.txtGasketThk_L.Name = "txtGasketThk_L";
            this.txtGasketThk_L.Size = new System.Drawing.Size(80, 20);
            this.txtGasketThk_L.TabIndex = 11;
            this.txtGasketThk_L.Text = "0.1250";
            this.txtGasketThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtGasketThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtGasketThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtGasketThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label700_L
            // 
            this.label700_L.Location = new System.Drawing.Point(332, 155);
            this.label700_L.Name = "label700_L";
            this.label700_L.Size = new System.Drawing.Size(60, 20);
            this.label700_L.TabIndex = 12;
            this.label700_L.Text = "in";
            this.label700_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chDisableASMEB165
            // 
            this.chDisableASMEB165.Location = new System.Drawing.Point(10, 179);
            this.chDisableASMEB165.Name = "chDisableASMEB165";
            this.chDisableASMEB165.Size = new System.Drawing.Size(608, 20);
            this.chDisableASMEB165.TabIndex = 13;
            this.chDisableASMEB165.Text = "禁用 ASME B16.5 第 5.4.2 段对 150 级法兰的警告";
            this.chDisableASMEB165.UseVisualStyleBackColor = true;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.groupBox24);
            this.groupBox23.Controls.Add(this.chMaximumBoltCount);
            this.groupBox23.Controls.Add(this.txtMaximumBoltCount);
            this.groupBox23.Controls.Add(this.chMinimumBoltDiameter);
            this.groupBox23.Controls.Add(this.txtMinimumBoltDiameter_L);
            this.groupBox23.Controls.Add(this.label702_L);
            this.groupBox23.Location = new System.Drawing.Point(6, 247);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(628, 276);
            this.groupBox23.TabIndex = 2;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "法兰向导默认值";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.rdOptimizeDesign);
            this.groupBox24.Controls.Add(this.rdMaintainGasket);
            this.groupBox24.Controls.Add(this.rdRecommendedBolt);
            this.groupBox24.Controls.Add(this.rdUserDefinedGasket);
            this.groupBox24.Controls.Add(this.txtUserBoltClearance_L);
            this.groupBox24.Controls.Add(this.label701_L);
            this.groupBox24.Controls.Add(this.pictureBox1);
            this.groupBox24.Location = new System.Drawing.Point(10, 20);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(608, 194);
            this.groupBox24.TabIndex = 0;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "垫片/螺栓间隙";
            // 
            // rdOptimizeDesign
            // 
            this.rdOptimizeDesign.Location = new System.Drawing.Point(10, 20);
            this.rdOptimizeDesign.Name = "rdOptimizeDesign";
            this.rdOptimizeDesign.Size = new System.Drawing.Size(588, 20);
            this.rdOptimizeDesign.TabIndex = 0;
            this.rdOptimizeDesign.Text = "优化设计允许垫片/螺栓间隙变化";
            this.rdOptimizeDesign.UseVisualStyleBackColor = true;
            // 
            // rdMaintainGasket
            // 
            this.rdMaintainGasket.Location = new System.Drawing.Point(10, 46);
            this.rdMaintainGasket.Name = "rdMaintainGasket";
            this.rdMaintainGasket.Size = new System.Drawing.Size(588, 20);
            this.rdMaintainGasket.TabIndex = 1;
            this.rdMaintainGasket.Text = "保持垫片/螺栓间隙";
            this.rdMaintainGasket.UseVisualStyleBackColor = true;
            // 
            // rdRecommendedBolt
            // 
            this.rdRecommendedBolt.Checked = true;
            this.rdRecommendedBolt.Location = new System.Drawing.Point(10, 72);
            this.rdRecommendedBolt.Name = "rdRecommendedBolt";
            this.rdRecommendedBolt.Size = new System.Drawing.Size(588, 20);
            this.rdRecommendedBolt.TabIndex = 2;
            this.rdRecommendedBolt.Text = "推荐的螺栓孔间隙";
            this.rdRecommendedBolt.UseVisualStyleBackColor = true;
            // 
            // rdUserDefinedGasket
            // 
            this.rdUserDefinedGasket.Location = new System.Drawing.Point(10, 98);
            this.rdUserDefinedGasket.Name = "rdUserDefinedGasket";
            this.rdUserDefinedGasket.Size = new System.Drawing.Size(290, 20);
            this.rdUserDefinedGasket.TabIndex = 3;
            this.rdUserDefinedGasket.Text = "用户定义的垫片/螺栓孔间隙";
            this.rdUserDefinedGasket.UseVisualStyleBackColor = true;
            // 
            // txtUserBoltClearance_L
            // 
            this.txtUserBoltClearance_L.Location = new System.Drawing.Point(306, 98);
            this.txtUserBoltClearance_L.Name = "txtUserBoltClearance_L";
            this.txtUserBoltClearance_L.Size = new System.Drawing.Size(80, 20);
            this.txtUserBoltClearance_L.TabIndex = 4;
            this.txtUserBoltClearance_L.Text = "0.1250";
            this.txtUserBoltClearance_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtUserBoltClearance_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtUserBoltClearance_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtUserBoltClearance_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label701_L
            // 
            this.label701_L.Location = new System.Drawing.Point(392, 100);
            this.label701_L.Name = "label701_L";
            this.label701_L.Size = new System.Drawing.Size(60, 20);
            this.label701_L.TabIndex = 5;
            this.label701_L.Text = "in";
            this.label701_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(10, 124);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 60);
            this.pictureBox1.TabIndex = 6;
            // 
            // chMaximumBoltCount
            // 
            this.chMaximumBoltCount.Location = new System.Drawing.Point(10, 220);
            this.chMaximumBoltCount.Name = "chMaximumBoltCount";
            this.chMaximumBoltCount.Size = new System.Drawing.Size(290, 20);
            this.chMaximumBoltCount.TabIndex = 1;
            this.chMaximumBoltCount.Text = "最大螺栓数";
            this.chMaximumBoltCount.UseVisualStyleBackColor = true;
            // 
            // txtMaximumBoltCount
            // 
            this.txtMaximumBoltCount.Location = new System.Drawing.Point(306, 220);
            this.txtMaximumBoltCount.Name = "txtMaximumBoltCount";
            this.txtMaximumBoltCount.Size = new System.Drawing.Size(80, 20);
            this.txtMaximumBoltCount.TabIndex = 2;
            this.txtMaximumBoltCount.Text = "100";
            this.txtMaximumBoltCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtMaximumBoltCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtMaximumBoltCount.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtMaximumBoltCount.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // chMinimumBoltDiameter
            // 
            this.chMinimumBoltDiameter.Location = new System.Drawing.Point(10, 246);
            this.chMinimumBoltDiameter.Name = "chMinimumBoltDiameter";
            this.chMinimumBoltDiameter.Size = new System.Drawing.Size(290, 20);
            this.chMinimumBoltDiameter.TabIndex = 3;
            this.chMinimumBoltDiameter.Text = "最小螺栓直径";
            this.chMinimumBoltDiameter.UseVisualStyleBackColor = true;
            // 
            // txtMinimumBoltDiameter_L
            // 
            this.txtMinimumBoltDiameter_L.Location = new System.Drawing.Point(306, 246);
            this.txtMinimumBoltDiameter_L.Name = "txtMinimumBoltDiameter_L";
            this.txtMinimumBoltDiameter_L.Size = new System.Drawing.Size(80, 20);
            this.txtMinimumBoltDiameter_L.TabIndex = 4;
            this.txtMinimumBoltDiameter_L.Text = "0.5000";
            this.txtMinimumBoltDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtMinimumBoltDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtMinimumBoltDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtMinimumBoltDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label702_L
            // 
            this.label702_L.Location = new System.Drawing.Point(392, 248);
            this.label702_L.Name = "label702_L";
            this.label702_L.Size = new System.Drawing.Size(60, 20);
            this.label702_L.TabIndex = 5;
            this.label702_L.Text = "in";
            this.label702_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.groupBox26);
            this.groupBox25.Controls.Add(this.label31);
            this.groupBox25.Controls.Add(this.cmbBoltMaterial);
            this.groupBox25.Controls.Add(this.label32);
            this.groupBox25.Controls.Add(this.txtBoltCorrosion_L);
            this.groupBox25.Controls.Add(this.label703_L);
            this.groupBox25.Location = new System.Drawing.Point(6, 529);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(628, 133);
            this.groupBox25.TabIndex = 3;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "螺栓数据";
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.rdSeries8);
            this.groupBox26.Controls.Add(this.rdCoarse);
            this.groupBox26.Controls.Add(this.rdMetricBolt);
            this.groupBox26.Location = new System.Drawing.Point(10, 20);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(608, 50);
            this.groupBox26.TabIndex = 0;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "螺栓类型";
            // 
            // rdSeries8
            // 
            this.rdSeries8.Checked = true;
            this.rdSeries8.Location = new System.Drawing.Point(10, 20);
            this.rdSeries8.Name = "rdSeries8";
            this.rdSeries8.Size = new System.Drawing.Size(120, 20);
            this.rdSeries8.TabIndex = 0;
            this.rdSeries8.Text = "系列 8";
            this.rdSeries8.UseVisualStyleBackColor = true;
            // 
            // rdCoarse
            // 
            this.rdCoarse.Location = new System.Drawing.Point(136, 20);
            this.rdCoarse.Name = "rdCoarse";
            this.rdCoarse.Size = new System.Drawing.Size(120, 20);
            this.rdCoarse.TabIndex = 1;
            this.rdCoarse.Text = "粗牙";
            this.rdCoarse.UseVisualStyleBackColor = true;
            // 
            // rdMetricBolt
            // 
            this.rdMetricBolt.Location = new System.Drawing.Point(262, 20);
            this.rdMetricBolt.Name = "rdMetricBolt";
            this.rdMetricBolt.Size = new System.Drawing.Size(120, 20);
            this.rdMetricBolt.TabIndex = 2;
            this.rdMetricBolt.Text = "公制";
            this.rdMetricBolt.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 78);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(230, 20);
            this.label31.TabIndex = 1;
            this.label31.Text = "螺栓材料";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbBoltMaterial
            // 
            this.cmbBoltMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoltMaterial.FormattingEnabled = true;
            this.cmbBoltMaterial.Location = new System.Drawing.Point(246, 76);
            this.cmbBoltMaterial.Name = "cmbBoltMaterial";
            this.cmbBoltMaterial.Size = new System.Drawing.Size(340, 21);
            this.cmbBoltMaterial.TabIndex = 2;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(10, 105);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(230, 20);
            this.label32.TabIndex = 3;
            this.label32.Text = "螺栓腐蚀(半径)";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBoltCorrosion_L
            // 
            this.txtBoltCorrosion_L.Location = new System.Drawing.Point(246, 103);
            this.txtBoltCorrosion_L.Name = "txtBoltCorrosion_L";
            this.txtBoltCorrosion_L.Size = new System.Drawing.Size(80, 20);
            this.txtBoltCorrosion_L.TabIndex = 4;
            this.txtBoltCorrosion_L.Text = "0.0000";
            this.txtBoltCorrosion_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltCorrosion_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBoltCorrosion_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtBoltCorrosion_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label703_L
            // 
            this.label703_L.Location = new System.Drawing.Point(332, 105);
            this.label703_L.Name = "label703_L";
            this.label703_L.Size = new System.Drawing.Size(60, 20);
            this.label703_L.TabIndex = 5;
            this.label703_L.Text = "in";
            this.label703_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlLongSeams
            // 
            this.pnlLongSeams.Controls.Add(this.groupBox27);
            this.pnlLongSeams.Controls.Add(this.groupBox28);
            this.pnlLongSeams.Controls.Add(this.groupBox31);
            this.pnlLongSeams.AutoScroll = true;
            this.pnlLongSeams.Location = new System.Drawing.Point(226, 12);
            this.pnlLongSeams.Name = "pnlLongSeams";
            this.pnlLongSeams.Size = new System.Drawing.Size(660, 560);
            this.pnlLongSeams.TabIndex = 5;
            this.pnlLongSeams.Visible = false;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.rdSetNumberSeams);
            this.groupBox27.Controls.Add(this.txtSetNumberSeams);
            this.groupBox27.Controls.Add(this.label34);
            this.groupBox27.Controls.Add(this.rdBasedPlateLength);
            this.groupBox27.Controls.Add(this.txtBasedPlateLength_L);
            this.groupBox27.Controls.Add(this.label600_L);
            this.groupBox27.Location = new System.Drawing.Point(6, 6);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(628, 76);
            this.groupBox27.TabIndex = 0;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "每个筒体长接缝数";
            // 
            // rdSetNumberSeams
            // 
            this.rdSetNumberSeams.Checked = true;
            this.rdSetNumberSeams.Location = new System.Drawing.Point(10, 20);
            this.rdSetNumberSeams.Name = "rdSetNumberSeams";
            this.rdSetNumberSeams.Size = new System.Drawing.Size(230, 20);
            this.rdSetNumberSeams.TabIndex = 0;
            this.rdSetNumberSeams.Text = "设置接缝数";
            this.rdSetNumberSeams.UseVisualStyleBackColor = true;
            // 
            // txtSetNumberSeams
            // 
            this.txtSetNumberSeams.Location = new System.Drawing.Point(246, 20);
            this.txtSetNumberSeams.Name = "txtSetNumberSeams";
            this.txtSetNumberSeams.Size = new System.Drawing.Size(80, 20);
            this.txtSetNumberSeams.TabIndex = 1;
            this.txtSetNumberSeams.Text = "1";
            this.txtSetNumberSeams.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSetNumberSeams.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtSetNumberSeams.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtSetNumberSeams.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(332, 22);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(120, 20);
            this.label34.TabIndex = 2;
            this.label34.Text = "每个壳体段";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdBasedPlateLength
            // 
            this.rdBasedPlateLength.Location = new System.Drawing.Point(10, 46);
            this.rdBasedPlateLength.Name = "rdBasedPlateLength";
            this.rdBasedPlateLength.Size = new System.Drawing.Size(230, 20);
            this.rdBasedPlateLength.TabIndex = 3;
            this.rdBasedPlateLength.Text = "基于板长";
            this.rdBasedPlateLength.UseVisualStyleBackColor = true;
            // 
            // txtBasedPlateLength_L
            // 
            this.txtBasedPlateLength_L.Location = new System.Drawing.Point(246, 46);
            this.txtBasedPlateLength_L.Name = "txtBasedPlateLength_L";
            this.txtBasedPlateLength_L.Size = new System.Drawing.Size(80, 20);
            this.txtBasedPlateLength_L.TabIndex = 4;
            this.txtBasedPlateLength_L.Text = "96.0000";
            this.txtBasedPlateLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBasedPlateLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBasedPlateLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtBasedPlateLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label600_L
            // 
            this.label600_L.Location = new System.Drawing.Point(332, 48);
            this.label600_L.Name = "label600_L";
            this.label600_L.Size = new System.Drawing.Size(60, 20);
            this.label600_L.TabIndex = 5;
            this.label600_L.Text = "in";
            this.label600_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.label35);
            this.groupBox28.Controls.Add(this.txtNorthLocatedAt);
            this.groupBox28.Location = new System.Drawing.Point(6, 88);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(628, 50);
            this.groupBox28.TabIndex = 1;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "参考北向角";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(10, 22);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(230, 20);
            this.label35.TabIndex = 0;
            this.label35.Text = "北向位于";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNorthLocatedAt
            // 
            this.txtNorthLocatedAt.Location = new System.Drawing.Point(246, 20);
            this.txtNorthLocatedAt.Name = "txtNorthLocatedAt";
            this.txtNorthLocatedAt.Size = new System.Drawing.Size(80, 20);
            this.txtNorthLocatedAt.TabIndex = 1;
            this.txtNorthLocatedAt.Text = "0.0";
            this.txtNorthLocatedAt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtNorthLocatedAt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtNorthLocatedAt.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtNorthLocatedAt.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.chHemiHeads);
            this.groupBox31.Controls.Add(this.label37);
            this.groupBox31.Controls.Add(this.txtStartingAngle);
            this.groupBox31.Controls.Add(this.label33);
            this.groupBox31.Controls.Add(this.txtStaggerSeamby);
            this.groupBox31.Controls.Add(this.label38);
            this.groupBox31.Location = new System.Drawing.Point(6, 144);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(628, 102);
            this.groupBox31.TabIndex = 2;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "接缝位置";
            // 
            // chHemiHeads
            // 
            this.chHemiHeads.Checked = true;
            this.chHemiHeads.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chHemiHeads.Location = new System.Drawing.Point(10, 20);
            this.chHemiHeads.Name = "chHemiHeads";
            this.chHemiHeads.Size = new System.Drawing.Size(608, 20);
            this.chHemiHeads.TabIndex = 0;
            this.chHemiHeads.Text = "显示圆桶、过渡壳体、裙座和半圆封头上的纵向接缝";
            this.chHemiHeads.UseVisualStyleBackColor = true;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(10, 48);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(230, 20);
            this.label37.TabIndex = 1;
            this.label37.Text = "起始角";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtStartingAngle
            // 
            this.txtStartingAngle.Location = new System.Drawing.Point(246, 46);
            this.txtStartingAngle.Name = "txtStartingAngle";
            this.txtStartingAngle.Size = new System.Drawing.Size(80, 20);
            this.txtStartingAngle.TabIndex = 2;
            this.txtStartingAngle.Text = "0.0";
            this.txtStartingAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtStartingAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtStartingAngle.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtStartingAngle.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(10, 74);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(230, 20);
            this.label33.TabIndex = 3;
            this.label33.Text = "交错接缝";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtStaggerSeamby
            // 
            this.txtStaggerSeamby.Location = new System.Drawing.Point(246, 72);
            this.txtStaggerSeamby.Name = "txtStaggerSeamby";
            this.txtStaggerSeamby.Size = new System.Drawing.Size(80, 20);
            this.txtStaggerSeamby.TabIndex = 4;
            this.txtStaggerSeamby.Text = "180.0";
            this.txtStaggerSeamby.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtStaggerSeamby.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtStaggerSeamby.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtStaggerSeamby.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(332, 74);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(60, 20);
            this.label38.TabIndex = 5;
            this.label38.Text = "(圆周方向)";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlNozzles1
            // 
            this.pnlNozzles1.Controls.Add(this.groupBox29);
            this.pnlNozzles1.Controls.Add(this.groupBox30);
            this.pnlNozzles1.Controls.Add(this.groupBox32);
            this.pnlNozzles1.AutoScroll = true;
            this.pnlNozzles1.Location = new System.Drawing.Point(226, 12);
            this.pnlNozzles1.Name = "pnlNozzles1";
            this.pnlNozzles1.Size = new System.Drawing.Size(660, 560);
            this.pnlNozzles1.TabIndex = 6;
            this.pnlNozzles1.Visible = false;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.label39);
            this.groupBox29.Controls.Add(this.cmbNozzleMaterial);
            this.groupBox29.Controls.Add(this.label41);
            this.groupBox29.Controls.Add(this.cmbForgingMaterial);
            this.groupBox29.Controls.Add(this.label36);
            this.groupBox29.Controls.Add(this.txtInnerDia);
            this.groupBox29.Controls.Add(this.label500_L);
            this.groupBox29.Controls.Add(this.btnPipeLookUp);
            this.groupBox29.Controls.Add(this.label42);
            this.groupBox29.Controls.Add(this.txtNomThk);
            this.groupBox29.Controls.Add(this.label501_L);
            this.groupBox29.Controls.Add(this.label43);
            this.groupBox29.Controls.Add(this.txtInnerCorr_L);
            this.groupBox29.Controls.Add(this.label502_L);
            this.groupBox29.Controls.Add(this.chNozzleCorrosion);
            this.groupBox29.Controls.Add(this.label44);
            this.groupBox29.Controls.Add(this.txtMinNozzleProjection_L);
            this.groupBox29.Controls.Add(this.label503_L);
            this.groupBox29.Location = new System.Drawing.Point(6, 6);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(628, 185);
            this.groupBox29.TabIndex = 0;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "接管处理";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(10, 22);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(230, 20);
            this.label39.TabIndex = 0;
            this.label39.Text = "接管材料";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbNozzleMaterial
            // 
            this.cmbNozzleMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNozzleMaterial.FormattingEnabled = true;
            this.cmbNozzleMaterial.Location = new System.Drawing.Point(246, 20);
            this.cmbNozzleMaterial.Name = "cmbNozzleMaterial";
            this.cmbNozzleMaterial.Size = new System.Drawing.Size(340, 21);
            this.cmbNozzleMaterial.TabIndex = 1;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(10, 49);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(230, 20);
            this.label41.TabIndex = 2;
            this.label41.Text = "锻件材料";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbForgingMaterial
            // 
            this.cmbForgingMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbForgingMaterial.FormattingEnabled = true;
            this.cmbForgingMaterial.Location = new System.Drawing.Point(246, 47);
            this.cmbForgingMaterial.Name = "cmbForgingMaterial";
            this.cmbForgingMaterial.Size = new System.Drawing.Size(340, 21);
            this.cmbForgingMaterial.TabIndex = 3;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(10, 76);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(230, 20);
            this.label36.TabIndex = 4;
            this.label36.Text = "内径";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInnerDia
            // 
            this.txtInnerDia.Location = new System.Drawing.Point(246, 74);
            this.txtInnerDia.Name = "txtInnerDia";
            this.txtInnerDia.Size = new System.Drawing.Size(80, 20);
            this.txtInnerDia.TabIndex = 5;
            this.txtInnerDia.Text = "0.0000";
            this.txtInnerDia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtInnerDia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtInnerDia.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtInnerDia.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label500_L
            // 
            this.label500_L.Location = new System.Drawing.Point(332, 76);
            this.label500_L.Name = "label500_L";
            this.label500_L.Size = new System.Drawing.Size(60, 20);
            this.label500_L.TabIndex = 6;
            this.label500_L.Text = "in";
            this.label500_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPipeLookUp
            // 
            this.btnPipeLookUp.Location = new System.Drawing.Point(398, 74);
            this.btnPipeLookUp.Name = "btnPipeLookUp";
            this.btnPipeLookUp.Size = new System.Drawing.Size(80, 23);
            this.btnPipeLookUp.TabIndex = 7;
            this.btnPipeLookUp.Text = "管道>>";
            this.btnPipeLookUp.UseVisualStyleBackColor = true;
            this.btnPipeLookUp.Click += new System.EventHandler(this.btnPipeLookUp_Click);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(10, 105);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(230, 20);
            this.label42.TabIndex = 8;
            this.label42.Text = "名义厚度";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNomThk
            // 
            this.txtNomThk.Location = new System.Drawing.Point(246, 103);
            this.txtNomThk.Name = "txtNomThk";
            this.txtNomThk.Size = new System.Drawing.Size(80, 20);
            this.txtNomThk.TabIndex = 9;
            this.txtNomThk.Text = "0.0000";
            this.txtNomThk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtNomThk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtNomThk.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtNomThk.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label501_L
            // 
            this.label501_L.Location = new System.Drawing.Point(332, 105);
            this.label501_L.Name = "label501_L";
            this.label501_L.Size = new System.Drawing.Size(60, 20);
            this.label501_L.TabIndex = 10;
            this.label501_L.Text = "in";
            this.label501_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(10, 131);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(230, 20);
            this.label43.TabIndex = 11;
            this.label43.Text = "内腐蚀";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInnerCorr_L
            // 
            this.txtInnerCorr_L.Location = new System.Drawing.Point(246, 129);
            this.txtInnerCorr_L.Name = "txtInnerCorr_L";
            this.txtInnerCorr_L.Size = new System.Drawing.Size(80, 20);
            this.txtInnerCorr_L.TabIndex = 12;
            this.txtInnerCorr_L.Text = "0.0000";
            this.txtInnerCorr_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtInnerCorr_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtInnerCorr_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtInnerCorr_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label502_L
            // 
            this.label502_L.Location = new System.Drawing.Point(332, 131);
            this.label502_L.Name = "label502_L";
            this.label502_L.Size = new System.Drawing.Size(60, 20);
            this.label502_L.TabIndex = 13;
            this.label502_L.Text = "in";
            this.label502_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chNozzleCorrosion
            // 
            this.chNozzleCorrosion.Location = new System.Drawing.Point(398, 129);
            this.chNozzleCorrosion.Name = "chNozzleCorrosion";
            this.chNozzleCorrosion.Size = new System.Drawing.Size(200, 20);
            this.chNozzleCorrosion.TabIndex = 14;
            this.chNozzleCorrosion.Text = "接管腐蚀余量与母件相同";
            this.chNozzleCorrosion.UseVisualStyleBackColor = true;
            this.chNozzleCorrosion.CheckedChanged += new System.EventHandler(this.chNozzleCorrosion_CheckedChanged);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(10, 157);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(230, 20);
            this.label44.TabIndex = 15;
            this.label44.Text = "最小接管突出";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMinNozzleProjection_L
            // 
            this.txtMinNozzleProjection_L.Location = new System.Drawing.Point(246, 155);
            this.txtMinNozzleProjection_L.Name = "txtMinNozzleProjection_L";
            this.txtMinNozzleProjection_L.Size = new System.Drawing.Size(80, 20);
            this.txtMinNozzleProjection_L.TabIndex = 16;
            this.txtMinNozzleProjection_L.Text = "6.0000";
            this.txtMinNozzleProjection_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtMinNozzleProjection_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtMinNozzleProjection_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtMinNozzleProjection_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label503_L
            // 
            this.label503_L.Location = new System.Drawing.Point(332, 157);
            this.label503_L.Name = "label503_L";
            this.label503_L.Size = new System.Drawing.Size(60, 20);
            this.label503_L.TabIndex = 17;
            this.label503_L.Text = "in";
            this.label503_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.label40);
            this.groupBox30.Controls.Add(this.cmbPadMaterial);
            this.groupBox30.Controls.Add(this.label45);
            this.groupBox30.Controls.Add(this.txtPadJE);
            this.groupBox30.Controls.Add(this.label46);
            this.groupBox30.Controls.Add(this.txtMinPadThk_L);
            this.groupBox30.Controls.Add(this.label504_L);
            this.groupBox30.Controls.Add(this.chPadSplit);
            this.groupBox30.Controls.Add(this.chUG37h1pad);
            this.groupBox30.Controls.Add(this.chUG37h2pad);
            this.groupBox30.Location = new System.Drawing.Point(6, 197);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(628, 203);
            this.groupBox30.TabIndex = 1;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "补强处理";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(10, 22);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(230, 20);
            this.label40.TabIndex = 0;
            this.label40.Text = "补强板材料";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPadMaterial
            // 
            this.cmbPadMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPadMaterial.FormattingEnabled = true;
            this.cmbPadMaterial.Location = new System.Drawing.Point(246, 20);
            this.cmbPadMaterial.Name = "cmbPadMaterial";
            this.cmbPadMaterial.Size = new System.Drawing.Size(340, 21);
            this.cmbPadMaterial.TabIndex = 1;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(10, 49);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(230, 20);
            this.label45.TabIndex = 2;
            this.label45.Text = "补强板接头效率";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPadJE
            // 
            this.txtPadJE.Location = new System.Drawing.Point(246, 47);
            this.txtPadJE.Name = "txtPadJE";
            this.txtPadJE.Size = new System.Drawing.Size(80, 20);
            this.txtPadJE.TabIndex = 3;
            this.txtPadJE.Text = "1.00";
            this.txtPadJE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPadJE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPadJE.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtPadJE.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(10, 75);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(230, 20);
            this.label46.TabIndex = 4;
            this.label46.Text = "补强板最小宽度";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMinPadThk_L
            // 
            this.txtMinPadThk_L.Location = new System.Drawing.Point(246, 73);
            this.txtMinPadThk_L.Name = "txtMinPadThk_L";
            this.txtMinPadThk_L.Size = new System.Drawing.Size(80, 20);
            this.txtMinPadThk_L.TabIndex = 5;
            this.txtMinPadThk_L.Text = "0.0000";
            this.txtMinPadThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtMinPadThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtMinPadThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtMinPadThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label504_L
            // 
            this.label504_L.Location = new System.Drawing.Point(332, 75);
            this.label504_L.Name = "label504_L";
            this.label504_L.Size = new System.Drawing.Size(60, 20);
            this.label504_L.TabIndex = 6;
            this.label504_L.Text = "in";
            this.label504_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chPadSplit
            // 
            this.chPadSplit.Location = new System.Drawing.Point(10, 99);
            this.chPadSplit.Name = "chPadSplit";
            this.chPadSplit.Size = new System.Drawing.Size(608, 20);
            this.chPadSplit.TabIndex = 7;
            this.chPadSplit.Text = "补强板分裂的";
            this.chPadSplit.UseVisualStyleBackColor = true;
            // 
            // chUG37h1pad
            // 
            this.chUG37h1pad.Location = new System.Drawing.Point(10, 125);
            this.chUG37h1pad.Name = "chUG37h1pad";
            this.chUG37h1pad.Size = new System.Drawing.Size(608, 42);
            this.chUG37h1pad.TabIndex = 8;
            this.chUG37h1pad.Text = "UG-37(h)(1) 补强板对接焊缝\r\n经过全面检查以确认完全熔透";
            this.chUG37h1pad.UseVisualStyleBackColor = true;
            // 
            // chUG37h2pad
            // 
            this.chUG37h2pad.Location = new System.Drawing.Point(10, 173);
            this.chUG37h2pad.Name = "chUG37h2pad";
            this.chUG37h2pad.Size = new System.Drawing.Size(608, 20);
            this.chUG37h2pad.TabIndex = 9;
            this.chUG37h2pad.Text = "UG-37(h)(2)补强板对接焊缝与纵向焊缝成 > 45° 方向";
            this.chUG37h2pad.UseVisualStyleBackColor = true;
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.label47);
            this.groupBox32.Controls.Add(this.label48);
            this.groupBox32.Controls.Add(this.chLstScheduleAB);
            this.groupBox32.Controls.Add(this.chLstScheduleC);
            this.groupBox32.Controls.Add(this.label55);
            this.groupBox32.Controls.Add(this.cmbMinFlangeType);
            this.groupBox32.Controls.Add(this.cmbMinFlangeClass);
            this.groupBox32.Controls.Add(this.label56);
            this.groupBox32.Controls.Add(this.cmbMaxFlangeClass);
            this.groupBox32.Controls.Add(this.groupBox33);
            this.groupBox32.Controls.Add(this.chShowDesign);
            this.groupBox32.Controls.Add(this.chAllowInternal);
            this.groupBox32.Controls.Add(this.chDesignAccess);
            this.groupBox32.Controls.Add(this.chAddBlind);
            this.groupBox32.Location = new System.Drawing.Point(6, 406);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(628, 418);
            this.groupBox32.TabIndex = 2;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "快速接管设计优先";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(10, 22);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(300, 20);
            this.label47.TabIndex = 0;
            this.label47.Text = "管线表 A&&B";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(316, 22);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(300, 20);
            this.label48.TabIndex = 1;
            this.label48.Text = "管线表 C (不锈)";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chLstScheduleAB
            // 
            this.chLstScheduleAB.Items.AddRange(new object[] {
            "5",
            "10",
            "20",
            "30",
            "40",
            "STD",
            "60",
            "80",
            "XS",
            "100",
            "120",
            "140",
            "160",
            "XXS"});
            this.chLstScheduleAB.CheckOnClick = true;
            this.chLstScheduleAB.FormattingEnabled = true;
            this.chLstScheduleAB.Location = new System.Drawing.Point(10, 46);
            this.chLstScheduleAB.Name = "chLstScheduleAB";
            this.chLstScheduleAB.Size = new System.Drawing.Size(300, 94);
            this.chLstScheduleAB.TabIndex = 2;
            // 
            // chLstScheduleC
            // 
            this.chLstScheduleC.Items.AddRange(new object[] {
            "5S",
            "10S",
            "40S",
            "80S"});
            this.chLstScheduleC.CheckOnClick = true;
            this.chLstScheduleC.FormattingEnabled = true;
            this.chLstScheduleC.Location = new System.Drawing.Point(316, 46);
            this.chLstScheduleC.Name = "chLstScheduleC";
            this.chLstScheduleC.Size = new System.Drawing.Size(300, 94);
            this.chLstScheduleC.TabIndex = 3;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(10, 148);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(60, 20);
            this.label55.TabIndex = 4;
            this.label55.Text = "最小";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbMinFlangeType
            // 
            this.cmbMinFlangeType.Items.AddRange(new object[] {
            "焊颈",
            "滑入",
            "承插焊",
            "螺纹",
            "搭接"});
            this.cmbMinFlangeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMinFlangeType.FormattingEnabled = true;
            this.cmbMinFlangeType.Location = new System.Drawing.Point(76, 146);
            this.cmbMinFlangeType.Name = "cmbMinFlangeType";
            this.cmbMinFlangeType.Size = new System.Drawing.Size(120, 21);
            this.cmbMinFlangeType.TabIndex = 5;
            // 
            // cmbMinFlangeClass
            // 
            this.cmbMinFlangeClass.Items.AddRange(new object[] {
            "75",
            "150",
            "300",
            "400",
            "600",
            "900",
            "1500",
            "2500"});
            this.cmbMinFlangeClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMinFlangeClass.FormattingEnabled = true;
            this.cmbMinFlangeClass.Location = new System.Drawing.Point(202, 146);
            this.cmbMinFlangeClass.Name = "cmbMinFlangeClass";
            this.cmbMinFlangeClass.Size = new System.Drawing.Size(100, 21);
            this.cmbMinFlangeClass.TabIndex = 6;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(308, 148);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(60, 20);
            this.label56.TabIndex = 7;
            this.label56.Text = "最大";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbMaxFlangeClass
            // 
            this.cmbMaxFlangeClass.Items.AddRange(new object[] {
            "75",
            "150",
            "300",
            "400",
            "600",
            "900",
            "1500",
            "2500"});
            this.cmbMaxFlangeClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaxFlangeClass.FormattingEnabled = true;
            this.cmbMaxFlangeClass.Location = new System.Drawing.Point(374, 146);
            this.cmbMaxFlangeClass.Name = "cmbMaxFlangeClass";
            this.cmbMaxFlangeClass.Size = new System.Drawing.Size(100, 21);
            this.cmbMaxFlangeClass.TabIndex = 8;
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.label49);
            this.groupBox33.Controls.Add(this.txtLmtNorThk_L);
            this.groupBox33.Controls.Add(this.label505_L);
            this.groupBox33.Controls.Add(this.label50);
            this.groupBox33.Controls.Add(this.label51);
            this.groupBox33.Controls.Add(this.txtLmtPadWidth_L);
            this.groupBox33.Controls.Add(this.label506_L);
            this.groupBox33.Controls.Add(this.label52);
            this.groupBox33.Controls.Add(this.label53);
            this.groupBox33.Controls.Add(this.txtLmtPadThk_L);
            this.groupBox33.Controls.Add(this.label507_L);
            this.groupBox33.Controls.Add(this.label54);
            this.groupBox33.Controls.Add(this.button5);
            this.groupBox33.Location = new System.Drawing.Point(10, 173);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(608, 131);
            this.groupBox33.TabIndex = 9;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "尺寸限制";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(10, 22);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(200, 20);
            this.label49.TabIndex = 0;
            this.label49.Text = "极限公称壁厚";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLmtNorThk_L
            // 
            this.txtLmtNorThk_L.Location = new System.Drawing.Point(216, 20);
            this.txtLmtNorThk_L.Name = "txtLmtNorThk_L";
            this.txtLmtNorThk_L.Size = new System.Drawing.Size(60, 20);
            this.txtLmtNorThk_L.TabIndex = 1;
            this.txtLmtNorThk_L.Text = "3.0";
            this.txtLmtNorThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLmtNorThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLmtNorThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtLmtNorThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label505_L
            // 
            this.label505_L.Location = new System.Drawing.Point(282, 22);
            this.label505_L.Name = "label505_L";
            this.label505_L.Size = new System.Drawing.Size(40, 20);
            this.label505_L.TabIndex = 2;
            this.label505_L.Text = "in";
            this.label505_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(328, 22);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(200, 20);
            this.label50.TabIndex = 3;
            this.label50.Text = "乘以容器壁厚";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(10, 48);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(200, 20);
            this.label51.TabIndex = 4;
            this.label51.Text = "将补强板宽度限制为";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLmtPadWidth_L
            // 
            this.txtLmtPadWidth_L.Location = new System.Drawing.Point(216, 46);
            this.txtLmtPadWidth_L.Name = "txtLmtPadWidth_L";
            this.txtLmtPadWidth_L.Size = new System.Drawing.Size(60, 20);
            this.txtLmtPadWidth_L.TabIndex = 5;
            this.txtLmtPadWidth_L.Text = "2.0";
            this.txtLmtPadWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLmtPadWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLmtPadWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtLmtPadWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label506_L
            // 
            this.label506_L.Location = new System.Drawing.Point(282, 48);
            this.label506_L.Name = "label506_L";
            this.label506_L.Size = new System.Drawing.Size(40, 20);
            this.label506_L.TabIndex = 6;
            this.label506_L.Text = "in";
            this.label506_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(328, 48);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(200, 20);
            this.label52.TabIndex = 7;
            this.label52.Text = "乘以补强板厚度";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(10, 74);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(200, 20);
            this.label53.TabIndex = 8;
            this.label53.Text = "将补强板厚度限制为";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLmtPadThk_L
            // 
            this.txtLmtPadThk_L.Location = new System.Drawing.Point(216, 72);
            this.txtLmtPadThk_L.Name = "txtLmtPadThk_L";
            this.txtLmtPadThk_L.Size = new System.Drawing.Size(60, 20);
            this.txtLmtPadThk_L.TabIndex = 9;
            this.txtLmtPadThk_L.Text = "1.5";
            this.txtLmtPadThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLmtPadThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLmtPadThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtLmtPadThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label507_L
            // 
            this.label507_L.Location = new System.Drawing.Point(282, 74);
            this.label507_L.Name = "label507_L";
            this.label507_L.Size = new System.Drawing.Size(40, 20);
            this.label507_L.TabIndex = 10;
            this.label507_L.Text = "in";
            this.label507_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(328, 74);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(200, 20);
            this.label54.TabIndex = 11;
            this.label54.Text = "乘以容器壁厚";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(10, 98);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(160, 23);
            this.button5.TabIndex = 12;
            this.button5.Text = "重置为默认值&R";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // chShowDesign
            // 
            this.chShowDesign.Location = new System.Drawing.Point(10, 310);
            this.chShowDesign.Name = "chShowDesign";
            this.chShowDesign.Size = new System.Drawing.Size(608, 20);
            this.chShowDesign.TabIndex = 10;
            this.chShowDesign.Text = "完成后显示设计试用对话框";
            this.chShowDesign.UseVisualStyleBackColor = true;
            // 
            // chAllowInternal
            // 
            this.chAllowInternal.Location = new System.Drawing.Point(10, 336);
            this.chAllowInternal.Name = "chAllowInternal";
            this.chAllowInternal.Size = new System.Drawing.Size(608, 20);
            this.chAllowInternal.TabIndex = 11;
            this.chAllowInternal.Text = "允许内部突出";
            this.chAllowInternal.UseVisualStyleBackColor = true;
            // 
            // chDesignAccess
            // 
            this.chDesignAccess.Location = new System.Drawing.Point(10, 362);
            this.chDesignAccess.Name = "chDesignAccess";
            this.chDesignAccess.Size = new System.Drawing.Size(608, 20);
            this.chDesignAccess.TabIndex = 12;
            this.chDesignAccess.Text = "设计作为入口";
            this.chDesignAccess.UseVisualStyleBackColor = true;
            // 
            // chAddBlind
            // 
            this.chAddBlind.Location = new System.Drawing.Point(10, 388);
            this.chAddBlind.Name = "chAddBlind";
            this.chAddBlind.Size = new System.Drawing.Size(608, 20);
            this.chAddBlind.TabIndex = 13;
            this.chAddBlind.Text = "在法兰上加一个盲板";
            this.chAddBlind.UseVisualStyleBackColor = true;
            // 
            // pnlPlatformLadder
            // 
            this.pnlPlatformLadder.Controls.Add(this.groupBox36);
            this.pnlPlatformLadder.Controls.Add(this.groupBox37);
            this.pnlPlatformLadder.AutoScroll = true;
            this.pnlPlatformLadder.Location = new System.Drawing.Point(226, 12);
            this.pnlPlatformLadder.Name = "pnlPlatformLadder";
            this.pnlPlatformLadder.Size = new System.Drawing.Size(660, 560);
            this.pnlPlatformLadder.TabIndex = 7;
            this.pnlPlatformLadder.Visible = false;
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.label57);
            this.groupBox36.Controls.Add(this.txtPltWidth_L);
            this.groupBox36.Controls.Add(this.label400_L);
            this.groupBox36.Controls.Add(this.label58);
            this.groupBox36.Controls.Add(this.txtClearance_L);
            this.groupBox36.Controls.Add(this.label401_L);
            this.groupBox36.Controls.Add(this.label59);
            this.groupBox36.Controls.Add(this.txtGratingWt_K);
            this.groupBox36.Controls.Add(this.label97_G);
            this.groupBox36.Controls.Add(this.label60);
            this.groupBox36.Controls.Add(this.txtRailingHgt_L);
            this.groupBox36.Controls.Add(this.label404_L);
            this.groupBox36.Controls.Add(this.label72);
            this.groupBox36.Controls.Add(this.txtRailingWt_H);
            this.groupBox36.Controls.Add(this.label98_H);
            this.groupBox36.Controls.Add(this.label73);
            this.groupBox36.Controls.Add(this.txtLadderWt_H);
            this.groupBox36.Controls.Add(this.label99_H);
            this.groupBox36.Controls.Add(this.groupBox34);
            this.groupBox36.Location = new System.Drawing.Point(6, 6);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(628, 288);
            this.groupBox36.TabIndex = 0;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "平台默认值";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(10, 22);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(230, 20);
            this.label57.TabIndex = 0;
            this.label57.Text = "平台宽度";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPltWidth_L
            // 
            this.txtPltWidth_L.Location = new System.Drawing.Point(246, 20);
            this.txtPltWidth_L.Name = "txtPltWidth_L";
            this.txtPltWidth_L.Size = new System.Drawing.Size(80, 20);
            this.txtPltWidth_L.TabIndex = 1;
            this.txtPltWidth_L.Text = "36.0000";
            this.txtPltWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPltWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPltWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtPltWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label400_L
            // 
            this.label400_L.Location = new System.Drawing.Point(332, 22);
            this.label400_L.Name = "label400_L";
            this.label400_L.Size = new System.Drawing.Size(60, 20);
            this.label400_L.TabIndex = 2;
            this.label400_L.Text = "in";
            this.label400_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(10, 48);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(230, 20);
            this.label58.TabIndex = 3;
            this.label58.Text = "与容器壁间隙";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtClearance_L
            // 
            this.txtClearance_L.Location = new System.Drawing.Point(246, 46);
            this.txtClearance_L.Name = "txtClearance_L";
            this.txtClearance_L.Size = new System.Drawing.Size(80, 20);
            this.txtClearance_L.TabIndex = 4;
            this.txtClearance_L.Text = "6.0000";
            this.txtClearance_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtClearance_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtClearance_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtClearance_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label401_L
            // 
            this.label401_L.Location = new System.Drawing.Point(332, 48);
            this.label401_L.Name = "label401_L";
            this.label401_L.Size = new System.Drawing.Size(60, 20);
            this.label401_L.TabIndex = 5;
            this.label401_L.Text = "in";
            this.label401_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(10, 74);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(230, 20);
            this.label59.TabIndex = 6;
            this.label59.Text = "栅重量";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtGratingWt_K
            // 
            this.txtGratingWt_K.Location = new System.Drawing.Point(246, 72);
            this.txtGratingWt_K.Name = "txtGratingWt_K";
            this.txtGratingWt_K.Size = new System.Drawing.Size(80, 20);
            this.txtGratingWt_K.TabIndex = 7;
            this.txtGratingWt_K.Text = "12.0";
            this.txtGratingWt_K.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtGratingWt_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtGratingWt_K.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtGratingWt_K.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label97_G
            // 
            this.label97_G.Location = new System.Drawing.Point(332, 74);
            this.label97_G.Name = "label97_G";
            this.label97_G.Size = new System.Drawing.Size(60, 20);
            this.label97_G.TabIndex = 8;
            this.label97_G.Text = "lb/ft²";
            this.label97_G.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(10, 100);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(230, 20);
            this.label60.TabIndex = 9;
            this.label60.Text = "栏杆高度";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRailingHgt_L
            // 
            this.txtRailingHgt_L.Location = new System.Drawing.Point(246, 98);
            this.txtRailingHgt_L.Name = "txtRailingHgt_L";
            this.txtRailingHgt_L.Size = new System.Drawing.Size(80, 20);
            this.txtRailingHgt_L.TabIndex = 10;
            this.txtRailingHgt_L.Text = "42.0000";
            this.txtRailingHgt_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtRailingHgt_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtRailingHgt_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtRailingHgt_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label404_L
            // 
            this.label404_L.Location = new System.Drawing.Point(332, 100);
            this.label404_L.Name = "label404_L";
            this.label404_L.Size = new System.Drawing.Size(60, 20);
            this.label404_L.TabIndex = 11;
            this.label404_L.Text = "in";
            this.label404_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(10, 126);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(230, 20);
            this.label72.TabIndex = 12;
            this.label72.Text = "栏杆重量";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRailingWt_H
            // 
            this.txtRailingWt_H.Location = new System.Drawing.Point(246, 124);
            this.txtRailingWt_H.Name = "txtRailingWt_H";
            this.txtRailingWt_H.Size = new System.Drawing.Size(80, 20);
            this.txtRailingWt_H.TabIndex = 13;
            this.txtRailingWt_H.Text = "25.0";
            this.txtRailingWt_H.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtRailingWt_H.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtRailingWt_H.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtRailingWt_H.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label98_H
            // 
            this.label98_H.Location = new System.Drawing.Point(332, 126);
            this.label98_H.Name = "label98_H";
            this.label98_H.Size = new System.Drawing.Size(60, 20);
            this.label98_H.TabIndex = 14;
            this.label98_H.Text = "lb/ft";
            this.label98_H.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(10, 152);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(230, 20);
            this.label73.TabIndex = 15;
            this.label73.Text = "梯子重量";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLadderWt_H
            // 
            this.txtLadderWt_H.Location = new System.Drawing.Point(246, 150);
            this.txtLadderWt_H.Name = "txtLadderWt_H";
            this.txtLadderWt_H.Size = new System.Drawing.Size(80, 20);
            this.txtLadderWt_H.TabIndex = 16;
            this.txtLadderWt_H.Text = "25.0";
            this.txtLadderWt_H.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLadderWt_H.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLadderWt_H.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtLadderWt_H.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label99_H
            // 
            this.label99_H.Location = new System.Drawing.Point(332, 152);
            this.label99_H.Name = "label99_H";
            this.label99_H.Size = new System.Drawing.Size(60, 20);
            this.label99_H.TabIndex = 17;
            this.label99_H.Text = "lb/ft";
            this.label99_H.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.chPresentEmpty);
            this.groupBox34.Controls.Add(this.chPresentTest);
            this.groupBox34.Controls.Add(this.chInLiftWeight);
            this.groupBox34.Location = new System.Drawing.Point(10, 176);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(608, 102);
            this.groupBox34.TabIndex = 18;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "选项";
            // 
            // chPresentEmpty
            // 
            this.chPresentEmpty.Checked = true;
            this.chPresentEmpty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chPresentEmpty.Location = new System.Drawing.Point(10, 20);
            this.chPresentEmpty.Name = "chPresentEmpty";
            this.chPresentEmpty.Size = new System.Drawing.Size(588, 20);
            this.chPresentEmpty.TabIndex = 0;
            this.chPresentEmpty.Text = "容器空时出现";
            this.chPresentEmpty.UseVisualStyleBackColor = true;
            // 
            // chPresentTest
            // 
            this.chPresentTest.Checked = true;
            this.chPresentTest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chPresentTest.Location = new System.Drawing.Point(10, 46);
            this.chPresentTest.Name = "chPresentTest";
            this.chPresentTest.Size = new System.Drawing.Size(588, 20);
            this.chPresentTest.TabIndex = 1;
            this.chPresentTest.Text = "测试期间出现";
            this.chPresentTest.UseVisualStyleBackColor = true;
            // 
            // chInLiftWeight
            // 
            this.chInLiftWeight.Checked = true;
            this.chInLiftWeight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chInLiftWeight.Location = new System.Drawing.Point(10, 72);
            this.chInLiftWeight.Name = "chInLiftWeight";
            this.chInLiftWeight.Size = new System.Drawing.Size(588, 20);
            this.chInLiftWeight.TabIndex = 2;
            this.chInLiftWeight.Text = "包括在提升重量中";
            this.chInLiftWeight.UseVisualStyleBackColor = true;
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.rdCalApplyWindLoad);
            this.groupBox37.Controls.Add(this.rdNotApplyWindLoad);
            this.groupBox37.Controls.Add(this.label61);
            this.groupBox37.Controls.Add(this.txtWindCoeff);
            this.groupBox37.Controls.Add(this.label74);
            this.groupBox37.Controls.Add(this.txtPltDpth_L);
            this.groupBox37.Controls.Add(this.label405_L);
            this.groupBox37.Controls.Add(this.label75);
            this.groupBox37.Controls.Add(this.txtRailingEffHgt_L);
            this.groupBox37.Controls.Add(this.label406_L);
            this.groupBox37.Location = new System.Drawing.Point(6, 300);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(628, 128);
            this.groupBox37.TabIndex = 1;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "平台风荷载";
            // 
            // rdCalApplyWindLoad
            // 
            this.rdCalApplyWindLoad.Checked = true;
            this.rdCalApplyWindLoad.Location = new System.Drawing.Point(10, 20);
            this.rdCalApplyWindLoad.Name = "rdCalApplyWindLoad";
            this.rdCalApplyWindLoad.Size = new System.Drawing.Size(250, 20);
            this.rdCalApplyWindLoad.TabIndex = 0;
            this.rdCalApplyWindLoad.Text = "计算和施加风荷载&A";
            this.rdCalApplyWindLoad.UseVisualStyleBackColor = true;
            // 
            // rdNotApplyWindLoad
            // 
            this.rdNotApplyWindLoad.Location = new System.Drawing.Point(266, 20);
            this.rdNotApplyWindLoad.Name = "rdNotApplyWindLoad";
            this.rdNotApplyWindLoad.Size = new System.Drawing.Size(250, 20);
            this.rdNotApplyWindLoad.TabIndex = 1;
            this.rdNotApplyWindLoad.Text = "不施加风荷载";
            this.rdNotApplyWindLoad.UseVisualStyleBackColor = true;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(10, 48);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(230, 20);
            this.label61.TabIndex = 2;
            this.label61.Text = "风力系数";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWindCoeff
            // 
            this.txtWindCoeff.Location = new System.Drawing.Point(246, 46);
            this.txtWindCoeff.Name = "txtWindCoeff";
            this.txtWindCoeff.Size = new System.Drawing.Size(80, 20);
            this.txtWindCoeff.TabIndex = 3;
            this.txtWindCoeff.Text = "2.0";
            this.txtWindCoeff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWindCoeff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWindCoeff.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtWindCoeff.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(10, 74);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(230, 20);
            this.label74.TabIndex = 4;
            this.label74.Text = "平台高度";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPltDpth_L
            // 
            this.txtPltDpth_L.Location = new System.Drawing.Point(246, 72);
            this.txtPltDpth_L.Name = "txtPltDpth_L";
            this.txtPltDpth_L.Size = new System.Drawing.Size(80, 20);
            this.txtPltDpth_L.TabIndex = 5;
            this.txtPltDpth_L.Text = "6.0000";
            this.txtPltDpth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPltDpth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPltDpth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtPltDpth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label405_L
            // 
            this.label405_L.Location = new System.Drawing.Point(332, 74);
            this.label405_L.Name = "label405_L";
            this.label405_L.Size = new System.Drawing.Size(60, 20);
            this.label405_L.TabIndex = 6;
            this.label405_L.Text = "in";
            this.label405_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(10, 100);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(230, 20);
            this.label75.TabIndex = 7;
            this.label75.Text = "栏杆有效高度";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRailingEffHgt_L
            // 
            this.txtRailingEffHgt_L.Location = new System.Drawing.Point(246, 98);
            this.txtRailingEffHgt_L.Name = "txtRailingEffHgt_L";
            this.txtRailingEffHgt_L.Size = new System.Drawing.Size(80, 20);
            this.txtRailingEffHgt_L.TabIndex = 8;
            this.txtRailingEffHgt_L.Text = "12.0000";
            this.txtRailingEffHgt_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtRailingEffHgt_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtRailingEffHgt_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtRailingEffHgt_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label406_L
            // 
            this.label406_L.Location = new System.Drawing.Point(332, 100);
            this.label406_L.Name = "label406_L";
            this.label406_L.Size = new System.Drawing.Size(60, 20);
            this.label406_L.TabIndex = 9;
            this.label406_L.Text = "in";
            this.label406_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTesting
            // 
            this.pnlTesting.Controls.Add(this.groupBox35);
            this.pnlTesting.Controls.Add(this.label62);
            this.pnlTesting.Controls.Add(this.txtTestTemperature_T);
            this.pnlTesting.Controls.Add(this.label303_T);
            this.pnlTesting.Controls.Add(this.label63);
            this.pnlTesting.Controls.Add(this.txtTestLiquidSG);
            this.pnlTesting.Controls.Add(this.label64);
            this.pnlTesting.Controls.Add(this.numWindLoad);
            this.pnlTesting.Controls.Add(this.label97);
            this.pnlTesting.Controls.Add(this.label65);
            this.pnlTesting.Controls.Add(this.numYieldStressAllowable);
            this.pnlTesting.Controls.Add(this.label98);
            this.pnlTesting.Controls.Add(this.label66);
            this.pnlTesting.Controls.Add(this.txtImpactTestTemp_T);
            this.pnlTesting.Controls.Add(this.label304_T);
            this.pnlTesting.AutoScroll = true;
            this.pnlTesting.Location = new System.Drawing.Point(226, 12);
            this.pnlTesting.Name = "pnlTesting";
            this.pnlTesting.Size = new System.Drawing.Size(660, 560);
            this.pnlTesting.TabIndex = 8;
            this.pnlTesting.Visible = false;
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.chShopTestNew);
            this.groupBox35.Controls.Add(this.cmbShopPneuHydrotest);
            this.groupBox35.Controls.Add(this.chFieldTestNew);
            this.groupBox35.Controls.Add(this.cmbFieldHydrotestNew);
            this.groupBox35.Controls.Add(this.chFieldTestCorroded);
            this.groupBox35.Controls.Add(this.cmbFieldHydrotestCorroded);
            this.groupBox35.Controls.Add(this.chCalHydrotestStress);
            this.groupBox35.Controls.Add(this.groupBox38);
            this.groupBox35.Location = new System.Drawing.Point(6, 6);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(628, 187);
            this.groupBox35.TabIndex = 0;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "水力/气动测试";
            // 
            // chShopTestNew
            // 
            this.chShopTestNew.Checked = true;
            this.chShopTestNew.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chShopTestNew.Location = new System.Drawing.Point(10, 20);
            this.chShopTestNew.Name = "chShopTestNew";
            this.chShopTestNew.Size = new System.Drawing.Size(200, 20);
            this.chShopTestNew.TabIndex = 0;
            this.chShopTestNew.Text = "车间测试新";
            this.chShopTestNew.UseVisualStyleBackColor = true;
            // 
            // cmbShopPneuHydrotest
            // 
            this.cmbShopPneuHydrotest.Items.AddRange(new object[] {
            "水压试验 @ 1.3 容器 MAWP 按 UG-99(b)",
            "水压试验 @ 1.3 计算试验压力 按 UG-99(c)",
            "气压试验 @ 1.1 容器 MAWP 按 UG-100(b)",
            "气压试验 @ 1.1 计算试验压力 按 UG-100(b)",
            "用户定义试验压力 (表压, 顶部)"});
            this.cmbShopPneuHydrotest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShopPneuHydrotest.FormattingEnabled = true;
            this.cmbShopPneuHydrotest.Location = new System.Drawing.Point(216, 20);
            this.cmbShopPneuHydrotest.Name = "cmbShopPneuHydrotest";
            this.cmbShopPneuHydrotest.Size = new System.Drawing.Size(380, 21);
            this.cmbShopPneuHydrotest.TabIndex = 1;
            // 
            // chFieldTestNew
            // 
            this.chFieldTestNew.Location = new System.Drawing.Point(10, 47);
            this.chFieldTestNew.Name = "chFieldTestNew";
            this.chFieldTestNew.Size = new System.Drawing.Size(200, 20);
            this.chFieldTestNew.TabIndex = 2;
            this.chFieldTestNew.Text = "现场测试新的，竖立的";
            this.chFieldTestNew.UseVisualStyleBackColor = true;
            // 
            // cmbFieldHydrotestNew
            // 
            this.cmbFieldHydrotestNew.Items.AddRange(new object[] {
            "水压试验 @ 1.3 容器 MAWP 按 UG-99(b)",
            "水压试验 @ 1.3 计算试验压力 按 UG-99(c)",
            "气压试验 @ 1.1 容器 MAWP 按 UG-100(b)",
            "气压试验 @ 1.1 计算试验压力 按 UG-100(b)",
            "用户定义试验压力 (表压, 顶部)"});
            this.cmbFieldHydrotestNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFieldHydrotestNew.FormattingEnabled = true;
            this.cmbFieldHydrotestNew.Location = new System.Drawing.Point(216, 47);
            this.cmbFieldHydrotestNew.Name = "cmbFieldHydrotestNew";
            this.cmbFieldHydrotestNew.Size = new System.Drawing.Size(380, 21);
            this.cmbFieldHydrotestNew.TabIndex = 3;
            // 
            // chFieldTestCorroded
            // 
            this.chFieldTestCorroded.Location = new System.Drawing.Point(10, 74);
            this.chFieldTestCorroded.Name = "chFieldTestCorroded";
            this.chFieldTestCorroded.Size = new System.Drawing.Size(200, 20);
            this.chFieldTestCorroded.TabIndex = 4;
            this.chFieldTestCorroded.Text = "现场测试腐蚀，竖立";
            this.chFieldTestCorroded.UseVisualStyleBackColor = true;
            this.chFieldTestCorroded.CheckedChanged += new System.EventHandler(this.chFieldTestCorr_CheckedChanged);
            // 
            // cmbFieldHydrotestCorroded
            // 
            this.cmbFieldHydrotestCorroded.Items.AddRange(new object[] {
            "水压试验 @ 1.3 容器设计压力 按 UG-99(b)",
            "水压试验 @ 1.3 MAWP 按 UG-99(b)",
            "气压试验 @ 1.1 容器设计压力 按 UG-100(b)",
            "气压试验 @ 1.1 MAWP 按 UG-100(b)",
            "用户定义试验压力 (表压, 顶部)"});
            this.cmbFieldHydrotestCorroded.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFieldHydrotestCorroded.FormattingEnabled = true;
            this.cmbFieldHydrotestCorroded.Enabled = false;
            this.cmbFieldHydrotestCorroded.Location = new System.Drawing.Point(216, 74);
            this.cmbFieldHydrotestCorroded.Name = "cmbFieldHydrotestCorroded";
            this.cmbFieldHydrotestCorroded.Size = new System.Drawing.Size(380, 21);
            this.cmbFieldHydrotestCorroded.TabIndex = 5;
            // 
            // chCalHydrotestStress
            // 
            this.chCalHydrotestStress.Location = new System.Drawing.Point(10, 101);
            this.chCalHydrotestStress.Name = "chCalHydrotestStress";
            this.chCalHydrotestStress.Size = new System.Drawing.Size(608, 20);
            this.chCalHydrotestStress.TabIndex = 6;
            this.chCalHydrotestStress.Text = "计算水压试验应力";
            this.chCalHydrotestStress.UseVisualStyleBackColor = true;
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.rdVertical);
            this.groupBox38.Controls.Add(this.rdHorizonal);
            this.groupBox38.Location = new System.Drawing.Point(10, 127);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(608, 50);
            this.groupBox38.TabIndex = 7;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "测试位置";
            // 
            // rdVertical
            // 
            this.rdVertical.Checked = true;
            this.rdVertical.Location = new System.Drawing.Point(10, 20);
            this.rdVertical.Name = "rdVertical";
            this.rdVertical.Size = new System.Drawing.Size(120, 20);
            this.rdVertical.TabIndex = 0;
            this.rdVertical.Text = "垂直";
            this.rdVertical.UseVisualStyleBackColor = true;
            // 
            // rdHorizonal
            // 
            this.rdHorizonal.Location = new System.Drawing.Point(136, 20);
            this.rdHorizonal.Name = "rdHorizonal";
            this.rdHorizonal.Size = new System.Drawing.Size(120, 20);
            this.rdHorizonal.TabIndex = 1;
            this.rdHorizonal.Text = "水平";
            this.rdHorizonal.UseVisualStyleBackColor = true;
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(6, 201);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(230, 20);
            this.label62.TabIndex = 1;
            this.label62.Text = "测试温度";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTestTemperature_T
            // 
            this.txtTestTemperature_T.Location = new System.Drawing.Point(242, 199);
            this.txtTestTemperature_T.Name = "txtTestTemperature_T";
            this.txtTestTemperature_T.Size = new System.Drawing.Size(80, 20);
            this.txtTestTemperature_T.TabIndex = 2;
            this.txtTestTemperature_T.Text = "70.00";
            this.txtTestTemperature_T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtTestTemperature_T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtTestTemperature_T.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtTestTemperature_T.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label303_T
            // 
            this.label303_T.Location = new System.Drawing.Point(328, 201);
            this.label303_T.Name = "label303_T";
            this.label303_T.Size = new System.Drawing.Size(60, 20);
            this.label303_T.TabIndex = 3;
            this.label303_T.Text = "°F";
            this.label303_T.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(6, 227);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(230, 20);
            this.label63.TabIndex = 4;
            this.label63.Text = "测试液体比重";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTestLiquidSG
            // 
            this.txtTestLiquidSG.Location = new System.Drawing.Point(242, 225);
            this.txtTestLiquidSG.Name = "txtTestLiquidSG";
            this.txtTestLiquidSG.Size = new System.Drawing.Size(80, 20);
            this.txtTestLiquidSG.TabIndex = 5;
            this.txtTestLiquidSG.Text = "1.0";
            this.txtTestLiquidSG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtTestLiquidSG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtTestLiquidSG.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtTestLiquidSG.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(6, 253);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(230, 20);
            this.label64.TabIndex = 6;
            this.label64.Text = "风荷载, %";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numWindLoad
            // 
            this.numWindLoad.Location = new System.Drawing.Point(242, 251);
            this.numWindLoad.Maximum = new decimal(new int[] { 100, 0, 0, 0});
            this.numWindLoad.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numWindLoad.Name = "numWindLoad";
            this.numWindLoad.Size = new System.Drawing.Size(80, 20);
            this.numWindLoad.TabIndex = 7;
            this.numWindLoad.Value = new decimal(new int[] { 0, 0, 0, 0});
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(328, 253);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(60, 20);
            this.label97.TabIndex = 8;
            this.label97.Text = "%";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(6, 279);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(230, 20);
            this.label65.TabIndex = 9;
            this.label65.Text = "测试时允许应力为屈服应力的，%";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numYieldStressAllowable
            // 
            this.numYieldStressAllowable.Location = new System.Drawing.Point(242, 277);
            this.numYieldStressAllowable.Maximum = new decimal(new int[] { 100, 0, 0, 0});
            this.numYieldStressAllowable.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numYieldStressAllowable.Name = "numYieldStressAllowable";
            this.numYieldStressAllowable.Size = new System.Drawing.Size(80, 20);
            this.numYieldStressAllowable.TabIndex = 10;
            this.numYieldStressAllowable.Value = new decimal(new int[] { 90, 0, 0, 0});
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(328, 279);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(60, 20);
            this.label98.TabIndex = 11;
            this.label98.Text = "%";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(6, 305);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(230, 20);
            this.label66.TabIndex = 12;
            this.label66.Text = "冲击试验温度";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtImpactTestTemp_T
            // 
            this.txtImpactTestTemp_T.Location = new System.Drawing.Point(242, 303);
            this.txtImpactTestTemp_T.Name = "txtImpactTestTemp_T";
            this.txtImpactTestTemp_T.Size = new System.Drawing.Size(80, 20);
            this.txtImpactTestTemp_T.TabIndex = 13;
            this.txtImpactTestTemp_T.Text = "-20.00";
            this.txtImpactTestTemp_T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtImpactTestTemp_T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtImpactTestTemp_T.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtImpactTestTemp_T.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label304_T
            // 
            this.label304_T.Location = new System.Drawing.Point(328, 305);
            this.label304_T.Name = "label304_T";
            this.label304_T.Size = new System.Drawing.Size(60, 20);
            this.label304_T.TabIndex = 14;
            this.label304_T.Text = "°F";
            this.label304_T.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlWelding
            // 
            this.pnlWelding.Controls.Add(this.groupBox40);
            this.pnlWelding.Controls.Add(this.groupBox41);
            this.pnlWelding.AutoScroll = true;
            this.pnlWelding.Location = new System.Drawing.Point(226, 12);
            this.pnlWelding.Name = "pnlWelding";
            this.pnlWelding.Size = new System.Drawing.Size(660, 560);
            this.pnlWelding.TabIndex = 9;
            this.pnlWelding.Visible = false;
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.chNoWeld);
            this.groupBox40.Controls.Add(this.rdTapered);
            this.groupBox40.Controls.Add(this.rdUseDeposed);
            this.groupBox40.Controls.Add(this.label76);
            this.groupBox40.Location = new System.Drawing.Point(6, 6);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(628, 102);
            this.groupBox40.TabIndex = 0;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "对接焊缝";
            // 
            // chNoWeld
            // 
            this.chNoWeld.Location = new System.Drawing.Point(10, 20);
            this.chNoWeld.Name = "chNoWeld";
            this.chNoWeld.Size = new System.Drawing.Size(608, 20);
            this.chNoWeld.TabIndex = 0;
            this.chNoWeld.Text = "低于1.5\"(p-No 1 材料)无焊接预热. UCS-56 P-No 1 (2)(b)";
            this.chNoWeld.UseVisualStyleBackColor = true;
            // 
            // rdTapered
            // 
            this.rdTapered.Checked = true;
            this.rdTapered.Location = new System.Drawing.Point(10, 46);
            this.rdTapered.Name = "rdTapered";
            this.rdTapered.Size = new System.Drawing.Size(608, 20);
            this.rdTapered.TabIndex = 1;
            this.rdTapered.Text = "根据图 UCS-66.3(a) 锥形";
            this.rdTapered.UseVisualStyleBackColor = true;
            // 
            // rdUseDeposed
            // 
            this.rdUseDeposed.Location = new System.Drawing.Point(10, 72);
            this.rdUseDeposed.Name = "rdUseDeposed";
            this.rdUseDeposed.Size = new System.Drawing.Size(250, 20);
            this.rdUseDeposed.TabIndex = 2;
            this.rdUseDeposed.Text = "仅使用沉积的焊缝金属";
            this.rdUseDeposed.UseVisualStyleBackColor = true;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(266, 74);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(250, 20);
            this.label76.TabIndex = 3;
            this.label76.Text = "(解释 VIII-1-95-62)";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.rdInLineIntermittent);
            this.groupBox41.Controls.Add(this.rdStaggeredIntermittent);
            this.groupBox41.Controls.Add(this.rdContinuous);
            this.groupBox41.Controls.Add(this.rdContinuousSides);
            this.groupBox41.Controls.Add(this.label71);
            this.groupBox41.Controls.Add(this.txtWeldSize_L);
            this.groupBox41.Controls.Add(this.label300_L);
            this.groupBox41.Controls.Add(this.label77);
            this.groupBox41.Controls.Add(this.txtWeldSpacing_L);
            this.groupBox41.Controls.Add(this.label301_L);
            this.groupBox41.Controls.Add(this.label78);
            this.groupBox41.Controls.Add(this.txtWeldLength_L);
            this.groupBox41.Controls.Add(this.label302_L);
            this.groupBox41.Location = new System.Drawing.Point(6, 114);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(628, 206);
            this.groupBox41.TabIndex = 1;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "真空环焊默认值";
            // 
            // rdInLineIntermittent
            // 
            this.rdInLineIntermittent.Checked = true;
            this.rdInLineIntermittent.Location = new System.Drawing.Point(10, 20);
            this.rdInLineIntermittent.Name = "rdInLineIntermittent";
            this.rdInLineIntermittent.Size = new System.Drawing.Size(608, 20);
            this.rdInLineIntermittent.TabIndex = 0;
            this.rdInLineIntermittent.Text = "在线间歇焊";
            this.rdInLineIntermittent.UseVisualStyleBackColor = true;
            // 
            // rdStaggeredIntermittent
            // 
            this.rdStaggeredIntermittent.Location = new System.Drawing.Point(10, 46);
            this.rdStaggeredIntermittent.Name = "rdStaggeredIntermittent";
            this.rdStaggeredIntermittent.Size = new System.Drawing.Size(608, 20);
            this.rdStaggeredIntermittent.TabIndex = 1;
            this.rdStaggeredIntermittent.Text = "交错间歇焊";
            this.rdStaggeredIntermittent.UseVisualStyleBackColor = true;
            // 
            // rdContinuous
            // 
            this.rdContinuous.Location = new System.Drawing.Point(10, 72);
            this.rdContinuous.Name = "rdContinuous";
            this.rdContinuous.Size = new System.Drawing.Size(608, 20);
            this.rdContinuous.TabIndex = 2;
            this.rdContinuous.Text = "一侧连续焊，另一侧间歇焊";
            this.rdContinuous.UseVisualStyleBackColor = true;
            // 
            // rdContinuousSides
            // 
            this.rdContinuousSides.Location = new System.Drawing.Point(10, 98);
            this.rdContinuousSides.Name = "rdContinuousSides";
            this.rdContinuousSides.Size = new System.Drawing.Size(608, 20);
            this.rdContinuousSides.TabIndex = 3;
            this.rdContinuousSides.Text = "两边连续焊";
            this.rdContinuousSides.UseVisualStyleBackColor = true;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(10, 126);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(230, 20);
            this.label71.TabIndex = 4;
            this.label71.Text = "焊接尺寸";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWeldSize_L
            // 
            this.txtWeldSize_L.Location = new System.Drawing.Point(246, 124);
            this.txtWeldSize_L.Name = "txtWeldSize_L";
            this.txtWeldSize_L.Size = new System.Drawing.Size(80, 20);
            this.txtWeldSize_L.TabIndex = 5;
            this.txtWeldSize_L.Text = "0.2500";
            this.txtWeldSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWeldSize_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWeldSize_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtWeldSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label300_L
            // 
            this.label300_L.Location = new System.Drawing.Point(332, 126);
            this.label300_L.Name = "label300_L";
            this.label300_L.Size = new System.Drawing.Size(60, 20);
            this.label300_L.TabIndex = 6;
            this.label300_L.Text = "in";
            this.label300_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(10, 152);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(230, 20);
            this.label77.TabIndex = 7;
            this.label77.Text = "焊缝间距";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWeldSpacing_L
            // 
            this.txtWeldSpacing_L.Location = new System.Drawing.Point(246, 150);
            this.txtWeldSpacing_L.Name = "txtWeldSpacing_L";
            this.txtWeldSpacing_L.Size = new System.Drawing.Size(80, 20);
            this.txtWeldSpacing_L.TabIndex = 8;
            this.txtWeldSpacing_L.Text = "12.0000";
            this.txtWeldSpacing_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWeldSpacing_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWeldSpacing_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtWeldSpacing_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label301_L
            // 
            this.label301_L.Location = new System.Drawing.Point(332, 152);
            this.label301_L.Name = "label301_L";
            this.label301_L.Size = new System.Drawing.Size(60, 20);
            this.label301_L.TabIndex = 9;
            this.label301_L.Text = "in";
            this.label301_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(10, 178);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(230, 20);
            this.label78.TabIndex = 10;
            this.label78.Text = "焊缝长度";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWeldLength_L
            // 
            this.txtWeldLength_L.Location = new System.Drawing.Point(246, 176);
            this.txtWeldLength_L.Name = "txtWeldLength_L";
            this.txtWeldLength_L.Size = new System.Drawing.Size(80, 20);
            this.txtWeldLength_L.TabIndex = 11;
            this.txtWeldLength_L.Text = "2.0000";
            this.txtWeldLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWeldLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWeldLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtWeldLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label302_L
            // 
            this.label302_L.Location = new System.Drawing.Point(332, 178);
            this.label302_L.Name = "label302_L";
            this.label302_L.Size = new System.Drawing.Size(60, 20);
            this.label302_L.TabIndex = 12;
            this.label302_L.Text = "in";
            this.label302_L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlUnits
            // 
            this.pnlUnits.Controls.Add(this.groupBox42);
            this.pnlUnits.Controls.Add(this.groupBox39);
            this.pnlUnits.AutoScroll = true;
            this.pnlUnits.Location = new System.Drawing.Point(226, 12);
            this.pnlUnits.Name = "pnlUnits";
            this.pnlUnits.Size = new System.Drawing.Size(660, 560);
            this.pnlUnits.TabIndex = 10;
            this.pnlUnits.Visible = false;
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.rdUSCustomary);
            this.groupBox42.Controls.Add(this.rdSI);
            this.groupBox42.Controls.Add(this.rdMKS);
            this.groupBox42.Location = new System.Drawing.Point(6, 6);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(628, 102);
            this.groupBox42.TabIndex = 0;
            this.groupBox42.TabStop = false;
            this.groupBox42.Text = "单位制";
            // 
            // rdUSCustomary
            // 
            this.rdUSCustomary.Checked = true;
            this.rdUSCustomary.Location = new System.Drawing.Point(10, 20);
            this.rdUSCustomary.Name = "rdUSCustomary";
            this.rdUSCustomary.Size = new System.Drawing.Size(608, 20);
            this.rdUSCustomary.TabIndex = 0;
            this.rdUSCustomary.Text = "美国惯用单位";
            this.rdUSCustomary.UseVisualStyleBackColor = true;
            // 
            // rdSI
            // 
            this.rdSI.Location = new System.Drawing.Point(10, 46);
            this.rdSI.Name = "rdSI";
            this.rdSI.Size = new System.Drawing.Size(608, 20);
            this.rdSI.TabIndex = 1;
            this.rdSI.Text = "国际单位";
            this.rdSI.UseVisualStyleBackColor = true;
            // 
            // rdMKS
            // 
            this.rdMKS.Location = new System.Drawing.Point(10, 72);
            this.rdMKS.Name = "rdMKS";
            this.rdMKS.Size = new System.Drawing.Size(608, 20);
            this.rdMKS.TabIndex = 2;
            this.rdMKS.Text = "M.K.S.单位";
            this.rdMKS.UseVisualStyleBackColor = true;
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.chUseDeg);
            this.groupBox39.Controls.Add(this.chUse2);
            this.groupBox39.Controls.Add(this.chInfinity);
            this.groupBox39.Location = new System.Drawing.Point(6, 114);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(628, 102);
            this.groupBox39.TabIndex = 1;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "符号";
            // 
            // chUseDeg
            // 
            this.chUseDeg.Location = new System.Drawing.Point(10, 20);
            this.chUseDeg.Name = "chUseDeg";
            this.chUseDeg.Size = new System.Drawing.Size(608, 20);
            this.chUseDeg.TabIndex = 0;
            this.chUseDeg.Text = "使用“deg”而不是“°”来表示温度和角度输入的度数";
            this.chUseDeg.UseVisualStyleBackColor = true;
            // 
            // chUse2
            // 
            this.chUse2.Location = new System.Drawing.Point(10, 46);
            this.chUse2.Name = "chUse2";
            this.chUse2.Size = new System.Drawing.Size(608, 20);
            this.chUse2.TabIndex = 1;
            this.chUse2.Text = "使用“^2”而不是“2”来表示压力和应力输入的平方单位";
            this.chUse2.UseVisualStyleBackColor = true;
            // 
            // chInfinity
            // 
            this.chInfinity.Location = new System.Drawing.Point(10, 72);
            this.chInfinity.Name = "chInfinity";
            this.chInfinity.Size = new System.Drawing.Size(608, 20);
            this.chInfinity.TabIndex = 2;
            this.chInfinity.Text = "使用文本“infinity”来表示无穷大符号";
            this.chInfinity.UseVisualStyleBackColor = true;
            // 
            // pnlEnvironment
            // 
            this.pnlEnvironment.Controls.Add(this.groupBox43);
            this.pnlEnvironment.Controls.Add(this.groupBox45);
            this.pnlEnvironment.Controls.Add(this.groupBox44);
            this.pnlEnvironment.Controls.Add(this.groupBox47);
            this.pnlEnvironment.Controls.Add(this.groupBox48);
            this.pnlEnvironment.Controls.Add(this.groupBox49);
            this.pnlEnvironment.Controls.Add(this.groupBox51);
            this.pnlEnvironment.AutoScroll = true;
            this.pnlEnvironment.Location = new System.Drawing.Point(226, 12);
            this.pnlEnvironment.Name = "pnlEnvironment";
            this.pnlEnvironment.Size = new System.Drawing.Size(660, 560);
            this.pnlEnvironment.TabIndex = 11;
            this.pnlEnvironment.Visible = false;
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.chStartEmptyDocument);
            this.groupBox43.Controls.Add(this.chOpenMostRecentProjectFileStartup);
            this.groupBox43.Controls.Add(this.chOpenVesselsMaximized);
            this.groupBox43.Controls.Add(this.chAutomaticallyResizeVessel);
            this.groupBox43.Controls.Add(this.chShowElapsedTimeDialog);
            this.groupBox43.Controls.Add(this.chAutomaticallyCopyLast);
            this.groupBox43.Controls.Add(this.chAutomaticallyPressDetails);
            this.groupBox43.Controls.Add(this.chSuppressWarningsDeficienciesList);
            this.groupBox43.Controls.Add(this.chSuppressDeficienciesDialog);
            this.groupBox43.Controls.Add(this.chDisableVesselSnapshot);
            this.groupBox43.Location = new System.Drawing.Point(6, 6);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(628, 154);
            this.groupBox43.TabIndex = 0;
            this.groupBox43.TabStop = false;
            this.groupBox43.Text = "显示选项";
            // 
            // chStartEmptyDocument
            // 
            this.chStartEmptyDocument.Checked = true;
            this.chStartEmptyDocument.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chStartEmptyDocument.Location = new System.Drawing.Point(10, 20);
            this.chStartEmptyDocument.Name = "chStartEmptyDocument";
            this.chStartEmptyDocument.Size = new System.Drawing.Size(290, 20);
            this.chStartEmptyDocument.TabIndex = 0;
            this.chStartEmptyDocument.Text = "从一个空文档开始";
            this.chStartEmptyDocument.UseVisualStyleBackColor = true;
            // 
            // chOpenMostRecentProjectFileStartup
            // 
            this.chOpenMostRecentProjectFileStartup.Location = new System.Drawing.Point(306, 20);
            this.chOpenMostRecentProjectFileStartup.Name = "chOpenMostRecentProjectFileStartup";
            this.chOpenMostRecentProjectFileStartup.Size = new System.Drawing.Size(290, 20);
            this.chOpenMostRecentProjectFileStartup.TabIndex = 1;
            this.chOpenMostRecentProjectFileStartup.Text = "在启动时打开最近的项目文件";
            this.chOpenMostRecentProjectFileStartup.UseVisualStyleBackColor = true;
            // 
            // chOpenVesselsMaximized
            // 
            this.chOpenVesselsMaximized.Location = new System.Drawing.Point(10, 46);
            this.chOpenVesselsMaximized.Name = "chOpenVesselsMaximized";
            this.chOpenVesselsMaximized.Size = new System.Drawing.Size(290, 20);
            this.chOpenVesselsMaximized.TabIndex = 2;
            this.chOpenVesselsMaximized.Text = "打开容器最大化";
            this.chOpenVesselsMaximized.UseVisualStyleBackColor = true;
            // 
            // chAutomaticallyResizeVessel
            // 
            this.chAutomaticallyResizeVessel.Location = new System.Drawing.Point(306, 46);
            this.chAutomaticallyResizeVessel.Name = "chAutomaticallyResizeVessel";
            this.chAutomaticallyResizeVessel.Size = new System.Drawing.Size(290, 20);
            this.chAutomaticallyResizeVessel.TabIndex = 3;
            this.chAutomaticallyResizeVessel.Text = "自动调整容器大小";
            this.chAutomaticallyResizeVessel.UseVisualStyleBackColor = true;
            // 
            // chShowElapsedTimeDialog
            // 
            this.chShowElapsedTimeDialog.Location = new System.Drawing.Point(10, 72);
            this.chShowElapsedTimeDialog.Name = "chShowElapsedTimeDialog";
            this.chShowElapsedTimeDialog.Size = new System.Drawing.Size(290, 20);
            this.chShowElapsedTimeDialog.TabIndex = 4;
            this.chShowElapsedTimeDialog.Text = "显示经过时间对话框";
            this.chShowElapsedTimeDialog.UseVisualStyleBackColor = true;
            // 
            // chAutomaticallyCopyLast
            // 
            this.chAutomaticallyCopyLast.Location = new System.Drawing.Point(306, 72);
            this.chAutomaticallyCopyLast.Name = "chAutomaticallyCopyLast";
            this.chAutomaticallyCopyLast.Size = new System.Drawing.Size(290, 20);
            this.chAutomaticallyCopyLast.TabIndex = 5;
            this.chAutomaticallyCopyLast.Text = "自动复制上次";
            this.chAutomaticallyCopyLast.UseVisualStyleBackColor = true;
            // 
            // chAutomaticallyPressDetails
            // 
            this.chAutomaticallyPressDetails.Location = new System.Drawing.Point(10, 98);
            this.chAutomaticallyPressDetails.Name = "chAutomaticallyPressDetails";
            this.chAutomaticallyPressDetails.Size = new System.Drawing.Size(290, 20);
            this.chAutomaticallyPressDetails.TabIndex = 6;
            this.chAutomaticallyPressDetails.Text = "自动按“详细信息”";
            this.chAutomaticallyPressDetails.UseVisualStyleBackColor = true;
            // 
            // chSuppressWarningsDeficienciesList
            // 
            this.chSuppressWarningsDeficienciesList.Location = new System.Drawing.Point(306, 98);
            this.chSuppressWarningsDeficienciesList.Name = "chSuppressWarningsDeficienciesList";
            this.chSuppressWarningsDeficienciesList.Size = new System.Drawing.Size(290, 20);
            this.chSuppressWarningsDeficienciesList.TabIndex = 7;
            this.chSuppressWarningsDeficienciesList.Text = "抑制缺陷列表中的警告";
            this.chSuppressWarningsDeficienciesList.UseVisualStyleBackColor = true;
            // 
            // chSuppressDeficienciesDialog
            // 
            this.chSuppressDeficienciesDialog.Location = new System.Drawing.Point(10, 124);
            this.chSuppressDeficienciesDialog.Name = "chSuppressDeficienciesDialog";
            this.chSuppressDeficienciesDialog.Size = new System.Drawing.Size(290, 20);
            this.chSuppressDeficienciesDialog.TabIndex = 8;
            this.chSuppressDeficienciesDialog.Text = "抑制缺陷对话框";
            this.chSuppressDeficienciesDialog.UseVisualStyleBackColor = true;
            // 
            // chDisableVesselSnapshot
            // 
            this.chDisableVesselSnapshot.Location = new System.Drawing.Point(306, 124);
            this.chDisableVesselSnapshot.Name = "chDisableVesselSnapshot";
            this.chDisableVesselSnapshot.Size = new System.Drawing.Size(290, 20);
            this.chDisableVesselSnapshot.TabIndex = 9;
            this.chDisableVesselSnapshot.Text = "禁用容器快照";
            this.chDisableVesselSnapshot.UseVisualStyleBackColor = true;
            // 
            // groupBox45
            // 
            this.groupBox45.Controls.Add(this.chShowTipDayStartup);
            this.groupBox45.Controls.Add(this.btnResetAvoidableWarningMessage);
            this.groupBox45.Location = new System.Drawing.Point(6, 166);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(628, 53);
            this.groupBox45.TabIndex = 1;
            this.groupBox45.TabStop = false;
            this.groupBox45.Text = "可避免的消息";
            // 
            // chShowTipDayStartup
            // 
            this.chShowTipDayStartup.Checked = true;
            this.chShowTipDayStartup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chShowTipDayStartup.Location = new System.Drawing.Point(10, 20);
            this.chShowTipDayStartup.Name = "chShowTipDayStartup";
            this.chShowTipDayStartup.Size = new System.Drawing.Size(290, 20);
            this.chShowTipDayStartup.TabIndex = 0;
            this.chShowTipDayStartup.Text = "在启动时显示“每日提示”";
            this.chShowTipDayStartup.UseVisualStyleBackColor = true;
            // 
            // btnResetAvoidableWarningMessage
            // 
            this.btnResetAvoidableWarningMessage.Location = new System.Drawing.Point(306, 20);
            this.btnResetAvoidableWarningMessage.Name = "btnResetAvoidableWarningMessage";
            this.btnResetAvoidableWarningMessage.Size = new System.Drawing.Size(100, 23);
            this.btnResetAvoidableWarningMessage.TabIndex = 1;
            this.btnResetAvoidableWarningMessage.Text = "重置&R";
            this.btnResetAvoidableWarningMessage.UseVisualStyleBackColor = true;
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.groupBox46);
            this.groupBox44.Location = new System.Drawing.Point(6, 225);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Size = new System.Drawing.Size(628, 106);
            this.groupBox44.TabIndex = 2;
            this.groupBox44.TabStop = false;
            this.groupBox44.Text = "导航和编辑";
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.rdSystemSetting);
            this.groupBox46.Controls.Add(this.rd3ButtonMouse);
            this.groupBox46.Controls.Add(this.rd2ButtonMouse);
            this.groupBox46.Controls.Add(this.chInvertMouseWheelZoom);
            this.groupBox46.Controls.Add(this.chAutomaticCameraLeft);
            this.groupBox46.Location = new System.Drawing.Point(10, 20);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(608, 76);
            this.groupBox46.TabIndex = 0;
            this.groupBox46.TabStop = false;
            this.groupBox46.Text = "鼠标行为";
            // 
            // rdSystemSetting
            // 
            this.rdSystemSetting.Checked = true;
            this.rdSystemSetting.Location = new System.Drawing.Point(10, 20);
            this.rdSystemSetting.Name = "rdSystemSetting";
            this.rdSystemSetting.Size = new System.Drawing.Size(150, 20);
            this.rdSystemSetting.TabIndex = 0;
            this.rdSystemSetting.Text = "系统设置";
            this.rdSystemSetting.UseVisualStyleBackColor = true;
            // 
            // rd3ButtonMouse
            // 
            this.rd3ButtonMouse.Location = new System.Drawing.Point(166, 20);
            this.rd3ButtonMouse.Name = "rd3ButtonMouse";
            this.rd3ButtonMouse.Size = new System.Drawing.Size(150, 20);
            this.rd3ButtonMouse.TabIndex = 1;
            this.rd3ButtonMouse.Text = "三键鼠标";
            this.rd3ButtonMouse.UseVisualStyleBackColor = true;
            // 
            // rd2ButtonMouse
            // 
            this.rd2ButtonMouse.Location = new System.Drawing.Point(322, 20);
            this.rd2ButtonMouse.Name = "rd2ButtonMouse";
            this.rd2ButtonMouse.Size = new System.Drawing.Size(150, 20);
            this.rd2ButtonMouse.TabIndex = 2;
            this.rd2ButtonMouse.Text = "2键鼠标";
            this.rd2ButtonMouse.UseVisualStyleBackColor = true;
            // 
            // chInvertMouseWheelZoom
            // 
            this.chInvertMouseWheelZoom.Location = new System.Drawing.Point(10, 46);
            this.chInvertMouseWheelZoom.Name = "chInvertMouseWheelZoom";
            this.chInvertMouseWheelZoom.Size = new System.Drawing.Size(250, 20);
            this.chInvertMouseWheelZoom.TabIndex = 3;
            this.chInvertMouseWheelZoom.Text = "反转鼠标滚轮缩放";
            this.chInvertMouseWheelZoom.UseVisualStyleBackColor = true;
            // 
            // chAutomaticCameraLeft
            // 
            this.chAutomaticCameraLeft.Location = new System.Drawing.Point(266, 46);
            this.chAutomaticCameraLeft.Name = "chAutomaticCameraLeft";
            this.chAutomaticCameraLeft.Size = new System.Drawing.Size(250, 20);
            this.chAutomaticCameraLeft.TabIndex = 4;
            this.chAutomaticCameraLeft.Text = "左侧自动摄像头";
            this.chAutomaticCameraLeft.UseVisualStyleBackColor = true;
            // 
            // groupBox47
            // 
            this.groupBox47.Controls.Add(this.chDisplayTabsMultipleFiles);
            this.groupBox47.Controls.Add(this.chUseLastFilePositionNextFile);
            this.groupBox47.Controls.Add(this.btnCameraPreferences);
            this.groupBox47.Location = new System.Drawing.Point(6, 337);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(628, 105);
            this.groupBox47.TabIndex = 3;
            this.groupBox47.TabStop = false;
            this.groupBox47.Text = "视图选项";
            // 
            // chDisplayTabsMultipleFiles
            // 
            this.chDisplayTabsMultipleFiles.Location = new System.Drawing.Point(10, 20);
            this.chDisplayTabsMultipleFiles.Name = "chDisplayTabsMultipleFiles";
            this.chDisplayTabsMultipleFiles.Size = new System.Drawing.Size(608, 20);
            this.chDisplayTabsMultipleFiles.TabIndex = 0;
            this.chDisplayTabsMultipleFiles.Text = "处理多个文件时显示标签";
            this.chDisplayTabsMultipleFiles.UseVisualStyleBackColor = true;
            // 
            // chUseLastFilePositionNextFile
            // 
            this.chUseLastFilePositionNextFile.Location = new System.Drawing.Point(10, 46);
            this.chUseLastFilePositionNextFile.Name = "chUseLastFilePositionNextFile";
            this.chUseLastFilePositionNextFile.Size = new System.Drawing.Size(608, 20);
            this.chUseLastFilePositionNextFile.TabIndex = 1;
            this.chUseLastFilePositionNextFile.Text = "将上一个文件的位置用于下一个文件";
            this.chUseLastFilePositionNextFile.UseVisualStyleBackColor = true;
            // 
            // btnCameraPreferences
            // 
            this.btnCameraPreferences.Location = new System.Drawing.Point(10, 72);
            this.btnCameraPreferences.Name = "btnCameraPreferences";
            this.btnCameraPreferences.Size = new System.Drawing.Size(160, 23);
            this.btnCameraPreferences.TabIndex = 2;
            this.btnCameraPreferences.Text = "相机优先项";
            this.btnCameraPreferences.UseVisualStyleBackColor = true;
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.btnTempFilesFolder);
            this.groupBox48.Location = new System.Drawing.Point(6, 448);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(628, 53);
            this.groupBox48.TabIndex = 4;
            this.groupBox48.TabStop = false;
            this.groupBox48.Text = "临时文件目录";
            // 
            // btnTempFilesFolder
            // 
            this.btnTempFilesFolder.Location = new System.Drawing.Point(10, 20);
            this.btnTempFilesFolder.Name = "btnTempFilesFolder";
            this.btnTempFilesFolder.Size = new System.Drawing.Size(560, 23);
            this.btnTempFilesFolder.TabIndex = 0;
            this.btnTempFilesFolder.Text = "临时文件目录";
            this.btnTempFilesFolder.UseVisualStyleBackColor = true;
            // 
            // groupBox49
            // 
            this.groupBox49.Controls.Add(this.chSavingBackupVesselFile);
            this.groupBox49.Controls.Add(this.label67);
            this.groupBox49.Controls.Add(this.cmbEveryTime);
            this.groupBox49.Controls.Add(this.groupBox50);
            this.groupBox49.Controls.Add(this.btnEraseAllBackupFiles);
            this.groupBox49.Location = new System.Drawing.Point(6, 507);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Size = new System.Drawing.Size(628, 139);
            this.groupBox49.TabIndex = 5;
            this.groupBox49.TabStop = false;
            this.groupBox49.Text = "文件保存选项";
            // 
            // chSavingBackupVesselFile
            // 
            this.chSavingBackupVesselFile.Location = new System.Drawing.Point(10, 20);
            this.chSavingBackupVesselFile.Name = "chSavingBackupVesselFile";
            this.chSavingBackupVesselFile.Size = new System.Drawing.Size(290, 20);
            this.chSavingBackupVesselFile.TabIndex = 0;
            this.chSavingBackupVesselFile.Text = "保存容器文件的备份副本";
            this.chSavingBackupVesselFile.UseVisualStyleBackColor = true;
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(306, 22);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(60, 20);
            this.label67.TabIndex = 1;
            this.label67.Text = "每一个";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbEveryTime
            // 
            this.cmbEveryTime.Items.AddRange(new object[] {
            "1 次保存",
            "5 次保存",
            "10 次保存"});
            this.cmbEveryTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEveryTime.FormattingEnabled = true;
            this.cmbEveryTime.Location = new System.Drawing.Point(372, 20);
            this.cmbEveryTime.Name = "cmbEveryTime";
            this.cmbEveryTime.Size = new System.Drawing.Size(120, 21);
            this.cmbEveryTime.TabIndex = 2;
            // 
            // groupBox50
            // 
            this.groupBox50.Controls.Add(this.btnBackupFileDirectory);
            this.groupBox50.Location = new System.Drawing.Point(10, 47);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Size = new System.Drawing.Size(608, 53);
            this.groupBox50.TabIndex = 3;
            this.groupBox50.TabStop = false;
            this.groupBox50.Text = "备份目录";
            // 
            // btnBackupFileDirectory
            // 
            this.btnBackupFileDirectory.Location = new System.Drawing.Point(10, 20);
            this.btnBackupFileDirectory.Name = "btnBackupFileDirectory";
            this.btnBackupFileDirectory.Size = new System.Drawing.Size(530, 23);
            this.btnBackupFileDirectory.TabIndex = 0;
            this.btnBackupFileDirectory.Text = "备份文件目录";
            this.btnBackupFileDirectory.UseVisualStyleBackColor = true;
            // 
            // btnEraseAllBackupFiles
            // 
            this.btnEraseAllBackupFiles.Location = new System.Drawing.Point(10, 106);
            this.btnEraseAllBackupFiles.Name = "btnEraseAllBackupFiles";
            this.btnEraseAllBackupFiles.Size = new System.Drawing.Size(220, 23);
            this.btnEraseAllBackupFiles.TabIndex = 4;
            this.btnEraseAllBackupFiles.Text = "删除所有备份容器文件";
            this.btnEraseAllBackupFiles.UseVisualStyleBackColor = true;
            // 
            // groupBox51
            // 
            this.groupBox51.Controls.Add(this.chExportXMLRun);
            this.groupBox51.Controls.Add(this.chExportXMLCoster);
            this.groupBox51.Controls.Add(this.chExportDrafter);
            this.groupBox51.Location = new System.Drawing.Point(6, 652);
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.Size = new System.Drawing.Size(628, 102);
            this.groupBox51.TabIndex = 6;
            this.groupBox51.TabStop = false;
            this.groupBox51.Text = "自动导出";
            // 
            // chExportXMLRun
            // 
            this.chExportXMLRun.Location = new System.Drawing.Point(10, 20);
            this.chExportXMLRun.Name = "chExportXMLRun";
            this.chExportXMLRun.Size = new System.Drawing.Size(608, 20);
            this.chExportXMLRun.TabIndex = 0;
            this.chExportXMLRun.Text = "运行规范计算时导出到 XML (F3)";
            this.chExportXMLRun.UseVisualStyleBackColor = true;
            // 
            // chExportXMLCoster
            // 
            this.chExportXMLCoster.Location = new System.Drawing.Point(10, 46);
            this.chExportXMLCoster.Name = "chExportXMLCoster";
            this.chExportXMLCoster.Size = new System.Drawing.Size(608, 20);
            this.chExportXMLCoster.TabIndex = 1;
            this.chExportXMLCoster.Text = "导出为 XML/Coster";
            this.chExportXMLCoster.UseVisualStyleBackColor = true;
            // 
            // chExportDrafter
            // 
            this.chExportDrafter.Location = new System.Drawing.Point(10, 72);
            this.chExportDrafter.Name = "chExportDrafter";
            this.chExportDrafter.Size = new System.Drawing.Size(608, 20);
            this.chExportDrafter.TabIndex = 2;
            this.chExportDrafter.Text = "导出到绘图器";
            this.chExportDrafter.UseVisualStyleBackColor = true;
            // 
            // pnlGeneralArrangement
            // 
            this.pnlGeneralArrangement.Controls.Add(this.chCreateGeneralArrangement);
            this.pnlGeneralArrangement.Controls.Add(this.label68);
            this.pnlGeneralArrangement.Controls.Add(this.cmbDesignCondition);
            this.pnlGeneralArrangement.Controls.Add(this.label79);
            this.pnlGeneralArrangement.Controls.Add(this.label80);
            this.pnlGeneralArrangement.Controls.Add(this.label69);
            this.pnlGeneralArrangement.Controls.Add(this.txtShellRadiography);
            this.pnlGeneralArrangement.Controls.Add(this.txtTubeRadiography);
            this.pnlGeneralArrangement.Controls.Add(this.label70);
            this.pnlGeneralArrangement.Controls.Add(this.txtShellHeatTreatment);
            this.pnlGeneralArrangement.Controls.Add(this.txtTubeHeatTreatment);
            this.pnlGeneralArrangement.Controls.Add(this.groupBox53);
            this.pnlGeneralArrangement.Controls.Add(this.groupBox52);
            this.pnlGeneralArrangement.Controls.Add(this.groupBox54);
            this.pnlGeneralArrangement.Controls.Add(this.groupBox55);
            this.pnlGeneralArrangement.AutoScroll = true;
            this.pnlGeneralArrangement.Location = new System.Drawing.Point(226, 12);
            this.pnlGeneralArrangement.Name = "pnlGeneralArrangement";
            this.pnlGeneralArrangement.Size = new System.Drawing.Size(660, 560);
            this.pnlGeneralArrangement.TabIndex = 12;
            this.pnlGeneralArrangement.Visible = false;
            // 
            // chCreateGeneralArrangement
            // 
            this.chCreateGeneralArrangement.Location = new System.Drawing.Point(6, 6);
            this.chCreateGeneralArrangement.Name = "chCreateGeneralArrangement";
            this.chCreateGeneralArrangement.Size = new System.Drawing.Size(628, 20);
            this.chCreateGeneralArrangement.TabIndex = 0;
            this.chCreateGeneralArrangement.Text = "创建整体布置图";
            this.chCreateGeneralArrangement.UseVisualStyleBackColor = true;
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(6, 34);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(150, 20);
            this.label68.TabIndex = 1;
            this.label68.Text = "设计条件";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDesignCondition
            // 
            this.cmbDesignCondition.Items.AddRange(new object[] {
            "内压",
            "外压",
            "内压和外压"});
            this.cmbDesignCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDesignCondition.FormattingEnabled = true;
            this.cmbDesignCondition.Location = new System.Drawing.Point(162, 32);
            this.cmbDesignCondition.Name = "cmbDesignCondition";
            this.cmbDesignCondition.Size = new System.Drawing.Size(200, 21);
            this.cmbDesignCondition.TabIndex = 2;
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(156, 61);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(150, 20);
            this.label79.TabIndex = 3;
            this.label79.Text = "壳体";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(312, 61);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(150, 20);
            this.label80.TabIndex = 4;
            this.label80.Text = "管子";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(6, 87);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(150, 20);
            this.label69.TabIndex = 5;
            this.label69.Text = "射线照相测试";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtShellRadiography
            // 
            this.txtShellRadiography.Location = new System.Drawing.Point(162, 85);
            this.txtShellRadiography.Name = "txtShellRadiography";
            this.txtShellRadiography.Size = new System.Drawing.Size(150, 20);
            this.txtShellRadiography.TabIndex = 6;
            this.txtShellRadiography.Text = "";
            this.txtShellRadiography.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtShellRadiography.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtTubeRadiography
            // 
            this.txtTubeRadiography.Location = new System.Drawing.Point(318, 85);
            this.txtTubeRadiography.Name = "txtTubeRadiography";
            this.txtTubeRadiography.Size = new System.Drawing.Size(150, 20);
            this.txtTubeRadiography.TabIndex = 7;
            this.txtTubeRadiography.Text = "";
            this.txtTubeRadiography.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtTubeRadiography.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(6, 113);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(150, 20);
            this.label70.TabIndex = 8;
            this.label70.Text = "需要热处理";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtShellHeatTreatment
            // 
            this.txtShellHeatTreatment.Location = new System.Drawing.Point(162, 111);
            this.txtShellHeatTreatment.Name = "txtShellHeatTreatment";
            this.txtShellHeatTreatment.Size = new System.Drawing.Size(150, 20);
            this.txtShellHeatTreatment.TabIndex = 9;
            this.txtShellHeatTreatment.Text = "";
            this.txtShellHeatTreatment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtShellHeatTreatment.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtTubeHeatTreatment
            // 
            this.txtTubeHeatTreatment.Location = new System.Drawing.Point(318, 111);
            this.txtTubeHeatTreatment.Name = "txtTubeHeatTreatment";
            this.txtTubeHeatTreatment.Size = new System.Drawing.Size(150, 20);
            this.txtTubeHeatTreatment.TabIndex = 10;
            this.txtTubeHeatTreatment.Text = "";
            this.txtTubeHeatTreatment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtTubeHeatTreatment.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // groupBox53
            // 
            this.groupBox53.Controls.Add(this.txtCompanyName);
            this.groupBox53.Controls.Add(this.txtCompanyStreet);
            this.groupBox53.Controls.Add(this.txtCompanyState);
            this.groupBox53.Controls.Add(this.txtGeneralArrangement);
            this.groupBox53.Controls.Add(this.txtDWNBY);
            this.groupBox53.Controls.Add(this.txtCHKBY);
            this.groupBox53.Controls.Add(this.txtDate);
            this.groupBox53.Controls.Add(this.txtDWGNO);
            this.groupBox53.Controls.Add(this.txtDrawingNO);
            this.groupBox53.Controls.Add(this.txtRev);
            this.groupBox53.Controls.Add(this.txtRevisionNO);
            this.groupBox53.Controls.Add(this.cmbASMECode);
            this.groupBox53.Controls.Add(this.cmbTEMAType);
            this.groupBox53.Controls.Add(this.cmbTEMASize);
            this.groupBox53.Controls.Add(this.cmbTEMAClass);
            this.groupBox53.Location = new System.Drawing.Point(6, 137);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Size = new System.Drawing.Size(628, 207);
            this.groupBox53.TabIndex = 11;
            this.groupBox53.TabStop = false;
            this.groupBox53.Text = "标题栏";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(10, 20);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(560, 20);
            this.txtCompanyName.TabIndex = 0;
            this.txtCompanyName.Text = "";
            this.txtCompanyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCompanyName.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtCompanyStreet
            // 
            this.txtCompanyStreet.Location = new System.Drawing.Point(10, 46);
            this.txtCompanyStreet.Name = "txtCompanyStreet";
            this.txtCompanyStreet.Size = new System.Drawing.Size(560, 20);
            this.txtCompanyStreet.TabIndex = 1;
            this.txtCompanyStreet.Text = "";
            this.txtCompanyStreet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCompanyStreet.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtCompanyState
            // 
            this.txtCompanyState.Location = new System.Drawing.Point(10, 72);
            this.txtCompanyState.Name = "txtCompanyState";
            this.txtCompanyState.Size = new System.Drawing.Size(560, 20);
            this.txtCompanyState.TabIndex = 2;
            this.txtCompanyState.Text = "";
            this.txtCompanyState.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCompanyState.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtGeneralArrangement
            // 
            this.txtGeneralArrangement.Location = new System.Drawing.Point(10, 98);
            this.txtGeneralArrangement.Name = "txtGeneralArrangement";
            this.txtGeneralArrangement.Size = new System.Drawing.Size(560, 20);
            this.txtGeneralArrangement.TabIndex = 3;
            this.txtGeneralArrangement.Text = "GENERAL ARRANGEMENT";
            this.txtGeneralArrangement.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtGeneralArrangement.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtDWNBY
            // 
            this.txtDWNBY.Location = new System.Drawing.Point(10, 124);
            this.txtDWNBY.Name = "txtDWNBY";
            this.txtDWNBY.Size = new System.Drawing.Size(130, 20);
            this.txtDWNBY.TabIndex = 4;
            this.txtDWNBY.Text = "DWN BY";
            this.txtDWNBY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtDWNBY.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtCHKBY
            // 
            this.txtCHKBY.Location = new System.Drawing.Point(146, 124);
            this.txtCHKBY.Name = "txtCHKBY";
            this.txtCHKBY.Size = new System.Drawing.Size(130, 20);
            this.txtCHKBY.TabIndex = 5;
            this.txtCHKBY.Text = "CHK BY";
            this.txtCHKBY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCHKBY.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(282, 124);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(130, 20);
            this.txtDate.TabIndex = 6;
            this.txtDate.Text = "DATE";
            this.txtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtDate.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtDWGNO
            // 
            this.txtDWGNO.Location = new System.Drawing.Point(10, 150);
            this.txtDWGNO.Name = "txtDWGNO";
            this.txtDWGNO.Size = new System.Drawing.Size(130, 20);
            this.txtDWGNO.TabIndex = 7;
            this.txtDWGNO.Text = "DWG NO";
            this.txtDWGNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtDWGNO.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtDrawingNO
            // 
            this.txtDrawingNO.Location = new System.Drawing.Point(146, 150);
            this.txtDrawingNO.Name = "txtDrawingNO";
            this.txtDrawingNO.Size = new System.Drawing.Size(130, 20);
            this.txtDrawingNO.TabIndex = 8;
            this.txtDrawingNO.Text = "";
            this.txtDrawingNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtDrawingNO.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtRev
            // 
            this.txtRev.Location = new System.Drawing.Point(282, 150);
            this.txtRev.Name = "txtRev";
            this.txtRev.Size = new System.Drawing.Size(130, 20);
            this.txtRev.TabIndex = 9;
            this.txtRev.Text = "REV";
            this.txtRev.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtRev.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtRevisionNO
            // 
            this.txtRevisionNO.Location = new System.Drawing.Point(418, 150);
            this.txtRevisionNO.Name = "txtRevisionNO";
            this.txtRevisionNO.Size = new System.Drawing.Size(130, 20);
            this.txtRevisionNO.TabIndex = 10;
            this.txtRevisionNO.Text = "0";
            this.txtRevisionNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtRevisionNO.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // cmbASMECode
            // 
            this.cmbASMECode.Items.AddRange(new object[] {
            "1995年版",
            "1995 版，A95 附录",
            "1995 版，A96 附录",
            "1995 版，A97 附录",
            "1998 版，A98 附录",
            "1998 版，A99 附录",
            "1998 版，A00 附录",
            "2001年版",
            "2001 版，A02 附录",
            "2001 版，A03 附录",
            "2004年版",
            "2004 版，A05 附录",
            "2004 版，A06 附录",
            "2007年版",
            "2007 版，A08 附录",
            "2007 版，A09 附录",
            "2010年版",
            "2010 版，A11 附录",
            "2013年版",
            "2021年版",
            "2025年版"});
            this.cmbASMECode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbASMECode.FormattingEnabled = true;
            this.cmbASMECode.Location = new System.Drawing.Point(10, 176);
            this.cmbASMECode.Name = "cmbASMECode";
            this.cmbASMECode.Size = new System.Drawing.Size(180, 21);
            this.cmbASMECode.TabIndex = 11;
            // 
            // cmbTEMAType
            // 
            this.cmbTEMAType.Items.AddRange(new object[] {
            "AES",
            "AEU",
            "AEW",
            "AKT",
            "AKU",
            "BEM",
            "BES",
            "BEU",
            "BKU",
            "NEN"});
            this.cmbTEMAType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTEMAType.FormattingEnabled = true;
            this.cmbTEMAType.Location = new System.Drawing.Point(196, 176);
            this.cmbTEMAType.Name = "cmbTEMAType";
            this.cmbTEMAType.Size = new System.Drawing.Size(120, 21);
            this.cmbTEMAType.TabIndex = 12;
            // 
            // cmbTEMASize
            // 
            this.cmbTEMASize.Items.AddRange(new object[] {
            "8-96",
            "10-120",
            "12-144",
            "15-180",
            "17-192",
            "19-192",
            "21-192",
            "23-192",
            "25-192"});
            this.cmbTEMASize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTEMASize.FormattingEnabled = true;
            this.cmbTEMASize.Location = new System.Drawing.Point(322, 176);
            this.cmbTEMASize.Name = "cmbTEMASize";
            this.cmbTEMASize.Size = new System.Drawing.Size(120, 21);
            this.cmbTEMASize.TabIndex = 13;
            // 
            // cmbTEMAClass
            // 
            this.cmbTEMAClass.Items.AddRange(new object[] {
            "R",
            "C",
            "B"});
            this.cmbTEMAClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTEMAClass.FormattingEnabled = true;
            this.cmbTEMAClass.Location = new System.Drawing.Point(448, 176);
            this.cmbTEMAClass.Name = "cmbTEMAClass";
            this.cmbTEMAClass.Size = new System.Drawing.Size(80, 21);
            this.cmbTEMAClass.TabIndex = 14;
            // 
            // groupBox52
            // 
            this.groupBox52.Controls.Add(this.txtBlockREVISION);
            this.groupBox52.Controls.Add(this.txtBlockREV);
            this.groupBox52.Controls.Add(this.txtBlockDESCRIPTION);
            this.groupBox52.Controls.Add(this.txtBlockDATE);
            this.groupBox52.Controls.Add(this.txtBlockRevisionInput);
            this.groupBox52.Controls.Add(this.txtBlockDESCRIPTIONInput);
            this.groupBox52.Controls.Add(this.txtBlockDateInput);
            this.groupBox52.Location = new System.Drawing.Point(6, 350);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Size = new System.Drawing.Size(628, 102);
            this.groupBox52.TabIndex = 12;
            this.groupBox52.TabStop = false;
            this.groupBox52.Text = "修订图块";
            // 
            // txtBlockREVISION
            // 
            this.txtBlockREVISION.Location = new System.Drawing.Point(10, 20);
            this.txtBlockREVISION.Name = "txtBlockREVISION";
            this.txtBlockREVISION.Size = new System.Drawing.Size(560, 20);
            this.txtBlockREVISION.TabIndex = 0;
            this.txtBlockREVISION.Text = "REVISION";
            this.txtBlockREVISION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBlockREVISION.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtBlockREV
            // 
            this.txtBlockREV.Location = new System.Drawing.Point(10, 46);
            this.txtBlockREV.Name = "txtBlockREV";
            this.txtBlockREV.Size = new System.Drawing.Size(80, 20);
            this.txtBlockREV.TabIndex = 1;
            this.txtBlockREV.Text = "REV";
            this.txtBlockREV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBlockREV.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtBlockDESCRIPTION
            // 
            this.txtBlockDESCRIPTION.Location = new System.Drawing.Point(96, 46);
            this.txtBlockDESCRIPTION.Name = "txtBlockDESCRIPTION";
            this.txtBlockDESCRIPTION.Size = new System.Drawing.Size(360, 20);
            this.txtBlockDESCRIPTION.TabIndex = 2;
            this.txtBlockDESCRIPTION.Text = "DESCRIPTION";
            this.txtBlockDESCRIPTION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBlockDESCRIPTION.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtBlockDATE
            // 
            this.txtBlockDATE.Location = new System.Drawing.Point(462, 46);
            this.txtBlockDATE.Name = "txtBlockDATE";
            this.txtBlockDATE.Size = new System.Drawing.Size(110, 20);
            this.txtBlockDATE.TabIndex = 3;
            this.txtBlockDATE.Text = "DATE";
            this.txtBlockDATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBlockDATE.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtBlockRevisionInput
            // 
            this.txtBlockRevisionInput.Location = new System.Drawing.Point(10, 72);
            this.txtBlockRevisionInput.Name = "txtBlockRevisionInput";
            this.txtBlockRevisionInput.Size = new System.Drawing.Size(80, 20);
            this.txtBlockRevisionInput.TabIndex = 4;
            this.txtBlockRevisionInput.Text = "0";
            this.txtBlockRevisionInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBlockRevisionInput.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtBlockDESCRIPTIONInput
            // 
            this.txtBlockDESCRIPTIONInput.Location = new System.Drawing.Point(96, 72);
            this.txtBlockDESCRIPTIONInput.Name = "txtBlockDESCRIPTIONInput";
            this.txtBlockDESCRIPTIONInput.Size = new System.Drawing.Size(360, 20);
            this.txtBlockDESCRIPTIONInput.TabIndex = 5;
            this.txtBlockDESCRIPTIONInput.Text = "";
            this.txtBlockDESCRIPTIONInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBlockDESCRIPTIONInput.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtBlockDateInput
            // 
            this.txtBlockDateInput.Location = new System.Drawing.Point(462, 72);
            this.txtBlockDateInput.Name = "txtBlockDateInput";
            this.txtBlockDateInput.Size = new System.Drawing.Size(110, 20);
            this.txtBlockDateInput.TabIndex = 6;
            this.txtBlockDateInput.Text = "";
            this.txtBlockDateInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBlockDateInput.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // groupBox54
            // 
            this.groupBox54.Controls.Add(this.txtNozzleMark);
            this.groupBox54.Controls.Add(this.txtNozzleTag);
            this.groupBox54.Controls.Add(this.txtNozzleSizeSch);
            this.groupBox54.Controls.Add(this.txtNozzleSchedule);
            this.groupBox54.Controls.Add(this.txtNozzleFlange);
            this.groupBox54.Location = new System.Drawing.Point(6, 458);
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.Size = new System.Drawing.Size(628, 50);
            this.groupBox54.TabIndex = 13;
            this.groupBox54.TabStop = false;
            this.groupBox54.Text = "接管表";
            // 
            // txtNozzleMark
            // 
            this.txtNozzleMark.Location = new System.Drawing.Point(10, 20);
            this.txtNozzleMark.Name = "txtNozzleMark";
            this.txtNozzleMark.Size = new System.Drawing.Size(100, 20);
            this.txtNozzleMark.TabIndex = 0;
            this.txtNozzleMark.Text = "MARK";
            this.txtNozzleMark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtNozzleMark.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtNozzleTag
            // 
            this.txtNozzleTag.Location = new System.Drawing.Point(116, 20);
            this.txtNozzleTag.Name = "txtNozzleTag";
            this.txtNozzleTag.Size = new System.Drawing.Size(120, 20);
            this.txtNozzleTag.TabIndex = 1;
            this.txtNozzleTag.Text = "SERVICE";
            this.txtNozzleTag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtNozzleTag.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtNozzleSizeSch
            // 
            this.txtNozzleSizeSch.Location = new System.Drawing.Point(242, 20);
            this.txtNozzleSizeSch.Name = "txtNozzleSizeSch";
            this.txtNozzleSizeSch.Size = new System.Drawing.Size(100, 20);
            this.txtNozzleSizeSch.TabIndex = 2;
            this.txtNozzleSizeSch.Text = "SIZE";
            this.txtNozzleSizeSch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtNozzleSizeSch.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtNozzleSchedule
            // 
            this.txtNozzleSchedule.Location = new System.Drawing.Point(348, 20);
            this.txtNozzleSchedule.Name = "txtNozzleSchedule";
            this.txtNozzleSchedule.Size = new System.Drawing.Size(100, 20);
            this.txtNozzleSchedule.TabIndex = 3;
            this.txtNozzleSchedule.Text = "SCH";
            this.txtNozzleSchedule.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtNozzleSchedule.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtNozzleFlange
            // 
            this.txtNozzleFlange.Location = new System.Drawing.Point(454, 20);
            this.txtNozzleFlange.Name = "txtNozzleFlange";
            this.txtNozzleFlange.Size = new System.Drawing.Size(120, 20);
            this.txtNozzleFlange.TabIndex = 4;
            this.txtNozzleFlange.Text = "FLANGE";
            this.txtNozzleFlange.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtNozzleFlange.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // groupBox55
            // 
            this.groupBox55.Controls.Add(this.chDesignData);
            this.groupBox55.Controls.Add(this.chDimensions);
            this.groupBox55.Controls.Add(this.chNozzleTags);
            this.groupBox55.Controls.Add(this.chCenterLines);
            this.groupBox55.Location = new System.Drawing.Point(6, 514);
            this.groupBox55.Name = "groupBox55";
            this.groupBox55.Size = new System.Drawing.Size(628, 50);
            this.groupBox55.TabIndex = 14;
            this.groupBox55.TabStop = false;
            this.groupBox55.Text = "显示";
            // 
            // chDesignData
            // 
            this.chDesignData.Checked = true;
            this.chDesignData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chDesignData.Location = new System.Drawing.Point(10, 20);
            this.chDesignData.Name = "chDesignData";
            this.chDesignData.Size = new System.Drawing.Size(140, 20);
            this.chDesignData.TabIndex = 0;
            this.chDesignData.Text = "设计数据";
            this.chDesignData.UseVisualStyleBackColor = true;
            // 
            // chDimensions
            // 
            this.chDimensions.Checked = true;
            this.chDimensions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chDimensions.Location = new System.Drawing.Point(156, 20);
            this.chDimensions.Name = "chDimensions";
            this.chDimensions.Size = new System.Drawing.Size(140, 20);
            this.chDimensions.TabIndex = 1;
            this.chDimensions.Text = "尺寸";
            this.chDimensions.UseVisualStyleBackColor = true;
            // 
            // chNozzleTags
            // 
            this.chNozzleTags.Checked = true;
            this.chNozzleTags.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chNozzleTags.Location = new System.Drawing.Point(302, 20);
            this.chNozzleTags.Name = "chNozzleTags";
            this.chNozzleTags.Size = new System.Drawing.Size(140, 20);
            this.chNozzleTags.TabIndex = 2;
            this.chNozzleTags.Text = "接管标签";
            this.chNozzleTags.UseVisualStyleBackColor = true;
            // 
            // chCenterLines
            // 
            this.chCenterLines.Checked = true;
            this.chCenterLines.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCenterLines.Location = new System.Drawing.Point(448, 20);
            this.chCenterLines.Name = "chCenterLines";
            this.chCenterLines.Size = new System.Drawing.Size(140, 20);
            this.chCenterLines.TabIndex = 3;
            this.chCenterLines.Text = "中心线";
            this.chCenterLines.UseVisualStyleBackColor = true;
            // 
            // pnl3DDisplay
            // 
            this.pnl3DDisplay.Controls.Add(this.chDrawAxes);
            this.pnl3DDisplay.Controls.Add(this.chLabelAxes);
            this.pnl3DDisplay.Controls.Add(this.label81);
            this.pnl3DDisplay.Controls.Add(this.txtFaces);
            this.pnl3DDisplay.Controls.Add(this.label82);
            this.pnl3DDisplay.Controls.Add(this.txtSegments);
            this.pnl3DDisplay.Controls.Add(this.button9);
            this.pnl3DDisplay.Controls.Add(this.button10);
            this.pnl3DDisplay.Controls.Add(this.button11);
            this.pnl3DDisplay.Controls.Add(this.button12);
            this.pnl3DDisplay.AutoScroll = true;
            this.pnl3DDisplay.Location = new System.Drawing.Point(226, 12);
            this.pnl3DDisplay.Name = "pnl3DDisplay";
            this.pnl3DDisplay.Size = new System.Drawing.Size(660, 560);
            this.pnl3DDisplay.TabIndex = 13;
            this.pnl3DDisplay.Visible = false;
            // 
            // chDrawAxes
            // 
            this.chDrawAxes.Checked = true;
            this.chDrawAxes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chDrawAxes.Location = new System.Drawing.Point(6, 6);
            this.chDrawAxes.Name = "chDrawAxes";
            this.chDrawAxes.Size = new System.Drawing.Size(200, 20);
            this.chDrawAxes.TabIndex = 0;
            this.chDrawAxes.Text = "图轴";
            this.chDrawAxes.UseVisualStyleBackColor = true;
            // 
            // chLabelAxes
            // 
            this.chLabelAxes.Checked = true;
            this.chLabelAxes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chLabelAxes.Location = new System.Drawing.Point(212, 6);
            this.chLabelAxes.Name = "chLabelAxes";
            this.chLabelAxes.Size = new System.Drawing.Size(200, 20);
            this.chLabelAxes.TabIndex = 1;
            this.chLabelAxes.Text = "标签轴";
            this.chLabelAxes.UseVisualStyleBackColor = true;
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(6, 34);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(150, 20);
            this.label81.TabIndex = 2;
            this.label81.Text = "面";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFaces
            // 
            this.txtFaces.Location = new System.Drawing.Point(162, 32);
            this.txtFaces.Name = "txtFaces";
            this.txtFaces.Size = new System.Drawing.Size(80, 20);
            this.txtFaces.TabIndex = 3;
            this.txtFaces.Text = "16";
            this.txtFaces.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFaces.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtFaces.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtFaces.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(6, 60);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(150, 20);
            this.label82.TabIndex = 4;
            this.label82.Text = "片段";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSegments
            // 
            this.txtSegments.Location = new System.Drawing.Point(162, 58);
            this.txtSegments.Name = "txtSegments";
            this.txtSegments.Size = new System.Drawing.Size(80, 20);
            this.txtSegments.TabIndex = 5;
            this.txtSegments.Text = "36";
            this.txtSegments.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSegments.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtSegments.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtSegments.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(6, 84);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(140, 23);
            this.button9.TabIndex = 6;
            this.button9.Text = "背景颜色...";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(152, 84);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(140, 23);
            this.button10.TabIndex = 7;
            this.button10.Text = "组件颜色...";
            this.button10.UseVisualStyleBackColor = true;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(298, 84);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(140, 23);
            this.button11.TabIndex = 8;
            this.button11.Text = "选中颜色...";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(444, 84);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(140, 23);
            this.button12.TabIndex = 9;
            this.button12.Text = "坐标轴颜色...";
            this.button12.UseVisualStyleBackColor = true;
            // 
            // pnlUpdates
            // 
            this.pnlUpdates.Controls.Add(this.groupBox56);
            this.pnlUpdates.Controls.Add(this.groupBox57);
            this.pnlUpdates.AutoScroll = true;
            this.pnlUpdates.Location = new System.Drawing.Point(226, 12);
            this.pnlUpdates.Name = "pnlUpdates";
            this.pnlUpdates.Size = new System.Drawing.Size(660, 560);
            this.pnlUpdates.TabIndex = 14;
            this.pnlUpdates.Visible = false;
            // 
            // groupBox56
            // 
            this.groupBox56.Controls.Add(this.chCheckProgramUpdatesStartup);
            this.groupBox56.Location = new System.Drawing.Point(6, 6);
            this.groupBox56.Name = "groupBox56";
            this.groupBox56.Size = new System.Drawing.Size(628, 50);
            this.groupBox56.TabIndex = 0;
            this.groupBox56.TabStop = false;
            this.groupBox56.Text = "程序更新";
            // 
            // chCheckProgramUpdatesStartup
            // 
            this.chCheckProgramUpdatesStartup.Checked = true;
            this.chCheckProgramUpdatesStartup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCheckProgramUpdatesStartup.Location = new System.Drawing.Point(10, 20);
            this.chCheckProgramUpdatesStartup.Name = "chCheckProgramUpdatesStartup";
            this.chCheckProgramUpdatesStartup.Size = new System.Drawing.Size(608, 20);
            this.chCheckProgramUpdatesStartup.TabIndex = 0;
            this.chCheckProgramUpdatesStartup.Text = "启动时检查程序更新";
            this.chCheckProgramUpdatesStartup.UseVisualStyleBackColor = true;
            // 
            // groupBox57
            // 
            this.groupBox57.Controls.Add(this.chDoNotShowKeyUpdateReminder);
            this.groupBox57.Location = new System.Drawing.Point(6, 62);
            this.groupBox57.Name = "groupBox57";
            this.groupBox57.Size = new System.Drawing.Size(628, 50);
            this.groupBox57.TabIndex = 1;
            this.groupBox57.TabStop = false;
            this.groupBox57.Text = "提醒";
            // 
            // chDoNotShowKeyUpdateReminder
            // 
            this.chDoNotShowKeyUpdateReminder.Location = new System.Drawing.Point(10, 20);
            this.chDoNotShowKeyUpdateReminder.Name = "chDoNotShowKeyUpdateReminder";
            this.chDoNotShowKeyUpdateReminder.Size = new System.Drawing.Size(608, 20);
            this.chDoNotShowKeyUpdateReminder.TabIndex = 0;
            this.chDoNotShowKeyUpdateReminder.Text = "不显示密钥更新提醒";
            this.chDoNotShowKeyUpdateReminder.UseVisualStyleBackColor = true;
            // 
            // pnlReportGeneral
            // 
            this.pnlReportGeneral.Controls.Add(this.groupBox58);
            this.pnlReportGeneral.Controls.Add(this.groupBox59);
            this.pnlReportGeneral.Controls.Add(this.groupBox61);
            this.pnlReportGeneral.Controls.Add(this.groupBox62);
            this.pnlReportGeneral.AutoScroll = true;
            this.pnlReportGeneral.Location = new System.Drawing.Point(226, 12);
            this.pnlReportGeneral.Name = "pnlReportGeneral";
            this.pnlReportGeneral.Size = new System.Drawing.Size(660, 560);
            this.pnlReportGeneral.TabIndex = 15;
            this.pnlReportGeneral.Visible = false;
            // 
            // groupBox58
            // 
            this.groupBox58.Controls.Add(this.btnSelectAllComponent);
            this.groupBox58.Controls.Add(this.chkCylinders);
            this.groupBox58.Controls.Add(this.chkHeads);
            this.groupBox58.Controls.Add(this.chkNozzles);
            this.groupBox58.Controls.Add(this.chkSaddles);
            this.groupBox58.Controls.Add(this.chkSkirts);
            this.groupBox58.Controls.Add(this.chkBaseRings);
            this.groupBox58.Controls.Add(this.chkTransitions);
            this.groupBox58.Controls.Add(this.chkSupportLegs);
            this.groupBox58.Controls.Add(this.chkRingGirder);
            this.groupBox58.Controls.Add(this.chkLiftLugs);
            this.groupBox58.Location = new System.Drawing.Point(6, 6);
            this.groupBox58.Name = "groupBox58";
            this.groupBox58.Size = new System.Drawing.Size(628, 157);
            this.groupBox58.TabIndex = 0;
            this.groupBox58.TabStop = false;
            this.groupBox58.Text = "组件";
            // 
            // btnSelectAllComponent
            // 
            this.btnSelectAllComponent.Location = new System.Drawing.Point(10, 20);
            this.btnSelectAllComponent.Name = "btnSelectAllComponent";
            this.btnSelectAllComponent.Size = new System.Drawing.Size(120, 23);
            this.btnSelectAllComponent.TabIndex = 0;
            this.btnSelectAllComponent.Text = "全选";
            this.btnSelectAllComponent.UseVisualStyleBackColor = true;
            this.btnSelectAllComponent.Click += new System.EventHandler(this.btnSelectAllComponent_Click);
            // 
            // chkCylinders
            // 
            this.chkCylinders.Location = new System.Drawing.Point(10, 49);
            this.chkCylinders.Name = "chkCylinders";
            this.chkCylinders.Size = new System.Drawing.Size(180, 20);
            this.chkCylinders.TabIndex = 1;
            this.chkCylinders.Text = "筒体";
            this.chkCylinders.UseVisualStyleBackColor = true;
            // 
            // chkHeads
            // 
            this.chkHeads.Location = new System.Drawing.Point(196, 49);
            this.chkHeads.Name = "chkHeads";
            this.chkHeads.Size = new System.Drawing.Size(180, 20);
            this.chkHeads.TabIndex = 2;
            this.chkHeads.Text = "封头";
            this.chkHeads.UseVisualStyleBackColor = true;
            // 
            // chkNozzles
            // 
            this.chkNozzles.Location = new System.Drawing.Point(382, 49);
            this.chkNozzles.Name = "chkNozzles";
            this.chkNozzles.Size = new System.Drawing.Size(180, 20);
            this.chkNozzles.TabIndex = 3;
            this.chkNozzles.Text = "接管";
            this.chkNozzles.UseVisualStyleBackColor = true;
            // 
            // chkSaddles
            // 
            this.chkSaddles.Location = new System.Drawing.Point(10, 75);
            this.chkSaddles.Name = "chkSaddles";
            this.chkSaddles.Size = new System.Drawing.Size(180, 20);
            this.chkSaddles.TabIndex = 4;
            this.chkSaddles.Text = "鞍座";
            this.chkSaddles.UseVisualStyleBackColor = true;
            // 
            // chkSkirts
            // 
            this.chkSkirts.Location = new System.Drawing.Point(196, 75);
            this.chkSkirts.Name = "chkSkirts";
            this.chkSkirts.Size = new System.Drawing.Size(180, 20);
            this.chkSkirts.TabIndex = 5;
            this.chkSkirts.Text = "裙座";
            this.chkSkirts.UseVisualStyleBackColor = true;
            // 
            // chkBaseRings
            // 
            this.chkBaseRings.Location = new System.Drawing.Point(382, 75);
            this.chkBaseRings.Name = "chkBaseRings";
            this.chkBaseRings.Size = new System.Drawing.Size(180, 20);
            this.chkBaseRings.TabIndex = 6;
            this.chkBaseRings.Text = "基础环";
            this.chkBaseRings.UseVisualStyleBackColor = true;
            // 
            // chkTransitions
            // 
            this.chkTransitions.Location = new System.Drawing.Point(10, 101);
            this.chkTransitions.Name = "chkTransitions";
            this.chkTransitions.Size = new System.Drawing.Size(180, 20);
            this.chkTransitions.TabIndex = 7;
            this.chkTransitions.Text = "过渡段";
            this.chkTransitions.UseVisualStyleBackColor = true;
            // 
            // chkSupportLegs
            // 
            this.chkSupportLegs.Location = new System.Drawing.Point(196, 101);
            this.chkSupportLegs.Name = "chkSupportLegs";
            this.chkSupportLegs.Size = new System.Drawing.Size(180, 20);
            this.chkSupportLegs.TabIndex = 8;
            this.chkSupportLegs.Text = "支撑腿";
            this.chkSupportLegs.UseVisualStyleBackColor = true;
            // 
            // chkRingGirder
            // 
            this.chkRingGirder.Location = new System.Drawing.Point(382, 101);
            this.chkRingGirder.Name = "chkRingGirder";
            this.chkRingGirder.Size = new System.Drawing.Size(180, 20);
            this.chkRingGirder.TabIndex = 9;
            this.chkRingGirder.Text = "环梁";
            this.chkRingGirder.UseVisualStyleBackColor = true;
            // 
            // chkLiftLugs
            // 
            this.chkLiftLugs.Location = new System.Drawing.Point(10, 127);
            this.chkLiftLugs.Name = "chkLiftLugs";
            this.chkLiftLugs.Size = new System.Drawing.Size(180, 20);
            this.chkLiftLugs.TabIndex = 10;
            this.chkLiftLugs.Text = "吊耳";
            this.chkLiftLugs.UseVisualStyleBackColor = true;
            // 
            // groupBox59
            // 
            this.groupBox59.Controls.Add(this.btnSelectAllHx);
            this.groupBox59.Controls.Add(this.groupBox60);
            this.groupBox59.Location = new System.Drawing.Point(6, 169);
            this.groupBox59.Name = "groupBox59";
            this.groupBox59.Size = new System.Drawing.Size(628, 161);
            this.groupBox59.TabIndex = 1;
            this.groupBox59.TabStop = false;
            this.groupBox59.Text = "换热器";
            // 
            // btnSelectAllHx
            // 
            this.btnSelectAllHx.Location = new System.Drawing.Point(10, 20);
            this.btnSelectAllHx.Name = "btnSelectAllHx";
            this.btnSelectAllHx.Size = new System.Drawing.Size(120, 23);
            this.btnSelectAllHx.TabIndex = 0;
            this.btnSelectAllHx.Text = "全选";
            this.btnSelectAllHx.UseVisualStyleBackColor = true;
            this.btnSelectAllHx.Click += new System.EventHandler(this.btnSelectAllHX_Click);
            // 
            // groupBox60
            // 
            this.groupBox60.Controls.Add(this.chkShellTube);
            this.groupBox60.Controls.Add(this.chkTubesheet);
            this.groupBox60.Controls.Add(this.chkExpansionJoints);
            this.groupBox60.Controls.Add(this.chkMomentsJunctions);
            this.groupBox60.Controls.Add(this.chkAnnularPlateElementStresses);
            this.groupBox60.Controls.Add(this.chkCylinderElementStresses);
            this.groupBox60.Location = new System.Drawing.Point(10, 49);
            this.groupBox60.Name = "groupBox60";
            this.groupBox60.Size = new System.Drawing.Size(608, 102);
            this.groupBox60.TabIndex = 1;
            this.groupBox60.TabStop = false;
            this.groupBox60.Text = "计算";
            // 
            // chkShellTube
            // 
            this.chkShellTube.Location = new System.Drawing.Point(10, 20);
            this.chkShellTube.Name = "chkShellTube";
            this.chkShellTube.Size = new System.Drawing.Size(260, 20);
            this.chkShellTube.TabIndex = 0;
            this.chkShellTube.Text = "管壳式";
            this.chkShellTube.UseVisualStyleBackColor = true;
            // 
            // chkTubesheet
            // 
            this.chkTubesheet.Location = new System.Drawing.Point(276, 20);
            this.chkTubesheet.Name = "chkTubesheet";
            this.chkTubesheet.Size = new System.Drawing.Size(260, 20);
            this.chkTubesheet.TabIndex = 1;
            this.chkTubesheet.Text = "管板";
            this.chkTubesheet.UseVisualStyleBackColor = true;
            // 
            // chkExpansionJoints
            // 
            this.chkExpansionJoints.Location = new System.Drawing.Point(10, 46);
            this.chkExpansionJoints.Name = "chkExpansionJoints";
            this.chkExpansionJoints.Size = new System.Drawing.Size(260, 20);
            this.chkExpansionJoints.TabIndex = 2;
            this.chkExpansionJoints.Text = "膨胀节";
            this.chkExpansionJoints.UseVisualStyleBackColor = true;
            // 
            // chkMomentsJunctions
            // 
            this.chkMomentsJunctions.Location = new System.Drawing.Point(276, 46);
            this.chkMomentsJunctions.Name = "chkMomentsJunctions";
            this.chkMomentsJunctions.Size = new System.Drawing.Size(260, 20);
            this.chkMomentsJunctions.TabIndex = 3;
            this.chkMomentsJunctions.Text = "连接处弯矩";
            this.chkMomentsJunctions.UseVisualStyleBackColor = true;
            // 
            // chkAnnularPlateElementStresses
            // 
            this.chkAnnularPlateElementStresses.Location = new System.Drawing.Point(10, 72);
            this.chkAnnularPlateElementStresses.Name = "chkAnnularPlateElementStresses";
            this.chkAnnularPlateElementStresses.Size = new System.Drawing.Size(260, 20);
            this.chkAnnularPlateElementStresses.TabIndex = 4;
            this.chkAnnularPlateElementStresses.Text = "环板单元应力";
            this.chkAnnularPlateElementStresses.UseVisualStyleBackColor = true;
            // 
            // chkCylinderElementStresses
            // 
            this.chkCylinderElementStresses.Location = new System.Drawing.Point(276, 72);
            this.chkCylinderElementStresses.Name = "chkCylinderElementStresses";
            this.chkCylinderElementStresses.Size = new System.Drawing.Size(260, 20);
            this.chkCylinderElementStresses.TabIndex = 5;
            this.chkCylinderElementStresses.Text = "筒体单元应力";
            this.chkCylinderElementStresses.UseVisualStyleBackColor = true;
            // 
            // groupBox61
            // 
            this.groupBox61.Controls.Add(this.chOmitNotes);
            this.groupBox61.Controls.Add(this.chIncludeSurface);
            this.groupBox61.Controls.Add(this.chDisableScript);
            this.groupBox61.Controls.Add(this.chIncludeInternet);
            this.groupBox61.Controls.Add(this.chUseColored);
            this.groupBox61.Location = new System.Drawing.Point(6, 336);
            this.groupBox61.Name = "groupBox61";
            this.groupBox61.Size = new System.Drawing.Size(628, 154);
            this.groupBox61.TabIndex = 2;
            this.groupBox61.TabStop = false;
            this.groupBox61.Text = "选项";
            // 
            // chOmitNotes
            // 
            this.chOmitNotes.Location = new System.Drawing.Point(10, 20);
            this.chOmitNotes.Name = "chOmitNotes";
            this.chOmitNotes.Size = new System.Drawing.Size(608, 20);
            this.chOmitNotes.TabIndex = 0;
            this.chOmitNotes.Text = "省略注释";
            this.chOmitNotes.UseVisualStyleBackColor = true;
            // 
            // chIncludeSurface
            // 
            this.chIncludeSurface.Location = new System.Drawing.Point(10, 46);
            this.chIncludeSurface.Name = "chIncludeSurface";
            this.chIncludeSurface.Size = new System.Drawing.Size(608, 20);
            this.chIncludeSurface.TabIndex = 1;
            this.chIncludeSurface.Text = "包括表面积";
            this.chIncludeSurface.UseVisualStyleBackColor = true;
            // 
            // chDisableScript
            // 
            this.chDisableScript.Location = new System.Drawing.Point(10, 72);
            this.chDisableScript.Name = "chDisableScript";
            this.chDisableScript.Size = new System.Drawing.Size(608, 20);
            this.chDisableScript.TabIndex = 2;
            this.chDisableScript.Text = "禁用脚本";
            this.chDisableScript.UseVisualStyleBackColor = true;
            // 
            // chIncludeInternet
            // 
            this.chIncludeInternet.Location = new System.Drawing.Point(10, 98);
            this.chIncludeInternet.Name = "chIncludeInternet";
            this.chIncludeInternet.Size = new System.Drawing.Size(608, 20);
            this.chIncludeInternet.TabIndex = 3;
            this.chIncludeInternet.Text = "包括互联网链接";
            this.chIncludeInternet.UseVisualStyleBackColor = true;
            // 
            // chUseColored
            // 
            this.chUseColored.Location = new System.Drawing.Point(10, 124);
            this.chUseColored.Name = "chUseColored";
            this.chUseColored.Size = new System.Drawing.Size(608, 20);
            this.chUseColored.TabIndex = 4;
            this.chUseColored.Text = "使用彩色";
            this.chUseColored.UseVisualStyleBackColor = true;
            // 
            // groupBox62
            // 
            this.groupBox62.Controls.Add(this.rdUG116e);
            this.groupBox62.Controls.Add(this.rdUserDefinedUG116);
            this.groupBox62.Controls.Add(this.cmbUserDefinedUG116);
            this.groupBox62.Location = new System.Drawing.Point(6, 496);
            this.groupBox62.Name = "groupBox62";
            this.groupBox62.Size = new System.Drawing.Size(628, 77);
            this.groupBox62.TabIndex = 3;
            this.groupBox62.TabStop = false;
            this.groupBox62.Text = "UG-116 标记";
            // 
            // rdUG116e
            // 
            this.rdUG116e.Checked = true;
            this.rdUG116e.Location = new System.Drawing.Point(10, 20);
            this.rdUG116e.Name = "rdUG116e";
            this.rdUG116e.Size = new System.Drawing.Size(200, 20);
            this.rdUG116e.TabIndex = 0;
            this.rdUG116e.Text = "UG-116(e)";
            this.rdUG116e.UseVisualStyleBackColor = true;
            // 
            // rdUserDefinedUG116
            // 
            this.rdUserDefinedUG116.Location = new System.Drawing.Point(10, 46);
            this.rdUserDefinedUG116.Name = "rdUserDefinedUG116";
            this.rdUserDefinedUG116.Size = new System.Drawing.Size(200, 20);
            this.rdUserDefinedUG116.TabIndex = 1;
            this.rdUserDefinedUG116.Text = "用户定义";
            this.rdUserDefinedUG116.UseVisualStyleBackColor = true;
            // 
            // cmbUserDefinedUG116
            // 
            this.cmbUserDefinedUG116.Items.AddRange(new object[] {
            "RT1",
            "RT2",
            "RT3",
            "RT4"});
            this.cmbUserDefinedUG116.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUserDefinedUG116.FormattingEnabled = true;
            this.cmbUserDefinedUG116.Location = new System.Drawing.Point(216, 46);
            this.cmbUserDefinedUG116.Name = "cmbUserDefinedUG116";
            this.cmbUserDefinedUG116.Size = new System.Drawing.Size(150, 21);
            this.cmbUserDefinedUG116.TabIndex = 2;
            // 
            // pnlPDFReports
            // 
            this.pnlPDFReports.Controls.Add(this.groupBox64);
            this.pnlPDFReports.Controls.Add(this.groupBox63);
            this.pnlPDFReports.Controls.Add(this.groupBox65);
            this.pnlPDFReports.Controls.Add(this.groupBox66);
            this.pnlPDFReports.Controls.Add(this.groupBox67);
            this.pnlPDFReports.Controls.Add(this.groupBox68);
            this.pnlPDFReports.AutoScroll = true;
            this.pnlPDFReports.Location = new System.Drawing.Point(226, 12);
            this.pnlPDFReports.Name = "pnlPDFReports";
            this.pnlPDFReports.Size = new System.Drawing.Size(660, 560);
            this.pnlPDFReports.TabIndex = 16;
            this.pnlPDFReports.Visible = false;
            // 
            // groupBox64
            // 
            this.groupBox64.Controls.Add(this.rdDisplayReportPDF);
            this.groupBox64.Controls.Add(this.rdDisplayReportHTML);
            this.groupBox64.Location = new System.Drawing.Point(6, 6);
            this.groupBox64.Name = "groupBox64";
            this.groupBox64.Size = new System.Drawing.Size(628, 50);
            this.groupBox64.TabIndex = 0;
            this.groupBox64.TabStop = false;
            this.groupBox64.Text = "显示报告";
            // 
            // rdDisplayReportPDF
            // 
            this.rdDisplayReportPDF.Checked = true;
            this.rdDisplayReportPDF.Location = new System.Drawing.Point(10, 20);
            this.rdDisplayReportPDF.Name = "rdDisplayReportPDF";
            this.rdDisplayReportPDF.Size = new System.Drawing.Size(150, 20);
            this.rdDisplayReportPDF.TabIndex = 0;
            this.rdDisplayReportPDF.Text = "PDF";
            this.rdDisplayReportPDF.UseVisualStyleBackColor = true;
            // 
            // rdDisplayReportHTML
            // 
            this.rdDisplayReportHTML.Location = new System.Drawing.Point(166, 20);
            this.rdDisplayReportHTML.Name = "rdDisplayReportHTML";
            this.rdDisplayReportHTML.Size = new System.Drawing.Size(150, 20);
            this.rdDisplayReportHTML.TabIndex = 1;
            this.rdDisplayReportHTML.Text = "HTML";
            this.rdDisplayReportHTML.UseVisualStyleBackColor = true;
            // 
            // groupBox63
            // 
            this.groupBox63.Controls.Add(this.chIncludeTableContentsPageNumbers);
            this.groupBox63.Location = new System.Drawing.Point(6, 62);
            this.groupBox63.Name = "groupBox63";
            this.groupBox63.Size = new System.Drawing.Size(628, 50);
            this.groupBox63.TabIndex = 1;
            this.groupBox63.TabStop = false;
            this.groupBox63.Text = "目录";
            // 
            // chIncludeTableContentsPageNumbers
            // 
            this.chIncludeTableContentsPageNumbers.Location = new System.Drawing.Point(10, 20);
            this.chIncludeTableContentsPageNumbers.Name = "chIncludeTableContentsPageNumbers";
            this.chIncludeTableContentsPageNumbers.Size = new System.Drawing.Size(608, 20);
            this.chIncludeTableContentsPageNumbers.TabIndex = 0;
            this.chIncludeTableContentsPageNumbers.Text = "目录包括页码";
            this.chIncludeTableContentsPageNumbers.UseVisualStyleBackColor = true;
            // 
            // groupBox65
            // 
            this.groupBox65.Controls.Add(this.label83);
            this.groupBox65.Controls.Add(this.cmbFontType);
            this.groupBox65.Controls.Add(this.label84);
            this.groupBox65.Controls.Add(this.cmbFontSize);
            this.groupBox65.Controls.Add(this.label85);
            this.groupBox65.Controls.Add(this.txtFontSize);
            this.groupBox65.Location = new System.Drawing.Point(6, 118);
            this.groupBox65.Name = "groupBox65";
            this.groupBox65.Size = new System.Drawing.Size(628, 104);
            this.groupBox65.TabIndex = 2;
            this.groupBox65.TabStop = false;
            this.groupBox65.Text = "字体";
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(10, 22);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(120, 20);
            this.label83.TabIndex = 0;
            this.label83.Text = "字体";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFontType
            // 
            this.cmbFontType.Items.AddRange(new object[] {
            "宋体",
            "Arial",
            "Times New Roman",
            "Courier New"});
            this.cmbFontType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontType.FormattingEnabled = true;
            this.cmbFontType.Location = new System.Drawing.Point(136, 20);
            this.cmbFontType.Name = "cmbFontType";
            this.cmbFontType.Size = new System.Drawing.Size(200, 21);
            this.cmbFontType.TabIndex = 1;
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(10, 49);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(120, 20);
            this.label84.TabIndex = 2;
            this.label84.Text = "字号";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFontSize
            // 
            this.cmbFontSize.Items.AddRange(new object[] {
            "10",
            "8",
            "9",
            "11",
            "12",
            "14"});
            this.cmbFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontSize.FormattingEnabled = true;
            this.cmbFontSize.Location = new System.Drawing.Point(136, 47);
            this.cmbFontSize.Name = "cmbFontSize";
            this.cmbFontSize.Size = new System.Drawing.Size(80, 21);
            this.cmbFontSize.TabIndex = 3;
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(10, 76);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(120, 20);
            this.label85.TabIndex = 4;
            this.label85.Text = "标题字号";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFontSize
            // 
            this.txtFontSize.Location = new System.Drawing.Point(136, 74);
            this.txtFontSize.Name = "txtFontSize";
            this.txtFontSize.Size = new System.Drawing.Size(80, 20);
            this.txtFontSize.TabIndex = 5;
            this.txtFontSize.Text = "14";
            this.txtFontSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFontSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtFontSize.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtFontSize.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // groupBox66
            // 
            this.groupBox66.Controls.Add(this.label86);
            this.groupBox66.Controls.Add(this.txtMarginsTop);
            this.groupBox66.Controls.Add(this.label87);
            this.groupBox66.Controls.Add(this.txtMarginsBottom);
            this.groupBox66.Controls.Add(this.label88);
            this.groupBox66.Controls.Add(this.txtMarginsLeft);
            this.groupBox66.Controls.Add(this.label89);
            this.groupBox66.Controls.Add(this.txtMarginsRight);
            this.groupBox66.Location = new System.Drawing.Point(6, 228);
            this.groupBox66.Name = "groupBox66";
            this.groupBox66.Size = new System.Drawing.Size(628, 50);
            this.groupBox66.TabIndex = 3;
            this.groupBox66.TabStop = false;
            this.groupBox66.Text = "页边距";
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(10, 22);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(40, 20);
            this.label86.TabIndex = 0;
            this.label86.Text = "上";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMarginsTop
            // 
            this.txtMarginsTop.Location = new System.Drawing.Point(56, 20);
            this.txtMarginsTop.Name = "txtMarginsTop";
            this.txtMarginsTop.Size = new System.Drawing.Size(60, 20);
            this.txtMarginsTop.TabIndex = 1;
            this.txtMarginsTop.Text = "10";
            this.txtMarginsTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtMarginsTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtMarginsTop.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtMarginsTop.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(122, 22);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(40, 20);
            this.label87.TabIndex = 2;
            this.label87.Text = "下";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMarginsBottom
            // 
            this.txtMarginsBottom.Location = new System.Drawing.Point(168, 20);
            this.txtMarginsBottom.Name = "txtMarginsBottom";
            this.txtMarginsBottom.Size = new System.Drawing.Size(60, 20);
            this.txtMarginsBottom.TabIndex = 3;
            this.txtMarginsBottom.Text = "10";
            this.txtMarginsBottom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtMarginsBottom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtMarginsBottom.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtMarginsBottom.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(234, 22);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(40, 20);
            this.label88.TabIndex = 4;
            this.label88.Text = "左";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMarginsLeft
            // 
            this.txtMarginsLeft.Location = new System.Drawing.Point(280, 20);
            this.txtMarginsLeft.Name = "txtMarginsLeft";
            this.txtMarginsLeft.Size = new System.Drawing.Size(60, 20);
            this.txtMarginsLeft.TabIndex = 5;
            this.txtMarginsLeft.Text = "10";
            this.txtMarginsLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtMarginsLeft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtMarginsLeft.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtMarginsLeft.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(346, 22);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(40, 20);
            this.label89.TabIndex = 6;
            this.label89.Text = "右";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMarginsRight
            // 
            this.txtMarginsRight.Location = new System.Drawing.Point(392, 20);
            this.txtMarginsRight.Name = "txtMarginsRight";
            this.txtMarginsRight.Size = new System.Drawing.Size(60, 20);
            this.txtMarginsRight.TabIndex = 7;
            this.txtMarginsRight.Text = "10";
            this.txtMarginsRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtMarginsRight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtMarginsRight.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtMarginsRight.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // groupBox67
            // 
            this.groupBox67.Controls.Add(this.cmbHeaderLeft);
            this.groupBox67.Controls.Add(this.cmbHeaderCenter);
            this.groupBox67.Controls.Add(this.cmbHeaderRight);
            this.groupBox67.Controls.Add(this.label91);
            this.groupBox67.Controls.Add(this.txtHeaderLeft);
            this.groupBox67.Controls.Add(this.txtHeaderCenter);
            this.groupBox67.Controls.Add(this.txtHeaderRight);
            this.groupBox67.Controls.Add(this.label92);
            this.groupBox67.Controls.Add(this.cmbFooterLeft);
            this.groupBox67.Controls.Add(this.cmbFooterCenter);
            this.groupBox67.Controls.Add(this.cmbFooterRight);
            this.groupBox67.Controls.Add(this.txtFooterLeft);
            this.groupBox67.Controls.Add(this.txtFooterCenter);
            this.groupBox67.Controls.Add(this.txtFooterRight);
            this.groupBox67.Controls.Add(this.label93);
            this.groupBox67.Controls.Add(this.txtImagePath);
            this.groupBox67.Controls.Add(this.button17);
            this.groupBox67.Controls.Add(this.label90);
            this.groupBox67.Controls.Add(this.cmbHeaderFooterFontSize);
            this.groupBox67.Location = new System.Drawing.Point(6, 284);
            this.groupBox67.Name = "groupBox67";
            this.groupBox67.Size = new System.Drawing.Size(628, 186);
            this.groupBox67.TabIndex = 4;
            this.groupBox67.TabStop = false;
            this.groupBox67.Text = "页眉和页脚";
            // 
            // cmbHeaderLeft
            // 
            this.cmbHeaderLeft.Items.AddRange(new object[] {
            "无",
            "文本",
            "页码",
            "日期",
            "时间",
            "文件名",
            "图片"});
            this.cmbHeaderLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeaderLeft.FormattingEnabled = true;
            this.cmbHeaderLeft.Location = new System.Drawing.Point(70, 20);
            this.cmbHeaderLeft.Name = "cmbHeaderLeft";
            this.cmbHeaderLeft.Size = new System.Drawing.Size(170, 21);
            this.cmbHeaderLeft.TabIndex = 0;
            // 
            // cmbHeaderCenter
            // 
            this.cmbHeaderCenter.Items.AddRange(new object[] {
            "无",
            "文本",
            "页码",
            "日期",
            "时间",
            "文件名",
            "图片"});
            this.cmbHeaderCenter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeaderCenter.FormattingEnabled = true;
            this.cmbHeaderCenter.Location = new System.Drawing.Point(246, 20);
            this.cmbHeaderCenter.Name = "cmbHeaderCenter";
            this.cmbHeaderCenter.Size = new System.Drawing.Size(170, 21);
            this.cmbHeaderCenter.TabIndex = 1;
            // 
            // cmbHeaderRight
            // 
            this.cmbHeaderRight.Items.AddRange(new object[] {
            "无",
            "文本",
            "页码",
            "日期",
            "时间",
            "文件名",
            "图片"});
            this.cmbHeaderRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeaderRight.FormattingEnabled = true;
            this.cmbHeaderRight.Location = new System.Drawing.Point(422, 20);
            this.cmbHeaderRight.Name = "cmbHeaderRight";
            this.cmbHeaderRight.Size = new System.Drawing.Size(170, 21);
            this.cmbHeaderRight.TabIndex = 2;
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(10, 49);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(60, 20);
            this.label91.TabIndex = 3;
            this.label91.Text = "页眉";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHeaderLeft
            // 
            this.txtHeaderLeft.Location = new System.Drawing.Point(76, 47);
            this.txtHeaderLeft.Name = "txtHeaderLeft";
            this.txtHeaderLeft.Size = new System.Drawing.Size(170, 20);
            this.txtHeaderLeft.TabIndex = 4;
            this.txtHeaderLeft.Text = "";
            this.txtHeaderLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHeaderLeft.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtHeaderCenter
            // 
            this.txtHeaderCenter.Location = new System.Drawing.Point(252, 47);
            this.txtHeaderCenter.Name = "txtHeaderCenter";
            this.txtHeaderCenter.Size = new System.Drawing.Size(170, 20);
            this.txtHeaderCenter.TabIndex = 5;
            this.txtHeaderCenter.Text = "";
            this.txtHeaderCenter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHeaderCenter.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtHeaderRight
            // 
            this.txtHeaderRight.Location = new System.Drawing.Point(428, 47);
            this.txtHeaderRight.Name = "txtHeaderRight";
            this.txtHeaderRight.Size = new System.Drawing.Size(170, 20);
            this.txtHeaderRight.TabIndex = 6;
            this.txtHeaderRight.Text = "";
            this.txtHeaderRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHeaderRight.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(10, 75);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(60, 20);
            this.label92.TabIndex = 7;
            this.label92.Text = "页脚";
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFooterLeft
            // 
            this.cmbFooterLeft.Items.AddRange(new object[] {
            "无",
            "文本",
            "页码",
            "日期",
            "时间",
            "文件名",
            "图片"});
            this.cmbFooterLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFooterLeft.FormattingEnabled = true;
            this.cmbFooterLeft.Location = new System.Drawing.Point(76, 73);
            this.cmbFooterLeft.Name = "cmbFooterLeft";
            this.cmbFooterLeft.Size = new System.Drawing.Size(170, 21);
            this.cmbFooterLeft.TabIndex = 8;
            // 
            // cmbFooterCenter
            // 
            this.cmbFooterCenter.Items.AddRange(new object[] {
            "无",
            "文本",
            "页码",
            "日期",
            "时间",
            "文件名",
            "图片"});
            this.cmbFooterCenter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFooterCenter.FormattingEnabled = true;
            this.cmbFooterCenter.Location = new System.Drawing.Point(252, 73);
            this.cmbFooterCenter.Name = "cmbFooterCenter";
            this.cmbFooterCenter.Size = new System.Drawing.Size(170, 21);
            this.cmbFooterCenter.TabIndex = 9;
            // 
            // cmbFooterRight
            // 
            this.cmbFooterRight.Items.AddRange(new object[] {
            "无",
            "文本",
            "页码",
            "日期",
            "时间",
            "文件名",
            "图片"});
            this.cmbFooterRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFooterRight.FormattingEnabled = true;
            this.cmbFooterRight.Location = new System.Drawing.Point(428, 73);
            this.cmbFooterRight.Name = "cmbFooterRight";
            this.cmbFooterRight.Size = new System.Drawing.Size(170, 21);
            this.cmbFooterRight.TabIndex = 10;
            // 
            // txtFooterLeft
            // 
            this.txtFooterLeft.Location = new System.Drawing.Point(70, 100);
            this.txtFooterLeft.Name = "txtFooterLeft";
            this.txtFooterLeft.Size = new System.Drawing.Size(170, 20);
            this.txtFooterLeft.TabIndex = 11;
            this.txtFooterLeft.Text = "";
            this.txtFooterLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFooterLeft.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtFooterCenter
            // 
            this.txtFooterCenter.Location = new System.Drawing.Point(246, 100);
            this.txtFooterCenter.Name = "txtFooterCenter";
            this.txtFooterCenter.Size = new System.Drawing.Size(170, 20);
            this.txtFooterCenter.TabIndex = 12;
            this.txtFooterCenter.Text = "";
            this.txtFooterCenter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFooterCenter.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtFooterRight
            // 
            this.txtFooterRight.Location = new System.Drawing.Point(422, 100);
            this.txtFooterRight.Name = "txtFooterRight";
            this.txtFooterRight.Size = new System.Drawing.Size(170, 20);
            this.txtFooterRight.TabIndex = 13;
            this.txtFooterRight.Text = "";
            this.txtFooterRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFooterRight.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(10, 128);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(60, 20);
            this.label93.TabIndex = 14;
            this.label93.Text = "图片";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtImagePath
            // 
            this.txtImagePath.Location = new System.Drawing.Point(76, 126);
            this.txtImagePath.Name = "txtImagePath";
            this.txtImagePath.Size = new System.Drawing.Size(420, 20);
            this.txtImagePath.TabIndex = 15;
            this.txtImagePath.Text = "";
            this.txtImagePath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtImagePath.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(502, 126);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(40, 23);
            this.button17.TabIndex = 16;
            this.button17.Text = "...";
            this.button17.UseVisualStyleBackColor = true;
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(10, 157);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(60, 20);
            this.label90.TabIndex = 17;
            this.label90.Text = "字号";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbHeaderFooterFontSize
            // 
            this.cmbHeaderFooterFontSize.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cmbHeaderFooterFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeaderFooterFontSize.FormattingEnabled = true;
            this.cmbHeaderFooterFontSize.Location = new System.Drawing.Point(76, 155);
            this.cmbHeaderFooterFontSize.Name = "cmbHeaderFooterFontSize";
            this.cmbHeaderFooterFontSize.Size = new System.Drawing.Size(80, 21);
            this.cmbHeaderFooterFontSize.TabIndex = 18;
            // 
            // groupBox68
            // 
            this.groupBox68.Controls.Add(this.label94);
            this.groupBox68.Controls.Add(this.txtHorizontalResolution);
            this.groupBox68.Controls.Add(this.label95);
            this.groupBox68.Location = new System.Drawing.Point(6, 476);
            this.groupBox68.Name = "groupBox68";
            this.groupBox68.Size = new System.Drawing.Size(628, 50);
            this.groupBox68.TabIndex = 5;
            this.groupBox68.TabStop = false;
            this.groupBox68.Text = "图像";
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(10, 22);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(120, 20);
            this.label94.TabIndex = 0;
            this.label94.Text = "水平分辨率";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHorizontalResolution
            // 
            this.txtHorizontalResolution.Location = new System.Drawing.Point(136, 20);
            this.txtHorizontalResolution.Name = "txtHorizontalResolution";
            this.txtHorizontalResolution.Size = new System.Drawing.Size(80, 20);
            this.txtHorizontalResolution.TabIndex = 1;
            this.txtHorizontalResolution.Text = "96";
            this.txtHorizontalResolution.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHorizontalResolution.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtHorizontalResolution.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtHorizontalResolution.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(222, 22);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(60, 20);
            this.label95.TabIndex = 2;
            this.label95.Text = "DPI";
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlSolidModel
            // 
            this.pnlSolidModel.Controls.Add(this.chEnableSolidModel);
            this.pnlSolidModel.Controls.Add(this.label96);
            this.pnlSolidModel.Controls.Add(this.cmbLevelDetails);
            this.pnlSolidModel.Controls.Add(this.panel1);
            this.pnlSolidModel.AutoScroll = true;
            this.pnlSolidModel.Location = new System.Drawing.Point(226, 12);
            this.pnlSolidModel.Name = "pnlSolidModel";
            this.pnlSolidModel.Size = new System.Drawing.Size(660, 560);
            this.pnlSolidModel.TabIndex = 17;
            this.pnlSolidModel.Visible = false;
            // 
            // chEnableSolidModel
            // 
            this.chEnableSolidModel.Checked = true;
            this.chEnableSolidModel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chEnableSolidModel.Location = new System.Drawing.Point(6, 6);
            this.chEnableSolidModel.Name = "chEnableSolidModel";
            this.chEnableSolidModel.Size = new System.Drawing.Size(628, 20);
            this.chEnableSolidModel.TabIndex = 0;
            this.chEnableSolidModel.Text = "启用实体模型";
            this.chEnableSolidModel.UseVisualStyleBackColor = true;
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(6, 34);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(120, 20);
            this.label96.TabIndex = 1;
            this.label96.Text = "细节级别";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbLevelDetails
            // 
            this.cmbLevelDetails.Items.AddRange(new object[] {
            "低",
            "中",
            "高"});
            this.cmbLevelDetails.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevelDetails.FormattingEnabled = true;
            this.cmbLevelDetails.Location = new System.Drawing.Point(132, 32);
            this.cmbLevelDetails.Name = "cmbLevelDetails";
            this.cmbLevelDetails.Size = new System.Drawing.Size(150, 21);
            this.cmbLevelDetails.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.treeView1);
            this.panel1.Controls.Add(this.btnSetColor);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(6, 59);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(440, 206);
            this.panel1.TabIndex = 3;
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(300, 200);
            this.treeView1.TabIndex = 0;
            // 
            // btnSetColor
            // 
            this.btnSetColor.Location = new System.Drawing.Point(306, 0);
            this.btnSetColor.Name = "btnSetColor";
            this.btnSetColor.Size = new System.Drawing.Size(100, 23);
            this.btnSetColor.TabIndex = 1;
            this.btnSetColor.Text = "颜色";
            this.btnSetColor.UseVisualStyleBackColor = true;
            this.btnSetColor.Click += new System.EventHandler(this.btnSetColor_Click);
            // 
            // trvSetModeOptions
            // 
            this.trvSetModeOptions.HideSelection = false;
            treeNode1.Name = "ndGeneral1";
            treeNode2.Name = "ndGeneral2";
            treeNode3.Name = "ndNozzles";
            treeNode4.Name = "ndCalculations";
            treeNode5.Name = "ndGeneral";
            treeNode6.Name = "ndFlanges";
            treeNode7.Name = "ndLongSeams";
            treeNode8.Name = "ndNozzles_";
            treeNode9.Name = "ndLadderandPlatform";
            treeNode10.Name = "ndTesting";
            treeNode11.Name = "ndWelding";
            treeNode12.Name = "ndUnits";
            treeNode13.Name = "ndDefaults";
            treeNode14.Name = "ndEnvironment";
            treeNode15.Name = "ndGeneralArrangement";
            treeNode16.Name = "nd3DDisplay";
            treeNode17.Name = "ndUpdates";
            treeNode18.Name = "ndOptions";
            treeNode19.Name = "ndReportingGeneral ";
            treeNode20.Name = "ndPDFReports";
            treeNode21.Name = "ndReporting";
            treeNode22.Name = "ndSolidModel";
            this.trvSetModeOptions.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode18,
            treeNode21,
            treeNode22});
            this.trvSetModeOptions.Location = new System.Drawing.Point(12, 12);
            this.trvSetModeOptions.Name = "trvSetModeOptions";
            this.trvSetModeOptions.Size = new System.Drawing.Size(206, 560);
            this.trvSetModeOptions.TabIndex = 18;
            this.trvSetModeOptions.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvSetModeOptions_BeforeSelect);
            this.trvSetModeOptions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvSetModeOptions_AfterSelect);
            this.trvSetModeOptions.Validating += new System.ComponentModel.CancelEventHandler(this.trvSetModeOptions_Validating);
            // 
            // btnSaveDefaults
            // 
            this.btnSaveDefaults.Location = new System.Drawing.Point(12, 584);
            this.btnSaveDefaults.Name = "btnSaveDefaults";
            this.btnSaveDefaults.Size = new System.Drawing.Size(140, 26);
            this.btnSaveDefaults.TabIndex = 19;
            this.btnSaveDefaults.Text = "另存为默认值&S";
            this.btnSaveDefaults.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(698, 584);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 26);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "确定&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(796, 584);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "取消&c";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SetDesignModeWin
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(898, 620);
            this.Controls.Add(this.pnlGeneral1);
            this.Controls.Add(this.pnlGeneral2);
            this.Controls.Add(this.pnlNozzles);
            this.Controls.Add(this.pnlGeneral);
            this.Controls.Add(this.pnlFlanges);
            this.Controls.Add(this.pnlLongSeams);
            this.Controls.Add(this.pnlNozzles1);
            this.Controls.Add(this.pnlPlatformLadder);
            this.Controls.Add(this.pnlTesting);
            this.Controls.Add(this.pnlWelding);
            this.Controls.Add(this.pnlUnits);
            this.Controls.Add(this.pnlEnvironment);
            this.Controls.Add(this.pnlGeneralArrangement);
            this.Controls.Add(this.pnl3DDisplay);
            this.Controls.Add(this.pnlUpdates);
            this.Controls.Add(this.pnlReportGeneral);
            this.Controls.Add(this.pnlPDFReports);
            this.Controls.Add(this.pnlSolidModel);
            this.Controls.Add(this.trvSetModeOptions);
            this.Controls.Add(this.btnSaveDefaults);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetDesignModeWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置模式选项";
            this.Load += new System.EventHandler(this.SetDesignModeWin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numCorrosion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWindLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYieldStressAllowable)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlSolidModel.ResumeLayout(false);
            this.pnlSolidModel.PerformLayout();
            this.groupBox68.ResumeLayout(false);
            this.groupBox68.PerformLayout();
            this.groupBox67.ResumeLayout(false);
            this.groupBox67.PerformLayout();
            this.groupBox66.ResumeLayout(false);
            this.groupBox66.PerformLayout();
            this.groupBox65.ResumeLayout(false);
            this.groupBox65.PerformLayout();
            this.groupBox63.ResumeLayout(false);
            this.groupBox63.PerformLayout();
            this.groupBox64.ResumeLayout(false);
            this.groupBox64.PerformLayout();
            this.pnlPDFReports.ResumeLayout(false);
            this.pnlPDFReports.PerformLayout();
            this.groupBox62.ResumeLayout(false);
            this.groupBox62.PerformLayout();
            this.groupBox61.ResumeLayout(false);
            this.groupBox61.PerformLayout();
            this.groupBox60.ResumeLayout(false);
            this.groupBox60.PerformLayout();
            this.groupBox59.ResumeLayout(false);
            this.groupBox59.PerformLayout();
            this.groupBox58.ResumeLayout(false);
            this.groupBox58.PerformLayout();
            this.pnlReportGeneral.ResumeLayout(false);
            this.pnlReportGeneral.PerformLayout();
            this.groupBox57.ResumeLayout(false);
            this.groupBox57.PerformLayout();
            this.groupBox56.ResumeLayout(false);
            this.groupBox56.PerformLayout();
            this.pnlUpdates.ResumeLayout(false);
            this.pnlUpdates.PerformLayout();
            this.pnl3DDisplay.ResumeLayout(false);
            this.pnl3DDisplay.PerformLayout();
            this.groupBox55.ResumeLayout(false);
            this.groupBox55.PerformLayout();
            this.groupBox54.ResumeLayout(false);
            this.groupBox54.PerformLayout();
            this.groupBox52.ResumeLayout(false);
            this.groupBox52.PerformLayout();
            this.groupBox53.ResumeLayout(false);
            this.groupBox53.PerformLayout();
            this.pnlGeneralArrangement.ResumeLayout(false);
            this.pnlGeneralArrangement.PerformLayout();
            this.groupBox51.ResumeLayout(false);
            this.groupBox51.PerformLayout();
            this.groupBox50.ResumeLayout(false);
            this.groupBox50.PerformLayout();
            this.groupBox49.ResumeLayout(false);
            this.groupBox49.PerformLayout();
            this.groupBox48.ResumeLayout(false);
            this.groupBox48.PerformLayout();
            this.groupBox47.ResumeLayout(false);
            this.groupBox47.PerformLayout();
            this.groupBox46.ResumeLayout(false);
            this.groupBox46.PerformLayout();
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            this.groupBox45.ResumeLayout(false);
            this.groupBox45.PerformLayout();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.pnlEnvironment.ResumeLayout(false);
            this.pnlEnvironment.PerformLayout();
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.pnlUnits.ResumeLayout(false);
            this.pnlUnits.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            this.pnlWelding.ResumeLayout(false);
            this.pnlWelding.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.pnlTesting.ResumeLayout(false);
            this.pnlTesting.PerformLayout();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.pnlPlatformLadder.ResumeLayout(false);
            this.pnlPlatformLadder.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.pnlNozzles1.ResumeLayout(false);
            this.pnlNozzles1.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.pnlLongSeams.ResumeLayout(false);
            this.pnlLongSeams.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.pnlFlanges.ResumeLayout(false);
            this.pnlFlanges.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            pnlOrientation.ResumeLayout(false);
            pnlOrientation.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.pnlGeneral.ResumeLayout(false);
            this.pnlGeneral.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.pnlNozzles.ResumeLayout(false);
            this.pnlNozzles.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.pnlGeneral2.ResumeLayout(false);
            this.pnlGeneral2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlGeneral1.ResumeLayout(false);
            this.pnlGeneral1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
