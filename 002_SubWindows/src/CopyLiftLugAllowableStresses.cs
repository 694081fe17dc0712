/*
 * Copies the allowable stress page of a lift lug from one instance to another in the constructor:
 * six stress text boxes, the two vessel stress labels and three check states. All are copied as
 * displayed values without parsing, and nothing is recalculated.
 */
using System.Windows.Forms;
namespace SubWindows
{
    class CopyLiftLugAllowableStresses
    {
        public CopyLiftLugAllowableStresses(LiftLugAllowableStresses tgLiftLugAllowableStresses, LiftLugAllowableStresses srLiftLugAllowableStresses, UserControl1 uc)
        {

            tgLiftLugAllowableStresses.txtLugYieldStrength_P.Text = srLiftLugAllowableStresses.txtLugYieldStrength_P.Text;
            tgLiftLugAllowableStresses.txtTensile_P.Text = srLiftLugAllowableStresses.txtTensile_P.Text;
            tgLiftLugAllowableStresses.txtShear_P.Text = srLiftLugAllowableStresses.txtShear_P.Text;
            tgLiftLugAllowableStresses.txtBearing_P.Text = srLiftLugAllowableStresses.txtBearing_P.Text;
            tgLiftLugAllowableStresses.txtBending_P.Text = srLiftLugAllowableStresses.txtBending_P.Text;
            tgLiftLugAllowableStresses.txtWeldShear_P.Text = srLiftLugAllowableStresses.txtWeldShear_P.Text;
            // The vessel stress labels are copied as their displayed text, not recomputed, so they
            // match the source even if the target's vessel data differ.
            tgLiftLugAllowableStresses.lbVesselAllowableStress.Text = srLiftLugAllowableStresses.lbVesselAllowableStress.Text;
            tgLiftLugAllowableStresses.lbVesselYieldStress.Text = srLiftLugAllowableStresses.lbVesselYieldStress.Text;
            // Only the check states of the reset options are copied; no reset is carried out here.
            tgLiftLugAllowableStresses.chUseParntNterialYield.Checked = srLiftLugAllowableStresses.chUseParntNterialYield.Checked;
            tgLiftLugAllowableStresses.chResetYield.Checked = srLiftLugAllowableStresses.chResetYield.Checked;
            tgLiftLugAllowableStresses.chResetStresses.Checked = srLiftLugAllowableStresses.chResetStresses.Checked;
        }
    }
}
