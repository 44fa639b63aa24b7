using System;
using System.Data;
using System.Windows.Forms;

namespace CymeRex.Plugins.CustomerManagement.Controls
{
    /// <summary>
    /// A tree built from a self-referencing table: each row is a node under the row whose
    /// ValueMember equals its ParentValueMember. Rows whose parent is empty or names no row are
    /// roots. EditValue is the value of the committed node.
    /// </summary>
    public class TreeViewBound : TreeView
    {
        public class CustomNode : TreeNode
        {
            public object mValue;
            public object mData;
        }

        public delegate void CreateNodeHandler(CustomNode node);
        public event CreateNodeHandler NodeCreated;

        DataTable mDataSource;

        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public string ParentValueMember { get; set; }
        public object EditValue { get; set; }

        public virtual DataTable DataSource
        {
            get { return mDataSource; }
            set { mDataSource = value; RefreshTreeList(null, null); }
        }

        protected virtual CustomNode CreateNode()
        {
            return new CustomNode();
        }

        /// <summary>
        /// Rebuilds the nodes under parentNode from the rows whose parent is parentValue; null and
        /// null rebuild the whole tree from its roots.
        /// </summary>
        public void RefreshTreeList(object parentValue, CustomNode parentNode)
        {
            TreeNodeCollection nodes = parentNode == null ? Nodes : parentNode.Nodes;
            nodes.Clear();
            if (mDataSource == null || ValueMember == null || DisplayMember == null || ParentValueMember == null)
                return;
            foreach (DataRow row in mDataSource.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                if (parentValue == null ? !IsRoot(row) : Convert.ToString(row[ParentValueMember]) != parentValue.ToString())
                    continue;
                CustomNode node = CreateNode();
                node.mValue = row[ValueMember];
                node.mData = row;
                node.Text = row[DisplayMember].ToString();
                nodes.Add(node);
                if (NodeCreated != null)
                    NodeCreated(node);
                RefreshTreeList(node.mValue, node);
            }
        }

        bool IsRoot(DataRow row)
        {
            string parent = Convert.ToString(row[ParentValueMember]);
            if (parent == "")
                return true;
            foreach (DataRow other in mDataSource.Rows)
                if (other.RowState != DataRowState.Deleted && Convert.ToString(other[ValueMember]) == parent)
                    return false;
            return true;
        }

        /// <summary>
        /// The node whose value is the given value, or null.
        /// </summary>
        public CustomNode GetNode(object value)
        {
            return value == null ? null : Find(Nodes, value.ToString());
        }

        static CustomNode Find(TreeNodeCollection nodes, string value)
        {
            foreach (CustomNode node in nodes)
            {
                if (Convert.ToString(node.mValue) == value)
                    return node;
                CustomNode found = Find(node.Nodes, value);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// The path of the node from its root, or "" for no node.
        /// </summary>
        public string GetRootText(TreeNode node)
        {
            return node == null ? "" : node.FullPath;
        }

        /// <summary>
        /// The values from the root down to the EditValue node, or null when nothing is chosen.
        /// </summary>
        public object[] GetAllParentValue()
        {
            CustomNode node = GetNode(EditValue);
            if (node == null)
                return null;
            System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
            for (; node != null; node = node.Parent as CustomNode)
                values.Insert(0, node.mValue);
            return values.ToArray();
        }
    }

    /// <summary>
    /// The panel inside a PopupContainerEdit's drop-down; Enter confirms the choice.
    /// </summary>
    public class PopupContainerControl : UserControl
    {
        public event EventHandler ConfirmSelected;

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter && ConfirmSelected != null)
            {
                ConfirmSelected(this, EventArgs.Empty);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
