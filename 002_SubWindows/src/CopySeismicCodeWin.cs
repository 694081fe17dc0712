/*
 * Copies a seismic code window into another: the selected code, the vertical acceleration and
 * supplement checks, two multiplier entries and ten free text lines. The code choice is copied by
 * index, so the target combo must hold the same list in the same order. A source index of -1
 * clears the target choice.
 */
namespace SubWindows
{
    class CopySeismicCodeWin
    {
        public CopySeismicCodeWin(SeismicCodeWin tgSeismicCodeWin, SeismicCodeWin srtgSeismicCodeWin)
        {
            tgSeismicCodeWin.cmbSeismicCode.SelectedIndex = srtgSeismicCodeWin.cmbSeismicCode.SelectedIndex;
            tgSeismicCodeWin.chConsiderVertAcc.Checked = srtgSeismicCodeWin.chConsiderVertAcc.Checked;
            tgSeismicCodeWin.txtForceMultiplier.Text = srtgSeismicCodeWin.txtForceMultiplier.Text;
            tgSeismicCodeWin.txtMinimumWeightMultiplier.Text = srtgSeismicCodeWin.txtMinimumWeightMultiplier.Text;
            tgSeismicCodeWin.chSupplement.Checked = srtgSeismicCodeWin.chSupplement.Checked;
            // All ten lines are copied whether or not chSupplement is checked.
            tgSeismicCodeWin.txtLine1.Text = srtgSeismicCodeWin.txtLine1.Text;
            tgSeismicCodeWin.txtLine2.Text = srtgSeismicCodeWin.txtLine2.Text;
            tgSeismicCodeWin.txtLine3.Text = srtgSeismicCodeWin.txtLine3.Text;
            tgSeismicCodeWin.txtLine4.Text = srtgSeismicCodeWin.txtLine4.Text;
            tgSeismicCodeWin.txtLine5.Text = srtgSeismicCodeWin.txtLine5.Text;
            tgSeismicCodeWin.txtLine6.Text = srtgSeismicCodeWin.txtLine6.Text;
            tgSeismicCodeWin.txtLine7.Text = srtgSeismicCodeWin.txtLine7.Text;
            tgSeismicCodeWin.txtLine8.Text = srtgSeismicCodeWin.txtLine8.Text;
            tgSeismicCodeWin.txtLine9.Text = srtgSeismicCodeWin.txtLine9.Text;
            tgSeismicCodeWin.txtLine10.Text = srtgSeismicCodeWin.txtLine10.Text;
        }





    }
}
