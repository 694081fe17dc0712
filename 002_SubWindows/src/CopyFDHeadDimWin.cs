/*
 * Copies one FDHeadDimWin into another. This covers the diameter basis and end radio buttons, the
 * head geometry text, the code case checkbox, the three boot-head fields and the attached-to
 * selection.
 */
namespace SubWindows
{
    class CopyFDHeadDimWin
    {
        public CopyFDHeadDimWin(FDHeadDimWin tgFDHeadDimWin, FDHeadDimWin srFDHeadDimWin)
        {

            tgFDHeadDimWin.rdInnerDiameter.Checked = srFDHeadDimWin.rdInnerDiameter.Checked;
            tgFDHeadDimWin.rdOuterDiameter.Checked = srFDHeadDimWin.rdOuterDiameter.Checked;
            tgFDHeadDimWin.rdTopEnd.Checked = srFDHeadDimWin.rdTopEnd.Checked;
            tgFDHeadDimWin.rdBtmEnd.Checked = srFDHeadDimWin.rdBtmEnd.Checked;

            tgFDHeadDimWin.txtHeadDia_L.Text = srFDHeadDimWin.txtHeadDia_L.Text;
            tgFDHeadDimWin.txtCrownRad_L.Text = srFDHeadDimWin.txtCrownRad_L.Text;
            tgFDHeadDimWin.txtKnuckleInnerRad_L.Text = srFDHeadDimWin.txtKnuckleInnerRad_L.Text;
            tgFDHeadDimWin.txtHeadThk_L.Text = srFDHeadDimWin.txtHeadThk_L.Text;
            tgFDHeadDimWin.txtSF_L.Text = srFDHeadDimWin.txtSF_L.Text;
            tgFDHeadDimWin.txtSFThk_L.Text = srFDHeadDimWin.txtSFThk_L.Text;
            tgFDHeadDimWin.chCodeCase2260.Checked = srFDHeadDimWin.chCodeCase2260.Checked;

            // These three are fields, not controls, so they are assigned directly and raise no
            // change events.
            tgFDHeadDimWin.objBootHeadTransform3D = srFDHeadDimWin.objBootHeadTransform3D;
            tgFDHeadDimWin.attachedTo = srFDHeadDimWin.attachedTo;
            tgFDHeadDimWin.isBootHead = srFDHeadDimWin.isBootHead;
            // When the source's attached-to combo is empty, its index is -1 and the target keeps
            // its own selection. The target's item count is not checked, so its list must reach
            // the source's selected index or the setter throws.
            if (srFDHeadDimWin.cmbAttachedTo.Items.Count != 0)
            {
                tgFDHeadDimWin.cmbAttachedTo.SelectedIndex = srFDHeadDimWin.cmbAttachedTo.SelectedIndex;
            }
        }
    }
}
