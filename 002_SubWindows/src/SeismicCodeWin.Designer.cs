namespace SubWindows
{
    partial class SeismicCodeWin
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
            this.cmbSeismicCode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMinimumWeightMultiplier = new System.Windows.Forms.TextBox();
            this.chSupplement = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.chConsiderVertAcc = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtForceMultiplier = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLine1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLine2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLine3 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtLine4 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtLine5 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtLine6 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtLine7 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtLine8 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtLine9 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtLine10 = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 15);
            this.label1.Text = "抗震规范";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSeismicCode
            // 
            this.cmbSeismicCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeismicCode.FormattingEnabled = true;
            this.cmbSeismicCode.Location = new System.Drawing.Point(201, 10);
            this.cmbSeismicCode.Name = "cmbSeismicCode";
            this.cmbSeismicCode.Size = new System.Drawing.Size(175, 21);
            this.cmbSeismicCode.TabIndex = 1;
            this.cmbSeismicCode.Items.AddRange(new object[] {
            "None",
            "ASCE 7-16",
            "ASCE 7-10",
            "ASCE 7-05",
            "IBC 2018",
            "IBC 2015",
            "IBC 2012",
            "IBC 2009",
            "IBC 2006",
            "UBC 1997",
            "UBC 1994",
            "NBC Canada 2015",
            "NBC Canada 2010",
            "NBC Canada 2005",
            "User Defined"});
            this.cmbSeismicCode.SelectedIndexChanged += new System.EventHandler(this.cmbSeismicCode_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 15);
            this.label2.Text = "最小重量乘数";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMinimumWeightMultiplier
            // 
            this.txtMinimumWeightMultiplier.Location = new System.Drawing.Point(201, 38);
            this.txtMinimumWeightMultiplier.Name = "txtMinimumWeightMultiplier";
            this.txtMinimumWeightMultiplier.Size = new System.Drawing.Size(90, 20);
            this.txtMinimumWeightMultiplier.TabIndex = 2;
            this.txtMinimumWeightMultiplier.Text = "0.2";
            this.txtMinimumWeightMultiplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtMinimumWeightMultiplier.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtMinimumWeightMultiplier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtMinimumWeightMultiplier.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // chSupplement
            // 
            this.chSupplement.Location = new System.Drawing.Point(11, 66);
            this.chSupplement.Name = "chSupplement";
            this.chSupplement.Size = new System.Drawing.Size(360, 17);
            this.chSupplement.TabIndex = 3;
            this.chSupplement.Text = "使用ASCE 7-05补充2号CsMin规则";
            this.chSupplement.UseVisualStyleBackColor = true;
            // 
            // chConsiderVertAcc
            // 
            this.chConsiderVertAcc.Checked = true;
            this.chConsiderVertAcc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chConsiderVertAcc.Location = new System.Drawing.Point(9, 20);
            this.chConsiderVertAcc.Name = "chConsiderVertAcc";
            this.chConsiderVertAcc.Size = new System.Drawing.Size(348, 17);
            this.chConsiderVertAcc.TabIndex = 4;
            this.chConsiderVertAcc.Text = "考虑垂直加速度";
            this.chConsiderVertAcc.UseVisualStyleBackColor = true;
            this.chConsiderVertAcc.CheckedChanged += new System.EventHandler(this.chConsiderVertAcc_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(190, 15);
            this.label3.Text = "Force Multiplier";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtForceMultiplier
            // 
            this.txtForceMultiplier.Location = new System.Drawing.Point(199, 40);
            this.txtForceMultiplier.Name = "txtForceMultiplier";
            this.txtForceMultiplier.Size = new System.Drawing.Size(90, 20);
            this.txtForceMultiplier.TabIndex = 5;
            this.txtForceMultiplier.Text = "0.2";
            this.txtForceMultiplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtForceMultiplier.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtForceMultiplier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtForceMultiplier.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 86);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 72);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "垂直加速度";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(190, 15);
            this.label4.Text = "Site Class";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLine1
            // 
            this.txtLine1.Location = new System.Drawing.Point(199, 18);
            this.txtLine1.Name = "txtLine1";
            this.txtLine1.Size = new System.Drawing.Size(163, 20);
            this.txtLine1.TabIndex = 7;
            this.txtLine1.Text = "D";
            this.txtLine1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLine1.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(190, 15);
            this.label5.Text = "重要性因素 Ip";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLine2
            // 
            this.txtLine2.Location = new System.Drawing.Point(199, 44);
            this.txtLine2.Name = "txtLine2";
            this.txtLine2.Size = new System.Drawing.Size(90, 20);
            this.txtLine2.TabIndex = 8;
            this.txtLine2.Text = "1.0";
            this.txtLine2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLine2.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLine2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLine2.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(190, 15);
            this.label6.Text = "Ss";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLine3
            // 
            this.txtLine3.Location = new System.Drawing.Point(199, 70);
            this.txtLine3.Name = "txtLine3";
            this.txtLine3.Size = new System.Drawing.Size(90, 20);
            this.txtLine3.TabIndex = 9;
            this.txtLine3.Text = "0.0";
            this.txtLine3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLine3.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLine3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLine3.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(190, 15);
            this.label7.Text = "S1";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLine4
            // 
            this.txtLine4.Location = new System.Drawing.Point(199, 96);
            this.txtLine4.Name = "txtLine4";
            this.txtLine4.Size = new System.Drawing.Size(90, 20);
            this.txtLine4.TabIndex = 10;
            this.txtLine4.Text = "0.0";
            this.txtLine4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLine4.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLine4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLine4.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(190, 15);
            this.label8.Text = "Rp 系数 (表 16-O)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLine5
            // 
            this.txtLine5.Location = new System.Drawing.Point(199, 122);
            this.txtLine5.Name = "txtLine5";
            this.txtLine5.Size = new System.Drawing.Size(90, 20);
            this.txtLine5.TabIndex = 11;
            this.txtLine5.Text = "2.0";
            this.txtLine5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLine5.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLine5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLine5.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 151);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(190, 15);
            this.label9.Text = "hx/hr (方程. 32.2)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLine6
            // 
            this.txtLine6.Location = new System.Drawing.Point(199, 148);
            this.txtLine6.Name = "txtLine6";
            this.txtLine6.Size = new System.Drawing.Size(90, 20);
            this.txtLine6.TabIndex = 12;
            this.txtLine6.Text = "0.0";
            this.txtLine6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLine6.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLine6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLine6.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 177);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(190, 15);
            this.label10.Text = "放大系数 ap";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLine7
            // 
            this.txtLine7.Location = new System.Drawing.Point(199, 174);
            this.txtLine7.Name = "txtLine7";
            this.txtLine7.Size = new System.Drawing.Size(90, 20);
            this.txtLine7.TabIndex = 13;
            this.txtLine7.Text = "2.5";
            this.txtLine7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLine7.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLine7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLine7.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 203);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(190, 15);
            this.label11.Text = "TL";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLine8
            // 
            this.txtLine8.Location = new System.Drawing.Point(199, 200);
            this.txtLine8.Name = "txtLine8";
            this.txtLine8.Size = new System.Drawing.Size(90, 20);
            this.txtLine8.TabIndex = 14;
            this.txtLine8.Text = "12.0";
            this.txtLine8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLine8.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLine8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLine8.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 229);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(190, 15);
            this.label12.Text = "ρ";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLine9
            // 
            this.txtLine9.Location = new System.Drawing.Point(199, 226);
            this.txtLine9.Name = "txtLine9";
            this.txtLine9.Size = new System.Drawing.Size(90, 20);
            this.txtLine9.TabIndex = 15;
            this.txtLine9.Text = "1.0";
            this.txtLine9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLine9.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLine9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLine9.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 255);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(190, 15);
            this.label13.Text = "User Defined Acceleration";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLine10
            // 
            this.txtLine10.Location = new System.Drawing.Point(199, 252);
            this.txtLine10.Name = "txtLine10";
            this.txtLine10.Size = new System.Drawing.Size(90, 20);
            this.txtLine10.TabIndex = 16;
            this.txtLine10.Text = "0.0";
            this.txtLine10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLine10.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLine10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLine10.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(8, 164);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(370, 284);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "地震规范输入";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 462);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(301, 462);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.chConsiderVertAcc);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtForceMultiplier);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtLine1);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtLine2);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtLine3);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtLine4);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtLine5);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtLine6);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtLine7);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtLine8);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtLine9);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtLine10);
            // 
            // SeismicCodeWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(396, 497);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbSeismicCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMinimumWeightMultiplier);
            this.Controls.Add(this.chSupplement);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "SeismicCodeWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "抗震规范";
            this.Load += new System.EventHandler(this.SeismicCodeWin_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cmbSeismicCode;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtMinimumWeightMultiplier;
        public System.Windows.Forms.CheckBox chSupplement;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckBox chConsiderVertAcc;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtForceMultiplier;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtLine1;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtLine2;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtLine3;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtLine4;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtLine5;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtLine6;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtLine7;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtLine8;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox txtLine9;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtLine10;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
