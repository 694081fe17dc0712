using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Asks whether the highlighted part is to be deleted; the caller writes the question into
    /// txtPartDeletion and reads isDeletion after ShowDialog.
    /// </summary>
    public partial class DeletePart : Form
    {
        public bool isDeletion = false;

        public DeletePart()
        {
            InitializeComponent();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            isDeletion = true;
            this.Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            isDeletion = false;
            this.Close();
        }
    }
}
