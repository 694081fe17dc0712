/*
 * Builds the nozzle dialog's controls, layout and event wiring.
 */
namespace SubWindows
{
    public partial class NozzleTypesWin
    {
        private System.Windows.Forms.Label label24;

        #region Windows Form Designer generated code

        /// <summary>
        /// grpEllipticalManway starts hidden, stacked exactly over grpNozzle at the same location
        /// and size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cntxtMnuStripUserDefinedMaterial = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.simplyMaterialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fullMaterialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdBtnNozzleType1 = new System.Windows.Forms.RadioButton();
            this.rdBtnNozzleType2 = new System.Windows.Forms.RadioButton();
            this.rdBtnNozzleType3 = new System.Windows.Forms.RadioButton();
            this.rdBtnNozzleType4 = new System.Windows.Forms.RadioButton();
            this.rdBtnNozzleType5 = new System.Windows.Forms.RadioButton();
            this.rdBtnNozzleType6 = new System.Windows.Forms.RadioButton();
            this.rdBtnNozzleType7 = new System.Windows.Forms.RadioButton();
            this.rdBtnNozzleType8 = new System.Windows.Forms.RadioButton();
            this.rdBtnNozzleType9 = new System.Windows.Forms.RadioButton();
            this.rdBtnNozzleType10 = new System.Windows.Forms.RadioButton();
            this.rdBtnNozzleType11 = new System.Windows.Forms.RadioButton();
            this.rdBtnNozzleType12 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdNozzleTypical = new System.Windows.Forms.RadioButton();
            this.rdAccessType = new System.Windows.Forms.RadioButton();
            this.chEllipticalManway = new System.Windows.Forms.CheckBox();
            this.grNozzleOrian = new System.Windows.Forms.GroupBox();
            this.rdNozzleRadial = new System.Windows.Forms.RadioButton();
            this.rdNozzleTilted = new System.Windows.Forms.RadioButton();
            this.rdNozzleOffset = new System.Windows.Forms.RadioButton();
            this.rdNozzleHillSide = new System.Windows.Forms.RadioButton();
            this.rdNozzlePerpendicular = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNozzleMark = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNozzleIdentifer = new System.Windows.Forms.TextBox();
            this.cmbDimesionDatum = new System.Windows.Forms.ComboBox();
            this.lbAttachedTo = new System.Windows.Forms.Label();
            this.cmbComponentAttachedTo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOffsetL_L = new System.Windows.Forms.TextBox();
            this.label14_L = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAngle = new System.Windows.Forms.TextBox();
            this.label22_D = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNozzleDistance_L = new System.Windows.Forms.TextBox();
            this.label15_L = new System.Windows.Forms.Label();
            this.lbOffset = new System.Windows.Forms.Label();
            this.txtOffset_L = new System.Windows.Forms.TextBox();
            this.label18_L = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMDMT_T = new System.Windows.Forms.TextBox();
            this.label14_T = new System.Windows.Forms.Label();
            this.grpNozzle = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbNozzleMaterial = new System.Windows.Forms.ComboBox();
            this.btnUserDefinedMaterial = new System.Windows.Forms.Button();
            this.chImpact = new System.Windows.Forms.CheckBox();
            this.chNormalized = new System.Windows.Forms.CheckBox();
            this.chFineGrain = new System.Windows.Forms.CheckBox();
            this.chPWHT = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPipeOD_L = new System.Windows.Forms.TextBox();
            this.label20_L = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPipeNominalThk_L = new System.Windows.Forms.TextBox();
            this.label21_L = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCorrosionAllowance_L = new System.Windows.Forms.TextBox();
            this.label23_L = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSelectedPipeSize = new System.Windows.Forms.TextBox();
            this.btnStandardPipeLookUp = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSelectedFlgTypeSize = new System.Windows.Forms.TextBox();
            this.chAJoint = new System.Windows.Forms.CheckBox();
            this.grpEllipticalManway = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtLngOD_L = new System.Windows.Forms.TextBox();
            this.lbLngOD_L = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtShtOD_L = new System.Windows.Forms.TextBox();
            this.lbShtOD_L = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtNonThk_L = new System.Windows.Forms.TextBox();
            this.lbNonThk_L = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtInCor_L = new System.Windows.Forms.TextBox();
            this.lbInCor_L = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtWeight_F = new System.Windows.Forms.TextBox();
            this.lbWeight_F = new System.Windows.Forms.Label();
            this.chkUserDefinedPandT = new System.Windows.Forms.CheckBox();
            this.lbPressure = new System.Windows.Forms.Label();
            this.tbPrssure = new System.Windows.Forms.TextBox();
            this.lbPressure_P = new System.Windows.Forms.Label();
            this.lbTemperature = new System.Windows.Forms.Label();
            this.tbTemperature = new System.Windows.Forms.TextBox();
            this.lbTemperature_T = new System.Windows.Forms.Label();
            this.btnChooseManwayFromList = new System.Windows.Forms.Button();
            this.grpPad = new System.Windows.Forms.GroupBox();
            this.lbPadMaterial = new System.Windows.Forms.Label();
            this.cmbPadMaterial = new System.Windows.Forms.ComboBox();
            this.btnUserDefinedPadMat = new System.Windows.Forms.Button();
            this.chPadImpact = new System.Windows.Forms.CheckBox();
            this.chPadNomalized = new System.Windows.Forms.CheckBox();
            this.chPadFineGrain = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnB16x = new System.Windows.Forms.Button();
            this.btnAppendix2Flg = new System.Windows.Forms.Button();
            this.picNozzleDatum = new System.Windows.Forms.PictureBox();
            this.btnCalcOptions = new System.Windows.Forms.Button();
            this.btnCopyExistingNozzle = new System.Windows.Forms.Button();
            this.btnCommentary = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.cntxtMnuStripUserDefinedMaterial.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grNozzleOrian.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.grpNozzle.SuspendLayout();
            this.grpEllipticalManway.SuspendLayout();
            this.grpPad.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNozzleDatum)).BeginInit();
            this.SuspendLayout();
            // 
            // cntxtMnuStripUserDefinedMaterial
            // 
            this.cntxtMnuStripUserDefinedMaterial.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.simplyMaterialToolStripMenuItem,
            this.fullMaterialToolStripMenuItem});
            this.cntxtMnuStripUserDefinedMaterial.Name = "cntxtMnuStripUserDefinedMaterial";
            this.cntxtMnuStripUserDefinedMaterial.Size = new System.Drawing.Size(160, 48);
            // 
            // simplyMaterialToolStripMenuItem
            // 
            this.simplyMaterialToolStripMenuItem.Name = "simplyMaterialToolStripMenuItem";
            this.simplyMaterialToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.simplyMaterialToolStripMenuItem.Text = "简单材料";
            this.simplyMaterialToolStripMenuItem.Click += new System.EventHandler(this.simplyMaterialToolStripMenuItem_Click);
            // 
            // fullMaterialToolStripMenuItem
            // 
            this.fullMaterialToolStripMenuItem.Name = "fullMaterialToolStripMenuItem";
            this.fullMaterialToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.fullMaterialToolStripMenuItem.Text = "完整材料";
            this.fullMaterialToolStripMenuItem.Click += new System.EventHandler(this.fullMaterialToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdBtnNozzleType1);
            this.groupBox1.Controls.Add(this.rdBtnNozzleType2);
            this.groupBox1.Controls.Add(this.rdBtnNozzleType3);
            this.groupBox1.Controls.Add(this.rdBtnNozzleType4);
            this.groupBox1.Controls.Add(this.rdBtnNozzleType5);
            this.groupBox1.Controls.Add(this.rdBtnNozzleType6);
            this.groupBox1.Controls.Add(this.rdBtnNozzleType7);
            this.groupBox1.Controls.Add(this.rdBtnNozzleType8);
            this.groupBox1.Controls.Add(this.rdBtnNozzleType9);
            this.groupBox1.Controls.Add(this.rdBtnNozzleType10);
            this.groupBox1.Controls.Add(this.rdBtnNozzleType11);
            this.groupBox1.Controls.Add(this.rdBtnNozzleType12);
            this.groupBox1.Location = new System.Drawing.Point(10, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 112);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Type";
            // 
            // rdBtnNozzleType1
            // 
            this.rdBtnNozzleType1.AutoSize = true;
            this.rdBtnNozzleType1.Location = new System.Drawing.Point(12, 22);
            this.rdBtnNozzleType1.Name = "rdBtnNozzleType1";
            this.rdBtnNozzleType1.TabIndex = 0;
            this.rdBtnNozzleType1.Text = "类型 1";
            this.rdBtnNozzleType1.UseVisualStyleBackColor = true;
            this.rdBtnNozzleType1.CheckedChanged += new System.EventHandler(this.rdBtnNozzleType_CheckedChanged);
            this.rdBtnNozzleType1.MouseEnter += new System.EventHandler(this.rdBtnNozzleType_MouseEnter);
            this.rdBtnNozzleType1.MouseLeave += new System.EventHandler(this.rdBtnNozzleType_MouseLeave);
            // 
            // rdBtnNozzleType2
            // 
            this.rdBtnNozzleType2.AutoSize = true;
            this.rdBtnNozzleType2.Location = new System.Drawing.Point(102, 22);
            this.rdBtnNozzleType2.Name = "rdBtnNozzleType2";
            this.rdBtnNozzleType2.TabIndex = 1;
            this.rdBtnNozzleType2.Text = "类型 2";
            this.rdBtnNozzleType2.UseVisualStyleBackColor = true;
            this.rdBtnNozzleType2.CheckedChanged += new System.EventHandler(this.rdBtnNozzleType_CheckedChanged);
            this.rdBtnNozzleType2.MouseEnter += new System.EventHandler(this.rdBtnNozzleType_MouseEnter);
            this.rdBtnNozzleType2.MouseLeave += new System.EventHandler(this.rdBtnNozzleType_MouseLeave);
            // 
            // rdBtnNozzleType3
            // 
            this.rdBtnNozzleType3.AutoSize = true;
            this.rdBtnNozzleType3.Location = new System.Drawing.Point(192, 22);
            this.rdBtnNozzleType3.Name = "rdBtnNozzleType3";
            this.rdBtnNozzleType3.TabIndex = 2;
            this.rdBtnNozzleType3.Text = "类型 3";
            this.rdBtnNozzleType3.UseVisualStyleBackColor = true;
            this.rdBtnNozzleType3.CheckedChanged += new System.EventHandler(this.rdBtnNozzleType_CheckedChanged);
            this.rdBtnNozzleType3.MouseEnter += new System.EventHandler(this.rdBtnNozzleType_MouseEnter);
            this.rdBtnNozzleType3.MouseLeave += new System.EventHandler(this.rdBtnNozzleType_MouseLeave);
            // 
            // rdBtnNozzleType4
            // 
            this.rdBtnNozzleType4.AutoSize = true;
            this.rdBtnNozzleType4.Location = new System.Drawing.Point(282, 22);
            this.rdBtnNozzleType4.Name = "rdBtnNozzleType4";
            this.rdBtnNozzleType4.TabIndex = 3;
            this.rdBtnNozzleType4.Text = "类型 4";
            this.rdBtnNozzleType4.UseVisualStyleBackColor = true;
            this.rdBtnNozzleType4.CheckedChanged += new System.EventHandler(this.rdBtnNozzleType_CheckedChanged);
            this.rdBtnNozzleType4.MouseEnter += new System.EventHandler(this.rdBtnNozzleType_MouseEnter);
            this.rdBtnNozzleType4.MouseLeave += new System.EventHandler(this.rdBtnNozzleType_MouseLeave);
            // 
            // rdBtnNozzleType5
            // 
            this.rdBtnNozzleType5.AutoSize = true;
            this.rdBtnNozzleType5.Location = new System.Drawing.Point(12, 50);
            this.rdBtnNozzleType5.Name = "rdBtnNozzleType5";
            this.rdBtnNozzleType5.TabIndex = 4;
            this.rdBtnNozzleType5.Text = "类型 5";
            this.rdBtnNozzleType5.UseVisualStyleBackColor = true;
            this.rdBtnNozzleType5.CheckedChanged += new System.EventHandler(this.rdBtnNozzleType_CheckedChanged);
            this.rdBtnNozzleType5.MouseEnter += new System.EventHandler(this.rdBtnNozzleType_MouseEnter);
            this.rdBtnNozzleType5.MouseLeave += new System.EventHandler(this.rdBtnNozzleType_MouseLeave);
            // 
            // rdBtnNozzleType6
            // 
            this.rdBtnNozzleType6.AutoSize = true;
            this.rdBtnNozzleType6.Location = new System.Drawing.Point(102, 50);
            this.rdBtnNozzleType6.Name = "rdBtnNozzleType6";
            this.rdBtnNozzleType6.TabIndex = 5;
            this.rdBtnNozzleType6.Text = "类型 6";
            this.rdBtnNozzleType6.UseVisualStyleBackColor = true;
            this.rdBtnNozzleType6.CheckedChanged += new System.EventHandler(this.rdBtnNozzleType_CheckedChanged);
            this.rdBtnNozzleType6.MouseEnter += new System.EventHandler(this.rdBtnNozzleType_MouseEnter);
            this.rdBtnNozzleType6.MouseLeave += new System.EventHandler(this.rdBtnNozzleType_MouseLeave);
            // 
            // rdBtnNozzleType7
            // 
            this.rdBtnNozzleType7.AutoSize = true;
            this.rdBtnNozzleType7.Location = new System.Drawing.Point(192, 50);
            this.rdBtnNozzleType7.Name = "rdBtnNozzleType7";
            this.rdBtnNozzleType7.TabIndex = 6;
            this.rdBtnNozzleType7.Text = "类型 7";
            this.rdBtnNozzleType7.UseVisualStyleBackColor = true;
            this.rdBtnNozzleType7.CheckedChanged += new System.EventHandler(this.rdBtnNozzleType_CheckedChanged);
            this.rdBtnNozzleType7.MouseEnter += new System.EventHandler(this.rdBtnNozzleType_MouseEnter);
            this.rdBtnNozzleType7.MouseLeave += new System.EventHandler(this.rdBtnNozzleType_MouseLeave);
            // 
            // rdBtnNozzleType8
            // 
            this.rdBtnNozzleType8.AutoSize = true;
            this.rdBtnNozzleType8.Location = new System.Drawing.Point(282, 50);
            this.rdBtnNozzleType8.Name = "rdBtnNozzleType8";
            this.rdBtnNozzleType8.TabIndex = 7;
            this.rdBtnNozzleType8.Text = "类型 8";
            this.rdBtnNozzleType8.UseVisualStyleBackColor = true;
            this.rdBtnNozzleType8.CheckedChanged += new System.EventHandler(this.rdBtnNozzleType_CheckedChanged);
            this.rdBtnNozzleType8.MouseEnter += new System.EventHandler(this.rdBtnNozzleType_MouseEnter);
            this.rdBtnNozzleType8.MouseLeave += new System.EventHandler(this.rdBtnNozzleType_MouseLeave);
            // 
            // rdBtnNozzleType9
            // 
            this.rdBtnNozzleType9.AutoSize = true;
            this.rdBtnNozzleType9.Location = new System.Drawing.Point(12, 78);
            this.rdBtnNozzleType9.Name = "rdBtnNozzleType9";
            this.rdBtnNozzleType9.TabIndex = 8;
            this.rdBtnNozzleType9.Text = "类型 9";
            this.rdBtnNozzleType9.UseVisualStyleBackColor = true;
            this.rdBtnNozzleType9.CheckedChanged += new System.EventHandler(this.rdBtnNozzleType_CheckedChanged);
            this.rdBtnNozzleType9.MouseEnter += new System.EventHandler(this.rdBtnNozzleType_MouseEnter);
            this.rdBtnNozzleType9.MouseLeave += new System.EventHandler(this.rdBtnNozzleType_MouseLeave);
            // 
            // rdBtnNozzleType10
            // 
            this.rdBtnNozzleType10.AutoSize = true;
            this.rdBtnNozzleType10.Location = new System.Drawing.Point(102, 78);
            this.rdBtnNozzleType10.Name = "rdBtnNozzleType10";
            this.rdBtnNozzleType10.TabIndex = 9;
            this.rdBtnNozzleType10.Text = "类型 10";
            this.rdBtnNozzleType10.UseVisualStyleBackColor = true;
            this.rdBtnNozzleType10.CheckedChanged += new System.EventHandler(this.rdBtnNozzleType_CheckedChanged);
            this.rdBtnNozzleType10.MouseEnter += new System.EventHandler(this.rdBtnNozzleType_MouseEnter);
            this.rdBtnNozzleType10.MouseLeave += new System.EventHandler(this.rdBtnNozzleType_MouseLeave);
            // 
            // rdBtnNozzleType11
            // 
            this.rdBtnNozzleType11.AutoSize = true;
            this.rdBtnNozzleType11.Location = new System.Drawing.Point(192, 78);
            this.rdBtnNozzleType11.Name = "rdBtnNozzleType11";
            this.rdBtnNozzleType11.TabIndex = 10;
            this.rdBtnNozzleType11.Text = "类型 11";
            this.rdBtnNozzleType11.UseVisualStyleBackColor = true;
            this.rdBtnNozzleType11.CheckedChanged += new System.EventHandler(this.rdBtnNozzleType_CheckedChanged);
            this.rdBtnNozzleType11.MouseEnter += new System.EventHandler(this.rdBtnNozzleType_MouseEnter);
            this.rdBtnNozzleType11.MouseLeave += new System.EventHandler(this.rdBtnNozzleType_MouseLeave);
            // 
            // rdBtnNozzleType12
            // 
            this.rdBtnNozzleType12.AutoSize = true;
            this.rdBtnNozzleType12.Location = new System.Drawing.Point(282, 78);
            this.rdBtnNozzleType12.Name = "rdBtnNozzleType12";
            this.rdBtnNozzleType12.TabIndex = 11;
            this.rdBtnNozzleType12.Text = "类型 12";
            this.rdBtnNozzleType12.UseVisualStyleBackColor = true;
            this.rdBtnNozzleType12.CheckedChanged += new System.EventHandler(this.rdBtnNozzleType_CheckedChanged);
            this.rdBtnNozzleType12.MouseEnter += new System.EventHandler(this.rdBtnNozzleType_MouseEnter);
            this.rdBtnNozzleType12.MouseLeave += new System.EventHandler(this.rdBtnNozzleType_MouseLeave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdNozzleTypical);
            this.groupBox2.Controls.Add(this.rdAccessType);
            this.groupBox2.Controls.Add(this.chEllipticalManway);
            this.groupBox2.Location = new System.Drawing.Point(10, 124);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(380, 52);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Design";
            // 
            // rdNozzleTypical
            // 
            this.rdNozzleTypical.AutoSize = true;
            this.rdNozzleTypical.Location = new System.Drawing.Point(12, 20);
            this.rdNozzleTypical.Name = "rdNozzleTypical";
            this.rdNozzleTypical.TabIndex = 0;
            this.rdNozzleTypical.Text = "接管&N";
            this.rdNozzleTypical.UseVisualStyleBackColor = true;
            this.rdNozzleTypical.Checked = true;
            this.rdNozzleTypical.CheckedChanged += new System.EventHandler(this.rdNozzleType_CheckedChanged);
            // 
            // rdAccessType
            // 
            this.rdAccessType.AutoSize = true;
            this.rdAccessType.Location = new System.Drawing.Point(102, 20);
            this.rdAccessType.Name = "rdAccessType";
            this.rdAccessType.TabIndex = 1;
            this.rdAccessType.Text = "进入口";
            this.rdAccessType.UseVisualStyleBackColor = true;
            this.rdAccessType.CheckedChanged += new System.EventHandler(this.rdNozzleType_CheckedChanged);
            // 
            // chEllipticalManway
            // 
            this.chEllipticalManway.AutoSize = true;
            this.chEllipticalManway.Location = new System.Drawing.Point(200, 14);
            this.chEllipticalManway.Name = "chEllipticalManway";
            this.chEllipticalManway.TabIndex = 2;
            this.chEllipticalManway.Text = "椭圆人孔";
            this.chEllipticalManway.UseVisualStyleBackColor = true;
            this.chEllipticalManway.Enabled = false;
            this.chEllipticalManway.CheckedChanged += new System.EventHandler(this.chkEllipticalManway_CheckedChanged);
            // 
            // grNozzleOrian
            // 
            this.grNozzleOrian.Controls.Add(this.rdNozzleRadial);
            this.grNozzleOrian.Controls.Add(this.rdNozzleTilted);
            this.grNozzleOrian.Controls.Add(this.rdNozzleOffset);
            this.grNozzleOrian.Controls.Add(this.rdNozzleHillSide);
            this.grNozzleOrian.Controls.Add(this.rdNozzlePerpendicular);
            this.grNozzleOrian.Location = new System.Drawing.Point(10, 180);
            this.grNozzleOrian.Name = "grNozzleOrian";
            this.grNozzleOrian.Size = new System.Drawing.Size(380, 74);
            this.grNozzleOrian.TabIndex = 2;
            this.grNozzleOrian.TabStop = false;
            this.grNozzleOrian.Text = "Orientation";
            // 
            // rdNozzleRadial
            // 
            this.rdNozzleRadial.AutoSize = true;
            this.rdNozzleRadial.Location = new System.Drawing.Point(12, 20);
            this.rdNozzleRadial.Name = "rdNozzleRadial";
            this.rdNozzleRadial.TabIndex = 0;
            this.rdNozzleRadial.Text = "径向";
            this.rdNozzleRadial.UseVisualStyleBackColor = true;
            this.rdNozzleRadial.CheckedChanged += new System.EventHandler(this.rdNozzleOrientation_CheckedChanged);
            this.rdNozzleRadial.MouseEnter += new System.EventHandler(this.rdBtnNozzleType_MouseEnter);
            this.rdNozzleRadial.MouseLeave += new System.EventHandler(this.rdBtnNozzleType_MouseLeave);
            // 
            // rdNozzleTilted
            // 
            this.rdNozzleTilted.AutoSize = true;
            this.rdNozzleTilted.Location = new System.Drawing.Point(102, 20);
            this.rdNozzleTilted.Name = "rdNozzleTilted";
            this.rdNozzleTilted.TabIndex = 1;
            this.rdNozzleTilted.Text = "倾斜";
            this.rdNozzleTilted.UseVisualStyleBackColor = true;
            this.rdNozzleTilted.CheckedChanged += new System.EventHandler(this.rdNozzleOrientation_CheckedChanged);
            this.rdNozzleTilted.MouseEnter += new System.EventHandler(this.rdBtnNozzleType_MouseEnter);
            this.rdNozzleTilted.MouseLeave += new System.EventHandler(this.rdBtnNozzleType_MouseLeave);
            // 
            // rdNozzleOffset
            // 
            this.rdNozzleOffset.AutoSize = true;
            this.rdNozzleOffset.Location = new System.Drawing.Point(192, 20);
            this.rdNozzleOffset.Name = "rdNozzleOffset";
            this.rdNozzleOffset.TabIndex = 2;
            this.rdNozzleOffset.Text = "移动";
            this.rdNozzleOffset.UseVisualStyleBackColor = true;
            this.rdNozzleOffset.CheckedChanged += new System.EventHandler(this.rdNozzleOrientation_CheckedChanged);
            this.rdNozzleOffset.MouseEnter += new System.EventHandler(this.rdBtnNozzleType_MouseEnter);
            this.rdNozzleOffset.MouseLeave += new System.EventHandler(this.rdBtnNozzleType_MouseLeave);
            // 
            // rdNozzleHillSide
            // 
            this.rdNozzleHillSide.AutoSize = true;
            this.rdNozzleHillSide.Location = new System.Drawing.Point(12, 46);
            this.rdNozzleHillSide.Name = "rdNozzleHillSide";
            this.rdNozzleHillSide.TabIndex = 3;
            this.rdNozzleHillSide.Text = "坡向";
            this.rdNozzleHillSide.UseVisualStyleBackColor = true;
            this.rdNozzleHillSide.Enabled = false;
            this.rdNozzleHillSide.CheckedChanged += new System.EventHandler(this.rdNozzleOrientation_CheckedChanged);
            this.rdNozzleHillSide.MouseEnter += new System.EventHandler(this.rdBtnNozzleType_MouseEnter);
            this.rdNozzleHillSide.MouseLeave += new System.EventHandler(this.rdBtnNozzleType_MouseLeave);
            // 
            // rdNozzlePerpendicular
            // 
            this.rdNozzlePerpendicular.AutoSize = true;
            this.rdNozzlePerpendicular.Location = new System.Drawing.Point(102, 46);
            this.rdNozzlePerpendicular.Name = "rdNozzlePerpendicular";
            this.rdNozzlePerpendicular.TabIndex = 4;
            this.rdNozzlePerpendicular.Text = "横向垂直";
            this.rdNozzlePerpendicular.UseVisualStyleBackColor = true;
            this.rdNozzlePerpendicular.Visible = false;
            this.rdNozzlePerpendicular.CheckedChanged += new System.EventHandler(this.rdNozzleOrientation_CheckedChanged);
            this.rdNozzlePerpendicular.MouseEnter += new System.EventHandler(this.rdBtnNozzleType_MouseEnter);
            this.rdNozzlePerpendicular.MouseLeave += new System.EventHandler(this.rdBtnNozzleType_MouseLeave);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.txtNozzleMark);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.txtNozzleIdentifer);
            this.groupBox5.Controls.Add(this.cmbDimesionDatum);
            this.groupBox5.Controls.Add(this.lbAttachedTo);
            this.groupBox5.Controls.Add(this.cmbComponentAttachedTo);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.txtOffsetL_L);
            this.groupBox5.Controls.Add(this.label14_L);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.txtAngle);
            this.groupBox5.Controls.Add(this.label22_D);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.txtNozzleDistance_L);
            this.groupBox5.Controls.Add(this.label15_L);
            this.groupBox5.Controls.Add(this.lbOffset);
            this.groupBox5.Controls.Add(this.txtOffset_L);
            this.groupBox5.Controls.Add(this.label18_L);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.txtMDMT_T);
            this.groupBox5.Controls.Add(this.label14_T);
            this.groupBox5.Location = new System.Drawing.Point(10, 258);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(380, 272);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Location";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 23);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "绘图标记";
            // 
            // txtNozzleMark
            // 
            this.txtNozzleMark.Location = new System.Drawing.Point(150, 20);
            this.txtNozzleMark.Name = "txtNozzleMark";
            this.txtNozzleMark.Size = new System.Drawing.Size(120, 20);
            this.txtNozzleMark.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 49);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "标识";
            // 
            // txtNozzleIdentifer
            // 
            this.txtNozzleIdentifer.Location = new System.Drawing.Point(150, 46);
            this.txtNozzleIdentifer.Name = "txtNozzleIdentifer";
            this.txtNozzleIdentifer.Size = new System.Drawing.Size(210, 20);
            this.txtNozzleIdentifer.TabIndex = 3;
            // 
            // cmbDimesionDatum
            // 
            this.cmbDimesionDatum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDimesionDatum.FormattingEnabled = true;
            this.cmbDimesionDatum.Items.AddRange(new object[] {
            "From the datum line",
            "From end of nozzle",
            "From right seam of component",
            "From left seam of component"});
            this.cmbDimesionDatum.Location = new System.Drawing.Point(10, 74);
            this.cmbDimesionDatum.Name = "cmbDimesionDatum";
            this.cmbDimesionDatum.Size = new System.Drawing.Size(350, 21);
            this.cmbDimesionDatum.TabIndex = 4;
            this.cmbDimesionDatum.SelectedIndexChanged += new System.EventHandler(this.cmbDimesionDatum_SelectedIndexChanged);
            this.cmbDimesionDatum.DropDown += new System.EventHandler(this.cmbDimesionDatum_DropDown);
            // 
            // lbAttachedTo
            // 
            this.lbAttachedTo.AutoSize = true;
            this.lbAttachedTo.Location = new System.Drawing.Point(10, 105);
            this.lbAttachedTo.Name = "lbAttachedTo";
            this.lbAttachedTo.TabIndex = 5;
            this.lbAttachedTo.Text = "连接在";
            this.lbAttachedTo.Visible = false;
            // 
            // cmbComponentAttachedTo
            // 
            this.cmbComponentAttachedTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComponentAttachedTo.FormattingEnabled = true;
            this.cmbComponentAttachedTo.Location = new System.Drawing.Point(150, 102);
            this.cmbComponentAttachedTo.Name = "cmbComponentAttachedTo";
            this.cmbComponentAttachedTo.Size = new System.Drawing.Size(210, 21);
            this.cmbComponentAttachedTo.TabIndex = 6;
            this.cmbComponentAttachedTo.Visible = false;
            this.cmbComponentAttachedTo.SelectedIndexChanged += new System.EventHandler(this.cmbComponentAttachedTo_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 133);
            this.label3.Name = "label3";
            this.label3.TabIndex = 7;
            this.label3.Text = "平移 (L)";
            // 
            // txtOffsetL_L
            // 
            this.txtOffsetL_L.Location = new System.Drawing.Point(150, 130);
            this.txtOffsetL_L.Name = "txtOffsetL_L";
            this.txtOffsetL_L.Size = new System.Drawing.Size(90, 20);
            this.txtOffsetL_L.TabIndex = 8;
            this.txtOffsetL_L.Text = "0";
            this.txtOffsetL_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtOffsetL_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtOffsetL_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtOffsetL_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtOffsetL_L.Enter += new System.EventHandler(this.txtOffsetL_Enter);
            // 
            // label14_L
            // 
            this.label14_L.AutoSize = true;
            this.label14_L.Location = new System.Drawing.Point(245, 133);
            this.label14_L.Name = "label14_L";
            this.label14_L.TabIndex = 9;
            this.label14_L.Text = "in";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 159);
            this.label5.Name = "label5";
            this.label5.TabIndex = 10;
            this.label5.Text = "角度 (Theta)";
            // 
            // txtAngle
            // 
            this.txtAngle.Location = new System.Drawing.Point(150, 156);
            this.txtAngle.Name = "txtAngle";
            this.txtAngle.Size = new System.Drawing.Size(90, 20);
            this.txtAngle.TabIndex = 11;
            this.txtAngle.Text = "0";
            this.txtAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtAngle.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtAngle.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtAngle.Enter += new System.EventHandler(this.txtAngle_Enter);
            // 
            // label22_D
            // 
            this.label22_D.AutoSize = true;
            this.label22_D.Location = new System.Drawing.Point(245, 159);
            this.label22_D.Name = "label22_D";
            this.label22_D.TabIndex = 12;
            this.label22_D.Text = "deg";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 185);
            this.label6.Name = "label6";
            this.label6.TabIndex = 13;
            this.label6.Text = "距离 (&r)";
            // 
            // txtNozzleDistance_L
            // 
            this.txtNozzleDistance_L.Location = new System.Drawing.Point(150, 182);
            this.txtNozzleDistance_L.Name = "txtNozzleDistance_L";
            this.txtNozzleDistance_L.Size = new System.Drawing.Size(90, 20);
            this.txtNozzleDistance_L.TabIndex = 14;
            this.txtNozzleDistance_L.Text = "0";
            this.txtNozzleDistance_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtNozzleDistance_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtNozzleDistance_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtNozzleDistance_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtNozzleDistance_L.Enter += new System.EventHandler(this.txtNozzleDistance_Enter);
            // 
            // label15_L
            // 
            this.label15_L.AutoSize = true;
            this.label15_L.Location = new System.Drawing.Point(245, 185);
            this.label15_L.Name = "label15_L";
            this.label15_L.TabIndex = 15;
            this.label15_L.Text = "in";
            // 
            // lbOffset
            // 
            this.lbOffset.AutoSize = true;
            this.lbOffset.Location = new System.Drawing.Point(10, 211);
            this.lbOffset.Name = "lbOffset";
            this.lbOffset.TabIndex = 16;
            this.lbOffset.Text = "中心到中心平移";
            this.lbOffset.Enabled = false;
            // 
            // txtOffset_L
            // 
            this.txtOffset_L.Location = new System.Drawing.Point(150, 208);
            this.txtOffset_L.Name = "txtOffset_L";
            this.txtOffset_L.Size = new System.Drawing.Size(90, 20);
            this.txtOffset_L.TabIndex = 17;
            this.txtOffset_L.Text = "0";
            this.txtOffset_L.Enabled = false;
            this.txtOffset_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtOffset_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtOffset_L.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtOffset_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtOffset_L.Enter += new System.EventHandler(this.txtOffset_Enter);
            // 
            // label18_L
            // 
            this.label18_L.AutoSize = true;
            this.label18_L.Location = new System.Drawing.Point(245, 211);
            this.label18_L.Name = "label18_L";
            this.label18_L.TabIndex = 18;
            this.label18_L.Text = "in";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 237);
            this.label7.Name = "label7";
            this.label7.TabIndex = 19;
            this.label7.Text = "最小材料设计温度（MDMT）";
            // 
            // txtMDMT_T
            // 
            this.txtMDMT_T.Location = new System.Drawing.Point(150, 234);
            this.txtMDMT_T.Name = "txtMDMT_T";
            this.txtMDMT_T.Size = new System.Drawing.Size(90, 20);
            this.txtMDMT_T.TabIndex = 20;
            this.txtMDMT_T.Text = "-20";
            this.txtMDMT_T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtMDMT_T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtMDMT_T.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtMDMT_T.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label14_T
            // 
            this.label14_T.AutoSize = true;
            this.label14_T.Location = new System.Drawing.Point(245, 237);
            this.label14_T.Name = "label14_T";
            this.label14_T.TabIndex = 21;
            this.label14_T.Text = "°F";
            // 
            // grpNozzle
            // 
            this.grpNozzle.Controls.Add(this.label8);
            this.grpNozzle.Controls.Add(this.cmbNozzleMaterial);
            this.grpNozzle.Controls.Add(this.btnUserDefinedMaterial);
            this.grpNozzle.Controls.Add(this.chImpact);
            this.grpNozzle.Controls.Add(this.chNormalized);
            this.grpNozzle.Controls.Add(this.chFineGrain);
            this.grpNozzle.Controls.Add(this.chPWHT);
            this.grpNozzle.Controls.Add(this.label9);
            this.grpNozzle.Controls.Add(this.txtPipeOD_L);
            this.grpNozzle.Controls.Add(this.label20_L);
            this.grpNozzle.Controls.Add(this.label10);
            this.grpNozzle.Controls.Add(this.txtPipeNominalThk_L);
            this.grpNozzle.Controls.Add(this.label21_L);
            this.grpNozzle.Controls.Add(this.label11);
            this.grpNozzle.Controls.Add(this.txtCorrosionAllowance_L);
            this.grpNozzle.Controls.Add(this.label23_L);
            this.grpNozzle.Controls.Add(this.label13);
            this.grpNozzle.Controls.Add(this.txtSelectedPipeSize);
            this.grpNozzle.Controls.Add(this.btnStandardPipeLookUp);
            this.grpNozzle.Controls.Add(this.label16);
            this.grpNozzle.Controls.Add(this.txtSelectedFlgTypeSize);
            this.grpNozzle.Controls.Add(this.chAJoint);
            this.grpNozzle.Location = new System.Drawing.Point(400, 8);
            this.grpNozzle.Name = "grpNozzle";
            this.grpNozzle.Size = new System.Drawing.Size(410, 250);
            this.grpNozzle.TabIndex = 4;
            this.grpNozzle.TabStop = false;
            this.grpNozzle.Text = "接管处理";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 23);
            this.label8.Name = "label8";
            this.label8.TabIndex = 0;
            this.label8.Text = "接管材料";
            // 
            // cmbNozzleMaterial
            // 
            this.cmbNozzleMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNozzleMaterial.FormattingEnabled = true;
            this.cmbNozzleMaterial.Location = new System.Drawing.Point(120, 20);
            this.cmbNozzleMaterial.Name = "cmbNozzleMaterial";
            this.cmbNozzleMaterial.Size = new System.Drawing.Size(240, 21);
            this.cmbNozzleMaterial.TabIndex = 1;
            this.cmbNozzleMaterial.SelectedIndexChanged += new System.EventHandler(this.cmbMaterial_SelectedIndexChanged);
            // 
            // btnUserDefinedMaterial
            // 
            this.btnUserDefinedMaterial.Location = new System.Drawing.Point(366, 19);
            this.btnUserDefinedMaterial.Name = "btnUserDefinedMaterial";
            this.btnUserDefinedMaterial.Size = new System.Drawing.Size(30, 23);
            this.btnUserDefinedMaterial.TabIndex = 2;
            this.btnUserDefinedMaterial.Text = "...";
            this.btnUserDefinedMaterial.UseVisualStyleBackColor = true;
            this.btnUserDefinedMaterial.Click += new System.EventHandler(this.btnUserDefined_Click);
            // 
            // chImpact
            // 
            this.chImpact.AutoSize = true;
            this.chImpact.Location = new System.Drawing.Point(10, 48);
            this.chImpact.Name = "chImpact";
            this.chImpact.TabIndex = 3;
            this.chImpact.Text = "冲击试验";
            this.chImpact.UseVisualStyleBackColor = true;
            // 
            // chNormalized
            // 
            this.chNormalized.AutoSize = true;
            this.chNormalized.Location = new System.Drawing.Point(130, 48);
            this.chNormalized.Name = "chNormalized";
            this.chNormalized.TabIndex = 4;
            this.chNormalized.Text = "材料正火";
            this.chNormalized.UseVisualStyleBackColor = true;
            // 
            // chFineGrain
            // 
            this.chFineGrain.AutoSize = true;
            this.chFineGrain.Location = new System.Drawing.Point(10, 70);
            this.chFineGrain.Name = "chFineGrain";
            this.chFineGrain.TabIndex = 5;
            this.chFineGrain.Text = "材料晶粒细化";
            this.chFineGrain.UseVisualStyleBackColor = true;
            // 
            // chPWHT
            // 
            this.chPWHT.AutoSize = true;
            this.chPWHT.Location = new System.Drawing.Point(130, 70);
            this.chPWHT.Name = "chPWHT";
            this.chPWHT.TabIndex = 6;
            this.chPWHT.Text = "焊后热处理";
            this.chPWHT.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 99);
            this.label9.Name = "label9";
            this.label9.TabIndex = 7;
            this.label9.Text = "外直径";
            // 
            // txtPipeOD_L
            // 
            this.txtPipeOD_L.Location = new System.Drawing.Point(160, 96);
            this.txtPipeOD_L.Name = "txtPipeOD_L";
            this.txtPipeOD_L.Size = new System.Drawing.Size(90, 20);
            this.txtPipeOD_L.TabIndex = 8;
            this.txtPipeOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPipeOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPipeOD_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtPipeOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label20_L
            // 
            this.label20_L.AutoSize = true;
            this.label20_L.Location = new System.Drawing.Point(255, 99);
            this.label20_L.Name = "label20_L";
            this.label20_L.TabIndex = 9;
            this.label20_L.Text = "in";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 125);
            this.label10.Name = "label10";
            this.label10.TabIndex = 10;
            this.label10.Text = "名义厚度";
            // 
            // txtPipeNominalThk_L
            // 
            this.txtPipeNominalThk_L.Location = new System.Drawing.Point(160, 122);
            this.txtPipeNominalThk_L.Name = "txtPipeNominalThk_L";
            this.txtPipeNominalThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtPipeNominalThk_L.TabIndex = 11;
            this.txtPipeNominalThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPipeNominalThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPipeNominalThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtPipeNominalThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label21_L
            // 
            this.label21_L.AutoSize = true;
            this.label21_L.Location = new System.Drawing.Point(255, 125);
            this.label21_L.Name = "label21_L";
            this.label21_L.TabIndex = 12;
            this.label21_L.Text = "in";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 151);
            this.label11.Name = "label11";
            this.label11.TabIndex = 13;
            this.label11.Text = "腐蚀裕量";
            // 
            // txtCorrosionAllowance_L
            // 
            this.txtCorrosionAllowance_L.Location = new System.Drawing.Point(160, 148);
            this.txtCorrosionAllowance_L.Name = "txtCorrosionAllowance_L";
            this.txtCorrosionAllowance_L.Size = new System.Drawing.Size(90, 20);
            this.txtCorrosionAllowance_L.TabIndex = 14;
            this.txtCorrosionAllowance_L.Text = "0";
            this.txtCorrosionAllowance_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCorrosionAllowance_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtCorrosionAllowance_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtCorrosionAllowance_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label23_L
            // 
            this.label23_L.AutoSize = true;
            this.label23_L.Location = new System.Drawing.Point(255, 151);
            this.label23_L.Name = "label23_L";
            this.label23_L.TabIndex = 15;
            this.label23_L.Text = "in";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 177);
            this.label13.Name = "label13";
            this.label13.TabIndex = 16;
            this.label13.Text = "名义尺寸";
            // 
            // txtSelectedPipeSize
            // 
            this.txtSelectedPipeSize.Location = new System.Drawing.Point(160, 174);
            this.txtSelectedPipeSize.Name = "txtSelectedPipeSize";
            this.txtSelectedPipeSize.Size = new System.Drawing.Size(90, 20);
            this.txtSelectedPipeSize.TabIndex = 17;
            this.txtSelectedPipeSize.ReadOnly = true;
            // 
            // btnStandardPipeLookUp
            // 
            this.btnStandardPipeLookUp.Location = new System.Drawing.Point(280, 160);
            this.btnStandardPipeLookUp.Name = "btnStandardPipeLookUp";
            this.btnStandardPipeLookUp.Size = new System.Drawing.Size(110, 40);
            this.btnStandardPipeLookUp.TabIndex = 18;
            this.btnStandardPipeLookUp.Text = "管道尺寸查找";
            this.btnStandardPipeLookUp.UseVisualStyleBackColor = true;
            this.btnStandardPipeLookUp.Click += new System.EventHandler(this.btnStandardPipeLookUp_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 206);
            this.label16.Name = "label16";
            this.label16.TabIndex = 19;
            this.label16.Text = "法兰类型/尺寸";
            // 
            // txtSelectedFlgTypeSize
            // 
            this.txtSelectedFlgTypeSize.Location = new System.Drawing.Point(120, 203);
            this.txtSelectedFlgTypeSize.Name = "txtSelectedFlgTypeSize";
            this.txtSelectedFlgTypeSize.Size = new System.Drawing.Size(270, 20);
            this.txtSelectedFlgTypeSize.TabIndex = 20;
            this.txtSelectedFlgTypeSize.ReadOnly = true;
            // 
            // chAJoint
            // 
            this.chAJoint.AutoSize = true;
            this.chAJoint.Location = new System.Drawing.Point(10, 228);
            this.chAJoint.Name = "chAJoint";
            this.chAJoint.TabIndex = 21;
            this.chAJoint.Text = "通过A类焊缝";
            this.chAJoint.UseVisualStyleBackColor = true;
            // 
            // grpEllipticalManway
            // 
            this.grpEllipticalManway.Controls.Add(this.label19);
            this.grpEllipticalManway.Controls.Add(this.txtLngOD_L);
            this.grpEllipticalManway.Controls.Add(this.lbLngOD_L);
            this.grpEllipticalManway.Controls.Add(this.label17);
            this.grpEllipticalManway.Controls.Add(this.txtShtOD_L);
            this.grpEllipticalManway.Controls.Add(this.lbShtOD_L);
            this.grpEllipticalManway.Controls.Add(this.label12);
            this.grpEllipticalManway.Controls.Add(this.txtNonThk_L);
            this.grpEllipticalManway.Controls.Add(this.lbNonThk_L);
            this.grpEllipticalManway.Controls.Add(this.label4);
            this.grpEllipticalManway.Controls.Add(this.txtInCor_L);
            this.grpEllipticalManway.Controls.Add(this.lbInCor_L);
            this.grpEllipticalManway.Controls.Add(this.label24);
            this.grpEllipticalManway.Controls.Add(this.txtWeight_F);
            this.grpEllipticalManway.Controls.Add(this.lbWeight_F);
            this.grpEllipticalManway.Controls.Add(this.chkUserDefinedPandT);
            this.grpEllipticalManway.Controls.Add(this.lbPressure);
            this.grpEllipticalManway.Controls.Add(this.tbPrssure);
            this.grpEllipticalManway.Controls.Add(this.lbPressure_P);
            this.grpEllipticalManway.Controls.Add(this.lbTemperature);
            this.grpEllipticalManway.Controls.Add(this.tbTemperature);
            this.grpEllipticalManway.Controls.Add(this.lbTemperature_T);
            this.grpEllipticalManway.Controls.Add(this.btnChooseManwayFromList);
            this.grpEllipticalManway.Location = new System.Drawing.Point(400, 8);
            this.grpEllipticalManway.Name = "grpEllipticalManway";
            this.grpEllipticalManway.Size = new System.Drawing.Size(410, 250);
            this.grpEllipticalManway.TabIndex = 5;
            this.grpEllipticalManway.TabStop = false;
            this.grpEllipticalManway.Text = "Elliptical Manway";
            this.grpEllipticalManway.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 23);
            this.label19.Name = "label19";
            this.label19.TabIndex = 0;
            this.label19.Text = "Long Outer Diameter";
            // 
            // txtLngOD_L
            // 
            this.txtLngOD_L.Location = new System.Drawing.Point(160, 20);
            this.txtLngOD_L.Name = "txtLngOD_L";
            this.txtLngOD_L.Size = new System.Drawing.Size(90, 20);
            this.txtLngOD_L.TabIndex = 1;
            this.txtLngOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLngOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLngOD_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtLngOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbLngOD_L
            // 
            this.lbLngOD_L.AutoSize = true;
            this.lbLngOD_L.Location = new System.Drawing.Point(255, 23);
            this.lbLngOD_L.Name = "lbLngOD_L";
            this.lbLngOD_L.TabIndex = 2;
            this.lbLngOD_L.Text = "in";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 48);
            this.label17.Name = "label17";
            this.label17.TabIndex = 3;
            this.label17.Text = "Short Outer Diameter";
            // 
            // txtShtOD_L
            // 
            this.txtShtOD_L.Location = new System.Drawing.Point(160, 45);
            this.txtShtOD_L.Name = "txtShtOD_L";
            this.txtShtOD_L.Size = new System.Drawing.Size(90, 20);
            this.txtShtOD_L.TabIndex = 4;
            this.txtShtOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtShtOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtShtOD_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtShtOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbShtOD_L
            // 
            this.lbShtOD_L.AutoSize = true;
            this.lbShtOD_L.Location = new System.Drawing.Point(255, 48);
            this.lbShtOD_L.Name = "lbShtOD_L";
            this.lbShtOD_L.TabIndex = 5;
            this.lbShtOD_L.Text = "in";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 73);
            this.label12.Name = "label12";
            this.label12.TabIndex = 6;
            this.label12.Text = "名义厚度";
            // 
            // txtNonThk_L
            // 
            this.txtNonThk_L.Location = new System.Drawing.Point(160, 70);
            this.txtNonThk_L.Name = "txtNonThk_L";
            this.txtNonThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtNonThk_L.TabIndex = 7;
            this.txtNonThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtNonThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtNonThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtNonThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbNonThk_L
            // 
            this.lbNonThk_L.AutoSize = true;
            this.lbNonThk_L.Location = new System.Drawing.Point(255, 73);
            this.lbNonThk_L.Name = "lbNonThk_L";
            this.lbNonThk_L.TabIndex = 8;
            this.lbNonThk_L.Text = "in";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 98);
            this.label4.Name = "label4";
            this.label4.TabIndex = 9;
            this.label4.Text = "内腐蚀";
            // 
            // txtInCor_L
            // 
            this.txtInCor_L.Location = new System.Drawing.Point(160, 95);
            this.txtInCor_L.Name = "txtInCor_L";
            this.txtInCor_L.Size = new System.Drawing.Size(90, 20);
            this.txtInCor_L.TabIndex = 10;
            this.txtInCor_L.Text = "0";
            this.txtInCor_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtInCor_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtInCor_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtInCor_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbInCor_L
            // 
            this.lbInCor_L.AutoSize = true;
            this.lbInCor_L.Location = new System.Drawing.Point(255, 98);
            this.lbInCor_L.Name = "lbInCor_L";
            this.lbInCor_L.TabIndex = 11;
            this.lbInCor_L.Text = "in";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 123);
            this.label24.Name = "label24";
            this.label24.TabIndex = 12;
            this.label24.Text = "重量";
            // 
            // txtWeight_F
            // 
            this.txtWeight_F.Location = new System.Drawing.Point(160, 120);
            this.txtWeight_F.Name = "txtWeight_F";
            this.txtWeight_F.Size = new System.Drawing.Size(90, 20);
            this.txtWeight_F.TabIndex = 13;
            this.txtWeight_F.Text = "0";
            this.txtWeight_F.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWeight_F.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWeight_F.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtWeight_F.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbWeight_F
            // 
            this.lbWeight_F.AutoSize = true;
            this.lbWeight_F.Location = new System.Drawing.Point(255, 123);
            this.lbWeight_F.Name = "lbWeight_F";
            this.lbWeight_F.TabIndex = 14;
            this.lbWeight_F.Text = "lbf";
            // 
            // chkUserDefinedPandT
            // 
            this.chkUserDefinedPandT.AutoSize = true;
            this.chkUserDefinedPandT.Location = new System.Drawing.Point(10, 146);
            this.chkUserDefinedPandT.Name = "chkUserDefinedPandT";
            this.chkUserDefinedPandT.TabIndex = 15;
            this.chkUserDefinedPandT.Text = "用户定义的设计\r\n压力和温度定级";
            this.chkUserDefinedPandT.UseVisualStyleBackColor = true;
            this.chkUserDefinedPandT.CheckedChanged += new System.EventHandler(this.chkUserDefinedPandT_CheckedChanged);
            // 
            // lbPressure
            // 
            this.lbPressure.AutoSize = true;
            this.lbPressure.Location = new System.Drawing.Point(10, 185);
            this.lbPressure.Name = "lbPressure";
            this.lbPressure.TabIndex = 16;
            this.lbPressure.Text = "压力";
            this.lbPressure.Visible = false;
            // 
            // tbPrssure
            // 
            this.tbPrssure.Location = new System.Drawing.Point(160, 182);
            this.tbPrssure.Name = "tbPrssure";
            this.tbPrssure.Size = new System.Drawing.Size(90, 20);
            this.tbPrssure.TabIndex = 17;
            this.tbPrssure.Text = "0";
            this.tbPrssure.Visible = false;
            this.tbPrssure.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.tbPrssure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.tbPrssure.Leave += new System.EventHandler(this.txtBox_Leave);
            this.tbPrssure.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbPressure_P
            // 
            this.lbPressure_P.AutoSize = true;
            this.lbPressure_P.Location = new System.Drawing.Point(255, 185);
            this.lbPressure_P.Name = "lbPressure_P";
            this.lbPressure_P.TabIndex = 18;
            this.lbPressure_P.Text = "psi";
            this.lbPressure_P.Visible = false;
            // 
            // lbTemperature
            // 
            this.lbTemperature.AutoSize = true;
            this.lbTemperature.Location = new System.Drawing.Point(10, 210);
            this.lbTemperature.Name = "lbTemperature";
            this.lbTemperature.TabIndex = 19;
            this.lbTemperature.Text = "温度";
            this.lbTemperature.Visible = false;
            // 
            // tbTemperature
            // 
            this.tbTemperature.Location = new System.Drawing.Point(160, 207);
            this.tbTemperature.Name = "tbTemperature";
            this.tbTemperature.Size = new System.Drawing.Size(90, 20);
            this.tbTemperature.TabIndex = 20;
            this.tbTemperature.Text = "0";
            this.tbTemperature.Visible = false;
            this.tbTemperature.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.tbTemperature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.tbTemperature.Leave += new System.EventHandler(this.txtBox_Leave);
            this.tbTemperature.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbTemperature_T
            // 
            this.lbTemperature_T.AutoSize = true;
            this.lbTemperature_T.Location = new System.Drawing.Point(255, 210);
            this.lbTemperature_T.Name = "lbTemperature_T";
            this.lbTemperature_T.TabIndex = 21;
            this.lbTemperature_T.Text = "°F";
            this.lbTemperature_T.Visible = false;
            // 
            // btnChooseManwayFromList
            // 
            this.btnChooseManwayFromList.Location = new System.Drawing.Point(280, 18);
            this.btnChooseManwayFromList.Name = "btnChooseManwayFromList";
            this.btnChooseManwayFromList.Size = new System.Drawing.Size(120, 40);
            this.btnChooseManwayFromList.TabIndex = 22;
            this.btnChooseManwayFromList.Text = "从列表中选择人孔";
            this.btnChooseManwayFromList.UseVisualStyleBackColor = true;
            this.btnChooseManwayFromList.Click += new System.EventHandler(this.btnChooseManwayFromList_Click);
            // 
            // grpPad
            // 
            this.grpPad.Controls.Add(this.lbPadMaterial);
            this.grpPad.Controls.Add(this.cmbPadMaterial);
            this.grpPad.Controls.Add(this.btnUserDefinedPadMat);
            this.grpPad.Controls.Add(this.chPadImpact);
            this.grpPad.Controls.Add(this.chPadNomalized);
            this.grpPad.Controls.Add(this.chPadFineGrain);
            this.grpPad.Location = new System.Drawing.Point(400, 262);
            this.grpPad.Name = "grpPad";
            this.grpPad.Size = new System.Drawing.Size(410, 80);
            this.grpPad.TabIndex = 6;
            this.grpPad.TabStop = false;
            this.grpPad.Text = "补强处理";
            this.grpPad.Visible = false;
            // 
            // lbPadMaterial
            // 
            this.lbPadMaterial.AutoSize = true;
            this.lbPadMaterial.Location = new System.Drawing.Point(10, 23);
            this.lbPadMaterial.Name = "lbPadMaterial";
            this.lbPadMaterial.TabIndex = 0;
            this.lbPadMaterial.Text = "补强材料";
            this.lbPadMaterial.Visible = false;
            // 
            // cmbPadMaterial
            // 
            this.cmbPadMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPadMaterial.FormattingEnabled = true;
            this.cmbPadMaterial.Location = new System.Drawing.Point(120, 20);
            this.cmbPadMaterial.Name = "cmbPadMaterial";
            this.cmbPadMaterial.Size = new System.Drawing.Size(240, 21);
            this.cmbPadMaterial.TabIndex = 1;
            this.cmbPadMaterial.Visible = false;
            this.cmbPadMaterial.SelectedIndexChanged += new System.EventHandler(this.cmbPadMaterial_SelectedIndexChanged);
            // 
            // btnUserDefinedPadMat
            // 
            this.btnUserDefinedPadMat.Location = new System.Drawing.Point(366, 19);
            this.btnUserDefinedPadMat.Name = "btnUserDefinedPadMat";
            this.btnUserDefinedPadMat.Size = new System.Drawing.Size(30, 23);
            this.btnUserDefinedPadMat.TabIndex = 2;
            this.btnUserDefinedPadMat.Text = "...";
            this.btnUserDefinedPadMat.UseVisualStyleBackColor = true;
            this.btnUserDefinedPadMat.Visible = false;
            this.btnUserDefinedPadMat.Click += new System.EventHandler(this.btnUserDefinedPadMat_Click);
            // 
            // chPadImpact
            // 
            this.chPadImpact.AutoSize = true;
            this.chPadImpact.Location = new System.Drawing.Point(10, 50);
            this.chPadImpact.Name = "chPadImpact";
            this.chPadImpact.TabIndex = 3;
            this.chPadImpact.Text = "冲击试验";
            this.chPadImpact.UseVisualStyleBackColor = true;
            // 
            // chPadNomalized
            // 
            this.chPadNomalized.AutoSize = true;
            this.chPadNomalized.Location = new System.Drawing.Point(130, 50);
            this.chPadNomalized.Name = "chPadNomalized";
            this.chPadNomalized.TabIndex = 4;
            this.chPadNomalized.Text = "正火处理";
            this.chPadNomalized.UseVisualStyleBackColor = true;
            // 
            // chPadFineGrain
            // 
            this.chPadFineGrain.AutoSize = true;
            this.chPadFineGrain.Location = new System.Drawing.Point(250, 50);
            this.chPadFineGrain.Name = "chPadFineGrain";
            this.chPadFineGrain.TabIndex = 5;
            this.chPadFineGrain.Text = "材料晶粒细化";
            this.chPadFineGrain.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnB16x);
            this.groupBox7.Controls.Add(this.btnAppendix2Flg);
            this.groupBox7.Location = new System.Drawing.Point(400, 346);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(410, 60);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "法兰";
            // 
            // btnB16x
            // 
            this.btnB16x.Location = new System.Drawing.Point(10, 20);
            this.btnB16x.Name = "btnB16x";
            this.btnB16x.Size = new System.Drawing.Size(200, 28);
            this.btnB16x.TabIndex = 0;
            this.btnB16x.Text = "添加ASME B16.5/B16.47 法兰&F";
            this.btnB16x.UseVisualStyleBackColor = true;
            this.btnB16x.Click += new System.EventHandler(this.btnB16x_Click);
            // 
            // btnAppendix2Flg
            // 
            this.btnAppendix2Flg.Location = new System.Drawing.Point(220, 20);
            this.btnAppendix2Flg.Name = "btnAppendix2Flg";
            this.btnAppendix2Flg.Size = new System.Drawing.Size(180, 28);
            this.btnAppendix2Flg.TabIndex = 1;
            this.btnAppendix2Flg.Text = "Appendix 2 Flange";
            this.btnAppendix2Flg.UseVisualStyleBackColor = true;
            this.btnAppendix2Flg.Click += new System.EventHandler(this.btnAppendix2Flg_Click);
            // 
            // picNozzleDatum
            // 
            this.picNozzleDatum.Location = new System.Drawing.Point(400, 412);
            this.picNozzleDatum.Name = "picNozzleDatum";
            this.picNozzleDatum.Size = new System.Drawing.Size(260, 150);
            this.picNozzleDatum.TabIndex = 8;
            this.picNozzleDatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picNozzleDatum.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // btnCalcOptions
            // 
            this.btnCalcOptions.Location = new System.Drawing.Point(670, 412);
            this.btnCalcOptions.Name = "btnCalcOptions";
            this.btnCalcOptions.Size = new System.Drawing.Size(140, 28);
            this.btnCalcOptions.TabIndex = 9;
            this.btnCalcOptions.Text = "Nozzle Calculation Options";
            this.btnCalcOptions.UseVisualStyleBackColor = true;
            this.btnCalcOptions.Click += new System.EventHandler(this.btnCalcOptions_Click);
            // 
            // btnCopyExistingNozzle
            // 
            this.btnCopyExistingNozzle.Location = new System.Drawing.Point(670, 446);
            this.btnCopyExistingNozzle.Name = "btnCopyExistingNozzle";
            this.btnCopyExistingNozzle.Size = new System.Drawing.Size(140, 28);
            this.btnCopyExistingNozzle.TabIndex = 10;
            this.btnCopyExistingNozzle.Text = "拷贝现有接管&E";
            this.btnCopyExistingNozzle.UseVisualStyleBackColor = true;
            this.btnCopyExistingNozzle.Click += new System.EventHandler(this.btnCopyExistingNozzle_Click);
            // 
            // btnCommentary
            // 
            this.btnCommentary.Location = new System.Drawing.Point(670, 480);
            this.btnCommentary.Name = "btnCommentary";
            this.btnCommentary.Size = new System.Drawing.Size(140, 28);
            this.btnCommentary.TabIndex = 11;
            this.btnCommentary.Text = "Commentary";
            this.btnCommentary.UseVisualStyleBackColor = true;
            this.btnCommentary.Click += new System.EventHandler(this.btnCommentary_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(640, 540);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 28);
            this.btnNext.TabIndex = 12;
            this.btnNext.Text = "下面&N>>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(730, 540);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 578);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(820, 22);
            // 
            // NozzleTypesWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 600);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnCommentary);
            this.Controls.Add(this.btnCopyExistingNozzle);
            this.Controls.Add(this.btnCalcOptions);
            this.Controls.Add(this.picNozzleDatum);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.grpPad);
            this.Controls.Add(this.grpEllipticalManway);
            this.Controls.Add(this.grpNozzle);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.grNozzleOrian);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.AcceptButton = this.btnNext;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "NozzleTypesWin";
            this.Text = "接管";
            this.Load += new System.EventHandler(this.NozzleTypesWin_Load);
            this.Shown += new System.EventHandler(this.NozzleTypesWin_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picNozzleDatum)).EndInit();
            this.cntxtMnuStripUserDefinedMaterial.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grNozzleOrian.ResumeLayout(false);
            this.grNozzleOrian.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.grpNozzle.ResumeLayout(false);
            this.grpNozzle.PerformLayout();
            this.grpEllipticalManway.ResumeLayout(false);
            this.grpEllipticalManway.PerformLayout();
            this.grpPad.ResumeLayout(false);
            this.grpPad.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
