/*
 * Builds the input panel for one nozzle and pad setup: pad width, pad thickness, inner and outer
 * fillets, two read-only groove weld boxes and several option check boxes. The constructor calls
 * InitializeComponent, which creates every control and adds it either to pnlNozzleType2 or to
 * groupBox2 inside that panel. Input controls are public fields, so a host form can read and set
 * them directly. The panel starts hidden, so nothing shows until outside code sets
 * pnlNozzleType2.Visible.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Common
{
    public class UserControlNozzleType2 : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The main panel containing all UI controls for Nozzle Type 2
        /// </summary>
        public System.Windows.Forms.Panel pnlNozzleType2;
        /// <summary>
        /// UG-37(h)(2) pad butt welds oriented > 45 degree from long. seam.
        /// </summary>
        public System.Windows.Forms.CheckBox chType2WeldsOrientation;
        /// <summary>
        /// UG-37(h)(1) pad butt welds are fully examined.
        /// </summary>
        public System.Windows.Forms.CheckBox chType2FullyExamined;
        /// <summary>
        /// Input field for pad joint efficiency value
        /// </summary>
        public System.Windows.Forms.TextBox txtType2JE;
        /// <summary>
        /// Label for the pad joint efficiency field
        /// </summary>
        private System.Windows.Forms.Label lblType2JE;
        /// <summary>
        /// Group box container for type 2 nozzle options
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Option indicating if pad is split
        /// </summary>
        public System.Windows.Forms.CheckBox chType2PadSplit;
        /// <summary>
        /// Button to auto calculate thickness
        /// </summary>
        private System.Windows.Forms.Button button5;
        /// <summary>
        /// Label for shell thickness
        /// </summary>
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// Input field for outer fillet size
        /// </summary>
        public System.Windows.Forms.TextBox txtType2OuterFillet;
        /// <summary>
        /// Input field for inner fillet size
        /// </summary>
        public System.Windows.Forms.TextBox txtType2InnerFillet;
        /// <summary>
        /// Input field for pad thickness
        /// </summary>
        public System.Windows.Forms.TextBox txtType2PadThk;
        /// <summary>
        /// Input field for pad width
        /// </summary>
        public System.Windows.Forms.TextBox txtType2PadWidth;
        /// <summary>
        /// Input field for upper groove weld value
        /// </summary>
        public System.Windows.Forms.TextBox txtType2UpperGrooveWeld;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// Checkbox indicating if upper groove weld has full penetration
        /// </summary>
        public System.Windows.Forms.CheckBox chType2GrvFullPentr;
        /// <summary>
        /// Checkbox to control whether to draw lower groove weld bevel
        /// </summary>
        public System.Windows.Forms.CheckBox chType2DrawGrooveOut;
        /// <summary>
        /// label28, label31, label32 and label33 sit at x=177, just right of the outer fillet,
        /// inner fillet, pad thickness and pad width boxes, which end at x=171 (91 + 80), and each
        /// starts as 0.0000".
        /// </summary>
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label38;
        /// <summary>
        /// Input field for lower groove weld value
        /// </summary>
        public System.Windows.Forms.TextBox txtType2LowerGrooveWeld;
        private System.Windows.Forms.Label label39;
        /// <summary>
        /// Checkbox to control whether dimensions are shown
        /// </summary>
        public System.Windows.Forms.CheckBox chType2ShowDimension;
        private System.Windows.Forms.Label label40;

        public UserControlNozzleType2()
        {
            // Every control field stays null until this call has run.
            InitializeComponent();
        }

        /// <summary>
        /// Disposes components only when disposing is true and components is not null, then lets
        /// the base class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on both containers and on the control itself before any children are
        /// added, and resumed only at the end, so adding children and setting bounds cause no
        /// layout passes in between. groupBox2 has no text of its own, so the pad split check box
        /// at y=-1 sits on its top border. The joint efficiency and UG-37(h) controls inside the
        /// box start hidden, both groove weld boxes are read-only, and full penetration starts
        /// checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlNozzleType2 = new Panel(); this.groupBox2 = new GroupBox(); this.chType2PadSplit = new CheckBox(); this.txtType2JE = new TextBox(); this.lblType2JE = new Label(); this.chType2FullyExamined = new CheckBox(); this.chType2WeldsOrientation = new CheckBox(); this.button5 = new Button(); this.label21 = new Label(); this.txtType2OuterFillet = new TextBox(); this.txtType2InnerFillet = new TextBox(); this.txtType2PadThk = new TextBox(); this.txtType2PadWidth = new TextBox(); this.txtType2UpperGrooveWeld = new TextBox(); this.label28 = new Label(); this.chType2GrvFullPentr = new CheckBox(); this.chType2DrawGrooveOut = new CheckBox(); this.label31 = new Label(); this.label32 = new Label(); this.label33 = new Label(); this.label34 = new Label(); this.label35 = new Label(); this.label36 = new Label(); this.label38 = new Label(); this.txtType2LowerGrooveWeld = new TextBox(); this.label39 = new Label(); this.chType2ShowDimension = new CheckBox(); this.label40 = new Label(); this.pnlNozzleType2.SuspendLayout(); this.groupBox2.SuspendLayout(); this.SuspendLayout();
            // 
            // pnlNozzleType2
            // 
            this.pnlNozzleType2.Controls.Add((Control)this.groupBox2); this.pnlNozzleType2.Controls.Add((Control)this.button5); this.pnlNozzleType2.Controls.Add((Control)this.label21); this.pnlNozzleType2.Controls.Add((Control)this.txtType2OuterFillet); this.pnlNozzleType2.Controls.Add((Control)this.txtType2InnerFillet); this.pnlNozzleType2.Controls.Add((Control)this.txtType2PadThk); this.pnlNozzleType2.Controls.Add((Control)this.txtType2PadWidth); this.pnlNozzleType2.Controls.Add((Control)this.txtType2UpperGrooveWeld); this.pnlNozzleType2.Controls.Add((Control)this.label28); this.pnlNozzleType2.Controls.Add((Control)this.chType2GrvFullPentr); this.pnlNozzleType2.Controls.Add((Control)this.chType2DrawGrooveOut); this.pnlNozzleType2.Controls.Add((Control)this.label31); this.pnlNozzleType2.Controls.Add((Control)this.label32); this.pnlNozzleType2.Controls.Add((Control)this.label33); this.pnlNozzleType2.Controls.Add((Control)this.label34); this.pnlNozzleType2.Controls.Add((Control)this.label35); this.pnlNozzleType2.Controls.Add((Control)this.label36); this.pnlNozzleType2.Controls.Add((Control)this.label38); this.pnlNozzleType2.Controls.Add((Control)this.txtType2LowerGrooveWeld); this.pnlNozzleType2.Controls.Add((Control)this.label39); this.pnlNozzleType2.Controls.Add((Control)this.chType2ShowDimension); this.pnlNozzleType2.Controls.Add((Control)this.label40);
            this.pnlNozzleType2.Location = new System.Drawing.Point(0, 0); this.pnlNozzleType2.Name = "pnlNozzleType2"; this.pnlNozzleType2.Size = new System.Drawing.Size(480, 272); this.pnlNozzleType2.TabIndex = 52; this.pnlNozzleType2.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add((Control)this.chType2PadSplit); this.groupBox2.Controls.Add((Control)this.txtType2JE); this.groupBox2.Controls.Add((Control)this.lblType2JE); this.groupBox2.Controls.Add((Control)this.chType2FullyExamined); this.groupBox2.Controls.Add((Control)this.chType2WeldsOrientation); this.groupBox2.Location = new System.Drawing.Point(8, 168); this.groupBox2.Name = "groupBox2"; this.groupBox2.Size = new System.Drawing.Size(465, 70); this.groupBox2.TabIndex = 44; this.groupBox2.TabStop = false;
            // 
            // chType2PadSplit
            // 
            this.chType2PadSplit.AutoSize = true; this.chType2PadSplit.Location = new System.Drawing.Point(26, -1); this.chType2PadSplit.Name = "chType2PadSplit"; this.chType2PadSplit.Size = new System.Drawing.Size(78, 17); this.chType2PadSplit.TabIndex = 12; this.chType2PadSplit.Text = "补强板分裂的"; this.chType2PadSplit.UseVisualStyleBackColor = true;
            // 
            // txtType2JE
            // 
            this.txtType2JE.Location = new System.Drawing.Point(385, 17); this.txtType2JE.Name = "txtType2JE"; this.txtType2JE.Size = new System.Drawing.Size(70, 20); this.txtType2JE.TabIndex = 24; this.txtType2JE.Visible = false;
            // 
            // lblType2JE
            // 
            this.lblType2JE.AutoSize = true; this.lblType2JE.Location = new System.Drawing.Point(278, 21); this.lblType2JE.Name = "lblType2JE"; this.lblType2JE.Size = new System.Drawing.Size(104, 13); this.lblType2JE.TabIndex = 23; this.lblType2JE.Text = "Pad Joint Effeciency"; this.lblType2JE.Visible = false;
            // 
            // chType2FullyExamined
            // 
            this.chType2FullyExamined.AutoSize = true; this.chType2FullyExamined.Location = new System.Drawing.Point(10, 20); this.chType2FullyExamined.Name = "chType2FullyExamined"; this.chType2FullyExamined.Size = new System.Drawing.Size(243, 17); this.chType2FullyExamined.TabIndex = 22; this.chType2FullyExamined.Text = "UG-37(h)(1) pad butt welds are fully examined."; this.chType2FullyExamined.UseVisualStyleBackColor = true; this.chType2FullyExamined.Visible = false;
            // 
            // chType2WeldsOrientation
            // 
            this.chType2WeldsOrientation.AutoSize = true; this.chType2WeldsOrientation.Location = new System.Drawing.Point(10, 43); this.chType2WeldsOrientation.Name = "chType2WeldsOrientation"; this.chType2WeldsOrientation.Size = new System.Drawing.Size(334, 17); this.chType2WeldsOrientation.TabIndex = 21; this.chType2WeldsOrientation.Text = "UG-37(h)(2) pad butt welds oriented > 45 degree from long. seam."; this.chType2WeldsOrientation.UseVisualStyleBackColor = true; this.chType2WeldsOrientation.Visible = false;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(338, 117); this.button5.Name = "button5"; this.button5.Size = new System.Drawing.Size(75, 23); this.button5.TabIndex = 43; this.button5.Text = "Auto"; this.button5.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true; this.label21.Location = new System.Drawing.Point(249, 122); this.label21.Name = "label21"; this.label21.Size = new System.Drawing.Size(82, 13); this.label21.TabIndex = 31; this.label21.Text = "Shell Thickness";
            // 
            // txtType2OuterFillet
            // 
            this.txtType2OuterFillet.Location = new System.Drawing.Point(91, 133); this.txtType2OuterFillet.Name = "txtType2OuterFillet"; this.txtType2OuterFillet.Size = new System.Drawing.Size(80, 20); this.txtType2OuterFillet.TabIndex = 36; this.txtType2OuterFillet.Text = "0.375";
            // 
            // txtType2InnerFillet
            // 
            this.txtType2InnerFillet.Location = new System.Drawing.Point(91, 110); this.txtType2InnerFillet.Name = "txtType2InnerFillet"; this.txtType2InnerFillet.Size = new System.Drawing.Size(80, 20); this.txtType2InnerFillet.TabIndex = 36; this.txtType2InnerFillet.Text = "0.375";
            // 
            // txtType2PadThk
            // 
            this.txtType2PadThk.Location = new System.Drawing.Point(91, 87); this.txtType2PadThk.Name = "txtType2PadThk"; this.txtType2PadThk.Size = new System.Drawing.Size(80, 20); this.txtType2PadThk.TabIndex = 36; this.txtType2PadThk.Text = "0.375";
            // 
            // txtType2PadWidth
            // 
            this.txtType2PadWidth.Location = new System.Drawing.Point(91, 64); this.txtType2PadWidth.Name = "txtType2PadWidth"; this.txtType2PadWidth.Size = new System.Drawing.Size(80, 20); this.txtType2PadWidth.TabIndex = 36; this.txtType2PadWidth.Text = "2.0";
            // 
            // txtType2UpperGrooveWeld
            // 
            this.txtType2UpperGrooveWeld.Location = new System.Drawing.Point(333, 64); this.txtType2UpperGrooveWeld.Name = "txtType2UpperGrooveWeld"; this.txtType2UpperGrooveWeld.ReadOnly = true; this.txtType2UpperGrooveWeld.Size = new System.Drawing.Size(80, 20); this.txtType2UpperGrooveWeld.TabIndex = 36;
            // 
            // label28
            // 
            this.label28.AutoSize = true; this.label28.Location = new System.Drawing.Point(177, 137); this.label28.Name = "label28"; this.label28.Size = new System.Drawing.Size(45, 13); this.label28.TabIndex = 23; this.label28.Text = "0.0000\"";
            // 
            // chType2GrvFullPentr
            // 
            this.chType2GrvFullPentr.AutoSize = true; this.chType2GrvFullPentr.Checked = true; this.chType2GrvFullPentr.CheckState = CheckState.Checked; this.chType2GrvFullPentr.Location = new System.Drawing.Point(267, 41); this.chType2GrvFullPentr.Name = "chType2GrvFullPentr"; this.chType2GrvFullPentr.Size = new System.Drawing.Size(188, 17); this.chType2GrvFullPentr.TabIndex = 12; this.chType2GrvFullPentr.Text = "Groove Welds are Full Penetration"; this.chType2GrvFullPentr.UseVisualStyleBackColor = true;
            // 
            // chType2DrawGrooveOut
            // 
            this.chType2DrawGrooveOut.AutoSize = true; this.chType2DrawGrooveOut.Location = new System.Drawing.Point(8, 44); this.chType2DrawGrooveOut.Name = "chType2DrawGrooveOut"; this.chType2DrawGrooveOut.Size = new System.Drawing.Size(199, 17); this.chType2DrawGrooveOut.TabIndex = 12; this.chType2DrawGrooveOut.Text = "Draw Lower Groove Weld Bevel Out"; this.chType2DrawGrooveOut.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true; this.label31.Location = new System.Drawing.Point(177, 114); this.label31.Name = "label31"; this.label31.Size = new System.Drawing.Size(45, 13); this.label31.TabIndex = 23; this.label31.Text = "0.0000\"";
            // 
            // label32
            // 
            this.label32.AutoSize = true; this.label32.Location = new System.Drawing.Point(177, 91); this.label32.Name = "label32"; this.label32.Size = new System.Drawing.Size(45, 13); this.label32.TabIndex = 23; this.label32.Text = "0.0000\"";
            // 
            // label33
            // 
            this.label33.AutoSize = true; this.label33.Location = new System.Drawing.Point(177, 68); this.label33.Name = "label33"; this.label33.Size = new System.Drawing.Size(45, 13); this.label33.TabIndex = 23; this.label33.Text = "0.0000\"";
            // 
            // label34
            // 
            this.label34.AutoSize = true; this.label34.Location = new System.Drawing.Point(32, 137); this.label34.Name = "label34"; this.label34.Size = new System.Drawing.Size(57, 13); this.label34.TabIndex = 15; this.label34.Text = "Outer Fillet";
            // 
            // label35
            // 
            this.label35.AutoSize = true; this.label35.Location = new System.Drawing.Point(226, 91); this.label35.Name = "label35"; this.label35.Size = new System.Drawing.Size(102, 13); this.label35.TabIndex = 22; this.label35.Text = "下坡口焊缝";
            // 
            // label36
            // 
            this.label36.AutoSize = true; this.label36.Location = new System.Drawing.Point(32, 114); this.label36.Name = "label36"; this.label36.Size = new System.Drawing.Size(55, 13); this.label36.TabIndex = 15; this.label36.Text = "Inner Fillet";
            // 
            // label38
            // 
            this.label38.AutoSize = true; this.label38.Location = new System.Drawing.Point(9, 91); this.label38.Name = "label38"; this.label38.Size = new System.Drawing.Size(78, 13); this.label38.TabIndex = 15; this.label38.Text = "加强垫厚度";
            // 
            // txtType2LowerGrooveWeld
            // 
            this.txtType2LowerGrooveWeld.Location = new System.Drawing.Point(333, 87); this.txtType2LowerGrooveWeld.Name = "txtType2LowerGrooveWeld"; this.txtType2LowerGrooveWeld.ReadOnly = true; this.txtType2LowerGrooveWeld.Size = new System.Drawing.Size(80, 20); this.txtType2LowerGrooveWeld.TabIndex = 39;
            // 
            // label39
            // 
            this.label39.AutoSize = true; this.label39.Location = new System.Drawing.Point(30, 68); this.label39.Name = "label39"; this.label39.Size = new System.Drawing.Size(57, 13); this.label39.TabIndex = 15; this.label39.Text = "加强垫宽度";
            // 
            // chType2ShowDimension
            // 
            this.chType2ShowDimension.AutoSize = true; this.chType2ShowDimension.Location = new System.Drawing.Point(8, 21); this.chType2ShowDimension.Name = "chType2ShowDimension"; this.chType2ShowDimension.Size = new System.Drawing.Size(259, 17); this.chType2ShowDimension.TabIndex = 14; this.chType2ShowDimension.Text = "Only Show Dimensions of Limits of Reinforcement"; this.chType2ShowDimension.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true; this.label40.Location = new System.Drawing.Point(228, 68); this.label40.Name = "label40"; this.label40.Size = new System.Drawing.Size(102, 13); this.label40.TabIndex = 15; this.label40.Text = "上坡口焊缝";
            // 
            // UserControlNozzleType2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F); this.AutoScaleMode = AutoScaleMode.Font; this.Controls.Add((Control)this.pnlNozzleType2); this.Name = "UserControlNozzleType2"; this.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType2.ResumeLayout(false); this.pnlNozzleType2.PerformLayout(); this.groupBox2.ResumeLayout(false); this.groupBox2.PerformLayout(); this.ResumeLayout(false);
        }
    }
}
