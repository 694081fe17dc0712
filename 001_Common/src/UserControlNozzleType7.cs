/*
 * Builds a smaller nozzle input panel with one inner fillet box, a dimension option, and an Auto
 * button beside a shell thickness label. InitializeComponent adds all six controls to
 * pnlNozzleType7, which fills the 480 by 272 control and starts hidden until a host shows it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common
{
    public class UserControlNozzleType7 : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Main panel containing all Nozzle Type 7 UI components
        /// </summary>
        public System.Windows.Forms.Panel pnlNozzleType7;
        /// <summary>
        /// Show dimension option for Nozzle Type 7
        /// </summary>
        public System.Windows.Forms.CheckBox chType7ShowDimension;
        /// <summary>
        /// Button to auto calculate thickness in Nozzle Type 7
        /// </summary>
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label47;
        /// <summary>
        /// Input field for inner fillet size in Nozzle Type 7
        /// </summary>
        public System.Windows.Forms.TextBox txtType7InnerFillet;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label61;

        public UserControlNozzleType7()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// label55 at x=280 sits just right of the inner fillet box, which ends at x=274 (194 +
        /// 80), and starts as 0.0000".
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlNozzleType7 = new Panel(); this.chType7ShowDimension = new CheckBox(); this.button8 = new Button(); this.label47 = new Label(); this.txtType7InnerFillet = new TextBox(); this.label55 = new Label(); this.label61 = new Label(); this.pnlNozzleType7.SuspendLayout(); this.SuspendLayout();
            // 
            // pnlNozzleType7
            // 
            this.pnlNozzleType7.Controls.Add((Control)this.chType7ShowDimension); this.pnlNozzleType7.Controls.Add((Control)this.button8); this.pnlNozzleType7.Controls.Add((Control)this.label47); this.pnlNozzleType7.Controls.Add((Control)this.txtType7InnerFillet); this.pnlNozzleType7.Controls.Add((Control)this.label55); this.pnlNozzleType7.Controls.Add((Control)this.label61);
            this.pnlNozzleType7.Location = new System.Drawing.Point(0, 0); this.pnlNozzleType7.Name = "pnlNozzleType7"; this.pnlNozzleType7.Size = new System.Drawing.Size(480, 272); this.pnlNozzleType7.TabIndex = 54; this.pnlNozzleType7.Visible = false;
            // 
            // chType7ShowDimension
            // 
            this.chType7ShowDimension.AutoSize = true; this.chType7ShowDimension.Location = new System.Drawing.Point(134, 58); this.chType7ShowDimension.Name = "chType7ShowDimension"; this.chType7ShowDimension.Size = new System.Drawing.Size(259, 17); this.chType7ShowDimension.TabIndex = 14; this.chType7ShowDimension.Text = "Only Show Dimensions of Limits of Reinforcement"; this.chType7ShowDimension.UseVisualStyleBackColor = true;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(194, 117); this.button8.Name = "button8"; this.button8.Size = new System.Drawing.Size(75, 23); this.button8.TabIndex = 43; this.button8.Text = "Auto"; this.button8.UseVisualStyleBackColor = true;
            // 
            // label47
            // 
            this.label47.AutoSize = true; this.label47.Location = new System.Drawing.Point(105, 122); this.label47.Name = "label47"; this.label47.Size = new System.Drawing.Size(82, 13); this.label47.TabIndex = 31; this.label47.Text = "Shell Thickness";
            // 
            // txtType7InnerFillet
            // 
            this.txtType7InnerFillet.Location = new System.Drawing.Point(194, 85); this.txtType7InnerFillet.Name = "txtType7InnerFillet"; this.txtType7InnerFillet.Size = new System.Drawing.Size(80, 20); this.txtType7InnerFillet.TabIndex = 36; this.txtType7InnerFillet.Text = "0.375";
            // 
            // label55
            // 
            this.label55.AutoSize = true; this.label55.Location = new System.Drawing.Point(280, 89); this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(45, 13); this.label55.TabIndex = 23; this.label55.Text = "0.0000\"";
            // 
            // label61
            // 
            this.label61.AutoSize = true; this.label61.Location = new System.Drawing.Point(134, 89); this.label61.Name = "label61"; this.label61.Size = new System.Drawing.Size(55, 13); this.label61.TabIndex = 15; this.label61.Text = "Inner Fillet";
            // 
            // UserControlNozzleType7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F); this.AutoScaleMode = AutoScaleMode.Font; this.Controls.Add((Control)this.pnlNozzleType7); this.Name = "UserControlNozzleType7"; this.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType7.ResumeLayout(false); this.pnlNozzleType7.PerformLayout(); this.ResumeLayout(false);
        }
    }
}
