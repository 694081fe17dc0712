using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Selects the whole text of a box on the first click into it, so typing replaces the value;
    /// further clicks place the caret as usual. The form resets the counter to 0 when the box is
    /// left.
    /// </summary>
    public class HighLightTextBox
    {
        public HighLightTextBox(object sender, EventArgs e, ref int textBoxClickNumber)
        {
            TextBox txt = sender as TextBox;
            if (txt == null)
                return;
            if (textBoxClickNumber == 0)
            {
                txt.SelectAll();
            }
            textBoxClickNumber++;
        }
    }
}
