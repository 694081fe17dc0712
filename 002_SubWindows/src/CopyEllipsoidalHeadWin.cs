/*
 * Copies one ellipsoidal head window's inputs onto another when constructed. CopyForm runs first
 * with the source, then the target. After that, the material, longitudinal and circumferential RT
 * selections, impact button text and head type are set directly.
 */
using Common;

namespace SubWindows
{
    /// <summary>
    /// Copies every input of one head design window onto another, the material, seam RT and
    /// impact choices included.
    /// </summary>
    class CopyEllipsoidalHeadWin
    {
        public CopyEllipsoidalHeadWin(EllipsoidalHeadWin tgEllipsoidalHeadWin, EllipsoidalHeadWin srEllipsoidalHeadWin)
        {
            new CopyForm(srEllipsoidalHeadWin, tgEllipsoidalHeadWin);
            // The target's material list is filled from the source's own combo box when it is
            // shorter, so the copied index names the same entry. Setting SelectedIndex past the
            // item count would throw.
            if (tgEllipsoidalHeadWin.cmbMaterial.Items.Count < srEllipsoidalHeadWin.cmbMaterial.Items.Count)
                new LoadMaterialsToCombox(tgEllipsoidalHeadWin.cmbMaterial, srEllipsoidalHeadWin.cmbMaterial);
            tgEllipsoidalHeadWin.cmbMaterial.SelectedIndex = srEllipsoidalHeadWin.cmbMaterial.SelectedIndex;
            tgEllipsoidalHeadWin.cmbLongRT.SelectedIndex = srEllipsoidalHeadWin.cmbLongRT.SelectedIndex;
            tgEllipsoidalHeadWin.cmbCircRT.SelectedIndex = srEllipsoidalHeadWin.cmbCircRT.SelectedIndex;
            tgEllipsoidalHeadWin.btnImpact.Text = srEllipsoidalHeadWin.btnImpact.Text;
            tgEllipsoidalHeadWin.headType = srEllipsoidalHeadWin.headType;
        }
    }
}
