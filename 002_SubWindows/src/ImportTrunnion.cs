/*
 * For each saved trunnion lift lug, builds a trunnion window and an allowable-stresses window and
 * restores the saved values around the trunnion window's load handler. It then attaches the
 * stresses window and invokes the OK handler directly with null arguments.
 */
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    internal class ImportTrunnion
    {
        public ImportTrunnion(UserControl1 uc)
        {
            foreach (TrunnionASMEData objectItem in uc.ud.trunnionASMEDataList)
            {
                TrunnionLiftLugs trunnionLiftLugs = new TrunnionLiftLugs();
                LiftLugAllowableStresses frmLiftLugAllowableStresses = new LiftLugAllowableStresses();
                trunnionLiftLugs.uc = uc;
                frmLiftLugAllowableStresses.uc1 = uc;
                if (objectItem.frmLiftLugAllowableStressesData != null)
                {
                    // Only the two stress label texts are set before the load handler; the rest of
                    // the saved stress data is copied after it.
                    frmLiftLugAllowableStresses.lbVesselAllowableStress.Text = objectItem.frmLiftLugAllowableStressesData.lbVesselAllowableStress;
                    frmLiftLugAllowableStresses.lbVesselYieldStress.Text = objectItem.frmLiftLugAllowableStressesData.lbVesselYieldStress;
                }
                // The load handler runs before the saved trunnion values are restored and before
                // this stresses window is attached at the end, so the values assigned afterwards
                // take precedence over any it sets.
                trunnionLiftLugs.TrunnionLiftLugs_Load(null, null);
                if (objectItem.frmLiftLugAllowableStressesData != null)
                {
                    PVPUtility.ObjectToFormProperties(objectItem.frmLiftLugAllowableStressesData, frmLiftLugAllowableStresses);
                }
                PVPUtility.ObjectToFormProperties(objectItem.frmTrunnionLiftLugsData, trunnionLiftLugs);

                // The fields are restored explicitly after the general copy, so these saved values
                // stand when OK runs.
                trunnionLiftLugs.st = objectItem.frmTrunnionLiftLugsData.st;
                trunnionLiftLugs.ss = objectItem.frmTrunnionLiftLugsData.ss;
                trunnionLiftLugs.sp = objectItem.frmTrunnionLiftLugsData.sp;
                trunnionLiftLugs.sb = objectItem.frmTrunnionLiftLugsData.sb;
                trunnionLiftLugs.sws = objectItem.frmTrunnionLiftLugsData.sws;
                trunnionLiftLugs.sy = objectItem.frmTrunnionLiftLugsData.sy;
                trunnionLiftLugs.isResetStresstoB30_20 = objectItem.frmTrunnionLiftLugsData.isResetStresstoB30_20;
                trunnionLiftLugs.shellOD = objectItem.frmTrunnionLiftLugsData.shellOD;
                trunnionLiftLugs.shellThickness = objectItem.frmTrunnionLiftLugsData.shellThickness;
                trunnionLiftLugs.tpad = objectItem.frmTrunnionLiftLugsData.tpad;
                trunnionLiftLugs.allowableStressAmbt = objectItem.frmTrunnionLiftLugsData.allowableStressAmbt;
                trunnionLiftLugs.vesselYieldStress = objectItem.frmTrunnionLiftLugsData.vesselYieldStress;
                // The stresses window is attached only now, just before the OK handler runs.
                trunnionLiftLugs.frmLiftLugAllowableStresses = frmLiftLugAllowableStresses;
                trunnionLiftLugs.btnOK_Click(null, null);
            }
        }
    }
}
