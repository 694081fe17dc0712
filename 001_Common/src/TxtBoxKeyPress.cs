/*
 * Limits a text box to digits, backspace and a single decimal point by setting Handled in a
 * KeyPress handler. Every other character is blocked.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public class TxtBoxKeyPress
    {
        public TxtBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = sender as TextBox;
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.')
            {
                // This caret test is overridden by the whole-text test below, so a '.' passes
                // whenever the text holds none, even at position 0. "12" accepts '.'; "1.2" does
                // not.
                if (txt.Text.IndexOf(".") == -1 && txt.SelectionStart > 0)
                {
                    e.Handled = false;
                }
                if (txt.Text.IndexOf(".") == -1)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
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
