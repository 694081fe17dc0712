/*
 * Copies what the user entered in one form onto another by matching controls by Name at each
 * nesting level. The constructor starts a depth-first walk over the source form's controls. Each
 * source control that has a same-named counterpart in the matching target collection passes its
 * TextBox text, or its RadioButton or CheckBox checked state, to that counterpart. The walk then
 * descends into its children.
 */
using System.Windows.Forms;

namespace Common
{
    public class CopyForm
    {
        public CopyForm(Form sourceForm, Form targetForm)
        {
            CopyControlsRecursive(sourceForm.Controls, targetForm.Controls);
        }

        private void CopyControlsRecursive(Control.ControlCollection sourceControls, Control.ControlCollection targetControls)
        {
            foreach (Control sourceControl in sourceControls)
            {
                // The string indexer looks only at the direct children of the target collection
                // and gives null when no name matches, so an unmatched control's whole subtree is
                // skipped.
                Control targetControl = targetControls[sourceControl.Name];
                if (targetControl != null)
                {
                    // Both sides must be the same kind of control; on a kind mismatch nothing is
                    // copied, but the children are still visited.
                    if (sourceControl is TextBox && targetControl is TextBox)
                    {
                        ((TextBox)targetControl).Text = ((TextBox)sourceControl).Text;
                    }
                    else if (sourceControl is RadioButton && targetControl is RadioButton)
                    {
                        ((RadioButton)targetControl).Checked = ((RadioButton)sourceControl).Checked;
                    }
                    else if (sourceControl is CheckBox && targetControl is CheckBox)
                    {
                        ((CheckBox)targetControl).Checked = ((CheckBox)sourceControl).Checked;
                    }

                    // Recursively copy child controls
                    if (sourceControl.HasChildren)
                    {
                        CopyControlsRecursive(sourceControl.Controls, targetControl.Controls);
                    }
                }
            }
        }

    }
}
