/*
 * Copies every input of one reverse integral flange window onto another window of the same type,
 * inside the constructor. Text boxes are copied as unparsed strings, the bolt count as a numeric
 * Value, and the two check boxes as Checked. Empty or invalid text carries over as it is. Change
 * handlers on the target fire as each differing value arrives.
 */
namespace SubWindows
{
    class CopyAppendix2ReverseIntegralWin
    {
        public CopyAppendix2ReverseIntegralWin(Appendix2ReverseIntegralWin tgAppendix2ReverseIntegralWin, Appendix2ReverseIntegralWin srAppendix2ReverseIntegralWin)
        {
            tgAppendix2ReverseIntegralWin.txtFlgOD_L.Text = srAppendix2ReverseIntegralWin.txtFlgOD_L.Text;
            tgAppendix2ReverseIntegralWin.txtAttachedID_L.Text = srAppendix2ReverseIntegralWin.txtAttachedID_L.Text;
            tgAppendix2ReverseIntegralWin.txtBDC_L.Text = srAppendix2ReverseIntegralWin.txtBDC_L.Text;
            tgAppendix2ReverseIntegralWin.txtGasketOD_L.Text = srAppendix2ReverseIntegralWin.txtGasketOD_L.Text;
            tgAppendix2ReverseIntegralWin.txtGasketID_L.Text = srAppendix2ReverseIntegralWin.txtGasketID_L.Text;
            tgAppendix2ReverseIntegralWin.txtRfThk_L.Text = srAppendix2ReverseIntegralWin.txtRfThk_L.Text;
            tgAppendix2ReverseIntegralWin.txtRfOD_L.Text = srAppendix2ReverseIntegralWin.txtRfOD_L.Text;
            tgAppendix2ReverseIntegralWin.txtThkG0_L.Text = srAppendix2ReverseIntegralWin.txtThkG0_L.Text;
            tgAppendix2ReverseIntegralWin.txtThkG1_L.Text = srAppendix2ReverseIntegralWin.txtThkG1_L.Text;
            tgAppendix2ReverseIntegralWin.txtHubLength_L.Text = srAppendix2ReverseIntegralWin.txtHubLength_L.Text;
            tgAppendix2ReverseIntegralWin.txtFlgLength_L.Text = srAppendix2ReverseIntegralWin.txtFlgLength_L.Text;
            tgAppendix2ReverseIntegralWin.txtFlgThk_L.Text = srAppendix2ReverseIntegralWin.txtFlgThk_L.Text;
            // Throws ArgumentOutOfRangeException if the source count lies outside the target
            // control's Minimum to Maximum range.
            tgAppendix2ReverseIntegralWin.numBolts.Value = srAppendix2ReverseIntegralWin.numBolts.Value;
            // The lookup button's caption is treated as state and copied like the text fields, so
            // the target shows the same caption.
            tgAppendix2ReverseIntegralWin.btnBoltLookUp.Text = srAppendix2ReverseIntegralWin.btnBoltLookUp.Text;
            tgAppendix2ReverseIntegralWin.chAppendix.Checked = srAppendix2ReverseIntegralWin.chAppendix.Checked;
            tgAppendix2ReverseIntegralWin.chEnforce.Checked = srAppendix2ReverseIntegralWin.chEnforce.Checked;
        }
    }
}
