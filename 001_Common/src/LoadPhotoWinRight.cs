/*
 * Shows a picture form flush against the right edge of a main form, tops aligned: its X is the
 * main form's X plus the main form's width. The manual start position makes Show keep that
 * location.
 */
using System.Windows.Forms;

namespace Common
{    
    public class LoadPhotoWinRight
    {
        public LoadPhotoWinRight(Form frmForm,Form frmPic)
        {
            int wid = frmForm.Width ;
            int xpos = frmForm.Location.X;
            int ypos = frmForm.Location.Y;
            frmPic.Location = new System.Drawing.Point(xpos + wid ,ypos);
            frmPic.StartPosition = FormStartPosition.Manual;
            frmPic.Show();
        }
    }
}
