using Common;

namespace SubWindows
{
    /// <summary>
    /// Copies every input of one cylinder design window onto another, the material, seam RT
    /// and impact choices included.
    /// </summary>
    class CopyCylinderWin
    {
        public CopyCylinderWin(CylinderWin tgCylinderWin, CylinderWin srCylinderWin, UserControl1 uc)
        {
            new CopyForm(srCylinderWin, tgCylinderWin);
            // A window that was never loaded has an empty material list; it takes the template
            // list the source was filled from, so the same index names the same material.
            if (tgCylinderWin.cmbMaterial.Items.Count < srCylinderWin.cmbMaterial.Items.Count)
                new LoadMaterialsToCombox(tgCylinderWin.cmbMaterial, uc.cmbPadMaterial);
            tgCylinderWin.cmbMaterial.SelectedIndex = srCylinderWin.cmbMaterial.SelectedIndex;
            tgCylinderWin.cmbLongRT.SelectedIndex = srCylinderWin.cmbLongRT.SelectedIndex;
            tgCylinderWin.cmbCircRT.SelectedIndex = srCylinderWin.cmbCircRT.SelectedIndex;
            tgCylinderWin.btnImpact.Text = srCylinderWin.btnImpact.Text;
            tgCylinderWin.currentCode = srCylinderWin.currentCode;
            tgCylinderWin.cylinderNumber = srCylinderWin.cylinderNumber;
        }
    }
}
