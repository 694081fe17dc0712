namespace SubWindows
{
    partial class SupportLugsWin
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
            this.txtLugMaterial = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAllowableStress_P = new System.Windows.Forms.TextBox();
            this.label4_P = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDisToDatum_L = new System.Windows.Forms.TextBox();
            this.label6_L = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtLugStiffnessRatio = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTopPlateWidth_L = new System.Windows.Forms.TextBox();
            this.label9_L = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtBasePlateWidth_L = new System.Windows.Forms.TextBox();
            this.label11_L = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTopPlateThk_L = new System.Windows.Forms.TextBox();
            this.label13_L = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBasePlateThk_L = new System.Windows.Forms.TextBox();
            this.label15_L = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtLugLength_L = new System.Windows.Forms.TextBox();
            this.label17_L = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtGussetHeigth_L = new System.Windows.Forms.TextBox();
            this.label19_L = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtGussetThk_L = new System.Windows.Forms.TextBox();
            this.label21_L = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtGussetSeparation_L = new System.Windows.Forms.TextBox();
            this.label23_L = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtWeldSize_L = new System.Windows.Forms.TextBox();
            this.label25_L = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtDisToLoad_L = new System.Windows.Forms.TextBox();
            this.label27_L = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtForceBearingWidth_L = new System.Windows.Forms.TextBox();
            this.label29_L = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.numUDNumberLugs = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numUDNumberLugs)).BeginInit();
            this.label31 = new System.Windows.Forms.Label();
            this.txtAngularPosition = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtDesignFactor = new System.Windows.Forms.TextBox();
            this.chUseMAWP = new System.Windows.Forms.CheckBox();
            this.chUserDefinedLoad = new System.Windows.Forms.CheckBox();
            this.chGirderSupport = new System.Windows.Forms.CheckBox();
            this.chHasPad = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtPadWidth_L = new System.Windows.Forms.TextBox();
            this.label34_L = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txtPadLength_L = new System.Windows.Forms.TextBox();
            this.label36_L = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtPadThickness_L = new System.Windows.Forms.TextBox();
            this.label38_L = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.txtPadWeldSize_L = new System.Windows.Forms.TextBox();
            this.label40_L = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.label41 = new System.Windows.Forms.Label();
            this.txtBoltMtl = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtBoltCirc_L = new System.Windows.Forms.TextBox();
            this.label43_L = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.txtBoltAllwStr_P = new System.Windows.Forms.TextBox();
            this.label45_P = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.txtAnchorBoltSize_L = new System.Windows.Forms.TextBox();
            this.label47_L = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.txtBolltCA_L = new System.Windows.Forms.TextBox();
            this.label49_L = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.txtHoleClr_L = new System.Windows.Forms.TextBox();
            this.label51_L = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            this.btnSeries8 = new System.Windows.Forms.Button();
            this.btnCoarse = new System.Windows.Forms.Button();
            this.btnMetric = new System.Windows.Forms.Button();
            this.btnAISC = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 15);
            this.label1.Text = "标识&I";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentifier
            // 
            this.txtIdentifier.Location = new System.Drawing.Point(161, 10);
            this.txtIdentifier.Name = "txtIdentifier";
            this.txtIdentifier.Size = new System.Drawing.Size(155, 20);
            this.txtIdentifier.TabIndex = 1;
            this.txtIdentifier.Text = "支撑耳 #1";
            this.txtIdentifier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtIdentifier.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 15);
            this.label2.Text = "支撑耳材料";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugMaterial
            // 
            this.txtLugMaterial.Location = new System.Drawing.Point(161, 36);
            this.txtLugMaterial.Name = "txtLugMaterial";
            this.txtLugMaterial.Size = new System.Drawing.Size(155, 20);
            this.txtLugMaterial.TabIndex = 2;
            this.txtLugMaterial.Text = "SA-36";
            this.txtLugMaterial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugMaterial.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 15);
            this.label3.Text = "支撑耳许用应力";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAllowableStress_P
            // 
            this.txtAllowableStress_P.Location = new System.Drawing.Point(161, 62);
            this.txtAllowableStress_P.Name = "txtAllowableStress_P";
            this.txtAllowableStress_P.Size = new System.Drawing.Size(90, 20);
            this.txtAllowableStress_P.TabIndex = 3;
            this.txtAllowableStress_P.Text = "16600.0";
            this.txtAllowableStress_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtAllowableStress_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtAllowableStress_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtAllowableStress_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label4_P
            // 
            this.label4_P.AutoSize = true;
            this.label4_P.Location = new System.Drawing.Point(254, 65);
            this.label4_P.Name = "label4_P";
            this.label4_P.Size = new System.Drawing.Size(20, 13);
            this.label4_P.Text = "psi";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 15);
            this.label5.Text = "基准面到底板的距离";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDisToDatum_L
            // 
            this.txtDisToDatum_L.Location = new System.Drawing.Point(161, 88);
            this.txtDisToDatum_L.Name = "txtDisToDatum_L";
            this.txtDisToDatum_L.Size = new System.Drawing.Size(90, 20);
            this.txtDisToDatum_L.TabIndex = 4;
            this.txtDisToDatum_L.Text = "0.000";
            this.txtDisToDatum_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtDisToDatum_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtDisToDatum_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtDisToDatum_L.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label6_L
            // 
            this.label6_L.AutoSize = true;
            this.label6_L.Location = new System.Drawing.Point(254, 91);
            this.label6_L.Name = "label6_L";
            this.label6_L.Size = new System.Drawing.Size(20, 13);
            this.label6_L.Text = "in";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 117);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 15);
            this.label7.Text = "支撑耳刚度比";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugStiffnessRatio
            // 
            this.txtLugStiffnessRatio.Location = new System.Drawing.Point(161, 114);
            this.txtLugStiffnessRatio.Name = "txtLugStiffnessRatio";
            this.txtLugStiffnessRatio.Size = new System.Drawing.Size(90, 20);
            this.txtLugStiffnessRatio.TabIndex = 5;
            this.txtLugStiffnessRatio.Text = "1.0";
            this.txtLugStiffnessRatio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugStiffnessRatio.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugStiffnessRatio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLugStiffnessRatio.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 143);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 15);
            this.label8.Text = "顶板宽度 (Wp)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTopPlateWidth_L
            // 
            this.txtTopPlateWidth_L.Location = new System.Drawing.Point(161, 140);
            this.txtTopPlateWidth_L.Name = "txtTopPlateWidth_L";
            this.txtTopPlateWidth_L.Size = new System.Drawing.Size(90, 20);
            this.txtTopPlateWidth_L.TabIndex = 6;
            this.txtTopPlateWidth_L.Text = "6.000";
            this.txtTopPlateWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtTopPlateWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtTopPlateWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtTopPlateWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label9_L
            // 
            this.label9_L.AutoSize = true;
            this.label9_L.Location = new System.Drawing.Point(254, 143);
            this.label9_L.Name = "label9_L";
            this.label9_L.Size = new System.Drawing.Size(20, 13);
            this.label9_L.Text = "in";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 169);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(150, 15);
            this.label10.Text = "底板宽度 (b)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBasePlateWidth_L
            // 
            this.txtBasePlateWidth_L.Location = new System.Drawing.Point(161, 166);
            this.txtBasePlateWidth_L.Name = "txtBasePlateWidth_L";
            this.txtBasePlateWidth_L.Size = new System.Drawing.Size(90, 20);
            this.txtBasePlateWidth_L.TabIndex = 7;
            this.txtBasePlateWidth_L.Text = "8.000";
            this.txtBasePlateWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBasePlateWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBasePlateWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBasePlateWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label11_L
            // 
            this.label11_L.AutoSize = true;
            this.label11_L.Location = new System.Drawing.Point(254, 169);
            this.label11_L.Name = "label11_L";
            this.label11_L.Size = new System.Drawing.Size(20, 13);
            this.label11_L.Text = "in";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 195);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(150, 15);
            this.label12.Text = "顶板厚度 (ta)";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTopPlateThk_L
            // 
            this.txtTopPlateThk_L.Location = new System.Drawing.Point(161, 192);
            this.txtTopPlateThk_L.Name = "txtTopPlateThk_L";
            this.txtTopPlateThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtTopPlateThk_L.TabIndex = 8;
            this.txtTopPlateThk_L.Text = "0.500";
            this.txtTopPlateThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtTopPlateThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtTopPlateThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtTopPlateThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label13_L
            // 
            this.label13_L.AutoSize = true;
            this.label13_L.Location = new System.Drawing.Point(254, 195);
            this.label13_L.Name = "label13_L";
            this.label13_L.Size = new System.Drawing.Size(20, 13);
            this.label13_L.Text = "in";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 221);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(150, 15);
            this.label14.Text = "基板厚度 (tb)";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBasePlateThk_L
            // 
            this.txtBasePlateThk_L.Location = new System.Drawing.Point(161, 218);
            this.txtBasePlateThk_L.Name = "txtBasePlateThk_L";
            this.txtBasePlateThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtBasePlateThk_L.TabIndex = 9;
            this.txtBasePlateThk_L.Text = "0.750";
            this.txtBasePlateThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBasePlateThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBasePlateThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBasePlateThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label15_L
            // 
            this.label15_L.AutoSize = true;
            this.label15_L.Location = new System.Drawing.Point(254, 221);
            this.label15_L.Name = "label15_L";
            this.label15_L.Size = new System.Drawing.Size(20, 13);
            this.label15_L.Text = "in";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 247);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(150, 15);
            this.label16.Text = "支撑耳长度 (L)";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLugLength_L
            // 
            this.txtLugLength_L.Location = new System.Drawing.Point(161, 244);
            this.txtLugLength_L.Name = "txtLugLength_L";
            this.txtLugLength_L.Size = new System.Drawing.Size(90, 20);
            this.txtLugLength_L.TabIndex = 10;
            this.txtLugLength_L.Text = "8.000";
            this.txtLugLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLugLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtLugLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLugLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label17_L
            // 
            this.label17_L.AutoSize = true;
            this.label17_L.Location = new System.Drawing.Point(254, 247);
            this.label17_L.Name = "label17_L";
            this.label17_L.Size = new System.Drawing.Size(20, 13);
            this.label17_L.Text = "in";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 273);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(150, 15);
            this.label18.Text = "扣板高度(h)";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGussetHeigth_L
            // 
            this.txtGussetHeigth_L.Location = new System.Drawing.Point(161, 270);
            this.txtGussetHeigth_L.Name = "txtGussetHeigth_L";
            this.txtGussetHeigth_L.Size = new System.Drawing.Size(90, 20);
            this.txtGussetHeigth_L.TabIndex = 11;
            this.txtGussetHeigth_L.Text = "10.000";
            this.txtGussetHeigth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtGussetHeigth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtGussetHeigth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtGussetHeigth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label19_L
            // 
            this.label19_L.AutoSize = true;
            this.label19_L.Location = new System.Drawing.Point(254, 273);
            this.label19_L.Name = "label19_L";
            this.label19_L.Size = new System.Drawing.Size(20, 13);
            this.label19_L.Text = "in";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 299);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(150, 15);
            this.label20.Text = "扣板厚度(tg)";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGussetThk_L
            // 
            this.txtGussetThk_L.Location = new System.Drawing.Point(161, 296);
            this.txtGussetThk_L.Name = "txtGussetThk_L";
            this.txtGussetThk_L.Size = new System.Drawing.Size(90, 20);
            this.txtGussetThk_L.TabIndex = 12;
            this.txtGussetThk_L.Text = "0.500";
            this.txtGussetThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtGussetThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtGussetThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtGussetThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label21_L
            // 
            this.label21_L.AutoSize = true;
            this.label21_L.Location = new System.Drawing.Point(254, 299);
            this.label21_L.Name = "label21_L";
            this.label21_L.Size = new System.Drawing.Size(20, 13);
            this.label21_L.Text = "in";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 325);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(150, 15);
            this.label22.Text = "扣板间距(Lg)";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGussetSeparation_L
            // 
            this.txtGussetSeparation_L.Location = new System.Drawing.Point(161, 322);
            this.txtGussetSeparation_L.Name = "txtGussetSeparation_L";
            this.txtGussetSeparation_L.Size = new System.Drawing.Size(90, 20);
            this.txtGussetSeparation_L.TabIndex = 13;
            this.txtGussetSeparation_L.Text = "6.000";
            this.txtGussetSeparation_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtGussetSeparation_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtGussetSeparation_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtGussetSeparation_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label23_L
            // 
            this.label23_L.AutoSize = true;
            this.label23_L.Location = new System.Drawing.Point(254, 325);
            this.label23_L.Name = "label23_L";
            this.label23_L.Size = new System.Drawing.Size(20, 13);
            this.label23_L.Text = "in";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 351);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(150, 15);
            this.label24.Text = "附件焊缝尺寸";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeldSize_L
            // 
            this.txtWeldSize_L.Location = new System.Drawing.Point(161, 348);
            this.txtWeldSize_L.Name = "txtWeldSize_L";
            this.txtWeldSize_L.Size = new System.Drawing.Size(90, 20);
            this.txtWeldSize_L.TabIndex = 14;
            this.txtWeldSize_L.Text = "0.375";
            this.txtWeldSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtWeldSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtWeldSize_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtWeldSize_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label25_L
            // 
            this.label25_L.AutoSize = true;
            this.label25_L.Location = new System.Drawing.Point(254, 351);
            this.label25_L.Name = "label25_L";
            this.label25_L.Size = new System.Drawing.Size(20, 13);
            this.label25_L.Text = "in";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(8, 377);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(150, 15);
            this.label26.Text = "负载距离 (d)";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDisToLoad_L
            // 
            this.txtDisToLoad_L.Location = new System.Drawing.Point(161, 374);
            this.txtDisToLoad_L.Name = "txtDisToLoad_L";
            this.txtDisToLoad_L.Size = new System.Drawing.Size(90, 20);
            this.txtDisToLoad_L.TabIndex = 15;
            this.txtDisToLoad_L.Text = "4.000";
            this.txtDisToLoad_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtDisToLoad_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtDisToLoad_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtDisToLoad_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label27_L
            // 
            this.label27_L.AutoSize = true;
            this.label27_L.Location = new System.Drawing.Point(254, 377);
            this.label27_L.Name = "label27_L";
            this.label27_L.Size = new System.Drawing.Size(20, 13);
            this.label27_L.Text = "in";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 403);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(150, 15);
            this.label28.Text = "受力宽度 (Lb)";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtForceBearingWidth_L
            // 
            this.txtForceBearingWidth_L.Location = new System.Drawing.Point(161, 400);
            this.txtForceBearingWidth_L.Name = "txtForceBearingWidth_L";
            this.txtForceBearingWidth_L.Size = new System.Drawing.Size(90, 20);
            this.txtForceBearingWidth_L.TabIndex = 16;
            this.txtForceBearingWidth_L.Text = "6.000";
            this.txtForceBearingWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtForceBearingWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtForceBearingWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtForceBearingWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label29_L
            // 
            this.label29_L.AutoSize = true;
            this.label29_L.Location = new System.Drawing.Point(254, 403);
            this.label29_L.Name = "label29_L";
            this.label29_L.Size = new System.Drawing.Size(20, 13);
            this.label29_L.Text = "in";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(328, 13);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(150, 15);
            this.label30.Text = "支撑耳数量";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numUDNumberLugs
            // 
            this.numUDNumberLugs.Location = new System.Drawing.Point(481, 10);
            this.numUDNumberLugs.Maximum = new decimal(new int[] { 36, 0, 0, 0});
            this.numUDNumberLugs.Minimum = new decimal(new int[] { 2, 0, 0, 0});
            this.numUDNumberLugs.Name = "numUDNumberLugs";
            this.numUDNumberLugs.Size = new System.Drawing.Size(60, 20);
            this.numUDNumberLugs.TabIndex = 17;
            this.numUDNumberLugs.Value = new decimal(new int[] { 4, 0, 0, 0});
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(328, 39);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(150, 15);
            this.label31.Text = "角度位置";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAngularPosition
            // 
            this.txtAngularPosition.Location = new System.Drawing.Point(481, 36);
            this.txtAngularPosition.Name = "txtAngularPosition";
            this.txtAngularPosition.Size = new System.Drawing.Size(90, 20);
            this.txtAngularPosition.TabIndex = 18;
            this.txtAngularPosition.Text = "0.000";
            this.txtAngularPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtAngularPosition.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtAngularPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtAngularPosition.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(328, 65);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(150, 15);
            this.label32.Text = "WRC 107 设计因素";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDesignFactor
            // 
            this.txtDesignFactor.Location = new System.Drawing.Point(481, 62);
            this.txtDesignFactor.Name = "txtDesignFactor";
            this.txtDesignFactor.Size = new System.Drawing.Size(90, 20);
            this.txtDesignFactor.TabIndex = 19;
            this.txtDesignFactor.Text = "3.0";
            this.txtDesignFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtDesignFactor.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtDesignFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtDesignFactor.Leave += new System.EventHandler(this.txtBox_Leave);
            // 
            // chUseMAWP
            // 
            this.chUseMAWP.Location = new System.Drawing.Point(331, 90);
            this.chUseMAWP.Name = "chUseMAWP";
            this.chUseMAWP.Size = new System.Drawing.Size(300, 17);
            this.chUseMAWP.TabIndex = 20;
            this.chUseMAWP.Text = "使用MAWP";
            this.chUseMAWP.UseVisualStyleBackColor = true;
            // 
            // chUserDefinedLoad
            // 
            this.chUserDefinedLoad.Location = new System.Drawing.Point(331, 112);
            this.chUserDefinedLoad.Name = "chUserDefinedLoad";
            this.chUserDefinedLoad.Size = new System.Drawing.Size(300, 17);
            this.chUserDefinedLoad.TabIndex = 21;
            this.chUserDefinedLoad.Text = "用户自定义负载";
            this.chUserDefinedLoad.UseVisualStyleBackColor = true;
            // 
            // chGirderSupport
            // 
            this.chGirderSupport.Location = new System.Drawing.Point(331, 134);
            this.chGirderSupport.Name = "chGirderSupport";
            this.chGirderSupport.Size = new System.Drawing.Size(300, 17);
            this.chGirderSupport.TabIndex = 22;
            this.chGirderSupport.Text = "顶板和底板的连续环（环形梁支撑）";
            this.chGirderSupport.UseVisualStyleBackColor = true;
            // 
            // chHasPad
            // 
            this.chHasPad.Location = new System.Drawing.Point(331, 156);
            this.chHasPad.Name = "chHasPad";
            this.chHasPad.Size = new System.Drawing.Size(300, 17);
            this.chHasPad.TabIndex = 23;
            this.chHasPad.Text = "有补强板";
            this.chHasPad.UseVisualStyleBackColor = true;
            this.chHasPad.CheckedChanged += new System.EventHandler(this.chHasPad_CheckedChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(328, 179);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(150, 15);
            this.label33.Text = "补强板宽度（周向）";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPadWidth_L
            // 
            this.txtPadWidth_L.Location = new System.Drawing.Point(481, 176);
            this.txtPadWidth_L.Name = "txtPadWidth_L";
            this.txtPadWidth_L.Size = new System.Drawing.Size(90, 20);
            this.txtPadWidth_L.TabIndex = 24;
            this.txtPadWidth_L.Text = "12.000";
            this.txtPadWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPadWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPadWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPadWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label34_L
            // 
            this.label34_L.AutoSize = true;
            this.label34_L.Location = new System.Drawing.Point(574, 179);
            this.label34_L.Name = "label34_L";
            this.label34_L.Size = new System.Drawing.Size(20, 13);
            this.label34_L.Text = "in";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(328, 205);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(150, 15);
            this.label35.Text = "补强板长度（纵向）";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPadLength_L
            // 
            this.txtPadLength_L.Location = new System.Drawing.Point(481, 202);
            this.txtPadLength_L.Name = "txtPadLength_L";
            this.txtPadLength_L.Size = new System.Drawing.Size(90, 20);
            this.txtPadLength_L.TabIndex = 25;
            this.txtPadLength_L.Text = "14.000";
            this.txtPadLength_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPadLength_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPadLength_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPadLength_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label36_L
            // 
            this.label36_L.AutoSize = true;
            this.label36_L.Location = new System.Drawing.Point(574, 205);
            this.label36_L.Name = "label36_L";
            this.label36_L.Size = new System.Drawing.Size(20, 13);
            this.label36_L.Text = "in";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(328, 231);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(150, 15);
            this.label37.Text = "补强板厚度";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPadThickness_L
            // 
            this.txtPadThickness_L.Location = new System.Drawing.Point(481, 228);
            this.txtPadThickness_L.Name = "txtPadThickness_L";
            this.txtPadThickness_L.Size = new System.Drawing.Size(90, 20);
            this.txtPadThickness_L.TabIndex = 26;
            this.txtPadThickness_L.Text = "0.375";
            this.txtPadThickness_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPadThickness_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPadThickness_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPadThickness_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label38_L
            // 
            this.label38_L.AutoSize = true;
            this.label38_L.Location = new System.Drawing.Point(574, 231);
            this.label38_L.Name = "label38_L";
            this.label38_L.Size = new System.Drawing.Size(20, 13);
            this.label38_L.Text = "in";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(328, 257);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(150, 15);
            this.label39.Text = "垫焊尺寸";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPadWeldSize_L
            // 
            this.txtPadWeldSize_L.Location = new System.Drawing.Point(481, 254);
            this.txtPadWeldSize_L.Name = "txtPadWeldSize_L";
            this.txtPadWeldSize_L.Size = new System.Drawing.Size(90, 20);
            this.txtPadWeldSize_L.TabIndex = 27;
            this.txtPadWeldSize_L.Text = "0.250";
            this.txtPadWeldSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtPadWeldSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtPadWeldSize_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtPadWeldSize_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label40_L
            // 
            this.label40_L.AutoSize = true;
            this.label40_L.Location = new System.Drawing.Point(574, 257);
            this.label40_L.Name = "label40_L";
            this.label40_L.Size = new System.Drawing.Size(20, 13);
            this.label40_L.Text = "in";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(6, 21);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(150, 15);
            this.label41.Text = "螺栓材料";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltMtl
            // 
            this.txtBoltMtl.Location = new System.Drawing.Point(159, 18);
            this.txtBoltMtl.Name = "txtBoltMtl";
            this.txtBoltMtl.Size = new System.Drawing.Size(143, 20);
            this.txtBoltMtl.TabIndex = 28;
            this.txtBoltMtl.Text = "SA-193 B7";
            this.txtBoltMtl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltMtl.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(6, 47);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(150, 15);
            this.label42.Text = "螺栓圆直径";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltCirc_L
            // 
            this.txtBoltCirc_L.Location = new System.Drawing.Point(159, 44);
            this.txtBoltCirc_L.Name = "txtBoltCirc_L";
            this.txtBoltCirc_L.Size = new System.Drawing.Size(90, 20);
            this.txtBoltCirc_L.TabIndex = 29;
            this.txtBoltCirc_L.Text = "60.000";
            this.txtBoltCirc_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltCirc_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBoltCirc_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBoltCirc_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label43_L
            // 
            this.label43_L.AutoSize = true;
            this.label43_L.Location = new System.Drawing.Point(252, 47);
            this.label43_L.Name = "label43_L";
            this.label43_L.Size = new System.Drawing.Size(20, 13);
            this.label43_L.Text = "in";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(6, 73);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(150, 15);
            this.label44.Text = "螺栓许用应力";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltAllwStr_P
            // 
            this.txtBoltAllwStr_P.Location = new System.Drawing.Point(159, 70);
            this.txtBoltAllwStr_P.Name = "txtBoltAllwStr_P";
            this.txtBoltAllwStr_P.Size = new System.Drawing.Size(90, 20);
            this.txtBoltAllwStr_P.TabIndex = 30;
            this.txtBoltAllwStr_P.Text = "25000.0";
            this.txtBoltAllwStr_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBoltAllwStr_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBoltAllwStr_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBoltAllwStr_P.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label45_P
            // 
            this.label45_P.AutoSize = true;
            this.label45_P.Location = new System.Drawing.Point(252, 73);
            this.label45_P.Name = "label45_P";
            this.label45_P.Size = new System.Drawing.Size(20, 13);
            this.label45_P.Text = "psi";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(6, 99);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(150, 15);
            this.label46.Text = "地脚螺栓尺寸";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAnchorBoltSize_L
            // 
            this.txtAnchorBoltSize_L.Location = new System.Drawing.Point(159, 96);
            this.txtAnchorBoltSize_L.Name = "txtAnchorBoltSize_L";
            this.txtAnchorBoltSize_L.Size = new System.Drawing.Size(90, 20);
            this.txtAnchorBoltSize_L.TabIndex = 31;
            this.txtAnchorBoltSize_L.Text = "0.750";
            this.txtAnchorBoltSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtAnchorBoltSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtAnchorBoltSize_L.ReadOnly = true;
            // 
            // label47_L
            // 
            this.label47_L.AutoSize = true;
            this.label47_L.Location = new System.Drawing.Point(252, 99);
            this.label47_L.Name = "label47_L";
            this.label47_L.Size = new System.Drawing.Size(20, 13);
            this.label47_L.Text = "in";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(6, 125);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(150, 15);
            this.label48.Text = "螺栓腐蚀余量";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBolltCA_L
            // 
            this.txtBolltCA_L.Location = new System.Drawing.Point(159, 122);
            this.txtBolltCA_L.Name = "txtBolltCA_L";
            this.txtBolltCA_L.Size = new System.Drawing.Size(90, 20);
            this.txtBolltCA_L.TabIndex = 32;
            this.txtBolltCA_L.Text = "0.000";
            this.txtBolltCA_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBolltCA_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtBolltCA_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBolltCA_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label49_L
            // 
            this.label49_L.AutoSize = true;
            this.label49_L.Location = new System.Drawing.Point(252, 125);
            this.label49_L.Name = "label49_L";
            this.label49_L.Size = new System.Drawing.Size(20, 13);
            this.label49_L.Text = "in";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(6, 151);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(150, 15);
            this.label50.Text = "螺栓孔间隙";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHoleClr_L
            // 
            this.txtHoleClr_L.Location = new System.Drawing.Point(159, 148);
            this.txtHoleClr_L.Name = "txtHoleClr_L";
            this.txtHoleClr_L.Size = new System.Drawing.Size(90, 20);
            this.txtHoleClr_L.TabIndex = 33;
            this.txtHoleClr_L.Text = "0.125";
            this.txtHoleClr_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHoleClr_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            this.txtHoleClr_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtHoleClr_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            // 
            // label51_L
            // 
            this.label51_L.AutoSize = true;
            this.label51_L.Location = new System.Drawing.Point(252, 151);
            this.label51_L.Name = "label51_L";
            this.label51_L.Size = new System.Drawing.Size(20, 13);
            this.label51_L.Text = "in";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(328, 280);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(310, 180);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "地脚螺栓";
            // 
            // btnSeries8
            // 
            this.btnSeries8.Location = new System.Drawing.Point(159, 18);
            this.btnSeries8.Name = "btnSeries8";
            this.btnSeries8.Size = new System.Drawing.Size(143, 23);
            this.btnSeries8.TabIndex = 35;
            this.btnSeries8.Text = "系列 8&S";
            this.btnSeries8.UseVisualStyleBackColor = true;
            this.btnSeries8.Click += new System.EventHandler(this.btnBoltType_Click);
            // 
            // btnCoarse
            // 
            this.btnCoarse.Location = new System.Drawing.Point(159, 46);
            this.btnCoarse.Name = "btnCoarse";
            this.btnCoarse.Size = new System.Drawing.Size(143, 23);
            this.btnCoarse.TabIndex = 36;
            this.btnCoarse.Text = "粗牙&r";
            this.btnCoarse.UseVisualStyleBackColor = true;
            this.btnCoarse.Click += new System.EventHandler(this.btnBoltType_Click);
            // 
            // btnMetric
            // 
            this.btnMetric.Location = new System.Drawing.Point(159, 74);
            this.btnMetric.Name = "btnMetric";
            this.btnMetric.Size = new System.Drawing.Size(143, 23);
            this.btnMetric.TabIndex = 37;
            this.btnMetric.Text = "公制&M";
            this.btnMetric.UseVisualStyleBackColor = true;
            this.btnMetric.Click += new System.EventHandler(this.btnBoltType_Click);
            // 
            // btnAISC
            // 
            this.btnAISC.Location = new System.Drawing.Point(159, 102);
            this.btnAISC.Name = "btnAISC";
            this.btnAISC.Size = new System.Drawing.Size(143, 23);
            this.btnAISC.TabIndex = 38;
            this.btnAISC.Text = "&AISC";
            this.btnAISC.UseVisualStyleBackColor = true;
            this.btnAISC.Click += new System.EventHandler(this.btnBoltType_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(328, 466);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(310, 136);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "选择螺牙类型";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(476, 616);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 40;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(561, 616);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 41;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.txtBoltMtl);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.txtBoltCirc_L);
            this.groupBox1.Controls.Add(this.label43_L);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.txtBoltAllwStr_P);
            this.groupBox1.Controls.Add(this.label45_P);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.txtAnchorBoltSize_L);
            this.groupBox1.Controls.Add(this.label47_L);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.txtBolltCA_L);
            this.groupBox1.Controls.Add(this.label49_L);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.txtHoleClr_L);
            this.groupBox1.Controls.Add(this.label51_L);
            this.groupBox2.Controls.Add(this.btnSeries8);
            this.groupBox2.Controls.Add(this.btnCoarse);
            this.groupBox2.Controls.Add(this.btnMetric);
            this.groupBox2.Controls.Add(this.btnAISC);
            // 
            // SupportLugsWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(656, 651);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIdentifier);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtLugMaterial);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAllowableStress_P);
            this.Controls.Add(this.label4_P);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtDisToDatum_L);
            this.Controls.Add(this.label6_L);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtLugStiffnessRatio);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtTopPlateWidth_L);
            this.Controls.Add(this.label9_L);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtBasePlateWidth_L);
            this.Controls.Add(this.label11_L);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtTopPlateThk_L);
            this.Controls.Add(this.label13_L);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtBasePlateThk_L);
            this.Controls.Add(this.label15_L);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtLugLength_L);
            this.Controls.Add(this.label17_L);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtGussetHeigth_L);
            this.Controls.Add(this.label19_L);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtGussetThk_L);
            this.Controls.Add(this.label21_L);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtGussetSeparation_L);
            this.Controls.Add(this.label23_L);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.txtWeldSize_L);
            this.Controls.Add(this.label25_L);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtDisToLoad_L);
            this.Controls.Add(this.label27_L);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txtForceBearingWidth_L);
            this.Controls.Add(this.label29_L);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.numUDNumberLugs);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.txtAngularPosition);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.txtDesignFactor);
            this.Controls.Add(this.chUseMAWP);
            this.Controls.Add(this.chUserDefinedLoad);
            this.Controls.Add(this.chGirderSupport);
            this.Controls.Add(this.chHasPad);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.txtPadWidth_L);
            this.Controls.Add(this.label34_L);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.txtPadLength_L);
            this.Controls.Add(this.label36_L);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.txtPadThickness_L);
            this.Controls.Add(this.label38_L);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.txtPadWeldSize_L);
            this.Controls.Add(this.label40_L);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "SupportLugsWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "支撑耳/环梁支撑";
            this.Load += new System.EventHandler(this.SupportLugsWin_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUDNumberLugs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtIdentifier;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtLugMaterial;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtAllowableStress_P;
        private System.Windows.Forms.Label label4_P;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtDisToDatum_L;
        private System.Windows.Forms.Label label6_L;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtLugStiffnessRatio;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtTopPlateWidth_L;
        private System.Windows.Forms.Label label9_L;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtBasePlateWidth_L;
        private System.Windows.Forms.Label label11_L;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox txtTopPlateThk_L;
        private System.Windows.Forms.Label label13_L;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox txtBasePlateThk_L;
        private System.Windows.Forms.Label label15_L;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox txtLugLength_L;
        private System.Windows.Forms.Label label17_L;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox txtGussetHeigth_L;
        private System.Windows.Forms.Label label19_L;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.TextBox txtGussetThk_L;
        private System.Windows.Forms.Label label21_L;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.TextBox txtGussetSeparation_L;
        private System.Windows.Forms.Label label23_L;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.TextBox txtWeldSize_L;
        private System.Windows.Forms.Label label25_L;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.TextBox txtDisToLoad_L;
        private System.Windows.Forms.Label label27_L;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.TextBox txtForceBearingWidth_L;
        private System.Windows.Forms.Label label29_L;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.NumericUpDown numUDNumberLugs;
        private System.Windows.Forms.Label label31;
        public System.Windows.Forms.TextBox txtAngularPosition;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.TextBox txtDesignFactor;
        public System.Windows.Forms.CheckBox chUseMAWP;
        public System.Windows.Forms.CheckBox chUserDefinedLoad;
        public System.Windows.Forms.CheckBox chGirderSupport;
        public System.Windows.Forms.CheckBox chHasPad;
        private System.Windows.Forms.Label label33;
        public System.Windows.Forms.TextBox txtPadWidth_L;
        private System.Windows.Forms.Label label34_L;
        private System.Windows.Forms.Label label35;
        public System.Windows.Forms.TextBox txtPadLength_L;
        private System.Windows.Forms.Label label36_L;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.TextBox txtPadThickness_L;
        private System.Windows.Forms.Label label38_L;
        private System.Windows.Forms.Label label39;
        public System.Windows.Forms.TextBox txtPadWeldSize_L;
        private System.Windows.Forms.Label label40_L;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label41;
        public System.Windows.Forms.TextBox txtBoltMtl;
        private System.Windows.Forms.Label label42;
        public System.Windows.Forms.TextBox txtBoltCirc_L;
        private System.Windows.Forms.Label label43_L;
        private System.Windows.Forms.Label label44;
        public System.Windows.Forms.TextBox txtBoltAllwStr_P;
        private System.Windows.Forms.Label label45_P;
        private System.Windows.Forms.Label label46;
        public System.Windows.Forms.TextBox txtAnchorBoltSize_L;
        private System.Windows.Forms.Label label47_L;
        private System.Windows.Forms.Label label48;
        public System.Windows.Forms.TextBox txtBolltCA_L;
        private System.Windows.Forms.Label label49_L;
        private System.Windows.Forms.Label label50;
        public System.Windows.Forms.TextBox txtHoleClr_L;
        private System.Windows.Forms.Label label51_L;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.Button btnSeries8;
        public System.Windows.Forms.Button btnCoarse;
        public System.Windows.Forms.Button btnMetric;
        public System.Windows.Forms.Button btnAISC;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
