/*
 * Draws a button that collapses and expands another control: a 15-pixel 3D box at the left shows
 * "+" or "-", and the button's text is drawn to its right. Pressing it toggles the target's height
 * between 1 pixel and the height recorded at the first press, and the box stays sunken until
 * release. The target must be set through Control before the first press.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ApplicationManager.Controls
{
    public class ExpandButton : System.Windows.Forms.Control
    {
        /// <summary>
        /// This is the color of the sign only; it turns red while the mouse is over the button.
        /// </summary>
        Color _forecolor;
        /// <summary>
        /// Zero means the target's full height is not yet recorded.
        /// </summary>
        Size _controlsize;
        Control _control;
        string _expand="+"; 
        Border3DStyle _borderStyle=Border3DStyle.Raised;

        public ExpandButton()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);        
            DoubleBuffered = true;
            _forecolor = ForeColor;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The box is 15 pixels wide whatever the button's width; the text gets the remaining
            // Width - 15 pixels.
            Rectangle drawrect = new Rectangle(0, 0, 15, Height);
            e.Graphics.FillRectangle(new SolidBrush(BackColor), ClientRectangle);
            ControlPaint.DrawBorder3D(e.Graphics, drawrect, _borderStyle);
            StringFormat gridcenter = new StringFormat();
            gridcenter.Alignment = StringAlignment.Center;
            gridcenter.LineAlignment = StringAlignment.Center;           
            e.Graphics.DrawString(this._expand, this.Font, new SolidBrush(_forecolor), drawrect, gridcenter); 
            e.Graphics.DrawString(this.Text, this.Font, new SolidBrush(ForeColor), new Rectangle(15,0,this.Width-15, this.Height), gridcenter);
        }
        public Control Control
        {
            set { _control = value; _control.Text = "";}   
            get { return _control; }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // This repaints only when the color changes, not on every move.
            if (_forecolor != Color.Red)
            {
                _forecolor = Color.Red;                
                Invalidate();
            }
            base.OnMouseMove(e);        
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            _forecolor = ForeColor;
            base.OnMouseLeave(e);
            Invalidate(); 
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (_controlsize.Height == 0)
                _controlsize = new Size(_control.Width, _control.Height);

            _borderStyle = Border3DStyle.Sunken; 

            // The first press finds "+" and sets the recorded height, so a target that starts full
            // height stays as it is, and only the second press collapses it to 1 pixel.
            if(_expand=="+")
            {
                _expand = "-";
                _control.Height = _controlsize.Height;
            }
            else 
            {
                _control.Height = 1;
                _expand = "+";
            }

            Invalidate();
            base.OnMouseDown(e);
        }
        
        protected override void OnMouseUp(MouseEventArgs e)
        {
            _borderStyle = Border3DStyle.Raised;
            Invalidate();
            base.OnMouseUp(e);
        }     
    }
}
