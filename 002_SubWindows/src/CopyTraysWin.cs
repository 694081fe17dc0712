/*
 * Copies the tray count, placement, size, weights, liquid depth, specific gravity, three check
 * boxes and the pass choice of one TraysWin onto another, all within the constructor.
 */
namespace SubWindows {
    internal class CopyTraysWin {
        public CopyTraysWin(TraysWin tgCopyTraysWin, TraysWin srTraysWin) {
            tgCopyTraysWin.txtIdentifier.Text = srTraysWin.txtIdentifier.Text;

            // The tray count is copied as a Value; the dimensions below it move as raw text with
            // no parsing.
            tgCopyTraysWin.numTrays.Value = srTraysWin.numTrays.Value;
            tgCopyTraysWin.txtBtmTrayLocation_L.Text = srTraysWin.txtBtmTrayLocation_L.Text;
            tgCopyTraysWin.txtTraySpacing_L.Text = srTraysWin.txtTraySpacing_L.Text;
            tgCopyTraysWin.txtTrayDiameter_L.Text = srTraysWin.txtTrayDiameter_L.Text;
            tgCopyTraysWin.txtTrayWeight_K.Text = srTraysWin.txtTrayWeight_K.Text;
            tgCopyTraysWin.txtMisc_H.Text = srTraysWin.txtMisc_H.Text;

            tgCopyTraysWin.txtTrayLiqDep_L.Text = srTraysWin.txtTrayLiqDep_L.Text;
            tgCopyTraysWin.txtSpcGrv.Text = srTraysWin.txtSpcGrv.Text;

            tgCopyTraysWin.chEmpty.Checked = srTraysWin.chEmpty.Checked;
            tgCopyTraysWin.chHydrotest.Checked = srTraysWin.chHydrotest.Checked;
            tgCopyTraysWin.chLiftWeight.Checked = srTraysWin.chLiftWeight.Checked;

            // Both pass radio buttons are written, the one-pass choice first.
            tgCopyTraysWin.rdOnePass.Checked = srTraysWin.rdOnePass.Checked;
            tgCopyTraysWin.rdTwoPasses.Checked = srTraysWin.rdTwoPasses.Checked;
        }
    }
}
