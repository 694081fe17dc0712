namespace SubWindows
{
    partial class SupportLegsWin3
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.rdEqualLegAngleIn = new System.Windows.Forms.RadioButton();
            this.rdEqualLegAngleOut = new System.Windows.Forms.RadioButton();
            this.rdWideFlgIn = new System.Windows.Forms.RadioButton();
            this.rdWideFlgOut = new System.Windows.Forms.RadioButton();
            this.rdPipe = new System.Windows.Forms.RadioButton();
            this.rdUserDefined = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lstLegShapes = new System.Windows.Forms.ListBox();
            this.chHasPad = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRepadLength_L = new System.Windows.Forms.TextBox();
            this.label3_L = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRepadWidth_L = new System.Windows.Forms.TextBox();
            this.label5_L = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRepadThk_L = new System.Windows.Forms.TextBox();
            this.label7_L = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRepadFillet_L = new System.Windows.Forms.TextBox();
            this.label9_L = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDesignFactor = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtLegFillet_L = new System.Windows.Forms.TextBox();
            this.label12_L = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox3.SuspendLayout();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBasePltLength_L = new System.Windows.Forms.TextBox();
            this.label14_L = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBasePltWidth_L = new System.Windows.Forms.TextBox();
            this.label16_L = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtBasePltThk_L = new System.Windows.Forms.TextBox();
            this.label18_L = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtBasePltAllowableStress_P = new System.Windows.Forms.TextBox();
            this.label20_P = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtFoundationBearingStress_P = new System.Windows.Forms.TextBox();
            this.label22_P = new System.Windows.Forms.Label();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rdEqualLegAngleIn
            // 
            this.rdEqualLegAngleIn.Location = new System.Drawing.Point(9, 20);
            this.rdEqualLegAngleIn.Name = "rdEqualLegAngleIn";
            this.rdEqualLegAngleIn.Size = new System.Drawing.Size(298, 17);
            this.rdEqualLegAngleIn.TabIndex = 1;
            this.rdEqualLegAngleIn.Text = "等边角钢, 角边向内";
            this.rdEqualLegAngleIn.UseVisualStyleBackColor = true;
            this.rdEqualLegAngleIn.Checked = true;
            this.rdEqualLegAngleIn.CheckedChanged += new System.EventHandler(this.rdLegShape_CheckedChanged);
            // 
            // rdEqualLegAngleOut
            // 
            this.rdEqualLegAngleOut.Location = new System.Drawing.Point(9, 42);
            this.rdEqualLegAngleOut.Name = "rdEqualLegAngleOut";
            this.rdEqualLegAngleOut.Size = new System.Drawing.Size(298, 17);
            this.rdEqualLegAngleOut.TabIndex = 2;
            this.rdEqualLegAngleOut.Text = "等边角钢, 角边向外";
            this.rdEqualLegAngleOut.UseVisualStyleBackColor = true;
            this.rdEqualLegAngleOut.CheckedChanged += new System.EventHandler(this.rdLegShape_CheckedChanged);
            // 
            // rdWideFlgIn
            // 
            this.rdWideFlgIn.Location = new System.Drawing.Point(9, 64);
            this.rdWideFlgIn.Name = "rdWideFlgIn";
            this.rdWideFlgIn.Size = new System.Drawing.Size(298, 17);
            this.rdWideFlgIn.TabIndex = 3;
            this.rdWideFlgIn.Text = "宽槽钢，槽向内";
            this.rdWideFlgIn.UseVisualStyleBackColor = true;
            this.rdWideFlgIn.CheckedChanged += new System.EventHandler(this.rdLegShape_CheckedChanged);
            // 
            // rdWideFlgOut
            // 
            this.rdWideFlgOut.Location = new System.Drawing.Point(9, 86);
            this.rdWideFlgOut.Name = "rdWideFlgOut";
            this.rdWideFlgOut.Size = new System.Drawing.Size(298, 17);
            this.rdWideFlgOut.TabIndex = 4;
            this.rdWideFlgOut.Text = "宽槽钢，槽向外";
            this.rdWideFlgOut.UseVisualStyleBackColor = true;
            this.rdWideFlgOut.CheckedChanged += new System.EventHandler(this.rdLegShape_CheckedChanged);
            // 
            // rdPipe
            // 
            this.rdPipe.Location = new System.Drawing.Point(9, 108);
            this.rdPipe.Name = "rdPipe";
            this.rdPipe.Size = new System.Drawing.Size(298, 17);
            this.rdPipe.TabIndex = 5;
            this.rdPipe.Text = "管子";
            this.rdPipe.UseVisualStyleBackColor = true;
            this.rdPipe.CheckedChanged += new System.EventHandler(this.rdLegShape_CheckedChanged);
            // 
            // rdUserDefined
            // 
            this.rdUserDefined.Location = new System.Drawing.Point(9, 130);
            this.rdUserDefined.Name = "rdUserDefined";
            this.rdUserDefined.Size = new System.Drawing.Size(298, 17);
            this.rdUserDefined.TabIndex = 6;
            this.rdUserDefined.Text = "使用者定义";
            this.rdUserDefined.UseVisualStyleBackColor = true;
            this.rdUserDefined.CheckedChanged += new System.EventHandler(this.rdLegShape_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 156);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "结构";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 175);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(315, 15);
            this.label1.Text = "细节";
            // 
            // lstLegShapes
            // 
            this.lstLegShapes.FormattingEnabled = true;
            this.lstLegShapes.Location = new System.Drawing.Point(11, 192);
            this.lstLegShapes.Name = "lstLegShapes";
            this.lstLegShapes.Size = new System.Drawing.Size(310, 150);
            this.lstLegShapes.TabIndex = 8;
            this.lstLegShapes.SelectedIndexChanged += new System.EventHandler(this.lstLegShapes_SelectedIndexChanged);
            // 
            // chHasPad
            // 
            this.chHasPad.Location = new System.Drawing.Point(341, 12);
            this.chHasPad.Name = "chHasPad";
            this.chHasPad.Size = new System.Drawing.Size(310, 17);
            this.chHasPad.TabIndex = 9;
            this.chHasPad.Text = "腿有补强板";
            this.chHasPad.UseVisualStyleBackColor = true;
            this.chHasPad.CheckedChanged += new System.EventHandler(this.chHasPad_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 15);
            this.label2.Text = "长度";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRepadLength_L
            // 
            this.txtRepadLength_L.Location = new System.Drawing.Point(179, 18);
            this.txtRepadLength_L.Name = "txtRepadLength_L";
            this.txtRepadLength_L.Size = new System.Drawing.Size(90, 20);
            this.txtRepadLength_L.TabIndex = 10;
            this.txtRepadLength_L.Text = "12.000";
            this.txtRepadLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtRepadLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtRepadLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtRepadLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label3_L
            // 
            this.label3_L.AutoSize = true;
            this.label3_L.Location = new System.Drawing.Point(272, 21);
            this.label3_L.Name = "label3_L";
            this.label3_L.Size = new System.Drawing.Size(20, 13);
            this.label3_L.Text = "in";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(170, 15);
            this.label4.Text = "宽度";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRepadWidth_L
            // 
            this.txtRepadWidth_L.Location = new System.Drawing.Point(179, 44);
            this.txtRepadWidth_L.Name = "txtRepadWidth_L";
            this.txtRepadWidth_L.Size = new System.Drawing.Size(90, 20);
            this.txtRepadWidth_L.TabIndex = 11;
            this.txtRepadWidth_L.Text = "10.000";
            this.txtRepadWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtRepadWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtRepadWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtRepadWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label5_L
            // 
            this.label5_L.AutoSize = true;
            this.label5_L.Location = new System.Drawing.Point(272, 47);
            this.label5_L.Name = "label5_L";
            this.label5_L.Size = new System.Drawing.Size(20, 13);
            this.label5_L.Text = "in";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 15);
            this.label6.Text = "厚度";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRepadThk_L
            // 
            this.txtRepadThk_L.Location = new System.Drawing.Point(179, 70);
            this.txtRepadThk_L.Name = "txtRepadThk_L";
            this.txtRepadThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtRepadThk_L.TabIndex = 12;
            this.txtRepadThk_L.Text = "0.375";
            this.txtRepadThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtRepadThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtRepadThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtRepadThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label7_L
            // 
            this.label7_L.AutoSize = true;
            this.label7_L.Location = new System.Drawing.Point(272, 73);
            this.label7_L.Name = "label7_L";
            this.label7_L.Size = new System.Drawing.Size(20, 13);
            this.label7_L.Text = "in";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(170, 15);
            this.label8.Text = "补强板角焊";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRepadFillet_L
            // 
            this.txtRepadFillet_L.Location = new System.Drawing.Point(179, 96);
            this.txtRepadFillet_L.Name = "txtRepadFillet_L";
            this.txtRepadFillet_L.Size = new System.Drawing.Size(90, 20);
            this.txtRepadFillet_L.TabIndex = 13;
            this.txtRepadFillet_L.Text = "0.250";
            this.txtRepadFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtRepadFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtRepadFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtRepadFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label9_L
            // 
            this.label9_L.AutoSize = true;
            this.label9_L.Location = new System.Drawing.Point(272, 99);
            this.label9_L.Name = "label9_L";
            this.label9_L.Size = new System.Drawing.Size(20, 13);
            this.label9_L.Text = "in";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(338, 32);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(320, 128);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "腿补强板";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(338, 169);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(170, 15);
            this.label10.Text = "WRC 107 设计因素";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDesignFactor
            // 
            this.txtDesignFactor.Location = new System.Drawing.Point(511, 166);
            this.txtDesignFactor.Name = "txtDesignFactor";
            this.txtDesignFactor.Size = new System.Drawing.Size(90, 20);
            this.txtDesignFactor.TabIndex = 15;
            this.txtDesignFactor.Text = "3.0";
            this.txtDesignFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtDesignFactor.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtDesignFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtDesignFactor.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(338, 195);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 15);
            this.label11.Text = "腿角焊";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLegFillet_L
            // 
            this.txtLegFillet_L.Location = new System.Drawing.Point(511, 192);
            this.txtLegFillet_L.Name = "txtLegFillet_L";
            this.txtLegFillet_L.Size = new System.Drawing.Size(90, 20);
            this.txtLegFillet_L.TabIndex = 16;
            this.txtLegFillet_L.Text = "0.250";
            this.txtLegFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLegFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLegFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLegFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label12_L
            // 
            this.label12_L.AutoSize = true;
            this.label12_L.Location = new System.Drawing.Point(604, 195);
            this.label12_L.Name = "label12_L";
            this.label12_L.Size = new System.Drawing.Size(20, 13);
            this.label12_L.Text = "in";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(170, 15);
            this.label13.Text = "长度 (N)";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBasePltLength_L
            // 
            this.txtBasePltLength_L.Location = new System.Drawing.Point(179, 18);
            this.txtBasePltLength_L.Name = "txtBasePltLength_L";
            this.txtBasePltLength_L.Size = new System.Drawing.Size(90, 20);
            this.txtBasePltLength_L.TabIndex = 17;
            this.txtBasePltLength_L.Text = "8.000";
            this.txtBasePltLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBasePltLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBasePltLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBasePltLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label14_L
            // 
            this.label14_L.AutoSize = true;
            this.label14_L.Location = new System.Drawing.Point(272, 21);
            this.label14_L.Name = "label14_L";
            this.label14_L.Size = new System.Drawing.Size(20, 13);
            this.label14_L.Text = "in";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 47);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(170, 15);
            this.label15.Text = "板宽 (B)";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBasePltWidth_L
            // 
            this.txtBasePltWidth_L.Location = new System.Drawing.Point(179, 44);
            this.txtBasePltWidth_L.Name = "txtBasePltWidth_L";
            this.txtBasePltWidth_L.Size = new System.Drawing.Size(90, 20);
            this.txtBasePltWidth_L.TabIndex = 18;
            this.txtBasePltWidth_L.Text = "8.000";
            this.txtBasePltWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBasePltWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBasePltWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBasePltWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label16_L
            // 
            this.label16_L.AutoSize = true;
            this.label16_L.Location = new System.Drawing.Point(272, 47);
            this.label16_L.Name = "label16_L";
            this.label16_L.Size = new System.Drawing.Size(20, 13);
            this.label16_L.Text = "in";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 73);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(170, 15);
            this.label17.Text = "厚度";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBasePltThk_L
            // 
            this.txtBasePltThk_L.Location = new System.Drawing.Point(179, 70);
            this.txtBasePltThk_L.Name = "txtBasePltThk_L";
            this.txtBasePltThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtBasePltThk_L.TabIndex = 19;
            this.txtBasePltThk_L.Text = "0.750";
            this.txtBasePltThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBasePltThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBasePltThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBasePltThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label18_L
            // 
            this.label18_L.AutoSize = true;
            this.label18_L.Location = new System.Drawing.Point(272, 73);
            this.label18_L.Name = "label18_L";
            this.label18_L.Size = new System.Drawing.Size(20, 13);
            this.label18_L.Text = "in";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 99);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(170, 15);
            this.label19.Text = "许用应力";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBasePltAllowableStress_P
            // 
            this.txtBasePltAllowableStress_P.Location = new System.Drawing.Point(179, 96);
            this.txtBasePltAllowableStress_P.Name = "txtBasePltAllowableStress_P";
            this.txtBasePltAllowableStress_P.Size = new System.Drawing.Size(90, 20);
            this.txtBasePltAllowableStress_P.TabIndex = 20;
            this.txtBasePltAllowableStress_P.Text = "24000.0";
            this.txtBasePltAllowableStress_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBasePltAllowableStress_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBasePltAllowableStress_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBasePltAllowableStress_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label20_P
            // 
            this.label20_P.AutoSize = true;
            this.label20_P.Location = new System.Drawing.Point(272, 99);
            this.label20_P.Name = "label20_P";
            this.label20_P.Size = new System.Drawing.Size(20, 13);
            this.label20_P.Text = "psi";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 125);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(170, 15);
            this.label21.Text = "地基承载应力";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFoundationBearingStress_P
            // 
            this.txtFoundationBearingStress_P.Location = new System.Drawing.Point(179, 122);
            this.txtFoundationBearingStress_P.Name = "txtFoundationBearingStress_P";
            this.txtFoundationBearingStress_P.Size = new System.Drawing.Size(90, 20);
            this.txtFoundationBearingStress_P.TabIndex = 21;
            this.txtFoundationBearingStress_P.Text = "750.0";
            this.txtFoundationBearingStress_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFoundationBearingStress_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtFoundationBearingStress_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtFoundationBearingStress_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label22_P
            // 
            this.label22_P.AutoSize = true;
            this.label22_P.Location = new System.Drawing.Point(272, 125);
            this.label22_P.Name = "label22_P";
            this.label22_P.Size = new System.Drawing.Size(20, 13);
            this.label22_P.Text = "psi";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(338, 218);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(320, 154);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基板";
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(511, 378);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(145, 23);
            this.btnPrevious.TabIndex = 23;
            this.btnPrevious.Text = "<<返回&B";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(496, 414);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 24;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(581, 414);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.rdEqualLegAngleIn);
            this.groupBox1.Controls.Add(this.rdEqualLegAngleOut);
            this.groupBox1.Controls.Add(this.rdWideFlgIn);
            this.groupBox1.Controls.Add(this.rdWideFlgOut);
            this.groupBox1.Controls.Add(this.rdPipe);
            this.groupBox1.Controls.Add(this.rdUserDefined);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtRepadLength_L);
            this.groupBox2.Controls.Add(this.label3_L);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtRepadWidth_L);
            this.groupBox2.Controls.Add(this.label5_L);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtRepadThk_L);
            this.groupBox2.Controls.Add(this.label7_L);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtRepadFillet_L);
            this.groupBox2.Controls.Add(this.label9_L);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.txtBasePltLength_L);
            this.groupBox3.Controls.Add(this.label14_L);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.txtBasePltWidth_L);
            this.groupBox3.Controls.Add(this.label16_L);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtBasePltThk_L);
            this.groupBox3.Controls.Add(this.label18_L);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtBasePltAllowableStress_P);
            this.groupBox3.Controls.Add(this.label20_P);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.txtFoundationBearingStress_P);
            this.groupBox3.Controls.Add(this.label22_P);
            // 
            // SupportLegsWin3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(676, 449);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstLegShapes);
            this.Controls.Add(this.chHasPad);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtDesignFactor);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtLegFillet_L);
            this.Controls.Add(this.label12_L);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "SupportLegsWin3";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "支撑腿细节";
            this.Load += new System.EventHandler(this.SupportLegsWin3_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton rdEqualLegAngleIn;
        public System.Windows.Forms.RadioButton rdEqualLegAngleOut;
        public System.Windows.Forms.RadioButton rdWideFlgIn;
        public System.Windows.Forms.RadioButton rdWideFlgOut;
        public System.Windows.Forms.RadioButton rdPipe;
        public System.Windows.Forms.RadioButton rdUserDefined;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ListBox lstLegShapes;
        public System.Windows.Forms.CheckBox chHasPad;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtRepadLength_L;
        private System.Windows.Forms.Label label3_L;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtRepadWidth_L;
        private System.Windows.Forms.Label label5_L;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtRepadThk_L;
        private System.Windows.Forms.Label label7_L;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtRepadFillet_L;
        private System.Windows.Forms.Label label9_L;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtDesignFactor;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtLegFillet_L;
        private System.Windows.Forms.Label label12_L;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtBasePltLength_L;
        private System.Windows.Forms.Label label14_L;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtBasePltWidth_L;
        private System.Windows.Forms.Label label16_L;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox txtBasePltThk_L;
        private System.Windows.Forms.Label label18_L;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox txtBasePltAllowableStress_P;
        private System.Windows.Forms.Label label20_P;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox txtFoundationBearingStress_P;
        private System.Windows.Forms.Label label22_P;
        public System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
