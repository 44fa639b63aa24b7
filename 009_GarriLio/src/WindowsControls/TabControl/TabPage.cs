namespace WindowsControls.TabControl
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// One page of a TabControlEx. The control lays out its header in TabRectangle and shows the
    /// page in its panel while it is selected.
    /// </summary>
    [ToolboxItem(false)]
    public class TabPage : Panel
    {
        private Rectangle _TabRectangle = Rectangle.Empty;
        private int _ImageIndex = -1;
        private bool _CloseButton;
        private TabControlEx _TabControl;

        /// <summary>
        /// Raised when the page is shown as the selected one, and when it stops being so.
        /// </summary>
        public event EventHandler Activated;
        public event EventHandler Deactivated;

        [Browsable(false)]
        public Rectangle TabRectangle
        {
            get { return this._TabRectangle; }
            internal set { this._TabRectangle = value; }
        }

        /// <summary>
        /// Index of the header image in the control's ImageList; -1 for none.
        /// </summary>
        [DefaultValue(-1)]
        public int ImageIndex
        {
            get { return this._ImageIndex; }
            set
            {
                this._ImageIndex = value;
                this.RelayoutTabs();
            }
        }

        /// <summary>
        /// Shows the close icon on the header while the page is selected.
        /// </summary>
        [DefaultValue(false)]
        public bool CloseButton
        {
            get { return this._CloseButton; }
            set
            {
                this._CloseButton = value;
                this.RelayoutTabs();
            }
        }

        [Browsable(false)]
        public int Index
        {
            get { return this._TabControl == null ? -1 : this._TabControl.Tabs.IndexOf(this); }
        }

        [Browsable(false)]
        public TabControlEx TabControl
        {
            get { return this._TabControl; }
            internal set { this._TabControl = value; }
        }

        [Browsable(false)]
        public bool IsSelected
        {
            get { return this._TabControl != null && this._TabControl.SelectedItem == this; }
        }

        internal void FireActivatedEvent(bool activated)
        {
            EventHandler handler = activated ? this.Activated : this.Deactivated;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.RelayoutTabs();
        }

        /// <summary>
        /// The header's width depends on the text, the image and the close icon.
        /// </summary>
        private void RelayoutTabs()
        {
            if (this._TabControl == null)
                return;
            this._TabControl.Tabs.Calculated = false;
            this._TabControl.Invalidate();
        }
    }
}
