/*
 * Copies one PipeCapDimWin into another. This covers the diameter basis, the NPS, diameter,
 * thickness and overall length text, the Table I10 checkbox, the attached-to selection and
 * currentSelectedRowIndex.
 */
namespace SubWindows
{
    class CopyPipeCapDimWin
    {
        public CopyPipeCapDimWin(PipeCapDimWin tgPipeCapDimWin, PipeCapDimWin srPipeCapDimWin)
        {
            tgPipeCapDimWin.rdInnerDiameter.Checked = srPipeCapDimWin.rdInnerDiameter.Checked;
            tgPipeCapDimWin.rdOuterDiameter.Checked = srPipeCapDimWin.rdOuterDiameter.Checked;

            tgPipeCapDimWin.txtCapNPS_L.Text = srPipeCapDimWin.txtCapNPS_L.Text;
            tgPipeCapDimWin.txtHeadDia_L.Text = srPipeCapDimWin.txtHeadDia_L.Text;
            tgPipeCapDimWin.txtHeadThk_L.Text = srPipeCapDimWin.txtHeadThk_L.Text;
            tgPipeCapDimWin.txtCapOverallLength_L.Text = srPipeCapDimWin.txtCapOverallLength_L.Text;
            tgPipeCapDimWin.chUsingTableI10.Checked = srPipeCapDimWin.chUsingTableI10.Checked;
            // Here the target's combo is checked for items rather than the source's. When the
            // target has items and the source index is -1, the target's selection is cleared.
            if (tgPipeCapDimWin.cmbAttachedTo.Items.Count != 0)
            {
                tgPipeCapDimWin.cmbAttachedTo.SelectedIndex = srPipeCapDimWin.cmbAttachedTo.SelectedIndex;
            }

            tgPipeCapDimWin.currentSelectedRowIndex = srPipeCapDimWin.currentSelectedRowIndex;
        }
    }
}
