using System.Drawing;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Widens the drop-down list of a combo box to its longest item, so long entries are not
    /// cut; the box itself keeps its width.
    /// </summary>
    public class AdjustSystemCmbWidth
    {
        public AdjustSystemCmbWidth(ComboBox cmb)
        {
            int width = cmb.DropDownWidth;
            int scrollBar = cmb.Items.Count > cmb.MaxDropDownItems ? SystemInformation.VerticalScrollBarWidth : 0;
            using (Graphics g = cmb.CreateGraphics())
            {
                foreach (object item in cmb.Items)
                {
                    string text = cmb.GetItemText(item);
                    int itemWidth = (int)g.MeasureString(text, cmb.Font).Width + scrollBar;
                    if (itemWidth > width)
                        width = itemWidth;
                }
            }
            cmb.DropDownWidth = width;
        }
    }
}
