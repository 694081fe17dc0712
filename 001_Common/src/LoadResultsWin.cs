/*
 * Positions a results form and shows it topmost. It is placed either just right of a main form
 * with their tops aligned, or at a given point. The manual start position makes Show keep the
 * chosen Location.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Common
{
    public class LoadResultsWin
    {
        public LoadResultsWin(Form frmForm, Form resultsForm)
        {
            int wid = frmForm.Width;
            int xpos = frmForm.Location.X;
            int ypos = frmForm.Location.Y;
            // A null results form makes this constructor do nothing beyond reading the main form's
            // position.
            if (resultsForm!=null)
            {
                
                resultsForm.Location = new Point(xpos + wid, ypos);
                resultsForm.StartPosition = FormStartPosition.Manual;
                // Show is called only while the form is not disposed; TopMost is set either way.
                if (!resultsForm.IsDisposed)
                {
                    resultsForm.Show();
                }
                resultsForm.TopMost = true;
            }
            
        }
        /// <summary>
        /// Same steps at an explicit point; resultsForm must not be null here.
        /// </summary>
        public LoadResultsWin(Point pt, Form resultsForm)
        {
            resultsForm.Location = pt;
            resultsForm.StartPosition = FormStartPosition.Manual;
            if (!resultsForm.IsDisposed)
            {
                resultsForm.Show();
            }
            resultsForm.TopMost = true;
        }
    }
}
