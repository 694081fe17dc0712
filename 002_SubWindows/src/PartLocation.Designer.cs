namespace SubWindows {
	partial class PartLocation {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.txtLocation = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.txtOrientation = new System.Windows.Forms.TextBox();
			this.lbLocation = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtMark = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtIdn = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtLocation
			// 
			this.txtLocation.Location = new System.Drawing.Point(76, 9);
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.Size = new System.Drawing.Size(58, 20);
			this.txtLocation.TabIndex = 0;
			this.txtLocation.Text = "0.000";
			this.txtLocation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
			this.txtLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
			this.txtLocation.Leave += new System.EventHandler(this.txtBoxSign_Leave);
			this.txtLocation.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
			// 
			// btnOK
			// 
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOK.Location = new System.Drawing.Point(21, 119);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(47, 23);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "确定&K";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(84, 119);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(47, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "取消&C";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// txtOrientation
			// 
			this.txtOrientation.Location = new System.Drawing.Point(76, 35);
			this.txtOrientation.Name = "txtOrientation";
			this.txtOrientation.Size = new System.Drawing.Size(58, 20);
			this.txtOrientation.TabIndex = 1;
			this.txtOrientation.Text = "0.000";
			this.txtOrientation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
			this.txtOrientation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
			this.txtOrientation.Leave += new System.EventHandler(this.txtBoxSign_Leave);
			this.txtOrientation.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
			// 
			// lbLocation
			// 
			this.lbLocation.Location = new System.Drawing.Point(1, 12);
			this.lbLocation.Name = "lbLocation";
			this.lbLocation.Size = new System.Drawing.Size(72, 17);
			this.lbLocation.TabIndex = 2;
			this.lbLocation.Text = "位置";
			this.lbLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(1, 38);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "方向";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtMark
			// 
			this.txtMark.Location = new System.Drawing.Point(76, 61);
			this.txtMark.Name = "txtMark";
			this.txtMark.Size = new System.Drawing.Size(58, 20);
			this.txtMark.TabIndex = 1;
			this.txtMark.Text = "0.000";
			this.txtMark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
			this.txtMark.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(1, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "标记";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtIdn
			// 
			this.txtIdn.Location = new System.Drawing.Point(63, 87);
			this.txtIdn.Name = "txtIdn";
			this.txtIdn.Size = new System.Drawing.Size(71, 20);
			this.txtIdn.TabIndex = 1;
			this.txtIdn.Text = "0.000";
			this.txtIdn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
			this.txtIdn.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 90);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(45, 13);
			this.label4.TabIndex = 3;
			this.label4.Text = "标识";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PartLocation
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(152, 154);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lbLocation);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtIdn);
			this.Controls.Add(this.txtMark);
			this.Controls.Add(this.txtOrientation);
			this.Controls.Add(this.txtLocation);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PartLocation";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "接管位置";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		public System.Windows.Forms.TextBox txtLocation;
		public System.Windows.Forms.TextBox txtOrientation;
		public System.Windows.Forms.Label lbLocation;
		public System.Windows.Forms.Button btnOK;
		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox txtMark;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.TextBox txtIdn;
		public System.Windows.Forms.Label label4;
	}
}
