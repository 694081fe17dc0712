/*
 * Filters KeyPress input for a formula text box by setting Handled. Digits and backspace pass, and
 * '.' passes only while the text holds no '.'. The operators + - * / ^ pass only away from the
 * start of the text and with no operator directly before or after the caret. Each later check
 * overwrites Handled, so the order of the checks decides the outcome.
 */
using System.Windows.Forms;

namespace Common
{
    public class TxtBoxFormulaKeyPress
    {
        public TxtBoxFormulaKeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = sender as TextBox;
            // Every non-digit is blocked first; the checks below re-allow particular keys.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                e.Handled = true;
            }

            // The preceding-dot test is overridden by the whole-text test that follows, so the
            // result depends only on whether the text already holds a '.'. In "12" a '.' passes;
            // in "1.5" another is blocked.
            if (e.KeyChar == '.')
            {
                e.Handled = false;

                if (txt.SelectionStart > 0 ? txt.Text[txt.SelectionStart - 1] == '.' : false)
                {
                    e.Handled = true;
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
            // Key code 8 is backspace, always allowed so deletion works.
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
            // At caret position 0 the operator stays blocked. In "3" with the caret at the end,
            // '*' passes. In "3+" with the caret at the end, '-' is blocked.
            if (e.KeyChar == '+' || e.KeyChar == '-' || e.KeyChar == '*' || e.KeyChar == '/' || e.KeyChar == '^')
            {
                if (txt.SelectionStart > 0)
                {
                    e.Handled = false;
                    if (txt.Text[txt.SelectionStart - 1] == '+'){ e.Handled = true; }
                    if (txt.Text[txt.SelectionStart - 1] == '-') {e.Handled = true;}
                    if (txt.Text[txt.SelectionStart - 1] == '*') {e.Handled = true;}
                    if (txt.Text[txt.SelectionStart - 1] == '/') {e.Handled = true;}
                    if (txt.Text[txt.SelectionStart - 1] == '^') {e.Handled = true;}
                    // The character after the caret is read only when the caret is before the end,
                    // which keeps the index in range.
                    if (txt.SelectionStart < txt.Text.Length)
                    {
                        if (txt.Text[txt.SelectionStart]=='+'){e.Handled=true;}
                        if (txt.Text[txt.SelectionStart]=='-'){e.Handled=true;}
                        if (txt.Text[txt.SelectionStart]=='*'){e.Handled=true;}
                        if (txt.Text[txt.SelectionStart]=='/'){e.Handled=true;}
                        if (txt.Text[txt.SelectionStart]=='^'){e.Handled=true;}
                    }
                }
            }
        }

    }
}
