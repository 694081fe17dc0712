/*
 * Copies one Appendix2SplitLooseWin's inputs into another by direct property assignment. This
 * covers the flange, gasket, lap, shell and weld dimension texts, the bolt count and look-up
 * caption, the optional hub dimensions, the sketch, single/pair and groove choices, and the check
 * options. Values are carried over unparsed, and the source window is left as it is.
 */
using System.Windows.Forms;

namespace SubWindows
{
    internal class CopyAppendix2SplitLooseWin
    {
        /// <summary>
        /// The target comes first and the source second; the copy happens entirely in the
        /// constructor.
        /// </summary>
        public CopyAppendix2SplitLooseWin(Appendix2SplitLooseWin tgAppendix2SplitLooseWin, Appendix2SplitLooseWin srAppendix2SplitLooseWin)
        {
            tgAppendix2SplitLooseWin.txtFlgOD_L.Text = srAppendix2SplitLooseWin.txtFlgOD_L.Text;
            tgAppendix2SplitLooseWin.txtFlgID_L.Text = srAppendix2SplitLooseWin.txtFlgID_L.Text;
            tgAppendix2SplitLooseWin.txtBDC_L.Text = srAppendix2SplitLooseWin.txtBDC_L.Text;
            tgAppendix2SplitLooseWin.txtGasketG_L.Text = srAppendix2SplitLooseWin.txtGasketG_L.Text;
            tgAppendix2SplitLooseWin.txtGasketOD_L.Text = srAppendix2SplitLooseWin.txtGasketOD_L.Text;
            tgAppendix2SplitLooseWin.txtGasketID_L.Text = srAppendix2SplitLooseWin.txtGasketID_L.Text;
            tgAppendix2SplitLooseWin.txtFlgThk_L.Text = srAppendix2SplitLooseWin.txtFlgThk_L.Text;
            tgAppendix2SplitLooseWin.txtLapOD_L.Text = srAppendix2SplitLooseWin.txtLapOD_L.Text;
            tgAppendix2SplitLooseWin.txtLapThk_L.Text = srAppendix2SplitLooseWin.txtLapThk_L.Text;
            tgAppendix2SplitLooseWin.txtShellThk_L.Text = srAppendix2SplitLooseWin.txtShellThk_L.Text;
            tgAppendix2SplitLooseWin.txtFilletWeld_L.Text = srAppendix2SplitLooseWin.txtFilletWeld_L.Text;
            // If numBolts is a NumericUpDown, a source value outside the target's range throws
            // ArgumentOutOfRangeException and stops the copy after the fields above.
            tgAppendix2SplitLooseWin.numBolts.Value = srAppendix2SplitLooseWin.numBolts.Value;
            tgAppendix2SplitLooseWin.btnBoltLookUp.Text = srAppendix2SplitLooseWin.btnBoltLookUp.Text;
            // The hub dimension texts are copied whatever chHasHub holds, so they carry over even
            // when the hub option is off; chHasHub itself is copied last.
            tgAppendix2SplitLooseWin.txtHubg0_L.Text = srAppendix2SplitLooseWin.txtHubg0_L.Text;
            tgAppendix2SplitLooseWin.txtHubg1_L.Text = srAppendix2SplitLooseWin.txtHubg1_L.Text;
            tgAppendix2SplitLooseWin.txtHubh_L.Text = srAppendix2SplitLooseWin.txtHubh_L.Text;
            // The option pairs (sketch, single/pair, groove) are each assigned in sequence. Within
            // a radio group the later true assignment wins, so the target mirrors the source's
            // single choice in each pair.
            tgAppendix2SplitLooseWin.rdSketch1.Checked = srAppendix2SplitLooseWin.rdSketch1.Checked;
            tgAppendix2SplitLooseWin.rdSketch1a.Checked = srAppendix2SplitLooseWin.rdSketch1a.Checked;
            tgAppendix2SplitLooseWin.rdSingle.Checked = srAppendix2SplitLooseWin.rdSingle.Checked;
            tgAppendix2SplitLooseWin.rdPair.Checked = srAppendix2SplitLooseWin.rdPair.Checked;
            tgAppendix2SplitLooseWin.rdGrooveThrLap.Checked = srAppendix2SplitLooseWin.rdGrooveThrLap.Checked;
            tgAppendix2SplitLooseWin.rdGrooveThrWall.Checked = srAppendix2SplitLooseWin.rdGrooveThrWall.Checked;
            tgAppendix2SplitLooseWin.chBoltCircle.Checked = srAppendix2SplitLooseWin.chBoltCircle.Checked;
            tgAppendix2SplitLooseWin.chAppendix.Checked = srAppendix2SplitLooseWin.chAppendix.Checked;
            tgAppendix2SplitLooseWin.chEnforce.Checked = srAppendix2SplitLooseWin.chEnforce.Checked;
            tgAppendix2SplitLooseWin.chHasHub.Checked = srAppendix2SplitLooseWin.chHasHub.Checked;
        }
    }
}
