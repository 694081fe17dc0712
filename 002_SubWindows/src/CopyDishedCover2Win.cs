/*
 * Copies the dimensions, bolt count, option check boxes and displayed captions of one
 * DishedCover2Win onto another. The constructor does the whole copy and wraps it in the target's
 * dontRunHandler flag. The flag is raised before the first assignment and lowered after the last,
 * so any target code that checks it sees it set for the whole copy.
 */
namespace SubWindows {
    internal class CopyDishedCover2Win {
        public CopyDishedCover2Win(DishedCover2Win tgDishedCover2Win, DishedCover2Win srDishedCover2Win) {
            tgDishedCover2Win.dontRunHandler = true;

            tgDishedCover2Win.txtFlgOD_L.Text = srDishedCover2Win.txtFlgOD_L.Text;
            tgDishedCover2Win.txtFlgID_L.Text = srDishedCover2Win.txtFlgID_L.Text;
            tgDishedCover2Win.txtBDC_L.Text = srDishedCover2Win.txtBDC_L.Text;
            tgDishedCover2Win.txtGasketOD_L.Text = srDishedCover2Win.txtGasketOD_L.Text;
            tgDishedCover2Win.txtGasketID_L.Text = srDishedCover2Win.txtGasketID_L.Text;
            tgDishedCover2Win.txtFlgThk_L.Text = srDishedCover2Win.txtFlgThk_L.Text;
            tgDishedCover2Win.txtUpperFillet_L.Text = srDishedCover2Win.txtUpperFillet_L.Text;
            tgDishedCover2Win.txtLeverArm_L.Text = srDishedCover2Win.txtLeverArm_L.Text;
            // The bolt count moves as a Value, while the dimensions around it move as raw text
            // with no parsing here.
            tgDishedCover2Win.numNumberOfBolts.Value = srDishedCover2Win.numNumberOfBolts.Value;
            tgDishedCover2Win.btnDishedCoverBoltLookUp_L.Text = srDishedCover2Win.btnDishedCoverBoltLookUp_L.Text;
            tgDishedCover2Win.txtCrwmInnerRadius_L.Text = srDishedCover2Win.txtCrwmInnerRadius_L.Text;
            tgDishedCover2Win.txtHeadThk_L.Text = srDishedCover2Win.txtHeadThk_L.Text;

            tgDishedCover2Win.chFullface.Checked = srDishedCover2Win.chFullface.Checked;
            tgDishedCover2Win.chInputArm.Checked = srDishedCover2Win.chInputArm.Checked;
            tgDishedCover2Win.chAppendix25e.Checked = srDishedCover2Win.chAppendix25e.Checked;
            tgDishedCover2Win.chSlotted.Checked = srDishedCover2Win.chSlotted.Checked;
            tgDishedCover2Win.chEnforce.Checked = srDishedCover2Win.chEnforce.Checked;

            // Label texts and the bolt lookup button caption are copied as they stand, not worked
            // out from the copied inputs.
            tgDishedCover2Win.lbFilletSize.Text = srDishedCover2Win.lbFilletSize.Text;
            tgDishedCover2Win.lbHeadDep_L.Text = srDishedCover2Win.lbHeadDep_L.Text;
            tgDishedCover2Win.lbBolt.Text = srDishedCover2Win.lbBolt.Text;

            // Lowering the flag last matters: if it were cleared earlier, later assignments would
            // run with it off.
            tgDishedCover2Win.dontRunHandler = false;
        }
    }
}
