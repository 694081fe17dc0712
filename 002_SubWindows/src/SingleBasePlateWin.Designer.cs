namespace SubWindows
{
    partial class SingleBasePlateWin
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
            this.txtBasePlateMaterial = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPlateAllowableStress_P = new System.Windows.Forms.TextBox();
            this.label3_P = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBasePlateID_L = new System.Windows.Forms.TextBox();
            this.label5_L = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBasePlateOD_L = new System.Windows.Forms.TextBox();
            this.label7_L = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBasePlateThk_L = new System.Windows.Forms.TextBox();
            this.label9_L = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtInitialBoltPreload = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.nmUpDwnBolts = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nmUpDwnBolts)).BeginInit();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBoltSize_L = new System.Windows.Forms.TextBox();
            this.label13_L = new System.Windows.Forms.Label();
            this.btnBoltLookUp = new System.Windows.Forms.Button();
            this.chNoGassets = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBoxGessetSeparation_L = new System.Windows.Forms.TextBox();
            this.label15_L = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtBoxGuessetHeight_L = new System.Windows.Forms.TextBox();
            this.label17_L = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtGussetThickness_L = new System.Windows.Forms.TextBox();
            this.label19_L = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtSleeveID_L = new System.Windows.Forms.TextBox();
            this.label21_L = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtSleeveWallThk_L = new System.Windows.Forms.TextBox();
            this.label23_L = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbRingSize = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtTopRingOD_L = new System.Windows.Forms.TextBox();
            this.label26_L = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtTopRingThk_L = new System.Windows.Forms.TextBox();
            this.label28_L = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txtComPlLen_L = new System.Windows.Forms.TextBox();
            this.label30_L = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lbRequiredBoltArea = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lbRequiredThk = new System.Windows.Forms.Label();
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
            this.label1.Text = "基础环板材质";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBasePlateMaterial
            // 
            this.txtBasePlateMaterial.Location = new System.Drawing.Point(181, 10);
            this.txtBasePlateMaterial.Name = "txtBasePlateMaterial";
            this.txtBasePlateMaterial.Size = new System.Drawing.Size(155, 20);
            this.txtBasePlateMaterial.TabIndex = 1;
            this.txtBasePlateMaterial.Text = "SA-36";
            this.txtBasePlateMaterial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBasePlateMaterial.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 15);
            this.label2.Text = "板许用应力";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPlateAllowableStress_P
            // 
            this.txtPlateAllowableStress_P.Location = new System.Drawing.Point(181, 36);
            this.txtPlateAllowableStress_P.Name = "txtPlateAllowableStress_P";
            this.txtPlateAllowableStress_P.Size = new System.Drawing.Size(90, 20);
            this.txtPlateAllowableStress_P.TabIndex = 2;
            this.txtPlateAllowableStress_P.Text = "24000.0";
            this.txtPlateAllowableStress_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPlateAllowableStress_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPlateAllowableStress_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPlateAllowableStress_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label3_P
            // 
            this.label3_P.AutoSize = true;
            this.label3_P.Location = new System.Drawing.Point(274, 39);
            this.label3_P.Name = "label3_P";
            this.label3_P.Size = new System.Drawing.Size(20, 13);
            this.label3_P.Text = "psi";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(170, 15);
            this.label4.Text = "基础环板内径";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBasePlateID_L
            // 
            this.txtBasePlateID_L.Location = new System.Drawing.Point(181, 62);
            this.txtBasePlateID_L.Name = "txtBasePlateID_L";
            this.txtBasePlateID_L.Size = new System.Drawing.Size(90, 20);
            this.txtBasePlateID_L.TabIndex = 3;
            this.txtBasePlateID_L.Text = "42.000";
            this.txtBasePlateID_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBasePlateID_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBasePlateID_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBasePlateID_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label5_L
            // 
            this.label5_L.AutoSize = true;
            this.label5_L.Location = new System.Drawing.Point(274, 65);
            this.label5_L.Name = "label5_L";
            this.label5_L.Size = new System.Drawing.Size(20, 13);
            this.label5_L.Text = "in";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 15);
            this.label6.Text = "基础环板外径";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBasePlateOD_L
            // 
            this.txtBasePlateOD_L.Location = new System.Drawing.Point(181, 88);
            this.txtBasePlateOD_L.Name = "txtBasePlateOD_L";
            this.txtBasePlateOD_L.Size = new System.Drawing.Size(90, 20);
            this.txtBasePlateOD_L.TabIndex = 4;
            this.txtBasePlateOD_L.Text = "62.000";
            this.txtBasePlateOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBasePlateOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBasePlateOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBasePlateOD_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label7_L
            // 
            this.label7_L.AutoSize = true;
            this.label7_L.Location = new System.Drawing.Point(274, 91);
            this.label7_L.Name = "label7_L";
            this.label7_L.Size = new System.Drawing.Size(20, 13);
            this.label7_L.Text = "in";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 117);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(170, 15);
            this.label8.Text = "基础环板厚度 (tb)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBasePlateThk_L
            // 
            this.txtBasePlateThk_L.Location = new System.Drawing.Point(181, 114);
            this.txtBasePlateThk_L.Name = "txtBasePlateThk_L";
            this.txtBasePlateThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtBasePlateThk_L.TabIndex = 5;
            this.txtBasePlateThk_L.Text = "1.000";
            this.txtBasePlateThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBasePlateThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBasePlateThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBasePlateThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label9_L
            // 
            this.label9_L.AutoSize = true;
            this.label9_L.Location = new System.Drawing.Point(274, 117);
            this.label9_L.Name = "label9_L";
            this.label9_L.Size = new System.Drawing.Size(20, 13);
            this.label9_L.Text = "in";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 143);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(170, 15);
            this.label10.Text = "地脚螺栓预载";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInitialBoltPreload
            // 
            this.txtInitialBoltPreload.Location = new System.Drawing.Point(181, 140);
            this.txtInitialBoltPreload.Name = "txtInitialBoltPreload";
            this.txtInitialBoltPreload.Size = new System.Drawing.Size(90, 20);
            this.txtInitialBoltPreload.TabIndex = 6;
            this.txtInitialBoltPreload.Text = "0.0";
            this.txtInitialBoltPreload.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtInitialBoltPreload.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtInitialBoltPreload.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtInitialBoltPreload.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 169);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 15);
            this.label11.Text = "地脚螺栓数量";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nmUpDwnBolts
            // 
            this.nmUpDwnBolts.Location = new System.Drawing.Point(181, 166);
            this.nmUpDwnBolts.Maximum = new decimal(new int[] { 200, 0, 0, 0});
            this.nmUpDwnBolts.Minimum = new decimal(new int[] { 4, 0, 0, 0});
            this.nmUpDwnBolts.Name = "nmUpDwnBolts";
            this.nmUpDwnBolts.Size = new System.Drawing.Size(60, 20);
            this.nmUpDwnBolts.TabIndex = 7;
            this.nmUpDwnBolts.Value = new decimal(new int[] { 8, 0, 0, 0});
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 195);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(170, 15);
            this.label12.Text = "地脚螺栓尺寸";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltSize_L
            // 
            this.txtBoltSize_L.Location = new System.Drawing.Point(181, 192);
            this.txtBoltSize_L.Name = "txtBoltSize_L";
            this.txtBoltSize_L.Size = new System.Drawing.Size(90, 20);
            this.txtBoltSize_L.TabIndex = 8;
            this.txtBoltSize_L.Text = "0.750";
            this.txtBoltSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBoltSize_L.ReadOnly = true;
            // 
            // label13_L
            // 
            this.label13_L.AutoSize = true;
            this.label13_L.Location = new System.Drawing.Point(274, 195);
            this.label13_L.Name = "label13_L";
            this.label13_L.Size = new System.Drawing.Size(20, 13);
            this.label13_L.Text = "in";
            // 
            // btnBoltLookUp
            // 
            this.btnBoltLookUp.Location = new System.Drawing.Point(181, 218);
            this.btnBoltLookUp.Name = "btnBoltLookUp";
            this.btnBoltLookUp.Size = new System.Drawing.Size(155, 23);
            this.btnBoltLookUp.TabIndex = 9;
            this.btnBoltLookUp.Text = "地脚螺栓尺寸";
            this.btnBoltLookUp.UseVisualStyleBackColor = true;
            this.btnBoltLookUp.Click += new System.EventHandler(this.btnBoltLookUp_Click);
            // 
            // chNoGassets
            // 
            this.chNoGassets.Location = new System.Drawing.Point(11, 248);
            this.chNoGassets.Name = "chNoGassets";
            this.chNoGassets.Size = new System.Drawing.Size(320, 17);
            this.chNoGassets.TabIndex = 10;
            this.chNoGassets.Text = "无筋板";
            this.chNoGassets.UseVisualStyleBackColor = true;
            this.chNoGassets.CheckedChanged += new System.EventHandler(this.chNoGassets_CheckedChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 271);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(170, 15);
            this.label14.Text = "筋板间距(w)";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxGessetSeparation_L
            // 
            this.txtBoxGessetSeparation_L.Location = new System.Drawing.Point(181, 268);
            this.txtBoxGessetSeparation_L.Name = "txtBoxGessetSeparation_L";
            this.txtBoxGessetSeparation_L.Size = new System.Drawing.Size(90, 20);
            this.txtBoxGessetSeparation_L.TabIndex = 11;
            this.txtBoxGessetSeparation_L.Text = "4.000";
            this.txtBoxGessetSeparation_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoxGessetSeparation_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBoxGessetSeparation_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBoxGessetSeparation_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label15_L
            // 
            this.label15_L.AutoSize = true;
            this.label15_L.Location = new System.Drawing.Point(274, 271);
            this.label15_L.Name = "label15_L";
            this.label15_L.Size = new System.Drawing.Size(20, 13);
            this.label15_L.Text = "in";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 297);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(170, 15);
            this.label16.Text = "筋板高度(h)";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxGuessetHeight_L
            // 
            this.txtBoxGuessetHeight_L.Location = new System.Drawing.Point(181, 294);
            this.txtBoxGuessetHeight_L.Name = "txtBoxGuessetHeight_L";
            this.txtBoxGuessetHeight_L.Size = new System.Drawing.Size(90, 20);
            this.txtBoxGuessetHeight_L.TabIndex = 12;
            this.txtBoxGuessetHeight_L.Text = "12.000";
            this.txtBoxGuessetHeight_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoxGuessetHeight_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBoxGuessetHeight_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBoxGuessetHeight_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label17_L
            // 
            this.label17_L.AutoSize = true;
            this.label17_L.Location = new System.Drawing.Point(274, 297);
            this.label17_L.Name = "label17_L";
            this.label17_L.Size = new System.Drawing.Size(20, 13);
            this.label17_L.Text = "in";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 323);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(170, 15);
            this.label18.Text = "筋板厚度(tg)";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGussetThickness_L
            // 
            this.txtGussetThickness_L.Location = new System.Drawing.Point(181, 320);
            this.txtGussetThickness_L.Name = "txtGussetThickness_L";
            this.txtGussetThickness_L.Size = new System.Drawing.Size(90, 20);
            this.txtGussetThickness_L.TabIndex = 13;
            this.txtGussetThickness_L.Text = "0.500";
            this.txtGussetThickness_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtGussetThickness_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtGussetThickness_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtGussetThickness_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label19_L
            // 
            this.label19_L.AutoSize = true;
            this.label19_L.Location = new System.Drawing.Point(274, 323);
            this.label19_L.Name = "label19_L";
            this.label19_L.Size = new System.Drawing.Size(20, 13);
            this.label19_L.Text = "in";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(348, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(170, 15);
            this.label20.Text = "管套内径";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSleeveID_L
            // 
            this.txtSleeveID_L.Location = new System.Drawing.Point(521, 10);
            this.txtSleeveID_L.Name = "txtSleeveID_L";
            this.txtSleeveID_L.Size = new System.Drawing.Size(90, 20);
            this.txtSleeveID_L.TabIndex = 14;
            this.txtSleeveID_L.Text = "0.000";
            this.txtSleeveID_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSleeveID_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtSleeveID_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtSleeveID_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label21_L
            // 
            this.label21_L.AutoSize = true;
            this.label21_L.Location = new System.Drawing.Point(614, 13);
            this.label21_L.Name = "label21_L";
            this.label21_L.Size = new System.Drawing.Size(20, 13);
            this.label21_L.Text = "in";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(348, 39);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(170, 15);
            this.label22.Text = "管套壁厚";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSleeveWallThk_L
            // 
            this.txtSleeveWallThk_L.Location = new System.Drawing.Point(521, 36);
            this.txtSleeveWallThk_L.Name = "txtSleeveWallThk_L";
            this.txtSleeveWallThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtSleeveWallThk_L.TabIndex = 15;
            this.txtSleeveWallThk_L.Text = "0.000";
            this.txtSleeveWallThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSleeveWallThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtSleeveWallThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtSleeveWallThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label23_L
            // 
            this.label23_L.AutoSize = true;
            this.label23_L.Location = new System.Drawing.Point(614, 39);
            this.label23_L.Name = "label23_L";
            this.label23_L.Size = new System.Drawing.Size(20, 13);
            this.label23_L.Text = "in";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(348, 65);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(170, 15);
            this.label24.Text = "盖板";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRingSize
            // 
            this.cmbRingSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRingSize.FormattingEnabled = true;
            this.cmbRingSize.Location = new System.Drawing.Point(521, 62);
            this.cmbRingSize.Name = "cmbRingSize";
            this.cmbRingSize.Size = new System.Drawing.Size(155, 21);
            this.cmbRingSize.TabIndex = 16;
            this.cmbRingSize.Items.AddRange(new object[] {
            "整环",
            "单块盖板"});
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(348, 93);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(170, 15);
            this.label25.Text = "外径";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTopRingOD_L
            // 
            this.txtTopRingOD_L.Location = new System.Drawing.Point(521, 90);
            this.txtTopRingOD_L.Name = "txtTopRingOD_L";
            this.txtTopRingOD_L.Size = new System.Drawing.Size(90, 20);
            this.txtTopRingOD_L.TabIndex = 17;
            this.txtTopRingOD_L.Text = "58.000";
            this.txtTopRingOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtTopRingOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtTopRingOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtTopRingOD_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label26_L
            // 
            this.label26_L.AutoSize = true;
            this.label26_L.Location = new System.Drawing.Point(614, 93);
            this.label26_L.Name = "label26_L";
            this.label26_L.Size = new System.Drawing.Size(20, 13);
            this.label26_L.Text = "in";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(348, 119);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(170, 15);
            this.label27.Text = "盖板厚度(tc)";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTopRingThk_L
            // 
            this.txtTopRingThk_L.Location = new System.Drawing.Point(521, 116);
            this.txtTopRingThk_L.Name = "txtTopRingThk_L";
            this.txtTopRingThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtTopRingThk_L.TabIndex = 18;
            this.txtTopRingThk_L.Text = "0.750";
            this.txtTopRingThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtTopRingThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtTopRingThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtTopRingThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label28_L
            // 
            this.label28_L.AutoSize = true;
            this.label28_L.Location = new System.Drawing.Point(614, 119);
            this.label28_L.Name = "label28_L";
            this.label28_L.Size = new System.Drawing.Size(20, 13);
            this.label28_L.Text = "in";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(348, 145);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(170, 15);
            this.label29.Text = "盖板长度 (lc)";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtComPlLen_L
            // 
            this.txtComPlLen_L.Location = new System.Drawing.Point(521, 142);
            this.txtComPlLen_L.Name = "txtComPlLen_L";
            this.txtComPlLen_L.Size = new System.Drawing.Size(90, 20);
            this.txtComPlLen_L.TabIndex = 19;
            this.txtComPlLen_L.Text = "6.000";
            this.txtComPlLen_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtComPlLen_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtComPlLen_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtComPlLen_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label30_L
            // 
            this.label30_L.AutoSize = true;
            this.label30_L.Location = new System.Drawing.Point(614, 145);
            this.label30_L.Name = "label30_L";
            this.label30_L.Size = new System.Drawing.Size(20, 13);
            this.label30_L.Text = "in";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(348, 171);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(170, 15);
            this.label31.Text = "所需螺栓截面=";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbRequiredBoltArea
            // 
            this.lbRequiredBoltArea.Location = new System.Drawing.Point(521, 171);
            this.lbRequiredBoltArea.Name = "lbRequiredBoltArea";
            this.lbRequiredBoltArea.Size = new System.Drawing.Size(155, 15);
            this.lbRequiredBoltArea.Text = "";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(348, 197);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(170, 15);
            this.label32.Text = "所需厚度=";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbRequiredThk
            // 
            this.lbRequiredThk.Location = new System.Drawing.Point(521, 197);
            this.lbRequiredThk.Name = "lbRequiredThk";
            this.lbRequiredThk.Size = new System.Drawing.Size(155, 15);
            this.lbRequiredThk.Text = "";
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(521, 220);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(155, 23);
            this.btnPrevious.TabIndex = 20;
            this.btnPrevious.Text = "<<返回&B";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(516, 354);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 21;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(601, 354);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SingleBasePlateWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(696, 389);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBasePlateMaterial);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPlateAllowableStress_P);
            this.Controls.Add(this.label3_P);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtBasePlateID_L);
            this.Controls.Add(this.label5_L);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtBasePlateOD_L);
            this.Controls.Add(this.label7_L);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtBasePlateThk_L);
            this.Controls.Add(this.label9_L);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtInitialBoltPreload);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.nmUpDwnBolts);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtBoltSize_L);
            this.Controls.Add(this.label13_L);
            this.Controls.Add(this.btnBoltLookUp);
            this.Controls.Add(this.chNoGassets);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtBoxGessetSeparation_L);
            this.Controls.Add(this.label15_L);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtBoxGuessetHeight_L);
            this.Controls.Add(this.label17_L);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtGussetThickness_L);
            this.Controls.Add(this.label19_L);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtSleeveID_L);
            this.Controls.Add(this.label21_L);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtSleeveWallThk_L);
            this.Controls.Add(this.label23_L);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.cmbRingSize);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtTopRingOD_L);
            this.Controls.Add(this.label26_L);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.txtTopRingThk_L);
            this.Controls.Add(this.label28_L);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txtComPlLen_L);
            this.Controls.Add(this.label30_L);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.lbRequiredBoltArea);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.lbRequiredThk);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "SingleBasePlateWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "底板";
            this.Load += new System.EventHandler(this.SingleBasePlateWin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nmUpDwnBolts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtBasePlateMaterial;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtPlateAllowableStress_P;
        private System.Windows.Forms.Label label3_P;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtBasePlateID_L;
        private System.Windows.Forms.Label label5_L;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtBasePlateOD_L;
        private System.Windows.Forms.Label label7_L;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtBasePlateThk_L;
        private System.Windows.Forms.Label label9_L;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtInitialBoltPreload;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.NumericUpDown nmUpDwnBolts;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox txtBoltSize_L;
        private System.Windows.Forms.Label label13_L;
        public System.Windows.Forms.Button btnBoltLookUp;
        public System.Windows.Forms.CheckBox chNoGassets;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox txtBoxGessetSeparation_L;
        private System.Windows.Forms.Label label15_L;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox txtBoxGuessetHeight_L;
        private System.Windows.Forms.Label label17_L;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox txtGussetThickness_L;
        private System.Windows.Forms.Label label19_L;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.TextBox txtSleeveID_L;
        private System.Windows.Forms.Label label21_L;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.TextBox txtSleeveWallThk_L;
        private System.Windows.Forms.Label label23_L;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.ComboBox cmbRingSize;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.TextBox txtTopRingOD_L;
        private System.Windows.Forms.Label label26_L;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.TextBox txtTopRingThk_L;
        private System.Windows.Forms.Label label28_L;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.TextBox txtComPlLen_L;
        private System.Windows.Forms.Label label30_L;
        private System.Windows.Forms.Label label31;
        public System.Windows.Forms.Label lbRequiredBoltArea;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.Label lbRequiredThk;
        public System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
