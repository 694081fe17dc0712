namespace SubWindows
{
    partial class CylinderResultsWin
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
            this.label1 = new System.Windows.Forms.Label();
            this.lbTr = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbTer = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbMAWP = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbMAP = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbMAEP = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbMDMT = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "tr =";
            // 
            // lbTr
            // 
            this.lbTr.AutoSize = true;
            this.lbTr.Location = new System.Drawing.Point(150, 12);
            this.lbTr.Name = "lbTr";
            this.lbTr.Size = new System.Drawing.Size(60, 13);
            this.lbTr.TabIndex = 2;
            this.lbTr.Text = "0.0000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "tre =";
            // 
            // lbTer
            // 
            this.lbTer.AutoSize = true;
            this.lbTer.Location = new System.Drawing.Point(150, 36);
            this.lbTer.Name = "lbTer";
            this.lbTer.Size = new System.Drawing.Size(60, 13);
            this.lbTer.TabIndex = 4;
            this.lbTer.Text = "0.0000";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "MAWP =";
            // 
            // lbMAWP
            // 
            this.lbMAWP.AutoSize = true;
            this.lbMAWP.Location = new System.Drawing.Point(150, 60);
            this.lbMAWP.Name = "lbMAWP";
            this.lbMAWP.Size = new System.Drawing.Size(60, 13);
            this.lbMAWP.TabIndex = 6;
            this.lbMAWP.Text = "0.0000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "MAP =";
            // 
            // lbMAP
            // 
            this.lbMAP.AutoSize = true;
            this.lbMAP.Location = new System.Drawing.Point(150, 84);
            this.lbMAP.Name = "lbMAP";
            this.lbMAP.Size = new System.Drawing.Size(60, 13);
            this.lbMAP.TabIndex = 8;
            this.lbMAP.Text = "0.0000";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "MAEP =";
            // 
            // lbMAEP
            // 
            this.lbMAEP.AutoSize = true;
            this.lbMAEP.Location = new System.Drawing.Point(150, 108);
            this.lbMAEP.Name = "lbMAEP";
            this.lbMAEP.Size = new System.Drawing.Size(60, 13);
            this.lbMAEP.TabIndex = 10;
            this.lbMAEP.Text = "0.0000";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 132);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "MDMT =";
            // 
            // lbMDMT
            // 
            this.lbMDMT.AutoSize = true;
            this.lbMDMT.Location = new System.Drawing.Point(150, 132);
            this.lbMDMT.Name = "lbMDMT";
            this.lbMDMT.Size = new System.Drawing.Size(60, 13);
            this.lbMDMT.TabIndex = 12;
            this.lbMDMT.Text = "0.0000";
            // 
            // CylinderResultsWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 164);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbTr);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbTer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbMAWP);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbMAP);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbMAEP);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbMDMT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CylinderResultsWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "结果";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lbTr;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lbTer;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lbMAWP;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lbMAP;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label lbMAEP;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label lbMDMT;
    }
}
