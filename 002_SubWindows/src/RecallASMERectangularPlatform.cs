/*
 * Marks a clicked rectangular platform green and sets the caller's hit flag, shows the same
 * ladder-and-platform window used for circular platforms, then clears the flag and restores the
 * colour.
 */
using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    internal class RecallASMERectangularPlatform
    {
        public RecallASMERectangularPlatform(
            ref RectangularPlatformASME testedTopPlatform,
            RectangularPlatformASME clickedItem, 
            ref bool hitTopPlatformTested, UserControl1 uc1)
        {
            // Passed by ref, so the caller's variable still points at the clicked platform after
            // the constructor returns.
            testedTopPlatform = clickedItem;
            Material tempHitColour = testedTopPlatform.Material;
            testedTopPlatform.Material = Materials.Green;
            hitTopPlatformTested = true; // so we can still drag model in layout            

            LadderAndPlatformWin clickedMess = new LadderAndPlatformWin();
            clickedMess.uc1 = uc1;
            clickedMess.ShowDialog();
            clickedMess.Dispose();

            hitTopPlatformTested = false; // so we can still drag model in layout
            testedTopPlatform.Material = tempHitColour;
        }
    }
}
