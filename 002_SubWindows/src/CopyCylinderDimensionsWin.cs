/*
 * Copies the user's entries from one cylinder dimensions window into another. The constructor
 * reads each control on the source and writes the same property on the matching target control,
 * then carries over two members that have no control. Constructing the object is the whole
 * operation, and the instance keeps no state of its own.
 */
namespace SubWindows
{
    class CopyCylinderDimensionsWin
    {
        public CopyCylinderDimensionsWin(CylinderDimensionsWin tgCylinderDimensionsWin, CylinderDimensionsWin srCylinderDimensionsWin)
        {
            tgCylinderDimensionsWin.rdInnerDiameter.Checked = srCylinderDimensionsWin.rdInnerDiameter.Checked;
            tgCylinderDimensionsWin.rdOuterDiameter.Checked = srCylinderDimensionsWin.rdOuterDiameter.Checked;
            tgCylinderDimensionsWin.txtShellDiam_L.Text = srCylinderDimensionsWin.txtShellDiam_L.Text;
            tgCylinderDimensionsWin.txtShell_L.Text = srCylinderDimensionsWin.txtShell_L.Text;
            tgCylinderDimensionsWin.txtShellThk_L.Text = srCylinderDimensionsWin.txtShellThk_L.Text;
            tgCylinderDimensionsWin.txtNumberAdd.Text = srCylinderDimensionsWin.txtNumberAdd.Text;

            tgCylinderDimensionsWin.chTrialLength.Checked = srCylinderDimensionsWin.chTrialLength.Checked;
            tgCylinderDimensionsWin.txtTrial_L.Text = srCylinderDimensionsWin.txtTrial_L.Text;
            tgCylinderDimensionsWin.chExmtUG16b2.Checked = srCylinderDimensionsWin.chExmtUG16b2.Checked;
            // Visibility is copied rather than worked out from chTrialLength, so the target shows
            // the trial-length box and its label exactly when the source does.
            tgCylinderDimensionsWin.txtTrial_L.Visible = srCylinderDimensionsWin.txtTrial_L.Visible;
            tgCylinderDimensionsWin.lbTrialLength.Visible = srCylinderDimensionsWin.lbTrialLength.Visible;

            tgCylinderDimensionsWin.lbMinDesignThk.Text = srCylinderDimensionsWin.lbMinDesignThk.Text;

            // vChart and le are not backed by controls, so copying only the fields above would
            // leave the target with its own values for them.
            tgCylinderDimensionsWin.vChart = srCylinderDimensionsWin.vChart;
            tgCylinderDimensionsWin.le = srCylinderDimensionsWin.le;
        }





    }
}
