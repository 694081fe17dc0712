/*
 * Copies the inputs of one SupportLegsWin1 into another inside the constructor: text boxes, check
 * boxes, radio buttons, the two numeric counts, four plain bolt fields and the attached-to
 * selection. Nothing is recomputed here; the bolt fields are carried over as stored values rather
 * than worked out from the copied text.
 */
namespace SubWindows
{
    internal class CopySupportLegsWin1
    {
        public CopySupportLegsWin1(SupportLegsWin1 tgSupportLegsWin1, SupportLegsWin1 srSupportLegsWin1)
        {
            tgSupportLegsWin1.txtIdentifier.Text = srSupportLegsWin1.txtIdentifier.Text;
            tgSupportLegsWin1.txtMaterial.Text = srSupportLegsWin1.txtMaterial.Text;
            tgSupportLegsWin1.txtEffCoeff.Text = srSupportLegsWin1.txtEffCoeff.Text;
            tgSupportLegsWin1.txtStressCoeff.Text = srSupportLegsWin1.txtStressCoeff.Text;
            tgSupportLegsWin1.txtYieldStress_P.Text = srSupportLegsWin1.txtYieldStress_P.Text;
            tgSupportLegsWin1.txtElasticMod_P.Text = srSupportLegsWin1.txtElasticMod_P.Text;
            tgSupportLegsWin1.txtLegOVL_L.Text = srSupportLegsWin1.txtLegOVL_L.Text;
            tgSupportLegsWin1.txtAngularPosition.Text = srSupportLegsWin1.txtAngularPosition.Text;
            tgSupportLegsWin1.txtBaseToSeam_L.Text= srSupportLegsWin1.txtBaseToSeam_L.Text;
            tgSupportLegsWin1.txtRedLegEccentricity_L.Text = srSupportLegsWin1.txtRedLegEccentricity_L.Text;

            tgSupportLegsWin1.txtBoltMtl.Text = srSupportLegsWin1.txtBoltMtl.Text;
            tgSupportLegsWin1.txtBoltCirc_L.Text = srSupportLegsWin1.txtBoltCirc_L.Text;
            tgSupportLegsWin1.txtBoltAllwStr_P.Text = srSupportLegsWin1.txtBoltAllwStr_P.Text;
            tgSupportLegsWin1.txtAnchorBoltSize_L.Text = srSupportLegsWin1.txtAnchorBoltSize_L.Text;
            tgSupportLegsWin1.txtBolltCA_L.Text = srSupportLegsWin1.txtBolltCA_L.Text;
            tgSupportLegsWin1.txtHoleClr_L.Text = srSupportLegsWin1.txtHoleClr_L.Text;

            tgSupportLegsWin1.chBraced.Checked = srSupportLegsWin1.chBraced.Checked;
            tgSupportLegsWin1.chUseMAWP.Checked = srSupportLegsWin1.chUseMAWP.Checked;
            tgSupportLegsWin1.chRedEccentricity.Checked = srSupportLegsWin1.chRedEccentricity.Checked;

            tgSupportLegsWin1.rdSeries8.Checked = srSupportLegsWin1.rdSeries8.Checked;
            tgSupportLegsWin1.rdCoarse.Checked = srSupportLegsWin1.rdCoarse.Checked;
            tgSupportLegsWin1.rdMetric.Checked = srSupportLegsWin1.rdMetric.Checked;
            tgSupportLegsWin1.rdAISC.Checked = srSupportLegsWin1.rdAISC.Checked;

            // NumericUpDown.Value throws ArgumentOutOfRangeException when the value lies outside
            // the target's Minimum and Maximum, so the target's range must include the source's
            // counts.
            tgSupportLegsWin1.numLegs.Value = srSupportLegsWin1.numLegs.Value;
            tgSupportLegsWin1.numBoltsLegs.Value = srSupportLegsWin1.numBoltsLegs.Value;

            tgSupportLegsWin1.boltTypeSelected = srSupportLegsWin1.boltTypeSelected;
            tgSupportLegsWin1.boltSizeSelected = srSupportLegsWin1.boltSizeSelected;
            tgSupportLegsWin1.boltArea = srSupportLegsWin1.boltArea;
            tgSupportLegsWin1.anchorBoltSize = srSupportLegsWin1.anchorBoltSize;
            
            // The guard tests the source's list, not the target's. With an empty source list the
            // selection is skipped. Otherwise the target list must reach the source's index, or
            // the assignment throws ArgumentOutOfRangeException.
            if (srSupportLegsWin1.cmbAttachedTo.Items.Count != 0)
            {
                tgSupportLegsWin1.cmbAttachedTo.SelectedIndex = srSupportLegsWin1.cmbAttachedTo.SelectedIndex;
            }
        }
    }
}
