/*
 * Resizes a form and its nested controls in proportion to the primary screen's size against a
 * fixed 1920x1080 reference. The constructor works out separate horizontal and vertical factors
 * and scales the form's width and height. It then passes the form to ScaleControl, which walks the
 * control tree depth-first and scales each child's size, position and, for common text controls,
 * its font. The new values are built from the current ones, so a second call on the same form
 * scales it again.
 */
using System.Windows.Forms;

namespace Common
{
    public class FormScreenSettings
    {
        public FormScreenSettings(Form frm)
        {
            // Get the primary screen resolution
            var screenResolution = Screen.PrimaryScreen;
            float screenWidth = screenResolution.Bounds.Width;
            float screenHeight = screenResolution.Bounds.Height;

            // Define a baseline resolution (e.g., 1920x1080)
            float BaselineWidth = 1920;
            float BaselineHeight = 1080;

            // Calculate scale factors with floats
            float scaleFactorWidth = (screenWidth / BaselineWidth);
            // For example, a 1280x720 screen gives 0.6667 for both factors, so a 900-pixel-wide
            // form becomes 600 wide; a 2560x1440 screen gives 1.3333.
            float scaleFactorHeight = (screenHeight / BaselineHeight);

            // Scale the form size
            frm.Width = (int)(frm.Width * scaleFactorWidth);
            // The int cast drops any fraction of a pixel.
            frm.Height = (int)(frm.Height * scaleFactorHeight);

            // Scale controls
            ScaleControl(frm, scaleFactorWidth, scaleFactorHeight);
        }

        private void ScaleControl(Control control, float scaleFactorWidth, float scaleFactorHeight)
        {
            foreach (Control childControl in control.Controls)
            {
                // Scale the control's size
                childControl.Width = (int)(childControl.Width * scaleFactorWidth);
                childControl.Height = (int)(childControl.Height * scaleFactorHeight);

                // Scale the control's position
                childControl.Left = (int)(childControl.Left * scaleFactorWidth);
                // Left and Top are measured from the parent, which gets the same factors, so the
                // proportions of the layout are kept.
                childControl.Top = (int)(childControl.Top * scaleFactorHeight);

                // Scale the font size
                if (childControl is Button || childControl is Label || childControl is TextBox || childControl is CheckBox || childControl is RadioButton || childControl is ListBox)
                {
                    // The font uses only the width factor, so a 9-point font on a 1280-wide screen
                    // becomes 6 points whatever the screen height.
                    childControl.Font = new System.Drawing.Font(childControl.Font.FontFamily, childControl.Font.Size * scaleFactorWidth);
                }

                // Recursively apply to nested controls
                if (childControl.Controls.Count > 0)
                {
                    ScaleControl(childControl, scaleFactorWidth, scaleFactorHeight);
                }
            }
        }
    }
}
