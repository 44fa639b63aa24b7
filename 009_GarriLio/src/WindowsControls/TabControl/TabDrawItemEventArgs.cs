namespace WindowsControls.TabControl
{
    using System;
    using System.Drawing;

    /// <summary>
    /// Encapsulates the event arguments for drawing tabs on a <see cref="TabControlEx"/> control.
    /// </summary>
    public class TabDrawItemEventArgs: EventArgs
    {
        #region Data
        private TabPage _Item;
        private System.Drawing.Rectangle _TabBounds=System.Drawing.Rectangle.Empty;
        private System.Drawing.Color _TextColor=System.Drawing.Color.Empty;
        private System.Drawing.Brush _BackBrush;
        private System.Drawing.Point[] _TabPath;
        private System.Drawing.Graphics _Graphics;
        #endregion

        #region Construction
        /// <summary>
        /// Initializes an instance of the class.
        /// </summary>
        /// <param name="item">The item being drawn.</param>
        /// <param name="backBrush">The back brush.</param>
        /// <param name="tabPath">The tab path.</param>
        /// <param name="graphics">The graphics.</param>
        internal TabDrawItemEventArgs(TabPage item,  
            Brush backBrush, 
            Point[] tabPath,
            Graphics graphics)
        {
            _Item=item;
            // Rectangle is a struct, so the bounds are copied once here and later changes to the
            // tab rectangle are not seen. A null item throws at this line.
            _TabBounds=item.TabRectangle;
            _BackBrush=backBrush;
            _TabPath=tabPath;
            _Graphics=graphics;
        }
        #endregion
        public void DrawbackGround()
        {
            // BackBrush and TabPath come straight from the constructor and are not checked for
            // null.
            Graphics.FillPolygon(BackBrush,TabPath);
        }
        /// <summary>
        /// Draws the bounds of a tab rectangle.
        /// </summary>
        public void DrawBroders()
        {
            // BorderColor and SelectedTabColor are read from the owning TabControlEx, so the page
            // has to be attached to one.
            if (this.Item.TabControl == null)
            {
                throw new InvalidOperationException("Operation must need a TabControlEx");
            }
            Pen p = new Pen(this.Item.TabControl.BorderColor);
            // The selected tab gets a closed outline. Other tabs draw the first four edges in the
            // border colour and the closing edge, point 4 back to point 0, in the selected-tab
            // colour.
            if (this.Item.IsSelected)
            {//روی تب جاری می باشد       
                this.Graphics.DrawPolygon(p, this.TabPath);
            }
            else
            {           
                // TabPath must hold at least five points, because indices 0 to 4 are read
                // directly.
                this.Graphics.DrawLine(p, this.TabPath[0], this.TabPath[1]);
                this.Graphics.DrawLine(p, this.TabPath[1], this.TabPath[2]);
                this.Graphics.DrawLine(p, this.TabPath[2], this.TabPath[3]);
                this.Graphics.DrawLine(p, this.TabPath[3], this.TabPath[4]);

                this.Graphics.DrawLine(new Pen(this.Item.TabControl.SelectedTabColor), this.TabPath[4], this.TabPath[0]);
            }
            p.Dispose();
        }
        #region Properties
        /// <summary>
        /// Gets the tab item.
        /// </summary>
        public TabPage Item
        {
            get 
            { 
                return _Item; 
            }
        }

        /// <summary>
        /// Gets the tab bounds.
        /// </summary>
        public Rectangle TabBounds
        {
            get 
            { 
                return _TabBounds; 
            }
        }

        /// <summary>
        /// Gets the back brush.
        /// </summary>
        public Brush BackBrush
        {
            get 
            { 
                return _BackBrush; 
            }
        }

        /// <summary>
        /// Gets the tab path.
        /// </summary>
        public Point[] TabPath
        {
            get 
            { 
                return _TabPath; 
            }
        }

        /// <summary>
        /// Gets the graphics.
        /// </summary>
        public Graphics Graphics
        {
            get 
            { 
                return _Graphics; 
            }
        }
        #endregion
    }
}
