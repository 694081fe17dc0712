namespace SubWindows
{
    partial class ElbowConnections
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
            this.grpElbow = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbNPS = new System.Windows.Forms.ComboBox();
            this.rdLongRadius = new System.Windows.Forms.RadioButton();
            this.rdShortRadius = new System.Windows.Forms.RadioButton();
            this.rd90Degree = new System.Windows.Forms.RadioButton();
            this.rd45Degree = new System.Windows.Forms.RadioButton();
            this.grpResults = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbCenterToEnd = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbBendRadius = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbElbowOD = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpElbow.SuspendLayout();
            this.grpResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpElbow
            // 
            this.grpElbow.Controls.Add(this.label1);
            this.grpElbow.Controls.Add(this.cmbNPS);
            this.grpElbow.Controls.Add(this.rdLongRadius);
            this.grpElbow.Controls.Add(this.rdShortRadius);
            this.grpElbow.Controls.Add(this.rd90Degree);
            this.grpElbow.Controls.Add(this.rd45Degree);
            this.grpElbow.Location = new System.Drawing.Point(10, 8);
            this.grpElbow.Name = "grpElbow";
            this.grpElbow.Size = new System.Drawing.Size(400, 110);
            this.grpElbow.TabIndex = 0;
            this.grpElbow.TabStop = false;
            this.grpElbow.Text = "Elbow";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "名义尺寸";
            // 
            // cmbNPS
            // 
            this.cmbNPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNPS.FormattingEnabled = true;
            this.cmbNPS.Location = new System.Drawing.Point(130, 20);
            this.cmbNPS.Name = "cmbNPS";
            this.cmbNPS.Size = new System.Drawing.Size(100, 21);
            this.cmbNPS.TabIndex = 1;
            this.cmbNPS.SelectedIndexChanged += new System.EventHandler(this.Inputs_Changed);
            // 
            // rdLongRadius
            // 
            this.rdLongRadius.AutoSize = true;
            this.rdLongRadius.Location = new System.Drawing.Point(12, 52);
            this.rdLongRadius.Name = "rdLongRadius";
            this.rdLongRadius.TabIndex = 2;
            this.rdLongRadius.Text = "Long Radius (R = 1.5 NPS)";
            this.rdLongRadius.UseVisualStyleBackColor = true;
            this.rdLongRadius.Checked = true;
            this.rdLongRadius.CheckedChanged += new System.EventHandler(this.Inputs_Changed);
            // 
            // rdShortRadius
            // 
            this.rdShortRadius.AutoSize = true;
            this.rdShortRadius.Location = new System.Drawing.Point(200, 52);
            this.rdShortRadius.Name = "rdShortRadius";
            this.rdShortRadius.TabIndex = 3;
            this.rdShortRadius.Text = "Short Radius (R = 1.0 NPS)";
            this.rdShortRadius.UseVisualStyleBackColor = true;
            this.rdShortRadius.CheckedChanged += new System.EventHandler(this.Inputs_Changed);
            // 
            // rd90Degree
            // 
            this.rd90Degree.AutoSize = true;
            this.rd90Degree.Location = new System.Drawing.Point(12, 80);
            this.rd90Degree.Name = "rd90Degree";
            this.rd90Degree.TabIndex = 4;
            this.rd90Degree.Text = "90°";
            this.rd90Degree.UseVisualStyleBackColor = true;
            this.rd90Degree.Checked = true;
            this.rd90Degree.CheckedChanged += new System.EventHandler(this.Inputs_Changed);
            // 
            // rd45Degree
            // 
            this.rd45Degree.AutoSize = true;
            this.rd45Degree.Location = new System.Drawing.Point(200, 80);
            this.rd45Degree.Name = "rd45Degree";
            this.rd45Degree.TabIndex = 5;
            this.rd45Degree.Text = "45°";
            this.rd45Degree.UseVisualStyleBackColor = true;
            this.rd45Degree.CheckedChanged += new System.EventHandler(this.Inputs_Changed);
            // 
            // grpResults
            // 
            this.grpResults.Controls.Add(this.label2);
            this.grpResults.Controls.Add(this.lbCenterToEnd);
            this.grpResults.Controls.Add(this.label3);
            this.grpResults.Controls.Add(this.lbBendRadius);
            this.grpResults.Controls.Add(this.label4);
            this.grpResults.Controls.Add(this.lbElbowOD);
            this.grpResults.Location = new System.Drawing.Point(10, 124);
            this.grpResults.Name = "grpResults";
            this.grpResults.Size = new System.Drawing.Size(400, 100);
            this.grpResults.TabIndex = 1;
            this.grpResults.TabStop = false;
            this.grpResults.Text = "Dimensions";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 23);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "Center to end, A";
            // 
            // lbCenterToEnd
            // 
            this.lbCenterToEnd.Location = new System.Drawing.Point(200, 23);
            this.lbCenterToEnd.Name = "lbCenterToEnd";
            this.lbCenterToEnd.Size = new System.Drawing.Size(180, 13);
            this.lbCenterToEnd.TabIndex = 1;
            this.lbCenterToEnd.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 47);
            this.label3.Name = "label3";
            this.label3.TabIndex = 2;
            this.label3.Text = "Bend radius, R";
            // 
            // lbBendRadius
            // 
            this.lbBendRadius.Location = new System.Drawing.Point(200, 47);
            this.lbBendRadius.Name = "lbBendRadius";
            this.lbBendRadius.Size = new System.Drawing.Size(180, 13);
            this.lbBendRadius.TabIndex = 3;
            this.lbBendRadius.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 71);
            this.label4.Name = "label4";
            this.label4.TabIndex = 4;
            this.label4.Text = "Elbow outer diameter";
            // 
            // lbElbowOD
            // 
            this.lbElbowOD.Location = new System.Drawing.Point(200, 71);
            this.lbElbowOD.Name = "lbElbowOD";
            this.lbElbowOD.Size = new System.Drawing.Size(180, 13);
            this.lbElbowOD.TabIndex = 5;
            this.lbElbowOD.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(335, 235);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ElbowConnections
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 270);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpResults);
            this.Controls.Add(this.grpElbow);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "ElbowConnections";
            this.Text = "Elbow Connections";
            this.Load += new System.EventHandler(this.ElbowConnections_Load);
            this.grpElbow.ResumeLayout(false);
            this.grpElbow.PerformLayout();
            this.grpResults.ResumeLayout(false);
            this.grpResults.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpElbow;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cmbNPS;
        public System.Windows.Forms.RadioButton rdLongRadius;
        public System.Windows.Forms.RadioButton rdShortRadius;
        public System.Windows.Forms.RadioButton rd90Degree;
        public System.Windows.Forms.RadioButton rd45Degree;
        private System.Windows.Forms.GroupBox grpResults;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lbCenterToEnd;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lbBendRadius;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lbElbowOD;
        private System.Windows.Forms.Button btnOK;
    }
}
