namespace SubWindows
{
    partial class RingStructuralMemberWin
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
            this.groupBox1.SuspendLayout();
            this.rdFlatBar = new System.Windows.Forms.RadioButton();
            this.rdEqualAngleEasy = new System.Windows.Forms.RadioButton();
            this.rdEqualAngleHard = new System.Windows.Forms.RadioButton();
            this.rdUnequalAngleEasy = new System.Windows.Forms.RadioButton();
            this.rdUnequalAngleHard = new System.Windows.Forms.RadioButton();
            this.rdWideFlange = new System.Windows.Forms.RadioButton();
            this.rdTee = new System.Windows.Forms.RadioButton();
            this.rdChannel = new System.Windows.Forms.RadioButton();
            this.rdUserDefined = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lstRingMember = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbArea = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbInertiaX = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbDistanceY = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbInertiaY = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbDistanceX = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbDepth = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbWidth = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbUCS66 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rdFlatBar
            // 
            this.rdFlatBar.Location = new System.Drawing.Point(9, 20);
            this.rdFlatBar.Name = "rdFlatBar";
            this.rdFlatBar.Size = new System.Drawing.Size(308, 17);
            this.rdFlatBar.TabIndex = 1;
            this.rdFlatBar.Text = "扁钢";
            this.rdFlatBar.UseVisualStyleBackColor = true;
            this.rdFlatBar.Checked = true;
            this.rdFlatBar.CheckedChanged += new System.EventHandler(this.rdRingType_CheckedChanged);
            // 
            // rdEqualAngleEasy
            // 
            this.rdEqualAngleEasy.Location = new System.Drawing.Point(9, 42);
            this.rdEqualAngleEasy.Name = "rdEqualAngleEasy";
            this.rdEqualAngleEasy.Size = new System.Drawing.Size(308, 17);
            this.rdEqualAngleEasy.TabIndex = 2;
            this.rdEqualAngleEasy.Text = "等边角角钢,松";
            this.rdEqualAngleEasy.UseVisualStyleBackColor = true;
            this.rdEqualAngleEasy.CheckedChanged += new System.EventHandler(this.rdRingType_CheckedChanged);
            // 
            // rdEqualAngleHard
            // 
            this.rdEqualAngleHard.Location = new System.Drawing.Point(9, 64);
            this.rdEqualAngleHard.Name = "rdEqualAngleHard";
            this.rdEqualAngleHard.Size = new System.Drawing.Size(308, 17);
            this.rdEqualAngleHard.TabIndex = 3;
            this.rdEqualAngleHard.Text = "等边角角钢,硬";
            this.rdEqualAngleHard.UseVisualStyleBackColor = true;
            this.rdEqualAngleHard.CheckedChanged += new System.EventHandler(this.rdRingType_CheckedChanged);
            // 
            // rdUnequalAngleEasy
            // 
            this.rdUnequalAngleEasy.Location = new System.Drawing.Point(9, 86);
            this.rdUnequalAngleEasy.Name = "rdUnequalAngleEasy";
            this.rdUnequalAngleEasy.Size = new System.Drawing.Size(308, 17);
            this.rdUnequalAngleEasy.TabIndex = 4;
            this.rdUnequalAngleEasy.Text = "不等边角角钢,松";
            this.rdUnequalAngleEasy.UseVisualStyleBackColor = true;
            this.rdUnequalAngleEasy.CheckedChanged += new System.EventHandler(this.rdRingType_CheckedChanged);
            // 
            // rdUnequalAngleHard
            // 
            this.rdUnequalAngleHard.Location = new System.Drawing.Point(9, 108);
            this.rdUnequalAngleHard.Name = "rdUnequalAngleHard";
            this.rdUnequalAngleHard.Size = new System.Drawing.Size(308, 17);
            this.rdUnequalAngleHard.TabIndex = 5;
            this.rdUnequalAngleHard.Text = "不等边角角钢,硬";
            this.rdUnequalAngleHard.UseVisualStyleBackColor = true;
            this.rdUnequalAngleHard.CheckedChanged += new System.EventHandler(this.rdRingType_CheckedChanged);
            // 
            // rdWideFlange
            // 
            this.rdWideFlange.Location = new System.Drawing.Point(9, 130);
            this.rdWideFlange.Name = "rdWideFlange";
            this.rdWideFlange.Size = new System.Drawing.Size(308, 17);
            this.rdWideFlange.TabIndex = 6;
            this.rdWideFlange.Text = "工子梁/宽型";
            this.rdWideFlange.UseVisualStyleBackColor = true;
            this.rdWideFlange.CheckedChanged += new System.EventHandler(this.rdRingType_CheckedChanged);
            // 
            // rdTee
            // 
            this.rdTee.Location = new System.Drawing.Point(9, 152);
            this.rdTee.Name = "rdTee";
            this.rdTee.Size = new System.Drawing.Size(308, 17);
            this.rdTee.TabIndex = 7;
            this.rdTee.Text = "T型结构";
            this.rdTee.UseVisualStyleBackColor = true;
            this.rdTee.CheckedChanged += new System.EventHandler(this.rdRingType_CheckedChanged);
            // 
            // rdChannel
            // 
            this.rdChannel.Location = new System.Drawing.Point(9, 174);
            this.rdChannel.Name = "rdChannel";
            this.rdChannel.Size = new System.Drawing.Size(308, 17);
            this.rdChannel.TabIndex = 8;
            this.rdChannel.Text = "C型钢";
            this.rdChannel.UseVisualStyleBackColor = true;
            this.rdChannel.CheckedChanged += new System.EventHandler(this.rdRingType_CheckedChanged);
            // 
            // rdUserDefined
            // 
            this.rdUserDefined.Location = new System.Drawing.Point(9, 196);
            this.rdUserDefined.Name = "rdUserDefined";
            this.rdUserDefined.Size = new System.Drawing.Size(308, 17);
            this.rdUserDefined.TabIndex = 9;
            this.rdUserDefined.Text = "使用者定义";
            this.rdUserDefined.UseVisualStyleBackColor = true;
            this.rdUserDefined.CheckedChanged += new System.EventHandler(this.rdRingType_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 222);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "结构";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(348, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(325, 15);
            this.label1.Text = "截面描述";
            // 
            // lstRingMember
            // 
            this.lstRingMember.FormattingEnabled = true;
            this.lstRingMember.Location = new System.Drawing.Point(351, 30);
            this.lstRingMember.Name = "lstRingMember";
            this.lstRingMember.Size = new System.Drawing.Size(320, 200);
            this.lstRingMember.TabIndex = 11;
            this.lstRingMember.SelectedIndexChanged += new System.EventHandler(this.lstRingMember_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(348, 239);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 15);
            this.label2.Text = "面积";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbArea
            // 
            this.lbArea.Location = new System.Drawing.Point(501, 239);
            this.lbArea.Name = "lbArea";
            this.lbArea.Size = new System.Drawing.Size(175, 15);
            this.lbArea.Text = "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(348, 265);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 15);
            this.label3.Text = "截面惯量 Ix-x";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbInertiaX
            // 
            this.lbInertiaX.Location = new System.Drawing.Point(501, 265);
            this.lbInertiaX.Name = "lbInertiaX";
            this.lbInertiaX.Size = new System.Drawing.Size(175, 15);
            this.lbInertiaX.Text = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(348, 291);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 15);
            this.label4.Text = "到y轴的中性距 X-X";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbDistanceY
            // 
            this.lbDistanceY.Location = new System.Drawing.Point(501, 291);
            this.lbDistanceY.Name = "lbDistanceY";
            this.lbDistanceY.Size = new System.Drawing.Size(175, 15);
            this.lbDistanceY.Text = "";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(348, 317);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 15);
            this.label5.Text = "截面惯量 Iy-y";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbInertiaY
            // 
            this.lbInertiaY.Location = new System.Drawing.Point(501, 317);
            this.lbInertiaY.Name = "lbInertiaY";
            this.lbInertiaY.Size = new System.Drawing.Size(175, 15);
            this.lbInertiaY.Text = "";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(348, 343);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(150, 15);
            this.label6.Text = "到x轴的中性距 Y-Y";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbDistanceX
            // 
            this.lbDistanceX.Location = new System.Drawing.Point(501, 343);
            this.lbDistanceX.Name = "lbDistanceX";
            this.lbDistanceX.Size = new System.Drawing.Size(175, 15);
            this.lbDistanceX.Text = "";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(348, 369);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 15);
            this.label7.Text = "截面深度";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbDepth
            // 
            this.lbDepth.Location = new System.Drawing.Point(501, 369);
            this.lbDepth.Name = "lbDepth";
            this.lbDepth.Size = new System.Drawing.Size(175, 15);
            this.lbDepth.Text = "";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(348, 395);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 15);
            this.label8.Text = "截面宽度";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbWidth
            // 
            this.lbWidth.Location = new System.Drawing.Point(501, 395);
            this.lbWidth.Name = "lbWidth";
            this.lbWidth.Size = new System.Drawing.Size(175, 15);
            this.lbWidth.Text = "";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(348, 421);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 15);
            this.label9.Text = "UCS-66 控制厚度";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUCS66
            // 
            this.lbUCS66.Location = new System.Drawing.Point(501, 421);
            this.lbUCS66.Name = "lbUCS66";
            this.lbUCS66.Size = new System.Drawing.Size(175, 15);
            this.lbUCS66.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(516, 452);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(601, 452);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.rdFlatBar);
            this.groupBox1.Controls.Add(this.rdEqualAngleEasy);
            this.groupBox1.Controls.Add(this.rdEqualAngleHard);
            this.groupBox1.Controls.Add(this.rdUnequalAngleEasy);
            this.groupBox1.Controls.Add(this.rdUnequalAngleHard);
            this.groupBox1.Controls.Add(this.rdWideFlange);
            this.groupBox1.Controls.Add(this.rdTee);
            this.groupBox1.Controls.Add(this.rdChannel);
            this.groupBox1.Controls.Add(this.rdUserDefined);
            // 
            // RingStructuralMemberWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(696, 487);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstRingMember);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbArea);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbInertiaX);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbDistanceY);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbInertiaY);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbDistanceX);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbDepth);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lbWidth);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lbUCS66);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "RingStructuralMemberWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "环形结构件";
            this.Load += new System.EventHandler(this.RingStructuralMemberWin_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton rdFlatBar;
        public System.Windows.Forms.RadioButton rdEqualAngleEasy;
        public System.Windows.Forms.RadioButton rdEqualAngleHard;
        public System.Windows.Forms.RadioButton rdUnequalAngleEasy;
        public System.Windows.Forms.RadioButton rdUnequalAngleHard;
        public System.Windows.Forms.RadioButton rdWideFlange;
        public System.Windows.Forms.RadioButton rdTee;
        public System.Windows.Forms.RadioButton rdChannel;
        public System.Windows.Forms.RadioButton rdUserDefined;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ListBox lstRingMember;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lbArea;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lbInertiaX;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lbDistanceY;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label lbInertiaY;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label lbDistanceX;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label lbDepth;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label lbWidth;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label lbUCS66;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
