namespace Common
{
    partial class DisplayResultsWin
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbMAWP = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbMAP = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbMAEP = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbThkRequired = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbAreaRequired = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbBoltArea = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbOperatingLoad = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbSeatingLoad = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbIndexJ = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lbMAWP);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lbMAP);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lbMAEP);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lbThkRequired);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lbAreaRequired);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lbBoltArea);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.lbOperatingLoad);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.lbSeatingLoad);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.lbIndexJ);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 214);
            this.panel1.TabIndex = 1;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "MAWP =";
            // 
            // lbMAWP
            // 
            this.lbMAWP.AutoSize = true;
            this.lbMAWP.Location = new System.Drawing.Point(150, 10);
            this.lbMAWP.Name = "lbMAWP";
            this.lbMAWP.Size = new System.Drawing.Size(60, 13);
            this.lbMAWP.TabIndex = 3;
            this.lbMAWP.Text = "0.0000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "MAP =";
            // 
            // lbMAP
            // 
            this.lbMAP.AutoSize = true;
            this.lbMAP.Location = new System.Drawing.Point(150, 32);
            this.lbMAP.Name = "lbMAP";
            this.lbMAP.Size = new System.Drawing.Size(60, 13);
            this.lbMAP.TabIndex = 5;
            this.lbMAP.Text = "0.0000";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "MAEP =";
            // 
            // lbMAEP
            // 
            this.lbMAEP.AutoSize = true;
            this.lbMAEP.Location = new System.Drawing.Point(150, 54);
            this.lbMAEP.Name = "lbMAEP";
            this.lbMAEP.Size = new System.Drawing.Size(60, 13);
            this.lbMAEP.TabIndex = 7;
            this.lbMAEP.Text = "0.0000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "t required =";
            // 
            // lbThkRequired
            // 
            this.lbThkRequired.AutoSize = true;
            this.lbThkRequired.Location = new System.Drawing.Point(150, 76);
            this.lbThkRequired.Name = "lbThkRequired";
            this.lbThkRequired.Size = new System.Drawing.Size(60, 13);
            this.lbThkRequired.TabIndex = 9;
            this.lbThkRequired.Text = "0.0000";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Am =";
            // 
            // lbAreaRequired
            // 
            this.lbAreaRequired.AutoSize = true;
            this.lbAreaRequired.Location = new System.Drawing.Point(150, 98);
            this.lbAreaRequired.Name = "lbAreaRequired";
            this.lbAreaRequired.Size = new System.Drawing.Size(60, 13);
            this.lbAreaRequired.TabIndex = 11;
            this.lbAreaRequired.Text = "0.0000";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 120);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Ab =";
            // 
            // lbBoltArea
            // 
            this.lbBoltArea.AutoSize = true;
            this.lbBoltArea.Location = new System.Drawing.Point(150, 120);
            this.lbBoltArea.Name = "lbBoltArea";
            this.lbBoltArea.Size = new System.Drawing.Size(60, 13);
            this.lbBoltArea.TabIndex = 13;
            this.lbBoltArea.Text = "0.0000";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 142);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Wm1 =";
            // 
            // lbOperatingLoad
            // 
            this.lbOperatingLoad.AutoSize = true;
            this.lbOperatingLoad.Location = new System.Drawing.Point(150, 142);
            this.lbOperatingLoad.Name = "lbOperatingLoad";
            this.lbOperatingLoad.Size = new System.Drawing.Size(60, 13);
            this.lbOperatingLoad.TabIndex = 15;
            this.lbOperatingLoad.Text = "0.0000";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 164);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Wm2 =";
            // 
            // lbSeatingLoad
            // 
            this.lbSeatingLoad.AutoSize = true;
            this.lbSeatingLoad.Location = new System.Drawing.Point(150, 164);
            this.lbSeatingLoad.Name = "lbSeatingLoad";
            this.lbSeatingLoad.Size = new System.Drawing.Size(60, 13);
            this.lbSeatingLoad.TabIndex = 17;
            this.lbSeatingLoad.Text = "0.0000";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 186);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "J =";
            // 
            // lbIndexJ
            // 
            this.lbIndexJ.AutoSize = true;
            this.lbIndexJ.Location = new System.Drawing.Point(150, 186);
            this.lbIndexJ.Name = "lbIndexJ";
            this.lbIndexJ.Size = new System.Drawing.Size(60, 13);
            this.lbIndexJ.TabIndex = 19;
            this.lbIndexJ.Text = "0.0000";
            // 
            // DisplayResultsWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 214);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DisplayResultsWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "结果";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lbMAWP;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lbMAP;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lbMAEP;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lbThkRequired;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label lbAreaRequired;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label lbBoltArea;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label lbOperatingLoad;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label lbSeatingLoad;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label lbIndexJ;
    }
}
