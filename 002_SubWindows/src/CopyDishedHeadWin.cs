/*
 * Copies the inputs of one DishedHeadWin into another from inside the constructor: the text boxes,
 * the type radio buttons, the head and flange check boxes, and three combo-box selections by
 * index. The target's dontRunHandler flag is raised before the first assignment and lowered after
 * the last, so it brackets the whole copy.
 */
namespace SubWindows
{
    internal class CopyDishedHeadWin
    {
        public CopyDishedHeadWin(DishedHeadWin tgDishedHeadWin, DishedHeadWin srDishedHeadWin)
        {
            // Only the target's flag is touched; the source window is read and never changed.
            tgDishedHeadWin.dontRunHandler = true;

            tgDishedHeadWin.txtIdentifier.Text = srDishedHeadWin.txtIdentifier.Text;
            tgDishedHeadWin.txtInternal_P.Text = srDishedHeadWin.txtInternal_P.Text;
            tgDishedHeadWin.txtInternal_T.Text = srDishedHeadWin.txtInternal_T.Text;
            tgDishedHeadWin.txtExternal_P.Text = srDishedHeadWin.txtExternal_P.Text;
            tgDishedHeadWin.txtExternal_T.Text = srDishedHeadWin.txtExternal_T.Text;
            tgDishedHeadWin.txtMDMT_T.Text = srDishedHeadWin.txtMDMT_T.Text;
            tgDishedHeadWin.txtTestTemp_T.Text = srDishedHeadWin.txtTestTemp_T.Text;
            tgDishedHeadWin.txtInnerCor_L.Text = srDishedHeadWin.txtInnerCor_L.Text;
            tgDishedHeadWin.txtFlgInnerCor_L.Text = srDishedHeadWin.txtFlgInnerCor_L.Text;
            tgDishedHeadWin.txtOuterCor_L.Text = srDishedHeadWin.txtOuterCor_L.Text;
            tgDishedHeadWin.txtFlgOuterCor_L.Text = srDishedHeadWin.txtFlgOuterCor_L.Text;

            // Each type button takes the source's own Checked value. The target ends with the same
            // one of the three checked, or none of them if the source has none of them checked.
            tgDishedHeadWin.rdTypeB.Checked = srDishedHeadWin.rdTypeB.Checked;
            tgDishedHeadWin.rdTypeC.Checked = srDishedHeadWin.rdTypeC.Checked;
            tgDishedHeadWin.rdTypeD.Checked = srDishedHeadWin.rdTypeD.Checked;

            tgDishedHeadWin.chImpact_head.Checked = srDishedHeadWin.chImpact_head.Checked;
            tgDishedHeadWin.chNorm_head.Checked = srDishedHeadWin.chNorm_head.Checked;
            tgDishedHeadWin.chFine_head.Checked = srDishedHeadWin.chFine_head.Checked;
            tgDishedHeadWin.chPWHT_head.Checked = srDishedHeadWin.chPWHT_head.Checked;
            tgDishedHeadWin.chMaxMDMT.Checked = srDishedHeadWin.chMaxMDMT.Checked;
            tgDishedHeadWin.chFindCoin.Checked = srDishedHeadWin.chFindCoin.Checked;

            tgDishedHeadWin.chImpact_flg.Checked = srDishedHeadWin.chImpact_flg.Checked;
            tgDishedHeadWin.chNorm_flg.Checked = srDishedHeadWin.chNorm_flg.Checked;
            tgDishedHeadWin.chFine_flg.Checked = srDishedHeadWin.chFine_flg.Checked;
            tgDishedHeadWin.chPWHT_flg.Checked = srDishedHeadWin.chPWHT_flg.Checked;

            // ComboBox.SelectedIndex throws ArgumentOutOfRangeException past the item count, so
            // each target list must reach the source's selected position. An unselected source
            // (-1) clears the target's selection.
            tgDishedHeadWin.cmbLongRT.SelectedIndex = srDishedHeadWin.cmbLongRT.SelectedIndex;
            tgDishedHeadWin.cmbHeadMaterial.SelectedIndex = srDishedHeadWin.cmbHeadMaterial.SelectedIndex;
            tgDishedHeadWin.cmbFlangeMaterial.SelectedIndex = srDishedHeadWin.cmbFlangeMaterial.SelectedIndex;            

            // Lowered only after the last combo box, so every selection change above happens while
            // the flag is true.
            tgDishedHeadWin.dontRunHandler = false;
        }
    }
}
