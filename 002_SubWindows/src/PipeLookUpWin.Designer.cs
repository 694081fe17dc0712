namespace SubWindows
{
    partial class PipeLookUpWin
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
            this.chBtnPipes = new System.Windows.Forms.CheckBox();
            this.chBtnThreadedCpl = new System.Windows.Forms.CheckBox();
            this.chBtnStudding = new System.Windows.Forms.CheckBox();
            this.chBtnStandardScheduleOnly = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lstbPipeSize = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lstbPipeSchedule = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOD = new System.Windows.Forms.TextBox();
            this.lbOD = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtWallThk = new System.Windows.Forms.TextBox();
            this.lbWallThk = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chBtnPipes
            // 
            this.chBtnPipes.AutoSize = true;
            this.chBtnPipes.Location = new System.Drawing.Point(12, 10);
            this.chBtnPipes.Name = "chBtnPipes";
            this.chBtnPipes.TabIndex = 0;
            this.chBtnPipes.Text = "管道&P";
            this.chBtnPipes.UseVisualStyleBackColor = true;
            this.chBtnPipes.Checked = true;
            this.chBtnPipes.CheckedChanged += new System.EventHandler(this.chBtnKind_CheckedChanged);
            // 
            // chBtnThreadedCpl
            // 
            this.chBtnThreadedCpl.AutoSize = true;
            this.chBtnThreadedCpl.Location = new System.Drawing.Point(110, 10);
            this.chBtnThreadedCpl.Name = "chBtnThreadedCpl";
            this.chBtnThreadedCpl.TabIndex = 1;
            this.chBtnThreadedCpl.Text = "螺纹联\r\n轴器&T";
            this.chBtnThreadedCpl.UseVisualStyleBackColor = true;
            this.chBtnThreadedCpl.CheckedChanged += new System.EventHandler(this.chBtnKind_CheckedChanged);
            // 
            // chBtnStudding
            // 
            this.chBtnStudding.AutoSize = true;
            this.chBtnStudding.Location = new System.Drawing.Point(260, 10);
            this.chBtnStudding.Name = "chBtnStudding";
            this.chBtnStudding.TabIndex = 2;
            this.chBtnStudding.Text = "螺柱&d";
            this.chBtnStudding.UseVisualStyleBackColor = true;
            this.chBtnStudding.CheckedChanged += new System.EventHandler(this.chBtnKind_CheckedChanged);
            // 
            // chBtnStandardScheduleOnly
            // 
            this.chBtnStandardScheduleOnly.AutoSize = true;
            this.chBtnStandardScheduleOnly.Location = new System.Drawing.Point(12, 34);
            this.chBtnStandardScheduleOnly.Name = "chBtnStandardScheduleOnly";
            this.chBtnStandardScheduleOnly.TabIndex = 3;
            this.chBtnStandardScheduleOnly.Text = "仅标准管道表&S";
            this.chBtnStandardScheduleOnly.UseVisualStyleBackColor = true;
            this.chBtnStandardScheduleOnly.CheckedChanged += new System.EventHandler(this.chBtnStandardScheduleOnly_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 62);
            this.label1.Name = "label1";
            this.label1.TabIndex = 4;
            this.label1.Text = "名义尺寸";
            // 
            // lstbPipeSize
            // 
            this.lstbPipeSize.Location = new System.Drawing.Point(12, 80);
            this.lstbPipeSize.Name = "lstbPipeSize";
            this.lstbPipeSize.Size = new System.Drawing.Size(120, 186);
            this.lstbPipeSize.TabIndex = 5;
            this.lstbPipeSize.SelectedIndexChanged += new System.EventHandler(this.lstbPipeSize_SelectedIndexChanged);
            this.lstbPipeSize.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstb_MouseDoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(145, 62);
            this.label2.Name = "label2";
            this.label2.TabIndex = 6;
            this.label2.Text = "Schedule";
            // 
            // lstbPipeSchedule
            // 
            this.lstbPipeSchedule.Location = new System.Drawing.Point(145, 80);
            this.lstbPipeSchedule.Name = "lstbPipeSchedule";
            this.lstbPipeSchedule.Size = new System.Drawing.Size(90, 186);
            this.lstbPipeSchedule.TabIndex = 7;
            this.lstbPipeSchedule.SelectedIndexChanged += new System.EventHandler(this.lstbPipeSchedule_SelectedIndexChanged);
            this.lstbPipeSchedule.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstb_MouseDoubleClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 80);
            this.label3.Name = "label3";
            this.label3.TabIndex = 8;
            this.label3.Text = "外径";
            // 
            // txtOD
            // 
            this.txtOD.Location = new System.Drawing.Point(250, 98);
            this.txtOD.Name = "txtOD";
            this.txtOD.Size = new System.Drawing.Size(90, 20);
            this.txtOD.TabIndex = 9;
            this.txtOD.ReadOnly = true;
            // 
            // lbOD
            // 
            this.lbOD.AutoSize = true;
            this.lbOD.Location = new System.Drawing.Point(345, 101);
            this.lbOD.Name = "lbOD";
            this.lbOD.TabIndex = 10;
            this.lbOD.Text = "in";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(250, 128);
            this.label4.Name = "label4";
            this.label4.TabIndex = 11;
            this.label4.Text = "壁厚";
            // 
            // txtWallThk
            // 
            this.txtWallThk.Location = new System.Drawing.Point(250, 146);
            this.txtWallThk.Name = "txtWallThk";
            this.txtWallThk.Size = new System.Drawing.Size(90, 20);
            this.txtWallThk.TabIndex = 12;
            this.txtWallThk.ReadOnly = true;
            // 
            // lbWallThk
            // 
            this.lbWallThk.AutoSize = true;
            this.lbWallThk.Location = new System.Drawing.Point(345, 149);
            this.lbWallThk.Name = "lbWallThk";
            this.lbWallThk.TabIndex = 13;
            this.lbWallThk.Text = "in";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(232, 292);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(313, 292);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PipeLookUpWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 330);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbWallThk);
            this.Controls.Add(this.txtWallThk);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbOD);
            this.Controls.Add(this.txtOD);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lstbPipeSchedule);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lstbPipeSize);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chBtnStandardScheduleOnly);
            this.Controls.Add(this.chBtnStudding);
            this.Controls.Add(this.chBtnThreadedCpl);
            this.Controls.Add(this.chBtnPipes);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "PipeLookUpWin";
            this.Text = "管道查找";
            this.Load += new System.EventHandler(this.PipeLookUpWin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.CheckBox chBtnPipes;
        public System.Windows.Forms.CheckBox chBtnThreadedCpl;
        public System.Windows.Forms.CheckBox chBtnStudding;
        public System.Windows.Forms.CheckBox chBtnStandardScheduleOnly;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ListBox lstbPipeSize;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ListBox lstbPipeSchedule;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtOD;
        private System.Windows.Forms.Label lbOD;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtWallThk;
        private System.Windows.Forms.Label lbWallThk;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
