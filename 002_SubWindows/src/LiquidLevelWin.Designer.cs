namespace SubWindows
{
    partial class LiquidLevelWin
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

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLiquidLevel = new System.Windows.Forms.TextBox();
            this.label2_L = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLiquidSpecificGravity = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTestLiquidSpecGravity = new System.Windows.Forms.TextBox();
            this.chLabel3DSketch = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 76);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "工作液";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 15);
            this.label1.Text = "液位";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLiquidLevel
            // 
            this.txtLiquidLevel.Location = new System.Drawing.Point(190, 17);
            this.txtLiquidLevel.Name = "txtLiquidLevel";
            this.txtLiquidLevel.Size = new System.Drawing.Size(90, 20);
            this.txtLiquidLevel.TabIndex = 2;
            this.txtLiquidLevel.Text = "0.0";
            this.txtLiquidLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLiquidLevel.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLiquidLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtLiquidLevel.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label2_L
            // 
            this.label2_L.Location = new System.Drawing.Point(284, 20);
            this.label2_L.Name = "label2_L";
            this.label2_L.Size = new System.Drawing.Size(45, 15);
            this.label2_L.Text = "in";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 15);
            this.label3.Text = "比重";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLiquidSpecificGravity
            // 
            this.txtLiquidSpecificGravity.Location = new System.Drawing.Point(190, 43);
            this.txtLiquidSpecificGravity.Name = "txtLiquidSpecificGravity";
            this.txtLiquidSpecificGravity.Size = new System.Drawing.Size(90, 20);
            this.txtLiquidSpecificGravity.TabIndex = 3;
            this.txtLiquidSpecificGravity.Text = "1.0";
            this.txtLiquidSpecificGravity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLiquidSpecificGravity.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLiquidSpecificGravity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLiquidSpecificGravity.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(8, 90);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 50);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "测试液";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(180, 15);
            this.label4.Text = "比重";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTestLiquidSpecGravity
            // 
            this.txtTestLiquidSpecGravity.Location = new System.Drawing.Point(190, 17);
            this.txtTestLiquidSpecGravity.Name = "txtTestLiquidSpecGravity";
            this.txtTestLiquidSpecGravity.Size = new System.Drawing.Size(90, 20);
            this.txtTestLiquidSpecGravity.TabIndex = 5;
            this.txtTestLiquidSpecGravity.Text = "1.0";
            this.txtTestLiquidSpecGravity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtTestLiquidSpecGravity.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtTestLiquidSpecGravity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtTestLiquidSpecGravity.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // chLabel3DSketch
            // 
            this.chLabel3DSketch.Location = new System.Drawing.Point(14, 148);
            this.chLabel3DSketch.Name = "chLabel3DSketch";
            this.chLabel3DSketch.Size = new System.Drawing.Size(320, 17);
            this.chLabel3DSketch.TabIndex = 6;
            this.chLabel3DSketch.Text = "在3D草图中标注液位";
            this.chLabel3DSketch.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(166, 175);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(251, 175);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtLiquidLevel);
            this.groupBox1.Controls.Add(this.label2_L);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtLiquidSpecificGravity);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtTestLiquidSpecGravity);
            // 
            // LiquidLevelWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(346, 210);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.chLabel3DSketch);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "LiquidLevelWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "液位";
            this.Load += new System.EventHandler(this.LiquidLevelWin_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtLiquidLevel;
        private System.Windows.Forms.Label label2_L;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtLiquidSpecificGravity;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtTestLiquidSpecGravity;
        public System.Windows.Forms.CheckBox chLabel3DSketch;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
