/*
 * Copies a trunnion lift lug window into another while rebuilding the target's lists from the
 * current model. The "from" list gets three fixed items whose seam labels follow vessel
 * orientation. The attached-to list gets only the cylinder and transition tags from
 * uc.SolidModels, in descending order. The source selections are then applied by index, followed
 * by text boxes, the fixed or turning plate radios, three check boxes and five values held outside
 * the controls, all copied verbatim.
 */
using System.Linq;
using System.Windows.Forms;
namespace SubWindows
{
    class CopyTrunnionLiftLugsWin
    {
        public CopyTrunnionLiftLugsWin(TrunnionLiftLugs tgTrunnionLiftLugs, TrunnionLiftLugs srTrunnionLiftLugs, UserControl1 uc)
        {
            //setting combo index
            tgTrunnionLiftLugs.cmbFrom.Items.Clear();
            // Each entry gets its own item object because Items stores the object, so reusing one
            // would rename the entry already added.
            Common.ComboboxItem item = new Common.ComboboxItem();
            // Horizontal vessels get Left seam and Right seam, vertical ones Bottom seam and Top
            // seam. Datum is third either way, so a copied index keeps its meaning only if source
            // and target share the orientation.
            if (uc.ud.isHorVessel)
            {
                item.Text = "Left seam";
            }
            else
            {
                item.Text = "Bottom seam";
            }
            tgTrunnionLiftLugs.cmbFrom.Items.Add(item);

            item = new Common.ComboboxItem();
            if (uc.ud.isHorVessel)
            {
                item.Text = "Right seam";
            }
            else
            {
                item.Text = "Top seam";
            }
            tgTrunnionLiftLugs.cmbFrom.Items.Add(item);

            item = new Common.ComboboxItem();
            item.Text = "Datum";
            tgTrunnionLiftLugs.cmbFrom.Items.Add(item);

            //Persits comboBox

            tgTrunnionLiftLugs.cmbComponentAttachedTo.Items.Clear();
            // Only cylinder and transition tags are offered here, sorted descending: tags S1, S3,
            // S2 appear as S3, S2, S1, so index 0 is the highest tag.
            tgTrunnionLiftLugs.cmbComponentAttachedTo.Items.AddRange((from c in PVPUtility.GetCylinderTransitionTags(uc.SolidModels) orderby c descending select c).ToArray());

            // The source index is applied by position and needs index+1 items in the target. On an
            // empty list no selection is made, a message chosen by isChineseUI is shown, and
            // copying continues.
            if (tgTrunnionLiftLugs.cmbComponentAttachedTo.Items.Count != 0) tgTrunnionLiftLugs.cmbComponentAttachedTo.SelectedIndex = srTrunnionLiftLugs.cmbComponentAttachedTo.SelectedIndex;
            else if (uc.ud.isChineseUI) MessageBox.Show("没有用于连接吊耳的零件。");
            else MessageBox.Show("No parts for Lifting Lug to attach.");

            // cmbFrom holds exactly three items here, so source indexes -1 to 2 are accepted.
            tgTrunnionLiftLugs.cmbFrom.SelectedIndex = srTrunnionLiftLugs.cmbFrom.SelectedIndex;

            //persisting textBox
            tgTrunnionLiftLugs.txtIdentifier.Text = srTrunnionLiftLugs.txtIdentifier.Text;
            tgTrunnionLiftLugs.txtMaterial.Text = srTrunnionLiftLugs.txtMaterial.Text;
            tgTrunnionLiftLugs.txtPipeOD_L.Text = srTrunnionLiftLugs.txtPipeOD_L.Text;
            tgTrunnionLiftLugs.txtPipeMinThk_L.Text = srTrunnionLiftLugs.txtPipeMinThk_L.Text;
            tgTrunnionLiftLugs.txtLugThk_L.Text = srTrunnionLiftLugs.txtLugThk_L.Text;
            tgTrunnionLiftLugs.txtLugDiameter_L.Text = srTrunnionLiftLugs.txtLugDiameter_L.Text;
            tgTrunnionLiftLugs.txtHoleDiameter_L.Text = srTrunnionLiftLugs.txtHoleDiameter_L.Text;
            tgTrunnionLiftLugs.txtPinDiameter_L.Text = srTrunnionLiftLugs.txtPinDiameter_L.Text;
            tgTrunnionLiftLugs.txtOffset_L.Text = srTrunnionLiftLugs.txtOffset_L.Text;
            tgTrunnionLiftLugs.txtCollarThk_L.Text = srTrunnionLiftLugs.txtCollarThk_L.Text;
            tgTrunnionLiftLugs.txtCollarDiameter_L.Text = srTrunnionLiftLugs.txtCollarDiameter_L.Text;
            tgTrunnionLiftLugs.txtCollarWeldSize_L.Text = srTrunnionLiftLugs.txtCollarWeldSize_L.Text;
            tgTrunnionLiftLugs.txtEccenrtricity_L.Text = srTrunnionLiftLugs.txtEccenrtricity_L.Text;
            tgTrunnionLiftLugs.txtCenterlineDis_L.Text = srTrunnionLiftLugs.txtCenterlineDis_L.Text;
            tgTrunnionLiftLugs.txtLugWeldSize_L.Text = srTrunnionLiftLugs.txtLugWeldSize_L.Text;
            tgTrunnionLiftLugs.txtGrvWeld_L.Text = srTrunnionLiftLugs.txtGrvWeld_L.Text;
            tgTrunnionLiftLugs.txtLugAngularPosition.Text = srTrunnionLiftLugs.txtLugAngularPosition.Text;
            tgTrunnionLiftLugs.txtImpactFactor.Text = srTrunnionLiftLugs.txtImpactFactor.Text;
            tgTrunnionLiftLugs.txtWRC107DesignFactor.Text = srTrunnionLiftLugs.txtWRC107DesignFactor.Text;
            tgTrunnionLiftLugs.txtPadWidth_L.Text = srTrunnionLiftLugs.txtPadWidth_L.Text;
            tgTrunnionLiftLugs.txtPadThk_L.Text = srTrunnionLiftLugs.txtPadThk_L.Text;
            tgTrunnionLiftLugs.txtPadWeldSize_L.Text = srTrunnionLiftLugs.txtPadWeldSize_L.Text;

            tgTrunnionLiftLugs.rdFixedPlt.Checked = srTrunnionLiftLugs.rdFixedPlt.Checked;
            tgTrunnionLiftLugs.rdTurningPlt.Checked = srTrunnionLiftLugs.rdTurningPlt.Checked;
            tgTrunnionLiftLugs.chHasCollar.Checked = srTrunnionLiftLugs.chHasCollar.Checked;
            tgTrunnionLiftLugs.chIsHollowBar.Checked = srTrunnionLiftLugs.chIsHollowBar.Checked;
            tgTrunnionLiftLugs.chHasPad.Checked = srTrunnionLiftLugs.chHasPad.Checked;

            // These five values are not held in controls. tpad is copied along with the shell and
            // stress values so the target does not keep its own.
            tgTrunnionLiftLugs.shellOD = srTrunnionLiftLugs.shellOD;
            tgTrunnionLiftLugs.shellThickness = srTrunnionLiftLugs.shellThickness;
            tgTrunnionLiftLugs.tpad = srTrunnionLiftLugs.tpad;
            tgTrunnionLiftLugs.allowableStressAmbt = srTrunnionLiftLugs.allowableStressAmbt;
            tgTrunnionLiftLugs.vesselYieldStress = srTrunnionLiftLugs.vesselYieldStress;
        }
    }
}
