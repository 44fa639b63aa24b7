// STAND-IN for the third-party ComboListBox control (a drop-down list with a check box at each item),
// which no registry serves. Compiled as source into the report plug-in (013). Only what the report
// screens use: a ComboBox bound through DataSource/DisplayMember/ValueMember whose drop-down shows
// the items with check boxes; CheckedValues holds the ValueMember values of the checked items.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms
{
    public class ComboListBox : ComboBox
    {
        readonly List<object> _checked = new List<object>();
        readonly CheckedListBox _list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None, IntegralHeight = false };
        readonly ToolStripControlHost _host;
        readonly ToolStripDropDown _popup = new ToolStripDropDown { Padding = Padding.Empty };
        bool _filling;

        public ComboListBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            _host = new ToolStripControlHost(_list) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false };
            _popup.Items.Add(_host);
            _list.ItemCheck += (s, e) =>
            {
                if (_filling) return;
                object value = ValueAt(e.Index);
                _checked.RemoveAll(v => Equals(v, value));
                if (e.NewValue == CheckState.Checked) _checked.Add(value);
                Invalidate();
            };
        }

        /// <summary>The values (ValueMember) of the checked items; setting it checks the items with these values.</summary>
        public object[] CheckedValues
        {
            get { return _checked.ToArray(); }
            set
            {
                _checked.Clear();
                if (value != null) _checked.AddRange(value);
                Invalidate();
            }
        }

        object ValueAt(int index)
        {
            return FilterItemOnProperty(Items[index], ValueMember);
        }

        bool IsChecked(int index)
        {
            object value = ValueAt(index);
            return _checked.Any(v => Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString()));
        }

        /// <summary>The texts of the checked items, as the closed box shows them.</summary>
        string CheckedText()
        {
            return string.Join(", ", Enumerable.Range(0, Items.Count).Where(IsChecked).Select(i => GetItemText(Items[i])));
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            BeginInvoke(new MethodInvoker(ShowList));
        }

        /// <summary>Closes the plain list and opens the checked one under the box.</summary>
        void ShowList()
        {
            DroppedDown = false;
            _filling = true;
            _list.Items.Clear();
            for (int i = 0; i < Items.Count; i++) _list.Items.Add(GetItemText(Items[i]), IsChecked(i));
            _filling = false;
            _host.Size = new Size(Width, Math.Min(Math.Max(Items.Count, 1), 12) * _list.ItemHeight + 4);
            _list.Size = _host.Size;
            _popup.Show(this, 0, Height);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            string text = e.Index < 0 || (e.State & DrawItemState.ComboBoxEdit) != 0 ? CheckedText() : GetItemText(Items[e.Index]);
            TextRenderer.DrawText(e.Graphics, text, Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}
