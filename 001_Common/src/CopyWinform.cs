/*
 * Copies TextBox text from every level of the source parent's control tree to the same-named
 * TextBoxes under the target parent. For each container it finds a same-named control in the
 * target and repeats the copy with a new instance on those two containers.
 */
using System.Linq;
using System.Windows.Forms;

namespace Common
{
    public class CopyWinform
    {
        public CopyWinform(Control tgParent, Control srParent)
        {
            foreach (Control ctls in srParent.Controls)
            {
                if (ctls is TextBox)
                {
                    TextBox tb = ctls as TextBox;

                    string txt = tb.Text;

                    // Find with true searches the whole target subtree and the first match is
                    // taken; a match that is not a TextBox becomes null through as and is skipped.
                    TextBox tgTb = tgParent.Controls.Find(tb.Name, true).FirstOrDefault() as TextBox;
                    if (tgTb != null)
                    {
                        tgTb.Text = txt;
                    }
                }

                if (ctls.HasChildren)
                {
                    var cItems = tgParent.Controls.Find(ctls.Name, true).FirstOrDefault();

                    if (cItems != null)
                    {
                        new CopyWinform(cItems, ctls);
                    }
                }
            }
        }
    }
}
