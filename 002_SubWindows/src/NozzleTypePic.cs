using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Borderless preview of a nozzle type, opened beside NozzleTypesWin while the mouse is over a
    /// type or orientation button; the caller fills bxNozzlePic and closes the window on leave.
    /// </summary>
    public partial class NozzleTypePic : Form
    {
        public NozzleTypePic()
        {
            InitializeComponent();
        }
    }
}
