namespace Common {
	public class UserControlNozzleType4 : System.Windows.Forms.UserControl {
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public UserControlNozzleType4() {
			this.InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent() {
			this.pnlNozzleType4 = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtType4JE = new System.Windows.Forms.TextBox();
			this.lblJE = new System.Windows.Forms.Label();
			this.chType4FullyExamined = new System.Windows.Forms.CheckBox();
			this.chType4WeldsOrientation = new System.Windows.Forms.CheckBox();
			this.chType4PadSplit = new System.Windows.Forms.CheckBox();
			this.button2 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.txtType4OuterFillet = new System.Windows.Forms.TextBox();
			this.txtType4InnerFillet = new System.Windows.Forms.TextBox();
			this.txtType4PadThk = new System.Windows.Forms.TextBox();
			this.txtType4PadWidth = new System.Windows.Forms.TextBox();
			this.txtType4UpperGrooveWeld = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.chType4GrvFullPentr = new System.Windows.Forms.CheckBox();
			this.chType4DrawGrooveOut = new System.Windows.Forms.CheckBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.txtType4InnerProjection = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtType4LowerFillet = new System.Windows.Forms.TextBox();
			this.txtType4LowerGrooveWeld = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.chType4ShowDimension = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.pnlNozzleType4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlNozzleType4
			// 
			this.pnlNozzleType4.Controls.Add(this.groupBox1);
			this.pnlNozzleType4.Controls.Add(this.button2);
			this.pnlNozzleType4.Controls.Add(this.label1);
			this.pnlNozzleType4.Controls.Add(this.label42);
			this.pnlNozzleType4.Controls.Add(this.txtType4OuterFillet);
			this.pnlNozzleType4.Controls.Add(this.txtType4InnerFillet);
			this.pnlNozzleType4.Controls.Add(this.txtType4PadThk);
			this.pnlNozzleType4.Controls.Add(this.txtType4PadWidth);
			this.pnlNozzleType4.Controls.Add(this.txtType4UpperGrooveWeld);
			this.pnlNozzleType4.Controls.Add(this.label18);
			this.pnlNozzleType4.Controls.Add(this.chType4GrvFullPentr);
			this.pnlNozzleType4.Controls.Add(this.chType4DrawGrooveOut);
			this.pnlNozzleType4.Controls.Add(this.label15);
			this.pnlNozzleType4.Controls.Add(this.label12);
			this.pnlNozzleType4.Controls.Add(this.label9);
			this.pnlNozzleType4.Controls.Add(this.label43);
			this.pnlNozzleType4.Controls.Add(this.label16);
			this.pnlNozzleType4.Controls.Add(this.label41);
			this.pnlNozzleType4.Controls.Add(this.label4);
			this.pnlNozzleType4.Controls.Add(this.label13);
			this.pnlNozzleType4.Controls.Add(this.txtType4InnerProjection);
			this.pnlNozzleType4.Controls.Add(this.label10);
			this.pnlNozzleType4.Controls.Add(this.txtType4LowerFillet);
			this.pnlNozzleType4.Controls.Add(this.txtType4LowerGrooveWeld);
			this.pnlNozzleType4.Controls.Add(this.label8);
			this.pnlNozzleType4.Controls.Add(this.chType4ShowDimension);
			this.pnlNozzleType4.Controls.Add(this.label7);
			this.pnlNozzleType4.Location = new System.Drawing.Point(0, 0);
			this.pnlNozzleType4.Name = "pnlNozzleType4";
			this.pnlNozzleType4.Size = new System.Drawing.Size(480, 272);
			this.pnlNozzleType4.TabIndex = 50;
			this.pnlNozzleType4.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtType4JE);
			this.groupBox1.Controls.Add(this.lblJE);
			this.groupBox1.Controls.Add(this.chType4FullyExamined);
			this.groupBox1.Controls.Add(this.chType4WeldsOrientation);
			this.groupBox1.Controls.Add(this.chType4PadSplit);
			this.groupBox1.Location = new System.Drawing.Point(8, 178);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(465, 70);
			this.groupBox1.TabIndex = 44;
			this.groupBox1.TabStop = false;
			// 
			// txtType4JE
			// 
			this.txtType4JE.Location = new System.Drawing.Point(381, 19);
			this.txtType4JE.Name = "txtType4JE";
			this.txtType4JE.Size = new System.Drawing.Size(70, 20);
			this.txtType4JE.TabIndex = 16;
			this.txtType4JE.Visible = false;
			// 
			// lblJE
			// 
			this.lblJE.AutoSize = true;
			this.lblJE.Location = new System.Drawing.Point(274, 23);
			this.lblJE.Name = "lblJE";
			this.lblJE.Size = new System.Drawing.Size(104, 13);
			this.lblJE.TabIndex = 15;
			this.lblJE.Text = "Pad Joint Effeciency";
			this.lblJE.Visible = false;
			// 
			// chType4FullyExamined
			// 
			this.chType4FullyExamined.AutoSize = true;
			this.chType4FullyExamined.Location = new System.Drawing.Point(13, 22);
			this.chType4FullyExamined.Name = "chType4FullyExamined";
			this.chType4FullyExamined.Size = new System.Drawing.Size(243, 17);
			this.chType4FullyExamined.TabIndex = 14;
			this.chType4FullyExamined.Text = "UG-37(h)(1) pad butt welds are fully examined.";
			this.chType4FullyExamined.UseVisualStyleBackColor = true;
			this.chType4FullyExamined.Visible = false;
			// 
			// chType4WeldsOrientation
			// 
			this.chType4WeldsOrientation.AutoSize = true;
			this.chType4WeldsOrientation.Location = new System.Drawing.Point(13, 45);
			this.chType4WeldsOrientation.Name = "chType4WeldsOrientation";
			this.chType4WeldsOrientation.Size = new System.Drawing.Size(334, 17);
			this.chType4WeldsOrientation.TabIndex = 13;
			this.chType4WeldsOrientation.Text = "UG-37(h)(2) pad butt welds oriented > 45 degree from long. seam.";
			this.chType4WeldsOrientation.UseVisualStyleBackColor = true;
			this.chType4WeldsOrientation.Visible = false;
			// 
			// chType4PadSplit
			// 
			this.chType4PadSplit.AutoSize = true;
			this.chType4PadSplit.Location = new System.Drawing.Point(29, -1);
			this.chType4PadSplit.Name = "chType4PadSplit";
			this.chType4PadSplit.Size = new System.Drawing.Size(78, 17);
			this.chType4PadSplit.TabIndex = 12;
			this.chType4PadSplit.Text = "补强板分裂的";
			this.chType4PadSplit.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(338, 150);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 43;
			this.button2.Text = "Auto";
			this.button2.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(249, 155);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(82, 13);
			this.label1.TabIndex = 31;
			this.label1.Text = "Shell Thickness";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(419, 104);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(45, 13);
			this.label42.TabIndex = 30;
			this.label42.Text = "0.0000\"";
			// 
			// txtType4OuterFillet
			// 
			this.txtType4OuterFillet.Location = new System.Drawing.Point(91, 124);
			this.txtType4OuterFillet.Name = "txtType4OuterFillet";
			this.txtType4OuterFillet.Size = new System.Drawing.Size(80, 20);
			this.txtType4OuterFillet.TabIndex = 36;
			this.txtType4OuterFillet.Text = "0.375";
			// 
			// txtType4InnerFillet
			// 
			this.txtType4InnerFillet.Location = new System.Drawing.Point(91, 101);
			this.txtType4InnerFillet.Name = "txtType4InnerFillet";
			this.txtType4InnerFillet.Size = new System.Drawing.Size(80, 20);
			this.txtType4InnerFillet.TabIndex = 36;
			this.txtType4InnerFillet.Text = "0.375";
			// 
			// txtType4PadThk
			// 
			this.txtType4PadThk.Location = new System.Drawing.Point(91, 78);
			this.txtType4PadThk.Name = "txtType4PadThk";
			this.txtType4PadThk.Size = new System.Drawing.Size(80, 20);
			this.txtType4PadThk.TabIndex = 36;
			this.txtType4PadThk.Text = "0.1875";
			// 
			// txtType4PadWidth
			// 
			this.txtType4PadWidth.Location = new System.Drawing.Point(91, 55);
			this.txtType4PadWidth.Name = "txtType4PadWidth";
			this.txtType4PadWidth.Size = new System.Drawing.Size(80, 20);
			this.txtType4PadWidth.TabIndex = 36;
			this.txtType4PadWidth.Text = "2.000";
			// 
			// txtType4UpperGrooveWeld
			// 
			this.txtType4UpperGrooveWeld.Location = new System.Drawing.Point(333, 55);
			this.txtType4UpperGrooveWeld.Name = "txtType4UpperGrooveWeld";
			this.txtType4UpperGrooveWeld.ReadOnly = true;
			this.txtType4UpperGrooveWeld.Size = new System.Drawing.Size(80, 20);
			this.txtType4UpperGrooveWeld.TabIndex = 36;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(177, 128);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(45, 13);
			this.label18.TabIndex = 23;
			this.label18.Text = "0.0000\"";
			// 
			// chType4GrvFullPentr
			// 
			this.chType4GrvFullPentr.AutoSize = true;
			this.chType4GrvFullPentr.Checked = true;
			this.chType4GrvFullPentr.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chType4GrvFullPentr.Location = new System.Drawing.Point(267, 32);
			this.chType4GrvFullPentr.Name = "chType4GrvFullPentr";
			this.chType4GrvFullPentr.Size = new System.Drawing.Size(188, 17);
			this.chType4GrvFullPentr.TabIndex = 12;
			this.chType4GrvFullPentr.Text = "Groove Welds are Full Penetration";
			this.chType4GrvFullPentr.UseVisualStyleBackColor = true;
			// 
			// chType4DrawGrooveOut
			// 
			this.chType4DrawGrooveOut.AutoSize = true;
			this.chType4DrawGrooveOut.Location = new System.Drawing.Point(8, 35);
			this.chType4DrawGrooveOut.Name = "chType4DrawGrooveOut";
			this.chType4DrawGrooveOut.Size = new System.Drawing.Size(199, 17);
			this.chType4DrawGrooveOut.TabIndex = 12;
			this.chType4DrawGrooveOut.Text = "Draw Lower Groove Weld Bevel Out";
			this.chType4DrawGrooveOut.UseVisualStyleBackColor = true;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(177, 105);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(45, 13);
			this.label15.TabIndex = 23;
			this.label15.Text = "0.0000\"";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(177, 82);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(45, 13);
			this.label12.TabIndex = 23;
			this.label12.Text = "0.0000\"";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(177, 59);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(45, 13);
			this.label9.TabIndex = 23;
			this.label9.Text = "0.0000\"";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(246, 128);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(82, 13);
			this.label43.TabIndex = 22;
			this.label43.Text = "Projection, New";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(32, 128);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(57, 13);
			this.label16.TabIndex = 15;
			this.label16.Text = "Outer Fillet";
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(240, 105);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(88, 13);
			this.label41.TabIndex = 22;
			this.label41.Text = "Lower Fillet, New";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(226, 82);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(102, 13);
			this.label4.TabIndex = 22;
			this.label4.Text = "下坡口焊缝";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(32, 105);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(55, 13);
			this.label13.TabIndex = 15;
			this.label13.Text = "Inner Fillet";
			// 
			// txtType4InnerProjection
			// 
			this.txtType4InnerProjection.Location = new System.Drawing.Point(333, 124);
			this.txtType4InnerProjection.Name = "txtType4InnerProjection";
			this.txtType4InnerProjection.Size = new System.Drawing.Size(80, 20);
			this.txtType4InnerProjection.TabIndex = 39;
			this.txtType4InnerProjection.Text = "1.000";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(9, 82);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(78, 13);
			this.label10.TabIndex = 15;
			this.label10.Text = "加强垫厚度";
			// 
			// txtType4LowerFillet
			// 
			this.txtType4LowerFillet.Location = new System.Drawing.Point(333, 101);
			this.txtType4LowerFillet.Name = "txtType4LowerFillet";
			this.txtType4LowerFillet.Size = new System.Drawing.Size(80, 20);
			this.txtType4LowerFillet.TabIndex = 39;
			this.txtType4LowerFillet.Text = "0.000";
			// 
			// txtType4LowerGrooveWeld
			// 
			this.txtType4LowerGrooveWeld.Location = new System.Drawing.Point(333, 78);
			this.txtType4LowerGrooveWeld.Name = "txtType4LowerGrooveWeld";
			this.txtType4LowerGrooveWeld.ReadOnly = true;
			this.txtType4LowerGrooveWeld.Size = new System.Drawing.Size(80, 20);
			this.txtType4LowerGrooveWeld.TabIndex = 39;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(30, 59);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(57, 13);
			this.label8.TabIndex = 15;
			this.label8.Text = "加强垫宽度";
			// 
			// chType4ShowDimension
			// 
			this.chType4ShowDimension.AutoSize = true;
			this.chType4ShowDimension.Location = new System.Drawing.Point(8, 12);
			this.chType4ShowDimension.Name = "chType4ShowDimension";
			this.chType4ShowDimension.Size = new System.Drawing.Size(259, 17);
			this.chType4ShowDimension.TabIndex = 14;
			this.chType4ShowDimension.Text = "Only Show Dimensions of Limits of Reinforcement";
			this.chType4ShowDimension.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(228, 59);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(100, 13);
			this.label7.TabIndex = 15;
			this.label7.Text = "Upper groove Weld";
			// 
			// UserControlNozzleType4
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlNozzleType4);
			this.Name = "UserControlNozzleType4";
			this.Size = new System.Drawing.Size(480, 272);
			this.pnlNozzleType4.ResumeLayout(false);
			this.pnlNozzleType4.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		public System.Windows.Forms.Panel pnlNozzleType4;
		private System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.TextBox txtType4JE;
		private System.Windows.Forms.Label lblJE;
		public System.Windows.Forms.CheckBox chType4FullyExamined;
		public System.Windows.Forms.CheckBox chType4WeldsOrientation;
		public System.Windows.Forms.CheckBox chType4PadSplit;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label42;
		public System.Windows.Forms.TextBox txtType4OuterFillet;
		public System.Windows.Forms.TextBox txtType4InnerFillet;
		public System.Windows.Forms.TextBox txtType4PadThk;
		public System.Windows.Forms.TextBox txtType4PadWidth;
		public System.Windows.Forms.TextBox txtType4UpperGrooveWeld;
		private System.Windows.Forms.Label label18;
		public System.Windows.Forms.CheckBox chType4GrvFullPentr;
		public System.Windows.Forms.CheckBox chType4DrawGrooveOut;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label13;
		public System.Windows.Forms.TextBox txtType4InnerProjection;
		private System.Windows.Forms.Label label10;
		public System.Windows.Forms.TextBox txtType4LowerFillet;
		public System.Windows.Forms.TextBox txtType4LowerGrooveWeld;
		private System.Windows.Forms.Label label8;
		public System.Windows.Forms.CheckBox chType4ShowDimension;
		private System.Windows.Forms.Label label7;
	}
}
