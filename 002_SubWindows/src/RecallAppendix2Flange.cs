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
            // ShowDialog run once it is closed. An Appendix 2 flange opens at its first page, which
            // leads on to the type page; a standard body flange opens its B16.5/B16.47 window.
            if (testedAppendix2Flg.frmASMEB16XFlangeWin != null)
            {
                ASMEB16XFlangeWin clickedB16 = new ASMEB16XFlangeWin { uc2 = uc1, isBodyFlange = true };
                clickedB16.ShowDialog();
            }
            else
            {
                Appendix2FlangeWin clickedMess = new Appendix2FlangeWin();
                clickedMess.uc1 = uc1;
                clickedMess.ShowDialog();
            }

            hitTested = false; // so we can still drag model in layout
            testedAppendix2Flg.Material = tempHitColour;
        }
    }
}
