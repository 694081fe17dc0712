using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Media;
namespace SubWindows
{
    partial class Appendix2SplitLooseWin : System.Windows.Forms.Form
    {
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
        private System.Windows.Forms.Label lbDesignThk;
        private System.Windows.Forms.Label lbLapThk_L;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.Button btnBoltLookUp;
        public System.Windows.Forms.Label lblBoltDiameter;
        public System.Windows.Forms.Label lbUpWldRfThk;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox grpGroove;
        private System.Windows.Forms.Label lbFilletWeld_L;
        private System.Windows.Forms.Label lbFilletWeld;
        public System.Windows.Forms.NumericUpDown numBolts;
        public System.Windows.Forms.TextBox txtBDC_L;
        public System.Windows.Forms.TextBox txtFlgID_L;
        public System.Windows.Forms.TextBox txtFlgOD_L;
        public System.Windows.Forms.TextBox txtFlgThk_L;
        public System.Windows.Forms.TextBox txtLapOD_L;
        public System.Windows.Forms.TextBox txtGasketID_L;
        public System.Windows.Forms.TextBox txtGasketOD_L;
        public System.Windows.Forms.TextBox txtGasketG_L;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.TextBox txtLapThk_L;
        public System.Windows.Forms.TextBox txtShellThk_L;
        public System.Windows.Forms.TextBox txtHubg0_L;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtHubg1_L;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtHubh_L;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox grpHub;
        public System.Windows.Forms.Integration.ElementHost elementHost1;
        public UserControl2D userControl2D1;
        public System.Windows.Forms.TextBox txtFilletWeld_L;
        public System.Windows.Forms.CheckBox chHasHub;
        public System.Windows.Forms.CheckBox chBoltCircle;
        public System.Windows.Forms.CheckBox chAppendix;
        public System.Windows.Forms.CheckBox chEnforce;
        public System.Windows.Forms.CheckBox chSlottedDesign;
        public System.Windows.Forms.RadioButton rdGrooveThrWall;
        public System.Windows.Forms.RadioButton rdGrooveThrLap;
        public System.Windows.Forms.RadioButton rdSketch1a;
        public System.Windows.Forms.RadioButton rdSketch1;
        private System.Windows.Forms.GroupBox grpSplit;
        public System.Windows.Forms.RadioButton rdSingle;
        public System.Windows.Forms.RadioButton rdPair;
        private System.Windows.Forms.Label label21_L;
        private System.Windows.Forms.Label label20_L;
        private System.Windows.Forms.Label label19_L;
        private System.Windows.Forms.Label label18_L;
        private System.Windows.Forms.Label label17_L;
        private System.Windows.Forms.Label label15_L;
        private System.Windows.Forms.Label label13_L;
        private System.Windows.Forms.Label label22_L;
        public System.Windows.Forms.Button btnPrevious;
        public System.Windows.Forms.Button btnDetails;
        /// <summary>
        /// Required designer variable.
        /// </summary>        
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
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
            components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLapOD_L = new System.Windows.Forms.TextBox();
            this.txtGasketG_L = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnBoltLookUp = new System.Windows.Forms.Button();
            this.numBolts = new System.Windows.Forms.NumericUpDown();
            this.txtGasketID_L = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdSketch1a = new System.Windows.Forms.RadioButton();
            this.rdSketch1 = new System.Windows.Forms.RadioButton();
            this.grpSplit = new System.Windows.Forms.GroupBox();
            this.rdSingle = new System.Windows.Forms.RadioButton();
            this.rdPair = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblBoltDiameter = new System.Windows.Forms.Label();
            this.label22_L = new System.Windows.Forms.Label();
            this.label21_L = new System.Windows.Forms.Label();
            this.label20_L = new System.Windows.Forms.Label();
            this.label19_L = new System.Windows.Forms.Label();
            this.label18_L = new System.Windows.Forms.Label();
            this.label17_L = new System.Windows.Forms.Label();
            this.label15_L = new System.Windows.Forms.Label();
            this.label13_L = new System.Windows.Forms.Label();
            this.lbDesignThk = new System.Windows.Forms.Label();
            this.lbFilletWeld_L = new System.Windows.Forms.Label();
            this.txtGasketOD_L = new System.Windows.Forms.TextBox();
            this.lbLapThk_L = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lbFilletWeld = new System.Windows.Forms.Label();
            this.lbUpWldRfThk = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFlgThk_L = new System.Windows.Forms.TextBox();
            this.txtFilletWeld_L = new System.Windows.Forms.TextBox();
            this.txtLapThk_L = new System.Windows.Forms.TextBox();
            this.txtShellThk_L = new System.Windows.Forms.TextBox();
            this.txtBDC_L = new System.Windows.Forms.TextBox();
            this.txtFlgID_L = new System.Windows.Forms.TextBox();
            this.txtFlgOD_L = new System.Windows.Forms.TextBox();
            this.btnFlgDimensions = new System.Windows.Forms.Button();
            this.btnFlgWizard = new System.Windows.Forms.Button();
            this.chHasHub = new System.Windows.Forms.CheckBox();
            this.grpGroove = new System.Windows.Forms.GroupBox();
            this.rdGrooveThrWall = new System.Windows.Forms.RadioButton();
            this.rdGrooveThrLap = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnDetails = new System.Windows.Forms.Button();
            this.picSketch = new System.Windows.Forms.PictureBox();
            this.chBoltCircle = new System.Windows.Forms.CheckBox();
            this.chAppendix = new System.Windows.Forms.CheckBox();
            this.chEnforce = new System.Windows.Forms.CheckBox();
            this.chSlottedDesign = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtHubg0_L = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtHubg1_L = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtHubh_L = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.grpHub = new System.Windows.Forms.GroupBox();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.userControl2D1 = new SubWindows.UserControl2D();
            this.groupBox1.SuspendLayout();
            this.grpSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBolts)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.grpGroove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSketch)).BeginInit();
            this.grpHub.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtLapOD_L);
            this.groupBox1.Controls.Add(this.txtGasketG_L);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.btnBoltLookUp);
            this.groupBox1.Controls.Add(this.numBolts);
            this.groupBox1.Controls.Add(this.txtGasketID_L);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.lblBoltDiameter);
            this.groupBox1.Controls.Add(this.label22_L);
            this.groupBox1.Controls.Add(this.label21_L);
            this.groupBox1.Controls.Add(this.label20_L);
            this.groupBox1.Controls.Add(this.label19_L);
            this.groupBox1.Controls.Add(this.label18_L);
            this.groupBox1.Controls.Add(this.label17_L);
            this.groupBox1.Controls.Add(this.label15_L);
            this.groupBox1.Controls.Add(this.label13_L);
            this.groupBox1.Controls.Add(this.lbDesignThk);
            this.groupBox1.Controls.Add(this.lbFilletWeld_L);
            this.groupBox1.Controls.Add(this.txtGasketOD_L);
            this.groupBox1.Controls.Add(this.lbLapThk_L);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.lbFilletWeld);
            this.groupBox1.Controls.Add(this.lbUpWldRfThk);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtFlgThk_L);
            this.groupBox1.Controls.Add(this.txtFilletWeld_L);
            this.groupBox1.Controls.Add(this.txtLapThk_L);
            this.groupBox1.Controls.Add(this.txtShellThk_L);
            this.groupBox1.Controls.Add(this.txtBDC_L);
            this.groupBox1.Controls.Add(this.txtFlgID_L);
            this.groupBox1.Controls.Add(this.txtFlgOD_L);
            this.groupBox1.Controls.Add(this.btnFlgDimensions);
            this.groupBox1.Controls.Add(this.btnFlgWizard);
            this.groupBox1.Location = new System.Drawing.Point(11, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(284, 452);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "法兰";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 182);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 13);
            this.label7.TabIndex = 38;
            this.label7.Text = "垫片内径";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 226);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "下摆外径,L";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "尺寸, G";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // txtLapOD_L
            // 
            this.txtLapOD_L.Location = new System.Drawing.Point(116, 222);
            this.txtLapOD_L.Name = "txtLapOD_L";
            this.txtLapOD_L.Size = new System.Drawing.Size(88, 20);
            this.txtLapOD_L.TabIndex = 33;
            this.txtLapOD_L.Text = "44.0000";
            this.toolTip1.SetToolTip(this.txtLapOD_L, "英寸");
            this.txtLapOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLapOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtLapOD_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtLapOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtGasketG_L
            // 
            this.txtGasketG_L.Location = new System.Drawing.Point(116, 134);
            this.txtGasketG_L.Name = "txtGasketG_L";
            this.txtGasketG_L.Size = new System.Drawing.Size(88, 20);
            this.txtGasketG_L.TabIndex = 32;
            this.txtGasketG_L.Text = "42.3125";
            this.toolTip1.SetToolTip(this.txtGasketG_L, "英寸");
            this.txtGasketG_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtGasketG_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtGasketG_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtGasketG_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);

            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 160);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 13);
            this.label8.TabIndex = 39;
            this.label8.Text = "垫片外径";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBoltLookUp
            // 
            this.btnBoltLookUp.Location = new System.Drawing.Point(116, 415);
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
            this.numBolts.Location = new System.Drawing.Point(116, 390);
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
            this.numBolts.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtGasketID_L
            // 
            this.txtGasketID_L.Location = new System.Drawing.Point(116, 178);
            this.txtGasketID_L.Name = "txtGasketID_L";
            this.txtGasketID_L.Size = new System.Drawing.Size(88, 20);
            this.txtGasketID_L.TabIndex = 37;
            this.txtGasketID_L.Text = "41.5000";
            this.toolTip1.SetToolTip(this.txtGasketID_L, "英寸");
            this.txtGasketID_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtGasketID_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtGasketID_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtGasketID_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdSketch1a);
            this.groupBox2.Controls.Add(this.rdSketch1);
            this.groupBox2.Location = new System.Drawing.Point(35, 286);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(194, 63);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // rdSketch1a
            // 
            this.rdSketch1a.AutoSize = true;
            this.rdSketch1a.Location = new System.Drawing.Point(8, 36);
            this.rdSketch1a.Name = "rdSketch1a";
            this.rdSketch1a.Size = new System.Drawing.Size(169, 17);
            this.rdSketch1a.TabIndex = 1;
            this.rdSketch1a.Tag = "Sketch 1a";
            this.rdSketch1a.Text = "焊接搭接 (Fig. 2-4 Sketch 1a)";
            this.rdSketch1a.UseVisualStyleBackColor = true;
            this.rdSketch1a.CheckedChanged += new System.EventHandler(this.rdbSketch_CheckedChanged);
            // 
            // rdSketch1
            // 
            this.rdSketch1.AutoSize = true;
            this.rdSketch1.Checked = true;
            this.rdSketch1.Location = new System.Drawing.Point(8, 13);
            this.rdSketch1.Name = "rdSketch1";
            this.rdSketch1.Size = new System.Drawing.Size(160, 17);
            this.rdSketch1.TabIndex = 0;
            this.rdSketch1.TabStop = true;
            this.rdSketch1.Tag = "Sketch 1";
            this.rdSketch1.Text = "整体搭接(Fig. 2-4 Sketch 1)";
            this.rdSketch1.UseVisualStyleBackColor = true;
            this.rdSketch1.CheckedChanged += new System.EventHandler(this.rdbSketch_CheckedChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(43, 420);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 13);
            this.label12.TabIndex = 29;
            this.label12.Text = "螺栓直径";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(43, 394);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "螺栓数量";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBoltDiameter
            // 
            this.lblBoltDiameter.AutoSize = true;
            this.lblBoltDiameter.Location = new System.Drawing.Point(203, 420);
            this.lblBoltDiameter.Name = "lblBoltDiameter";
            this.lblBoltDiameter.Size = new System.Drawing.Size(15, 13);
            this.lblBoltDiameter.TabIndex = 29;
            this.lblBoltDiameter.Text = "U";
            // 
            // label22_L
            // 
            this.label22_L.AutoSize = true;
            this.label22_L.Location = new System.Drawing.Point(207, 270);
            this.label22_L.Name = "label22_L";
            this.label22_L.Size = new System.Drawing.Size(15, 13);
            this.label22_L.TabIndex = 29;
            this.label22_L.Text = "U";
            // 
            // label21_L
            // 
            this.label21_L.AutoSize = true;
            this.label21_L.Location = new System.Drawing.Point(207, 226);
            this.label21_L.Name = "label21_L";
            this.label21_L.Size = new System.Drawing.Size(15, 13);
            this.label21_L.TabIndex = 29;
            this.label21_L.Text = "U";
            // 
            // label20_L
            // 
            this.label20_L.AutoSize = true;
            this.label20_L.Location = new System.Drawing.Point(207, 182);
            this.label20_L.Name = "label20_L";
            this.label20_L.Size = new System.Drawing.Size(15, 13);
            this.label20_L.TabIndex = 29;
            this.label20_L.Text = "U";
            // 
            // label19_L
            // 
            this.label19_L.AutoSize = true;
            this.label19_L.Location = new System.Drawing.Point(207, 160);
            this.label19_L.Name = "label19_L";
            this.label19_L.Size = new System.Drawing.Size(15, 13);
            this.label19_L.TabIndex = 29;
            this.label19_L.Text = "U";
            // 
            // label18_L
            // 
            this.label18_L.AutoSize = true;
            this.label18_L.Location = new System.Drawing.Point(207, 138);
            this.label18_L.Name = "label18_L";
            this.label18_L.Size = new System.Drawing.Size(15, 13);
            this.label18_L.TabIndex = 29;
            this.label18_L.Text = "U";
            // 
            // label17_L
            // 
            this.label17_L.AutoSize = true;
            this.label17_L.Location = new System.Drawing.Point(207, 116);
            this.label17_L.Name = "label17_L";
            this.label17_L.Size = new System.Drawing.Size(15, 13);
            this.label17_L.TabIndex = 29;
            this.label17_L.Text = "U";
            // 
            // label15_L
            // 
            this.label15_L.AutoSize = true;
            this.label15_L.Location = new System.Drawing.Point(207, 94);
            this.label15_L.Name = "label15_L";
            this.label15_L.Size = new System.Drawing.Size(15, 13);
            this.label15_L.TabIndex = 29;
            this.label15_L.Text = "U";
            // 
            // label13_L
            // 
            this.label13_L.AutoSize = true;
            this.label13_L.Location = new System.Drawing.Point(207, 72);
            this.label13_L.Name = "label13_L";
            this.label13_L.Size = new System.Drawing.Size(15, 13);
            this.label13_L.TabIndex = 29;
            this.label13_L.Text = "U";
            // 
            // lbDesignThk
            // 
            this.lbDesignThk.AutoSize = true;
            this.lbDesignThk.Location = new System.Drawing.Point(206, 204);
            this.lbDesignThk.Name = "lbDesignThk";
            this.lbDesignThk.Size = new System.Drawing.Size(15, 13);
            this.lbDesignThk.TabIndex = 29;
            this.lbDesignThk.Text = "U";
            // 
            // lbFilletWeld_L
            // 
            this.lbFilletWeld_L.AutoSize = true;
            this.lbFilletWeld_L.Location = new System.Drawing.Point(206, 362);
            this.lbFilletWeld_L.Name = "lbFilletWeld_L";
            this.lbFilletWeld_L.Size = new System.Drawing.Size(15, 13);
            this.lbFilletWeld_L.TabIndex = 29;
            this.lbFilletWeld_L.Text = "U";
            this.lbFilletWeld_L.Visible = false;
            // 
            // txtGasketOD_L
            // 
            this.txtGasketOD_L.Location = new System.Drawing.Point(116, 156);
            this.txtGasketOD_L.Name = "txtGasketOD_L";
            this.txtGasketOD_L.Size = new System.Drawing.Size(88, 20);
            this.txtGasketOD_L.TabIndex = 36;
            this.txtGasketOD_L.Text = "42.7500";
            this.toolTip1.SetToolTip(this.txtGasketOD_L, "英寸");
            this.txtGasketOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtGasketOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtGasketOD_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtGasketOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbLapThk_L
            // 
            this.lbLapThk_L.AutoSize = true;
            this.lbLapThk_L.Location = new System.Drawing.Point(207, 248);
            this.lbLapThk_L.Name = "lbLapThk_L";
            this.lbLapThk_L.Size = new System.Drawing.Size(15, 13);
            this.lbLapThk_L.TabIndex = 29;
            this.lbLapThk_L.Text = "U";
            this.lbLapThk_L.Visible = false;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 204);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(103, 13);
            this.label16.TabIndex = 29;
            this.label16.Text = "法兰厚度,t";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFilletWeld
            // 
            this.lbFilletWeld.Location = new System.Drawing.Point(43, 362);
            this.lbFilletWeld.Name = "lbFilletWeld";
            this.lbFilletWeld.Size = new System.Drawing.Size(70, 13);
            this.lbFilletWeld.TabIndex = 29;
            this.lbFilletWeld.Text = "角焊缝,Fw";
            this.lbFilletWeld.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFilletWeld.Visible = false;
            // 
            // lbUpWldRfThk
            // 
            this.lbUpWldRfThk.Location = new System.Drawing.Point(10, 248);
            this.lbUpWldRfThk.Name = "lbUpWldRfThk";
            this.lbUpWldRfThk.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbUpWldRfThk.Size = new System.Drawing.Size(103, 13);
            this.lbUpWldRfThk.TabIndex = 29;
            this.lbUpWldRfThk.Text = "搭接厚度,tl";
            this.lbUpWldRfThk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 270);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(103, 13);
            this.label14.TabIndex = 29;
            this.label14.Text = "外壳厚度,ts";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "螺栓圆径,C";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "法兰内径,B 新";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "法兰外径,A";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFlgThk_L
            // 
            this.txtFlgThk_L.Location = new System.Drawing.Point(116, 200);
            this.txtFlgThk_L.Name = "txtFlgThk_L";
            this.txtFlgThk_L.Size = new System.Drawing.Size(88, 20);
            this.txtFlgThk_L.TabIndex = 12;
            this.txtFlgThk_L.Text = "3.7500";
            this.toolTip1.SetToolTip(this.txtFlgThk_L, "英寸");
            this.txtFlgThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFlgThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtFlgThk_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtFlgThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtFilletWeld_L
            // 
            this.txtFilletWeld_L.Location = new System.Drawing.Point(116, 358);
            this.txtFilletWeld_L.Name = "txtFilletWeld_L";
            this.txtFilletWeld_L.Size = new System.Drawing.Size(88, 20);
            this.txtFilletWeld_L.TabIndex = 11;
            this.txtFilletWeld_L.Text = "0.25";
            this.toolTip1.SetToolTip(this.txtFilletWeld_L, "英寸");
            this.txtFilletWeld_L.Visible = false;
            this.txtFilletWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFilletWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtFilletWeld_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtFilletWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtLapThk_L
            // 
            this.txtLapThk_L.Location = new System.Drawing.Point(116, 244);
            this.txtLapThk_L.Name = "txtLapThk_L";
            this.txtLapThk_L.ReadOnly = true;
            this.txtLapThk_L.Size = new System.Drawing.Size(88, 20);
            this.txtLapThk_L.TabIndex = 8;
            this.txtLapThk_L.Text = "0.2500";
            this.toolTip1.SetToolTip(this.txtLapThk_L, "英寸");
            this.txtLapThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtLapThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtLapThk_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtLapThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtShellThk_L
            // 
            this.txtShellThk_L.Location = new System.Drawing.Point(116, 266);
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
            this.txtBDC_L.Location = new System.Drawing.Point(116, 112);
            this.txtBDC_L.Name = "txtBDC_L";
            this.txtBDC_L.Size = new System.Drawing.Size(88, 20);
            this.txtBDC_L.TabIndex = 3;
            this.txtBDC_L.Text = "44.6250";
            this.toolTip1.SetToolTip(this.txtBDC_L, "英寸");
            this.txtBDC_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBDC_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtBDC_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtBDC_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtFlgID_L
            // 
            this.txtFlgID_L.Location = new System.Drawing.Point(116, 90);
            this.txtFlgID_L.Name = "txtFlgID_L";
            this.txtFlgID_L.ReadOnly = true;
            this.txtFlgID_L.Size = new System.Drawing.Size(88, 20);
            this.txtFlgID_L.TabIndex = 2;
            this.txtFlgID_L.Text = "40.6250";
            this.toolTip1.SetToolTip(this.txtFlgID_L, "英寸");
            this.txtFlgID_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFlgID_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtFlgID_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtFlgID_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtFlgOD_L
            // 
            this.txtFlgOD_L.Location = new System.Drawing.Point(116, 68);
            this.txtFlgOD_L.Name = "txtFlgOD_L";
            this.txtFlgOD_L.Size = new System.Drawing.Size(88, 20);
            this.txtFlgOD_L.TabIndex = 1;
            this.txtFlgOD_L.Text = "45.8750";
            this.toolTip1.SetToolTip(this.txtFlgOD_L, "英寸");
            this.txtFlgOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtFlgOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtFlgOD_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtFlgOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);

            // 
            // btnFlgDimensions
            // 
            this.btnFlgDimensions.Location = new System.Drawing.Point(49, 17);
            this.btnFlgDimensions.Name = "btnFlgDimensions";
            this.btnFlgDimensions.Size = new System.Drawing.Size(84, 39);
            this.btnFlgDimensions.TabIndex = 15;
            this.btnFlgDimensions.Text = "&B16.5/16.47\r\n法兰尺寸";
            this.btnFlgDimensions.UseVisualStyleBackColor = true;
            this.btnFlgDimensions.Click += new System.EventHandler(this.btnFlgDimensions_Click);
            // 
            // btnFlgWizard
            // 
            this.btnFlgWizard.Location = new System.Drawing.Point(159, 17);
            this.btnFlgWizard.Name = "btnFlgWizard";
            this.btnFlgWizard.Size = new System.Drawing.Size(84, 39);
            this.btnFlgWizard.TabIndex = 14;
            this.btnFlgWizard.Text = "法兰向导&F";
            this.btnFlgWizard.UseVisualStyleBackColor = true;
            this.btnFlgWizard.Click += new System.EventHandler(this.btnFlgWizard_Click);
            // 
            // chHasHub
            // 
            this.chHasHub.AutoSize = true;
            this.chHasHub.Location = new System.Drawing.Point(12, 467);
            this.chHasHub.Name = "chHasHub";
            this.chHasHub.Size = new System.Drawing.Size(50, 17);
            this.chHasHub.TabIndex = 31;
            this.chHasHub.Text = "有毂";
            this.chHasHub.UseVisualStyleBackColor = true;
            this.chHasHub.CheckedChanged += new System.EventHandler(this.chHasHub_CheckedChanged);
            // 
            // grpGroove
            // 
            this.grpGroove.Controls.Add(this.rdGrooveThrWall);
            this.grpGroove.Controls.Add(this.rdGrooveThrLap);
            this.grpGroove.Location = new System.Drawing.Point(301, 334);
            this.grpGroove.Name = "grpGroove";
            this.grpGroove.Size = new System.Drawing.Size(212, 57);
            this.grpGroove.TabIndex = 3;
            this.grpGroove.TabStop = false;
            // 
            // rdGrooveThrWall
            // 
            this.rdGrooveThrWall.AutoSize = true;
            this.rdGrooveThrWall.Location = new System.Drawing.Point(5, 32);
            this.rdGrooveThrWall.Name = "rdGrooveThrWall";
            this.rdGrooveThrWall.Size = new System.Drawing.Size(109, 17);
            this.rdGrooveThrWall.TabIndex = 1;
            this.rdGrooveThrWall.Text = "坡口焊通过壳体";
            this.rdGrooveThrWall.UseVisualStyleBackColor = true;
            this.rdGrooveThrWall.CheckedChanged += new System.EventHandler(this.rdGrooveThr_CheckedChanged);
            // 
            // rdGrooveThrLap
            // 
            this.rdGrooveThrLap.AutoSize = true;
            this.rdGrooveThrLap.Checked = true;
            this.rdGrooveThrLap.Location = new System.Drawing.Point(6, 13);
            this.rdGrooveThrLap.Name = "rdGrooveThrLap";
            this.rdGrooveThrLap.Size = new System.Drawing.Size(109, 17);
            this.rdGrooveThrLap.TabIndex = 0;
            this.rdGrooveThrLap.TabStop = true;
            this.rdGrooveThrLap.Text = "坡口焊通过塔接";
            this.rdGrooveThrLap.UseVisualStyleBackColor = true;
            this.rdGrooveThrLap.CheckedChanged += new System.EventHandler(this.rdGrooveThr_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(461, 500);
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
            this.btnPrevious.Location = new System.Drawing.Point(369, 500);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(84, 23);
            this.btnPrevious.TabIndex = 2;
            this.btnPrevious.Text = "<<前面&P";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(553, 500);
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
            this.chBoltCircle.Location = new System.Drawing.Point(301, 402);
            this.chBoltCircle.Name = "chBoltCircle";
            this.chBoltCircle.Size = new System.Drawing.Size(180, 17);
            this.chBoltCircle.TabIndex = 5;
            this.chBoltCircle.Text = "螺栓圆直径'C'超出法兰外径'A'";
            this.chBoltCircle.UseVisualStyleBackColor = true;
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
            // chSlottedDesign
            // 
            this.chSlottedDesign.AutoSize = true;
            this.chSlottedDesign.Location = new System.Drawing.Point(301, 465);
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
            // txtHubg0_L
            // 
            this.txtHubg0_L.Location = new System.Drawing.Point(51, 14);
            this.txtHubg0_L.Name = "txtHubg0_L";
            this.txtHubg0_L.Size = new System.Drawing.Size(57, 20);
            this.txtHubg0_L.TabIndex = 32;
            this.txtHubg0_L.Text = "0.2500";
            this.txtHubg0_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHubg0_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtHubg0_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtHubg0_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 16);
            this.label4.TabIndex = 35;
            this.label4.Text = "毂g0";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHubg1_L
            // 
            this.txtHubg1_L.Location = new System.Drawing.Point(156, 14);
            this.txtHubg1_L.Name = "txtHubg1_L";
            this.txtHubg1_L.Size = new System.Drawing.Size(57, 20);
            this.txtHubg1_L.TabIndex = 32;
            this.txtHubg1_L.Text = "0.3750";
            this.txtHubg1_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHubg1_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtHubg1_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtHubg1_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(111, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 16);
            this.label6.TabIndex = 35;
            this.label6.Text = "毂g1";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHubh_L
            // 
            this.txtHubh_L.Location = new System.Drawing.Point(276, 14);
            this.txtHubh_L.Name = "txtHubh_L";
            this.txtHubh_L.Size = new System.Drawing.Size(57, 20);
            this.txtHubh_L.TabIndex = 32;
            this.txtHubh_L.Text = "0.3750";
            this.txtHubh_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtHubh_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtHubh_L.Leave += new System.EventHandler(this.textBoxFormula_Leave);
            this.txtHubh_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(222, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 16);
            this.label10.TabIndex = 35;
            this.label10.Text = "毂长 h";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpHub
            // 
            this.grpHub.Controls.Add(this.txtHubg0_L);
            this.grpHub.Controls.Add(this.label10);
            this.grpHub.Controls.Add(this.label4);
            this.grpHub.Controls.Add(this.label6);
            this.grpHub.Controls.Add(this.txtHubg1_L);
            this.grpHub.Controls.Add(this.txtHubh_L);
            this.grpHub.Location = new System.Drawing.Point(11, 481);
            this.grpHub.Name = "grpHub";
            this.grpHub.Size = new System.Drawing.Size(342, 46);
            this.grpHub.TabIndex = 46;
            this.grpHub.TabStop = false;
            this.grpHub.Visible = false;
            // 
            // elementHost1
            // 
            this.elementHost1.BackColor = System.Drawing.Color.White;
            this.elementHost1.Location = new System.Drawing.Point(308, 14);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(330, 300);
            this.elementHost1.TabIndex = 45;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.userControl2D1;
            // 
            // grpSplit
            // 
            this.grpSplit.Controls.Add(this.rdPair);
            this.grpSplit.Controls.Add(this.rdSingle);
            this.grpSplit.Location = new System.Drawing.Point(646, 14);
            this.grpSplit.Name = "grpSplit";
            this.grpSplit.Size = new System.Drawing.Size(140, 66);
            this.grpSplit.TabIndex = 20;
            this.grpSplit.TabStop = false;
            this.grpSplit.Text = "开口环";
            // 
            // rdSingle
            // 
            this.rdSingle.AutoSize = true;
            this.rdSingle.Checked = true;
            this.rdSingle.Location = new System.Drawing.Point(8, 18);
            this.rdSingle.Name = "rdSingle";
            this.rdSingle.TabIndex = 0;
            this.rdSingle.TabStop = true;
            this.rdSingle.Text = "单开口环";
            this.rdSingle.UseVisualStyleBackColor = true;
            this.rdSingle.CheckedChanged += new System.EventHandler(this.rdSplit_CheckedChanged);
            // 
            // rdPair
            // 
            this.rdPair.AutoSize = true;
            this.rdPair.Location = new System.Drawing.Point(8, 40);
            this.rdPair.Name = "rdPair";
            this.rdPair.TabIndex = 1;
            this.rdPair.Text = "开口环对";
            this.rdPair.UseVisualStyleBackColor = true;
            this.rdPair.CheckedChanged += new System.EventHandler(this.rdSplit_CheckedChanged);
            // 
            // Appendix2SplitLooseWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPrevious;
            this.ClientSize = new System.Drawing.Size(795, 543);
            this.Controls.Add(this.grpSplit);
            this.Controls.Add(this.chHasHub);
            this.Controls.Add(this.grpHub);
            this.Controls.Add(this.elementHost1);
            this.Controls.Add(this.picSketch);
            this.Controls.Add(this.chEnforce);
            this.Controls.Add(this.chAppendix);
            this.Controls.Add(this.chSlottedDesign);
            this.Controls.Add(this.chBoltCircle);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpGroove);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "Appendix2SplitLooseWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "分体松套";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Appendix2SplitLooseWin_FormClosing);
            this.Load += new System.EventHandler(this.Appendix2SplitLooseWin_Load);
            this.LocationChanged += new System.EventHandler(this.Appendix2FlangeRingTypeWin_LocationChanged);
            this.grpSplit.ResumeLayout(false);
            this.grpSplit.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBolts)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpGroove.ResumeLayout(false);
            this.grpGroove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSketch)).EndInit();
            this.grpHub.ResumeLayout(false);
            this.grpHub.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }

}
