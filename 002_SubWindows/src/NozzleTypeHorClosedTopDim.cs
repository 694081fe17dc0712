using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SubWindows
{
    /// <summary>
    /// Horizontal dimension with one double-headed arrow below the extension ends. It is drawn by the
    /// Dimensions2D helper of the same name; this object keeps the label so the caller can mark
    /// the dimension of the box being edited.
    /// </summary>
    public class NozzleTypeHorClosedTopDim
    {
        private readonly TextBlock label;

        /// <summary>
        /// Background used by the next DimText call; yellow is the colour every label starts with.
        /// </summary>
        public Color DimBackgroundColor { get; set; } = Colors.Yellow;

        public NozzleTypeHorClosedTopDim(Point ptA11, Point ptA12, Point ptA21, Point ptA22, string dimVal, bool withFirstExtend, bool withSecondExtend, UserControl2D userControl2D1)
        {
            Dimensions2D.NozzleTypeHorClosedTopDim(ref ptA11, ref ptA12, ref ptA21, ref ptA22, dimVal, withFirstExtend, withSecondExtend, userControl2D1);
            // The helper adds the label last, after the lines and arrows.
            label = userControl2D1.plotCanvas.Children[userControl2D1.plotCanvas.Children.Count - 1] as TextBlock;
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
