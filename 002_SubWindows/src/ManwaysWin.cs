using System;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Picks an elliptical manway opening. The neck ring outer diameters are the inside opening
    /// plus twice the nominal thickness, and its weight is the density times the thickness, the
    /// neck length and the mean perimeter of the ellipse (Ramanujan's approximation). OK writes
    /// them into the elliptical manway boxes of the nozzle type window.
    /// </summary>
    public partial class ManwaysWin : Form
    {
        public UserControl1 uc1;
        public NozzleTypesWin RefToNozzleTypesWin;

        /// <summary>Inside openings (short, long), inch.</summary>
        private static readonly double[,] Openings =
        {
            { 11, 15 }, { 12, 16 }, { 14, 18 }, { 15, 20 }, { 16, 20 }, { 16, 22 }, { 18, 22 }, { 18, 24 }
        };

        private double longOD, shortOD, thickness, weight;

        public ManwaysWin()
        {
            InitializeComponent();
        }

        private bool IsSI
        {
            get { return uc1 != null && uc1.ud.units == "SI"; }
        }

        private void ManwaysWin_Load(object sender, EventArgs e)
        {
            if (RefToNozzleTypesWin == null)
            {
                RefToNozzleTypesWin = SelectNozzleToCopy.FindNozzleTypesWin();
            }
            if (uc1 != null && !uc1.ud.isChineseUI)
            {
                new Translate2English(this);
            }
            if (IsSI)
            {
                txtThickness_L.Text = UnitsConverter.InchTomm(0.75).ToString("F1");
                txtNeckLength_L.Text = UnitsConverter.InchTomm(6).ToString("F0");
                txtDensity.Text = UnitsConverter.lbfin3ToKgmm3(0.2836).ToString("E3");
                lbUnitThickness.Text = "mm";
                lbUnitNeckLength.Text = "mm";
                lbUnitDensity.Text = "kg/mm³";
            }
            lstManways.Items.Clear();
            for (int i = 0; i < Openings.GetLength(0); i++)
            {
                if (IsSI)
                    lstManways.Items.Add(UnitsConverter.InchTomm(Openings[i, 0]).ToString("F0") + " x " + UnitsConverter.InchTomm(Openings[i, 1]).ToString("F0") + " mm");
                else
                    lstManways.Items.Add(Openings[i, 0] + " x " + Openings[i, 1] + " in");
            }
            lstManways.SelectedIndex = 1;
        }

        private void Inputs_Changed(object sender, EventArgs e)
        {
            if (lstManways.SelectedIndex < 0) return;
            double a = Openings[lstManways.SelectedIndex, 0];
            double b = Openings[lstManways.SelectedIndex, 1];
            if (IsSI)
            {
                a = UnitsConverter.InchTomm(a);
                b = UnitsConverter.InchTomm(b);
            }
            if (!double.TryParse(txtThickness_L.Text, out thickness) || !double.TryParse(txtNeckLength_L.Text, out double length)
                || !double.TryParse(txtDensity.Text, out double density))
            {
                return;
            }
            shortOD = a + 2 * thickness;
            longOD = b + 2 * thickness;
            // Mean semi-axes of the ring wall.
            double p = 0.5 * (a + thickness), q = 0.5 * (b + thickness);
            double h = Math.Pow(q - p, 2) / Math.Pow(q + p, 2);
            double perimeter = Math.PI * (p + q) * (1 + 3 * h / (10 + Math.Sqrt(4 - 3 * h)));
            weight = density * thickness * length * perimeter;
            // The weight box holds a force: newtons in SI, pounds-force otherwise.
            if (IsSI) weight *= 9.80665;
            string unitL = IsSI ? " mm" : " in";
            lbLongOD.Text = longOD.ToString(IsSI ? "F1" : "F3") + unitL;
            lbShortOD.Text = shortOD.ToString(IsSI ? "F1" : "F3") + unitL;
            lbWeight.Text = weight.ToString("F1") + (IsSI ? " N" : " lbf");
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxKeyPress(sender, e);
        }

        private void lstManways_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnOK_Click(sender, e);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Inputs_Changed(sender, e);
            if (RefToNozzleTypesWin != null && lstManways.SelectedIndex >= 0)
            {
                string fmt = IsSI ? "F1" : "F4";
                Set("txtLngOD_L", longOD.ToString(fmt));
                Set("txtShtOD_L", shortOD.ToString(fmt));
                Set("txtNonThk_L", thickness.ToString(fmt));
                Set("txtWeight_F", weight.ToString("F1"));
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The manway boxes are private to the nozzle type window, so they are found by name.
        /// </summary>
        private void Set(string name, string text)
        {
            Control[] found = RefToNozzleTypesWin.Controls.Find(name, true);
            if (found.Length > 0) found[0].Text = text;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
