using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Highlights the clicked body flange in green while its flange type window is open, then
    /// restores its colour.
    /// </summary>
    internal class RecallAppendix2Flange
    {
        public RecallAppendix2Flange(
            ref Appendix2FlangeASME testedAppendix2Flg,
            Appendix2FlangeASME clickedItem,
            ref bool hitTested, UserControl1 uc1)
        {
            testedAppendix2Flg = clickedItem;
            // The materials are saved before the green highlight replaces them.
            Material tempHitColour = testedAppendix2Flg.Material;
            testedAppendix2Flg.Material = Materials.Green;
            hitTested = true; // so we can still drag model in layout

            // The window reads the part through uc1.hitTested and uc1.testedAppendix2Flg; the lines after
            // ShowDialog run once it is closed.
            Appendix2FlangeTypeWin clickedMess = new Appendix2FlangeTypeWin();
            clickedMess.uc2 = uc1;
            clickedMess.ShowDialog();
            clickedMess.Dispose();

            hitTested = false; // so we can still drag model in layout
            testedAppendix2Flg.Material = tempHitColour;
        }
    }
}
