/*
 * Copies what the user entered in one lap-joint loose-flange window onto another window of the
 * same type. The copy happens entirely in the constructor, so creating the object does the work
 * and the instance holds nothing afterwards. Text boxes are copied as raw strings without parsing,
 * so empty or non-numeric entries carry over unchanged. The bolt count goes through the numeric
 * control's Value, and radio buttons and check boxes go through Checked. Each assignment that
 * changes a value raises that control's change event on the target, so any handlers run while the
 * target is only partly copied.
 */
namespace SubWindows
{
    class CopyAppendix2LapJointLooseWin
    {
        /// <summary>
        /// Both windows must be non-null, because a null one throws at the first assignment.
        /// Passing the same window as target and source leaves it unchanged.
        /// </summary>
        public CopyAppendix2LapJointLooseWin(Appendix2LapJointLooseWin tgAppendix2LapJointLooseWin, Appendix2LapJointLooseWin srAppendix2LapJointLooseWin)
        {
            tgAppendix2LapJointLooseWin.txtFlgOD_L.Text = srAppendix2LapJointLooseWin.txtFlgOD_L.Text;
            tgAppendix2LapJointLooseWin.txtFlgID_L.Text = srAppendix2LapJointLooseWin.txtFlgID_L.Text;
            tgAppendix2LapJointLooseWin.txtBDC_L.Text = srAppendix2LapJointLooseWin.txtBDC_L.Text;
            tgAppendix2LapJointLooseWin.txtGasketG_L.Text = srAppendix2LapJointLooseWin.txtGasketG_L.Text;
            tgAppendix2LapJointLooseWin.txtGasketOD_L.Text = srAppendix2LapJointLooseWin.txtGasketOD_L.Text;
            tgAppendix2LapJointLooseWin.txtGasketID_L.Text = srAppendix2LapJointLooseWin.txtGasketID_L.Text;
            tgAppendix2LapJointLooseWin.txtFlgThk_L.Text = srAppendix2LapJointLooseWin.txtFlgThk_L.Text;
            tgAppendix2LapJointLooseWin.txtLapOD_L.Text = srAppendix2LapJointLooseWin.txtLapOD_L.Text;
            tgAppendix2LapJointLooseWin.txtLapThk_L.Text = srAppendix2LapJointLooseWin.txtLapThk_L.Text;
            tgAppendix2LapJointLooseWin.txtShellThk_L.Text = srAppendix2LapJointLooseWin.txtShellThk_L.Text;
            tgAppendix2LapJointLooseWin.txtFilletWeld_L.Text = srAppendix2LapJointLooseWin.txtFilletWeld_L.Text;
            // Setting Value outside the target control's Minimum to Maximum range throws
            // ArgumentOutOfRangeException, so this relies on the target accepting the source's
            // count.
            tgAppendix2LapJointLooseWin.numBolts.Value = srAppendix2LapJointLooseWin.numBolts.Value;
            tgAppendix2LapJointLooseWin.btnBoltLookUp.Text = srAppendix2LapJointLooseWin.btnBoltLookUp.Text;
            tgAppendix2LapJointLooseWin.txtHubg0_L.Text = srAppendix2LapJointLooseWin.txtHubg0_L.Text;
            tgAppendix2LapJointLooseWin.txtHubg1_L.Text = srAppendix2LapJointLooseWin.txtHubg1_L.Text;
            tgAppendix2LapJointLooseWin.txtHubh_L.Text = srAppendix2LapJointLooseWin.txtHubh_L.Text;
            // Setting a radio button's Checked to true clears the other auto-checking radio
            // buttons in its container, while setting it false selects nothing. Copying every
            // button in turn therefore leaves the target with the source's selection.
            tgAppendix2LapJointLooseWin.rdSketch1.Checked = srAppendix2LapJointLooseWin.rdSketch1.Checked;
            tgAppendix2LapJointLooseWin.rdSketch1a.Checked = srAppendix2LapJointLooseWin.rdSketch1a.Checked;
            tgAppendix2LapJointLooseWin.rdGrooveThrLap.Checked = srAppendix2LapJointLooseWin.rdGrooveThrLap.Checked;
            tgAppendix2LapJointLooseWin.rdGrooveThrWall.Checked = srAppendix2LapJointLooseWin.rdGrooveThrWall.Checked;
            tgAppendix2LapJointLooseWin.chSlottedDesign.Checked = srAppendix2LapJointLooseWin.chSlottedDesign.Checked;
            tgAppendix2LapJointLooseWin.chBoltCircle.Checked = srAppendix2LapJointLooseWin.chBoltCircle.Checked;
            tgAppendix2LapJointLooseWin.chAppendix.Checked = srAppendix2LapJointLooseWin.chAppendix.Checked;
            tgAppendix2LapJointLooseWin.chEnforce.Checked = srAppendix2LapJointLooseWin.chEnforce.Checked;
            tgAppendix2LapJointLooseWin.chHasHub.Checked = srAppendix2LapJointLooseWin.chHasHub.Checked;
        }
    }
}
