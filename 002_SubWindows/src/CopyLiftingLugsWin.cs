/*
 * Copies a lifting lug window into another while rebuilding the target's two lists from the
 * current model. The "from" list is refilled with three fixed items whose first two depend on
 * vessel orientation. The attached-to list is refilled from the tags found in uc.SolidModels, and
 * both selections are then copied by index from the source. Text boxes, radio buttons, check boxes
 * and two stress values follow verbatim. Index copying assumes the source lists were built the
 * same way, or the same position may name a different item.
 */
using System.Linq;
using System.Windows.Forms;
namespace SubWindows
{
    class CopyLiftingLugsWin
    {
        public CopyLiftingLugsWin(LiftingLugsWin tgLiftingLugsWin, LiftingLugsWin srLiftingLugsWin, UserControl1 uc)
        {
            //setting combo index
            tgLiftingLugsWin.cmbFrom.Items.Clear();
            // A new item is created for each entry because Items keeps the object itself; changing
            // Text on an item already added would rename that entry instead of adding another.
            Common.ComboboxItem item = new Common.ComboboxItem();

            // Orientation only picks the labels. Horizontal gives Left seam, Right seam, Datum,
            // and vertical gives Bottom seam, Top seam, Datum, so index 0 is always the first seam
            // and index 2 is always Datum.
            if (uc.ud.isHorVessel)
            {
                item.Text = "Left seam";
            }
            else
            {
                item.Text = "Bottom seam";
            }
            tgLiftingLugsWin.cmbFrom.Items.Add(item);

            item = new Common.ComboboxItem();
            if (uc.ud.isHorVessel)
            {
                item.Text = "Right seam";
            }
            else
            {
                item.Text = "Top seam";
            }
            tgLiftingLugsWin.cmbFrom.Items.Add(item);

            item = new Common.ComboboxItem();
            item.Text = "Datum";
            tgLiftingLugsWin.cmbFrom.Items.Add(item);

            //Persits comboBox

            tgLiftingLugsWin.cmbComponentAttachedTo.Items.Clear();
            // Each of the three tag groups is sorted on its own and appended, so the list is
            // grouped rather than sorted as a whole. For example, cylinder tags S2, S1, right-seam
            // head H2 and left-seam head H1 give S1, S2, H2, H1.
            tgLiftingLugsWin.cmbComponentAttachedTo.Items.AddRange((from c in PVPUtility.GetCylinderTransitionTags(uc.SolidModels) orderby c select c).ToArray());
            tgLiftingLugsWin.cmbComponentAttachedTo.Items.AddRange((from c in PVPUtility.GetHeadTagsRightSeam(uc.SolidModels) orderby c select c).ToArray());
            tgLiftingLugsWin.cmbComponentAttachedTo.Items.AddRange((from c in PVPUtility.GetHeadTagsLeftSeam(uc.SolidModels) orderby c select c).ToArray());

            // The source index is applied by position, so the target needs at least index+1 items.
            // With an empty list no selection is made, a message in Chinese or English chosen by
            // isChineseUI is shown instead, and the copy goes on.
            if (tgLiftingLugsWin.cmbComponentAttachedTo.Items.Count != 0) tgLiftingLugsWin.cmbComponentAttachedTo.SelectedIndex = srLiftingLugsWin.cmbComponentAttachedTo.SelectedIndex;
            else if (uc.ud.isChineseUI) MessageBox.Show("没有用于连接吊耳的零件。");
            else MessageBox.Show("No parts for Lifting Lug to attach.");

            // cmbFrom always holds three items at this point, so any source index from -1 to 2 is
            // accepted.
            tgLiftingLugsWin.cmbFrom.SelectedIndex = srLiftingLugsWin.cmbFrom.SelectedIndex;

            //persisting textBox
            tgLiftingLugsWin.txtIdentifier.Text = srLiftingLugsWin.txtIdentifier.Text;
            tgLiftingLugsWin.txtLugMtl.Text = srLiftingLugsWin.txtLugMtl.Text;
            tgLiftingLugsWin.txtImpactFactor.Text = srLiftingLugsWin.txtImpactFactor.Text;
            tgLiftingLugsWin.txtOffset_L.Text = srLiftingLugsWin.txtOffset_L.Text;
            tgLiftingLugsWin.txtLugLength_L.Text = srLiftingLugsWin.txtLugLength_L.Text;
            tgLiftingLugsWin.txtLugHeigth_L.Text = srLiftingLugsWin.txtLugHeigth_L.Text;
            tgLiftingLugsWin.txtLugThk_L.Text = srLiftingLugsWin.txtLugThk_L.Text;
            tgLiftingLugsWin.txtHoleDiameter_L.Text = srLiftingLugsWin.txtHoleDiameter_L.Text;
            tgLiftingLugsWin.txtPinDiameter_L.Text = srLiftingLugsWin.txtPinDiameter_L.Text;
            tgLiftingLugsWin.txtOffstLugCntLine_L.Text = srLiftingLugsWin.txtOffstLugCntLine_L.Text;
            tgLiftingLugsWin.txtHoleHeigtFromBase_L.Text = srLiftingLugsWin.txtHoleHeigtFromBase_L.Text;
            tgLiftingLugsWin.txtLugWeldSize_L.Text = srLiftingLugsWin.txtLugWeldSize_L.Text;
            tgLiftingLugsWin.txtMaxLoadAngle.Text = srLiftingLugsWin.txtMaxLoadAngle.Text;
            tgLiftingLugsWin.txtLugAngularPosition.Text = srLiftingLugsWin.txtLugAngularPosition.Text;
            tgLiftingLugsWin.txtWRC107DesignFactor.Text = srLiftingLugsWin.txtWRC107DesignFactor.Text;
            tgLiftingLugsWin.txtCollarThk_L.Text = srLiftingLugsWin.txtCollarThk_L.Text;
            tgLiftingLugsWin.txtCollarDiameter_L.Text = srLiftingLugsWin.txtCollarDiameter_L.Text;
            tgLiftingLugsWin.txtCollarWeldSize_L.Text = srLiftingLugsWin.txtCollarWeldSize_L.Text;
            tgLiftingLugsWin.txtPadLength_L.Text = srLiftingLugsWin.txtPadLength_L.Text;
            tgLiftingLugsWin.txtPadThk_L.Text = srLiftingLugsWin.txtPadThk_L.Text;
            tgLiftingLugsWin.txtPadWidth_L.Text = srLiftingLugsWin.txtPadWidth_L.Text;
            tgLiftingLugsWin.txtPadWeldSize_L.Text = srLiftingLugsWin.txtPadWeldSize_L.Text;
            //persisting RB
            tgLiftingLugsWin.rdLongitudinal.Checked = srLiftingLugsWin.rdLongitudinal.Checked;
            tgLiftingLugsWin.rdCircuferencial.Checked = srLiftingLugsWin.rdCircuferencial.Checked;
            tgLiftingLugsWin.rdWRC537.Checked = srLiftingLugsWin.rdWRC537.Checked;
            tgLiftingLugsWin.rdEN13445.Checked = srLiftingLugsWin.rdEN13445.Checked;
            tgLiftingLugsWin.rdNone.Checked = srLiftingLugsWin.rdNone.Checked;
            //persisting CheckBox
            tgLiftingLugsWin.chHasCollar.Checked = srLiftingLugsWin.chHasCollar.Checked;
            tgLiftingLugsWin.chCollarIsHollowBar.Checked = srLiftingLugsWin.chCollarIsHollowBar.Checked;
            tgLiftingLugsWin.chHasPad.Checked = srLiftingLugsWin.chHasPad.Checked;
            tgLiftingLugsWin.chAddMatchingLug.Checked = srLiftingLugsWin.chAddMatchingLug.Checked;
            
            // The two stress values live outside the controls and are copied last.
            tgLiftingLugsWin.allowableStressAmbt = srLiftingLugsWin.allowableStressAmbt;

            tgLiftingLugsWin.vesselYieldStress = srLiftingLugsWin.vesselYieldStress;

        }





    }
}
