namespace SubWindows
{
    partial class WindCodeWin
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
            this.cmbWindCodes = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUSWindSpeed_S = new System.Windows.Forms.TextBox();
            this.label3_S = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtUSElevation_L = new System.Windows.Forms.TextBox();
            this.label5_L = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtUSEffectOD_L = new System.Windows.Forms.TextBox();
            this.label7_L = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbExposure = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbRiskCategory = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtUSWindDirFactor = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtUSTopographicFactor = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtWindCoef = new System.Windows.Forms.TextBox();
            this.chEnforce = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtCanWindSpeed_S = new System.Windows.Forms.TextBox();
            this.label14_S = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCanElevation_L = new System.Windows.Forms.TextBox();
            this.label16_L = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtUserWindSpeed_S = new System.Windows.Forms.TextBox();
            this.label18_S = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtUserElevation_L = new System.Windows.Forms.TextBox();
            this.label20_L = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 15);
            this.label1.Text = "风载规范";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbWindCodes
            // 
            this.cmbWindCodes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWindCodes.FormattingEnabled = true;
            this.cmbWindCodes.Location = new System.Drawing.Point(348, 10);
            this.cmbWindCodes.Name = "cmbWindCodes";
            this.cmbWindCodes.Size = new System.Drawing.Size(145, 21);
            this.cmbWindCodes.TabIndex = 1;
            this.cmbWindCodes.Items.AddRange(new object[] {
            "ASCE 7-10",
            "ASCE 7-05",
            "ASCE 7-02",
            "ASCE 7-98",
            "ASCE 7-95",
            "ASCE 7-93",
            "ASCE 7-88",
            "IBC 2012",
            "IBC 2009",
            "IBC 2006",
            "IBC 2000",
            "NBC Canada 2015",
            "NBC Canada 2010",
            "NBC Canada 2005",
            "NBC Canada 1995",
            "NBC Canada 1990",
            "UBC 1997",
            "UBC 1994",
            "UBC 1991",
            "User"});
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(485, 258);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "风载规范输入";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(330, 15);
            this.label2.Text = "基本风速";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUSWindSpeed_S
            // 
            this.txtUSWindSpeed_S.Location = new System.Drawing.Point(340, 17);
            this.txtUSWindSpeed_S.Name = "txtUSWindSpeed_S";
            this.txtUSWindSpeed_S.Size = new System.Drawing.Size(90, 20);
            this.txtUSWindSpeed_S.TabIndex = 3;
            this.txtUSWindSpeed_S.Text = "0.0";
            this.txtUSWindSpeed_S.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtUSWindSpeed_S.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtUSWindSpeed_S.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtUSWindSpeed_S.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label3_S
            // 
            this.label3_S.Location = new System.Drawing.Point(434, 20);
            this.label3_S.Name = "label3_S";
            this.label3_S.Size = new System.Drawing.Size(45, 15);
            this.label3_S.Text = "mph";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(330, 15);
            this.label4.Text = "地面以上高度";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUSElevation_L
            // 
            this.txtUSElevation_L.Location = new System.Drawing.Point(340, 43);
            this.txtUSElevation_L.Name = "txtUSElevation_L";
            this.txtUSElevation_L.Size = new System.Drawing.Size(90, 20);
            this.txtUSElevation_L.TabIndex = 4;
            this.txtUSElevation_L.Text = "0.0";
            this.txtUSElevation_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtUSElevation_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtUSElevation_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtUSElevation_L.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label5_L
            // 
            this.label5_L.Location = new System.Drawing.Point(434, 46);
            this.label5_L.Name = "label5_L";
            this.label5_L.Size = new System.Drawing.Size(45, 15);
            this.label5_L.Text = "in";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(330, 15);
            this.label6.Text = "增加有效直径至";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUSEffectOD_L
            // 
            this.txtUSEffectOD_L.Location = new System.Drawing.Point(340, 69);
            this.txtUSEffectOD_L.Name = "txtUSEffectOD_L";
            this.txtUSEffectOD_L.Size = new System.Drawing.Size(90, 20);
            this.txtUSEffectOD_L.TabIndex = 5;
            this.txtUSEffectOD_L.Text = "0.0";
            this.txtUSEffectOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtUSEffectOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtUSEffectOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtUSEffectOD_L.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label7_L
            // 
            this.label7_L.Location = new System.Drawing.Point(434, 72);
            this.label7_L.Name = "label7_L";
            this.label7_L.Size = new System.Drawing.Size(45, 15);
            this.label7_L.Text = "in";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(330, 15);
            this.label8.Text = "曝露类型 (B,C,D)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbExposure
            // 
            this.cmbExposure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExposure.FormattingEnabled = true;
            this.cmbExposure.Location = new System.Drawing.Point(340, 95);
            this.cmbExposure.Name = "cmbExposure";
            this.cmbExposure.Size = new System.Drawing.Size(90, 21);
            this.cmbExposure.TabIndex = 6;
            this.cmbExposure.Items.AddRange(new object[] {
            "B",
            "C",
            "D"});
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 124);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(330, 15);
            this.label9.Text = "风险类别";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRiskCategory
            // 
            this.cmbRiskCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRiskCategory.FormattingEnabled = true;
            this.cmbRiskCategory.Location = new System.Drawing.Point(340, 121);
            this.cmbRiskCategory.Name = "cmbRiskCategory";
            this.cmbRiskCategory.Size = new System.Drawing.Size(90, 21);
            this.cmbRiskCategory.TabIndex = 7;
            this.cmbRiskCategory.Items.AddRange(new object[] {
            "I",
            "II",
            "III",
            "IV"});
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 150);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(330, 15);
            this.label10.Text = "风向性系数 (Kd)(表 26.6-1 第 250 页)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUSWindDirFactor
            // 
            this.txtUSWindDirFactor.Location = new System.Drawing.Point(340, 147);
            this.txtUSWindDirFactor.Name = "txtUSWindDirFactor";
            this.txtUSWindDirFactor.Size = new System.Drawing.Size(90, 20);
            this.txtUSWindDirFactor.TabIndex = 8;
            this.txtUSWindDirFactor.Text = "0.95";
            this.txtUSWindDirFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtUSWindDirFactor.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtUSWindDirFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtUSWindDirFactor.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 176);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(330, 15);
            this.label11.Text = "地形因素 (Kzt)";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUSTopographicFactor
            // 
            this.txtUSTopographicFactor.Location = new System.Drawing.Point(340, 173);
            this.txtUSTopographicFactor.Name = "txtUSTopographicFactor";
            this.txtUSTopographicFactor.Size = new System.Drawing.Size(90, 20);
            this.txtUSTopographicFactor.TabIndex = 9;
            this.txtUSTopographicFactor.Text = "1.0";
            this.txtUSTopographicFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtUSTopographicFactor.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtUSTopographicFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtUSTopographicFactor.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 202);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(330, 15);
            this.label12.Text = "风力系数";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWindCoef
            // 
            this.txtWindCoef.Location = new System.Drawing.Point(340, 199);
            this.txtWindCoef.Name = "txtWindCoef";
            this.txtWindCoef.Size = new System.Drawing.Size(90, 20);
            this.txtWindCoef.TabIndex = 10;
            this.txtWindCoef.Text = "0.7";
            this.txtWindCoef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWindCoef.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWindCoef.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWindCoef.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // chEnforce
            // 
            this.chEnforce.Location = new System.Drawing.Point(9, 228);
            this.chEnforce.Name = "chEnforce";
            this.chEnforce.Size = new System.Drawing.Size(460, 17);
            this.chEnforce.TabIndex = 11;
            this.chEnforce.Text = "根据第 29.8 节执行 16 psf 的最小设计风荷载";
            this.chEnforce.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(8, 304);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(485, 76);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "NBC规范输入";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(330, 15);
            this.label13.Text = "基本风速";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCanWindSpeed_S
            // 
            this.txtCanWindSpeed_S.Location = new System.Drawing.Point(340, 17);
            this.txtCanWindSpeed_S.Name = "txtCanWindSpeed_S";
            this.txtCanWindSpeed_S.Size = new System.Drawing.Size(90, 20);
            this.txtCanWindSpeed_S.TabIndex = 13;
            this.txtCanWindSpeed_S.Text = "0.0";
            this.txtCanWindSpeed_S.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCanWindSpeed_S.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtCanWindSpeed_S.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtCanWindSpeed_S.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label14_S
            // 
            this.label14_S.Location = new System.Drawing.Point(434, 20);
            this.label14_S.Name = "label14_S";
            this.label14_S.Size = new System.Drawing.Size(45, 15);
            this.label14_S.Text = "mph";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 46);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(330, 15);
            this.label15.Text = "地面以上高度";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCanElevation_L
            // 
            this.txtCanElevation_L.Location = new System.Drawing.Point(340, 43);
            this.txtCanElevation_L.Name = "txtCanElevation_L";
            this.txtCanElevation_L.Size = new System.Drawing.Size(90, 20);
            this.txtCanElevation_L.TabIndex = 14;
            this.txtCanElevation_L.Text = "0.0";
            this.txtCanElevation_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCanElevation_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtCanElevation_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtCanElevation_L.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label16_L
            // 
            this.label16_L.Location = new System.Drawing.Point(434, 46);
            this.label16_L.Name = "label16_L";
            this.label16_L.Size = new System.Drawing.Size(45, 15);
            this.label16_L.Text = "in";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(8, 386);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(485, 76);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "使用者定义";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(330, 15);
            this.label17.Text = "基本风速";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserWindSpeed_S
            // 
            this.txtUserWindSpeed_S.Location = new System.Drawing.Point(340, 17);
            this.txtUserWindSpeed_S.Name = "txtUserWindSpeed_S";
            this.txtUserWindSpeed_S.Size = new System.Drawing.Size(90, 20);
            this.txtUserWindSpeed_S.TabIndex = 16;
            this.txtUserWindSpeed_S.Text = "0.0";
            this.txtUserWindSpeed_S.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtUserWindSpeed_S.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtUserWindSpeed_S.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtUserWindSpeed_S.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label18_S
            // 
            this.label18_S.Location = new System.Drawing.Point(434, 20);
            this.label18_S.Name = "label18_S";
            this.label18_S.Size = new System.Drawing.Size(45, 15);
            this.label18_S.Text = "mph";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 46);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(330, 15);
            this.label19.Text = "地面以上高度";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserElevation_L
            // 
            this.txtUserElevation_L.Location = new System.Drawing.Point(340, 43);
            this.txtUserElevation_L.Name = "txtUserElevation_L";
            this.txtUserElevation_L.Size = new System.Drawing.Size(90, 20);
            this.txtUserElevation_L.TabIndex = 17;
            this.txtUserElevation_L.Text = "0.0";
            this.txtUserElevation_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtUserElevation_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtUserElevation_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtUserElevation_L.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label20_L
            // 
            this.label20_L.Location = new System.Drawing.Point(434, 46);
            this.label20_L.Name = "label20_L";
            this.label20_L.Size = new System.Drawing.Size(45, 15);
            this.label20_L.Text = "in";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(321, 472);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "确定&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(406, 472);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtUSWindSpeed_S);
            this.groupBox1.Controls.Add(this.label3_S);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtUSElevation_L);
            this.groupBox1.Controls.Add(this.label5_L);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtUSEffectOD_L);
            this.groupBox1.Controls.Add(this.label7_L);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cmbExposure);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cmbRiskCategory);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtUSWindDirFactor);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtUSTopographicFactor);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtWindCoef);
            this.groupBox1.Controls.Add(this.chEnforce);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtCanWindSpeed_S);
            this.groupBox2.Controls.Add(this.label14_S);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txtCanElevation_L);
            this.groupBox2.Controls.Add(this.label16_L);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtUserWindSpeed_S);
            this.groupBox3.Controls.Add(this.label18_S);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtUserElevation_L);
            this.groupBox3.Controls.Add(this.label20_L);
            // 
            // WindCodeWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(501, 507);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbWindCodes);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "WindCodeWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "风载规范";
            this.Load += new System.EventHandler(this.WindCodeWin_Load);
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
        public System.Windows.Forms.ComboBox cmbWindCodes;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtUSWindSpeed_S;
        private System.Windows.Forms.Label label3_S;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtUSElevation_L;
        private System.Windows.Forms.Label label5_L;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtUSEffectOD_L;
        private System.Windows.Forms.Label label7_L;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox cmbExposure;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox cmbRiskCategory;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtUSWindDirFactor;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtUSTopographicFactor;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox txtWindCoef;
        public System.Windows.Forms.CheckBox chEnforce;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtCanWindSpeed_S;
        private System.Windows.Forms.Label label14_S;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtCanElevation_L;
        private System.Windows.Forms.Label label16_L;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox txtUserWindSpeed_S;
        private System.Windows.Forms.Label label18_S;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox txtUserElevation_L;
        private System.Windows.Forms.Label label20_L;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
