/*
 * On leaving a text box, checks that its text parses as a double. Text that does not parse shows a
 * message and is selected for correction, with focus returned. Empty text becomes "0" after a
 * message.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public class TxtBoxSignLeave
    {
        public TxtBoxSignLeave(object sender, EventArgs e) 
        {
            TextBox txt = sender as TextBox;

            double value;
            // Whitespace-only text is not "", so it goes through TryParse rather than the empty
            // branch.
            if (txt.Text!="")
            {
                if (!double.TryParse(txt.Text, out value))
                {
                    MessageBox.Show("The input value is invalid");
                    txt.Focus();
                    txt.SelectAll();
                    return;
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
