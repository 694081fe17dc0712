/*
 * Copies the inputs of one reverse loose-flange window onto another window of the same type,
 * within the constructor. Dimensions and weld sizes are copied as raw text, the bolt count through
 * Value, the figure choice through four radio buttons, and three options through check boxes.
 * Nothing is validated here, so empty or non-numeric text is copied unchanged. Each changed value
 * raises its control's change event on the target while the copy is still partway done.
 */
namespace SubWindows
{
    class CopyAppendix2ReverseLooseWin
    {
        /// <summary>
        /// A null window throws on the first line. The same window passed twice is left as it was.
        /// </summary>
        public CopyAppendix2ReverseLooseWin(Appendix2ReverseLooseWin tgAppendix2ReverseLooseWin, Appendix2ReverseLooseWin srAppendix2ReverseLooseWin)
        {
            tgAppendix2ReverseLooseWin.txtFlgOD_L.Text = srAppendix2ReverseLooseWin.txtFlgOD_L.Text;
            tgAppendix2ReverseLooseWin.txtAttachedID_L.Text = srAppendix2ReverseLooseWin.txtAttachedID_L.Text;
            tgAppendix2ReverseLooseWin.txtBDC_L.Text = srAppendix2ReverseLooseWin.txtBDC_L.Text;
            tgAppendix2ReverseLooseWin.txtGasketOD_L.Text = srAppendix2ReverseLooseWin.txtGasketOD_L.Text;
            tgAppendix2ReverseLooseWin.txtGasketID_L.Text = srAppendix2ReverseLooseWin.txtGasketID_L.Text;
            tgAppendix2ReverseLooseWin.txtRfThk_L.Text = srAppendix2ReverseLooseWin.txtRfThk_L.Text;
            tgAppendix2ReverseLooseWin.txtRfOD_L.Text = srAppendix2ReverseLooseWin.txtRfOD_L.Text;
            tgAppendix2ReverseLooseWin.txtEdgeDistance_L.Text = srAppendix2ReverseLooseWin.txtEdgeDistance_L.Text;
            tgAppendix2ReverseLooseWin.txtBevelDepth_L.Text = srAppendix2ReverseLooseWin.txtBevelDepth_L.Text;
            tgAppendix2ReverseLooseWin.txtUpperFilletWeld_L.Text = srAppendix2ReverseLooseWin.txtUpperFilletWeld_L.Text;
            tgAppendix2ReverseLooseWin.txtLowerFilletWeld_L.Text = srAppendix2ReverseLooseWin.txtLowerFilletWeld_L.Text;
            tgAppendix2ReverseLooseWin.txtLe_L.Text = srAppendix2ReverseLooseWin.txtLe_L.Text;
            tgAppendix2ReverseLooseWin.txtFlgThk_L.Text = srAppendix2ReverseLooseWin.txtFlgThk_L.Text;
            // The source count must fit the target control's Minimum to Maximum range, or setting
            // Value throws ArgumentOutOfRangeException.
            tgAppendix2ReverseLooseWin.numBolts.Value = srAppendix2ReverseLooseWin.numBolts.Value;
            tgAppendix2ReverseLooseWin.btnBoltLookUp.Text = srAppendix2ReverseLooseWin.btnBoltLookUp.Text;
            // The four figure buttons are copied one by one. Where they share an auto-checking
            // container, setting one true clears the others, so the target ends up with whichever
            // button the source had selected.
            tgAppendix2ReverseLooseWin.rdFig3a.Checked = srAppendix2ReverseLooseWin.rdFig3a.Checked;
            tgAppendix2ReverseLooseWin.rdFig4a.Checked = srAppendix2ReverseLooseWin.rdFig4a.Checked;
            tgAppendix2ReverseLooseWin.rdFigUWc.Checked = srAppendix2ReverseLooseWin.rdFigUWc.Checked;
            tgAppendix2ReverseLooseWin.rdFigUWd.Checked = srAppendix2ReverseLooseWin.rdFigUWd.Checked;
            tgAppendix2ReverseLooseWin.chSlottedDesign.Checked = srAppendix2ReverseLooseWin.chSlottedDesign.Checked;
            tgAppendix2ReverseLooseWin.chAppendix.Checked = srAppendix2ReverseLooseWin.chAppendix.Checked;
            tgAppendix2ReverseLooseWin.chEnforce.Checked = srAppendix2ReverseLooseWin.chEnforce.Checked;
        }
    }
}
