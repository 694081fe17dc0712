/*
 * Copies the design inputs of one BoltedCoverWin into another. This covers the pressure,
 * temperature, corrosion, MDMT and test temperature text, the material and longitudinal RT
 * selections, the checkbox states and the impact button caption.
 */
namespace SubWindows
{
    class CopyBoltedCoverWin
    {
        public CopyBoltedCoverWin(BoltedCoverWin tgBoltedCoverWin, BoltedCoverWin srBoltedCoverWin)
        {
            tgBoltedCoverWin.txtIdentifier.Text = srBoltedCoverWin.txtIdentifier.Text;
            tgBoltedCoverWin.txtInternal_P.Text = srBoltedCoverWin.txtInternal_P.Text;
            tgBoltedCoverWin.txtInternal_T.Text = srBoltedCoverWin.txtInternal_T.Text;
            tgBoltedCoverWin.txtExternal_P.Text = srBoltedCoverWin.txtExternal_P.Text;
            tgBoltedCoverWin.txtExternal_T.Text = srBoltedCoverWin.txtExternal_T.Text;
            tgBoltedCoverWin.txtInnerCor_L.Text = srBoltedCoverWin.txtInnerCor_L.Text;
            tgBoltedCoverWin.txtOuterCor_L.Text = srBoltedCoverWin.txtOuterCor_L.Text;
            tgBoltedCoverWin.txtMDMT_T.Text = srBoltedCoverWin.txtMDMT_T.Text;
            tgBoltedCoverWin.txtTestTemp_T.Text = srBoltedCoverWin.txtTestTemp_T.Text;
            // No list is loaded here, so the target's cmbMaterial and cmbLongRT must already hold
            // an item at the source's selected position; otherwise WinForms throws
            // ArgumentOutOfRangeException. An index of -1 clears the target's selection.
            tgBoltedCoverWin.cmbMaterial.SelectedIndex = srBoltedCoverWin.cmbMaterial.SelectedIndex;
            tgBoltedCoverWin.cmbLongRT.SelectedIndex = srBoltedCoverWin.cmbLongRT.SelectedIndex;

            tgBoltedCoverWin.chImpactTested.Checked = srBoltedCoverWin.chImpactTested.Checked;
            tgBoltedCoverWin.chMaterialNorm.Checked = srBoltedCoverWin.chMaterialNorm.Checked;
            tgBoltedCoverWin.chProduceFine.Checked = srBoltedCoverWin.chProduceFine.Checked;
            tgBoltedCoverWin.chPWHT.Checked = srBoltedCoverWin.chPWHT.Checked;
            tgBoltedCoverWin.chMaximizeMDMT.Checked = srBoltedCoverWin.chMaximizeMDMT.Checked;
            tgBoltedCoverWin.chFindMDMT.Checked = srBoltedCoverWin.chFindMDMT.Checked;
            // The caption is copied as plain text, and nothing here recomputes it from
            // chImpactTested.
            tgBoltedCoverWin.btnImpact.Text = srBoltedCoverWin.btnImpact.Text;

        }
    }
}
