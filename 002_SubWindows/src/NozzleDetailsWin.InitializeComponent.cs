using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


using Environment = System.Environment;

namespace SubWindows
{
    public partial class NozzleDetailsWin : System.Windows.Forms.Form
    {

        #region Windows Controls

        // -------------------------------------------------------------
        //                       Nozzle BODY
        // -------------------------------------------------------------

        #region  Create Components
        // -------------------------------------------------------------
        //                  Nozzle Type 1
        // -------------------------------------------------------------

        // -------------------------------------------------------------
        //                  Nozzle Type 2
        // -------------------------------------------------------------

        // -------------------------------------------------------------
        //                  Nozzle Type 3
        // -------------------------------------------------------------

        // -------------------------------------------------------------
        //                  Nozzle Type 4
        // -------------------------------------------------------------

        // -------------------------------------------------------------
        //                  Nozzle Type 6
        // -------------------------------------------------------------

        // -------------------------------------------------------------
        //                  Nozzle Type 7
        // -------------------------------------------------------------

        // -------------------------------------------------------------
        //                  Nozzle Type 8
        // -------------------------------------------------------------

        // -------------------------------------------------------------
        //                  Nozzle Type 9
        // -------------------------------------------------------------

        // -------------------------------------------------------------
        //                  Nozzle Type 10
        // -------------------------------------------------------------

        // -------------------------------------------------------------
        //                  Nozzle Type 11
        // -------------------------------------------------------------

        // -------------------------------------------------------------
        //                  Nozzle Type 12
        // -------------------------------------------------------------
        #endregion
        // -------------------------------------------------------------
        //                   Nozzle Body
        // -------------------------------------------------------------
        #endregion

        #region Global variable declaration
        // -------------------------------------------------------------
        //                  Global Variable Declaration
        // -------------------------------------------------------------
        #endregion

        #region Initialize program

        // -------------------------------------------------------------
        //                  Initialization of program
        // -------------------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NozzleDetailsWin));
            this.btnDetails = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnWRC = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnAutoShellThk = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.txtType1InnerFillet_L = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtType1LowerGrooveWeld_L = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lbType1InnerFillet_L = new System.Windows.Forms.Label();
            this.chType1DrawGrooveOut = new System.Windows.Forms.CheckBox();
            this.chType1GrvFullPentr = new System.Windows.Forms.CheckBox();
            this.chType1ShowDimension = new System.Windows.Forms.CheckBox();
            this.pnlNozzleType1 = new System.Windows.Forms.Panel();
            this.lbType1LowerGroove_L = new System.Windows.Forms.Label();
            this.pnlNozzleType4 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtType4JE = new System.Windows.Forms.TextBox();
            this.lblJE = new System.Windows.Forms.Label();
            this.chType4FullyExamined = new System.Windows.Forms.CheckBox();
            this.chType4WeldsOrientation = new System.Windows.Forms.CheckBox();
            this.chType4PadSplit = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lbType4LowerGroove_L = new System.Windows.Forms.Label();
            this.lbType4UpperGroove_L = new System.Windows.Forms.Label();
            this.lbType4LowerFillet_L = new System.Windows.Forms.Label();
            this.txtType4OuterFillet_L = new System.Windows.Forms.TextBox();
            this.txtType4InnerFillet_L = new System.Windows.Forms.TextBox();
            this.txtType4PadThk_L = new System.Windows.Forms.TextBox();
            this.txtType4PadWidth_L = new System.Windows.Forms.TextBox();
            this.txtType4UpperGrooveWeld_L = new System.Windows.Forms.TextBox();
            this.lbType4OuterFillet_L = new System.Windows.Forms.Label();
            this.chType4GrvFullPentr = new System.Windows.Forms.CheckBox();
            this.chType4DrawGrooveOut = new System.Windows.Forms.CheckBox();
            this.lbType4InnerFillet_L = new System.Windows.Forms.Label();
            this.lbType4ThkLimit_L = new System.Windows.Forms.Label();
            this.lbType4WidthLimit_L = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtType4InnerProjection_L = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtType4LowerFillet_L = new System.Windows.Forms.TextBox();
            this.txtType4LowerGrooveWeld_L = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chType4ShowDimension = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlNozzleType3 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.lbType3Projection_L = new System.Windows.Forms.Label();
            this.txtType3LowerFillet_L = new System.Windows.Forms.TextBox();
            this.txtType3LowerGrooveWeld_L = new System.Windows.Forms.TextBox();
            this.txtType3InnerFillet_L = new System.Windows.Forms.TextBox();
            this.chType3GrvFullPentr = new System.Windows.Forms.CheckBox();
            this.chType3DrawGrooveOut = new System.Windows.Forms.CheckBox();
            this.lbType3LowerFillet_L = new System.Windows.Forms.Label();
            this.lbType3LowerGroove_L = new System.Windows.Forms.Label();
            this.lbType3InnerFillet_L = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txtType3InnerProjection_L = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.chType3ShowDimension = new System.Windows.Forms.CheckBox();
            this.pnlNozzleType2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chType2PadSplit = new System.Windows.Forms.CheckBox();
            this.txtType2JE = new System.Windows.Forms.TextBox();
            this.lblType2JE = new System.Windows.Forms.Label();
            this.chType2FullyExamined = new System.Windows.Forms.CheckBox();
            this.chType2WeldsOrientation = new System.Windows.Forms.CheckBox();
            this.button5 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.txtType2OuterFillet_L = new System.Windows.Forms.TextBox();
            this.txtType2InnerFillet_L = new System.Windows.Forms.TextBox();
            this.txtType2PadThk_L = new System.Windows.Forms.TextBox();
            this.txtType2PadWidth_L = new System.Windows.Forms.TextBox();
            this.txtType2UpperGrooveWeld_L = new System.Windows.Forms.TextBox();
            this.lbType2OuterFillet_L = new System.Windows.Forms.Label();
            this.chType2GrvFullPentr = new System.Windows.Forms.CheckBox();
            this.chType2DrawGrooveOut = new System.Windows.Forms.CheckBox();
            this.lbType2InnerFillet_L = new System.Windows.Forms.Label();
            this.lbType2ThkLimit_L = new System.Windows.Forms.Label();
            this.lbType2LowerGroove_L = new System.Windows.Forms.Label();
            this.lbType2UpperGroove_L = new System.Windows.Forms.Label();
            this.lbType2WidthLimit_L = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtType2LowerGrooveWeld_L = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.chType2ShowDimension = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.chType5ShowDimension = new System.Windows.Forms.CheckBox();
            this.lbType5InnerFillet_L = new System.Windows.Forms.Label();
            this.txtType5InnerFillet_L = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.pnlNozzleType5 = new System.Windows.Forms.Panel();
            this.pnlNozzleType6 = new System.Windows.Forms.Panel();
            this.button7 = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.txtType6InnerFillet_L = new System.Windows.Forms.TextBox();
            this.txtType6HubLargerThk_L = new System.Windows.Forms.TextBox();
            this.txtType6HubSmallThk_L = new System.Windows.Forms.TextBox();
            this.txtType6HubDiameter_L = new System.Windows.Forms.TextBox();
            this.txtType6NozzleGrooveWeld_L = new System.Windows.Forms.TextBox();
            this.label123_L = new System.Windows.Forms.Label();
            this.lbt1_min_L = new System.Windows.Forms.Label();
            this.label93_L = new System.Windows.Forms.Label();
            this.lbType6InnerFillet_L = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.lbType6Groove_L = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.chType6ShowDimension = new System.Windows.Forms.CheckBox();
            this.label60 = new System.Windows.Forms.Label();
            this.pnlNozzleType7 = new System.Windows.Forms.Panel();
            this.chType7ShowDimension = new System.Windows.Forms.CheckBox();
            this.button8 = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.txtType7InnerFillet_L = new System.Windows.Forms.TextBox();
            this.lbType7InnerFillet_L = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.pnlNozzleType8 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtType8JE = new System.Windows.Forms.TextBox();
            this.lblType8JE = new System.Windows.Forms.Label();
            this.chType8FullyExamined = new System.Windows.Forms.CheckBox();
            this.chType8WeldsOrientation = new System.Windows.Forms.CheckBox();
            this.chType8PadSplit = new System.Windows.Forms.CheckBox();
            this.button9 = new System.Windows.Forms.Button();
            this.label62 = new System.Windows.Forms.Label();
            this.txtType8InnerFillet_L = new System.Windows.Forms.TextBox();
            this.txtType8PadThk_L = new System.Windows.Forms.TextBox();
            this.txtType8PadWidth_L = new System.Windows.Forms.TextBox();
            this.txtType8OuterFillet_L = new System.Windows.Forms.TextBox();
            this.lbType8InnerFillet_L = new System.Windows.Forms.Label();
            this.lbType8ThkLimit_L = new System.Windows.Forms.Label();
            this.lbType8WidthLimit_L = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.lbType8OuterFillet_L = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.chType8ShowDimension = new System.Windows.Forms.CheckBox();
            this.label74 = new System.Windows.Forms.Label();
            this.pnlNozzleType9 = new System.Windows.Forms.Panel();
            this.button10 = new System.Windows.Forms.Button();
            this.label63 = new System.Windows.Forms.Label();
            this.txtType9LowerGrooveWeld_L = new System.Windows.Forms.TextBox();
            this.txtType9InnerFillet_L = new System.Windows.Forms.TextBox();
            this.txtType9BarrThk_L = new System.Windows.Forms.TextBox();
            this.chType9GrvFullPentr = new System.Windows.Forms.CheckBox();
            this.chType9DrawGrooveOut = new System.Windows.Forms.CheckBox();
            this.label122_L = new System.Windows.Forms.Label();
            this.label112_L = new System.Windows.Forms.Label();
            this.lbType9LowerGroove_L = new System.Windows.Forms.Label();
            this.lbType9InnerFillet_L = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.txtType9BarrLen_L = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.chType9ShowDimension = new System.Windows.Forms.CheckBox();
            this.label83 = new System.Windows.Forms.Label();
            this.pnlNozzleType10 = new System.Windows.Forms.Panel();
            this.button11 = new System.Windows.Forms.Button();
            this.label68 = new System.Windows.Forms.Label();
            this.txtType10LowerFillet_L = new System.Windows.Forms.TextBox();
            this.txtType10LowerGrooveWeld_L = new System.Windows.Forms.TextBox();
            this.txtType10InnerFillet_L = new System.Windows.Forms.TextBox();
            this.txtType10InnerProjection_L = new System.Windows.Forms.TextBox();
            this.txtType10BarrThk_L = new System.Windows.Forms.TextBox();
            this.chType10GrvFullPentr = new System.Windows.Forms.CheckBox();
            this.label124_L = new System.Windows.Forms.Label();
            this.label114_L = new System.Windows.Forms.Label();
            this.lbType10LowerGroove_L = new System.Windows.Forms.Label();
            this.lbType10LowerFillet_L = new System.Windows.Forms.Label();
            this.chType10DrawGrooveOut = new System.Windows.Forms.CheckBox();
            this.lbType10InnerFillet_L = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.txtType10BarrLen_L = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.chType10ShowDimension = new System.Windows.Forms.CheckBox();
            this.label88 = new System.Windows.Forms.Label();
            this.pnlNozzleType11 = new System.Windows.Forms.Panel();
            this.button13 = new System.Windows.Forms.Button();
            this.numType11DwnBoltNo = new System.Windows.Forms.NumericUpDown();
            this.cmbType11BoltMaterial = new System.Windows.Forms.ComboBox();
            this.button12 = new System.Windows.Forms.Button();
            this.label93 = new System.Windows.Forms.Label();
            this.txtType11PadFlgThk_L = new System.Windows.Forms.TextBox();
            this.txtType11BoltSize_L = new System.Windows.Forms.TextBox();
            this.txtType11PadFlgID_L = new System.Windows.Forms.TextBox();
            this.txtType11TapeDepth_L = new System.Windows.Forms.TextBox();
            this.txtType11PadFlgOD_L = new System.Windows.Forms.TextBox();
            this.txtType11InnerFillet_L = new System.Windows.Forms.TextBox();
            this.txtType11RfThk_L = new System.Windows.Forms.TextBox();
            this.txtType11LowerFillet_L = new System.Windows.Forms.TextBox();
            this.txtType11RfOD_L = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.txtType11BDC_L = new System.Windows.Forms.TextBox();
            this.txtType11ShellOpening_L = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.lbType11LowerFillet_L = new System.Windows.Forms.Label();
            this.label201_L = new System.Windows.Forms.Label();
            this.label181_L = new System.Windows.Forms.Label();
            this.label151_L = new System.Windows.Forms.Label();
            this.label141_L = new System.Windows.Forms.Label();
            this.label121_L = new System.Windows.Forms.Label();
            this.label111_L = new System.Windows.Forms.Label();
            this.label231_L = new System.Windows.Forms.Label();
            this.label221_L = new System.Windows.Forms.Label();
            this.label91_L = new System.Windows.Forms.Label();
            this.lbType11InnerFillet_L = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.chType11ShowDimension = new System.Windows.Forms.CheckBox();
            this.label105 = new System.Windows.Forms.Label();
            this.pnlNozzleType12 = new System.Windows.Forms.Panel();
            this.button14 = new System.Windows.Forms.Button();
            this.numType12DwnBoltNo = new System.Windows.Forms.NumericUpDown();
            this.cmbType12BoltMaterial = new System.Windows.Forms.ComboBox();
            this.button15 = new System.Windows.Forms.Button();
            this.label108 = new System.Windows.Forms.Label();
            this.txtType12PadFlgThk_L = new System.Windows.Forms.TextBox();
            this.txtType12BoltSize_L = new System.Windows.Forms.TextBox();
            this.txtType12PadFlgID_L = new System.Windows.Forms.TextBox();
            this.txtType12TapeDepth_L = new System.Windows.Forms.TextBox();
            this.txtType12PadFlgOD_L = new System.Windows.Forms.TextBox();
            this.txtType12InnerFillet_L = new System.Windows.Forms.TextBox();
            this.txtType12RfThk_L = new System.Windows.Forms.TextBox();
            this.txtType12LowerGrooveWeld_L = new System.Windows.Forms.TextBox();
            this.txtType12RfOD_L = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.txtType12BDC_L = new System.Windows.Forms.TextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.lbType12LowerGroove_L = new System.Windows.Forms.Label();
            this.label22_L = new System.Windows.Forms.Label();
            this.label20_L = new System.Windows.Forms.Label();
            this.label18_L = new System.Windows.Forms.Label();
            this.label15_L = new System.Windows.Forms.Label();
            this.label14_L = new System.Windows.Forms.Label();
            this.label12_L = new System.Windows.Forms.Label();
            this.label11_L = new System.Windows.Forms.Label();
            this.label9_L = new System.Windows.Forms.Label();
            this.lbType12InnerFillet_L = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.chType12GrvFullPentr = new System.Windows.Forms.CheckBox();
            this.chType12ShowDimension = new System.Windows.Forms.CheckBox();
            this.chType12DrawGrooveOut = new System.Windows.Forms.CheckBox();
            this.label122 = new System.Windows.Forms.Label();
            this.btnFEA = new System.Windows.Forms.Button();
            this.btnPlainView = new System.Windows.Forms.Button();
            this.btnElbowConnections = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cntxtMnuStripUserDefinedMaterial = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.simplyMaterialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fullMaterialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.userControl2D1 = new UserControl2D();
            this.pnlNozzleType1.SuspendLayout();
            this.pnlNozzleType4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlNozzleType3.SuspendLayout();
            this.pnlNozzleType2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlNozzleType5.SuspendLayout();
            this.pnlNozzleType6.SuspendLayout();
            this.pnlNozzleType7.SuspendLayout();
            this.pnlNozzleType8.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlNozzleType9.SuspendLayout();
            this.pnlNozzleType10.SuspendLayout();
            this.pnlNozzleType11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numType11DwnBoltNo)).BeginInit();
            this.pnlNozzleType12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numType12DwnBoltNo)).BeginInit();
            this.cntxtMnuStripUserDefinedMaterial.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(405, 598);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(87, 20);
            this.btnDetails.TabIndex = 41;
            this.btnDetails.Text = "结果详细&D>>";
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Location = new System.Drawing.Point(0, 596);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(492, 22);
            this.statusStrip1.TabIndex = 46;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(382, 561);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 40;
            this.btnOK.Text = "确定&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnWRC
            // 
            this.btnWRC.Location = new System.Drawing.Point(36, 561);
            this.btnWRC.Name = "btnWRC";
            this.btnWRC.Size = new System.Drawing.Size(125, 23);
            this.btnWRC.TabIndex = 42;
            this.btnWRC.Text = "WRC 局部应力&W";
            this.btnWRC.UseVisualStyleBackColor = true;
            this.btnWRC.Click += new System.EventHandler(this.btnWRC_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrevious.Location = new System.Drawing.Point(285, 561);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(75, 23);
            this.btnPrevious.TabIndex = 44;
            this.btnPrevious.Text = "<<前面&P";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnAutoShellThk
            // 
            this.btnAutoShellThk.Location = new System.Drawing.Point(194, 137);
            this.btnAutoShellThk.Name = "btnAutoShellThk";
            this.btnAutoShellThk.Size = new System.Drawing.Size(75, 23);
            this.btnAutoShellThk.TabIndex = 43;
            this.btnAutoShellThk.Text = "自动";
            this.btnAutoShellThk.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(113, 142);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 13);
            this.label17.TabIndex = 31;
            this.label17.Text = "筒体厚度";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType1InnerFillet_L
            // 
            this.txtType1InnerFillet_L.Location = new System.Drawing.Point(194, 85);
            this.txtType1InnerFillet_L.Name = "txtType1InnerFillet_L";
            this.txtType1InnerFillet_L.Size = new System.Drawing.Size(80, 20);
            this.txtType1InnerFillet_L.TabIndex = 36;
            this.txtType1InnerFillet_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtType1InnerFillet_L, "英寸");
            this.txtType1InnerFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType1InnerFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType1InnerFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType1InnerFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(113, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "内倒角焊缝";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType1LowerGrooveWeld_L
            // 
            this.txtType1LowerGrooveWeld_L.Location = new System.Drawing.Point(194, 111);
            this.txtType1LowerGrooveWeld_L.Name = "txtType1LowerGrooveWeld_L";
            this.txtType1LowerGrooveWeld_L.ReadOnly = true;
            this.txtType1LowerGrooveWeld_L.Size = new System.Drawing.Size(80, 20);
            this.txtType1LowerGrooveWeld_L.TabIndex = 39;
            this.txtType1LowerGrooveWeld_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType1LowerGrooveWeld_L, "英寸");
            this.txtType1LowerGrooveWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType1LowerGrooveWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType1LowerGrooveWeld_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType1LowerGrooveWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(113, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "下坡口焊缝";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbType1InnerFillet_L
            // 
            this.lbType1InnerFillet_L.AutoSize = true;
            this.lbType1InnerFillet_L.Location = new System.Drawing.Point(276, 89);
            this.lbType1InnerFillet_L.Name = "lbType1InnerFillet_L";
            this.lbType1InnerFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType1InnerFillet_L.TabIndex = 23;
            this.lbType1InnerFillet_L.Text = "U";
            // 
            // chType1DrawGrooveOut
            // 
            this.chType1DrawGrooveOut.AutoSize = true;
            this.chType1DrawGrooveOut.Location = new System.Drawing.Point(134, 39);
            this.chType1DrawGrooveOut.Name = "chType1DrawGrooveOut";
            this.chType1DrawGrooveOut.Size = new System.Drawing.Size(110, 17);
            this.chType1DrawGrooveOut.TabIndex = 12;
            this.chType1DrawGrooveOut.Text = "下坡口焊缝向外";
            this.chType1DrawGrooveOut.UseVisualStyleBackColor = true;
            this.chType1DrawGrooveOut.CheckedChanged += new System.EventHandler(this.chkGrvWeld_CheckedChanged);
            // 
            // chType1GrvFullPentr
            // 
            this.chType1GrvFullPentr.AutoSize = true;
            this.chType1GrvFullPentr.Checked = true;
            this.chType1GrvFullPentr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chType1GrvFullPentr.Location = new System.Drawing.Point(134, 62);
            this.chType1GrvFullPentr.Name = "chType1GrvFullPentr";
            this.chType1GrvFullPentr.Size = new System.Drawing.Size(122, 17);
            this.chType1GrvFullPentr.TabIndex = 13;
            this.chType1GrvFullPentr.Text = "坡口焊缝为全熔透";
            this.chType1GrvFullPentr.UseVisualStyleBackColor = true;
            this.chType1GrvFullPentr.CheckedChanged += new System.EventHandler(this.chkGrvWeld_CheckedChanged);
            // 
            // chType1ShowDimension
            // 
            this.chType1ShowDimension.AutoSize = true;
            this.chType1ShowDimension.Location = new System.Drawing.Point(134, 16);
            this.chType1ShowDimension.Name = "chType1ShowDimension";
            this.chType1ShowDimension.Size = new System.Drawing.Size(131, 17);
            this.chType1ShowDimension.TabIndex = 14;
            this.chType1ShowDimension.Text = "仅显示补强极限尺寸";
            this.chType1ShowDimension.UseVisualStyleBackColor = true;
            this.chType1ShowDimension.CheckedChanged += new System.EventHandler(this.chkShowDimension_CheckedChanged);
            // 
            // pnlNozzleType1
            // 
            this.pnlNozzleType1.Controls.Add(this.btnAutoShellThk);
            this.pnlNozzleType1.Controls.Add(this.label17);
            this.pnlNozzleType1.Controls.Add(this.txtType1InnerFillet_L);
            this.pnlNozzleType1.Controls.Add(this.chType1GrvFullPentr);
            this.pnlNozzleType1.Controls.Add(this.chType1DrawGrooveOut);
            this.pnlNozzleType1.Controls.Add(this.label5);
            this.pnlNozzleType1.Controls.Add(this.lbType1LowerGroove_L);
            this.pnlNozzleType1.Controls.Add(this.lbType1InnerFillet_L);
            this.pnlNozzleType1.Controls.Add(this.txtType1LowerGrooveWeld_L);
            this.pnlNozzleType1.Controls.Add(this.chType1ShowDimension);
            this.pnlNozzleType1.Controls.Add(this.label2);
            this.pnlNozzleType1.Location = new System.Drawing.Point(6, 267);
            this.pnlNozzleType1.Name = "pnlNozzleType1";
            this.pnlNozzleType1.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType1.TabIndex = 48;
            this.pnlNozzleType1.Visible = false;
            this.pnlNozzleType1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNozzleType_MouseClick);
            // 
            // lbType1LowerGroove_L
            // 
            this.lbType1LowerGroove_L.AutoSize = true;
            this.lbType1LowerGroove_L.Location = new System.Drawing.Point(275, 115);
            this.lbType1LowerGroove_L.Name = "lbType1LowerGroove_L";
            this.lbType1LowerGroove_L.Size = new System.Drawing.Size(15, 13);
            this.lbType1LowerGroove_L.TabIndex = 23;
            this.lbType1LowerGroove_L.Text = "U";
            // 
            // pnlNozzleType4
            // 
            this.pnlNozzleType4.Controls.Add(this.groupBox1);
            this.pnlNozzleType4.Controls.Add(this.button2);
            this.pnlNozzleType4.Controls.Add(this.label1);
            this.pnlNozzleType4.Controls.Add(this.lbType4LowerGroove_L);
            this.pnlNozzleType4.Controls.Add(this.lbType4UpperGroove_L);
            this.pnlNozzleType4.Controls.Add(this.lbType4LowerFillet_L);
            this.pnlNozzleType4.Controls.Add(this.txtType4OuterFillet_L);
            this.pnlNozzleType4.Controls.Add(this.txtType4InnerFillet_L);
            this.pnlNozzleType4.Controls.Add(this.txtType4PadThk_L);
            this.pnlNozzleType4.Controls.Add(this.txtType4PadWidth_L);
            this.pnlNozzleType4.Controls.Add(this.txtType4UpperGrooveWeld_L);
            this.pnlNozzleType4.Controls.Add(this.lbType4OuterFillet_L);
            this.pnlNozzleType4.Controls.Add(this.chType4GrvFullPentr);
            this.pnlNozzleType4.Controls.Add(this.chType4DrawGrooveOut);
            this.pnlNozzleType4.Controls.Add(this.lbType4InnerFillet_L);
            this.pnlNozzleType4.Controls.Add(this.lbType4ThkLimit_L);
            this.pnlNozzleType4.Controls.Add(this.lbType4WidthLimit_L);
            this.pnlNozzleType4.Controls.Add(this.label43);
            this.pnlNozzleType4.Controls.Add(this.label16);
            this.pnlNozzleType4.Controls.Add(this.label41);
            this.pnlNozzleType4.Controls.Add(this.label4);
            this.pnlNozzleType4.Controls.Add(this.label13);
            this.pnlNozzleType4.Controls.Add(this.txtType4InnerProjection_L);
            this.pnlNozzleType4.Controls.Add(this.label10);
            this.pnlNozzleType4.Controls.Add(this.txtType4LowerFillet_L);
            this.pnlNozzleType4.Controls.Add(this.txtType4LowerGrooveWeld_L);
            this.pnlNozzleType4.Controls.Add(this.label8);
            this.pnlNozzleType4.Controls.Add(this.chType4ShowDimension);
            this.pnlNozzleType4.Controls.Add(this.label7);
            this.pnlNozzleType4.Location = new System.Drawing.Point(6, 267);
            this.pnlNozzleType4.Name = "pnlNozzleType4";
            this.pnlNozzleType4.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType4.TabIndex = 49;
            this.pnlNozzleType4.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtType4JE);
            this.groupBox1.Controls.Add(this.lblJE);
            this.groupBox1.Controls.Add(this.chType4FullyExamined);
            this.groupBox1.Controls.Add(this.chType4WeldsOrientation);
            this.groupBox1.Controls.Add(this.chType4PadSplit);
            this.groupBox1.Location = new System.Drawing.Point(8, 178);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(465, 70);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            // 
            // txtType4JE
            // 
            this.txtType4JE.Location = new System.Drawing.Point(381, 19);
            this.txtType4JE.Name = "txtType4JE";
            this.txtType4JE.Size = new System.Drawing.Size(70, 20);
            this.txtType4JE.TabIndex = 16;
            this.txtType4JE.Text = "0.75";
            this.txtType4JE.Visible = false;
            this.txtType4JE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType4JE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtType4JE.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtType4JE.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lblJE
            // 
            this.lblJE.Location = new System.Drawing.Point(289, 23);
            this.lblJE.Name = "lblJE";
            this.lblJE.Size = new System.Drawing.Size(91, 13);
            this.lblJE.TabIndex = 15;
            this.lblJE.Text = "垫接头效率";
            this.lblJE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblJE.Visible = false;
            // 
            // chType4FullyExamined
            // 
            this.chType4FullyExamined.AutoSize = true;
            this.chType4FullyExamined.Location = new System.Drawing.Point(13, 22);
            this.chType4FullyExamined.Name = "chType4FullyExamined";
            this.chType4FullyExamined.Size = new System.Drawing.Size(225, 17);
            this.chType4FullyExamined.TabIndex = 14;
            this.chType4FullyExamined.Text = "UG-37(h)(1)焊盘对接焊缝经过全面检查";
            this.chType4FullyExamined.UseVisualStyleBackColor = true;
            this.chType4FullyExamined.Visible = false;
            // 
            // chType4WeldsOrientation
            // 
            this.chType4WeldsOrientation.AutoSize = true;
            this.chType4WeldsOrientation.Location = new System.Drawing.Point(13, 45);
            this.chType4WeldsOrientation.Name = "chType4WeldsOrientation";
            this.chType4WeldsOrientation.Size = new System.Drawing.Size(217, 17);
            this.chType4WeldsOrientation.TabIndex = 13;
            this.chType4WeldsOrientation.Text = "UG-37(h)(2)垫对焊定向从纵焊缝 > 45°";
            this.chType4WeldsOrientation.UseVisualStyleBackColor = true;
            this.chType4WeldsOrientation.Visible = false;
            // 
            // chType4PadSplit
            // 
            this.chType4PadSplit.AutoSize = true;
            this.chType4PadSplit.Location = new System.Drawing.Point(29, -1);
            this.chType4PadSplit.Name = "chType4PadSplit";
            this.chType4PadSplit.Size = new System.Drawing.Size(86, 17);
            this.chType4PadSplit.TabIndex = 12;
            this.chType4PadSplit.Text = "垫是分裂的";
            this.chType4PadSplit.UseVisualStyleBackColor = true;
            this.chType4PadSplit.CheckedChanged += new System.EventHandler(this.chkbPadSplit_CheckedChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(338, 150);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 43;
            this.button2.Text = "自动";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(245, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "筒体厚度";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbType4LowerGroove_L
            // 
            this.lbType4LowerGroove_L.AutoSize = true;
            this.lbType4LowerGroove_L.Location = new System.Drawing.Point(416, 82);
            this.lbType4LowerGroove_L.Name = "lbType4LowerGroove_L";
            this.lbType4LowerGroove_L.Size = new System.Drawing.Size(15, 13);
            this.lbType4LowerGroove_L.TabIndex = 30;
            this.lbType4LowerGroove_L.Text = "U";
            // 
            // lbType4UpperGroove_L
            // 
            this.lbType4UpperGroove_L.AutoSize = true;
            this.lbType4UpperGroove_L.Location = new System.Drawing.Point(416, 59);
            this.lbType4UpperGroove_L.Name = "lbType4UpperGroove_L";
            this.lbType4UpperGroove_L.Size = new System.Drawing.Size(15, 13);
            this.lbType4UpperGroove_L.TabIndex = 30;
            this.lbType4UpperGroove_L.Text = "U";
            // 
            // lbType4LowerFillet_L
            // 
            this.lbType4LowerFillet_L.AutoSize = true;
            this.lbType4LowerFillet_L.Location = new System.Drawing.Point(416, 105);
            this.lbType4LowerFillet_L.Name = "lbType4LowerFillet_L";
            this.lbType4LowerFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType4LowerFillet_L.TabIndex = 30;
            this.lbType4LowerFillet_L.Text = "U";
            // 
            // txtType4OuterFillet_L
            // 
            this.txtType4OuterFillet_L.Location = new System.Drawing.Point(91, 124);
            this.txtType4OuterFillet_L.Name = "txtType4OuterFillet_L";
            this.txtType4OuterFillet_L.Size = new System.Drawing.Size(80, 20);
            this.txtType4OuterFillet_L.TabIndex = 36;
            this.txtType4OuterFillet_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtType4OuterFillet_L, "英寸");
            this.txtType4OuterFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType4OuterFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType4OuterFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType4OuterFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType4InnerFillet_L
            // 
            this.txtType4InnerFillet_L.Location = new System.Drawing.Point(91, 101);
            this.txtType4InnerFillet_L.Name = "txtType4InnerFillet_L";
            this.txtType4InnerFillet_L.Size = new System.Drawing.Size(80, 20);
            this.txtType4InnerFillet_L.TabIndex = 36;
            this.txtType4InnerFillet_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtType4InnerFillet_L, "英寸");
            this.txtType4InnerFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType4InnerFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType4InnerFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType4InnerFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType4PadThk_L
            // 
            this.txtType4PadThk_L.Location = new System.Drawing.Point(91, 78);
            this.txtType4PadThk_L.Name = "txtType4PadThk_L";
            this.txtType4PadThk_L.Size = new System.Drawing.Size(80, 20);
            this.txtType4PadThk_L.TabIndex = 36;
            this.txtType4PadThk_L.Text = "0.1875";
            this.toolTip1.SetToolTip(this.txtType4PadThk_L, "英寸");
            this.txtType4PadThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType4PadThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType4PadThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType4PadThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType4PadWidth_L
            // 
            this.txtType4PadWidth_L.Location = new System.Drawing.Point(91, 55);
            this.txtType4PadWidth_L.Name = "txtType4PadWidth_L";
            this.txtType4PadWidth_L.Size = new System.Drawing.Size(80, 20);
            this.txtType4PadWidth_L.TabIndex = 36;
            this.txtType4PadWidth_L.Text = "2.000";
            this.toolTip1.SetToolTip(this.txtType4PadWidth_L, "英寸");
            this.txtType4PadWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType4PadWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType4PadWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType4PadWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType4UpperGrooveWeld_L
            // 
            this.txtType4UpperGrooveWeld_L.Location = new System.Drawing.Point(333, 55);
            this.txtType4UpperGrooveWeld_L.Name = "txtType4UpperGrooveWeld_L";
            this.txtType4UpperGrooveWeld_L.ReadOnly = true;
            this.txtType4UpperGrooveWeld_L.Size = new System.Drawing.Size(80, 20);
            this.txtType4UpperGrooveWeld_L.TabIndex = 36;
            this.txtType4UpperGrooveWeld_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType4UpperGrooveWeld_L, "英寸");
            this.txtType4UpperGrooveWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType4UpperGrooveWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType4UpperGrooveWeld_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType4UpperGrooveWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbType4OuterFillet_L
            // 
            this.lbType4OuterFillet_L.AutoSize = true;
            this.lbType4OuterFillet_L.Location = new System.Drawing.Point(174, 128);
            this.lbType4OuterFillet_L.Name = "lbType4OuterFillet_L";
            this.lbType4OuterFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType4OuterFillet_L.TabIndex = 23;
            this.lbType4OuterFillet_L.Text = "U";
            // 
            // chType4GrvFullPentr
            // 
            this.chType4GrvFullPentr.AutoSize = true;
            this.chType4GrvFullPentr.Checked = true;
            this.chType4GrvFullPentr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chType4GrvFullPentr.Location = new System.Drawing.Point(267, 32);
            this.chType4GrvFullPentr.Name = "chType4GrvFullPentr";
            this.chType4GrvFullPentr.Size = new System.Drawing.Size(122, 17);
            this.chType4GrvFullPentr.TabIndex = 12;
            this.chType4GrvFullPentr.Text = "坡口焊缝为全熔透";
            this.chType4GrvFullPentr.UseVisualStyleBackColor = true;
            this.chType4GrvFullPentr.CheckedChanged += new System.EventHandler(this.chkGrvWeld_CheckedChanged);
            // 
            // chType4DrawGrooveOut
            // 
            this.chType4DrawGrooveOut.AutoSize = true;
            this.chType4DrawGrooveOut.Location = new System.Drawing.Point(8, 35);
            this.chType4DrawGrooveOut.Name = "chType4DrawGrooveOut";
            this.chType4DrawGrooveOut.Size = new System.Drawing.Size(110, 17);
            this.chType4DrawGrooveOut.TabIndex = 12;
            this.chType4DrawGrooveOut.Text = "下坡口焊缝向外";
            this.chType4DrawGrooveOut.UseVisualStyleBackColor = true;
            this.chType4DrawGrooveOut.CheckedChanged += new System.EventHandler(this.chkGrvWeld_CheckedChanged);
            // 
            // lbType4InnerFillet_L
            // 
            this.lbType4InnerFillet_L.AutoSize = true;
            this.lbType4InnerFillet_L.Location = new System.Drawing.Point(174, 105);
            this.lbType4InnerFillet_L.Name = "lbType4InnerFillet_L";
            this.lbType4InnerFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType4InnerFillet_L.TabIndex = 23;
            this.lbType4InnerFillet_L.Text = "U";
            // 
            // lbType4ThkLimit_L
            // 
            this.lbType4ThkLimit_L.AutoSize = true;
            this.lbType4ThkLimit_L.Location = new System.Drawing.Point(174, 82);
            this.lbType4ThkLimit_L.Name = "lbType4ThkLimit_L";
            this.lbType4ThkLimit_L.Size = new System.Drawing.Size(15, 13);
            this.lbType4ThkLimit_L.TabIndex = 23;
            this.lbType4ThkLimit_L.Text = "U";
            // 
            // lbType4WidthLimit_L
            // 
            this.lbType4WidthLimit_L.AutoSize = true;
            this.lbType4WidthLimit_L.Location = new System.Drawing.Point(174, 59);
            this.lbType4WidthLimit_L.Name = "lbType4WidthLimit_L";
            this.lbType4WidthLimit_L.Size = new System.Drawing.Size(15, 13);
            this.lbType4WidthLimit_L.TabIndex = 23;
            this.lbType4WidthLimit_L.Text = "U";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(239, 128);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(91, 13);
            this.label43.TabIndex = 22;
            this.label43.Text = "突出部分(新)";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(13, 128);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(75, 13);
            this.label16.TabIndex = 15;
            this.label16.Text = "外角焊";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(239, 105);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(91, 13);
            this.label41.TabIndex = 22;
            this.label41.Text = "下倒角焊缝(新)";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(239, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "下坡口焊缝";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(13, 105);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 13);
            this.label13.TabIndex = 15;
            this.label13.Text = "内倒角焊缝";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType4InnerProjection_L
            // 
            this.txtType4InnerProjection_L.Location = new System.Drawing.Point(333, 124);
            this.txtType4InnerProjection_L.Name = "txtType4InnerProjection_L";
            this.txtType4InnerProjection_L.Size = new System.Drawing.Size(80, 20);
            this.txtType4InnerProjection_L.TabIndex = 39;
            this.txtType4InnerProjection_L.Text = "1.000";
            this.toolTip1.SetToolTip(this.txtType4InnerProjection_L, "英寸");
            this.txtType4InnerProjection_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType4InnerProjection_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType4InnerProjection_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType4InnerProjection_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(13, 82);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "焊盘厚度";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType4LowerFillet_L
            // 
            this.txtType4LowerFillet_L.Location = new System.Drawing.Point(333, 101);
            this.txtType4LowerFillet_L.Name = "txtType4LowerFillet_L";
            this.txtType4LowerFillet_L.Size = new System.Drawing.Size(80, 20);
            this.txtType4LowerFillet_L.TabIndex = 39;
            this.txtType4LowerFillet_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType4LowerFillet_L, "英寸");
            this.txtType4LowerFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType4LowerFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType4LowerFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType4LowerFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType4LowerGrooveWeld_L
            // 
            this.txtType4LowerGrooveWeld_L.Location = new System.Drawing.Point(333, 78);
            this.txtType4LowerGrooveWeld_L.Name = "txtType4LowerGrooveWeld_L";
            this.txtType4LowerGrooveWeld_L.ReadOnly = true;
            this.txtType4LowerGrooveWeld_L.Size = new System.Drawing.Size(80, 20);
            this.txtType4LowerGrooveWeld_L.TabIndex = 39;
            this.txtType4LowerGrooveWeld_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType4LowerGrooveWeld_L, "英寸");
            this.txtType4LowerGrooveWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType4LowerGrooveWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType4LowerGrooveWeld_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType4LowerGrooveWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(13, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "焊盘宽度";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chType4ShowDimension
            // 
            this.chType4ShowDimension.AutoSize = true;
            this.chType4ShowDimension.Location = new System.Drawing.Point(8, 12);
            this.chType4ShowDimension.Name = "chType4ShowDimension";
            this.chType4ShowDimension.Size = new System.Drawing.Size(131, 17);
            this.chType4ShowDimension.TabIndex = 14;
            this.chType4ShowDimension.Text = "仅显示补强极限尺寸";
            this.chType4ShowDimension.UseVisualStyleBackColor = true;
            this.chType4ShowDimension.CheckedChanged += new System.EventHandler(this.chkShowDimension_CheckedChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(239, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "上坡口焊缝";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlNozzleType3
            // 
            this.pnlNozzleType3.Controls.Add(this.button3);
            this.pnlNozzleType3.Controls.Add(this.label19);
            this.pnlNozzleType3.Controls.Add(this.lbType3Projection_L);
            this.pnlNozzleType3.Controls.Add(this.txtType3LowerFillet_L);
            this.pnlNozzleType3.Controls.Add(this.txtType3LowerGrooveWeld_L);
            this.pnlNozzleType3.Controls.Add(this.txtType3InnerFillet_L);
            this.pnlNozzleType3.Controls.Add(this.chType3GrvFullPentr);
            this.pnlNozzleType3.Controls.Add(this.chType3DrawGrooveOut);
            this.pnlNozzleType3.Controls.Add(this.lbType3LowerFillet_L);
            this.pnlNozzleType3.Controls.Add(this.lbType3LowerGroove_L);
            this.pnlNozzleType3.Controls.Add(this.lbType3InnerFillet_L);
            this.pnlNozzleType3.Controls.Add(this.label26);
            this.pnlNozzleType3.Controls.Add(this.label27);
            this.pnlNozzleType3.Controls.Add(this.label29);
            this.pnlNozzleType3.Controls.Add(this.txtType3InnerProjection_L);
            this.pnlNozzleType3.Controls.Add(this.label30);
            this.pnlNozzleType3.Controls.Add(this.chType3ShowDimension);
            this.pnlNozzleType3.Location = new System.Drawing.Point(6, 267);
            this.pnlNozzleType3.Name = "pnlNozzleType3";
            this.pnlNozzleType3.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType3.TabIndex = 50;
            this.pnlNozzleType3.Visible = false;
            this.pnlNozzleType3.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlNozzleType3_Paint);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(357, 107);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 43;
            this.button3.Text = "自动";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(266, 112);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 13);
            this.label19.TabIndex = 31;
            this.label19.Text = "筒体厚度";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbType3Projection_L
            // 
            this.lbType3Projection_L.AutoSize = true;
            this.lbType3Projection_L.Location = new System.Drawing.Point(433, 83);
            this.lbType3Projection_L.Name = "lbType3Projection_L";
            this.lbType3Projection_L.Size = new System.Drawing.Size(15, 13);
            this.lbType3Projection_L.TabIndex = 30;
            this.lbType3Projection_L.Text = "U";
            // 
            // txtType3LowerFillet_L
            // 
            this.txtType3LowerFillet_L.Location = new System.Drawing.Point(124, 125);
            this.txtType3LowerFillet_L.Name = "txtType3LowerFillet_L";
            this.txtType3LowerFillet_L.Size = new System.Drawing.Size(80, 20);
            this.txtType3LowerFillet_L.TabIndex = 36;
            this.txtType3LowerFillet_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType3LowerFillet_L, "英寸");
            this.txtType3LowerFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType3LowerFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType3LowerFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType3LowerFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType3LowerGrooveWeld_L
            // 
            this.txtType3LowerGrooveWeld_L.Location = new System.Drawing.Point(124, 102);
            this.txtType3LowerGrooveWeld_L.Name = "txtType3LowerGrooveWeld_L";
            this.txtType3LowerGrooveWeld_L.ReadOnly = true;
            this.txtType3LowerGrooveWeld_L.Size = new System.Drawing.Size(80, 20);
            this.txtType3LowerGrooveWeld_L.TabIndex = 36;
            this.txtType3LowerGrooveWeld_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType3LowerGrooveWeld_L, "英寸");
            this.txtType3LowerGrooveWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType3LowerGrooveWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType3LowerGrooveWeld_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType3LowerGrooveWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType3InnerFillet_L
            // 
            this.txtType3InnerFillet_L.Location = new System.Drawing.Point(124, 79);
            this.txtType3InnerFillet_L.Name = "txtType3InnerFillet_L";
            this.txtType3InnerFillet_L.Size = new System.Drawing.Size(80, 20);
            this.txtType3InnerFillet_L.TabIndex = 36;
            this.txtType3InnerFillet_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtType3InnerFillet_L, "英寸");
            this.txtType3InnerFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType3InnerFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType3InnerFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType3InnerFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // chType3GrvFullPentr
            // 
            this.chType3GrvFullPentr.AutoSize = true;
            this.chType3GrvFullPentr.Checked = true;
            this.chType3GrvFullPentr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chType3GrvFullPentr.Location = new System.Drawing.Point(286, 44);
            this.chType3GrvFullPentr.Name = "chType3GrvFullPentr";
            this.chType3GrvFullPentr.Size = new System.Drawing.Size(122, 17);
            this.chType3GrvFullPentr.TabIndex = 12;
            this.chType3GrvFullPentr.Text = "坡口焊缝为全熔透";
            this.chType3GrvFullPentr.UseVisualStyleBackColor = true;
            this.chType3GrvFullPentr.CheckedChanged += new System.EventHandler(this.chkGrvWeld_CheckedChanged);
            // 
            // chType3DrawGrooveOut
            // 
            this.chType3DrawGrooveOut.AutoSize = true;
            this.chType3DrawGrooveOut.Location = new System.Drawing.Point(8, 44);
            this.chType3DrawGrooveOut.Name = "chType3DrawGrooveOut";
            this.chType3DrawGrooveOut.Size = new System.Drawing.Size(110, 17);
            this.chType3DrawGrooveOut.TabIndex = 12;
            this.chType3DrawGrooveOut.Text = "下坡口焊缝向外";
            this.chType3DrawGrooveOut.UseVisualStyleBackColor = true;
            this.chType3DrawGrooveOut.CheckedChanged += new System.EventHandler(this.chkGrvWeld_CheckedChanged);
            // 
            // lbType3LowerFillet_L
            // 
            this.lbType3LowerFillet_L.AutoSize = true;
            this.lbType3LowerFillet_L.Location = new System.Drawing.Point(206, 129);
            this.lbType3LowerFillet_L.Name = "lbType3LowerFillet_L";
            this.lbType3LowerFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType3LowerFillet_L.TabIndex = 23;
            this.lbType3LowerFillet_L.Text = "U";
            // 
            // lbType3LowerGroove_L
            // 
            this.lbType3LowerGroove_L.AutoSize = true;
            this.lbType3LowerGroove_L.Location = new System.Drawing.Point(206, 106);
            this.lbType3LowerGroove_L.Name = "lbType3LowerGroove_L";
            this.lbType3LowerGroove_L.Size = new System.Drawing.Size(15, 13);
            this.lbType3LowerGroove_L.TabIndex = 23;
            this.lbType3LowerGroove_L.Text = "U";
            // 
            // lbType3InnerFillet_L
            // 
            this.lbType3InnerFillet_L.AutoSize = true;
            this.lbType3InnerFillet_L.Location = new System.Drawing.Point(206, 83);
            this.lbType3InnerFillet_L.Name = "lbType3InnerFillet_L";
            this.lbType3InnerFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType3InnerFillet_L.TabIndex = 23;
            this.lbType3InnerFillet_L.Text = "U";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(259, 83);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(90, 13);
            this.label26.TabIndex = 22;
            this.label26.Text = "突出部分(新)";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(31, 129);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(91, 13);
            this.label27.TabIndex = 15;
            this.label27.Text = "下倒角焊缝(新)";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(31, 106);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(91, 13);
            this.label29.TabIndex = 15;
            this.label29.Text = "下坡口焊缝";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType3InnerProjection_L
            // 
            this.txtType3InnerProjection_L.Location = new System.Drawing.Point(352, 79);
            this.txtType3InnerProjection_L.Name = "txtType3InnerProjection_L";
            this.txtType3InnerProjection_L.Size = new System.Drawing.Size(80, 20);
            this.txtType3InnerProjection_L.TabIndex = 39;
            this.txtType3InnerProjection_L.Text = "1.00";
            this.toolTip1.SetToolTip(this.txtType3InnerProjection_L, "英寸");
            this.txtType3InnerProjection_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType3InnerProjection_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType3InnerProjection_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType3InnerProjection_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(31, 83);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(91, 13);
            this.label30.TabIndex = 15;
            this.label30.Text = "内倒角焊缝";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chType3ShowDimension
            // 
            this.chType3ShowDimension.AutoSize = true;
            this.chType3ShowDimension.Location = new System.Drawing.Point(8, 21);
            this.chType3ShowDimension.Name = "chType3ShowDimension";
            this.chType3ShowDimension.Size = new System.Drawing.Size(131, 17);
            this.chType3ShowDimension.TabIndex = 14;
            this.chType3ShowDimension.Text = "仅显示补强极限尺寸";
            this.chType3ShowDimension.UseVisualStyleBackColor = true;
            this.chType3ShowDimension.CheckedChanged += new System.EventHandler(this.chkShowDimension_CheckedChanged);
            // 
            // pnlNozzleType2
            // 
            this.pnlNozzleType2.Controls.Add(this.groupBox2);
            this.pnlNozzleType2.Controls.Add(this.button5);
            this.pnlNozzleType2.Controls.Add(this.label21);
            this.pnlNozzleType2.Controls.Add(this.txtType2OuterFillet_L);
            this.pnlNozzleType2.Controls.Add(this.txtType2InnerFillet_L);
            this.pnlNozzleType2.Controls.Add(this.txtType2PadThk_L);
            this.pnlNozzleType2.Controls.Add(this.txtType2PadWidth_L);
            this.pnlNozzleType2.Controls.Add(this.txtType2UpperGrooveWeld_L);
            this.pnlNozzleType2.Controls.Add(this.lbType2OuterFillet_L);
            this.pnlNozzleType2.Controls.Add(this.chType2GrvFullPentr);
            this.pnlNozzleType2.Controls.Add(this.chType2DrawGrooveOut);
            this.pnlNozzleType2.Controls.Add(this.lbType2InnerFillet_L);
            this.pnlNozzleType2.Controls.Add(this.lbType2ThkLimit_L);
            this.pnlNozzleType2.Controls.Add(this.lbType2LowerGroove_L);
            this.pnlNozzleType2.Controls.Add(this.lbType2UpperGroove_L);
            this.pnlNozzleType2.Controls.Add(this.lbType2WidthLimit_L);
            this.pnlNozzleType2.Controls.Add(this.label34);
            this.pnlNozzleType2.Controls.Add(this.label35);
            this.pnlNozzleType2.Controls.Add(this.label36);
            this.pnlNozzleType2.Controls.Add(this.label38);
            this.pnlNozzleType2.Controls.Add(this.txtType2LowerGrooveWeld_L);
            this.pnlNozzleType2.Controls.Add(this.label39);
            this.pnlNozzleType2.Controls.Add(this.chType2ShowDimension);
            this.pnlNozzleType2.Controls.Add(this.label40);
            this.pnlNozzleType2.Location = new System.Drawing.Point(6, 267);
            this.pnlNozzleType2.Name = "pnlNozzleType2";
            this.pnlNozzleType2.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType2.TabIndex = 51;
            this.pnlNozzleType2.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chType2PadSplit);
            this.groupBox2.Controls.Add(this.txtType2JE);
            this.groupBox2.Controls.Add(this.lblType2JE);
            this.groupBox2.Controls.Add(this.chType2FullyExamined);
            this.groupBox2.Controls.Add(this.chType2WeldsOrientation);
            this.groupBox2.Location = new System.Drawing.Point(8, 168);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(465, 70);
            this.groupBox2.TabIndex = 44;
            this.groupBox2.TabStop = false;
            // 
            // chType2PadSplit
            // 
            this.chType2PadSplit.AutoSize = true;
            this.chType2PadSplit.Location = new System.Drawing.Point(26, -1);
            this.chType2PadSplit.Name = "chType2PadSplit";
            this.chType2PadSplit.Size = new System.Drawing.Size(86, 17);
            this.chType2PadSplit.TabIndex = 12;
            this.chType2PadSplit.Text = "垫是分裂的";
            this.chType2PadSplit.UseVisualStyleBackColor = true;
            this.chType2PadSplit.CheckedChanged += new System.EventHandler(this.chkbType2PadSplit_CheckedChanged);
            // 
            // txtType2JE
            // 
            this.txtType2JE.Location = new System.Drawing.Point(385, 17);
            this.txtType2JE.Name = "txtType2JE";
            this.txtType2JE.Size = new System.Drawing.Size(70, 20);
            this.txtType2JE.TabIndex = 24;
            this.txtType2JE.Text = "0.75";
            this.txtType2JE.Visible = false;
            this.txtType2JE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType2JE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtType2JE.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtType2JE.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lblType2JE
            // 
            this.lblType2JE.Location = new System.Drawing.Point(304, 21);
            this.lblType2JE.Name = "lblType2JE";
            this.lblType2JE.Size = new System.Drawing.Size(80, 13);
            this.lblType2JE.TabIndex = 23;
            this.lblType2JE.Text = "垫接头效率";
            this.lblType2JE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblType2JE.Visible = false;
            // 
            // chType2FullyExamined
            // 
            this.chType2FullyExamined.AutoSize = true;
            this.chType2FullyExamined.Location = new System.Drawing.Point(10, 20);
            this.chType2FullyExamined.Name = "chType2FullyExamined";
            this.chType2FullyExamined.Size = new System.Drawing.Size(225, 17);
            this.chType2FullyExamined.TabIndex = 22;
            this.chType2FullyExamined.Text = "UG-37(h)(1)焊盘对接焊缝经过全面检查";
            this.chType2FullyExamined.UseVisualStyleBackColor = true;
            this.chType2FullyExamined.Visible = false;
            // 
            // chType2WeldsOrientation
            // 
            this.chType2WeldsOrientation.AutoSize = true;
            this.chType2WeldsOrientation.Location = new System.Drawing.Point(10, 43);
            this.chType2WeldsOrientation.Name = "chType2WeldsOrientation";
            this.chType2WeldsOrientation.Size = new System.Drawing.Size(217, 17);
            this.chType2WeldsOrientation.TabIndex = 21;
            this.chType2WeldsOrientation.Text = "UG-37(h)(2)垫对焊定向从纵焊缝 > 45°";
            this.chType2WeldsOrientation.UseVisualStyleBackColor = true;
            this.chType2WeldsOrientation.Visible = false;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(338, 117);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 43;
            this.button5.Text = "自动";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(251, 122);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 13);
            this.label21.TabIndex = 31;
            this.label21.Text = "筒体厚度";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType2OuterFillet_L
            // 
            this.txtType2OuterFillet_L.Location = new System.Drawing.Point(91, 133);
            this.txtType2OuterFillet_L.Name = "txtType2OuterFillet_L";
            this.txtType2OuterFillet_L.Size = new System.Drawing.Size(80, 20);
            this.txtType2OuterFillet_L.TabIndex = 36;
            this.txtType2OuterFillet_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtType2OuterFillet_L, "英寸");
            this.txtType2OuterFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType2OuterFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType2OuterFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType2OuterFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType2InnerFillet_L
            // 
            this.txtType2InnerFillet_L.Location = new System.Drawing.Point(91, 110);
            this.txtType2InnerFillet_L.Name = "txtType2InnerFillet_L";
            this.txtType2InnerFillet_L.Size = new System.Drawing.Size(80, 20);
            this.txtType2InnerFillet_L.TabIndex = 36;
            this.txtType2InnerFillet_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtType2InnerFillet_L, "英寸");
            this.txtType2InnerFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType2InnerFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType2InnerFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType2InnerFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType2PadThk_L
            // 
            this.txtType2PadThk_L.Location = new System.Drawing.Point(91, 87);
            this.txtType2PadThk_L.Name = "txtType2PadThk_L";
            this.txtType2PadThk_L.Size = new System.Drawing.Size(80, 20);
            this.txtType2PadThk_L.TabIndex = 36;
            this.txtType2PadThk_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtType2PadThk_L, "英寸");
            this.txtType2PadThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType2PadThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtType2PadThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType2PadThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType2PadWidth_L
            // 
            this.txtType2PadWidth_L.Location = new System.Drawing.Point(91, 64);
            this.txtType2PadWidth_L.Name = "txtType2PadWidth_L";
            this.txtType2PadWidth_L.Size = new System.Drawing.Size(80, 20);
            this.txtType2PadWidth_L.TabIndex = 36;
            this.txtType2PadWidth_L.Text = "2.0";
            this.toolTip1.SetToolTip(this.txtType2PadWidth_L, "英寸");
            this.txtType2PadWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType2PadWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtType2PadWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType2PadWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType2UpperGrooveWeld_L
            // 
            this.txtType2UpperGrooveWeld_L.Location = new System.Drawing.Point(333, 64);
            this.txtType2UpperGrooveWeld_L.Name = "txtType2UpperGrooveWeld_L";
            this.txtType2UpperGrooveWeld_L.ReadOnly = true;
            this.txtType2UpperGrooveWeld_L.Size = new System.Drawing.Size(80, 20);
            this.txtType2UpperGrooveWeld_L.TabIndex = 36;
            this.txtType2UpperGrooveWeld_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtType2UpperGrooveWeld_L, "英寸");
            this.txtType2UpperGrooveWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType2UpperGrooveWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType2UpperGrooveWeld_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType2UpperGrooveWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbType2OuterFillet_L
            // 
            this.lbType2OuterFillet_L.AutoSize = true;
            this.lbType2OuterFillet_L.Location = new System.Drawing.Point(174, 137);
            this.lbType2OuterFillet_L.Name = "lbType2OuterFillet_L";
            this.lbType2OuterFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType2OuterFillet_L.TabIndex = 23;
            this.lbType2OuterFillet_L.Text = "U";
            // 
            // chType2GrvFullPentr
            // 
            this.chType2GrvFullPentr.AutoSize = true;
            this.chType2GrvFullPentr.Checked = true;
            this.chType2GrvFullPentr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chType2GrvFullPentr.Location = new System.Drawing.Point(267, 41);
            this.chType2GrvFullPentr.Name = "chType2GrvFullPentr";
            this.chType2GrvFullPentr.Size = new System.Drawing.Size(122, 17);
            this.chType2GrvFullPentr.TabIndex = 12;
            this.chType2GrvFullPentr.Text = "坡口焊缝为全熔透";
            this.chType2GrvFullPentr.UseVisualStyleBackColor = true;
            this.chType2GrvFullPentr.CheckedChanged += new System.EventHandler(this.chkGrvWeld_CheckedChanged);
            // 
            // chType2DrawGrooveOut
            // 
            this.chType2DrawGrooveOut.AutoSize = true;
            this.chType2DrawGrooveOut.Location = new System.Drawing.Point(8, 44);
            this.chType2DrawGrooveOut.Name = "chType2DrawGrooveOut";
            this.chType2DrawGrooveOut.Size = new System.Drawing.Size(110, 17);
            this.chType2DrawGrooveOut.TabIndex = 12;
            this.chType2DrawGrooveOut.Text = "下坡口焊缝向外";
            this.chType2DrawGrooveOut.UseVisualStyleBackColor = true;
            this.chType2DrawGrooveOut.CheckedChanged += new System.EventHandler(this.chkType2DrawGrooveOut_CheckedChanged);
            // 
            // lbType2InnerFillet_L
            // 
            this.lbType2InnerFillet_L.AutoSize = true;
            this.lbType2InnerFillet_L.Location = new System.Drawing.Point(174, 114);
            this.lbType2InnerFillet_L.Name = "lbType2InnerFillet_L";
            this.lbType2InnerFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType2InnerFillet_L.TabIndex = 23;
            this.lbType2InnerFillet_L.Text = "U";
            // 
            // lbType2ThkLimit_L
            // 
            this.lbType2ThkLimit_L.AutoSize = true;
            this.lbType2ThkLimit_L.Location = new System.Drawing.Point(174, 91);
            this.lbType2ThkLimit_L.Name = "lbType2ThkLimit_L";
            this.lbType2ThkLimit_L.Size = new System.Drawing.Size(15, 13);
            this.lbType2ThkLimit_L.TabIndex = 23;
            this.lbType2ThkLimit_L.Text = "U";
            // 
            // lbType2LowerGroove_L
            // 
            this.lbType2LowerGroove_L.AutoSize = true;
            this.lbType2LowerGroove_L.Location = new System.Drawing.Point(416, 91);
            this.lbType2LowerGroove_L.Name = "lbType2LowerGroove_L";
            this.lbType2LowerGroove_L.Size = new System.Drawing.Size(15, 13);
            this.lbType2LowerGroove_L.TabIndex = 23;
            this.lbType2LowerGroove_L.Text = "U";
            // 
            // lbType2UpperGroove_L
            // 
            this.lbType2UpperGroove_L.AutoSize = true;
            this.lbType2UpperGroove_L.Location = new System.Drawing.Point(416, 68);
            this.lbType2UpperGroove_L.Name = "lbType2UpperGroove_L";
            this.lbType2UpperGroove_L.Size = new System.Drawing.Size(15, 13);
            this.lbType2UpperGroove_L.TabIndex = 23;
            this.lbType2UpperGroove_L.Text = "U";
            // 
            // lbType2WidthLimit_L
            // 
            this.lbType2WidthLimit_L.AutoSize = true;
            this.lbType2WidthLimit_L.Location = new System.Drawing.Point(174, 68);
            this.lbType2WidthLimit_L.Name = "lbType2WidthLimit_L";
            this.lbType2WidthLimit_L.Size = new System.Drawing.Size(15, 13);
            this.lbType2WidthLimit_L.TabIndex = 23;
            this.lbType2WidthLimit_L.Text = "U";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(9, 137);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(80, 13);
            this.label34.TabIndex = 15;
            this.label34.Text = "外角焊";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(251, 91);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(80, 13);
            this.label35.TabIndex = 22;
            this.label35.Text = "下坡口焊缝";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(9, 114);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(80, 13);
            this.label36.TabIndex = 15;
            this.label36.Text = "内倒角焊缝";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(9, 91);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(80, 13);
            this.label38.TabIndex = 15;
            this.label38.Text = "焊盘厚度";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType2LowerGrooveWeld_L
            // 
            this.txtType2LowerGrooveWeld_L.Location = new System.Drawing.Point(333, 87);
            this.txtType2LowerGrooveWeld_L.Name = "txtType2LowerGrooveWeld_L";
            this.txtType2LowerGrooveWeld_L.ReadOnly = true;
            this.txtType2LowerGrooveWeld_L.Size = new System.Drawing.Size(80, 20);
            this.txtType2LowerGrooveWeld_L.TabIndex = 39;
            this.txtType2LowerGrooveWeld_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtType2LowerGrooveWeld_L, "英寸");
            this.txtType2LowerGrooveWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType2LowerGrooveWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType2LowerGrooveWeld_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType2LowerGrooveWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(9, 68);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(80, 13);
            this.label39.TabIndex = 15;
            this.label39.Text = "焊盘宽度";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chType2ShowDimension
            // 
            this.chType2ShowDimension.AutoSize = true;
            this.chType2ShowDimension.Location = new System.Drawing.Point(8, 21);
            this.chType2ShowDimension.Name = "chType2ShowDimension";
            this.chType2ShowDimension.Size = new System.Drawing.Size(131, 17);
            this.chType2ShowDimension.TabIndex = 14;
            this.chType2ShowDimension.Text = "仅显示补强极限尺寸";
            this.chType2ShowDimension.UseVisualStyleBackColor = true;
            this.chType2ShowDimension.CheckedChanged += new System.EventHandler(this.chkShowDimension_CheckedChanged);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(251, 68);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(80, 13);
            this.label40.TabIndex = 15;
            this.label40.Text = "上坡口焊缝";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(102, 89);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(90, 13);
            this.label49.TabIndex = 15;
            this.label49.Text = "内倒角焊缝";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chType5ShowDimension
            // 
            this.chType5ShowDimension.AutoSize = true;
            this.chType5ShowDimension.Location = new System.Drawing.Point(134, 58);
            this.chType5ShowDimension.Name = "chType5ShowDimension";
            this.chType5ShowDimension.Size = new System.Drawing.Size(131, 17);
            this.chType5ShowDimension.TabIndex = 14;
            this.chType5ShowDimension.Text = "仅显示补强极限尺寸";
            this.chType5ShowDimension.UseVisualStyleBackColor = true;
            this.chType5ShowDimension.CheckedChanged += new System.EventHandler(this.chkShowDimension_CheckedChanged);
            // 
            // lbType5InnerFillet_L
            // 
            this.lbType5InnerFillet_L.AutoSize = true;
            this.lbType5InnerFillet_L.Location = new System.Drawing.Point(276, 89);
            this.lbType5InnerFillet_L.Name = "lbType5InnerFillet_L";
            this.lbType5InnerFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType5InnerFillet_L.TabIndex = 23;
            this.lbType5InnerFillet_L.Text = "U";
            // 
            // txtType5InnerFillet_L
            // 
            this.txtType5InnerFillet_L.Location = new System.Drawing.Point(194, 85);
            this.txtType5InnerFillet_L.Name = "txtType5InnerFillet_L";
            this.txtType5InnerFillet_L.Size = new System.Drawing.Size(80, 20);
            this.txtType5InnerFillet_L.TabIndex = 36;
            this.txtType5InnerFillet_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtType5InnerFillet_L, "英寸");
            this.txtType5InnerFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType5InnerFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtType5InnerFillet_L.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtType5InnerFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(102, 122);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(90, 13);
            this.label45.TabIndex = 31;
            this.label45.Text = "筒体厚度";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(194, 117);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 43;
            this.button6.Text = "自动";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // pnlNozzleType5
            // 
            this.pnlNozzleType5.Controls.Add(this.button6);
            this.pnlNozzleType5.Controls.Add(this.label45);
            this.pnlNozzleType5.Controls.Add(this.txtType5InnerFillet_L);
            this.pnlNozzleType5.Controls.Add(this.lbType5InnerFillet_L);
            this.pnlNozzleType5.Controls.Add(this.chType5ShowDimension);
            this.pnlNozzleType5.Controls.Add(this.label49);
            this.pnlNozzleType5.Location = new System.Drawing.Point(6, 267);
            this.pnlNozzleType5.Name = "pnlNozzleType5";
            this.pnlNozzleType5.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType5.TabIndex = 49;
            this.pnlNozzleType5.Visible = false;
            this.pnlNozzleType5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNozzleType_MouseClick);
            // 
            // pnlNozzleType6
            // 
            this.pnlNozzleType6.Controls.Add(this.button7);
            this.pnlNozzleType6.Controls.Add(this.label46);
            this.pnlNozzleType6.Controls.Add(this.txtType6InnerFillet_L);
            this.pnlNozzleType6.Controls.Add(this.txtType6HubLargerThk_L);
            this.pnlNozzleType6.Controls.Add(this.txtType6HubSmallThk_L);
            this.pnlNozzleType6.Controls.Add(this.txtType6HubDiameter_L);
            this.pnlNozzleType6.Controls.Add(this.txtType6NozzleGrooveWeld_L);
            this.pnlNozzleType6.Controls.Add(this.label123_L);
            this.pnlNozzleType6.Controls.Add(this.lbt1_min_L);
            this.pnlNozzleType6.Controls.Add(this.label93_L);
            this.pnlNozzleType6.Controls.Add(this.lbType6InnerFillet_L);
            this.pnlNozzleType6.Controls.Add(this.label54);
            this.pnlNozzleType6.Controls.Add(this.label56);
            this.pnlNozzleType6.Controls.Add(this.lbType6Groove_L);
            this.pnlNozzleType6.Controls.Add(this.label58);
            this.pnlNozzleType6.Controls.Add(this.label59);
            this.pnlNozzleType6.Controls.Add(this.chType6ShowDimension);
            this.pnlNozzleType6.Controls.Add(this.label60);
            this.pnlNozzleType6.Location = new System.Drawing.Point(6, 267);
            this.pnlNozzleType6.Name = "pnlNozzleType6";
            this.pnlNozzleType6.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType6.TabIndex = 52;
            this.pnlNozzleType6.Visible = false;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(362, 117);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 43;
            this.button7.Text = "自动";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(272, 122);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(90, 13);
            this.label46.TabIndex = 31;
            this.label46.Text = "筒体厚度";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType6InnerFillet_L
            // 
            this.txtType6InnerFillet_L.Location = new System.Drawing.Point(128, 131);
            this.txtType6InnerFillet_L.Name = "txtType6InnerFillet_L";
            this.txtType6InnerFillet_L.Size = new System.Drawing.Size(80, 20);
            this.txtType6InnerFillet_L.TabIndex = 36;
            this.txtType6InnerFillet_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType6InnerFillet_L, "英寸");
            this.txtType6InnerFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType6InnerFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType6InnerFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType6InnerFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType6HubLargerThk_L
            // 
            this.txtType6HubLargerThk_L.Location = new System.Drawing.Point(128, 86);
            this.txtType6HubLargerThk_L.Name = "txtType6HubLargerThk_L";
            this.txtType6HubLargerThk_L.Size = new System.Drawing.Size(80, 20);
            this.txtType6HubLargerThk_L.TabIndex = 36;
            this.txtType6HubLargerThk_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType6HubLargerThk_L, "英寸");
            this.txtType6HubLargerThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType6HubLargerThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType6HubLargerThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType6HubLargerThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType6HubSmallThk_L
            // 
            this.txtType6HubSmallThk_L.Location = new System.Drawing.Point(128, 108);
            this.txtType6HubSmallThk_L.Name = "txtType6HubSmallThk_L";
            this.txtType6HubSmallThk_L.Size = new System.Drawing.Size(80, 20);
            this.txtType6HubSmallThk_L.TabIndex = 36;
            this.txtType6HubSmallThk_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType6HubSmallThk_L, "英寸");
            this.txtType6HubSmallThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType6HubSmallThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType6HubSmallThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType6HubSmallThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType6HubDiameter_L
            // 
            this.txtType6HubDiameter_L.Location = new System.Drawing.Point(128, 64);
            this.txtType6HubDiameter_L.Name = "txtType6HubDiameter_L";
            this.txtType6HubDiameter_L.Size = new System.Drawing.Size(80, 20);
            this.txtType6HubDiameter_L.TabIndex = 36;
            this.txtType6HubDiameter_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType6HubDiameter_L, "英寸");
            this.txtType6HubDiameter_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType6HubDiameter_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType6HubDiameter_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType6HubDiameter_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType6NozzleGrooveWeld_L
            // 
            this.txtType6NozzleGrooveWeld_L.Location = new System.Drawing.Point(357, 64);
            this.txtType6NozzleGrooveWeld_L.Name = "txtType6NozzleGrooveWeld_L";
            this.txtType6NozzleGrooveWeld_L.Size = new System.Drawing.Size(80, 20);
            this.txtType6NozzleGrooveWeld_L.TabIndex = 36;
            this.txtType6NozzleGrooveWeld_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType6NozzleGrooveWeld_L, "英寸");
            this.txtType6NozzleGrooveWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType6NozzleGrooveWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType6NozzleGrooveWeld_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType6NozzleGrooveWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label123_L
            // 
            this.label123_L.AutoSize = true;
            this.label123_L.Location = new System.Drawing.Point(211, 112);
            this.label123_L.Name = "label123_L";
            this.label123_L.Size = new System.Drawing.Size(15, 13);
            this.label123_L.TabIndex = 23;
            this.label123_L.Text = "U";
            // 
            // lbt1_min_L
            // 
            this.lbt1_min_L.AutoSize = true;
            this.lbt1_min_L.Location = new System.Drawing.Point(211, 90);
            this.lbt1_min_L.Name = "lbt1_min_L";
            this.lbt1_min_L.Size = new System.Drawing.Size(15, 13);
            this.lbt1_min_L.TabIndex = 23;
            this.lbt1_min_L.Text = "U";
            // 
            // label93_L
            // 
            this.label93_L.AutoSize = true;
            this.label93_L.Location = new System.Drawing.Point(211, 68);
            this.label93_L.Name = "label93_L";
            this.label93_L.Size = new System.Drawing.Size(15, 13);
            this.label93_L.TabIndex = 23;
            this.label93_L.Text = "U";
            // 
            // lbType6InnerFillet_L
            // 
            this.lbType6InnerFillet_L.AutoSize = true;
            this.lbType6InnerFillet_L.Location = new System.Drawing.Point(210, 135);
            this.lbType6InnerFillet_L.Name = "lbType6InnerFillet_L";
            this.lbType6InnerFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType6InnerFillet_L.TabIndex = 23;
            this.lbType6InnerFillet_L.Text = "U";
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(26, 135);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(100, 13);
            this.label54.TabIndex = 15;
            this.label54.Text = "内倒角焊缝";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(26, 90);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(100, 13);
            this.label56.TabIndex = 15;
            this.label56.Text = "毂厚度, t1";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbType6Groove_L
            // 
            this.lbType6Groove_L.AutoSize = true;
            this.lbType6Groove_L.Location = new System.Drawing.Point(440, 68);
            this.lbType6Groove_L.Name = "lbType6Groove_L";
            this.lbType6Groove_L.Size = new System.Drawing.Size(15, 13);
            this.lbType6Groove_L.TabIndex = 23;
            this.lbType6Groove_L.Text = "U";
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(26, 112);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(100, 13);
            this.label58.TabIndex = 15;
            this.label58.Text = "毂厚度, t2";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(26, 68);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(100, 13);
            this.label59.TabIndex = 15;
            this.label59.Text = "毂直径";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chType6ShowDimension
            // 
            this.chType6ShowDimension.AutoSize = true;
            this.chType6ShowDimension.Location = new System.Drawing.Point(8, 21);
            this.chType6ShowDimension.Name = "chType6ShowDimension";
            this.chType6ShowDimension.Size = new System.Drawing.Size(131, 17);
            this.chType6ShowDimension.TabIndex = 14;
            this.chType6ShowDimension.Text = "仅显示补强极限尺寸";
            this.chType6ShowDimension.UseVisualStyleBackColor = true;
            this.chType6ShowDimension.CheckedChanged += new System.EventHandler(this.chkShowDimension_CheckedChanged);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(265, 68);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(90, 13);
            this.label60.TabIndex = 15;
            this.label60.Text = "坡口焊缝";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlNozzleType7
            // 
            this.pnlNozzleType7.Controls.Add(this.chType7ShowDimension);
            this.pnlNozzleType7.Controls.Add(this.button8);
            this.pnlNozzleType7.Controls.Add(this.label47);
            this.pnlNozzleType7.Controls.Add(this.txtType7InnerFillet_L);
            this.pnlNozzleType7.Controls.Add(this.lbType7InnerFillet_L);
            this.pnlNozzleType7.Controls.Add(this.label61);
            this.pnlNozzleType7.Location = new System.Drawing.Point(6, 267);
            this.pnlNozzleType7.Name = "pnlNozzleType7";
            this.pnlNozzleType7.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType7.TabIndex = 53;
            this.pnlNozzleType7.Visible = false;
            this.pnlNozzleType7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNozzleType_MouseClick);
            // 
            // chType7ShowDimension
            // 
            this.chType7ShowDimension.AutoSize = true;
            this.chType7ShowDimension.Location = new System.Drawing.Point(134, 58);
            this.chType7ShowDimension.Name = "chType7ShowDimension";
            this.chType7ShowDimension.Size = new System.Drawing.Size(131, 17);
            this.chType7ShowDimension.TabIndex = 14;
            this.chType7ShowDimension.Text = "仅显示补强极限尺寸";
            this.chType7ShowDimension.UseVisualStyleBackColor = true;
            this.chType7ShowDimension.CheckedChanged += new System.EventHandler(this.chkShowDimension_CheckedChanged);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(194, 117);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.TabIndex = 43;
            this.button8.Text = "自动";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(102, 122);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(90, 13);
            this.label47.TabIndex = 31;
            this.label47.Text = "筒体厚度";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType7InnerFillet_L
            // 
            this.txtType7InnerFillet_L.Location = new System.Drawing.Point(194, 85);
            this.txtType7InnerFillet_L.Name = "txtType7InnerFillet_L";
            this.txtType7InnerFillet_L.Size = new System.Drawing.Size(80, 20);
            this.txtType7InnerFillet_L.TabIndex = 36;
            this.txtType7InnerFillet_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtType7InnerFillet_L, "英寸");
            this.txtType7InnerFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType7InnerFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType7InnerFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType7InnerFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbType7InnerFillet_L
            // 
            this.lbType7InnerFillet_L.AutoSize = true;
            this.lbType7InnerFillet_L.Location = new System.Drawing.Point(277, 89);
            this.lbType7InnerFillet_L.Name = "lbType7InnerFillet_L";
            this.lbType7InnerFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType7InnerFillet_L.TabIndex = 23;
            this.lbType7InnerFillet_L.Text = "U";
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(102, 89);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(90, 13);
            this.label61.TabIndex = 15;
            this.label61.Text = "内倒角焊缝";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlNozzleType8
            // 
            this.pnlNozzleType8.Controls.Add(this.groupBox3);
            this.pnlNozzleType8.Controls.Add(this.button9);
            this.pnlNozzleType8.Controls.Add(this.label62);
            this.pnlNozzleType8.Controls.Add(this.txtType8InnerFillet_L);
            this.pnlNozzleType8.Controls.Add(this.txtType8PadThk_L);
            this.pnlNozzleType8.Controls.Add(this.txtType8PadWidth_L);
            this.pnlNozzleType8.Controls.Add(this.txtType8OuterFillet_L);
            this.pnlNozzleType8.Controls.Add(this.lbType8InnerFillet_L);
            this.pnlNozzleType8.Controls.Add(this.lbType8ThkLimit_L);
            this.pnlNozzleType8.Controls.Add(this.lbType8WidthLimit_L);
            this.pnlNozzleType8.Controls.Add(this.label70);
            this.pnlNozzleType8.Controls.Add(this.lbType8OuterFillet_L);
            this.pnlNozzleType8.Controls.Add(this.label72);
            this.pnlNozzleType8.Controls.Add(this.label73);
            this.pnlNozzleType8.Controls.Add(this.chType8ShowDimension);
            this.pnlNozzleType8.Controls.Add(this.label74);
            this.pnlNozzleType8.Location = new System.Drawing.Point(6, 267);
            this.pnlNozzleType8.Name = "pnlNozzleType8";
            this.pnlNozzleType8.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType8.TabIndex = 54;
            this.pnlNozzleType8.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtType8JE);
            this.groupBox3.Controls.Add(this.lblType8JE);
            this.groupBox3.Controls.Add(this.chType8FullyExamined);
            this.groupBox3.Controls.Add(this.chType8WeldsOrientation);
            this.groupBox3.Controls.Add(this.chType8PadSplit);
            this.groupBox3.Location = new System.Drawing.Point(8, 169);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(465, 70);
            this.groupBox3.TabIndex = 44;
            this.groupBox3.TabStop = false;
            // 
            // txtType8JE
            // 
            this.txtType8JE.Location = new System.Drawing.Point(382, 16);
            this.txtType8JE.Name = "txtType8JE";
            this.txtType8JE.Size = new System.Drawing.Size(70, 20);
            this.txtType8JE.TabIndex = 20;
            this.txtType8JE.Text = "0.75";
            this.txtType8JE.Visible = false;
            this.txtType8JE.Leave += new System.EventHandler(this.txtTypeJE_Leave);
            this.txtType8JE.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lblType8JE
            // 
            this.lblType8JE.Location = new System.Drawing.Point(305, 20);
            this.lblType8JE.Name = "lblType8JE";
            this.lblType8JE.Size = new System.Drawing.Size(75, 13);
            this.lblType8JE.TabIndex = 19;
            this.lblType8JE.Text = "垫接头效率";
            this.lblType8JE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblType8JE.Visible = false;
            // 
            // chType8FullyExamined
            // 
            this.chType8FullyExamined.AutoSize = true;
            this.chType8FullyExamined.Location = new System.Drawing.Point(10, 19);
            this.chType8FullyExamined.Name = "chType8FullyExamined";
            this.chType8FullyExamined.Size = new System.Drawing.Size(225, 17);
            this.chType8FullyExamined.TabIndex = 18;
            this.chType8FullyExamined.Text = "UG-37(h)(1)焊盘对接焊缝经过全面检查";
            this.chType8FullyExamined.UseVisualStyleBackColor = true;
            this.chType8FullyExamined.Visible = false;
            // 
            // chType8WeldsOrientation
            // 
            this.chType8WeldsOrientation.AutoSize = true;
            this.chType8WeldsOrientation.Location = new System.Drawing.Point(10, 42);
            this.chType8WeldsOrientation.Name = "chType8WeldsOrientation";
            this.chType8WeldsOrientation.Size = new System.Drawing.Size(217, 17);
            this.chType8WeldsOrientation.TabIndex = 17;
            this.chType8WeldsOrientation.Text = "UG-37(h)(2)垫对焊定向从纵焊缝 > 45°";
            this.chType8WeldsOrientation.UseVisualStyleBackColor = true;
            this.chType8WeldsOrientation.Visible = false;
            // 
            // chType8PadSplit
            // 
            this.chType8PadSplit.AutoSize = true;
            this.chType8PadSplit.Location = new System.Drawing.Point(25, -1);
            this.chType8PadSplit.Name = "chType8PadSplit";
            this.chType8PadSplit.Size = new System.Drawing.Size(86, 17);
            this.chType8PadSplit.TabIndex = 12;
            this.chType8PadSplit.Text = "垫是分裂的";
            this.chType8PadSplit.UseVisualStyleBackColor = true;
            this.chType8PadSplit.CheckedChanged += new System.EventHandler(this.chkbType8PadSplit_CheckedChanged);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(338, 117);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(75, 23);
            this.button9.TabIndex = 43;
            this.button9.Text = "自动";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(270, 122);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(67, 13);
            this.label62.TabIndex = 31;
            this.label62.Text = "筒体厚度";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType8InnerFillet_L
            // 
            this.txtType8InnerFillet_L.Location = new System.Drawing.Point(91, 110);
            this.txtType8InnerFillet_L.Name = "txtType8InnerFillet_L";
            this.txtType8InnerFillet_L.Size = new System.Drawing.Size(80, 20);
            this.txtType8InnerFillet_L.TabIndex = 36;
            this.txtType8InnerFillet_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtType8InnerFillet_L, "英寸");
            this.txtType8InnerFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType8InnerFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType8InnerFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType8InnerFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType8PadThk_L
            // 
            this.txtType8PadThk_L.Location = new System.Drawing.Point(91, 87);
            this.txtType8PadThk_L.Name = "txtType8PadThk_L";
            this.txtType8PadThk_L.Size = new System.Drawing.Size(80, 20);
            this.txtType8PadThk_L.TabIndex = 36;
            this.txtType8PadThk_L.Text = "0.1875";
            this.toolTip1.SetToolTip(this.txtType8PadThk_L, "英寸");
            this.txtType8PadThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType8PadThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType8PadThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType8PadThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType8PadWidth_L
            // 
            this.txtType8PadWidth_L.Location = new System.Drawing.Point(91, 64);
            this.txtType8PadWidth_L.Name = "txtType8PadWidth_L";
            this.txtType8PadWidth_L.Size = new System.Drawing.Size(80, 20);
            this.txtType8PadWidth_L.TabIndex = 36;
            this.txtType8PadWidth_L.Text = "2.000";
            this.toolTip1.SetToolTip(this.txtType8PadWidth_L, "英寸");
            this.txtType8PadWidth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType8PadWidth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType8PadWidth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType8PadWidth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType8OuterFillet_L
            // 
            this.txtType8OuterFillet_L.Location = new System.Drawing.Point(333, 64);
            this.txtType8OuterFillet_L.Name = "txtType8OuterFillet_L";
            this.txtType8OuterFillet_L.Size = new System.Drawing.Size(80, 20);
            this.txtType8OuterFillet_L.TabIndex = 36;
            this.txtType8OuterFillet_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtType8OuterFillet_L, "英寸");
            this.txtType8OuterFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType8OuterFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType8OuterFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType8OuterFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbType8InnerFillet_L
            // 
            this.lbType8InnerFillet_L.AutoSize = true;
            this.lbType8InnerFillet_L.Location = new System.Drawing.Point(174, 114);
            this.lbType8InnerFillet_L.Name = "lbType8InnerFillet_L";
            this.lbType8InnerFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType8InnerFillet_L.TabIndex = 23;
            this.lbType8InnerFillet_L.Text = "U";
            // 
            // lbType8ThkLimit_L
            // 
            this.lbType8ThkLimit_L.AutoSize = true;
            this.lbType8ThkLimit_L.Location = new System.Drawing.Point(174, 91);
            this.lbType8ThkLimit_L.Name = "lbType8ThkLimit_L";
            this.lbType8ThkLimit_L.Size = new System.Drawing.Size(15, 13);
            this.lbType8ThkLimit_L.TabIndex = 23;
            this.lbType8ThkLimit_L.Text = "U";
            // 
            // lbType8WidthLimit_L
            // 
            this.lbType8WidthLimit_L.AutoSize = true;
            this.lbType8WidthLimit_L.Location = new System.Drawing.Point(174, 68);
            this.lbType8WidthLimit_L.Name = "lbType8WidthLimit_L";
            this.lbType8WidthLimit_L.Size = new System.Drawing.Size(15, 13);
            this.lbType8WidthLimit_L.TabIndex = 23;
            this.lbType8WidthLimit_L.Text = "U";
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(9, 114);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(80, 13);
            this.label70.TabIndex = 15;
            this.label70.Text = "内倒角焊缝";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbType8OuterFillet_L
            // 
            this.lbType8OuterFillet_L.AutoSize = true;
            this.lbType8OuterFillet_L.Location = new System.Drawing.Point(415, 68);
            this.lbType8OuterFillet_L.Name = "lbType8OuterFillet_L";
            this.lbType8OuterFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType8OuterFillet_L.TabIndex = 23;
            this.lbType8OuterFillet_L.Text = "U";
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(9, 91);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(80, 13);
            this.label72.TabIndex = 15;
            this.label72.Text = "焊盘厚度";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(9, 68);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(80, 13);
            this.label73.TabIndex = 15;
            this.label73.Text = "焊盘宽度";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chType8ShowDimension
            // 
            this.chType8ShowDimension.AutoSize = true;
            this.chType8ShowDimension.Location = new System.Drawing.Point(33, 31);
            this.chType8ShowDimension.Name = "chType8ShowDimension";
            this.chType8ShowDimension.Size = new System.Drawing.Size(131, 17);
            this.chType8ShowDimension.TabIndex = 14;
            this.chType8ShowDimension.Text = "仅显示补强极限尺寸";
            this.chType8ShowDimension.UseVisualStyleBackColor = true;
            this.chType8ShowDimension.CheckedChanged += new System.EventHandler(this.chkShowDimension_CheckedChanged);
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(264, 68);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(67, 13);
            this.label74.TabIndex = 15;
            this.label74.Text = "外角焊";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlNozzleType9
            // 
            this.pnlNozzleType9.Controls.Add(this.button10);
            this.pnlNozzleType9.Controls.Add(this.label63);
            this.pnlNozzleType9.Controls.Add(this.txtType9LowerGrooveWeld_L);
            this.pnlNozzleType9.Controls.Add(this.txtType9InnerFillet_L);
            this.pnlNozzleType9.Controls.Add(this.txtType9BarrThk_L);
            this.pnlNozzleType9.Controls.Add(this.chType9GrvFullPentr);
            this.pnlNozzleType9.Controls.Add(this.chType9DrawGrooveOut);
            this.pnlNozzleType9.Controls.Add(this.label122_L);
            this.pnlNozzleType9.Controls.Add(this.label112_L);
            this.pnlNozzleType9.Controls.Add(this.lbType9LowerGroove_L);
            this.pnlNozzleType9.Controls.Add(this.lbType9InnerFillet_L);
            this.pnlNozzleType9.Controls.Add(this.label78);
            this.pnlNozzleType9.Controls.Add(this.label81);
            this.pnlNozzleType9.Controls.Add(this.txtType9BarrLen_L);
            this.pnlNozzleType9.Controls.Add(this.label82);
            this.pnlNozzleType9.Controls.Add(this.chType9ShowDimension);
            this.pnlNozzleType9.Controls.Add(this.label83);
            this.pnlNozzleType9.Location = new System.Drawing.Point(6, 267);
            this.pnlNozzleType9.Name = "pnlNozzleType9";
            this.pnlNozzleType9.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType9.TabIndex = 55;
            this.pnlNozzleType9.Visible = false;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(214, 191);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(75, 23);
            this.button10.TabIndex = 43;
            this.button10.Text = "自动";
            this.button10.UseVisualStyleBackColor = true;
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(9, 196);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(200, 13);
            this.label63.TabIndex = 31;
            this.label63.Text = "筒体厚度";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType9LowerGrooveWeld_L
            // 
            this.txtType9LowerGrooveWeld_L.Location = new System.Drawing.Point(211, 99);
            this.txtType9LowerGrooveWeld_L.Name = "txtType9LowerGrooveWeld_L";
            this.txtType9LowerGrooveWeld_L.ReadOnly = true;
            this.txtType9LowerGrooveWeld_L.Size = new System.Drawing.Size(80, 20);
            this.txtType9LowerGrooveWeld_L.TabIndex = 36;
            this.txtType9LowerGrooveWeld_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType9LowerGrooveWeld_L, "英寸");
            this.txtType9LowerGrooveWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType9LowerGrooveWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType9LowerGrooveWeld_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType9LowerGrooveWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType9InnerFillet_L
            // 
            this.txtType9InnerFillet_L.Location = new System.Drawing.Point(211, 76);
            this.txtType9InnerFillet_L.Name = "txtType9InnerFillet_L";
            this.txtType9InnerFillet_L.Size = new System.Drawing.Size(80, 20);
            this.txtType9InnerFillet_L.TabIndex = 36;
            this.txtType9InnerFillet_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtType9InnerFillet_L, "英寸");
            this.txtType9InnerFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType9InnerFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType9InnerFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType9InnerFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType9BarrThk_L
            // 
            this.txtType9BarrThk_L.Location = new System.Drawing.Point(211, 138);
            this.txtType9BarrThk_L.Name = "txtType9BarrThk_L";
            this.txtType9BarrThk_L.Size = new System.Drawing.Size(80, 20);
            this.txtType9BarrThk_L.TabIndex = 36;
            this.txtType9BarrThk_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType9BarrThk_L, "英寸");
            this.txtType9BarrThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType9BarrThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType9BarrThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType9BarrThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // chType9GrvFullPentr
            // 
            this.chType9GrvFullPentr.AutoSize = true;
            this.chType9GrvFullPentr.Checked = true;
            this.chType9GrvFullPentr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chType9GrvFullPentr.Location = new System.Drawing.Point(276, 44);
            this.chType9GrvFullPentr.Name = "chType9GrvFullPentr";
            this.chType9GrvFullPentr.Size = new System.Drawing.Size(122, 17);
            this.chType9GrvFullPentr.TabIndex = 12;
            this.chType9GrvFullPentr.Text = "坡口焊缝为全熔透";
            this.chType9GrvFullPentr.UseVisualStyleBackColor = true;
            this.chType9GrvFullPentr.CheckedChanged += new System.EventHandler(this.chkGrvWeld_CheckedChanged);
            // 
            // chType9DrawGrooveOut
            // 
            this.chType9DrawGrooveOut.AutoSize = true;
            this.chType9DrawGrooveOut.Location = new System.Drawing.Point(17, 44);
            this.chType9DrawGrooveOut.Name = "chType9DrawGrooveOut";
            this.chType9DrawGrooveOut.Size = new System.Drawing.Size(110, 17);
            this.chType9DrawGrooveOut.TabIndex = 12;
            this.chType9DrawGrooveOut.Text = "下坡口焊缝向外";
            this.chType9DrawGrooveOut.UseVisualStyleBackColor = true;
            this.chType9DrawGrooveOut.CheckedChanged += new System.EventHandler(this.chkGrvWeld_CheckedChanged);
            // 
            // label122_L
            // 
            this.label122_L.AutoSize = true;
            this.label122_L.Location = new System.Drawing.Point(294, 165);
            this.label122_L.Name = "label122_L";
            this.label122_L.Size = new System.Drawing.Size(15, 13);
            this.label122_L.TabIndex = 23;
            this.label122_L.Text = "U";
            // 
            // label112_L
            // 
            this.label112_L.AutoSize = true;
            this.label112_L.Location = new System.Drawing.Point(294, 142);
            this.label112_L.Name = "label112_L";
            this.label112_L.Size = new System.Drawing.Size(15, 13);
            this.label112_L.TabIndex = 23;
            this.label112_L.Text = "U";
            // 
            // lbType9LowerGroove_L
            // 
            this.lbType9LowerGroove_L.AutoSize = true;
            this.lbType9LowerGroove_L.Location = new System.Drawing.Point(294, 103);
            this.lbType9LowerGroove_L.Name = "lbType9LowerGroove_L";
            this.lbType9LowerGroove_L.Size = new System.Drawing.Size(15, 13);
            this.lbType9LowerGroove_L.TabIndex = 23;
            this.lbType9LowerGroove_L.Text = "U";
            // 
            // lbType9InnerFillet_L
            // 
            this.lbType9InnerFillet_L.AutoSize = true;
            this.lbType9InnerFillet_L.Location = new System.Drawing.Point(294, 80);
            this.lbType9InnerFillet_L.Name = "lbType9InnerFillet_L";
            this.lbType9InnerFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType9InnerFillet_L.TabIndex = 23;
            this.lbType9InnerFillet_L.Text = "U";
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(9, 164);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(200, 13);
            this.label78.TabIndex = 22;
            this.label78.Text = "厚壁短边长度";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(9, 103);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(200, 13);
            this.label81.TabIndex = 15;
            this.label81.Text = "下坡口焊缝";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType9BarrLen_L
            // 
            this.txtType9BarrLen_L.Location = new System.Drawing.Point(211, 161);
            this.txtType9BarrLen_L.Name = "txtType9BarrLen_L";
            this.txtType9BarrLen_L.Size = new System.Drawing.Size(80, 20);
            this.txtType9BarrLen_L.TabIndex = 39;
            this.txtType9BarrLen_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType9BarrLen_L, "英寸");
            this.txtType9BarrLen_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType9BarrLen_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType9BarrLen_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType9BarrLen_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(9, 80);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(200, 13);
            this.label82.TabIndex = 15;
            this.label82.Text = "内倒角焊缝";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chType9ShowDimension
            // 
            this.chType9ShowDimension.AutoSize = true;
            this.chType9ShowDimension.Location = new System.Drawing.Point(17, 21);
            this.chType9ShowDimension.Name = "chType9ShowDimension";
            this.chType9ShowDimension.Size = new System.Drawing.Size(131, 17);
            this.chType9ShowDimension.TabIndex = 14;
            this.chType9ShowDimension.Text = "仅显示补强极限尺寸";
            this.chType9ShowDimension.UseVisualStyleBackColor = true;
            this.chType9ShowDimension.CheckedChanged += new System.EventHandler(this.chkShowDimension_CheckedChanged);
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(9, 140);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(200, 13);
            this.label83.TabIndex = 15;
            this.label83.Text = "厚壁厚度";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlNozzleType10
            // 
            this.pnlNozzleType10.Controls.Add(this.button11);
            this.pnlNozzleType10.Controls.Add(this.label68);
            this.pnlNozzleType10.Controls.Add(this.txtType10LowerFillet_L);
            this.pnlNozzleType10.Controls.Add(this.txtType10LowerGrooveWeld_L);
            this.pnlNozzleType10.Controls.Add(this.txtType10InnerFillet_L);
            this.pnlNozzleType10.Controls.Add(this.txtType10InnerProjection_L);
            this.pnlNozzleType10.Controls.Add(this.txtType10BarrThk_L);
            this.pnlNozzleType10.Controls.Add(this.chType10GrvFullPentr);
            this.pnlNozzleType10.Controls.Add(this.label124_L);
            this.pnlNozzleType10.Controls.Add(this.label114_L);
            this.pnlNozzleType10.Controls.Add(this.lbType10LowerGroove_L);
            this.pnlNozzleType10.Controls.Add(this.lbType10LowerFillet_L);
            this.pnlNozzleType10.Controls.Add(this.chType10DrawGrooveOut);
            this.pnlNozzleType10.Controls.Add(this.lbType10InnerFillet_L);
            this.pnlNozzleType10.Controls.Add(this.label84);
            this.pnlNozzleType10.Controls.Add(this.label89);
            this.pnlNozzleType10.Controls.Add(this.label86);
            this.pnlNozzleType10.Controls.Add(this.txtType10BarrLen_L);
            this.pnlNozzleType10.Controls.Add(this.label87);
            this.pnlNozzleType10.Controls.Add(this.label91);
            this.pnlNozzleType10.Controls.Add(this.chType10ShowDimension);
            this.pnlNozzleType10.Controls.Add(this.label88);
            this.pnlNozzleType10.Location = new System.Drawing.Point(6, 267);
            this.pnlNozzleType10.Name = "pnlNozzleType10";
            this.pnlNozzleType10.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType10.TabIndex = 56;
            this.pnlNozzleType10.Visible = false;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(192, 222);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(75, 23);
            this.button11.TabIndex = 43;
            this.button11.Text = "自动";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(88, 227);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(100, 13);
            this.label68.TabIndex = 31;
            this.label68.Text = "筒体厚度";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType10LowerFillet_L
            // 
            this.txtType10LowerFillet_L.Location = new System.Drawing.Point(189, 114);
            this.txtType10LowerFillet_L.Name = "txtType10LowerFillet_L";
            this.txtType10LowerFillet_L.Size = new System.Drawing.Size(80, 20);
            this.txtType10LowerFillet_L.TabIndex = 36;
            this.txtType10LowerFillet_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType10LowerFillet_L, "英寸");
            this.txtType10LowerFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType10LowerFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType10LowerFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType10LowerFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType10LowerGrooveWeld_L
            // 
            this.txtType10LowerGrooveWeld_L.Location = new System.Drawing.Point(189, 91);
            this.txtType10LowerGrooveWeld_L.Name = "txtType10LowerGrooveWeld_L";
            this.txtType10LowerGrooveWeld_L.ReadOnly = true;
            this.txtType10LowerGrooveWeld_L.Size = new System.Drawing.Size(80, 20);
            this.txtType10LowerGrooveWeld_L.TabIndex = 36;
            this.txtType10LowerGrooveWeld_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType10LowerGrooveWeld_L, "英寸");
            this.txtType10LowerGrooveWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType10LowerGrooveWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType10LowerGrooveWeld_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType10LowerGrooveWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType10InnerFillet_L
            // 
            this.txtType10InnerFillet_L.Location = new System.Drawing.Point(189, 68);
            this.txtType10InnerFillet_L.Name = "txtType10InnerFillet_L";
            this.txtType10InnerFillet_L.Size = new System.Drawing.Size(80, 20);
            this.txtType10InnerFillet_L.TabIndex = 36;
            this.txtType10InnerFillet_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtType10InnerFillet_L, "英寸");
            this.txtType10InnerFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType10InnerFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType10InnerFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType10InnerFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType10InnerProjection_L
            // 
            this.txtType10InnerProjection_L.Location = new System.Drawing.Point(189, 148);
            this.txtType10InnerProjection_L.Name = "txtType10InnerProjection_L";
            this.txtType10InnerProjection_L.Size = new System.Drawing.Size(80, 20);
            this.txtType10InnerProjection_L.TabIndex = 36;
            this.txtType10InnerProjection_L.Text = "1.000";
            this.toolTip1.SetToolTip(this.txtType10InnerProjection_L, "英寸");
            this.txtType10InnerProjection_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType10InnerProjection_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType10InnerProjection_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType10InnerProjection_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType10BarrThk_L
            // 
            this.txtType10BarrThk_L.Location = new System.Drawing.Point(189, 171);
            this.txtType10BarrThk_L.Name = "txtType10BarrThk_L";
            this.txtType10BarrThk_L.Size = new System.Drawing.Size(80, 20);
            this.txtType10BarrThk_L.TabIndex = 36;
            this.txtType10BarrThk_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType10BarrThk_L, "英寸");
            this.txtType10BarrThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType10BarrThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType10BarrThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType10BarrThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // chType10GrvFullPentr
            // 
            this.chType10GrvFullPentr.AutoSize = true;
            this.chType10GrvFullPentr.Checked = true;
            this.chType10GrvFullPentr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chType10GrvFullPentr.Location = new System.Drawing.Point(276, 44);
            this.chType10GrvFullPentr.Name = "chType10GrvFullPentr";
            this.chType10GrvFullPentr.Size = new System.Drawing.Size(122, 17);
            this.chType10GrvFullPentr.TabIndex = 12;
            this.chType10GrvFullPentr.Text = "坡口焊缝为全熔透";
            this.chType10GrvFullPentr.UseVisualStyleBackColor = true;
            this.chType10GrvFullPentr.CheckedChanged += new System.EventHandler(this.chkGrvWeld_CheckedChanged);
            // 
            // label124_L
            // 
            this.label124_L.AutoSize = true;
            this.label124_L.Location = new System.Drawing.Point(273, 198);
            this.label124_L.Name = "label124_L";
            this.label124_L.Size = new System.Drawing.Size(15, 13);
            this.label124_L.TabIndex = 23;
            this.label124_L.Text = "U";
            // 
            // label114_L
            // 
            this.label114_L.AutoSize = true;
            this.label114_L.Location = new System.Drawing.Point(273, 175);
            this.label114_L.Name = "label114_L";
            this.label114_L.Size = new System.Drawing.Size(15, 13);
            this.label114_L.TabIndex = 23;
            this.label114_L.Text = "U";
            // 
            // lbType10LowerGroove_L
            // 
            this.lbType10LowerGroove_L.AutoSize = true;
            this.lbType10LowerGroove_L.Location = new System.Drawing.Point(273, 95);
            this.lbType10LowerGroove_L.Name = "lbType10LowerGroove_L";
            this.lbType10LowerGroove_L.Size = new System.Drawing.Size(15, 13);
            this.lbType10LowerGroove_L.TabIndex = 23;
            this.lbType10LowerGroove_L.Text = "U";
            // 
            // lbType10LowerFillet_L
            // 
            this.lbType10LowerFillet_L.AutoSize = true;
            this.lbType10LowerFillet_L.Location = new System.Drawing.Point(271, 118);
            this.lbType10LowerFillet_L.Name = "lbType10LowerFillet_L";
            this.lbType10LowerFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType10LowerFillet_L.TabIndex = 23;
            this.lbType10LowerFillet_L.Text = "U";
            // 
            // chType10DrawGrooveOut
            // 
            this.chType10DrawGrooveOut.AutoSize = true;
            this.chType10DrawGrooveOut.Location = new System.Drawing.Point(17, 44);
            this.chType10DrawGrooveOut.Name = "chType10DrawGrooveOut";
            this.chType10DrawGrooveOut.Size = new System.Drawing.Size(110, 17);
            this.chType10DrawGrooveOut.TabIndex = 12;
            this.chType10DrawGrooveOut.Text = "下坡口焊缝向外";
            this.chType10DrawGrooveOut.UseVisualStyleBackColor = true;
            this.chType10DrawGrooveOut.CheckedChanged += new System.EventHandler(this.chkGrvWeld_CheckedChanged);
            // 
            // lbType10InnerFillet_L
            // 
            this.lbType10InnerFillet_L.AutoSize = true;
            this.lbType10InnerFillet_L.Location = new System.Drawing.Point(271, 72);
            this.lbType10InnerFillet_L.Name = "lbType10InnerFillet_L";
            this.lbType10InnerFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType10InnerFillet_L.TabIndex = 23;
            this.lbType10InnerFillet_L.Text = "U";
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(6, 198);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(180, 13);
            this.label84.TabIndex = 22;
            this.label84.Text = "厚壁短边长度";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(36, 118);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(150, 13);
            this.label89.TabIndex = 15;
            this.label89.Text = "下倒角焊缝(新)";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(36, 95);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(150, 13);
            this.label86.TabIndex = 15;
            this.label86.Text = "下坡口焊缝";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType10BarrLen_L
            // 
            this.txtType10BarrLen_L.Location = new System.Drawing.Point(189, 194);
            this.txtType10BarrLen_L.Name = "txtType10BarrLen_L";
            this.txtType10BarrLen_L.Size = new System.Drawing.Size(80, 20);
            this.txtType10BarrLen_L.TabIndex = 39;
            this.txtType10BarrLen_L.Text = "0.000";
            this.toolTip1.SetToolTip(this.txtType10BarrLen_L, "英寸");
            this.txtType10BarrLen_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType10BarrLen_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType10BarrLen_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType10BarrLen_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(36, 72);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(150, 13);
            this.label87.TabIndex = 15;
            this.label87.Text = "内倒角焊缝";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(36, 152);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(150, 13);
            this.label91.TabIndex = 15;
            this.label91.Text = "突出部分(新)";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chType10ShowDimension
            // 
            this.chType10ShowDimension.AutoSize = true;
            this.chType10ShowDimension.Location = new System.Drawing.Point(17, 21);
            this.chType10ShowDimension.Name = "chType10ShowDimension";
            this.chType10ShowDimension.Size = new System.Drawing.Size(131, 17);
            this.chType10ShowDimension.TabIndex = 14;
            this.chType10ShowDimension.Text = "仅显示补强极限尺寸";
            this.chType10ShowDimension.UseVisualStyleBackColor = true;
            this.chType10ShowDimension.CheckedChanged += new System.EventHandler(this.chkShowDimension_CheckedChanged);
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(36, 175);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(150, 13);
            this.label88.TabIndex = 15;
            this.label88.Text = "厚壁厚度";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlNozzleType11
            // 
            this.pnlNozzleType11.Controls.Add(this.button13);
            this.pnlNozzleType11.Controls.Add(this.numType11DwnBoltNo);
            this.pnlNozzleType11.Controls.Add(this.cmbType11BoltMaterial);
            this.pnlNozzleType11.Controls.Add(this.button12);
            this.pnlNozzleType11.Controls.Add(this.label93);
            this.pnlNozzleType11.Controls.Add(this.txtType11PadFlgThk_L);
            this.pnlNozzleType11.Controls.Add(this.txtType11BoltSize_L);
            this.pnlNozzleType11.Controls.Add(this.txtType11PadFlgID_L);
            this.pnlNozzleType11.Controls.Add(this.txtType11TapeDepth_L);
            this.pnlNozzleType11.Controls.Add(this.txtType11PadFlgOD_L);
            this.pnlNozzleType11.Controls.Add(this.txtType11InnerFillet_L);
            this.pnlNozzleType11.Controls.Add(this.txtType11RfThk_L);
            this.pnlNozzleType11.Controls.Add(this.txtType11LowerFillet_L);
            this.pnlNozzleType11.Controls.Add(this.txtType11RfOD_L);
            this.pnlNozzleType11.Controls.Add(this.label3);
            this.pnlNozzleType11.Controls.Add(this.label98);
            this.pnlNozzleType11.Controls.Add(this.label99);
            this.pnlNozzleType11.Controls.Add(this.label100);
            this.pnlNozzleType11.Controls.Add(this.label97);
            this.pnlNozzleType11.Controls.Add(this.label102);
            this.pnlNozzleType11.Controls.Add(this.txtType11BDC_L);
            this.pnlNozzleType11.Controls.Add(this.txtType11ShellOpening_L);
            this.pnlNozzleType11.Controls.Add(this.label106);
            this.pnlNozzleType11.Controls.Add(this.lbType11LowerFillet_L);
            this.pnlNozzleType11.Controls.Add(this.label201_L);
            this.pnlNozzleType11.Controls.Add(this.label181_L);
            this.pnlNozzleType11.Controls.Add(this.label151_L);
            this.pnlNozzleType11.Controls.Add(this.label141_L);
            this.pnlNozzleType11.Controls.Add(this.label121_L);
            this.pnlNozzleType11.Controls.Add(this.label111_L);
            this.pnlNozzleType11.Controls.Add(this.label231_L);
            this.pnlNozzleType11.Controls.Add(this.label221_L);
            this.pnlNozzleType11.Controls.Add(this.label91_L);
            this.pnlNozzleType11.Controls.Add(this.lbType11InnerFillet_L);
            this.pnlNozzleType11.Controls.Add(this.label96);
            this.pnlNozzleType11.Controls.Add(this.label95);
            this.pnlNozzleType11.Controls.Add(this.label103);
            this.pnlNozzleType11.Controls.Add(this.label104);
            this.pnlNozzleType11.Controls.Add(this.label94);
            this.pnlNozzleType11.Controls.Add(this.chType11ShowDimension);
            this.pnlNozzleType11.Controls.Add(this.label105);
            this.pnlNozzleType11.Location = new System.Drawing.Point(6, 267);
            this.pnlNozzleType11.Name = "pnlNozzleType11";
            this.pnlNozzleType11.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType11.TabIndex = 57;
            this.pnlNozzleType11.Visible = false;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(357, 26);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(104, 23);
            this.button13.TabIndex = 46;
            this.button13.Text = "使用者定义&U";
            this.button13.UseVisualStyleBackColor = true;
            // 
            // numType11DwnBoltNo
            // 
            this.numType11DwnBoltNo.Location = new System.Drawing.Point(344, 119);
            this.numType11DwnBoltNo.Name = "numType11DwnBoltNo";
            this.numType11DwnBoltNo.Size = new System.Drawing.Size(75, 20);
            this.numType11DwnBoltNo.TabIndex = 45;
            this.numType11DwnBoltNo.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numType11DwnBoltNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.numType11DwnBoltNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // cmbType11BoltMaterial
            // 
            this.cmbType11BoltMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType11BoltMaterial.FormattingEnabled = true;
            this.cmbType11BoltMaterial.Location = new System.Drawing.Point(141, 28);
            this.cmbType11BoltMaterial.Name = "cmbType11BoltMaterial";
            this.cmbType11BoltMaterial.Size = new System.Drawing.Size(197, 21);
            this.cmbType11BoltMaterial.TabIndex = 44;
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(344, 188);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(75, 23);
            this.button12.TabIndex = 43;
            this.button12.Text = "自动";
            this.button12.UseVisualStyleBackColor = true;
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(262, 193);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(80, 13);
            this.label93.TabIndex = 31;
            this.label93.Text = "筒体厚度";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType11PadFlgThk_L
            // 
            this.txtType11PadFlgThk_L.Location = new System.Drawing.Point(141, 120);
            this.txtType11PadFlgThk_L.Name = "txtType11PadFlgThk_L";
            this.txtType11PadFlgThk_L.Size = new System.Drawing.Size(75, 20);
            this.txtType11PadFlgThk_L.TabIndex = 36;
            this.txtType11PadFlgThk_L.Text = "2.000";
            this.toolTip1.SetToolTip(this.txtType11PadFlgThk_L, "英寸");
            this.txtType11PadFlgThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType11PadFlgThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType11PadFlgThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType11PadFlgThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType11BoltSize_L
            // 
            this.txtType11BoltSize_L.Location = new System.Drawing.Point(344, 97);
            this.txtType11BoltSize_L.Name = "txtType11BoltSize_L";
            this.txtType11BoltSize_L.Size = new System.Drawing.Size(75, 20);
            this.txtType11BoltSize_L.TabIndex = 36;
            this.txtType11BoltSize_L.Text = "0.500";
            this.toolTip1.SetToolTip(this.txtType11BoltSize_L, "英寸");
            this.txtType11BoltSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType11BoltSize_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType11BoltSize_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType11BoltSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType11PadFlgID_L
            // 
            this.txtType11PadFlgID_L.Location = new System.Drawing.Point(141, 98);
            this.txtType11PadFlgID_L.Name = "txtType11PadFlgID_L";
            this.txtType11PadFlgID_L.Size = new System.Drawing.Size(75, 20);
            this.txtType11PadFlgID_L.TabIndex = 36;
            this.txtType11PadFlgID_L.Text = "3.000";
            this.toolTip1.SetToolTip(this.txtType11PadFlgID_L, "英寸");
            this.txtType11PadFlgID_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType11PadFlgID_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType11PadFlgID_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType11PadFlgID_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType11TapeDepth_L
            // 
            this.txtType11TapeDepth_L.Location = new System.Drawing.Point(344, 75);
            this.txtType11TapeDepth_L.Name = "txtType11TapeDepth_L";
            this.txtType11TapeDepth_L.Size = new System.Drawing.Size(75, 20);
            this.txtType11TapeDepth_L.TabIndex = 36;
            this.txtType11TapeDepth_L.Text = "1.000";
            this.toolTip1.SetToolTip(this.txtType11TapeDepth_L, "英寸");
            this.txtType11TapeDepth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType11TapeDepth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType11TapeDepth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType11TapeDepth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType11PadFlgOD_L
            // 
            this.txtType11PadFlgOD_L.Location = new System.Drawing.Point(141, 76);
            this.txtType11PadFlgOD_L.Name = "txtType11PadFlgOD_L";
            this.txtType11PadFlgOD_L.Size = new System.Drawing.Size(75, 20);
            this.txtType11PadFlgOD_L.TabIndex = 36;
            this.txtType11PadFlgOD_L.Text = "6.625";
            this.toolTip1.SetToolTip(this.txtType11PadFlgOD_L, "英寸");
            this.txtType11PadFlgOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType11PadFlgOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType11PadFlgOD_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType11PadFlgOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType11InnerFillet_L
            // 
            this.txtType11InnerFillet_L.Location = new System.Drawing.Point(344, 141);
            this.txtType11InnerFillet_L.Name = "txtType11InnerFillet_L";
            this.txtType11InnerFillet_L.Size = new System.Drawing.Size(75, 20);
            this.txtType11InnerFillet_L.TabIndex = 36;
            this.txtType11InnerFillet_L.Text = "0.3125";
            this.toolTip1.SetToolTip(this.txtType11InnerFillet_L, "英寸");
            this.txtType11InnerFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType11InnerFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType11InnerFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType11InnerFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType11RfThk_L
            // 
            this.txtType11RfThk_L.Location = new System.Drawing.Point(141, 142);
            this.txtType11RfThk_L.Name = "txtType11RfThk_L";
            this.txtType11RfThk_L.Size = new System.Drawing.Size(75, 20);
            this.txtType11RfThk_L.TabIndex = 36;
            this.txtType11RfThk_L.Text = "0.1250";
            this.toolTip1.SetToolTip(this.txtType11RfThk_L, "英寸");
            this.txtType11RfThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType11RfThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType11RfThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType11RfThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType11LowerFillet_L
            // 
            this.txtType11LowerFillet_L.Location = new System.Drawing.Point(344, 163);
            this.txtType11LowerFillet_L.Name = "txtType11LowerFillet_L";
            this.txtType11LowerFillet_L.Size = new System.Drawing.Size(75, 20);
            this.txtType11LowerFillet_L.TabIndex = 36;
            this.txtType11LowerFillet_L.Text = "0.4125";
            this.toolTip1.SetToolTip(this.txtType11LowerFillet_L, "英寸");
            this.txtType11LowerFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType11LowerFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType11LowerFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType11LowerFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType11RfOD_L
            // 
            this.txtType11RfOD_L.Location = new System.Drawing.Point(141, 164);
            this.txtType11RfOD_L.Name = "txtType11RfOD_L";
            this.txtType11RfOD_L.Size = new System.Drawing.Size(75, 20);
            this.txtType11RfOD_L.TabIndex = 36;
            this.txtType11RfOD_L.Text = "4.000";
            this.toolTip1.SetToolTip(this.txtType11RfOD_L, "英寸");
            this.txtType11RfOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType11RfOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType11RfOD_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType11RfOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(18, 213);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "螺栓圆径";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(18, 190);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(120, 13);
            this.label98.TabIndex = 22;
            this.label98.Text = "外壳开口直径";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(262, 123);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(80, 13);
            this.label99.TabIndex = 15;
            this.label99.Text = "螺栓数量";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(18, 124);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(120, 13);
            this.label100.TabIndex = 15;
            this.label100.Text = "法兰垫厚度";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(262, 101);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(80, 13);
            this.label97.TabIndex = 15;
            this.label97.Text = "螺栓直径";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(18, 102);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(120, 13);
            this.label102.TabIndex = 15;
            this.label102.Text = "法兰垫内径";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType11BDC_L
            // 
            this.txtType11BDC_L.Location = new System.Drawing.Point(141, 209);
            this.txtType11BDC_L.Name = "txtType11BDC_L";
            this.txtType11BDC_L.Size = new System.Drawing.Size(75, 20);
            this.txtType11BDC_L.TabIndex = 39;
            this.txtType11BDC_L.Text = "5.000";
            this.toolTip1.SetToolTip(this.txtType11BDC_L, "英寸");
            this.txtType11BDC_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType11BDC_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType11BDC_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType11BDC_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType11ShellOpening_L
            // 
            this.txtType11ShellOpening_L.Location = new System.Drawing.Point(141, 186);
            this.txtType11ShellOpening_L.Name = "txtType11ShellOpening_L";
            this.txtType11ShellOpening_L.Size = new System.Drawing.Size(75, 20);
            this.txtType11ShellOpening_L.TabIndex = 39;
            this.txtType11ShellOpening_L.Text = "4.000";
            this.toolTip1.SetToolTip(this.txtType11ShellOpening_L, "英寸");
            this.txtType11ShellOpening_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType11ShellOpening_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType11ShellOpening_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType11ShellOpening_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(48, 31);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(90, 13);
            this.label106.TabIndex = 15;
            this.label106.Text = "螺栓材料";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbType11LowerFillet_L
            // 
            this.lbType11LowerFillet_L.AutoSize = true;
            this.lbType11LowerFillet_L.Location = new System.Drawing.Point(422, 167);
            this.lbType11LowerFillet_L.Name = "lbType11LowerFillet_L";
            this.lbType11LowerFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType11LowerFillet_L.TabIndex = 15;
            this.lbType11LowerFillet_L.Text = "U";
            // 
            // label201_L
            // 
            this.label201_L.AutoSize = true;
            this.label201_L.Location = new System.Drawing.Point(218, 213);
            this.label201_L.Name = "label201_L";
            this.label201_L.Size = new System.Drawing.Size(15, 13);
            this.label201_L.TabIndex = 15;
            this.label201_L.Text = "U";
            // 
            // label181_L
            // 
            this.label181_L.AutoSize = true;
            this.label181_L.Location = new System.Drawing.Point(218, 190);
            this.label181_L.Name = "label181_L";
            this.label181_L.Size = new System.Drawing.Size(15, 13);
            this.label181_L.TabIndex = 15;
            this.label181_L.Text = "U";
            // 
            // label151_L
            // 
            this.label151_L.AutoSize = true;
            this.label151_L.Location = new System.Drawing.Point(218, 168);
            this.label151_L.Name = "label151_L";
            this.label151_L.Size = new System.Drawing.Size(15, 13);
            this.label151_L.TabIndex = 15;
            this.label151_L.Text = "U";
            // 
            // label141_L
            // 
            this.label141_L.AutoSize = true;
            this.label141_L.Location = new System.Drawing.Point(218, 146);
            this.label141_L.Name = "label141_L";
            this.label141_L.Size = new System.Drawing.Size(15, 13);
            this.label141_L.TabIndex = 15;
            this.label141_L.Text = "U";
            // 
            // label121_L
            // 
            this.label121_L.AutoSize = true;
            this.label121_L.Location = new System.Drawing.Point(218, 124);
            this.label121_L.Name = "label121_L";
            this.label121_L.Size = new System.Drawing.Size(15, 13);
            this.label121_L.TabIndex = 15;
            this.label121_L.Text = "U";
            // 
            // label111_L
            // 
            this.label111_L.AutoSize = true;
            this.label111_L.Location = new System.Drawing.Point(218, 102);
            this.label111_L.Name = "label111_L";
            this.label111_L.Size = new System.Drawing.Size(15, 13);
            this.label111_L.TabIndex = 15;
            this.label111_L.Text = "U";
            // 
            // label231_L
            // 
            this.label231_L.AutoSize = true;
            this.label231_L.Location = new System.Drawing.Point(422, 101);
            this.label231_L.Name = "label231_L";
            this.label231_L.Size = new System.Drawing.Size(15, 13);
            this.label231_L.TabIndex = 15;
            this.label231_L.Text = "U";
            // 
            // label221_L
            // 
            this.label221_L.AutoSize = true;
            this.label221_L.Location = new System.Drawing.Point(422, 79);
            this.label221_L.Name = "label221_L";
            this.label221_L.Size = new System.Drawing.Size(15, 13);
            this.label221_L.TabIndex = 15;
            this.label221_L.Text = "U";
            // 
            // label91_L
            // 
            this.label91_L.AutoSize = true;
            this.label91_L.Location = new System.Drawing.Point(218, 80);
            this.label91_L.Name = "label91_L";
            this.label91_L.Size = new System.Drawing.Size(15, 13);
            this.label91_L.TabIndex = 15;
            this.label91_L.Text = "U";
            // 
            // lbType11InnerFillet_L
            // 
            this.lbType11InnerFillet_L.AutoSize = true;
            this.lbType11InnerFillet_L.Location = new System.Drawing.Point(422, 145);
            this.lbType11InnerFillet_L.Name = "lbType11InnerFillet_L";
            this.lbType11InnerFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType11InnerFillet_L.TabIndex = 15;
            this.lbType11InnerFillet_L.Text = "U";
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(262, 79);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(80, 13);
            this.label96.TabIndex = 15;
            this.label96.Text = "螺纹孔深度";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(262, 145);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(80, 13);
            this.label95.TabIndex = 15;
            this.label95.Text = "内倒角焊缝";
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(18, 80);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(120, 13);
            this.label103.TabIndex = 15;
            this.label103.Text = "法兰垫外径";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(18, 146);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(120, 13);
            this.label104.TabIndex = 15;
            this.label104.Text = "凸面厚度";
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(262, 167);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(80, 13);
            this.label94.TabIndex = 15;
            this.label94.Text = "下角焊缝";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chType11ShowDimension
            // 
            this.chType11ShowDimension.AutoSize = true;
            this.chType11ShowDimension.Location = new System.Drawing.Point(141, 52);
            this.chType11ShowDimension.Name = "chType11ShowDimension";
            this.chType11ShowDimension.Size = new System.Drawing.Size(131, 17);
            this.chType11ShowDimension.TabIndex = 14;
            this.chType11ShowDimension.Text = "仅显示补强极限尺寸";
            this.chType11ShowDimension.UseVisualStyleBackColor = true;
            this.chType11ShowDimension.CheckedChanged += new System.EventHandler(this.chkShowDimension_CheckedChanged);
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(18, 168);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(120, 13);
            this.label105.TabIndex = 15;
            this.label105.Text = "凸面直径";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlNozzleType12
            // 
            this.pnlNozzleType12.Controls.Add(this.button14);
            this.pnlNozzleType12.Controls.Add(this.numType12DwnBoltNo);
            this.pnlNozzleType12.Controls.Add(this.cmbType12BoltMaterial);
            this.pnlNozzleType12.Controls.Add(this.button15);
            this.pnlNozzleType12.Controls.Add(this.label108);
            this.pnlNozzleType12.Controls.Add(this.txtType12PadFlgThk_L);
            this.pnlNozzleType12.Controls.Add(this.txtType12BoltSize_L);
            this.pnlNozzleType12.Controls.Add(this.txtType12PadFlgID_L);
            this.pnlNozzleType12.Controls.Add(this.txtType12TapeDepth_L);
            this.pnlNozzleType12.Controls.Add(this.txtType12PadFlgOD_L);
            this.pnlNozzleType12.Controls.Add(this.txtType12InnerFillet_L);
            this.pnlNozzleType12.Controls.Add(this.txtType12RfThk_L);
            this.pnlNozzleType12.Controls.Add(this.txtType12LowerGrooveWeld_L);
            this.pnlNozzleType12.Controls.Add(this.txtType12RfOD_L);
            this.pnlNozzleType12.Controls.Add(this.label6);
            this.pnlNozzleType12.Controls.Add(this.label110);
            this.pnlNozzleType12.Controls.Add(this.label111);
            this.pnlNozzleType12.Controls.Add(this.label112);
            this.pnlNozzleType12.Controls.Add(this.label113);
            this.pnlNozzleType12.Controls.Add(this.txtType12BDC_L);
            this.pnlNozzleType12.Controls.Add(this.label114);
            this.pnlNozzleType12.Controls.Add(this.lbType12LowerGroove_L);
            this.pnlNozzleType12.Controls.Add(this.label22_L);
            this.pnlNozzleType12.Controls.Add(this.label20_L);
            this.pnlNozzleType12.Controls.Add(this.label18_L);
            this.pnlNozzleType12.Controls.Add(this.label15_L);
            this.pnlNozzleType12.Controls.Add(this.label14_L);
            this.pnlNozzleType12.Controls.Add(this.label12_L);
            this.pnlNozzleType12.Controls.Add(this.label11_L);
            this.pnlNozzleType12.Controls.Add(this.label9_L);
            this.pnlNozzleType12.Controls.Add(this.lbType12InnerFillet_L);
            this.pnlNozzleType12.Controls.Add(this.label117);
            this.pnlNozzleType12.Controls.Add(this.label118);
            this.pnlNozzleType12.Controls.Add(this.label119);
            this.pnlNozzleType12.Controls.Add(this.label120);
            this.pnlNozzleType12.Controls.Add(this.label121);
            this.pnlNozzleType12.Controls.Add(this.chType12GrvFullPentr);
            this.pnlNozzleType12.Controls.Add(this.chType12ShowDimension);
            this.pnlNozzleType12.Controls.Add(this.chType12DrawGrooveOut);
            this.pnlNozzleType12.Controls.Add(this.label122);
            this.pnlNozzleType12.Location = new System.Drawing.Point(6, 267);
            this.pnlNozzleType12.Name = "pnlNozzleType12";
            this.pnlNozzleType12.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType12.TabIndex = 58;
            this.pnlNozzleType12.Visible = false;
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(357, 81);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(104, 23);
            this.button14.TabIndex = 46;
            this.button14.Text = "使用者定义&U";
            this.button14.UseVisualStyleBackColor = true;
            // 
            // numType12DwnBoltNo
            // 
            this.numType12DwnBoltNo.Location = new System.Drawing.Point(344, 153);
            this.numType12DwnBoltNo.Name = "numType12DwnBoltNo";
            this.numType12DwnBoltNo.Size = new System.Drawing.Size(75, 20);
            this.numType12DwnBoltNo.TabIndex = 45;
            this.numType12DwnBoltNo.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numType12DwnBoltNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.numType12DwnBoltNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // cmbType12BoltMaterial
            // 
            this.cmbType12BoltMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType12BoltMaterial.FormattingEnabled = true;
            this.cmbType12BoltMaterial.Location = new System.Drawing.Point(141, 83);
            this.cmbType12BoltMaterial.Name = "cmbType12BoltMaterial";
            this.cmbType12BoltMaterial.Size = new System.Drawing.Size(197, 21);
            this.cmbType12BoltMaterial.TabIndex = 44;
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(344, 222);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(75, 23);
            this.button15.TabIndex = 43;
            this.button15.Text = "自动";
            this.button15.UseVisualStyleBackColor = true;
            // 
            // label108
            // 
            this.label108.Location = new System.Drawing.Point(243, 227);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(100, 13);
            this.label108.TabIndex = 31;
            this.label108.Text = "筒体厚度";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType12PadFlgThk_L
            // 
            this.txtType12PadFlgThk_L.Location = new System.Drawing.Point(141, 154);
            this.txtType12PadFlgThk_L.Name = "txtType12PadFlgThk_L";
            this.txtType12PadFlgThk_L.Size = new System.Drawing.Size(75, 20);
            this.txtType12PadFlgThk_L.TabIndex = 36;
            this.txtType12PadFlgThk_L.Text = "2.000";
            this.toolTip1.SetToolTip(this.txtType12PadFlgThk_L, "英寸");
            this.txtType12PadFlgThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType12PadFlgThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType12PadFlgThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType12PadFlgThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType12BoltSize_L
            // 
            this.txtType12BoltSize_L.Location = new System.Drawing.Point(344, 131);
            this.txtType12BoltSize_L.Name = "txtType12BoltSize_L";
            this.txtType12BoltSize_L.Size = new System.Drawing.Size(75, 20);
            this.txtType12BoltSize_L.TabIndex = 36;
            this.txtType12BoltSize_L.Text = "0.500";
            this.toolTip1.SetToolTip(this.txtType12BoltSize_L, "英寸");
            this.txtType12BoltSize_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType12BoltSize_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType12BoltSize_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType12BoltSize_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType12PadFlgID_L
            // 
            this.txtType12PadFlgID_L.Location = new System.Drawing.Point(141, 132);
            this.txtType12PadFlgID_L.Name = "txtType12PadFlgID_L";
            this.txtType12PadFlgID_L.Size = new System.Drawing.Size(75, 20);
            this.txtType12PadFlgID_L.TabIndex = 36;
            this.txtType12PadFlgID_L.Text = "3.000";
            this.toolTip1.SetToolTip(this.txtType12PadFlgID_L, "英寸");
            this.txtType12PadFlgID_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType12PadFlgID_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType12PadFlgID_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType12PadFlgID_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType12TapeDepth_L
            // 
            this.txtType12TapeDepth_L.Location = new System.Drawing.Point(344, 109);
            this.txtType12TapeDepth_L.Name = "txtType12TapeDepth_L";
            this.txtType12TapeDepth_L.Size = new System.Drawing.Size(75, 20);
            this.txtType12TapeDepth_L.TabIndex = 36;
            this.txtType12TapeDepth_L.Text = "1.000";
            this.toolTip1.SetToolTip(this.txtType12TapeDepth_L, "英寸");
            this.txtType12TapeDepth_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType12TapeDepth_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType12TapeDepth_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType12TapeDepth_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType12PadFlgOD_L
            // 
            this.txtType12PadFlgOD_L.Location = new System.Drawing.Point(141, 110);
            this.txtType12PadFlgOD_L.Name = "txtType12PadFlgOD_L";
            this.txtType12PadFlgOD_L.Size = new System.Drawing.Size(75, 20);
            this.txtType12PadFlgOD_L.TabIndex = 36;
            this.txtType12PadFlgOD_L.Text = "6.6250";
            this.toolTip1.SetToolTip(this.txtType12PadFlgOD_L, "英寸");
            this.txtType12PadFlgOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType12PadFlgOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType12PadFlgOD_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType12PadFlgOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType12InnerFillet_L
            // 
            this.txtType12InnerFillet_L.Location = new System.Drawing.Point(344, 175);
            this.txtType12InnerFillet_L.Name = "txtType12InnerFillet_L";
            this.txtType12InnerFillet_L.Size = new System.Drawing.Size(75, 20);
            this.txtType12InnerFillet_L.TabIndex = 36;
            this.txtType12InnerFillet_L.Text = "0.375";
            this.toolTip1.SetToolTip(this.txtType12InnerFillet_L, "英寸");
            this.txtType12InnerFillet_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType12InnerFillet_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType12InnerFillet_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType12InnerFillet_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType12RfThk_L
            // 
            this.txtType12RfThk_L.Location = new System.Drawing.Point(141, 176);
            this.txtType12RfThk_L.Name = "txtType12RfThk_L";
            this.txtType12RfThk_L.Size = new System.Drawing.Size(75, 20);
            this.txtType12RfThk_L.TabIndex = 36;
            this.txtType12RfThk_L.Text = "0.125";
            this.toolTip1.SetToolTip(this.txtType12RfThk_L, "英寸");
            this.txtType12RfThk_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType12RfThk_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType12RfThk_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType12RfThk_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType12LowerGrooveWeld_L
            // 
            this.txtType12LowerGrooveWeld_L.Location = new System.Drawing.Point(344, 197);
            this.txtType12LowerGrooveWeld_L.Name = "txtType12LowerGrooveWeld_L";
            this.txtType12LowerGrooveWeld_L.ReadOnly = true;
            this.txtType12LowerGrooveWeld_L.Size = new System.Drawing.Size(75, 20);
            this.txtType12LowerGrooveWeld_L.TabIndex = 36;
            this.txtType12LowerGrooveWeld_L.Text = "0.4125";
            this.toolTip1.SetToolTip(this.txtType12LowerGrooveWeld_L, "英寸");
            this.txtType12LowerGrooveWeld_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType12LowerGrooveWeld_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType12LowerGrooveWeld_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType12LowerGrooveWeld_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // txtType12RfOD_L
            // 
            this.txtType12RfOD_L.Location = new System.Drawing.Point(141, 198);
            this.txtType12RfOD_L.Name = "txtType12RfOD_L";
            this.txtType12RfOD_L.Size = new System.Drawing.Size(75, 20);
            this.txtType12RfOD_L.TabIndex = 36;
            this.txtType12RfOD_L.Text = "4.000";
            this.toolTip1.SetToolTip(this.txtType12RfOD_L, "英寸");
            this.txtType12RfOD_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType12RfOD_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType12RfOD_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType12RfOD_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(19, 224);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "螺栓圆径";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label110
            // 
            this.label110.Location = new System.Drawing.Point(243, 157);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(100, 13);
            this.label110.TabIndex = 15;
            this.label110.Text = "螺栓数量";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(19, 158);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(120, 13);
            this.label111.TabIndex = 15;
            this.label111.Text = "螺柱垫厚度";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(243, 135);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(100, 13);
            this.label112.TabIndex = 15;
            this.label112.Text = "螺栓直径";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label113
            // 
            this.label113.Location = new System.Drawing.Point(19, 136);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(120, 13);
            this.label113.TabIndex = 15;
            this.label113.Text = "螺柱垫内径";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtType12BDC_L
            // 
            this.txtType12BDC_L.Location = new System.Drawing.Point(141, 220);
            this.txtType12BDC_L.Name = "txtType12BDC_L";
            this.txtType12BDC_L.Size = new System.Drawing.Size(75, 20);
            this.txtType12BDC_L.TabIndex = 39;
            this.txtType12BDC_L.Text = "5.000";
            this.toolTip1.SetToolTip(this.txtType12BDC_L, "英寸");
            this.txtType12BDC_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtType12BDC_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtType12BDC_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtType12BDC_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // label114
            // 
            this.label114.Location = new System.Drawing.Point(19, 86);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(120, 13);
            this.label114.TabIndex = 15;
            this.label114.Text = "螺栓材料";
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbType12LowerGroove_L
            // 
            this.lbType12LowerGroove_L.AutoSize = true;
            this.lbType12LowerGroove_L.Location = new System.Drawing.Point(422, 201);
            this.lbType12LowerGroove_L.Name = "lbType12LowerGroove_L";
            this.lbType12LowerGroove_L.Size = new System.Drawing.Size(15, 13);
            this.lbType12LowerGroove_L.TabIndex = 15;
            this.lbType12LowerGroove_L.Text = "U";
            // 
            // label22_L
            // 
            this.label22_L.AutoSize = true;
            this.label22_L.Location = new System.Drawing.Point(422, 135);
            this.label22_L.Name = "label22_L";
            this.label22_L.Size = new System.Drawing.Size(15, 13);
            this.label22_L.TabIndex = 15;
            this.label22_L.Text = "U";
            // 
            // label20_L
            // 
            this.label20_L.AutoSize = true;
            this.label20_L.Location = new System.Drawing.Point(422, 113);
            this.label20_L.Name = "label20_L";
            this.label20_L.Size = new System.Drawing.Size(15, 13);
            this.label20_L.TabIndex = 15;
            this.label20_L.Text = "U";
            // 
            // label18_L
            // 
            this.label18_L.AutoSize = true;
            this.label18_L.Location = new System.Drawing.Point(219, 224);
            this.label18_L.Name = "label18_L";
            this.label18_L.Size = new System.Drawing.Size(15, 13);
            this.label18_L.TabIndex = 15;
            this.label18_L.Text = "U";
            // 
            // label15_L
            // 
            this.label15_L.AutoSize = true;
            this.label15_L.Location = new System.Drawing.Point(219, 202);
            this.label15_L.Name = "label15_L";
            this.label15_L.Size = new System.Drawing.Size(15, 13);
            this.label15_L.TabIndex = 15;
            this.label15_L.Text = "U";
            // 
            // label14_L
            // 
            this.label14_L.AutoSize = true;
            this.label14_L.Location = new System.Drawing.Point(219, 180);
            this.label14_L.Name = "label14_L";
            this.label14_L.Size = new System.Drawing.Size(15, 13);
            this.label14_L.TabIndex = 15;
            this.label14_L.Text = "U";
            // 
            // label12_L
            // 
            this.label12_L.AutoSize = true;
            this.label12_L.Location = new System.Drawing.Point(219, 158);
            this.label12_L.Name = "label12_L";
            this.label12_L.Size = new System.Drawing.Size(15, 13);
            this.label12_L.TabIndex = 15;
            this.label12_L.Text = "U";
            // 
            // label11_L
            // 
            this.label11_L.AutoSize = true;
            this.label11_L.Location = new System.Drawing.Point(219, 136);
            this.label11_L.Name = "label11_L";
            this.label11_L.Size = new System.Drawing.Size(15, 13);
            this.label11_L.TabIndex = 15;
            this.label11_L.Text = "U";
            // 
            // label9_L
            // 
            this.label9_L.AutoSize = true;
            this.label9_L.Location = new System.Drawing.Point(219, 114);
            this.label9_L.Name = "label9_L";
            this.label9_L.Size = new System.Drawing.Size(15, 13);
            this.label9_L.TabIndex = 15;
            this.label9_L.Text = "U";
            // 
            // lbType12InnerFillet_L
            // 
            this.lbType12InnerFillet_L.AutoSize = true;
            this.lbType12InnerFillet_L.Location = new System.Drawing.Point(422, 179);
            this.lbType12InnerFillet_L.Name = "lbType12InnerFillet_L";
            this.lbType12InnerFillet_L.Size = new System.Drawing.Size(15, 13);
            this.lbType12InnerFillet_L.TabIndex = 15;
            this.lbType12InnerFillet_L.Text = "U";
            // 
            // label117
            // 
            this.label117.Location = new System.Drawing.Point(243, 113);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(100, 13);
            this.label117.TabIndex = 15;
            this.label117.Text = "螺纹孔深度";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label118
            // 
            this.label118.Location = new System.Drawing.Point(243, 179);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(100, 13);
            this.label118.TabIndex = 15;
            this.label118.Text = "内倒角焊缝";
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(19, 114);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(120, 13);
            this.label119.TabIndex = 15;
            this.label119.Text = "螺柱垫外径";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(19, 180);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(120, 13);
            this.label120.TabIndex = 15;
            this.label120.Text = "凸面厚度";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(243, 201);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(100, 13);
            this.label121.TabIndex = 15;
            this.label121.Text = "下坡口焊缝";
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chType12GrvFullPentr
            // 
            this.chType12GrvFullPentr.AutoSize = true;
            this.chType12GrvFullPentr.Checked = true;
            this.chType12GrvFullPentr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chType12GrvFullPentr.Location = new System.Drawing.Point(288, 51);
            this.chType12GrvFullPentr.Name = "chType12GrvFullPentr";
            this.chType12GrvFullPentr.Size = new System.Drawing.Size(122, 17);
            this.chType12GrvFullPentr.TabIndex = 14;
            this.chType12GrvFullPentr.Text = "坡口焊缝为全熔透";
            this.chType12GrvFullPentr.UseVisualStyleBackColor = true;
            this.chType12GrvFullPentr.CheckedChanged += new System.EventHandler(this.chkGrvWeld_CheckedChanged);
            // 
            // chType12ShowDimension
            // 
            this.chType12ShowDimension.AutoSize = true;
            this.chType12ShowDimension.Location = new System.Drawing.Point(28, 27);
            this.chType12ShowDimension.Name = "chType12ShowDimension";
            this.chType12ShowDimension.Size = new System.Drawing.Size(131, 17);
            this.chType12ShowDimension.TabIndex = 14;
            this.chType12ShowDimension.Text = "仅显示补强极限尺寸";
            this.chType12ShowDimension.UseVisualStyleBackColor = true;
            this.chType12ShowDimension.CheckedChanged += new System.EventHandler(this.chkShowDimension_CheckedChanged);
            // 
            // chType12DrawGrooveOut
            // 
            this.chType12DrawGrooveOut.AutoSize = true;
            this.chType12DrawGrooveOut.Location = new System.Drawing.Point(28, 51);
            this.chType12DrawGrooveOut.Name = "chType12DrawGrooveOut";
            this.chType12DrawGrooveOut.Size = new System.Drawing.Size(110, 17);
            this.chType12DrawGrooveOut.TabIndex = 14;
            this.chType12DrawGrooveOut.Text = "下坡口焊缝向外";
            this.chType12DrawGrooveOut.UseVisualStyleBackColor = true;
            this.chType12DrawGrooveOut.CheckedChanged += new System.EventHandler(this.chkGrvWeld_CheckedChanged);
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(19, 202);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(120, 13);
            this.label122.TabIndex = 15;
            this.label122.Text = "凸面直径";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnFEA
            // 
            this.btnFEA.Enabled = false;
            this.btnFEA.Location = new System.Drawing.Point(167, 561);
            this.btnFEA.Name = "btnFEA";
            this.btnFEA.Size = new System.Drawing.Size(113, 23);
            this.btnFEA.TabIndex = 44;
            this.btnFEA.Text = "局部有限元(FEA)&F";
            this.btnFEA.UseVisualStyleBackColor = true;
            this.btnFEA.Visible = false;
            this.btnFEA.Click += new System.EventHandler(this.btnFEA_Click);
            // 
            // btnPlainView
            // 
            this.btnPlainView.Enabled = false;
            this.btnPlainView.Location = new System.Drawing.Point(382, 523);
            this.btnPlainView.Name = "btnPlainView";
            this.btnPlainView.Size = new System.Drawing.Size(75, 23);
            this.btnPlainView.TabIndex = 44;
            this.btnPlainView.Text = "平面视图&V";
            this.btnPlainView.UseVisualStyleBackColor = true;
            this.btnPlainView.Click += new System.EventHandler(this.btnPlainView_Click);
            // 
            // btnElbowConnections
            // 
            this.btnElbowConnections.Enabled = false;
            this.btnElbowConnections.Location = new System.Drawing.Point(36, 525);
            this.btnElbowConnections.Name = "btnElbowConnections";
            this.btnElbowConnections.Size = new System.Drawing.Size(125, 23);
            this.btnElbowConnections.TabIndex = 44;
            this.btnElbowConnections.Text = "弯头连接&E";
            this.btnElbowConnections.UseVisualStyleBackColor = true;
            this.btnElbowConnections.Click += new System.EventHandler(this.btnElbowConnections_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.Active = false;
            this.toolTip1.AutomaticDelay = 100;
            // 
            // cntxtMnuStripUserDefinedMaterial
            // 
            this.cntxtMnuStripUserDefinedMaterial.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cntxtMnuStripUserDefinedMaterial.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.simplyMaterialToolStripMenuItem,
            this.fullMaterialToolStripMenuItem});
            this.cntxtMnuStripUserDefinedMaterial.Name = "cntxtMnuStripUserDefinedMaterial";
            this.cntxtMnuStripUserDefinedMaterial.Size = new System.Drawing.Size(125, 48);
            // 
            // simplyMaterialToolStripMenuItem
            // 
            this.simplyMaterialToolStripMenuItem.Name = "simplyMaterialToolStripMenuItem";
            this.simplyMaterialToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.simplyMaterialToolStripMenuItem.Text = "简单材料";
            // 
            // fullMaterialToolStripMenuItem
            // 
            this.fullMaterialToolStripMenuItem.Name = "fullMaterialToolStripMenuItem";
            this.fullMaterialToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.fullMaterialToolStripMenuItem.Text = "全材料";
            // 
            // elementHost
            // 
            this.elementHost.BackColor = System.Drawing.Color.White;
            this.elementHost.Location = new System.Drawing.Point(9, 4);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(475, 250);
            this.elementHost.TabIndex = 59;
            this.elementHost.Text = "elementHost";
            this.elementHost.Child = this.userControl2D1;
            // 
            // NozzleDetailsWin
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPrevious;
            this.ClientSize = new System.Drawing.Size(492, 618);
            this.Controls.Add(this.btnElbowConnections);
            this.Controls.Add(this.btnPlainView);
            this.Controls.Add(this.elementHost);
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnWRC);
            this.Controls.Add(this.btnFEA);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.pnlNozzleType12);
            this.Controls.Add(this.pnlNozzleType11);
            this.Controls.Add(this.pnlNozzleType9);
            this.Controls.Add(this.pnlNozzleType6);
            this.Controls.Add(this.pnlNozzleType7);
            this.Controls.Add(this.pnlNozzleType5);
            this.Controls.Add(this.pnlNozzleType1);
            this.Controls.Add(this.pnlNozzleType8);
            this.Controls.Add(this.pnlNozzleType4);
            this.Controls.Add(this.pnlNozzleType2);
            this.Controls.Add(this.pnlNozzleType10);
            this.Controls.Add(this.pnlNozzleType3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NozzleDetailsWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Type 1 Nozzle";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NozzleDetailsWin_FormClosing);
            this.Load += new System.EventHandler(this.NozzleDetailsWin_Load);
            this.Shown += new System.EventHandler(this.NozzleDetailsWin_Shown);
            this.LocationChanged += new System.EventHandler(this.NozzleTypeWin_LocationChanged);
            this.pnlNozzleType1.ResumeLayout(false);
            this.pnlNozzleType1.PerformLayout();
            this.pnlNozzleType4.ResumeLayout(false);
            this.pnlNozzleType4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlNozzleType3.ResumeLayout(false);
            this.pnlNozzleType3.PerformLayout();
            this.pnlNozzleType2.ResumeLayout(false);
            this.pnlNozzleType2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlNozzleType5.ResumeLayout(false);
            this.pnlNozzleType5.PerformLayout();
            this.pnlNozzleType6.ResumeLayout(false);
            this.pnlNozzleType6.PerformLayout();
            this.pnlNozzleType7.ResumeLayout(false);
            this.pnlNozzleType7.PerformLayout();
            this.pnlNozzleType8.ResumeLayout(false);
            this.pnlNozzleType8.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlNozzleType9.ResumeLayout(false);
            this.pnlNozzleType9.PerformLayout();
            this.pnlNozzleType10.ResumeLayout(false);
            this.pnlNozzleType10.PerformLayout();
            this.pnlNozzleType11.ResumeLayout(false);
            this.pnlNozzleType11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numType11DwnBoltNo)).EndInit();
            this.pnlNozzleType12.ResumeLayout(false);
            this.pnlNozzleType12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numType12DwnBoltNo)).EndInit();
            this.cntxtMnuStripUserDefinedMaterial.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
