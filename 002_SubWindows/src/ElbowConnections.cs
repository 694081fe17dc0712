using System;
using System.Linq;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Size of a butt-welding elbow connected to a nozzle: the bend radius is 1.5 NPS for a long
    /// radius and 1.0 NPS for a short radius elbow (NPS 1/2 long radius uses 1.5 in), the
    /// center-to-end A equals R for a 90° elbow and R·tan(22.5°) for a 45° elbow, and the outer
    /// diameter is the pipe OD of the size.
    /// </summary>
    public partial class ElbowConnections : Form
    {
        public ElbowConnections()
        {
            InitializeComponent();
        }

        private void ElbowConnections_Load(object sender, EventArgs e)
        {
            cmbNPS.Items.Clear();
            cmbNPS.Items.AddRange(PipeLookUpWin.PipeSizes.Select(s => (object)("NPS " + s)).ToArray());
            cmbNPS.SelectedIndex = Array.IndexOf(PipeLookUpWin.PipeSizes, 4.0);
        }

        private void Inputs_Changed(object sender, EventArgs e)
        {
            if (cmbNPS.SelectedIndex < 0) return;
            double nps = PipeLookUpWin.PipeSizes[cmbNPS.SelectedIndex];
            double radius = rdLongRadius.Checked ? Math.Max(1.5 * nps, 1.5) : nps;
            double centerToEnd = rd90Degree.Checked ? radius : radius * Math.Tan(22.5 * Math.PI / 180.0);
            double od = PipeLookUpWin.PipeOD(nps);
            lbBendRadius.Text = Show(radius);
            lbCenterToEnd.Text = Show(centerToEnd);
            lbElbowOD.Text = Show(od);
        }

        private static string Show(double inch)
        {
            return inch.ToString("F3") + " in  (" + Common.UnitsConverter.InchTomm(inch).ToString("F1") + " mm)";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
