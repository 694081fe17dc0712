/*
 * Copies one PackedBedWin's identifier, bed dimensions, density, liquid holdup and three check
 * boxes onto another. The constructor does all of it, and the class holds no state.
 */
namespace SubWindows {
    internal class CopyPackedBedWin {
        public CopyPackedBedWin(PackedBedWin tgCopyPackedBedWin, PackedBedWin srCopyPackedBedWin) {
            // Text moves as raw strings with no parsing. The identifier is copied unchanged, so
            // both windows end with the same identifier.
            tgCopyPackedBedWin.txtIdentifier.Text = srCopyPackedBedWin.txtIdentifier.Text;
            tgCopyPackedBedWin.txtBtmToDatum.Text = srCopyPackedBedWin.txtBtmToDatum.Text;
            tgCopyPackedBedWin.txtBedDepth.Text = srCopyPackedBedWin.txtBedDepth.Text;
            tgCopyPackedBedWin.txtBedDiameter_L.Text = srCopyPackedBedWin.txtBedDiameter_L.Text;
            tgCopyPackedBedWin.txtBedDensity.Text = srCopyPackedBedWin.txtBedDensity.Text;
            tgCopyPackedBedWin.txtLiquidHoldup.Text = srCopyPackedBedWin.txtLiquidHoldup.Text;
            tgCopyPackedBedWin.chEmpty.Checked = srCopyPackedBedWin.chEmpty.Checked;
            tgCopyPackedBedWin.chHydrotest.Checked = srCopyPackedBedWin.chHydrotest.Checked;
            tgCopyPackedBedWin.chLiftWeight.Checked = srCopyPackedBedWin.chLiftWeight.Checked;
        }
    }
}
