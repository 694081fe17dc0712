/*
 * For each saved ear-type lifting lug, builds a lug window and an allowable-stresses window and
 * restores the saved values into both. It then attaches the stresses window to the lug window and
 * invokes the lug window's OK handler directly with null arguments.
 */
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    internal class ImportEarLiftingLugs
    {
        public ImportEarLiftingLugs(UserControl1 uc)
        {
            foreach (EarLiftingLugASMEData objectItem in uc.ud.earLiftingLugASMEDataList)
            {
                EarTypeLiftLugs earTypeLiftLugs = new EarTypeLiftLugs();
                earTypeLiftLugs.uc = uc;
                LiftLugAllowableStresses frmLiftLugAllowableStresses = new LiftLugAllowableStresses();
                frmLiftLugAllowableStresses.uc1 = uc;

                // Saved stress data is optional; when it is null, the stresses window keeps its
                // constructed defaults but is still attached below.
                if (objectItem.frmLiftLugAllowableStressesData != null)
                {
                    PVPUtility.ObjectToFormProperties(objectItem.frmLiftLugAllowableStressesData, frmLiftLugAllowableStresses);
                }

                earTypeLiftLugs.frmLiftLugAllowableStresses = frmLiftLugAllowableStresses;

                PVPUtility.ObjectToFormProperties(objectItem.frmEarTypeLiftLugsWinData, earTypeLiftLugs);

                // These fields are set one by one after the general property copy, so the saved
                // values are the ones in place when the OK handler runs.
                earTypeLiftLugs.st = objectItem.frmEarTypeLiftLugsWinData.st;
                earTypeLiftLugs.ss = objectItem.frmEarTypeLiftLugsWinData.ss;
                earTypeLiftLugs.sp = objectItem.frmEarTypeLiftLugsWinData.sp;
                earTypeLiftLugs.sb = objectItem.frmEarTypeLiftLugsWinData.sb;
                earTypeLiftLugs.sws = objectItem.frmEarTypeLiftLugsWinData.sws;
                earTypeLiftLugs.sy = objectItem.frmEarTypeLiftLugsWinData.sy;
                earTypeLiftLugs.isResetStresstoB30_20 = objectItem.frmEarTypeLiftLugsWinData.isResetStresstoB30_20;
                earTypeLiftLugs.shellOD = objectItem.frmEarTypeLiftLugsWinData.shellOD;
                earTypeLiftLugs.shellThickness = objectItem.frmEarTypeLiftLugsWinData.shellThickness;
                earTypeLiftLugs.tp = objectItem.frmEarTypeLiftLugsWinData.tp;
                earTypeLiftLugs.allowableStressAmbt = objectItem.frmEarTypeLiftLugsWinData.allowableStressAmbt;
                earTypeLiftLugs.vesselYieldStress = objectItem.frmEarTypeLiftLugsWinData.vesselYieldStress;
                earTypeLiftLugs.lugToDatum = objectItem.frmEarTypeLiftLugsWinData.lugToDatum;
                // The handler runs with a null sender and null arguments, and the forms are never
                // shown.
                earTypeLiftLugs.btnOK_Click(null, null);
            }
        }
    }
}
