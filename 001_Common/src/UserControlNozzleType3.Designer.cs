namespace Common {
	public class UserControlNozzleType3 : System.Windows.Forms.UserControl {
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public UserControlNozzleType3() {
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
			this.pnlNozzleType3 = new System.Windows.Forms.Panel();
			this.button3 = new System.Windows.Forms.Button();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.txtType3LowerFillet = new System.Windows.Forms.TextBox();
			this.txtType3LowerGrooveWeld = new System.Windows.Forms.TextBox();
			this.txtType3InnerFillet = new System.Windows.Forms.TextBox();
			this.chType3GrvFullPentr = new System.Windows.Forms.CheckBox();
			this.chType3DrawGrooveOut = new System.Windows.Forms.CheckBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.txtType3InnerProjection = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.chType3ShowDimension = new System.Windows.Forms.CheckBox();
			this.pnlNozzleType3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlNozzleType3
			// 
			this.pnlNozzleType3.Controls.Add(this.button3);
			this.pnlNozzleType3.Controls.Add(this.label19);
			this.pnlNozzleType3.Controls.Add(this.label20);
			this.pnlNozzleType3.Controls.Add(this.txtType3LowerFillet);
			this.pnlNozzleType3.Controls.Add(this.txtType3LowerGrooveWeld);
			this.pnlNozzleType3.Controls.Add(this.txtType3InnerFillet);
			this.pnlNozzleType3.Controls.Add(this.chType3GrvFullPentr);
			this.pnlNozzleType3.Controls.Add(this.chType3DrawGrooveOut);
			this.pnlNozzleType3.Controls.Add(this.label22);
			this.pnlNozzleType3.Controls.Add(this.label24);
			this.pnlNozzleType3.Controls.Add(this.label26);
			this.pnlNozzleType3.Controls.Add(this.label27);
			this.pnlNozzleType3.Controls.Add(this.label29);
			this.pnlNozzleType3.Controls.Add(this.txtType3InnerProjection);
			this.pnlNozzleType3.Controls.Add(this.label30);
			this.pnlNozzleType3.Controls.Add(this.chType3ShowDimension);
			this.pnlNozzleType3.Location = new System.Drawing.Point(0, 0);
			this.pnlNozzleType3.Name = "pnlNozzleType3";
			this.pnlNozzleType3.Size = new System.Drawing.Size(480, 272);
			this.pnlNozzleType3.TabIndex = 51;
			this.pnlNozzleType3.Visible = false;
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(357, 107);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 23);
			this.button3.TabIndex = 43;
			this.button3.Text = "Auto";
			this.button3.UseVisualStyleBackColor = true;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(268, 112);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(82, 13);
			this.label19.TabIndex = 31;
			this.label19.Text = "Shell Thickness";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(433, 83);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(45, 13);
			this.label20.TabIndex = 30;
			this.label20.Text = "0.0000\"";
			// 
			// txtType3LowerFillet
			// 
			this.txtType3LowerFillet.Location = new System.Drawing.Point(124, 125);
			this.txtType3LowerFillet.Name = "txtType3LowerFillet";
			this.txtType3LowerFillet.Size = new System.Drawing.Size(80, 20);
			this.txtType3LowerFillet.TabIndex = 36;
			this.txtType3LowerFillet.Text = "0.000";
			// 
			// txtType3LowerGrooveWeld
			// 
			this.txtType3LowerGrooveWeld.Location = new System.Drawing.Point(124, 102);
			this.txtType3LowerGrooveWeld.Name = "txtType3LowerGrooveWeld";
			this.txtType3LowerGrooveWeld.ReadOnly = true;
			this.txtType3LowerGrooveWeld.Size = new System.Drawing.Size(80, 20);
			this.txtType3LowerGrooveWeld.TabIndex = 36;
			// 
			// txtType3InnerFillet
			// 
			this.txtType3InnerFillet.Location = new System.Drawing.Point(124, 79);
			this.txtType3InnerFillet.Name = "txtType3InnerFillet";
			this.txtType3InnerFillet.Size = new System.Drawing.Size(80, 20);
			this.txtType3InnerFillet.TabIndex = 36;
			this.txtType3InnerFillet.Text = "0.375";
			// 
			// chType3GrvFullPentr
			// 
			this.chType3GrvFullPentr.AutoSize = true;
			this.chType3GrvFullPentr.Checked = true;
			this.chType3GrvFullPentr.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chType3GrvFullPentr.Location = new System.Drawing.Point(286, 44);
			this.chType3GrvFullPentr.Name = "chType3GrvFullPentr";
			this.chType3GrvFullPentr.Size = new System.Drawing.Size(188, 17);
			this.chType3GrvFullPentr.TabIndex = 12;
			this.chType3GrvFullPentr.Text = "Groove Welds are Full Penetration";
			this.chType3GrvFullPentr.UseVisualStyleBackColor = true;
			// 
			// chType3DrawGrooveOut
			// 
			this.chType3DrawGrooveOut.AutoSize = true;
			this.chType3DrawGrooveOut.Location = new System.Drawing.Point(8, 44);
			this.chType3DrawGrooveOut.Name = "chType3DrawGrooveOut";
			this.chType3DrawGrooveOut.Size = new System.Drawing.Size(199, 17);
			this.chType3DrawGrooveOut.TabIndex = 12;
			this.chType3DrawGrooveOut.Text = "Draw Lower Groove Weld Bevel Out";
			this.chType3DrawGrooveOut.UseVisualStyleBackColor = true;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(210, 129);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(45, 13);
			this.label22.TabIndex = 23;
			this.label22.Text = "0.0000\"";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(210, 83);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(45, 13);
			this.label24.TabIndex = 23;
			this.label24.Text = "0.0000\"";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(268, 83);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(82, 13);
			this.label26.TabIndex = 22;
			this.label26.Text = "Projection, New";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(2, 129);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(116, 13);
			this.label27.TabIndex = 15;
			this.label27.Text = "Lower Fillet Weld, New";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(16, 106);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(102, 13);
			this.label29.TabIndex = 15;
			this.label29.Text = "下坡口焊缝";
			// 
			// txtType3InnerProjection
			// 
			this.txtType3InnerProjection.Location = new System.Drawing.Point(352, 79);
			this.txtType3InnerProjection.Name = "txtType3InnerProjection";
			this.txtType3InnerProjection.Size = new System.Drawing.Size(80, 20);
			this.txtType3InnerProjection.TabIndex = 39;
			this.txtType3InnerProjection.Text = "1.00";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(63, 83);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(55, 13);
			this.label30.TabIndex = 15;
			this.label30.Text = "Inner Fillet";
			// 
			// chType3ShowDimension
			// 
			this.chType3ShowDimension.AutoSize = true;
			this.chType3ShowDimension.Location = new System.Drawing.Point(8, 21);
			this.chType3ShowDimension.Name = "chType3ShowDimension";
			this.chType3ShowDimension.Size = new System.Drawing.Size(259, 17);
			this.chType3ShowDimension.TabIndex = 14;
			this.chType3ShowDimension.Text = "Only Show Dimensions of Limits of Reinforcement";
			this.chType3ShowDimension.UseVisualStyleBackColor = true;
			// 
			// UserControlNozzleType3
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlNozzleType3);
			this.Name = "UserControlNozzleType3";
			this.Size = new System.Drawing.Size(480, 272);
			this.pnlNozzleType3.ResumeLayout(false);
			this.pnlNozzleType3.PerformLayout();
			this.ResumeLayout(false);

		}

		public System.Windows.Forms.Panel pnlNozzleType3;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		public System.Windows.Forms.TextBox txtType3LowerFillet;
		public System.Windows.Forms.TextBox txtType3LowerGrooveWeld;
		public System.Windows.Forms.TextBox txtType3InnerFillet;
		public System.Windows.Forms.CheckBox chType3GrvFullPentr;
		public System.Windows.Forms.CheckBox chType3DrawGrooveOut;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label29;
		public System.Windows.Forms.TextBox txtType3InnerProjection;
		private System.Windows.Forms.Label label30;
		public System.Windows.Forms.CheckBox chType3ShowDimension;
	}
}
