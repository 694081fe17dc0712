namespace SubWindows
{
    partial class Appendix2SlipOnIntegralWin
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Appendix2SlipOnIntegralWin));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbRfOD_L = new System.Windows.Forms.Label();
            this.label22_L = new System.Windows.Forms.Label();
            this.lbHubLength_L = new System.Windows.Forms.Label();
            this.label20_L = new System.Windows.Forms.Label();
            this.label19_L = new System.Windows.Forms.Label();
            this.label18_L = new System.Windows.Forms.Label();
            this.label17_L = new System.Windows.Forms.Label();
            this.label15_L = new System.Windows.Forms.Label();
            this.label6_L = new System.Windows.Forms.Label();
            this.label4_L = new System.Windows.Forms.Label();
            this.lbRfThk_L = new System.Windows.Forms.Label();
            this.lbRaisedFaceOD = new System.Windows.Forms.Label();
            this.lbRaisedFace = new System.Windows.Forms.Label();
            this.txtRfOD_L = new System.Windows.Forms.TextBox();
            this.txtRfThk_L = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtThkG1_L = new System.Windows.Forms.TextBox();
            this.txtThkG0_L = new System.Windows.Forms.TextBox();
            this.txtGasketID_L = new System.Windows.Forms.TextBox();
            this.btnBoltLookUp = new System.Windows.Forms.Button();
            this.numBolts = new System.Windows.Forms.NumericUpDown();
            this.txtGasketOD_L = new System.Windows.Forms.TextBox();
            this.txtHubLength_L = new System.Windows.Forms.TextBox();
            this.lbFlgLength = new System.Windows.Forms.Label();
            this.txtLowerFilletWeld_L = new System.Windows.Forms.TextBox();
            this.lbLwFlWldHubLength = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lbLowerFilletWeld_L = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblBoltDiameter = new System.Windows.Forms.Label();
            this.lbFlgThk_L = new System.Windows.Forms.Label();
            this.lbLe_L = new System.Windows.Forms.Label();
            this.lbGrooveWeld_L = new System.Windows.Forms.Label();
            this.lbUpperFilletWeld_L = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lbFlgLen = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbUpWldRfThk = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFlgThk_L = new System.Windows.Forms.TextBox();
            this.txtLe_L = new System.Windows.Forms.TextBox();
            this.txtGrooveWeld_L = new System.Windows.Forms.TextBox();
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
            this.rdSketch10a = new System.Windows.Forms.RadioButton();
            this.rdSketch9a = new System.Windows.Forms.RadioButton();
            this.rdSketch8a = new System.Windows.Forms.RadioButton();
            this.btnDetails = new System.Windows.Forms.Button();
            this.picSketch = new System.Windows.Forms.PictureBox();
            this.chBoltCircle = new System.Windows.Forms.CheckBox();
            this.chAppendix = new System.Windows.Forms.CheckBox();
            this.chEnforce = new System.Windows.Forms.CheckBox();
            this.chSlottedDesign = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.userControl2D1 = new UserControl2D();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBolts)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSketch)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbRfOD_L);
            this.groupBox1.Controls.Add(this.label22_L);
            this.groupBox1.Controls.Add(this.lbHubLength_L);
            this.groupBox1.Controls.Add(this.label20_L);
            this.groupBox1.Controls.Add(this.label19_L);
            this.groupBox1.Controls.Add(this.label18_L);
            this.groupBox1.Controls.Add(this.label17_L);
            this.groupBox1.Controls.Add(this.label15_L);
            this.groupBox1.Controls.Add(this.label6_L);
            this.groupBox1.Controls.Add(this.label4_L);
            this.groupBox1.Controls.Add(this.lbRfThk_L);
            this.groupBox1.Controls.Add(this.lbRaisedFaceOD);
            this.groupBox1.Controls.Add(this.lbRaisedFace);
            this.groupBox1.Controls.Add(this.txtRfOD_L);
            this.groupBox1.Controls.Add(this.txtRfThk_L);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtThkG1_L);
            this.groupBox1.Controls.Add(this.txtThkG0_L);
            this.groupBox1.Controls.Add(this.txtGasketID_L);
            this.groupBox1.Controls.Add(this.btnBoltLookUp);
            this.groupBox1.Controls.Add(this.numBolts);
            this.groupBox1.Controls.Add(this.txtGasketOD_L);
            this.groupBox1.Controls.Add(this.txtHubLength_L);
            this.groupBox1.Controls.Add(this.lbFlgLength);
            this.groupBox1.Controls.Add(this.txtLowerFilletWeld_L);
            this.groupBox1.Controls.Add(this.lbLwFlWldHubLength);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.lbLowerFilletWeld_L);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.lblBoltDiameter);
            this.groupBox1.Controls.Add(this.lbFlgThk_L);
            this.groupBox1.Controls.Add(this.lbLe_L);
            this.groupBox1.Controls.Add(this.lbGrooveWeld_L);
            this.groupBox1.Controls.Add(this.lbUpperFilletWeld_L);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.lbFlgLen);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.lbUpWldRfThk);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtFlgThk_L);
            this.groupBox1.Controls.Add(this.txtLe_L);
            this.groupBox1.Controls.Add(this.txtGrooveWeld_L);
            this.groupBox1.Controls.Add(this.txtUpperFilletWeld_L);
            this.groupBox1.Controls.Add(this.txtShellThk_L);
            this.groupBox1.Controls.Add(this.txtBDC_L);
            this.groupBox1.Controls.Add(this.txtAttachedID_L);
            this.groupBox1.Controls.Add(this.txtFlgOD_L);
            this.groupBox1.Controls.Add(this.btnFlgDimensions);
            this.groupBox1.Controls.Add(this.btnFlgWizard);
            this.groupBox1.Location = new System.Drawing.Point(11, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(288, 486);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "法兰";
            // 
            // lbRfOD_L
            // 
            this.lbRfOD_L.AutoSize = true;
            this.lbRfOD_L.Location = new System.Drawing.Point(211, 203);
            this.lbRfOD_L.Name = "lbRfOD_L";
            this.lbRfOD_L.Size = new System.Drawing.Size(15, 13);
            this.lbRfOD_L.TabIndex = 46;
            this.lbRfOD_L.Text = "U";
            this.lbRfOD_L.Visible = false;
            // 
            // label22_L
            // 
            this.label22_L.AutoSize = true;
            this.label22_L.Location = new System.Drawing.Point(211, 402);
            this.label22_L.Name = "label22_L";
            this.label22_L.Size = new System.Drawing.Size(15, 13);
            this.label22_L.TabIndex = 48;
            this.label22_L.Text = "U";
            this.label22_L.Visible = false;
            // 
            // lbHubLength_L
            // 
            this.lbHubLength_L.AutoSize = true;
            this.lbHubLength_L.Location = new System.Drawing.Point(211, 271);
            this.lbHubLength_L.Name = "lbHubLength_L";
            this.lbHubLength_L.Size = new System.Drawing.Size(15, 13);
            this.lbHubLength_L.TabIndex = 48;
            this.lbHubLength_L.Text = "U";
            this.lbHubLength_L.Visible = false;
            // 
            // label20_L
            // 
            this.label20_L.AutoSize = true;
            this.label20_L.Location = new System.Drawing.Point(211, 249);
            this.label20_L.Name = "label20_L";
            this.label20_L.Size = new System.Drawing.Size(15, 13);
            this.label20_L.TabIndex = 48;
            this.label20_L.Text = "U";
            this.label20_L.Visible = false;
            // 
            // label19_L
            // 
            this.label19_L.AutoSize = true;
            this.label19_L.Location = new System.Drawing.Point(211, 227);
            this.label19_L.Name = "label19_L";
            this.label19_L.Size = new System.Drawing.Size(15, 13);
            this.label19_L.TabIndex = 48;
            this.label19_L.Text = "U";
            this.label19_L.Visible = false;
            // 
            // label18_L
            // 
            this.label18_L.AutoSize = true;
            this.label18_L.Location = new System.Drawing.Point(211, 159);
            this.label18_L.Name = "label18_L";
            this.label18_L.Size = new System.Drawing.Size(15, 13);
            this.label18_L.TabIndex = 48;
            this.label18_L.Text = "U";
            this.label18_L.Visible = false;
            // 
            // label17_L
            // 
            this.label17_L.AutoSize = true;
            this.label17_L.Location = new System.Drawing.Point(211, 138);
            this.label17_L.Name = "label17_L";
            this.label17_L.Size = new System.Drawing.Size(15, 13);
            this.label17_L.TabIndex = 48;
            this.label17_L.Text = "U";
            this.label17_L.Visible = false;
            // 
            // label15_L
            // 
            this.label15_L.AutoSize = true;
            this.label15_L.Location = new System.Drawing.Point(211, 116);
            this.label15_L.Name = "label15_L";
            this.label15_L.Size = new System.Drawing.Size(15, 13);
            this.label15_L.TabIndex = 48;
            this.label15_L.Text = "U";
            this.label15_L.Visible = false;
            // 
            // label6_L
            // 
            this.label6_L.AutoSize = true;
            this.label6_L.Location = new System.Drawing.Point(211, 94);
            this.label6_L.Name = "label6_L";
            this.label6_L.Size = new System.Drawing.Size(15, 13);
            this.label6_L.TabIndex = 48;
            this.label6_L.Text = "U";
            this.label6_L.Visible = false;
            // 
            // label4_L
            // 
            this.label4_L.AutoSize = true;
            this.label4_L.Location = new System.Drawing.Point(211, 72);
            this.label4_L.Name = "label4_L";
            this.label4_L.Size = new System.Drawing.Size(15, 13);
            this.label4_L.TabIndex = 48;
            this.label4_L.Text = "U";
            this.label4_L.Visible = false;
            // 
            // lbRfThk_L
            // 
            this.lbRfThk_L.AutoSize = true;
            this.lbRfThk_L.Location = new System.Drawing.Point(211, 181);
            this.lbRfThk_L.Name = "lbRfThk_L";
            this.lbRfThk_L.Size = new System.Drawing.Size(15, 13);
            this.lbRfThk_L.TabIndex = 48;
            this.lbRfThk_L.Text = "U";
            this.lbRfThk_L.Visible = false;
            // 
            // lbRaisedFaceOD
            // 
            this.lbRaisedFaceOD.Location = new System.Drawing.Point(8, 203);
            this.lbRaisedFaceOD.Name = "lbRaisedFaceOD";
            this.lbRaisedFaceOD.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbRaisedFaceOD.Size = new System.Drawing.Size(110, 13);
            this.lbRaisedFaceOD.TabIndex = 49;
            this.lbRaisedFaceOD.Text = "法兰凸面外径";
            this.lbRaisedFaceOD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbRaisedFaceOD.Visible = false;
            // 
            // lbRaisedFace
            // 
            this.lbRaisedFace.Location = new System.Drawing.Point(8, 181);
            this.lbRaisedFace.Name = "lbRaisedFace";
            this.lbRaisedFace.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbRaisedFace.Size = new System.Drawing.Size(110, 13);
            this.lbRaisedFace.TabIndex = 47;
            this.lbRaisedFace.Text = "凸面厚度,Rf";
            this.lbRaisedFace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbRaisedFace.Visible = false;
            // 
            // txtRfOD_L
            // 
            this.txtRfOD_L.Location = new System.Drawing.Point(121, 199);
            this.txtRfOD_L.Name = "txtRfOD_L";
            this.txtRfOD_L.Size = new System.Drawing.Size(88, 20);
            this.txtRfOD_L.TabIndex = 45;
            this.txtRfOD_L.Text = "42.0000";
            this.toolTip1.SetToolTip(this.txtRfOD_L, "英寸");
            this.txtRfOD_L.Visible = false;
            this.txtRfOD_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtRfOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtRfThk_L
            // 
            this.txtRfThk_L.Location = new System.Drawing.Point(121, 177);
            this.txtRfThk_L.Name = "txtRfThk_L";
            this.txtRfThk_L.Size = new System.Drawing.Size(88, 20);
            this.txtRfThk_L.TabIndex = 44;
            this.txtRfThk_L.Text = "0.175";
            this.toolTip1.SetToolTip(this.txtRfThk_L, "英寸");
            this.txtRfThk_L.Visible = false;
            this.txtRfThk_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtRfThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 159);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 38;
            this.label7.Text = "垫片内径,E";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 249);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "毂厚g1,新";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 227);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "毂厚g0,新";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 138);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 13);
            this.label8.TabIndex = 39;
            this.label8.Text = "垫片外径,D";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtThkG1_L
            // 
            this.txtThkG1_L.Location = new System.Drawing.Point(121, 245);
            this.txtThkG1_L.Name = "txtThkG1_L";
            this.txtThkG1_L.Size = new System.Drawing.Size(88, 20);
            this.txtThkG1_L.TabIndex = 33;
            this.txtThkG1_L.Text = "0.7500";
            this.toolTip1.SetToolTip(this.txtThkG1_L, "英寸");
            this.txtThkG1_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtThkG1_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtThkG0_L
            // 
            this.txtThkG0_L.Location = new System.Drawing.Point(121, 223);
            this.txtThkG0_L.Name = "txtThkG0_L";
            this.txtThkG0_L.Size = new System.Drawing.Size(88, 20);
            this.txtThkG0_L.TabIndex = 32;
            this.txtThkG0_L.Text = "0.6071";
            this.toolTip1.SetToolTip(this.txtThkG0_L, "英寸");
            this.txtThkG0_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtThkG0_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtGasketID_L
            // 
            this.txtGasketID_L.Location = new System.Drawing.Point(121, 155);
            this.txtGasketID_L.Name = "txtGasketID_L";
            this.txtGasketID_L.Size = new System.Drawing.Size(88, 20);
            this.txtGasketID_L.TabIndex = 37;
            this.txtGasketID_L.Text = "40.5000";
            this.toolTip1.SetToolTip(this.txtGasketID_L, "英寸");
            this.txtGasketID_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtGasketID_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // btnBoltLookUp
            // 
            this.btnBoltLookUp.Location = new System.Drawing.Point(121, 453);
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
            this.numBolts.Location = new System.Drawing.Point(121, 428);
            this.numBolts.Name = "numBolts";
            this.numBolts.Size = new System.Drawing.Size(88, 20);
            this.numBolts.TabIndex = 13;
            this.numBolts.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numBolts.ValueChanged += new System.EventHandler(this.numBolts_ValueChanged);
            this.numBolts.Leave += new System.EventHandler(this.numBolts_Leave);
            // 
            // txtGasketOD_L
            // 
            this.txtGasketOD_L.Location = new System.Drawing.Point(121, 134);
            this.txtGasketOD_L.Name = "txtGasketOD_L";
            this.txtGasketOD_L.Size = new System.Drawing.Size(88, 20);
            this.txtGasketOD_L.TabIndex = 36;
            this.txtGasketOD_L.Text = "41.7500";
            this.toolTip1.SetToolTip(this.txtGasketOD_L, "英寸");
            this.txtGasketOD_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtGasketOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtHubLength_L
            // 
            this.txtHubLength_L.Location = new System.Drawing.Point(121, 267);
            this.txtHubLength_L.Name = "txtHubLength_L";
            this.txtHubLength_L.Size = new System.Drawing.Size(88, 20);
            this.txtHubLength_L.TabIndex = 11;
            this.txtHubLength_L.Text = "0.5625";
            this.toolTip1.SetToolTip(this.txtHubLength_L, "英寸");
            this.txtHubLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHubLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtHubLength_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtHubLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbFlgLength
            // 
            this.lbFlgLength.Location = new System.Drawing.Point(8, 271);
            this.lbFlgLength.Name = "lbFlgLength";
            this.lbFlgLength.Size = new System.Drawing.Size(110, 13);
            this.lbFlgLength.TabIndex = 29;
            this.lbFlgLength.Text = "毂长,h";
            this.lbFlgLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLowerFilletWeld_L
            // 
            this.txtLowerFilletWeld_L.Location = new System.Drawing.Point(121, 333);
            this.txtLowerFilletWeld_L.Name = "txtLowerFilletWeld_L";
            this.txtLowerFilletWeld_L.Size = new System.Drawing.Size(88, 20);
            this.txtLowerFilletWeld_L.TabIndex = 10;
            this.txtLowerFilletWeld_L.Text = "0.3571";
            this.toolTip1.SetToolTip(this.txtLowerFilletWeld_L, "英寸");
            this.txtLowerFilletWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLowerFilletWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLowerFilletWeld_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtLowerFilletWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbLwFlWldHubLength
            // 
            this.lbLwFlWldHubLength.Location = new System.Drawing.Point(8, 337);
            this.lbLwFlWldHubLength.Name = "lbLwFlWldHubLength";
            this.lbLwFlWldHubLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbLwFlWldHubLength.Size = new System.Drawing.Size(110, 13);
            this.lbLwFlWldHubLength.TabIndex = 29;
            this.lbLwFlWldHubLength.Text = "下角焊缝,h2";
            this.lbLwFlWldHubLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 458);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 13);
            this.label12.TabIndex = 29;
            this.label12.Text = "螺栓直径";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbLowerFilletWeld_L
            // 
            this.lbLowerFilletWeld_L.AutoSize = true;
            this.lbLowerFilletWeld_L.Location = new System.Drawing.Point(211, 337);
            this.lbLowerFilletWeld_L.Name = "lbLowerFilletWeld_L";
            this.lbLowerFilletWeld_L.Size = new System.Drawing.Size(15, 13);
            this.lbLowerFilletWeld_L.TabIndex = 29;
            this.lbLowerFilletWeld_L.Text = "U";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 432);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "螺栓数量";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBoltDiameter
            // 
            this.lblBoltDiameter.AutoSize = true;
            this.lblBoltDiameter.Location = new System.Drawing.Point(214, 458);
            this.lblBoltDiameter.Name = "lblBoltDiameter";
            this.lblBoltDiameter.Size = new System.Drawing.Size(15, 13);
            this.lblBoltDiameter.TabIndex = 29;
            this.lblBoltDiameter.Text = "U";
            // 
            // lbFlgThk_L
            // 
            this.lbFlgThk_L.AutoSize = true;
            this.lbFlgThk_L.Location = new System.Drawing.Point(211, 380);
            this.lbFlgThk_L.Name = "lbFlgThk_L";
            this.lbFlgThk_L.Size = new System.Drawing.Size(15, 13);
            this.lbFlgThk_L.TabIndex = 29;
            this.lbFlgThk_L.Text = "U";
            // 
            // lbLe_L
            // 
            this.lbLe_L.AutoSize = true;
            this.lbLe_L.Location = new System.Drawing.Point(211, 359);
            this.lbLe_L.Name = "lbLe_L";
            this.lbLe_L.Size = new System.Drawing.Size(15, 13);
            this.lbLe_L.TabIndex = 29;
            this.lbLe_L.Text = "U";
            // 
            // lbGrooveWeld_L
            // 
            this.lbGrooveWeld_L.AutoSize = true;
            this.lbGrooveWeld_L.Location = new System.Drawing.Point(211, 315);
            this.lbGrooveWeld_L.Name = "lbGrooveWeld_L";
            this.lbGrooveWeld_L.Size = new System.Drawing.Size(15, 13);
            this.lbGrooveWeld_L.TabIndex = 29;
            this.lbGrooveWeld_L.Text = "U";
            // 
            // lbUpperFilletWeld_L
            // 
            this.lbUpperFilletWeld_L.AutoSize = true;
            this.lbUpperFilletWeld_L.Location = new System.Drawing.Point(211, 293);
            this.lbUpperFilletWeld_L.Name = "lbUpperFilletWeld_L";
            this.lbUpperFilletWeld_L.Size = new System.Drawing.Size(15, 13);
            this.lbUpperFilletWeld_L.TabIndex = 29;
            this.lbUpperFilletWeld_L.Text = "U";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 380);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 13);
            this.label16.TabIndex = 29;
            this.label16.Text = "法兰厚度,t";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFlgLen
            // 
            this.lbFlgLen.Location = new System.Drawing.Point(8, 359);
            this.lbFlgLen.Name = "lbFlgLen";
            this.lbFlgLen.Size = new System.Drawing.Size(110, 13);
            this.lbFlgLen.TabIndex = 29;
            this.lbFlgLen.Text = "长度,e";
            this.lbFlgLen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 315);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label10.Size = new System.Drawing.Size(110, 13);
            this.label10.TabIndex = 29;
            this.label10.Text = "坡口焊缝,w";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUpWldRfThk
            // 
            this.lbUpWldRfThk.Location = new System.Drawing.Point(8, 293);
            this.lbUpWldRfThk.Name = "lbUpWldRfThk";
            this.lbUpWldRfThk.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbUpWldRfThk.Size = new System.Drawing.Size(110, 13);
            this.lbUpWldRfThk.TabIndex = 29;
            this.lbUpWldRfThk.Text = "上角焊缝,h1";
            this.lbUpWldRfThk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 402);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 13);
            this.label14.TabIndex = 29;
            this.label14.Text = "外壳厚度,ts";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "螺栓圆径,C";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "连接内径,B新";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "法兰外径,A";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFlgThk_L
            // 
            this.txtFlgThk_L.Location = new System.Drawing.Point(121, 376);
            this.txtFlgThk_L.Name = "txtFlgThk_L";
            this.txtFlgThk_L.Size = new System.Drawing.Size(88, 20);
            this.txtFlgThk_L.TabIndex = 12;
            this.txtFlgThk_L.Text = "2.2500";
            this.toolTip1.SetToolTip(this.txtFlgThk_L, "英寸");
            this.txtFlgThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFlgThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtFlgThk_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtFlgThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtLe_L
            // 
            this.txtLe_L.Location = new System.Drawing.Point(121, 355);
            this.txtLe_L.Name = "txtLe_L";
            this.txtLe_L.Size = new System.Drawing.Size(88, 20);
            this.txtLe_L.TabIndex = 11;
            this.txtLe_L.Text = "0.2500";
            this.toolTip1.SetToolTip(this.txtLe_L, "英寸");
            this.txtLe_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLe_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLe_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtLe_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtGrooveWeld_L
            // 
            this.txtGrooveWeld_L.Location = new System.Drawing.Point(121, 311);
            this.txtGrooveWeld_L.Name = "txtGrooveWeld_L";
            this.txtGrooveWeld_L.Size = new System.Drawing.Size(88, 20);
            this.txtGrooveWeld_L.TabIndex = 10;
            this.txtGrooveWeld_L.Text = "0.3125";
            this.toolTip1.SetToolTip(this.txtGrooveWeld_L, "英寸");
            this.txtGrooveWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtGrooveWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtGrooveWeld_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtGrooveWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtUpperFilletWeld_L
            // 
            this.txtUpperFilletWeld_L.Location = new System.Drawing.Point(121, 289);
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
            this.txtShellThk_L.Location = new System.Drawing.Point(121, 398);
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
            this.txtBDC_L.Location = new System.Drawing.Point(121, 112);
            this.txtBDC_L.Name = "txtBDC_L";
            this.txtBDC_L.Size = new System.Drawing.Size(88, 20);
            this.txtBDC_L.TabIndex = 3;
            this.txtBDC_L.Text = "43.1250";
            this.toolTip1.SetToolTip(this.txtBDC_L, "英寸");
            this.txtBDC_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBDC_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBDC_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtBDC_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtAttachedID_L
            // 
            this.txtAttachedID_L.Location = new System.Drawing.Point(121, 90);
            this.txtAttachedID_L.Name = "txtAttachedID_L";
            this.txtAttachedID_L.ReadOnly = true;
            this.txtAttachedID_L.Size = new System.Drawing.Size(88, 20);
            this.txtAttachedID_L.TabIndex = 2;
            this.txtAttachedID_L.Text = "40.0000";
            this.toolTip1.SetToolTip(this.txtAttachedID_L, "英寸");
            this.txtAttachedID_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtAttachedID_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtAttachedID_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtAttachedID_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtFlgOD_L
            // 
            this.txtFlgOD_L.Location = new System.Drawing.Point(121, 68);
            this.txtFlgOD_L.Name = "txtFlgOD_L";
            this.txtFlgOD_L.Size = new System.Drawing.Size(88, 20);
            this.txtFlgOD_L.TabIndex = 1;
            this.txtFlgOD_L.Text = "44.3750";
            this.toolTip1.SetToolTip(this.txtFlgOD_L, "英寸");
            this.txtFlgOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFlgOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtFlgOD_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtFlgOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // btnFlgDimensions
            // 
            this.btnFlgDimensions.Location = new System.Drawing.Point(40, 17);
            this.btnFlgDimensions.Name = "btnFlgDimensions";
            this.btnFlgDimensions.Size = new System.Drawing.Size(84, 39);
            this.btnFlgDimensions.TabIndex = 15;
            this.btnFlgDimensions.Text = "&B16.5/16.47\r\n法兰尺寸";
            this.btnFlgDimensions.UseVisualStyleBackColor = true;
            this.btnFlgDimensions.Click += new System.EventHandler(this.btnFlgDimensions_Click);
            // 
            // btnFlgWizard
            // 
            this.btnFlgWizard.Location = new System.Drawing.Point(169, 17);
            this.btnFlgWizard.Name = "btnFlgWizard";
            this.btnFlgWizard.Size = new System.Drawing.Size(84, 39);
            this.btnFlgWizard.TabIndex = 14;
            this.btnFlgWizard.Text = "法兰向导&F";
            this.btnFlgWizard.UseVisualStyleBackColor = true;
            this.btnFlgWizard.Click += new System.EventHandler(this.btnFlgWizard_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(349, 506);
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
            this.btnPrevious.Location = new System.Drawing.Point(215, 506);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(84, 23);
            this.btnPrevious.TabIndex = 2;
            this.btnPrevious.Text = "<<前面&P";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdSketch10a);
            this.groupBox2.Controls.Add(this.rdSketch9a);
            this.groupBox2.Controls.Add(this.rdSketch8a);
            this.groupBox2.Location = new System.Drawing.Point(310, 323);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(249, 71);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "图2-4类型法兰";
            // 
            // rdSketch10a
            // 
            this.rdSketch10a.AutoSize = true;
            this.rdSketch10a.Location = new System.Drawing.Point(161, 20);
            this.rdSketch10a.Name = "rdSketch10a";
            this.rdSketch10a.Size = new System.Drawing.Size(85, 17);
            this.rdSketch10a.TabIndex = 2;
            this.rdSketch10a.Tag = "Sketch 10a";
            this.rdSketch10a.Text = "接触面(10a)";
            this.rdSketch10a.UseVisualStyleBackColor = true;
            this.rdSketch10a.CheckedChanged += new System.EventHandler(this.rdbSketch_CheckedChanged);
            // 
            // rdSketch9a
            // 
            this.rdSketch9a.AutoSize = true;
            this.rdSketch9a.Location = new System.Drawing.Point(85, 20);
            this.rdSketch9a.Name = "rdSketch9a";
            this.rdSketch9a.Size = new System.Drawing.Size(79, 17);
            this.rdSketch9a.TabIndex = 1;
            this.rdSketch9a.Tag = "Sketch 9a";
            this.rdSketch9a.Text = "接触面(9a)";
            this.rdSketch9a.UseVisualStyleBackColor = true;
            this.rdSketch9a.CheckedChanged += new System.EventHandler(this.rdbSketch_CheckedChanged);
            // 
            // rdSketch8a
            // 
            this.rdSketch8a.AutoSize = true;
            this.rdSketch8a.Checked = true;
            this.rdSketch8a.Location = new System.Drawing.Point(9, 20);
            this.rdSketch8a.Name = "rdSketch8a";
            this.rdSketch8a.Size = new System.Drawing.Size(79, 17);
            this.rdSketch8a.TabIndex = 0;
            this.rdSketch8a.TabStop = true;
            this.rdSketch8a.Tag = "Sketch 8a";
            this.rdSketch8a.Text = "接触面(8a)";
            this.rdSketch8a.UseVisualStyleBackColor = true;
            this.rdSketch8a.CheckedChanged += new System.EventHandler(this.rdbSketch_CheckedChanged);
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(554, 506);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(90, 23);
            this.btnDetails.TabIndex = 39;
            this.btnDetails.Text = "结果详细&D<<";
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // picSketch
            // 
            this.picSketch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picSketch.Image = global::SubWindows.Properties.Resources.gasketSkatch1a;
            this.picSketch.Location = new System.Drawing.Point(565, 328);
            this.picSketch.Name = "picSketch";
            this.picSketch.Size = new System.Drawing.Size(81, 66);
            this.picSketch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSketch.TabIndex = 41;
            this.picSketch.TabStop = false;
            // 
            // chBoltCircle
            // 
            this.chBoltCircle.AutoSize = true;
            this.chBoltCircle.Enabled = false;
            this.chBoltCircle.Location = new System.Drawing.Point(310, 402);
            this.chBoltCircle.Name = "chBoltCircle";
            this.chBoltCircle.Size = new System.Drawing.Size(180, 17);
            this.chBoltCircle.TabIndex = 5;
            this.chBoltCircle.Text = "螺栓圆直径'C'超出法兰外径'A'";
            this.chBoltCircle.UseVisualStyleBackColor = true;
            // 
            // chAppendix
            // 
            this.chAppendix.AutoSize = true;
            this.chAppendix.Location = new System.Drawing.Point(310, 424);
            this.chAppendix.Name = "chAppendix";
            this.chAppendix.Size = new System.Drawing.Size(185, 17);
            this.chAppendix.TabIndex = 6;
            this.chAppendix.Text = "附录2-5(e)完全可用的螺栓负载";
            this.chAppendix.UseVisualStyleBackColor = true;
            // 
            // chEnforce
            // 
            this.chEnforce.AutoSize = true;
            this.chEnforce.Location = new System.Drawing.Point(310, 444);
            this.chEnforce.Name = "chEnforce";
            this.chEnforce.Size = new System.Drawing.Size(251, 17);
            this.chEnforce.TabIndex = 7;
            this.chEnforce.Text = "强制执行最大螺栓间距 && 应用间距修正系数";
            this.chEnforce.UseVisualStyleBackColor = true;
            // 
            // chSlottedDesign
            // 
            this.chSlottedDesign.AutoSize = true;
            this.chSlottedDesign.Enabled = false;
            this.chSlottedDesign.Location = new System.Drawing.Point(310, 465);
            this.chSlottedDesign.Name = "chSlottedDesign";
            this.chSlottedDesign.Size = new System.Drawing.Size(74, 17);
            this.chSlottedDesign.TabIndex = 5;
            this.chSlottedDesign.Text = "开槽设计";
            this.chSlottedDesign.UseVisualStyleBackColor = true;
            // 
            // toolTip1
            // 
            this.toolTip1.Active = false;
            this.toolTip1.AutomaticDelay = 100;
            // 
            // elementHost1
            // 
            this.elementHost1.BackColor = System.Drawing.Color.White;
            this.elementHost1.Location = new System.Drawing.Point(316, 12);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(330, 300);
            this.elementHost1.TabIndex = 43;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.userControl2D1;
            // 
            // Appendix2SlipOnIntegralWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPrevious;
            this.ClientSize = new System.Drawing.Size(659, 543);
            this.Controls.Add(this.elementHost1);
            this.Controls.Add(this.picSketch);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chEnforce);
            this.Controls.Add(this.chAppendix);
            this.Controls.Add(this.chSlottedDesign);
            this.Controls.Add(this.chBoltCircle);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Appendix2SlipOnIntegralWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "滑动整体";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Appendix2SlipOnIntegralWin_FormClosing);
            this.Load += new System.EventHandler(this.Appendix2SlipOnIntegralWin_Load);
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
        private System.Windows.Forms.Label lbLowerFilletWeld_L;
        private System.Windows.Forms.Label lbUpperFilletWeld_L;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lbFlgLength;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.Button btnBoltLookUp;
        public System.Windows.Forms.Label lblBoltDiameter;
        public System.Windows.Forms.Label lbLwFlWldHubLength;
        public System.Windows.Forms.Label lbUpWldRfThk;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbLe_L;
        private System.Windows.Forms.Label lbFlgLen;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbGrooveWeld_L;
        public System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbRfOD_L;
        private System.Windows.Forms.Label lbRfThk_L;
        public System.Windows.Forms.Label lbRaisedFaceOD;
        public System.Windows.Forms.Label lbRaisedFace;
        public System.Windows.Forms.NumericUpDown numBolts;
        public System.Windows.Forms.TextBox txtBDC_L;
        public System.Windows.Forms.TextBox txtAttachedID_L;
        public System.Windows.Forms.TextBox txtFlgOD_L;
        public System.Windows.Forms.TextBox txtFlgThk_L;
        public System.Windows.Forms.TextBox txtHubLength_L;
        public System.Windows.Forms.TextBox txtThkG1_L;
        public System.Windows.Forms.TextBox txtThkG0_L;
        public System.Windows.Forms.TextBox txtGasketID_L;
        public System.Windows.Forms.TextBox txtGasketOD_L;
        public System.Windows.Forms.TextBox txtRfOD_L;
        public System.Windows.Forms.TextBox txtRfThk_L;
        public System.Windows.Forms.TextBox txtShellThk_L;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.RadioButton rdSketch10a;
        public System.Windows.Forms.RadioButton rdSketch9a;
        public System.Windows.Forms.RadioButton rdSketch8a;
        public System.Windows.Forms.TextBox txtLe_L;
        public System.Windows.Forms.Integration.ElementHost elementHost1;
        public UserControl2D userControl2D1;
        public System.Windows.Forms.TextBox txtUpperFilletWeld_L;
        public System.Windows.Forms.TextBox txtLowerFilletWeld_L;
        public System.Windows.Forms.TextBox txtGrooveWeld_L;
        public System.Windows.Forms.CheckBox chBoltCircle;
        public System.Windows.Forms.CheckBox chAppendix;
        public System.Windows.Forms.CheckBox chEnforce;
        public System.Windows.Forms.CheckBox chSlottedDesign;
        private System.Windows.Forms.Label label22_L;
        private System.Windows.Forms.Label lbHubLength_L;
        private System.Windows.Forms.Label label20_L;
        private System.Windows.Forms.Label label19_L;
        private System.Windows.Forms.Label label18_L;
        private System.Windows.Forms.Label label17_L;
        private System.Windows.Forms.Label label15_L;
        private System.Windows.Forms.Label label6_L;
        private System.Windows.Forms.Label label4_L;
        public System.Windows.Forms.Button btnPrevious;
        public System.Windows.Forms.Button btnDetails;
    }
}
