namespace SubWindows
{
    partial class SaddleDesign2Win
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
            this.txtWebThk_L = new System.Windows.Forms.TextBox();
            this.label2_L = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBaseLength_L = new System.Windows.Forms.TextBox();
            this.label4_L = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBaseWidth_L = new System.Windows.Forms.TextBox();
            this.label6_L = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBaseThk_L = new System.Windows.Forms.TextBox();
            this.label8_L = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBaseExtends_L = new System.Windows.Forms.TextBox();
            this.label10_L = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numRibsNumber = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numRibsNumber)).BeginInit();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRibThk_L = new System.Windows.Forms.TextBox();
            this.label13_L = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.rdCenterWeb = new System.Windows.Forms.RadioButton();
            this.rdEdgeWeb = new System.Windows.Forms.RadioButton();
            this.chUseMAWP = new System.Windows.Forms.CheckBox();
            this.btnStiffenerRings = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBoltMaterial = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBoltAllowableShearStress_P = new System.Windows.Forms.TextBox();
            this.label16_P = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtCoeFrication = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtBoltSize_L = new System.Windows.Forms.TextBox();
            this.label19_L = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.numBoltsNumber = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numBoltsNumber)).BeginInit();
            this.label21 = new System.Windows.Forms.Label();
            this.txtBoltCA_L = new System.Windows.Forms.TextBox();
            this.label22_L = new System.Windows.Forms.Label();
            this.rdbSeries8Threads = new System.Windows.Forms.RadioButton();
            this.rdbCoarseThreads = new System.Windows.Forms.RadioButton();
            this.rdbMetricBolts = new System.Windows.Forms.RadioButton();
            this.rdbAISCBoltAreas = new System.Windows.Forms.RadioButton();
            this.btnBoltLookUp = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 15);
            this.label1.Text = "腹板厚度,(I)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWebThk_L
            // 
            this.txtWebThk_L.Location = new System.Drawing.Point(181, 10);
            this.txtWebThk_L.Name = "txtWebThk_L";
            this.txtWebThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtWebThk_L.TabIndex = 1;
            this.txtWebThk_L.Text = "0.500";
            this.txtWebThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWebThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWebThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWebThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label2_L
            // 
            this.label2_L.AutoSize = true;
            this.label2_L.Location = new System.Drawing.Point(274, 13);
            this.label2_L.Name = "label2_L";
            this.label2_L.Size = new System.Drawing.Size(20, 13);
            this.label2_L.Text = "in";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 15);
            this.label3.Text = "底板长度,(E)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBaseLength_L
            // 
            this.txtBaseLength_L.Location = new System.Drawing.Point(181, 36);
            this.txtBaseLength_L.Name = "txtBaseLength_L";
            this.txtBaseLength_L.Size = new System.Drawing.Size(90, 20);
            this.txtBaseLength_L.TabIndex = 2;
            this.txtBaseLength_L.Text = "48.000";
            this.txtBaseLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBaseLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBaseLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBaseLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label4_L
            // 
            this.label4_L.AutoSize = true;
            this.label4_L.Location = new System.Drawing.Point(274, 39);
            this.label4_L.Name = "label4_L";
            this.label4_L.Size = new System.Drawing.Size(20, 13);
            this.label4_L.Text = "in";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(170, 15);
            this.label5.Text = "底板宽度(F)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBaseWidth_L
            // 
            this.txtBaseWidth_L.Location = new System.Drawing.Point(181, 62);
            this.txtBaseWidth_L.Name = "txtBaseWidth_L";
            this.txtBaseWidth_L.Size = new System.Drawing.Size(90, 20);
            this.txtBaseWidth_L.TabIndex = 3;
            this.txtBaseWidth_L.Text = "8.000";
            this.txtBaseWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBaseWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBaseWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBaseWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label6_L
            // 
            this.label6_L.AutoSize = true;
            this.label6_L.Location = new System.Drawing.Point(274, 65);
            this.label6_L.Name = "label6_L";
            this.label6_L.Size = new System.Drawing.Size(20, 13);
            this.label6_L.Text = "in";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(170, 15);
            this.label7.Text = "底板厚度 (tb)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBaseThk_L
            // 
            this.txtBaseThk_L.Location = new System.Drawing.Point(181, 88);
            this.txtBaseThk_L.Name = "txtBaseThk_L";
            this.txtBaseThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtBaseThk_L.TabIndex = 4;
            this.txtBaseThk_L.Text = "0.750";
            this.txtBaseThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBaseThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBaseThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBaseThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label8_L
            // 
            this.label8_L.AutoSize = true;
            this.label8_L.Location = new System.Drawing.Point(274, 91);
            this.label8_L.Name = "label8_L";
            this.label8_L.Size = new System.Drawing.Size(20, 13);
            this.label8_L.Text = "in";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(170, 15);
            this.label9.Text = "底板延伸(X)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBaseExtends_L
            // 
            this.txtBaseExtends_L.Location = new System.Drawing.Point(181, 114);
            this.txtBaseExtends_L.Name = "txtBaseExtends_L";
            this.txtBaseExtends_L.Size = new System.Drawing.Size(90, 20);
            this.txtBaseExtends_L.TabIndex = 5;
            this.txtBaseExtends_L.Text = "1.000";
            this.txtBaseExtends_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBaseExtends_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBaseExtends_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBaseExtends_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label10_L
            // 
            this.label10_L.AutoSize = true;
            this.label10_L.Location = new System.Drawing.Point(274, 117);
            this.label10_L.Name = "label10_L";
            this.label10_L.Size = new System.Drawing.Size(20, 13);
            this.label10_L.Text = "in";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 143);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 15);
            this.label11.Text = "筋板数";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numRibsNumber
            // 
            this.numRibsNumber.Location = new System.Drawing.Point(181, 140);
            this.numRibsNumber.Maximum = new decimal(new int[] { 20, 0, 0, 0});
            this.numRibsNumber.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numRibsNumber.Name = "numRibsNumber";
            this.numRibsNumber.Size = new System.Drawing.Size(60, 20);
            this.numRibsNumber.TabIndex = 6;
            this.numRibsNumber.Value = new decimal(new int[] { 2, 0, 0, 0});
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 169);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(170, 15);
            this.label12.Text = "筋板厚度";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRibThk_L
            // 
            this.txtRibThk_L.Location = new System.Drawing.Point(181, 166);
            this.txtRibThk_L.Name = "txtRibThk_L";
            this.txtRibThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtRibThk_L.TabIndex = 7;
            this.txtRibThk_L.Text = "0.500";
            this.txtRibThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtRibThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtRibThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtRibThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label13_L
            // 
            this.label13_L.AutoSize = true;
            this.label13_L.Location = new System.Drawing.Point(274, 169);
            this.label13_L.Name = "label13_L";
            this.label13_L.Size = new System.Drawing.Size(20, 13);
            this.label13_L.Text = "in";
            // 
            // rdCenterWeb
            // 
            this.rdCenterWeb.Location = new System.Drawing.Point(9, 20);
            this.rdCenterWeb.Name = "rdCenterWeb";
            this.rdCenterWeb.Size = new System.Drawing.Size(308, 17);
            this.rdCenterWeb.TabIndex = 8;
            this.rdCenterWeb.Text = "中心腹板";
            this.rdCenterWeb.UseVisualStyleBackColor = true;
            this.rdCenterWeb.Checked = true;
            // 
            // rdEdgeWeb
            // 
            this.rdEdgeWeb.Location = new System.Drawing.Point(9, 42);
            this.rdEdgeWeb.Name = "rdEdgeWeb";
            this.rdEdgeWeb.Size = new System.Drawing.Size(308, 17);
            this.rdEdgeWeb.TabIndex = 9;
            this.rdEdgeWeb.Text = "边缘腹板";
            this.rdEdgeWeb.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 192);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 68);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "腹板/肋板样式";
            // 
            // chUseMAWP
            // 
            this.chUseMAWP.Location = new System.Drawing.Point(11, 268);
            this.chUseMAWP.Name = "chUseMAWP";
            this.chUseMAWP.Size = new System.Drawing.Size(320, 17);
            this.chUseMAWP.TabIndex = 11;
            this.chUseMAWP.Text = "使用MAWP";
            this.chUseMAWP.UseVisualStyleBackColor = true;
            // 
            // btnStiffenerRings
            // 
            this.btnStiffenerRings.Location = new System.Drawing.Point(181, 288);
            this.btnStiffenerRings.Name = "btnStiffenerRings";
            this.btnStiffenerRings.Size = new System.Drawing.Size(155, 23);
            this.btnStiffenerRings.TabIndex = 12;
            this.btnStiffenerRings.Text = "添加加强环&A";
            this.btnStiffenerRings.UseVisualStyleBackColor = true;
            this.btnStiffenerRings.Click += new System.EventHandler(this.btnStiffenerRings_Click);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(170, 15);
            this.label14.Text = "螺栓材料";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltMaterial
            // 
            this.txtBoltMaterial.Location = new System.Drawing.Point(179, 18);
            this.txtBoltMaterial.Name = "txtBoltMaterial";
            this.txtBoltMaterial.Size = new System.Drawing.Size(143, 20);
            this.txtBoltMaterial.TabIndex = 13;
            this.txtBoltMaterial.Text = "SA-193 B7";
            this.txtBoltMaterial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltMaterial.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 47);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(170, 15);
            this.label15.Text = "螺栓许用剪应力";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltAllowableShearStress_P
            // 
            this.txtBoltAllowableShearStress_P.Location = new System.Drawing.Point(179, 44);
            this.txtBoltAllowableShearStress_P.Name = "txtBoltAllowableShearStress_P";
            this.txtBoltAllowableShearStress_P.Size = new System.Drawing.Size(90, 20);
            this.txtBoltAllowableShearStress_P.TabIndex = 14;
            this.txtBoltAllowableShearStress_P.Text = "15000.0";
            this.txtBoltAllowableShearStress_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltAllowableShearStress_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBoltAllowableShearStress_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBoltAllowableShearStress_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label16_P
            // 
            this.label16_P.AutoSize = true;
            this.label16_P.Location = new System.Drawing.Point(272, 47);
            this.label16_P.Name = "label16_P";
            this.label16_P.Size = new System.Drawing.Size(20, 13);
            this.label16_P.Text = "psi";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 73);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(170, 15);
            this.label17.Text = "摩擦系数";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCoeFrication
            // 
            this.txtCoeFrication.Location = new System.Drawing.Point(179, 70);
            this.txtCoeFrication.Name = "txtCoeFrication";
            this.txtCoeFrication.Size = new System.Drawing.Size(90, 20);
            this.txtCoeFrication.TabIndex = 15;
            this.txtCoeFrication.Text = "0.45";
            this.txtCoeFrication.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCoeFrication.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtCoeFrication.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtCoeFrication.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(6, 99);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(170, 15);
            this.label18.Text = "螺栓尺寸";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltSize_L
            // 
            this.txtBoltSize_L.Location = new System.Drawing.Point(179, 96);
            this.txtBoltSize_L.Name = "txtBoltSize_L";
            this.txtBoltSize_L.Size = new System.Drawing.Size(90, 20);
            this.txtBoltSize_L.TabIndex = 16;
            this.txtBoltSize_L.Text = "0.750";
            this.txtBoltSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBoltSize_L.ReadOnly = true;
            // 
            // label19_L
            // 
            this.label19_L.AutoSize = true;
            this.label19_L.Location = new System.Drawing.Point(272, 99);
            this.label19_L.Name = "label19_L";
            this.label19_L.Size = new System.Drawing.Size(20, 13);
            this.label19_L.Text = "in";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 125);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(170, 15);
            this.label20.Text = "每个鞍座的螺栓数";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numBoltsNumber
            // 
            this.numBoltsNumber.Location = new System.Drawing.Point(179, 122);
            this.numBoltsNumber.Maximum = new decimal(new int[] { 40, 0, 0, 0});
            this.numBoltsNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.numBoltsNumber.Name = "numBoltsNumber";
            this.numBoltsNumber.Size = new System.Drawing.Size(60, 20);
            this.numBoltsNumber.TabIndex = 17;
            this.numBoltsNumber.Value = new decimal(new int[] { 4, 0, 0, 0});
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 151);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(170, 15);
            this.label21.Text = "螺栓腐蚀裕量";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltCA_L
            // 
            this.txtBoltCA_L.Location = new System.Drawing.Point(179, 148);
            this.txtBoltCA_L.Name = "txtBoltCA_L";
            this.txtBoltCA_L.Size = new System.Drawing.Size(90, 20);
            this.txtBoltCA_L.TabIndex = 18;
            this.txtBoltCA_L.Text = "0.000";
            this.txtBoltCA_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltCA_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBoltCA_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBoltCA_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label22_L
            // 
            this.label22_L.AutoSize = true;
            this.label22_L.Location = new System.Drawing.Point(272, 151);
            this.label22_L.Name = "label22_L";
            this.label22_L.Size = new System.Drawing.Size(20, 13);
            this.label22_L.Text = "in";
            // 
            // rdbSeries8Threads
            // 
            this.rdbSeries8Threads.Location = new System.Drawing.Point(9, 176);
            this.rdbSeries8Threads.Name = "rdbSeries8Threads";
            this.rdbSeries8Threads.Size = new System.Drawing.Size(308, 17);
            this.rdbSeries8Threads.TabIndex = 19;
            this.rdbSeries8Threads.Text = "系列8螺栓";
            this.rdbSeries8Threads.UseVisualStyleBackColor = true;
            // 
            // rdbCoarseThreads
            // 
            this.rdbCoarseThreads.Location = new System.Drawing.Point(9, 198);
            this.rdbCoarseThreads.Name = "rdbCoarseThreads";
            this.rdbCoarseThreads.Size = new System.Drawing.Size(308, 17);
            this.rdbCoarseThreads.TabIndex = 20;
            this.rdbCoarseThreads.Text = "粗牙螺纹";
            this.rdbCoarseThreads.UseVisualStyleBackColor = true;
            this.rdbCoarseThreads.Checked = true;
            // 
            // rdbMetricBolts
            // 
            this.rdbMetricBolts.Location = new System.Drawing.Point(9, 220);
            this.rdbMetricBolts.Name = "rdbMetricBolts";
            this.rdbMetricBolts.Size = new System.Drawing.Size(308, 17);
            this.rdbMetricBolts.TabIndex = 21;
            this.rdbMetricBolts.Text = "公制螺栓";
            this.rdbMetricBolts.UseVisualStyleBackColor = true;
            // 
            // rdbAISCBoltAreas
            // 
            this.rdbAISCBoltAreas.Location = new System.Drawing.Point(9, 242);
            this.rdbAISCBoltAreas.Name = "rdbAISCBoltAreas";
            this.rdbAISCBoltAreas.Size = new System.Drawing.Size(308, 17);
            this.rdbAISCBoltAreas.TabIndex = 22;
            this.rdbAISCBoltAreas.Text = "使用AISC螺栓截面";
            this.rdbAISCBoltAreas.UseVisualStyleBackColor = true;
            // 
            // btnBoltLookUp
            // 
            this.btnBoltLookUp.Location = new System.Drawing.Point(179, 262);
            this.btnBoltLookUp.Name = "btnBoltLookUp";
            this.btnBoltLookUp.Size = new System.Drawing.Size(143, 23);
            this.btnBoltLookUp.TabIndex = 23;
            this.btnBoltLookUp.Text = "螺栓尺寸";
            this.btnBoltLookUp.UseVisualStyleBackColor = true;
            this.btnBoltLookUp.Click += new System.EventHandler(this.btnBoltLookUp_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(348, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 296);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "地脚螺栓";
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(521, 312);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(155, 23);
            this.btnPrevious.TabIndex = 25;
            this.btnPrevious.Text = "<<返回&B";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(516, 348);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 26;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(601, 348);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.rdCenterWeb);
            this.groupBox1.Controls.Add(this.rdEdgeWeb);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txtBoltMaterial);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txtBoltAllowableShearStress_P);
            this.groupBox2.Controls.Add(this.label16_P);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.txtCoeFrication);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.txtBoltSize_L);
            this.groupBox2.Controls.Add(this.label19_L);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.numBoltsNumber);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.txtBoltCA_L);
            this.groupBox2.Controls.Add(this.label22_L);
            this.groupBox2.Controls.Add(this.rdbSeries8Threads);
            this.groupBox2.Controls.Add(this.rdbCoarseThreads);
            this.groupBox2.Controls.Add(this.rdbMetricBolts);
            this.groupBox2.Controls.Add(this.rdbAISCBoltAreas);
            this.groupBox2.Controls.Add(this.btnBoltLookUp);
            // 
            // SaddleDesign2Win
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(696, 383);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtWebThk_L);
            this.Controls.Add(this.label2_L);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtBaseLength_L);
            this.Controls.Add(this.label4_L);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtBaseWidth_L);
            this.Controls.Add(this.label6_L);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtBaseThk_L);
            this.Controls.Add(this.label8_L);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtBaseExtends_L);
            this.Controls.Add(this.label10_L);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.numRibsNumber);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtRibThk_L);
            this.Controls.Add(this.label13_L);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chUseMAWP);
            this.Controls.Add(this.btnStiffenerRings);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "SaddleDesign2Win";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "鞍座设计2";
            this.Load += new System.EventHandler(this.SaddleDesign2Win_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRibsNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBoltsNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtWebThk_L;
        private System.Windows.Forms.Label label2_L;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtBaseLength_L;
        private System.Windows.Forms.Label label4_L;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtBaseWidth_L;
        private System.Windows.Forms.Label label6_L;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtBaseThk_L;
        private System.Windows.Forms.Label label8_L;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtBaseExtends_L;
        private System.Windows.Forms.Label label10_L;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.NumericUpDown numRibsNumber;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox txtRibThk_L;
        private System.Windows.Forms.Label label13_L;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton rdCenterWeb;
        public System.Windows.Forms.RadioButton rdEdgeWeb;
        public System.Windows.Forms.CheckBox chUseMAWP;
        public System.Windows.Forms.Button btnStiffenerRings;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox txtBoltMaterial;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtBoltAllowableShearStress_P;
        private System.Windows.Forms.Label label16_P;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox txtCoeFrication;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox txtBoltSize_L;
        private System.Windows.Forms.Label label19_L;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.NumericUpDown numBoltsNumber;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox txtBoltCA_L;
        private System.Windows.Forms.Label label22_L;
        public System.Windows.Forms.RadioButton rdbSeries8Threads;
        public System.Windows.Forms.RadioButton rdbCoarseThreads;
        public System.Windows.Forms.RadioButton rdbMetricBolts;
        public System.Windows.Forms.RadioButton rdbAISCBoltAreas;
        public System.Windows.Forms.Button btnBoltLookUp;
        public System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
