namespace SubWindows
{
    partial class PipeCapDimWin
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PipeCapDimWin));
            this.btnDetails = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.chUsingTableI10 = new System.Windows.Forms.CheckBox();
            this.txtCapNPS_L = new System.Windows.Forms.TextBox();
            this.txtCapOverallLength_L = new System.Windows.Forms.TextBox();
            this.txtHeadThk_L = new System.Windows.Forms.TextBox();
            this.txtHeadDia_L = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbInternalP = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdOuterDiameter = new System.Windows.Forms.RadioButton();
            this.rdInnerDiameter = new System.Windows.Forms.RadioButton();
            this.btnSelectPipeCap = new System.Windows.Forms.Button();
            this.label3_L = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdBtmEnd = new System.Windows.Forms.RadioButton();
            this.rdTopEnd = new System.Windows.Forms.RadioButton();
            this.cmbAttachedTo = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label6_L = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbMinDesignThk_L = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(252, 298);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(87, 20);
            this.btnDetails.TabIndex = 50;
            this.btnDetails.Text = "结果详细&D>>";
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 296);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(340, 22);
            this.statusStrip1.TabIndex = 49;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(195, 261);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrevious.Location = new System.Drawing.Point(63, 261);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(80, 23);
            this.btnPrevious.TabIndex = 3;
            this.btnPrevious.Text = "<<前面&P";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // chUsingTableI10
            // 
            this.chUsingTableI10.AutoSize = true;
            this.chUsingTableI10.Location = new System.Drawing.Point(42, 199);
            this.chUsingTableI10.Name = "chUsingTableI10";
            this.chUsingTableI10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chUsingTableI10.Size = new System.Drawing.Size(135, 17);
            this.chUsingTableI10.TabIndex = 46;
            this.chUsingTableI10.Text = "自动查找表I-10覆盖E";
            this.chUsingTableI10.UseVisualStyleBackColor = true;
            this.chUsingTableI10.CheckedChanged += new System.EventHandler(this.chUsingTableI10_CheckedChanged);
            // 
            // txtCapNPS_L
            // 
            this.txtCapNPS_L.Location = new System.Drawing.Point(173, 88);
            this.txtCapNPS_L.Name = "txtCapNPS_L";
            this.txtCapNPS_L.ReadOnly = true;
            this.txtCapNPS_L.Size = new System.Drawing.Size(76, 20);
            this.txtCapNPS_L.TabIndex = 43;
            this.txtCapNPS_L.Text = "0.5";
            this.toolTip1.SetToolTip(this.txtCapNPS_L, "英寸");
            // 
            // txtCapOverallLength_L
            // 
            this.txtCapOverallLength_L.Location = new System.Drawing.Point(173, 166);
            this.txtCapOverallLength_L.Name = "txtCapOverallLength_L";
            this.txtCapOverallLength_L.Size = new System.Drawing.Size(76, 20);
            this.txtCapOverallLength_L.TabIndex = 45;
            this.txtCapOverallLength_L.Text = "1";
            this.toolTip1.SetToolTip(this.txtCapOverallLength_L, "英寸");
            this.txtCapOverallLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // txtHeadThk_L
            // 
            this.txtHeadThk_L.Location = new System.Drawing.Point(173, 140);
            this.txtHeadThk_L.Name = "txtHeadThk_L";
            this.txtHeadThk_L.Size = new System.Drawing.Size(76, 20);
            this.txtHeadThk_L.TabIndex = 1;
            this.txtHeadThk_L.Text = "0.109";
            this.toolTip1.SetToolTip(this.txtHeadThk_L, "英寸");
            this.txtHeadThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHeadThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtHeadThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtHeadThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtHeadDia_L
            // 
            this.txtHeadDia_L.Location = new System.Drawing.Point(173, 114);
            this.txtHeadDia_L.Name = "txtHeadDia_L";
            this.txtHeadDia_L.Size = new System.Drawing.Size(76, 20);
            this.txtHeadDia_L.TabIndex = 0;
            this.txtHeadDia_L.Text = "0.622";
            this.toolTip1.SetToolTip(this.txtHeadDia_L, "英寸");
            this.txtHeadDia_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHeadDia_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtHeadDia_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtHeadDia_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(32, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "管帽总长,E";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(32, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 13);
            this.label1.TabIndex = 40;
            this.label1.Text = "名义厚度";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbInternalP
            // 
            this.lbInternalP.Location = new System.Drawing.Point(32, 119);
            this.lbInternalP.Name = "lbInternalP";
            this.lbInternalP.Size = new System.Drawing.Size(140, 13);
            this.lbInternalP.TabIndex = 39;
            this.lbInternalP.Text = "头部直径";
            this.lbInternalP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdOuterDiameter);
            this.groupBox1.Controls.Add(this.rdInnerDiameter);
            this.groupBox1.Location = new System.Drawing.Point(18, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(125, 72);
            this.groupBox1.TabIndex = 35;
            this.groupBox1.TabStop = false;
            // 
            // rdOuterDiameter
            // 
            this.rdOuterDiameter.AutoSize = true;
            this.rdOuterDiameter.Location = new System.Drawing.Point(14, 39);
            this.rdOuterDiameter.Name = "rdOuterDiameter";
            this.rdOuterDiameter.Size = new System.Drawing.Size(61, 17);
            this.rdOuterDiameter.TabIndex = 0;
            this.rdOuterDiameter.Text = "外直径";
            this.rdOuterDiameter.UseVisualStyleBackColor = true;
            this.rdOuterDiameter.CheckedChanged += new System.EventHandler(this.rdInnerDiameter_CheckedChanged);
            // 
            // rdInnerDiameter
            // 
            this.rdInnerDiameter.AutoSize = true;
            this.rdInnerDiameter.Checked = true;
            this.rdInnerDiameter.Location = new System.Drawing.Point(14, 16);
            this.rdInnerDiameter.Name = "rdInnerDiameter";
            this.rdInnerDiameter.Size = new System.Drawing.Size(61, 17);
            this.rdInnerDiameter.TabIndex = 0;
            this.rdInnerDiameter.TabStop = true;
            this.rdInnerDiameter.Text = "内直径";
            this.rdInnerDiameter.UseVisualStyleBackColor = true;
            this.rdInnerDiameter.CheckedChanged += new System.EventHandler(this.rdInnerDiameter_CheckedChanged);
            // 
            // btnSelectPipeCap
            // 
            this.btnSelectPipeCap.Location = new System.Drawing.Point(18, 87);
            this.btnSelectPipeCap.Name = "btnSelectPipeCap";
            this.btnSelectPipeCap.Size = new System.Drawing.Size(139, 23);
            this.btnSelectPipeCap.TabIndex = 47;
            this.btnSelectPipeCap.Text = "选择管帽(NPS)&S";
            this.btnSelectPipeCap.UseVisualStyleBackColor = true;
            this.btnSelectPipeCap.Click += new System.EventHandler(this.btnSelectPipeCap_Click);
            // 
            // label3_L
            // 
            this.label3_L.AutoSize = true;
            this.label3_L.Location = new System.Drawing.Point(252, 144);
            this.label3_L.Name = "label3_L";
            this.label3_L.Size = new System.Drawing.Size(15, 13);
            this.label3_L.TabIndex = 40;
            this.label3_L.Text = "U";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(70, 231);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 13);
            this.label4.TabIndex = 38;
            this.label4.Text = "从厚度中扣除的12.5%公差";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdBtmEnd);
            this.groupBox2.Controls.Add(this.rdTopEnd);
            this.groupBox2.Controls.Add(this.cmbAttachedTo);
            this.groupBox2.Location = new System.Drawing.Point(149, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(175, 72);
            this.groupBox2.TabIndex = 51;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "焊接到";
            // 
            // rdBtmEnd
            // 
            this.rdBtmEnd.AutoSize = true;
            this.rdBtmEnd.Checked = true;
            this.rdBtmEnd.Location = new System.Drawing.Point(120, 42);
            this.rdBtmEnd.Name = "rdBtmEnd";
            this.rdBtmEnd.Size = new System.Drawing.Size(49, 17);
            this.rdBtmEnd.TabIndex = 3;
            this.rdBtmEnd.TabStop = true;
            this.rdBtmEnd.Text = "下端";
            this.rdBtmEnd.UseVisualStyleBackColor = true;
            // 
            // rdTopEnd
            // 
            this.rdTopEnd.AutoSize = true;
            this.rdTopEnd.Location = new System.Drawing.Point(120, 19);
            this.rdTopEnd.Name = "rdTopEnd";
            this.rdTopEnd.Size = new System.Drawing.Size(49, 17);
            this.rdTopEnd.TabIndex = 2;
            this.rdTopEnd.Text = "上端";
            this.rdTopEnd.UseVisualStyleBackColor = true;
            // 
            // cmbAttachedTo
            // 
            this.cmbAttachedTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAttachedTo.FormattingEnabled = true;
            this.cmbAttachedTo.Location = new System.Drawing.Point(13, 30);
            this.cmbAttachedTo.Name = "cmbAttachedTo";
            this.cmbAttachedTo.Size = new System.Drawing.Size(87, 21);
            this.cmbAttachedTo.TabIndex = 0;
            // 
            // toolTip1
            // 
            this.toolTip1.Active = false;
            this.toolTip1.AutomaticDelay = 100;
            // 
            // label6_L
            // 
            this.label6_L.AutoSize = true;
            this.label6_L.Location = new System.Drawing.Point(252, 92);
            this.label6_L.Name = "label6_L";
            this.label6_L.Size = new System.Drawing.Size(15, 13);
            this.label6_L.TabIndex = 40;
            this.label6_L.Text = "U";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(304, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 52;
            this.label5.Text = "最小";
            // 
            // lbMinDesignThk_L
            // 
            this.lbMinDesignThk_L.AutoSize = true;
            this.lbMinDesignThk_L.Location = new System.Drawing.Point(251, 117);
            this.lbMinDesignThk_L.Name = "lbMinDesignThk_L";
            this.lbMinDesignThk_L.Size = new System.Drawing.Size(35, 13);
            this.lbMinDesignThk_L.TabIndex = 53;
            this.lbMinDesignThk_L.Text = "label5";
            // 
            // PipeCapDimWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPrevious;
            this.ClientSize = new System.Drawing.Size(340, 318);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbMinDesignThk_L);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnSelectPipeCap);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.chUsingTableI10);
            this.Controls.Add(this.txtCapNPS_L);
            this.Controls.Add(this.txtCapOverallLength_L);
            this.Controls.Add(this.txtHeadThk_L);
            this.Controls.Add(this.txtHeadDia_L);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6_L);
            this.Controls.Add(this.label3_L);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbInternalP);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PipeCapDimWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "B16.9 管帽尺寸";
            this.Load += new System.EventHandler(this.PipeCapDimWin_Load);
            this.LocationChanged += new System.EventHandler(this.PipeCapDimWin_LocationChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbInternalP;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSelectPipeCap;
        private System.Windows.Forms.Label label3_L;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtCapNPS_L;
        public System.Windows.Forms.TextBox txtCapOverallLength_L;
        public System.Windows.Forms.TextBox txtHeadThk_L;
        public System.Windows.Forms.TextBox txtHeadDia_L;
        public System.Windows.Forms.RadioButton rdOuterDiameter;
        public System.Windows.Forms.RadioButton rdInnerDiameter;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.CheckBox chUsingTableI10;
        public System.Windows.Forms.ComboBox cmbAttachedTo;
        private System.Windows.Forms.Label label6_L;
        public System.Windows.Forms.Button btnDetails;
        public System.Windows.Forms.Button btnPrevious;
        public System.Windows.Forms.RadioButton rdTopEnd;
        public System.Windows.Forms.RadioButton rdBtmEnd;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label lbMinDesignThk_L;
    }
}
