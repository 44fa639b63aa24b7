using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CymeRex.Plugins.CustomerManagement.Controls;

namespace BradaZo.Controls
{
    /// <summary>
    /// A TreeViewBound of EMTreeNodeBound nodes that follows its table: while AttachRowChanged is
    /// on, a change of the rows rebuilds the tree (on the UI thread) and expands it.
    /// </summary>
    public class EMTreeViewBound : TreeViewBound
    {
        bool mPending;

        public bool AttachRowChanged { get; set; } = true;

        public override DataTable DataSource
        {
            get { return base.DataSource; }
            set
            {
                if (base.DataSource != null)
                {
                    base.DataSource.RowChanged -= Table_Changed;
                    base.DataSource.RowDeleted -= Table_Changed;
                }
                base.DataSource = value;
                if (value != null)
                {
                    value.RowChanged += Table_Changed;
                    value.RowDeleted += Table_Changed;
                }
                ExpandAll();
            }
        }

        protected override CustomNode CreateNode()
        {
            return new EMTreeNodeBound();
        }

        void Table_Changed(object sender, DataRowChangeEventArgs e)
        {
            if (!AttachRowChanged || mPending)
                return;
            if (!IsHandleCreated)
            {
                RefreshTree();
                return;
            }
            mPending = true;
            BeginInvoke(new MethodInvoker(RefreshTree));
        }

        void RefreshTree()
        {
            mPending = false;
            BeginUpdate();
            RefreshTreeList(null, null);
            ExpandAll();
            EndUpdate();
        }

        /// <summary>
        /// The rows of the table whose column holds the value.
        /// </summary>
        public DataRow[] GetRows(string column, object value)
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow row in DataSource.Rows)
                if (row.RowState != DataRowState.Deleted && row[column].ToString() == value.ToString())
                    rows.Add(row);
            return rows.ToArray();
        }

        /// <summary>
        /// The node's parents from the root down, the node, then every node below it.
        /// </summary>
        public EMTreeNodeBound[] GetParentAndChild(EMTreeNodeBound node)
        {
            List<EMTreeNodeBound> nodes = new List<EMTreeNodeBound>();
            for (TreeNode parent = node.Parent; parent != null; parent = parent.Parent)
                nodes.Insert(0, (EMTreeNodeBound)parent);
            AddWithChildren(node, nodes);
            return nodes.ToArray();
        }

        static void AddWithChildren(EMTreeNodeBound node, List<EMTreeNodeBound> nodes)
        {
            nodes.Add(node);
            foreach (EMTreeNodeBound child in node.Nodes)
                AddWithChildren(child, nodes);
        }
    }

    public class EMTreeNodeBound : TreeViewBound.CustomNode
    {
        /// <summary>
        /// The row the node shows.
        /// </summary>
        public object DataItem
        {
            get { return mData; }
        }

        /// <summary>
        /// The text colour, changed only when it differs: the permission trees set it while they
        /// draw a node, and each change draws the node again.
        /// </summary>
        public new Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {
                if (base.ForeColor != value)
                    base.ForeColor = value;
            }
        }
    }
}
