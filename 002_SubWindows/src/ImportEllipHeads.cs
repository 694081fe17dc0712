using System.Linq;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Rebuilds one saved ellipsoidal head, hemispherical head or pipe cap: fills a hidden head
    /// window and the dimensions window of its kind from the stored data, confirms it as if OK were
    /// pressed, and puts the stored insulation and lining back on the head the window adds.
    /// </summary>
    class ImportEllipHeads
    {
        public ImportEllipHeads(EllipsoidData objectItem, UserControl1 uc)
        {
            EllipsoidalHeadWin ehw = new EllipsoidalHeadWin
            {
                uc1 = uc,
                headType = objectItem.frmEllipsoidalData.headType
            };
            // The load handler runs first, so what it sets up is overwritten by the stored values.
            ehw.EllipsoidalWin_Load(null, null);
            Common.PVPUtility.ObjectToFormProperties(objectItem.frmEllipsoidalData, ehw);
            ehw.currentCode = uc.ud.currentCode;

            // The attach-to list is rebuilt in the sorted order it had when saved, so the stored
            // index lands on the same tag.
            string[] attachTags = PVPUtility.GetCylinderTransitionNozzleTags(uc.SolidModels).OrderBy(c => c).ToArray();

            if (objectItem.frmEllipsoidalHeadDimensionsData != null)
            {
                EllipsoidalHeadDimensionsWinData data = objectItem.frmEllipsoidalHeadDimensionsData;
                EllipsoidalHeadDimensionsWin dim = new EllipsoidalHeadDimensionsWin
                {
                    dontRunHandler = true,
                    runHandler = false,
                    uc2 = uc,
                    RefToEllipticalHeadWin = ehw
                };
                dim.cmbAttachedTo.Items.AddRange(attachTags);
                data.cmbAttachedTo = AttachIndex(data.cmbAttachedTo, attachTags);
                Common.PVPUtility.ObjectToFormProperties(data, dim);
                dim.vChart = data.vChart;
                dim.allowableStress = data.allowableStress;
                dim.allowableStressAmbt = data.allowableStressAmbt;
                dim.chamberMAWP = data.chamberMAWP;
                dim.chamberMAP = data.chamberMAP;
                dim.chamberMAEP = data.chamberMAEP;
                dim.tr = data.tr;
                dim.td = data.td;
                dim.tre = data.tre;
                dim.tde = data.tde;
                dim.K = data.K;
                dim.K1 = data.K1;
                dim.isBootHead = data.isBootHead;
                dim.attachedTo = data.attachedTo;
                if (data.attachedTo >= 0 && data.attachedTo < dim.cmbAttachedTo.Items.Count)
                {
                    dim.cmbAttachedTo.SelectedIndex = data.attachedTo;
                }
                dim.btnOK_Click(null, null);
            }
            else if (objectItem.frmHemiHeadDimWinData != null)
            {
                HemiHeadDimWinData data = objectItem.frmHemiHeadDimWinData;
                HemiHeadDimWin dim = new HemiHeadDimWin
                {
                    runHandler = false,
                    uc2 = uc,
                    RefToHemiHeadWin = ehw
                };
                dim.cmbAttachedTo.Items.AddRange(attachTags);
                data.cmbAttachedTo = AttachIndex(data.cmbAttachedTo, attachTags);
                Common.PVPUtility.ObjectToFormProperties(data, dim);
                dim.allowableStress = data.allowableStress;
                dim.allowableStressAmbt = data.allowableStressAmbt;
                dim.attachedTo = data.attachedTo;
                dim.chamberMAWP = data.chamberMAWP;
                dim.chamberMAP = data.chamberMAP;
                dim.tr = data.tr;
                dim.td = data.td;
                dim.tre = data.tre;
                dim.tde = data.tde;
                dim.isBootHead = data.isBootHead;
                if (data.attachedTo >= 0 && data.attachedTo < dim.cmbAttachedTo.Items.Count)
                {
                    dim.cmbAttachedTo.SelectedIndex = data.attachedTo;
                }
                dim.btnOK_Click(null, null);
            }
            else if (objectItem.frmPipeCapDimWinData != null)
            {
                PipeCapDimWinData data = objectItem.frmPipeCapDimWinData;
                PipeCapDimWin dim = new PipeCapDimWin
                {
                    uc2 = uc,
                    RefToEllipticalHeadWin = ehw
                };
                dim.cmbAttachedTo.Items.AddRange(attachTags);
                Common.PVPUtility.ObjectToFormProperties(data, dim);
                dim.allowableStress = data.allowableStress;
                dim.allowableStressAmbt = data.allowableStressAmbt;
                dim.currentSelectedRowIndex = data.currentSelectedRowIndex;
                dim.btnOK_Click(null, null);
            }

            // The head just added is the one whose design window is ehw.
            foreach (object item in uc.SolidModels.Children)
            {
                if (item is Ellipsoid head && head.frmEllipsoidal == ehw)
                {
                    head.insulationThk = objectItem.insulationThk;
                    head.insulationDensity = objectItem.insulationDensity;
                    head.insulationSupSpacing = objectItem.insulationSupSpacing;
                    head.insulationSupEachWeight = objectItem.insulationSupEachWeight;
                    head.liningThk = objectItem.liningThk;
                    head.liningDensity = objectItem.liningDensity;
                }
            }
        }

        /// <summary>
        /// The bottom head is imported before the shells it was attached to, so its list may be
        /// shorter than when it was saved; an index past its end selects nothing.
        /// </summary>
        private static int AttachIndex(int index, string[] attachTags)
        {
            return index < attachTags.Length ? index : -1;
        }
    }
}
