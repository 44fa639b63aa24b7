/*
 * TreeView that, when AutoChecked is on, keeps check boxes consistent across a node's subtree and
 * ancestors after each check change, and selects a node on right-click. Checking a node checks all
 * its descendants and then updates its ancestors; unchecking one clears its descendants and
 * recomputes each ancestor from its children. CheckAll selects the rule for a parent: either all
 * children must be checked, or any one checked child is enough. With AutoChecked off, both
 * handlers return at once and the tree behaves as a plain TreeView.
 */
using System.Windows.Forms;

namespace ApplicationManager.Controls.UIControl
{
    public class MrTreeView : System.Windows.Forms.TreeView
    {

        public bool CheckAll
        {
            get { return _CheckAll; }
            set { _CheckAll = value; }
        }

        #region :Construction

        public MrTreeView(): base()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            this.NodeMouseClick += new TreeNodeMouseClickEventHandler(MrTreeView_NodeMouseClick);
            this.AfterCheck += new TreeViewEventHandler(MrTreeView_AfterCheck);
        }

        #endregion      

        #region :OverRides

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);           
        }

        #endregion

        bool _AutoChecked;
        public bool AutoChecked
        {
            get { return _AutoChecked; }
            set { _AutoChecked = value; }
        }

        #region :Events

        void MrTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (_AutoChecked == false)
            {
                return;
            }

            // Right-click also makes the clicked node the selected one.
            if (e.Button == MouseButtons.Right)
                this.SelectedNode = e.Node;

        }

        bool _CheckAll;

        void MrTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (_AutoChecked == false) 
            {
                return;
            }

            // The handler unhooks itself while it sets Checked on other nodes, since each such set
            // raises AfterCheck again; it re-hooks after the try, so it is restored even when a
            // step throws.
            this.AfterCheck -= new TreeViewEventHandler(MrTreeView_AfterCheck);
            try
            {
                CheckChieldNode(e.Node, e.Node.Checked);

                if (e.Node.Checked)
                {
                    CheckParentNode(e.Node, true);
                   
                }
                else
                {                    
                    // On uncheck only the ancestors are recomputed, because the descendants were
                    // already cleared above.
                    CheckChieldNodeX(e.Node);
                }

            }
            catch 
            { 
            
            }
            this.AfterCheck += new TreeViewEventHandler(MrTreeView_AfterCheck);

        }

        #region :Check

        /// <summary>
        /// Climbs from node to the root, folding the checked state of all node's siblings, starting
        /// from node's own state: with CheckAll the parent stays checked only if every child is
        /// checked, otherwise one checked child is enough. Example without CheckAll: unchecking A
        /// while sibling B is checked leaves the parent checked; with no sibling checked it is
        /// cleared, and the same test then runs one level up.
        /// </summary>
        private bool CheckChieldNodeX(TreeNode node)
        {
            bool isFind = node.Checked;
            if (node.Parent != null)
            {
                foreach (TreeNode n in node.Parent.Nodes)
                {
                    if (_CheckAll)
                    {
                        isFind = isFind && n.Checked;
                    }
                    else if (n.Checked == true)
                    {
                        isFind = true;
                        break;
                    }

                }
                node.Parent.Checked = isFind;
                CheckChieldNodeX(node.Parent);
            }

            return isFind;
        }

        /// <summary>
        /// Sets every descendant, at any depth, to the given state.
        /// </summary>
        private void CheckChieldNode(TreeNode node, bool _checked)
        {
            if (node.Nodes.Count == 0)
            {
                return;
            }
     
            foreach (TreeNode n in node.Nodes)
            {
                n.Checked = _checked;

                if (n.Nodes.Count > 0)
                {
                    CheckChieldNode(n, _checked);
                }
            }
        }

        /// <summary>
        /// Walks from node up to the root, setting each node to the value carried up. With CheckAll
        /// the parent is checked only if all its children are, is expanded when they are not and
        /// collapsed when they are, and that result is carried higher; without CheckAll the value
        /// stays as passed, so checking a leaf checks every ancestor. Example with CheckAll:
        /// checking A while sibling B is unchecked expands and clears the parent, then carries
        /// false up.
        /// </summary>
        private void CheckParentNode(TreeNode node, bool _checked)
        {
            if (node.Parent != null)
            {
                bool isFind = _checked;

                node.Checked = _checked;

                if (_CheckAll)
                {
                    foreach (TreeNode n in node.Parent.Nodes)
                    {
                        isFind = isFind && n.Checked;
                    }

                    if (isFind == false)
                    {
                        node.Parent.Expand();                       
                    }
                    else
                    {                        
                        node.Parent.Collapse();
                    }
                    node.Parent.Checked = isFind;
                }

                CheckParentNode(node.Parent, isFind);
            }
            else
            {
                node.Checked = _checked;
            }

        }



        #endregion
        #endregion
    }

}
