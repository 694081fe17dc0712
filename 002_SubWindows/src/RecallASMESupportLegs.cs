using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Highlights the clicked support legs in green while their first window is open, then
    /// restores their colour.
    /// </summary>
    internal class RecallASMESupportLegs
    {
        public RecallASMESupportLegs(
            ref SupportLegsASME testedSupportLegs,
            SupportLegsASME clickedItem,
            ref bool hitTested, UserControl1 uc1)
        {
            testedSupportLegs = clickedItem;
            // The materials are saved before the green highlight replaces them.
            Material tempHitColour = testedSupportLegs.Material;
            testedSupportLegs.Material = Materials.Green;
            hitTested = true; // so we can still drag model in layout

            // The window reads the part through uc1.hitTested and uc1.testedSupportLegs; the lines after
            // ShowDialog run once it is closed.
            SupportLegsWin1 clickedMess = new SupportLegsWin1();
            clickedMess.uc1 = uc1;
            clickedMess.ShowDialog();
            clickedMess.Dispose();

            hitTested = false; // so we can still drag model in layout
            testedSupportLegs.Material = tempHitColour;
        }
    }
}
