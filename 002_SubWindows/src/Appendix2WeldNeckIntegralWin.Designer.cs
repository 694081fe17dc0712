namespace SubWindows
{
    partial class Appendix2WeldNeckIntegralWin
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbRfOD_L = new System.Windows.Forms.Label();
            this.lbFlgLength_L = new System.Windows.Forms.Label();
            this.lbHubLength_L = new System.Windows.Forms.Label();
            this.label18_L = new System.Windows.Forms.Label();
            this.label17_L = new System.Windows.Forms.Label();
            this.label15_L = new System.Windows.Forms.Label();
            this.label14_L = new System.Windows.Forms.Label();
            this.label13_L = new System.Windows.Forms.Label();
            this.label6_L = new System.Windows.Forms.Label();
            this.lbRfThk_L = new System.Windows.Forms.Label();
            this.lbRaisedFaceOD = new System.Windows.Forms.Label();
            this.lbRaisedFaceThk = new System.Windows.Forms.Label();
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
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblBoltDiameter = new System.Windows.Forms.Label();
            this.lbThkG0_L = new System.Windows.Forms.Label();
            this.lbDesignThk = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbFlgLength = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFlgThk_L = new System.Windows.Forms.TextBox();
            this.txtFlgLength_L = new System.Windows.Forms.TextBox();
            this.txtHubLength_L = new System.Windows.Forms.TextBox();
            this.txtBDC_L = new System.Windows.Forms.TextBox();
            this.txtAttachedID_L = new System.Windows.Forms.TextBox();
            this.txtFlgOD_L = new System.Windows.Forms.TextBox();
            this.btnFlgDimensions = new System.Windows.Forms.Button();
            this.btnFlgWizard = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnDetails = new System.Windows.Forms.Button();
            this.chAppendix = new System.Windows.Forms.CheckBox();
            this.chBoltCircle = new System.Windows.Forms.CheckBox();
            this.chEnforce = new System.Windows.Forms.CheckBox();
            this.picSketch = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.userControl2D1 = new UserControl2D();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBolts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSketch)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbRfOD_L);
            this.groupBox1.Controls.Add(this.lbFlgLength_L);
            this.groupBox1.Controls.Add(this.lbHubLength_L);
            this.groupBox1.Controls.Add(this.label18_L);
            this.groupBox1.Controls.Add(this.label17_L);
            this.groupBox1.Controls.Add(this.label15_L);
            this.groupBox1.Controls.Add(this.label14_L);
            this.groupBox1.Controls.Add(this.label13_L);
            this.groupBox1.Controls.Add(this.label6_L);
            this.groupBox1.Controls.Add(this.lbRfThk_L);
            this.groupBox1.Controls.Add(this.lbRaisedFaceOD);
            this.groupBox1.Controls.Add(this.lbRaisedFaceThk);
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
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.lblBoltDiameter);
            this.groupBox1.Controls.Add(this.lbThkG0_L);
            this.groupBox1.Controls.Add(this.lbDesignThk);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lbFlgLength);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtFlgThk_L);
            this.groupBox1.Controls.Add(this.txtFlgLength_L);
            this.groupBox1.Controls.Add(this.txtHubLength_L);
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
            // 
            // lbRfOD_L
            // 
            this.lbRfOD_L.AutoSize = true;
            this.lbRfOD_L.Location = new System.Drawing.Point(222, 203);
            this.lbRfOD_L.Name = "lbRfOD_L";
            this.lbRfOD_L.Size = new System.Drawing.Size(15, 13);
            this.lbRfOD_L.TabIndex = 42;
            this.lbRfOD_L.Text = "U";
            // 
            // lbFlgLength_L
            // 
            this.lbFlgLength_L.AutoSize = true;
            this.lbFlgLength_L.Location = new System.Drawing.Point(222, 315);
            this.lbFlgLength_L.Name = "lbFlgLength_L";
            this.lbFlgLength_L.Size = new System.Drawing.Size(15, 13);
            this.lbFlgLength_L.TabIndex = 44;
            this.lbFlgLength_L.Text = "U";
            // 
            // lbHubLength_L
            // 
            this.lbHubLength_L.AutoSize = true;
            this.lbHubLength_L.Location = new System.Drawing.Point(222, 293);
            this.lbHubLength_L.Name = "lbHubLength_L";
            this.lbHubLength_L.Size = new System.Drawing.Size(15, 13);
            this.lbHubLength_L.TabIndex = 44;
            this.lbHubLength_L.Text = "U";
            // 
            // label18_L
            // 
            this.label18_L.AutoSize = true;
            this.label18_L.Location = new System.Drawing.Point(222, 271);
            this.label18_L.Name = "label18_L";
            this.label18_L.Size = new System.Drawing.Size(15, 13);
            this.label18_L.TabIndex = 44;
            this.label18_L.Text = "U";
            // 
            // label17_L
            // 
            this.label17_L.AutoSize = true;
            this.label17_L.Location = new System.Drawing.Point(222, 159);
            this.label17_L.Name = "label17_L";
            this.label17_L.Size = new System.Drawing.Size(15, 13);
            this.label17_L.TabIndex = 44;
            this.label17_L.Text = "U";
            // 
            // label15_L
            // 
            this.label15_L.AutoSize = true;
            this.label15_L.Location = new System.Drawing.Point(222, 138);
            this.label15_L.Name = "label15_L";
            this.label15_L.Size = new System.Drawing.Size(15, 13);
            this.label15_L.TabIndex = 44;
            this.label15_L.Text = "U";
            // 
            // label14_L
            // 
            this.label14_L.AutoSize = true;
            this.label14_L.Location = new System.Drawing.Point(222, 116);
            this.label14_L.Name = "label14_L";
            this.label14_L.Size = new System.Drawing.Size(15, 13);
            this.label14_L.TabIndex = 44;
            this.label14_L.Text = "U";
            // 
            // label13_L
            // 
            this.label13_L.AutoSize = true;
            this.label13_L.Location = new System.Drawing.Point(222, 94);
            this.label13_L.Name = "label13_L";
            this.label13_L.Size = new System.Drawing.Size(15, 13);
            this.label13_L.TabIndex = 44;
            this.label13_L.Text = "U";
            // 
            // label6_L
            // 
            this.label6_L.AutoSize = true;
            this.label6_L.Location = new System.Drawing.Point(222, 72);
            this.label6_L.Name = "label6_L";
            this.label6_L.Size = new System.Drawing.Size(15, 13);
            this.label6_L.TabIndex = 44;
            this.label6_L.Text = "U";
            // 
            // lbRfThk_L
            // 
            this.lbRfThk_L.AutoSize = true;
            this.lbRfThk_L.Location = new System.Drawing.Point(222, 181);
            this.lbRfThk_L.Name = "lbRfThk_L";
            this.lbRfThk_L.Size = new System.Drawing.Size(15, 13);
            this.lbRfThk_L.TabIndex = 44;
            this.lbRfThk_L.Text = "U";
            // 
            // lbRaisedFaceOD
            // 
            this.lbRaisedFaceOD.Location = new System.Drawing.Point(5, 203);
            this.lbRaisedFaceOD.Name = "lbRaisedFaceOD";
            this.lbRaisedFaceOD.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbRaisedFaceOD.Size = new System.Drawing.Size(124, 13);
            this.lbRaisedFaceOD.TabIndex = 45;
            this.lbRaisedFaceOD.Text = "法兰凸面外径,Rf";
            this.lbRaisedFaceOD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbRaisedFaceThk
            // 
            this.lbRaisedFaceThk.Location = new System.Drawing.Point(5, 181);
            this.lbRaisedFaceThk.Name = "lbRaisedFaceThk";
            this.lbRaisedFaceThk.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbRaisedFaceThk.Size = new System.Drawing.Size(124, 13);
            this.lbRaisedFaceThk.TabIndex = 43;
            this.lbRaisedFaceThk.Text = "法兰凸面厚度,trf";
            this.lbRaisedFaceThk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRfOD_L
            // 
            this.txtRfOD_L.Location = new System.Drawing.Point(132, 199);
            this.txtRfOD_L.Name = "txtRfOD_L";
            this.txtRfOD_L.Size = new System.Drawing.Size(88, 20);
            this.txtRfOD_L.TabIndex = 41;
            this.txtRfOD_L.Text = "37.875";
            this.toolTip1.SetToolTip(this.txtRfOD_L, "英寸");
            this.txtRfOD_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtRfOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtRfThk_L
            // 
            this.txtRfThk_L.Location = new System.Drawing.Point(132, 177);
            this.txtRfThk_L.Name = "txtRfThk_L";
            this.txtRfThk_L.Size = new System.Drawing.Size(88, 20);
            this.txtRfThk_L.TabIndex = 40;
            this.txtRfThk_L.Text = "0.175";
            this.toolTip1.SetToolTip(this.txtRfThk_L, "英寸");
            this.txtRfThk_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtRfThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(5, 159);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(124, 13);
            this.label7.TabIndex = 38;
            this.label7.Text = "垫片内径,E";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(5, 271);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(124, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "毂厚g1,新";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 249);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "毂厚g0,新";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(5, 138);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(124, 13);
            this.label8.TabIndex = 39;
            this.label8.Text = "垫片外径,D";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtThkG1_L
            // 
            this.txtThkG1_L.Location = new System.Drawing.Point(132, 267);
            this.txtThkG1_L.Name = "txtThkG1_L";
            this.txtThkG1_L.Size = new System.Drawing.Size(88, 20);
            this.txtThkG1_L.TabIndex = 33;
            this.txtThkG1_L.Text = "0.3750";
            this.toolTip1.SetToolTip(this.txtThkG1_L, "英寸");
            this.txtThkG1_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtThkG1_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtThkG0_L
            // 
            this.txtThkG0_L.Location = new System.Drawing.Point(132, 245);
            this.txtThkG0_L.Name = "txtThkG0_L";
            this.txtThkG0_L.Size = new System.Drawing.Size(88, 20);
            this.txtThkG0_L.TabIndex = 32;
            this.txtThkG0_L.Text = "0.2500";
            this.toolTip1.SetToolTip(this.txtThkG0_L, "英寸");
            this.txtThkG0_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtThkG0_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtGasketID_L
            // 
            this.txtGasketID_L.Location = new System.Drawing.Point(132, 155);
            this.txtGasketID_L.Name = "txtGasketID_L";
            this.txtGasketID_L.Size = new System.Drawing.Size(88, 20);
            this.txtGasketID_L.TabIndex = 37;
            this.txtGasketID_L.Text = "36.625";
            this.toolTip1.SetToolTip(this.txtGasketID_L, "英寸");
            this.txtGasketID_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtGasketID_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // btnBoltLookUp
            // 
            this.btnBoltLookUp.Location = new System.Drawing.Point(132, 409);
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
            this.numBolts.Location = new System.Drawing.Point(132, 384);
            this.numBolts.Name = "numBolts";
            this.numBolts.Size = new System.Drawing.Size(88, 20);
            this.numBolts.TabIndex = 13;
            this.numBolts.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numBolts.ValueChanged += new System.EventHandler(this.numBolts_ValueChanged);
            this.numBolts.Leave += new System.EventHandler(this.numBolts_Leave);
            // 
            // txtGasketOD_L
            // 
            this.txtGasketOD_L.Location = new System.Drawing.Point(132, 134);
            this.txtGasketOD_L.Name = "txtGasketOD_L";
            this.txtGasketOD_L.Size = new System.Drawing.Size(88, 20);
            this.txtGasketOD_L.TabIndex = 36;
            this.txtGasketOD_L.Text = "37.875";
            this.toolTip1.SetToolTip(this.txtGasketOD_L, "英寸");
            this.txtGasketOD_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtGasketOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(5, 414);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(124, 13);
            this.label12.TabIndex = 29;
            this.label12.Text = "螺栓直径";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(5, 388);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(124, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "螺栓数量";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBoltDiameter
            // 
            this.lblBoltDiameter.AutoSize = true;
            this.lblBoltDiameter.Location = new System.Drawing.Point(225, 414);
            this.lblBoltDiameter.Name = "lblBoltDiameter";
            this.lblBoltDiameter.Size = new System.Drawing.Size(15, 13);
            this.lblBoltDiameter.TabIndex = 29;
            this.lblBoltDiameter.Text = "U";
            // 
            // lbThkG0_L
            // 
            this.lbThkG0_L.AutoSize = true;
            this.lbThkG0_L.Location = new System.Drawing.Point(222, 249);
            this.lbThkG0_L.Name = "lbThkG0_L";
            this.lbThkG0_L.Size = new System.Drawing.Size(15, 13);
            this.lbThkG0_L.TabIndex = 29;
            this.lbThkG0_L.Text = "U";
            // 
            // lbDesignThk
            // 
            this.lbDesignThk.AutoSize = true;
            this.lbDesignThk.Location = new System.Drawing.Point(222, 336);
            this.lbDesignThk.Name = "lbDesignThk";
            this.lbDesignThk.Size = new System.Drawing.Size(15, 13);
            this.lbDesignThk.TabIndex = 29;
            this.lbDesignThk.Text = "U";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(5, 336);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(124, 13);
            this.label16.TabIndex = 29;
            this.label16.Text = "法兰厚度,t";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(5, 315);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "Flange Length";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFlgLength
            // 
            this.lbFlgLength.Location = new System.Drawing.Point(5, 293);
            this.lbFlgLength.Name = "lbFlgLength";
            this.lbFlgLength.Size = new System.Drawing.Size(124, 13);
            this.lbFlgLength.TabIndex = 29;
            this.lbFlgLength.Text = "毂长,h";
            this.lbFlgLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "螺栓圆径,C";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "连接内径,B新";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(124, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "法兰外径,A";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFlgThk_L
            // 
            this.txtFlgThk_L.Location = new System.Drawing.Point(132, 332);
            this.txtFlgThk_L.Name = "txtFlgThk_L";
            this.txtFlgThk_L.Size = new System.Drawing.Size(88, 20);
            this.txtFlgThk_L.TabIndex = 12;
            this.txtFlgThk_L.Text = "1.5000";
            this.toolTip1.SetToolTip(this.txtFlgThk_L, "英寸");
            this.txtFlgThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFlgThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtFlgThk_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtFlgThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtFlgLength_L
            // 
            this.txtFlgLength_L.Location = new System.Drawing.Point(132, 311);
            this.txtFlgLength_L.Name = "txtFlgLength_L";
            this.txtFlgLength_L.Size = new System.Drawing.Size(88, 20);
            this.txtFlgLength_L.TabIndex = 11;
            this.txtFlgLength_L.Text = "1.8750";
            this.toolTip1.SetToolTip(this.txtFlgLength_L, "英寸");
            this.txtFlgLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFlgLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtFlgLength_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtFlgLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtHubLength_L
            // 
            this.txtHubLength_L.Location = new System.Drawing.Point(132, 289);
            this.txtHubLength_L.Name = "txtHubLength_L";
            this.txtHubLength_L.Size = new System.Drawing.Size(88, 20);
            this.txtHubLength_L.TabIndex = 11;
            this.txtHubLength_L.Text = "0.3750";
            this.toolTip1.SetToolTip(this.txtHubLength_L, "英寸");
            this.txtHubLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHubLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtHubLength_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtHubLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtBDC_L
            // 
            this.txtBDC_L.Location = new System.Drawing.Point(132, 112);
            this.txtBDC_L.Name = "txtBDC_L";
            this.txtBDC_L.Size = new System.Drawing.Size(88, 20);
            this.txtBDC_L.TabIndex = 3;
            this.txtBDC_L.Text = "38.750";
            this.toolTip1.SetToolTip(this.txtBDC_L, "英寸");
            this.txtBDC_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBDC_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBDC_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtBDC_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtAttachedID_L
            // 
            this.txtAttachedID_L.Location = new System.Drawing.Point(132, 90);
            this.txtAttachedID_L.Name = "txtAttachedID_L";
            this.txtAttachedID_L.Size = new System.Drawing.Size(88, 20);
            this.txtAttachedID_L.TabIndex = 2;
            this.txtAttachedID_L.Text = "36.625";
            this.toolTip1.SetToolTip(this.txtAttachedID_L, "英寸");
            this.txtAttachedID_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtAttachedID_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtAttachedID_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtAttachedID_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtFlgOD_L
            // 
            this.txtFlgOD_L.Location = new System.Drawing.Point(132, 68);
            this.txtFlgOD_L.Name = "txtFlgOD_L";
            this.txtFlgOD_L.Size = new System.Drawing.Size(88, 20);
            this.txtFlgOD_L.TabIndex = 1;
            this.txtFlgOD_L.Text = "40.500";
            this.toolTip1.SetToolTip(this.txtFlgOD_L, "英寸");
            this.txtFlgOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFlgOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtFlgOD_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtFlgOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // btnFlgDimensions
            // 
            this.btnFlgDimensions.Location = new System.Drawing.Point(43, 17);
            this.btnFlgDimensions.Name = "btnFlgDimensions";
            this.btnFlgDimensions.Size = new System.Drawing.Size(84, 39);
            this.btnFlgDimensions.TabIndex = 15;
            this.btnFlgDimensions.Text = "&B16.5/16.47\r\n法兰尺寸";
            this.btnFlgDimensions.UseVisualStyleBackColor = true;
            this.btnFlgDimensions.Click += new System.EventHandler(this.btnFlgDimensions_Click);
            // 
            // btnFlgWizard
            // 
            this.btnFlgWizard.Location = new System.Drawing.Point(165, 17);
            this.btnFlgWizard.Name = "btnFlgWizard";
            this.btnFlgWizard.Size = new System.Drawing.Size(84, 39);
            this.btnFlgWizard.TabIndex = 14;
            this.btnFlgWizard.Text = "法兰向导&F";
            this.btnFlgWizard.UseVisualStyleBackColor = true;
            this.btnFlgWizard.Click += new System.EventHandler(this.btnFlgWizard_Click);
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
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(511, 501);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(90, 23);
            this.btnDetails.TabIndex = 39;
            this.btnDetails.Text = "结果详细&D<<";
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // chAppendix
            // 
            this.chAppendix.AutoSize = true;
            this.chAppendix.Location = new System.Drawing.Point(301, 424);
            this.chAppendix.Name = "chAppendix";
            this.chAppendix.Size = new System.Drawing.Size(185, 17);
            this.chAppendix.TabIndex = 6;
            this.chAppendix.Text = "附录2-5(e)完全可用的螺栓负载";
            this.chAppendix.UseVisualStyleBackColor = true;
            // 
            // chBoltCircle
            // 
            this.chBoltCircle.AutoSize = true;
            this.chBoltCircle.Location = new System.Drawing.Point(301, 402);
            this.chBoltCircle.Name = "chBoltCircle";
            this.chBoltCircle.TabIndex = 9;
            this.chBoltCircle.Text = "螺栓圆直径'C'超出法兰外径'A'";
            this.chBoltCircle.UseVisualStyleBackColor = true;
            this.chBoltCircle.CheckedChanged += new System.EventHandler(this.chBoltCircle_CheckedChanged);
            // 
            // chEnforce
            // 
            this.chEnforce.AutoSize = true;
            this.chEnforce.Location = new System.Drawing.Point(301, 444);
            this.chEnforce.Name = "chEnforce";
            this.chEnforce.Size = new System.Drawing.Size(251, 17);
            this.chEnforce.TabIndex = 7;
            this.chEnforce.Text = "强制执行最大螺栓间距 && 应用间距修正系数";
            this.chEnforce.UseVisualStyleBackColor = true;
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
            // toolTip1
            // 
            this.toolTip1.Active = false;
            this.toolTip1.AutomaticDelay = 100;
            // 
            // elementHost1
            // 
            this.elementHost1.BackColor = System.Drawing.Color.White;
            this.elementHost1.Location = new System.Drawing.Point(307, 10);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(330, 300);
            this.elementHost1.TabIndex = 43;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.userControl2D1;
            // 
            // Appendix2WeldNeckIntegralWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPrevious;
            this.ClientSize = new System.Drawing.Size(649, 543);
            this.Controls.Add(this.elementHost1);
            this.Controls.Add(this.picSketch);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chEnforce);
            this.Controls.Add(this.chAppendix);
            this.Controls.Add(this.chBoltCircle);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "Appendix2WeldNeckIntegralWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "对焊整体";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Appendix2WeldNeckIntegralWin_FormClosing);
            this.Load += new System.EventHandler(this.Appendix2WeldNeckIntegralWin_Load);
            this.LocationChanged += new System.EventHandler(this.Appendix2FlangeRingTypeWin_LocationChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBolts)).EndInit();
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
        private System.Windows.Forms.PictureBox picSketch;
        private System.Windows.Forms.Label lbDesignThk;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lbFlgLength;
        public System.Windows.Forms.Button btnBoltLookUp;
        public System.Windows.Forms.Label lblBoltDiameter;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbThkG0_L;
        private System.Windows.Forms.Label lbRfOD_L;
        private System.Windows.Forms.Label lbRfThk_L;
        public System.Windows.Forms.Label lbRaisedFaceOD;
        public System.Windows.Forms.Label lbRaisedFaceThk;
        public System.Windows.Forms.NumericUpDown numBolts;
        public System.Windows.Forms.TextBox txtBDC_L;
        public System.Windows.Forms.TextBox txtAttachedID_L;
        public System.Windows.Forms.TextBox txtFlgOD_L;
        public System.Windows.Forms.TextBox txtFlgThk_L;
        public System.Windows.Forms.TextBox txtHubLength_L;
        public System.Windows.Forms.TextBox txtThkG1_L;
        public System.Windows.Forms.TextBox txtThkG0_L;
        public System.Windows.Forms.TextBox txtFlgLength_L;
        public System.Windows.Forms.TextBox txtGasketID_L;
        public System.Windows.Forms.TextBox txtGasketOD_L;
        public System.Windows.Forms.TextBox txtRfOD_L;
        public System.Windows.Forms.TextBox txtRfThk_L;
        public System.Windows.Forms.CheckBox chAppendix;
        public System.Windows.Forms.CheckBox chBoltCircle;
        public System.Windows.Forms.CheckBox chEnforce;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Integration.ElementHost elementHost1;
        public UserControl2D userControl2D1;
        private System.Windows.Forms.Label lbFlgLength_L;
        private System.Windows.Forms.Label lbHubLength_L;
        private System.Windows.Forms.Label label18_L;
        private System.Windows.Forms.Label label17_L;
        private System.Windows.Forms.Label label15_L;
        private System.Windows.Forms.Label label14_L;
        private System.Windows.Forms.Label label13_L;
        private System.Windows.Forms.Label label6_L;
        public System.Windows.Forms.Button btnPrevious;
        public System.Windows.Forms.Button btnDetails;
    }
}
