namespace SubWindows
{
    partial class BoltLookUpWin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BoltLookUpWin));
            this.boltsDataGridView = new System.Windows.Forms.DataGridView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.boltsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // boltsDataGridView
            // 
            this.boltsDataGridView.AllowUserToAddRows = false;
            this.boltsDataGridView.AllowUserToDeleteRows = false;
            this.boltsDataGridView.AllowUserToResizeColumns = false;
            this.boltsDataGridView.AllowUserToResizeRows = false;
            this.boltsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.boltsDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.boltsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.boltsDataGridView.Location = new System.Drawing.Point(12, 12);
            this.boltsDataGridView.MultiSelect = false;
            this.boltsDataGridView.Name = "boltsDataGridView";
            this.boltsDataGridView.ReadOnly = true;
            this.boltsDataGridView.RowHeadersVisible = false;
            this.boltsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.boltsDataGridView.Size = new System.Drawing.Size(681, 370);
            this.boltsDataGridView.TabIndex = 0;
            this.boltsDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.boltsDataGridView_CellClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(217, 393);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(413, 393);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // BoltLookUpWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(705, 423);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.boltsDataGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BoltLookUpWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bolt Look-Up Series 8";
            this.Load += new System.EventHandler(this.BoltLookUpWin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.boltsDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView boltsDataGridView;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
    }
}
