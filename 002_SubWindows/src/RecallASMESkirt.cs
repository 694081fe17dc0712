using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Highlights the clicked skirt, and the base gussets that go with it, in green while the skirt
    /// window is open, then restores their colours.
    /// </summary>
    internal class RecallASMESkirt
    {
        public RecallASMESkirt(
            ref SkirtASME testedSkirt,
            SkirtASME clickedItem,
            ref bool hitTested, UserControl1 uc1,
            ModelVisual3D SolidModels, ref BaseGassetsASME currentSingleBaseGassets)
        {
            testedSkirt = clickedItem;
            // The materials are saved before the green highlight replaces them.
            Material tempHitColour = testedSkirt.Material;
            Material tempBackColour = testedSkirt.BackMaterial;
            testedSkirt.Material = Materials.Green;
            testedSkirt.BackMaterial = Materials.Green;

            // A vessel has one skirt, so the first gusset set in the model is the skirt's.
            foreach (Visual3D item in SolidModels.Children)
            {
                if (item is BaseGassetsASME gussets)
                {
                    currentSingleBaseGassets = gussets;
                    break;
                }
            }
            Material gussetColour = null;
            Material gussetBackColour = null;
            if (currentSingleBaseGassets != null)
            {
                gussetColour = currentSingleBaseGassets.Material;
                gussetBackColour = currentSingleBaseGassets.BackMaterial;
                currentSingleBaseGassets.Material = Materials.Green;
                currentSingleBaseGassets.BackMaterial = Materials.Green;
            }
            hitTested = true; // so we can still drag model in layout

            // The window reads the skirt through uc1.hitTested and uc1.testedSkirt; the lines after
            // ShowDialog run once it is closed.
            SkirtSupportWin clickedMess = new SkirtSupportWin();
            clickedMess.uc1 = uc1;
            clickedMess.ShowDialog();
            clickedMess.Dispose();

            hitTested = false; // so we can still drag model in layout
            testedSkirt.Material = tempHitColour;
            testedSkirt.BackMaterial = tempBackColour;
            if (currentSingleBaseGassets != null && gussetColour != null)
            {
                currentSingleBaseGassets.Material = gussetColour;
                currentSingleBaseGassets.BackMaterial = gussetBackColour;
            }
        }
    }
}
