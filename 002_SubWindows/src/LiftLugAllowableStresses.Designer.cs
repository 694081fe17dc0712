namespace SubWindows
{
    partial class LiftLugAllowableStresses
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
            this.lbVesselAllowableStress = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbVesselYieldStress = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLugYieldStrength_P = new System.Windows.Forms.TextBox();
            this.label4_P = new System.Windows.Forms.Label();
            this.chUseParntNterialYield = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTensile_P = new System.Windows.Forms.TextBox();
            this.label6_P = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtShear_P = new System.Windows.Forms.TextBox();
            this.label8_P = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBearing_P = new System.Windows.Forms.TextBox();
            this.label10_P = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtBending_P = new System.Windows.Forms.TextBox();
            this.label12_P = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtWeldShear_P = new System.Windows.Forms.TextBox();
            this.label14_P = new System.Windows.Forms.Label();
            this.chResetYield = new System.Windows.Forms.CheckBox();
            this.chResetStresses = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 15);
            this.label1.Text = "容器材料许用应力";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbVesselAllowableStress
            // 
            this.lbVesselAllowableStress.Location = new System.Drawing.Point(181, 13);
            this.lbVesselAllowableStress.Name = "lbVesselAllowableStress";
            this.lbVesselAllowableStress.Size = new System.Drawing.Size(155, 15);
            this.lbVesselAllowableStress.Text = "0.0";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 15);
            this.label2.Text = "容器材料屈服应力";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbVesselYieldStress
            // 
            this.lbVesselYieldStress.Location = new System.Drawing.Point(181, 39);
            this.lbVesselYieldStress.Name = "lbVesselYieldStress";
            this.lbVesselYieldStress.Size = new System.Drawing.Size(155, 15);
            this.lbVesselYieldStress.Text = "0.0";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 15);
            this.label3.Text = "吊耳屈服强度Sy";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugYieldStrength_P
            // 
            this.txtLugYieldStrength_P.Location = new System.Drawing.Point(181, 62);
            this.txtLugYieldStrength_P.Name = "txtLugYieldStrength_P";
            this.txtLugYieldStrength_P.Size = new System.Drawing.Size(90, 20);
            this.txtLugYieldStrength_P.TabIndex = 1;
            this.txtLugYieldStrength_P.Text = "36000.0";
            this.txtLugYieldStrength_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugYieldStrength_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugYieldStrength_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLugYieldStrength_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label4_P
            // 
            this.label4_P.AutoSize = true;
            this.label4_P.Location = new System.Drawing.Point(274, 65);
            this.label4_P.Name = "label4_P";
            this.label4_P.Size = new System.Drawing.Size(20, 13);
            this.label4_P.Text = "psi";
            // 
            // chUseParntNterialYield
            // 
            this.chUseParntNterialYield.Location = new System.Drawing.Point(11, 90);
            this.chUseParntNterialYield.Name = "chUseParntNterialYield";
            this.chUseParntNterialYield.Size = new System.Drawing.Size(320, 17);
            this.chUseParntNterialYield.TabIndex = 2;
            this.chUseParntNterialYield.Text = "使用母材的屈服应力值&U";
            this.chUseParntNterialYield.UseVisualStyleBackColor = true;
            this.chUseParntNterialYield.CheckedChanged += new System.EventHandler(this.chUseParntNterialYield_CheckedChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(170, 15);
            this.label5.Text = "拉伸&T";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTensile_P
            // 
            this.txtTensile_P.Location = new System.Drawing.Point(179, 18);
            this.txtTensile_P.Name = "txtTensile_P";
            this.txtTensile_P.Size = new System.Drawing.Size(90, 20);
            this.txtTensile_P.TabIndex = 3;
            this.txtTensile_P.Text = "21600.0";
            this.txtTensile_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtTensile_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtTensile_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtTensile_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label6_P
            // 
            this.label6_P.AutoSize = true;
            this.label6_P.Location = new System.Drawing.Point(272, 21);
            this.label6_P.Name = "label6_P";
            this.label6_P.Size = new System.Drawing.Size(20, 13);
            this.label6_P.Text = "psi";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(170, 15);
            this.label7.Text = "剪切&h";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShear_P
            // 
            this.txtShear_P.Location = new System.Drawing.Point(179, 44);
            this.txtShear_P.Name = "txtShear_P";
            this.txtShear_P.Size = new System.Drawing.Size(90, 20);
            this.txtShear_P.TabIndex = 4;
            this.txtShear_P.Text = "14400.0";
            this.txtShear_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtShear_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtShear_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtShear_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label8_P
            // 
            this.label8_P.AutoSize = true;
            this.label8_P.Location = new System.Drawing.Point(272, 47);
            this.label8_P.Name = "label8_P";
            this.label8_P.Size = new System.Drawing.Size(20, 13);
            this.label8_P.Text = "psi";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(170, 15);
            this.label9.Text = "承座&g";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBearing_P
            // 
            this.txtBearing_P.Location = new System.Drawing.Point(179, 70);
            this.txtBearing_P.Name = "txtBearing_P";
            this.txtBearing_P.Size = new System.Drawing.Size(90, 20);
            this.txtBearing_P.TabIndex = 5;
            this.txtBearing_P.Text = "32400.0";
            this.txtBearing_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBearing_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBearing_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBearing_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label10_P
            // 
            this.label10_P.AutoSize = true;
            this.label10_P.Location = new System.Drawing.Point(272, 73);
            this.label10_P.Name = "label10_P";
            this.label10_P.Size = new System.Drawing.Size(20, 13);
            this.label10_P.Text = "psi";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 99);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 15);
            this.label11.Text = "焊接弯曲&B";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBending_P
            // 
            this.txtBending_P.Location = new System.Drawing.Point(179, 96);
            this.txtBending_P.Name = "txtBending_P";
            this.txtBending_P.Size = new System.Drawing.Size(90, 20);
            this.txtBending_P.TabIndex = 6;
            this.txtBending_P.Text = "27000.0";
            this.txtBending_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBending_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBending_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBending_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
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
            this.label13.Text = "焊接剪切&S";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeldShear_P
            // 
            this.txtWeldShear_P.Location = new System.Drawing.Point(179, 122);
            this.txtWeldShear_P.Name = "txtWeldShear_P";
            this.txtWeldShear_P.Size = new System.Drawing.Size(90, 20);
            this.txtWeldShear_P.TabIndex = 7;
            this.txtWeldShear_P.Text = "14400.0";
            this.txtWeldShear_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWeldShear_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWeldShear_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWeldShear_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label14_P
            // 
            this.label14_P.AutoSize = true;
            this.label14_P.Location = new System.Drawing.Point(272, 125);
            this.label14_P.Name = "label14_P";
            this.label14_P.Size = new System.Drawing.Size(20, 13);
            this.label14_P.Text = "psi";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 110);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 154);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "允许应力";
            // 
            // chResetYield
            // 
            this.chResetYield.Location = new System.Drawing.Point(11, 272);
            this.chResetYield.Name = "chResetYield";
            this.chResetYield.Size = new System.Drawing.Size(320, 17);
            this.chResetYield.TabIndex = 9;
            this.chResetYield.Text = "根据吊耳的屈服应力Sy重置允许应力&R";
            this.chResetYield.UseVisualStyleBackColor = true;
            this.chResetYield.CheckedChanged += new System.EventHandler(this.chResetYield_CheckedChanged);
            // 
            // chResetStresses
            // 
            this.chResetStresses.Location = new System.Drawing.Point(11, 294);
            this.chResetStresses.Name = "chResetStresses";
            this.chResetStresses.Size = new System.Drawing.Size(320, 17);
            this.chResetStresses.TabIndex = 10;
            this.chResetStresses.Text = "根据&ASME B30.20将应力值重置为1/3屈服应力Sy";
            this.chResetStresses.UseVisualStyleBackColor = true;
            this.chResetStresses.CheckedChanged += new System.EventHandler(this.chResetStresses_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(176, 322);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(261, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtTensile_P);
            this.groupBox1.Controls.Add(this.label6_P);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtShear_P);
            this.groupBox1.Controls.Add(this.label8_P);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtBearing_P);
            this.groupBox1.Controls.Add(this.label10_P);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtBending_P);
            this.groupBox1.Controls.Add(this.label12_P);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtWeldShear_P);
            this.groupBox1.Controls.Add(this.label14_P);
            // 
            // LiftLugAllowableStresses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(356, 357);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbVesselAllowableStress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbVesselYieldStress);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtLugYieldStrength_P);
            this.Controls.Add(this.label4_P);
            this.Controls.Add(this.chUseParntNterialYield);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chResetYield);
            this.Controls.Add(this.chResetStresses);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "LiftLugAllowableStresses";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "吊耳许用应力";
            this.Load += new System.EventHandler(this.LiftLugAllowableStresses_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lbVesselAllowableStress;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lbVesselYieldStress;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtLugYieldStrength_P;
        private System.Windows.Forms.Label label4_P;
        public System.Windows.Forms.CheckBox chUseParntNterialYield;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtTensile_P;
        private System.Windows.Forms.Label label6_P;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtShear_P;
        private System.Windows.Forms.Label label8_P;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtBearing_P;
        private System.Windows.Forms.Label label10_P;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtBending_P;
        private System.Windows.Forms.Label label12_P;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtWeldShear_P;
        private System.Windows.Forms.Label label14_P;
        public System.Windows.Forms.CheckBox chResetYield;
        public System.Windows.Forms.CheckBox chResetStresses;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
