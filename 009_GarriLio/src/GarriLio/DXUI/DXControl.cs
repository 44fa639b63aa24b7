namespace GarriLio.DXUI
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using GarriLio.DXUI.Interface;

    /// <summary>
    /// Base of the explorer bars: every paint is handed to DrawControl, which the bars override.
    /// </summary>
    public class DXControl : Control
    {
        private DXRenderMode _renderMode = DXRenderMode.Win32;

        public DXControl()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }

        public DXRenderMode RenderMode
        {
            get { return _renderMode; }
            set
            {
                _renderMode = value;
                this.Invalidate();
            }
        }

        public virtual void DrawControl(Graphics e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawControl(e.Graphics);
        }

        /// <summary>
        /// Called by DXStyle when its theme changes, before the control is repainted.
        /// </summary>
        internal void InvokeOnSetTheme()
        {
            OnSetTheme(EventArgs.Empty);
        }

        protected virtual void OnSetTheme(EventArgs e)
        {
        }
    }
}
