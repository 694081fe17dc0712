
/*
 * Copies the state of one ASMEB16XFlangeWin into another. All of the work runs in the constructor,
 * so creating an instance performs the copy, and the object keeps no state of its own. Flags,
 * check boxes, radio buttons and text boxes are copied as they stand, and combo-box selections are
 * then copied by index. Copying by index needs the target's lists to hold the same items in the
 * same order as the source's. A few values are copied only when particular radio buttons are
 * checked in the source; in other cases the target keeps what it already had.
 */
namespace SubWindows
{
    internal class CopyASME16XFlangeWin
    {
        public CopyASME16XFlangeWin(ASMEB16XFlangeWin tgASME16XFlangeWin, ASMEB16XFlangeWin srASME16XFlangeWin)
        {
            // Only the enabled state of the nominal-size list is copied here; its selection is
            // copied further down, after the other lists and under a range check.
            tgASME16XFlangeWin.cmbNominalSize.Enabled = srASME16XFlangeWin.cmbNominalSize.Enabled;

            // These three fields are set before any control, so they already hold the source's
            // values while the controls below are assigned.
            tgASME16XFlangeWin.isNozzleFlange = srASME16XFlangeWin.isNozzleFlange;
            tgASME16XFlangeWin.isBodyFlange = srASME16XFlangeWin.isBodyFlange;
            tgASME16XFlangeWin.currentCode = srASME16XFlangeWin.currentCode;

            tgASME16XFlangeWin.rdLongWeldNeck.Visible = srASME16XFlangeWin.rdLongWeldNeck.Visible;
            tgASME16XFlangeWin.chImpactTested.Checked = srASME16XFlangeWin.chImpactTested.Checked;
            tgASME16XFlangeWin.chMaterialNorm.Checked = srASME16XFlangeWin.chMaterialNorm.Checked;
            tgASME16XFlangeWin.chPWHT.Checked = srASME16XFlangeWin.chPWHT.Checked;
            // Every radio button takes its own Checked value from the source, so the target ends
            // with the same button checked as the source, whatever the target had before.
            tgASME16XFlangeWin.rdWeldingNeck.Checked = srASME16XFlangeWin.rdWeldingNeck.Checked;
            tgASME16XFlangeWin.rdSlipOn.Checked = srASME16XFlangeWin.rdSlipOn.Checked;
            tgASME16XFlangeWin.rdThreaded.Checked = srASME16XFlangeWin.rdThreaded.Checked;
            tgASME16XFlangeWin.rdSockedWeld.Checked = srASME16XFlangeWin.rdSockedWeld.Checked;
            tgASME16XFlangeWin.rdLapJoint.Checked = srASME16XFlangeWin.rdLapJoint.Checked;
            tgASME16XFlangeWin.rdLongWeldNeck.Checked = srASME16XFlangeWin.rdLongWeldNeck.Checked;

            tgASME16XFlangeWin.rdSeriesA.Checked = srASME16XFlangeWin.rdSeriesA.Checked;
            tgASME16XFlangeWin.rdSeriesB.Checked = srASME16XFlangeWin.rdSeriesB.Checked;
            tgASME16XFlangeWin.rdNoFlg.Checked = srASME16XFlangeWin.rdNoFlg.Checked;
            tgASME16XFlangeWin.rdClass75.Checked = srASME16XFlangeWin.rdClass75.Checked;
            tgASME16XFlangeWin.rdClass150.Checked = srASME16XFlangeWin.rdClass150.Checked;
            tgASME16XFlangeWin.rdClass300.Checked = srASME16XFlangeWin.rdClass300.Checked;
            tgASME16XFlangeWin.rdClass400.Checked = srASME16XFlangeWin.rdClass400.Checked;
            tgASME16XFlangeWin.rdClass600.Checked = srASME16XFlangeWin.rdClass600.Checked;
            tgASME16XFlangeWin.rdClass900.Checked = srASME16XFlangeWin.rdClass900.Checked;
            tgASME16XFlangeWin.rdClass1500.Checked = srASME16XFlangeWin.rdClass1500.Checked;
            tgASME16XFlangeWin.rdClass2500.Checked = srASME16XFlangeWin.rdClass2500.Checked;

            tgASME16XFlangeWin.chBlindFlg.Checked = srASME16XFlangeWin.chBlindFlg.Checked;
            tgASME16XFlangeWin.rdStandardBlind.Checked = srASME16XFlangeWin.rdStandardBlind.Checked;
            tgASME16XFlangeWin.rdUG34Cover.Checked = srASME16XFlangeWin.rdUG34Cover.Checked;

            tgASME16XFlangeWin.chExtLoads.Checked = srASME16XFlangeWin.chExtLoads.Checked;

            tgASME16XFlangeWin.txtIdentifier.Text = srASME16XFlangeWin.txtIdentifier.Text;
            tgASME16XFlangeWin.txtExtFilletLeg.Text = srASME16XFlangeWin.txtExtFilletLeg.Text;
            tgASME16XFlangeWin.txtInterFilletLeg.Text = srASME16XFlangeWin.txtInterFilletLeg.Text;
            tgASME16XFlangeWin.txtMAWPExtLoad.Text = srASME16XFlangeWin.txtMAWPExtLoad.Text;
            tgASME16XFlangeWin.txtMAPExtLoad.Text = srASME16XFlangeWin.txtMAPExtLoad.Text;
            tgASME16XFlangeWin.txtWeldExtFilletWeld.Text = srASME16XFlangeWin.txtWeldExtFilletWeld.Text;

            tgASME16XFlangeWin.rdHB.Checked = srASME16XFlangeWin.rdHB.Checked;
            tgASME16XFlangeWin.rdFVCfFCIe.Checked = srASME16XFlangeWin.rdFVCfFCIe.Checked;
            tgASME16XFlangeWin.rdFVCf1FCIi1.Checked = srASME16XFlangeWin.rdFVCf1FCIi1.Checked;
            tgASME16XFlangeWin.rdFVCf2FCIi2.Checked = srASME16XFlangeWin.rdFVCf2FCIi2.Checked;
            tgASME16XFlangeWin.rdFVCf3FCIi3.Checked = srASME16XFlangeWin.rdFVCf3FCIi3.Checked;
            tgASME16XFlangeWin.rdFVCf4FCIi4.Checked = srASME16XFlangeWin.rdFVCf4FCIi4.Checked;

            tgASME16XFlangeWin.chForgingIncludesFlg.Checked = srASME16XFlangeWin.chForgingIncludesFlg.Checked;

            // ComboBox.SelectedIndex throws ArgumentOutOfRangeException for an index at or past
            // the item count, so each target list must reach the source's selected position. A
            // source with no selection (-1) clears the target's selection.
            tgASME16XFlangeWin.cmbMaterial.SelectedIndex = srASME16XFlangeWin.cmbMaterial.SelectedIndex;
            tgASME16XFlangeWin.cmbBoltMaterial.SelectedIndex = srASME16XFlangeWin.cmbBoltMaterial.SelectedIndex;

            tgASME16XFlangeWin.cmbGasketMaterial.SelectedIndex = srASME16XFlangeWin.cmbGasketMaterial.SelectedIndex;
            tgASME16XFlangeWin.cmbcircSeamRT.SelectedIndex = srASME16XFlangeWin.cmbcircSeamRT.SelectedIndex;
            tgASME16XFlangeWin.cmbAttachedTo.SelectedIndex = srASME16XFlangeWin.cmbAttachedTo.SelectedIndex;

            // A source index past the end of the target's list is skipped, and the target keeps
            // its current nominal size. For example, index 12 with 10 target items is skipped. An
            // unselected source (-1) passes the check.
            if (srASME16XFlangeWin.cmbNominalSize.SelectedIndex < tgASME16XFlangeWin.cmbNominalSize.Items.Count)
            {
                tgASME16XFlangeWin.cmbNominalSize.SelectedIndex = srASME16XFlangeWin.cmbNominalSize.SelectedIndex;
            }
            // rdHB and the rdFVCf buttons up to rdFVCf3FCIi3 open this branch. With rdFVCf4FCIi4
            // or none of them checked, the target keeps its own panel visibility, flange class and
            // nozzle-window size.
            if (srASME16XFlangeWin.rdHB.Checked || srASME16XFlangeWin.rdFVCfFCIe.Checked ||
               srASME16XFlangeWin.rdFVCf1FCIi1.Checked || srASME16XFlangeWin.rdFVCf2FCIi2.Checked ||
               srASME16XFlangeWin.rdFVCf3FCIi3.Checked)
            {
                // SelectedItem is null when the source has no selection. The text is read from the
                // source's list, so the nozzle window gets the source's size even if the guard
                // above skipped the target's selection.
                if (srASME16XFlangeWin.cmbNominalSize.SelectedItem != null && tgASME16XFlangeWin.RefToNozzleTypesWin != null)
                {
                    tgASME16XFlangeWin.RefToNozzleTypesWin.selectedPipeNPS = srASME16XFlangeWin.cmbNominalSize.SelectedItem.ToString();
                }
                tgASME16XFlangeWin.pnlFlgType.Visible = true;
                tgASME16XFlangeWin.currentSelectedFlangeClass = srASME16XFlangeWin.currentSelectedFlangeClass;
            }
            // rdHB is left out here as well as rdFVCf4FCIi4, so the nut radio buttons are copied
            // only for the four rdFVCf buttons named.
            if (srASME16XFlangeWin.rdFVCfFCIe.Checked || srASME16XFlangeWin.rdFVCf1FCIi1.Checked ||
               srASME16XFlangeWin.rdFVCf2FCIi2.Checked || srASME16XFlangeWin.rdFVCf3FCIi3.Checked)
            {
                tgASME16XFlangeWin.rdNutStop.Checked = srASME16XFlangeWin.rdNutStop.Checked;
                tgASME16XFlangeWin.rdNutRelief.Checked = srASME16XFlangeWin.rdNutRelief.Checked;
            }
            // Copied after every control assignment, so the target ends with the source's value
            // whatever the selections above did to it.
            tgASME16XFlangeWin.selectedFlangeSize = srASME16XFlangeWin.selectedFlangeSize;
        }
    }
}
