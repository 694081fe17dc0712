using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Results of an Appendix 2 flange beside its window: MAWP, MAP, MAEP, required thickness,
    /// required and actual bolt area, operating and seating bolt loads and the rigidity index J.
    /// The flange windows write the labels, from their own thread or through Invoke.
    /// </summary>
    public partial class DisplayResultsWin : Form
    {
        public DisplayResultsWin()
        {
            InitializeComponent();
        }
    }
}
