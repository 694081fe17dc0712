namespace SubWindows
{
    partial class ASMEGasketDetailsWin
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
            this.dgvASMEGaskets = new System.Windows.Forms.DataGridView();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvASMEGaskets)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvASMEGaskets
            // 
            this.dgvASMEGaskets.Location = new System.Drawing.Point(10, 10);
            this.dgvASMEGaskets.Name = "dgvASMEGaskets";
            this.dgvASMEGaskets.Size = new System.Drawing.Size(740, 410);
            this.dgvASMEGaskets.TabIndex = 0;
            this.dgvASMEGaskets.AllowUserToAddRows = false;
            this.dgvASMEGaskets.AllowUserToDeleteRows = false;
            this.dgvASMEGaskets.ReadOnly = true;
            this.dgvASMEGaskets.RowHeadersVisible = false;
            this.dgvASMEGaskets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvASMEGaskets.MultiSelect = false;
            this.dgvASMEGaskets.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvASMEGaskets.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvASMEGaskets_CellDoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(594, 434);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(675, 434);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ASMEGasketDetailsWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 470);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgvASMEGaskets);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "ASMEGasketDetailsWin";
            this.Text = "ASME 垫圈细节";
            this.Load += new System.EventHandler(this.ASMEGasketDetailsWin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvASMEGaskets)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvASMEGaskets;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
