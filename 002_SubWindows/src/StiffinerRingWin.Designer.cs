namespace SubWindows
{
    partial class StiffinerRingWin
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
            this.cmbMaterial = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numRing = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numRing)).BeginInit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSpacing = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCA = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtThkRatio = new System.Windows.Forms.TextBox();
            this.chInsideVessel = new System.Windows.Forms.CheckBox();
            this.chMinimumThk = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.rdInter = new System.Windows.Forms.RadioButton();
            this.rdStaggered = new System.Windows.Forms.RadioButton();
            this.rdConOneOtherInter = new System.Windows.Forms.RadioButton();
            this.rdConBothSides = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.txtWeldSize = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtWeldSpacing = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtWeldLength = new System.Windows.Forms.TextBox();
            this.btnRingStructure = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 15);
            this.label1.Text = "标识&I";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentifier
            // 
            this.txtIdentifier.Location = new System.Drawing.Point(171, 10);
            this.txtIdentifier.Name = "txtIdentifier";
            this.txtIdentifier.Size = new System.Drawing.Size(165, 20);
            this.txtIdentifier.TabIndex = 1;
            this.txtIdentifier.Text = "加强环 #1";
            this.txtIdentifier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtIdentifier.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 15);
            this.label2.Text = "材料";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbMaterial
            // 
            this.cmbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaterial.FormattingEnabled = true;
            this.cmbMaterial.Location = new System.Drawing.Point(171, 36);
            this.cmbMaterial.Name = "cmbMaterial";
            this.cmbMaterial.Size = new System.Drawing.Size(165, 21);
            this.cmbMaterial.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 15);
            this.label3.Text = "每组环数";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numRing
            // 
            this.numRing.Location = new System.Drawing.Point(171, 64);
            this.numRing.Maximum = new decimal(new int[] { 500, 0, 0, 0});
            this.numRing.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.numRing.Name = "numRing";
            this.numRing.Size = new System.Drawing.Size(60, 20);
            this.numRing.TabIndex = 3;
            this.numRing.Value = new decimal(new int[] { 1, 0, 0, 0});
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 15);
            this.label4.Text = "最右环侧位置";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(171, 90);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(90, 20);
            this.txtLocation.TabIndex = 4;
            this.txtLocation.Text = "0.000";
            this.txtLocation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLocation.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtLocation.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(160, 15);
            this.label5.Text = "环间距";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSpacing
            // 
            this.txtSpacing.Location = new System.Drawing.Point(171, 116);
            this.txtSpacing.Name = "txtSpacing";
            this.txtSpacing.Size = new System.Drawing.Size(90, 20);
            this.txtSpacing.TabIndex = 5;
            this.txtSpacing.Text = "24.000";
            this.txtSpacing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSpacing.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtSpacing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtSpacing.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(160, 15);
            this.label6.Text = "环腐蚀余量";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCA
            // 
            this.txtCA.Location = new System.Drawing.Point(171, 142);
            this.txtCA.Name = "txtCA";
            this.txtCA.Size = new System.Drawing.Size(90, 20);
            this.txtCA.TabIndex = 6;
            this.txtCA.Text = "0.000";
            this.txtCA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCA.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtCA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtCA.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 171);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(160, 15);
            this.label7.Text = "最大深厚比";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtThkRatio
            // 
            this.txtThkRatio.Location = new System.Drawing.Point(171, 168);
            this.txtThkRatio.Name = "txtThkRatio";
            this.txtThkRatio.Size = new System.Drawing.Size(90, 20);
            this.txtThkRatio.TabIndex = 7;
            this.txtThkRatio.Text = "16.000";
            this.txtThkRatio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtThkRatio.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtThkRatio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtThkRatio.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // chInsideVessel
            // 
            this.chInsideVessel.Location = new System.Drawing.Point(11, 196);
            this.chInsideVessel.Name = "chInsideVessel";
            this.chInsideVessel.Size = new System.Drawing.Size(320, 17);
            this.chInsideVessel.TabIndex = 8;
            this.chInsideVessel.Text = "容器内环";
            this.chInsideVessel.UseVisualStyleBackColor = true;
            // 
            // chMinimumThk
            // 
            this.chMinimumThk.Location = new System.Drawing.Point(11, 218);
            this.chMinimumThk.Name = "chMinimumThk";
            this.chMinimumThk.Size = new System.Drawing.Size(320, 17);
            this.chMinimumThk.TabIndex = 9;
            this.chMinimumThk.Text = "找出圆桶体的最小厚度";
            this.chMinimumThk.UseVisualStyleBackColor = true;
            // 
            // rdInter
            // 
            this.rdInter.Location = new System.Drawing.Point(9, 20);
            this.rdInter.Name = "rdInter";
            this.rdInter.Size = new System.Drawing.Size(308, 17);
            this.rdInter.TabIndex = 10;
            this.rdInter.Text = "在线间歇焊";
            this.rdInter.UseVisualStyleBackColor = true;
            this.rdInter.Checked = true;
            // 
            // rdStaggered
            // 
            this.rdStaggered.Location = new System.Drawing.Point(9, 42);
            this.rdStaggered.Name = "rdStaggered";
            this.rdStaggered.Size = new System.Drawing.Size(308, 17);
            this.rdStaggered.TabIndex = 11;
            this.rdStaggered.Text = "交错间歇焊";
            this.rdStaggered.UseVisualStyleBackColor = true;
            // 
            // rdConOneOtherInter
            // 
            this.rdConOneOtherInter.Location = new System.Drawing.Point(9, 64);
            this.rdConOneOtherInter.Name = "rdConOneOtherInter";
            this.rdConOneOtherInter.Size = new System.Drawing.Size(308, 17);
            this.rdConOneOtherInter.TabIndex = 12;
            this.rdConOneOtherInter.Text = "一侧连续焊\r\n另一侧间歇焊";
            this.rdConOneOtherInter.UseVisualStyleBackColor = true;
            // 
            // rdConBothSides
            // 
            this.rdConBothSides.Location = new System.Drawing.Point(9, 86);
            this.rdConBothSides.Name = "rdConBothSides";
            this.rdConBothSides.Size = new System.Drawing.Size(308, 17);
            this.rdConBothSides.TabIndex = 13;
            this.rdConBothSides.Text = "双面连续焊";
            this.rdConBothSides.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(348, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 112);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "焊接配置";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(348, 131);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(160, 15);
            this.label8.Text = "焊接尺寸";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeldSize
            // 
            this.txtWeldSize.Location = new System.Drawing.Point(511, 128);
            this.txtWeldSize.Name = "txtWeldSize";
            this.txtWeldSize.Size = new System.Drawing.Size(90, 20);
            this.txtWeldSize.TabIndex = 15;
            this.txtWeldSize.Text = "0.250";
            this.txtWeldSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWeldSize.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWeldSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWeldSize.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(348, 157);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(160, 15);
            this.label9.Text = "焊趾间距";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeldSpacing
            // 
            this.txtWeldSpacing.Location = new System.Drawing.Point(511, 154);
            this.txtWeldSpacing.Name = "txtWeldSpacing";
            this.txtWeldSpacing.Size = new System.Drawing.Size(90, 20);
            this.txtWeldSpacing.TabIndex = 16;
            this.txtWeldSpacing.Text = "12.000";
            this.txtWeldSpacing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWeldSpacing.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWeldSpacing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWeldSpacing.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(348, 183);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(160, 15);
            this.label10.Text = "焊缝长度";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeldLength
            // 
            this.txtWeldLength.Location = new System.Drawing.Point(511, 180);
            this.txtWeldLength.Name = "txtWeldLength";
            this.txtWeldLength.Size = new System.Drawing.Size(90, 20);
            this.txtWeldLength.TabIndex = 17;
            this.txtWeldLength.Text = "2.000";
            this.txtWeldLength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWeldLength.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWeldLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWeldLength.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // btnRingStructure
            // 
            this.btnRingStructure.Location = new System.Drawing.Point(511, 206);
            this.btnRingStructure.Name = "btnRingStructure";
            this.btnRingStructure.Size = new System.Drawing.Size(165, 23);
            this.btnRingStructure.TabIndex = 18;
            this.btnRingStructure.Text = "环结构&R";
            this.btnRingStructure.UseVisualStyleBackColor = true;
            this.btnRingStructure.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(516, 246);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 19;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(601, 246);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.rdInter);
            this.groupBox1.Controls.Add(this.rdStaggered);
            this.groupBox1.Controls.Add(this.rdConOneOtherInter);
            this.groupBox1.Controls.Add(this.rdConBothSides);
            // 
            // StiffinerRingWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(696, 281);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIdentifier);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbMaterial);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numRing);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSpacing);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtCA);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtThkRatio);
            this.Controls.Add(this.chInsideVessel);
            this.Controls.Add(this.chMinimumThk);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtWeldSize);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtWeldSpacing);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtWeldLength);
            this.Controls.Add(this.btnRingStructure);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "StiffinerRingWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加一组加强环";
            this.Load += new System.EventHandler(this.StiffinerRingWin_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRing)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtIdentifier;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cmbMaterial;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown numRing;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtSpacing;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtCA;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtThkRatio;
        public System.Windows.Forms.CheckBox chInsideVessel;
        public System.Windows.Forms.CheckBox chMinimumThk;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton rdInter;
        public System.Windows.Forms.RadioButton rdStaggered;
        public System.Windows.Forms.RadioButton rdConOneOtherInter;
        public System.Windows.Forms.RadioButton rdConBothSides;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtWeldSize;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtWeldSpacing;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtWeldLength;
        public System.Windows.Forms.Button btnRingStructure;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
