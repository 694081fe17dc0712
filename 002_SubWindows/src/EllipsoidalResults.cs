using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Shows the results of a formed head beside its dimensions form, one column for the head
    /// and one for its straight flange.
    /// </summary>
    public partial class EllipsoidalResults : Form
    {
        public EllipsoidalResults()
        {
            InitializeComponent();
        }
    }
}
