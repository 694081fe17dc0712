/*
 * Copies every entered value of one Appendix2SlipOnLooseWin into another, member by member: the
 * dimension texts, the bolt count, the bolt look-up button caption, the three sketch options and
 * the three check options. Only properties are assigned. The source is not changed, and nothing is
 * parsed or validated, so text is carried over exactly as typed.
 */
using System.Windows.Forms;

namespace SubWindows
{
    internal class CopyAppendix2SlipOnLooseWin
    {
        /// <summary>
        /// The target comes first and the source second; swapping them copies the wrong way. All
        /// work is done in the constructor.
        /// </summary>
        public CopyAppendix2SlipOnLooseWin(Appendix2SlipOnLooseWin tgAppendix2SlipOnLooseWin, Appendix2SlipOnLooseWin srAppendix2SlipOnLooseWin)
        {
            tgAppendix2SlipOnLooseWin.txtFlgOD_L.Text = srAppendix2SlipOnLooseWin.txtFlgOD_L.Text;
            tgAppendix2SlipOnLooseWin.txtAttachedID_L.Text = srAppendix2SlipOnLooseWin.txtAttachedID_L.Text;
            tgAppendix2SlipOnLooseWin.txtBDC_L.Text = srAppendix2SlipOnLooseWin.txtBDC_L.Text;
            tgAppendix2SlipOnLooseWin.txtGasketOD_L.Text = srAppendix2SlipOnLooseWin.txtGasketOD_L.Text;
            tgAppendix2SlipOnLooseWin.txtGasketID_L.Text = srAppendix2SlipOnLooseWin.txtGasketID_L.Text;
            tgAppendix2SlipOnLooseWin.txtRfThk_L.Text = srAppendix2SlipOnLooseWin.txtRfThk_L.Text;
            tgAppendix2SlipOnLooseWin.txtRfOD_L.Text = srAppendix2SlipOnLooseWin.txtRfOD_L.Text;
            tgAppendix2SlipOnLooseWin.txtThkG0_L.Text = srAppendix2SlipOnLooseWin.txtThkG0_L.Text;
            tgAppendix2SlipOnLooseWin.txtThkG1_L.Text = srAppendix2SlipOnLooseWin.txtThkG1_L.Text;
            tgAppendix2SlipOnLooseWin.txtUpperFilletWeld_L.Text = srAppendix2SlipOnLooseWin.txtUpperFilletWeld_L.Text;
            tgAppendix2SlipOnLooseWin.txtLowerFilletWeld_L.Text = srAppendix2SlipOnLooseWin.txtLowerFilletWeld_L.Text;
            tgAppendix2SlipOnLooseWin.txtHubLength_L.Text = srAppendix2SlipOnLooseWin.txtHubLength_L.Text;
            tgAppendix2SlipOnLooseWin.txtLe_L.Text = srAppendix2SlipOnLooseWin.txtLe_L.Text;
            tgAppendix2SlipOnLooseWin.txtFlgThk_L.Text = srAppendix2SlipOnLooseWin.txtFlgThk_L.Text;
            tgAppendix2SlipOnLooseWin.txtShellThk_L.Text = srAppendix2SlipOnLooseWin.txtShellThk_L.Text;
            // If numBolts is a NumericUpDown, a source value outside the target's Minimum..Maximum
            // throws ArgumentOutOfRangeException, leaving only the fields above copied.
            tgAppendix2SlipOnLooseWin.numBolts.Value = srAppendix2SlipOnLooseWin.numBolts.Value;
            // The button caption is copied like the text fields, so whatever the source button
            // currently shows also appears on the target.
            tgAppendix2SlipOnLooseWin.btnBoltLookUp.Text = srAppendix2SlipOnLooseWin.btnBoltLookUp.Text;
            // The sketch options are set one after another. Where they are grouped radio buttons
            // with automatic checking, setting one true clears its siblings, so the last one
            // assigned true decides the target's choice; this matches the source when the source
            // has a single option checked.
            tgAppendix2SlipOnLooseWin.rdSketch3.Checked = srAppendix2SlipOnLooseWin.rdSketch3.Checked;
            tgAppendix2SlipOnLooseWin.rdSketch4.Checked = srAppendix2SlipOnLooseWin.rdSketch4.Checked;
            tgAppendix2SlipOnLooseWin.rdSketch4c.Checked = srAppendix2SlipOnLooseWin.rdSketch4c.Checked;
            tgAppendix2SlipOnLooseWin.chBoltCircle.Checked = srAppendix2SlipOnLooseWin.chBoltCircle.Checked;
            tgAppendix2SlipOnLooseWin.chAppendix.Checked = srAppendix2SlipOnLooseWin.chAppendix.Checked;
            tgAppendix2SlipOnLooseWin.chEnforce.Checked = srAppendix2SlipOnLooseWin.chEnforce.Checked;
        }
    }
}
