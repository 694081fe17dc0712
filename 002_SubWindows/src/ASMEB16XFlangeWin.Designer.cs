namespace SubWindows
{
    partial class ASMEB16XFlangeWin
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbIdentifier = new System.Windows.Forms.Label();
            this.txtIdentifier = new System.Windows.Forms.TextBox();
            this.lbAttachedTo = new System.Windows.Forms.Label();
            this.cmbAttachedTo = new System.Windows.Forms.ComboBox();
            this.grpType = new System.Windows.Forms.GroupBox();
            this.rdWeldingNeck = new System.Windows.Forms.RadioButton();
            this.rdSlipOn = new System.Windows.Forms.RadioButton();
            this.rdThreaded = new System.Windows.Forms.RadioButton();
            this.rdSockedWeld = new System.Windows.Forms.RadioButton();
            this.rdLapJoint = new System.Windows.Forms.RadioButton();
            this.rdLongWeldNeck = new System.Windows.Forms.RadioButton();
            this.rdHB = new System.Windows.Forms.RadioButton();
            this.rdFVCfFCIe = new System.Windows.Forms.RadioButton();
            this.rdFVCf1FCIi1 = new System.Windows.Forms.RadioButton();
            this.rdFVCf2FCIi2 = new System.Windows.Forms.RadioButton();
            this.rdFVCf3FCIi3 = new System.Windows.Forms.RadioButton();
            this.rdFVCf4FCIi4 = new System.Windows.Forms.RadioButton();
            this.rdCustomForging = new System.Windows.Forms.RadioButton();
            this.lbHBNote = new System.Windows.Forms.Label();
            this.pnlFlgType = new System.Windows.Forms.Panel();
            this.chForgingIncludesFlg = new System.Windows.Forms.CheckBox();
            this.rdNutStop = new System.Windows.Forms.RadioButton();
            this.rdNutRelief = new System.Windows.Forms.RadioButton();
            this.grpClass = new System.Windows.Forms.GroupBox();
            this.rdNoFlg = new System.Windows.Forms.RadioButton();
            this.rdClass75 = new System.Windows.Forms.RadioButton();
            this.rdClass150 = new System.Windows.Forms.RadioButton();
            this.rdClass300 = new System.Windows.Forms.RadioButton();
            this.rdClass400 = new System.Windows.Forms.RadioButton();
            this.rdClass600 = new System.Windows.Forms.RadioButton();
            this.rdClass900 = new System.Windows.Forms.RadioButton();
            this.rdClass1500 = new System.Windows.Forms.RadioButton();
            this.rdClass2500 = new System.Windows.Forms.RadioButton();
            this.grpSeries = new System.Windows.Forms.GroupBox();
            this.rdSeriesA = new System.Windows.Forms.RadioButton();
            this.rdSeriesB = new System.Windows.Forms.RadioButton();
            this.grpSize = new System.Windows.Forms.GroupBox();
            this.cmbNominalSize = new System.Windows.Forms.ComboBox();
            this.lbFlangeDims = new System.Windows.Forms.Label();
            this.grpMaterial = new System.Windows.Forms.GroupBox();
            this.cmbMaterial = new System.Windows.Forms.ComboBox();
            this.chImpactTested = new System.Windows.Forms.CheckBox();
            this.chMaterialNorm = new System.Windows.Forms.CheckBox();
            this.chPWHT = new System.Windows.Forms.CheckBox();
            this.grpBolt = new System.Windows.Forms.GroupBox();
            this.cmbBoltMaterial = new System.Windows.Forms.ComboBox();
            this.grpGasket = new System.Windows.Forms.GroupBox();
            this.cmbGasketMaterial = new System.Windows.Forms.ComboBox();
            this.grpRT = new System.Windows.Forms.GroupBox();
            this.cmbcircSeamRT = new System.Windows.Forms.ComboBox();
            this.grpBlind = new System.Windows.Forms.GroupBox();
            this.chBlindFlg = new System.Windows.Forms.CheckBox();
            this.rdStandardBlind = new System.Windows.Forms.RadioButton();
            this.rdUG34Cover = new System.Windows.Forms.RadioButton();
            this.grpWelds = new System.Windows.Forms.GroupBox();
            this.lbExtFilletLeg = new System.Windows.Forms.Label();
            this.txtExtFilletLeg = new System.Windows.Forms.TextBox();
            this.lbInterFilletLeg = new System.Windows.Forms.Label();
            this.txtInterFilletLeg = new System.Windows.Forms.TextBox();
            this.lbWeldExtFilletWeld = new System.Windows.Forms.Label();
            this.txtWeldExtFilletWeld = new System.Windows.Forms.TextBox();
            this.grpExtLoads = new System.Windows.Forms.GroupBox();
            this.chExtLoads = new System.Windows.Forms.CheckBox();
            this.lbMAWPExtLoad = new System.Windows.Forms.Label();
            this.txtMAWPExtLoad = new System.Windows.Forms.TextBox();
            this.lbMAPExtLoad = new System.Windows.Forms.Label();
            this.txtMAPExtLoad = new System.Windows.Forms.TextBox();
            this.lbRatingReduction = new System.Windows.Forms.Label();
            this.cmbRatingReduction = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpType.SuspendLayout();
            this.pnlFlgType.SuspendLayout();
            this.grpClass.SuspendLayout();
            this.grpSeries.SuspendLayout();
            this.grpSize.SuspendLayout();
            this.grpMaterial.SuspendLayout();
            this.grpBolt.SuspendLayout();
            this.grpGasket.SuspendLayout();
            this.grpRT.SuspendLayout();
            this.grpBlind.SuspendLayout();
            this.grpWelds.SuspendLayout();
            this.grpExtLoads.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbIdentifier
            // 
            this.lbIdentifier.AutoSize = true;
            this.lbIdentifier.Location = new System.Drawing.Point(12, 15);
            this.lbIdentifier.Name = "lbIdentifier";
            this.lbIdentifier.TabIndex = 0;
            this.lbIdentifier.Text = "标识";
            // 
            // txtIdentifier
            // 
            this.txtIdentifier.Location = new System.Drawing.Point(100, 12);
            this.txtIdentifier.Name = "txtIdentifier";
            this.txtIdentifier.Size = new System.Drawing.Size(220, 20);
            this.txtIdentifier.TabIndex = 1;
            // 
            // lbAttachedTo
            // 
            this.lbAttachedTo.AutoSize = true;
            this.lbAttachedTo.Location = new System.Drawing.Point(340, 15);
            this.lbAttachedTo.Name = "lbAttachedTo";
            this.lbAttachedTo.TabIndex = 2;
            this.lbAttachedTo.Text = "焊接到";
            // 
            // cmbAttachedTo
            // 
            this.cmbAttachedTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAttachedTo.FormattingEnabled = true;
            this.cmbAttachedTo.Location = new System.Drawing.Point(430, 12);
            this.cmbAttachedTo.Name = "cmbAttachedTo";
            this.cmbAttachedTo.Size = new System.Drawing.Size(200, 21);
            this.cmbAttachedTo.TabIndex = 3;
            // 
            // grpType
            // 
            this.grpType.Controls.Add(this.rdWeldingNeck);
            this.grpType.Controls.Add(this.rdSlipOn);
            this.grpType.Controls.Add(this.rdThreaded);
            this.grpType.Controls.Add(this.rdSockedWeld);
            this.grpType.Controls.Add(this.rdLapJoint);
            this.grpType.Controls.Add(this.rdLongWeldNeck);
            this.grpType.Controls.Add(this.rdHB);
            this.grpType.Controls.Add(this.rdFVCfFCIe);
            this.grpType.Controls.Add(this.rdFVCf1FCIi1);
            this.grpType.Controls.Add(this.rdFVCf2FCIi2);
            this.grpType.Controls.Add(this.rdFVCf3FCIi3);
            this.grpType.Controls.Add(this.rdFVCf4FCIi4);
            this.grpType.Controls.Add(this.rdCustomForging);
            this.grpType.Controls.Add(this.lbHBNote);
            this.grpType.Location = new System.Drawing.Point(12, 40);
            this.grpType.Name = "grpType";
            this.grpType.Size = new System.Drawing.Size(360, 212);
            this.grpType.TabIndex = 4;
            this.grpType.TabStop = false;
            this.grpType.Text = "法兰型";
            // 
            // rdWeldingNeck
            // 
            this.rdWeldingNeck.AutoSize = true;
            this.rdWeldingNeck.Location = new System.Drawing.Point(10, 18);
            this.rdWeldingNeck.Name = "rdWeldingNeck";
            this.rdWeldingNeck.TabIndex = 0;
            this.rdWeldingNeck.Text = "焊颈法兰";
            this.rdWeldingNeck.UseVisualStyleBackColor = true;
            this.rdWeldingNeck.Checked = true;
            this.rdWeldingNeck.CheckedChanged += new System.EventHandler(this.rdFlgType_CheckedChanged);
            // 
            // rdSlipOn
            // 
            this.rdSlipOn.AutoSize = true;
            this.rdSlipOn.Location = new System.Drawing.Point(10, 42);
            this.rdSlipOn.Name = "rdSlipOn";
            this.rdSlipOn.TabIndex = 1;
            this.rdSlipOn.Text = "滑动法兰";
            this.rdSlipOn.UseVisualStyleBackColor = true;
            this.rdSlipOn.CheckedChanged += new System.EventHandler(this.rdFlgType_CheckedChanged);
            // 
            // rdThreaded
            // 
            this.rdThreaded.AutoSize = true;
            this.rdThreaded.Location = new System.Drawing.Point(10, 66);
            this.rdThreaded.Name = "rdThreaded";
            this.rdThreaded.TabIndex = 2;
            this.rdThreaded.Text = "螺纹法兰";
            this.rdThreaded.UseVisualStyleBackColor = true;
            this.rdThreaded.CheckedChanged += new System.EventHandler(this.rdFlgType_CheckedChanged);
            // 
            // rdSockedWeld
            // 
            this.rdSockedWeld.AutoSize = true;
            this.rdSockedWeld.Location = new System.Drawing.Point(10, 90);
            this.rdSockedWeld.Name = "rdSockedWeld";
            this.rdSockedWeld.TabIndex = 3;
            this.rdSockedWeld.Text = "承插焊法兰";
            this.rdSockedWeld.UseVisualStyleBackColor = true;
            this.rdSockedWeld.CheckedChanged += new System.EventHandler(this.rdFlgType_CheckedChanged);
            // 
            // rdLapJoint
            // 
            this.rdLapJoint.AutoSize = true;
            this.rdLapJoint.Location = new System.Drawing.Point(10, 114);
            this.rdLapJoint.Name = "rdLapJoint";
            this.rdLapJoint.TabIndex = 4;
            this.rdLapJoint.Text = "搭接法兰";
            this.rdLapJoint.UseVisualStyleBackColor = true;
            this.rdLapJoint.CheckedChanged += new System.EventHandler(this.rdFlgType_CheckedChanged);
            // 
            // rdLongWeldNeck
            // 
            this.rdLongWeldNeck.AutoSize = true;
            this.rdLongWeldNeck.Location = new System.Drawing.Point(10, 138);
            this.rdLongWeldNeck.Name = "rdLongWeldNeck";
            this.rdLongWeldNeck.TabIndex = 5;
            this.rdLongWeldNeck.Text = "长焊颈法兰";
            this.rdLongWeldNeck.UseVisualStyleBackColor = true;
            this.rdLongWeldNeck.CheckedChanged += new System.EventHandler(this.rdFlgType_CheckedChanged);
            // 
            // rdHB
            // 
            this.rdHB.AutoSize = true;
            this.rdHB.Location = new System.Drawing.Point(180, 18);
            this.rdHB.Name = "rdHB";
            this.rdHB.TabIndex = 6;
            this.rdHB.Text = "HB";
            this.rdHB.UseVisualStyleBackColor = true;
            this.rdHB.CheckedChanged += new System.EventHandler(this.rdFlgType_CheckedChanged);
            // 
            // rdFVCfFCIe
            // 
            this.rdFVCfFCIe.AutoSize = true;
            this.rdFVCfFCIe.Location = new System.Drawing.Point(180, 42);
            this.rdFVCfFCIe.Name = "rdFVCfFCIe";
            this.rdFVCfFCIe.TabIndex = 7;
            this.rdFVCfFCIe.Text = "FVC 'F'/FCI 'E'";
            this.rdFVCfFCIe.UseVisualStyleBackColor = true;
            this.rdFVCfFCIe.CheckedChanged += new System.EventHandler(this.rdFlgType_CheckedChanged);
            // 
            // rdFVCf1FCIi1
            // 
            this.rdFVCf1FCIi1.AutoSize = true;
            this.rdFVCf1FCIi1.Location = new System.Drawing.Point(180, 66);
            this.rdFVCf1FCIi1.Name = "rdFVCf1FCIi1";
            this.rdFVCf1FCIi1.TabIndex = 8;
            this.rdFVCf1FCIi1.Text = "FVC 'F1'/FCI 'I1'";
            this.rdFVCf1FCIi1.UseVisualStyleBackColor = true;
            this.rdFVCf1FCIi1.CheckedChanged += new System.EventHandler(this.rdFlgType_CheckedChanged);
            // 
            // rdFVCf2FCIi2
            // 
            this.rdFVCf2FCIi2.AutoSize = true;
            this.rdFVCf2FCIi2.Location = new System.Drawing.Point(180, 90);
            this.rdFVCf2FCIi2.Name = "rdFVCf2FCIi2";
            this.rdFVCf2FCIi2.TabIndex = 9;
            this.rdFVCf2FCIi2.Text = "FVC 'F2'/FCI 'I2'";
            this.rdFVCf2FCIi2.UseVisualStyleBackColor = true;
            this.rdFVCf2FCIi2.CheckedChanged += new System.EventHandler(this.rdFlgType_CheckedChanged);
            // 
            // rdFVCf3FCIi3
            // 
            this.rdFVCf3FCIi3.AutoSize = true;
            this.rdFVCf3FCIi3.Location = new System.Drawing.Point(180, 114);
            this.rdFVCf3FCIi3.Name = "rdFVCf3FCIi3";
            this.rdFVCf3FCIi3.TabIndex = 10;
            this.rdFVCf3FCIi3.Text = "FVC 'F3'/FCI 'I3'";
            this.rdFVCf3FCIi3.UseVisualStyleBackColor = true;
            this.rdFVCf3FCIi3.CheckedChanged += new System.EventHandler(this.rdFlgType_CheckedChanged);
            // 
            // rdFVCf4FCIi4
            // 
            this.rdFVCf4FCIi4.AutoSize = true;
            this.rdFVCf4FCIi4.Location = new System.Drawing.Point(180, 138);
            this.rdFVCf4FCIi4.Name = "rdFVCf4FCIi4";
            this.rdFVCf4FCIi4.TabIndex = 11;
            this.rdFVCf4FCIi4.Text = "FVC 'F4'/FCI 'I4'";
            this.rdFVCf4FCIi4.UseVisualStyleBackColor = true;
            this.rdFVCf4FCIi4.CheckedChanged += new System.EventHandler(this.rdFlgType_CheckedChanged);
            // 
            // rdCustomForging
            // 
            this.rdCustomForging.AutoSize = true;
            this.rdCustomForging.Location = new System.Drawing.Point(180, 162);
            this.rdCustomForging.Name = "rdCustomForging";
            this.rdCustomForging.TabIndex = 12;
            this.rdCustomForging.Text = "定制整体锻造";
            this.rdCustomForging.UseVisualStyleBackColor = true;
            this.rdCustomForging.CheckedChanged += new System.EventHandler(this.rdFlgType_CheckedChanged);
            // 
            // lbHBNote
            // 
            this.lbHBNote.AutoSize = true;
            this.lbHBNote.Location = new System.Drawing.Point(10, 162);
            this.lbHBNote.Name = "lbHBNote";
            this.lbHBNote.TabIndex = 13;
            this.lbHBNote.Text = "HB和可变体连接\r\n只有从接管类型9和10。";
            this.lbHBNote.Visible = false;
            // 
            // pnlFlgType
            // 
            this.pnlFlgType.Controls.Add(this.chForgingIncludesFlg);
            this.pnlFlgType.Controls.Add(this.rdNutStop);
            this.pnlFlgType.Controls.Add(this.rdNutRelief);
            this.pnlFlgType.Location = new System.Drawing.Point(12, 254);
            this.pnlFlgType.Name = "pnlFlgType";
            this.pnlFlgType.Size = new System.Drawing.Size(360, 56);
            this.pnlFlgType.TabIndex = 5;
            this.pnlFlgType.Visible = false;
            // 
            // chForgingIncludesFlg
            // 
            this.chForgingIncludesFlg.AutoSize = true;
            this.chForgingIncludesFlg.Location = new System.Drawing.Point(8, 6);
            this.chForgingIncludesFlg.Name = "chForgingIncludesFlg";
            this.chForgingIncludesFlg.TabIndex = 0;
            this.chForgingIncludesFlg.Text = "锻件包括法兰";
            this.chForgingIncludesFlg.UseVisualStyleBackColor = true;
            this.chForgingIncludesFlg.Checked = true;
            // 
            // rdNutStop
            // 
            this.rdNutStop.AutoSize = true;
            this.rdNutStop.Location = new System.Drawing.Point(8, 30);
            this.rdNutStop.Name = "rdNutStop";
            this.rdNutStop.TabIndex = 1;
            this.rdNutStop.Text = "螺帽约束";
            this.rdNutStop.UseVisualStyleBackColor = true;
            this.rdNutStop.Checked = true;
            // 
            // rdNutRelief
            // 
            this.rdNutRelief.AutoSize = true;
            this.rdNutRelief.Location = new System.Drawing.Point(120, 30);
            this.rdNutRelief.Name = "rdNutRelief";
            this.rdNutRelief.TabIndex = 2;
            this.rdNutRelief.Text = "螺帽可操作";
            this.rdNutRelief.UseVisualStyleBackColor = true;
            // 
            // grpClass
            // 
            this.grpClass.Controls.Add(this.rdNoFlg);
            this.grpClass.Controls.Add(this.rdClass75);
            this.grpClass.Controls.Add(this.rdClass150);
            this.grpClass.Controls.Add(this.rdClass300);
            this.grpClass.Controls.Add(this.rdClass400);
            this.grpClass.Controls.Add(this.rdClass600);
            this.grpClass.Controls.Add(this.rdClass900);
            this.grpClass.Controls.Add(this.rdClass1500);
            this.grpClass.Controls.Add(this.rdClass2500);
            this.grpClass.Location = new System.Drawing.Point(384, 40);
            this.grpClass.Name = "grpClass";
            this.grpClass.Size = new System.Drawing.Size(364, 100);
            this.grpClass.TabIndex = 6;
            this.grpClass.TabStop = false;
            this.grpClass.Text = "法兰级别";
            // 
            // rdNoFlg
            // 
            this.rdNoFlg.AutoSize = true;
            this.rdNoFlg.Location = new System.Drawing.Point(10, 18);
            this.rdNoFlg.Name = "rdNoFlg";
            this.rdNoFlg.TabIndex = 0;
            this.rdNoFlg.Text = "无法兰";
            this.rdNoFlg.UseVisualStyleBackColor = true;
            this.rdNoFlg.CheckedChanged += new System.EventHandler(this.rdClass_CheckedChanged);
            // 
            // rdClass75
            // 
            this.rdClass75.AutoSize = true;
            this.rdClass75.Location = new System.Drawing.Point(98, 18);
            this.rdClass75.Name = "rdClass75";
            this.rdClass75.TabIndex = 1;
            this.rdClass75.Text = "Class 75";
            this.rdClass75.UseVisualStyleBackColor = true;
            this.rdClass75.CheckedChanged += new System.EventHandler(this.rdClass_CheckedChanged);
            // 
            // rdClass150
            // 
            this.rdClass150.AutoSize = true;
            this.rdClass150.Location = new System.Drawing.Point(186, 18);
            this.rdClass150.Name = "rdClass150";
            this.rdClass150.TabIndex = 2;
            this.rdClass150.Text = "Class 150";
            this.rdClass150.UseVisualStyleBackColor = true;
            this.rdClass150.Checked = true;
            this.rdClass150.CheckedChanged += new System.EventHandler(this.rdClass_CheckedChanged);
            // 
            // rdClass300
            // 
            this.rdClass300.AutoSize = true;
            this.rdClass300.Location = new System.Drawing.Point(274, 18);
            this.rdClass300.Name = "rdClass300";
            this.rdClass300.TabIndex = 3;
            this.rdClass300.Text = "Class 300";
            this.rdClass300.UseVisualStyleBackColor = true;
            this.rdClass300.CheckedChanged += new System.EventHandler(this.rdClass_CheckedChanged);
            // 
            // rdClass400
            // 
            this.rdClass400.AutoSize = true;
            this.rdClass400.Location = new System.Drawing.Point(10, 42);
            this.rdClass400.Name = "rdClass400";
            this.rdClass400.TabIndex = 4;
            this.rdClass400.Text = "Class 400";
            this.rdClass400.UseVisualStyleBackColor = true;
            this.rdClass400.CheckedChanged += new System.EventHandler(this.rdClass_CheckedChanged);
            // 
            // rdClass600
            // 
            this.rdClass600.AutoSize = true;
            this.rdClass600.Location = new System.Drawing.Point(98, 42);
            this.rdClass600.Name = "rdClass600";
            this.rdClass600.TabIndex = 5;
            this.rdClass600.Text = "Class 600";
            this.rdClass600.UseVisualStyleBackColor = true;
            this.rdClass600.CheckedChanged += new System.EventHandler(this.rdClass_CheckedChanged);
            // 
            // rdClass900
            // 
            this.rdClass900.AutoSize = true;
            this.rdClass900.Location = new System.Drawing.Point(186, 42);
            this.rdClass900.Name = "rdClass900";
            this.rdClass900.TabIndex = 6;
            this.rdClass900.Text = "Class 900";
            this.rdClass900.UseVisualStyleBackColor = true;
            this.rdClass900.CheckedChanged += new System.EventHandler(this.rdClass_CheckedChanged);
            // 
            // rdClass1500
            // 
            this.rdClass1500.AutoSize = true;
            this.rdClass1500.Location = new System.Drawing.Point(274, 42);
            this.rdClass1500.Name = "rdClass1500";
            this.rdClass1500.TabIndex = 7;
            this.rdClass1500.Text = "Class 1500";
            this.rdClass1500.UseVisualStyleBackColor = true;
            this.rdClass1500.CheckedChanged += new System.EventHandler(this.rdClass_CheckedChanged);
            // 
            // rdClass2500
            // 
            this.rdClass2500.AutoSize = true;
            this.rdClass2500.Location = new System.Drawing.Point(10, 66);
            this.rdClass2500.Name = "rdClass2500";
            this.rdClass2500.TabIndex = 8;
            this.rdClass2500.Text = "Class 2500";
            this.rdClass2500.UseVisualStyleBackColor = true;
            this.rdClass2500.CheckedChanged += new System.EventHandler(this.rdClass_CheckedChanged);
            // 
            // grpSeries
            // 
            this.grpSeries.Controls.Add(this.rdSeriesA);
            this.grpSeries.Controls.Add(this.rdSeriesB);
            this.grpSeries.Location = new System.Drawing.Point(384, 144);
            this.grpSeries.Name = "grpSeries";
            this.grpSeries.Size = new System.Drawing.Size(364, 46);
            this.grpSeries.TabIndex = 7;
            this.grpSeries.TabStop = false;
            this.grpSeries.Text = "系列";
            // 
            // rdSeriesA
            // 
            this.rdSeriesA.AutoSize = true;
            this.rdSeriesA.Location = new System.Drawing.Point(10, 18);
            this.rdSeriesA.Name = "rdSeriesA";
            this.rdSeriesA.TabIndex = 0;
            this.rdSeriesA.Text = "系列 A";
            this.rdSeriesA.UseVisualStyleBackColor = true;
            this.rdSeriesA.Checked = true;
            this.rdSeriesA.CheckedChanged += new System.EventHandler(this.rdSeries_CheckedChanged);
            // 
            // rdSeriesB
            // 
            this.rdSeriesB.AutoSize = true;
            this.rdSeriesB.Location = new System.Drawing.Point(120, 18);
            this.rdSeriesB.Name = "rdSeriesB";
            this.rdSeriesB.TabIndex = 1;
            this.rdSeriesB.Text = "系列 B";
            this.rdSeriesB.UseVisualStyleBackColor = true;
            this.rdSeriesB.CheckedChanged += new System.EventHandler(this.rdSeries_CheckedChanged);
            // 
            // grpSize
            // 
            this.grpSize.Controls.Add(this.cmbNominalSize);
            this.grpSize.Controls.Add(this.lbFlangeDims);
            this.grpSize.Location = new System.Drawing.Point(384, 194);
            this.grpSize.Name = "grpSize";
            this.grpSize.Size = new System.Drawing.Size(364, 50);
            this.grpSize.TabIndex = 8;
            this.grpSize.TabStop = false;
            this.grpSize.Text = "名义尺寸";
            // 
            // cmbNominalSize
            // 
            this.cmbNominalSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNominalSize.FormattingEnabled = true;
            this.cmbNominalSize.Location = new System.Drawing.Point(10, 18);
            this.cmbNominalSize.Name = "cmbNominalSize";
            this.cmbNominalSize.Size = new System.Drawing.Size(150, 21);
            this.cmbNominalSize.TabIndex = 0;
            this.cmbNominalSize.SelectedIndexChanged += new System.EventHandler(this.cmbNominalSize_SelectedIndexChanged);
            // 
            // lbFlangeDims
            // 
            this.lbFlangeDims.Location = new System.Drawing.Point(170, 21);
            this.lbFlangeDims.Name = "lbFlangeDims";
            this.lbFlangeDims.Size = new System.Drawing.Size(185, 13);
            this.lbFlangeDims.TabIndex = 1;
            this.lbFlangeDims.Text = "";
            // 
            // grpMaterial
            // 
            this.grpMaterial.Controls.Add(this.cmbMaterial);
            this.grpMaterial.Controls.Add(this.chImpactTested);
            this.grpMaterial.Controls.Add(this.chMaterialNorm);
            this.grpMaterial.Controls.Add(this.chPWHT);
            this.grpMaterial.Location = new System.Drawing.Point(12, 312);
            this.grpMaterial.Name = "grpMaterial";
            this.grpMaterial.Size = new System.Drawing.Size(360, 100);
            this.grpMaterial.TabIndex = 9;
            this.grpMaterial.TabStop = false;
            this.grpMaterial.Text = "法兰材料";
            // 
            // cmbMaterial
            // 
            this.cmbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaterial.FormattingEnabled = true;
            this.cmbMaterial.Location = new System.Drawing.Point(10, 18);
            this.cmbMaterial.Name = "cmbMaterial";
            this.cmbMaterial.Size = new System.Drawing.Size(340, 21);
            this.cmbMaterial.TabIndex = 0;
            // 
            // chImpactTested
            // 
            this.chImpactTested.AutoSize = true;
            this.chImpactTested.Location = new System.Drawing.Point(10, 48);
            this.chImpactTested.Name = "chImpactTested";
            this.chImpactTested.TabIndex = 1;
            this.chImpactTested.Text = "冲击试验";
            this.chImpactTested.UseVisualStyleBackColor = true;
            // 
            // chMaterialNorm
            // 
            this.chMaterialNorm.AutoSize = true;
            this.chMaterialNorm.Location = new System.Drawing.Point(10, 72);
            this.chMaterialNorm.Name = "chMaterialNorm";
            this.chMaterialNorm.TabIndex = 2;
            this.chMaterialNorm.Text = "材料正火";
            this.chMaterialNorm.UseVisualStyleBackColor = true;
            // 
            // chPWHT
            // 
            this.chPWHT.AutoSize = true;
            this.chPWHT.Location = new System.Drawing.Point(180, 48);
            this.chPWHT.Name = "chPWHT";
            this.chPWHT.TabIndex = 3;
            this.chPWHT.Text = "焊后热处理";
            this.chPWHT.UseVisualStyleBackColor = true;
            // 
            // grpBolt
            // 
            this.grpBolt.Controls.Add(this.cmbBoltMaterial);
            this.grpBolt.Location = new System.Drawing.Point(12, 414);
            this.grpBolt.Name = "grpBolt";
            this.grpBolt.Size = new System.Drawing.Size(360, 48);
            this.grpBolt.TabIndex = 10;
            this.grpBolt.TabStop = false;
            this.grpBolt.Text = "螺栓材料";
            // 
            // cmbBoltMaterial
            // 
            this.cmbBoltMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoltMaterial.FormattingEnabled = true;
            this.cmbBoltMaterial.Location = new System.Drawing.Point(10, 18);
            this.cmbBoltMaterial.Name = "cmbBoltMaterial";
            this.cmbBoltMaterial.Size = new System.Drawing.Size(340, 21);
            this.cmbBoltMaterial.TabIndex = 0;
            // 
            // grpGasket
            // 
            this.grpGasket.Controls.Add(this.cmbGasketMaterial);
            this.grpGasket.Location = new System.Drawing.Point(12, 464);
            this.grpGasket.Name = "grpGasket";
            this.grpGasket.Size = new System.Drawing.Size(360, 48);
            this.grpGasket.TabIndex = 11;
            this.grpGasket.TabStop = false;
            this.grpGasket.Text = "垫片材料";
            // 
            // cmbGasketMaterial
            // 
            this.cmbGasketMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGasketMaterial.FormattingEnabled = true;
            this.cmbGasketMaterial.Location = new System.Drawing.Point(10, 18);
            this.cmbGasketMaterial.Name = "cmbGasketMaterial";
            this.cmbGasketMaterial.Size = new System.Drawing.Size(340, 21);
            this.cmbGasketMaterial.TabIndex = 0;
            // 
            // grpRT
            // 
            this.grpRT.Controls.Add(this.cmbcircSeamRT);
            this.grpRT.Location = new System.Drawing.Point(384, 248);
            this.grpRT.Name = "grpRT";
            this.grpRT.Size = new System.Drawing.Size(364, 48);
            this.grpRT.TabIndex = 12;
            this.grpRT.TabStop = false;
            this.grpRT.Text = "环缝 RT";
            // 
            // cmbcircSeamRT
            // 
            this.cmbcircSeamRT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcircSeamRT.FormattingEnabled = true;
            this.cmbcircSeamRT.Location = new System.Drawing.Point(10, 18);
            this.cmbcircSeamRT.Name = "cmbcircSeamRT";
            this.cmbcircSeamRT.Size = new System.Drawing.Size(340, 21);
            this.cmbcircSeamRT.TabIndex = 0;
            // 
            // grpBlind
            // 
            this.grpBlind.Controls.Add(this.chBlindFlg);
            this.grpBlind.Controls.Add(this.rdStandardBlind);
            this.grpBlind.Controls.Add(this.rdUG34Cover);
            this.grpBlind.Location = new System.Drawing.Point(384, 300);
            this.grpBlind.Name = "grpBlind";
            this.grpBlind.Size = new System.Drawing.Size(364, 60);
            this.grpBlind.TabIndex = 13;
            this.grpBlind.TabStop = false;
            this.grpBlind.Text = "Blind";
            // 
            // chBlindFlg
            // 
            this.chBlindFlg.AutoSize = true;
            this.chBlindFlg.Location = new System.Drawing.Point(10, 16);
            this.chBlindFlg.Name = "chBlindFlg";
            this.chBlindFlg.TabIndex = 0;
            this.chBlindFlg.Text = "包括盲盖";
            this.chBlindFlg.UseVisualStyleBackColor = true;
            this.chBlindFlg.CheckedChanged += new System.EventHandler(this.chBlindFlg_CheckedChanged);
            // 
            // rdStandardBlind
            // 
            this.rdStandardBlind.AutoSize = true;
            this.rdStandardBlind.Location = new System.Drawing.Point(130, 14);
            this.rdStandardBlind.Name = "rdStandardBlind";
            this.rdStandardBlind.TabIndex = 1;
            this.rdStandardBlind.Text = "标准盲盖";
            this.rdStandardBlind.UseVisualStyleBackColor = true;
            this.rdStandardBlind.Checked = true;
            this.rdStandardBlind.Enabled = false;
            // 
            // rdUG34Cover
            // 
            this.rdUG34Cover.AutoSize = true;
            this.rdUG34Cover.Location = new System.Drawing.Point(130, 36);
            this.rdUG34Cover.Name = "rdUG34Cover";
            this.rdUG34Cover.TabIndex = 2;
            this.rdUG34Cover.Text = "UG-34盖";
            this.rdUG34Cover.UseVisualStyleBackColor = true;
            this.rdUG34Cover.Enabled = false;
            // 
            // grpWelds
            // 
            this.grpWelds.Controls.Add(this.lbExtFilletLeg);
            this.grpWelds.Controls.Add(this.txtExtFilletLeg);
            this.grpWelds.Controls.Add(this.lbInterFilletLeg);
            this.grpWelds.Controls.Add(this.txtInterFilletLeg);
            this.grpWelds.Controls.Add(this.lbWeldExtFilletWeld);
            this.grpWelds.Controls.Add(this.txtWeldExtFilletWeld);
            this.grpWelds.Location = new System.Drawing.Point(384, 364);
            this.grpWelds.Name = "grpWelds";
            this.grpWelds.Size = new System.Drawing.Size(364, 86);
            this.grpWelds.TabIndex = 14;
            this.grpWelds.TabStop = false;
            this.grpWelds.Text = "焊接";
            // 
            // lbExtFilletLeg
            // 
            this.lbExtFilletLeg.AutoSize = true;
            this.lbExtFilletLeg.Location = new System.Drawing.Point(10, 21);
            this.lbExtFilletLeg.Name = "lbExtFilletLeg";
            this.lbExtFilletLeg.TabIndex = 0;
            this.lbExtFilletLeg.Text = "外角焊腿";
            // 
            // txtExtFilletLeg
            // 
            this.txtExtFilletLeg.Location = new System.Drawing.Point(190, 18);
            this.txtExtFilletLeg.Name = "txtExtFilletLeg";
            this.txtExtFilletLeg.Size = new System.Drawing.Size(80, 20);
            this.txtExtFilletLeg.TabIndex = 1;
            this.txtExtFilletLeg.Text = "0.2500";
            this.txtExtFilletLeg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtExtFilletLeg.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // lbInterFilletLeg
            // 
            this.lbInterFilletLeg.AutoSize = true;
            this.lbInterFilletLeg.Location = new System.Drawing.Point(10, 43);
            this.lbInterFilletLeg.Name = "lbInterFilletLeg";
            this.lbInterFilletLeg.TabIndex = 2;
            this.lbInterFilletLeg.Text = "内角焊腿";
            // 
            // txtInterFilletLeg
            // 
            this.txtInterFilletLeg.Location = new System.Drawing.Point(190, 40);
            this.txtInterFilletLeg.Name = "txtInterFilletLeg";
            this.txtInterFilletLeg.Size = new System.Drawing.Size(80, 20);
            this.txtInterFilletLeg.TabIndex = 3;
            this.txtInterFilletLeg.Text = "0.2500";
            this.txtInterFilletLeg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtInterFilletLeg.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // lbWeldExtFilletWeld
            // 
            this.lbWeldExtFilletWeld.AutoSize = true;
            this.lbWeldExtFilletWeld.Location = new System.Drawing.Point(10, 65);
            this.lbWeldExtFilletWeld.Name = "lbWeldExtFilletWeld";
            this.lbWeldExtFilletWeld.TabIndex = 4;
            this.lbWeldExtFilletWeld.Text = "Hub to nozzle fillet weld";
            // 
            // txtWeldExtFilletWeld
            // 
            this.txtWeldExtFilletWeld.Location = new System.Drawing.Point(190, 62);
            this.txtWeldExtFilletWeld.Name = "txtWeldExtFilletWeld";
            this.txtWeldExtFilletWeld.Size = new System.Drawing.Size(80, 20);
            this.txtWeldExtFilletWeld.TabIndex = 5;
            this.txtWeldExtFilletWeld.Text = "0";
            this.txtWeldExtFilletWeld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWeldExtFilletWeld.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // grpExtLoads
            // 
            this.grpExtLoads.Controls.Add(this.chExtLoads);
            this.grpExtLoads.Controls.Add(this.lbMAWPExtLoad);
            this.grpExtLoads.Controls.Add(this.txtMAWPExtLoad);
            this.grpExtLoads.Controls.Add(this.lbMAPExtLoad);
            this.grpExtLoads.Controls.Add(this.txtMAPExtLoad);
            this.grpExtLoads.Location = new System.Drawing.Point(384, 454);
            this.grpExtLoads.Name = "grpExtLoads";
            this.grpExtLoads.Size = new System.Drawing.Size(364, 68);
            this.grpExtLoads.TabIndex = 15;
            this.grpExtLoads.TabStop = false;
            this.grpExtLoads.Text = "Rating";
            // 
            // chExtLoads
            // 
            this.chExtLoads.AutoSize = true;
            this.chExtLoads.Location = new System.Drawing.Point(10, 14);
            this.chExtLoads.Name = "chExtLoads";
            this.chExtLoads.TabIndex = 0;
            this.chExtLoads.Text = "考虑外部载荷对\r\n法兰MAWP等级\r\n影响";
            this.chExtLoads.UseVisualStyleBackColor = true;
            this.chExtLoads.CheckedChanged += new System.EventHandler(this.chExtLoads_CheckedChanged);
            // 
            // lbMAWPExtLoad
            // 
            this.lbMAWPExtLoad.AutoSize = true;
            this.lbMAWPExtLoad.Location = new System.Drawing.Point(190, 17);
            this.lbMAWPExtLoad.Name = "lbMAWPExtLoad";
            this.lbMAWPExtLoad.TabIndex = 1;
            this.lbMAWPExtLoad.Text = "MAWP";
            // 
            // txtMAWPExtLoad
            // 
            this.txtMAWPExtLoad.Location = new System.Drawing.Point(240, 14);
            this.txtMAWPExtLoad.Name = "txtMAWPExtLoad";
            this.txtMAWPExtLoad.Size = new System.Drawing.Size(70, 20);
            this.txtMAWPExtLoad.TabIndex = 2;
            this.txtMAWPExtLoad.Text = "0";
            this.txtMAWPExtLoad.Enabled = false;
            this.txtMAWPExtLoad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtMAWPExtLoad.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // lbMAPExtLoad
            // 
            this.lbMAPExtLoad.AutoSize = true;
            this.lbMAPExtLoad.Location = new System.Drawing.Point(190, 41);
            this.lbMAPExtLoad.Name = "lbMAPExtLoad";
            this.lbMAPExtLoad.TabIndex = 3;
            this.lbMAPExtLoad.Text = "MAP";
            // 
            // txtMAPExtLoad
            // 
            this.txtMAPExtLoad.Location = new System.Drawing.Point(240, 38);
            this.txtMAPExtLoad.Name = "txtMAPExtLoad";
            this.txtMAPExtLoad.Size = new System.Drawing.Size(70, 20);
            this.txtMAPExtLoad.TabIndex = 4;
            this.txtMAPExtLoad.Text = "0";
            this.txtMAPExtLoad.Enabled = false;
            this.txtMAPExtLoad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtMAPExtLoad.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // lbRatingReduction
            // 
            this.lbRatingReduction.AutoSize = true;
            this.lbRatingReduction.Location = new System.Drawing.Point(12, 525);
            this.lbRatingReduction.Name = "lbRatingReduction";
            this.lbRatingReduction.TabIndex = 16;
            this.lbRatingReduction.Text = "Use";
            // 
            // cmbRatingReduction
            // 
            this.cmbRatingReduction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRatingReduction.FormattingEnabled = true;
            this.cmbRatingReduction.Items.AddRange(new object[] {
            "100% of rating",
            "90% of rating",
            "80% of rating",
            "75% of rating",
            "67% of rating",
            "50% of rating"});
            this.cmbRatingReduction.Location = new System.Drawing.Point(45, 522);
            this.cmbRatingReduction.Name = "cmbRatingReduction";
            this.cmbRatingReduction.Size = new System.Drawing.Size(120, 21);
            this.cmbRatingReduction.TabIndex = 17;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(588, 528);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(673, 528);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ASMEB16XFlangeWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbRatingReduction);
            this.Controls.Add(this.lbRatingReduction);
            this.Controls.Add(this.grpExtLoads);
            this.Controls.Add(this.grpWelds);
            this.Controls.Add(this.grpBlind);
            this.Controls.Add(this.grpRT);
            this.Controls.Add(this.grpGasket);
            this.Controls.Add(this.grpBolt);
            this.Controls.Add(this.grpMaterial);
            this.Controls.Add(this.grpSize);
            this.Controls.Add(this.grpSeries);
            this.Controls.Add(this.grpClass);
            this.Controls.Add(this.pnlFlgType);
            this.Controls.Add(this.grpType);
            this.Controls.Add(this.cmbAttachedTo);
            this.Controls.Add(this.lbAttachedTo);
            this.Controls.Add(this.txtIdentifier);
            this.Controls.Add(this.lbIdentifier);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "ASMEB16XFlangeWin";
            this.Text = "ASME B16.5/B16.47 法兰";
            this.Load += new System.EventHandler(this.ASMEB16XFlangeWin_Load);
            this.grpType.ResumeLayout(false);
            this.grpType.PerformLayout();
            this.pnlFlgType.ResumeLayout(false);
            this.pnlFlgType.PerformLayout();
            this.grpClass.ResumeLayout(false);
            this.grpClass.PerformLayout();
            this.grpSeries.ResumeLayout(false);
            this.grpSeries.PerformLayout();
            this.grpSize.ResumeLayout(false);
            this.grpSize.PerformLayout();
            this.grpMaterial.ResumeLayout(false);
            this.grpMaterial.PerformLayout();
            this.grpBolt.ResumeLayout(false);
            this.grpBolt.PerformLayout();
            this.grpGasket.ResumeLayout(false);
            this.grpGasket.PerformLayout();
            this.grpRT.ResumeLayout(false);
            this.grpRT.PerformLayout();
            this.grpBlind.ResumeLayout(false);
            this.grpBlind.PerformLayout();
            this.grpWelds.ResumeLayout(false);
            this.grpWelds.PerformLayout();
            this.grpExtLoads.ResumeLayout(false);
            this.grpExtLoads.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbIdentifier;
        public System.Windows.Forms.TextBox txtIdentifier;
        private System.Windows.Forms.Label lbAttachedTo;
        public System.Windows.Forms.ComboBox cmbAttachedTo;
        private System.Windows.Forms.GroupBox grpType;
        public System.Windows.Forms.RadioButton rdWeldingNeck;
        public System.Windows.Forms.RadioButton rdSlipOn;
        public System.Windows.Forms.RadioButton rdThreaded;
        public System.Windows.Forms.RadioButton rdSockedWeld;
        public System.Windows.Forms.RadioButton rdLapJoint;
        public System.Windows.Forms.RadioButton rdLongWeldNeck;
        public System.Windows.Forms.RadioButton rdHB;
        public System.Windows.Forms.RadioButton rdFVCfFCIe;
        public System.Windows.Forms.RadioButton rdFVCf1FCIi1;
        public System.Windows.Forms.RadioButton rdFVCf2FCIi2;
        public System.Windows.Forms.RadioButton rdFVCf3FCIi3;
        public System.Windows.Forms.RadioButton rdFVCf4FCIi4;
        private System.Windows.Forms.RadioButton rdCustomForging;
        private System.Windows.Forms.Label lbHBNote;
        public System.Windows.Forms.Panel pnlFlgType;
        public System.Windows.Forms.CheckBox chForgingIncludesFlg;
        public System.Windows.Forms.RadioButton rdNutStop;
        public System.Windows.Forms.RadioButton rdNutRelief;
        private System.Windows.Forms.GroupBox grpClass;
        public System.Windows.Forms.RadioButton rdNoFlg;
        public System.Windows.Forms.RadioButton rdClass75;
        public System.Windows.Forms.RadioButton rdClass150;
        public System.Windows.Forms.RadioButton rdClass300;
        public System.Windows.Forms.RadioButton rdClass400;
        public System.Windows.Forms.RadioButton rdClass600;
        public System.Windows.Forms.RadioButton rdClass900;
        public System.Windows.Forms.RadioButton rdClass1500;
        public System.Windows.Forms.RadioButton rdClass2500;
        private System.Windows.Forms.GroupBox grpSeries;
        public System.Windows.Forms.RadioButton rdSeriesA;
        public System.Windows.Forms.RadioButton rdSeriesB;
        private System.Windows.Forms.GroupBox grpSize;
        public System.Windows.Forms.ComboBox cmbNominalSize;
        private System.Windows.Forms.Label lbFlangeDims;
        private System.Windows.Forms.GroupBox grpMaterial;
        public System.Windows.Forms.ComboBox cmbMaterial;
        public System.Windows.Forms.CheckBox chImpactTested;
        public System.Windows.Forms.CheckBox chMaterialNorm;
        public System.Windows.Forms.CheckBox chPWHT;
        private System.Windows.Forms.GroupBox grpBolt;
        public System.Windows.Forms.ComboBox cmbBoltMaterial;
        private System.Windows.Forms.GroupBox grpGasket;
        public System.Windows.Forms.ComboBox cmbGasketMaterial;
        private System.Windows.Forms.GroupBox grpRT;
        public System.Windows.Forms.ComboBox cmbcircSeamRT;
        private System.Windows.Forms.GroupBox grpBlind;
        public System.Windows.Forms.CheckBox chBlindFlg;
        public System.Windows.Forms.RadioButton rdStandardBlind;
        public System.Windows.Forms.RadioButton rdUG34Cover;
        private System.Windows.Forms.GroupBox grpWelds;
        private System.Windows.Forms.Label lbExtFilletLeg;
        public System.Windows.Forms.TextBox txtExtFilletLeg;
        private System.Windows.Forms.Label lbInterFilletLeg;
        public System.Windows.Forms.TextBox txtInterFilletLeg;
        private System.Windows.Forms.Label lbWeldExtFilletWeld;
        public System.Windows.Forms.TextBox txtWeldExtFilletWeld;
        private System.Windows.Forms.GroupBox grpExtLoads;
        public System.Windows.Forms.CheckBox chExtLoads;
        private System.Windows.Forms.Label lbMAWPExtLoad;
        public System.Windows.Forms.TextBox txtMAWPExtLoad;
        private System.Windows.Forms.Label lbMAPExtLoad;
        public System.Windows.Forms.TextBox txtMAPExtLoad;
        private System.Windows.Forms.Label lbRatingReduction;
        public System.Windows.Forms.ComboBox cmbRatingReduction;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
