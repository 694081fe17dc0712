namespace SubWindows
{
    partial class EllipsoidalResults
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
            this.lbHeadTitle = new System.Windows.Forms.Label();
            this.lbSFTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbTr = new System.Windows.Forms.Label();
            this.lbSFThk = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbTer = new System.Windows.Forms.Label();
            this.lbSFTe = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbMAWP = new System.Windows.Forms.Label();
            this.lbSFMAWP = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbMAP = new System.Windows.Forms.Label();
            this.lbSFMAP = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbMAEP = new System.Windows.Forms.Label();
            this.lbSFMAEP = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbMDMT = new System.Windows.Forms.Label();
            this.lbSFMDMT = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbHeadTitle
            // 
            this.lbHeadTitle.AutoSize = true;
            this.lbHeadTitle.Location = new System.Drawing.Point(150, 8);
            this.lbHeadTitle.Name = "lbHeadTitle";
            this.lbHeadTitle.Size = new System.Drawing.Size(60, 13);
            this.lbHeadTitle.TabIndex = 1;
            this.lbHeadTitle.Text = "封头";
            // 
            // lbSFTitle
            // 
            this.lbSFTitle.AutoSize = true;
            this.lbSFTitle.Location = new System.Drawing.Point(250, 8);
            this.lbSFTitle.Name = "lbSFTitle";
            this.lbSFTitle.Size = new System.Drawing.Size(60, 13);
            this.lbSFTitle.TabIndex = 2;
            this.lbSFTitle.Text = "封头直边";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "tr =";
            // 
            // lbTr
            // 
            this.lbTr.AutoSize = true;
            this.lbTr.Location = new System.Drawing.Point(150, 30);
            this.lbTr.Name = "lbTr";
            this.lbTr.Size = new System.Drawing.Size(60, 13);
            this.lbTr.TabIndex = 4;
            this.lbTr.Text = "0.0000";
            // 
            // lbSFThk
            // 
            this.lbSFThk.AutoSize = true;
            this.lbSFThk.Location = new System.Drawing.Point(250, 30);
            this.lbSFThk.Name = "lbSFThk";
            this.lbSFThk.Size = new System.Drawing.Size(60, 13);
            this.lbSFThk.TabIndex = 5;
            this.lbSFThk.Text = "0.0000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "tre =";
            // 
            // lbTer
            // 
            this.lbTer.AutoSize = true;
            this.lbTer.Location = new System.Drawing.Point(150, 54);
            this.lbTer.Name = "lbTer";
            this.lbTer.Size = new System.Drawing.Size(60, 13);
            this.lbTer.TabIndex = 7;
            this.lbTer.Text = "0.0000";
            // 
            // lbSFTe
            // 
            this.lbSFTe.AutoSize = true;
            this.lbSFTe.Location = new System.Drawing.Point(250, 54);
            this.lbSFTe.Name = "lbSFTe";
            this.lbSFTe.Size = new System.Drawing.Size(60, 13);
            this.lbSFTe.TabIndex = 8;
            this.lbSFTe.Text = "0.0000";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "MAWP =";
            // 
            // lbMAWP
            // 
            this.lbMAWP.AutoSize = true;
            this.lbMAWP.Location = new System.Drawing.Point(150, 78);
            this.lbMAWP.Name = "lbMAWP";
            this.lbMAWP.Size = new System.Drawing.Size(60, 13);
            this.lbMAWP.TabIndex = 10;
            this.lbMAWP.Text = "0.0000";
            // 
            // lbSFMAWP
            // 
            this.lbSFMAWP.AutoSize = true;
            this.lbSFMAWP.Location = new System.Drawing.Point(250, 78);
            this.lbSFMAWP.Name = "lbSFMAWP";
            this.lbSFMAWP.Size = new System.Drawing.Size(60, 13);
            this.lbSFMAWP.TabIndex = 11;
            this.lbSFMAWP.Text = "0.0000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "MAP =";
            // 
            // lbMAP
            // 
            this.lbMAP.AutoSize = true;
            this.lbMAP.Location = new System.Drawing.Point(150, 102);
            this.lbMAP.Name = "lbMAP";
            this.lbMAP.Size = new System.Drawing.Size(60, 13);
            this.lbMAP.TabIndex = 13;
            this.lbMAP.Text = "0.0000";
            // 
            // lbSFMAP
            // 
            this.lbSFMAP.AutoSize = true;
            this.lbSFMAP.Location = new System.Drawing.Point(250, 102);
            this.lbSFMAP.Name = "lbSFMAP";
            this.lbSFMAP.Size = new System.Drawing.Size(60, 13);
            this.lbSFMAP.TabIndex = 14;
            this.lbSFMAP.Text = "0.0000";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "MAEP =";
            // 
            // lbMAEP
            // 
            this.lbMAEP.AutoSize = true;
            this.lbMAEP.Location = new System.Drawing.Point(150, 126);
            this.lbMAEP.Name = "lbMAEP";
            this.lbMAEP.Size = new System.Drawing.Size(60, 13);
            this.lbMAEP.TabIndex = 16;
            this.lbMAEP.Text = "0.0000";
            // 
            // lbSFMAEP
            // 
            this.lbSFMAEP.AutoSize = true;
            this.lbSFMAEP.Location = new System.Drawing.Point(250, 126);
            this.lbSFMAEP.Name = "lbSFMAEP";
            this.lbSFMAEP.Size = new System.Drawing.Size(60, 13);
            this.lbSFMAEP.TabIndex = 17;
            this.lbSFMAEP.Text = "0.0000";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "MDMT =";
            // 
            // lbMDMT
            // 
            this.lbMDMT.AutoSize = true;
            this.lbMDMT.Location = new System.Drawing.Point(150, 150);
            this.lbMDMT.Name = "lbMDMT";
            this.lbMDMT.Size = new System.Drawing.Size(60, 13);
            this.lbMDMT.TabIndex = 19;
            this.lbMDMT.Text = "0.0000";
            // 
            // lbSFMDMT
            // 
            this.lbSFMDMT.AutoSize = true;
            this.lbSFMDMT.Location = new System.Drawing.Point(250, 150);
            this.lbSFMDMT.Name = "lbSFMDMT";
            this.lbSFMDMT.Size = new System.Drawing.Size(60, 13);
            this.lbSFMDMT.TabIndex = 20;
            this.lbSFMDMT.Text = "0.0000";
            // 
            // EllipsoidalResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 182);
            this.Controls.Add(this.lbHeadTitle);
            this.Controls.Add(this.lbSFTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbTr);
            this.Controls.Add(this.lbSFThk);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbTer);
            this.Controls.Add(this.lbSFTe);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbMAWP);
            this.Controls.Add(this.lbSFMAWP);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbMAP);
            this.Controls.Add(this.lbSFMAP);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbMAEP);
            this.Controls.Add(this.lbSFMAEP);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbMDMT);
            this.Controls.Add(this.lbSFMDMT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EllipsoidalResults";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "结果";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbHeadTitle;
        private System.Windows.Forms.Label lbSFTitle;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lbTr;
        public System.Windows.Forms.Label lbSFThk;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lbTer;
        public System.Windows.Forms.Label lbSFTe;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lbMAWP;
        public System.Windows.Forms.Label lbSFMAWP;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lbMAP;
        public System.Windows.Forms.Label lbSFMAP;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label lbMAEP;
        public System.Windows.Forms.Label lbSFMAEP;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label lbMDMT;
        public System.Windows.Forms.Label lbSFMDMT;
    }
}
