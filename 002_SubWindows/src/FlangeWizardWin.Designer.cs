namespace SubWindows
{
    partial class FlangeWizardWin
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
            this.lbShellID = new System.Windows.Forms.Label();
            this.txtShellID_L = new System.Windows.Forms.TextBox();
            this.lbHubThk = new System.Windows.Forms.Label();
            this.txtHubThk_L = new System.Windows.Forms.TextBox();
            this.lbBoltType = new System.Windows.Forms.Label();
            this.cmbBoltType = new System.Windows.Forms.ComboBox();
            this.dgvLayouts = new System.Windows.Forms.DataGridView();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLayouts)).BeginInit();
            this.SuspendLayout();
            // 
            // lbNote
            // 
            this.lbNote.AutoSize = true;
            this.lbNote.Location = new System.Drawing.Point(10, 10);
            this.lbNote.Name = "lbNote";
            this.lbNote.TabIndex = 0;
            this.lbNote.Text = "法兰向导将根据激活法兰向导时可用的壳直径找到优化的法兰几何形状";
            // 
            // lbShellID
            // 
            this.lbShellID.AutoSize = true;
            this.lbShellID.Location = new System.Drawing.Point(10, 48);
            this.lbShellID.Name = "lbShellID";
            this.lbShellID.TabIndex = 1;
            this.lbShellID.Text = "外壳内径";
            // 
            // txtShellID_L
            // 
            this.txtShellID_L.Location = new System.Drawing.Point(110, 45);
            this.txtShellID_L.Name = "txtShellID_L";
            this.txtShellID_L.Size = new System.Drawing.Size(90, 20);
            this.txtShellID_L.TabIndex = 2;
            this.txtShellID_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtShellID_L.Leave += new System.EventHandler(this.Inputs_Changed);
            // 
            // lbHubThk
            // 
            this.lbHubThk.AutoSize = true;
            this.lbHubThk.Location = new System.Drawing.Point(220, 48);
            this.lbHubThk.Name = "lbHubThk";
            this.lbHubThk.TabIndex = 3;
            this.lbHubThk.Text = "Hub Thickness, t1";
            // 
            // txtHubThk_L
            // 
            this.txtHubThk_L.Location = new System.Drawing.Point(330, 45);
            this.txtHubThk_L.Name = "txtHubThk_L";
            this.txtHubThk_L.Size = new System.Drawing.Size(70, 20);
            this.txtHubThk_L.TabIndex = 4;
            this.txtHubThk_L.Text = "0";
            this.txtHubThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtHubThk_L.Leave += new System.EventHandler(this.Inputs_Changed);
            // 
            // lbBoltType
            // 
            this.lbBoltType.AutoSize = true;
            this.lbBoltType.Location = new System.Drawing.Point(420, 48);
            this.lbBoltType.Name = "lbBoltType";
            this.lbBoltType.TabIndex = 5;
            this.lbBoltType.Text = "螺栓类型";
            // 
            // cmbBoltType
            // 
            this.cmbBoltType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoltType.FormattingEnabled = true;
            this.cmbBoltType.Items.AddRange(new object[] {
            "Series 8",
            "Coarse",
            "Metric Bolt"});
            this.cmbBoltType.Location = new System.Drawing.Point(490, 45);
            this.cmbBoltType.Name = "cmbBoltType";
            this.cmbBoltType.Size = new System.Drawing.Size(140, 21);
            this.cmbBoltType.TabIndex = 6;
            this.cmbBoltType.SelectedIndexChanged += new System.EventHandler(this.Inputs_Changed);
            // 
            // dgvLayouts
            // 
            this.dgvLayouts.Location = new System.Drawing.Point(10, 76);
            this.dgvLayouts.Name = "dgvLayouts";
            this.dgvLayouts.Size = new System.Drawing.Size(620, 300);
            this.dgvLayouts.TabIndex = 7;
            this.dgvLayouts.AllowUserToAddRows = false;
            this.dgvLayouts.AllowUserToDeleteRows = false;
            this.dgvLayouts.ReadOnly = true;
            this.dgvLayouts.RowHeadersVisible = false;
            this.dgvLayouts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLayouts.MultiSelect = false;
            this.dgvLayouts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvLayouts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLayouts_CellDoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(474, 392);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(555, 392);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FlangeWizardWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 430);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgvLayouts);
            this.Controls.Add(this.cmbBoltType);
            this.Controls.Add(this.lbBoltType);
            this.Controls.Add(this.txtHubThk_L);
            this.Controls.Add(this.lbHubThk);
            this.Controls.Add(this.txtShellID_L);
            this.Controls.Add(this.lbShellID);
            this.Controls.Add(this.lbNote);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FlangeWizardWin";
            this.Text = "法兰向导";
            this.Load += new System.EventHandler(this.FlangeWizardWin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLayouts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbNote;
        private System.Windows.Forms.Label lbShellID;
        private System.Windows.Forms.TextBox txtShellID_L;
        private System.Windows.Forms.Label lbHubThk;
        private System.Windows.Forms.TextBox txtHubThk_L;
        private System.Windows.Forms.Label lbBoltType;
        private System.Windows.Forms.ComboBox cmbBoltType;
        private System.Windows.Forms.DataGridView dgvLayouts;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
