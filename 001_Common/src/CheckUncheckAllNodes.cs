/*
 * Sets the Checked state of tree nodes. The public methods change only the nodes directly in the
 * given collection, while CheckChildren walks every descendant of a node.
 */
using System.Windows.Forms;

namespace Common
{
    public class CheckUncheckAllNodes
    {
        public void CheckAllNodes(TreeNodeCollection nodes)
        {
            foreach (var node in nodes)
            {
                ((TreeNode)node).Checked = true;
            }
        }

        public void UncheckAllNodes(TreeNodeCollection nodes)
        {
            foreach (var node in nodes)
            {
                ((TreeNode)node).Checked = false;
            }
        }

        private void CheckChildren(TreeNode rootNode, bool isChecked)
        {
            foreach (TreeNode node in rootNode.Nodes)
            {
                // Recurses first, so each node's descendants get the new state before the node
                // itself does.
                CheckChildren(node, isChecked);
                node.Checked = isChecked;
            }
        }
    }

}
