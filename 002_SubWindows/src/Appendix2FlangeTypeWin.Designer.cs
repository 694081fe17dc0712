namespace SubWindows
{
    partial class Appendix2FlangeTypeWin
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnUserDefined;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbExternalP;
        private System.Windows.Forms.Button btnASMEGasketDetails;
        private System.Windows.Forms.Button btnEditGasketDetails;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbMaterial;
        private System.Windows.Forms.Label lbNubbinWidth;
        public System.Windows.Forms.TextBox txtGasketFactorY_P;
        public System.Windows.Forms.TextBox txtGasketFactorM;
        public System.Windows.Forms.ComboBox cmbGasketDescription;
        public System.Windows.Forms.PictureBox picFacingSketch;
        public System.Windows.Forms.ComboBox cmbFacingGasket;
        public System.Windows.Forms.TextBox txtGasketThk_L;
        public System.Windows.Forms.CheckBox chNoRigCalcsPerApp14a;
        public System.Windows.Forms.CheckBox chApplyRigCalcs14;
        public System.Windows.Forms.CheckBox chNoRigCalcsForSeismic;
        public System.Windows.Forms.TextBox txtRigiFactor;
        public System.Windows.Forms.ComboBox cmbBoltMaterial;
        public System.Windows.Forms.TextBox txtBoltCorrosion;
        public System.Windows.Forms.ComboBox cmbBoltType;
        public System.Windows.Forms.RadioButton rdConfinedFace;
        public System.Windows.Forms.RadioButton rdRaisedFace;
        public System.Windows.Forms.ComboBox cmbAttachedTo;
        public System.Windows.Forms.TextBox txtNubbinWidth;
        public System.Windows.Forms.CheckBox chIncludeBoltedCover;
        public System.Windows.Forms.ComboBox cmbFlgType;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.GroupBox grpConfined;
        public System.Windows.Forms.Button btnNotes;
        public System.Windows.Forms.GroupBox grpTopBtm;
        public System.Windows.Forms.RadioButton rdOnBottom;
        public System.Windows.Forms.RadioButton rdOnTop;
        public System.Windows.Forms.Label lbFlangeType;
        private System.Windows.Forms.Label label10_L;
        private System.Windows.Forms.Label label9_L;
        private System.Windows.Forms.ContextMenuStrip cntStrMnuUserDefinedMaterial;
        private System.Windows.Forms.ToolStripMenuItem tlStrpMnuSimpleDefined;
        private System.Windows.Forms.ToolStripMenuItem tlStrpMnuFullDefined;




        public System.Windows.Forms.Button btnNext;
        public System.Windows.Forms.Button btnPrevious;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Appendix2FlangeTypeWin));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chNoRigCalcsPerApp14a = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chApplyRigCalcs14 = new System.Windows.Forms.CheckBox();
            this.chNoRigCalcsForSeismic = new System.Windows.Forms.CheckBox();
            this.txtRigiFactor = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbBoltMaterial = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBoltCorrosion = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbBoltType = new System.Windows.Forms.ComboBox();
            this.btnUserDefined = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label10_L = new System.Windows.Forms.Label();
            this.label9_L = new System.Windows.Forms.Label();
            this.lbNubbinWidth = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbExternalP = new System.Windows.Forms.Label();
            this.txtGasketFactorY_P = new System.Windows.Forms.TextBox();
            this.txtNubbinWidth = new System.Windows.Forms.TextBox();
            this.txtGasketThk_L = new System.Windows.Forms.TextBox();
            this.txtGasketFactorM = new System.Windows.Forms.TextBox();
            this.btnASMEGasketDetails = new System.Windows.Forms.Button();
            this.btnEditGasketDetails = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbGasketDescription = new System.Windows.Forms.ComboBox();
            this.grpConfined = new System.Windows.Forms.GroupBox();
            this.rdConfinedFace = new System.Windows.Forms.RadioButton();
            this.rdRaisedFace = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lbMaterial = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.cmbAttachedTo = new System.Windows.Forms.ComboBox();
            this.cmbFacingGasket = new System.Windows.Forms.ComboBox();
            this.btnNotes = new System.Windows.Forms.Button();
            this.chIncludeBoltedCover = new System.Windows.Forms.CheckBox();
            this.cmbFlgType = new System.Windows.Forms.ComboBox();
            this.lbFlangeType = new System.Windows.Forms.Label();
            this.picFacingSketch = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpTopBtm = new System.Windows.Forms.GroupBox();
            this.rdOnBottom = new System.Windows.Forms.RadioButton();
            this.rdOnTop = new System.Windows.Forms.RadioButton();
            this.cntStrMnuUserDefinedMaterial = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tlStrpMnuSimpleDefined = new System.Windows.Forms.ToolStripMenuItem();
            this.tlStrpMnuFullDefined = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpConfined.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFacingSketch)).BeginInit();
            this.grpTopBtm.SuspendLayout();
            this.cntStrMnuUserDefinedMaterial.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chNoRigCalcsPerApp14a);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.chApplyRigCalcs14);
            this.groupBox3.Controls.Add(this.chNoRigCalcsForSeismic);
            this.groupBox3.Controls.Add(this.txtRigiFactor);
            this.groupBox3.Location = new System.Drawing.Point(11, 246);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(554, 76);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "法兰刚度";
            // 
            // chNoRigCalcsPerApp14a
            // 
            this.chNoRigCalcsPerApp14a.AutoSize = true;
            this.chNoRigCalcsPerApp14a.Location = new System.Drawing.Point(13, 48);
            this.chNoRigCalcsPerApp14a.Name = "chNoRigCalcsPerApp14a";
            this.chNoRigCalcsPerApp14a.Size = new System.Drawing.Size(156, 17);
            this.chNoRigCalcsPerApp14a.TabIndex = 1;
            this.chNoRigCalcsPerApp14a.Text = "没有刚度App. 2-14(a)计算";
            this.chNoRigCalcsPerApp14a.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(361, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 15);
            this.label5.TabIndex = 27;
            this.label5.Text = "刚度系数";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chApplyRigCalcs14
            // 
            this.chApplyRigCalcs14.AutoSize = true;
            this.chApplyRigCalcs14.Checked = true;
            this.chApplyRigCalcs14.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chApplyRigCalcs14.Location = new System.Drawing.Point(343, 20);
            this.chApplyRigCalcs14.Name = "chApplyRigCalcs14";
            this.chApplyRigCalcs14.Size = new System.Drawing.Size(120, 17);
            this.chApplyRigCalcs14.TabIndex = 1;
            this.chApplyRigCalcs14.Text = "刚度App. 2-14计算";
            this.chApplyRigCalcs14.UseVisualStyleBackColor = true;
            // 
            // chNoRigCalcsForSeismic
            // 
            this.chNoRigCalcsForSeismic.AutoSize = true;
            this.chNoRigCalcsForSeismic.Location = new System.Drawing.Point(13, 24);
            this.chNoRigCalcsForSeismic.Name = "chNoRigCalcsForSeismic";
            this.chNoRigCalcsForSeismic.Size = new System.Drawing.Size(110, 17);
            this.chNoRigCalcsForSeismic.TabIndex = 1;
            this.chNoRigCalcsForSeismic.Text = "无抗震刚度计算";
            this.chNoRigCalcsForSeismic.UseVisualStyleBackColor = true;
            // 
            // txtRigiFactor
            // 
            this.txtRigiFactor.Location = new System.Drawing.Point(453, 46);
            this.txtRigiFactor.Name = "txtRigiFactor";
            this.txtRigiFactor.Size = new System.Drawing.Size(88, 20);
            this.txtRigiFactor.TabIndex = 28;
            this.txtRigiFactor.Text = "1";
            this.txtRigiFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtRigiFactor.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtRigiFactor.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(35, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "螺栓腐蚀(半径)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBoltMaterial
            // 
            this.cmbBoltMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoltMaterial.FormattingEnabled = true;
            this.cmbBoltMaterial.Location = new System.Drawing.Point(123, 19);
            this.cmbBoltMaterial.Name = "cmbBoltMaterial";
            this.cmbBoltMaterial.Size = new System.Drawing.Size(297, 21);
            this.cmbBoltMaterial.TabIndex = 23;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbBoltMaterial);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.txtBoltCorrosion);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.cmbBoltType);
            this.groupBox4.Controls.Add(this.btnUserDefined);
            this.groupBox4.Location = new System.Drawing.Point(11, 329);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(554, 80);
            this.groupBox4.TabIndex = 41;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "螺栓数据";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(35, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "螺栓材料";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoltCorrosion
            // 
            this.txtBoltCorrosion.Location = new System.Drawing.Point(123, 46);
            this.txtBoltCorrosion.Name = "txtBoltCorrosion";
            this.txtBoltCorrosion.Size = new System.Drawing.Size(88, 20);
            this.txtBoltCorrosion.TabIndex = 28;
            this.txtBoltCorrosion.Text = "0";
            this.toolTip1.SetToolTip(this.txtBoltCorrosion, "英寸");
            this.txtBoltCorrosion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtBoltCorrosion.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtBoltCorrosion.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(361, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 20);
            this.label8.TabIndex = 24;
            this.label8.Text = "螺栓类型";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBoltType
            // 
            this.cmbBoltType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoltType.FormattingEnabled = true;
            this.cmbBoltType.Items.AddRange(new object[] {
            "系列 8",
            "粗牙",
            "公制螺栓"});
            this.cmbBoltType.Location = new System.Drawing.Point(453, 50);
            this.cmbBoltType.Name = "cmbBoltType";
            this.cmbBoltType.Size = new System.Drawing.Size(88, 21);
            this.cmbBoltType.TabIndex = 23;
            // 
            // btnUserDefined
            // 
            this.btnUserDefined.Location = new System.Drawing.Point(440, 18);
            this.btnUserDefined.Name = "btnUserDefined";
            this.btnUserDefined.Size = new System.Drawing.Size(101, 23);
            this.btnUserDefined.TabIndex = 27;
            this.btnUserDefined.Text = "使用者定义&U";
            this.btnUserDefined.UseVisualStyleBackColor = true;
            this.btnUserDefined.Click += new System.EventHandler(this.btnUserDefined_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label10_L);
            this.groupBox2.Controls.Add(this.label9_L);
            this.groupBox2.Controls.Add(this.lbNubbinWidth);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.lbExternalP);
            this.groupBox2.Controls.Add(this.txtGasketFactorY_P);
            this.groupBox2.Controls.Add(this.txtNubbinWidth);
            this.groupBox2.Controls.Add(this.txtGasketThk_L);
            this.groupBox2.Controls.Add(this.txtGasketFactorM);
            this.groupBox2.Controls.Add(this.btnASMEGasketDetails);
            this.groupBox2.Controls.Add(this.btnEditGasketDetails);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.cmbGasketDescription);
            this.groupBox2.Location = new System.Drawing.Point(11, 105);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(554, 134);
            this.groupBox2.TabIndex = 35;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "垫片数据";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(28, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "垫片系数 y";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10_L
            // 
            this.label10_L.AutoSize = true;
            this.label10_L.Location = new System.Drawing.Point(519, 104);
            this.label10_L.Name = "label10_L";
            this.label10_L.Size = new System.Drawing.Size(15, 13);
            this.label10_L.TabIndex = 27;
            this.label10_L.Text = "U";
            this.label10_L.Visible = false;
            // 
            // label9_L
            // 
            this.label9_L.AutoSize = true;
            this.label9_L.Location = new System.Drawing.Point(519, 79);
            this.label9_L.Name = "label9_L";
            this.label9_L.Size = new System.Drawing.Size(15, 13);
            this.label9_L.TabIndex = 27;
            this.label9_L.Text = "U";
            this.label9_L.Visible = false;
            // 
            // lbNubbinWidth
            // 
            this.lbNubbinWidth.Location = new System.Drawing.Point(357, 105);
            this.lbNubbinWidth.Name = "lbNubbinWidth";
            this.lbNubbinWidth.Size = new System.Drawing.Size(65, 13);
            this.lbNubbinWidth.TabIndex = 27;
            this.lbNubbinWidth.Text = "小块宽度";
            this.lbNubbinWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbNubbinWidth.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(357, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "垫片厚度 T";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbExternalP
            // 
            this.lbExternalP.Location = new System.Drawing.Point(28, 80);
            this.lbExternalP.Name = "lbExternalP";
            this.lbExternalP.Size = new System.Drawing.Size(66, 13);
            this.lbExternalP.TabIndex = 27;
            this.lbExternalP.Text = "垫片系数 m";
            this.lbExternalP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGasketFactorY_P
            // 
            this.txtGasketFactorY_P.Location = new System.Drawing.Point(97, 101);
            this.txtGasketFactorY_P.Name = "txtGasketFactorY_P";
            this.txtGasketFactorY_P.Size = new System.Drawing.Size(88, 20);
            this.txtGasketFactorY_P.TabIndex = 28;
            this.txtGasketFactorY_P.Text = "2500";
            this.toolTip1.SetToolTip(this.txtGasketFactorY_P, "psi");
            this.txtGasketFactorY_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtGasketFactorY_P.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtGasketFactorY_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtNubbinWidth
            // 
            this.txtNubbinWidth.Location = new System.Drawing.Point(425, 101);
            this.txtNubbinWidth.Name = "txtNubbinWidth";
            this.txtNubbinWidth.Size = new System.Drawing.Size(88, 20);
            this.txtNubbinWidth.TabIndex = 28;
            this.txtNubbinWidth.Text = "0";
            this.toolTip1.SetToolTip(this.txtNubbinWidth, "英寸");
            this.txtNubbinWidth.Visible = false;
            this.txtNubbinWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtNubbinWidth.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtNubbinWidth.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtGasketThk_L
            // 
            this.txtGasketThk_L.Location = new System.Drawing.Point(425, 76);
            this.txtGasketThk_L.Name = "txtGasketThk_L";
            this.txtGasketThk_L.Size = new System.Drawing.Size(88, 20);
            this.txtGasketThk_L.TabIndex = 28;
            this.txtGasketThk_L.Text = "0.175";
            this.toolTip1.SetToolTip(this.txtGasketThk_L, "英寸");
            this.txtGasketThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtGasketThk_L.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtGasketThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtGasketFactorM
            // 
            this.txtGasketFactorM.Location = new System.Drawing.Point(97, 76);
            this.txtGasketFactorM.Name = "txtGasketFactorM";
            this.txtGasketFactorM.Size = new System.Drawing.Size(88, 20);
            this.txtGasketFactorM.TabIndex = 28;
            this.txtGasketFactorM.Text = "2";
            this.txtGasketFactorM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtGasketFactorM.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtGasketFactorM.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // btnASMEGasketDetails
            // 
            this.btnASMEGasketDetails.Location = new System.Drawing.Point(306, 17);
            this.btnASMEGasketDetails.Name = "btnASMEGasketDetails";
            this.btnASMEGasketDetails.Size = new System.Drawing.Size(126, 23);
            this.btnASMEGasketDetails.TabIndex = 27;
            this.btnASMEGasketDetails.Text = "ASME垫圈细节&A";
            this.btnASMEGasketDetails.UseVisualStyleBackColor = true;
            this.btnASMEGasketDetails.Click += new System.EventHandler(this.btnASMEGasketDetails_Click);
            // 
            // btnEditGasketDetails
            // 
            this.btnEditGasketDetails.Location = new System.Drawing.Point(153, 17);
            this.btnEditGasketDetails.Name = "btnEditGasketDetails";
            this.btnEditGasketDetails.Size = new System.Drawing.Size(126, 23);
            this.btnEditGasketDetails.TabIndex = 27;
            this.btnEditGasketDetails.Text = "编辑垫片列表&E";
            this.btnEditGasketDetails.UseVisualStyleBackColor = true;
            this.btnEditGasketDetails.Click += new System.EventHandler(this.btnGasketDetails_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "垫片说明";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbGasketDescription
            // 
            this.cmbGasketDescription.FormattingEnabled = true;
            this.cmbGasketDescription.Location = new System.Drawing.Point(14, 46);
            this.cmbGasketDescription.Name = "cmbGasketDescription";
            this.cmbGasketDescription.Size = new System.Drawing.Size(527, 21);
            this.cmbGasketDescription.TabIndex = 23;
            this.cmbGasketDescription.SelectedIndexChanged += new System.EventHandler(this.cmbGasketDescription_SelectedIndexChanged);
            // 
            // grpConfined
            // 
            this.grpConfined.Controls.Add(this.rdConfinedFace);
            this.grpConfined.Controls.Add(this.rdRaisedFace);
            this.grpConfined.Location = new System.Drawing.Point(330, 8);
            this.grpConfined.Name = "grpConfined";
            this.grpConfined.Size = new System.Drawing.Size(126, 54);
            this.grpConfined.TabIndex = 34;
            this.grpConfined.TabStop = false;
            this.grpConfined.Visible = false;
            // 
            // rdConfinedFace
            // 
            this.rdConfinedFace.AutoSize = true;
            this.rdConfinedFace.Checked = true;
            this.rdConfinedFace.Location = new System.Drawing.Point(19, 32);
            this.rdConfinedFace.Name = "rdConfinedFace";
            this.rdConfinedFace.Size = new System.Drawing.Size(61, 17);
            this.rdConfinedFace.TabIndex = 26;
            this.rdConfinedFace.TabStop = true;
            this.rdConfinedFace.Text = "密闭面";
            this.rdConfinedFace.UseVisualStyleBackColor = true;
            this.rdConfinedFace.CheckedChanged += new System.EventHandler(this.rdConfine_CheckedChanged);
            // 
            // rdRaisedFace
            // 
            this.rdRaisedFace.AutoSize = true;
            this.rdRaisedFace.Location = new System.Drawing.Point(19, 13);
            this.rdRaisedFace.Name = "rdRaisedFace";
            this.rdRaisedFace.Size = new System.Drawing.Size(61, 17);
            this.rdRaisedFace.TabIndex = 26;
            this.rdRaisedFace.Text = "凸起面";
            this.rdRaisedFace.UseVisualStyleBackColor = true;
            this.rdRaisedFace.CheckedChanged += new System.EventHandler(this.rdConfine_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(50, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "焊接到";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbMaterial
            // 
            this.lbMaterial.Location = new System.Drawing.Point(50, 36);
            this.lbMaterial.Name = "lbMaterial";
            this.lbMaterial.Size = new System.Drawing.Size(109, 13);
            this.lbMaterial.TabIndex = 33;
            this.lbMaterial.Text = "法兰面类型(表 2-5.2)";
            this.lbMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(343, 428);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(84, 23);
            this.btnNext.TabIndex = 38;
            this.btnNext.Text = "下面&N>>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrevious.Location = new System.Drawing.Point(150, 428);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(84, 23);
            this.btnPrevious.TabIndex = 36;
            this.btnPrevious.Text = "<<前面&P";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // cmbAttachedTo
            // 
            this.cmbAttachedTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAttachedTo.FormattingEnabled = true;
            this.cmbAttachedTo.Location = new System.Drawing.Point(162, 56);
            this.cmbAttachedTo.Name = "cmbAttachedTo";
            this.cmbAttachedTo.Size = new System.Drawing.Size(150, 21);
            this.cmbAttachedTo.TabIndex = 30;
            this.cmbAttachedTo.SelectedIndexChanged += new System.EventHandler(this.cmbAttachedTo_SelectedIndexChanged);
            // 
            // cmbFacingGasket
            // 
            this.cmbFacingGasket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFacingGasket.FormattingEnabled = true;
            this.cmbFacingGasket.Items.AddRange(new object[] {
            "接触面1a Left",
            "接触面1a Right",
            "接触面1b Left",
            "接触面1b Right",
            "接触面1c",
            "接触面1d",
            "接触面2",
            "接触面3",
            "接触面4",
            "接触面5",
            "接触面6",
            "密闭垫片"});
            this.cmbFacingGasket.Location = new System.Drawing.Point(162, 32);
            this.cmbFacingGasket.Name = "cmbFacingGasket";
            this.cmbFacingGasket.Size = new System.Drawing.Size(150, 21);
            this.cmbFacingGasket.TabIndex = 31;
            this.cmbFacingGasket.SelectedIndexChanged += new System.EventHandler(this.cmbFacingGasket_SelectedIndexChanged);
            // 
            // btnNotes
            // 
            this.btnNotes.Location = new System.Drawing.Point(372, 75);
            this.btnNotes.Name = "btnNotes";
            this.btnNotes.Size = new System.Drawing.Size(84, 23);
            this.btnNotes.TabIndex = 37;
            this.btnNotes.Text = "注释&o";
            this.btnNotes.UseVisualStyleBackColor = true;
            // 
            // chIncludeBoltedCover
            // 
            this.chIncludeBoltedCover.AutoSize = true;
            this.chIncludeBoltedCover.Location = new System.Drawing.Point(162, 87);
            this.chIncludeBoltedCover.Name = "chIncludeBoltedCover";
            this.chIncludeBoltedCover.Size = new System.Drawing.Size(86, 17);
            this.chIncludeBoltedCover.TabIndex = 1;
            this.chIncludeBoltedCover.Text = "包括法兰盖";
            this.chIncludeBoltedCover.UseVisualStyleBackColor = true;
            // 
            // cmbFlgType
            // 
            this.cmbFlgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlgType.FormattingEnabled = true;
            this.cmbFlgType.Items.AddRange(new object[] {
            "环型整体",
            "环型全端面垫片",
            "环型活套",
            "对焊整体",
            "滑入全端面垫片",
            "滑入松套",
            "滑动整体",
            "反向整体",
            "反向活套",
            "搭接接头松动",
            "分体松套"});
            this.cmbFlgType.Location = new System.Drawing.Point(162, 8);
            this.cmbFlgType.Name = "cmbFlgType";
            this.cmbFlgType.Size = new System.Drawing.Size(150, 21);
            this.cmbFlgType.TabIndex = 30;
            this.cmbFlgType.SelectedIndexChanged += new System.EventHandler(this.cmbFlgType_SelectedIndexChanged);
            // 
            // lbFlangeType
            // 
            this.lbFlangeType.Location = new System.Drawing.Point(50, 12);
            this.lbFlangeType.Name = "lbFlangeType";
            this.lbFlangeType.Size = new System.Drawing.Size(109, 13);
            this.lbFlangeType.TabIndex = 32;
            this.lbFlangeType.Text = "法兰型";
            this.lbFlangeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picFacingSketch
            // 
            this.picFacingSketch.BackColor = System.Drawing.Color.White;
            this.picFacingSketch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFacingSketch.Image = global::SubWindows.Properties.Resources.gasketSkatch1a;
            this.picFacingSketch.Location = new System.Drawing.Point(475, 8);
            this.picFacingSketch.Name = "picFacingSketch";
            this.picFacingSketch.Size = new System.Drawing.Size(90, 90);
            this.picFacingSketch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFacingSketch.TabIndex = 42;
            this.picFacingSketch.TabStop = false;
            // 
            // toolTip1
            // 
            this.toolTip1.Active = false;
            this.toolTip1.AutomaticDelay = 100;
            // 
            // grpTopBtm
            // 
            this.grpTopBtm.Controls.Add(this.rdOnBottom);
            this.grpTopBtm.Controls.Add(this.rdOnTop);
            this.grpTopBtm.Location = new System.Drawing.Point(330, 14);
            this.grpTopBtm.Name = "grpTopBtm";
            this.grpTopBtm.Size = new System.Drawing.Size(126, 54);
            this.grpTopBtm.TabIndex = 34;
            this.grpTopBtm.TabStop = false;
            // 
            // rdOnBottom
            // 
            this.rdOnBottom.AutoSize = true;
            this.rdOnBottom.Location = new System.Drawing.Point(19, 32);
            this.rdOnBottom.Name = "rdOnBottom";
            this.rdOnBottom.Size = new System.Drawing.Size(61, 17);
            this.rdOnBottom.TabIndex = 26;
            this.rdOnBottom.Text = "在底端";
            this.rdOnBottom.UseVisualStyleBackColor = true;
            // 
            // rdOnTop
            // 
            this.rdOnTop.AutoSize = true;
            this.rdOnTop.Checked = true;
            this.rdOnTop.Location = new System.Drawing.Point(19, 13);
            this.rdOnTop.Name = "rdOnTop";
            this.rdOnTop.Size = new System.Drawing.Size(61, 17);
            this.rdOnTop.TabIndex = 26;
            this.rdOnTop.TabStop = true;
            this.rdOnTop.Text = "在顶端";
            this.rdOnTop.UseVisualStyleBackColor = true;
            // 
            // cntStrMnuUserDefinedMaterial
            // 
            this.cntStrMnuUserDefinedMaterial.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlStrpMnuSimpleDefined,
            this.tlStrpMnuFullDefined});
            this.cntStrMnuUserDefinedMaterial.Name = "cntStrMnuUserDefinedMaterial";
            this.cntStrMnuUserDefinedMaterial.Size = new System.Drawing.Size(125, 48);
            // 
            // tlStrpMnuSimpleDefined
            // 
            this.tlStrpMnuSimpleDefined.Name = "tlStrpMnuSimpleDefined";
            this.tlStrpMnuSimpleDefined.Size = new System.Drawing.Size(124, 22);
            this.tlStrpMnuSimpleDefined.Text = "简单材料";
            // 
            // tlStrpMnuFullDefined
            // 
            this.tlStrpMnuFullDefined.Name = "tlStrpMnuFullDefined";
            this.tlStrpMnuFullDefined.Size = new System.Drawing.Size(124, 22);
            this.tlStrpMnuFullDefined.Text = "全材料";
            // 
            // Appendix2FlangeTypeWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPrevious;
            this.ClientSize = new System.Drawing.Size(576, 463);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.picFacingSketch);
            this.Controls.Add(this.chIncludeBoltedCover);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lbFlangeType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbMaterial);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.cmbFlgType);
            this.Controls.Add(this.cmbAttachedTo);
            this.Controls.Add(this.cmbFacingGasket);
            this.Controls.Add(this.btnNotes);
            this.Controls.Add(this.grpConfined);
            this.Controls.Add(this.grpTopBtm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Appendix2FlangeTypeWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "附录2法兰";
            this.Load += new System.EventHandler(this.Appendix2FlangeTypeWin_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpConfined.ResumeLayout(false);
            this.grpConfined.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFacingSketch)).EndInit();
            this.grpTopBtm.ResumeLayout(false);
            this.grpTopBtm.PerformLayout();
            this.cntStrMnuUserDefinedMaterial.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
