using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Highlights the clicked nozzle in green while its nozzle type window is open, then restores
    /// its colours. The window starts from the vessel's minimum nozzle projection.
    /// </summary>
    internal class RecallASMENozzle
    {
        public RecallASMENozzle(
            ref NozzleASME testedNozzle,
            NozzleASME clickedItem,
            ref bool hitTested, UserControl1 uc1, double currentNozzleProjection)
        {
            testedNozzle = clickedItem;
            // The materials are saved before the green highlight replaces them.
            Material tempHitColour = testedNozzle.Material;
            Material tempBackColour = testedNozzle.BackMaterial;
            testedNozzle.Material = Materials.Green;
            testedNozzle.BackMaterial = Materials.Green;
            hitTested = true; // so we can still drag model in layout

            // The window reads the part through uc1.hitTested and uc1.testedNozzle; the lines after
            // ShowDialog run once it is closed. The window is not disposed: the rebuilt nozzle keeps
            // it as its frmNozzleTypesWin. It is a plain dialog, so ud.isPVPUI is false while it is open.
            NozzleTypesWin clickedMess = new NozzleTypesWin();
            clickedMess.uc1 = uc1;
            clickedMess.minimumNozzleProjection = currentNozzleProjection;
            bool isPVPUI = uc1.ud.isPVPUI;
            uc1.ud.isPVPUI = false;
            clickedMess.ShowDialog();
            uc1.ud.isPVPUI = isPVPUI;

            hitTested = false; // so we can still drag model in layout
            testedNozzle.Material = tempHitColour;
            testedNozzle.BackMaterial = tempBackColour;
        }
    }
}
