/*
 * Copies the dimension text boxes, the radio button text, and the calculation, flare and knuckle
 * checkbox states from one TransitionDimWin to another.
 */
namespace SubWindows
{
    public class CopyTransitionDimWin
    {
        public CopyTransitionDimWin(TransitionDimWin tgTransitionDimWin, TransitionDimWin srTransitionDimWin)
        {
            tgTransitionDimWin.rdInnerDiameter.Text = srTransitionDimWin.rdInnerDiameter.Text;
            tgTransitionDimWin.rdOuterDiameter.Text = srTransitionDimWin.rdOuterDiameter.Text;
            // Text is copied exactly as shown, with no parsing, so units and number formatting
            // stay as they appear in the source.
            tgTransitionDimWin.txtLargeEndDia_L.Text = srTransitionDimWin.txtLargeEndDia_L.Text;
            tgTransitionDimWin.txtSmallEndDia_L.Text = srTransitionDimWin.txtSmallEndDia_L.Text;
            tgTransitionDimWin.txtOverallLength_L.Text = srTransitionDimWin.txtOverallLength_L.Text;
            tgTransitionDimWin.txtConeThk_L.Text = srTransitionDimWin.txtConeThk_L.Text;
            tgTransitionDimWin.txtFlareInsideRadious_L.Text = srTransitionDimWin.txtFlareInsideRadious_L.Text;
            tgTransitionDimWin.txtMinimumFlareThk_L.Text = srTransitionDimWin.txtMinimumFlareThk_L.Text;
            tgTransitionDimWin.txtKnuckleIR_L.Text = srTransitionDimWin.txtKnuckleIR_L.Text;
            tgTransitionDimWin.txtMinmKnuckleThk_L.Text = srTransitionDimWin.txtMinmKnuckleThk_L.Text;

            // The checkboxes are set after the dimension text, so any CheckedChanged handler on
            // the target sees the copied dimensions already in place.
            tgTransitionDimWin.chCalOptions.Checked = srTransitionDimWin.chCalOptions.Checked;
            tgTransitionDimWin.chHasFlare.Checked = srTransitionDimWin.chHasFlare.Checked;
            tgTransitionDimWin.chHasKnuckle.Checked = srTransitionDimWin.chHasKnuckle.Checked;
        }
    }
}
