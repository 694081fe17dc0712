using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// The dialog that hosts a part's design form and dimensions form on two tab pages. The
    /// Recall classes add the TabControl, size the window and handle its events; the part
    /// forms close it through uc.frmTabs when their OK is pressed.
    /// </summary>
    public partial class Tabs : Form
    {
        public Tabs()
        {
            InitializeComponent();
        }
    }
}
