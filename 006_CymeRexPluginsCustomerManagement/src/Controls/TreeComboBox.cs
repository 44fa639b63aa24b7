/*
 * A drop-down whose popup is a TreeViewBound tree, with its binding properties (DataSource,
 * ValueMember, DisplayMember, ParentValueMember) forwarded to the tree. ParentColumn and
 * ChildColumn are aliases for two of them. Before the popup shows, the tree is collapsed and the
 * node for EditValue is selected. A double-click closes the popup, and OnCloseUp then raises
 * EditValueChanging so a handler can veto the choice. If the choice is not vetoed, OnCloseUp
 * stores the new value and text and raises EditValueChanged. A tooltip shows the current text on
 * hover.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace CymeRex.Plugins.CustomerManagement.Controls
{
    public class TreeComboBox : PopupContainerEdit
    {
        private TreeViewBound treeList = new TreeViewBound();
        public TreeViewBound TreeList => treeList;


        ToolTip toolTip = new ToolTip();

        public TreeComboBox()
        {
            treeList.DoubleClick += new EventHandler(treeList_DoubleClick);
            treeList.BorderStyle = BorderStyle.None;
            PopupControl = treeList;
            // Starts with an empty tooltip; the mouse handlers refresh it with the current text.
            toolTip.SetToolTip(this, "");
        }

        protected override void OnShowing()
        {
            // Collapsing first and then selecting the current node means that only the path to the
            // current value is expanded.
            treeList.CollapseAll();
            TreeViewBound.CustomNode curRootNode = treeList.GetNode(treeList.EditValue);
            treeList.SelectedNode = curRootNode;
        }

        void treeList_DoubleClick(object sender, EventArgs e)
        {
            // Closing fires the base Closed handler, which runs OnCloseUp.
            mdropDown.Close();
        }

        public DataTable DataSource
        {
            get => treeList.DataSource;
            set => treeList.DataSource = value;
        }

        public string ValueMember
        {
            get => treeList.ValueMember;
            set => treeList.ValueMember = value;
        }
        public string DisplayMember
        {
            get => treeList.DisplayMember;
            set => treeList.DisplayMember = value;
        }
        public string ParentValueMember
        {
            get => treeList.ParentValueMember;
            set => treeList.ParentValueMember = value;
        }
        public string ParentColumn
        {
            // Alias of ParentValueMember.
            get => ParentValueMember;
            set => ParentValueMember = value;
        }
        public string ChildColumn
        {
            // Alias of ValueMember.
            get => ValueMember;
            set => ValueMember = value;
        }

        public void RefreshTreeList(object parentValue, TreeViewBound.CustomNode parentNode)
        {
            treeList.RefreshTreeList(parentValue, parentNode);
        }


        public object EditValue
        {
            get => treeList.EditValue;
            set
            {
                treeList.EditValue = value;
                // Clears the tree selection when the value is null, so a later close-up sees no
                // new node.
                if (treeList.EditValue == null) treeList.SelectedNode = null;
                // Shows the text of the node for the new value, so setting EditValue in code
                // updates the box without opening the popup.
                setText(treeList.GetRootText(treeList.GetNode(treeList.EditValue)));
            }
        }

        //弹出窗体关闭时选中的内容写到 combobox 的 text 里
        protected override void OnCloseUp(ref string text)
        {
            // A handler can set this to true to reject the new selection.
            bool cancel = false;
            TreeViewBound.CustomNode oldNode = treeList.GetNode(treeList.EditValue);
            TreeViewBound.CustomNode newNode = treeList.SelectedNode as TreeViewBound.CustomNode;
            object oldNodeData = null;
            object newNodeData = null;
            if (newNode != null)
                newNodeData = newNode.mData;
            if (oldNode != null)
                oldNodeData = oldNode.mData;
            if (EditValueChanging != null)
                EditValueChanging(oldNodeData, newNodeData, ref cancel);

            if (cancel)
            {
                // On a veto, the selection is restored to the node of the current value and the
                // text is left unchanged.
                treeList.SelectedNode = oldNode;
                return;
            }
            // With nothing selected, the value and text stay as they were.
            if (newNode == null)
                return;
            // This setter already calls setText; the text assigned next is shown again by the
            // Closed handler.
            EditValue = newNode.mValue;
            text = treeList.GetRootText(treeList.SelectedNode);
            // The node is looked up again by the stored value, so EditValueChanged reports the
            // data bound to that value.
            TreeViewBound.CustomNode curNode = treeList.GetNode(EditValue);
            object curNodeData = null;
            if (curNode != null)
                curNodeData = curNode.mData;
            if (EditValueChanged != null)
                EditValueChanged(curNodeData);
        }

        public delegate void EditValueHandler(object oldValue, object newValue, ref bool cancel);
        public event EditValueHandler EditValueChanging;
        public delegate void EditValueChangedHander(object value);
        public event EditValueChangedHander EditValueChanged;

        protected override void OnMouseEnter(EventArgs e)
        {
            // The tooltip is refreshed on enter and on leave, so it always shows the latest text.
            toolTip.SetToolTip(this, this.Text);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            toolTip.SetToolTip(this, this.Text);
            base.OnMouseLeave(e);
        }
    }
}
