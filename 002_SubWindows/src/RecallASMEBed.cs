using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Highlights the clicked bed in green while the packed bed dialog is open, then restores its
    /// colour.
    /// </summary>
    internal class RecallASMEBed
    {
        public RecallASMEBed(
            ref BedASME testedBed,
            BedASME clickedItem,
            ref bool hitTested, UserControl1 uc1)
        {
            testedBed = clickedItem;
            // The material is saved before the green overwrites it.
            Material tempHitColour = testedBed.Material;
            testedBed.Material = Materials.Green;
            hitTested = true; // so we can still drag model in layout            

            PackedBedWin clickedMess = new PackedBedWin();
            clickedMess.uc1 = uc1;
            // The flag and colour are reset only after this blocking call returns.
            clickedMess.ShowDialog();
            clickedMess.Dispose();

            hitTested = false; // so we can still drag model in layout
            testedBed.Material = tempHitColour;
        }
    }
}
