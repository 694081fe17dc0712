/*
 * Copies the check-box, text-box and list-selection state of one PipeLookUpWin onto another, doing
 * all of the work in the constructor.
 */
using System.Windows.Controls;
using System.Windows.Forms;

namespace SubWindows
{
    class CopyPipeLookUpWin
    {
        /// <summary>
        /// The object keeps no state of its own. tgPipeLookUpWin must be non-null whenever
        /// srPipeLookUpWin is, because its controls are written without a check.
        /// </summary>
        public CopyPipeLookUpWin(PipeLookUpWin tgPipeLookUpWin, PipeLookUpWin srPipeLookUpWin)
        {
            // A null source leaves the target untouched.
            if (srPipeLookUpWin != null)
            {
                tgPipeLookUpWin.chBtnPipes.Enabled = srPipeLookUpWin.chBtnPipes.Enabled;
                tgPipeLookUpWin.chBtnPipes.Checked = srPipeLookUpWin.chBtnPipes.Checked;
                    tgPipeLookUpWin.chBtnThreadedCpl.Enabled = srPipeLookUpWin.chBtnThreadedCpl.Enabled;
                tgPipeLookUpWin.chBtnThreadedCpl.Checked = srPipeLookUpWin.chBtnThreadedCpl.Checked;
                    tgPipeLookUpWin.chBtnStudding.Enabled = srPipeLookUpWin.chBtnStudding.Enabled;
                tgPipeLookUpWin.chBtnStudding.Checked = srPipeLookUpWin.chBtnStudding.Checked;
                    tgPipeLookUpWin.chBtnStandardScheduleOnly.Enabled = srPipeLookUpWin.chBtnStandardScheduleOnly.Enabled;
                tgPipeLookUpWin.chBtnStandardScheduleOnly.Checked = srPipeLookUpWin.chBtnStandardScheduleOnly.Checked;
                tgPipeLookUpWin.txtWallThk.Text = srPipeLookUpWin.txtWallThk.Text;
                tgPipeLookUpWin.txtOD.Text = srPipeLookUpWin.txtOD.Text;
                // Copying the index rather than the item assumes both lists hold the same items in
                // the same order. An index of -1 carries over an empty selection.
                tgPipeLookUpWin.lstbPipeSize.SelectedIndex = srPipeLookUpWin.lstbPipeSize.SelectedIndex;
                tgPipeLookUpWin.lstbPipeSchedule.SelectedIndex = srPipeLookUpWin.lstbPipeSchedule.SelectedIndex;
            }
        }
    }
}
