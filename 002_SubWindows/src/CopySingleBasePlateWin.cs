/*
 * Copies one SingleBasePlateWin into another. This covers the plate, bolt, gusset, sleeve and top
 * ring text, the bolt count, the ring size, the no-gusset checkbox and three bolt selection
 * fields. The target's donotRunHandler is set to true for the whole copy and back to false at the
 * end, so any change event fired on the target by these assignments sees it set.
 */
namespace SubWindows
{
    public class CopySingleBasePlateWin
    {
        public CopySingleBasePlateWin(SingleBasePlateWin tgSingleBasePlateWin, SingleBasePlateWin srSingleBasePlateWin)
        {
            // This is set before the first control change; if it were set later, events from the
            // earlier assignments would see it false.
            tgSingleBasePlateWin.donotRunHandler = true;

            tgSingleBasePlateWin.txtBasePlateMaterial.Text = srSingleBasePlateWin.txtBasePlateMaterial.Text;
            tgSingleBasePlateWin.txtPlateAllowableStress_P.Text = srSingleBasePlateWin.txtPlateAllowableStress_P.Text;
            tgSingleBasePlateWin.txtBasePlateID_L.Text = srSingleBasePlateWin.txtBasePlateID_L.Text;
            tgSingleBasePlateWin.txtBasePlateOD_L.Text = srSingleBasePlateWin.txtBasePlateOD_L.Text;
            tgSingleBasePlateWin.txtBasePlateThk_L.Text = srSingleBasePlateWin.txtBasePlateThk_L.Text;
            tgSingleBasePlateWin.txtInitialBoltPreload.Text = srSingleBasePlateWin.txtInitialBoltPreload.Text ;
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the
            // control's Minimum and Maximum, so the target's range must admit the source's bolt
            // count.
            tgSingleBasePlateWin.nmUpDwnBolts.Value = srSingleBasePlateWin.nmUpDwnBolts.Value;
            tgSingleBasePlateWin.txtBoltSize_L.Text = srSingleBasePlateWin.txtBoltSize_L.Text;
            tgSingleBasePlateWin.txtBoxGessetSeparation_L.Text = srSingleBasePlateWin.txtBoxGessetSeparation_L.Text;
            tgSingleBasePlateWin.txtBoxGuessetHeight_L.Text = srSingleBasePlateWin.txtBoxGuessetHeight_L.Text;
            tgSingleBasePlateWin.txtGussetThickness_L.Text = srSingleBasePlateWin.txtGussetThickness_L.Text;
            tgSingleBasePlateWin.txtSleeveID_L.Text = srSingleBasePlateWin.txtSleeveID_L.Text;
            tgSingleBasePlateWin.txtSleeveWallThk_L.Text = srSingleBasePlateWin.txtSleeveWallThk_L.Text;
            // No list is loaded before this index is copied, so the target's cmbRingSize must
            // already hold an item at that position.
            tgSingleBasePlateWin.cmbRingSize.SelectedIndex = srSingleBasePlateWin.cmbRingSize.SelectedIndex;
            tgSingleBasePlateWin.txtTopRingOD_L.Text = srSingleBasePlateWin.txtTopRingOD_L.Text;
            tgSingleBasePlateWin.txtTopRingThk_L.Text = srSingleBasePlateWin.txtTopRingThk_L.Text;
            tgSingleBasePlateWin.txtComPlLen_L.Text = srSingleBasePlateWin.txtComPlLen_L.Text;
            tgSingleBasePlateWin.chNoGassets.Checked = srSingleBasePlateWin.chNoGassets.Checked;
            tgSingleBasePlateWin.anchorBoltSize = srSingleBasePlateWin.anchorBoltSize;
            tgSingleBasePlateWin.boltSizeSelected = srSingleBasePlateWin.boltSizeSelected;
            tgSingleBasePlateWin.selectedBoltType = srSingleBasePlateWin.selectedBoltType;

            tgSingleBasePlateWin.donotRunHandler = false;
        }
    }
}
