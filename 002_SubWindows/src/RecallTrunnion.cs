using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Highlights the clicked trunnion in green while the trunnion dialog is open and restores its
    /// colour afterwards.
    /// </summary>
    internal class RecallTrunnion
    {
        public RecallTrunnion(
            ref TrunnionASME testedTrunnion,
            TrunnionASME clickedItem, 
            ref bool hitTested, UserControl1 uc)
        {
            testedTrunnion = clickedItem;
            // The material is saved before the green overwrites it.
            Material tempHitColour = testedTrunnion.Material;
            testedTrunnion.Material = Materials.Green;
            hitTested = true; // so we can still drag model in layout            

            TrunnionLiftLugs clickedMess = new TrunnionLiftLugs();
            clickedMess.uc = uc;
            // The restore below waits for this blocking call to return.
            clickedMess.ShowDialog();
            clickedMess.Dispose();

            hitTested = false; // so we can still drag model in layout
            testedTrunnion.Material = tempHitColour;
        }
    }
}
