/*
 * When a text box loses focus with empty or whitespace-only text, shows a message, writes "0" and
 * moves focus back. Non-empty text, and senders that are not text boxes, are left unchanged.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public class TxtBoxLeave
    {
        public TxtBoxLeave(object sender,EventArgs e)
        {
            TextBox txt = sender as TextBox;

            if (txt != null && string.IsNullOrWhiteSpace(txt.Text))
            {
                MessageBox.Show("The input cannot be empty!");
                txt.Text = "0";
                txt.Focus();
            }
        }
    }
}
