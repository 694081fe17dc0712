/*
 * Copies every input of one Appendix2FlangeTypeWin onto another: six combo selections, two radio
 * buttons, four check boxes, six text fields and the facing sketch image. The constructor does the
 * whole copy. It reads only from the source argument and writes only to the target. The class
 * keeps no fields, so constructing it once is the entire operation.
 */
namespace SubWindows {
    internal class CopyAppendix2FlangeTypeWin {
        public CopyAppendix2FlangeTypeWin(Appendix2FlangeTypeWin tgAppendix2FlangeTypeWin, Appendix2FlangeTypeWin srAppendix2FlangeTypeWin) {
            // Selections are copied by index, not by item, so each target list must hold the same
            // entries in the same order to land on the same choice. A source index of -1 is passed
            // on with no check.
            tgAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex = srAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex;
            tgAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex = srAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex;
            tgAppendix2FlangeTypeWin.cmbAttachedTo.SelectedIndex = srAppendix2FlangeTypeWin.cmbAttachedTo.SelectedIndex;
            tgAppendix2FlangeTypeWin.cmbGasketDescription.SelectedIndex = srAppendix2FlangeTypeWin.cmbGasketDescription.SelectedIndex;
            tgAppendix2FlangeTypeWin.cmbBoltType.SelectedIndex = srAppendix2FlangeTypeWin.cmbBoltType.SelectedIndex;
            tgAppendix2FlangeTypeWin.cmbBoltMaterial.SelectedIndex = srAppendix2FlangeTypeWin.cmbBoltMaterial.SelectedIndex;

            // Both radio states are written one after the other, not only the checked one, so the
            // target is given each value the source shows.
            tgAppendix2FlangeTypeWin.rdRaisedFace.Checked = srAppendix2FlangeTypeWin.rdRaisedFace.Checked;
            tgAppendix2FlangeTypeWin.rdConfinedFace.Checked = srAppendix2FlangeTypeWin.rdConfinedFace.Checked;

            tgAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked = srAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked;
            tgAppendix2FlangeTypeWin.chNoRigCalcsForSeismic.Checked = srAppendix2FlangeTypeWin.chNoRigCalcsForSeismic.Checked;
            tgAppendix2FlangeTypeWin.chNoRigCalcsPerApp14a.Checked = srAppendix2FlangeTypeWin.chNoRigCalcsPerApp14a.Checked;
            tgAppendix2FlangeTypeWin.chApplyRigCalcs14.Checked = srAppendix2FlangeTypeWin.chApplyRigCalcs14.Checked;

            // These fields move as raw strings with no parsing or range checks here. An empty or
            // non-numeric entry in the source arrives in the target unchanged.
            tgAppendix2FlangeTypeWin.txtGasketFactorM.Text = srAppendix2FlangeTypeWin.txtGasketFactorM.Text;
            tgAppendix2FlangeTypeWin.txtGasketFactorY_P.Text = srAppendix2FlangeTypeWin.txtGasketFactorY_P.Text;
            tgAppendix2FlangeTypeWin.txtGasketThk_L.Text = srAppendix2FlangeTypeWin.txtGasketThk_L.Text;
            tgAppendix2FlangeTypeWin.txtNubbinWidth.Text = srAppendix2FlangeTypeWin.txtNubbinWidth.Text;
            tgAppendix2FlangeTypeWin.txtRigiFactor.Text = srAppendix2FlangeTypeWin.txtRigiFactor.Text;
            tgAppendix2FlangeTypeWin.txtBoltCorrosion.Text = srAppendix2FlangeTypeWin.txtBoltCorrosion.Text;

            tgAppendix2FlangeTypeWin.picFacingSketch.Image = srAppendix2FlangeTypeWin.picFacingSketch.Image;
        }
    }
}
