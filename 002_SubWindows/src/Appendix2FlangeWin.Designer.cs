namespace SubWindows
{
    partial class Appendix2FlangeWin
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbIdentifier = new System.Windows.Forms.Label();
            this.txtIdentifier = new System.Windows.Forms.TextBox();
            this.grpDesign = new System.Windows.Forms.GroupBox();
            this.lbCapInternal_P = new System.Windows.Forms.Label();
            this.txtInternal_P = new System.Windows.Forms.TextBox();
            this.lbInternal_P = new System.Windows.Forms.Label();
            this.lbCapInternal_T = new System.Windows.Forms.Label();
            this.txtInternal_T = new System.Windows.Forms.TextBox();
            this.lbInternal_T = new System.Windows.Forms.Label();
            this.lbCapExternal_P = new System.Windows.Forms.Label();
            this.txtExternal_P = new System.Windows.Forms.TextBox();
            this.lbExternal_P = new System.Windows.Forms.Label();
            this.lbCapExternal_T = new System.Windows.Forms.Label();
            this.txtExternal_T = new System.Windows.Forms.TextBox();
            this.lbExternal_T = new System.Windows.Forms.Label();
            this.lbCapMDMT_T = new System.Windows.Forms.Label();
            this.txtMDMT_T = new System.Windows.Forms.TextBox();
            this.lbMDMT_T = new System.Windows.Forms.Label();
            this.lbCapTestTemp_T = new System.Windows.Forms.Label();
            this.txtTestTemp_T = new System.Windows.Forms.TextBox();
            this.lbTestTemp_T = new System.Windows.Forms.Label();
            this.grpCorrosion = new System.Windows.Forms.GroupBox();
            this.lbCapInnerCor = new System.Windows.Forms.Label();
            this.txtInnerCor_L = new System.Windows.Forms.TextBox();
            this.lbInnerCor_L = new System.Windows.Forms.Label();
            this.lbCapOuterCor = new System.Windows.Forms.Label();
            this.txtOuterCor_L = new System.Windows.Forms.TextBox();
            this.lbOuterCor_L = new System.Windows.Forms.Label();
            this.chAppCorToOD = new System.Windows.Forms.CheckBox();
            this.grpReactions = new System.Windows.Forms.GroupBox();
            this.chUseTheseValues = new System.Windows.Forms.CheckBox();
            this.lbCapMoment = new System.Windows.Forms.Label();
            this.txtMoment = new System.Windows.Forms.TextBox();
            this.lbMoment = new System.Windows.Forms.Label();
            this.lbCapRadialLoad = new System.Windows.Forms.Label();
            this.txtRadialLoad = new System.Windows.Forms.TextBox();
            this.lbRadialLoad = new System.Windows.Forms.Label();
            this.grpMaterial = new System.Windows.Forms.GroupBox();
            this.cmbMaterial = new System.Windows.Forms.ComboBox();
            this.chImpactTested = new System.Windows.Forms.CheckBox();
            this.btnImpact = new System.Windows.Forms.Button();
            this.chMaterialNorm = new System.Windows.Forms.CheckBox();
            this.chProduceFine = new System.Windows.Forms.CheckBox();
            this.chPWHT = new System.Windows.Forms.CheckBox();
            this.chMDMT = new System.Windows.Forms.CheckBox();
            this.chCase2695 = new System.Windows.Forms.CheckBox();
            this.grpCircRT = new System.Windows.Forms.GroupBox();
            this.cmbCircRT = new System.Windows.Forms.ComboBox();
            this.grpPair = new System.Windows.Forms.GroupBox();
            this.chPairedFlg = new System.Windows.Forms.CheckBox();
            this.lbPairedWith = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpDesign.SuspendLayout();
            this.grpCorrosion.SuspendLayout();
            this.grpReactions.SuspendLayout();
            this.grpMaterial.SuspendLayout();
            this.grpCircRT.SuspendLayout();
            this.grpPair.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbIdentifier
            // 
            this.lbIdentifier.AutoSize = true;
            this.lbIdentifier.Location = new System.Drawing.Point(12, 15);
            this.lbIdentifier.Name = "lbIdentifier";
            this.lbIdentifier.TabIndex = 0;
            this.lbIdentifier.Text = "标识";
            // 
            // txtIdentifier
            // 
            this.txtIdentifier.Location = new System.Drawing.Point(110, 12);
            this.txtIdentifier.Name = "txtIdentifier";
            this.txtIdentifier.Size = new System.Drawing.Size(250, 20);
            this.txtIdentifier.TabIndex = 1;
            // 
            // grpDesign
            // 
            this.grpDesign.Controls.Add(this.lbCapInternal_P);
            this.grpDesign.Controls.Add(this.txtInternal_P);
            this.grpDesign.Controls.Add(this.lbInternal_P);
            this.grpDesign.Controls.Add(this.lbCapInternal_T);
            this.grpDesign.Controls.Add(this.txtInternal_T);
            this.grpDesign.Controls.Add(this.lbInternal_T);
            this.grpDesign.Controls.Add(this.lbCapExternal_P);
            this.grpDesign.Controls.Add(this.txtExternal_P);
            this.grpDesign.Controls.Add(this.lbExternal_P);
            this.grpDesign.Controls.Add(this.lbCapExternal_T);
            this.grpDesign.Controls.Add(this.txtExternal_T);
            this.grpDesign.Controls.Add(this.lbExternal_T);
            this.grpDesign.Controls.Add(this.lbCapMDMT_T);
            this.grpDesign.Controls.Add(this.txtMDMT_T);
            this.grpDesign.Controls.Add(this.lbMDMT_T);
            this.grpDesign.Controls.Add(this.lbCapTestTemp_T);
            this.grpDesign.Controls.Add(this.txtTestTemp_T);
            this.grpDesign.Controls.Add(this.lbTestTemp_T);
            this.grpDesign.Location = new System.Drawing.Point(12, 42);
            this.grpDesign.Name = "grpDesign";
            this.grpDesign.Size = new System.Drawing.Size(260, 160);
            this.grpDesign.TabIndex = 2;
            this.grpDesign.TabStop = false;
            this.grpDesign.Text = "设计条件";
            // 
            // lbCapInternal_P
            // 
            this.lbCapInternal_P.AutoSize = true;
            this.lbCapInternal_P.Location = new System.Drawing.Point(10, 23);
            this.lbCapInternal_P.Name = "lbCapInternal_P";
            this.lbCapInternal_P.TabIndex = 0;
            this.lbCapInternal_P.Text = "本段内压";
            // 
            // txtInternal_P
            // 
            this.txtInternal_P.Location = new System.Drawing.Point(110, 20);
            this.txtInternal_P.Name = "txtInternal_P";
            this.txtInternal_P.Size = new System.Drawing.Size(90, 20);
            this.txtInternal_P.TabIndex = 1;
            this.txtInternal_P.Text = "100";
            this.txtInternal_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtInternal_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtInternal_P.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtInternal_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbInternal_P
            // 
            this.lbInternal_P.AutoSize = true;
            this.lbInternal_P.Location = new System.Drawing.Point(205, 23);
            this.lbInternal_P.Name = "lbInternal_P";
            this.lbInternal_P.TabIndex = 2;
            this.lbInternal_P.Text = "psi";
            // 
            // lbCapInternal_T
            // 
            this.lbCapInternal_T.AutoSize = true;
            this.lbCapInternal_T.Location = new System.Drawing.Point(10, 45);
            this.lbCapInternal_T.Name = "lbCapInternal_T";
            this.lbCapInternal_T.TabIndex = 3;
            this.lbCapInternal_T.Text = "@";
            // 
            // txtInternal_T
            // 
            this.txtInternal_T.Location = new System.Drawing.Point(110, 42);
            this.txtInternal_T.Name = "txtInternal_T";
            this.txtInternal_T.Size = new System.Drawing.Size(90, 20);
            this.txtInternal_T.TabIndex = 4;
            this.txtInternal_T.Text = "200";
            this.txtInternal_T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtInternal_T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtInternal_T.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtInternal_T.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbInternal_T
            // 
            this.lbInternal_T.AutoSize = true;
            this.lbInternal_T.Location = new System.Drawing.Point(205, 45);
            this.lbInternal_T.Name = "lbInternal_T";
            this.lbInternal_T.TabIndex = 5;
            this.lbInternal_T.Text = "°F";
            // 
            // lbCapExternal_P
            // 
            this.lbCapExternal_P.AutoSize = true;
            this.lbCapExternal_P.Location = new System.Drawing.Point(10, 67);
            this.lbCapExternal_P.Name = "lbCapExternal_P";
            this.lbCapExternal_P.TabIndex = 6;
            this.lbCapExternal_P.Text = "本段外压";
            // 
            // txtExternal_P
            // 
            this.txtExternal_P.Location = new System.Drawing.Point(110, 64);
            this.txtExternal_P.Name = "txtExternal_P";
            this.txtExternal_P.Size = new System.Drawing.Size(90, 20);
            this.txtExternal_P.TabIndex = 7;
            this.txtExternal_P.Text = "0";
            this.txtExternal_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtExternal_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtExternal_P.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtExternal_P.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbExternal_P
            // 
            this.lbExternal_P.AutoSize = true;
            this.lbExternal_P.Location = new System.Drawing.Point(205, 67);
            this.lbExternal_P.Name = "lbExternal_P";
            this.lbExternal_P.TabIndex = 8;
            this.lbExternal_P.Text = "psi";
            // 
            // lbCapExternal_T
            // 
            this.lbCapExternal_T.AutoSize = true;
            this.lbCapExternal_T.Location = new System.Drawing.Point(10, 89);
            this.lbCapExternal_T.Name = "lbCapExternal_T";
            this.lbCapExternal_T.TabIndex = 9;
            this.lbCapExternal_T.Text = "@";
            // 
            // txtExternal_T
            // 
            this.txtExternal_T.Location = new System.Drawing.Point(110, 86);
            this.txtExternal_T.Name = "txtExternal_T";
            this.txtExternal_T.Size = new System.Drawing.Size(90, 20);
            this.txtExternal_T.TabIndex = 10;
            this.txtExternal_T.Text = "200";
            this.txtExternal_T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtExternal_T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtExternal_T.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtExternal_T.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbExternal_T
            // 
            this.lbExternal_T.AutoSize = true;
            this.lbExternal_T.Location = new System.Drawing.Point(205, 89);
            this.lbExternal_T.Name = "lbExternal_T";
            this.lbExternal_T.TabIndex = 11;
            this.lbExternal_T.Text = "°F";
            // 
            // lbCapMDMT_T
            // 
            this.lbCapMDMT_T.AutoSize = true;
            this.lbCapMDMT_T.Location = new System.Drawing.Point(10, 111);
            this.lbCapMDMT_T.Name = "lbCapMDMT_T";
            this.lbCapMDMT_T.TabIndex = 12;
            this.lbCapMDMT_T.Text = "最小材料设计温度（MDMT）";
            // 
            // txtMDMT_T
            // 
            this.txtMDMT_T.Location = new System.Drawing.Point(110, 108);
            this.txtMDMT_T.Name = "txtMDMT_T";
            this.txtMDMT_T.Size = new System.Drawing.Size(90, 20);
            this.txtMDMT_T.TabIndex = 13;
            this.txtMDMT_T.Text = "-20";
            this.txtMDMT_T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtMDMT_T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtMDMT_T.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtMDMT_T.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbMDMT_T
            // 
            this.lbMDMT_T.AutoSize = true;
            this.lbMDMT_T.Location = new System.Drawing.Point(205, 111);
            this.lbMDMT_T.Name = "lbMDMT_T";
            this.lbMDMT_T.TabIndex = 14;
            this.lbMDMT_T.Text = "°F";
            // 
            // lbCapTestTemp_T
            // 
            this.lbCapTestTemp_T.AutoSize = true;
            this.lbCapTestTemp_T.Location = new System.Drawing.Point(10, 133);
            this.lbCapTestTemp_T.Name = "lbCapTestTemp_T";
            this.lbCapTestTemp_T.TabIndex = 15;
            this.lbCapTestTemp_T.Text = "试验温度";
            // 
            // txtTestTemp_T
            // 
            this.txtTestTemp_T.Location = new System.Drawing.Point(110, 130);
            this.txtTestTemp_T.Name = "txtTestTemp_T";
            this.txtTestTemp_T.Size = new System.Drawing.Size(90, 20);
            this.txtTestTemp_T.TabIndex = 16;
            this.txtTestTemp_T.Text = "70";
            this.txtTestTemp_T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtTestTemp_T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtTestTemp_T.Leave += new System.EventHandler(this.txtBoxSign_Leave);
            this.txtTestTemp_T.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbTestTemp_T
            // 
            this.lbTestTemp_T.AutoSize = true;
            this.lbTestTemp_T.Location = new System.Drawing.Point(205, 133);
            this.lbTestTemp_T.Name = "lbTestTemp_T";
            this.lbTestTemp_T.TabIndex = 17;
            this.lbTestTemp_T.Text = "°F";
            // 
            // grpCorrosion
            // 
            this.grpCorrosion.Controls.Add(this.lbCapInnerCor);
            this.grpCorrosion.Controls.Add(this.txtInnerCor_L);
            this.grpCorrosion.Controls.Add(this.lbInnerCor_L);
            this.grpCorrosion.Controls.Add(this.lbCapOuterCor);
            this.grpCorrosion.Controls.Add(this.txtOuterCor_L);
            this.grpCorrosion.Controls.Add(this.lbOuterCor_L);
            this.grpCorrosion.Controls.Add(this.chAppCorToOD);
            this.grpCorrosion.Location = new System.Drawing.Point(12, 206);
            this.grpCorrosion.Name = "grpCorrosion";
            this.grpCorrosion.Size = new System.Drawing.Size(260, 96);
            this.grpCorrosion.TabIndex = 3;
            this.grpCorrosion.TabStop = false;
            this.grpCorrosion.Text = "腐蚀";
            // 
            // lbCapInnerCor
            // 
            this.lbCapInnerCor.AutoSize = true;
            this.lbCapInnerCor.Location = new System.Drawing.Point(10, 23);
            this.lbCapInnerCor.Name = "lbCapInnerCor";
            this.lbCapInnerCor.TabIndex = 0;
            this.lbCapInnerCor.Text = "孔腐蚀";
            // 
            // txtInnerCor_L
            // 
            this.txtInnerCor_L.Location = new System.Drawing.Point(110, 20);
            this.txtInnerCor_L.Name = "txtInnerCor_L";
            this.txtInnerCor_L.Size = new System.Drawing.Size(90, 20);
            this.txtInnerCor_L.TabIndex = 1;
            this.txtInnerCor_L.Text = "0";
            this.txtInnerCor_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtInnerCor_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtInnerCor_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtInnerCor_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbInnerCor_L
            // 
            this.lbInnerCor_L.AutoSize = true;
            this.lbInnerCor_L.Location = new System.Drawing.Point(205, 23);
            this.lbInnerCor_L.Name = "lbInnerCor_L";
            this.lbInnerCor_L.TabIndex = 2;
            this.lbInnerCor_L.Text = "in";
            // 
            // lbCapOuterCor
            // 
            this.lbCapOuterCor.AutoSize = true;
            this.lbCapOuterCor.Location = new System.Drawing.Point(10, 49);
            this.lbCapOuterCor.Name = "lbCapOuterCor";
            this.lbCapOuterCor.TabIndex = 3;
            this.lbCapOuterCor.Text = "法兰";
            // 
            // txtOuterCor_L
            // 
            this.txtOuterCor_L.Location = new System.Drawing.Point(110, 46);
            this.txtOuterCor_L.Name = "txtOuterCor_L";
            this.txtOuterCor_L.Size = new System.Drawing.Size(90, 20);
            this.txtOuterCor_L.TabIndex = 4;
            this.txtOuterCor_L.Text = "0";
            this.txtOuterCor_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtOuterCor_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxFormula_KeyPress);
            this.txtOuterCor_L.Leave += new System.EventHandler(this.txtBoxFormula_Leave);
            this.txtOuterCor_L.MouseCaptureChanged += new System.EventHandler(this.txtBox_MouseCaptureChanged);
            // 
            // lbOuterCor_L
            // 
            this.lbOuterCor_L.AutoSize = true;
            this.lbOuterCor_L.Location = new System.Drawing.Point(205, 49);
            this.lbOuterCor_L.Name = "lbOuterCor_L";
            this.lbOuterCor_L.TabIndex = 5;
            this.lbOuterCor_L.Text = "in";
            // 
            // chAppCorToOD
            // 
            this.chAppCorToOD.AutoSize = true;
            this.chAppCorToOD.Location = new System.Drawing.Point(10, 72);
            this.chAppCorToOD.Name = "chAppCorToOD";
            this.chAppCorToOD.TabIndex = 6;
            this.chAppCorToOD.Text = "腐蚀作用在外径OD";
            this.chAppCorToOD.UseVisualStyleBackColor = true;
            // 
            // grpReactions
            // 
            this.grpReactions.Controls.Add(this.chUseTheseValues);
            this.grpReactions.Controls.Add(this.lbCapMoment);
            this.grpReactions.Controls.Add(this.txtMoment);
            this.grpReactions.Controls.Add(this.lbMoment);
            this.grpReactions.Controls.Add(this.lbCapRadialLoad);
            this.grpReactions.Controls.Add(this.txtRadialLoad);
            this.grpReactions.Controls.Add(this.lbRadialLoad);
            this.grpReactions.Location = new System.Drawing.Point(12, 306);
            this.grpReactions.Name = "grpReactions";
            this.grpReactions.Size = new System.Drawing.Size(260, 100);
            this.grpReactions.TabIndex = 4;
            this.grpReactions.TabStop = false;
            this.grpReactions.Text = "作用在法兰上载荷";
            // 
            // chUseTheseValues
            // 
            this.chUseTheseValues.AutoSize = true;
            this.chUseTheseValues.Location = new System.Drawing.Point(10, 20);
            this.chUseTheseValues.Name = "chUseTheseValues";
            this.chUseTheseValues.TabIndex = 0;
            this.chUseTheseValues.Text = "使用输入值";
            this.chUseTheseValues.UseVisualStyleBackColor = true;
            this.chUseTheseValues.CheckedChanged += new System.EventHandler(this.chUseTheseValues_CheckedChanged);
            // 
            // lbCapMoment
            // 
            this.lbCapMoment.AutoSize = true;
            this.lbCapMoment.Location = new System.Drawing.Point(10, 48);
            this.lbCapMoment.Name = "lbCapMoment";
            this.lbCapMoment.TabIndex = 1;
            this.lbCapMoment.Text = "力矩";
            // 
            // txtMoment
            // 
            this.txtMoment.Location = new System.Drawing.Point(110, 45);
            this.txtMoment.Name = "txtMoment";
            this.txtMoment.Size = new System.Drawing.Size(90, 20);
            this.txtMoment.TabIndex = 2;
            this.txtMoment.Text = "0";
            this.txtMoment.Enabled = false;
            this.txtMoment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtMoment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            // 
            // lbMoment
            // 
            this.lbMoment.AutoSize = true;
            this.lbMoment.Location = new System.Drawing.Point(205, 48);
            this.lbMoment.Name = "lbMoment";
            this.lbMoment.TabIndex = 3;
            this.lbMoment.Text = "in-lbf";
            // 
            // lbCapRadialLoad
            // 
            this.lbCapRadialLoad.AutoSize = true;
            this.lbCapRadialLoad.Location = new System.Drawing.Point(10, 74);
            this.lbCapRadialLoad.Name = "lbCapRadialLoad";
            this.lbCapRadialLoad.TabIndex = 4;
            this.lbCapRadialLoad.Text = "径向载荷";
            // 
            // txtRadialLoad
            // 
            this.txtRadialLoad.Location = new System.Drawing.Point(110, 71);
            this.txtRadialLoad.Name = "txtRadialLoad";
            this.txtRadialLoad.Size = new System.Drawing.Size(90, 20);
            this.txtRadialLoad.TabIndex = 5;
            this.txtRadialLoad.Text = "0";
            this.txtRadialLoad.Enabled = false;
            this.txtRadialLoad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtRadialLoad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            // 
            // lbRadialLoad
            // 
            this.lbRadialLoad.AutoSize = true;
            this.lbRadialLoad.Location = new System.Drawing.Point(205, 74);
            this.lbRadialLoad.Name = "lbRadialLoad";
            this.lbRadialLoad.TabIndex = 6;
            this.lbRadialLoad.Text = "lbf";
            // 
            // grpMaterial
            // 
            this.grpMaterial.Controls.Add(this.cmbMaterial);
            this.grpMaterial.Controls.Add(this.chImpactTested);
            this.grpMaterial.Controls.Add(this.btnImpact);
            this.grpMaterial.Controls.Add(this.chMaterialNorm);
            this.grpMaterial.Controls.Add(this.chProduceFine);
            this.grpMaterial.Controls.Add(this.chPWHT);
            this.grpMaterial.Controls.Add(this.chMDMT);
            this.grpMaterial.Controls.Add(this.chCase2695);
            this.grpMaterial.Location = new System.Drawing.Point(282, 42);
            this.grpMaterial.Name = "grpMaterial";
            this.grpMaterial.Size = new System.Drawing.Size(266, 230);
            this.grpMaterial.TabIndex = 5;
            this.grpMaterial.TabStop = false;
            this.grpMaterial.Text = "材料";
            // 
            // cmbMaterial
            // 
            this.cmbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaterial.FormattingEnabled = true;
            this.cmbMaterial.Location = new System.Drawing.Point(10, 20);
            this.cmbMaterial.Name = "cmbMaterial";
            this.cmbMaterial.Size = new System.Drawing.Size(246, 21);
            this.cmbMaterial.TabIndex = 0;
            this.cmbMaterial.SelectedIndexChanged += new System.EventHandler(this.cmbMaterial_SelectedIndexChanged);
            // 
            // chImpactTested
            // 
            this.chImpactTested.AutoSize = true;
            this.chImpactTested.Location = new System.Drawing.Point(10, 50);
            this.chImpactTested.Name = "chImpactTested";
            this.chImpactTested.TabIndex = 1;
            this.chImpactTested.Text = "冲击试验";
            this.chImpactTested.UseVisualStyleBackColor = true;
            this.chImpactTested.CheckedChanged += new System.EventHandler(this.chImpactTested_CheckedChanged);
            // 
            // btnImpact
            // 
            this.btnImpact.Location = new System.Drawing.Point(150, 46);
            this.btnImpact.Name = "btnImpact";
            this.btnImpact.Size = new System.Drawing.Size(80, 23);
            this.btnImpact.TabIndex = 2;
            this.btnImpact.Text = "-20";
            this.btnImpact.UseVisualStyleBackColor = true;
            this.btnImpact.Enabled = false;
            this.btnImpact.Click += new System.EventHandler(this.btnImpact_Click);
            // 
            // chMaterialNorm
            // 
            this.chMaterialNorm.AutoSize = true;
            this.chMaterialNorm.Location = new System.Drawing.Point(10, 76);
            this.chMaterialNorm.Name = "chMaterialNorm";
            this.chMaterialNorm.TabIndex = 3;
            this.chMaterialNorm.Text = "材料正火";
            this.chMaterialNorm.UseVisualStyleBackColor = true;
            // 
            // chProduceFine
            // 
            this.chProduceFine.AutoSize = true;
            this.chProduceFine.Location = new System.Drawing.Point(10, 100);
            this.chProduceFine.Name = "chProduceFine";
            this.chProduceFine.TabIndex = 4;
            this.chProduceFine.Text = "材料晶粒细化";
            this.chProduceFine.UseVisualStyleBackColor = true;
            // 
            // chPWHT
            // 
            this.chPWHT.AutoSize = true;
            this.chPWHT.Location = new System.Drawing.Point(10, 124);
            this.chPWHT.Name = "chPWHT";
            this.chPWHT.TabIndex = 5;
            this.chPWHT.Text = "焊后热处理";
            this.chPWHT.UseVisualStyleBackColor = true;
            // 
            // chMDMT
            // 
            this.chMDMT.AutoSize = true;
            this.chMDMT.Location = new System.Drawing.Point(10, 148);
            this.chMDMT.Name = "chMDMT";
            this.chMDMT.TabIndex = 6;
            this.chMDMT.Text = "最大MDMT/无MAWP";
            this.chMDMT.UseVisualStyleBackColor = true;
            // 
            // chCase2695
            // 
            this.chCase2695.AutoSize = true;
            this.chCase2695.Location = new System.Drawing.Point(10, 172);
            this.chCase2695.Name = "chCase2695";
            this.chCase2695.TabIndex = 7;
            this.chCase2695.Text = "规范案例2695 (使用 Div 2)";
            this.chCase2695.UseVisualStyleBackColor = true;
            // 
            // grpCircRT
            // 
            this.grpCircRT.Controls.Add(this.cmbCircRT);
            this.grpCircRT.Location = new System.Drawing.Point(282, 276);
            this.grpCircRT.Name = "grpCircRT";
            this.grpCircRT.Size = new System.Drawing.Size(266, 52);
            this.grpCircRT.TabIndex = 6;
            this.grpCircRT.TabStop = false;
            this.grpCircRT.Text = "环缝 RT";
            // 
            // cmbCircRT
            // 
            this.cmbCircRT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCircRT.FormattingEnabled = true;
            this.cmbCircRT.Location = new System.Drawing.Point(10, 20);
            this.cmbCircRT.Name = "cmbCircRT";
            this.cmbCircRT.Size = new System.Drawing.Size(246, 21);
            this.cmbCircRT.TabIndex = 0;
            // 
            // grpPair
            // 
            this.grpPair.Controls.Add(this.chPairedFlg);
            this.grpPair.Controls.Add(this.lbPairedWith);
            this.grpPair.Location = new System.Drawing.Point(282, 332);
            this.grpPair.Name = "grpPair";
            this.grpPair.Size = new System.Drawing.Size(266, 74);
            this.grpPair.TabIndex = 7;
            this.grpPair.TabStop = false;
            this.grpPair.Text = "Mating Flange";
            // 
            // chPairedFlg
            // 
            this.chPairedFlg.AutoSize = true;
            this.chPairedFlg.Location = new System.Drawing.Point(10, 20);
            this.chPairedFlg.Name = "chPairedFlg";
            this.chPairedFlg.TabIndex = 0;
            this.chPairedFlg.Text = "Mate of the flange at the vessel end";
            this.chPairedFlg.UseVisualStyleBackColor = true;
            this.chPairedFlg.CheckedChanged += new System.EventHandler(this.chPairedFlg_CheckedChanged);
            // 
            // lbPairedWith
            // 
            this.lbPairedWith.Location = new System.Drawing.Point(28, 44);
            this.lbPairedWith.Name = "lbPairedWith";
            this.lbPairedWith.Size = new System.Drawing.Size(230, 13);
            this.lbPairedWith.TabIndex = 1;
            this.lbPairedWith.Text = "";
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(382, 480);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 28);
            this.btnNext.TabIndex = 8;
            this.btnNext.Text = "下面&N>>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(468, 480);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Appendix2FlangeWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 520);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.grpPair);
            this.Controls.Add(this.grpCircRT);
            this.Controls.Add(this.grpMaterial);
            this.Controls.Add(this.grpReactions);
            this.Controls.Add(this.grpCorrosion);
            this.Controls.Add(this.grpDesign);
            this.Controls.Add(this.txtIdentifier);
            this.Controls.Add(this.lbIdentifier);
            this.AcceptButton = this.btnNext;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "Appendix2FlangeWin";
            this.Text = "附录2法兰";
            this.Load += new System.EventHandler(this.Appendix2FlangeWin_Load);
            this.grpDesign.ResumeLayout(false);
            this.grpDesign.PerformLayout();
            this.grpCorrosion.ResumeLayout(false);
            this.grpCorrosion.PerformLayout();
            this.grpReactions.ResumeLayout(false);
            this.grpReactions.PerformLayout();
            this.grpMaterial.ResumeLayout(false);
            this.grpMaterial.PerformLayout();
            this.grpCircRT.ResumeLayout(false);
            this.grpCircRT.PerformLayout();
            this.grpPair.ResumeLayout(false);
            this.grpPair.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbIdentifier;
        public System.Windows.Forms.TextBox txtIdentifier;
        private System.Windows.Forms.GroupBox grpDesign;
        private System.Windows.Forms.Label lbCapInternal_P;
        public System.Windows.Forms.TextBox txtInternal_P;
        private System.Windows.Forms.Label lbInternal_P;
        private System.Windows.Forms.Label lbCapInternal_T;
        public System.Windows.Forms.TextBox txtInternal_T;
        private System.Windows.Forms.Label lbInternal_T;
        private System.Windows.Forms.Label lbCapExternal_P;
        public System.Windows.Forms.TextBox txtExternal_P;
        private System.Windows.Forms.Label lbExternal_P;
        private System.Windows.Forms.Label lbCapExternal_T;
        public System.Windows.Forms.TextBox txtExternal_T;
        private System.Windows.Forms.Label lbExternal_T;
        private System.Windows.Forms.Label lbCapMDMT_T;
        public System.Windows.Forms.TextBox txtMDMT_T;
        private System.Windows.Forms.Label lbMDMT_T;
        private System.Windows.Forms.Label lbCapTestTemp_T;
        public System.Windows.Forms.TextBox txtTestTemp_T;
        private System.Windows.Forms.Label lbTestTemp_T;
        private System.Windows.Forms.GroupBox grpCorrosion;
        private System.Windows.Forms.Label lbCapInnerCor;
        public System.Windows.Forms.TextBox txtInnerCor_L;
        private System.Windows.Forms.Label lbInnerCor_L;
        private System.Windows.Forms.Label lbCapOuterCor;
        public System.Windows.Forms.TextBox txtOuterCor_L;
        private System.Windows.Forms.Label lbOuterCor_L;
        public System.Windows.Forms.CheckBox chAppCorToOD;
        private System.Windows.Forms.GroupBox grpReactions;
        public System.Windows.Forms.CheckBox chUseTheseValues;
        private System.Windows.Forms.Label lbCapMoment;
        public System.Windows.Forms.TextBox txtMoment;
        private System.Windows.Forms.Label lbMoment;
        private System.Windows.Forms.Label lbCapRadialLoad;
        public System.Windows.Forms.TextBox txtRadialLoad;
        private System.Windows.Forms.Label lbRadialLoad;
        private System.Windows.Forms.GroupBox grpMaterial;
        public System.Windows.Forms.ComboBox cmbMaterial;
        public System.Windows.Forms.CheckBox chImpactTested;
        public System.Windows.Forms.Button btnImpact;
        public System.Windows.Forms.CheckBox chMaterialNorm;
        public System.Windows.Forms.CheckBox chProduceFine;
        public System.Windows.Forms.CheckBox chPWHT;
        public System.Windows.Forms.CheckBox chMDMT;
        public System.Windows.Forms.CheckBox chCase2695;
        private System.Windows.Forms.GroupBox grpCircRT;
        public System.Windows.Forms.ComboBox cmbCircRT;
        private System.Windows.Forms.GroupBox grpPair;
        private System.Windows.Forms.CheckBox chPairedFlg;
        private System.Windows.Forms.Label lbPairedWith;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnCancel;
    }
}
