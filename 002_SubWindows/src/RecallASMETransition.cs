using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Highlights the clicked transition in green while its window is open, then restores its
    /// colours.
    /// </summary>
    internal class RecallASMETransition
    {
        public RecallASMETransition(
            ref TransitionASME testedTransition,
            TransitionASME clickedItem,
            ref bool hitTested, UserControl1 uc1)
        {
            testedTransition = clickedItem;
            // The materials are saved before the green highlight replaces them.
            Material tempHitColour = testedTransition.Material;
            Material tempBackColour = testedTransition.BackMaterial;
            testedTransition.Material = Materials.Green;
            testedTransition.BackMaterial = Materials.Green;
            hitTested = true; // so we can still drag model in layout

            // The window reads the part through uc1.hitTested and uc1.testedTransition; the lines after
            // ShowDialog run once it is closed.
            TransitionWin clickedMess = new TransitionWin();
            clickedMess.uc1 = uc1;
            clickedMess.ShowDialog();
            clickedMess.Dispose();

            hitTested = false; // so we can still drag model in layout
            testedTransition.Material = tempHitColour;
            testedTransition.BackMaterial = tempBackColour;
        }
    }
}
