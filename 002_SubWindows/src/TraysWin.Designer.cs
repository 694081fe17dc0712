namespace SubWindows
{
    partial class TraysWin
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
            this.numTrays = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numTrays)).BeginInit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBtmTrayLocation_L = new System.Windows.Forms.TextBox();
            this.label4_L = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTraySpacing_L = new System.Windows.Forms.TextBox();
            this.label6_L = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTrayDiameter_L = new System.Windows.Forms.TextBox();
            this.label8_L = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTrayWeight_K = new System.Windows.Forms.TextBox();
            this.label10_K = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMisc_H = new System.Windows.Forms.TextBox();
            this.label12_H = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTrayLiqDep_L = new System.Windows.Forms.TextBox();
            this.label14_L = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSpcGrv = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.rdOnePass = new System.Windows.Forms.RadioButton();
            this.rdTwoPasses = new System.Windows.Forms.RadioButton();
            this.chEmpty = new System.Windows.Forms.CheckBox();
            this.chHydrotest = new System.Windows.Forms.CheckBox();
            this.chLiftWeight = new System.Windows.Forms.CheckBox();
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
            this.txtIdentifier.Text = "托盘组 #1";
            this.txtIdentifier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtIdentifier.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 15);
            this.label2.Text = "# 该组中的托盘数";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numTrays
            // 
            this.numTrays.Location = new System.Drawing.Point(161, 36);
            this.numTrays.Maximum = new decimal(new int[] { 1000, 0, 0, 0});
            this.numTrays.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.numTrays.Name = "numTrays";
            this.numTrays.Size = new System.Drawing.Size(60, 20);
            this.numTrays.TabIndex = 2;
            this.numTrays.Value = new decimal(new int[] { 1, 0, 0, 0});
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 15);
            this.label3.Text = "底托盘的位置";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBtmTrayLocation_L
            // 
            this.txtBtmTrayLocation_L.Location = new System.Drawing.Point(161, 62);
            this.txtBtmTrayLocation_L.Name = "txtBtmTrayLocation_L";
            this.txtBtmTrayLocation_L.Size = new System.Drawing.Size(90, 20);
            this.txtBtmTrayLocation_L.TabIndex = 3;
            this.txtBtmTrayLocation_L.Text = "0.000";
            this.txtBtmTrayLocation_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBtmTrayLocation_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBtmTrayLocation_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtBtmTrayLocation_L.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label4_L
            // 
            this.label4_L.AutoSize = true;
            this.label4_L.Location = new System.Drawing.Point(254, 65);
            this.label4_L.Name = "label4_L";
            this.label4_L.Size = new System.Drawing.Size(20, 13);
            this.label4_L.Text = "in";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 15);
            this.label5.Text = "托盘间距";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTraySpacing_L
            // 
            this.txtTraySpacing_L.Location = new System.Drawing.Point(161, 88);
            this.txtTraySpacing_L.Name = "txtTraySpacing_L";
            this.txtTraySpacing_L.Size = new System.Drawing.Size(90, 20);
            this.txtTraySpacing_L.TabIndex = 4;
            this.txtTraySpacing_L.Text = "24.000";
            this.txtTraySpacing_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtTraySpacing_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtTraySpacing_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtTraySpacing_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label6_L
            // 
            this.label6_L.AutoSize = true;
            this.label6_L.Location = new System.Drawing.Point(254, 91);
            this.label6_L.Name = "label6_L";
            this.label6_L.Size = new System.Drawing.Size(20, 13);
            this.label6_L.Text = "in";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 117);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 15);
            this.label7.Text = "托盘直径";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTrayDiameter_L
            // 
            this.txtTrayDiameter_L.Location = new System.Drawing.Point(161, 114);
            this.txtTrayDiameter_L.Name = "txtTrayDiameter_L";
            this.txtTrayDiameter_L.Size = new System.Drawing.Size(90, 20);
            this.txtTrayDiameter_L.TabIndex = 5;
            this.txtTrayDiameter_L.Text = "24.000";
            this.txtTrayDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtTrayDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtTrayDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtTrayDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label8_L
            // 
            this.label8_L.AutoSize = true;
            this.label8_L.Location = new System.Drawing.Point(254, 117);
            this.label8_L.Name = "label8_L";
            this.label8_L.Size = new System.Drawing.Size(20, 13);
            this.label8_L.Text = "in";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 143);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 15);
            this.label9.Text = "托盘重量";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTrayWeight_K
            // 
            this.txtTrayWeight_K.Location = new System.Drawing.Point(161, 140);
            this.txtTrayWeight_K.Name = "txtTrayWeight_K";
            this.txtTrayWeight_K.Size = new System.Drawing.Size(90, 20);
            this.txtTrayWeight_K.TabIndex = 6;
            this.txtTrayWeight_K.Text = "8.000";
            this.txtTrayWeight_K.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtTrayWeight_K.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtTrayWeight_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtTrayWeight_K.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label10_K
            // 
            this.label10_K.AutoSize = true;
            this.label10_K.Location = new System.Drawing.Point(254, 143);
            this.label10_K.Name = "label10_K";
            this.label10_K.Size = new System.Drawing.Size(20, 13);
            this.label10_K.Text = "lb/ft²";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 169);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(150, 15);
            this.label11.Text = "支持与杂项重量&M";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMisc_H
            // 
            this.txtMisc_H.Location = new System.Drawing.Point(161, 166);
            this.txtMisc_H.Name = "txtMisc_H";
            this.txtMisc_H.Size = new System.Drawing.Size(90, 20);
            this.txtMisc_H.TabIndex = 7;
            this.txtMisc_H.Text = "0.000";
            this.txtMisc_H.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtMisc_H.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtMisc_H.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtMisc_H.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label12_H
            // 
            this.label12_H.AutoSize = true;
            this.label12_H.Location = new System.Drawing.Point(254, 169);
            this.label12_H.Name = "label12_H";
            this.label12_H.Size = new System.Drawing.Size(20, 13);
            this.label12_H.Text = "lb/ft";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 195);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(150, 15);
            this.label13.Text = "托盘上的液体深度";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTrayLiqDep_L
            // 
            this.txtTrayLiqDep_L.Location = new System.Drawing.Point(161, 192);
            this.txtTrayLiqDep_L.Name = "txtTrayLiqDep_L";
            this.txtTrayLiqDep_L.Size = new System.Drawing.Size(90, 20);
            this.txtTrayLiqDep_L.TabIndex = 8;
            this.txtTrayLiqDep_L.Text = "2.000";
            this.txtTrayLiqDep_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtTrayLiqDep_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtTrayLiqDep_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtTrayLiqDep_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label14_L
            // 
            this.label14_L.AutoSize = true;
            this.label14_L.Location = new System.Drawing.Point(254, 195);
            this.label14_L.Name = "label14_L";
            this.label14_L.Size = new System.Drawing.Size(20, 13);
            this.label14_L.Text = "in";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 221);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(150, 15);
            this.label15.Text = "液体比重";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSpcGrv
            // 
            this.txtSpcGrv.Location = new System.Drawing.Point(161, 218);
            this.txtSpcGrv.Name = "txtSpcGrv";
            this.txtSpcGrv.Size = new System.Drawing.Size(90, 20);
            this.txtSpcGrv.TabIndex = 9;
            this.txtSpcGrv.Text = "1.000";
            this.txtSpcGrv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSpcGrv.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtSpcGrv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtSpcGrv.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // rdOnePass
            // 
            this.rdOnePass.Location = new System.Drawing.Point(9, 20);
            this.rdOnePass.Name = "rdOnePass";
            this.rdOnePass.Size = new System.Drawing.Size(298, 17);
            this.rdOnePass.TabIndex = 10;
            this.rdOnePass.Text = "一次通过";
            this.rdOnePass.UseVisualStyleBackColor = true;
            this.rdOnePass.Checked = true;
            // 
            // rdTwoPasses
            // 
            this.rdTwoPasses.Location = new System.Drawing.Point(9, 42);
            this.rdTwoPasses.Name = "rdTwoPasses";
            this.rdTwoPasses.Size = new System.Drawing.Size(298, 17);
            this.rdTwoPasses.TabIndex = 11;
            this.rdTwoPasses.Text = "两次通过";
            this.rdTwoPasses.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 244);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 68);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // chEmpty
            // 
            this.chEmpty.Location = new System.Drawing.Point(11, 320);
            this.chEmpty.Name = "chEmpty";
            this.chEmpty.Size = new System.Drawing.Size(310, 17);
            this.chEmpty.TabIndex = 13;
            this.chEmpty.Text = "容器为空时出现";
            this.chEmpty.UseVisualStyleBackColor = true;
            this.chEmpty.Checked = true;
            // 
            // chHydrotest
            // 
            this.chHydrotest.Location = new System.Drawing.Point(11, 342);
            this.chHydrotest.Name = "chHydrotest";
            this.chHydrotest.Size = new System.Drawing.Size(310, 17);
            this.chHydrotest.TabIndex = 14;
            this.chHydrotest.Text = "水压试验时出现";
            this.chHydrotest.UseVisualStyleBackColor = true;
            this.chHydrotest.Checked = true;
            // 
            // chLiftWeight
            // 
            this.chLiftWeight.Location = new System.Drawing.Point(11, 364);
            this.chLiftWeight.Name = "chLiftWeight";
            this.chLiftWeight.Size = new System.Drawing.Size(310, 17);
            this.chLiftWeight.TabIndex = 15;
            this.chLiftWeight.Text = "包括在提升重量中";
            this.chLiftWeight.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(166, 392);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(251, 392);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.rdOnePass);
            this.groupBox1.Controls.Add(this.rdTwoPasses);
            // 
            // TraysWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(346, 427);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIdentifier);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numTrays);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtBtmTrayLocation_L);
            this.Controls.Add(this.label4_L);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTraySpacing_L);
            this.Controls.Add(this.label6_L);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtTrayDiameter_L);
            this.Controls.Add(this.label8_L);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtTrayWeight_K);
            this.Controls.Add(this.label10_K);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtMisc_H);
            this.Controls.Add(this.label12_H);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtTrayLiqDep_L);
            this.Controls.Add(this.label14_L);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtSpcGrv);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chEmpty);
            this.Controls.Add(this.chHydrotest);
            this.Controls.Add(this.chLiftWeight);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "TraysWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑托盘组";
            this.Load += new System.EventHandler(this.TraysWin_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTrays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtIdentifier;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown numTrays;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtBtmTrayLocation_L;
        private System.Windows.Forms.Label label4_L;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtTraySpacing_L;
        private System.Windows.Forms.Label label6_L;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtTrayDiameter_L;
        private System.Windows.Forms.Label label8_L;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtTrayWeight_K;
        private System.Windows.Forms.Label label10_K;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtMisc_H;
        private System.Windows.Forms.Label label12_H;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtTrayLiqDep_L;
        private System.Windows.Forms.Label label14_L;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtSpcGrv;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton rdOnePass;
        public System.Windows.Forms.RadioButton rdTwoPasses;
        public System.Windows.Forms.CheckBox chEmpty;
        public System.Windows.Forms.CheckBox chHydrotest;
        public System.Windows.Forms.CheckBox chLiftWeight;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
