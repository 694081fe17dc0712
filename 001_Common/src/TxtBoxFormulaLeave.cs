/*
 * On leaving a formula text box, evaluates its text with StringToFormula.Eval and writes the
 * result back. The number of decimals depends on the unit system and on the last two characters of
 * the control's name. Empty or whitespace text, an exception during evaluation or formatting, and
 * a negative result each show a message, set the text to "0" and return focus to the box.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public class TxtBoxFormulaLeave
    {
        public TxtBoxFormulaLeave(object sender, EventArgs e, string units)
        {
            TextBox txt = sender as TextBox;
            StringToFormula ftv = new StringToFormula();
            if (!string.IsNullOrWhiteSpace(txt.Text))
            {
                try
                {
                    // Invalid formulas throw here and are handled by the catch below.
                    double value = ftv.Eval(txt.Text);

                    // With "SI", names ending _L get 0 decimals, _P 3, _T 1 and others 2. Any
                    // other units value gives _L 4, _P 1, _T 1 and others 4. Example: in SI, "2/3"
                    // in a box named x_P becomes "0.667".
                    if (units=="SI")
                    {
                        // Substring(Name.Length - 2) throws for a name shorter than two
                        // characters; the catch below then reports invalid input.
                        if (txt.Name.Substring(txt.Name.Length - 2)=="_L")
                        {
                            txt.Text = string.Format("{0:0}", value);
                        }
                        else if (txt.Name.Substring(txt.Name.Length - 2) == "_P")
                        {
                            txt.Text = string.Format("{0:0.000}", value);
                        }

                        else if (txt.Name.Substring(txt.Name.Length - 2) == "_T")
                        {
                            txt.Text = string.Format("{0:0.0}", value);
                        }
                        else
                        {
                            txt.Text = string.Format("{0:0.00}", value);
                        }
                    }
                    else
                    {
                        if (txt.Name.Substring(txt.Name.Length - 2) == "_L")
                        {
                            txt.Text = string.Format("{0:0.0000}", value);
                        }
                        else if (txt.Name.Substring(txt.Name.Length - 2) == "_P")
                        {
                            txt.Text = string.Format("{0:0.0}", value);
                        }

                        else if (txt.Name.Substring(txt.Name.Length - 2) == "_T")
                        {
                            txt.Text = string.Format("{0:0.0}", value);
                        }
                        else
                        {
                            txt.Text = string.Format("{0:0.0000}", value);
                        }
                    }

                    // The sign is checked after formatting, so "-5" first becomes "-5" text and is
                    // then replaced with "0".
                    if (value < 0)
                    {
                        MessageBox.Show("The input value cannot be negative!");
                        txt.Text = "0";
                        txt.Focus();
                    }
                }
                catch (Exception ex)
                {
                    // In this overload the exception message is shown as the message box caption.
                    MessageBox.Show("Invalid input or empty!", ex.Message);
                    txt.Text = "0";
                    txt.Focus();
                } 
            }
            else
            {
                MessageBox.Show("The input cannot be empty!");
                txt.Text = "0";
                txt.Focus();
            }
        }
    }
}
