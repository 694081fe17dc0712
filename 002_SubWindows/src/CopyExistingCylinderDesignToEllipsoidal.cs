/*
 * Seeds an EllipsoidalHeadWin from an existing CylinderWin. The RT lists are loaded into the
 * head's combos first. Then the material and RT selections, the pressure, temperature, corrosion
 * and MDMT text, and the checkbox states are copied across from the cylinder.
 */
using Common;
using System.Windows.Forms;


namespace SubWindows
{
    class CopyExistingCylinderDesignToEllipsoidal
    {

        
         public CopyExistingCylinderDesignToEllipsoidal(EllipsoidalHeadWin trEllipsoidalHeadWin, CylinderWin srCylinderWin)
        {
            // Both RT combos on the head are filled before their indexes are copied. The material
            // combo is not loaded here, so it must already hold the cylinder's list in the same
            // order for the copied index to pick the same material.
            new LoadCircSeamRTList(trEllipsoidalHeadWin.cmbCircRT);
            new LoadLongSeamRTList(trEllipsoidalHeadWin.cmbLongRT);
            trEllipsoidalHeadWin.cmbMaterial.SelectedIndex = srCylinderWin.cmbMaterial.SelectedIndex;

            trEllipsoidalHeadWin.txtInternal_P.Text =srCylinderWin.txtInternal_P.Text;
            trEllipsoidalHeadWin.txtExternal_P.Text=srCylinderWin.txtExternal_P.Text;
            trEllipsoidalHeadWin.txtInternal_T.Text=srCylinderWin.txtInternal_T.Text;
            trEllipsoidalHeadWin.txtExternal_T.Text=srCylinderWin.txtExternal_T.Text;
            trEllipsoidalHeadWin.txtInnerCor_L.Text=srCylinderWin.txtInnerCor_L.Text;
            trEllipsoidalHeadWin.txtOuterCor_L.Text=srCylinderWin.txtOuterCor_L.Text;
            trEllipsoidalHeadWin.txtMDMT_T.Text=srCylinderWin.txtMDMT_T.Text;
            trEllipsoidalHeadWin.txtTestTemp_T.Text=srCylinderWin.txtTestTemp_T.Text;
            trEllipsoidalHeadWin.cmbLongRT.SelectedIndex=srCylinderWin.cmbLongRT.SelectedIndex;
            trEllipsoidalHeadWin.cmbCircRT.SelectedIndex = srCylinderWin.cmbCircRT.SelectedIndex;
            trEllipsoidalHeadWin.chImpactTested.Checked = srCylinderWin.chImpactTested.Checked;
            trEllipsoidalHeadWin.chMaterialNorm.Checked=srCylinderWin.chMaterialNorm.Checked;
            trEllipsoidalHeadWin.chProduceFine.Checked=srCylinderWin.chProduceFine.Checked;
            trEllipsoidalHeadWin.chPWHT.Checked=srCylinderWin.chPWHT.Checked;
            // The two windows name these options differently: the cylinder's chMDMT feeds
            // chMDMTNoMAWP, and chPressureMDMT feeds chFindPreVsMDMT.
            trEllipsoidalHeadWin.chMDMTNoMAWP.Checked = srCylinderWin.chMDMT.Checked;
            trEllipsoidalHeadWin.chFindPreVsMDMT.Checked=srCylinderWin.chPressureMDMT.Checked;
        }

    }
}
