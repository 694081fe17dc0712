/*
 * Copies one TransitionWin into another. The target's material combo is filled for the source's
 * currentCode. Then currentCode, the identifier, the material and RT selections, the design
 * condition text and the checkbox states are copied.
 */
namespace SubWindows
{
    class CopyTransitionWin
    {
        public CopyTransitionWin(TransitionWin tgTransitionWin,TransitionWin srTransitionWin)
        {
            // The list is loaded with the source's currentCode before the material index is
            // copied, so the index is applied to a list built from the same code as the source's.
            new Common.LoadMaterialsToCombox(tgTransitionWin.cmbMaterial, srTransitionWin.currentCode);
            tgTransitionWin.currentCode = srTransitionWin.currentCode;
            tgTransitionWin.txtIdentifier.Text = srTransitionWin.txtIdentifier.Text;
            tgTransitionWin.cmbMaterial.SelectedIndex = srTransitionWin.cmbMaterial.SelectedIndex;
            tgTransitionWin.txtInternal_P.Text = srTransitionWin.txtInternal_P.Text;
            tgTransitionWin.txtExternal_P.Text = srTransitionWin.txtExternal_P.Text;
            tgTransitionWin.txtInnerCor_L.Text = srTransitionWin.txtInnerCor_L.Text;
            tgTransitionWin.txtInternal_T.Text = srTransitionWin.txtInternal_T.Text;
            tgTransitionWin.txtExternal_T.Text = srTransitionWin.txtExternal_T.Text;
            tgTransitionWin.txtOuterCor_L.Text = srTransitionWin.txtOuterCor_L.Text;
            tgTransitionWin.txtMDMT_T.Text = srTransitionWin.txtMDMT_T.Text;
            tgTransitionWin.txtTestTemp_T.Text = srTransitionWin.txtTestTemp_T.Text;

            tgTransitionWin.chImpactTested.Checked = srTransitionWin.chImpactTested.Checked;
            tgTransitionWin.chMaterialNorm.Checked = srTransitionWin.chMaterialNorm.Checked;
            tgTransitionWin.chProduceFine.Checked = srTransitionWin.chProduceFine.Checked;
            tgTransitionWin.chPWHT.Checked = srTransitionWin.chPWHT.Checked;
            tgTransitionWin.chMaxMDMT.Checked = srTransitionWin.chMaxMDMT.Checked;
            tgTransitionWin.chCoinMDMT.Checked = srTransitionWin.chCoinMDMT.Checked;
            // The RT combos are not loaded here, so they must already hold an item at each copied
            // index.
            tgTransitionWin.cmbLongRT.SelectedIndex = srTransitionWin.cmbLongRT.SelectedIndex;
            tgTransitionWin.cmbCircRT.SelectedIndex = srTransitionWin.cmbCircRT.SelectedIndex;
        }
    }
}
