/*
 * Copies one HemiHeadDimWin into another. This covers the diameter basis and end radio buttons,
 * the diameter and thickness text, the three boot-head fields and the attached-to selection.
 */
namespace SubWindows
{
    class CopyHemiHeadDimWin
    {
        public CopyHemiHeadDimWin(HemiHeadDimWin tgHemiHeadDimWin, HemiHeadDimWin srHemiHeadDimWin)
        {
            tgHemiHeadDimWin.rdInnerDiameter.Checked = srHemiHeadDimWin.rdInnerDiameter.Checked;
            tgHemiHeadDimWin.rdOuterDiameter.Checked = srHemiHeadDimWin.rdOuterDiameter.Checked;
            tgHemiHeadDimWin.rdTopEnd.Checked = srHemiHeadDimWin.rdTopEnd.Checked;
            tgHemiHeadDimWin.rdBtmEnd.Checked = srHemiHeadDimWin.rdBtmEnd.Checked;

            tgHemiHeadDimWin.txtHeadDia_L.Text = srHemiHeadDimWin.txtHeadDia_L.Text;
            tgHemiHeadDimWin.txtHeadThk_L.Text = srHemiHeadDimWin.txtHeadThk_L.Text;
            tgHemiHeadDimWin.isBootHead = srHemiHeadDimWin.isBootHead;
            tgHemiHeadDimWin.attachedTo = srHemiHeadDimWin.attachedTo;
            tgHemiHeadDimWin.objBootHeadTransform3D = srHemiHeadDimWin.objBootHeadTransform3D;

            // The check is on the source's items, so an empty source leaves the target's selection
            // alone. The target's list must still reach the copied index, or the setter throws.
            if (srHemiHeadDimWin.cmbAttachedTo.Items.Count != 0)
            {
                tgHemiHeadDimWin.cmbAttachedTo.SelectedIndex = srHemiHeadDimWin.cmbAttachedTo.SelectedIndex;
            }
        }
    }
}
