namespace SubWindows
{
    partial class PackedBedWin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PackedBedWin));
            this.txtIdentifier = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLiquidHoldup = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBedDensity = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBedDiameter_L = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBedDepth = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBtmToDatum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chLiftWeight = new System.Windows.Forms.CheckBox();
            this.chHydrotest = new System.Windows.Forms.CheckBox();
            this.chEmpty = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label9_L = new System.Windows.Forms.Label();
            this.label10_L = new System.Windows.Forms.Label();
            this.label11_L = new System.Windows.Forms.Label();
            this.label12_S = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtIdentifier
            // 
            this.txtIdentifier.Location = new System.Drawing.Point(77, 12);
            this.txtIdentifier.Name = "txtIdentifier";
            this.txtIdentifier.Size = new System.Drawing.Size(150, 20);
            this.txtIdentifier.TabIndex = 0;
            this.txtIdentifier.Text = "填充床 #1";
            this.txtIdentifier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtIdentifier.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "标识";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLiquidHoldup
            // 
            this.txtLiquidHoldup.Location = new System.Drawing.Point(96, 155);
            this.txtLiquidHoldup.Name = "txtLiquidHoldup";
            this.txtLiquidHoldup.Size = new System.Drawing.Size(74, 20);
            this.txtLiquidHoldup.TabIndex = 5;
            this.txtLiquidHoldup.Text = "0.000";
            this.txtLiquidHoldup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLiquidHoldup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLiquidHoldup.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtLiquidHoldup.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(14, 158);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "液体滞留量";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBedDensity
            // 
            this.txtBedDensity.Location = new System.Drawing.Point(96, 129);
            this.txtBedDensity.Name = "txtBedDensity";
            this.txtBedDensity.Size = new System.Drawing.Size(74, 20);
            this.txtBedDensity.TabIndex = 4;
            this.txtBedDensity.Text = "0.000";
            this.txtBedDensity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBedDensity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBedDensity.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtBedDensity.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(14, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "床层密度";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBedDiameter_L
            // 
            this.txtBedDiameter_L.Location = new System.Drawing.Point(96, 103);
            this.txtBedDiameter_L.Name = "txtBedDiameter_L";
            this.txtBedDiameter_L.Size = new System.Drawing.Size(74, 20);
            this.txtBedDiameter_L.TabIndex = 3;
            this.txtBedDiameter_L.Text = "24.000";
            this.txtBedDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBedDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBedDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtBedDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(14, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "床层直径";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBedDepth
            // 
            this.txtBedDepth.Location = new System.Drawing.Point(96, 77);
            this.txtBedDepth.Name = "txtBedDepth";
            this.txtBedDepth.Size = new System.Drawing.Size(74, 20);
            this.txtBedDepth.TabIndex = 2;
            this.txtBedDepth.Text = "0.000";
            this.txtBedDepth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBedDepth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBedDepth.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtBedDepth.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(14, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "床层厚度";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBtmToDatum
            // 
            this.txtBtmToDatum.Location = new System.Drawing.Point(96, 51);
            this.txtBtmToDatum.Name = "txtBtmToDatum";
            this.txtBtmToDatum.Size = new System.Drawing.Size(74, 20);
            this.txtBtmToDatum.TabIndex = 1;
            this.txtBtmToDatum.Text = "0.000";
            this.txtBtmToDatum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBtmToDatum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBtmToDatum.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtBtmToDatum.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(14, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "床层底";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chLiftWeight
            // 
            this.chLiftWeight.AutoSize = true;
            this.chLiftWeight.Location = new System.Drawing.Point(233, 126);
            this.chLiftWeight.Name = "chLiftWeight";
            this.chLiftWeight.Size = new System.Drawing.Size(122, 17);
            this.chLiftWeight.TabIndex = 8;
            this.chLiftWeight.Text = "包括在提升重量中";
            this.chLiftWeight.UseVisualStyleBackColor = true;
            this.chLiftWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            // 
            // chHydrotest
            // 
            this.chHydrotest.AutoSize = true;
            this.chHydrotest.Checked = true;
            this.chHydrotest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chHydrotest.Location = new System.Drawing.Point(233, 103);
            this.chHydrotest.Name = "chHydrotest";
            this.chHydrotest.Size = new System.Drawing.Size(98, 17);
            this.chHydrotest.TabIndex = 7;
            this.chHydrotest.Text = "测试期间出现";
            this.chHydrotest.UseVisualStyleBackColor = true;
            this.chHydrotest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            // 
            // chEmpty
            // 
            this.chEmpty.AutoSize = true;
            this.chEmpty.Checked = true;
            this.chEmpty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chEmpty.Location = new System.Drawing.Point(233, 80);
            this.chEmpty.Name = "chEmpty";
            this.chEmpty.Size = new System.Drawing.Size(98, 17);
            this.chEmpty.TabIndex = 6;
            this.chEmpty.Text = "容器空时出现";
            this.chEmpty.UseVisualStyleBackColor = true;
            this.chEmpty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(202, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "到基准";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(202, 158);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "净重";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(110, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消&c";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(233, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "确定&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label9_L
            // 
            this.label9_L.AutoSize = true;
            this.label9_L.Location = new System.Drawing.Point(176, 55);
            this.label9_L.Name = "label9_L";
            this.label9_L.Size = new System.Drawing.Size(15, 13);
            this.label9_L.TabIndex = 20;
            this.label9_L.Text = "U";
            // 
            // label10_L
            // 
            this.label10_L.AutoSize = true;
            this.label10_L.Location = new System.Drawing.Point(176, 81);
            this.label10_L.Name = "label10_L";
            this.label10_L.Size = new System.Drawing.Size(15, 13);
            this.label10_L.TabIndex = 20;
            this.label10_L.Text = "U";
            // 
            // label11_L
            // 
            this.label11_L.AutoSize = true;
            this.label11_L.Location = new System.Drawing.Point(176, 107);
            this.label11_L.Name = "label11_L";
            this.label11_L.Size = new System.Drawing.Size(15, 13);
            this.label11_L.TabIndex = 20;
            this.label11_L.Text = "U";
            // 
            // label12_S
            // 
            this.label12_S.AutoSize = true;
            this.label12_S.Location = new System.Drawing.Point(176, 133);
            this.label12_S.Name = "label12_S";
            this.label12_S.Size = new System.Drawing.Size(15, 13);
            this.label12_S.TabIndex = 20;
            this.label12_S.Text = "U";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(176, 158);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(15, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "%";
            // 
            // PackedBedWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(423, 249);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12_S);
            this.Controls.Add(this.label11_L);
            this.Controls.Add(this.label10_L);
            this.Controls.Add(this.label9_L);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.chLiftWeight);
            this.Controls.Add(this.chHydrotest);
            this.Controls.Add(this.chEmpty);
            this.Controls.Add(this.txtLiquidHoldup);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtBedDensity);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtBedDiameter_L);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtBedDepth);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtBtmToDatum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtIdentifier);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PackedBedWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加填充床/催化剂床";
            this.Load += new System.EventHandler(this.PackedBedWin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label9_L;
        private System.Windows.Forms.Label label10_L;
        private System.Windows.Forms.Label label11_L;
        private System.Windows.Forms.Label label12_S;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtIdentifier;
        public System.Windows.Forms.TextBox txtLiquidHoldup;
        public System.Windows.Forms.TextBox txtBedDensity;
        public System.Windows.Forms.TextBox txtBedDiameter_L;
        public System.Windows.Forms.TextBox txtBedDepth;
        public System.Windows.Forms.TextBox txtBtmToDatum;
        public System.Windows.Forms.CheckBox chLiftWeight;
        public System.Windows.Forms.CheckBox chHydrotest;
        public System.Windows.Forms.CheckBox chEmpty;
    }
}
