using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Shows the results of a cylinder or a hemispherical head beside its dimensions form:
    /// required thicknesses for internal and external pressure, MAWP, MAP, MAEP and rated MDMT.
    /// </summary>
    public partial class CylinderResultsWin : Form
    {
        public CylinderResultsWin()
        {
            InitializeComponent();
        }
    }
}
