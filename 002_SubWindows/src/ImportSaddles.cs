/*
 * Recreates each saved saddle by pairing a SaddleDesignWin with a SaddleDesign2Win, restoring both
 * from the entry's saved form data. It then invokes the OK handler of SaddleDesign2Win, which is
 * linked to the first window through RefToSaddleDesign. Every entry advances the shared uc.j
 * progress counter.
 */
using Common;

namespace SubWindows
{
    class ImportSaddles
    {
        public ImportSaddles(UserControl1 uc)
        {
            foreach (SaddlesASMEData objectItem in uc.ud.saddlesASMEDataList)
            {
                uc.j++;
                uc.ProgressBar(uc.j);
                SaddleDesignWin sdw = new SaddleDesignWin();
                SaddleDesign2Win sd2 = new SaddleDesign2Win();
                sdw.isFromLoading = true;

                PVPUtility.ObjectToFormProperties(objectItem.frmSaddleDesignWinData, sdw);
                PVPUtility.ObjectToFormProperties(objectItem.frmSaddleDesign2WinData, sd2);
                sd2.boltRootArea = objectItem.frmSaddleDesign2WinData.boltRootArea;
                sd2.boltSizeSelected = objectItem.frmSaddleDesign2WinData.boltSizeSelected;
                sd2.uc2 = uc;
                sd2.RefToSaddleDesign = sdw;

                // A stiffener ring window is created only when the entry has saved ring data. Its
                // material combo is filled from uc.cmbPadMaterial before the saved properties are
                // applied, so the combo already holds entries when they are.
                if (objectItem.frmStiffenerRingsWinData != null)
                {
                    sd2.frmStiffenerRings = new StiffenerRingsWin();
                    LoadMaterialsToCombox lc1 = new LoadMaterialsToCombox(sd2.frmStiffenerRings.cmbMaterials, uc.cmbPadMaterial);
                    PVPUtility.ObjectToFormProperties(objectItem.frmStiffenerRingsWinData, sd2.frmStiffenerRings);
                }

                // Both windows are disposed once the handler returns.
                sd2.btnOK_Click(null, null);
                sdw.Dispose();
                sd2.Dispose();
            }
        }
    }
}
