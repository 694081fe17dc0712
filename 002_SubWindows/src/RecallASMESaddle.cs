using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Highlights the clicked saddles in green while their design window is open, then restores
    /// their colours.
    /// </summary>
    internal class RecallASMESaddle
    {
        public RecallASMESaddle(
            ref SaddlesASME testedSaddles,
            SaddlesASME clickedItem,
            ref bool hitTested, UserControl1 uc1)
        {
            testedSaddles = clickedItem;
            // The materials are saved before the green highlight replaces them.
            Material tempHitColour = testedSaddles.Material;
            Material tempBackColour = testedSaddles.BackMaterial;
            testedSaddles.Material = Materials.Green;
            testedSaddles.BackMaterial = Materials.Green;
            hitTested = true; // so we can still drag model in layout

            // The window reads the part through uc1.hitTested and uc1.testedSaddles; the lines after
            // ShowDialog run once it is closed.
            SaddleDesignWin clickedMess = new SaddleDesignWin();
            clickedMess.uc1 = uc1;
            clickedMess.ShowDialog();
            clickedMess.Dispose();

            hitTested = false; // so we can still drag model in layout
            testedSaddles.Material = tempHitColour;
            testedSaddles.BackMaterial = tempBackColour;
        }
    }
}
