namespace SubWindows
{
    partial class SupportLegsWin1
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
            this.txtMaterial = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEffCoeff = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStressCoeff = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtYieldStress_P = new System.Windows.Forms.TextBox();
            this.label7_P = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtElasticMod_P = new System.Windows.Forms.TextBox();
            this.label9_P = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtLegOVL_L = new System.Windows.Forms.TextBox();
            this.label11_L = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.numLegs = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numLegs)).BeginInit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAngularPosition = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBaseToSeam_L = new System.Windows.Forms.TextBox();
            this.label15_L = new System.Windows.Forms.Label();
            this.chRedEccentricity = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtRedLegEccentricity_L = new System.Windows.Forms.TextBox();
            this.label17_L = new System.Windows.Forms.Label();
            this.chBraced = new System.Windows.Forms.CheckBox();
            this.chUseMAWP = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.label18 = new System.Windows.Forms.Label();
            this.txtBoltMtl = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtBoltCirc_L = new System.Windows.Forms.TextBox();
            this.label20_L = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.numBoltsLegs = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numBoltsLegs)).BeginInit();
            this.label22 = new System.Windows.Forms.Label();
            this.txtBoltAllwStr_P = new System.Windows.Forms.TextBox();
            this.label23_P = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtAnchorBoltSize_L = new System.Windows.Forms.TextBox();
            this.label25_L = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtBolltCA_L = new System.Windows.Forms.TextBox();
            this.label27_L = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtHoleClr_L = new System.Windows.Forms.TextBox();
            this.label29_L = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            this.rdSeries8 = new System.Windows.Forms.RadioButton();
            this.rdCoarse = new System.Windows.Forms.RadioButton();
            this.rdMetric = new System.Windows.Forms.RadioButton();
            this.rdAISC = new System.Windows.Forms.RadioButton();
            this.btnBoltLookUp = new System.Windows.Forms.Button();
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
            this.txtIdentifier.Text = "支撑腿 #1";
            this.txtIdentifier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtIdentifier.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 15);
            this.label2.Text = "腿连接到";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAttachedTo
            // 
            this.cmbAttachedTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAttachedTo.FormattingEnabled = true;
            this.cmbAttachedTo.Location = new System.Drawing.Point(181, 36);
            this.cmbAttachedTo.Name = "cmbAttachedTo";
            this.cmbAttachedTo.Size = new System.Drawing.Size(145, 21);
            this.cmbAttachedTo.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 15);
            this.label3.Text = "材料";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMaterial
            // 
            this.txtMaterial.Location = new System.Drawing.Point(181, 64);
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new System.Drawing.Size(145, 20);
            this.txtMaterial.TabIndex = 3;
            this.txtMaterial.Text = "SA-36";
            this.txtMaterial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtMaterial.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(170, 15);
            this.label4.Text = "有效长度系数 (K)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEffCoeff
            // 
            this.txtEffCoeff.Location = new System.Drawing.Point(181, 90);
            this.txtEffCoeff.Name = "txtEffCoeff";
            this.txtEffCoeff.Size = new System.Drawing.Size(90, 20);
            this.txtEffCoeff.TabIndex = 4;
            this.txtEffCoeff.Text = "1.5";
            this.txtEffCoeff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtEffCoeff.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtEffCoeff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtEffCoeff.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(170, 15);
            this.label5.Text = "应力系数 (Cm)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStressCoeff
            // 
            this.txtStressCoeff.Location = new System.Drawing.Point(181, 116);
            this.txtStressCoeff.Name = "txtStressCoeff";
            this.txtStressCoeff.Size = new System.Drawing.Size(90, 20);
            this.txtStressCoeff.TabIndex = 5;
            this.txtStressCoeff.Text = "0.85";
            this.txtStressCoeff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtStressCoeff.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtStressCoeff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtStressCoeff.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 15);
            this.label6.Text = "屈服应力";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtYieldStress_P
            // 
            this.txtYieldStress_P.Location = new System.Drawing.Point(181, 142);
            this.txtYieldStress_P.Name = "txtYieldStress_P";
            this.txtYieldStress_P.Size = new System.Drawing.Size(90, 20);
            this.txtYieldStress_P.TabIndex = 6;
            this.txtYieldStress_P.Text = "36000.0";
            this.txtYieldStress_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtYieldStress_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtYieldStress_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtYieldStress_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label7_P
            // 
            this.label7_P.AutoSize = true;
            this.label7_P.Location = new System.Drawing.Point(274, 145);
            this.label7_P.Name = "label7_P";
            this.label7_P.Size = new System.Drawing.Size(20, 13);
            this.label7_P.Text = "psi";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 171);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(170, 15);
            this.label8.Text = "弹性模量 (E)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtElasticMod_P
            // 
            this.txtElasticMod_P.Location = new System.Drawing.Point(181, 168);
            this.txtElasticMod_P.Name = "txtElasticMod_P";
            this.txtElasticMod_P.Size = new System.Drawing.Size(90, 20);
            this.txtElasticMod_P.TabIndex = 7;
            this.txtElasticMod_P.Text = "29000000.0";
            this.txtElasticMod_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtElasticMod_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtElasticMod_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtElasticMod_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label9_P
            // 
            this.label9_P.AutoSize = true;
            this.label9_P.Location = new System.Drawing.Point(274, 171);
            this.label9_P.Name = "label9_P";
            this.label9_P.Size = new System.Drawing.Size(20, 13);
            this.label9_P.Text = "psi";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 197);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(170, 15);
            this.label10.Text = "腿总长度";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLegOVL_L
            // 
            this.txtLegOVL_L.Location = new System.Drawing.Point(181, 194);
            this.txtLegOVL_L.Name = "txtLegOVL_L";
            this.txtLegOVL_L.Size = new System.Drawing.Size(90, 20);
            this.txtLegOVL_L.TabIndex = 8;
            this.txtLegOVL_L.Text = "48.000";
            this.txtLegOVL_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLegOVL_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLegOVL_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLegOVL_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label11_L
            // 
            this.label11_L.AutoSize = true;
            this.label11_L.Location = new System.Drawing.Point(274, 197);
            this.label11_L.Name = "label11_L";
            this.label11_L.Size = new System.Drawing.Size(20, 13);
            this.label11_L.Text = "in";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 223);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(170, 15);
            this.label12.Text = "腿数 (3 to 42)";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numLegs
            // 
            this.numLegs.Location = new System.Drawing.Point(181, 220);
            this.numLegs.Maximum = new decimal(new int[] { 42, 0, 0, 0});
            this.numLegs.Minimum = new decimal(new int[] { 3, 0, 0, 0});
            this.numLegs.Name = "numLegs";
            this.numLegs.Size = new System.Drawing.Size(60, 20);
            this.numLegs.TabIndex = 9;
            this.numLegs.Value = new decimal(new int[] { 4, 0, 0, 0});
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 249);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(170, 15);
            this.label13.Text = "角度位置";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAngularPosition
            // 
            this.txtAngularPosition.Location = new System.Drawing.Point(181, 246);
            this.txtAngularPosition.Name = "txtAngularPosition";
            this.txtAngularPosition.Size = new System.Drawing.Size(90, 20);
            this.txtAngularPosition.TabIndex = 10;
            this.txtAngularPosition.Text = "0.0";
            this.txtAngularPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtAngularPosition.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtAngularPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtAngularPosition.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 275);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(170, 15);
            this.label14.Text = "腿基板到周长接缝长度";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBaseToSeam_L
            // 
            this.txtBaseToSeam_L.Location = new System.Drawing.Point(181, 272);
            this.txtBaseToSeam_L.Name = "txtBaseToSeam_L";
            this.txtBaseToSeam_L.Size = new System.Drawing.Size(90, 20);
            this.txtBaseToSeam_L.TabIndex = 11;
            this.txtBaseToSeam_L.Text = "36.000";
            this.txtBaseToSeam_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBaseToSeam_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBaseToSeam_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBaseToSeam_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label15_L
            // 
            this.label15_L.AutoSize = true;
            this.label15_L.Location = new System.Drawing.Point(274, 275);
            this.label15_L.Name = "label15_L";
            this.label15_L.Size = new System.Drawing.Size(20, 13);
            this.label15_L.Text = "in";
            // 
            // chRedEccentricity
            // 
            this.chRedEccentricity.Location = new System.Drawing.Point(11, 300);
            this.chRedEccentricity.Name = "chRedEccentricity";
            this.chRedEccentricity.Size = new System.Drawing.Size(310, 17);
            this.chRedEccentricity.TabIndex = 12;
            this.chRedEccentricity.Text = "减少腿偏心到 ";
            this.chRedEccentricity.UseVisualStyleBackColor = true;
            this.chRedEccentricity.CheckedChanged += new System.EventHandler(this.chRedEccentricity_CheckedChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 323);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(170, 15);
            this.label16.Text = "偏心距";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRedLegEccentricity_L
            // 
            this.txtRedLegEccentricity_L.Location = new System.Drawing.Point(181, 320);
            this.txtRedLegEccentricity_L.Name = "txtRedLegEccentricity_L";
            this.txtRedLegEccentricity_L.Size = new System.Drawing.Size(90, 20);
            this.txtRedLegEccentricity_L.TabIndex = 13;
            this.txtRedLegEccentricity_L.Text = "0.000";
            this.txtRedLegEccentricity_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtRedLegEccentricity_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtRedLegEccentricity_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtRedLegEccentricity_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label17_L
            // 
            this.label17_L.AutoSize = true;
            this.label17_L.Location = new System.Drawing.Point(274, 323);
            this.label17_L.Name = "label17_L";
            this.label17_L.Size = new System.Drawing.Size(20, 13);
            this.label17_L.Text = "in";
            // 
            // chBraced
            // 
            this.chBraced.Location = new System.Drawing.Point(11, 348);
            this.chBraced.Name = "chBraced";
            this.chBraced.Size = new System.Drawing.Size(310, 17);
            this.chBraced.TabIndex = 14;
            this.chBraced.Text = "支撑腿支撑";
            this.chBraced.UseVisualStyleBackColor = true;
            // 
            // chUseMAWP
            // 
            this.chUseMAWP.Location = new System.Drawing.Point(11, 370);
            this.chUseMAWP.Name = "chUseMAWP";
            this.chUseMAWP.Size = new System.Drawing.Size(310, 17);
            this.chUseMAWP.TabIndex = 15;
            this.chUseMAWP.Text = "使用MAWP";
            this.chUseMAWP.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(6, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(170, 15);
            this.label18.Text = "螺栓材料";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltMtl
            // 
            this.txtBoltMtl.Location = new System.Drawing.Point(179, 18);
            this.txtBoltMtl.Name = "txtBoltMtl";
            this.txtBoltMtl.Size = new System.Drawing.Size(133, 20);
            this.txtBoltMtl.TabIndex = 16;
            this.txtBoltMtl.Text = "SA-193 B7";
            this.txtBoltMtl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltMtl.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 47);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(170, 15);
            this.label19.Text = "螺栓圆直径";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltCirc_L
            // 
            this.txtBoltCirc_L.Location = new System.Drawing.Point(179, 44);
            this.txtBoltCirc_L.Name = "txtBoltCirc_L";
            this.txtBoltCirc_L.Size = new System.Drawing.Size(90, 20);
            this.txtBoltCirc_L.TabIndex = 17;
            this.txtBoltCirc_L.Text = "60.000";
            this.txtBoltCirc_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltCirc_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBoltCirc_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBoltCirc_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label20_L
            // 
            this.label20_L.AutoSize = true;
            this.label20_L.Location = new System.Drawing.Point(272, 47);
            this.label20_L.Name = "label20_L";
            this.label20_L.Size = new System.Drawing.Size(20, 13);
            this.label20_L.Text = "in";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 73);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(170, 15);
            this.label21.Text = "# 螺栓/腿";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numBoltsLegs
            // 
            this.numBoltsLegs.Location = new System.Drawing.Point(179, 70);
            this.numBoltsLegs.Maximum = new decimal(new int[] { 16, 0, 0, 0});
            this.numBoltsLegs.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.numBoltsLegs.Name = "numBoltsLegs";
            this.numBoltsLegs.Size = new System.Drawing.Size(60, 20);
            this.numBoltsLegs.TabIndex = 18;
            this.numBoltsLegs.Value = new decimal(new int[] { 1, 0, 0, 0});
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(6, 99);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(170, 15);
            this.label22.Text = "螺栓许用应力";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltAllwStr_P
            // 
            this.txtBoltAllwStr_P.Location = new System.Drawing.Point(179, 96);
            this.txtBoltAllwStr_P.Name = "txtBoltAllwStr_P";
            this.txtBoltAllwStr_P.Size = new System.Drawing.Size(90, 20);
            this.txtBoltAllwStr_P.TabIndex = 19;
            this.txtBoltAllwStr_P.Text = "25000.0";
            this.txtBoltAllwStr_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltAllwStr_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBoltAllwStr_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBoltAllwStr_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label23_P
            // 
            this.label23_P.AutoSize = true;
            this.label23_P.Location = new System.Drawing.Point(272, 99);
            this.label23_P.Name = "label23_P";
            this.label23_P.Size = new System.Drawing.Size(20, 13);
            this.label23_P.Text = "psi";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 125);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(170, 15);
            this.label24.Text = "地脚螺栓尺寸";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAnchorBoltSize_L
            // 
            this.txtAnchorBoltSize_L.Location = new System.Drawing.Point(179, 122);
            this.txtAnchorBoltSize_L.Name = "txtAnchorBoltSize_L";
            this.txtAnchorBoltSize_L.Size = new System.Drawing.Size(90, 20);
            this.txtAnchorBoltSize_L.TabIndex = 20;
            this.txtAnchorBoltSize_L.Text = "0.750";
            this.txtAnchorBoltSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtAnchorBoltSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtAnchorBoltSize_L.ReadOnly = true;
            // 
            // label25_L
            // 
            this.label25_L.AutoSize = true;
            this.label25_L.Location = new System.Drawing.Point(272, 125);
            this.label25_L.Name = "label25_L";
            this.label25_L.Size = new System.Drawing.Size(20, 13);
            this.label25_L.Text = "in";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(6, 151);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(170, 15);
            this.label26.Text = "螺栓腐蚀余量";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBolltCA_L
            // 
            this.txtBolltCA_L.Location = new System.Drawing.Point(179, 148);
            this.txtBolltCA_L.Name = "txtBolltCA_L";
            this.txtBolltCA_L.Size = new System.Drawing.Size(90, 20);
            this.txtBolltCA_L.TabIndex = 21;
            this.txtBolltCA_L.Text = "0.000";
            this.txtBolltCA_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBolltCA_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBolltCA_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBolltCA_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label27_L
            // 
            this.label27_L.AutoSize = true;
            this.label27_L.Location = new System.Drawing.Point(272, 151);
            this.label27_L.Name = "label27_L";
            this.label27_L.Size = new System.Drawing.Size(20, 13);
            this.label27_L.Text = "in";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(6, 177);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(170, 15);
            this.label28.Text = "螺栓孔间隙";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHoleClr_L
            // 
            this.txtHoleClr_L.Location = new System.Drawing.Point(179, 174);
            this.txtHoleClr_L.Name = "txtHoleClr_L";
            this.txtHoleClr_L.Size = new System.Drawing.Size(90, 20);
            this.txtHoleClr_L.TabIndex = 22;
            this.txtHoleClr_L.Text = "0.125";
            this.txtHoleClr_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHoleClr_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtHoleClr_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtHoleClr_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label29_L
            // 
            this.label29_L.AutoSize = true;
            this.label29_L.Location = new System.Drawing.Point(272, 177);
            this.label29_L.Name = "label29_L";
            this.label29_L.Size = new System.Drawing.Size(20, 13);
            this.label29_L.Text = "in";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(338, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 206);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "地脚螺栓";
            // 
            // rdSeries8
            // 
            this.rdSeries8.Location = new System.Drawing.Point(9, 20);
            this.rdSeries8.Name = "rdSeries8";
            this.rdSeries8.Size = new System.Drawing.Size(298, 17);
            this.rdSeries8.TabIndex = 24;
            this.rdSeries8.Text = "系列 8";
            this.rdSeries8.UseVisualStyleBackColor = true;
            this.rdSeries8.CheckedChanged += new System.EventHandler(this.rdBoltType_CheckedChanged);
            // 
            // rdCoarse
            // 
            this.rdCoarse.Location = new System.Drawing.Point(9, 42);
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
            this.rdMetric.Location = new System.Drawing.Point(9, 64);
            this.rdMetric.Name = "rdMetric";
            this.rdMetric.Size = new System.Drawing.Size(298, 17);
            this.rdMetric.TabIndex = 26;
            this.rdMetric.Text = "公制";
            this.rdMetric.UseVisualStyleBackColor = true;
            this.rdMetric.CheckedChanged += new System.EventHandler(this.rdBoltType_CheckedChanged);
            // 
            // rdAISC
            // 
            this.rdAISC.Location = new System.Drawing.Point(9, 86);
            this.rdAISC.Name = "rdAISC";
            this.rdAISC.Size = new System.Drawing.Size(298, 17);
            this.rdAISC.TabIndex = 27;
            this.rdAISC.Text = "使用AISC螺栓截面";
            this.rdAISC.UseVisualStyleBackColor = true;
            this.rdAISC.CheckedChanged += new System.EventHandler(this.rdBoltType_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(338, 222);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(320, 112);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "选择螺牙类型";
            // 
            // btnBoltLookUp
            // 
            this.btnBoltLookUp.Location = new System.Drawing.Point(511, 340);
            this.btnBoltLookUp.Name = "btnBoltLookUp";
            this.btnBoltLookUp.Size = new System.Drawing.Size(145, 23);
            this.btnBoltLookUp.TabIndex = 29;
            this.btnBoltLookUp.Text = "地脚螺栓尺寸";
            this.btnBoltLookUp.UseVisualStyleBackColor = true;
            this.btnBoltLookUp.Click += new System.EventHandler(this.btnBoltLookUp_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(511, 368);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(145, 23);
            this.btnNext.TabIndex = 30;
            this.btnNext.Text = "下面&N>>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(496, 404);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 31;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(581, 404);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 32;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtBoltMtl);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txtBoltCirc_L);
            this.groupBox1.Controls.Add(this.label20_L);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.numBoltsLegs);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtBoltAllwStr_P);
            this.groupBox1.Controls.Add(this.label23_P);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.txtAnchorBoltSize_L);
            this.groupBox1.Controls.Add(this.label25_L);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.txtBolltCA_L);
            this.groupBox1.Controls.Add(this.label27_L);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.txtHoleClr_L);
            this.groupBox1.Controls.Add(this.label29_L);
            this.groupBox2.Controls.Add(this.rdSeries8);
            this.groupBox2.Controls.Add(this.rdCoarse);
            this.groupBox2.Controls.Add(this.rdMetric);
            this.groupBox2.Controls.Add(this.rdAISC);
            // 
            // SupportLegsWin1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(676, 439);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIdentifier);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbAttachedTo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMaterial);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtEffCoeff);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtStressCoeff);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtYieldStress_P);
            this.Controls.Add(this.label7_P);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtElasticMod_P);
            this.Controls.Add(this.label9_P);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtLegOVL_L);
            this.Controls.Add(this.label11_L);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.numLegs);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtAngularPosition);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtBaseToSeam_L);
            this.Controls.Add(this.label15_L);
            this.Controls.Add(this.chRedEccentricity);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtRedLegEccentricity_L);
            this.Controls.Add(this.label17_L);
            this.Controls.Add(this.chBraced);
            this.Controls.Add(this.chUseMAWP);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnBoltLookUp);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "SupportLegsWin1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "支撑腿";
            this.Load += new System.EventHandler(this.SupportLegsWin1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLegs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBoltsLegs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtIdentifier;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cmbAttachedTo;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtMaterial;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtEffCoeff;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtStressCoeff;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtYieldStress_P;
        private System.Windows.Forms.Label label7_P;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtElasticMod_P;
        private System.Windows.Forms.Label label9_P;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtLegOVL_L;
        private System.Windows.Forms.Label label11_L;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.NumericUpDown numLegs;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtAngularPosition;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox txtBaseToSeam_L;
        private System.Windows.Forms.Label label15_L;
        public System.Windows.Forms.CheckBox chRedEccentricity;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox txtRedLegEccentricity_L;
        private System.Windows.Forms.Label label17_L;
        public System.Windows.Forms.CheckBox chBraced;
        public System.Windows.Forms.CheckBox chUseMAWP;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox txtBoltMtl;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox txtBoltCirc_L;
        private System.Windows.Forms.Label label20_L;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.NumericUpDown numBoltsLegs;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.TextBox txtBoltAllwStr_P;
        private System.Windows.Forms.Label label23_P;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.TextBox txtAnchorBoltSize_L;
        private System.Windows.Forms.Label label25_L;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.TextBox txtBolltCA_L;
        private System.Windows.Forms.Label label27_L;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.TextBox txtHoleClr_L;
        private System.Windows.Forms.Label label29_L;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.RadioButton rdSeries8;
        public System.Windows.Forms.RadioButton rdCoarse;
        public System.Windows.Forms.RadioButton rdMetric;
        public System.Windows.Forms.RadioButton rdAISC;
        public System.Windows.Forms.Button btnBoltLookUp;
        public System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
