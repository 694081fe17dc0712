using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public class UserControlNozzleType6 : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Panel pnlNozzleType6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label46;
        public System.Windows.Forms.TextBox txtType6InnerFillet;
        public System.Windows.Forms.TextBox txtType6HubLargerThk;
        public System.Windows.Forms.TextBox txtType6HubSmallThk;
        public System.Windows.Forms.TextBox txtType6HubDiameter;
        public System.Windows.Forms.TextBox txtType6NozzleGrooveWeld;
        private System.Windows.Forms.Label lbType6MinInnerFillet;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label lbType6GrvWeld;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        public System.Windows.Forms.CheckBox chType6ShowDimension;
        private System.Windows.Forms.Label label60;

        public UserControlNozzleType6()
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
            this.pnlNozzleType6 = new System.Windows.Forms.Panel();
            this.button7 = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.txtType6InnerFillet = new System.Windows.Forms.TextBox();
            this.txtType6HubLargerThk = new System.Windows.Forms.TextBox();
            this.txtType6HubSmallThk = new System.Windows.Forms.TextBox();
            this.txtType6HubDiameter = new System.Windows.Forms.TextBox();
            this.txtType6NozzleGrooveWeld = new System.Windows.Forms.TextBox();
            this.lbType6MinInnerFillet = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.lbType6GrvWeld = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.chType6ShowDimension = new System.Windows.Forms.CheckBox();
            this.label60 = new System.Windows.Forms.Label();
            this.pnlNozzleType6.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlNozzleType6
            // 
            this.pnlNozzleType6.Controls.Add(this.button7);
            this.pnlNozzleType6.Controls.Add(this.label46);
            this.pnlNozzleType6.Controls.Add(this.txtType6InnerFillet);
            this.pnlNozzleType6.Controls.Add(this.txtType6HubLargerThk);
            this.pnlNozzleType6.Controls.Add(this.txtType6HubSmallThk);
            this.pnlNozzleType6.Controls.Add(this.txtType6HubDiameter);
            this.pnlNozzleType6.Controls.Add(this.txtType6NozzleGrooveWeld);
            this.pnlNozzleType6.Controls.Add(this.lbType6MinInnerFillet);
            this.pnlNozzleType6.Controls.Add(this.label54);
            this.pnlNozzleType6.Controls.Add(this.label56);
            this.pnlNozzleType6.Controls.Add(this.lbType6GrvWeld);
            this.pnlNozzleType6.Controls.Add(this.label58);
            this.pnlNozzleType6.Controls.Add(this.label59);
            this.pnlNozzleType6.Controls.Add(this.chType6ShowDimension);
            this.pnlNozzleType6.Controls.Add(this.label60);
            this.pnlNozzleType6.Location = new System.Drawing.Point(0, 0);
            this.pnlNozzleType6.Name = "pnlNozzleType6";
            this.pnlNozzleType6.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType6.TabIndex = 53;
            this.pnlNozzleType6.Visible = false;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(338, 117);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 43;
            this.button7.Text = "Auto";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(249, 122);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(82, 13);
            this.label46.TabIndex = 31;
            this.label46.Text = "Shell Thickness";
            // 
            // txtType6InnerFillet
            // 
            this.txtType6InnerFillet.Location = new System.Drawing.Point(103, 131);
            this.txtType6InnerFillet.Name = "txtType6InnerFillet";
            this.txtType6InnerFillet.Size = new System.Drawing.Size(80, 20);
            this.txtType6InnerFillet.TabIndex = 36;
            // 
            // txtType6HubLargerThk
            // 
            this.txtType6HubLargerThk.Location = new System.Drawing.Point(103, 86);
            this.txtType6HubLargerThk.Name = "txtType6HubLargerThk";
            this.txtType6HubLargerThk.Size = new System.Drawing.Size(80, 20);
            this.txtType6HubLargerThk.TabIndex = 36;
            // 
            // txtType6HubSmallThk
            // 
            this.txtType6HubSmallThk.Location = new System.Drawing.Point(103, 108);
            this.txtType6HubSmallThk.Name = "txtType6HubSmallThk";
            this.txtType6HubSmallThk.Size = new System.Drawing.Size(80, 20);
            this.txtType6HubSmallThk.TabIndex = 36;
            // 
            // txtType6HubDiameter
            // 
            this.txtType6HubDiameter.Location = new System.Drawing.Point(103, 64);
            this.txtType6HubDiameter.Name = "txtType6HubDiameter";
            this.txtType6HubDiameter.Size = new System.Drawing.Size(80, 20);
            this.txtType6HubDiameter.TabIndex = 36;
            // 
            // txtType6NozzleGrooveWeld
            // 
            this.txtType6NozzleGrooveWeld.Location = new System.Drawing.Point(333, 64);
            this.txtType6NozzleGrooveWeld.Name = "txtType6NozzleGrooveWeld";
            this.txtType6NozzleGrooveWeld.Size = new System.Drawing.Size(80, 20);
            this.txtType6NozzleGrooveWeld.TabIndex = 36;
            // 
            // lbType6MinInnerFillet
            // 
            this.lbType6MinInnerFillet.AutoSize = true;
            this.lbType6MinInnerFillet.Location = new System.Drawing.Point(189, 135);
            this.lbType6MinInnerFillet.Name = "lbType6MinInnerFillet";
            this.lbType6MinInnerFillet.Size = new System.Drawing.Size(45, 13);
            this.lbType6MinInnerFillet.TabIndex = 23;
            this.lbType6MinInnerFillet.Text = "0.0000\"";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(44, 135);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(55, 13);
            this.label54.TabIndex = 15;
            this.label54.Text = "Inner Fillet";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(5, 90);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(94, 13);
            this.label56.TabIndex = 15;
            this.label56.Text = "Hub Thickness, t1";
            // 
            // lbType6GrvWeld
            // 
            this.lbType6GrvWeld.AutoSize = true;
            this.lbType6GrvWeld.Location = new System.Drawing.Point(419, 68);
            this.lbType6GrvWeld.Name = "lbType6GrvWeld";
            this.lbType6GrvWeld.Size = new System.Drawing.Size(45, 13);
            this.lbType6GrvWeld.TabIndex = 23;
            this.lbType6GrvWeld.Text = "0.0000\"";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(5, 112);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(94, 13);
            this.label58.TabIndex = 15;
            this.label58.Text = "Hub Thickness, t2";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(27, 68);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(72, 13);
            this.label59.TabIndex = 15;
            this.label59.Text = "Hub Diameter";
            // 
            // chType6ShowDimension
            // 
            this.chType6ShowDimension.AutoSize = true;
            this.chType6ShowDimension.Location = new System.Drawing.Point(8, 21);
            this.chType6ShowDimension.Name = "chType6ShowDimension";
            this.chType6ShowDimension.Size = new System.Drawing.Size(259, 17);
            this.chType6ShowDimension.TabIndex = 14;
            this.chType6ShowDimension.Text = "Only Show Dimensions of Limits of Reinforcement";
            this.chType6ShowDimension.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(258, 68);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(70, 13);
            this.label60.TabIndex = 15;
            this.label60.Text = "坡口焊缝";
            // 
            // UserControlNozzleType6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlNozzleType6);
            this.Name = "UserControlNozzleType6";
            this.Size = new System.Drawing.Size(480, 272);
            this.pnlNozzleType6.ResumeLayout(false);
            this.pnlNozzleType6.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
