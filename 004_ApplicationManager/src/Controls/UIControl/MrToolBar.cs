/*
 * ToolStrip with double buffering that draws a thin dark frame over its normal painting.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ApplicationManager.Controls.UIControl
{
    public class MrToolBar : ToolStrip
    {

        public MrToolBar():base()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        Color _BorderColor = Color.DarkGray;
        public Color BorderColor
        {
            get { return _BorderColor; }
            set
            {
                _BorderColor = Color.DarkGray;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The frame is drawn after the base painting so it lies on top; Height minus one keeps
            // the bottom edge inside the client area, since DrawRectangle spans one pixel past the
            // given height.
            e.Graphics.DrawRectangle(new Pen(SystemColors.ControlDarkDark), this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width, this.ClientRectangle.Height-1); 
        }
    }

  
}
