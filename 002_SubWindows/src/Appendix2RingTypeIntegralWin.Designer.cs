namespace SubWindows
{
    partial class Appendix2RingTypeIntegralWin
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
            this.grpWeld = new System.Windows.Forms.GroupBox();
            this.lbThkG0 = new System.Windows.Forms.Label();
            this.txtThkG0_L = new System.Windows.Forms.TextBox();
            this.lbThkG0_L = new System.Windows.Forms.Label();
            this.lbThkG1 = new System.Windows.Forms.Label();
            this.txtThkG1_L = new System.Windows.Forms.TextBox();
            this.lbThkG1_L = new System.Windows.Forms.Label();
            this.lbGrooveWeld = new System.Windows.Forms.Label();
            this.txtGrooveWeld_L = new System.Windows.Forms.TextBox();
            this.lbGrooveWeld_L = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbRfOD_L = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label10_L = new System.Windows.Forms.Label();
            this.label13_L = new System.Windows.Forms.Label();
            this.label9_L = new System.Windows.Forms.Label();
            this.label8_L = new System.Windows.Forms.Label();
            this.label7_L = new System.Windows.Forms.Label();
            this.label6_L = new System.Windows.Forms.Label();
            this.lbRfThk_L = new System.Windows.Forms.Label();
            this.txtGasketID_L = new System.Windows.Forms.TextBox();
            this.txtGasketOD_L = new System.Windows.Forms.TextBox();
            this.lbRaisedFaceOD = new System.Windows.Forms.Label();
            this.btnBoltLookUp = new System.Windows.Forms.Button();
            this.numBolts = new System.Windows.Forms.NumericUpDown();
            this.lbRaisedFace = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRfOD_L = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblBoltDiameter = new System.Windows.Forms.Label();
            this.txtRfThk_L = new System.Windows.Forms.TextBox();
            this.lbFlgThk_L = new System.Windows.Forms.Label();
            this.lbLe_L = new System.Windows.Forms.Label();
            this.lbLowerFilletWeld_L = new System.Windows.Forms.Label();
            this.lbUpperFilletWeld_L = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lbFlgLength = new System.Windows.Forms.Label();
            this.lbLwFlWldHubLength = new System.Windows.Forms.Label();
            this.lbUpperFilletWeld = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFlgThk_L = new System.Windows.Forms.TextBox();
            this.txtLe_L = new System.Windows.Forms.TextBox();
            this.txtLowerFilletWeld_L = new System.Windows.Forms.TextBox();
            this.txtUpperFilletWeld_L = new System.Windows.Forms.TextBox();
            this.txtShellThk_L = new System.Windows.Forms.TextBox();
            this.txtBDC_L = new System.Windows.Forms.TextBox();
            this.txtAttachedID_L = new System.Windows.Forms.TextBox();
            this.txtFlgOD_L = new System.Windows.Forms.TextBox();
            this.btnFlgDimensions = new System.Windows.Forms.Button();
            this.btnFlgWizard = new System.Windows.Forms.Button();
            this.chSlottedDesign = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdSketch9 = new System.Windows.Forms.RadioButton();
            this.rdSketch8 = new System.Windows.Forms.RadioButton();
            this.rdSketch7 = new System.Windows.Forms.RadioButton();
            this.rdSketch10 = new System.Windows.Forms.RadioButton();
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
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbRfOD_L);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label10_L);
            this.groupBox1.Controls.Add(this.label13_L);
            this.groupBox1.Controls.Add(this.label9_L);
            this.groupBox1.Controls.Add(this.label8_L);
            this.groupBox1.Controls.Add(this.label7_L);
            this.groupBox1.Controls.Add(this.label6_L);
            this.groupBox1.Controls.Add(this.lbRfThk_L);
            this.groupBox1.Controls.Add(this.txtGasketID_L);
            this.groupBox1.Controls.Add(this.txtGasketOD_L);
            this.groupBox1.Controls.Add(this.lbRaisedFaceOD);
            this.groupBox1.Controls.Add(this.btnBoltLookUp);
            this.groupBox1.Controls.Add(this.numBolts);
            this.groupBox1.Controls.Add(this.lbRaisedFace);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtRfOD_L);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.lblBoltDiameter);
            this.groupBox1.Controls.Add(this.txtRfThk_L);
            this.groupBox1.Controls.Add(this.lbFlgThk_L);
            this.groupBox1.Controls.Add(this.lbLe_L);
            this.groupBox1.Controls.Add(this.lbLowerFilletWeld_L);
            this.groupBox1.Controls.Add(this.lbUpperFilletWeld_L);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.lbFlgLength);
            this.groupBox1.Controls.Add(this.lbLwFlWldHubLength);
            this.groupBox1.Controls.Add(this.lbUpperFilletWeld);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtFlgThk_L);
            this.groupBox1.Controls.Add(this.txtLe_L);
            this.groupBox1.Controls.Add(this.txtLowerFilletWeld_L);
            this.groupBox1.Controls.Add(this.txtUpperFilletWeld_L);
            this.groupBox1.Controls.Add(this.txtShellThk_L);
            this.groupBox1.Controls.Add(this.txtBDC_L);
            this.groupBox1.Controls.Add(this.txtAttachedID_L);
            this.groupBox1.Controls.Add(this.txtFlgOD_L);
            this.groupBox1.Controls.Add(this.btnFlgDimensions);
            this.groupBox1.Controls.Add(this.btnFlgWizard);
            this.groupBox1.Location = new System.Drawing.Point(12, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(283, 468);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "法兰";
            // 
            // lbRfOD_L
            // 
            this.lbRfOD_L.AutoSize = true;
            this.lbRfOD_L.Location = new System.Drawing.Point(209, 206);
            this.lbRfOD_L.Name = "lbRfOD_L";
            this.lbRfOD_L.Size = new System.Drawing.Size(15, 13);
            this.lbRfOD_L.TabIndex = 40;
            this.lbRfOD_L.Text = "U";
            this.lbRfOD_L.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 162);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "垫片内径,E";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "垫片外径,D";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10_L
            // 
            this.label10_L.AutoSize = true;
            this.label10_L.Location = new System.Drawing.Point(206, 353);
            this.label10_L.Name = "label10_L";
            this.label10_L.Size = new System.Drawing.Size(15, 13);
            this.label10_L.TabIndex = 42;
            this.label10_L.Text = "U";
            this.label10_L.Visible = false;
            // 
            // label13_L
            // 
            this.label13_L.AutoSize = true;
            this.label13_L.Location = new System.Drawing.Point(209, 162);
            this.label13_L.Name = "label13_L";
            this.label13_L.Size = new System.Drawing.Size(15, 13);
            this.label13_L.TabIndex = 42;
            this.label13_L.Text = "U";
            this.label13_L.Visible = false;
            // 
            // label9_L
            // 
            this.label9_L.AutoSize = true;
            this.label9_L.Location = new System.Drawing.Point(209, 141);
            this.label9_L.Name = "label9_L";
            this.label9_L.Size = new System.Drawing.Size(15, 13);
            this.label9_L.TabIndex = 42;
            this.label9_L.Text = "U";
            this.label9_L.Visible = false;
            // 
            // label8_L
            // 
            this.label8_L.AutoSize = true;
            this.label8_L.Location = new System.Drawing.Point(209, 118);
            this.label8_L.Name = "label8_L";
            this.label8_L.Size = new System.Drawing.Size(15, 13);
            this.label8_L.TabIndex = 42;
            this.label8_L.Text = "U";
            this.label8_L.Visible = false;
            // 
            // label7_L
            // 
            this.label7_L.AutoSize = true;
            this.label7_L.Location = new System.Drawing.Point(209, 95);
            this.label7_L.Name = "label7_L";
            this.label7_L.Size = new System.Drawing.Size(15, 13);
            this.label7_L.TabIndex = 42;
            this.label7_L.Text = "U";
            this.label7_L.Visible = false;
            // 
            // label6_L
            // 
            this.label6_L.AutoSize = true;
            this.label6_L.Location = new System.Drawing.Point(209, 72);
            this.label6_L.Name = "label6_L";
            this.label6_L.Size = new System.Drawing.Size(15, 13);
            this.label6_L.TabIndex = 42;
            this.label6_L.Text = "U";
            this.label6_L.Visible = false;
            // 
            // lbRfThk_L
            // 
            this.lbRfThk_L.AutoSize = true;
            this.lbRfThk_L.Location = new System.Drawing.Point(209, 184);
            this.lbRfThk_L.Name = "lbRfThk_L";
            this.lbRfThk_L.Size = new System.Drawing.Size(15, 13);
            this.lbRfThk_L.TabIndex = 42;
            this.lbRfThk_L.Text = "U";
            this.lbRfThk_L.Visible = false;
            // 
            // txtGasketID_L
            // 
            this.txtGasketID_L.Location = new System.Drawing.Point(118, 158);
            this.txtGasketID_L.Name = "txtGasketID_L";
            this.txtGasketID_L.Size = new System.Drawing.Size(88, 20);
            this.txtGasketID_L.TabIndex = 33;
            this.txtGasketID_L.Text = "24.375";
            this.toolTip1.SetToolTip(this.txtGasketID_L, "英寸");
            this.txtGasketID_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtGasketID_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtGasketOD_L
            // 
            this.txtGasketOD_L.Location = new System.Drawing.Point(118, 137);
            this.txtGasketOD_L.Name = "txtGasketOD_L";
            this.txtGasketOD_L.Size = new System.Drawing.Size(88, 20);
            this.txtGasketOD_L.TabIndex = 32;
            this.txtGasketOD_L.Text = "25.375";
            this.toolTip1.SetToolTip(this.txtGasketOD_L, "英寸");
            this.txtGasketOD_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtGasketOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbRaisedFaceOD
            // 
            this.lbRaisedFaceOD.Location = new System.Drawing.Point(4, 206);
            this.lbRaisedFaceOD.Name = "lbRaisedFaceOD";
            this.lbRaisedFaceOD.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbRaisedFaceOD.Size = new System.Drawing.Size(110, 16);
            this.lbRaisedFaceOD.TabIndex = 43;
            this.lbRaisedFaceOD.Text = "凸法兰面外径,Rf";
            this.lbRaisedFaceOD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbRaisedFaceOD.Visible = false;
            // 
            // btnBoltLookUp
            // 
            this.btnBoltLookUp.Location = new System.Drawing.Point(116, 409);
            this.btnBoltLookUp.Name = "btnBoltLookUp";
            this.btnBoltLookUp.Size = new System.Drawing.Size(84, 23);
            this.btnBoltLookUp.TabIndex = 16;
            this.btnBoltLookUp.Text = "0.5000";
            this.btnBoltLookUp.UseVisualStyleBackColor = true;
            this.btnBoltLookUp.TextChanged += new System.EventHandler(this.btnBoltLookUp_TextChanged);
            this.btnBoltLookUp.Click += new System.EventHandler(this.btnBoltLookUp_Click);
            // 
            // numBolts
            // 
            this.numBolts.Location = new System.Drawing.Point(116, 384);
            this.numBolts.Name = "numBolts";
            this.numBolts.Size = new System.Drawing.Size(88, 20);
            this.numBolts.TabIndex = 13;
            this.numBolts.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numBolts.ValueChanged += new System.EventHandler(this.numBolts_ValueChanged);
            this.numBolts.Leave += new System.EventHandler(this.numBolts_Leave);
            // 
            // lbRaisedFace
            // 
            this.lbRaisedFace.Location = new System.Drawing.Point(4, 184);
            this.lbRaisedFace.Name = "lbRaisedFace";
            this.lbRaisedFace.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbRaisedFace.Size = new System.Drawing.Size(110, 13);
            this.lbRaisedFace.TabIndex = 41;
            this.lbRaisedFace.Text = "法兰凸面厚度";
            this.lbRaisedFace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbRaisedFace.Visible = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(3, 414);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 13);
            this.label12.TabIndex = 29;
            this.label12.Text = "螺栓直径";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRfOD_L
            // 
            this.txtRfOD_L.Location = new System.Drawing.Point(118, 202);
            this.txtRfOD_L.Name = "txtRfOD_L";
            this.txtRfOD_L.Size = new System.Drawing.Size(88, 20);
            this.txtRfOD_L.TabIndex = 39;
            this.txtRfOD_L.Text = "25.375";
            this.toolTip1.SetToolTip(this.txtRfOD_L, "英寸");
            this.txtRfOD_L.Visible = false;
            this.txtRfOD_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtRfOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(3, 388);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "螺栓数量";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBoltDiameter
            // 
            this.lblBoltDiameter.AutoSize = true;
            this.lblBoltDiameter.Location = new System.Drawing.Point(209, 414);
            this.lblBoltDiameter.Name = "lblBoltDiameter";
            this.lblBoltDiameter.Size = new System.Drawing.Size(15, 13);
            this.lblBoltDiameter.TabIndex = 29;
            this.lblBoltDiameter.Text = "U";
            // 
            // txtRfThk_L
            // 
            this.txtRfThk_L.Location = new System.Drawing.Point(118, 180);
            this.txtRfThk_L.Name = "txtRfThk_L";
            this.txtRfThk_L.Size = new System.Drawing.Size(88, 20);
            this.txtRfThk_L.TabIndex = 38;
            this.txtRfThk_L.Text = "0.175";
            this.toolTip1.SetToolTip(this.txtRfThk_L, "英寸");
            this.txtRfThk_L.Visible = false;
            this.txtRfThk_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtRfThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbFlgThk_L
            // 
            this.lbFlgThk_L.AutoSize = true;
            this.lbFlgThk_L.Location = new System.Drawing.Point(206, 329);
            this.lbFlgThk_L.Name = "lbFlgThk_L";
            this.lbFlgThk_L.Size = new System.Drawing.Size(15, 13);
            this.lbFlgThk_L.TabIndex = 29;
            this.lbFlgThk_L.Text = "U";
            // 
            // lbLe_L
            // 
            this.lbLe_L.AutoSize = true;
            this.lbLe_L.Location = new System.Drawing.Point(206, 306);
            this.lbLe_L.Name = "lbLe_L";
            this.lbLe_L.Size = new System.Drawing.Size(15, 13);
            this.lbLe_L.TabIndex = 29;
            this.lbLe_L.Text = "U";
            // 
            // lbLowerFilletWeld_L
            // 
            this.lbLowerFilletWeld_L.AutoSize = true;
            this.lbLowerFilletWeld_L.Location = new System.Drawing.Point(206, 283);
            this.lbLowerFilletWeld_L.Name = "lbLowerFilletWeld_L";
            this.lbLowerFilletWeld_L.Size = new System.Drawing.Size(15, 13);
            this.lbLowerFilletWeld_L.TabIndex = 29;
            this.lbLowerFilletWeld_L.Text = "U";
            // 
            // lbUpperFilletWeld_L
            // 
            this.lbUpperFilletWeld_L.AutoSize = true;
            this.lbUpperFilletWeld_L.Location = new System.Drawing.Point(206, 260);
            this.lbUpperFilletWeld_L.Name = "lbUpperFilletWeld_L";
            this.lbUpperFilletWeld_L.Size = new System.Drawing.Size(15, 13);
            this.lbUpperFilletWeld_L.TabIndex = 29;
            this.lbUpperFilletWeld_L.Text = "U";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(3, 329);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 13);
            this.label16.TabIndex = 29;
            this.label16.Text = "法兰厚度,t";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFlgLength
            // 
            this.lbFlgLength.Location = new System.Drawing.Point(3, 306);
            this.lbFlgLength.Name = "lbFlgLength";
            this.lbFlgLength.Size = new System.Drawing.Size(110, 13);
            this.lbFlgLength.TabIndex = 29;
            this.lbFlgLength.Text = "长度,e";
            this.lbFlgLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbLwFlWldHubLength
            // 
            this.lbLwFlWldHubLength.Location = new System.Drawing.Point(3, 283);
            this.lbLwFlWldHubLength.Name = "lbLwFlWldHubLength";
            this.lbLwFlWldHubLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbLwFlWldHubLength.Size = new System.Drawing.Size(110, 13);
            this.lbLwFlWldHubLength.TabIndex = 29;
            this.lbLwFlWldHubLength.Text = "下角焊缝,h";
            this.lbLwFlWldHubLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUpperFilletWeld
            // 
            this.lbUpperFilletWeld.Location = new System.Drawing.Point(3, 260);
            this.lbUpperFilletWeld.Name = "lbUpperFilletWeld";
            this.lbUpperFilletWeld.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbUpperFilletWeld.Size = new System.Drawing.Size(110, 13);
            this.lbUpperFilletWeld.TabIndex = 29;
            this.lbUpperFilletWeld.Text = "上角焊缝,h1";
            this.lbUpperFilletWeld.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(3, 353);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 13);
            this.label14.TabIndex = 29;
            this.label14.Text = "外壳厚度,ts";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "螺栓圆径,C";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "法兰内径,B 新";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "法兰外径,A";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFlgThk_L
            // 
            this.txtFlgThk_L.Location = new System.Drawing.Point(116, 325);
            this.txtFlgThk_L.Name = "txtFlgThk_L";
            this.txtFlgThk_L.Size = new System.Drawing.Size(88, 20);
            this.txtFlgThk_L.TabIndex = 12;
            this.txtFlgThk_L.Text = "1.375";
            this.toolTip1.SetToolTip(this.txtFlgThk_L, "英寸");
            this.txtFlgThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFlgThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtFlgThk_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtFlgThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtLe_L
            // 
            this.txtLe_L.Location = new System.Drawing.Point(116, 302);
            this.txtLe_L.Name = "txtLe_L";
            this.txtLe_L.Size = new System.Drawing.Size(88, 20);
            this.txtLe_L.TabIndex = 11;
            this.txtLe_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtLe_L, "英寸");
            this.txtLe_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLe_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLe_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtLe_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtLowerFilletWeld_L
            // 
            this.txtLowerFilletWeld_L.Location = new System.Drawing.Point(116, 279);
            this.txtLowerFilletWeld_L.Name = "txtLowerFilletWeld_L";
            this.txtLowerFilletWeld_L.Size = new System.Drawing.Size(88, 20);
            this.txtLowerFilletWeld_L.TabIndex = 10;
            this.txtLowerFilletWeld_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtLowerFilletWeld_L, "英寸");
            this.txtLowerFilletWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLowerFilletWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLowerFilletWeld_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtLowerFilletWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtUpperFilletWeld_L
            // 
            this.txtUpperFilletWeld_L.Location = new System.Drawing.Point(116, 256);
            this.txtUpperFilletWeld_L.Name = "txtUpperFilletWeld_L";
            this.txtUpperFilletWeld_L.Size = new System.Drawing.Size(88, 20);
            this.txtUpperFilletWeld_L.TabIndex = 8;
            this.txtUpperFilletWeld_L.Text = "0.2500";
            this.toolTip1.SetToolTip(this.txtUpperFilletWeld_L, "英寸");
            this.txtUpperFilletWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtUpperFilletWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtUpperFilletWeld_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtUpperFilletWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtShellThk_L
            // 
            this.txtShellThk_L.Location = new System.Drawing.Point(116, 349);
            this.txtShellThk_L.Name = "txtShellThk_L";
            this.txtShellThk_L.ReadOnly = true;
            this.txtShellThk_L.Size = new System.Drawing.Size(88, 20);
            this.txtShellThk_L.TabIndex = 6;
            this.txtShellThk_L.Text = "0.2500";
            this.toolTip1.SetToolTip(this.txtShellThk_L, "英寸");
            this.txtShellThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtShellThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtShellThk_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtShellThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtBDC_L
            // 
            this.txtBDC_L.Location = new System.Drawing.Point(118, 114);
            this.txtBDC_L.Name = "txtBDC_L";
            this.txtBDC_L.Size = new System.Drawing.Size(88, 20);
            this.txtBDC_L.TabIndex = 3;
            this.txtBDC_L.Text = "26.375";
            this.toolTip1.SetToolTip(this.txtBDC_L, "英寸");
            this.txtBDC_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBDC_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBDC_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtBDC_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtAttachedID_L
            // 
            this.txtAttachedID_L.Location = new System.Drawing.Point(118, 91);
            this.txtAttachedID_L.Name = "txtAttachedID_L";
            this.txtAttachedID_L.ReadOnly = true;
            this.txtAttachedID_L.Size = new System.Drawing.Size(88, 20);
            this.txtAttachedID_L.TabIndex = 2;
            this.txtAttachedID_L.Text = "24.000";
            this.toolTip1.SetToolTip(this.txtAttachedID_L, "英寸");
            this.txtAttachedID_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtAttachedID_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtAttachedID_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtAttachedID_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtFlgOD_L
            // 
            this.txtFlgOD_L.Location = new System.Drawing.Point(118, 68);
            this.txtFlgOD_L.Name = "txtFlgOD_L";
            this.txtFlgOD_L.Size = new System.Drawing.Size(88, 20);
            this.txtFlgOD_L.TabIndex = 1;
            this.txtFlgOD_L.Text = "27.625";
            this.toolTip1.SetToolTip(this.txtFlgOD_L, "英寸");
            this.txtFlgOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFlgOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtFlgOD_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtFlgOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // btnFlgDimensions
            // 
            this.btnFlgDimensions.Location = new System.Drawing.Point(47, 17);
            this.btnFlgDimensions.Name = "btnFlgDimensions";
            this.btnFlgDimensions.Size = new System.Drawing.Size(84, 39);
            this.btnFlgDimensions.TabIndex = 15;
            this.btnFlgDimensions.Text = "&B16.5/16.47\r\n法兰尺寸";
            this.btnFlgDimensions.UseVisualStyleBackColor = true;
            this.btnFlgDimensions.Click += new System.EventHandler(this.btnFlgDimensions_Click);
            // 
            // btnFlgWizard
            // 
            this.btnFlgWizard.Location = new System.Drawing.Point(164, 17);
            this.btnFlgWizard.Name = "btnFlgWizard";
            this.btnFlgWizard.Size = new System.Drawing.Size(84, 39);
            this.btnFlgWizard.TabIndex = 14;
            this.btnFlgWizard.Text = "法兰向导&F";
            this.btnFlgWizard.UseVisualStyleBackColor = true;
            this.btnFlgWizard.Click += new System.EventHandler(this.btnFlgWizard_Click);
            // 
            // chSlottedDesign
            // 
            this.chSlottedDesign.AutoSize = true;
            this.chSlottedDesign.Location = new System.Drawing.Point(301, 400);
            this.chSlottedDesign.Name = "chSlottedDesign";
            this.chSlottedDesign.Size = new System.Drawing.Size(74, 17);
            this.chSlottedDesign.TabIndex = 31;
            this.chSlottedDesign.Text = "开槽设计";
            this.chSlottedDesign.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(349, 501);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(84, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrevious.Location = new System.Drawing.Point(215, 501);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(84, 23);
            this.btnPrevious.TabIndex = 2;
            this.btnPrevious.Text = "<<前面&P";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdSketch9);
            this.groupBox2.Controls.Add(this.rdSketch8);
            this.groupBox2.Controls.Add(this.rdSketch7);
            this.groupBox2.Controls.Add(this.rdSketch10);
            this.groupBox2.Location = new System.Drawing.Point(301, 323);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(249, 71);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "图2-4类型法兰";
            // 
            // rdSketch9
            // 
            this.rdSketch9.AutoSize = true;
            this.rdSketch9.Location = new System.Drawing.Point(169, 20);
            this.rdSketch9.Name = "rdSketch9";
            this.rdSketch9.Size = new System.Drawing.Size(78, 17);
            this.rdSketch9.TabIndex = 2;
            this.rdSketch9.Tag = "Sketch (9)";
            this.rdSketch9.Text = "接触面(9)";
            this.rdSketch9.UseVisualStyleBackColor = true;
            this.rdSketch9.CheckedChanged += new System.EventHandler(this.rdbSketch_CheckedChanged);
            // 
            // rdSketch8
            // 
            this.rdSketch8.AutoSize = true;
            this.rdSketch8.Location = new System.Drawing.Point(89, 20);
            this.rdSketch8.Name = "rdSketch8";
            this.rdSketch8.Size = new System.Drawing.Size(78, 17);
            this.rdSketch8.TabIndex = 1;
            this.rdSketch8.Tag = "Sketch (8)";
            this.rdSketch8.Text = "接触面(8)";
            this.rdSketch8.UseVisualStyleBackColor = true;
            this.rdSketch8.CheckedChanged += new System.EventHandler(this.rdbSketch_CheckedChanged);
            // 
            // rdSketch7
            // 
            this.rdSketch7.AutoSize = true;
            this.rdSketch7.Checked = true;
            this.rdSketch7.Location = new System.Drawing.Point(9, 20);
            this.rdSketch7.Name = "rdSketch7";
            this.rdSketch7.Size = new System.Drawing.Size(78, 17);
            this.rdSketch7.TabIndex = 0;
            this.rdSketch7.TabStop = true;
            this.rdSketch7.Tag = "Sketch (7)";
            this.rdSketch7.Text = "接触面(7)";
            this.rdSketch7.UseVisualStyleBackColor = true;
            this.rdSketch7.CheckedChanged += new System.EventHandler(this.rdbSketch_CheckedChanged);
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(545, 505);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(92, 23);
            this.btnDetails.TabIndex = 39;
            this.btnDetails.Text = "结果详细&D<<";
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // picSketch
            // 
            this.picSketch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picSketch.Image = global::SubWindows.Properties.Resources.gasketSkatch1a;
            this.picSketch.Location = new System.Drawing.Point(556, 328);
            this.picSketch.Name = "picSketch";
            this.picSketch.Size = new System.Drawing.Size(81, 66);
            this.picSketch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSketch.TabIndex = 41;
            this.picSketch.TabStop = false;
            // 
            // chBoltCircle
            // 
            this.chBoltCircle.AutoSize = true;
            this.chBoltCircle.Location = new System.Drawing.Point(301, 419);
            this.chBoltCircle.Name = "chBoltCircle";
            this.chBoltCircle.Size = new System.Drawing.Size(180, 17);
            this.chBoltCircle.TabIndex = 5;
            this.chBoltCircle.Text = "螺栓圆直径'C'超出法兰外径'A'";
            this.chBoltCircle.UseVisualStyleBackColor = true;
            // 
            // chAppendix
            // 
            this.chAppendix.AutoSize = true;
            this.chAppendix.Location = new System.Drawing.Point(301, 441);
            this.chAppendix.Name = "chAppendix";
            this.chAppendix.Size = new System.Drawing.Size(185, 17);
            this.chAppendix.TabIndex = 6;
            this.chAppendix.Text = "附录2-5(e)完全可用的螺栓负载";
            this.chAppendix.UseVisualStyleBackColor = true;
            // 
            // chEnforce
            // 
            this.chEnforce.AutoSize = true;
            this.chEnforce.Location = new System.Drawing.Point(301, 461);
            this.chEnforce.Name = "chEnforce";
            this.chEnforce.Size = new System.Drawing.Size(251, 17);
            this.chEnforce.TabIndex = 7;
            this.chEnforce.Text = "强制执行最大螺栓间距 && 应用间距修正系数";
            this.chEnforce.UseVisualStyleBackColor = true;
            // 
            // toolTip1
            // 
            this.toolTip1.Active = false;
            this.toolTip1.AutomaticDelay = 100;
            // 
            // elementHost1
            // 
            this.elementHost1.BackColor = System.Drawing.Color.White;
            this.elementHost1.Location = new System.Drawing.Point(307, 12);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(330, 300);
            this.elementHost1.TabIndex = 43;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.userControl2D1;
            // 
            // rdSketch10
            // 
            this.rdSketch10.AutoSize = true;
            this.rdSketch10.Location = new System.Drawing.Point(9, 44);
            this.rdSketch10.Name = "rdSketch10";
            this.rdSketch10.Size = new System.Drawing.Size(78, 17);
            this.rdSketch10.TabIndex = 3;
            this.rdSketch10.Tag = "Sketch (10)";
            this.rdSketch10.Text = "接触面(10)";
            this.rdSketch10.UseVisualStyleBackColor = true;
            this.rdSketch10.CheckedChanged += new System.EventHandler(this.rdbSketch_CheckedChanged);
            // 
            // grpWeld
            // 
            this.grpWeld.Location = new System.Drawing.Point(646, 12);
            this.grpWeld.Name = "grpWeld";
            this.grpWeld.Size = new System.Drawing.Size(290, 102);
            this.grpWeld.TabIndex = 20;
            this.grpWeld.TabStop = false;
            this.grpWeld.Text = "焊接";
            // 
            // lbThkG0
            // 
            this.grpWeld.Controls.Add(this.lbThkG0);
            this.lbThkG0.AutoSize = true;
            this.lbThkG0.Location = new System.Drawing.Point(10, 22);
            this.lbThkG0.Name = "lbThkG0";
            this.lbThkG0.TabIndex = 0;
            this.lbThkG0.Text = "厚度g0,新";
            // 
            // txtThkG0_L
            // 
            this.grpWeld.Controls.Add(this.txtThkG0_L);
            this.txtThkG0_L.Location = new System.Drawing.Point(130, 19);
            this.txtThkG0_L.Name = "txtThkG0_L";
            this.txtThkG0_L.Size = new System.Drawing.Size(90, 20);
            this.txtThkG0_L.ReadOnly = true;
            this.txtThkG0_L.TabIndex = 1;
            this.txtThkG0_L.Text = "0.2500";
            // 
            // lbThkG0_L
            // 
            this.grpWeld.Controls.Add(this.lbThkG0_L);
            this.lbThkG0_L.AutoSize = true;
            this.lbThkG0_L.Location = new System.Drawing.Point(225, 22);
            this.lbThkG0_L.Name = "lbThkG0_L";
            this.lbThkG0_L.TabIndex = 2;
            this.lbThkG0_L.Text = "U";
            // 
            // lbThkG1
            // 
            this.grpWeld.Controls.Add(this.lbThkG1);
            this.lbThkG1.AutoSize = true;
            this.lbThkG1.Location = new System.Drawing.Point(10, 48);
            this.lbThkG1.Name = "lbThkG1";
            this.lbThkG1.TabIndex = 3;
            this.lbThkG1.Text = "厚度g1,新";
            // 
            // txtThkG1_L
            // 
            this.grpWeld.Controls.Add(this.txtThkG1_L);
            this.txtThkG1_L.Location = new System.Drawing.Point(130, 45);
            this.txtThkG1_L.Name = "txtThkG1_L";
            this.txtThkG1_L.Size = new System.Drawing.Size(90, 20);
            this.txtThkG1_L.ReadOnly = true;
            this.txtThkG1_L.TabIndex = 4;
            this.txtThkG1_L.Text = "0.6250";
            // 
            // lbThkG1_L
            // 
            this.grpWeld.Controls.Add(this.lbThkG1_L);
            this.lbThkG1_L.AutoSize = true;
            this.lbThkG1_L.Location = new System.Drawing.Point(225, 48);
            this.lbThkG1_L.Name = "lbThkG1_L";
            this.lbThkG1_L.TabIndex = 5;
            this.lbThkG1_L.Text = "U";
            // 
            // lbGrooveWeld
            // 
            this.grpWeld.Controls.Add(this.lbGrooveWeld);
            this.lbGrooveWeld.AutoSize = true;
            this.lbGrooveWeld.Location = new System.Drawing.Point(10, 74);
            this.lbGrooveWeld.Name = "lbGrooveWeld";
            this.lbGrooveWeld.TabIndex = 6;
            this.lbGrooveWeld.Text = "坡口焊缝,w";
            // 
            // txtGrooveWeld_L
            // 
            this.grpWeld.Controls.Add(this.txtGrooveWeld_L);
            this.txtGrooveWeld_L.Location = new System.Drawing.Point(130, 71);
            this.txtGrooveWeld_L.Name = "txtGrooveWeld_L";
            this.txtGrooveWeld_L.Size = new System.Drawing.Size(90, 20);
            this.txtGrooveWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtGrooveWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtGrooveWeld_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtGrooveWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtGrooveWeld_L.TabIndex = 7;
            this.txtGrooveWeld_L.Text = "0.2500";
            // 
            // lbGrooveWeld_L
            // 
            this.grpWeld.Controls.Add(this.lbGrooveWeld_L);
            this.lbGrooveWeld_L.AutoSize = true;
            this.lbGrooveWeld_L.Location = new System.Drawing.Point(225, 74);
            this.lbGrooveWeld_L.Name = "lbGrooveWeld_L";
            this.lbGrooveWeld_L.TabIndex = 8;
            this.lbGrooveWeld_L.Text = "U";
            // 
            // Appendix2RingTypeIntegralWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPrevious;
            this.ClientSize = new System.Drawing.Size(945, 543);
            this.Controls.Add(this.elementHost1);
            this.Controls.Add(this.picSketch);
            this.Controls.Add(this.grpWeld);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chEnforce);
            this.Controls.Add(this.chAppendix);
            this.Controls.Add(this.chBoltCircle);
            this.Controls.Add(this.chSlottedDesign);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "Appendix2RingTypeIntegralWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "环型松散式";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Appendix2RingTypeIntegralWin_FormClosing);
            this.Load += new System.EventHandler(this.Appendix2RingTypeIntegralWin_Load);
            this.LocationChanged += new System.EventHandler(this.Appendix2FlangeRingTypeWin_LocationChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBolts)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSketch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnFlgDimensions;
        private System.Windows.Forms.Button btnFlgWizard;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox picSketch;
        private System.Windows.Forms.Label lbFlgThk_L;
        private System.Windows.Forms.Label lbLe_L;
        private System.Windows.Forms.Label lbLowerFilletWeld_L;
        private System.Windows.Forms.Label lbUpperFilletWeld_L;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lbFlgLength;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.Button btnBoltLookUp;
        public System.Windows.Forms.Label lblBoltDiameter;
        public System.Windows.Forms.Label lbLwFlWldHubLength;
        public System.Windows.Forms.Label lbUpperFilletWeld;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbRfOD_L;
        private System.Windows.Forms.Label lbRfThk_L;
        public System.Windows.Forms.Label lbRaisedFaceOD;
        public System.Windows.Forms.Label lbRaisedFace;
        public System.Windows.Forms.NumericUpDown numBolts;
        public System.Windows.Forms.TextBox txtBDC_L;
        public System.Windows.Forms.TextBox txtAttachedID_L;
        public System.Windows.Forms.TextBox txtFlgOD_L;
        public System.Windows.Forms.TextBox txtFlgThk_L;
        public System.Windows.Forms.TextBox txtGasketID_L;
        public System.Windows.Forms.TextBox txtGasketOD_L;
        public System.Windows.Forms.TextBox txtRfOD_L;
        public System.Windows.Forms.TextBox txtRfThk_L;
        public System.Windows.Forms.CheckBox chSlottedDesign;
        public System.Windows.Forms.TextBox txtUpperFilletWeld_L;
        public System.Windows.Forms.RadioButton rdSketch9;
        public System.Windows.Forms.RadioButton rdSketch8;
        private System.Windows.Forms.GroupBox grpWeld;
        private System.Windows.Forms.Label lbThkG0;
        public System.Windows.Forms.TextBox txtThkG0_L;
        private System.Windows.Forms.Label lbThkG0_L;
        private System.Windows.Forms.Label lbThkG1;
        public System.Windows.Forms.TextBox txtThkG1_L;
        private System.Windows.Forms.Label lbThkG1_L;
        private System.Windows.Forms.Label lbGrooveWeld;
        public System.Windows.Forms.TextBox txtGrooveWeld_L;
        private System.Windows.Forms.Label lbGrooveWeld_L;
        public System.Windows.Forms.RadioButton rdSketch7;
        public System.Windows.Forms.RadioButton rdSketch10;
        public System.Windows.Forms.CheckBox chBoltCircle;
        public System.Windows.Forms.CheckBox chAppendix;
        public System.Windows.Forms.CheckBox chEnforce;
        public System.Windows.Forms.TextBox txtLe_L;
        public System.Windows.Forms.TextBox txtLowerFilletWeld_L;
        public System.Windows.Forms.TextBox txtShellThk_L;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Integration.ElementHost elementHost1;
        public UserControl2D userControl2D1;
        private System.Windows.Forms.Label label10_L;
        private System.Windows.Forms.Label label13_L;
        private System.Windows.Forms.Label label9_L;
        private System.Windows.Forms.Label label8_L;
        private System.Windows.Forms.Label label7_L;
        private System.Windows.Forms.Label label6_L;
        public System.Windows.Forms.Button btnPrevious;
        public System.Windows.Forms.Button btnDetails;
    }
}
