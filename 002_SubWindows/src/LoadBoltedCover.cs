/*
 * Closes and disposes the calling window and its results window, then shows a bolted cover window,
 * flagged with isRfFlange, modally.
 */
using Common;

namespace SubWindows
{
    // Creation/load of the bolted cover window.
    public class LoadBoltedCover
    {
        public LoadBoltedCover(System.Windows.Forms.Form frmAppendix2, DisplayResultsWin frmAppendix2FlgResults)
        {
            BoltedCoverWin frmAppendix2Bolting = new BoltedCoverWin();
            frmAppendix2.Close();
            frmAppendix2.Dispose();
            frmAppendix2FlgResults.Close();
            frmAppendix2FlgResults.Dispose();
            frmAppendix2Bolting.isRfFlange = true;
            // ShowDialog blocks until the window closes, so the Dispose below runs only
            // afterwards.
            frmAppendix2Bolting.ShowDialog();
            frmAppendix2Bolting.Dispose();
        }
    }
}
