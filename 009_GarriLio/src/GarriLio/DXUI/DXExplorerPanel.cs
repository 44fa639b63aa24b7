namespace GarriLio.DXUI
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Side panel of the console and of the plug-in screens. It holds DXExplorerBars, hands them
    /// the console it sits in, stacks them from the top when AutoSort is set, and draws Image
    /// centred at its bottom. Bars below its edge are reached with its scroll bar or the wheel.
    /// </summary>
    public class DXExplorerPanel : Panel
    {
        private DXManagemetConsol _console;

        private Image _image;

        private bool _autoSort;

        public DXExplorerPanel()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            this.AutoScroll = true;
        }

        /// <summary>
        /// Set by the console when the panel is added to it; passed on to every bar, before or
        /// after the bar is added, so their item presses reach the console.
        /// </summary>
        internal DXManagemetConsol _consol
        {
            get { return _console; }
            set
            {
                _console = value;
                foreach (Control control in this.Controls)
                {
                    if (control is DXExplorerBar)
                        ((DXExplorerBar)control)._consol = value;
                }
            }
        }

        [DefaultValue(null)]
        public Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                this.Invalidate();
            }
        }

        [DefaultValue(false)]
        public bool AutoSort
        {
            get { return _autoSort; }
            set
            {
                _autoSort = value;
                this.PerformLayout();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is DXExplorerBar)
                ((DXExplorerBar)e.Control)._consol = _console;
        }

        /// <summary>
        /// With AutoSort the visible bars are placed 10 px from the sides, one under the other in
        /// the order they were added, 10 px apart, moved up by as much as the panel is scrolled.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            // The scroll bars follow the bars placed; the bars are placed again beside a scroll bar
            // that came or went, as Mono shows one without a new layout.
            for (int pass = 0; pass < 2; pass++)
            {
                int top = 10 + this.AutoScrollPosition.Y;
                // .NET takes a vertical scroll bar out of ClientSize, Mono out of DisplayRectangle.
                int width = System.Math.Min(this.ClientSize.Width, this.DisplayRectangle.Width) - 20;
                foreach (Control control in this.Controls)
                {
                    if (!_autoSort || !(control is DXExplorerBar) || !control.Visible)
                        continue;
                    Rectangle bounds = new Rectangle(10, top, width, control.Height);
                    if (control.Bounds != bounds)
                        control.Bounds = bounds;
                    top += control.Height + 10;
                }
                base.OnLayout(levent);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_image != null)
                e.Graphics.DrawImage(_image, (this.ClientSize.Width - _image.Width) / 2, this.ClientSize.Height - _image.Height - 10, _image.Width, _image.Height);
        }
    }
}
