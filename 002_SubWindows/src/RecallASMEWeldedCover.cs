using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Highlights the clicked welded cover in green while its window is open, then restores its
    /// colour.
    /// </summary>
    internal class RecallASMEWeldedCover
    {
        public RecallASMEWeldedCover(
            ref WeldedCoverASME testedWeldedCover,
            WeldedCoverASME clickedItem,
            ref bool hitTested, UserControl1 uc1)
        {
            testedWeldedCover = clickedItem;
            // The materials are saved before the green highlight replaces them.
            Material tempHitColour = testedWeldedCover.Material;
            testedWeldedCover.Material = Materials.Green;
            hitTested = true; // so we can still drag model in layout

            // The window reads the part through uc1.hitTested and uc1.testedWeldedCover; the lines after
            // ShowDialog run once it is closed.
            WeldedCoverWin clickedMess = new WeldedCoverWin();
            clickedMess.uc1 = uc1;
            clickedMess.ShowDialog();
            clickedMess.Dispose();

            hitTested = false; // so we can still drag model in layout
            testedWeldedCover.Material = tempHitColour;
        }
    }
}
