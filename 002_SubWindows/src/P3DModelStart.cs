using System;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// The program's start: runs the main window, which hosts the 3D canvas UserControl1.
    /// </summary>
    static class P3DModelStart
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWin());
        }
    }
}
