namespace SubWindows
{
    partial class FlangeDimensionLookUpWin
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
            this.grpClass = new System.Windows.Forms.GroupBox();
            this.rdClass150 = new System.Windows.Forms.RadioButton();
            this.rdClass300 = new System.Windows.Forms.RadioButton();
            this.rdClass400 = new System.Windows.Forms.RadioButton();
            this.rdClass600 = new System.Windows.Forms.RadioButton();
            this.rdClass900 = new System.Windows.Forms.RadioButton();
            this.rdClass1500 = new System.Windows.Forms.RadioButton();
            this.rdClass2500 = new System.Windows.Forms.RadioButton();
            this.dgvFlanges = new System.Windows.Forms.DataGridView();
            this.lbNote = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFlanges)).BeginInit();
            this.SuspendLayout();
            // 
            // grpClass
            // 
            this.grpClass.Controls.Add(this.rdClass150);
            this.grpClass.Controls.Add(this.rdClass300);
            this.grpClass.Controls.Add(this.rdClass400);
            this.grpClass.Controls.Add(this.rdClass600);
            this.grpClass.Controls.Add(this.rdClass900);
            this.grpClass.Controls.Add(this.rdClass1500);
            this.grpClass.Controls.Add(this.rdClass2500);
            this.grpClass.Location = new System.Drawing.Point(10, 8);
            this.grpClass.Name = "grpClass";
            this.grpClass.Size = new System.Drawing.Size(700, 50);
            this.grpClass.TabIndex = 0;
            this.grpClass.TabStop = false;
            this.grpClass.Text = "法兰级别";
            // 
            // rdClass150
            // 
            this.rdClass150.AutoSize = true;
            this.rdClass150.Location = new System.Drawing.Point(12, 20);
            this.rdClass150.Name = "rdClass150";
            this.rdClass150.TabIndex = 0;
            this.rdClass150.Text = "Class 150";
            this.rdClass150.UseVisualStyleBackColor = true;
            this.rdClass150.Checked = true;
            this.rdClass150.CheckedChanged += new System.EventHandler(this.rdClass_CheckedChanged);
            // 
            // rdClass300
            // 
            this.rdClass300.AutoSize = true;
            this.rdClass300.Location = new System.Drawing.Point(107, 20);
            this.rdClass300.Name = "rdClass300";
            this.rdClass300.TabIndex = 1;
            this.rdClass300.Text = "Class 300";
            this.rdClass300.UseVisualStyleBackColor = true;
            this.rdClass300.CheckedChanged += new System.EventHandler(this.rdClass_CheckedChanged);
            // 
            // rdClass400
            // 
            this.rdClass400.AutoSize = true;
            this.rdClass400.Location = new System.Drawing.Point(202, 20);
            this.rdClass400.Name = "rdClass400";
            this.rdClass400.TabIndex = 2;
            this.rdClass400.Text = "Class 400";
            this.rdClass400.UseVisualStyleBackColor = true;
            this.rdClass400.CheckedChanged += new System.EventHandler(this.rdClass_CheckedChanged);
            // 
            // rdClass600
            // 
            this.rdClass600.AutoSize = true;
            this.rdClass600.Location = new System.Drawing.Point(297, 20);
            this.rdClass600.Name = "rdClass600";
            this.rdClass600.TabIndex = 3;
            this.rdClass600.Text = "Class 600";
            this.rdClass600.UseVisualStyleBackColor = true;
            this.rdClass600.CheckedChanged += new System.EventHandler(this.rdClass_CheckedChanged);
            // 
            // rdClass900
            // 
            this.rdClass900.AutoSize = true;
            this.rdClass900.Location = new System.Drawing.Point(392, 20);
            this.rdClass900.Name = "rdClass900";
            this.rdClass900.TabIndex = 4;
            this.rdClass900.Text = "Class 900";
            this.rdClass900.UseVisualStyleBackColor = true;
            this.rdClass900.CheckedChanged += new System.EventHandler(this.rdClass_CheckedChanged);
            // 
            // rdClass1500
            // 
            this.rdClass1500.AutoSize = true;
            this.rdClass1500.Location = new System.Drawing.Point(487, 20);
            this.rdClass1500.Name = "rdClass1500";
            this.rdClass1500.TabIndex = 5;
            this.rdClass1500.Text = "Class 1500";
            this.rdClass1500.UseVisualStyleBackColor = true;
            this.rdClass1500.CheckedChanged += new System.EventHandler(this.rdClass_CheckedChanged);
            // 
            // rdClass2500
            // 
            this.rdClass2500.AutoSize = true;
            this.rdClass2500.Location = new System.Drawing.Point(582, 20);
            this.rdClass2500.Name = "rdClass2500";
            this.rdClass2500.TabIndex = 6;
            this.rdClass2500.Text = "Class 2500";
            this.rdClass2500.UseVisualStyleBackColor = true;
            this.rdClass2500.CheckedChanged += new System.EventHandler(this.rdClass_CheckedChanged);
            // 
            // dgvFlanges
            // 
            this.dgvFlanges.Location = new System.Drawing.Point(10, 64);
            this.dgvFlanges.Name = "dgvFlanges";
            this.dgvFlanges.Size = new System.Drawing.Size(700, 310);
            this.dgvFlanges.TabIndex = 1;
            this.dgvFlanges.AllowUserToAddRows = false;
            this.dgvFlanges.AllowUserToDeleteRows = false;
            this.dgvFlanges.ReadOnly = true;
            this.dgvFlanges.RowHeadersVisible = false;
            this.dgvFlanges.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFlanges.MultiSelect = false;
            this.dgvFlanges.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvFlanges.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFlanges_CellDoubleClick);
            // 
            // lbNote
            // 
            this.lbNote.AutoSize = true;
            this.lbNote.Location = new System.Drawing.Point(10, 388);
            this.lbNote.Name = "lbNote";
            this.lbNote.TabIndex = 2;
            this.lbNote.Text = "Dimensions in inches; they are converted to the model units when used.";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(554, 384);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(635, 384);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FlangeDimensionLookUpWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 420);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbNote);
            this.Controls.Add(this.dgvFlanges);
            this.Controls.Add(this.grpClass);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FlangeDimensionLookUpWin";
            this.Text = "查找 ASME B16.5/16.47 尺寸";
            this.Load += new System.EventHandler(this.FlangeDimensionLookUpWin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFlanges)).EndInit();
            this.grpClass.ResumeLayout(false);
            this.grpClass.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpClass;
        private System.Windows.Forms.RadioButton rdClass150;
        private System.Windows.Forms.RadioButton rdClass300;
        private System.Windows.Forms.RadioButton rdClass400;
        private System.Windows.Forms.RadioButton rdClass600;
        private System.Windows.Forms.RadioButton rdClass900;
        private System.Windows.Forms.RadioButton rdClass1500;
        private System.Windows.Forms.RadioButton rdClass2500;
        private System.Windows.Forms.DataGridView dgvFlanges;
        private System.Windows.Forms.Label lbNote;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
