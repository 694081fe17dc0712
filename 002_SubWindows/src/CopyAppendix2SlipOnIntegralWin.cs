/*
 * Copies one integral slip-on flange window onto another window of the same type, inside the
 * constructor. Text fields are copied as raw strings, the bolt count as Value, and the three
 * sketch buttons and four check boxes as Checked. Empty or non-numeric text is copied unchanged.
 * Each changed value raises the target control's change event before the rest has been copied.
 */
namespace SubWindows
{
    class CopyAppendix2SlipOnIntegralWin
    {
        /// <summary>
        /// Either window being null throws at the first assignment. Giving the same window twice
        /// changes nothing.
        /// </summary>
        public CopyAppendix2SlipOnIntegralWin(Appendix2SlipOnIntegralWin tgAppendix2SlipOnIntegralWin, Appendix2SlipOnIntegralWin srAppendix2SlipOnIntegralWin)
        {
            tgAppendix2SlipOnIntegralWin.txtFlgOD_L.Text = srAppendix2SlipOnIntegralWin.txtFlgOD_L.Text;
            tgAppendix2SlipOnIntegralWin.txtAttachedID_L.Text = srAppendix2SlipOnIntegralWin.txtAttachedID_L.Text;
            tgAppendix2SlipOnIntegralWin.txtBDC_L.Text = srAppendix2SlipOnIntegralWin.txtBDC_L.Text;
            tgAppendix2SlipOnIntegralWin.txtGasketOD_L.Text = srAppendix2SlipOnIntegralWin.txtGasketOD_L.Text;
            tgAppendix2SlipOnIntegralWin.txtGasketID_L.Text = srAppendix2SlipOnIntegralWin.txtGasketID_L.Text;
            tgAppendix2SlipOnIntegralWin.txtRfThk_L.Text = srAppendix2SlipOnIntegralWin.txtRfThk_L.Text;
            tgAppendix2SlipOnIntegralWin.txtRfOD_L.Text = srAppendix2SlipOnIntegralWin.txtRfOD_L.Text;
            tgAppendix2SlipOnIntegralWin.txtThkG0_L.Text = srAppendix2SlipOnIntegralWin.txtThkG0_L.Text;
            tgAppendix2SlipOnIntegralWin.txtThkG1_L.Text = srAppendix2SlipOnIntegralWin.txtThkG1_L.Text;
            tgAppendix2SlipOnIntegralWin.txtHubLength_L.Text = srAppendix2SlipOnIntegralWin.txtHubLength_L.Text;
            tgAppendix2SlipOnIntegralWin.txtUpperFilletWeld_L.Text = srAppendix2SlipOnIntegralWin.txtUpperFilletWeld_L.Text;
            tgAppendix2SlipOnIntegralWin.txtLowerFilletWeld_L.Text = srAppendix2SlipOnIntegralWin.txtLowerFilletWeld_L.Text;
            tgAppendix2SlipOnIntegralWin.txtLe_L.Text = srAppendix2SlipOnIntegralWin.txtLe_L.Text;
            tgAppendix2SlipOnIntegralWin.txtFlgThk_L.Text = srAppendix2SlipOnIntegralWin.txtFlgThk_L.Text;
            tgAppendix2SlipOnIntegralWin.txtShellThk_L.Text = srAppendix2SlipOnIntegralWin.txtShellThk_L.Text;
            // The source count must lie within the target control's Minimum to Maximum range, or
            // ArgumentOutOfRangeException is thrown.
            tgAppendix2SlipOnIntegralWin.numBolts.Value = srAppendix2SlipOnIntegralWin.numBolts.Value;
            tgAppendix2SlipOnIntegralWin.btnBoltLookUp.Text = srAppendix2SlipOnIntegralWin.btnBoltLookUp.Text;
            // Where the sketch buttons share an auto-checking container, setting one true clears
            // the others. Copying all three therefore reproduces the source's choice.
            tgAppendix2SlipOnIntegralWin.rdSketch8a.Checked = srAppendix2SlipOnIntegralWin.rdSketch8a.Checked;
            tgAppendix2SlipOnIntegralWin.rdSketch9a.Checked = srAppendix2SlipOnIntegralWin.rdSketch9a.Checked;
            tgAppendix2SlipOnIntegralWin.rdSketch10a.Checked = srAppendix2SlipOnIntegralWin.rdSketch10a.Checked;
            // Check boxes keep independent states, so their order here, including the
            // slotted-design box copied last, does not change the result.
            tgAppendix2SlipOnIntegralWin.chBoltCircle.Checked = srAppendix2SlipOnIntegralWin.chBoltCircle.Checked;
            tgAppendix2SlipOnIntegralWin.chAppendix.Checked = srAppendix2SlipOnIntegralWin.chAppendix.Checked;
            tgAppendix2SlipOnIntegralWin.chEnforce.Checked = srAppendix2SlipOnIntegralWin.chEnforce.Checked;
            tgAppendix2SlipOnIntegralWin.chSlottedDesign.Checked = srAppendix2SlipOnIntegralWin.chSlottedDesign.Checked;
        }
    }
}
