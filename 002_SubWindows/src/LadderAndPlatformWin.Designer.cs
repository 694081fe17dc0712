namespace SubWindows
{
    partial class LadderAndPlatformWin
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtIdentifier = new System.Windows.Forms.TextBox();
            this.chTopPlatform = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStartAngle = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSizeAngle = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLadderAngle = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPltWidth_L = new System.Windows.Forms.TextBox();
            this.label6_L = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPltDatum_L = new System.Windows.Forms.TextBox();
            this.label8_L = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtShellClearence_L = new System.Windows.Forms.TextBox();
            this.label10_L = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPltDpt_L = new System.Windows.Forms.TextBox();
            this.label12_L = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtRailHgt_L = new System.Windows.Forms.TextBox();
            this.label14_L = new System.Windows.Forms.Label();
            this.grpTopPlatform = new System.Windows.Forms.GroupBox();
            this.grpTopPlatform.SuspendLayout();
            this.label15 = new System.Windows.Forms.Label();
            this.txtHeadStart_L = new System.Windows.Forms.TextBox();
            this.label16_L = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtHeadEnd_L = new System.Windows.Forms.TextBox();
            this.label18_L = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPltLength_L = new System.Windows.Forms.TextBox();
            this.label20_L = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtStrgtWidth_L = new System.Windows.Forms.TextBox();
            this.label22_L = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtPltAngle = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtPltOffset_L = new System.Windows.Forms.TextBox();
            this.label25_L = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtTopDatum_L = new System.Windows.Forms.TextBox();
            this.label27_L = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtLadderOffset_L = new System.Windows.Forms.TextBox();
            this.label29_L = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtGratingWeight_K = new System.Windows.Forms.TextBox();
            this.label31_K = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtLdToDtm_L = new System.Windows.Forms.TextBox();
            this.label33_L = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtLadderWeight_H = new System.Windows.Forms.TextBox();
            this.label35_H = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtHndHgt_L = new System.Windows.Forms.TextBox();
            this.label37_L = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtRailWgt_H = new System.Windows.Forms.TextBox();
            this.label39_H = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.txtWnFcCof = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            this.rdApplyWind = new System.Windows.Forms.RadioButton();
            this.rdNoWind = new System.Windows.Forms.RadioButton();
            this.chEmpty = new System.Windows.Forms.CheckBox();
            this.chTest = new System.Windows.Forms.CheckBox();
            this.chLiftWeight = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 15);
            this.label1.Text = "标识符&I";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentifier
            // 
            this.txtIdentifier.Location = new System.Drawing.Point(161, 10);
            this.txtIdentifier.Name = "txtIdentifier";
            this.txtIdentifier.Size = new System.Drawing.Size(155, 20);
            this.txtIdentifier.TabIndex = 1;
            this.txtIdentifier.Text = "平台 #1";
            this.txtIdentifier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtIdentifier.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // chTopPlatform
            // 
            this.chTopPlatform.Location = new System.Drawing.Point(11, 38);
            this.chTopPlatform.Name = "chTopPlatform";
            this.chTopPlatform.Size = new System.Drawing.Size(300, 17);
            this.chTopPlatform.TabIndex = 2;
            this.chTopPlatform.Text = "顶部平台";
            this.chTopPlatform.UseVisualStyleBackColor = true;
            this.chTopPlatform.CheckedChanged += new System.EventHandler(this.chTopPlatform_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 15);
            this.label2.Text = "平台起始角&S";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStartAngle
            // 
            this.txtStartAngle.Location = new System.Drawing.Point(161, 58);
            this.txtStartAngle.Name = "txtStartAngle";
            this.txtStartAngle.Size = new System.Drawing.Size(90, 20);
            this.txtStartAngle.TabIndex = 3;
            this.txtStartAngle.Text = "0.000";
            this.txtStartAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtStartAngle.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtStartAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtStartAngle.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 15);
            this.label3.Text = "平台尺寸角度";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSizeAngle
            // 
            this.txtSizeAngle.Location = new System.Drawing.Point(161, 84);
            this.txtSizeAngle.Name = "txtSizeAngle";
            this.txtSizeAngle.Size = new System.Drawing.Size(90, 20);
            this.txtSizeAngle.TabIndex = 4;
            this.txtSizeAngle.Text = "90.000";
            this.txtSizeAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtSizeAngle.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtSizeAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtSizeAngle.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 15);
            this.label4.Text = "梯位置角&L";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLadderAngle
            // 
            this.txtLadderAngle.Location = new System.Drawing.Point(161, 110);
            this.txtLadderAngle.Name = "txtLadderAngle";
            this.txtLadderAngle.Size = new System.Drawing.Size(90, 20);
            this.txtLadderAngle.TabIndex = 5;
            this.txtLadderAngle.Text = "0.000";
            this.txtLadderAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLadderAngle.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLadderAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtLadderAngle.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 139);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 15);
            this.label5.Text = "平台宽度&P";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPltWidth_L
            // 
            this.txtPltWidth_L.Location = new System.Drawing.Point(161, 136);
            this.txtPltWidth_L.Name = "txtPltWidth_L";
            this.txtPltWidth_L.Size = new System.Drawing.Size(90, 20);
            this.txtPltWidth_L.TabIndex = 6;
            this.txtPltWidth_L.Text = "36.000";
            this.txtPltWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPltWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPltWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPltWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label6_L
            // 
            this.label6_L.AutoSize = true;
            this.label6_L.Location = new System.Drawing.Point(254, 139);
            this.label6_L.Name = "label6_L";
            this.label6_L.Size = new System.Drawing.Size(20, 13);
            this.label6_L.Text = "in";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 165);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 15);
            this.label7.Text = "平台到基准&D";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPltDatum_L
            // 
            this.txtPltDatum_L.Location = new System.Drawing.Point(161, 162);
            this.txtPltDatum_L.Name = "txtPltDatum_L";
            this.txtPltDatum_L.Size = new System.Drawing.Size(90, 20);
            this.txtPltDatum_L.TabIndex = 7;
            this.txtPltDatum_L.Text = "120.000";
            this.txtPltDatum_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPltDatum_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPltDatum_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtPltDatum_L.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label8_L
            // 
            this.label8_L.AutoSize = true;
            this.label8_L.Location = new System.Drawing.Point(254, 165);
            this.label8_L.Name = "label8_L";
            this.label8_L.Size = new System.Drawing.Size(20, 13);
            this.label8_L.Text = "in";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 191);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 15);
            this.label9.Text = "到壳体间隙&C";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShellClearence_L
            // 
            this.txtShellClearence_L.Location = new System.Drawing.Point(161, 188);
            this.txtShellClearence_L.Name = "txtShellClearence_L";
            this.txtShellClearence_L.Size = new System.Drawing.Size(90, 20);
            this.txtShellClearence_L.TabIndex = 8;
            this.txtShellClearence_L.Text = "6.000";
            this.txtShellClearence_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtShellClearence_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtShellClearence_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtShellClearence_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label10_L
            // 
            this.label10_L.AutoSize = true;
            this.label10_L.Location = new System.Drawing.Point(254, 191);
            this.label10_L.Name = "label10_L";
            this.label10_L.Size = new System.Drawing.Size(20, 13);
            this.label10_L.Text = "in";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 217);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(150, 15);
            this.label11.Text = "平台高度";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPltDpt_L
            // 
            this.txtPltDpt_L.Location = new System.Drawing.Point(161, 214);
            this.txtPltDpt_L.Name = "txtPltDpt_L";
            this.txtPltDpt_L.Size = new System.Drawing.Size(90, 20);
            this.txtPltDpt_L.TabIndex = 9;
            this.txtPltDpt_L.Text = "6.000";
            this.txtPltDpt_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPltDpt_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPltDpt_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPltDpt_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label12_L
            // 
            this.label12_L.AutoSize = true;
            this.label12_L.Location = new System.Drawing.Point(254, 217);
            this.label12_L.Name = "label12_L";
            this.label12_L.Size = new System.Drawing.Size(20, 13);
            this.label12_L.Text = "in";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 243);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(150, 15);
            this.label13.Text = "栏杆有效高度";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRailHgt_L
            // 
            this.txtRailHgt_L.Location = new System.Drawing.Point(161, 240);
            this.txtRailHgt_L.Name = "txtRailHgt_L";
            this.txtRailHgt_L.Size = new System.Drawing.Size(90, 20);
            this.txtRailHgt_L.TabIndex = 10;
            this.txtRailHgt_L.Text = "42.000";
            this.txtRailHgt_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtRailHgt_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtRailHgt_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtRailHgt_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label14_L
            // 
            this.label14_L.AutoSize = true;
            this.label14_L.Location = new System.Drawing.Point(254, 243);
            this.label14_L.Name = "label14_L";
            this.label14_L.Size = new System.Drawing.Size(20, 13);
            this.label14_L.Text = "in";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(150, 15);
            this.label15.Text = "顶封头开始";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHeadStart_L
            // 
            this.txtHeadStart_L.Location = new System.Drawing.Point(159, 18);
            this.txtHeadStart_L.Name = "txtHeadStart_L";
            this.txtHeadStart_L.Size = new System.Drawing.Size(90, 20);
            this.txtHeadStart_L.TabIndex = 11;
            this.txtHeadStart_L.Text = "0.000";
            this.txtHeadStart_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHeadStart_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtHeadStart_L.ReadOnly = true;
            // 
            // label16_L
            // 
            this.label16_L.AutoSize = true;
            this.label16_L.Location = new System.Drawing.Point(252, 21);
            this.label16_L.Name = "label16_L";
            this.label16_L.Size = new System.Drawing.Size(20, 13);
            this.label16_L.Text = "in";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(150, 15);
            this.label17.Text = "顶封头端";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHeadEnd_L
            // 
            this.txtHeadEnd_L.Location = new System.Drawing.Point(159, 44);
            this.txtHeadEnd_L.Name = "txtHeadEnd_L";
            this.txtHeadEnd_L.Size = new System.Drawing.Size(90, 20);
            this.txtHeadEnd_L.TabIndex = 12;
            this.txtHeadEnd_L.Text = "0.000";
            this.txtHeadEnd_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHeadEnd_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtHeadEnd_L.ReadOnly = true;
            // 
            // label18_L
            // 
            this.label18_L.AutoSize = true;
            this.label18_L.Location = new System.Drawing.Point(252, 47);
            this.label18_L.Name = "label18_L";
            this.label18_L.Size = new System.Drawing.Size(20, 13);
            this.label18_L.Text = "in";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 73);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(150, 15);
            this.label19.Text = "平台长度(I)";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPltLength_L
            // 
            this.txtPltLength_L.Location = new System.Drawing.Point(159, 70);
            this.txtPltLength_L.Name = "txtPltLength_L";
            this.txtPltLength_L.Size = new System.Drawing.Size(90, 20);
            this.txtPltLength_L.TabIndex = 13;
            this.txtPltLength_L.Text = "48.000";
            this.txtPltLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPltLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPltLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPltLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label20_L
            // 
            this.label20_L.AutoSize = true;
            this.label20_L.Location = new System.Drawing.Point(252, 73);
            this.label20_L.Name = "label20_L";
            this.label20_L.Size = new System.Drawing.Size(20, 13);
            this.label20_L.Text = "in";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 99);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(150, 15);
            this.label21.Text = "平台宽度(w)";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStrgtWidth_L
            // 
            this.txtStrgtWidth_L.Location = new System.Drawing.Point(159, 96);
            this.txtStrgtWidth_L.Name = "txtStrgtWidth_L";
            this.txtStrgtWidth_L.Size = new System.Drawing.Size(90, 20);
            this.txtStrgtWidth_L.TabIndex = 14;
            this.txtStrgtWidth_L.Text = "48.000";
            this.txtStrgtWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtStrgtWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtStrgtWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtStrgtWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label22_L
            // 
            this.label22_L.AutoSize = true;
            this.label22_L.Location = new System.Drawing.Point(252, 99);
            this.label22_L.Name = "label22_L";
            this.label22_L.Size = new System.Drawing.Size(20, 13);
            this.label22_L.Text = "in";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(6, 125);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(150, 15);
            this.label23.Text = "平台角";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPltAngle
            // 
            this.txtPltAngle.Location = new System.Drawing.Point(159, 122);
            this.txtPltAngle.Name = "txtPltAngle";
            this.txtPltAngle.Size = new System.Drawing.Size(90, 20);
            this.txtPltAngle.TabIndex = 15;
            this.txtPltAngle.Text = "0.000";
            this.txtPltAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPltAngle.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPltAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtPltAngle.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 151);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(150, 15);
            this.label24.Text = "平台平移(X)";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPltOffset_L
            // 
            this.txtPltOffset_L.Location = new System.Drawing.Point(159, 148);
            this.txtPltOffset_L.Name = "txtPltOffset_L";
            this.txtPltOffset_L.Size = new System.Drawing.Size(90, 20);
            this.txtPltOffset_L.TabIndex = 16;
            this.txtPltOffset_L.Text = "0.000";
            this.txtPltOffset_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPltOffset_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPltOffset_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtPltOffset_L.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label25_L
            // 
            this.label25_L.AutoSize = true;
            this.label25_L.Location = new System.Drawing.Point(252, 151);
            this.label25_L.Name = "label25_L";
            this.label25_L.Size = new System.Drawing.Size(20, 13);
            this.label25_L.Text = "in";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(6, 177);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(150, 15);
            this.label26.Text = "平台到基准&D";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTopDatum_L
            // 
            this.txtTopDatum_L.Location = new System.Drawing.Point(159, 174);
            this.txtTopDatum_L.Name = "txtTopDatum_L";
            this.txtTopDatum_L.Size = new System.Drawing.Size(90, 20);
            this.txtTopDatum_L.TabIndex = 17;
            this.txtTopDatum_L.Text = "0.000";
            this.txtTopDatum_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtTopDatum_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtTopDatum_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtTopDatum_L.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label27_L
            // 
            this.label27_L.AutoSize = true;
            this.label27_L.Location = new System.Drawing.Point(252, 177);
            this.label27_L.Name = "label27_L";
            this.label27_L.Size = new System.Drawing.Size(20, 13);
            this.label27_L.Text = "in";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(6, 203);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(150, 15);
            this.label28.Text = "阶梯偏移";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLadderOffset_L
            // 
            this.txtLadderOffset_L.Location = new System.Drawing.Point(159, 200);
            this.txtLadderOffset_L.Name = "txtLadderOffset_L";
            this.txtLadderOffset_L.Size = new System.Drawing.Size(90, 20);
            this.txtLadderOffset_L.TabIndex = 18;
            this.txtLadderOffset_L.Text = "0.000";
            this.txtLadderOffset_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLadderOffset_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLadderOffset_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtLadderOffset_L.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label29_L
            // 
            this.label29_L.AutoSize = true;
            this.label29_L.Location = new System.Drawing.Point(252, 203);
            this.label29_L.Name = "label29_L";
            this.label29_L.Size = new System.Drawing.Size(20, 13);
            this.label29_L.Text = "in";
            // 
            // grpTopPlatform
            // 
            this.grpTopPlatform.Location = new System.Drawing.Point(8, 266);
            this.grpTopPlatform.Name = "grpTopPlatform";
            this.grpTopPlatform.Size = new System.Drawing.Size(310, 232);
            this.grpTopPlatform.TabIndex = 19;
            this.grpTopPlatform.TabStop = false;
            this.grpTopPlatform.Text = "顶部平台";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(328, 13);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(150, 15);
            this.label30.Text = "栅重量&G";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGratingWeight_K
            // 
            this.txtGratingWeight_K.Location = new System.Drawing.Point(481, 10);
            this.txtGratingWeight_K.Name = "txtGratingWeight_K";
            this.txtGratingWeight_K.Size = new System.Drawing.Size(90, 20);
            this.txtGratingWeight_K.TabIndex = 20;
            this.txtGratingWeight_K.Text = "12.000";
            this.txtGratingWeight_K.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtGratingWeight_K.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtGratingWeight_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtGratingWeight_K.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label31_K
            // 
            this.label31_K.AutoSize = true;
            this.label31_K.Location = new System.Drawing.Point(574, 13);
            this.label31_K.Name = "label31_K";
            this.label31_K.Size = new System.Drawing.Size(20, 13);
            this.label31_K.Text = "lb/ft²";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(328, 39);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(150, 15);
            this.label32.Text = "梯形开始到基准&d";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLdToDtm_L
            // 
            this.txtLdToDtm_L.Location = new System.Drawing.Point(481, 36);
            this.txtLdToDtm_L.Name = "txtLdToDtm_L";
            this.txtLdToDtm_L.Size = new System.Drawing.Size(90, 20);
            this.txtLdToDtm_L.TabIndex = 21;
            this.txtLdToDtm_L.Text = "0.000";
            this.txtLdToDtm_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLdToDtm_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLdToDtm_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtLdToDtm_L.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label33_L
            // 
            this.label33_L.AutoSize = true;
            this.label33_L.Location = new System.Drawing.Point(574, 39);
            this.label33_L.Name = "label33_L";
            this.label33_L.Size = new System.Drawing.Size(20, 13);
            this.label33_L.Text = "in";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(328, 65);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(150, 15);
            this.label34.Text = "梯形重量&h";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLadderWeight_H
            // 
            this.txtLadderWeight_H.Location = new System.Drawing.Point(481, 62);
            this.txtLadderWeight_H.Name = "txtLadderWeight_H";
            this.txtLadderWeight_H.Size = new System.Drawing.Size(90, 20);
            this.txtLadderWeight_H.TabIndex = 22;
            this.txtLadderWeight_H.Text = "10.000";
            this.txtLadderWeight_H.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLadderWeight_H.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLadderWeight_H.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLadderWeight_H.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label35_H
            // 
            this.label35_H.AutoSize = true;
            this.label35_H.Location = new System.Drawing.Point(574, 65);
            this.label35_H.Name = "label35_H";
            this.label35_H.Size = new System.Drawing.Size(20, 13);
            this.label35_H.Text = "lb/ft";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(328, 91);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(150, 15);
            this.label36.Text = "扶手高度&n";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHndHgt_L
            // 
            this.txtHndHgt_L.Location = new System.Drawing.Point(481, 88);
            this.txtHndHgt_L.Name = "txtHndHgt_L";
            this.txtHndHgt_L.Size = new System.Drawing.Size(90, 20);
            this.txtHndHgt_L.TabIndex = 23;
            this.txtHndHgt_L.Text = "42.000";
            this.txtHndHgt_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHndHgt_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtHndHgt_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtHndHgt_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label37_L
            // 
            this.label37_L.AutoSize = true;
            this.label37_L.Location = new System.Drawing.Point(574, 91);
            this.label37_L.Name = "label37_L";
            this.label37_L.Size = new System.Drawing.Size(20, 13);
            this.label37_L.Text = "in";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(328, 117);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(150, 15);
            this.label38.Text = "扶手重量&R";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRailWgt_H
            // 
            this.txtRailWgt_H.Location = new System.Drawing.Point(481, 114);
            this.txtRailWgt_H.Name = "txtRailWgt_H";
            this.txtRailWgt_H.Size = new System.Drawing.Size(90, 20);
            this.txtRailWgt_H.TabIndex = 24;
            this.txtRailWgt_H.Text = "10.000";
            this.txtRailWgt_H.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtRailWgt_H.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtRailWgt_H.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtRailWgt_H.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label39_H
            // 
            this.label39_H.AutoSize = true;
            this.label39_H.Location = new System.Drawing.Point(574, 117);
            this.label39_H.Name = "label39_H";
            this.label39_H.Size = new System.Drawing.Size(20, 13);
            this.label39_H.Text = "lb/ft";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(328, 143);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(150, 15);
            this.label40.Text = "风力系数,Cf";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWnFcCof
            // 
            this.txtWnFcCof.Location = new System.Drawing.Point(481, 140);
            this.txtWnFcCof.Name = "txtWnFcCof";
            this.txtWnFcCof.Size = new System.Drawing.Size(90, 20);
            this.txtWnFcCof.TabIndex = 25;
            this.txtWnFcCof.Text = "2.000";
            this.txtWnFcCof.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWnFcCof.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWnFcCof.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWnFcCof.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // rdApplyWind
            // 
            this.rdApplyWind.Location = new System.Drawing.Point(9, 20);
            this.rdApplyWind.Name = "rdApplyWind";
            this.rdApplyWind.Size = new System.Drawing.Size(288, 17);
            this.rdApplyWind.TabIndex = 26;
            this.rdApplyWind.Text = "计算和施加风荷载&W";
            this.rdApplyWind.UseVisualStyleBackColor = true;
            this.rdApplyWind.Checked = true;
            // 
            // rdNoWind
            // 
            this.rdNoWind.Location = new System.Drawing.Point(9, 42);
            this.rdNoWind.Name = "rdNoWind";
            this.rdNoWind.Size = new System.Drawing.Size(288, 17);
            this.rdNoWind.TabIndex = 27;
            this.rdNoWind.Text = "不施加风荷载";
            this.rdNoWind.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(328, 166);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(310, 68);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "平台风荷载";
            // 
            // chEmpty
            // 
            this.chEmpty.Location = new System.Drawing.Point(331, 242);
            this.chEmpty.Name = "chEmpty";
            this.chEmpty.Size = new System.Drawing.Size(300, 17);
            this.chEmpty.TabIndex = 29;
            this.chEmpty.Text = "容器空时出现";
            this.chEmpty.UseVisualStyleBackColor = true;
            this.chEmpty.Checked = true;
            // 
            // chTest
            // 
            this.chTest.Location = new System.Drawing.Point(331, 264);
            this.chTest.Name = "chTest";
            this.chTest.Size = new System.Drawing.Size(300, 17);
            this.chTest.TabIndex = 30;
            this.chTest.Text = "测试期间出现";
            this.chTest.UseVisualStyleBackColor = true;
            this.chTest.Checked = true;
            // 
            // chLiftWeight
            // 
            this.chLiftWeight.Location = new System.Drawing.Point(331, 286);
            this.chLiftWeight.Name = "chLiftWeight";
            this.chLiftWeight.Size = new System.Drawing.Size(300, 17);
            this.chLiftWeight.TabIndex = 31;
            this.chLiftWeight.Text = "包括在提升重量中";
            this.chLiftWeight.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(476, 512);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 32;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(561, 512);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 33;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.grpTopPlatform.Controls.Add(this.label15);
            this.grpTopPlatform.Controls.Add(this.txtHeadStart_L);
            this.grpTopPlatform.Controls.Add(this.label16_L);
            this.grpTopPlatform.Controls.Add(this.label17);
            this.grpTopPlatform.Controls.Add(this.txtHeadEnd_L);
            this.grpTopPlatform.Controls.Add(this.label18_L);
            this.grpTopPlatform.Controls.Add(this.label19);
            this.grpTopPlatform.Controls.Add(this.txtPltLength_L);
            this.grpTopPlatform.Controls.Add(this.label20_L);
            this.grpTopPlatform.Controls.Add(this.label21);
            this.grpTopPlatform.Controls.Add(this.txtStrgtWidth_L);
            this.grpTopPlatform.Controls.Add(this.label22_L);
            this.grpTopPlatform.Controls.Add(this.label23);
            this.grpTopPlatform.Controls.Add(this.txtPltAngle);
            this.grpTopPlatform.Controls.Add(this.label24);
            this.grpTopPlatform.Controls.Add(this.txtPltOffset_L);
            this.grpTopPlatform.Controls.Add(this.label25_L);
            this.grpTopPlatform.Controls.Add(this.label26);
            this.grpTopPlatform.Controls.Add(this.txtTopDatum_L);
            this.grpTopPlatform.Controls.Add(this.label27_L);
            this.grpTopPlatform.Controls.Add(this.label28);
            this.grpTopPlatform.Controls.Add(this.txtLadderOffset_L);
            this.grpTopPlatform.Controls.Add(this.label29_L);
            this.groupBox2.Controls.Add(this.rdApplyWind);
            this.groupBox2.Controls.Add(this.rdNoWind);
            // 
            // LadderAndPlatformWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(656, 547);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIdentifier);
            this.Controls.Add(this.chTopPlatform);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtStartAngle);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSizeAngle);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtLadderAngle);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPltWidth_L);
            this.Controls.Add(this.label6_L);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPltDatum_L);
            this.Controls.Add(this.label8_L);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtShellClearence_L);
            this.Controls.Add(this.label10_L);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtPltDpt_L);
            this.Controls.Add(this.label12_L);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtRailHgt_L);
            this.Controls.Add(this.label14_L);
            this.Controls.Add(this.grpTopPlatform);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.txtGratingWeight_K);
            this.Controls.Add(this.label31_K);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.txtLdToDtm_L);
            this.Controls.Add(this.label33_L);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.txtLadderWeight_H);
            this.Controls.Add(this.label35_H);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.txtHndHgt_L);
            this.Controls.Add(this.label37_L);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.txtRailWgt_H);
            this.Controls.Add(this.label39_H);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.txtWnFcCof);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.chEmpty);
            this.Controls.Add(this.chTest);
            this.Controls.Add(this.chLiftWeight);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "LadderAndPlatformWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加梯子和平台";
            this.Load += new System.EventHandler(this.LadderAndPlatformWin_Load);
            this.grpTopPlatform.ResumeLayout(false);
            this.grpTopPlatform.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtIdentifier;
        public System.Windows.Forms.CheckBox chTopPlatform;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtStartAngle;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtSizeAngle;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtLadderAngle;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtPltWidth_L;
        private System.Windows.Forms.Label label6_L;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtPltDatum_L;
        private System.Windows.Forms.Label label8_L;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtShellClearence_L;
        private System.Windows.Forms.Label label10_L;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtPltDpt_L;
        private System.Windows.Forms.Label label12_L;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtRailHgt_L;
        private System.Windows.Forms.Label label14_L;
        public System.Windows.Forms.GroupBox grpTopPlatform;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtHeadStart_L;
        private System.Windows.Forms.Label label16_L;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox txtHeadEnd_L;
        private System.Windows.Forms.Label label18_L;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox txtPltLength_L;
        private System.Windows.Forms.Label label20_L;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox txtStrgtWidth_L;
        private System.Windows.Forms.Label label22_L;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.TextBox txtPltAngle;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.TextBox txtPltOffset_L;
        private System.Windows.Forms.Label label25_L;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.TextBox txtTopDatum_L;
        private System.Windows.Forms.Label label27_L;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.TextBox txtLadderOffset_L;
        private System.Windows.Forms.Label label29_L;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.TextBox txtGratingWeight_K;
        private System.Windows.Forms.Label label31_K;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.TextBox txtLdToDtm_L;
        private System.Windows.Forms.Label label33_L;
        private System.Windows.Forms.Label label34;
        public System.Windows.Forms.TextBox txtLadderWeight_H;
        private System.Windows.Forms.Label label35_H;
        private System.Windows.Forms.Label label36;
        public System.Windows.Forms.TextBox txtHndHgt_L;
        private System.Windows.Forms.Label label37_L;
        private System.Windows.Forms.Label label38;
        public System.Windows.Forms.TextBox txtRailWgt_H;
        private System.Windows.Forms.Label label39_H;
        private System.Windows.Forms.Label label40;
        public System.Windows.Forms.TextBox txtWnFcCof;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.RadioButton rdApplyWind;
        public System.Windows.Forms.RadioButton rdNoWind;
        public System.Windows.Forms.CheckBox chEmpty;
        public System.Windows.Forms.CheckBox chTest;
        public System.Windows.Forms.CheckBox chLiftWeight;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
