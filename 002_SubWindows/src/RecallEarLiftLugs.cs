/*
 * Highlights a clicked ear-type lifting lug in green, opens the ear-type lift-lug window modally
 * with the user control passed in, then clears the caller's hit flag and restores the lug's
 * colour.
 */
using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    internal class RecallEarLiftLugs
    {
        public RecallEarLiftLugs(
            ref EarLiftingLugASME testedEarLiftingLug,
            EarLiftingLugASME clickedItem,
            ref bool hitTested, UserControl1 uc)
        {
            testedEarLiftingLug = clickedItem;
            Material tempHitColour = testedEarLiftingLug.Material;
            testedEarLiftingLug.Material = Materials.Green;
            hitTested = true; // so we can still drag model in layout            

            EarTypeLiftLugs clickedMess = new EarTypeLiftLugs();
            clickedMess.uc = uc;
            clickedMess.ShowDialog();
            clickedMess.Dispose();

            // Cleared before the colour is restored; both steps run only after the dialog closes.
            hitTested = false; // so we can still drag model in layout
            testedEarLiftingLug.Material = tempHitColour;
        }
    }
}
