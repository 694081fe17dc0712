using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Highlights the clicked trays in green while their dialog is open and restores their colour
    /// on close.
    /// </summary>
    internal class RecallASMETray
    {
        public RecallASMETray(
            ref TraysASME testedTrays,
            TraysASME clickedItem,
            ref bool hitTested, UserControl1 uc1)
        {
            testedTrays = clickedItem;
            // The material is saved before the green overwrites it.
            Material tempHitColour = testedTrays.Material;
            testedTrays.Material = Materials.Green;
            hitTested = true; // so we can still drag model in layout            

            TraysWin clickedMess = new TraysWin();
            clickedMess.uc1 = uc1;
            // The code below runs only after the dialog has been closed.
            clickedMess.ShowDialog();
            clickedMess.Dispose();

            hitTested = false; // so we can still drag model in layout
            testedTrays.Material = tempHitColour;
        }
    }
}
