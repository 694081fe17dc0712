using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public class UserControlNozzleType5 : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Panel pnlNozzleType5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label45;
        public System.Windows.Forms.TextBox txtType5InnerFillet;
        private System.Windows.Forms.Label label48;
        public System.Windows.Forms.CheckBox chType5ShowDimension;
        private System.Windows.Forms.Label label49;

        public UserControlNozzleType5()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlNozzleType5 = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.txtType5InnerFillet = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.chType5ShowDimension = new System.Windows.Forms.CheckBox();
            this.label49 = new System.Windows.Forms.Label();
            this.pnlNozzleType5.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlNozzleType5
            // 
            this.pnlNozzleType5.Controls.Add(this.button6);
            this.pnlNozzleType5.Controls.Add(this.label45);
            this.pnlNozzleType5.Controls.Add(this.txtType5InnerFillet);
            this.pnlNozzleType5.Controls.Add(this.label48);
            this.pnlNozzleType5.Controls.Add(this.chType5ShowDimension);
            this.pnlNozzleType5.Controls.Add(this.label49);
            this.pnlNozzleType5.Location = new System.Drawing.Point(0, 0);
            this.pnlNozzleType5.Name = "pnlNozzleType5";
            this.pnlNozzleType5.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType5.TabIndex = 50;
            this.pnlNozzleType5.Visible = false;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(194, 117);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 43;
            this.button6.Text = "Auto";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(105, 122);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(82, 13);
            this.label45.TabIndex = 31;
            this.label45.Text = "Shell Thickness";
            // 
            // txtType5InnerFillet
            // 
            this.txtType5InnerFillet.Location = new System.Drawing.Point(194, 85);
            this.txtType5InnerFillet.Name = "txtType5InnerFillet";
            this.txtType5InnerFillet.Size = new System.Drawing.Size(80, 20);
            this.txtType5InnerFillet.TabIndex = 36;
            this.txtType5InnerFillet.Text = "0.375";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(280, 89);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(45, 13);
            this.label48.TabIndex = 23;
            this.label48.Text = "0.0000\"";
            // 
            // chType5ShowDimension
            // 
            this.chType5ShowDimension.AutoSize = true;
            this.chType5ShowDimension.Location = new System.Drawing.Point(134, 58);
            this.chType5ShowDimension.Name = "chType5ShowDimension";
            this.chType5ShowDimension.Size = new System.Drawing.Size(259, 17);
            this.chType5ShowDimension.TabIndex = 14;
            this.chType5ShowDimension.Text = "Only Show Dimensions of Limits of Reinforcement";
            this.chType5ShowDimension.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(134, 89);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(55, 13);
            this.label49.TabIndex = 15;
            this.label49.Text = "Inner Fillet";
            // 
            // UserControlNozzleType5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlNozzleType5);
            this.Name = "UserControlNozzleType4";
            this.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType5.ResumeLayout(false);
            this.pnlNozzleType5.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
