namespace SubWindows
{
    partial class NozzleCalculationOptions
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpAreas = new System.Windows.Forms.GroupBox();
            this.chExcA1 = new System.Windows.Forms.CheckBox();
            this.chExcA2 = new System.Windows.Forms.CheckBox();
            this.chExcA3 = new System.Windows.Forms.CheckBox();
            this.grpWelds = new System.Windows.Forms.GroupBox();
            this.chExcA41 = new System.Windows.Forms.CheckBox();
            this.chExcA42 = new System.Windows.Forms.CheckBox();
            this.chExcA43 = new System.Windows.Forms.CheckBox();
            this.grpLimits = new System.Windows.Forms.GroupBox();
            this.chUserLimit = new System.Windows.Forms.CheckBox();
            this.lbReinfLimit = new System.Windows.Forms.Label();
            this.txtReinfLimit = new System.Windows.Forms.TextBox();
            this.lbLimitNote = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpAreas.SuspendLayout();
            this.grpWelds.SuspendLayout();
            this.grpLimits.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAreas
            // 
            this.grpAreas.Controls.Add(this.chExcA1);
            this.grpAreas.Controls.Add(this.chExcA2);
            this.grpAreas.Controls.Add(this.chExcA3);
            this.grpAreas.Location = new System.Drawing.Point(10, 8);
            this.grpAreas.Name = "grpAreas";
            this.grpAreas.Size = new System.Drawing.Size(400, 96);
            this.grpAreas.TabIndex = 0;
            this.grpAreas.TabStop = false;
            this.grpAreas.Text = "补强面积";
            // 
            // chExcA1
            // 
            this.chExcA1.AutoSize = true;
            this.chExcA1.Location = new System.Drawing.Point(12, 20);
            this.chExcA1.Name = "chExcA1";
            this.chExcA1.TabIndex = 0;
            this.chExcA1.Text = "排除壳区域A1";
            this.chExcA1.UseVisualStyleBackColor = true;
            // 
            // chExcA2
            // 
            this.chExcA2.AutoSize = true;
            this.chExcA2.Location = new System.Drawing.Point(12, 44);
            this.chExcA2.Name = "chExcA2";
            this.chExcA2.TabIndex = 1;
            this.chExcA2.Text = "不包括接管向外A2";
            this.chExcA2.UseVisualStyleBackColor = true;
            // 
            // chExcA3
            // 
            this.chExcA3.AutoSize = true;
            this.chExcA3.Location = new System.Drawing.Point(12, 68);
            this.chExcA3.Name = "chExcA3";
            this.chExcA3.TabIndex = 2;
            this.chExcA3.Text = "不包括接管向内A3";
            this.chExcA3.UseVisualStyleBackColor = true;
            // 
            // grpWelds
            // 
            this.grpWelds.Controls.Add(this.chExcA41);
            this.grpWelds.Controls.Add(this.chExcA42);
            this.grpWelds.Controls.Add(this.chExcA43);
            this.grpWelds.Location = new System.Drawing.Point(10, 108);
            this.grpWelds.Name = "grpWelds";
            this.grpWelds.Size = new System.Drawing.Size(400, 96);
            this.grpWelds.TabIndex = 1;
            this.grpWelds.TabStop = false;
            this.grpWelds.Text = "排除焊接区域";
            // 
            // chExcA41
            // 
            this.chExcA41.AutoSize = true;
            this.chExcA41.Location = new System.Drawing.Point(12, 20);
            this.chExcA41.Name = "chExcA41";
            this.chExcA41.TabIndex = 0;
            this.chExcA41.Text = "A41 - nozzle outward fillet weld";
            this.chExcA41.UseVisualStyleBackColor = true;
            // 
            // chExcA42
            // 
            this.chExcA42.AutoSize = true;
            this.chExcA42.Location = new System.Drawing.Point(12, 44);
            this.chExcA42.Name = "chExcA42";
            this.chExcA42.TabIndex = 1;
            this.chExcA42.Text = "A42 - pad outer fillet weld";
            this.chExcA42.UseVisualStyleBackColor = true;
            // 
            // chExcA43
            // 
            this.chExcA43.AutoSize = true;
            this.chExcA43.Location = new System.Drawing.Point(12, 68);
            this.chExcA43.Name = "chExcA43";
            this.chExcA43.TabIndex = 2;
            this.chExcA43.Text = "A43 - nozzle inward fillet weld";
            this.chExcA43.UseVisualStyleBackColor = true;
            // 
            // grpLimits
            // 
            this.grpLimits.Controls.Add(this.chUserLimit);
            this.grpLimits.Controls.Add(this.lbReinfLimit);
            this.grpLimits.Controls.Add(this.txtReinfLimit);
            this.grpLimits.Controls.Add(this.lbLimitNote);
            this.grpLimits.Location = new System.Drawing.Point(10, 208);
            this.grpLimits.Name = "grpLimits";
            this.grpLimits.Size = new System.Drawing.Size(400, 96);
            this.grpLimits.TabIndex = 2;
            this.grpLimits.TabStop = false;
            this.grpLimits.Text = "补强极限";
            // 
            // chUserLimit
            // 
            this.chUserLimit.AutoSize = true;
            this.chUserLimit.Location = new System.Drawing.Point(12, 20);
            this.chUserLimit.Name = "chUserLimit";
            this.chUserLimit.TabIndex = 0;
            this.chUserLimit.Text = "使用者指定的补强极限";
            this.chUserLimit.UseVisualStyleBackColor = true;
            this.chUserLimit.CheckedChanged += new System.EventHandler(this.chUserLimit_CheckedChanged);
            // 
            // lbReinfLimit
            // 
            this.lbReinfLimit.AutoSize = true;
            this.lbReinfLimit.Location = new System.Drawing.Point(12, 47);
            this.lbReinfLimit.Name = "lbReinfLimit";
            this.lbReinfLimit.TabIndex = 1;
            this.lbReinfLimit.Text = "径向补强极限";
            // 
            // txtReinfLimit
            // 
            this.txtReinfLimit.Location = new System.Drawing.Point(200, 44);
            this.txtReinfLimit.Name = "txtReinfLimit";
            this.txtReinfLimit.Size = new System.Drawing.Size(90, 20);
            this.txtReinfLimit.TabIndex = 2;
            this.txtReinfLimit.Enabled = false;
            this.txtReinfLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtReinfLimit.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // lbLimitNote
            // 
            this.lbLimitNote.AutoSize = true;
            this.lbLimitNote.Location = new System.Drawing.Point(12, 68);
            this.lbLimitNote.Name = "lbLimitNote";
            this.lbLimitNote.TabIndex = 3;
            this.lbLimitNote.Text = "使用者指定的补强极限,是从开口的中心\r\n线开始测量的";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(254, 312);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(335, 312);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // NozzleCalculationOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 345);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpLimits);
            this.Controls.Add(this.grpWelds);
            this.Controls.Add(this.grpAreas);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "NozzleCalculationOptions";
            this.Text = "接管计算选项";
            this.Load += new System.EventHandler(this.NozzleCalculationOptions_Load);
            this.grpAreas.ResumeLayout(false);
            this.grpAreas.PerformLayout();
            this.grpWelds.ResumeLayout(false);
            this.grpWelds.PerformLayout();
            this.grpLimits.ResumeLayout(false);
            this.grpLimits.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpAreas;
        public System.Windows.Forms.CheckBox chExcA1;
        public System.Windows.Forms.CheckBox chExcA2;
        public System.Windows.Forms.CheckBox chExcA3;
        private System.Windows.Forms.GroupBox grpWelds;
        public System.Windows.Forms.CheckBox chExcA41;
        public System.Windows.Forms.CheckBox chExcA42;
        public System.Windows.Forms.CheckBox chExcA43;
        private System.Windows.Forms.GroupBox grpLimits;
        public System.Windows.Forms.CheckBox chUserLimit;
        private System.Windows.Forms.Label lbReinfLimit;
        public System.Windows.Forms.TextBox txtReinfLimit;
        private System.Windows.Forms.Label lbLimitNote;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
