namespace SubWindows
{
    partial class StiffenerRingsWin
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
            this.rdBtn0 = new System.Windows.Forms.RadioButton();
            this.rdBtn1 = new System.Windows.Forms.RadioButton();
            this.rdBtn2 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbMaterials = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCA = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtThkRatio = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtToCenter = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chActAsRing = new System.Windows.Forms.CheckBox();
            this.chAttachInside = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbWeldConfiguration = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtWldLength_L = new System.Windows.Forms.TextBox();
            this.label8_L = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtWldSpacing_L = new System.Windows.Forms.TextBox();
            this.label10_L = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtWldSize_L = new System.Windows.Forms.TextBox();
            this.label12_L = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rdBtn0
            // 
            this.rdBtn0.Location = new System.Drawing.Point(9, 20);
            this.rdBtn0.Name = "rdBtn0";
            this.rdBtn0.Size = new System.Drawing.Size(308, 17);
            this.rdBtn0.TabIndex = 1;
            this.rdBtn0.Text = "0";
            this.rdBtn0.UseVisualStyleBackColor = true;
            this.rdBtn0.Checked = true;
            // 
            // rdBtn1
            // 
            this.rdBtn1.Location = new System.Drawing.Point(9, 42);
            this.rdBtn1.Name = "rdBtn1";
            this.rdBtn1.Size = new System.Drawing.Size(308, 17);
            this.rdBtn1.TabIndex = 2;
            this.rdBtn1.Text = "1";
            this.rdBtn1.UseVisualStyleBackColor = true;
            // 
            // rdBtn2
            // 
            this.rdBtn2.Location = new System.Drawing.Point(9, 64);
            this.rdBtn2.Name = "rdBtn2";
            this.rdBtn2.Size = new System.Drawing.Size(308, 17);
            this.rdBtn2.TabIndex = 3;
            this.rdBtn2.Text = "2";
            this.rdBtn2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 90);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "每个鞍座的环数";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 15);
            this.label1.Text = "材料";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbMaterials
            // 
            this.cmbMaterials.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaterials.FormattingEnabled = true;
            this.cmbMaterials.Location = new System.Drawing.Point(171, 106);
            this.cmbMaterials.Name = "cmbMaterials";
            this.cmbMaterials.Size = new System.Drawing.Size(165, 21);
            this.cmbMaterials.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 137);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 15);
            this.label2.Text = "环腐蚀余量";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCA
            // 
            this.txtCA.Location = new System.Drawing.Point(171, 134);
            this.txtCA.Name = "txtCA";
            this.txtCA.Size = new System.Drawing.Size(90, 20);
            this.txtCA.TabIndex = 6;
            this.txtCA.Text = "0.000";
            this.txtCA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCA.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtCA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtCA.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 15);
            this.label3.Text = "最大深厚比";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtThkRatio
            // 
            this.txtThkRatio.Location = new System.Drawing.Point(171, 160);
            this.txtThkRatio.Name = "txtThkRatio";
            this.txtThkRatio.Size = new System.Drawing.Size(90, 20);
            this.txtThkRatio.TabIndex = 7;
            this.txtThkRatio.Text = "16.000";
            this.txtThkRatio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtThkRatio.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtThkRatio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtThkRatio.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 189);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 15);
            this.label4.Text = "从鞍座中心距离";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtToCenter
            // 
            this.txtToCenter.Location = new System.Drawing.Point(171, 186);
            this.txtToCenter.Name = "txtToCenter";
            this.txtToCenter.Size = new System.Drawing.Size(90, 20);
            this.txtToCenter.TabIndex = 8;
            this.txtToCenter.Text = "0.000";
            this.txtToCenter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtToCenter.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtToCenter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtToCenter.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 215);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(325, 15);
            this.label5.Text = "正值：到头部的距离\r\n负值：离头部的距离";
            // 
            // chActAsRing
            // 
            this.chActAsRing.Location = new System.Drawing.Point(11, 240);
            this.chActAsRing.Name = "chActAsRing";
            this.chActAsRing.Size = new System.Drawing.Size(320, 17);
            this.chActAsRing.TabIndex = 9;
            this.chActAsRing.Text = "也可作为加强环";
            this.chActAsRing.UseVisualStyleBackColor = true;
            // 
            // chAttachInside
            // 
            this.chAttachInside.Location = new System.Drawing.Point(11, 262);
            this.chAttachInside.Name = "chAttachInside";
            this.chAttachInside.Size = new System.Drawing.Size(320, 17);
            this.chAttachInside.TabIndex = 10;
            this.chAttachInside.Text = "内附环";
            this.chAttachInside.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 285);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(160, 15);
            this.label6.Text = "焊接配置";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbWeldConfiguration
            // 
            this.cmbWeldConfiguration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeldConfiguration.FormattingEnabled = true;
            this.cmbWeldConfiguration.Location = new System.Drawing.Point(171, 282);
            this.cmbWeldConfiguration.Name = "cmbWeldConfiguration";
            this.cmbWeldConfiguration.Size = new System.Drawing.Size(165, 21);
            this.cmbWeldConfiguration.TabIndex = 11;
            this.cmbWeldConfiguration.Items.AddRange(new object[] {
            "在线间歇焊",
            "交错间歇焊",
            "一侧连续焊，另一侧间歇焊",
            "两边连续焊"});
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 313);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(160, 15);
            this.label7.Text = "焊缝长度";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWldLength_L
            // 
            this.txtWldLength_L.Location = new System.Drawing.Point(171, 310);
            this.txtWldLength_L.Name = "txtWldLength_L";
            this.txtWldLength_L.Size = new System.Drawing.Size(90, 20);
            this.txtWldLength_L.TabIndex = 12;
            this.txtWldLength_L.Text = "2.000";
            this.txtWldLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWldLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWldLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWldLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label8_L
            // 
            this.label8_L.AutoSize = true;
            this.label8_L.Location = new System.Drawing.Point(264, 313);
            this.label8_L.Name = "label8_L";
            this.label8_L.Size = new System.Drawing.Size(20, 13);
            this.label8_L.Text = "in";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 339);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(160, 15);
            this.label9.Text = "焊缝间距";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWldSpacing_L
            // 
            this.txtWldSpacing_L.Location = new System.Drawing.Point(171, 336);
            this.txtWldSpacing_L.Name = "txtWldSpacing_L";
            this.txtWldSpacing_L.Size = new System.Drawing.Size(90, 20);
            this.txtWldSpacing_L.TabIndex = 13;
            this.txtWldSpacing_L.Text = "12.000";
            this.txtWldSpacing_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWldSpacing_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWldSpacing_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWldSpacing_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label10_L
            // 
            this.label10_L.AutoSize = true;
            this.label10_L.Location = new System.Drawing.Point(264, 339);
            this.label10_L.Name = "label10_L";
            this.label10_L.Size = new System.Drawing.Size(20, 13);
            this.label10_L.Text = "in";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 365);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(160, 15);
            this.label11.Text = "焊接尺寸";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWldSize_L
            // 
            this.txtWldSize_L.Location = new System.Drawing.Point(171, 362);
            this.txtWldSize_L.Name = "txtWldSize_L";
            this.txtWldSize_L.Size = new System.Drawing.Size(90, 20);
            this.txtWldSize_L.TabIndex = 14;
            this.txtWldSize_L.Text = "0.250";
            this.txtWldSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWldSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWldSize_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWldSize_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label12_L
            // 
            this.label12_L.AutoSize = true;
            this.label12_L.Location = new System.Drawing.Point(264, 365);
            this.label12_L.Name = "label12_L";
            this.label12_L.Size = new System.Drawing.Size(20, 13);
            this.label12_L.Text = "in";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(176, 396);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(261, 396);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.rdBtn0);
            this.groupBox1.Controls.Add(this.rdBtn1);
            this.groupBox1.Controls.Add(this.rdBtn2);
            // 
            // StiffenerRingsWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(356, 431);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbMaterials);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCA);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtThkRatio);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtToCenter);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chActAsRing);
            this.Controls.Add(this.chAttachInside);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbWeldConfiguration);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtWldLength_L);
            this.Controls.Add(this.label8_L);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtWldSpacing_L);
            this.Controls.Add(this.label10_L);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtWldSize_L);
            this.Controls.Add(this.label12_L);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "StiffenerRingsWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "加强环";
            this.Load += new System.EventHandler(this.StiffenerRingsWin_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton rdBtn0;
        public System.Windows.Forms.RadioButton rdBtn1;
        public System.Windows.Forms.RadioButton rdBtn2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cmbMaterials;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtCA;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtThkRatio;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtToCenter;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.CheckBox chActAsRing;
        public System.Windows.Forms.CheckBox chAttachInside;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox cmbWeldConfiguration;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtWldLength_L;
        private System.Windows.Forms.Label label8_L;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtWldSpacing_L;
        private System.Windows.Forms.Label label10_L;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtWldSize_L;
        private System.Windows.Forms.Label label12_L;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
