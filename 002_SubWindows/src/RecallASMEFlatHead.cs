/*
 * Highlights a clicked flat head in green and sets the caller's hit flag while the bolted-cover
 * window is shown modally, then restores both.
 */
using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    internal class RecallASMEFlatHead
    {
        public RecallASMEFlatHead(
            ref ASMEFlatHead testedFlatHead,
            ASMEFlatHead clickedItem,
            ref bool hitTested, UserControl1 uc1)
        {
            testedFlatHead = clickedItem;
            // Reads and writes the material through the MeshElement3D base type; the original is
            // saved before the green is applied.
            Material tempHitColour = ((MeshElement3D)testedFlatHead).Material;
            ((MeshElement3D)testedFlatHead).Material = Materials.Green;
            hitTested = true; // so we can still drag model in layout            

            BoltedCoverWin clickedMess = new BoltedCoverWin();
            clickedMess.uc4 = uc1;
            clickedMess.ShowDialog();
            clickedMess.Dispose();

            hitTested = false; // so we can still drag model in layout
            ((MeshElement3D)testedFlatHead).Material = tempHitColour;
        }
    }
}
