using System.ComponentModel;
using System.Windows.Forms;

namespace SubWindows
{
	partial class Appendix2SlipOnLooseWin
	{
		private IContainer components;

		private GroupBox groupBox1;

		private Label label12;

		private Label label11;

		private Label label2;

		private Label label1;

		private Label label5;

		private Button btnFlgDimensions;

		private Button btnFlgWizard;

		private Button btnOK;

		private GroupBox groupBox2;

		private PictureBox picSketch;

		private Label lbFlgThk_L;

		private Label lbLowerFilletWeld_L;

		private Label lbUpperFilletWeld_L;

		private Label label16;

		private Label lbFlgLength;

		private Label label14;

		public Button btnBoltLookUp;

		public Label lblBoltDiameter;

		public Label lbLwFlWldHubLength;

		public Label lbUpperFilletWeld;

		private Label label9;

		private Label label3;

		private Label lbLe_L;

		private Label lbFlgLen;

		public NumericUpDown numBolts;

		public TextBox txtBDC_L;

		public TextBox txtAttachedID_L;

		public TextBox txtFlgOD_L;

		public TextBox txtFlgThk_L;

		public TextBox txtHubLength_L;

		public TextBox txtThkG1_L;

		public TextBox txtThkG0_L;

		public TextBox txtLe_L;

		public TextBox txtUpperFilletWeld_L;

		public RadioButton rdSketch4c;

		public RadioButton rdSketch4;

		public RadioButton rdSketch3;

		public CheckBox chBoltCircle;

		public CheckBox chAppendix;

		public CheckBox chEnforce;

		public TextBox txtLowerFilletWeld_L;

		public TextBox txtShellThk_L;

		private ToolTip toolTip1;

		public System.Windows.Forms.Integration.ElementHost elementHost1;

		public UserControl2D userControl2D1;

		private Label label15_L;

		private Label lbHubLength_L;

		private Label label10_L;

		private Label label8_L;

		private Label label7_L;

		private Label label6_L;

		private Label label4_L;

		public Button btnPrevious;

		public Button btnDetails;

		private System.Windows.Forms.GroupBox grpGasket;
		private System.Windows.Forms.Label lbGasketOD;
		public System.Windows.Forms.TextBox txtGasketOD_L;
		private System.Windows.Forms.Label lbGasketOD_L;
		private System.Windows.Forms.Label lbGasketID;
		public System.Windows.Forms.TextBox txtGasketID_L;
		private System.Windows.Forms.Label lbGasketID_L;
		private System.Windows.Forms.Label lbRaisedFaceOD;
		public System.Windows.Forms.TextBox txtRfOD_L;
		private System.Windows.Forms.Label lbRfOD_L;
		private System.Windows.Forms.Label lbRaisedFaceThk;
		public System.Windows.Forms.TextBox txtRfThk_L;
		private System.Windows.Forms.Label lbRfThk_L;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.grpGasket = new System.Windows.Forms.GroupBox();
			this.lbGasketOD = new System.Windows.Forms.Label();
			this.txtGasketOD_L = new System.Windows.Forms.TextBox();
			this.lbGasketOD_L = new System.Windows.Forms.Label();
			this.lbGasketID = new System.Windows.Forms.Label();
			this.txtGasketID_L = new System.Windows.Forms.TextBox();
			this.lbGasketID_L = new System.Windows.Forms.Label();
			this.lbRaisedFaceOD = new System.Windows.Forms.Label();
			this.txtRfOD_L = new System.Windows.Forms.TextBox();
			this.lbRfOD_L = new System.Windows.Forms.Label();
			this.lbRaisedFaceThk = new System.Windows.Forms.Label();
			this.txtRfThk_L = new System.Windows.Forms.TextBox();
			this.lbRfThk_L = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.txtThkG1_L = new System.Windows.Forms.TextBox();
			this.txtThkG0_L = new System.Windows.Forms.TextBox();
			this.btnBoltLookUp = new System.Windows.Forms.Button();
			this.numBolts = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.lblBoltDiameter = new System.Windows.Forms.Label();
			this.lbFlgThk_L = new System.Windows.Forms.Label();
			this.lbLe_L = new System.Windows.Forms.Label();
			this.lbLowerFilletWeld_L = new System.Windows.Forms.Label();
			this.label15_L = new System.Windows.Forms.Label();
			this.lbHubLength_L = new System.Windows.Forms.Label();
			this.label10_L = new System.Windows.Forms.Label();
			this.label8_L = new System.Windows.Forms.Label();
			this.label7_L = new System.Windows.Forms.Label();
			this.label6_L = new System.Windows.Forms.Label();
			this.label4_L = new System.Windows.Forms.Label();
			this.lbUpperFilletWeld_L = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.lbFlgLen = new System.Windows.Forms.Label();
			this.lbFlgLength = new System.Windows.Forms.Label();
			this.lbLwFlWldHubLength = new System.Windows.Forms.Label();
			this.lbUpperFilletWeld = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtFlgThk_L = new System.Windows.Forms.TextBox();
			this.txtLe_L = new System.Windows.Forms.TextBox();
			this.txtHubLength_L = new System.Windows.Forms.TextBox();
			this.txtLowerFilletWeld_L = new System.Windows.Forms.TextBox();
			this.txtUpperFilletWeld_L = new System.Windows.Forms.TextBox();
			this.txtShellThk_L = new System.Windows.Forms.TextBox();
			this.txtBDC_L = new System.Windows.Forms.TextBox();
			this.txtAttachedID_L = new System.Windows.Forms.TextBox();
			this.txtFlgOD_L = new System.Windows.Forms.TextBox();
			this.btnFlgDimensions = new System.Windows.Forms.Button();
			this.btnFlgWizard = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnPrevious = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rdSketch4c = new System.Windows.Forms.RadioButton();
			this.rdSketch4 = new System.Windows.Forms.RadioButton();
			this.rdSketch3 = new System.Windows.Forms.RadioButton();
			this.btnDetails = new System.Windows.Forms.Button();
			this.picSketch = new System.Windows.Forms.PictureBox();
			this.chBoltCircle = new System.Windows.Forms.CheckBox();
			this.chAppendix = new System.Windows.Forms.CheckBox();
			this.chEnforce = new System.Windows.Forms.CheckBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
			this.userControl2D1 = new SubWindows.UserControl2D();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBolts)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSketch)).BeginInit();
			base.SuspendLayout();
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtThkG1_L);
			this.groupBox1.Controls.Add(this.txtThkG0_L);
			this.groupBox1.Controls.Add(this.btnBoltLookUp);
			this.groupBox1.Controls.Add(this.numBolts);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.lblBoltDiameter);
			this.groupBox1.Controls.Add(this.lbFlgThk_L);
			this.groupBox1.Controls.Add(this.lbLe_L);
			this.groupBox1.Controls.Add(this.lbLowerFilletWeld_L);
			this.groupBox1.Controls.Add(this.label15_L);
			this.groupBox1.Controls.Add(this.lbHubLength_L);
			this.groupBox1.Controls.Add(this.label10_L);
			this.groupBox1.Controls.Add(this.label8_L);
			this.groupBox1.Controls.Add(this.label7_L);
			this.groupBox1.Controls.Add(this.label6_L);
			this.groupBox1.Controls.Add(this.label4_L);
			this.groupBox1.Controls.Add(this.lbUpperFilletWeld_L);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.lbFlgLen);
			this.groupBox1.Controls.Add(this.lbFlgLength);
			this.groupBox1.Controls.Add(this.lbLwFlWldHubLength);
			this.groupBox1.Controls.Add(this.lbUpperFilletWeld);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txtFlgThk_L);
			this.groupBox1.Controls.Add(this.txtLe_L);
			this.groupBox1.Controls.Add(this.txtHubLength_L);
			this.groupBox1.Controls.Add(this.txtLowerFilletWeld_L);
			this.groupBox1.Controls.Add(this.txtUpperFilletWeld_L);
			this.groupBox1.Controls.Add(this.txtShellThk_L);
			this.groupBox1.Controls.Add(this.txtBDC_L);
			this.groupBox1.Controls.Add(this.txtAttachedID_L);
			this.groupBox1.Controls.Add(this.txtFlgOD_L);
			this.groupBox1.Controls.Add(this.btnFlgDimensions);
			this.groupBox1.Controls.Add(this.btnFlgWizard);
			this.groupBox1.Location = new System.Drawing.Point(11, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(284, 468);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "法兰";
			this.label9.Location = new System.Drawing.Point(3, 186);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(110, 13);
			this.label9.TabIndex = 34;
			this.label9.Text = "毂厚g1,新";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label3.Location = new System.Drawing.Point(3, 164);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(110, 13);
			this.label3.TabIndex = 35;
			this.label3.Text = "毂厚g0,新";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.txtThkG1_L.Location = new System.Drawing.Point(116, 182);
			this.txtThkG1_L.Name = "txtThkG1_L";
			this.txtThkG1_L.Size = new System.Drawing.Size(80, 20);
			this.txtThkG1_L.TabIndex = 33;
			this.txtThkG1_L.Text = "0.3750";
			this.toolTip1.SetToolTip(this.txtThkG1_L, "英寸");
			this.txtThkG1_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtThkG1_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtThkG0_L.Location = new System.Drawing.Point(116, 160);
			this.txtThkG0_L.Name = "txtThkG0_L";
			this.txtThkG0_L.Size = new System.Drawing.Size(80, 20);
			this.txtThkG0_L.TabIndex = 32;
			this.txtThkG0_L.Text = "0.2500";
			this.toolTip1.SetToolTip(this.txtThkG0_L, "英寸");
			this.txtThkG0_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtThkG0_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.btnBoltLookUp.Location = new System.Drawing.Point(116, 409);
			this.btnBoltLookUp.Name = "btnBoltLookUp";
			this.btnBoltLookUp.Size = new System.Drawing.Size(84, 23);
			this.btnBoltLookUp.TabIndex = 16;
			this.btnBoltLookUp.Text = "1.0000";
			this.btnBoltLookUp.UseVisualStyleBackColor = true;
			this.btnBoltLookUp.TextChanged += new System.EventHandler(btnBoltLookUp_TextChanged);
			this.btnBoltLookUp.Click += new System.EventHandler(btnBoltLookUp_Click);
			this.numBolts.Location = new System.Drawing.Point(116, 384);
			this.numBolts.Name = "numBolts";
			this.numBolts.Size = new System.Drawing.Size(80, 20);
			this.numBolts.TabIndex = 13;
			this.numBolts.Value = new decimal(new int[4] { 56, 0, 0, 0 });
			this.numBolts.ValueChanged += new System.EventHandler(numBolts_ValueChanged);
			this.numBolts.Leave += new System.EventHandler(numBolts_Leave);
			this.label12.Location = new System.Drawing.Point(3, 414);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(110, 13);
			this.label12.TabIndex = 29;
			this.label12.Text = "螺栓直径";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label11.Location = new System.Drawing.Point(3, 388);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(110, 13);
			this.label11.TabIndex = 29;
			this.label11.Text = "螺栓数量";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblBoltDiameter.AutoSize = true;
			this.lblBoltDiameter.Location = new System.Drawing.Point(203, 414);
			this.lblBoltDiameter.Name = "lblBoltDiameter";
			this.lblBoltDiameter.Size = new System.Drawing.Size(15, 13);
			this.lblBoltDiameter.TabIndex = 29;
			this.lblBoltDiameter.Text = "U";
			this.lbFlgThk_L.AutoSize = true;
			this.lbFlgThk_L.Location = new System.Drawing.Point(200, 317);
			this.lbFlgThk_L.Name = "lbFlgThk_L";
			this.lbFlgThk_L.Size = new System.Drawing.Size(15, 13);
			this.lbFlgThk_L.TabIndex = 29;
			this.lbFlgThk_L.Text = "U";
			this.lbLe_L.AutoSize = true;
			this.lbLe_L.Location = new System.Drawing.Point(200, 276);
			this.lbLe_L.Name = "lbLe_L";
			this.lbLe_L.Size = new System.Drawing.Size(15, 13);
			this.lbLe_L.TabIndex = 29;
			this.lbLe_L.Text = "U";
			this.lbLowerFilletWeld_L.AutoSize = true;
			this.lbLowerFilletWeld_L.Location = new System.Drawing.Point(200, 231);
			this.lbLowerFilletWeld_L.Name = "lbLowerFilletWeld_L";
			this.lbLowerFilletWeld_L.Size = new System.Drawing.Size(15, 13);
			this.lbLowerFilletWeld_L.TabIndex = 29;
			this.lbLowerFilletWeld_L.Text = "U";
			this.label15_L.AutoSize = true;
			this.label15_L.Location = new System.Drawing.Point(199, 343);
			this.label15_L.Name = "label15_L";
			this.label15_L.Size = new System.Drawing.Size(15, 13);
			this.label15_L.TabIndex = 29;
			this.label15_L.Text = "U";
			this.lbHubLength_L.AutoSize = true;
			this.lbHubLength_L.Location = new System.Drawing.Point(199, 254);
			this.lbHubLength_L.Name = "lbHubLength_L";
			this.lbHubLength_L.Size = new System.Drawing.Size(15, 13);
			this.lbHubLength_L.TabIndex = 29;
			this.lbHubLength_L.Text = "U";
			this.label10_L.AutoSize = true;
			this.label10_L.Location = new System.Drawing.Point(199, 186);
			this.label10_L.Name = "label10_L";
			this.label10_L.Size = new System.Drawing.Size(15, 13);
			this.label10_L.TabIndex = 29;
			this.label10_L.Text = "U";
			this.label8_L.AutoSize = true;
			this.label8_L.Location = new System.Drawing.Point(199, 164);
			this.label8_L.Name = "label8_L";
			this.label8_L.Size = new System.Drawing.Size(15, 13);
			this.label8_L.TabIndex = 29;
			this.label8_L.Text = "U";
			this.label7_L.AutoSize = true;
			this.label7_L.Location = new System.Drawing.Point(207, 116);
			this.label7_L.Name = "label7_L";
			this.label7_L.Size = new System.Drawing.Size(15, 13);
			this.label7_L.TabIndex = 29;
			this.label7_L.Text = "U";
			this.label6_L.AutoSize = true;
			this.label6_L.Location = new System.Drawing.Point(207, 94);
			this.label6_L.Name = "label6_L";
			this.label6_L.Size = new System.Drawing.Size(15, 13);
			this.label6_L.TabIndex = 29;
			this.label6_L.Text = "U";
			this.label4_L.AutoSize = true;
			this.label4_L.Location = new System.Drawing.Point(207, 72);
			this.label4_L.Name = "label4_L";
			this.label4_L.Size = new System.Drawing.Size(15, 13);
			this.label4_L.TabIndex = 29;
			this.label4_L.Text = "U";
			this.lbUpperFilletWeld_L.AutoSize = true;
			this.lbUpperFilletWeld_L.Location = new System.Drawing.Point(200, 208);
			this.lbUpperFilletWeld_L.Name = "lbUpperFilletWeld_L";
			this.lbUpperFilletWeld_L.Size = new System.Drawing.Size(15, 13);
			this.lbUpperFilletWeld_L.TabIndex = 29;
			this.lbUpperFilletWeld_L.Text = "U";
			this.label16.Location = new System.Drawing.Point(3, 317);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(110, 13);
			this.label16.TabIndex = 29;
			this.label16.Text = "法兰厚度,t";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbFlgLen.Location = new System.Drawing.Point(3, 276);
			this.lbFlgLen.Name = "lbFlgLen";
			this.lbFlgLen.Size = new System.Drawing.Size(110, 13);
			this.lbFlgLen.TabIndex = 29;
			this.lbFlgLen.Text = "长度,e";
			this.lbFlgLen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbFlgLength.Location = new System.Drawing.Point(3, 254);
			this.lbFlgLength.Name = "lbFlgLength";
			this.lbFlgLength.Size = new System.Drawing.Size(110, 13);
			this.lbFlgLength.TabIndex = 29;
			this.lbFlgLength.Text = "毂长,h";
			this.lbFlgLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbLwFlWldHubLength.Location = new System.Drawing.Point(3, 231);
			this.lbLwFlWldHubLength.Name = "lbLwFlWldHubLength";
			this.lbLwFlWldHubLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lbLwFlWldHubLength.Size = new System.Drawing.Size(110, 13);
			this.lbLwFlWldHubLength.TabIndex = 29;
			this.lbLwFlWldHubLength.Text = "下角焊缝,h2";
			this.lbLwFlWldHubLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbUpperFilletWeld.Location = new System.Drawing.Point(3, 204);
			this.lbUpperFilletWeld.Name = "lbUpperFilletWeld";
			this.lbUpperFilletWeld.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lbUpperFilletWeld.Size = new System.Drawing.Size(110, 13);
			this.lbUpperFilletWeld.TabIndex = 29;
			this.lbUpperFilletWeld.Text = "上角焊缝,h1";
			this.lbUpperFilletWeld.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label14.Location = new System.Drawing.Point(3, 343);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(110, 13);
			this.label14.TabIndex = 29;
			this.label14.Text = "外壳厚度,ts";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label2.Location = new System.Drawing.Point(13, 116);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 13);
			this.label2.TabIndex = 29;
			this.label2.Text = "螺栓圆径,C";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label1.Location = new System.Drawing.Point(13, 94);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 13);
			this.label1.TabIndex = 29;
			this.label1.Text = "法兰内径,B新";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label5.Location = new System.Drawing.Point(13, 72);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(100, 13);
			this.label5.TabIndex = 29;
			this.label5.Text = "法兰外径,A";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.txtFlgThk_L.Location = new System.Drawing.Point(116, 313);
			this.txtFlgThk_L.Name = "txtFlgThk_L";
			this.txtFlgThk_L.Size = new System.Drawing.Size(80, 20);
			this.txtFlgThk_L.TabIndex = 12;
			this.txtFlgThk_L.Text = "3.5000";
			this.toolTip1.SetToolTip(this.txtFlgThk_L, "英寸");
			this.txtFlgThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtFlgThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress);
			this.txtFlgThk_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtFlgThk_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtLe_L.Location = new System.Drawing.Point(116, 272);
			this.txtLe_L.Name = "txtLe_L";
			this.txtLe_L.Size = new System.Drawing.Size(80, 20);
			this.txtLe_L.TabIndex = 11;
			this.txtLe_L.Text = "0.3750";
			this.toolTip1.SetToolTip(this.txtLe_L, "英寸");
			this.txtLe_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtLe_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress);
			this.txtLe_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtLe_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtHubLength_L.Location = new System.Drawing.Point(116, 250);
			this.txtHubLength_L.Name = "txtHubLength_L";
			this.txtHubLength_L.Size = new System.Drawing.Size(80, 20);
			this.txtHubLength_L.TabIndex = 11;
			this.txtHubLength_L.Text = "1.12500";
			this.toolTip1.SetToolTip(this.txtHubLength_L, "英寸");
			this.txtHubLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtHubLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress);
			this.txtHubLength_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtHubLength_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtLowerFilletWeld_L.Location = new System.Drawing.Point(116, 227);
			this.txtLowerFilletWeld_L.Name = "txtLowerFilletWeld_L";
			this.txtLowerFilletWeld_L.Size = new System.Drawing.Size(80, 20);
			this.txtLowerFilletWeld_L.TabIndex = 10;
			this.txtLowerFilletWeld_L.Text = "0.2500";
			this.toolTip1.SetToolTip(this.txtLowerFilletWeld_L, "英寸");
			this.txtLowerFilletWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtLowerFilletWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress);
			this.txtLowerFilletWeld_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtLowerFilletWeld_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtUpperFilletWeld_L.Location = new System.Drawing.Point(116, 204);
			this.txtUpperFilletWeld_L.Name = "txtUpperFilletWeld_L";
			this.txtUpperFilletWeld_L.Size = new System.Drawing.Size(80, 20);
			this.txtUpperFilletWeld_L.TabIndex = 8;
			this.txtUpperFilletWeld_L.Text = "0.2500";
			this.toolTip1.SetToolTip(this.txtUpperFilletWeld_L, "英寸");
			this.txtUpperFilletWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtUpperFilletWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress);
			this.txtUpperFilletWeld_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtUpperFilletWeld_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtShellThk_L.Location = new System.Drawing.Point(116, 339);
			this.txtShellThk_L.Name = "txtShellThk_L";
			this.txtShellThk_L.ReadOnly = true;
			this.txtShellThk_L.Size = new System.Drawing.Size(80, 20);
			this.txtShellThk_L.TabIndex = 6;
			this.txtShellThk_L.Text = "0.2500";
			this.toolTip1.SetToolTip(this.txtShellThk_L, "英寸");
			this.txtShellThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtShellThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBox_KeyPress);
			this.txtShellThk_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtShellThk_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtBDC_L.Location = new System.Drawing.Point(116, 112);
			this.txtBDC_L.Name = "txtBDC_L";
			this.txtBDC_L.Size = new System.Drawing.Size(88, 20);
			this.txtBDC_L.TabIndex = 3;
			this.txtBDC_L.Text = "44.0000";
			this.toolTip1.SetToolTip(this.txtBDC_L, "英寸");
			this.txtBDC_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtBDC_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBoxFormula_KeyPress);
			this.txtBDC_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtBDC_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtAttachedID_L.Location = new System.Drawing.Point(116, 90);
			this.txtAttachedID_L.Name = "txtAttachedID_L";
			this.txtAttachedID_L.ReadOnly = true;
			this.txtAttachedID_L.Size = new System.Drawing.Size(88, 20);
			this.txtAttachedID_L.TabIndex = 2;
			this.txtAttachedID_L.Text = "40.5000";
			this.toolTip1.SetToolTip(this.txtAttachedID_L, "英寸");
			this.txtAttachedID_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtAttachedID_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBoxFormula_KeyPress);
			this.txtAttachedID_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtAttachedID_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.txtFlgOD_L.Location = new System.Drawing.Point(116, 68);
			this.txtFlgOD_L.Name = "txtFlgOD_L";
			this.txtFlgOD_L.Size = new System.Drawing.Size(88, 20);
			this.txtFlgOD_L.TabIndex = 1;
			this.txtFlgOD_L.Text = "46.1250";
			this.toolTip1.SetToolTip(this.txtFlgOD_L, "英寸");
			this.txtFlgOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBox_KeyDown);
			this.txtFlgOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBoxFormula_KeyPress);
			this.txtFlgOD_L.Leave += new System.EventHandler(textBoxFormula_Leave);
			this.txtFlgOD_L.MouseCaptureChanged += new System.EventHandler(txtBox_MouseCaptureChanged);
			this.btnFlgDimensions.Location = new System.Drawing.Point(38, 19);
			this.btnFlgDimensions.Name = "btnFlgDimensions";
			this.btnFlgDimensions.Size = new System.Drawing.Size(84, 39);
			this.btnFlgDimensions.TabIndex = 15;
			this.btnFlgDimensions.Text = "&B16.5/16.47\r\n法兰尺寸";
			this.btnFlgDimensions.UseVisualStyleBackColor = true;
			this.btnFlgDimensions.Click += new System.EventHandler(btnFlgDimensions_Click);
			this.btnFlgWizard.Location = new System.Drawing.Point(162, 19);
			this.btnFlgWizard.Name = "btnFlgWizard";
			this.btnFlgWizard.Size = new System.Drawing.Size(84, 39);
			this.btnFlgWizard.TabIndex = 14;
			this.btnFlgWizard.Text = "法兰向导&F";
			this.btnFlgWizard.UseVisualStyleBackColor = true;
			this.btnFlgWizard.Click += new System.EventHandler(btnFlgWizard_Click);
			this.btnOK.Location = new System.Drawing.Point(349, 501);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(84, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "确定&K";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(btnOK_Click);
			this.btnPrevious.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnPrevious.Location = new System.Drawing.Point(215, 501);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(84, 23);
			this.btnPrevious.TabIndex = 2;
			this.btnPrevious.Text = "<<前面&P";
			this.btnPrevious.UseVisualStyleBackColor = true;
			this.btnPrevious.Click += new System.EventHandler(btnPrevious_Click);
			this.groupBox2.Controls.Add(this.rdSketch4c);
			this.groupBox2.Controls.Add(this.rdSketch4);
			this.groupBox2.Controls.Add(this.rdSketch3);
			this.groupBox2.Location = new System.Drawing.Point(301, 323);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(249, 71);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "图2-4类型法兰";
			this.rdSketch4c.AutoSize = true;
			this.rdSketch4c.Location = new System.Drawing.Point(161, 20);
			this.rdSketch4c.Name = "rdSketch4c";
			this.rdSketch4c.Size = new System.Drawing.Size(79, 17);
			this.rdSketch4c.TabIndex = 2;
			this.rdSketch4c.Tag = "Sketch 4c";
			this.rdSketch4c.Text = "接触面(4c)";
			this.rdSketch4c.UseVisualStyleBackColor = true;
			this.rdSketch4c.CheckedChanged += new System.EventHandler(rdbSketch_CheckedChanged);
			this.rdSketch4.AutoSize = true;
			this.rdSketch4.Location = new System.Drawing.Point(85, 20);
			this.rdSketch4.Name = "rdSketch4";
			this.rdSketch4.Size = new System.Drawing.Size(73, 17);
			this.rdSketch4.TabIndex = 1;
			this.rdSketch4.Tag = "Sketch 4";
			this.rdSketch4.Text = "接触面(4)";
			this.rdSketch4.UseVisualStyleBackColor = true;
			this.rdSketch4.CheckedChanged += new System.EventHandler(rdbSketch_CheckedChanged);
			this.rdSketch3.AutoSize = true;
			this.rdSketch3.Checked = true;
			this.rdSketch3.Location = new System.Drawing.Point(9, 20);
			this.rdSketch3.Name = "rdSketch3";
			this.rdSketch3.Size = new System.Drawing.Size(73, 17);
			this.rdSketch3.TabIndex = 0;
			this.rdSketch3.TabStop = true;
			this.rdSketch3.Tag = "Sketch 3";
			this.rdSketch3.Text = "接触面(3)";
			this.rdSketch3.UseVisualStyleBackColor = true;
			this.rdSketch3.CheckedChanged += new System.EventHandler(rdbSketch_CheckedChanged);
			this.btnDetails.Location = new System.Drawing.Point(550, 501);
			this.btnDetails.Name = "btnDetails";
			this.btnDetails.Size = new System.Drawing.Size(90, 23);
			this.btnDetails.TabIndex = 39;
			this.btnDetails.Text = "结果详细&D<<";
			this.btnDetails.UseVisualStyleBackColor = true;
			this.btnDetails.Click += new System.EventHandler(btnDetails_Click);
			this.picSketch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picSketch.Image = SubWindows.Properties.Resources.gasketSkatch1a;
			this.picSketch.Location = new System.Drawing.Point(556, 328);
			this.picSketch.Name = "picSketch";
			this.picSketch.Size = new System.Drawing.Size(81, 66);
			this.picSketch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picSketch.TabIndex = 41;
			this.picSketch.TabStop = false;
			this.chBoltCircle.AutoSize = true;
			this.chBoltCircle.Enabled = false;
			this.chBoltCircle.Location = new System.Drawing.Point(301, 415);
			this.chBoltCircle.Name = "chBoltCircle";
			this.chBoltCircle.Size = new System.Drawing.Size(180, 17);
			this.chBoltCircle.TabIndex = 5;
			this.chBoltCircle.Text = "螺栓圆直径'C'超出法兰外径'A'";
			this.chBoltCircle.UseVisualStyleBackColor = true;
			this.chAppendix.AutoSize = true;
			this.chAppendix.Location = new System.Drawing.Point(301, 437);
			this.chAppendix.Name = "chAppendix";
			this.chAppendix.Size = new System.Drawing.Size(185, 17);
			this.chAppendix.TabIndex = 6;
			this.chAppendix.Text = "附录2-5(e)完全可用的螺栓负载";
			this.chAppendix.UseVisualStyleBackColor = true;
			this.chEnforce.AutoSize = true;
			this.chEnforce.Location = new System.Drawing.Point(301, 457);
			this.chEnforce.Name = "chEnforce";
			this.chEnforce.Size = new System.Drawing.Size(251, 17);
			this.chEnforce.TabIndex = 7;
			this.chEnforce.Text = "强制执行最大螺栓间距 && 应用间距修正系数";
			this.chEnforce.UseVisualStyleBackColor = true;
			this.toolTip1.Active = false;
			this.toolTip1.AutomaticDelay = 100;
			this.elementHost1.BackColor = System.Drawing.Color.White;
			this.elementHost1.Location = new System.Drawing.Point(307, 12);
			this.elementHost1.Name = "elementHost1";
			this.elementHost1.Size = new System.Drawing.Size(330, 300);
			this.elementHost1.TabIndex = 43;
			this.elementHost1.Text = "elementHost1";
			this.elementHost1.Child = this.userControl2D1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.btnPrevious;
			// 
			// grpGasket
			// 
			this.grpGasket.Location = new System.Drawing.Point(646, 12);
			this.grpGasket.Name = "grpGasket";
			this.grpGasket.Size = new System.Drawing.Size(270, 128);
			this.grpGasket.TabIndex = 20;
			this.grpGasket.TabStop = false;
			this.grpGasket.Text = "垫片数据";
			// 
			// lbGasketOD
			// 
			this.grpGasket.Controls.Add(this.lbGasketOD);
			this.lbGasketOD.AutoSize = true;
			this.lbGasketOD.Location = new System.Drawing.Point(10, 22);
			this.lbGasketOD.Name = "lbGasketOD";
			this.lbGasketOD.TabIndex = 0;
			this.lbGasketOD.Text = "垫片外径,D";
			// 
			// txtGasketOD_L
			// 
			this.grpGasket.Controls.Add(this.txtGasketOD_L);
			this.txtGasketOD_L.Location = new System.Drawing.Point(130, 19);
			this.txtGasketOD_L.Name = "txtGasketOD_L";
			this.txtGasketOD_L.Size = new System.Drawing.Size(90, 20);
			this.txtGasketOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
			this.txtGasketOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
			this.txtGasketOD_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
			this.txtGasketOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
			this.txtGasketOD_L.TabIndex = 1;
			this.txtGasketOD_L.Text = "0";
			// 
			// lbGasketOD_L
			// 
			this.grpGasket.Controls.Add(this.lbGasketOD_L);
			this.lbGasketOD_L.AutoSize = true;
			this.lbGasketOD_L.Location = new System.Drawing.Point(225, 22);
			this.lbGasketOD_L.Name = "lbGasketOD_L";
			this.lbGasketOD_L.TabIndex = 2;
			this.lbGasketOD_L.Text = "U";
			// 
			// lbGasketID
			// 
			this.grpGasket.Controls.Add(this.lbGasketID);
			this.lbGasketID.AutoSize = true;
			this.lbGasketID.Location = new System.Drawing.Point(10, 48);
			this.lbGasketID.Name = "lbGasketID";
			this.lbGasketID.TabIndex = 3;
			this.lbGasketID.Text = "垫片内径,E";
			// 
			// txtGasketID_L
			// 
			this.grpGasket.Controls.Add(this.txtGasketID_L);
			this.txtGasketID_L.Location = new System.Drawing.Point(130, 45);
			this.txtGasketID_L.Name = "txtGasketID_L";
			this.txtGasketID_L.Size = new System.Drawing.Size(90, 20);
			this.txtGasketID_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
			this.txtGasketID_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
			this.txtGasketID_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
			this.txtGasketID_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
			this.txtGasketID_L.TabIndex = 4;
			this.txtGasketID_L.Text = "0";
			// 
			// lbGasketID_L
			// 
			this.grpGasket.Controls.Add(this.lbGasketID_L);
			this.lbGasketID_L.AutoSize = true;
			this.lbGasketID_L.Location = new System.Drawing.Point(225, 48);
			this.lbGasketID_L.Name = "lbGasketID_L";
			this.lbGasketID_L.TabIndex = 5;
			this.lbGasketID_L.Text = "U";
			// 
			// lbRaisedFaceOD
			// 
			this.grpGasket.Controls.Add(this.lbRaisedFaceOD);
			this.lbRaisedFaceOD.AutoSize = true;
			this.lbRaisedFaceOD.Location = new System.Drawing.Point(10, 74);
			this.lbRaisedFaceOD.Name = "lbRaisedFaceOD";
			this.lbRaisedFaceOD.TabIndex = 6;
			this.lbRaisedFaceOD.Text = "法兰凸面外径";
			// 
			// txtRfOD_L
			// 
			this.grpGasket.Controls.Add(this.txtRfOD_L);
			this.txtRfOD_L.Location = new System.Drawing.Point(130, 71);
			this.txtRfOD_L.Name = "txtRfOD_L";
			this.txtRfOD_L.Size = new System.Drawing.Size(90, 20);
			this.txtRfOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
			this.txtRfOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
			this.txtRfOD_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
			this.txtRfOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
			this.txtRfOD_L.TabIndex = 7;
			this.txtRfOD_L.Text = "0";
			// 
			// lbRfOD_L
			// 
			this.grpGasket.Controls.Add(this.lbRfOD_L);
			this.lbRfOD_L.AutoSize = true;
			this.lbRfOD_L.Location = new System.Drawing.Point(225, 74);
			this.lbRfOD_L.Name = "lbRfOD_L";
			this.lbRfOD_L.TabIndex = 8;
			this.lbRfOD_L.Text = "U";
			// 
			// lbRaisedFaceThk
			// 
			this.grpGasket.Controls.Add(this.lbRaisedFaceThk);
			this.lbRaisedFaceThk.AutoSize = true;
			this.lbRaisedFaceThk.Location = new System.Drawing.Point(10, 100);
			this.lbRaisedFaceThk.Name = "lbRaisedFaceThk";
			this.lbRaisedFaceThk.TabIndex = 9;
			this.lbRaisedFaceThk.Text = "法兰凸面厚度";
			// 
			// txtRfThk_L
			// 
			this.grpGasket.Controls.Add(this.txtRfThk_L);
			this.txtRfThk_L.Location = new System.Drawing.Point(130, 97);
			this.txtRfThk_L.Name = "txtRfThk_L";
			this.txtRfThk_L.Size = new System.Drawing.Size(90, 20);
			this.txtRfThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
			this.txtRfThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
			this.txtRfThk_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
			this.txtRfThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
			this.txtRfThk_L.TabIndex = 10;
			this.txtRfThk_L.Text = "0";
			// 
			// lbRfThk_L
			// 
			this.grpGasket.Controls.Add(this.lbRfThk_L);
			this.lbRfThk_L.AutoSize = true;
			this.lbRfThk_L.Location = new System.Drawing.Point(225, 100);
			this.lbRfThk_L.Name = "lbRfThk_L";
			this.lbRfThk_L.TabIndex = 11;
			this.lbRfThk_L.Text = "U";
			base.ClientSize = new System.Drawing.Size(925, 543);
			base.Controls.Add(this.grpGasket);
			base.Controls.Add(this.elementHost1);
			base.Controls.Add(this.picSketch);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.chEnforce);
			base.Controls.Add(this.chAppendix);
			base.Controls.Add(this.chBoltCircle);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.btnPrevious);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.btnDetails);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.MaximizeBox = false;
			base.Name = "Appendix2SlipOnLooseWin";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "滑入全端面垫片";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Appendix2SlipOnLooseWin_FormClosing);
			base.Load += new System.EventHandler(Appendix2SlipOnLooseWin_Load);
			base.LocationChanged += new System.EventHandler(Appendix2FlangeRingTypeWin_LocationChanged);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBolts)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSketch)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
