namespace SubWindows
{
    partial class SupportLegsWin2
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
            this.txtMaterial = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtYieldStress_P = new System.Windows.Forms.TextBox();
            this.label4_P = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtElasticModulus_P = new System.Windows.Forms.TextBox();
            this.label6_P = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBrcHeight_L = new System.Windows.Forms.TextBox();
            this.label8_L = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBrcChardLen_L = new System.Windows.Forms.TextBox();
            this.label10_L = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtVerticalOffset_L = new System.Windows.Forms.TextBox();
            this.label12_L = new System.Windows.Forms.Label();
            this.chPinnedCenter = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.rdFlatBar = new System.Windows.Forms.RadioButton();
            this.rdEqualLegAngle = new System.Windows.Forms.RadioButton();
            this.rdIBeam = new System.Windows.Forms.RadioButton();
            this.rdTee = new System.Windows.Forms.RadioButton();
            this.rdChannel = new System.Windows.Forms.RadioButton();
            this.rdUserDefined = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.lstStructure = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            this.rdBolted = new System.Windows.Forms.RadioButton();
            this.rdWelded = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox3.SuspendLayout();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBltDiameter_L = new System.Windows.Forms.TextBox();
            this.label15_L = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtBltUltStrength_P = new System.Windows.Forms.TextBox();
            this.label17_P = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtNumBolts = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtBoltCA_L = new System.Windows.Forms.TextBox();
            this.label20_L = new System.Windows.Forms.Label();
            this.rdSeries8 = new System.Windows.Forms.RadioButton();
            this.rdCoarse = new System.Windows.Forms.RadioButton();
            this.rdMetric = new System.Windows.Forms.RadioButton();
            this.rdAISC = new System.Windows.Forms.RadioButton();
            this.btnBoltLookUp = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox4.SuspendLayout();
            this.label21 = new System.Windows.Forms.Label();
            this.txtWeldSize_L = new System.Windows.Forms.TextBox();
            this.label22_L = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtWeldLength_L = new System.Windows.Forms.TextBox();
            this.label24_L = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtWeldWidth_L = new System.Windows.Forms.TextBox();
            this.label26_L = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtWeldAllowableStress_P = new System.Windows.Forms.TextBox();
            this.label28_P = new System.Windows.Forms.Label();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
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
            this.txtIdentifier.Text = "腿部支撑 #1";
            this.txtIdentifier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtIdentifier.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 15);
            this.label2.Text = "材料";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMaterial
            // 
            this.txtMaterial.Location = new System.Drawing.Point(181, 36);
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new System.Drawing.Size(145, 20);
            this.txtMaterial.TabIndex = 2;
            this.txtMaterial.Text = "SA-36";
            this.txtMaterial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtMaterial.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 15);
            this.label3.Text = "屈服应力";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtYieldStress_P
            // 
            this.txtYieldStress_P.Location = new System.Drawing.Point(181, 62);
            this.txtYieldStress_P.Name = "txtYieldStress_P";
            this.txtYieldStress_P.Size = new System.Drawing.Size(90, 20);
            this.txtYieldStress_P.TabIndex = 3;
            this.txtYieldStress_P.Text = "36000.0";
            this.txtYieldStress_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtYieldStress_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtYieldStress_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtYieldStress_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label4_P
            // 
            this.label4_P.AutoSize = true;
            this.label4_P.Location = new System.Drawing.Point(274, 65);
            this.label4_P.Name = "label4_P";
            this.label4_P.Size = new System.Drawing.Size(20, 13);
            this.label4_P.Text = "psi";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(170, 15);
            this.label5.Text = "弹性模量 (E)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtElasticModulus_P
            // 
            this.txtElasticModulus_P.Location = new System.Drawing.Point(181, 88);
            this.txtElasticModulus_P.Name = "txtElasticModulus_P";
            this.txtElasticModulus_P.Size = new System.Drawing.Size(90, 20);
            this.txtElasticModulus_P.TabIndex = 4;
            this.txtElasticModulus_P.Text = "29000000.0";
            this.txtElasticModulus_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtElasticModulus_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtElasticModulus_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtElasticModulus_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label6_P
            // 
            this.label6_P.AutoSize = true;
            this.label6_P.Location = new System.Drawing.Point(274, 91);
            this.label6_P.Name = "label6_P";
            this.label6_P.Size = new System.Drawing.Size(20, 13);
            this.label6_P.Text = "psi";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 117);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(170, 15);
            this.label7.Text = "支撑高度 (h')";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBrcHeight_L
            // 
            this.txtBrcHeight_L.Location = new System.Drawing.Point(181, 114);
            this.txtBrcHeight_L.Name = "txtBrcHeight_L";
            this.txtBrcHeight_L.Size = new System.Drawing.Size(90, 20);
            this.txtBrcHeight_L.TabIndex = 5;
            this.txtBrcHeight_L.Text = "24.000";
            this.txtBrcHeight_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBrcHeight_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBrcHeight_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBrcHeight_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label8_L
            // 
            this.label8_L.AutoSize = true;
            this.label8_L.Location = new System.Drawing.Point(274, 117);
            this.label8_L.Name = "label8_L";
            this.label8_L.Size = new System.Drawing.Size(20, 13);
            this.label8_L.Text = "in";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 143);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(170, 15);
            this.label9.Text = "支撑弦长 (C1')";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBrcChardLen_L
            // 
            this.txtBrcChardLen_L.Location = new System.Drawing.Point(181, 140);
            this.txtBrcChardLen_L.Name = "txtBrcChardLen_L";
            this.txtBrcChardLen_L.Size = new System.Drawing.Size(90, 20);
            this.txtBrcChardLen_L.TabIndex = 6;
            this.txtBrcChardLen_L.Text = "48.000";
            this.txtBrcChardLen_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBrcChardLen_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBrcChardLen_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBrcChardLen_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label10_L
            // 
            this.label10_L.AutoSize = true;
            this.label10_L.Location = new System.Drawing.Point(274, 143);
            this.label10_L.Name = "label10_L";
            this.label10_L.Size = new System.Drawing.Size(20, 13);
            this.label10_L.Text = "in";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 169);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 15);
            this.label11.Text = "垂直偏移 (y)";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVerticalOffset_L
            // 
            this.txtVerticalOffset_L.Location = new System.Drawing.Point(181, 166);
            this.txtVerticalOffset_L.Name = "txtVerticalOffset_L";
            this.txtVerticalOffset_L.Size = new System.Drawing.Size(90, 20);
            this.txtVerticalOffset_L.TabIndex = 7;
            this.txtVerticalOffset_L.Text = "0.000";
            this.txtVerticalOffset_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtVerticalOffset_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtVerticalOffset_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtVerticalOffset_L.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label12_L
            // 
            this.label12_L.AutoSize = true;
            this.label12_L.Location = new System.Drawing.Point(274, 169);
            this.label12_L.Name = "label12_L";
            this.label12_L.Size = new System.Drawing.Size(20, 13);
            this.label12_L.Text = "in";
            // 
            // chPinnedCenter
            // 
            this.chPinnedCenter.Location = new System.Drawing.Point(11, 194);
            this.chPinnedCenter.Name = "chPinnedCenter";
            this.chPinnedCenter.Size = new System.Drawing.Size(310, 17);
            this.chPinnedCenter.TabIndex = 8;
            this.chPinnedCenter.Text = "固定在中心";
            this.chPinnedCenter.UseVisualStyleBackColor = true;
            // 
            // rdFlatBar
            // 
            this.rdFlatBar.Location = new System.Drawing.Point(9, 20);
            this.rdFlatBar.Name = "rdFlatBar";
            this.rdFlatBar.Size = new System.Drawing.Size(298, 17);
            this.rdFlatBar.TabIndex = 9;
            this.rdFlatBar.Text = "扁钢";
            this.rdFlatBar.UseVisualStyleBackColor = true;
            this.rdFlatBar.CheckedChanged += new System.EventHandler(this.rdStructure_CheckedChanged);
            // 
            // rdEqualLegAngle
            // 
            this.rdEqualLegAngle.Location = new System.Drawing.Point(9, 42);
            this.rdEqualLegAngle.Name = "rdEqualLegAngle";
            this.rdEqualLegAngle.Size = new System.Drawing.Size(298, 17);
            this.rdEqualLegAngle.TabIndex = 10;
            this.rdEqualLegAngle.Text = "等边角钢腿";
            this.rdEqualLegAngle.UseVisualStyleBackColor = true;
            this.rdEqualLegAngle.Checked = true;
            this.rdEqualLegAngle.CheckedChanged += new System.EventHandler(this.rdStructure_CheckedChanged);
            // 
            // rdIBeam
            // 
            this.rdIBeam.Location = new System.Drawing.Point(9, 64);
            this.rdIBeam.Name = "rdIBeam";
            this.rdIBeam.Size = new System.Drawing.Size(298, 17);
            this.rdIBeam.TabIndex = 11;
            this.rdIBeam.Text = "工字钢.宽槽钢";
            this.rdIBeam.UseVisualStyleBackColor = true;
            this.rdIBeam.CheckedChanged += new System.EventHandler(this.rdStructure_CheckedChanged);
            // 
            // rdTee
            // 
            this.rdTee.Location = new System.Drawing.Point(9, 86);
            this.rdTee.Name = "rdTee";
            this.rdTee.Size = new System.Drawing.Size(298, 17);
            this.rdTee.TabIndex = 12;
            this.rdTee.Text = "Tee型钢";
            this.rdTee.UseVisualStyleBackColor = true;
            this.rdTee.CheckedChanged += new System.EventHandler(this.rdStructure_CheckedChanged);
            // 
            // rdChannel
            // 
            this.rdChannel.Location = new System.Drawing.Point(9, 108);
            this.rdChannel.Name = "rdChannel";
            this.rdChannel.Size = new System.Drawing.Size(298, 17);
            this.rdChannel.TabIndex = 13;
            this.rdChannel.Text = "C型钢";
            this.rdChannel.UseVisualStyleBackColor = true;
            this.rdChannel.CheckedChanged += new System.EventHandler(this.rdStructure_CheckedChanged);
            // 
            // rdUserDefined
            // 
            this.rdUserDefined.Location = new System.Drawing.Point(9, 130);
            this.rdUserDefined.Name = "rdUserDefined";
            this.rdUserDefined.Size = new System.Drawing.Size(298, 17);
            this.rdUserDefined.TabIndex = 14;
            this.rdUserDefined.Text = "使用者定义";
            this.rdUserDefined.UseVisualStyleBackColor = true;
            this.rdUserDefined.CheckedChanged += new System.EventHandler(this.rdStructure_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 214);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 156);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "结构";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 379);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(315, 15);
            this.label13.Text = "细节";
            // 
            // lstStructure
            // 
            this.lstStructure.FormattingEnabled = true;
            this.lstStructure.Location = new System.Drawing.Point(11, 396);
            this.lstStructure.Name = "lstStructure";
            this.lstStructure.Size = new System.Drawing.Size(310, 130);
            this.lstStructure.TabIndex = 16;
            this.lstStructure.SelectedIndexChanged += new System.EventHandler(this.lstStructure_SelectedIndexChanged);
            // 
            // rdBolted
            // 
            this.rdBolted.Location = new System.Drawing.Point(9, 20);
            this.rdBolted.Name = "rdBolted";
            this.rdBolted.Size = new System.Drawing.Size(298, 17);
            this.rdBolted.TabIndex = 17;
            this.rdBolted.Text = "栓接";
            this.rdBolted.UseVisualStyleBackColor = true;
            this.rdBolted.Checked = true;
            this.rdBolted.CheckedChanged += new System.EventHandler(this.rdEndConnection_CheckedChanged);
            // 
            // rdWelded
            // 
            this.rdWelded.Location = new System.Drawing.Point(9, 42);
            this.rdWelded.Name = "rdWelded";
            this.rdWelded.Size = new System.Drawing.Size(298, 17);
            this.rdWelded.TabIndex = 18;
            this.rdWelded.Text = "焊接";
            this.rdWelded.UseVisualStyleBackColor = true;
            this.rdWelded.CheckedChanged += new System.EventHandler(this.rdEndConnection_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(338, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(320, 68);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "端接";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(170, 15);
            this.label14.Text = "螺栓尺寸";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBltDiameter_L
            // 
            this.txtBltDiameter_L.Location = new System.Drawing.Point(179, 18);
            this.txtBltDiameter_L.Name = "txtBltDiameter_L";
            this.txtBltDiameter_L.Size = new System.Drawing.Size(90, 20);
            this.txtBltDiameter_L.TabIndex = 20;
            this.txtBltDiameter_L.Text = "0.750";
            this.txtBltDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBltDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBltDiameter_L.ReadOnly = true;
            // 
            // label15_L
            // 
            this.label15_L.AutoSize = true;
            this.label15_L.Location = new System.Drawing.Point(272, 21);
            this.label15_L.Name = "label15_L";
            this.label15_L.Size = new System.Drawing.Size(20, 13);
            this.label15_L.Text = "in";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 47);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(170, 15);
            this.label16.Text = "螺栓极限强度";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBltUltStrength_P
            // 
            this.txtBltUltStrength_P.Location = new System.Drawing.Point(179, 44);
            this.txtBltUltStrength_P.Name = "txtBltUltStrength_P";
            this.txtBltUltStrength_P.Size = new System.Drawing.Size(90, 20);
            this.txtBltUltStrength_P.TabIndex = 21;
            this.txtBltUltStrength_P.Text = "60000.0";
            this.txtBltUltStrength_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBltUltStrength_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBltUltStrength_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBltUltStrength_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label17_P
            // 
            this.label17_P.AutoSize = true;
            this.label17_P.Location = new System.Drawing.Point(272, 47);
            this.label17_P.Name = "label17_P";
            this.label17_P.Size = new System.Drawing.Size(20, 13);
            this.label17_P.Text = "psi";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(6, 73);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(170, 15);
            this.label18.Text = "# 螺栓/连接";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumBolts
            // 
            this.txtNumBolts.Location = new System.Drawing.Point(179, 70);
            this.txtNumBolts.Name = "txtNumBolts";
            this.txtNumBolts.Size = new System.Drawing.Size(90, 20);
            this.txtNumBolts.TabIndex = 22;
            this.txtNumBolts.Text = "1";
            this.txtNumBolts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtNumBolts.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtNumBolts.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtNumBolts.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 99);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(170, 15);
            this.label19.Text = "螺栓腐蚀余量";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltCA_L
            // 
            this.txtBoltCA_L.Location = new System.Drawing.Point(179, 96);
            this.txtBoltCA_L.Name = "txtBoltCA_L";
            this.txtBoltCA_L.Size = new System.Drawing.Size(90, 20);
            this.txtBoltCA_L.TabIndex = 23;
            this.txtBoltCA_L.Text = "0.000";
            this.txtBoltCA_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltCA_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBoltCA_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBoltCA_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label20_L
            // 
            this.label20_L.AutoSize = true;
            this.label20_L.Location = new System.Drawing.Point(272, 99);
            this.label20_L.Name = "label20_L";
            this.label20_L.Size = new System.Drawing.Size(20, 13);
            this.label20_L.Text = "in";
            // 
            // rdSeries8
            // 
            this.rdSeries8.Location = new System.Drawing.Point(9, 124);
            this.rdSeries8.Name = "rdSeries8";
            this.rdSeries8.Size = new System.Drawing.Size(298, 17);
            this.rdSeries8.TabIndex = 24;
            this.rdSeries8.Text = "系列 8";
            this.rdSeries8.UseVisualStyleBackColor = true;
            this.rdSeries8.CheckedChanged += new System.EventHandler(this.rdBoltType_CheckedChanged);
            // 
            // rdCoarse
            // 
            this.rdCoarse.Location = new System.Drawing.Point(9, 146);
            this.rdCoarse.Name = "rdCoarse";
            this.rdCoarse.Size = new System.Drawing.Size(298, 17);
            this.rdCoarse.TabIndex = 25;
            this.rdCoarse.Text = "粗牙";
            this.rdCoarse.UseVisualStyleBackColor = true;
            this.rdCoarse.Checked = true;
            this.rdCoarse.CheckedChanged += new System.EventHandler(this.rdBoltType_CheckedChanged);
            // 
            // rdMetric
            // 
            this.rdMetric.Location = new System.Drawing.Point(9, 168);
            this.rdMetric.Name = "rdMetric";
            this.rdMetric.Size = new System.Drawing.Size(298, 17);
            this.rdMetric.TabIndex = 26;
            this.rdMetric.Text = "公制";
            this.rdMetric.UseVisualStyleBackColor = true;
            this.rdMetric.CheckedChanged += new System.EventHandler(this.rdBoltType_CheckedChanged);
            // 
            // rdAISC
            // 
            this.rdAISC.Location = new System.Drawing.Point(9, 190);
            this.rdAISC.Name = "rdAISC";
            this.rdAISC.Size = new System.Drawing.Size(298, 17);
            this.rdAISC.TabIndex = 27;
            this.rdAISC.Text = "使用AISC螺栓截面";
            this.rdAISC.UseVisualStyleBackColor = true;
            this.rdAISC.CheckedChanged += new System.EventHandler(this.rdBoltType_CheckedChanged);
            // 
            // btnBoltLookUp
            // 
            this.btnBoltLookUp.Location = new System.Drawing.Point(179, 210);
            this.btnBoltLookUp.Name = "btnBoltLookUp";
            this.btnBoltLookUp.Size = new System.Drawing.Size(133, 23);
            this.btnBoltLookUp.TabIndex = 28;
            this.btnBoltLookUp.Text = "螺栓尺寸";
            this.btnBoltLookUp.UseVisualStyleBackColor = true;
            this.btnBoltLookUp.Click += new System.EventHandler(this.btnBoltLookUp_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(338, 84);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(320, 244);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "支撑螺栓";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(170, 15);
            this.label21.Text = "焊脚尺寸";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeldSize_L
            // 
            this.txtWeldSize_L.Location = new System.Drawing.Point(179, 18);
            this.txtWeldSize_L.Name = "txtWeldSize_L";
            this.txtWeldSize_L.Size = new System.Drawing.Size(90, 20);
            this.txtWeldSize_L.TabIndex = 30;
            this.txtWeldSize_L.Text = "0.250";
            this.txtWeldSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWeldSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWeldSize_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWeldSize_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label22_L
            // 
            this.label22_L.AutoSize = true;
            this.label22_L.Location = new System.Drawing.Point(272, 21);
            this.label22_L.Name = "label22_L";
            this.label22_L.Size = new System.Drawing.Size(20, 13);
            this.label22_L.Text = "in";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(6, 47);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(170, 15);
            this.label23.Text = "焊缝长度";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeldLength_L
            // 
            this.txtWeldLength_L.Location = new System.Drawing.Point(179, 44);
            this.txtWeldLength_L.Name = "txtWeldLength_L";
            this.txtWeldLength_L.Size = new System.Drawing.Size(90, 20);
            this.txtWeldLength_L.TabIndex = 31;
            this.txtWeldLength_L.Text = "4.000";
            this.txtWeldLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWeldLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWeldLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWeldLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label24_L
            // 
            this.label24_L.AutoSize = true;
            this.label24_L.Location = new System.Drawing.Point(272, 47);
            this.label24_L.Name = "label24_L";
            this.label24_L.Size = new System.Drawing.Size(20, 13);
            this.label24_L.Text = "in";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 73);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(170, 15);
            this.label25.Text = "焊缝宽度";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeldWidth_L
            // 
            this.txtWeldWidth_L.Location = new System.Drawing.Point(179, 70);
            this.txtWeldWidth_L.Name = "txtWeldWidth_L";
            this.txtWeldWidth_L.Size = new System.Drawing.Size(90, 20);
            this.txtWeldWidth_L.TabIndex = 32;
            this.txtWeldWidth_L.Text = "2.000";
            this.txtWeldWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWeldWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWeldWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWeldWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label26_L
            // 
            this.label26_L.AutoSize = true;
            this.label26_L.Location = new System.Drawing.Point(272, 73);
            this.label26_L.Name = "label26_L";
            this.label26_L.Size = new System.Drawing.Size(20, 13);
            this.label26_L.Text = "in";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(6, 99);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(170, 15);
            this.label27.Text = "焊接许用应力";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeldAllowableStress_P
            // 
            this.txtWeldAllowableStress_P.Location = new System.Drawing.Point(179, 96);
            this.txtWeldAllowableStress_P.Name = "txtWeldAllowableStress_P";
            this.txtWeldAllowableStress_P.Size = new System.Drawing.Size(90, 20);
            this.txtWeldAllowableStress_P.TabIndex = 33;
            this.txtWeldAllowableStress_P.Text = "14400.0";
            this.txtWeldAllowableStress_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWeldAllowableStress_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWeldAllowableStress_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWeldAllowableStress_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label28_P
            // 
            this.label28_P.AutoSize = true;
            this.label28_P.Location = new System.Drawing.Point(272, 99);
            this.label28_P.Name = "label28_P";
            this.label28_P.Size = new System.Drawing.Size(20, 13);
            this.label28_P.Text = "psi";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(338, 334);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(320, 128);
            this.groupBox4.TabIndex = 34;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "焊接支撑";
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(511, 468);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(145, 23);
            this.btnPrevious.TabIndex = 35;
            this.btnPrevious.Text = "<<返回&B";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(511, 496);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(145, 23);
            this.btnNext.TabIndex = 36;
            this.btnNext.Text = "下面&N>>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(496, 540);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 37;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(581, 540);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 38;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.rdFlatBar);
            this.groupBox1.Controls.Add(this.rdEqualLegAngle);
            this.groupBox1.Controls.Add(this.rdIBeam);
            this.groupBox1.Controls.Add(this.rdTee);
            this.groupBox1.Controls.Add(this.rdChannel);
            this.groupBox1.Controls.Add(this.rdUserDefined);
            this.groupBox2.Controls.Add(this.rdBolted);
            this.groupBox2.Controls.Add(this.rdWelded);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtBltDiameter_L);
            this.groupBox3.Controls.Add(this.label15_L);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.txtBltUltStrength_P);
            this.groupBox3.Controls.Add(this.label17_P);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtNumBolts);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtBoltCA_L);
            this.groupBox3.Controls.Add(this.label20_L);
            this.groupBox3.Controls.Add(this.rdSeries8);
            this.groupBox3.Controls.Add(this.rdCoarse);
            this.groupBox3.Controls.Add(this.rdMetric);
            this.groupBox3.Controls.Add(this.rdAISC);
            this.groupBox3.Controls.Add(this.btnBoltLookUp);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.txtWeldSize_L);
            this.groupBox4.Controls.Add(this.label22_L);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.txtWeldLength_L);
            this.groupBox4.Controls.Add(this.label24_L);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.txtWeldWidth_L);
            this.groupBox4.Controls.Add(this.label26_L);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.txtWeldAllowableStress_P);
            this.groupBox4.Controls.Add(this.label28_P);
            // 
            // SupportLegsWin2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(676, 575);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIdentifier);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMaterial);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtYieldStress_P);
            this.Controls.Add(this.label4_P);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtElasticModulus_P);
            this.Controls.Add(this.label6_P);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtBrcHeight_L);
            this.Controls.Add(this.label8_L);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtBrcChardLen_L);
            this.Controls.Add(this.label10_L);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtVerticalOffset_L);
            this.Controls.Add(this.label12_L);
            this.Controls.Add(this.chPinnedCenter);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lstStructure);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "SupportLegsWin2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "腿部支撑";
            this.Load += new System.EventHandler(this.SupportLegsWin2_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtIdentifier;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtMaterial;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtYieldStress_P;
        private System.Windows.Forms.Label label4_P;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtElasticModulus_P;
        private System.Windows.Forms.Label label6_P;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtBrcHeight_L;
        private System.Windows.Forms.Label label8_L;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtBrcChardLen_L;
        private System.Windows.Forms.Label label10_L;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtVerticalOffset_L;
        private System.Windows.Forms.Label label12_L;
        public System.Windows.Forms.CheckBox chPinnedCenter;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton rdFlatBar;
        public System.Windows.Forms.RadioButton rdEqualLegAngle;
        public System.Windows.Forms.RadioButton rdIBeam;
        public System.Windows.Forms.RadioButton rdTee;
        public System.Windows.Forms.RadioButton rdChannel;
        public System.Windows.Forms.RadioButton rdUserDefined;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.ListBox lstStructure;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.RadioButton rdBolted;
        public System.Windows.Forms.RadioButton rdWelded;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox txtBltDiameter_L;
        private System.Windows.Forms.Label label15_L;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox txtBltUltStrength_P;
        private System.Windows.Forms.Label label17_P;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox txtNumBolts;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox txtBoltCA_L;
        private System.Windows.Forms.Label label20_L;
        public System.Windows.Forms.RadioButton rdSeries8;
        public System.Windows.Forms.RadioButton rdCoarse;
        public System.Windows.Forms.RadioButton rdMetric;
        public System.Windows.Forms.RadioButton rdAISC;
        public System.Windows.Forms.Button btnBoltLookUp;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox txtWeldSize_L;
        private System.Windows.Forms.Label label22_L;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.TextBox txtWeldLength_L;
        private System.Windows.Forms.Label label24_L;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.TextBox txtWeldWidth_L;
        private System.Windows.Forms.Label label26_L;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.TextBox txtWeldAllowableStress_P;
        private System.Windows.Forms.Label label28_P;
        public System.Windows.Forms.Button btnPrevious;
        public System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
