/*
 * Marks a clicked circular platform green and sets the caller's hit flag, opens the
 * ladder-and-platform window modally, then clears the flag and restores the original colour.
 */
using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    internal class RecallASMECircularPlatform
    {
        public RecallASMECircularPlatform(
            ref CircularPlatformASME testedCircularPlatform,
            CircularPlatformASME clickedItem,
            ref bool hitCircPlatformTested, UserControl1 uc1)
        {
            testedCircularPlatform = clickedItem;
            // Captured before the green highlight is applied, so the later restore returns the
            // original material.
            Material tempHitColour = testedCircularPlatform.Material;
            testedCircularPlatform.Material = Materials.Green;
            hitCircPlatformTested = true; // so we can still drag model in layout            

            LadderAndPlatformWin clickedMess = new LadderAndPlatformWin();
            clickedMess.uc1 = uc1;
            // Modal: the highlight and flag stay in place until the window closes.
            clickedMess.ShowDialog();
            clickedMess.Dispose();

            hitCircPlatformTested = false; // so we can still drag model in layout
            testedCircularPlatform.Material = tempHitColour;
        }
    }
}
