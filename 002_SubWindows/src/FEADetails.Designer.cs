namespace SubWindows
{
    partial class FEADetails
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
            this.lbNote = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbNote
            // 
            this.lbNote.Location = new System.Drawing.Point(12, 12);
            this.lbNote.Name = "lbNote";
            this.lbNote.Size = new System.Drawing.Size(445, 200);
            this.lbNote.TabIndex = 0;
            this.lbNote.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(382, 225);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FEADetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 260);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbNote);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FEADetails";
            this.Text = "Local FEA";
            this.Load += new System.EventHandler(this.FEADetails_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbNote;
        private System.Windows.Forms.Button btnOK;
    }
}
