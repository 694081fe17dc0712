using System.Windows.Forms;
using System.Drawing;

namespace SubWindows
{
    //For moving the results form so that it sits to the right of the source form.
    public class DynamicMoveResultsWin
    {
        public DynamicMoveResultsWin(Form frmForm, Form resultsForm, ref int clickNumber)
        {
            // A null results form is skipped entirely, so nothing is moved or shown.
            if (resultsForm != null)
            {
                // Example: a source form at X=100 with width 600 puts the results form at X=700,
                // same Y.
                int comparisonWidth = frmForm.Width;
                int xPos = frmForm.Location.X;
                int yPos = frmForm.Location.Y;

                //  Move the desired dialog to the right of the source form
                resultsForm.Location = new Point(xPos + comparisonWidth, yPos);

                // Use the location set above when the form is shown
                resultsForm.StartPosition = FormStartPosition.Manual;

                // Show the form only on odd-numbered clicks
                if (clickNumber % 2 == 1 && resultsForm.IsDisposed == false)
                    resultsForm.Show();
            }
        }
    }
}
