/*
 * Shows a picture form flush against the left edge of a main form with their tops aligned: its X
 * is the main form's X minus the picture form's own width.
 */
using System.Windows.Forms;

namespace Common
{    
    public class LoadPhotoWinLeft
    {
        public LoadPhotoWinLeft(Form frmForm,Form frmPic)
        { 
            int wid = frmPic.Width ;
            int xpos = frmForm.Location.X;
            int ypos = frmForm.Location.Y;
            frmPic.Location = new System.Drawing.Point(xpos-wid ,ypos);
            // The manual start position makes Show keep the Location set above.
            frmPic.StartPosition = FormStartPosition.Manual;
            frmPic.Show();
        }
    }
}
