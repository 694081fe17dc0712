/*
 * Highlights clicked support lugs in green and sets the caller's hit flag while the support-lugs
 * window is shown modally, then undoes both.
 */
using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    internal class RecallASMESupportLugs
    {
        public RecallASMESupportLugs(
            ref SupportLugsASME testedSupportLugs,
            SupportLugsASME clickedItem,
            ref bool hitTested, UserControl1 uc1)
        {
            testedSupportLugs = clickedItem;
            // Kept so the green highlight can be replaced with the lugs' own material afterwards.
            Material tempHitColour = testedSupportLugs.Material;
            testedSupportLugs.Material = Materials.Green;
            hitTested = true; // so we can still drag model in layout            

            SupportLugsWin clickedMess = new SupportLugsWin();
            clickedMess.uc1 = uc1;
            clickedMess.ShowDialog();
            // Reached only once the modal window is closed.
            clickedMess.Dispose();

            hitTested = false; // so we can still drag model in layout
            testedSupportLugs.Material = tempHitColour;
        }
    }
}
