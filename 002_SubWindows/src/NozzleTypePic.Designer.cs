namespace SubWindows
{
    partial class NozzleTypePic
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
            this.bxNozzlePic = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.bxNozzlePic)).BeginInit();
            this.SuspendLayout();
            // 
            // bxNozzlePic
            // 
            this.bxNozzlePic.Location = new System.Drawing.Point(5, 5);
            this.bxNozzlePic.Name = "bxNozzlePic";
            this.bxNozzlePic.Size = new System.Drawing.Size(320, 320);
            this.bxNozzlePic.TabIndex = 0;
            this.bxNozzlePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bxNozzlePic.BackColor = System.Drawing.Color.White;
            // 
            // NozzleTypePic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 330);
            this.Controls.Add(this.bxNozzlePic);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.ShowIcon = false;
            this.Name = "NozzleTypePic";
            this.Text = "接管";
            ((System.ComponentModel.ISupportInitialize)(this.bxNozzlePic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.PictureBox bxNozzlePic;
    }
}
