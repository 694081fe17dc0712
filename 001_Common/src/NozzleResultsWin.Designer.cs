namespace Common
{
    partial class NozzleResultsWin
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
            this.lbGovCondition = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbAa = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbAr = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbReMAWP = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbtrn = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "控制条件=";
            // 
            // lbGovCondition
            // 
            this.lbGovCondition.Location = new System.Drawing.Point(150, 12);
            this.lbGovCondition.Name = "lbGovCondition";
            this.lbGovCondition.Size = new System.Drawing.Size(100, 13);
            this.lbGovCondition.TabIndex = 1;
            this.lbGovCondition.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 37);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Area available Aa=";
            // 
            // lbAa
            // 
            this.lbAa.Location = new System.Drawing.Point(150, 37);
            this.lbAa.Name = "lbAa";
            this.lbAa.Size = new System.Drawing.Size(100, 13);
            this.lbAa.TabIndex = 3;
            this.lbAa.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 62);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Area required Ar=";
            // 
            // lbAr
            // 
            this.lbAr.Location = new System.Drawing.Point(150, 62);
            this.lbAr.Name = "lbAr";
            this.lbAr.Size = new System.Drawing.Size(100, 13);
            this.lbAr.TabIndex = 5;
            this.lbAr.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 87);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "MAWP 根据补强";
            // 
            // lbReMAWP
            // 
            this.lbReMAWP.Location = new System.Drawing.Point(150, 87);
            this.lbReMAWP.Name = "lbReMAWP";
            this.lbReMAWP.Size = new System.Drawing.Size(100, 13);
            this.lbReMAWP.TabIndex = 7;
            this.lbReMAWP.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 112);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "trn=";
            // 
            // lbtrn
            // 
            this.lbtrn.Location = new System.Drawing.Point(150, 112);
            this.lbtrn.Name = "lbtrn";
            this.lbtrn.Size = new System.Drawing.Size(100, 13);
            this.lbtrn.TabIndex = 9;
            this.lbtrn.Text = "";
            // 
            // NozzleResultsWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 150);
            this.Controls.Add(this.lbtrn);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbReMAWP);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbAr);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbAa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbGovCondition);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.ShowIcon = false;
            this.ControlBox = false;
            this.Name = "NozzleResultsWin";
            this.Text = "Nozzle Results";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lbGovCondition;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lbAa;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lbAr;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lbReMAWP;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label lbtrn;
    }
}
