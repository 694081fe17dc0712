/*
 * Copies the identifier, material, ring count, location, spacing, thickness and weld inputs, two
 * check boxes and four radio buttons of one StiffinerRingWin onto another, all within the
 * constructor.
 */
namespace SubWindows {
    internal class CopyStiffinerRingWin {
        public CopyStiffinerRingWin(StiffinerRingWin tgStiffinerRingWin, StiffinerRingWin srStiffinerRingWin) {
            tgStiffinerRingWin.txtIdentifier.Text = srStiffinerRingWin.txtIdentifier.Text;
            // Unlike the StiffenerRingsWin copy, this material index has no -1 check, so a source
            // with no selection passes -1 to the target. The index names the same material only if
            // both lists match in content and order.
            tgStiffinerRingWin.cmbMaterial.SelectedIndex = srStiffinerRingWin.cmbMaterial.SelectedIndex;
            tgStiffinerRingWin.numRing.Value = srStiffinerRingWin.numRing.Value;

            tgStiffinerRingWin.txtLocation.Text = srStiffinerRingWin.txtLocation.Text;
            tgStiffinerRingWin.txtSpacing.Text = srStiffinerRingWin.txtSpacing.Text;

            tgStiffinerRingWin.txtCA.Text = srStiffinerRingWin.txtCA.Text;
            tgStiffinerRingWin.txtThkRatio.Text = srStiffinerRingWin.txtThkRatio.Text;

            tgStiffinerRingWin.txtWeldSize.Text = srStiffinerRingWin.txtWeldSize.Text;
            tgStiffinerRingWin.txtWeldSpacing.Text = srStiffinerRingWin.txtWeldSpacing.Text;
            tgStiffinerRingWin.txtWeldLength.Text = srStiffinerRingWin.txtWeldLength.Text;

            tgStiffinerRingWin.chInsideVessel.Checked = srStiffinerRingWin.chInsideVessel.Checked;
            tgStiffinerRingWin.chMinimumThk.Checked = srStiffinerRingWin.chMinimumThk.Checked;

            // All four radio buttons are written in order, not only the checked one.
            tgStiffinerRingWin.rdInter.Checked = srStiffinerRingWin.rdInter.Checked;
            tgStiffinerRingWin.rdStaggered.Checked = srStiffinerRingWin.rdStaggered.Checked;
            tgStiffinerRingWin.rdConOneOtherInter.Checked = srStiffinerRingWin.rdConOneOtherInter.Checked;
            tgStiffinerRingWin.rdConBothSides.Checked = srStiffinerRingWin.rdConBothSides.Checked;
        }
    }
}
