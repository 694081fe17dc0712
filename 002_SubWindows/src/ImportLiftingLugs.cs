/*
 * For each saved lifting lug, builds a lifting-lug window with its own allowable-stresses window
 * and runs the window's load handler. It then restores the saved values and invokes the window's
 * OK handler directly with null arguments.
 */
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    internal class ImportLiftingLugs
    {
        public ImportLiftingLugs(UserControl1 uc)
        {
            foreach (LiftingLugData objectItem in uc.ud.liftingLugsDataList)
            {
                LiftingLugsWin liftingLugsWin = new LiftingLugsWin();
                LiftLugAllowableStresses frmLiftLugAllowableStresses = new LiftLugAllowableStresses();
                frmLiftLugAllowableStresses.uc1 = uc;
                if (objectItem.frmLiftLugAllowableStressesData != null)
                {
                    PVPUtility.ObjectToFormProperties(objectItem.frmLiftLugAllowableStressesData, frmLiftLugAllowableStresses);
                }

                liftingLugsWin.frmLiftLugAllowableStresses = frmLiftLugAllowableStresses;

                // uc is assigned before LiftingLugsWin_Load is called, so the handler runs with it
                // already set.
                liftingLugsWin.uc = uc;
                // The load handler runs before the saved values are restored, so the saved values
                // assigned after it take precedence over any it sets.
                liftingLugsWin.LiftingLugsWin_Load(null, null);
                PVPUtility.ObjectToFormProperties(objectItem.frmLiftingLugsWinData, liftingLugsWin);

                // This is the same explicit field restore used by the other lug imports; it comes
                // after the general copy so these saved values stand when OK runs.
                liftingLugsWin.st = objectItem.frmLiftingLugsWinData.st;
                liftingLugsWin.ss = objectItem.frmLiftingLugsWinData.ss;
                liftingLugsWin.sp = objectItem.frmLiftingLugsWinData.sp;
                liftingLugsWin.sb = objectItem.frmLiftingLugsWinData.sb;
                liftingLugsWin.sws = objectItem.frmLiftingLugsWinData.sws;
                liftingLugsWin.sy = objectItem.frmLiftingLugsWinData.sy;
                liftingLugsWin.isResetStresstoB30_20 = objectItem.frmLiftingLugsWinData.isResetStresstoB30_20;
                liftingLugsWin.shellOD = objectItem.frmLiftingLugsWinData.shellOD;
                liftingLugsWin.tp = objectItem.frmLiftingLugsWinData.tp;
                liftingLugsWin.allowableStressAmbt = objectItem.frmLiftingLugsWinData.allowableStressAmbt;
                liftingLugsWin.vesselYieldStress = objectItem.frmLiftingLugsWinData.vesselYieldStress;
                liftingLugsWin.btnOK_Click(null, null);
            }
        }
    }
}
