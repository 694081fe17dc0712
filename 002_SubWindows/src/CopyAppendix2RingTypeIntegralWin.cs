/*
 * Copies one integral ring-type flange window onto another window of the same type inside the
 * constructor. Dimensions, weld sizes and the hub thickness fields are copied as unparsed text,
 * and the bolt count as Value. The sketch choice and options are copied as Checked. One member
 * held on the window itself is copied at the end. Each changed control raises its change event on
 * the target mid-copy.
 */
namespace SubWindows
{
    class CopyAppendix2RingTypeIntegralWin
    {
        public CopyAppendix2RingTypeIntegralWin(Appendix2RingTypeIntegralWin tgAppendix2RingTypeIntegralWin, Appendix2RingTypeIntegralWin srAppendix2RingTypeIntegralWin)
        {
            tgAppendix2RingTypeIntegralWin.txtFlgOD_L.Text = srAppendix2RingTypeIntegralWin.txtFlgOD_L.Text;
            tgAppendix2RingTypeIntegralWin.txtAttachedID_L.Text = srAppendix2RingTypeIntegralWin.txtAttachedID_L.Text;
            tgAppendix2RingTypeIntegralWin.txtBDC_L.Text = srAppendix2RingTypeIntegralWin.txtBDC_L.Text;
            tgAppendix2RingTypeIntegralWin.txtGasketOD_L.Text = srAppendix2RingTypeIntegralWin.txtGasketOD_L.Text;
            tgAppendix2RingTypeIntegralWin.txtGasketID_L.Text = srAppendix2RingTypeIntegralWin.txtGasketID_L.Text;
            tgAppendix2RingTypeIntegralWin.txtRfThk_L.Text = srAppendix2RingTypeIntegralWin.txtRfThk_L.Text;
            tgAppendix2RingTypeIntegralWin.txtRfOD_L.Text = srAppendix2RingTypeIntegralWin.txtRfOD_L.Text;
            tgAppendix2RingTypeIntegralWin.txtThkG0_L.Text = srAppendix2RingTypeIntegralWin.txtThkG0_L.Text;
            tgAppendix2RingTypeIntegralWin.txtThkG1_L.Text = srAppendix2RingTypeIntegralWin.txtThkG1_L.Text;
            tgAppendix2RingTypeIntegralWin.txtUpperFilletWeld_L.Text = srAppendix2RingTypeIntegralWin.txtUpperFilletWeld_L.Text;
            tgAppendix2RingTypeIntegralWin.txtGrooveWeld_L.Text = srAppendix2RingTypeIntegralWin.txtGrooveWeld_L.Text;
            tgAppendix2RingTypeIntegralWin.txtLowerFilletWeld_L.Text = srAppendix2RingTypeIntegralWin.txtLowerFilletWeld_L.Text;
            tgAppendix2RingTypeIntegralWin.txtLe_L.Text = srAppendix2RingTypeIntegralWin.txtLe_L.Text;
            tgAppendix2RingTypeIntegralWin.txtFlgThk_L.Text = srAppendix2RingTypeIntegralWin.txtFlgThk_L.Text;
            // Setting Value outside the target control's Minimum to Maximum range throws
            // ArgumentOutOfRangeException.
            tgAppendix2RingTypeIntegralWin.numBolts.Value = srAppendix2RingTypeIntegralWin.numBolts.Value;
            tgAppendix2RingTypeIntegralWin.btnBoltLookUp.Text = srAppendix2RingTypeIntegralWin.btnBoltLookUp.Text;
            tgAppendix2RingTypeIntegralWin.chSlottedDesign.Checked = srAppendix2RingTypeIntegralWin.chSlottedDesign.Checked;
            // The four sketch buttons are copied in order. Where they share an auto-checking
            // container, a true value clears the others, so the source's selection is what
            // remains.
            tgAppendix2RingTypeIntegralWin.rdSketch7.Checked = srAppendix2RingTypeIntegralWin.rdSketch7.Checked;
            tgAppendix2RingTypeIntegralWin.rdSketch8.Checked = srAppendix2RingTypeIntegralWin.rdSketch8.Checked;
            tgAppendix2RingTypeIntegralWin.rdSketch9.Checked = srAppendix2RingTypeIntegralWin.rdSketch9.Checked;
            tgAppendix2RingTypeIntegralWin.rdSketch10.Checked = srAppendix2RingTypeIntegralWin.rdSketch10.Checked;
            tgAppendix2RingTypeIntegralWin.chBoltCircle.Checked = srAppendix2RingTypeIntegralWin.chBoltCircle.Checked;
            tgAppendix2RingTypeIntegralWin.chAppendix.Checked = srAppendix2RingTypeIntegralWin.chAppendix.Checked;
            tgAppendix2RingTypeIntegralWin.chEnforce.Checked = srAppendix2RingTypeIntegralWin.chEnforce.Checked;
            // Ab is read and written on the windows directly rather than through a control.
            // Because it is assigned after every control copy, the source's value is what remains,
            // even if handlers fired above changed it on the target.
            tgAppendix2RingTypeIntegralWin.Ab = srAppendix2RingTypeIntegralWin.Ab;

        }
    }
}
