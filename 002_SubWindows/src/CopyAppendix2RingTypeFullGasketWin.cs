/*
 * Copies the inputs of one full-gasket ring-type flange window onto another window of the same
 * type, all in the constructor. Text fields are copied as raw strings with no parsing. The bolt
 * count is copied as a numeric Value and the figure choice and options as Checked states. Change
 * handlers on the target fire for each value that differs.
 */
namespace SubWindows
{
    class CopyAppendix2RingTypeFullGasketWin
    {
        public CopyAppendix2RingTypeFullGasketWin(Appendix2RingTypeFullGasketWin tgAppendix2RingTypeFullGasketWin, Appendix2RingTypeFullGasketWin srAppendix2RingTypeFullGasketWin)
        {
            tgAppendix2RingTypeFullGasketWin.txtFlgOD_L.Text = srAppendix2RingTypeFullGasketWin.txtFlgOD_L.Text;
            tgAppendix2RingTypeFullGasketWin.txtAttachedID_L.Text = srAppendix2RingTypeFullGasketWin.txtAttachedID_L.Text;
            tgAppendix2RingTypeFullGasketWin.txtBDC_L.Text = srAppendix2RingTypeFullGasketWin.txtBDC_L.Text;
            tgAppendix2RingTypeFullGasketWin.txtUpperFilletWeld_L.Text = srAppendix2RingTypeFullGasketWin.txtUpperFilletWeld_L.Text;
            tgAppendix2RingTypeFullGasketWin.txtLowerFilletWeld_L.Text = srAppendix2RingTypeFullGasketWin.txtLowerFilletWeld_L.Text;
            tgAppendix2RingTypeFullGasketWin.txtLe_L.Text = srAppendix2RingTypeFullGasketWin.txtLe_L.Text;
            tgAppendix2RingTypeFullGasketWin.txtFlgThk_L.Text = srAppendix2RingTypeFullGasketWin.txtFlgThk_L.Text;
            tgAppendix2RingTypeFullGasketWin.txtShellThk_L.Text = srAppendix2RingTypeFullGasketWin.txtShellThk_L.Text;
            // Throws ArgumentOutOfRangeException when the source count falls outside the target's
            // Minimum to Maximum range.
            tgAppendix2RingTypeFullGasketWin.numBolts.Value = srAppendix2RingTypeFullGasketWin.numBolts.Value;
            tgAppendix2RingTypeFullGasketWin.btnBoltLookUp.Text = srAppendix2RingTypeFullGasketWin.btnBoltLookUp.Text;
            // Writing true to one auto-checking radio button clears its container siblings, and
            // writing false selects nothing. Copying all three figure buttons therefore reproduces
            // the source's single choice.
            tgAppendix2RingTypeFullGasketWin.rdFig3a.Checked = srAppendix2RingTypeFullGasketWin.rdFig3a.Checked;
            tgAppendix2RingTypeFullGasketWin.rdFig4a.Checked = srAppendix2RingTypeFullGasketWin.rdFig4a.Checked;
            tgAppendix2RingTypeFullGasketWin.rdFig4b.Checked = srAppendix2RingTypeFullGasketWin.rdFig4b.Checked;
            tgAppendix2RingTypeFullGasketWin.chBoltCircle.Checked = srAppendix2RingTypeFullGasketWin.chBoltCircle.Checked;
            tgAppendix2RingTypeFullGasketWin.chAppendix.Checked = srAppendix2RingTypeFullGasketWin.chAppendix.Checked;
            tgAppendix2RingTypeFullGasketWin.chEnforce.Checked = srAppendix2RingTypeFullGasketWin.chEnforce.Checked;
        }
    }
}
