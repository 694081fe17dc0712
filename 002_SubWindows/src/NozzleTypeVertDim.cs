using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SubWindows
{
    /// <summary>
    /// Vertical dimension with two short arrows pointing in at the extension lines, drawn by
    /// Dimensions2D.NozzleTypeVertDim. dimSide ("L" or "R") puts the arrows beside the extension
    /// points; dimTextSide places the label: "T" above, "B" below, "TM" above and shifted left, "M"
    /// at mid height. The label is kept so the caller can mark the dimension being edited.
    /// </summary>
    public class NozzleTypeVertDim
    {
        private readonly TextBlock label;

        /// <summary>
        /// Background used by the next DimText call; yellow is the colour every label starts with.
        /// </summary>
        public Color DimBackgroundColor { get; set; } = Colors.Yellow;

        public NozzleTypeVertDim(Point ptA11, Point ptA12, Point ptA21, Point ptA22, string dimVal, string dimTextSide, string dimSide, UserControl2D userControl2D1)
        {
            Dimensions2D.NozzleTypeVertDim(ref ptA11, ref ptA12, ref ptA21, ref ptA22, dimVal, dimTextSide, dimSide, userControl2D1);
            label = userControl2D1.plotCanvas.Children[userControl2D1.plotCanvas.Children.Count - 1] as TextBlock;
            // The helper has no "M" placement; the label goes halfway between the two arrows,
            // beside them on the side the arrows are drawn.
            if (label != null && dimTextSide == "M")
            {
                Canvas.SetTop(label, 0.5 * (ptA12.Y + ptA22.Y) - 0.5 * label.FontSize);
                Canvas.SetLeft(label, dimSide == "R" ? ptA12.X + 2 : ptA12.X + 8);
            }
        }

        /// <summary>
        /// Repaints the label with DimBackgroundColor and, when a value is given, shows it.
        /// </summary>
        public void DimText(string dimVal = null)
        {
            if (label == null) return;
            label.Background = new SolidColorBrush(DimBackgroundColor);
            if (dimVal != null) label.Text = dimVal;
        }
    }
}
