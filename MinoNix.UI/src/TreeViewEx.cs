/*
 * Keeps the selected tree node visible after focus leaves by painting it blue with white text.
 * Before a new selection it clears that colouring from the old node, and it records the newly
 * selected node in CurrentTreeNode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MinoNix.UI
{
    public class TreeViewEx : TreeView
    {
        public TreeViewEx()
        {
            this.Leave += new EventHandler(TreeViewEx_Leave);

            this.NodeMouseClick += new TreeNodeMouseClickEventHandler(TreeViewEx_NodeMouseClick);
            this.BeforeSelect += new TreeViewCancelEventHandler(TreeViewEx_BeforeSelect);
            this.AfterSelect += new TreeViewEventHandler(TreeViewEx_AfterSelect);
        }

        void TreeViewEx_Leave(object sender, EventArgs e)
        {
            if (this.SelectedNode != null)
            {
                this.SelectedNode.BackColor = Color.Blue;
                this.SelectedNode.ForeColor = Color.White;
            }
        }

        private void TreeViewEx_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            
        }

        private TreeNode _currentTreeNode;
        /// <summary>
        /// Updated by AfterSelect; setting it directly does not change the tree's selection.
        /// </summary>
        public TreeNode CurrentTreeNode
        {
            get => _currentTreeNode;
            set => _currentTreeNode = value;
        }

        private void TreeViewEx_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Runs before the selection moves, so SelectedNode is still the old node; resetting
            // its colours here leaves at most one node with the leave colouring.
            if (this.SelectedNode != null)
            {
                 this.SelectedNode.BackColor = Color.Empty;
                 this.SelectedNode.ForeColor = Color.Black;
            }
        }

        private void TreeViewEx_AfterSelect(object sender, TreeViewEventArgs e)
        {
            CurrentTreeNode = e.Node;
        }
    }
}
