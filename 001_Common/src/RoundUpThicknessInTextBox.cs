using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// When the thickness in the box is less than the required thickness, writes the required
    /// thickness into the box rounded up to the next plate step: 1/16 in for US units, 0.5 mm
    /// otherwise. A box that already holds enough is left alone.
    /// </summary>
    public class RoundUpThicknessInTextBox
    {
        public RoundUpThicknessInTextBox(TextBox txtThickness, double requiredThickness, string units)
        {
            double step = units == "US" ? 0.0625 : 0.5;
            double current;
            if (double.TryParse(txtThickness.Text, out current) && current >= requiredThickness)
                return;
            // A tiny tolerance keeps an exact multiple (0.5 in) from stepping to the next one.
            double rounded = Math.Ceiling(requiredThickness / step - 1e-9) * step;
            txtThickness.Text = rounded.ToString(units == "US" ? "0.0###" : "0.0");
        }
    }
}
