namespace SubWindows
{
    partial class BaseRingWin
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.rdSingleBasePlate = new System.Windows.Forms.RadioButton();
            this.rdExternalChairs = new System.Windows.Forms.RadioButton();
            this.rdDoubleBasePlate = new System.Windows.Forms.RadioButton();
            this.rdCenteredBoltChair = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFoundationCompStr_P = new System.Windows.Forms.TextBox();
            this.label3_P = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt28DayStr_P = new System.Windows.Forms.TextBox();
            this.label5_P = new System.Windows.Forms.Label();
            this.chSteelFoundation = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBoltMaterial = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBoltCircleDiamter_L = new System.Windows.Forms.TextBox();
            this.label8_L = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBoltSpacing_L = new System.Windows.Forms.TextBox();
            this.label10_L = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtBoltAllowableStr_P = new System.Windows.Forms.TextBox();
            this.label12_P = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBoltAC_L = new System.Windows.Forms.TextBox();
            this.label14_L = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBoltClearance_L = new System.Windows.Forms.TextBox();
            this.label16_L = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtBaseYield_P = new System.Windows.Forms.TextBox();
            this.label18_P = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtBaseModulus_P = new System.Windows.Forms.TextBox();
            this.label20_P = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox3.SuspendLayout();
            this.rdSeries8Threads = new System.Windows.Forms.RadioButton();
            this.rdCoarseThreads = new System.Windows.Forms.RadioButton();
            this.rdMetricBolts = new System.Windows.Forms.RadioButton();
            this.rdAISCBoltAreas = new System.Windows.Forms.RadioButton();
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
            this.txtIdentifier.Size = new System.Drawing.Size(155, 20);
            this.txtIdentifier.TabIndex = 1;
            this.txtIdentifier.Text = "基础环 #1";
            this.txtIdentifier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtIdentifier.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // rdSingleBasePlate
            // 
            this.rdSingleBasePlate.Location = new System.Drawing.Point(9, 20);
            this.rdSingleBasePlate.Name = "rdSingleBasePlate";
            this.rdSingleBasePlate.Size = new System.Drawing.Size(308, 17);
            this.rdSingleBasePlate.TabIndex = 2;
            this.rdSingleBasePlate.Text = "单底板";
            this.rdSingleBasePlate.UseVisualStyleBackColor = true;
            this.rdSingleBasePlate.Checked = true;
            // 
            // rdExternalChairs
            // 
            this.rdExternalChairs.Location = new System.Drawing.Point(9, 42);
            this.rdExternalChairs.Name = "rdExternalChairs";
            this.rdExternalChairs.Size = new System.Drawing.Size(308, 17);
            this.rdExternalChairs.TabIndex = 3;
            this.rdExternalChairs.Text = "外椅结构";
            this.rdExternalChairs.UseVisualStyleBackColor = true;
            // 
            // rdDoubleBasePlate
            // 
            this.rdDoubleBasePlate.Location = new System.Drawing.Point(9, 64);
            this.rdDoubleBasePlate.Name = "rdDoubleBasePlate";
            this.rdDoubleBasePlate.Size = new System.Drawing.Size(308, 17);
            this.rdDoubleBasePlate.TabIndex = 4;
            this.rdDoubleBasePlate.Text = "双底板";
            this.rdDoubleBasePlate.UseVisualStyleBackColor = true;
            // 
            // rdCenteredBoltChair
            // 
            this.rdCenteredBoltChair.Location = new System.Drawing.Point(9, 86);
            this.rdCenteredBoltChair.Name = "rdCenteredBoltChair";
            this.rdCenteredBoltChair.Size = new System.Drawing.Size(308, 17);
            this.rdCenteredBoltChair.TabIndex = 5;
            this.rdCenteredBoltChair.Text = "中心螺栓椅";
            this.rdCenteredBoltChair.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 112);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "支持配置";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 157);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 15);
            this.label2.Text = "地基抗压强度";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFoundationCompStr_P
            // 
            this.txtFoundationCompStr_P.Location = new System.Drawing.Point(181, 154);
            this.txtFoundationCompStr_P.Name = "txtFoundationCompStr_P";
            this.txtFoundationCompStr_P.Size = new System.Drawing.Size(90, 20);
            this.txtFoundationCompStr_P.TabIndex = 7;
            this.txtFoundationCompStr_P.Text = "750.0";
            this.txtFoundationCompStr_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFoundationCompStr_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtFoundationCompStr_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtFoundationCompStr_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label3_P
            // 
            this.label3_P.AutoSize = true;
            this.label3_P.Location = new System.Drawing.Point(274, 157);
            this.label3_P.Name = "label3_P";
            this.label3_P.Size = new System.Drawing.Size(20, 13);
            this.label3_P.Text = "psi";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 183);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(170, 15);
            this.label4.Text = "水泥28天强度";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt28DayStr_P
            // 
            this.txt28DayStr_P.Location = new System.Drawing.Point(181, 180);
            this.txt28DayStr_P.Name = "txt28DayStr_P";
            this.txt28DayStr_P.Size = new System.Drawing.Size(90, 20);
            this.txt28DayStr_P.TabIndex = 8;
            this.txt28DayStr_P.Text = "3000.0";
            this.txt28DayStr_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txt28DayStr_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txt28DayStr_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txt28DayStr_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label5_P
            // 
            this.label5_P.AutoSize = true;
            this.label5_P.Location = new System.Drawing.Point(274, 183);
            this.label5_P.Name = "label5_P";
            this.label5_P.Size = new System.Drawing.Size(20, 13);
            this.label5_P.Text = "psi";
            // 
            // chSteelFoundation
            // 
            this.chSteelFoundation.Location = new System.Drawing.Point(11, 208);
            this.chSteelFoundation.Name = "chSteelFoundation";
            this.chSteelFoundation.Size = new System.Drawing.Size(320, 17);
            this.chSteelFoundation.TabIndex = 9;
            this.chSteelFoundation.Text = "钢基础";
            this.chSteelFoundation.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 15);
            this.label6.Text = "螺栓材料";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltMaterial
            // 
            this.txtBoltMaterial.Location = new System.Drawing.Point(179, 18);
            this.txtBoltMaterial.Name = "txtBoltMaterial";
            this.txtBoltMaterial.Size = new System.Drawing.Size(143, 20);
            this.txtBoltMaterial.TabIndex = 10;
            this.txtBoltMaterial.Text = "SA-193 B7";
            this.txtBoltMaterial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltMaterial.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(170, 15);
            this.label7.Text = "螺栓圆径";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltCircleDiamter_L
            // 
            this.txtBoltCircleDiamter_L.Location = new System.Drawing.Point(179, 44);
            this.txtBoltCircleDiamter_L.Name = "txtBoltCircleDiamter_L";
            this.txtBoltCircleDiamter_L.Size = new System.Drawing.Size(90, 20);
            this.txtBoltCircleDiamter_L.TabIndex = 11;
            this.txtBoltCircleDiamter_L.Text = "56.000";
            this.txtBoltCircleDiamter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltCircleDiamter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBoltCircleDiamter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBoltCircleDiamter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label8_L
            // 
            this.label8_L.AutoSize = true;
            this.label8_L.Location = new System.Drawing.Point(272, 47);
            this.label8_L.Name = "label8_L";
            this.label8_L.Size = new System.Drawing.Size(20, 13);
            this.label8_L.Text = "in";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(170, 15);
            this.label9.Text = "最小地脚螺栓间距";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltSpacing_L
            // 
            this.txtBoltSpacing_L.Location = new System.Drawing.Point(179, 70);
            this.txtBoltSpacing_L.Name = "txtBoltSpacing_L";
            this.txtBoltSpacing_L.Size = new System.Drawing.Size(90, 20);
            this.txtBoltSpacing_L.TabIndex = 12;
            this.txtBoltSpacing_L.Text = "0.000";
            this.txtBoltSpacing_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltSpacing_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBoltSpacing_L.ReadOnly = true;
            // 
            // label10_L
            // 
            this.label10_L.AutoSize = true;
            this.label10_L.Location = new System.Drawing.Point(272, 73);
            this.label10_L.Name = "label10_L";
            this.label10_L.Size = new System.Drawing.Size(20, 13);
            this.label10_L.Text = "in";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 99);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 15);
            this.label11.Text = "螺栓许用应力";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltAllowableStr_P
            // 
            this.txtBoltAllowableStr_P.Location = new System.Drawing.Point(179, 96);
            this.txtBoltAllowableStr_P.Name = "txtBoltAllowableStr_P";
            this.txtBoltAllowableStr_P.Size = new System.Drawing.Size(90, 20);
            this.txtBoltAllowableStr_P.TabIndex = 13;
            this.txtBoltAllowableStr_P.Text = "25000.0";
            this.txtBoltAllowableStr_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltAllowableStr_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBoltAllowableStr_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBoltAllowableStr_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label12_P
            // 
            this.label12_P.AutoSize = true;
            this.label12_P.Location = new System.Drawing.Point(272, 99);
            this.label12_P.Name = "label12_P";
            this.label12_P.Size = new System.Drawing.Size(20, 13);
            this.label12_P.Text = "psi";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 125);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(170, 15);
            this.label13.Text = "螺栓腐蚀余量";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltAC_L
            // 
            this.txtBoltAC_L.Location = new System.Drawing.Point(179, 122);
            this.txtBoltAC_L.Name = "txtBoltAC_L";
            this.txtBoltAC_L.Size = new System.Drawing.Size(90, 20);
            this.txtBoltAC_L.TabIndex = 14;
            this.txtBoltAC_L.Text = "0.000";
            this.txtBoltAC_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltAC_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBoltAC_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBoltAC_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label14_L
            // 
            this.label14_L.AutoSize = true;
            this.label14_L.Location = new System.Drawing.Point(272, 125);
            this.label14_L.Name = "label14_L";
            this.label14_L.Size = new System.Drawing.Size(20, 13);
            this.label14_L.Text = "in";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 151);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(170, 15);
            this.label15.Text = "螺栓间隙";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltClearance_L
            // 
            this.txtBoltClearance_L.Location = new System.Drawing.Point(179, 148);
            this.txtBoltClearance_L.Name = "txtBoltClearance_L";
            this.txtBoltClearance_L.Size = new System.Drawing.Size(90, 20);
            this.txtBoltClearance_L.TabIndex = 15;
            this.txtBoltClearance_L.Text = "0.125";
            this.txtBoltClearance_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltClearance_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBoltClearance_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBoltClearance_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label16_L
            // 
            this.label16_L.AutoSize = true;
            this.label16_L.Location = new System.Drawing.Point(272, 151);
            this.label16_L.Name = "label16_L";
            this.label16_L.Size = new System.Drawing.Size(20, 13);
            this.label16_L.Text = "in";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 177);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(170, 15);
            this.label17.Text = "底板屈服应力";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBaseYield_P
            // 
            this.txtBaseYield_P.Location = new System.Drawing.Point(179, 174);
            this.txtBaseYield_P.Name = "txtBaseYield_P";
            this.txtBaseYield_P.Size = new System.Drawing.Size(90, 20);
            this.txtBaseYield_P.TabIndex = 16;
            this.txtBaseYield_P.Text = "36000.0";
            this.txtBaseYield_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBaseYield_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBaseYield_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBaseYield_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label18_P
            // 
            this.label18_P.AutoSize = true;
            this.label18_P.Location = new System.Drawing.Point(272, 177);
            this.label18_P.Name = "label18_P";
            this.label18_P.Size = new System.Drawing.Size(20, 13);
            this.label18_P.Text = "psi";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 203);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(170, 15);
            this.label19.Text = "底板模数";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBaseModulus_P
            // 
            this.txtBaseModulus_P.Location = new System.Drawing.Point(179, 200);
            this.txtBaseModulus_P.Name = "txtBaseModulus_P";
            this.txtBaseModulus_P.Size = new System.Drawing.Size(90, 20);
            this.txtBaseModulus_P.TabIndex = 17;
            this.txtBaseModulus_P.Text = "29000000.0";
            this.txtBaseModulus_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBaseModulus_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBaseModulus_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBaseModulus_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label20_P
            // 
            this.label20_P.AutoSize = true;
            this.label20_P.Location = new System.Drawing.Point(272, 203);
            this.label20_P.Name = "label20_P";
            this.label20_P.Size = new System.Drawing.Size(20, 13);
            this.label20_P.Text = "psi";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(348, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 232);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "地脚螺栓";
            // 
            // rdSeries8Threads
            // 
            this.rdSeries8Threads.Location = new System.Drawing.Point(9, 20);
            this.rdSeries8Threads.Name = "rdSeries8Threads";
            this.rdSeries8Threads.Size = new System.Drawing.Size(308, 17);
            this.rdSeries8Threads.TabIndex = 19;
            this.rdSeries8Threads.Text = "系列8螺栓";
            this.rdSeries8Threads.UseVisualStyleBackColor = true;
            // 
            // rdCoarseThreads
            // 
            this.rdCoarseThreads.Location = new System.Drawing.Point(9, 42);
            this.rdCoarseThreads.Name = "rdCoarseThreads";
            this.rdCoarseThreads.Size = new System.Drawing.Size(308, 17);
            this.rdCoarseThreads.TabIndex = 20;
            this.rdCoarseThreads.Text = "粗牙螺纹";
            this.rdCoarseThreads.UseVisualStyleBackColor = true;
            this.rdCoarseThreads.Checked = true;
            // 
            // rdMetricBolts
            // 
            this.rdMetricBolts.Location = new System.Drawing.Point(9, 64);
            this.rdMetricBolts.Name = "rdMetricBolts";
            this.rdMetricBolts.Size = new System.Drawing.Size(308, 17);
            this.rdMetricBolts.TabIndex = 21;
            this.rdMetricBolts.Text = "公制螺栓";
            this.rdMetricBolts.UseVisualStyleBackColor = true;
            // 
            // rdAISCBoltAreas
            // 
            this.rdAISCBoltAreas.Location = new System.Drawing.Point(9, 86);
            this.rdAISCBoltAreas.Name = "rdAISCBoltAreas";
            this.rdAISCBoltAreas.Size = new System.Drawing.Size(308, 17);
            this.rdAISCBoltAreas.TabIndex = 22;
            this.rdAISCBoltAreas.Text = "使用AISC螺栓截面";
            this.rdAISCBoltAreas.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(348, 248);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(330, 112);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "选择螺牙类型";
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(521, 366);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(155, 23);
            this.btnPrevious.TabIndex = 24;
            this.btnPrevious.Text = "<<返回&B";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(521, 394);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(155, 23);
            this.btnNext.TabIndex = 25;
            this.btnNext.Text = "下面&N>>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(516, 430);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 26;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(601, 430);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.rdSingleBasePlate);
            this.groupBox1.Controls.Add(this.rdExternalChairs);
            this.groupBox1.Controls.Add(this.rdDoubleBasePlate);
            this.groupBox1.Controls.Add(this.rdCenteredBoltChair);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtBoltMaterial);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtBoltCircleDiamter_L);
            this.groupBox2.Controls.Add(this.label8_L);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtBoltSpacing_L);
            this.groupBox2.Controls.Add(this.label10_L);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtBoltAllowableStr_P);
            this.groupBox2.Controls.Add(this.label12_P);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtBoltAC_L);
            this.groupBox2.Controls.Add(this.label14_L);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txtBoltClearance_L);
            this.groupBox2.Controls.Add(this.label16_L);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.txtBaseYield_P);
            this.groupBox2.Controls.Add(this.label18_P);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.txtBaseModulus_P);
            this.groupBox2.Controls.Add(this.label20_P);
            this.groupBox3.Controls.Add(this.rdSeries8Threads);
            this.groupBox3.Controls.Add(this.rdCoarseThreads);
            this.groupBox3.Controls.Add(this.rdMetricBolts);
            this.groupBox3.Controls.Add(this.rdAISCBoltAreas);
            // 
            // BaseRingWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(696, 465);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIdentifier);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFoundationCompStr_P);
            this.Controls.Add(this.label3_P);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt28DayStr_P);
            this.Controls.Add(this.label5_P);
            this.Controls.Add(this.chSteelFoundation);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "BaseRingWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "基础环";
            this.Load += new System.EventHandler(this.BaseRingWin_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtIdentifier;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton rdSingleBasePlate;
        public System.Windows.Forms.RadioButton rdExternalChairs;
        public System.Windows.Forms.RadioButton rdDoubleBasePlate;
        public System.Windows.Forms.RadioButton rdCenteredBoltChair;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtFoundationCompStr_P;
        private System.Windows.Forms.Label label3_P;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txt28DayStr_P;
        private System.Windows.Forms.Label label5_P;
        public System.Windows.Forms.CheckBox chSteelFoundation;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtBoltMaterial;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtBoltCircleDiamter_L;
        private System.Windows.Forms.Label label8_L;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtBoltSpacing_L;
        private System.Windows.Forms.Label label10_L;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtBoltAllowableStr_P;
        private System.Windows.Forms.Label label12_P;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtBoltAC_L;
        private System.Windows.Forms.Label label14_L;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtBoltClearance_L;
        private System.Windows.Forms.Label label16_L;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox txtBaseYield_P;
        private System.Windows.Forms.Label label18_P;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox txtBaseModulus_P;
        private System.Windows.Forms.Label label20_P;
        private System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.RadioButton rdSeries8Threads;
        public System.Windows.Forms.RadioButton rdCoarseThreads;
        public System.Windows.Forms.RadioButton rdMetricBolts;
        public System.Windows.Forms.RadioButton rdAISCBoltAreas;
        public System.Windows.Forms.Button btnPrevious;
        public System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
