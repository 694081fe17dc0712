/*
 * KeyPress filter for signed decimal numbers. Digits and backspace pass, and '-' passes at the
 * start of text without one or when all text is selected. A '.' passes once, only after the first
 * character, or after the second when the text holds '-'. Every other key is blocked.
 */
using System.Windows.Forms;

namespace Common
{
    public class TxtSignBoxKeyPress
    {
        public TxtSignBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt =sender as TextBox;
            if ((e.KeyChar < '0') || (e.KeyChar > '9') )
            {
               e.Handled = true;
            }
            // A '-' is blocked when the text already holds one, unless the whole text is selected
            // and will be replaced.
            if (e.KeyChar == '-' )
            {
                if (txt.Text.IndexOf("-")==-1)
                {
                    if (txt.SelectionStart>0)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
                // An empty box meets this test too, since both lengths are 0, so a '-' is then
                // allowed.
                if (txt.SelectionLength==txt.Text.Length)
                {
                    e.Handled = false;
                }
            }                      

            if (txt.Text.IndexOf("-") == -1)
            {
                if (e.KeyChar == '.' && txt.Text.IndexOf(".") == -1 && txt.SelectionStart > 0)
                {
                    e.Handled = false;
                }
            }
            else
            {
                // In "-" with the caret at 1, '.' is blocked; in "-3" with the caret at 2, it
                // passes.
                if (e.KeyChar == '.' && txt.Text.IndexOf(".") == -1 && txt.SelectionStart > 1)
                {
                    e.Handled = false;
                }
            }

            // Key code 8 is backspace, always allowed.
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }
    }
}
