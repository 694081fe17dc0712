/*
 * Copies the inputs of one BaseRingWin into another, from the second argument to the first. These
 * are the identifier, bolt and foundation text boxes, the radio button and checkbox states, and
 * the boltArea and minBoltSpacing fields. Any assignment that changes a control's value raises
 * that control's usual change event on the target.
 */
namespace SubWindows
{
    class CopyBaseRingWin
    {
        public CopyBaseRingWin(BaseRingWin tgBaseRingWin,  BaseRingWin srBaseRingWin)
        {
            tgBaseRingWin.txtIdentifier.Text = srBaseRingWin.txtIdentifier.Text;
            tgBaseRingWin.txtBoltMaterial.Text = srBaseRingWin.txtBoltMaterial.Text ;
            tgBaseRingWin.txtFoundationCompStr_P.Text = srBaseRingWin.txtFoundationCompStr_P.Text;
            tgBaseRingWin.txt28DayStr_P.Text = srBaseRingWin.txt28DayStr_P.Text;
            tgBaseRingWin.txtBoltSpacing_L.Text = srBaseRingWin.txtBoltSpacing_L.Text;
            tgBaseRingWin.txtBoltCircleDiamter_L.Text = srBaseRingWin.txtBoltCircleDiamter_L.Text;
            tgBaseRingWin.txtBoltAllowableStr_P.Text = srBaseRingWin.txtBoltAllowableStr_P.Text;
            tgBaseRingWin.txtBoltAC_L.Text = srBaseRingWin.txtBoltAC_L.Text;
            tgBaseRingWin.txtBoltClearance_L.Text = srBaseRingWin.txtBoltClearance_L.Text;
            tgBaseRingWin.txtBaseYield_P.Text = srBaseRingWin.txtBaseYield_P.Text;
            tgBaseRingWin.txtBaseModulus_P.Text = srBaseRingWin.txtBaseModulus_P.Text;
            // Radio states are copied one at a time. When a button is set to true, WinForms clears
            // the other buttons in its container, so after the pass the target's checked buttons
            // match the source's.
            tgBaseRingWin.rdSingleBasePlate.Checked = srBaseRingWin.rdSingleBasePlate.Checked ;
            tgBaseRingWin.rdExternalChairs.Checked = srBaseRingWin.rdExternalChairs.Checked;
            tgBaseRingWin.rdDoubleBasePlate.Checked = srBaseRingWin.rdDoubleBasePlate.Checked;
            tgBaseRingWin.rdCenteredBoltChair.Checked = srBaseRingWin.rdCenteredBoltChair.Checked;
            tgBaseRingWin.rdSeries8Threads.Checked = srBaseRingWin.rdSeries8Threads.Checked;
            tgBaseRingWin.rdCoarseThreads.Checked = srBaseRingWin.rdCoarseThreads.Checked;
            tgBaseRingWin.rdMetricBolts.Checked = srBaseRingWin.rdMetricBolts.Checked;
            tgBaseRingWin.rdAISCBoltAreas.Checked = srBaseRingWin.rdAISCBoltAreas.Checked;
            tgBaseRingWin.chSteelFoundation.Checked = srBaseRingWin.chSteelFoundation.Checked;
            // These are fields rather than controls, so they are copied directly and fire no
            // event.
            tgBaseRingWin.boltArea = srBaseRingWin.boltArea;
            tgBaseRingWin.minBoltSpacing = srBaseRingWin.minBoltSpacing;    
        }
    }
}
