namespace SubWindows
{
    partial class FlatHeadWin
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
            this.grbSketch = new System.Windows.Forms.GroupBox();
            this.rdSketchJ = new System.Windows.Forms.RadioButton();
            this.rdSketchK = new System.Windows.Forms.RadioButton();
            this.rdSketchP = new System.Windows.Forms.RadioButton();
            this.chUG39d = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtHeadThk_L = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbMinThk_L = new System.Windows.Forms.Label();
            this.grbStandardFlange = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbMaterial = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbGasket = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lbTop = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbTseat = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbText = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbMAWP = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbMAP = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbMAEP = new System.Windows.Forms.Label();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.grbSketch.SuspendLayout();
            this.grbStandardFlange.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbSketch
            // 
            this.grbSketch.Controls.Add(this.rdSketchJ);
            this.grbSketch.Controls.Add(this.rdSketchK);
            this.grbSketch.Controls.Add(this.rdSketchP);
            this.grbSketch.Location = new System.Drawing.Point(12, 8);
            this.grbSketch.Name = "grbSketch";
            this.grbSketch.Size = new System.Drawing.Size(330, 96);
            this.grbSketch.TabIndex = 1;
            this.grbSketch.Text = "从图UG-34";
            // 
            // rdSketchJ
            // 
            this.rdSketchJ.Location = new System.Drawing.Point(12, 20);
            this.rdSketchJ.Name = "rdSketchJ";
            this.rdSketchJ.Size = new System.Drawing.Size(200, 17);
            this.rdSketchJ.TabIndex = 2;
            this.rdSketchJ.Checked = true;
            this.rdSketchJ.Text = "C=.30 接触面(j)";
            this.rdSketchJ.UseVisualStyleBackColor = true;
            this.rdSketchJ.CheckedChanged += new System.EventHandler(this.rdSketch_CheckedChanged);
            // 
            // rdSketchK
            // 
            this.rdSketchK.Location = new System.Drawing.Point(12, 44);
            this.rdSketchK.Name = "rdSketchK";
            this.rdSketchK.Size = new System.Drawing.Size(200, 17);
            this.rdSketchK.TabIndex = 3;
            this.rdSketchK.Text = "C=.30 接触面(k)";
            this.rdSketchK.UseVisualStyleBackColor = true;
            this.rdSketchK.CheckedChanged += new System.EventHandler(this.rdSketch_CheckedChanged);
            // 
            // rdSketchP
            // 
            this.rdSketchP.Location = new System.Drawing.Point(12, 68);
            this.rdSketchP.Name = "rdSketchP";
            this.rdSketchP.Size = new System.Drawing.Size(200, 17);
            this.rdSketchP.TabIndex = 4;
            this.rdSketchP.Text = "C=.25 接触面(p)";
            this.rdSketchP.UseVisualStyleBackColor = true;
            this.rdSketchP.CheckedChanged += new System.EventHandler(this.rdSketch_CheckedChanged);
            // 
            // chUG39d
            // 
            this.chUG39d.Location = new System.Drawing.Point(12, 112);
            this.chUG39d.Name = "chUG39d";
            this.chUG39d.Size = new System.Drawing.Size(320, 17);
            this.chUG39d.TabIndex = 5;
            this.chUG39d.Text = "根据UG-39(d)增加t补强";
            this.chUG39d.UseVisualStyleBackColor = true;
            this.chUG39d.CheckedChanged += new System.EventHandler(this.chkUG39d_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 141);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "厚度(t)";
            // 
            // txtHeadThk_L
            // 
            this.txtHeadThk_L.Location = new System.Drawing.Point(150, 138);
            this.txtHeadThk_L.Name = "txtHeadThk_L";
            this.txtHeadThk_L.Size = new System.Drawing.Size(80, 20);
            this.txtHeadThk_L.TabIndex = 7;
            this.txtHeadThk_L.Text = "1";
            this.txtHeadThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtHeadThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHeadThk_L.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "最小";
            // 
            // lbMinThk_L
            // 
            this.lbMinThk_L.AutoSize = true;
            this.lbMinThk_L.Location = new System.Drawing.Point(275, 141);
            this.lbMinThk_L.Name = "lbMinThk_L";
            this.lbMinThk_L.Size = new System.Drawing.Size(60, 13);
            this.lbMinThk_L.TabIndex = 9;
            this.lbMinThk_L.Text = "0.0000";
            // 
            // grbStandardFlange
            // 
            this.grbStandardFlange.Controls.Add(this.label3);
            this.grbStandardFlange.Controls.Add(this.cmbMaterial);
            this.grbStandardFlange.Controls.Add(this.label4);
            this.grbStandardFlange.Controls.Add(this.cmbGasket);
            this.grbStandardFlange.Location = new System.Drawing.Point(12, 166);
            this.grbStandardFlange.Name = "grbStandardFlange";
            this.grbStandardFlange.Size = new System.Drawing.Size(330, 80);
            this.grbStandardFlange.TabIndex = 10;
            this.grbStandardFlange.Visible = false;
            this.grbStandardFlange.Text = "法兰";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "材料";
            // 
            // cmbMaterial
            // 
            this.cmbMaterial.Location = new System.Drawing.Point(90, 19);
            this.cmbMaterial.Name = "cmbMaterial";
            this.cmbMaterial.Size = new System.Drawing.Size(230, 21);
            this.cmbMaterial.TabIndex = 12;
            this.cmbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaterial.FormattingEnabled = true;
            this.cmbMaterial.SelectedIndexChanged += new System.EventHandler(this.cmbStandard_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "垫片材料";
            // 
            // cmbGasket
            // 
            this.cmbGasket.Location = new System.Drawing.Point(90, 47);
            this.cmbGasket.Name = "cmbGasket";
            this.cmbGasket.Size = new System.Drawing.Size(230, 21);
            this.cmbGasket.TabIndex = 14;
            this.cmbGasket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGasket.FormattingEnabled = true;
            this.cmbGasket.SelectedIndexChanged += new System.EventHandler(this.cmbStandard_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 254);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "t (operating) =";
            // 
            // lbTop
            // 
            this.lbTop.AutoSize = true;
            this.lbTop.Location = new System.Drawing.Point(150, 254);
            this.lbTop.Name = "lbTop";
            this.lbTop.Size = new System.Drawing.Size(60, 13);
            this.lbTop.TabIndex = 16;
            this.lbTop.Text = "0.0000";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 274);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "t (seating) =";
            // 
            // lbTseat
            // 
            this.lbTseat.AutoSize = true;
            this.lbTseat.Location = new System.Drawing.Point(150, 274);
            this.lbTseat.Name = "lbTseat";
            this.lbTseat.Size = new System.Drawing.Size(60, 13);
            this.lbTseat.TabIndex = 18;
            this.lbTseat.Text = "0.0000";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 294);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "t (external) =";
            // 
            // lbText
            // 
            this.lbText.AutoSize = true;
            this.lbText.Location = new System.Drawing.Point(150, 294);
            this.lbText.Name = "lbText";
            this.lbText.Size = new System.Drawing.Size(60, 13);
            this.lbText.TabIndex = 20;
            this.lbText.Text = "0.0000";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 314);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "MAWP =";
            // 
            // lbMAWP
            // 
            this.lbMAWP.AutoSize = true;
            this.lbMAWP.Location = new System.Drawing.Point(150, 314);
            this.lbMAWP.Name = "lbMAWP";
            this.lbMAWP.Size = new System.Drawing.Size(60, 13);
            this.lbMAWP.TabIndex = 22;
            this.lbMAWP.Text = "0.0000";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 334);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "MAP =";
            // 
            // lbMAP
            // 
            this.lbMAP.AutoSize = true;
            this.lbMAP.Location = new System.Drawing.Point(150, 334);
            this.lbMAP.Name = "lbMAP";
            this.lbMAP.Size = new System.Drawing.Size(60, 13);
            this.lbMAP.TabIndex = 24;
            this.lbMAP.Text = "0.0000";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 354);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = "MAEP =";
            // 
            // lbMAEP
            // 
            this.lbMAEP.AutoSize = true;
            this.lbMAEP.Location = new System.Drawing.Point(150, 354);
            this.lbMAEP.Name = "lbMAEP";
            this.lbMAEP.Size = new System.Drawing.Size(60, 13);
            this.lbMAEP.TabIndex = 26;
            this.lbMAEP.Text = "0.0000";
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(12, 382);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(80, 23);
            this.btnPrevious.TabIndex = 27;
            this.btnPrevious.Text = "<<前面&P";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(262, 382);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.TabIndex = 28;
            this.btnOK.Text = "确定&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FlatHeadWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPrevious;
            this.ClientSize = new System.Drawing.Size(354, 417);
            this.Controls.Add(this.grbSketch);
            this.Controls.Add(this.chUG39d);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtHeadThk_L);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbMinThk_L);
            this.Controls.Add(this.grbStandardFlange);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbTop);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbTseat);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbText);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lbMAWP);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lbMAP);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lbMAEP);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FlatHeadWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "法兰形封头";
            this.Load += new System.EventHandler(this.FlatHeadWin_Load);
            this.grbStandardFlange.ResumeLayout(false);
            this.grbStandardFlange.PerformLayout();
            this.grbSketch.ResumeLayout(false);
            this.grbSketch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grbSketch;
        public System.Windows.Forms.RadioButton rdSketchJ;
        public System.Windows.Forms.RadioButton rdSketchK;
        public System.Windows.Forms.RadioButton rdSketchP;
        public System.Windows.Forms.CheckBox chUG39d;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtHeadThk_L;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbMinThk_L;
        private System.Windows.Forms.GroupBox grbStandardFlange;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbMaterial;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbGasket;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbTop;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbTseat;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbText;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbMAWP;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbMAP;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbMAEP;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnOK;
    }
}
