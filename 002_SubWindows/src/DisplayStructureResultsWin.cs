using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Results of a ring structural member (section properties against the required moment of
    /// inertia), held by VacuumRing3D and closed with it.
    /// </summary>
    public partial class DisplayStructureResultsWin : Form
    {
        public DisplayStructureResultsWin()
        {
            InitializeComponent();
        }
    }
}
