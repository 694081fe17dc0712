namespace SubWindows
{
    partial class WRC107LocalStress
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
            this.grpLoads = new System.Windows.Forms.GroupBox();
            this.lbLoadCase = new System.Windows.Forms.Label();
            this.cmbLoadCase = new System.Windows.Forms.ComboBox();
            this.btnAddLoadCase = new System.Windows.Forms.Button();
            this.btnCopyLoadCase = new System.Windows.Forms.Button();
            this.btnDeleteLoadCase = new System.Windows.Forms.Button();
            this.lbCapLoadP = new System.Windows.Forms.Label();
            this.txtLoadP = new System.Windows.Forms.TextBox();
            this.lbLoadP = new System.Windows.Forms.Label();
            this.lbCapLoadV1 = new System.Windows.Forms.Label();
            this.txtLoadV1 = new System.Windows.Forms.TextBox();
            this.lbLoadV1 = new System.Windows.Forms.Label();
            this.lbCapLoadV2 = new System.Windows.Forms.Label();
            this.txtLoadV2 = new System.Windows.Forms.TextBox();
            this.lbLoadV2 = new System.Windows.Forms.Label();
            this.lbCapLoadM1 = new System.Windows.Forms.Label();
            this.txtLoadM1 = new System.Windows.Forms.TextBox();
            this.lbLoadM1 = new System.Windows.Forms.Label();
            this.lbCapLoadM2 = new System.Windows.Forms.Label();
            this.txtLoadM2 = new System.Windows.Forms.TextBox();
            this.lbLoadM2 = new System.Windows.Forms.Label();
            this.lbCapLoadMT = new System.Windows.Forms.Label();
            this.txtLoadMT = new System.Windows.Forms.TextBox();
            this.lbLoadMT = new System.Windows.Forms.Label();
            this.lbAxis1 = new System.Windows.Forms.Label();
            this.lbAxis2 = new System.Windows.Forms.Label();
            this.lbAxis3 = new System.Windows.Forms.Label();
            this.lbAxis4 = new System.Windows.Forms.Label();
            this.grpStress = new System.Windows.Forms.GroupBox();
            this.lbDT = new System.Windows.Forms.Label();
            this.txtDT = new System.Windows.Forms.TextBox();
            this.lbDT_T = new System.Windows.Forms.Label();
            this.lbPS = new System.Windows.Forms.Label();
            this.txtPS_P = new System.Windows.Forms.TextBox();
            this.lbPS_P = new System.Windows.Forms.Label();
            this.lbPA = new System.Windows.Forms.Label();
            this.txtPA_P = new System.Windows.Forms.TextBox();
            this.lbPA_P = new System.Windows.Forms.Label();
            this.chUserDefinedSIF = new System.Windows.Forms.CheckBox();
            this.lbNozzleSIF = new System.Windows.Forms.Label();
            this.txtNozzleSIF = new System.Windows.Forms.TextBox();
            this.chRpt = new System.Windows.Forms.CheckBox();
            this.lbNote = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpLoads.SuspendLayout();
            this.grpStress.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpLoads
            // 
            this.grpLoads.Controls.Add(this.lbLoadCase);
            this.grpLoads.Controls.Add(this.cmbLoadCase);
            this.grpLoads.Controls.Add(this.btnAddLoadCase);
            this.grpLoads.Controls.Add(this.btnCopyLoadCase);
            this.grpLoads.Controls.Add(this.btnDeleteLoadCase);
            this.grpLoads.Controls.Add(this.lbCapLoadP);
            this.grpLoads.Controls.Add(this.txtLoadP);
            this.grpLoads.Controls.Add(this.lbLoadP);
            this.grpLoads.Controls.Add(this.lbCapLoadV1);
            this.grpLoads.Controls.Add(this.txtLoadV1);
            this.grpLoads.Controls.Add(this.lbLoadV1);
            this.grpLoads.Controls.Add(this.lbCapLoadV2);
            this.grpLoads.Controls.Add(this.txtLoadV2);
            this.grpLoads.Controls.Add(this.lbLoadV2);
            this.grpLoads.Controls.Add(this.lbCapLoadM1);
            this.grpLoads.Controls.Add(this.txtLoadM1);
            this.grpLoads.Controls.Add(this.lbLoadM1);
            this.grpLoads.Controls.Add(this.lbCapLoadM2);
            this.grpLoads.Controls.Add(this.txtLoadM2);
            this.grpLoads.Controls.Add(this.lbLoadM2);
            this.grpLoads.Controls.Add(this.lbCapLoadMT);
            this.grpLoads.Controls.Add(this.txtLoadMT);
            this.grpLoads.Controls.Add(this.lbLoadMT);
            this.grpLoads.Controls.Add(this.lbAxis1);
            this.grpLoads.Controls.Add(this.lbAxis2);
            this.grpLoads.Controls.Add(this.lbAxis3);
            this.grpLoads.Controls.Add(this.lbAxis4);
            this.grpLoads.Location = new System.Drawing.Point(10, 8);
            this.grpLoads.Name = "grpLoads";
            this.grpLoads.Size = new System.Drawing.Size(360, 300);
            this.grpLoads.TabIndex = 0;
            this.grpLoads.TabStop = false;
            this.grpLoads.Text = "Local Loads";
            // 
            // lbLoadCase
            // 
            this.lbLoadCase.AutoSize = true;
            this.lbLoadCase.Location = new System.Drawing.Point(12, 23);
            this.lbLoadCase.Name = "lbLoadCase";
            this.lbLoadCase.TabIndex = 0;
            this.lbLoadCase.Text = "载荷工况";
            // 
            // cmbLoadCase
            // 
            this.cmbLoadCase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoadCase.FormattingEnabled = true;
            this.cmbLoadCase.Location = new System.Drawing.Point(100, 20);
            this.cmbLoadCase.Name = "cmbLoadCase";
            this.cmbLoadCase.Size = new System.Drawing.Size(150, 21);
            this.cmbLoadCase.TabIndex = 1;
            this.cmbLoadCase.SelectedIndexChanged += new System.EventHandler(this.cmbLoadCase_SelectedIndexChanged);
            // 
            // btnAddLoadCase
            // 
            this.btnAddLoadCase.Location = new System.Drawing.Point(12, 48);
            this.btnAddLoadCase.Name = "btnAddLoadCase";
            this.btnAddLoadCase.Size = new System.Drawing.Size(110, 25);
            this.btnAddLoadCase.TabIndex = 2;
            this.btnAddLoadCase.Text = "添加新的载荷工况&A";
            this.btnAddLoadCase.UseVisualStyleBackColor = true;
            this.btnAddLoadCase.Click += new System.EventHandler(this.btnAddLoadCase_Click);
            // 
            // btnCopyLoadCase
            // 
            this.btnCopyLoadCase.Location = new System.Drawing.Point(126, 48);
            this.btnCopyLoadCase.Name = "btnCopyLoadCase";
            this.btnCopyLoadCase.Size = new System.Drawing.Size(110, 25);
            this.btnCopyLoadCase.TabIndex = 3;
            this.btnCopyLoadCase.Text = "复制载荷工况&p";
            this.btnCopyLoadCase.UseVisualStyleBackColor = true;
            this.btnCopyLoadCase.Click += new System.EventHandler(this.btnCopyLoadCase_Click);
            // 
            // btnDeleteLoadCase
            // 
            this.btnDeleteLoadCase.Location = new System.Drawing.Point(240, 48);
            this.btnDeleteLoadCase.Name = "btnDeleteLoadCase";
            this.btnDeleteLoadCase.Size = new System.Drawing.Size(110, 25);
            this.btnDeleteLoadCase.TabIndex = 4;
            this.btnDeleteLoadCase.Text = "删除载荷工况&D";
            this.btnDeleteLoadCase.UseVisualStyleBackColor = true;
            this.btnDeleteLoadCase.Click += new System.EventHandler(this.btnDeleteLoadCase_Click);
            // 
            // lbCapLoadP
            // 
            this.lbCapLoadP.AutoSize = true;
            this.lbCapLoadP.Location = new System.Drawing.Point(12, 87);
            this.lbCapLoadP.Name = "lbCapLoadP";
            this.lbCapLoadP.TabIndex = 5;
            this.lbCapLoadP.Text = "Radial Load, P";
            // 
            // txtLoadP
            // 
            this.txtLoadP.Location = new System.Drawing.Point(150, 84);
            this.txtLoadP.Name = "txtLoadP";
            this.txtLoadP.Size = new System.Drawing.Size(100, 20);
            this.txtLoadP.TabIndex = 6;
            this.txtLoadP.Text = "0";
            this.txtLoadP.Enabled = false;
            this.txtLoadP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtLoadP.Leave += new System.EventHandler(this.txtLoad_Leave);
            // 
            // lbLoadP
            // 
            this.lbLoadP.AutoSize = true;
            this.lbLoadP.Location = new System.Drawing.Point(255, 87);
            this.lbLoadP.Name = "lbLoadP";
            this.lbLoadP.TabIndex = 7;
            this.lbLoadP.Text = "lbf";
            // 
            // lbCapLoadV1
            // 
            this.lbCapLoadV1.AutoSize = true;
            this.lbCapLoadV1.Location = new System.Drawing.Point(12, 113);
            this.lbCapLoadV1.Name = "lbCapLoadV1";
            this.lbCapLoadV1.TabIndex = 8;
            this.lbCapLoadV1.Text = "Shear, V1";
            // 
            // txtLoadV1
            // 
            this.txtLoadV1.Location = new System.Drawing.Point(150, 110);
            this.txtLoadV1.Name = "txtLoadV1";
            this.txtLoadV1.Size = new System.Drawing.Size(100, 20);
            this.txtLoadV1.TabIndex = 9;
            this.txtLoadV1.Text = "0";
            this.txtLoadV1.Enabled = false;
            this.txtLoadV1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtLoadV1.Leave += new System.EventHandler(this.txtLoad_Leave);
            // 
            // lbLoadV1
            // 
            this.lbLoadV1.AutoSize = true;
            this.lbLoadV1.Location = new System.Drawing.Point(255, 113);
            this.lbLoadV1.Name = "lbLoadV1";
            this.lbLoadV1.TabIndex = 10;
            this.lbLoadV1.Text = "lbf";
            // 
            // lbCapLoadV2
            // 
            this.lbCapLoadV2.AutoSize = true;
            this.lbCapLoadV2.Location = new System.Drawing.Point(12, 139);
            this.lbCapLoadV2.Name = "lbCapLoadV2";
            this.lbCapLoadV2.TabIndex = 11;
            this.lbCapLoadV2.Text = "Shear, V2";
            // 
            // txtLoadV2
            // 
            this.txtLoadV2.Location = new System.Drawing.Point(150, 136);
            this.txtLoadV2.Name = "txtLoadV2";
            this.txtLoadV2.Size = new System.Drawing.Size(100, 20);
            this.txtLoadV2.TabIndex = 12;
            this.txtLoadV2.Text = "0";
            this.txtLoadV2.Enabled = false;
            this.txtLoadV2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtLoadV2.Leave += new System.EventHandler(this.txtLoad_Leave);
            // 
            // lbLoadV2
            // 
            this.lbLoadV2.AutoSize = true;
            this.lbLoadV2.Location = new System.Drawing.Point(255, 139);
            this.lbLoadV2.Name = "lbLoadV2";
            this.lbLoadV2.TabIndex = 13;
            this.lbLoadV2.Text = "lbf";
            // 
            // lbCapLoadM1
            // 
            this.lbCapLoadM1.AutoSize = true;
            this.lbCapLoadM1.Location = new System.Drawing.Point(12, 165);
            this.lbCapLoadM1.Name = "lbCapLoadM1";
            this.lbCapLoadM1.TabIndex = 14;
            this.lbCapLoadM1.Text = "Moment, M1";
            // 
            // txtLoadM1
            // 
            this.txtLoadM1.Location = new System.Drawing.Point(150, 162);
            this.txtLoadM1.Name = "txtLoadM1";
            this.txtLoadM1.Size = new System.Drawing.Size(100, 20);
            this.txtLoadM1.TabIndex = 15;
            this.txtLoadM1.Text = "0";
            this.txtLoadM1.Enabled = false;
            this.txtLoadM1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtLoadM1.Leave += new System.EventHandler(this.txtLoad_Leave);
            // 
            // lbLoadM1
            // 
            this.lbLoadM1.AutoSize = true;
            this.lbLoadM1.Location = new System.Drawing.Point(255, 165);
            this.lbLoadM1.Name = "lbLoadM1";
            this.lbLoadM1.TabIndex = 16;
            this.lbLoadM1.Text = "in-lbf";
            // 
            // lbCapLoadM2
            // 
            this.lbCapLoadM2.AutoSize = true;
            this.lbCapLoadM2.Location = new System.Drawing.Point(12, 191);
            this.lbCapLoadM2.Name = "lbCapLoadM2";
            this.lbCapLoadM2.TabIndex = 17;
            this.lbCapLoadM2.Text = "Moment, M2";
            // 
            // txtLoadM2
            // 
            this.txtLoadM2.Location = new System.Drawing.Point(150, 188);
            this.txtLoadM2.Name = "txtLoadM2";
            this.txtLoadM2.Size = new System.Drawing.Size(100, 20);
            this.txtLoadM2.TabIndex = 18;
            this.txtLoadM2.Text = "0";
            this.txtLoadM2.Enabled = false;
            this.txtLoadM2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtLoadM2.Leave += new System.EventHandler(this.txtLoad_Leave);
            // 
            // lbLoadM2
            // 
            this.lbLoadM2.AutoSize = true;
            this.lbLoadM2.Location = new System.Drawing.Point(255, 191);
            this.lbLoadM2.Name = "lbLoadM2";
            this.lbLoadM2.TabIndex = 19;
            this.lbLoadM2.Text = "in-lbf";
            // 
            // lbCapLoadMT
            // 
            this.lbCapLoadMT.AutoSize = true;
            this.lbCapLoadMT.Location = new System.Drawing.Point(12, 217);
            this.lbCapLoadMT.Name = "lbCapLoadMT";
            this.lbCapLoadMT.TabIndex = 20;
            this.lbCapLoadMT.Text = "Torsion, MT";
            // 
            // txtLoadMT
            // 
            this.txtLoadMT.Location = new System.Drawing.Point(150, 214);
            this.txtLoadMT.Name = "txtLoadMT";
            this.txtLoadMT.Size = new System.Drawing.Size(100, 20);
            this.txtLoadMT.TabIndex = 21;
            this.txtLoadMT.Text = "0";
            this.txtLoadMT.Enabled = false;
            this.txtLoadMT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            this.txtLoadMT.Leave += new System.EventHandler(this.txtLoad_Leave);
            // 
            // lbLoadMT
            // 
            this.lbLoadMT.AutoSize = true;
            this.lbLoadMT.Location = new System.Drawing.Point(255, 217);
            this.lbLoadMT.Name = "lbLoadMT";
            this.lbLoadMT.TabIndex = 22;
            this.lbLoadMT.Text = "in-lbf";
            // 
            // lbAxis1
            // 
            this.lbAxis1.AutoSize = true;
            this.lbAxis1.Location = new System.Drawing.Point(12, 246);
            this.lbAxis1.Name = "lbAxis1";
            this.lbAxis1.TabIndex = 23;
            this.lbAxis1.Text = "轴 1-1 任意定义";
            // 
            // lbAxis2
            // 
            this.lbAxis2.AutoSize = true;
            this.lbAxis2.Location = new System.Drawing.Point(12, 262);
            this.lbAxis2.Name = "lbAxis2";
            this.lbAxis2.TabIndex = 24;
            this.lbAxis2.Text = "轴 2-2 垂直于 1-1";
            // 
            // lbAxis3
            // 
            this.lbAxis3.AutoSize = true;
            this.lbAxis3.Location = new System.Drawing.Point(12, 278);
            this.lbAxis3.Name = "lbAxis3";
            this.lbAxis3.TabIndex = 25;
            this.lbAxis3.Text = "M1 和 V2 沿轴 1-1 作用";
            // 
            // lbAxis4
            // 
            this.lbAxis4.AutoSize = true;
            this.lbAxis4.Location = new System.Drawing.Point(12, 294);
            this.lbAxis4.Name = "lbAxis4";
            this.lbAxis4.TabIndex = 26;
            this.lbAxis4.Text = "M2 和 V1 沿轴 2-2 作用";
            // 
            // grpStress
            // 
            this.grpStress.Controls.Add(this.lbDT);
            this.grpStress.Controls.Add(this.txtDT);
            this.grpStress.Controls.Add(this.lbDT_T);
            this.grpStress.Controls.Add(this.lbPS);
            this.grpStress.Controls.Add(this.txtPS_P);
            this.grpStress.Controls.Add(this.lbPS_P);
            this.grpStress.Controls.Add(this.lbPA);
            this.grpStress.Controls.Add(this.txtPA_P);
            this.grpStress.Controls.Add(this.lbPA_P);
            this.grpStress.Controls.Add(this.chUserDefinedSIF);
            this.grpStress.Controls.Add(this.lbNozzleSIF);
            this.grpStress.Controls.Add(this.txtNozzleSIF);
            this.grpStress.Controls.Add(this.chRpt);
            this.grpStress.Location = new System.Drawing.Point(380, 8);
            this.grpStress.Name = "grpStress";
            this.grpStress.Size = new System.Drawing.Size(230, 190);
            this.grpStress.TabIndex = 1;
            this.grpStress.TabStop = false;
            this.grpStress.Text = "允许应力";
            // 
            // lbDT
            // 
            this.lbDT.AutoSize = true;
            this.lbDT.Location = new System.Drawing.Point(10, 23);
            this.lbDT.Name = "lbDT";
            this.lbDT.TabIndex = 0;
            this.lbDT.Text = "设计温度";
            // 
            // txtDT
            // 
            this.txtDT.Location = new System.Drawing.Point(110, 20);
            this.txtDT.Name = "txtDT";
            this.txtDT.Size = new System.Drawing.Size(70, 20);
            this.txtDT.TabIndex = 1;
            this.txtDT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSignBox_KeyPress);
            // 
            // lbDT_T
            // 
            this.lbDT_T.AutoSize = true;
            this.lbDT_T.Location = new System.Drawing.Point(185, 23);
            this.lbDT_T.Name = "lbDT_T";
            this.lbDT_T.TabIndex = 2;
            this.lbDT_T.Text = "°F";
            // 
            // lbPS
            // 
            this.lbPS.AutoSize = true;
            this.lbPS.Location = new System.Drawing.Point(10, 49);
            this.lbPS.Name = "lbPS";
            this.lbPS.TabIndex = 3;
            this.lbPS.Text = "父组件 S";
            // 
            // txtPS_P
            // 
            this.txtPS_P.Location = new System.Drawing.Point(110, 46);
            this.txtPS_P.Name = "txtPS_P";
            this.txtPS_P.Size = new System.Drawing.Size(70, 20);
            this.txtPS_P.TabIndex = 4;
            this.txtPS_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtPS_P.Leave += new System.EventHandler(this.txtPS_Leave);
            // 
            // lbPS_P
            // 
            this.lbPS_P.AutoSize = true;
            this.lbPS_P.Location = new System.Drawing.Point(185, 49);
            this.lbPS_P.Name = "lbPS_P";
            this.lbPS_P.TabIndex = 5;
            this.lbPS_P.Text = "psi";
            // 
            // lbPA
            // 
            this.lbPA.AutoSize = true;
            this.lbPA.Location = new System.Drawing.Point(10, 75);
            this.lbPA.Name = "lbPA";
            this.lbPA.TabIndex = 6;
            this.lbPA.Text = "主允许应力";
            // 
            // txtPA_P
            // 
            this.txtPA_P.Location = new System.Drawing.Point(110, 72);
            this.txtPA_P.Name = "txtPA_P";
            this.txtPA_P.Size = new System.Drawing.Size(70, 20);
            this.txtPA_P.TabIndex = 7;
            this.txtPA_P.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // lbPA_P
            // 
            this.lbPA_P.AutoSize = true;
            this.lbPA_P.Location = new System.Drawing.Point(185, 75);
            this.lbPA_P.Name = "lbPA_P";
            this.lbPA_P.TabIndex = 8;
            this.lbPA_P.Text = "psi";
            // 
            // chUserDefinedSIF
            // 
            this.chUserDefinedSIF.AutoSize = true;
            this.chUserDefinedSIF.Location = new System.Drawing.Point(10, 104);
            this.chUserDefinedSIF.Name = "chUserDefinedSIF";
            this.chUserDefinedSIF.TabIndex = 9;
            this.chUserDefinedSIF.Text = "用户定义的 SIF";
            this.chUserDefinedSIF.UseVisualStyleBackColor = true;
            this.chUserDefinedSIF.CheckedChanged += new System.EventHandler(this.chUserDefinedSIF_CheckedChanged);
            // 
            // lbNozzleSIF
            // 
            this.lbNozzleSIF.AutoSize = true;
            this.lbNozzleSIF.Location = new System.Drawing.Point(10, 131);
            this.lbNozzleSIF.Name = "lbNozzleSIF";
            this.lbNozzleSIF.TabIndex = 10;
            this.lbNozzleSIF.Text = "接管 SIF";
            // 
            // txtNozzleSIF
            // 
            this.txtNozzleSIF.Location = new System.Drawing.Point(110, 128);
            this.txtNozzleSIF.Name = "txtNozzleSIF";
            this.txtNozzleSIF.Size = new System.Drawing.Size(70, 20);
            this.txtNozzleSIF.TabIndex = 11;
            this.txtNozzleSIF.Text = "1";
            this.txtNozzleSIF.Enabled = false;
            this.txtNozzleSIF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // chRpt
            // 
            this.chRpt.AutoSize = true;
            this.chRpt.Location = new System.Drawing.Point(10, 158);
            this.chRpt.Name = "chRpt";
            this.chRpt.TabIndex = 12;
            this.chRpt.Text = "仅报告仅包括控制负载";
            this.chRpt.UseVisualStyleBackColor = true;
            // 
            // lbNote
            // 
            this.lbNote.Location = new System.Drawing.Point(10, 315);
            this.lbNote.Name = "lbNote";
            this.lbNote.Size = new System.Drawing.Size(600, 100);
            this.lbNote.TabIndex = 2;
            this.lbNote.Text = "注意：此对话框中指定的局部载荷仅在确定局部应力时考虑。 要将这些载荷包含在全局容器分析中，请从“载荷”菜单中添加垂直和横向载荷。\r\n注：计算的应力考虑了设计内部压力和静液头（如果有）的影响。";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(454, 432);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(535, 432);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // WRC107LocalStress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 470);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbNote);
            this.Controls.Add(this.grpStress);
            this.Controls.Add(this.grpLoads);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "WRC107LocalStress";
            this.Text = "WRC537 局部应力分析";
            this.Load += new System.EventHandler(this.WRC107LocalStress_Load);
            this.grpLoads.ResumeLayout(false);
            this.grpLoads.PerformLayout();
            this.grpStress.ResumeLayout(false);
            this.grpStress.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpLoads;
        private System.Windows.Forms.Label lbLoadCase;
        private System.Windows.Forms.ComboBox cmbLoadCase;
        private System.Windows.Forms.Button btnAddLoadCase;
        private System.Windows.Forms.Button btnCopyLoadCase;
        private System.Windows.Forms.Button btnDeleteLoadCase;
        private System.Windows.Forms.Label lbCapLoadP;
        private System.Windows.Forms.TextBox txtLoadP;
        private System.Windows.Forms.Label lbLoadP;
        private System.Windows.Forms.Label lbCapLoadV1;
        private System.Windows.Forms.TextBox txtLoadV1;
        private System.Windows.Forms.Label lbLoadV1;
        private System.Windows.Forms.Label lbCapLoadV2;
        private System.Windows.Forms.TextBox txtLoadV2;
        private System.Windows.Forms.Label lbLoadV2;
        private System.Windows.Forms.Label lbCapLoadM1;
        private System.Windows.Forms.TextBox txtLoadM1;
        private System.Windows.Forms.Label lbLoadM1;
        private System.Windows.Forms.Label lbCapLoadM2;
        private System.Windows.Forms.TextBox txtLoadM2;
        private System.Windows.Forms.Label lbLoadM2;
        private System.Windows.Forms.Label lbCapLoadMT;
        private System.Windows.Forms.TextBox txtLoadMT;
        private System.Windows.Forms.Label lbLoadMT;
        private System.Windows.Forms.Label lbAxis1;
        private System.Windows.Forms.Label lbAxis2;
        private System.Windows.Forms.Label lbAxis3;
        private System.Windows.Forms.Label lbAxis4;
        private System.Windows.Forms.GroupBox grpStress;
        private System.Windows.Forms.Label lbDT;
        public System.Windows.Forms.TextBox txtDT;
        private System.Windows.Forms.Label lbDT_T;
        private System.Windows.Forms.Label lbPS;
        public System.Windows.Forms.TextBox txtPS_P;
        private System.Windows.Forms.Label lbPS_P;
        private System.Windows.Forms.Label lbPA;
        public System.Windows.Forms.TextBox txtPA_P;
        private System.Windows.Forms.Label lbPA_P;
        public System.Windows.Forms.CheckBox chUserDefinedSIF;
        private System.Windows.Forms.Label lbNozzleSIF;
        public System.Windows.Forms.TextBox txtNozzleSIF;
        public System.Windows.Forms.CheckBox chRpt;
        private System.Windows.Forms.Label lbNote;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
