namespace SubWindows
{
    partial class EarTypeLiftLugs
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
            this.txtLugThk_L = new System.Windows.Forms.TextBox();
            this.label4_L = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLugDiameter_L = new System.Windows.Forms.TextBox();
            this.label6_L = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtHoleDiameter_L = new System.Windows.Forms.TextBox();
            this.label8_L = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPinDiameter_L = new System.Windows.Forms.TextBox();
            this.label10_L = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtLugProjection_L = new System.Windows.Forms.TextBox();
            this.label12_L = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtLugWidth_L = new System.Windows.Forms.TextBox();
            this.label14_L = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtLugWeldSize_L = new System.Windows.Forms.TextBox();
            this.label16_L = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtWeldLength_L = new System.Windows.Forms.TextBox();
            this.label18_L = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtLugAngularPosition = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtImpactFactor = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtWRC107DesignFactor = new System.Windows.Forms.TextBox();
            this.chBracing = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtBraceLength_L = new System.Windows.Forms.TextBox();
            this.label23_L = new System.Windows.Forms.Label();
            this.chHasCollar = new System.Windows.Forms.CheckBox();
            this.chIsHollowBar = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtCollarThk_L = new System.Windows.Forms.TextBox();
            this.label25_L = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtCollarDiameter_L = new System.Windows.Forms.TextBox();
            this.label27_L = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtCollarWeldSize_L = new System.Windows.Forms.TextBox();
            this.label29_L = new System.Windows.Forms.Label();
            this.chHasExtWeldArea = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtWeldLengthb1_L = new System.Windows.Forms.TextBox();
            this.label31_L = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtWeldLengthd2_L = new System.Windows.Forms.TextBox();
            this.label33_L = new System.Windows.Forms.Label();
            this.chHasPad = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtPadLength_L = new System.Windows.Forms.TextBox();
            this.label35_L = new System.Windows.Forms.Label();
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
            this.txtIdentifier.Text = "耳式吊耳 #1";
            this.txtIdentifier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtIdentifier.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 15);
            this.label2.Text = "吊耳材料";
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
            this.label3.Text = "吊耳厚度 (t)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugThk_L
            // 
            this.txtLugThk_L.Location = new System.Drawing.Point(181, 62);
            this.txtLugThk_L.Name = "txtLugThk_L";
            this.txtLugThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtLugThk_L.TabIndex = 3;
            this.txtLugThk_L.Text = "1.000";
            this.txtLugThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLugThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label4_L
            // 
            this.label4_L.AutoSize = true;
            this.label4_L.Location = new System.Drawing.Point(274, 65);
            this.label4_L.Name = "label4_L";
            this.label4_L.Size = new System.Drawing.Size(20, 13);
            this.label4_L.Text = "in";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(170, 15);
            this.label5.Text = "吊耳直径 (D)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugDiameter_L
            // 
            this.txtLugDiameter_L.Location = new System.Drawing.Point(181, 88);
            this.txtLugDiameter_L.Name = "txtLugDiameter_L";
            this.txtLugDiameter_L.Size = new System.Drawing.Size(90, 20);
            this.txtLugDiameter_L.TabIndex = 4;
            this.txtLugDiameter_L.Text = "4.000";
            this.txtLugDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLugDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label6_L
            // 
            this.label6_L.AutoSize = true;
            this.label6_L.Location = new System.Drawing.Point(274, 91);
            this.label6_L.Name = "label6_L";
            this.label6_L.Size = new System.Drawing.Size(20, 13);
            this.label6_L.Text = "in";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 117);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(170, 15);
            this.label7.Text = "孔径 (d)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHoleDiameter_L
            // 
            this.txtHoleDiameter_L.Location = new System.Drawing.Point(181, 114);
            this.txtHoleDiameter_L.Name = "txtHoleDiameter_L";
            this.txtHoleDiameter_L.Size = new System.Drawing.Size(90, 20);
            this.txtHoleDiameter_L.TabIndex = 5;
            this.txtHoleDiameter_L.Text = "1.750";
            this.txtHoleDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHoleDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtHoleDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtHoleDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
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
            this.label9.Text = "销直径 (Dp)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPinDiameter_L
            // 
            this.txtPinDiameter_L.Location = new System.Drawing.Point(181, 140);
            this.txtPinDiameter_L.Name = "txtPinDiameter_L";
            this.txtPinDiameter_L.Size = new System.Drawing.Size(90, 20);
            this.txtPinDiameter_L.TabIndex = 6;
            this.txtPinDiameter_L.Text = "1.500";
            this.txtPinDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPinDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPinDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPinDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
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
            this.label11.Text = "吊耳突出 (L)";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugProjection_L
            // 
            this.txtLugProjection_L.Location = new System.Drawing.Point(181, 166);
            this.txtLugProjection_L.Name = "txtLugProjection_L";
            this.txtLugProjection_L.Size = new System.Drawing.Size(90, 20);
            this.txtLugProjection_L.TabIndex = 7;
            this.txtLugProjection_L.Text = "6.000";
            this.txtLugProjection_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugProjection_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugProjection_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLugProjection_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label12_L
            // 
            this.label12_L.AutoSize = true;
            this.label12_L.Location = new System.Drawing.Point(274, 169);
            this.label12_L.Name = "label12_L";
            this.label12_L.Size = new System.Drawing.Size(20, 13);
            this.label12_L.Text = "in";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 195);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(170, 15);
            this.label13.Text = "吊耳宽度 (B)";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugWidth_L
            // 
            this.txtLugWidth_L.Location = new System.Drawing.Point(181, 192);
            this.txtLugWidth_L.Name = "txtLugWidth_L";
            this.txtLugWidth_L.Size = new System.Drawing.Size(90, 20);
            this.txtLugWidth_L.TabIndex = 8;
            this.txtLugWidth_L.Text = "6.000";
            this.txtLugWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLugWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label14_L
            // 
            this.label14_L.AutoSize = true;
            this.label14_L.Location = new System.Drawing.Point(274, 195);
            this.label14_L.Name = "label14_L";
            this.label14_L.Size = new System.Drawing.Size(20, 13);
            this.label14_L.Text = "in";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 221);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(170, 15);
            this.label15.Text = "吊耳焊缝尺寸 (tw)";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugWeldSize_L
            // 
            this.txtLugWeldSize_L.Location = new System.Drawing.Point(181, 218);
            this.txtLugWeldSize_L.Name = "txtLugWeldSize_L";
            this.txtLugWeldSize_L.Size = new System.Drawing.Size(90, 20);
            this.txtLugWeldSize_L.TabIndex = 9;
            this.txtLugWeldSize_L.Text = "0.375";
            this.txtLugWeldSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugWeldSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugWeldSize_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLugWeldSize_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label16_L
            // 
            this.label16_L.AutoSize = true;
            this.label16_L.Location = new System.Drawing.Point(274, 221);
            this.label16_L.Name = "label16_L";
            this.label16_L.Size = new System.Drawing.Size(20, 13);
            this.label16_L.Text = "in";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 247);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(170, 15);
            this.label17.Text = "焊缝长度 (L3)";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeldLength_L
            // 
            this.txtWeldLength_L.Location = new System.Drawing.Point(181, 244);
            this.txtWeldLength_L.Name = "txtWeldLength_L";
            this.txtWeldLength_L.Size = new System.Drawing.Size(90, 20);
            this.txtWeldLength_L.TabIndex = 10;
            this.txtWeldLength_L.Text = "6.000";
            this.txtWeldLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWeldLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWeldLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWeldLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label18_L
            // 
            this.label18_L.AutoSize = true;
            this.label18_L.Location = new System.Drawing.Point(274, 247);
            this.label18_L.Name = "label18_L";
            this.label18_L.Size = new System.Drawing.Size(20, 13);
            this.label18_L.Text = "in";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 273);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(170, 15);
            this.label19.Text = "吊耳角度位置";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugAngularPosition
            // 
            this.txtLugAngularPosition.Location = new System.Drawing.Point(181, 270);
            this.txtLugAngularPosition.Name = "txtLugAngularPosition";
            this.txtLugAngularPosition.Size = new System.Drawing.Size(90, 20);
            this.txtLugAngularPosition.TabIndex = 11;
            this.txtLugAngularPosition.Text = "0.0";
            this.txtLugAngularPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugAngularPosition.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugAngularPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtLugAngularPosition.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 299);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(170, 15);
            this.label20.Text = "冲击载荷系数";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtImpactFactor
            // 
            this.txtImpactFactor.Location = new System.Drawing.Point(181, 296);
            this.txtImpactFactor.Name = "txtImpactFactor";
            this.txtImpactFactor.Size = new System.Drawing.Size(90, 20);
            this.txtImpactFactor.TabIndex = 12;
            this.txtImpactFactor.Text = "1.5";
            this.txtImpactFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtImpactFactor.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtImpactFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtImpactFactor.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 325);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(170, 15);
            this.label21.Text = "WRC 107 设计参数";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWRC107DesignFactor
            // 
            this.txtWRC107DesignFactor.Location = new System.Drawing.Point(181, 322);
            this.txtWRC107DesignFactor.Name = "txtWRC107DesignFactor";
            this.txtWRC107DesignFactor.Size = new System.Drawing.Size(90, 20);
            this.txtWRC107DesignFactor.TabIndex = 13;
            this.txtWRC107DesignFactor.Text = "3.0";
            this.txtWRC107DesignFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWRC107DesignFactor.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWRC107DesignFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWRC107DesignFactor.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // chBracing
            // 
            this.chBracing.Location = new System.Drawing.Point(11, 350);
            this.chBracing.Name = "chBracing";
            this.chBracing.Size = new System.Drawing.Size(310, 17);
            this.chBracing.TabIndex = 14;
            this.chBracing.Text = "支撑板到封头";
            this.chBracing.UseVisualStyleBackColor = true;
            this.chBracing.CheckedChanged += new System.EventHandler(this.chBracing_CheckedChanged);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 373);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(170, 15);
            this.label22.Text = "至支撑板的长度 (L1)";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBraceLength_L
            // 
            this.txtBraceLength_L.Location = new System.Drawing.Point(181, 370);
            this.txtBraceLength_L.Name = "txtBraceLength_L";
            this.txtBraceLength_L.Size = new System.Drawing.Size(90, 20);
            this.txtBraceLength_L.TabIndex = 15;
            this.txtBraceLength_L.Text = "4.000";
            this.txtBraceLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBraceLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBraceLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBraceLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label23_L
            // 
            this.label23_L.AutoSize = true;
            this.label23_L.Location = new System.Drawing.Point(274, 373);
            this.label23_L.Name = "label23_L";
            this.label23_L.Size = new System.Drawing.Size(20, 13);
            this.label23_L.Text = "in";
            // 
            // chHasCollar
            // 
            this.chHasCollar.Location = new System.Drawing.Point(341, 12);
            this.chHasCollar.Name = "chHasCollar";
            this.chHasCollar.Size = new System.Drawing.Size(310, 17);
            this.chHasCollar.TabIndex = 16;
            this.chHasCollar.Text = "有套环";
            this.chHasCollar.UseVisualStyleBackColor = true;
            this.chHasCollar.CheckedChanged += new System.EventHandler(this.chHasCollar_CheckedChanged);
            // 
            // chIsHollowBar
            // 
            this.chIsHollowBar.Location = new System.Drawing.Point(341, 34);
            this.chIsHollowBar.Name = "chIsHollowBar";
            this.chIsHollowBar.Size = new System.Drawing.Size(310, 17);
            this.chIsHollowBar.TabIndex = 17;
            this.chIsHollowBar.Text = "套环有空心条";
            this.chIsHollowBar.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(338, 57);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(170, 15);
            this.label24.Text = "套环厚度 (tc)";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCollarThk_L
            // 
            this.txtCollarThk_L.Location = new System.Drawing.Point(511, 54);
            this.txtCollarThk_L.Name = "txtCollarThk_L";
            this.txtCollarThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtCollarThk_L.TabIndex = 18;
            this.txtCollarThk_L.Text = "0.375";
            this.txtCollarThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCollarThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtCollarThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtCollarThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label25_L
            // 
            this.label25_L.AutoSize = true;
            this.label25_L.Location = new System.Drawing.Point(604, 57);
            this.label25_L.Name = "label25_L";
            this.label25_L.Size = new System.Drawing.Size(20, 13);
            this.label25_L.Text = "in";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(338, 83);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(170, 15);
            this.label26.Text = "套环直径 (Dc)";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCollarDiameter_L
            // 
            this.txtCollarDiameter_L.Location = new System.Drawing.Point(511, 80);
            this.txtCollarDiameter_L.Name = "txtCollarDiameter_L";
            this.txtCollarDiameter_L.Size = new System.Drawing.Size(90, 20);
            this.txtCollarDiameter_L.TabIndex = 19;
            this.txtCollarDiameter_L.Text = "3.000";
            this.txtCollarDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCollarDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtCollarDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtCollarDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label27_L
            // 
            this.label27_L.AutoSize = true;
            this.label27_L.Location = new System.Drawing.Point(604, 83);
            this.label27_L.Name = "label27_L";
            this.label27_L.Size = new System.Drawing.Size(20, 13);
            this.label27_L.Text = "in";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(338, 109);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(170, 15);
            this.label28.Text = "领焊缝尺寸 (twc)";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCollarWeldSize_L
            // 
            this.txtCollarWeldSize_L.Location = new System.Drawing.Point(511, 106);
            this.txtCollarWeldSize_L.Name = "txtCollarWeldSize_L";
            this.txtCollarWeldSize_L.Size = new System.Drawing.Size(90, 20);
            this.txtCollarWeldSize_L.TabIndex = 20;
            this.txtCollarWeldSize_L.Text = "0.250";
            this.txtCollarWeldSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCollarWeldSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtCollarWeldSize_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtCollarWeldSize_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label29_L
            // 
            this.label29_L.AutoSize = true;
            this.label29_L.Location = new System.Drawing.Point(604, 109);
            this.label29_L.Name = "label29_L";
            this.label29_L.Size = new System.Drawing.Size(20, 13);
            this.label29_L.Text = "in";
            // 
            // chHasExtWeldArea
            // 
            this.chHasExtWeldArea.Location = new System.Drawing.Point(341, 134);
            this.chHasExtWeldArea.Name = "chHasExtWeldArea";
            this.chHasExtWeldArea.Size = new System.Drawing.Size(310, 17);
            this.chHasExtWeldArea.TabIndex = 21;
            this.chHasExtWeldArea.Text = "有扩展的焊接区域";
            this.chHasExtWeldArea.UseVisualStyleBackColor = true;
            this.chHasExtWeldArea.CheckedChanged += new System.EventHandler(this.chHasExtWeldArea_CheckedChanged);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(338, 157);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(170, 15);
            this.label30.Text = "焊缝长度 (b1)";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeldLengthb1_L
            // 
            this.txtWeldLengthb1_L.Location = new System.Drawing.Point(511, 154);
            this.txtWeldLengthb1_L.Name = "txtWeldLengthb1_L";
            this.txtWeldLengthb1_L.Size = new System.Drawing.Size(90, 20);
            this.txtWeldLengthb1_L.TabIndex = 22;
            this.txtWeldLengthb1_L.Text = "1.000";
            this.txtWeldLengthb1_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWeldLengthb1_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWeldLengthb1_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWeldLengthb1_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label31_L
            // 
            this.label31_L.AutoSize = true;
            this.label31_L.Location = new System.Drawing.Point(604, 157);
            this.label31_L.Name = "label31_L";
            this.label31_L.Size = new System.Drawing.Size(20, 13);
            this.label31_L.Text = "in";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(338, 183);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(170, 15);
            this.label32.Text = "焊缝长度 (d2)";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeldLengthd2_L
            // 
            this.txtWeldLengthd2_L.Location = new System.Drawing.Point(511, 180);
            this.txtWeldLengthd2_L.Name = "txtWeldLengthd2_L";
            this.txtWeldLengthd2_L.Size = new System.Drawing.Size(90, 20);
            this.txtWeldLengthd2_L.TabIndex = 23;
            this.txtWeldLengthd2_L.Text = "1.000";
            this.txtWeldLengthd2_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWeldLengthd2_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWeldLengthd2_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWeldLengthd2_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label33_L
            // 
            this.label33_L.AutoSize = true;
            this.label33_L.Location = new System.Drawing.Point(604, 183);
            this.label33_L.Name = "label33_L";
            this.label33_L.Size = new System.Drawing.Size(20, 13);
            this.label33_L.Text = "in";
            // 
            // chHasPad
            // 
            this.chHasPad.Location = new System.Drawing.Point(341, 208);
            this.chHasPad.Name = "chHasPad";
            this.chHasPad.Size = new System.Drawing.Size(310, 17);
            this.chHasPad.TabIndex = 24;
            this.chHasPad.Text = "有垫板";
            this.chHasPad.UseVisualStyleBackColor = true;
            this.chHasPad.CheckedChanged += new System.EventHandler(this.chHasPad_CheckedChanged);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(338, 231);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(170, 15);
            this.label34.Text = "焊盘长度 (Lp)";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPadLength_L
            // 
            this.txtPadLength_L.Location = new System.Drawing.Point(511, 228);
            this.txtPadLength_L.Name = "txtPadLength_L";
            this.txtPadLength_L.Size = new System.Drawing.Size(90, 20);
            this.txtPadLength_L.TabIndex = 25;
            this.txtPadLength_L.Text = "10.000";
            this.txtPadLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPadLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPadLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPadLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label35_L
            // 
            this.label35_L.AutoSize = true;
            this.label35_L.Location = new System.Drawing.Point(604, 231);
            this.label35_L.Name = "label35_L";
            this.label35_L.Size = new System.Drawing.Size(20, 13);
            this.label35_L.Text = "in";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(338, 257);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(170, 15);
            this.label36.Text = "焊盘宽度 (Bp)";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPadWidth_L
            // 
            this.txtPadWidth_L.Location = new System.Drawing.Point(511, 254);
            this.txtPadWidth_L.Name = "txtPadWidth_L";
            this.txtPadWidth_L.Size = new System.Drawing.Size(90, 20);
            this.txtPadWidth_L.TabIndex = 26;
            this.txtPadWidth_L.Text = "10.000";
            this.txtPadWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPadWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPadWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPadWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label37_L
            // 
            this.label37_L.AutoSize = true;
            this.label37_L.Location = new System.Drawing.Point(604, 257);
            this.label37_L.Name = "label37_L";
            this.label37_L.Size = new System.Drawing.Size(20, 13);
            this.label37_L.Text = "in";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(338, 283);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(170, 15);
            this.label38.Text = "焊盘厚度 (tp)";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPadThk_L
            // 
            this.txtPadThk_L.Location = new System.Drawing.Point(511, 280);
            this.txtPadThk_L.Name = "txtPadThk_L";
            this.txtPadThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtPadThk_L.TabIndex = 27;
            this.txtPadThk_L.Text = "0.375";
            this.txtPadThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPadThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPadThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPadThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label39_L
            // 
            this.label39_L.AutoSize = true;
            this.label39_L.Location = new System.Drawing.Point(604, 283);
            this.label39_L.Name = "label39_L";
            this.label39_L.Size = new System.Drawing.Size(20, 13);
            this.label39_L.Text = "in";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(338, 309);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(170, 15);
            this.label40.Text = "垫焊尺寸 (twp)";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPadWeldSize_L
            // 
            this.txtPadWeldSize_L.Location = new System.Drawing.Point(511, 306);
            this.txtPadWeldSize_L.Name = "txtPadWeldSize_L";
            this.txtPadWeldSize_L.Size = new System.Drawing.Size(90, 20);
            this.txtPadWeldSize_L.TabIndex = 28;
            this.txtPadWeldSize_L.Text = "0.250";
            this.txtPadWeldSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPadWeldSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPadWeldSize_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPadWeldSize_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label41_L
            // 
            this.label41_L.AutoSize = true;
            this.label41_L.Location = new System.Drawing.Point(604, 309);
            this.label41_L.Name = "label41_L";
            this.label41_L.Size = new System.Drawing.Size(20, 13);
            this.label41_L.Text = "in";
            // 
            // btnAllowableStresses
            // 
            this.btnAllowableStresses.Location = new System.Drawing.Point(511, 332);
            this.btnAllowableStresses.Name = "btnAllowableStresses";
            this.btnAllowableStresses.Size = new System.Drawing.Size(145, 23);
            this.btnAllowableStresses.TabIndex = 29;
            this.btnAllowableStresses.Text = "许用应力值&A";
            this.btnAllowableStresses.UseVisualStyleBackColor = true;
            this.btnAllowableStresses.Click += new System.EventHandler(this.btnAllowableStresses_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(496, 404);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 30;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(581, 404);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // EarTypeLiftLugs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(676, 439);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIdentifier);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMaterial);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtLugThk_L);
            this.Controls.Add(this.label4_L);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtLugDiameter_L);
            this.Controls.Add(this.label6_L);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtHoleDiameter_L);
            this.Controls.Add(this.label8_L);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtPinDiameter_L);
            this.Controls.Add(this.label10_L);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtLugProjection_L);
            this.Controls.Add(this.label12_L);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtLugWidth_L);
            this.Controls.Add(this.label14_L);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtLugWeldSize_L);
            this.Controls.Add(this.label16_L);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtWeldLength_L);
            this.Controls.Add(this.label18_L);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtLugAngularPosition);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtImpactFactor);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtWRC107DesignFactor);
            this.Controls.Add(this.chBracing);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtBraceLength_L);
            this.Controls.Add(this.label23_L);
            this.Controls.Add(this.chHasCollar);
            this.Controls.Add(this.chIsHollowBar);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.txtCollarThk_L);
            this.Controls.Add(this.label25_L);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtCollarDiameter_L);
            this.Controls.Add(this.label27_L);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txtCollarWeldSize_L);
            this.Controls.Add(this.label29_L);
            this.Controls.Add(this.chHasExtWeldArea);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.txtWeldLengthb1_L);
            this.Controls.Add(this.label31_L);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.txtWeldLengthd2_L);
            this.Controls.Add(this.label33_L);
            this.Controls.Add(this.chHasPad);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.txtPadLength_L);
            this.Controls.Add(this.label35_L);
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
            this.Name = "EarTypeLiftLugs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "耳式吊耳";
            this.Load += new System.EventHandler(this.EarTypeLiftLugs_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtIdentifier;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtMaterial;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtLugThk_L;
        private System.Windows.Forms.Label label4_L;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtLugDiameter_L;
        private System.Windows.Forms.Label label6_L;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtHoleDiameter_L;
        private System.Windows.Forms.Label label8_L;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtPinDiameter_L;
        private System.Windows.Forms.Label label10_L;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtLugProjection_L;
        private System.Windows.Forms.Label label12_L;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtLugWidth_L;
        private System.Windows.Forms.Label label14_L;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtLugWeldSize_L;
        private System.Windows.Forms.Label label16_L;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox txtWeldLength_L;
        private System.Windows.Forms.Label label18_L;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox txtLugAngularPosition;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.TextBox txtImpactFactor;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox txtWRC107DesignFactor;
        public System.Windows.Forms.CheckBox chBracing;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.TextBox txtBraceLength_L;
        private System.Windows.Forms.Label label23_L;
        public System.Windows.Forms.CheckBox chHasCollar;
        public System.Windows.Forms.CheckBox chIsHollowBar;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.TextBox txtCollarThk_L;
        private System.Windows.Forms.Label label25_L;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.TextBox txtCollarDiameter_L;
        private System.Windows.Forms.Label label27_L;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.TextBox txtCollarWeldSize_L;
        private System.Windows.Forms.Label label29_L;
        public System.Windows.Forms.CheckBox chHasExtWeldArea;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.TextBox txtWeldLengthb1_L;
        private System.Windows.Forms.Label label31_L;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.TextBox txtWeldLengthd2_L;
        private System.Windows.Forms.Label label33_L;
        public System.Windows.Forms.CheckBox chHasPad;
        private System.Windows.Forms.Label label34;
        public System.Windows.Forms.TextBox txtPadLength_L;
        private System.Windows.Forms.Label label35_L;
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
