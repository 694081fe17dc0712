using System.Windows.Controls;

namespace SubWindows
{
    /// <summary>
    /// Interaction logic for UserControl2D.xaml: the sketch area of the flange and nozzle windows,
    /// hosted in an ElementHost. The windows draw section polygons, welds, dimension lines and
    /// labels as children of plotCanvas, in canvas units (330 by 300 unless the host resizes
    /// stackPanel and plotCanvas).
    /// </summary>
    public partial class UserControl2D : UserControl
    {
        public UserControl2D()
        {
            InitializeComponent();
        }
    }
}
