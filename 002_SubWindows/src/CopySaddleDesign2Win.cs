/*
 * Copies the saddle design inputs from one SaddleDesign2Win onto another, entirely in the
 * constructor. Web, base, rib and bolt entries are copied as raw text, and the rib and bolt counts
 * through Value. Web placement, thread series and bolt-area choices are copied through radio
 * buttons, and the MAWP option through a check box. Two bolt values kept directly on the window
 * are copied last. Each differing control value raises its change event on the target mid-copy.
 */
using System.Windows.Forms;

namespace SubWindows
{
    public class CopySaddleDesign2Win
    {
        public CopySaddleDesign2Win(SaddleDesign2Win tgCopySaddleDesign2Win, SaddleDesign2Win srCopySaddleDesign2Win)
        {
            //SaddleDesign2Win Page
            tgCopySaddleDesign2Win.txtWebThk_L.Text = srCopySaddleDesign2Win.txtWebThk_L.Text;
            tgCopySaddleDesign2Win.txtBaseLength_L.Text = srCopySaddleDesign2Win.txtBaseLength_L.Text;
            tgCopySaddleDesign2Win.txtBaseWidth_L.Text = srCopySaddleDesign2Win.txtBaseWidth_L.Text;
            tgCopySaddleDesign2Win.txtBaseThk_L.Text = srCopySaddleDesign2Win.txtBaseThk_L.Text;
            tgCopySaddleDesign2Win.txtBaseExtends_L.Text = srCopySaddleDesign2Win.txtBaseExtends_L.Text;

            // Both numeric counts here and below throw ArgumentOutOfRangeException if the source
            // value lies outside the target control's Minimum to Maximum range.
            tgCopySaddleDesign2Win.numRibsNumber.Value = srCopySaddleDesign2Win.numRibsNumber.Value;
            tgCopySaddleDesign2Win.txtRibThk_L.Text = srCopySaddleDesign2Win.txtRibThk_L.Text;

            tgCopySaddleDesign2Win.txtBoltMaterial.Text = srCopySaddleDesign2Win.txtBoltMaterial.Text;
            tgCopySaddleDesign2Win.txtBoltAllowableShearStress_P.Text = srCopySaddleDesign2Win.txtBoltAllowableShearStress_P.Text;
            tgCopySaddleDesign2Win.txtCoeFrication.Text = srCopySaddleDesign2Win.txtCoeFrication.Text;
            tgCopySaddleDesign2Win.txtBoltSize_L.Text = srCopySaddleDesign2Win.txtBoltSize_L.Text;
            tgCopySaddleDesign2Win.numBoltsNumber.Value = srCopySaddleDesign2Win.numBoltsNumber.Value;
            tgCopySaddleDesign2Win.txtBoltCA_L.Text = srCopySaddleDesign2Win.txtBoltCA_L.Text;

            // Setting one auto-checking radio button true clears the others in its container, so
            // copying both web buttons leaves the source's choice selected.
            tgCopySaddleDesign2Win.rdCenterWeb.Checked = srCopySaddleDesign2Win.rdCenterWeb.Checked;
            tgCopySaddleDesign2Win.rdEdgeWeb.Checked = srCopySaddleDesign2Win.rdEdgeWeb.Checked;

            // The three thread-series buttons are copied one after another, so where they share a
            // container the button the source had selected ends up selected.
            tgCopySaddleDesign2Win.rdbSeries8Threads.Checked = srCopySaddleDesign2Win.rdbSeries8Threads.Checked;
            tgCopySaddleDesign2Win.rdbCoarseThreads.Checked = srCopySaddleDesign2Win.rdbCoarseThreads.Checked;
            tgCopySaddleDesign2Win.rdbMetricBolts.Checked = srCopySaddleDesign2Win.rdbMetricBolts.Checked;

            tgCopySaddleDesign2Win.rdbAISCBoltAreas.Checked = srCopySaddleDesign2Win.rdbAISCBoltAreas.Checked;

            tgCopySaddleDesign2Win.chUseMAWP.Checked = srCopySaddleDesign2Win.chUseMAWP.Checked;
            //L Local 
            tgCopySaddleDesign2Win.boltRootArea = srCopySaddleDesign2Win.boltRootArea;
            // These members are assigned after every control copy, so the target keeps the
            // source's values even if change handlers fired above altered them.
            tgCopySaddleDesign2Win.boltSizeSelected = srCopySaddleDesign2Win.boltSizeSelected;
        }
    }
}
