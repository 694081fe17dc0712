using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Side window of the nozzle details dialog. The dialog writes the reinforcement results of
    /// its NozzleReinforcement run into the value labels: governing condition, area available Aa,
    /// area required Ar, the MAWP the reinforcement allows and the required nozzle wall trn.
    /// </summary>
    public partial class NozzleResultsWin : Form
    {
        public NozzleResultsWin()
        {
            InitializeComponent();
        }
    }
}
