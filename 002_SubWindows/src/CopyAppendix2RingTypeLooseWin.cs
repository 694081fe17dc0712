/*
 * Copies the inputs of one loose ring-type flange window onto another window of the same type, all
 * within the constructor. Text boxes are copied as raw strings, so blanks and invalid numbers pass
 * through as they are. The bolt count is copied as Value. Figure radio buttons and option check
 * boxes are copied as Checked. The target's change handlers run as each differing value is
 * written.
 */
namespace SubWindows
{
    class CopyAppendix2RingTypeLooseWin
    {
        public CopyAppendix2RingTypeLooseWin(Appendix2RingTypeLooseWin tgAppendix2RingTypeLooseWin, Appendix2RingTypeLooseWin srAppendix2RingTypeLooseWin)
        {
            tgAppendix2RingTypeLooseWin.txtFlgOD_L.Text = srAppendix2RingTypeLooseWin.txtFlgOD_L.Text;
            tgAppendix2RingTypeLooseWin.txtAttachedID_L.Text = srAppendix2RingTypeLooseWin.txtAttachedID_L.Text;
            tgAppendix2RingTypeLooseWin.txtBDC_L.Text = srAppendix2RingTypeLooseWin.txtBDC_L.Text;
            tgAppendix2RingTypeLooseWin.txtGasketOD_L.Text = srAppendix2RingTypeLooseWin.txtGasketOD_L.Text;
            tgAppendix2RingTypeLooseWin.txtGasketID_L.Text = srAppendix2RingTypeLooseWin.txtGasketID_L.Text;
            tgAppendix2RingTypeLooseWin.txtRfThk_L.Text = srAppendix2RingTypeLooseWin.txtRfThk_L.Text;
            tgAppendix2RingTypeLooseWin.txtRfOD_L.Text = srAppendix2RingTypeLooseWin.txtRfOD_L.Text;
            tgAppendix2RingTypeLooseWin.txtUpperFilletWeld_L.Text = srAppendix2RingTypeLooseWin.txtUpperFilletWeld_L.Text;
            tgAppendix2RingTypeLooseWin.txtLowerFilletWeld_L.Text = srAppendix2RingTypeLooseWin.txtLowerFilletWeld_L.Text;
            tgAppendix2RingTypeLooseWin.txtLe_L.Text = srAppendix2RingTypeLooseWin.txtLe_L.Text;
            tgAppendix2RingTypeLooseWin.txtFlgThk_L.Text = srAppendix2RingTypeLooseWin.txtFlgThk_L.Text;
            tgAppendix2RingTypeLooseWin.txtShellThk_L.Text = srAppendix2RingTypeLooseWin.txtShellThk_L.Text;
            // A source count beyond the target control's Minimum to Maximum range makes this
            // assignment throw ArgumentOutOfRangeException.
            tgAppendix2RingTypeLooseWin.numBolts.Value = srAppendix2RingTypeLooseWin.numBolts.Value;
            tgAppendix2RingTypeLooseWin.btnBoltLookUp.Text = srAppendix2RingTypeLooseWin.btnBoltLookUp.Text;
            // Setting one auto-checking radio button true clears the others in its container, and
            // false values select nothing. Copying the three buttons in turn leaves the source's
            // choice selected.
            tgAppendix2RingTypeLooseWin.rdFig3a.Checked = srAppendix2RingTypeLooseWin.rdFig3a.Checked;
            tgAppendix2RingTypeLooseWin.rdFig4a.Checked = srAppendix2RingTypeLooseWin.rdFig4a.Checked;
            tgAppendix2RingTypeLooseWin.rdFig4b.Checked = srAppendix2RingTypeLooseWin.rdFig4b.Checked;
            tgAppendix2RingTypeLooseWin.chSlottedDesign.Checked = srAppendix2RingTypeLooseWin.chSlottedDesign.Checked;
            tgAppendix2RingTypeLooseWin.chBoltCircle.Checked = srAppendix2RingTypeLooseWin.chBoltCircle.Checked;
            tgAppendix2RingTypeLooseWin.chAppendix.Checked = srAppendix2RingTypeLooseWin.chAppendix.Checked;
            tgAppendix2RingTypeLooseWin.chEnforce.Checked = srAppendix2RingTypeLooseWin.chEnforce.Checked;
        }
    }
}
