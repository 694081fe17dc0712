namespace SubWindows
{
    partial class DisplayStructureResultsWin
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
            this.lbResults = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbResults
            // 
            this.lbResults.Location = new System.Drawing.Point(12, 12);
            this.lbResults.Name = "lbResults";
            this.lbResults.Size = new System.Drawing.Size(300, 160);
            this.lbResults.TabIndex = 1;
            this.lbResults.Text = "";
            // 
            // DisplayStructureResultsWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 190);
            this.Controls.Add(this.lbResults);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DisplayStructureResultsWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "结果";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Label lbResults;
    }
}
