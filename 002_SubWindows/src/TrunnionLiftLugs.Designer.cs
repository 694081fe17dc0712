namespace SubWindows
{
    partial class TrunnionLiftLugs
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtIdentifier = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbComponentAttachedTo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOffset_L = new System.Windows.Forms.TextBox();
            this.label4_L = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbFrom = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMaterial = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.rdFixedPlt = new System.Windows.Forms.RadioButton();
            this.rdTurningPlt = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPipeOD_L = new System.Windows.Forms.TextBox();
            this.label8_L = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPipeMinThk_L = new System.Windows.Forms.TextBox();
            this.label10_L = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtLugThk_L = new System.Windows.Forms.TextBox();
            this.label12_L = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtLugDiameter_L = new System.Windows.Forms.TextBox();
            this.label14_L = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtHoleDiameter_L = new System.Windows.Forms.TextBox();
            this.label16_L = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtPinDiameter_L = new System.Windows.Forms.TextBox();
            this.label18_L = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtEccenrtricity_L = new System.Windows.Forms.TextBox();
            this.label20_L = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCenterlineDis_L = new System.Windows.Forms.TextBox();
            this.label22_L = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtLugWeldSize_L = new System.Windows.Forms.TextBox();
            this.label24_L = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtGrvWeld_L = new System.Windows.Forms.TextBox();
            this.label26_L = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtLugAngularPosition = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtImpactFactor = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtWRC107DesignFactor = new System.Windows.Forms.TextBox();
            this.chHasCollar = new System.Windows.Forms.CheckBox();
            this.chIsHollowBar = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtCollarThk_L = new System.Windows.Forms.TextBox();
            this.label31_L = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtCollarDiameter_L = new System.Windows.Forms.TextBox();
            this.label33_L = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtCollarWeldSize_L = new System.Windows.Forms.TextBox();
            this.label35_L = new System.Windows.Forms.Label();
            this.chHasPad = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtPadWidth_L = new System.Windows.Forms.TextBox();
            this.label37_L = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtPadThk_L = new System.Windows.Forms.TextBox();
            this.label39_L = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.txtPadWeldSize_L = new System.Windows.Forms.TextBox();
            this.label41_L = new System.Windows.Forms.Label();
            this.btnAllowableStresses = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 15);
            this.label1.Text = "标识&I";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentifier
            // 
            this.txtIdentifier.Location = new System.Drawing.Point(181, 10);
            this.txtIdentifier.Name = "txtIdentifier";
            this.txtIdentifier.Size = new System.Drawing.Size(145, 20);
            this.txtIdentifier.TabIndex = 1;
            this.txtIdentifier.Text = "耳轴吊耳 #1";
            this.txtIdentifier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtIdentifier.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 15);
            this.label2.Text = "连接在";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbComponentAttachedTo
            // 
            this.cmbComponentAttachedTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComponentAttachedTo.FormattingEnabled = true;
            this.cmbComponentAttachedTo.Location = new System.Drawing.Point(181, 36);
            this.cmbComponentAttachedTo.Name = "cmbComponentAttachedTo";
            this.cmbComponentAttachedTo.Size = new System.Drawing.Size(145, 21);
            this.cmbComponentAttachedTo.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 15);
            this.label3.Text = "偏移量";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOffset_L
            // 
            this.txtOffset_L.Location = new System.Drawing.Point(181, 64);
            this.txtOffset_L.Name = "txtOffset_L";
            this.txtOffset_L.Size = new System.Drawing.Size(90, 20);
            this.txtOffset_L.TabIndex = 3;
            this.txtOffset_L.Text = "12.000";
            this.txtOffset_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtOffset_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtOffset_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtOffset_L.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label4_L
            // 
            this.label4_L.AutoSize = true;
            this.label4_L.Location = new System.Drawing.Point(274, 67);
            this.label4_L.Name = "label4_L";
            this.label4_L.Size = new System.Drawing.Size(20, 13);
            this.label4_L.Text = "in";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(170, 15);
            this.label5.Text = "从";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFrom
            // 
            this.cmbFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrom.FormattingEnabled = true;
            this.cmbFrom.Location = new System.Drawing.Point(181, 90);
            this.cmbFrom.Name = "cmbFrom";
            this.cmbFrom.Size = new System.Drawing.Size(145, 21);
            this.cmbFrom.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 121);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 15);
            this.label6.Text = "材料&M";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMaterial
            // 
            this.txtMaterial.Location = new System.Drawing.Point(181, 118);
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new System.Drawing.Size(145, 20);
            this.txtMaterial.TabIndex = 5;
            this.txtMaterial.Text = "SA-106 B";
            this.txtMaterial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtMaterial.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // rdFixedPlt
            // 
            this.rdFixedPlt.Location = new System.Drawing.Point(9, 20);
            this.rdFixedPlt.Name = "rdFixedPlt";
            this.rdFixedPlt.Size = new System.Drawing.Size(298, 17);
            this.rdFixedPlt.TabIndex = 6;
            this.rdFixedPlt.Text = "固定板";
            this.rdFixedPlt.UseVisualStyleBackColor = true;
            this.rdFixedPlt.Checked = true;
            // 
            // rdTurningPlt
            // 
            this.rdTurningPlt.Location = new System.Drawing.Point(9, 42);
            this.rdTurningPlt.Name = "rdTurningPlt";
            this.rdTurningPlt.Size = new System.Drawing.Size(298, 17);
            this.rdTurningPlt.TabIndex = 7;
            this.rdTurningPlt.Text = "转板";
            this.rdTurningPlt.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 144);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 68);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "耳轴类型";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 221);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(170, 15);
            this.label7.Text = "管道外径 (Dpipe)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPipeOD_L
            // 
            this.txtPipeOD_L.Location = new System.Drawing.Point(181, 218);
            this.txtPipeOD_L.Name = "txtPipeOD_L";
            this.txtPipeOD_L.Size = new System.Drawing.Size(90, 20);
            this.txtPipeOD_L.TabIndex = 9;
            this.txtPipeOD_L.Text = "6.625";
            this.txtPipeOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPipeOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPipeOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPipeOD_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label8_L
            // 
            this.label8_L.AutoSize = true;
            this.label8_L.Location = new System.Drawing.Point(274, 221);
            this.label8_L.Name = "label8_L";
            this.label8_L.Size = new System.Drawing.Size(20, 13);
            this.label8_L.Text = "in";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 247);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(170, 15);
            this.label9.Text = "最小管道厚度 (tp)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPipeMinThk_L
            // 
            this.txtPipeMinThk_L.Location = new System.Drawing.Point(181, 244);
            this.txtPipeMinThk_L.Name = "txtPipeMinThk_L";
            this.txtPipeMinThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtPipeMinThk_L.TabIndex = 10;
            this.txtPipeMinThk_L.Text = "0.432";
            this.txtPipeMinThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPipeMinThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPipeMinThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPipeMinThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label10_L
            // 
            this.label10_L.AutoSize = true;
            this.label10_L.Location = new System.Drawing.Point(274, 247);
            this.label10_L.Name = "label10_L";
            this.label10_L.Size = new System.Drawing.Size(20, 13);
            this.label10_L.Text = "in";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 273);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 15);
            this.label11.Text = "吊耳厚度 (t)";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugThk_L
            // 
            this.txtLugThk_L.Location = new System.Drawing.Point(181, 270);
            this.txtLugThk_L.Name = "txtLugThk_L";
            this.txtLugThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtLugThk_L.TabIndex = 11;
            this.txtLugThk_L.Text = "1.000";
            this.txtLugThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLugThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label12_L
            // 
            this.label12_L.AutoSize = true;
            this.label12_L.Location = new System.Drawing.Point(274, 273);
            this.label12_L.Name = "label12_L";
            this.label12_L.Size = new System.Drawing.Size(20, 13);
            this.label12_L.Text = "in";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 299);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(170, 15);
            this.label13.Text = "吊耳直径 (D)";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugDiameter_L
            // 
            this.txtLugDiameter_L.Location = new System.Drawing.Point(181, 296);
            this.txtLugDiameter_L.Name = "txtLugDiameter_L";
            this.txtLugDiameter_L.Size = new System.Drawing.Size(90, 20);
            this.txtLugDiameter_L.TabIndex = 12;
            this.txtLugDiameter_L.Text = "10.000";
            this.txtLugDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLugDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label14_L
            // 
            this.label14_L.AutoSize = true;
            this.label14_L.Location = new System.Drawing.Point(274, 299);
            this.label14_L.Name = "label14_L";
            this.label14_L.Size = new System.Drawing.Size(20, 13);
            this.label14_L.Text = "in";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 325);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(170, 15);
            this.label15.Text = "孔径 (d)";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHoleDiameter_L
            // 
            this.txtHoleDiameter_L.Location = new System.Drawing.Point(181, 322);
            this.txtHoleDiameter_L.Name = "txtHoleDiameter_L";
            this.txtHoleDiameter_L.Size = new System.Drawing.Size(90, 20);
            this.txtHoleDiameter_L.TabIndex = 13;
            this.txtHoleDiameter_L.Text = "0.000";
            this.txtHoleDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHoleDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtHoleDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtHoleDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label16_L
            // 
            this.label16_L.AutoSize = true;
            this.label16_L.Location = new System.Drawing.Point(274, 325);
            this.label16_L.Name = "label16_L";
            this.label16_L.Size = new System.Drawing.Size(20, 13);
            this.label16_L.Text = "in";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 351);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(170, 15);
            this.label17.Text = "销直径 (Dp)";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPinDiameter_L
            // 
            this.txtPinDiameter_L.Location = new System.Drawing.Point(181, 348);
            this.txtPinDiameter_L.Name = "txtPinDiameter_L";
            this.txtPinDiameter_L.Size = new System.Drawing.Size(90, 20);
            this.txtPinDiameter_L.TabIndex = 14;
            this.txtPinDiameter_L.Text = "0.000";
            this.txtPinDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPinDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPinDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPinDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label18_L
            // 
            this.label18_L.AutoSize = true;
            this.label18_L.Location = new System.Drawing.Point(274, 351);
            this.label18_L.Name = "label18_L";
            this.label18_L.Size = new System.Drawing.Size(20, 13);
            this.label18_L.Text = "in";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 377);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(170, 15);
            this.label19.Text = "偏心距 (E)";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEccenrtricity_L
            // 
            this.txtEccenrtricity_L.Location = new System.Drawing.Point(181, 374);
            this.txtEccenrtricity_L.Name = "txtEccenrtricity_L";
            this.txtEccenrtricity_L.Size = new System.Drawing.Size(90, 20);
            this.txtEccenrtricity_L.TabIndex = 15;
            this.txtEccenrtricity_L.Text = "0.000";
            this.txtEccenrtricity_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtEccenrtricity_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtEccenrtricity_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtEccenrtricity_L.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label20_L
            // 
            this.label20_L.AutoSize = true;
            this.label20_L.Location = new System.Drawing.Point(274, 377);
            this.label20_L.Name = "label20_L";
            this.label20_L.Size = new System.Drawing.Size(20, 13);
            this.label20_L.Text = "in";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 403);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(170, 15);
            this.label21.Text = "中心线距离 (L)";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCenterlineDis_L
            // 
            this.txtCenterlineDis_L.Location = new System.Drawing.Point(181, 400);
            this.txtCenterlineDis_L.Name = "txtCenterlineDis_L";
            this.txtCenterlineDis_L.Size = new System.Drawing.Size(90, 20);
            this.txtCenterlineDis_L.TabIndex = 16;
            this.txtCenterlineDis_L.Text = "8.000";
            this.txtCenterlineDis_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCenterlineDis_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtCenterlineDis_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtCenterlineDis_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label22_L
            // 
            this.label22_L.AutoSize = true;
            this.label22_L.Location = new System.Drawing.Point(274, 403);
            this.label22_L.Name = "label22_L";
            this.label22_L.Size = new System.Drawing.Size(20, 13);
            this.label22_L.Text = "in";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(338, 13);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(170, 15);
            this.label23.Text = "吊耳焊缝尺寸 (tw)";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugWeldSize_L
            // 
            this.txtLugWeldSize_L.Location = new System.Drawing.Point(511, 10);
            this.txtLugWeldSize_L.Name = "txtLugWeldSize_L";
            this.txtLugWeldSize_L.Size = new System.Drawing.Size(90, 20);
            this.txtLugWeldSize_L.TabIndex = 17;
            this.txtLugWeldSize_L.Text = "0.375";
            this.txtLugWeldSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugWeldSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugWeldSize_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLugWeldSize_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label24_L
            // 
            this.label24_L.AutoSize = true;
            this.label24_L.Location = new System.Drawing.Point(604, 13);
            this.label24_L.Name = "label24_L";
            this.label24_L.Size = new System.Drawing.Size(20, 13);
            this.label24_L.Text = "in";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(338, 39);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(170, 15);
            this.label25.Text = "坡口焊缝尺寸";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGrvWeld_L
            // 
            this.txtGrvWeld_L.Location = new System.Drawing.Point(511, 36);
            this.txtGrvWeld_L.Name = "txtGrvWeld_L";
            this.txtGrvWeld_L.Size = new System.Drawing.Size(90, 20);
            this.txtGrvWeld_L.TabIndex = 18;
            this.txtGrvWeld_L.Text = "0.375";
            this.txtGrvWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtGrvWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtGrvWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtGrvWeld_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label26_L
            // 
            this.label26_L.AutoSize = true;
            this.label26_L.Location = new System.Drawing.Point(604, 39);
            this.label26_L.Name = "label26_L";
            this.label26_L.Size = new System.Drawing.Size(20, 13);
            this.label26_L.Text = "in";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(338, 65);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(170, 15);
            this.label27.Text = "吊耳角度位置";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugAngularPosition
            // 
            this.txtLugAngularPosition.Location = new System.Drawing.Point(511, 62);
            this.txtLugAngularPosition.Name = "txtLugAngularPosition";
            this.txtLugAngularPosition.Size = new System.Drawing.Size(90, 20);
            this.txtLugAngularPosition.TabIndex = 19;
            this.txtLugAngularPosition.Text = "0.0";
            this.txtLugAngularPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugAngularPosition.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugAngularPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtLugAngularPosition.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(338, 91);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(170, 15);
            this.label28.Text = "冲击载荷系数";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtImpactFactor
            // 
            this.txtImpactFactor.Location = new System.Drawing.Point(511, 88);
            this.txtImpactFactor.Name = "txtImpactFactor";
            this.txtImpactFactor.Size = new System.Drawing.Size(90, 20);
            this.txtImpactFactor.TabIndex = 20;
            this.txtImpactFactor.Text = "1.5";
            this.txtImpactFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtImpactFactor.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtImpactFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtImpactFactor.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(338, 117);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(170, 15);
            this.label29.Text = "WRC 107 设计参数";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWRC107DesignFactor
            // 
            this.txtWRC107DesignFactor.Location = new System.Drawing.Point(511, 114);
            this.txtWRC107DesignFactor.Name = "txtWRC107DesignFactor";
            this.txtWRC107DesignFactor.Size = new System.Drawing.Size(90, 20);
            this.txtWRC107DesignFactor.TabIndex = 21;
            this.txtWRC107DesignFactor.Text = "3.0";
            this.txtWRC107DesignFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWRC107DesignFactor.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWRC107DesignFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWRC107DesignFactor.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // chHasCollar
            // 
            this.chHasCollar.Location = new System.Drawing.Point(341, 142);
            this.chHasCollar.Name = "chHasCollar";
            this.chHasCollar.Size = new System.Drawing.Size(310, 17);
            this.chHasCollar.TabIndex = 22;
            this.chHasCollar.Text = "有套环";
            this.chHasCollar.UseVisualStyleBackColor = true;
            this.chHasCollar.CheckedChanged += new System.EventHandler(this.chHasCollar_CheckedChanged);
            // 
            // chIsHollowBar
            // 
            this.chIsHollowBar.Location = new System.Drawing.Point(341, 164);
            this.chIsHollowBar.Name = "chIsHollowBar";
            this.chIsHollowBar.Size = new System.Drawing.Size(310, 17);
            this.chIsHollowBar.TabIndex = 23;
            this.chIsHollowBar.Text = "套环有空心条";
            this.chIsHollowBar.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(338, 187);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(170, 15);
            this.label30.Text = "套环厚度 (tc)";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCollarThk_L
            // 
            this.txtCollarThk_L.Location = new System.Drawing.Point(511, 184);
            this.txtCollarThk_L.Name = "txtCollarThk_L";
            this.txtCollarThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtCollarThk_L.TabIndex = 24;
            this.txtCollarThk_L.Text = "0.375";
            this.txtCollarThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCollarThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtCollarThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtCollarThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label31_L
            // 
            this.label31_L.AutoSize = true;
            this.label31_L.Location = new System.Drawing.Point(604, 187);
            this.label31_L.Name = "label31_L";
            this.label31_L.Size = new System.Drawing.Size(20, 13);
            this.label31_L.Text = "in";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(338, 213);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(170, 15);
            this.label32.Text = "套环直径 (Dc)";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCollarDiameter_L
            // 
            this.txtCollarDiameter_L.Location = new System.Drawing.Point(511, 210);
            this.txtCollarDiameter_L.Name = "txtCollarDiameter_L";
            this.txtCollarDiameter_L.Size = new System.Drawing.Size(90, 20);
            this.txtCollarDiameter_L.TabIndex = 25;
            this.txtCollarDiameter_L.Text = "3.000";
            this.txtCollarDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCollarDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtCollarDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtCollarDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label33_L
            // 
            this.label33_L.AutoSize = true;
            this.label33_L.Location = new System.Drawing.Point(604, 213);
            this.label33_L.Name = "label33_L";
            this.label33_L.Size = new System.Drawing.Size(20, 13);
            this.label33_L.Text = "in";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(338, 239);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(170, 15);
            this.label34.Text = "套环焊缝尺寸 (twc)";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCollarWeldSize_L
            // 
            this.txtCollarWeldSize_L.Location = new System.Drawing.Point(511, 236);
            this.txtCollarWeldSize_L.Name = "txtCollarWeldSize_L";
            this.txtCollarWeldSize_L.Size = new System.Drawing.Size(90, 20);
            this.txtCollarWeldSize_L.TabIndex = 26;
            this.txtCollarWeldSize_L.Text = "0.250";
            this.txtCollarWeldSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCollarWeldSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtCollarWeldSize_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtCollarWeldSize_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label35_L
            // 
            this.label35_L.AutoSize = true;
            this.label35_L.Location = new System.Drawing.Point(604, 239);
            this.label35_L.Name = "label35_L";
            this.label35_L.Size = new System.Drawing.Size(20, 13);
            this.label35_L.Text = "in";
            // 
            // chHasPad
            // 
            this.chHasPad.Location = new System.Drawing.Point(341, 264);
            this.chHasPad.Name = "chHasPad";
            this.chHasPad.Size = new System.Drawing.Size(310, 17);
            this.chHasPad.TabIndex = 27;
            this.chHasPad.Text = "有垫板";
            this.chHasPad.UseVisualStyleBackColor = true;
            this.chHasPad.CheckedChanged += new System.EventHandler(this.chHasPad_CheckedChanged);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(338, 287);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(170, 15);
            this.label36.Text = "焊盘宽度 (Wpad)";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPadWidth_L
            // 
            this.txtPadWidth_L.Location = new System.Drawing.Point(511, 284);
            this.txtPadWidth_L.Name = "txtPadWidth_L";
            this.txtPadWidth_L.Size = new System.Drawing.Size(90, 20);
            this.txtPadWidth_L.TabIndex = 28;
            this.txtPadWidth_L.Text = "10.000";
            this.txtPadWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPadWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPadWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPadWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label37_L
            // 
            this.label37_L.AutoSize = true;
            this.label37_L.Location = new System.Drawing.Point(604, 287);
            this.label37_L.Name = "label37_L";
            this.label37_L.Size = new System.Drawing.Size(20, 13);
            this.label37_L.Text = "in";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(338, 313);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(170, 15);
            this.label38.Text = "焊盘厚度 (Tpad)";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPadThk_L
            // 
            this.txtPadThk_L.Location = new System.Drawing.Point(511, 310);
            this.txtPadThk_L.Name = "txtPadThk_L";
            this.txtPadThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtPadThk_L.TabIndex = 29;
            this.txtPadThk_L.Text = "0.375";
            this.txtPadThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPadThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPadThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPadThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label39_L
            // 
            this.label39_L.AutoSize = true;
            this.label39_L.Location = new System.Drawing.Point(604, 313);
            this.label39_L.Name = "label39_L";
            this.label39_L.Size = new System.Drawing.Size(20, 13);
            this.label39_L.Text = "in";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(338, 339);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(170, 15);
            this.label40.Text = "垫板焊尺寸";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPadWeldSize_L
            // 
            this.txtPadWeldSize_L.Location = new System.Drawing.Point(511, 336);
            this.txtPadWeldSize_L.Name = "txtPadWeldSize_L";
            this.txtPadWeldSize_L.Size = new System.Drawing.Size(90, 20);
            this.txtPadWeldSize_L.TabIndex = 30;
            this.txtPadWeldSize_L.Text = "0.250";
            this.txtPadWeldSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPadWeldSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPadWeldSize_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPadWeldSize_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label41_L
            // 
            this.label41_L.AutoSize = true;
            this.label41_L.Location = new System.Drawing.Point(604, 339);
            this.label41_L.Name = "label41_L";
            this.label41_L.Size = new System.Drawing.Size(20, 13);
            this.label41_L.Text = "in";
            // 
            // btnAllowableStresses
            // 
            this.btnAllowableStresses.Location = new System.Drawing.Point(511, 362);
            this.btnAllowableStresses.Name = "btnAllowableStresses";
            this.btnAllowableStresses.Size = new System.Drawing.Size(145, 23);
            this.btnAllowableStresses.TabIndex = 31;
            this.btnAllowableStresses.Text = "许用应力值&A";
            this.btnAllowableStresses.UseVisualStyleBackColor = true;
            this.btnAllowableStresses.Click += new System.EventHandler(this.btnAllowableStresses_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(496, 434);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 32;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(581, 434);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 33;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.rdFixedPlt);
            this.groupBox1.Controls.Add(this.rdTurningPlt);
            // 
            // TrunnionLiftLugs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(676, 469);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIdentifier);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbComponentAttachedTo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtOffset_L);
            this.Controls.Add(this.label4_L);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbFrom);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtMaterial);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPipeOD_L);
            this.Controls.Add(this.label8_L);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtPipeMinThk_L);
            this.Controls.Add(this.label10_L);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtLugThk_L);
            this.Controls.Add(this.label12_L);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtLugDiameter_L);
            this.Controls.Add(this.label14_L);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtHoleDiameter_L);
            this.Controls.Add(this.label16_L);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtPinDiameter_L);
            this.Controls.Add(this.label18_L);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtEccenrtricity_L);
            this.Controls.Add(this.label20_L);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtCenterlineDis_L);
            this.Controls.Add(this.label22_L);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtLugWeldSize_L);
            this.Controls.Add(this.label24_L);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtGrvWeld_L);
            this.Controls.Add(this.label26_L);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.txtLugAngularPosition);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txtImpactFactor);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txtWRC107DesignFactor);
            this.Controls.Add(this.chHasCollar);
            this.Controls.Add(this.chIsHollowBar);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.txtCollarThk_L);
            this.Controls.Add(this.label31_L);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.txtCollarDiameter_L);
            this.Controls.Add(this.label33_L);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.txtCollarWeldSize_L);
            this.Controls.Add(this.label35_L);
            this.Controls.Add(this.chHasPad);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.txtPadWidth_L);
            this.Controls.Add(this.label37_L);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.txtPadThk_L);
            this.Controls.Add(this.label39_L);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.txtPadWeldSize_L);
            this.Controls.Add(this.label41_L);
            this.Controls.Add(this.btnAllowableStresses);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "TrunnionLiftLugs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "耳轴吊耳";
            this.Load += new System.EventHandler(this.TrunnionLiftLugs_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtIdentifier;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cmbComponentAttachedTo;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtOffset_L;
        private System.Windows.Forms.Label label4_L;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox cmbFrom;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtMaterial;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton rdFixedPlt;
        public System.Windows.Forms.RadioButton rdTurningPlt;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtPipeOD_L;
        private System.Windows.Forms.Label label8_L;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtPipeMinThk_L;
        private System.Windows.Forms.Label label10_L;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtLugThk_L;
        private System.Windows.Forms.Label label12_L;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtLugDiameter_L;
        private System.Windows.Forms.Label label14_L;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtHoleDiameter_L;
        private System.Windows.Forms.Label label16_L;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox txtPinDiameter_L;
        private System.Windows.Forms.Label label18_L;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox txtEccenrtricity_L;
        private System.Windows.Forms.Label label20_L;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox txtCenterlineDis_L;
        private System.Windows.Forms.Label label22_L;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.TextBox txtLugWeldSize_L;
        private System.Windows.Forms.Label label24_L;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.TextBox txtGrvWeld_L;
        private System.Windows.Forms.Label label26_L;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.TextBox txtLugAngularPosition;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.TextBox txtImpactFactor;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.TextBox txtWRC107DesignFactor;
        public System.Windows.Forms.CheckBox chHasCollar;
        public System.Windows.Forms.CheckBox chIsHollowBar;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.TextBox txtCollarThk_L;
        private System.Windows.Forms.Label label31_L;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.TextBox txtCollarDiameter_L;
        private System.Windows.Forms.Label label33_L;
        private System.Windows.Forms.Label label34;
        public System.Windows.Forms.TextBox txtCollarWeldSize_L;
        private System.Windows.Forms.Label label35_L;
        public System.Windows.Forms.CheckBox chHasPad;
        private System.Windows.Forms.Label label36;
        public System.Windows.Forms.TextBox txtPadWidth_L;
        private System.Windows.Forms.Label label37_L;
        private System.Windows.Forms.Label label38;
        public System.Windows.Forms.TextBox txtPadThk_L;
        private System.Windows.Forms.Label label39_L;
        private System.Windows.Forms.Label label40;
        public System.Windows.Forms.TextBox txtPadWeldSize_L;
        private System.Windows.Forms.Label label41_L;
        public System.Windows.Forms.Button btnAllowableStresses;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
