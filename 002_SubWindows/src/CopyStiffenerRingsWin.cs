/*
 * Copies material, weld, thickness and placement inputs of one StiffenerRingsWin onto another
 * within the constructor. The two combo boxes are copied only when the source has a selection;
 * every other control is copied unconditionally.
 */
namespace SubWindows {
    internal class CopyStiffenerRingsWin {
        public CopyStiffenerRingsWin(StiffenerRingsWin tgStiffenerRingsWin, StiffenerRingsWin srStiffenerRingsWin) {
            // A source index of -1 means no selection. In that case the target keeps whatever it
            // already had instead of being cleared.
            if (srStiffenerRingsWin.cmbMaterials.SelectedIndex != -1) {
                tgStiffenerRingsWin.cmbMaterials.SelectedIndex = srStiffenerRingsWin.cmbMaterials.SelectedIndex;
            }

            // rdBtn0 to rdBtn2 are each written in order, not only the checked one.
            tgStiffenerRingsWin.rdBtn0.Checked = srStiffenerRingsWin.rdBtn0.Checked;
            tgStiffenerRingsWin.rdBtn1.Checked = srStiffenerRingsWin.rdBtn1.Checked;
            tgStiffenerRingsWin.rdBtn2.Checked = srStiffenerRingsWin.rdBtn2.Checked;

            tgStiffenerRingsWin.txtCA.Text = srStiffenerRingsWin.txtCA.Text;
            tgStiffenerRingsWin.txtThkRatio.Text = srStiffenerRingsWin.txtThkRatio.Text;
            tgStiffenerRingsWin.txtToCenter.Text = srStiffenerRingsWin.txtToCenter.Text;
            tgStiffenerRingsWin.txtWldLength_L.Text = srStiffenerRingsWin.txtWldLength_L.Text;
            tgStiffenerRingsWin.txtWldSpacing_L.Text = srStiffenerRingsWin.txtWldSpacing_L.Text;
            tgStiffenerRingsWin.txtWldSize_L.Text = srStiffenerRingsWin.txtWldSize_L.Text;

            tgStiffenerRingsWin.chActAsRing.Checked = srStiffenerRingsWin.chActAsRing.Checked;
            tgStiffenerRingsWin.chAttachInside.Checked = srStiffenerRingsWin.chAttachInside.Checked;

            // This uses the same -1 guard as the material list, applied last, after all other
            // fields are in place.
            if (srStiffenerRingsWin.cmbWeldConfiguration.SelectedIndex != -1) {
                tgStiffenerRingsWin.cmbWeldConfiguration.SelectedIndex = srStiffenerRingsWin.cmbWeldConfiguration.SelectedIndex;
            }
        }
    }
}
