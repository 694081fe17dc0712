/*
 * Copies the inputs of one Appendix2FlangeWin into another, from the second argument to the first.
 * The constructor fills the target's circumferential RT and material combo boxes, then copies the
 * selected indexes, the text box values, the impact button caption, the checkbox states and the
 * isPairedFlg field. The object keeps no state of its own: all work happens in the constructor,
 * and the source window is only read.
 */
namespace SubWindows
{
    class CopyAppendix2FlangeWin
    {
        public CopyAppendix2FlangeWin(Appendix2FlangeWin tgAppendix2FlangeWin,  Appendix2FlangeWin srAppendix2FlangeWin, UserControl1 uc)
        { 
            // Both target lists are loaded before any SelectedIndex is copied, because WinForms
            // throws ArgumentOutOfRangeException when an index is set past the item count. The
            // index is copied rather than the item, so both combos must list the same entries in
            // the same order.
            new Common.LoadCircSeamRTList(tgAppendix2FlangeWin.cmbCircRT);
            new Common.LoadFlangeMaterialsToCombox(uc.materialTable, tgAppendix2FlangeWin.cmbMaterial);
            tgAppendix2FlangeWin.cmbMaterial.SelectedIndex = srAppendix2FlangeWin.cmbMaterial.SelectedIndex;
            tgAppendix2FlangeWin.cmbCircRT.SelectedIndex = srAppendix2FlangeWin.cmbCircRT.SelectedIndex;

            tgAppendix2FlangeWin.txtIdentifier.Text = srAppendix2FlangeWin.txtIdentifier.Text;
            tgAppendix2FlangeWin.txtInternal_P.Text = srAppendix2FlangeWin.txtInternal_P.Text;
            tgAppendix2FlangeWin.txtExternal_P.Text = srAppendix2FlangeWin.txtExternal_P.Text;
            tgAppendix2FlangeWin.txtInnerCor_L.Text = srAppendix2FlangeWin.txtInnerCor_L.Text;
            tgAppendix2FlangeWin.txtInternal_T.Text = srAppendix2FlangeWin.txtInternal_T.Text;
            tgAppendix2FlangeWin.txtExternal_T.Text = srAppendix2FlangeWin.txtExternal_T.Text;
            tgAppendix2FlangeWin.txtOuterCor_L.Text = srAppendix2FlangeWin.txtOuterCor_L.Text;
            tgAppendix2FlangeWin.txtMDMT_T.Text = srAppendix2FlangeWin.txtMDMT_T.Text;
            tgAppendix2FlangeWin.txtTestTemp_T.Text= srAppendix2FlangeWin.txtTestTemp_T.Text;
           
            tgAppendix2FlangeWin.txtMoment.Text = srAppendix2FlangeWin.txtMoment.Text;
            tgAppendix2FlangeWin.txtRadialLoad.Text = srAppendix2FlangeWin.txtRadialLoad.Text;
            tgAppendix2FlangeWin.btnImpact.Text = srAppendix2FlangeWin.btnImpact.Text;

            tgAppendix2FlangeWin.chAppCorToOD.Checked = srAppendix2FlangeWin.chAppCorToOD.Checked;
            tgAppendix2FlangeWin.chImpactTested.Checked = srAppendix2FlangeWin.chImpactTested.Checked;
            tgAppendix2FlangeWin.chMaterialNorm.Checked = srAppendix2FlangeWin.chMaterialNorm.Checked;
            tgAppendix2FlangeWin.chProduceFine.Checked = srAppendix2FlangeWin.chProduceFine.Checked;
            tgAppendix2FlangeWin.chPWHT.Checked = srAppendix2FlangeWin.chPWHT.Checked;
            tgAppendix2FlangeWin.chUseTheseValues.Checked = srAppendix2FlangeWin.chUseTheseValues.Checked;
            tgAppendix2FlangeWin.chCase2695.Checked = srAppendix2FlangeWin.chCase2695.Checked;
            // isPairedFlg is a plain field, so it is assigned directly and raises no control
            // event.
            tgAppendix2FlangeWin.isPairedFlg = srAppendix2FlangeWin.isPairedFlg;
        }

    }
}
