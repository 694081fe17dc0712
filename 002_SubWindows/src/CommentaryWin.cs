using System;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Notes on the window that opens it (its caption names it). OK keeps the text in commentary.
    /// </summary>
    public partial class CommentaryWin : Form
    {
        public UserControl1 uc1;
        public string commentary = "";

        Translate2English objTranslate2English;

        public CommentaryWin()
        {
            InitializeComponent();
        }

        private void CommentaryWin_Load(object sender, EventArgs e)
        {
            if (!uc1.ud.isChineseUI)
            {
                string caption = Text;
                objTranslate2English = new Translate2English(this);
                Text = caption;
            }
            txtCommentary.Text = commentary;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            commentary = txtCommentary.Text;
            Close();
        }
    }
}
