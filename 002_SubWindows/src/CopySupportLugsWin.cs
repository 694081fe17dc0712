/*
 * Copies the inputs of one SupportLugsWin into another within the constructor: text boxes, the lug
 * count, check boxes and four plain bolt fields, each taking the source's value directly. No list
 * or combo-box selection is copied, so the numeric lug count is the only assignment with a range
 * rule.
 */
namespace SubWindows
{
    internal class CopySupportLugsWin
    {
        public CopySupportLugsWin(SupportLugsWin tgSupportLugsWin, SupportLugsWin srSupportLugsWin)
        {
            tgSupportLugsWin.txtIdentifier.Text = srSupportLugsWin.txtIdentifier.Text;
            tgSupportLugsWin.txtLugMaterial.Text = srSupportLugsWin.txtLugMaterial.Text;
            tgSupportLugsWin.txtAllowableStress_P.Text = srSupportLugsWin.txtAllowableStress_P.Text;
            tgSupportLugsWin.txtLugStiffnessRatio.Text = srSupportLugsWin.txtLugStiffnessRatio.Text;
            tgSupportLugsWin.txtTopPlateWidth_L.Text = srSupportLugsWin.txtTopPlateWidth_L.Text;
            tgSupportLugsWin.txtBasePlateWidth_L.Text = srSupportLugsWin.txtBasePlateWidth_L.Text;
            tgSupportLugsWin.txtTopPlateThk_L.Text = srSupportLugsWin.txtTopPlateThk_L.Text;
            tgSupportLugsWin.txtBasePlateThk_L.Text = srSupportLugsWin.txtBasePlateThk_L.Text;
            tgSupportLugsWin.txtLugLength_L.Text = srSupportLugsWin.txtLugLength_L.Text;
            tgSupportLugsWin.txtGussetHeigth_L.Text = srSupportLugsWin.txtGussetHeigth_L.Text;
            tgSupportLugsWin.txtGussetThk_L.Text = srSupportLugsWin.txtGussetThk_L.Text;
            tgSupportLugsWin.txtGussetSeparation_L.Text = srSupportLugsWin.txtGussetSeparation_L.Text;
            tgSupportLugsWin.txtWeldSize_L.Text = srSupportLugsWin.txtWeldSize_L.Text;
            tgSupportLugsWin.txtDisToLoad_L.Text = srSupportLugsWin.txtDisToLoad_L.Text;
            tgSupportLugsWin.txtForceBearingWidth_L.Text = srSupportLugsWin.txtForceBearingWidth_L.Text;
            tgSupportLugsWin.txtAngularPosition.Text = srSupportLugsWin.txtAngularPosition.Text;
            tgSupportLugsWin.txtDesignFactor.Text = srSupportLugsWin.txtDesignFactor.Text;
            tgSupportLugsWin.txtDisToDatum_L.Text = srSupportLugsWin.txtDisToDatum_L.Text;
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside the target's Minimum
            // and Maximum, so the target's range must include the source's lug count.
            tgSupportLugsWin.numUDNumberLugs.Value = srSupportLugsWin.numUDNumberLugs.Value;
            tgSupportLugsWin.chUseMAWP.Checked = srSupportLugsWin.chUseMAWP.Checked;
            tgSupportLugsWin.chUserDefinedLoad.Checked = srSupportLugsWin.chUserDefinedLoad.Checked;
            // The pad text boxes below are copied whether or not this box is checked, so a target
            // without a pad still holds the source's pad sizes.
            tgSupportLugsWin.chHasPad.Checked = srSupportLugsWin.chHasPad.Checked;
            tgSupportLugsWin.chGirderSupport.Checked = srSupportLugsWin.chGirderSupport.Checked;
            tgSupportLugsWin.txtPadWidth_L.Text = srSupportLugsWin.txtPadWidth_L.Text;
            tgSupportLugsWin.txtPadLength_L.Text = srSupportLugsWin.txtPadLength_L.Text;
            tgSupportLugsWin.txtPadThickness_L.Text = srSupportLugsWin.txtPadThickness_L.Text;
            tgSupportLugsWin.txtPadWeldSize_L.Text = srSupportLugsWin.txtPadWeldSize_L.Text;

            tgSupportLugsWin.txtBoltMtl.Text = srSupportLugsWin.txtBoltMtl.Text;
            tgSupportLugsWin.txtBoltCirc_L.Text = srSupportLugsWin.txtBoltCirc_L.Text;
            tgSupportLugsWin.txtBoltAllwStr_P.Text = srSupportLugsWin.txtBoltAllwStr_P.Text;
            tgSupportLugsWin.txtAnchorBoltSize_L.Text = srSupportLugsWin.txtAnchorBoltSize_L.Text;
            tgSupportLugsWin.txtBolltCA_L.Text = srSupportLugsWin.txtBolltCA_L.Text;
            tgSupportLugsWin.txtHoleClr_L.Text = srSupportLugsWin.txtHoleClr_L.Text;

            // These fields are copied as stored values next to the bolt text above; nothing here
            // recomputes them from that text.
            tgSupportLugsWin.boltTypeSelected = srSupportLugsWin.boltTypeSelected;
            tgSupportLugsWin.boltArea = srSupportLugsWin.boltArea;
            tgSupportLugsWin.boltSizeSelected = srSupportLugsWin.boltSizeSelected;
            tgSupportLugsWin.anchorBoltSize = srSupportLugsWin.anchorBoltSize;
        }
    }
}
