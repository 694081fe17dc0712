namespace SubWindows
{
    partial class SaddleDesignWin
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
            this.txtSaddleMaterial = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSaddleAllowableStress_P = new System.Windows.Forms.TextBox();
            this.label4_P = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSaddleYieldStress_P = new System.Windows.Forms.TextBox();
            this.label6_P = new System.Windows.Forms.Label();
            this.chImpactTested = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSaddleToDatum_L = new System.Windows.Forms.TextBox();
            this.label8_L = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSaddleToSaddle_L = new System.Windows.Forms.TextBox();
            this.label10_L = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSaddleWidth_L = new System.Windows.Forms.TextBox();
            this.label12_L = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSaddleHeight_L = new System.Windows.Forms.TextBox();
            this.label14_L = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSaddleConAngle = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtWindPressure = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtFundationAllwStress_P = new System.Windows.Forms.TextBox();
            this.label18_P = new System.Windows.Forms.Label();
            this.chHasWearPlt = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtWearPltThk_L = new System.Windows.Forms.TextBox();
            this.label20_L = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtWearPltWidth_L = new System.Windows.Forms.TextBox();
            this.label22_L = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtWearPltExtend_L = new System.Windows.Forms.TextBox();
            this.label24_L = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 15);
            this.label1.Text = "标识&I";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentifier
            // 
            this.txtIdentifier.Location = new System.Drawing.Point(201, 10);
            this.txtIdentifier.Name = "txtIdentifier";
            this.txtIdentifier.Size = new System.Drawing.Size(145, 20);
            this.txtIdentifier.TabIndex = 1;
            this.txtIdentifier.Text = "鞍座 #1";
            this.txtIdentifier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtIdentifier.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 15);
            this.label2.Text = "鞍座材料";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSaddleMaterial
            // 
            this.txtSaddleMaterial.Location = new System.Drawing.Point(201, 36);
            this.txtSaddleMaterial.Name = "txtSaddleMaterial";
            this.txtSaddleMaterial.Size = new System.Drawing.Size(145, 20);
            this.txtSaddleMaterial.TabIndex = 2;
            this.txtSaddleMaterial.Text = "SA-36";
            this.txtSaddleMaterial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSaddleMaterial.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(190, 15);
            this.label3.Text = "鞍座许用应力";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSaddleAllowableStress_P
            // 
            this.txtSaddleAllowableStress_P.Location = new System.Drawing.Point(201, 62);
            this.txtSaddleAllowableStress_P.Name = "txtSaddleAllowableStress_P";
            this.txtSaddleAllowableStress_P.Size = new System.Drawing.Size(90, 20);
            this.txtSaddleAllowableStress_P.TabIndex = 3;
            this.txtSaddleAllowableStress_P.Text = "16600.0";
            this.txtSaddleAllowableStress_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSaddleAllowableStress_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtSaddleAllowableStress_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtSaddleAllowableStress_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label4_P
            // 
            this.label4_P.AutoSize = true;
            this.label4_P.Location = new System.Drawing.Point(294, 65);
            this.label4_P.Name = "label4_P";
            this.label4_P.Size = new System.Drawing.Size(20, 13);
            this.label4_P.Text = "psi";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(190, 15);
            this.label5.Text = "鞍座屈服应力";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSaddleYieldStress_P
            // 
            this.txtSaddleYieldStress_P.Location = new System.Drawing.Point(201, 88);
            this.txtSaddleYieldStress_P.Name = "txtSaddleYieldStress_P";
            this.txtSaddleYieldStress_P.Size = new System.Drawing.Size(90, 20);
            this.txtSaddleYieldStress_P.TabIndex = 4;
            this.txtSaddleYieldStress_P.Text = "36000.0";
            this.txtSaddleYieldStress_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSaddleYieldStress_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtSaddleYieldStress_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtSaddleYieldStress_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label6_P
            // 
            this.label6_P.AutoSize = true;
            this.label6_P.Location = new System.Drawing.Point(294, 91);
            this.label6_P.Name = "label6_P";
            this.label6_P.Size = new System.Drawing.Size(20, 13);
            this.label6_P.Text = "psi";
            // 
            // chImpactTested
            // 
            this.chImpactTested.Location = new System.Drawing.Point(11, 116);
            this.chImpactTested.Name = "chImpactTested";
            this.chImpactTested.Size = new System.Drawing.Size(330, 17);
            this.chImpactTested.TabIndex = 5;
            this.chImpactTested.Text = "冲击试验";
            this.chImpactTested.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(190, 15);
            this.label7.Text = "右鞍座距基准面的距离(L)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSaddleToDatum_L
            // 
            this.txtSaddleToDatum_L.Location = new System.Drawing.Point(201, 136);
            this.txtSaddleToDatum_L.Name = "txtSaddleToDatum_L";
            this.txtSaddleToDatum_L.Size = new System.Drawing.Size(90, 20);
            this.txtSaddleToDatum_L.TabIndex = 6;
            this.txtSaddleToDatum_L.Text = "24.000";
            this.txtSaddleToDatum_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSaddleToDatum_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtSaddleToDatum_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtSaddleToDatum_L.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label8_L
            // 
            this.label8_L.AutoSize = true;
            this.label8_L.Location = new System.Drawing.Point(294, 139);
            this.label8_L.Name = "label8_L";
            this.label8_L.Size = new System.Drawing.Size(20, 13);
            this.label8_L.Text = "in";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 165);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(190, 15);
            this.label9.Text = "鞍座间距(G)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSaddleToSaddle_L
            // 
            this.txtSaddleToSaddle_L.Location = new System.Drawing.Point(201, 162);
            this.txtSaddleToSaddle_L.Name = "txtSaddleToSaddle_L";
            this.txtSaddleToSaddle_L.Size = new System.Drawing.Size(90, 20);
            this.txtSaddleToSaddle_L.TabIndex = 7;
            this.txtSaddleToSaddle_L.Text = "120.000";
            this.txtSaddleToSaddle_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSaddleToSaddle_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtSaddleToSaddle_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtSaddleToSaddle_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label10_L
            // 
            this.label10_L.AutoSize = true;
            this.label10_L.Location = new System.Drawing.Point(294, 165);
            this.label10_L.Name = "label10_L";
            this.label10_L.Size = new System.Drawing.Size(20, 13);
            this.label10_L.Text = "in";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 191);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(190, 15);
            this.label11.Text = "鞍座宽(B)";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSaddleWidth_L
            // 
            this.txtSaddleWidth_L.Location = new System.Drawing.Point(201, 188);
            this.txtSaddleWidth_L.Name = "txtSaddleWidth_L";
            this.txtSaddleWidth_L.Size = new System.Drawing.Size(90, 20);
            this.txtSaddleWidth_L.TabIndex = 8;
            this.txtSaddleWidth_L.Text = "8.000";
            this.txtSaddleWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSaddleWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtSaddleWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtSaddleWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label12_L
            // 
            this.label12_L.AutoSize = true;
            this.label12_L.Location = new System.Drawing.Point(294, 191);
            this.label12_L.Name = "label12_L";
            this.label12_L.Size = new System.Drawing.Size(20, 13);
            this.label12_L.Text = "in";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 217);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(190, 15);
            this.label13.Text = "鞍座高(H)";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSaddleHeight_L
            // 
            this.txtSaddleHeight_L.Location = new System.Drawing.Point(201, 214);
            this.txtSaddleHeight_L.Name = "txtSaddleHeight_L";
            this.txtSaddleHeight_L.Size = new System.Drawing.Size(90, 20);
            this.txtSaddleHeight_L.TabIndex = 9;
            this.txtSaddleHeight_L.Text = "36.000";
            this.txtSaddleHeight_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSaddleHeight_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtSaddleHeight_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtSaddleHeight_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label14_L
            // 
            this.label14_L.AutoSize = true;
            this.label14_L.Location = new System.Drawing.Point(294, 217);
            this.label14_L.Name = "label14_L";
            this.label14_L.Size = new System.Drawing.Size(20, 13);
            this.label14_L.Text = "in";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 243);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(190, 15);
            this.label15.Text = "鞍座接触角(Theta)";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSaddleConAngle
            // 
            this.txtSaddleConAngle.Location = new System.Drawing.Point(201, 240);
            this.txtSaddleConAngle.Name = "txtSaddleConAngle";
            this.txtSaddleConAngle.Size = new System.Drawing.Size(90, 20);
            this.txtSaddleConAngle.TabIndex = 10;
            this.txtSaddleConAngle.Text = "120.0";
            this.txtSaddleConAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSaddleConAngle.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtSaddleConAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtSaddleConAngle.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 269);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(190, 15);
            this.label16.Text = "风压(从风载规范输入设置)";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWindPressure
            // 
            this.txtWindPressure.Location = new System.Drawing.Point(201, 266);
            this.txtWindPressure.Name = "txtWindPressure";
            this.txtWindPressure.Size = new System.Drawing.Size(90, 20);
            this.txtWindPressure.TabIndex = 11;
            this.txtWindPressure.Text = "0.0";
            this.txtWindPressure.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWindPressure.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWindPressure.ReadOnly = true;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 295);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(190, 15);
            this.label17.Text = "基础许用应力";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFundationAllwStress_P
            // 
            this.txtFundationAllwStress_P.Location = new System.Drawing.Point(201, 292);
            this.txtFundationAllwStress_P.Name = "txtFundationAllwStress_P";
            this.txtFundationAllwStress_P.Size = new System.Drawing.Size(90, 20);
            this.txtFundationAllwStress_P.TabIndex = 12;
            this.txtFundationAllwStress_P.Text = "750.0";
            this.txtFundationAllwStress_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFundationAllwStress_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtFundationAllwStress_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtFundationAllwStress_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label18_P
            // 
            this.label18_P.AutoSize = true;
            this.label18_P.Location = new System.Drawing.Point(294, 295);
            this.label18_P.Name = "label18_P";
            this.label18_P.Size = new System.Drawing.Size(20, 13);
            this.label18_P.Text = "psi";
            // 
            // chHasWearPlt
            // 
            this.chHasWearPlt.Location = new System.Drawing.Point(11, 320);
            this.chHasWearPlt.Name = "chHasWearPlt";
            this.chHasWearPlt.Size = new System.Drawing.Size(330, 17);
            this.chHasWearPlt.TabIndex = 13;
            this.chHasWearPlt.Text = "有补强板";
            this.chHasWearPlt.UseVisualStyleBackColor = true;
            this.chHasWearPlt.CheckedChanged += new System.EventHandler(this.chHasWearPlt_CheckedChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 343);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(190, 15);
            this.label19.Text = "补强厚度(tp)";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWearPltThk_L
            // 
            this.txtWearPltThk_L.Location = new System.Drawing.Point(201, 340);
            this.txtWearPltThk_L.Name = "txtWearPltThk_L";
            this.txtWearPltThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtWearPltThk_L.TabIndex = 14;
            this.txtWearPltThk_L.Text = "0.375";
            this.txtWearPltThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWearPltThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWearPltThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWearPltThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label20_L
            // 
            this.label20_L.AutoSize = true;
            this.label20_L.Location = new System.Drawing.Point(294, 343);
            this.label20_L.Name = "label20_L";
            this.label20_L.Size = new System.Drawing.Size(20, 13);
            this.label20_L.Text = "in";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 369);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(190, 15);
            this.label21.Text = "补强宽度(Wp)";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWearPltWidth_L
            // 
            this.txtWearPltWidth_L.Location = new System.Drawing.Point(201, 366);
            this.txtWearPltWidth_L.Name = "txtWearPltWidth_L";
            this.txtWearPltWidth_L.Size = new System.Drawing.Size(90, 20);
            this.txtWearPltWidth_L.TabIndex = 15;
            this.txtWearPltWidth_L.Text = "12.000";
            this.txtWearPltWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWearPltWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWearPltWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWearPltWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label22_L
            // 
            this.label22_L.AutoSize = true;
            this.label22_L.Location = new System.Drawing.Point(294, 369);
            this.label22_L.Name = "label22_L";
            this.label22_L.Size = new System.Drawing.Size(20, 13);
            this.label22_L.Text = "in";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 395);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(190, 15);
            this.label23.Text = "补强伸出";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWearPltExtend_L
            // 
            this.txtWearPltExtend_L.Location = new System.Drawing.Point(201, 392);
            this.txtWearPltExtend_L.Name = "txtWearPltExtend_L";
            this.txtWearPltExtend_L.Size = new System.Drawing.Size(90, 20);
            this.txtWearPltExtend_L.TabIndex = 16;
            this.txtWearPltExtend_L.Text = "2.000";
            this.txtWearPltExtend_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWearPltExtend_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWearPltExtend_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWearPltExtend_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label24_L
            // 
            this.label24_L.AutoSize = true;
            this.label24_L.Location = new System.Drawing.Point(294, 395);
            this.label24_L.Name = "label24_L";
            this.label24_L.Size = new System.Drawing.Size(20, 13);
            this.label24_L.Text = "in";
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(201, 418);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(145, 23);
            this.btnNext.TabIndex = 17;
            this.btnNext.Text = "下面&N>>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(186, 454);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(271, 454);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SaddleDesignWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(366, 489);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIdentifier);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSaddleMaterial);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSaddleAllowableStress_P);
            this.Controls.Add(this.label4_P);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSaddleYieldStress_P);
            this.Controls.Add(this.label6_P);
            this.Controls.Add(this.chImpactTested);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtSaddleToDatum_L);
            this.Controls.Add(this.label8_L);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtSaddleToSaddle_L);
            this.Controls.Add(this.label10_L);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtSaddleWidth_L);
            this.Controls.Add(this.label12_L);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtSaddleHeight_L);
            this.Controls.Add(this.label14_L);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtSaddleConAngle);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtWindPressure);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtFundationAllwStress_P);
            this.Controls.Add(this.label18_P);
            this.Controls.Add(this.chHasWearPlt);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtWearPltThk_L);
            this.Controls.Add(this.label20_L);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtWearPltWidth_L);
            this.Controls.Add(this.label22_L);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtWearPltExtend_L);
            this.Controls.Add(this.label24_L);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "SaddleDesignWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "鞍座设计";
            this.Load += new System.EventHandler(this.SaddleDesignWin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtIdentifier;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtSaddleMaterial;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtSaddleAllowableStress_P;
        private System.Windows.Forms.Label label4_P;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtSaddleYieldStress_P;
        private System.Windows.Forms.Label label6_P;
        public System.Windows.Forms.CheckBox chImpactTested;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtSaddleToDatum_L;
        private System.Windows.Forms.Label label8_L;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtSaddleToSaddle_L;
        private System.Windows.Forms.Label label10_L;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtSaddleWidth_L;
        private System.Windows.Forms.Label label12_L;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtSaddleHeight_L;
        private System.Windows.Forms.Label label14_L;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtSaddleConAngle;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox txtWindPressure;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox txtFundationAllwStress_P;
        private System.Windows.Forms.Label label18_P;
        public System.Windows.Forms.CheckBox chHasWearPlt;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox txtWearPltThk_L;
        private System.Windows.Forms.Label label20_L;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox txtWearPltWidth_L;
        private System.Windows.Forms.Label label22_L;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.TextBox txtWearPltExtend_L;
        private System.Windows.Forms.Label label24_L;
        public System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
