/*
 * Copies the text inputs, diameter basis radio buttons, and attached-to and material selections
 * from one SkirtSupportWin into another. The target's donotRunHandler is set to true for the whole
 * copy and back to false at the end.
 */
using Common;

namespace SubWindows
{
    class CopySkirtSupportWin
    {
        public CopySkirtSupportWin(SkirtSupportWin tgSkirtSupportWin, SkirtSupportWin srSkirtSupportWin)
        {
            // The flag is raised before any control changes, so every change event fired by the
            // assignments below runs while it is true.
            tgSkirtSupportWin.donotRunHandler = true;
            tgSkirtSupportWin.txtIdentifier.Text = srSkirtSupportWin.txtIdentifier.Text;
            tgSkirtSupportWin.txtTopDiameter_L.Text = srSkirtSupportWin.txtTopDiameter_L.Text;
            tgSkirtSupportWin.txtBottomDiameter_L.Text = srSkirtSupportWin.txtBottomDiameter_L.Text;
            tgSkirtSupportWin.txtOverallLength_L.Text = srSkirtSupportWin.txtOverallLength_L.Text;
            tgSkirtSupportWin.txtCorrosionInside_L.Text = srSkirtSupportWin.txtCorrosionInside_L.Text;
            tgSkirtSupportWin.txtDesignTemperature_T.Text = srSkirtSupportWin.txtDesignTemperature_T.Text;
            tgSkirtSupportWin.txtJETop.Text = srSkirtSupportWin.txtJETop.Text;
            tgSkirtSupportWin.txtSkirtThickness_L.Text = srSkirtSupportWin.txtSkirtThickness_L.Text;
            tgSkirtSupportWin.txtCorrosionOutside_L.Text = srSkirtSupportWin.txtCorrosionOutside_L.Text;
            tgSkirtSupportWin.txtVacDesignTemperature_T.Text = srSkirtSupportWin.txtVacDesignTemperature_T.Text;
            tgSkirtSupportWin.txtJEBase.Text = srSkirtSupportWin.txtJEBase.Text;
            tgSkirtSupportWin.txtOffset_L.Text = srSkirtSupportWin.txtOffset_L.Text;
            tgSkirtSupportWin.rdInnerDiameter.Checked = srSkirtSupportWin.rdInnerDiameter.Checked;
            tgSkirtSupportWin.rdOuterDiameter.Checked = srSkirtSupportWin.rdOuterDiameter.Checked;
            // Both indexes are copied with no guard and no list load, so the target's combos must
            // already hold an item at the source's selected position. An index of -1 clears the
            // selection.
            tgSkirtSupportWin.cmbAttachedTo.SelectedIndex = srSkirtSupportWin.cmbAttachedTo.SelectedIndex;
            tgSkirtSupportWin.cmbMaterial.SelectedIndex = srSkirtSupportWin.cmbMaterial.SelectedIndex;

            tgSkirtSupportWin.donotRunHandler = false;
        }
    }
}
