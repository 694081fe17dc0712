/*
 * Code-behind for a user control whose constructor only loads its XAML layout through
 * InitializeComponent.
 */
using HelixToolkit.Wpf;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Interaction logic for PVPUserControl2DReinf.xaml
    /// </summary>
    public partial class PVPUserControl2DReinf : UserControl
    {
        public PVPUserControl2DReinf()
        {
            InitializeComponent();
        }
    }
}
