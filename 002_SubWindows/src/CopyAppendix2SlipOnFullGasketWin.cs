/*
 * Copies the inputs of one full-gasket slip-on flange window onto another window of the same type
 * in the constructor. Dimensions and weld sizes are copied as unparsed text. The bolt count is
 * copied through Value, and the sketch and option controls through Checked. Nothing is checked or
 * converted, and each changed control raises its change event on the target while copying is under
 * way.
 */
namespace SubWindows
{
    class CopyAppendix2SlipOnFullGasketWin
    {
        public CopyAppendix2SlipOnFullGasketWin(Appendix2SlipOnFullGasketWin tgAppendix2SlipOnFullGasketWin, Appendix2SlipOnFullGasketWin srAppendix2SlipOnFullGasketWin)
        {
            tgAppendix2SlipOnFullGasketWin.txtFlgOD_L.Text = srAppendix2SlipOnFullGasketWin.txtFlgOD_L.Text;
            tgAppendix2SlipOnFullGasketWin.txtAttachedID_L.Text = srAppendix2SlipOnFullGasketWin.txtAttachedID_L.Text;
            tgAppendix2SlipOnFullGasketWin.txtBDC_L.Text = srAppendix2SlipOnFullGasketWin.txtBDC_L.Text;
            tgAppendix2SlipOnFullGasketWin.txtThkG0_L.Text = srAppendix2SlipOnFullGasketWin.txtThkG0_L.Text;
            tgAppendix2SlipOnFullGasketWin.txtThkG1_L.Text = srAppendix2SlipOnFullGasketWin.txtThkG1_L.Text;
            tgAppendix2SlipOnFullGasketWin.txtUpperFilletWeld_L.Text = srAppendix2SlipOnFullGasketWin.txtUpperFilletWeld_L.Text;
            tgAppendix2SlipOnFullGasketWin.txtLowerFilletWeld_L.Text = srAppendix2SlipOnFullGasketWin.txtLowerFilletWeld_L.Text;
            tgAppendix2SlipOnFullGasketWin.txtHubLength_L.Text = srAppendix2SlipOnFullGasketWin.txtHubLength_L.Text;
            tgAppendix2SlipOnFullGasketWin.txtLe_L.Text = srAppendix2SlipOnFullGasketWin.txtLe_L.Text;
            tgAppendix2SlipOnFullGasketWin.txtFlgThk_L.Text = srAppendix2SlipOnFullGasketWin.txtFlgThk_L.Text;
            tgAppendix2SlipOnFullGasketWin.txtShellThk_L.Text = srAppendix2SlipOnFullGasketWin.txtShellThk_L.Text;
            // Throws ArgumentOutOfRangeException if the target's Minimum to Maximum range does not
            // contain the source count.
            tgAppendix2SlipOnFullGasketWin.numBolts.Value = srAppendix2SlipOnFullGasketWin.numBolts.Value;
            tgAppendix2SlipOnFullGasketWin.btnBoltLookUp.Text = srAppendix2SlipOnFullGasketWin.btnBoltLookUp.Text;
            // A true value written to one auto-checking radio button clears its container
            // siblings, while false selects nothing. Copying the three sketch buttons in sequence
            // therefore mirrors the source's selection.
            tgAppendix2SlipOnFullGasketWin.rdSketch3.Checked = srAppendix2SlipOnFullGasketWin.rdSketch3.Checked;
            tgAppendix2SlipOnFullGasketWin.rdSketch4.Checked = srAppendix2SlipOnFullGasketWin.rdSketch4.Checked;
            tgAppendix2SlipOnFullGasketWin.rdSketch4c.Checked = srAppendix2SlipOnFullGasketWin.rdSketch4c.Checked;
            tgAppendix2SlipOnFullGasketWin.chBoltCircle.Checked = srAppendix2SlipOnFullGasketWin.chBoltCircle.Checked;
            tgAppendix2SlipOnFullGasketWin.chAppendix.Checked = srAppendix2SlipOnFullGasketWin.chAppendix.Checked;
            tgAppendix2SlipOnFullGasketWin.chEnforce.Checked = srAppendix2SlipOnFullGasketWin.chEnforce.Checked;
        }
    }
}
