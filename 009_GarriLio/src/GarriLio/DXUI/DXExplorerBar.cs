/*
 * Draws an explorer-style panel: a translucent gradient body clipped to an outline with chamfered
 * top corners, a 20-pixel caption strip, and a vertical list of DXExplorerBarItem entries inside
 * an inset client rectangle. OnResize recomputes the caption and client rectangles, the outline
 * points and the GraphicsPaths, then sets the window Region from the outline. DrawControl lays out
 * the items as it paints them, so mouse hit tests use the item Bounds from the last paint. The
 * mouse handlers hit-test the caption first and the client area second, track the hovered or
 * pressed item in _selectedItem, and switch __style between the Style's NormalStyle and
 * HoverStyle.
 */
namespace GarriLio.DXUI
{
    #region using

    using System;
    using System.Drawing;
    using System.Windows;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Runtime.CompilerServices;
    using GarriLio.Framework;
    using GarriLio.DXUI.Interface;
    using GarriLio.Properties;

    #endregion

    #region Delegate

    /// <summary>
    /// Signature of SelectedChange: the bar that raised it and the item that was under the pointer
    /// when the button went down.
    /// </summary>
    public delegate void DXExplorerHandler(DXExplorerBar _bar, DXExplorerBarItem _item);

    #endregion

    [Editor(typeof(CollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [Browsable(true)]
    [Serializable]
    [System.Security.Permissions.SecurityPermissionAttribute(
    System.Security.Permissions.SecurityAction.Demand,
    UnmanagedCode = true)]
    public class DXExplorerBar : DXControl
    {
        #region Declaration

        private System.Drawing.Drawing2D.GraphicsPath path;
        /// <summary>
        /// Side, top and caption strips derived in DXSizeChanged from _bordersize and the system
        /// caption height.
        /// </summary>
        private Rectangle LRrect, TBrect, Crect1;


        /// <summary>
        /// Title-button rectangles laid out right to left from the control's right edge, each one
        /// button width plus 1 pixel apart.
        /// </summary>
        private Rectangle BTClose, BTRestore, BTMinimize;



        /// <summary>
        /// Closed outline: a straight bottom and 3-pixel steps at both top corners; used for the
        /// fill and for the window Region.
        /// </summary>
        Point[] ClientPathPoints;
        /// <summary>
        /// Open polyline drawn as the 2-pixel border. It omits the (Width, 3) corner point and ends
        /// at (0, 2), so the line runs back up the left edge.
        /// </summary>
        Point[] ClientBorderPoints;


        GraphicsPath ClientPath;
        GraphicsPath ClientBorderPath;

        #endregion

        #region Property

        [DesignerSerializationVisibility(
        DesignerSerializationVisibility.Content)]
        [Editor(typeof(CollectionEditor),
        typeof(System.Drawing.Design.UITypeEditor))]
        public DXExplorerBarItemCollection Items
        {
            get { return _items; }
        }
        DXExplorerBarStyle _style = new DXExplorerBarStyle();
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public DXExplorerBarStyle Style
        {
            get { return _style; }
            set { _style = value; }
        }

        DXExplorerBarItemCollection _items = new DXExplorerBarItemCollection();

        /// <summary>
        /// Caption strip hit-tested before the client area; set in RefreshBounds.
        /// </summary>
        Rectangle _captionrect;
        /// <summary>
        /// Inset area that holds the background image and the item list; mouse events only reach
        /// the items when the pointer is inside it.
        /// </summary>
        Rectangle __client;
        /// <summary>
        /// The StateStyle used for the current paint; it is one of the Style's NormalStyle or
        /// HoverStyle instances, and changes are detected by reference comparison.
        /// </summary>
        StateStyle __style;
        /// <summary>
        /// Used as the width of LRrect and the height of TBrect.
        /// </summary>
        Size _bordersize = new Size(2, 2);
        Image _image;

        [DefaultValue(null)]
        public Image Image
        {
            get { return _image; }
            set { _image = value; }
        }

        #endregion

        #region Event

        /// <summary>
        /// Item under the pointer, or the last item pressed or released; cleared when the pointer
        /// moves over the caption, moves over empty space or leaves the control.
        /// </summary>
        DXExplorerBarItem _selectedItem;
        /// <summary>
        /// Optional. When it is set, the bar reports hover, selection and button presses to it and
        /// keeps CenterMenuList's selection in step with the hovered item.
        /// </summary>
        internal DXManagemetConsol _consol;

        private DXExplorerHandler _selectedChange;

        /// <summary>
        /// Synchronized accessors lock on this instance, so handlers added and removed from
        /// different threads don't lose each other.
        /// </summary>
        public event DXExplorerHandler SelectedChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._selectedChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._selectedChange -= value;
            }
        }
        #endregion

        #region Constructor

        public DXExplorerBar()
        {
            #region InitilizeParametrs
            this.Text = "ExplorerBar Control"; 
            this.Font = new Font("Tahoma", 10, FontStyle.Bold);
            this.ForeColor = Color.White;


            #endregion

            // Double buffering with all painting done in WM_PAINT avoids a separate background
            // erase.
            this.SetStyle(ControlStyles.ContainerControl
      | ControlStyles.AllPaintingInWmPaint
      | ControlStyles.OptimizedDoubleBuffer, true);

            // Default backdrop; assigning null to Image makes the bar skip the image and draw only
            // the white overlay.
            _image = Resources._3D_GEARS_GEAR11;

        }

        #endregion

        #region Override Methods

        /// <summary>
        /// Gives __style its first value once the window exists; RefreshBounds also resets it to
        /// NormalStyle.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            __style = _style.NormalStyle;
        }

        public override void DrawControl(Graphics e)
        {

            try
            {
                // The body gradient uses alpha 100 for the top colour and 150 for the bottom
                // colour, so the parent shows through. Any exception raised during drawing is
                // caught below, and the rest of the pass is skipped without error.
                LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle,
              Color.FromArgb(100, __style.BackColor),
              Color.FromArgb(150, __style.FadeColor), LinearGradientMode.Vertical);

                e.FillPath(brush, ClientPath);

                DrawCaption(e);

                if (_image != null)
                {
                    e.DrawImage(_image, __client);
                }
                // An alpha-200 white wash over the image lightens it beneath the item list.
                e.FillRectangle(new SolidBrush(Color.FromArgb(200, Color.White)), __client);
                e.DrawRectangle(new Pen(__style.BorderColor), __client);

                e.DrawLines(new Pen(__style.BorderColor, 2), ClientBorderPoints);
                // Items stack from 10 pixels inside the client's top-left corner. Example: with a
                // 200x300 client rectangle, __client is (5, 25, 190, 270), so the first item is
                // placed at (15, 35) and is 170 wide.
                Point CurentLocation = new Point(__client.X + 10, __client.Y + 10);
                SizeF msize;
                foreach (DXExplorerBarItem item in _items)
                {
                    msize = e.MeasureString(item.Text, item.Font);
                    // Height is the measured text height plus 3. For example, text measuring 16
                    // pixels gives a 19-pixel item.
                    item.Bounds = new Rectangle(CurentLocation, new Size(__client.Width - 20, (int)msize.Height + 3));
                    // A 5-pixel gap follows each item, so after a 19-pixel item at Y 35 the next
                    // one starts at Y 59.
                    CurentLocation.Y += item.Bounds.Height + 5;
                    item.DrawControl(e);

                }
            }
            catch
            {
            }

        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Over the caption the bar takes HoverStyle and drops any item hover. Nothing is
            // repainted while the style is already HoverStyle.
            if (_captionrect.Contains(e.Location))
            {
                if (__style != _style.HoverStyle)
                {
                    __style = _style.HoverStyle;
                    if (_selectedItem != null)
                    {
                        _selectedItem.SetMouseLeave(e);
                    }
                    _selectedItem = null;
                    this.Invalidate();
                }
                return;
            }
            else if (__client.Contains(e.Location))
            {
                // The first item whose Bounds contain the pointer wins. Moving within the same
                // item returns without any repaint or notification.
                foreach (DXExplorerBarItem item in _items)
                {
                    if (item.Bounds.Contains(e.Location))
                    {
                        if (_selectedItem != item)
                        {
                            // Order matters: the console is notified, then the old item gets its
                            // leave, and only then does the new item become _selectedItem and get
                            // its move.
                            if (_consol != null)
                            {
                                _consol.SetMouseMove(this, item);
                            }
                            if (_selectedItem != null)
                            {
                                _selectedItem.SetMouseLeave(e);
                            }

                            _selectedItem = item;
                            item.SetMouseMove(e);
                            if (_consol != null)
                            {
                                _consol.CenterMenuList.SetSelectedItem(item);
                            }
                            this.Cursor = Cursors.Hand;
                            this.Invalidate();
                        }
                        return;
                    }
                }

            }
            // Reached when the pointer is outside both areas, or over client space that holds no
            // item: hover is cleared and NormalStyle is restored.
            if (_selectedItem != null)
            {
                _selectedItem.SetMouseLeave(e);
                _selectedItem = null;
                this.Invalidate();
            }
            this.Cursor = Cursors.Default;
            if (__style != _style.NormalStyle)
            {
                __style = _style.NormalStyle;
                this.Invalidate();
            }
        }

        /// <summary>
        /// A press on the caption only switches to HoverStyle. A press on an item raises
        /// SelectedChange on every press, including a press on the item that is already selected.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (_captionrect.Contains(e.Location))
            {
                if (__style != _style.HoverStyle)
                {
                    __style = _style.HoverStyle;
                    this.Invalidate();
                }
            }
            else if (__client.Contains(e.Location))
            {
                foreach (DXExplorerBarItem item in _items)
                {
                    if (item.Bounds.Contains(e.Location))
                    {
                        _selectedItem = item;

                        if (_selectedChange != null)
                        {
                            _selectedChange(this, item);
                        }

                       if (_consol != null)
                        {
                            // The console hears about the selection before the press, and both
                            // happen before the item's own SetMouseDown.
                            _consol.SetSelectedItem(this, item);
                            _consol.SetItemMouseDown(this, item);
                        }
                        item.SetMouseDown(e);
                        this.Invalidate();
                        return;
                    }
                }

            }
        }
        /// <summary>
        /// A release on an item makes it _selectedItem without raising SelectedChange or notifying
        /// the console.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (_captionrect.Contains(e.Location))
            {
                if (__style != _style.HoverStyle)
                {
                    __style = _style.HoverStyle;
                    this.Invalidate();
                }
            }
            else if (__client.Contains(e.Location))
            {
                foreach (DXExplorerBarItem item in _items)
                {
                    if (item.Bounds.Contains(e.Location))
                    {
                        _selectedItem = item;
                        item.SetMouseUp(e);
                        this.Invalidate();
                        return;
                    }
                }

            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (_selectedItem != null)
            {
                // Items are passed null here, so their SetMouseLeave must accept null arguments.
                _selectedItem.SetMouseLeave(null);
            }
            _selectedItem = null;
            this.Cursor = Cursors.Default;
            __style = Style.NormalStyle;
            this.Invalidate();
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Fills the caption with a vertical gradient from the style's BackColor to its FadeColor.
        /// It draws Text with the style's font and colour, not the control's Font and ForeColor.
        /// </summary>
        public void DrawCaption(Graphics e)
        {
            LinearGradientBrush _cbookbrush = new LinearGradientBrush(_captionrect,
             __style.BackColor, __style.FadeColor, LinearGradientMode.Vertical);
            e.FillRectangle(_cbookbrush, _captionrect);

            StringFormat CaptionStringformat = new StringFormat();
            CaptionStringformat.Alignment = StringAlignment.Near;
            // Near and Far alignment place the caption text at the bottom-left of the 20-pixel
            // strip.
            CaptionStringformat.LineAlignment = StringAlignment.Far;

            e.DrawString(Text, __style.Font, new SolidBrush(__style.ForeColor),
            _captionrect, CaptionStringformat);

        }

        /// <summary>
        /// The order is required: DXSizeChanged needs the new size, DXLoadGraphicsPath builds from
        /// the points it produces, and the Region is made from the fresh ClientPath.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            RefreshBounds();
            DXSizeChanged();
            DXLoadGraphicsPath();
            
            this.Region = new Region(ClientPath);
        }

        /// <summary>
        /// Recomputes the rectangles, which also resets __style to NormalStyle.
        /// </summary>
        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            RefreshBounds();
        }
        #endregion

        #region Private Methods

        private void RefreshBounds()
        {
            // The caption spans the width less 1 pixel at a fixed height of 20, starting 1 pixel
            // down.
            _captionrect = new Rectangle(ClientRectangle.X, ClientRectangle.Y + 1,
            this.ClientRectangle.Width - 1, 20);
            // The client area is inset 5 pixels on the left and right, starts at Y 25 (below the
            // caption) and stops 5 pixels above the bottom. Example: a 200x300 area gives (5, 25,
            // 190, 270).
            __client = new Rectangle(ClientRectangle.X + 5, ClientRectangle.Y + 25,
             ClientRectangle.Width - 10, ClientRectangle.Height - 30);
            __style = _style.NormalStyle;
        }

        private void DXSizeChanged()
        {
            this.LRrect = new Rectangle(0, 0, this._bordersize.Width, this.Height);
            this.TBrect = new Rectangle(0, 0, this.Width, this._bordersize.Height);
            this.Crect1 = new Rectangle(0, 0, this.Width, SystemInformation.CaptionHeight+2);

            // The close button sits a caption-button width plus the 3D border width plus 3 pixels
            // in from the right edge, and is 2 pixels shorter than a system caption button.
            this.BTClose = new Rectangle(this.Width - SystemInformation.CaptionButtonSize.Width - SystemInformation.Border3DSize.Width - 3, SystemInformation.Border3DSize.Width + 1, SystemInformation.CaptionButtonSize.Width, SystemInformation.CaptionButtonSize.Height-2);
            this.BTRestore = new Rectangle(this.BTClose.X - this.BTClose.Width - 1, this.BTClose.Y, this.BTClose.Width, this.BTClose.Height);
            this.BTMinimize = new Rectangle(this.BTRestore.X - this.BTClose.Width - 1, this.BTClose.Y, this.BTClose.Width, this.BTClose.Height);


            // Example with Width 200: (0,3) (1,2) (2,1) (3,0) (197,0) (198,1) (199,2) (200,3),
            // then down to (200,H) and across to (0,H).
            this.ClientPathPoints = new Point[] 
            { 
                new Point (0,3),
                new Point (1,2), 
                new Point (2,1),
                new Point (3,0),
                    
                new Point (Width-3, 0), 
                new Point (Width-2, 1),
                new Point (Width-1,2), 
                new Point (Width,3),
                    
                new Point (Width, Height), 
                new Point (0, Height)
                    
            };
            this.ClientBorderPoints = new Point[] 
            { 
                new Point (0,3),
                new Point (1,2), 
                new Point (2,1),
                new Point (3,0),
                    
                new Point (Width-3, 0), 
                new Point (Width-2, 1),
                new Point (Width-1,2), 
                    
                new Point (Width, Height), 
                new Point (0, Height),
                new Point (0, 2)
                    
            };
        }
        /// <summary>
        /// Disposes the previous paths before replacing them, so repeated resizes don't accumulate
        /// GDI+ handles. DXSizeChanged must have filled both point arrays first.
        /// </summary>
        private void DXLoadGraphicsPath()
        {
            if (ClientPath!=null)
            {
                ClientPath.Dispose();
            }
             ClientPath = new GraphicsPath();

            ClientPath.AddLines(ClientPathPoints);
            // Mono's GDI+ builds an empty region from an open figure, which would hide the bar.
            ClientPath.CloseFigure();

            if (ClientBorderPath!=null)
            {
                ClientBorderPath.Dispose();
            }
             ClientBorderPath = new GraphicsPath();

            // Left as an open figure, matching the polyline DrawControl strokes from
            // ClientBorderPoints.
            ClientBorderPath.AddLines(ClientBorderPoints);
        }
        #endregion
    }
}
