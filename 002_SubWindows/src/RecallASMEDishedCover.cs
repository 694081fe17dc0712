using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Highlights the clicked dishes cover in green while the dishes head dialog is open, then puts
    /// back its own material.
    /// </summary>
    internal class RecallASMEDishedCover
    {
        public RecallASMEDishedCover(
            ref DishedCoverASME testedDishedCover,
            DishedCoverASME clickedItem,
            ref bool hitTested, UserControl1 uc1)
        {
            testedDishedCover = clickedItem;
            // The material is saved first, because the next line overwrites it.
            Material tempHitColour = testedDishedCover.Material;
            testedDishedCover.Material = Materials.Green;
            hitTested = true; // so we can still drag model in layout            

            DishedHeadWin clickedMess = new DishedHeadWin();
            clickedMess.uc1 = uc1;
            // ShowDialog blocks until the dialog is closed, so the restore below waits for it.
            clickedMess.ShowDialog();
            clickedMess.Dispose();

            hitTested = false; // so we can still drag model in layout
            testedDishedCover.Material = tempHitColour;
        }
    }
}
