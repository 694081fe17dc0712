namespace SubWindows
{
    partial class SkirtSupportWin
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
            this.cmbAttachedTo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbMaterial = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.rdInnerDiameter = new System.Windows.Forms.RadioButton();
            this.rdOuterDiameter = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTopDiameter_L = new System.Windows.Forms.TextBox();
            this.label5_L = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBottomDiameter_L = new System.Windows.Forms.TextBox();
            this.label7_L = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtOverallLength_L = new System.Windows.Forms.TextBox();
            this.label9_L = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSkirtThickness_L = new System.Windows.Forms.TextBox();
            this.label12_L = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDesignTemperature_T = new System.Windows.Forms.TextBox();
            this.label14_T = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtVacDesignTemperature_T = new System.Windows.Forms.TextBox();
            this.label16_T = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtCorrosionInside_L = new System.Windows.Forms.TextBox();
            this.label18_L = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtCorrosionOutside_L = new System.Windows.Forms.TextBox();
            this.label20_L = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtJETop = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtJEBase = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtOffset_L = new System.Windows.Forms.TextBox();
            this.label24_L = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbOffsetFrom = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.lbSkirtWeight = new System.Windows.Forms.Label();
            this.btnBaseRing = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 15);
            this.label1.Text = "标识&I";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentifier
            // 
            this.txtIdentifier.Location = new System.Drawing.Point(161, 10);
            this.txtIdentifier.Name = "txtIdentifier";
            this.txtIdentifier.Size = new System.Drawing.Size(165, 20);
            this.txtIdentifier.TabIndex = 1;
            this.txtIdentifier.Text = "裙座 #1";
            this.txtIdentifier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtIdentifier.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 15);
            this.label2.Text = "焊接到";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAttachedTo
            // 
            this.cmbAttachedTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAttachedTo.FormattingEnabled = true;
            this.cmbAttachedTo.Location = new System.Drawing.Point(161, 36);
            this.cmbAttachedTo.Name = "cmbAttachedTo";
            this.cmbAttachedTo.Size = new System.Drawing.Size(165, 21);
            this.cmbAttachedTo.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 15);
            this.label3.Text = "材料";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbMaterial
            // 
            this.cmbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaterial.FormattingEnabled = true;
            this.cmbMaterial.Location = new System.Drawing.Point(161, 64);
            this.cmbMaterial.Name = "cmbMaterial";
            this.cmbMaterial.Size = new System.Drawing.Size(165, 21);
            this.cmbMaterial.TabIndex = 3;
            // 
            // rdInnerDiameter
            // 
            this.rdInnerDiameter.Location = new System.Drawing.Point(9, 20);
            this.rdInnerDiameter.Name = "rdInnerDiameter";
            this.rdInnerDiameter.Size = new System.Drawing.Size(298, 17);
            this.rdInnerDiameter.TabIndex = 4;
            this.rdInnerDiameter.Text = "内直径";
            this.rdInnerDiameter.UseVisualStyleBackColor = true;
            this.rdInnerDiameter.Checked = true;
            // 
            // rdOuterDiameter
            // 
            this.rdOuterDiameter.Location = new System.Drawing.Point(9, 42);
            this.rdOuterDiameter.Name = "rdOuterDiameter";
            this.rdOuterDiameter.Size = new System.Drawing.Size(298, 17);
            this.rdOuterDiameter.TabIndex = 5;
            this.rdOuterDiameter.Text = "外直径";
            this.rdOuterDiameter.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 92);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 68);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "直径";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 169);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 15);
            this.label4.Text = "顶部直径";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTopDiameter_L
            // 
            this.txtTopDiameter_L.Location = new System.Drawing.Point(161, 166);
            this.txtTopDiameter_L.Name = "txtTopDiameter_L";
            this.txtTopDiameter_L.Size = new System.Drawing.Size(90, 20);
            this.txtTopDiameter_L.TabIndex = 7;
            this.txtTopDiameter_L.Text = "48.000";
            this.txtTopDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtTopDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtTopDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtTopDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label5_L
            // 
            this.label5_L.AutoSize = true;
            this.label5_L.Location = new System.Drawing.Point(254, 169);
            this.label5_L.Name = "label5_L";
            this.label5_L.Size = new System.Drawing.Size(20, 13);
            this.label5_L.Text = "in";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 195);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(150, 15);
            this.label6.Text = "底部直径";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBottomDiameter_L
            // 
            this.txtBottomDiameter_L.Location = new System.Drawing.Point(161, 192);
            this.txtBottomDiameter_L.Name = "txtBottomDiameter_L";
            this.txtBottomDiameter_L.Size = new System.Drawing.Size(90, 20);
            this.txtBottomDiameter_L.TabIndex = 8;
            this.txtBottomDiameter_L.Text = "48.000";
            this.txtBottomDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBottomDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBottomDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBottomDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label7_L
            // 
            this.label7_L.AutoSize = true;
            this.label7_L.Location = new System.Drawing.Point(254, 195);
            this.label7_L.Name = "label7_L";
            this.label7_L.Size = new System.Drawing.Size(20, 13);
            this.label7_L.Text = "in";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 221);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 15);
            this.label8.Text = "总长度";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOverallLength_L
            // 
            this.txtOverallLength_L.Location = new System.Drawing.Point(161, 218);
            this.txtOverallLength_L.Name = "txtOverallLength_L";
            this.txtOverallLength_L.Size = new System.Drawing.Size(90, 20);
            this.txtOverallLength_L.TabIndex = 9;
            this.txtOverallLength_L.Text = "60.000";
            this.txtOverallLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtOverallLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtOverallLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtOverallLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label9_L
            // 
            this.label9_L.AutoSize = true;
            this.label9_L.Location = new System.Drawing.Point(254, 221);
            this.label9_L.Name = "label9_L";
            this.label9_L.Size = new System.Drawing.Size(20, 13);
            this.label9_L.Text = "in";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 247);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(315, 15);
            this.label10.Text = "(包括基环厚度)";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 273);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(150, 15);
            this.label11.Text = "名义厚度";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSkirtThickness_L
            // 
            this.txtSkirtThickness_L.Location = new System.Drawing.Point(161, 270);
            this.txtSkirtThickness_L.Name = "txtSkirtThickness_L";
            this.txtSkirtThickness_L.Size = new System.Drawing.Size(90, 20);
            this.txtSkirtThickness_L.TabIndex = 10;
            this.txtSkirtThickness_L.Text = "0.375";
            this.txtSkirtThickness_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSkirtThickness_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtSkirtThickness_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtSkirtThickness_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label12_L
            // 
            this.label12_L.AutoSize = true;
            this.label12_L.Location = new System.Drawing.Point(254, 273);
            this.label12_L.Name = "label12_L";
            this.label12_L.Size = new System.Drawing.Size(20, 13);
            this.label12_L.Text = "in";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(338, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(150, 15);
            this.label13.Text = "设计温度";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDesignTemperature_T
            // 
            this.txtDesignTemperature_T.Location = new System.Drawing.Point(491, 10);
            this.txtDesignTemperature_T.Name = "txtDesignTemperature_T";
            this.txtDesignTemperature_T.Size = new System.Drawing.Size(90, 20);
            this.txtDesignTemperature_T.TabIndex = 11;
            this.txtDesignTemperature_T.Text = "100.0";
            this.txtDesignTemperature_T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtDesignTemperature_T.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtDesignTemperature_T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtDesignTemperature_T.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label14_T
            // 
            this.label14_T.AutoSize = true;
            this.label14_T.Location = new System.Drawing.Point(584, 13);
            this.label14_T.Name = "label14_T";
            this.label14_T.Size = new System.Drawing.Size(20, 13);
            this.label14_T.Text = "°F";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(338, 39);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(150, 15);
            this.label15.Text = "外压设计温度";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVacDesignTemperature_T
            // 
            this.txtVacDesignTemperature_T.Location = new System.Drawing.Point(491, 36);
            this.txtVacDesignTemperature_T.Name = "txtVacDesignTemperature_T";
            this.txtVacDesignTemperature_T.Size = new System.Drawing.Size(90, 20);
            this.txtVacDesignTemperature_T.TabIndex = 12;
            this.txtVacDesignTemperature_T.Text = "100.0";
            this.txtVacDesignTemperature_T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtVacDesignTemperature_T.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtVacDesignTemperature_T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtVacDesignTemperature_T.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label16_T
            // 
            this.label16_T.AutoSize = true;
            this.label16_T.Location = new System.Drawing.Point(584, 39);
            this.label16_T.Name = "label16_T";
            this.label16_T.Size = new System.Drawing.Size(20, 13);
            this.label16_T.Text = "°F";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(338, 65);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(150, 15);
            this.label17.Text = "内腐蚀裕量";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCorrosionInside_L
            // 
            this.txtCorrosionInside_L.Location = new System.Drawing.Point(491, 62);
            this.txtCorrosionInside_L.Name = "txtCorrosionInside_L";
            this.txtCorrosionInside_L.Size = new System.Drawing.Size(90, 20);
            this.txtCorrosionInside_L.TabIndex = 13;
            this.txtCorrosionInside_L.Text = "0.000";
            this.txtCorrosionInside_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCorrosionInside_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtCorrosionInside_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtCorrosionInside_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label18_L
            // 
            this.label18_L.AutoSize = true;
            this.label18_L.Location = new System.Drawing.Point(584, 65);
            this.label18_L.Name = "label18_L";
            this.label18_L.Size = new System.Drawing.Size(20, 13);
            this.label18_L.Text = "in";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(338, 91);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(150, 15);
            this.label19.Text = "外腐蚀裕量";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCorrosionOutside_L
            // 
            this.txtCorrosionOutside_L.Location = new System.Drawing.Point(491, 88);
            this.txtCorrosionOutside_L.Name = "txtCorrosionOutside_L";
            this.txtCorrosionOutside_L.Size = new System.Drawing.Size(90, 20);
            this.txtCorrosionOutside_L.TabIndex = 14;
            this.txtCorrosionOutside_L.Text = "0.000";
            this.txtCorrosionOutside_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCorrosionOutside_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtCorrosionOutside_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtCorrosionOutside_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label20_L
            // 
            this.label20_L.AutoSize = true;
            this.label20_L.Location = new System.Drawing.Point(584, 91);
            this.label20_L.Name = "label20_L";
            this.label20_L.Size = new System.Drawing.Size(20, 13);
            this.label20_L.Text = "in";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(338, 117);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(150, 15);
            this.label21.Text = "接头系数，顶部";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtJETop
            // 
            this.txtJETop.Location = new System.Drawing.Point(491, 114);
            this.txtJETop.Name = "txtJETop";
            this.txtJETop.Size = new System.Drawing.Size(90, 20);
            this.txtJETop.TabIndex = 15;
            this.txtJETop.Text = "0.85";
            this.txtJETop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtJETop.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtJETop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtJETop.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(338, 143);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(150, 15);
            this.label22.Text = "接头系数，基部";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtJEBase
            // 
            this.txtJEBase.Location = new System.Drawing.Point(491, 140);
            this.txtJEBase.Name = "txtJEBase";
            this.txtJEBase.Size = new System.Drawing.Size(90, 20);
            this.txtJEBase.TabIndex = 16;
            this.txtJEBase.Text = "0.85";
            this.txtJEBase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtJEBase.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtJEBase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtJEBase.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(338, 169);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(150, 15);
            this.label23.Text = "偏移量";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOffset_L
            // 
            this.txtOffset_L.Location = new System.Drawing.Point(491, 166);
            this.txtOffset_L.Name = "txtOffset_L";
            this.txtOffset_L.Size = new System.Drawing.Size(90, 20);
            this.txtOffset_L.TabIndex = 17;
            this.txtOffset_L.Text = "0.000";
            this.txtOffset_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtOffset_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtOffset_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtOffset_L.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label24_L
            // 
            this.label24_L.AutoSize = true;
            this.label24_L.Location = new System.Drawing.Point(584, 169);
            this.label24_L.Name = "label24_L";
            this.label24_L.Size = new System.Drawing.Size(20, 13);
            this.label24_L.Text = "in";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(338, 195);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(150, 15);
            this.label25.Text = "从";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbOffsetFrom
            // 
            this.cmbOffsetFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOffsetFrom.FormattingEnabled = true;
            this.cmbOffsetFrom.Location = new System.Drawing.Point(491, 192);
            this.cmbOffsetFrom.Name = "cmbOffsetFrom";
            this.cmbOffsetFrom.Size = new System.Drawing.Size(165, 21);
            this.cmbOffsetFrom.TabIndex = 18;
            this.cmbOffsetFrom.Items.AddRange(new object[] {
            "基准",
            "连接件接缝"});
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(338, 223);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(150, 15);
            this.label26.Text = "重量";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbSkirtWeight
            // 
            this.lbSkirtWeight.Location = new System.Drawing.Point(491, 223);
            this.lbSkirtWeight.Name = "lbSkirtWeight";
            this.lbSkirtWeight.Size = new System.Drawing.Size(165, 15);
            this.lbSkirtWeight.Text = "";
            // 
            // btnBaseRing
            // 
            this.btnBaseRing.Location = new System.Drawing.Point(491, 246);
            this.btnBaseRing.Name = "btnBaseRing";
            this.btnBaseRing.Size = new System.Drawing.Size(165, 23);
            this.btnBaseRing.TabIndex = 19;
            this.btnBaseRing.Text = "添加基环&A>>";
            this.btnBaseRing.UseVisualStyleBackColor = true;
            this.btnBaseRing.Click += new System.EventHandler(this.btnBaseRing_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(496, 304);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(581, 304);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.rdInnerDiameter);
            this.groupBox1.Controls.Add(this.rdOuterDiameter);
            // 
            // SkirtSupportWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(676, 339);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIdentifier);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbAttachedTo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbMaterial);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTopDiameter_L);
            this.Controls.Add(this.label5_L);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtBottomDiameter_L);
            this.Controls.Add(this.label7_L);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtOverallLength_L);
            this.Controls.Add(this.label9_L);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtSkirtThickness_L);
            this.Controls.Add(this.label12_L);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtDesignTemperature_T);
            this.Controls.Add(this.label14_T);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtVacDesignTemperature_T);
            this.Controls.Add(this.label16_T);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtCorrosionInside_L);
            this.Controls.Add(this.label18_L);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtCorrosionOutside_L);
            this.Controls.Add(this.label20_L);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtJETop);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtJEBase);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtOffset_L);
            this.Controls.Add(this.label24_L);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.cmbOffsetFrom);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.lbSkirtWeight);
            this.Controls.Add(this.btnBaseRing);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "SkirtSupportWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "裙座支撑尺寸";
            this.Load += new System.EventHandler(this.SkirtSupportWin_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtIdentifier;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cmbAttachedTo;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox cmbMaterial;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton rdInnerDiameter;
        public System.Windows.Forms.RadioButton rdOuterDiameter;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtTopDiameter_L;
        private System.Windows.Forms.Label label5_L;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtBottomDiameter_L;
        private System.Windows.Forms.Label label7_L;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtOverallLength_L;
        private System.Windows.Forms.Label label9_L;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtSkirtThickness_L;
        private System.Windows.Forms.Label label12_L;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtDesignTemperature_T;
        private System.Windows.Forms.Label label14_T;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtVacDesignTemperature_T;
        private System.Windows.Forms.Label label16_T;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox txtCorrosionInside_L;
        private System.Windows.Forms.Label label18_L;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox txtCorrosionOutside_L;
        private System.Windows.Forms.Label label20_L;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox txtJETop;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.TextBox txtJEBase;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.TextBox txtOffset_L;
        private System.Windows.Forms.Label label24_L;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.ComboBox cmbOffsetFrom;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.Label lbSkirtWeight;
        public System.Windows.Forms.Button btnBaseRing;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
