namespace SubWindows
{
    partial class ManwaysWin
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
            this.label1 = new System.Windows.Forms.Label();
            this.lstManways = new System.Windows.Forms.ListBox();
            this.grpManway = new System.Windows.Forms.GroupBox();
            this.lbThickness_L = new System.Windows.Forms.Label();
            this.txtThickness_L = new System.Windows.Forms.TextBox();
            this.lbUnitThickness = new System.Windows.Forms.Label();
            this.lbNeckLength_L = new System.Windows.Forms.Label();
            this.txtNeckLength_L = new System.Windows.Forms.TextBox();
            this.lbUnitNeckLength = new System.Windows.Forms.Label();
            this.lbDensity = new System.Windows.Forms.Label();
            this.txtDensity = new System.Windows.Forms.TextBox();
            this.lbUnitDensity = new System.Windows.Forms.Label();
            this.lbLongODCaption = new System.Windows.Forms.Label();
            this.lbLongOD = new System.Windows.Forms.Label();
            this.lbShortODCaption = new System.Windows.Forms.Label();
            this.lbShortOD = new System.Windows.Forms.Label();
            this.lbWeightCaption = new System.Windows.Forms.Label();
            this.lbWeight = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpManway.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Opening (inside, short x long)";
            // 
            // lstManways
            // 
            this.lstManways.Location = new System.Drawing.Point(12, 28);
            this.lstManways.Name = "lstManways";
            this.lstManways.Size = new System.Drawing.Size(170, 240);
            this.lstManways.TabIndex = 1;
            this.lstManways.SelectedIndexChanged += new System.EventHandler(this.Inputs_Changed);
            this.lstManways.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstManways_MouseDoubleClick);
            // 
            // grpManway
            // 
            this.grpManway.Controls.Add(this.lbThickness_L);
            this.grpManway.Controls.Add(this.txtThickness_L);
            this.grpManway.Controls.Add(this.lbUnitThickness);
            this.grpManway.Controls.Add(this.lbNeckLength_L);
            this.grpManway.Controls.Add(this.txtNeckLength_L);
            this.grpManway.Controls.Add(this.lbUnitNeckLength);
            this.grpManway.Controls.Add(this.lbDensity);
            this.grpManway.Controls.Add(this.txtDensity);
            this.grpManway.Controls.Add(this.lbUnitDensity);
            this.grpManway.Controls.Add(this.lbLongODCaption);
            this.grpManway.Controls.Add(this.lbLongOD);
            this.grpManway.Controls.Add(this.lbShortODCaption);
            this.grpManway.Controls.Add(this.lbShortOD);
            this.grpManway.Controls.Add(this.lbWeightCaption);
            this.grpManway.Controls.Add(this.lbWeight);
            this.grpManway.Location = new System.Drawing.Point(195, 22);
            this.grpManway.Name = "grpManway";
            this.grpManway.Size = new System.Drawing.Size(255, 246);
            this.grpManway.TabIndex = 2;
            this.grpManway.TabStop = false;
            this.grpManway.Text = "细节";
            // 
            // lbThickness_L
            // 
            this.lbThickness_L.AutoSize = true;
            this.lbThickness_L.Location = new System.Drawing.Point(10, 25);
            this.lbThickness_L.Name = "lbThickness_L";
            this.lbThickness_L.TabIndex = 0;
            this.lbThickness_L.Text = "名义厚度";
            // 
            // txtThickness_L
            // 
            this.txtThickness_L.Location = new System.Drawing.Point(120, 22);
            this.txtThickness_L.Name = "txtThickness_L";
            this.txtThickness_L.Size = new System.Drawing.Size(70, 20);
            this.txtThickness_L.TabIndex = 1;
            this.txtThickness_L.Text = "0.75";
            this.txtThickness_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtThickness_L.Leave += new System.EventHandler(this.Inputs_Changed);
            // 
            // lbUnitThickness
            // 
            this.lbUnitThickness.AutoSize = true;
            this.lbUnitThickness.Location = new System.Drawing.Point(195, 25);
            this.lbUnitThickness.Name = "lbUnitThickness";
            this.lbUnitThickness.TabIndex = 2;
            this.lbUnitThickness.Text = "in";
            // 
            // lbNeckLength_L
            // 
            this.lbNeckLength_L.AutoSize = true;
            this.lbNeckLength_L.Location = new System.Drawing.Point(10, 51);
            this.lbNeckLength_L.Name = "lbNeckLength_L";
            this.lbNeckLength_L.TabIndex = 3;
            this.lbNeckLength_L.Text = "Neck Length";
            // 
            // txtNeckLength_L
            // 
            this.txtNeckLength_L.Location = new System.Drawing.Point(120, 48);
            this.txtNeckLength_L.Name = "txtNeckLength_L";
            this.txtNeckLength_L.Size = new System.Drawing.Size(70, 20);
            this.txtNeckLength_L.TabIndex = 4;
            this.txtNeckLength_L.Text = "6";
            this.txtNeckLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtNeckLength_L.Leave += new System.EventHandler(this.Inputs_Changed);
            // 
            // lbUnitNeckLength
            // 
            this.lbUnitNeckLength.AutoSize = true;
            this.lbUnitNeckLength.Location = new System.Drawing.Point(195, 51);
            this.lbUnitNeckLength.Name = "lbUnitNeckLength";
            this.lbUnitNeckLength.TabIndex = 5;
            this.lbUnitNeckLength.Text = "in";
            // 
            // lbDensity
            // 
            this.lbDensity.AutoSize = true;
            this.lbDensity.Location = new System.Drawing.Point(10, 77);
            this.lbDensity.Name = "lbDensity";
            this.lbDensity.TabIndex = 6;
            this.lbDensity.Text = "密度";
            // 
            // txtDensity
            // 
            this.txtDensity.Location = new System.Drawing.Point(120, 74);
            this.txtDensity.Name = "txtDensity";
            this.txtDensity.Size = new System.Drawing.Size(70, 20);
            this.txtDensity.TabIndex = 7;
            this.txtDensity.Text = "0.2836";
            this.txtDensity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtDensity.Leave += new System.EventHandler(this.Inputs_Changed);
            // 
            // lbUnitDensity
            // 
            this.lbUnitDensity.AutoSize = true;
            this.lbUnitDensity.Location = new System.Drawing.Point(195, 77);
            this.lbUnitDensity.Name = "lbUnitDensity";
            this.lbUnitDensity.TabIndex = 8;
            this.lbUnitDensity.Text = "lb/in³";
            // 
            // lbLongODCaption
            // 
            this.lbLongODCaption.AutoSize = true;
            this.lbLongODCaption.Location = new System.Drawing.Point(10, 110);
            this.lbLongODCaption.Name = "lbLongODCaption";
            this.lbLongODCaption.TabIndex = 9;
            this.lbLongODCaption.Text = "Long Outer Diameter";
            // 
            // lbLongOD
            // 
            this.lbLongOD.Location = new System.Drawing.Point(120, 110);
            this.lbLongOD.Name = "lbLongOD";
            this.lbLongOD.Size = new System.Drawing.Size(125, 13);
            this.lbLongOD.TabIndex = 10;
            this.lbLongOD.Text = "";
            // 
            // lbShortODCaption
            // 
            this.lbShortODCaption.AutoSize = true;
            this.lbShortODCaption.Location = new System.Drawing.Point(10, 134);
            this.lbShortODCaption.Name = "lbShortODCaption";
            this.lbShortODCaption.TabIndex = 11;
            this.lbShortODCaption.Text = "Short Outer Diameter";
            // 
            // lbShortOD
            // 
            this.lbShortOD.Location = new System.Drawing.Point(120, 134);
            this.lbShortOD.Name = "lbShortOD";
            this.lbShortOD.Size = new System.Drawing.Size(125, 13);
            this.lbShortOD.TabIndex = 12;
            this.lbShortOD.Text = "";
            // 
            // lbWeightCaption
            // 
            this.lbWeightCaption.AutoSize = true;
            this.lbWeightCaption.Location = new System.Drawing.Point(10, 158);
            this.lbWeightCaption.Name = "lbWeightCaption";
            this.lbWeightCaption.TabIndex = 13;
            this.lbWeightCaption.Text = "重量";
            // 
            // lbWeight
            // 
            this.lbWeight.Location = new System.Drawing.Point(120, 158);
            this.lbWeight.Name = "lbWeight";
            this.lbWeight.Size = new System.Drawing.Size(125, 13);
            this.lbWeight.TabIndex = 14;
            this.lbWeight.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(294, 292);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(375, 292);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ManwaysWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 330);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpManway);
            this.Controls.Add(this.lstManways);
            this.Controls.Add(this.label1);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "ManwaysWin";
            this.Text = "人孔";
            this.Load += new System.EventHandler(this.ManwaysWin_Load);
            this.grpManway.ResumeLayout(false);
            this.grpManway.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ListBox lstManways;
        private System.Windows.Forms.GroupBox grpManway;
        private System.Windows.Forms.Label lbThickness_L;
        public System.Windows.Forms.TextBox txtThickness_L;
        private System.Windows.Forms.Label lbUnitThickness;
        private System.Windows.Forms.Label lbNeckLength_L;
        public System.Windows.Forms.TextBox txtNeckLength_L;
        private System.Windows.Forms.Label lbUnitNeckLength;
        private System.Windows.Forms.Label lbDensity;
        public System.Windows.Forms.TextBox txtDensity;
        private System.Windows.Forms.Label lbUnitDensity;
        private System.Windows.Forms.Label lbLongODCaption;
        public System.Windows.Forms.Label lbLongOD;
        private System.Windows.Forms.Label lbShortODCaption;
        public System.Windows.Forms.Label lbShortOD;
        private System.Windows.Forms.Label lbWeightCaption;
        public System.Windows.Forms.Label lbWeight;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
