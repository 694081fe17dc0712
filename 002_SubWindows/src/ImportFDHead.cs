/*
 * Rebuilds flanged and dished heads from uc.ud.flangeDishedHeadASMEDataList by driving dialog
 * objects in code rather than through the user. ImportFDVesselHead takes the entries whose
 * isBootHead is false and ImportFDBootHead those whose isBootHead is true, so calling both covers
 * every non-null entry once. Each match bumps the shared uc.j counter and shows it through
 * uc.ProgressBar. It then hands the entry to ImportFDHead, which fills an EllipsoidalHeadWin and
 * an FDHeadDimWin and invokes the latter's OK handler.
 */
using Common;
using System.Collections.Generic;
using System.Linq;

namespace SubWindows
{
    class ImportFDVesselHead
    {
        public ImportFDVesselHead(UserControl1 uc)
        {
            foreach (FlangeDishedHeadASMEData data in uc.ud.flangeDishedHeadASMEDataList)
            {
                // Null entries are skipped without advancing uc.j, so the progress count grows
                // only for heads actually imported.
                if (data != null && !data.frmFDHeadDimWinData.isBootHead)
                {
                    uc.j++;
                    uc.ProgressBar(uc.j);
                    ImportFDHead import = new ImportFDHead(data, uc);
                }
            }
        }
    }
    class ImportFDBootHead
    {
        public ImportFDBootHead(UserControl1 uc)
        {
            foreach (FlangeDishedHeadASMEData data in uc.ud.flangeDishedHeadASMEDataList)
            {
                if (data != null && data.frmFDHeadDimWinData.isBootHead)
                {
                    uc.j++;
                    uc.ProgressBar(uc.j);
                    ImportFDHead import = new ImportFDHead(data, uc);
                }
            }
        }
    }
    class ImportFDHead
    {
        public ImportFDHead(FlangeDishedHeadASMEData objectItem, UserControl1 uc)
        {
            // This ellipsoidal head window is not shown here; it carries the head type, saved
            // settings and current code, and is handed to fd through RefToEllipticalHeadWin.
            EllipsoidalHeadWin ehw = new EllipsoidalHeadWin();
            ehw.Text = "F & D Head";
            if (uc.isChineseUI)
            {
                ehw.Text = "蝶形封头";
            }
            ehw.uc1 = uc;
            ehw.headType = objectItem.frmEllipsoidalHeadWinData.headType;
            // The load handler runs before the saved properties are applied, so saved values
            // replace whatever it sets wherever both touch the same property.
            ehw.EllipsoidalWin_Load(null, null);
            PVPUtility.ObjectToFormProperties(objectItem.frmEllipsoidalHeadWinData, ehw);
            ehw.currentCode = uc.ud.currentCode;

            FDHeadDimWin fd = new FDHeadDimWin();
            fd.dontRunHandler = true;
            fd.runHandler = false;
            fd.uc2 = uc;
            fd.RefToEllipticalHeadWin = ehw;
            // Attach targets come from the current uc.SolidModels as cylinder/transition tags
            // followed by nozzle tags, each group sorted on its own, and they are added before the
            // saved form data is applied.
            fd.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc.SolidModels)
                        .OrderBy(c => c)
                        .ToArray());
            fd.cmbAttachedTo.Items.AddRange(PVPUtility.GetNozzleNoFlgTags(uc.SolidModels)
                        .OrderBy(c => c)
                        .ToArray());
            fd.allowableStress = objectItem.frmFDHeadDimWinData.allowableStress;
            fd.allowableStressAmbt = objectItem.frmFDHeadDimWinData.allowableStressAmbt;
            fd.chamberMAWP = objectItem.frmFDHeadDimWinData.chamberMAWP;
            fd.chamberMAP = objectItem.frmFDHeadDimWinData.chamberMAP;
            fd.chamberMAEP = objectItem.frmFDHeadDimWinData.chamberMAEP;
            fd.td = objectItem.frmFDHeadDimWinData.td;
            fd.tr = objectItem.frmFDHeadDimWinData.tr;
            fd.tresf = objectItem.frmFDHeadDimWinData.tresf;
            fd.tdesf = objectItem.frmFDHeadDimWinData.tdesf;
            fd.tre = objectItem.frmFDHeadDimWinData.tre;
            fd.tde = objectItem.frmFDHeadDimWinData.tde;
            fd.isBootHead = objectItem.frmFDHeadDimWinData.isBootHead;
            fd.attachedTo = objectItem.frmFDHeadDimWinData.attachedTo;
            PVPUtility.ObjectToFormProperties(objectItem.frmFDHeadDimWinData, fd);
            // The head diameter text is assigned after ObjectToFormProperties, so this saved value
            // wins over anything that call placed in txtHeadDia_L.
            fd.txtHeadDia_L.Text = objectItem.frmFDHeadDimWinData.txtHeadDia_L;
            // The OK handler is invoked with null sender and arguments in place of a button click,
            // and both windows are disposed straight after because they are not kept.
            fd.btnOK_Click(null, null);
            ehw.Dispose();
            fd.Dispose();
        }
    }
}
