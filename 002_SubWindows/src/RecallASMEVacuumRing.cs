using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Highlights the clicked vacuum ring in green while the stiffener ring dialog is open.
    /// </summary>
    internal class RecallASMEVacuumRing
    {
        public RecallASMEVacuumRing(
            ref VacuumRingASME testedVacuumRing, 
            VacuumRingASME clickedItem,
            ref bool hitTested, UserControl1 uc1)
        {
            testedVacuumRing = clickedItem;
            // The saved material is what is put back after the dialog closes.
            Material tempHitColour = testedVacuumRing.Material;
            testedVacuumRing.Material = Materials.Green;
            hitTested = true; // so we can still drag model in layout            

            StiffinerRingWin clickedMess = new StiffinerRingWin();
            clickedMess.uc1 = uc1;
            // This blocks until the dialog closes, so the flag stays true for that whole time.
            clickedMess.ShowDialog();
            clickedMess.Dispose();

            hitTested = false; // so we can still drag model in layout
            testedVacuumRing.Material = tempHitColour;
        }
    }
}
