namespace SubWindows
{
    partial class LiftingLugsWin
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
            this.label2 = new System.Windows.Forms.Label();
            this.cmbComponentAttachedTo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOffset_L = new System.Windows.Forms.TextBox();
            this.label4_L = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbFrom = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLugMtl = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtLugLength_L = new System.Windows.Forms.TextBox();
            this.label8_L = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtLugHeigth_L = new System.Windows.Forms.TextBox();
            this.label10_L = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtLugThk_L = new System.Windows.Forms.TextBox();
            this.label12_L = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtHoleDiameter_L = new System.Windows.Forms.TextBox();
            this.label14_L = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPinDiameter_L = new System.Windows.Forms.TextBox();
            this.label16_L = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtOffstLugCntLine_L = new System.Windows.Forms.TextBox();
            this.label18_L = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtHoleHeigtFromBase_L = new System.Windows.Forms.TextBox();
            this.label20_L = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtLugWeldSize_L = new System.Windows.Forms.TextBox();
            this.label22_L = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtImpactFactor = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtMaxLoadAngle = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtLugAngularPosition = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtWRC107DesignFactor = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.rdLongitudinal = new System.Windows.Forms.RadioButton();
            this.rdCircuferencial = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            this.rdWRC537 = new System.Windows.Forms.RadioButton();
            this.rdEN13445 = new System.Windows.Forms.RadioButton();
            this.rdNone = new System.Windows.Forms.RadioButton();
            this.chHasCollar = new System.Windows.Forms.CheckBox();
            this.chCollarIsHollowBar = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtCollarThk_L = new System.Windows.Forms.TextBox();
            this.label28_L = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txtCollarDiameter_L = new System.Windows.Forms.TextBox();
            this.label30_L = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtCollarWeldSize_L = new System.Windows.Forms.TextBox();
            this.label32_L = new System.Windows.Forms.Label();
            this.chHasPad = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtPadLength_L = new System.Windows.Forms.TextBox();
            this.label34_L = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txtPadWidth_L = new System.Windows.Forms.TextBox();
            this.label36_L = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtPadThk_L = new System.Windows.Forms.TextBox();
            this.label38_L = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.txtPadWeldSize_L = new System.Windows.Forms.TextBox();
            this.label40_L = new System.Windows.Forms.Label();
            this.chAddMatchingLug = new System.Windows.Forms.CheckBox();
            this.btnAllowableStresses = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 15);
            this.label1.Text = "标识&I";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentifier
            // 
            this.txtIdentifier.Location = new System.Drawing.Point(181, 10);
            this.txtIdentifier.Name = "txtIdentifier";
            this.txtIdentifier.Size = new System.Drawing.Size(145, 20);
            this.txtIdentifier.TabIndex = 1;
            this.txtIdentifier.Text = "吊耳 #1";
            this.txtIdentifier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtIdentifier.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 15);
            this.label2.Text = "连接在";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbComponentAttachedTo
            // 
            this.cmbComponentAttachedTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComponentAttachedTo.FormattingEnabled = true;
            this.cmbComponentAttachedTo.Location = new System.Drawing.Point(181, 36);
            this.cmbComponentAttachedTo.Name = "cmbComponentAttachedTo";
            this.cmbComponentAttachedTo.Size = new System.Drawing.Size(145, 21);
            this.cmbComponentAttachedTo.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 15);
            this.label3.Text = "偏移量";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOffset_L
            // 
            this.txtOffset_L.Location = new System.Drawing.Point(181, 64);
            this.txtOffset_L.Name = "txtOffset_L";
            this.txtOffset_L.Size = new System.Drawing.Size(90, 20);
            this.txtOffset_L.TabIndex = 3;
            this.txtOffset_L.Text = "12.000";
            this.txtOffset_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtOffset_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtOffset_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtOffset_L.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label4_L
            // 
            this.label4_L.AutoSize = true;
            this.label4_L.Location = new System.Drawing.Point(274, 67);
            this.label4_L.Name = "label4_L";
            this.label4_L.Size = new System.Drawing.Size(20, 13);
            this.label4_L.Text = "in";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(170, 15);
            this.label5.Text = "从";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFrom
            // 
            this.cmbFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrom.FormattingEnabled = true;
            this.cmbFrom.Location = new System.Drawing.Point(181, 90);
            this.cmbFrom.Name = "cmbFrom";
            this.cmbFrom.Size = new System.Drawing.Size(145, 21);
            this.cmbFrom.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 121);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 15);
            this.label6.Text = "材料&M";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugMtl
            // 
            this.txtLugMtl.Location = new System.Drawing.Point(181, 118);
            this.txtLugMtl.Name = "txtLugMtl";
            this.txtLugMtl.Size = new System.Drawing.Size(145, 20);
            this.txtLugMtl.TabIndex = 5;
            this.txtLugMtl.Text = "SA-36";
            this.txtLugMtl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugMtl.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 147);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(170, 15);
            this.label7.Text = "吊耳板长(L)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugLength_L
            // 
            this.txtLugLength_L.Location = new System.Drawing.Point(181, 144);
            this.txtLugLength_L.Name = "txtLugLength_L";
            this.txtLugLength_L.Size = new System.Drawing.Size(90, 20);
            this.txtLugLength_L.TabIndex = 6;
            this.txtLugLength_L.Text = "6.000";
            this.txtLugLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLugLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label8_L
            // 
            this.label8_L.AutoSize = true;
            this.label8_L.Location = new System.Drawing.Point(274, 147);
            this.label8_L.Name = "label8_L";
            this.label8_L.Size = new System.Drawing.Size(20, 13);
            this.label8_L.Text = "in";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 173);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(170, 15);
            this.label9.Text = "吊耳板高(H)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugHeigth_L
            // 
            this.txtLugHeigth_L.Location = new System.Drawing.Point(181, 170);
            this.txtLugHeigth_L.Name = "txtLugHeigth_L";
            this.txtLugHeigth_L.Size = new System.Drawing.Size(90, 20);
            this.txtLugHeigth_L.TabIndex = 7;
            this.txtLugHeigth_L.Text = "4.000";
            this.txtLugHeigth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugHeigth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugHeigth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLugHeigth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label10_L
            // 
            this.label10_L.AutoSize = true;
            this.label10_L.Location = new System.Drawing.Point(274, 173);
            this.label10_L.Name = "label10_L";
            this.label10_L.Size = new System.Drawing.Size(20, 13);
            this.label10_L.Text = "in";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 199);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 15);
            this.label11.Text = "吊耳厚度&T";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugThk_L
            // 
            this.txtLugThk_L.Location = new System.Drawing.Point(181, 196);
            this.txtLugThk_L.Name = "txtLugThk_L";
            this.txtLugThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtLugThk_L.TabIndex = 8;
            this.txtLugThk_L.Text = "0.750";
            this.txtLugThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLugThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label12_L
            // 
            this.label12_L.AutoSize = true;
            this.label12_L.Location = new System.Drawing.Point(274, 199);
            this.label12_L.Name = "label12_L";
            this.label12_L.Size = new System.Drawing.Size(20, 13);
            this.label12_L.Text = "in";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 225);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(170, 15);
            this.label13.Text = "孔径&D";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHoleDiameter_L
            // 
            this.txtHoleDiameter_L.Location = new System.Drawing.Point(181, 222);
            this.txtHoleDiameter_L.Name = "txtHoleDiameter_L";
            this.txtHoleDiameter_L.Size = new System.Drawing.Size(90, 20);
            this.txtHoleDiameter_L.TabIndex = 9;
            this.txtHoleDiameter_L.Text = "1.250";
            this.txtHoleDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHoleDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtHoleDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtHoleDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label14_L
            // 
            this.label14_L.AutoSize = true;
            this.label14_L.Location = new System.Drawing.Point(274, 225);
            this.label14_L.Name = "label14_L";
            this.label14_L.Size = new System.Drawing.Size(20, 13);
            this.label14_L.Text = "in";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 251);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(170, 15);
            this.label15.Text = "销直径 (Dp)";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPinDiameter_L
            // 
            this.txtPinDiameter_L.Location = new System.Drawing.Point(181, 248);
            this.txtPinDiameter_L.Name = "txtPinDiameter_L";
            this.txtPinDiameter_L.Size = new System.Drawing.Size(90, 20);
            this.txtPinDiameter_L.TabIndex = 10;
            this.txtPinDiameter_L.Text = "1.000";
            this.txtPinDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPinDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPinDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPinDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label16_L
            // 
            this.label16_L.AutoSize = true;
            this.label16_L.Location = new System.Drawing.Point(274, 251);
            this.label16_L.Name = "label16_L";
            this.label16_L.Size = new System.Drawing.Size(20, 13);
            this.label16_L.Text = "in";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 277);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(170, 15);
            this.label17.Text = "孔偏移吊耳中心线量 (a1)";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOffstLugCntLine_L
            // 
            this.txtOffstLugCntLine_L.Location = new System.Drawing.Point(181, 274);
            this.txtOffstLugCntLine_L.Name = "txtOffstLugCntLine_L";
            this.txtOffstLugCntLine_L.Size = new System.Drawing.Size(90, 20);
            this.txtOffstLugCntLine_L.TabIndex = 11;
            this.txtOffstLugCntLine_L.Text = "0.000";
            this.txtOffstLugCntLine_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtOffstLugCntLine_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtOffstLugCntLine_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtOffstLugCntLine_L.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label18_L
            // 
            this.label18_L.AutoSize = true;
            this.label18_L.Location = new System.Drawing.Point(274, 277);
            this.label18_L.Name = "label18_L";
            this.label18_L.Size = new System.Drawing.Size(20, 13);
            this.label18_L.Text = "in";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 303);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(170, 15);
            this.label19.Text = "孔距底部的高 (a2)";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHoleHeigtFromBase_L
            // 
            this.txtHoleHeigtFromBase_L.Location = new System.Drawing.Point(181, 300);
            this.txtHoleHeigtFromBase_L.Name = "txtHoleHeigtFromBase_L";
            this.txtHoleHeigtFromBase_L.Size = new System.Drawing.Size(90, 20);
            this.txtHoleHeigtFromBase_L.TabIndex = 12;
            this.txtHoleHeigtFromBase_L.Text = "2.500";
            this.txtHoleHeigtFromBase_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHoleHeigtFromBase_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtHoleHeigtFromBase_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtHoleHeigtFromBase_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label20_L
            // 
            this.label20_L.AutoSize = true;
            this.label20_L.Location = new System.Drawing.Point(274, 303);
            this.label20_L.Name = "label20_L";
            this.label20_L.Size = new System.Drawing.Size(20, 13);
            this.label20_L.Text = "in";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 329);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(170, 15);
            this.label21.Text = "焊缝尺寸&W";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugWeldSize_L
            // 
            this.txtLugWeldSize_L.Location = new System.Drawing.Point(181, 326);
            this.txtLugWeldSize_L.Name = "txtLugWeldSize_L";
            this.txtLugWeldSize_L.Size = new System.Drawing.Size(90, 20);
            this.txtLugWeldSize_L.TabIndex = 13;
            this.txtLugWeldSize_L.Text = "0.375";
            this.txtLugWeldSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugWeldSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugWeldSize_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLugWeldSize_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label22_L
            // 
            this.label22_L.AutoSize = true;
            this.label22_L.Location = new System.Drawing.Point(274, 329);
            this.label22_L.Name = "label22_L";
            this.label22_L.Size = new System.Drawing.Size(20, 13);
            this.label22_L.Text = "in";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 355);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(170, 15);
            this.label23.Text = "影响因子&I";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtImpactFactor
            // 
            this.txtImpactFactor.Location = new System.Drawing.Point(181, 352);
            this.txtImpactFactor.Name = "txtImpactFactor";
            this.txtImpactFactor.Size = new System.Drawing.Size(90, 20);
            this.txtImpactFactor.TabIndex = 14;
            this.txtImpactFactor.Text = "1.5";
            this.txtImpactFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtImpactFactor.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtImpactFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtImpactFactor.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 381);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(170, 15);
            this.label24.Text = "最大负载角(Beta)";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMaxLoadAngle
            // 
            this.txtMaxLoadAngle.Location = new System.Drawing.Point(181, 378);
            this.txtMaxLoadAngle.Name = "txtMaxLoadAngle";
            this.txtMaxLoadAngle.Size = new System.Drawing.Size(90, 20);
            this.txtMaxLoadAngle.TabIndex = 15;
            this.txtMaxLoadAngle.Text = "0.0";
            this.txtMaxLoadAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtMaxLoadAngle.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtMaxLoadAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtMaxLoadAngle.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(8, 407);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(170, 15);
            this.label25.Text = "吊耳角度位置";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugAngularPosition
            // 
            this.txtLugAngularPosition.Location = new System.Drawing.Point(181, 404);
            this.txtLugAngularPosition.Name = "txtLugAngularPosition";
            this.txtLugAngularPosition.Size = new System.Drawing.Size(90, 20);
            this.txtLugAngularPosition.TabIndex = 16;
            this.txtLugAngularPosition.Text = "0.0";
            this.txtLugAngularPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugAngularPosition.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugAngularPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtLugAngularPosition.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(8, 433);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(170, 15);
            this.label26.Text = "WRC 107 设计参数";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWRC107DesignFactor
            // 
            this.txtWRC107DesignFactor.Location = new System.Drawing.Point(181, 430);
            this.txtWRC107DesignFactor.Name = "txtWRC107DesignFactor";
            this.txtWRC107DesignFactor.Size = new System.Drawing.Size(90, 20);
            this.txtWRC107DesignFactor.TabIndex = 17;
            this.txtWRC107DesignFactor.Text = "3.0";
            this.txtWRC107DesignFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWRC107DesignFactor.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWRC107DesignFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtWRC107DesignFactor.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // rdLongitudinal
            // 
            this.rdLongitudinal.Location = new System.Drawing.Point(9, 20);
            this.rdLongitudinal.Name = "rdLongitudinal";
            this.rdLongitudinal.Size = new System.Drawing.Size(298, 17);
            this.rdLongitudinal.TabIndex = 18;
            this.rdLongitudinal.Text = "纵向";
            this.rdLongitudinal.UseVisualStyleBackColor = true;
            this.rdLongitudinal.Checked = true;
            // 
            // rdCircuferencial
            // 
            this.rdCircuferencial.Location = new System.Drawing.Point(9, 42);
            this.rdCircuferencial.Name = "rdCircuferencial";
            this.rdCircuferencial.Size = new System.Drawing.Size(298, 17);
            this.rdCircuferencial.TabIndex = 19;
            this.rdCircuferencial.Text = "周向";
            this.rdCircuferencial.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 456);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 68);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "吊耳方向";
            // 
            // rdWRC537
            // 
            this.rdWRC537.Location = new System.Drawing.Point(9, 20);
            this.rdWRC537.Name = "rdWRC537";
            this.rdWRC537.Size = new System.Drawing.Size(298, 17);
            this.rdWRC537.TabIndex = 21;
            this.rdWRC537.Text = "WRC 537";
            this.rdWRC537.UseVisualStyleBackColor = true;
            this.rdWRC537.Checked = true;
            // 
            // rdEN13445
            // 
            this.rdEN13445.Location = new System.Drawing.Point(9, 42);
            this.rdEN13445.Name = "rdEN13445";
            this.rdEN13445.Size = new System.Drawing.Size(298, 17);
            this.rdEN13445.TabIndex = 22;
            this.rdEN13445.Text = "EN 13445";
            this.rdEN13445.UseVisualStyleBackColor = true;
            // 
            // rdNone
            // 
            this.rdNone.Location = new System.Drawing.Point(9, 64);
            this.rdNone.Name = "rdNone";
            this.rdNone.Size = new System.Drawing.Size(298, 17);
            this.rdNone.TabIndex = 23;
            this.rdNone.Text = "None";
            this.rdNone.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(338, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(320, 90);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "局部应力程序";
            // 
            // chHasCollar
            // 
            this.chHasCollar.Location = new System.Drawing.Point(341, 108);
            this.chHasCollar.Name = "chHasCollar";
            this.chHasCollar.Size = new System.Drawing.Size(310, 17);
            this.chHasCollar.TabIndex = 25;
            this.chHasCollar.Text = "有套环";
            this.chHasCollar.UseVisualStyleBackColor = true;
            this.chHasCollar.CheckedChanged += new System.EventHandler(this.chHasCollar_CheckedChanged);
            // 
            // chCollarIsHollowBar
            // 
            this.chCollarIsHollowBar.Location = new System.Drawing.Point(341, 130);
            this.chCollarIsHollowBar.Name = "chCollarIsHollowBar";
            this.chCollarIsHollowBar.Size = new System.Drawing.Size(310, 17);
            this.chCollarIsHollowBar.TabIndex = 26;
            this.chCollarIsHollowBar.Text = "套环有空心条";
            this.chCollarIsHollowBar.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(338, 153);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(170, 15);
            this.label27.Text = "套环厚度 (tc)";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCollarThk_L
            // 
            this.txtCollarThk_L.Location = new System.Drawing.Point(511, 150);
            this.txtCollarThk_L.Name = "txtCollarThk_L";
            this.txtCollarThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtCollarThk_L.TabIndex = 27;
            this.txtCollarThk_L.Text = "0.375";
            this.txtCollarThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCollarThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtCollarThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtCollarThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label28_L
            // 
            this.label28_L.AutoSize = true;
            this.label28_L.Location = new System.Drawing.Point(604, 153);
            this.label28_L.Name = "label28_L";
            this.label28_L.Size = new System.Drawing.Size(20, 13);
            this.label28_L.Text = "in";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(338, 179);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(170, 15);
            this.label29.Text = "套环直径 (Dc)";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCollarDiameter_L
            // 
            this.txtCollarDiameter_L.Location = new System.Drawing.Point(511, 176);
            this.txtCollarDiameter_L.Name = "txtCollarDiameter_L";
            this.txtCollarDiameter_L.Size = new System.Drawing.Size(90, 20);
            this.txtCollarDiameter_L.TabIndex = 28;
            this.txtCollarDiameter_L.Text = "3.000";
            this.txtCollarDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCollarDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtCollarDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtCollarDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label30_L
            // 
            this.label30_L.AutoSize = true;
            this.label30_L.Location = new System.Drawing.Point(604, 179);
            this.label30_L.Name = "label30_L";
            this.label30_L.Size = new System.Drawing.Size(20, 13);
            this.label30_L.Text = "in";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(338, 205);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(170, 15);
            this.label31.Text = "领焊缝尺寸 (twc)";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCollarWeldSize_L
            // 
            this.txtCollarWeldSize_L.Location = new System.Drawing.Point(511, 202);
            this.txtCollarWeldSize_L.Name = "txtCollarWeldSize_L";
            this.txtCollarWeldSize_L.Size = new System.Drawing.Size(90, 20);
            this.txtCollarWeldSize_L.TabIndex = 29;
            this.txtCollarWeldSize_L.Text = "0.250";
            this.txtCollarWeldSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtCollarWeldSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtCollarWeldSize_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtCollarWeldSize_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label32_L
            // 
            this.label32_L.AutoSize = true;
            this.label32_L.Location = new System.Drawing.Point(604, 205);
            this.label32_L.Name = "label32_L";
            this.label32_L.Size = new System.Drawing.Size(20, 13);
            this.label32_L.Text = "in";
            // 
            // chHasPad
            // 
            this.chHasPad.Location = new System.Drawing.Point(341, 230);
            this.chHasPad.Name = "chHasPad";
            this.chHasPad.Size = new System.Drawing.Size(310, 17);
            this.chHasPad.TabIndex = 30;
            this.chHasPad.Text = "有垫板";
            this.chHasPad.UseVisualStyleBackColor = true;
            this.chHasPad.CheckedChanged += new System.EventHandler(this.chHasPad_CheckedChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(338, 253);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(170, 15);
            this.label33.Text = "焊盘长度(纵向)(Lp)";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPadLength_L
            // 
            this.txtPadLength_L.Location = new System.Drawing.Point(511, 250);
            this.txtPadLength_L.Name = "txtPadLength_L";
            this.txtPadLength_L.Size = new System.Drawing.Size(90, 20);
            this.txtPadLength_L.TabIndex = 31;
            this.txtPadLength_L.Text = "10.000";
            this.txtPadLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPadLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPadLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPadLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label34_L
            // 
            this.label34_L.AutoSize = true;
            this.label34_L.Location = new System.Drawing.Point(604, 253);
            this.label34_L.Name = "label34_L";
            this.label34_L.Size = new System.Drawing.Size(20, 13);
            this.label34_L.Text = "in";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(338, 279);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(170, 15);
            this.label35.Text = "焊盘宽度(周向)(Bp)";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPadWidth_L
            // 
            this.txtPadWidth_L.Location = new System.Drawing.Point(511, 276);
            this.txtPadWidth_L.Name = "txtPadWidth_L";
            this.txtPadWidth_L.Size = new System.Drawing.Size(90, 20);
            this.txtPadWidth_L.TabIndex = 32;
            this.txtPadWidth_L.Text = "8.000";
            this.txtPadWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPadWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPadWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPadWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label36_L
            // 
            this.label36_L.AutoSize = true;
            this.label36_L.Location = new System.Drawing.Point(604, 279);
            this.label36_L.Name = "label36_L";
            this.label36_L.Size = new System.Drawing.Size(20, 13);
            this.label36_L.Text = "in";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(338, 305);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(170, 15);
            this.label37.Text = "焊盘厚度 (tp)";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPadThk_L
            // 
            this.txtPadThk_L.Location = new System.Drawing.Point(511, 302);
            this.txtPadThk_L.Name = "txtPadThk_L";
            this.txtPadThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtPadThk_L.TabIndex = 33;
            this.txtPadThk_L.Text = "0.375";
            this.txtPadThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPadThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPadThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPadThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label38_L
            // 
            this.label38_L.AutoSize = true;
            this.label38_L.Location = new System.Drawing.Point(604, 305);
            this.label38_L.Name = "label38_L";
            this.label38_L.Size = new System.Drawing.Size(20, 13);
            this.label38_L.Text = "in";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(338, 331);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(170, 15);
            this.label39.Text = "垫焊尺寸 (twp)";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPadWeldSize_L
            // 
            this.txtPadWeldSize_L.Location = new System.Drawing.Point(511, 328);
            this.txtPadWeldSize_L.Name = "txtPadWeldSize_L";
            this.txtPadWeldSize_L.Size = new System.Drawing.Size(90, 20);
            this.txtPadWeldSize_L.TabIndex = 34;
            this.txtPadWeldSize_L.Text = "0.250";
            this.txtPadWeldSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPadWeldSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPadWeldSize_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPadWeldSize_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label40_L
            // 
            this.label40_L.AutoSize = true;
            this.label40_L.Location = new System.Drawing.Point(604, 331);
            this.label40_L.Name = "label40_L";
            this.label40_L.Size = new System.Drawing.Size(20, 13);
            this.label40_L.Text = "in";
            // 
            // chAddMatchingLug
            // 
            this.chAddMatchingLug.Location = new System.Drawing.Point(341, 356);
            this.chAddMatchingLug.Name = "chAddMatchingLug";
            this.chAddMatchingLug.Size = new System.Drawing.Size(310, 17);
            this.chAddMatchingLug.TabIndex = 35;
            this.chAddMatchingLug.Text = "添加匹配的吊耳以实现提升平衡";
            this.chAddMatchingLug.UseVisualStyleBackColor = true;
            // 
            // btnAllowableStresses
            // 
            this.btnAllowableStresses.Location = new System.Drawing.Point(511, 376);
            this.btnAllowableStresses.Name = "btnAllowableStresses";
            this.btnAllowableStresses.Size = new System.Drawing.Size(145, 23);
            this.btnAllowableStresses.TabIndex = 36;
            this.btnAllowableStresses.Text = "许用应力值&A";
            this.btnAllowableStresses.UseVisualStyleBackColor = true;
            this.btnAllowableStresses.Click += new System.EventHandler(this.btnAllowableStresses_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(496, 538);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 37;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(581, 538);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 38;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.rdLongitudinal);
            this.groupBox1.Controls.Add(this.rdCircuferencial);
            this.groupBox2.Controls.Add(this.rdWRC537);
            this.groupBox2.Controls.Add(this.rdEN13445);
            this.groupBox2.Controls.Add(this.rdNone);
            // 
            // LiftingLugsWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(676, 573);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIdentifier);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbComponentAttachedTo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtOffset_L);
            this.Controls.Add(this.label4_L);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbFrom);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtLugMtl);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtLugLength_L);
            this.Controls.Add(this.label8_L);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtLugHeigth_L);
            this.Controls.Add(this.label10_L);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtLugThk_L);
            this.Controls.Add(this.label12_L);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtHoleDiameter_L);
            this.Controls.Add(this.label14_L);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtPinDiameter_L);
            this.Controls.Add(this.label16_L);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtOffstLugCntLine_L);
            this.Controls.Add(this.label18_L);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtHoleHeigtFromBase_L);
            this.Controls.Add(this.label20_L);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtLugWeldSize_L);
            this.Controls.Add(this.label22_L);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtImpactFactor);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.txtMaxLoadAngle);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtLugAngularPosition);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtWRC107DesignFactor);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.chHasCollar);
            this.Controls.Add(this.chCollarIsHollowBar);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.txtCollarThk_L);
            this.Controls.Add(this.label28_L);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txtCollarDiameter_L);
            this.Controls.Add(this.label30_L);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.txtCollarWeldSize_L);
            this.Controls.Add(this.label32_L);
            this.Controls.Add(this.chHasPad);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.txtPadLength_L);
            this.Controls.Add(this.label34_L);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.txtPadWidth_L);
            this.Controls.Add(this.label36_L);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.txtPadThk_L);
            this.Controls.Add(this.label38_L);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.txtPadWeldSize_L);
            this.Controls.Add(this.label40_L);
            this.Controls.Add(this.chAddMatchingLug);
            this.Controls.Add(this.btnAllowableStresses);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "LiftingLugsWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "吊耳";
            this.Load += new System.EventHandler(this.LiftingLugsWin_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtIdentifier;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cmbComponentAttachedTo;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtOffset_L;
        private System.Windows.Forms.Label label4_L;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox cmbFrom;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtLugMtl;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtLugLength_L;
        private System.Windows.Forms.Label label8_L;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtLugHeigth_L;
        private System.Windows.Forms.Label label10_L;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtLugThk_L;
        private System.Windows.Forms.Label label12_L;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtHoleDiameter_L;
        private System.Windows.Forms.Label label14_L;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtPinDiameter_L;
        private System.Windows.Forms.Label label16_L;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox txtOffstLugCntLine_L;
        private System.Windows.Forms.Label label18_L;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox txtHoleHeigtFromBase_L;
        private System.Windows.Forms.Label label20_L;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox txtLugWeldSize_L;
        private System.Windows.Forms.Label label22_L;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.TextBox txtImpactFactor;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.TextBox txtMaxLoadAngle;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.TextBox txtLugAngularPosition;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.TextBox txtWRC107DesignFactor;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton rdLongitudinal;
        public System.Windows.Forms.RadioButton rdCircuferencial;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.RadioButton rdWRC537;
        public System.Windows.Forms.RadioButton rdEN13445;
        public System.Windows.Forms.RadioButton rdNone;
        public System.Windows.Forms.CheckBox chHasCollar;
        public System.Windows.Forms.CheckBox chCollarIsHollowBar;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.TextBox txtCollarThk_L;
        private System.Windows.Forms.Label label28_L;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.TextBox txtCollarDiameter_L;
        private System.Windows.Forms.Label label30_L;
        private System.Windows.Forms.Label label31;
        public System.Windows.Forms.TextBox txtCollarWeldSize_L;
        private System.Windows.Forms.Label label32_L;
        public System.Windows.Forms.CheckBox chHasPad;
        private System.Windows.Forms.Label label33;
        public System.Windows.Forms.TextBox txtPadLength_L;
        private System.Windows.Forms.Label label34_L;
        private System.Windows.Forms.Label label35;
        public System.Windows.Forms.TextBox txtPadWidth_L;
        private System.Windows.Forms.Label label36_L;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.TextBox txtPadThk_L;
        private System.Windows.Forms.Label label38_L;
        private System.Windows.Forms.Label label39;
        public System.Windows.Forms.TextBox txtPadWeldSize_L;
        private System.Windows.Forms.Label label40_L;
        public System.Windows.Forms.CheckBox chAddMatchingLug;
        public System.Windows.Forms.Button btnAllowableStresses;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
