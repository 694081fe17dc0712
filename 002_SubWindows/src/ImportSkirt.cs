/*
 * Recreates each saved skirt support by filling SkirtSupportWin, BaseRingWin and
 * SingleBasePlateWin objects from the entry's saved data. Which OK handler runs depends on whether
 * single base plate data was saved. With that data, the base plate window's handler runs, linked
 * to the skirt and base ring windows; without it, the skirt window's own handler runs. Each entry
 * advances the shared uc.j progress counter, and all three windows are disposed afterwards.
 */
using Common;
using System.Collections.Generic;
using System.Linq;

namespace SubWindows
{
    class ImportSkirt
    {
        public ImportSkirt(UserControl1 uc)
        {
            foreach (SkirtASMEData objectItem in uc.ud.skirtASMEDataList)
            {
                uc.j++;
                uc.ProgressBar(uc.j);
                SkirtSupportWin skirt = new SkirtSupportWin();
                LoadMaterialsToCombox lc1 = new LoadMaterialsToCombox(skirt.cmbMaterial, uc.cmbPadMaterial);
                // The attach list is built as left-seam head tags, then cylinder/transition tags
                // in descending order, then right-seam head tags. The restored cmbAttachedTo index
                // below refers to positions in this list, so changing the grouping or sort changes
                // which tag a saved index picks. For example, index 0 is the first left-seam head
                // in sort order when one exists.
                skirt.cmbAttachedTo.Items.AddRange(PVPUtility.GetHeadTagsLeftSeam(uc.SolidModels)
                        .OrderBy(c => c)
                        .ToArray());
                skirt.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc.SolidModels)
                        .OrderBy(c => c)
                        .Reverse()
                        .ToArray());
                skirt.cmbAttachedTo.Items.AddRange(PVPUtility.GetHeadTagsRightSeam(uc.SolidModels)
                        .OrderBy(c => c)
                        .ToArray());

                PVPUtility.ObjectToFormProperties(objectItem.frmSkirtSupportWinData, skirt);
                skirt.currentCode = uc.ud.currentCode;
                // These three selections are set after the combo items are added and after
                // ObjectToFormProperties, so these indices override whatever that call set.
                skirt.cmbAttachedTo.SelectedIndex = objectItem.frmSkirtSupportWinData.cmbAttachedTo;
                skirt.cmbMaterial.SelectedIndex = objectItem.frmSkirtSupportWinData.cmbMaterial;
                skirt.cmbOffsetFrom.SelectedIndex = objectItem.frmSkirtSupportWinData.cmbOffsetFrom;
                BaseRingWin baseRing = new BaseRingWin();
                PVPUtility.ObjectToFormProperties(objectItem.frmBaseRingWinData, baseRing);
                baseRing.boltArea = objectItem.frmBaseRingWinData.boltArea;
                baseRing.minBoltSpacing = objectItem.frmBaseRingWinData.minBoltSpacing;
                // The base plate window is created even when no plate data exists, so the
                // unconditional Dispose below always has an object to release.
                SingleBasePlateWin singleBasePlateWin = new SingleBasePlateWin();

                if (objectItem.frmSingleBasePlateWinData != null)
                {
                    PVPUtility.ObjectToFormProperties(objectItem.frmSingleBasePlateWinData, singleBasePlateWin);
                    singleBasePlateWin.selectedBoltType = objectItem.frmSingleBasePlateWinData.selectedBoltType;
                    singleBasePlateWin.anchorBoltSize = objectItem.frmSingleBasePlateWinData.anchorBoltSize;
                    singleBasePlateWin.boltSizeSelected = objectItem.frmSingleBasePlateWinData.boltSizeSelected;
                    singleBasePlateWin.uc3 = uc;
                    singleBasePlateWin.RefToBaseRingWin = baseRing;
                    singleBasePlateWin.RefToSkirtSupportWin = skirt;
                    singleBasePlateWin.btnOK_Click(null, null);
                }
                else
                {
                    // Without plate data, only the skirt window receives the UserControl1
                    // reference, as uc1, before its own OK handler is invoked.
                    skirt.uc1 = uc;
                    skirt.btnOK_Click(null, null);
                }

                skirt.Dispose();
                baseRing.Dispose();
                singleBasePlateWin.Dispose();
            }
        }
    }
}
