using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Highlights the clicked lifting lug in green while the lifting lugs dialog is open, then
    /// restores its colour.
    /// </summary>
    internal class RecallLiftingLug
    {
        public RecallLiftingLug(
            ref LiftingLug testedLiftingLug,
            LiftingLug clickedItem,
            ref bool hitTested, UserControl1 uc)
        {
            testedLiftingLug = clickedItem;
            // The material is saved before the green overwrites it.
            Material tempHitColour = testedLiftingLug.Material;
            testedLiftingLug.Material = Materials.Green;
            hitTested = true; // so we can still drag model in layout            

            LiftingLugsWin clickedMess = new LiftingLugsWin();
            clickedMess.uc = uc;
            // ShowDialog blocks, so the flag stays true until the user closes the dialog.
            clickedMess.ShowDialog();
            clickedMess.Dispose();

            hitTested = false; // so we can still drag model in layout
            testedLiftingLug.Material = tempHitColour;
        }
    }
}
