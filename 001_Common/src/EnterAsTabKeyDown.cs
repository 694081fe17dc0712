/*
 * Handles a KeyDown event from a text box. Enter moves focus on by sending a Tab keystroke, and
 * Ctrl+V and Ctrl+C paste and copy through the TextBox's own methods.
 */
using System.Windows.Forms;

namespace Common
{
    public class EnterAsTabKeyDown
    {
        public EnterAsTabKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");                
            }
            if (e.KeyData == (Keys.V | Keys.Control))
            {
                (sender as TextBox).Paste();
                // Suppressing the key press keeps the control from also handling Ctrl+V itself
                // after Paste has already run.
                e.SuppressKeyPress = true;
            }
            if (e.KeyData == (Keys.C | Keys.Control))
            {
                (sender as TextBox).Copy();
            }
        }
    }
}
