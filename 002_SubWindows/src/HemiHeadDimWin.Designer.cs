namespace SubWindows
{
    partial class HemiHeadDimWin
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
            this.grbDiameter = new System.Windows.Forms.GroupBox();
            this.rdInnerDiameter = new System.Windows.Forms.RadioButton();
            this.rdOuterDiameter = new System.Windows.Forms.RadioButton();
            this.grpAttachedTo = new System.Windows.Forms.GroupBox();
            this.cmbAttachedTo = new System.Windows.Forms.ComboBox();
            this.rdTopEnd = new System.Windows.Forms.RadioButton();
            this.rdBtmEnd = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtHeadDia_L = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHeadThk_L = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbMinDesignThk_L = new System.Windows.Forms.Label();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnDetails = new System.Windows.Forms.Button();
            this.grbDiameter.SuspendLayout();
            this.grpAttachedTo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbDiameter
            // 
            this.grbDiameter.Controls.Add(this.rdInnerDiameter);
            this.grbDiameter.Controls.Add(this.rdOuterDiameter);
            this.grbDiameter.Location = new System.Drawing.Point(12, 3);
            this.grbDiameter.Name = "grbDiameter";
            this.grbDiameter.Size = new System.Drawing.Size(130, 72);
            this.grbDiameter.TabIndex = 1;
            this.grbDiameter.Text = "直径";
            // 
            // rdInnerDiameter
            // 
            this.rdInnerDiameter.Location = new System.Drawing.Point(12, 20);
            this.rdInnerDiameter.Name = "rdInnerDiameter";
            this.rdInnerDiameter.Size = new System.Drawing.Size(100, 17);
            this.rdInnerDiameter.TabIndex = 2;
            this.rdInnerDiameter.Checked = true;
            this.rdInnerDiameter.Text = "内直径";
            this.rdInnerDiameter.UseVisualStyleBackColor = true;
            this.rdInnerDiameter.CheckedChanged += new System.EventHandler(this.rdInnerDiameter_CheckedChanged);
            // 
            // rdOuterDiameter
            // 
            this.rdOuterDiameter.Location = new System.Drawing.Point(12, 44);
            this.rdOuterDiameter.Name = "rdOuterDiameter";
            this.rdOuterDiameter.Size = new System.Drawing.Size(100, 17);
            this.rdOuterDiameter.TabIndex = 3;
            this.rdOuterDiameter.Text = "外直径";
            this.rdOuterDiameter.UseVisualStyleBackColor = true;
            this.rdOuterDiameter.CheckedChanged += new System.EventHandler(this.rdInnerDiameter_CheckedChanged);
            // 
            // grpAttachedTo
            // 
            this.grpAttachedTo.Controls.Add(this.cmbAttachedTo);
            this.grpAttachedTo.Controls.Add(this.rdTopEnd);
            this.grpAttachedTo.Controls.Add(this.rdBtmEnd);
            this.grpAttachedTo.Location = new System.Drawing.Point(150, 3);
            this.grpAttachedTo.Name = "grpAttachedTo";
            this.grpAttachedTo.Size = new System.Drawing.Size(190, 72);
            this.grpAttachedTo.TabIndex = 4;
            this.grpAttachedTo.Text = "焊接到";
            // 
            // cmbAttachedTo
            // 
            this.cmbAttachedTo.Location = new System.Drawing.Point(10, 18);
            this.cmbAttachedTo.Name = "cmbAttachedTo";
            this.cmbAttachedTo.Size = new System.Drawing.Size(170, 21);
            this.cmbAttachedTo.TabIndex = 5;
            this.cmbAttachedTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAttachedTo.FormattingEnabled = true;
            this.cmbAttachedTo.SelectedIndexChanged += new System.EventHandler(this.cmbAttachedTo_SelectedIndexChanged);
            // 
            // rdTopEnd
            // 
            this.rdTopEnd.Location = new System.Drawing.Point(10, 46);
            this.rdTopEnd.Name = "rdTopEnd";
            this.rdTopEnd.Size = new System.Drawing.Size(80, 17);
            this.rdTopEnd.TabIndex = 6;
            this.rdTopEnd.Text = "上端";
            this.rdTopEnd.UseVisualStyleBackColor = true;
            // 
            // rdBtmEnd
            // 
            this.rdBtmEnd.Location = new System.Drawing.Point(95, 46);
            this.rdBtmEnd.Name = "rdBtmEnd";
            this.rdBtmEnd.Size = new System.Drawing.Size(80, 17);
            this.rdBtmEnd.TabIndex = 7;
            this.rdBtmEnd.Checked = true;
            this.rdBtmEnd.Text = "下端";
            this.rdBtmEnd.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "封头直径";
            // 
            // txtHeadDia_L
            // 
            this.txtHeadDia_L.Location = new System.Drawing.Point(180, 86);
            this.txtHeadDia_L.Name = "txtHeadDia_L";
            this.txtHeadDia_L.Size = new System.Drawing.Size(80, 20);
            this.txtHeadDia_L.TabIndex = 9;
            this.txtHeadDia_L.Text = "48";
            this.txtHeadDia_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtHeadDia_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHeadDia_L.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "封头最小厚度";
            // 
            // txtHeadThk_L
            // 
            this.txtHeadThk_L.Location = new System.Drawing.Point(180, 112);
            this.txtHeadThk_L.Name = "txtHeadThk_L";
            this.txtHeadThk_L.Size = new System.Drawing.Size(80, 20);
            this.txtHeadThk_L.TabIndex = 11;
            this.txtHeadThk_L.Text = "0.25";
            this.txtHeadThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtHeadThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHeadThk_L.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(265, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "最小";
            // 
            // lbMinDesignThk_L
            // 
            this.lbMinDesignThk_L.AutoSize = true;
            this.lbMinDesignThk_L.Location = new System.Drawing.Point(295, 115);
            this.lbMinDesignThk_L.Name = "lbMinDesignThk_L";
            this.lbMinDesignThk_L.Size = new System.Drawing.Size(60, 13);
            this.lbMinDesignThk_L.TabIndex = 13;
            this.lbMinDesignThk_L.Text = "0.0000";
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(12, 144);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(80, 23);
            this.btnPrevious.TabIndex = 14;
            this.btnPrevious.Text = "<<前面&P";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(125, 144);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "确定&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(238, 144);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(100, 23);
            this.btnDetails.TabIndex = 16;
            this.btnDetails.Text = "结果详细&D>>";
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // HemiHeadDimWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPrevious;
            this.ClientSize = new System.Drawing.Size(352, 179);
            this.Controls.Add(this.grbDiameter);
            this.Controls.Add(this.grpAttachedTo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtHeadDia_L);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtHeadThk_L);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbMinDesignThk_L);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HemiHeadDimWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "半圆封头尺寸";
            this.Load += new System.EventHandler(this.HemiHeadDimWin_Load);
            this.LocationChanged += new System.EventHandler(this.HemiHeadDimWin_LocationChanged);
            this.grpAttachedTo.ResumeLayout(false);
            this.grpAttachedTo.PerformLayout();
            this.grbDiameter.ResumeLayout(false);
            this.grbDiameter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grbDiameter;
        public System.Windows.Forms.RadioButton rdInnerDiameter;
        public System.Windows.Forms.RadioButton rdOuterDiameter;
        public System.Windows.Forms.GroupBox grpAttachedTo;
        public System.Windows.Forms.ComboBox cmbAttachedTo;
        public System.Windows.Forms.RadioButton rdTopEnd;
        public System.Windows.Forms.RadioButton rdBtmEnd;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtHeadDia_L;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtHeadThk_L;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lbMinDesignThk_L;
        public System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnDetails;
    }
}
