/*
 * Draws and runs an owner-painted tab strip whose pages are shown one at a time inside an inner
 * panel, with the strip placed above or below that panel. CalculateVariables turns Width, Height,
 * UpperSpace, TabHeight and TabsLayout into cached rectangles that painting, hit-testing and page
 * placement all read, so setters that change geometry recompute them and clear Tabs.Calculated
 * before invalidating. Painting runs from OnPaint through DrawControl into DrawTab for each tab
 * and DrawIcons for the scroll arrows, while left clicks in OnMouseDown change SelectedIndex or
 * FirstVisible. Every selection change goes through SetInnerSelected, which hides the old page and
 * shows the new one directly, by a slide, or behind a fading overlay form.
 */
namespace WindowsControls.TabControl
{
    #region Using directives

    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using GarriLio.Controls.DXTabControl;
    using GarriLio.Properties;
    #endregion

    /// <summary>
    /// TabControl class
    /// </summary>
    [Designer(typeof(TabControlDesigner), typeof(IDesigner))]
    [ToolboxBitmap(typeof(TabControlEx), "WindowsControls.TabControl.ToolboxIcon.bmp")]
    [DefaultProperty("DrawMode")]
    [DefaultEvent("ActiveTabChanged")]
    public class TabControlEx : Control, ISupportInitialize
    {
        /// <summary>
        /// Keys for the handler list in Control.Events: SelectedIndexChanged and DrawItem store
        /// their delegates under these objects rather than in fields, so only each object's
        /// identity matters.
        /// </summary>
        private static readonly object selectedIndexChanged = new object();
        private static readonly object drawItem = new object();
        #region Variables
        private Color _BorderColor = Color.FromArgb(153, 153, 153);
        private Color _SelectedTabColor = Color.Black;
        private Color _TabColor = Color.Silver;
        private Color _TabsBackColor = Color.Black;
        private int _TabHeight = 20;
        private int _UpperSpace = 5;
        /// <summary>
        /// -1 means no selection; SelectedItem also returns null for any index outside
        /// 0..Tabs.Count-1.
        /// </summary>
        private int _SelectedIndex = -1;
        private ImageList _ImageList;
        private TabPageCollection _Tabs;
        /// <summary>
        /// Bold font for the selected tab's caption, built in the constructor from the initial
        /// Tahoma font and replaced through SelectedTabFont.
        /// </summary>
        internal Font selectedFont;
        /// <summary>
        /// Shared single-line caption format: no wrapping, left-aligned, vertically centred, and
        /// trimmed with an ellipsis when the text is wider than its rectangle.
        /// </summary>
        internal StringFormat textFormat;
        /// <summary>
        /// Index of the first tab the strip lays out; the arrow clicks move it by one, and
        /// NeedLeftIcon is true whenever it is above zero.
        /// </summary>
        private int _FirstVisible;
        private int _FixTabWidth;
        private bool _ShowTabsArea;
        private TabDrawMode _DrawMode = TabDrawMode.Gradient;
        private Color _TabGradientColor = Color.Black;
        private bool _DrawLeftRightBack = true;
        private bool _UserDraw;
        private AnimationMode _AnimationMode = AnimationMode.None;
        /// <summary>
        /// The six rectangles below are recomputed together by CalculateVariables from the current
        /// size, spacing and layout, and are read by painting, hit-testing and page placement.
        /// </summary>
        private Rectangle _TabArea = Rectangle.Empty;
        private Rectangle _OnlyTabsArea = Rectangle.Empty;
        private Rectangle _LeftIconRect = Rectangle.Empty;
        private Rectangle _RightIconRect = Rectangle.Empty;
        private Rectangle _PanelArea = Rectangle.Empty;
        private Rectangle _SelectableArea = Rectangle.Empty;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Two-image strip for the scroll arrows: image 1 is drawn at LeftIconRect and image 0 at
        /// RightIconRect, and DrawIcons draws nothing unless exactly two images were loaded.
        /// </summary>
        private ImageList leftRightImages;
        /// <summary>
        /// Child control that hosts the selected TabPage; it is sized to PanelArea, and each page
        /// that is shown is reparented into it.
        /// </summary>
        private MrPanel itemsPanel;
        /// <summary>
        /// Top-level overlay shown over the items panel during Fade animation to cover the page
        /// swap.
        /// </summary>
        private FadeForm fadeForm;
        /// <summary>
        /// The setter rejects Left and Right, and CalculateVariables only computes rectangles for
        /// Top and Bottom.
        /// </summary>
        private TabsLayout _TabsLayout;
        #endregion
        #region Constructors
        /// <summary>
        /// constructor
        /// </summary>
        public TabControlEx()
        {
            // The control paints itself entirely, double-buffered; ResizeRedraw repaints on every
            // size change so the size-dependent border lines stay in step.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint |
                           ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();
            // InitializeComponent has already set Size before this line, which raises OnResize
            // while _Tabs is still null; OnResize checks for that.
            this._Tabs = new TabPageCollection(this);
            this.Font = new Font("Tahoma", 8.0f);
            this.TabStop = true;
            // Derived from the font set just above, so the selected caption starts as bold Tahoma
            // 8.
            this.selectedFont = new Font(this.Font, FontStyle.Bold);
            this.textFormat = new StringFormat(StringFormatFlags.NoWrap);
            this.textFormat.Alignment = StringAlignment.Near;
            this.textFormat.LineAlignment = StringAlignment.Center;
            this.textFormat.Trimming = StringTrimming.EllipsisCharacter;
            this.BackColor = Color.Black;
            this.leftRightImages = new ImageList();
            // AddStrip splits the bitmap into ImageSize-wide images (16x16 by default) after white
            // is made transparent; DrawIcons later requires exactly two images.
            if (Resources.TabIcons != null)
            {
                Image im = Resources.TabIcons;
                ((Bitmap)im).MakeTransparent(Color.White);
                this.leftRightImages.Images.AddStrip(im);
            }
            this.Margin = new Padding(0, 10, 0, 0);
            this.itemsPanel = new MrPanel();
            this.itemsPanel.BackColor = Color.Black;
            this.Controls.Add(this.itemsPanel);
            this.fadeForm = new FadeForm();
            // Computes the rectangles at the designer default size; with _SelectedIndex still -1
            // the call below selects no page and only invalidates.
            this.CalculateVariables();

            this.SetInnerSelected(this.SelectedIndex);
            
        } 
        #endregion
        #region Events
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Draws over the base background with the buffered Graphics that the paint message
            // supplies.
            this.DrawControl(e.Graphics);
        }

        /// <summary>
        /// Paints immediately, outside the paint cycle: the whole control is rendered into an
        /// off-screen bitmap the size of the control and copied to the screen with a single
        /// DrawImage, so partial drawing is never visible.
        /// </summary>
        internal void DrawControl()
        {
            if (!this.Visible)
                return;
            using (Graphics graphics1 = this.CreateGraphics())
            {
                Bitmap image1 = new Bitmap(this.Width, this.Height);
                Graphics graphics2 = Graphics.FromImage(image1);
                this.DrawControl(graphics2);
                graphics1.DrawImage(image1, this.ClientRectangle);
                graphics2.Dispose();
                image1.Dispose();
                image1 = null;
            }
        }
        /// <summary>
        /// Order matters: strip background, then page background, then every unselected tab, then
        /// the selected tab last so it overlaps its neighbours, then the border lines, and finally
        /// the arrow icons over any tab that reaches under them.
        /// </summary>
        internal void DrawControl(System.Drawing.Graphics g)
        {
            if (!this.Visible)
                return;
            // Tab rectangles are laid out lazily with this Graphics because caption widths need a
            // device; geometry setters and FirstVisible reset Calculated so the next paint lays
            // them out again.
            if (!this.Tabs.Calculated)
                this.Tabs.Calculate(g);
            Brush tabAreaBrush = null;
            if (this.ShowTabsArea)
            {
                tabAreaBrush = new SolidBrush(this.TabsBackColor);
                // Strip band from y=1 down to UpperSpace+TabHeight, e.g. the defaults 5+20 give a
                // 25-pixel-high band; it uses top coordinates in both layouts.
                Rectangle area = new Rectangle(1, 1, Width - 2, this.UpperSpace + this.TabHeight);
                g.FillRectangle(tabAreaBrush, area);
            }

            // Page background: solid SelectedTabColor in Normal mode; otherwise a vertical
            // gradient over the whole client area, the same span DrawTab uses for the selected
            // tab, so tab and page share one shading.
            if (this.DrawMode == TabDrawMode.Normal)
                tabAreaBrush = new SolidBrush(this.SelectedTabColor);
            else
                tabAreaBrush = new LinearGradientBrush(this.ClientRectangle, this.SelectedTabColor,
                    this.TabGradientColor, LinearGradientMode.Vertical);
            g.FillRectangle(tabAreaBrush, this.PanelArea);
            tabAreaBrush.Dispose();
            for (int i = 0; i < this.Tabs.Count; ++i)
            {
                // The selected tab is skipped here and drawn after the loop so that it lies on
                // top.
                if (i == this.SelectedIndex)
                    continue;
                this.DrawTab(g, this.Tabs[i]);
            }
            if (this.SelectedItem != null)
                this.DrawTab(g, this.SelectedItem);
            Pen p = new Pen(this.BorderColor);
            // The baseline between strip and page is drawn only outside the tabs, from the left
            // edge to TabArea.X+3 and from the right end of the last laid-out tab to the right
            // edge; under the tabs their own outlines supply it. With no tabs one full-width
            // baseline is drawn instead.
            if (this.Tabs.Count > 0)
            {
                if (this._TabsLayout == TabsLayout.Top)
                {
                    // In Top layout the baseline is at TabArea.Y+TabHeight, e.g. 5+20 = y 25 with
                    // the defaults.
                    g.DrawLine(p, 0, this.TabArea.Y + this.TabHeight, this.TabArea.X + 3,
                        this.TabArea.Y + this.TabHeight);
                    g.DrawLine(p, this.Tabs[this.Tabs.LastCalculated].TabRectangle.Right,
                        this.Tabs[this.Tabs.LastCalculated].TabRectangle.Bottom, this.Width,
                        this.Tabs[this.Tabs.LastCalculated].TabRectangle.Bottom);
                }
                else
                {
                    // In Bottom layout the baseline is the bottom of the page area, and the right
                    // segment runs along the top edge of the last tab.
                    g.DrawLine(p, 0, this.PanelArea.Bottom, this.TabArea.X + 3,
                        this.PanelArea.Bottom);
                    g.DrawLine(p, this.Tabs[this.Tabs.LastCalculated].TabRectangle.Right,
                        this.Tabs[this.Tabs.LastCalculated].TabRectangle.Top, this.Width,
                        this.Tabs[this.Tabs.LastCalculated].TabRectangle.Top);
                }
            }
            else if (this._TabsLayout == TabsLayout.Top)
                g.DrawLine(p, 0, this.TabArea.Y + this.TabHeight, this.Width,
                    this.TabArea.Y + this.TabHeight);
            else
                g.DrawLine(p, 0, this.PanelArea.Bottom + 1, this.Width, this.PanelArea.Bottom + 1);
            // With the strip area shown, one rectangle frames the whole control; otherwise the
            // frame has three sides and stays open on the strip side, leaving the strip unframed.
            if (ShowTabsArea)
                g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            else if (this._TabsLayout == TabsLayout.Top)
            {
                // Top layout: left side from the baseline down, then the bottom edge, then the
                // right side back up to the baseline.
                g.DrawLine(p, 0, this.TabArea.Y + this.TabHeight, 0, this.Height);
                g.DrawLine(p, 0, this.Height - 1, this.Width, this.Height - 1);
                g.DrawLine(p, this.Width - 1, this.Height, this.Width - 1, this.TabArea.Y + this.TabHeight);
            }
            else
            {
                // Bottom layout: left side from the top down to the page bottom, the top edge, and
                // the right side back up.
                g.DrawLine(p, 0, 0, 0, this.PanelArea.Bottom);
                g.DrawLine(p, 0, 0, this.Width, 0);
                g.DrawLine(p, this.Width - 1, this.PanelArea.Bottom, this.Width - 1, 0);
            }
            p.Dispose();
            // Drawn last so the arrows sit on top of any tab that reaches the right end of the
            // strip.
            this.DrawIcons(g);
        }

        /// <summary>
        /// Builds a five-point outline per tab: a 3-pixel chamfer at the outer left corner, a flat
        /// outer edge ending 20 pixels short of the right, and a slant down to the right corner on
        /// the baseline. For a tab rectangle (10,5,80,20) in Top layout the points are (10,25),
        /// (10,8), (13,5), (70,5), (90,25); Bottom layout mirrors this vertically.
        /// </summary>
        internal void DrawTab(System.Drawing.Graphics g, TabPage item)
        {
            // A tab whose rectangle is still empty has no place on the strip and is neither
            // painted nor passed to DrawItem.
            if (item.TabRectangle == Rectangle.Empty)
                return;
            Brush tabAreaBrush;
            // Selected tab in gradient mode spans its gradient over the whole client area to match
            // the page; unselected tabs span theirs over their own rectangle only.
            if (this.DrawMode == TabDrawMode.Normal)
            {
                if (item == this.SelectedItem)
                    tabAreaBrush = new SolidBrush(this.SelectedTabColor);
                else
                    tabAreaBrush = new SolidBrush(this.TabColor);
            }
            else if (item == this.SelectedItem)
                tabAreaBrush = new LinearGradientBrush(this.ClientRectangle, this.SelectedTabColor, this.TabGradientColor, LinearGradientMode.Vertical);
            else
                tabAreaBrush = new LinearGradientBrush(item.TabRectangle, this.TabColor, this.TabGradientColor, LinearGradientMode.Vertical);
            Point[] points = new Point[5];
            if (this._TabsLayout == TabsLayout.Top)
            {
                points[0] = new Point(item.TabRectangle.X, item.TabRectangle.Bottom);
                points[1] = new Point(item.TabRectangle.X, item.TabRectangle.Top + 3);
                points[2] = new Point(item.TabRectangle.X + 3, item.TabRectangle.Top);
                points[3] = new Point(item.TabRectangle.Right - 20, item.TabRectangle.Top);
                points[4] = new Point(item.TabRectangle.Right, item.TabRectangle.Bottom);
            }
            else
            {
                points[0] = new Point(item.TabRectangle.X, item.TabRectangle.Top);
                points[1] = new Point(item.TabRectangle.X, item.TabRectangle.Bottom - 3);
                points[2] = new Point(item.TabRectangle.X + 3, item.TabRectangle.Bottom);
                points[3] = new Point(item.TabRectangle.Right - 20, item.TabRectangle.Bottom);
                points[4] = new Point(item.TabRectangle.Right, item.TabRectangle.Top);
            }
            // With UserDraw set none of the built-in tab painting runs; the brush, outline points
            // and Graphics are handed to DrawItem handlers instead.
            if (this.UserDraw == false)
            {
                g.FillPolygon(tabAreaBrush, points);
                Pen p = new Pen(this.BorderColor);
                // Unselected tabs get a closed outline. The selected tab draws its four outer
                // sides in BorderColor and its baseline side in the colour the page has at that
                // edge, so it reads as joined to the page.
                if (item != this.SelectedItem)
                    g.DrawPolygon(p, points);
                else
                {
                    g.DrawLine(p, points[0], points[1]);
                    g.DrawLine(p, points[1], points[2]);
                    g.DrawLine(p, points[2], points[3]);
                    g.DrawLine(p, points[3], points[4]);
                    // In Top layout the page gradient begins with SelectedTabColor at the top; in
                    // Bottom layout it ends with TabGradientColor at the bottom, except in Normal
                    // mode where the page is solid.
                    if (this._TabsLayout == TabsLayout.Top)
                        g.DrawLine(new Pen(this.SelectedTabColor), points[4], points[0]);
                    else
                        g.DrawLine(new Pen(this.DrawMode == TabDrawMode.Normal ? this.SelectedTabColor : this.TabGradientColor), points[4], points[0]);
                }
                p.Dispose();
                // The image is drawn only when an ImageList is set and ImageIndex lies inside it:
                // a 16x16 box 6 pixels in from the tab's left and centred in the tab height, e.g.
                // TabHeight 20 puts it (20-16)/2 = 2 pixels below the strip's top.
                if (this.ImageList != null && item.ImageIndex > -1 && this.ImageList.Images.Count > item.ImageIndex)
                {
                    if (this.TabsLayout == TabsLayout.Top)
                        StaticPaint.DrawImage(g, this.ImageList.Images[item.ImageIndex], new Rectangle(item.TabRectangle.X + 6, this.UpperSpace + (this.TabHeight - 16) / 2, 16, 16), false);
                    else
                        StaticPaint.DrawImage(g, this.ImageList.Images[item.ImageIndex], new Rectangle(item.TabRectangle.X + 6, this.PanelArea.Bottom + (this.TabHeight - 16) / 2, 16, 16), false);
                }
                // Text starts 6 pixels in, or 26 when ImageIndex is not -1, and stops 20 pixels
                // before the right end to stay clear of the slant; e.g. an 80-wide tab with an
                // image gets 80-20-26 = 34 pixels of text.
                int space = 6;
                if (item.ImageIndex != -1)
                    space += 20;
                Rectangle tabRect = item.TabRectangle;
                Rectangle textRect = new Rectangle(tabRect.X + space, item.TabRectangle.Y, item.TabRectangle.Width - 20 - space, item.TabRectangle.Height);
                if (item == this.SelectedItem)
                {
                    // The selected caption uses the bold font; disabled tabs are drawn in grey
                    // whether selected or not.
                    g.DrawString(item.Text, this.selectedFont, new SolidBrush(item.Enabled ? Color.Red : Color.FromArgb(128, 128, 128)), textRect, this.textFormat);
                    if (item.CloseButton)
                    {
                        // The close icon fills the last 16 pixels of the text rectangle, starting
                        // 2 pixels below the tab's top.
                        Rectangle closeR = new Rectangle(textRect.X + textRect.Width - 16, textRect.Y + 2, 16, 16);
                        g.DrawIcon(Resources.navigate_cross, closeR);
                    }
                }
                else
                    g.DrawString(item.Text, this.Font, new SolidBrush(item.Enabled ? Color.White : Color.FromArgb(128, 128, 128)), textRect, this.textFormat);
                tabAreaBrush.Dispose();
            }
            else
            {
                TabDrawItemEventArgs e = new TabDrawItemEventArgs(item, tabAreaBrush, points, g);
                this.OnDrawItem(e);
            }
        }

        /// <summary>
        /// Paints the scroll arrows at the strip's right end, optionally over a tab-shaped backing,
        /// and asks for the disabled look on an arrow that cannot scroll further.
        /// </summary>
        internal void DrawIcons(System.Drawing.Graphics g)
        {
            if (this.leftRightImages == null || this.leftRightImages.Images.Count != 2)
                return;
            // The backing is a quadrilateral covering the last 36 pixels at the outer edge and the
            // last 46 at the baseline. With Width 568 and the defaults in Top layout the points
            // are (532,5), (567,5), (567,25), (522,25), closed back to the start.
            if (DrawLeftRightBack)
            {
                Brush b;
                if (this.DrawMode == TabDrawMode.Normal)
                    b = new SolidBrush(this.TabColor);
                else if (this._TabsLayout == TabsLayout.Top)
                    b = new LinearGradientBrush(new Rectangle(0, this.UpperSpace, Width - 46, this.TabHeight + this.UpperSpace), this.TabColor, this.TabGradientColor, LinearGradientMode.Vertical);
                else
                    b = new LinearGradientBrush(new Rectangle(0, this.PanelArea.Bottom, Width - 46, this.TabHeight + this.UpperSpace), this.TabColor, this.TabGradientColor, LinearGradientMode.Vertical);
                GraphicsPath path = new GraphicsPath();
                Point[] points = new Point[5];
                if (this._TabsLayout == TabsLayout.Top)
                {
                    points[0] = new Point(this.Width - 36, this.UpperSpace);
                    points[1] = new Point(this.Width - 1, this.UpperSpace);
                    points[2] = new Point(this.Width - 1, this.UpperSpace + this.TabHeight);
                    points[3] = new Point(this.Width - 46, this.UpperSpace + this.TabHeight);
                    points[4] = new Point(this.Width - 36, this.UpperSpace);
                }
                else if(_TabsLayout == TabsLayout.Bottom)
                {
                    // Bottom layout measures up from the control's bottom; with Height 368 the
                    // outer edge is at y 362 and the baseline at y 342.
                    points[0] = new Point(this.Width - 36, this.Height - this.UpperSpace - 1);
                    points[1] = new Point(this.Width - 1, this.Height - this.UpperSpace - 1);
                    points[2] = new Point(this.Width - 1, this.Height - (this.UpperSpace + this.TabHeight) - 1);
                    points[3] = new Point(this.Width - 46, this.Height - (this.UpperSpace + this.TabHeight) - 1);
                    points[4] = new Point(this.Width - 36, this.Height - this.UpperSpace - 1);
                }
                g.FillPolygon(b, points);
                Pen p = new Pen(this.BorderColor);
                g.DrawPolygon(p, points);
                p.Dispose();
                path.Dispose();
                b.Dispose();
            }

            // The last argument is true when that direction cannot scroll: left at FirstVisible 0,
            // right once the last tab has been laid out.
            Image img = this.leftRightImages.Images[1];
            if (img != null)
                StaticPaint.DrawImage(g, img, this.LeftIconRect, !this.NeedLeftIcon);
            img = this.leftRightImages.Images[0];
            if (img != null)
                StaticPaint.DrawImage(g, img, this.RightIconRect, !this.NeedRightIcon);
        }

        /// <summary>
        /// Each resize discards the tab layout, recomputes the rectangles and reapplies the current
        /// selection so the visible page is fitted to the new PanelArea.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Tabs is null during the resize that InitializeComponent causes before the
            // constructor creates the collection.
            if (this.Tabs != null)
                this.Tabs.Calculated = false;
            this.CalculateVariables();
            this.SetInnerSelected(this.SelectedIndex);

        }

        public event System.EventHandler RemovingTabPage;
        public event System.EventHandler RemovedTabPage;
        /// <summary>
        /// Removes the page from the collection, then raises RemovedTabPage with the removed page
        /// as sender and null event arguments.
        /// </summary>
        public void RemoveTab(TabPage _tabpage)
        {
            this.Tabs.Remove(_tabpage);
            if (this.RemovedTabPage != null)
                this.RemovedTabPage(_tabpage, null);
        }

        /// <summary>
        /// Only the left button acts. Inside the tab strip the first tab whose rectangle holds the
        /// point wins; otherwise the arrow rectangles scroll the strip by one tab, but only while
        /// that arrow is active.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            if (this.OnlyTabsArea.Contains(e.X, e.Y))
                for (int i = 0; i < this.Tabs.Count; ++i)
                {
                    if (this.Tabs[i].TabRectangle.Contains(e.X, e.Y))
                    {
                        // Close hotspot is 12x16, starting 32 pixels left of the tab's right end;
                        // e.g. a tab at X 100 with Width 80 has its hotspot at x 148 to 159. It
                        // counts only on the selected tab when CloseButton is set.
                        Rectangle closeRectangle = new Rectangle(this.Tabs[i].TabRectangle.X + this.Tabs[i].TabRectangle.Width - 32, this.Tabs[i].TabRectangle.Y, 12, 16);
                        if (this.SelectedIndex == i && closeRectangle.Contains(e.X, e.Y) && this.Tabs[i].CloseButton == true)
                        {

                            if (this.RemovedTabPage != null)
                                this.RemovedTabPage(this.Tabs[i], null);
                            try
                            {
                                if (this.RemovingTabPage != null)
                                    this.RemovingTabPage(this.Tabs[i], null);
                            }
                            catch { }
                            // The neighbour then becomes selected: the next tab when the first was
                            // closed, otherwise the previous one; e.g. closing index 0 selects 1,
                            // and closing index 3 selects 2.
                            if (i < 1)
                                this.SelectedIndex = i + 1;
                            else
                                this.SelectedIndex = i - 1;
                            return;
                        }
                        else
                        {
                            // A click anywhere else on a tab selects it; the setter ignores a
                            // click on the tab already selected.
                            this.SelectedIndex = i;
                            return;
                        }
                    }
                }
            else if (this.NeedLeftIcon && this.LeftIconRect.Contains(e.X, e.Y))
            {
                // The FirstVisible setter resets the layout and repaints; the check above keeps
                // this from going below 0.
                this.FirstVisible -= 1;
                return;
            }
            else if (this.NeedRightIcon && this.RightIconRect.Contains(e.X, e.Y))
            {
                // Active only while the last tab laid out is not the final tab, which caps how far
                // the strip scrolls.
                this.FirstVisible += 1;
                return;
            }
        }

        /// <summary>
        /// Swaps the visible page without raising SelectedIndexChanged; the SelectedIndex setter
        /// raises it afterwards. Each branch writes _SelectedIndex directly, so the old page is
        /// read before that write and the new one after it. In the designer the direct swap always
        /// runs.
        /// </summary>
        internal void SetInnerSelected(int index)
        {
            try
            {
                // Direct swap: hide and deactivate the old page, store the index, fit the new page
                // to the page area, parent it into the items panel, then show and activate it.
                if (this.AnimationMode == AnimationMode.None || this.DesignMode)
                {
                    if (this.SelectedItem != null)
                    {
                        this.SelectedItem.Visible = false;
                        this.SelectedItem.FireActivatedEvent(false);
                    }
                    this._SelectedIndex = index;
                    if (this.SelectedItem != null)
                    {
                        this.SelectedItem.Bounds = new Rectangle(new Point(0, 0), this.PanelArea.Size);
                        // Normal mode gives the page the solid selected colour; gradient mode
                        // makes it transparent so its backdrop comes from its parent.
                        if (this.DrawMode == TabDrawMode.Normal)
                            this.SelectedItem.BackColor = this.SelectedTabColor;
                        else
                            this.SelectedItem.BackColor = Color.Transparent;
                        this.SelectedItem.Parent = this.ItemsParent;
                        this.SelectedItem.Visible = true;
                        this.SelectedItem.FireActivatedEvent(true);
                    }
                    this.Invalidate();
                }
                else if (this.AnimationMode == AnimationMode.Slide)
                {
                    if (!this.DesignMode)
                    {
                        TabPage oldSelec = this.SelectedItem;
                        this._SelectedIndex = index;
                        this.SlideAnimation(oldSelec, this.SelectedItem);
                    }
                }
                else
                {
                    if (this.AnimationMode == AnimationMode.Fade)
                    {
                        if (!this.DesignMode)
                        {
                            // The overlay gets the same fill the page area is painted with: the
                            // shared gradient in Gradient mode, or a solid SelectedTabColor
                            // otherwise.
                            Brush f = null;
                            this.fadeForm.DrawMode = this.DrawMode;
                            if (this.DrawMode == TabDrawMode.Gradient)
                            {
                                f = new LinearGradientBrush(this.ClientRectangle, this.SelectedTabColor, this.TabGradientColor, LinearGradientMode.Vertical);
                                this.fadeForm.Brush = (LinearGradientBrush)f;
                            }
                            else
                                this.fadeForm.BackColor = this.SelectedTabColor;
                            TabPage oldSelected = this.SelectedItem;
                            this._SelectedIndex = index;
                            this.FadeAnimation(oldSelected, this.SelectedItem);
                            if (f != null)
                                f.Dispose();
                        }
                    }
                }
            }
            catch { }
        }

        #endregion
        #region Misceleneous
        /// <summary>
        /// Panel that every shown page is parented into; the animations size and place pages
        /// against it.
        /// </summary>
        internal System.Windows.Forms.Panel ItemsParent
        {
            get
            {
                return this.itemsPanel;
            }
        }
        /// <summary>
        /// Top example with Width 568, Height 368, UpperSpace 5 and TabHeight 20: TabArea
        /// (2,5,564,20), arrows at y (20-16)/2+5 = 7 with x 533 and 550, OnlyTabsArea (2,5,522,20),
        /// and PanelArea (1,26,566,341), its height being 368-5-20-2.
        /// </summary>
        private void CalculateVariables()
        {
            if (this._TabsLayout == TabsLayout.Top)
            {
                this._TabArea = new Rectangle(2, this.UpperSpace, this.Width - 4, this.TabHeight);
                int y = (this.TabHeight - 16) / 2 + this.UpperSpace;
                this._LeftIconRect = new Rectangle(this.Width - 35, y, 16, 16);
                this._RightIconRect = new Rectangle(this.Width - 18, y, 16, 16);
                int width = 46;
                // Without the arrow backing, the clickable band ends 38 rather than 46 pixels from
                // the right edge.
                if (!this.DrawLeftRightBack)
                    width = 38;
                this._OnlyTabsArea = new Rectangle(2, this.UpperSpace, this.Width - width, this.TabHeight);
                this._PanelArea = new Rectangle(1, this.TabHeight + this.UpperSpace + 1,
                    this.Width - 2, this.Height - this.UpperSpace - this.TabHeight - 1 - 1);
                if (this.itemsPanel != null)
                {
                    this.itemsPanel.Location = this._PanelArea.Location;
                    this.itemsPanel.Size = this._PanelArea.Size;
                }
                this._SelectableArea = this._PanelArea;
            }
            else if (this._TabsLayout == TabsLayout.Bottom)
            {
                // Bottom example with the same numbers: TabArea starts at y 368-5-20 = 343, the
                // arrows are centred on y 353 (top 345, x 532 and 550), PanelArea is
                // (1,1,566,341), and OnlyTabsArea begins at its bottom, y 342.
                this._TabArea = new Rectangle(2, this.Height - this.UpperSpace - this.TabHeight, this.Width - 4, this.TabHeight);
                int center = this.Height - this.UpperSpace - this.TabHeight / 2;
                this._LeftIconRect = new Rectangle(this.Width - 36, center - 8, 16, 16);
                this._RightIconRect = new Rectangle(this.Width - 18, center - 8, 16, 16);
                int width = 46;
                if (!this.DrawLeftRightBack)
                    width = 38;
                this._PanelArea = new Rectangle(1, 1,
                    this.Width - 2, this.Height - this.UpperSpace - this.TabHeight - 1 - 1);
                this._OnlyTabsArea = new Rectangle(2, this._PanelArea.Bottom, this.Width - width, this.TabHeight);
                if (this.itemsPanel != null && this.itemsPanel.IsHandleCreated)
                {
                    this.itemsPanel.Location = this._PanelArea.Location;
                    this.itemsPanel.Size = this._PanelArea.Size;
                }
                this._SelectableArea = new Rectangle(0, 0, this.Width, this.TabHeight + this.UpperSpace);
            }

        }
        internal Rectangle SelectableArea
        {
            get
            {
                return this._SelectableArea;
            }
        }
        internal Rectangle TabArea
        {
            get
            {
                return this._TabArea;
            }
        }
        internal Rectangle OnlyTabsArea
        {
            get
            {
                return this._OnlyTabsArea;
            }
        }
        internal Rectangle LeftIconRect
        {
            get
            {
                return this._LeftIconRect;
            }
        }
        public Rectangle PanelArea
        {
            get
            {
                return this._PanelArea;
            }
        }
        internal Rectangle RightIconRect
        {
            get
            {
                return this._RightIconRect;
            }
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the bold font, string format, arrow images and overlay held in fields; the
            // items panel is a child control, which the base Dispose releases with the rest of
            // Controls.
            if (disposing)
            {

                if (components != null)
                {
                    components.Dispose();
                }
                this.selectedFont.Dispose();
                this.textFormat.Dispose();
                this.leftRightImages.Dispose();
                this.fadeForm.Dispose();
                GC.SuppressFinalize(this);
            }
            base.Dispose(disposing);
        }
        #endregion
         
        /// <summary>
        /// Slides the new page down from above the items panel with an accelerating step: the
        /// offset starts at minus the panel height and moves by 0, 1, 2, ... pixels each 50 ms. A
        /// 341-pixel panel reaches 0 on the step of 26, after 26 sleeps, about 1.3 s. The loop
        /// blocks the calling thread, and the old page is hidden only once the new one is in place.
        /// </summary>
        private void SlideAnimation(TabPage oldSelected, TabPage newSelected)
        {
            if (newSelected != null)
            {
                newSelected.BringToFront();
                newSelected.Bounds = new Rectangle(new Point(0, 0), this.PanelArea.Size);
                if (this.DrawMode == TabDrawMode.Normal)
                    newSelected.BackColor = this.SelectedTabColor;
                else
                    newSelected.BackColor = Color.Transparent;

                newSelected.Parent = this.ItemsParent;
                int location = -1 * this.ItemsParent.Height;
                newSelected.Bounds = new Rectangle(0, location, this.ItemsParent.Width, this.ItemsParent.Height);
                newSelected.Visible = true;
                int speed = 0;
                while (true)
                {
                    location += speed;
                    if (location >= 0)
                        break;
                    newSelected.Bounds = new Rectangle(0, location, this.ItemsParent.Width, this.ItemsParent.Height);
                    speed++;
                    System.Threading.Thread.Sleep(50);
                }
                // The loop exits before applying the step that reaches 0, so the final bounds are
                // set here.
                newSelected.Bounds = new Rectangle(new Point(0, 0), this.PanelArea.Size);
                newSelected.FireActivatedEvent(true);

            }
            if (oldSelected != null)
            {
                oldSelected.Visible = false;
                oldSelected.FireActivatedEvent(false);
            }
            Invalidate(false);
        }

        /// <summary>
        /// Covers the items panel with the overlay at the panel's screen position and raises its
        /// opacity from 0 in steps of 0.02, then hides the old page, shows the new one under the
        /// opaque overlay, and hides the overlay. With no old page the overlay is never shown and
        /// the new page appears directly.
        /// </summary>
        private void FadeAnimation(TabPage oldSelected, TabPage newSelected)
        {
            double opacity = 0;
            if (oldSelected != null)
            {

                fadeForm.Opacity = opacity;
                // The overlay is a separate top-level window, so the panel's position is converted
                // to screen coordinates.
                Point pos = this.PointToScreen(this.ItemsParent.Location);
                fadeForm.Bounds = new Rectangle(pos.X, pos.Y, this.ItemsParent.Width, this.ItemsParent.Height);
                fadeForm.Show();
                while (opacity < 1.0)
                {
                    opacity += 0.02;
                    if (opacity >= 1.0 || opacity < 0.0)
                        break;
                    fadeForm.Opacity = opacity;

                }
                oldSelected.Visible = false;
                oldSelected.FireActivatedEvent(false);
            }
            fadeForm.Opacity = 1.0;
            if (newSelected != null)
            {
                opacity = 1;
                newSelected.Bounds = new Rectangle(new Point(0, 0), this.PanelArea.Size);
                if (this.DrawMode == TabDrawMode.Normal)
                    newSelected.BackColor = this.SelectedTabColor;
                else
                    newSelected.BackColor = Color.Transparent;
                newSelected.Parent = this.ItemsParent;
                newSelected.Visible = true;
                if (newSelected != null)
                    newSelected.FireActivatedEvent(true);
            }
            fadeForm.Visible = false;
            Invalidate(false);
        }
        #endregion
        #region Designer properties

        /// <summary>
        /// Derived from SelectedIndex: null when the index is outside the collection. Assigning a
        /// page selects it by its Index, and assigning null clears the selection.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public TabPage SelectedItem
        {
            get
            {
                if (_SelectedIndex < 0 || _SelectedIndex >= this.Tabs.Count)
                    return null;
                return this.Tabs[this.SelectedIndex];
            }
            set
            {
                if (value == null)
                    this.SelectedIndex = -1;
                else
                    this.SelectedIndex = value.Index;
            }
        }
        /// <summary>
        /// Handlers live in the Events list under the static key, so there is no delegate field for
        /// this event.
        /// </summary>
        public event System.EventHandler SelectedIndexChanged
        {
            add
            {
                this.Events.AddHandler(selectedIndexChanged, value);
            }
            remove
            {
                this.Events.RemoveHandler(selectedIndexChanged, value);
            }
        }

        /// <summary>
        /// Raised after SetInnerSelected has swapped the page, with the control as sender.
        /// </summary>
        protected virtual void OnSelectedIndexChanged()
        {
            System.EventHandler handler = (System.EventHandler)this.Events[selectedIndexChanged];
            if (handler != null)
                handler(this, System.EventArgs.Empty);
        }
        public event TabDrawItemEventHandler DrawItem
        {
            add
            {
                this.Events.AddHandler(drawItem, value);
            }
            remove
            {
                this.Events.RemoveHandler(drawItem, value);
            }

        }

        /// <summary>
        /// Only called from DrawTab while UserDraw is set, once for each tab with a non-empty
        /// rectangle.
        /// </summary>
        protected virtual void OnDrawItem(TabDrawItemEventArgs e)
        {
            TabDrawItemEventHandler handler = this.Events[drawItem] as TabDrawItemEventHandler;
            if (handler != null)
                handler(this, e);

        }
        /// <summary>
        /// Setting the current value does nothing. There is no range check: an out-of-range value
        /// is stored, and SelectedItem then returns null. The change event follows the swap, and
        /// because both animations run synchronously it follows the animation too.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(-1)]
        public int SelectedIndex
        {
            get
            {
                return this._SelectedIndex;
            }
            set
            {
                if (this._SelectedIndex == value)
                    return;
                this.SetInnerSelected(value);
                this.OnSelectedIndexChanged();
            }
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Name = "TabControlEx";
            this.Size = new Size(568, 368);

        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TabPageCollection Tabs
        {
            // Content serialization makes the designer write out the pages in this collection
            // instead of replacing the collection itself.
            get
            {
                return this._Tabs;
            }
        }
        /// <summary>
        /// ImageList that contains images
        /// </summary>
        [Browsable(true)]
        [DefaultValue(null)]
        public ImageList ImageList
        {
            get
            {
                return this._ImageList;
            }
            set
            {
                // Only repaints; tab widths are not laid out again.
                this._ImageList = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Indicates the space between top of the TabControl and the tabs
        /// </summary>
        [Category("Apperance")]
        [Browsable(true)]
        [DefaultValue(5)]
        public int UpperSpace
        {
            get
            {
                return this._UpperSpace;
            }
            // Changing the gap moves every rectangle, so the geometry is recomputed and the tab
            // layout discarded before the repaint.
            set
            {
                if (this._UpperSpace == value)
                    return;
                this._UpperSpace = value;
                this.CalculateVariables();
                this.Tabs.Calculated = false;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Indicates the height of each tab
        /// </summary>
        [Category("Apperance")]
        [Browsable(true)]
        [DefaultValue(25)]
        public int TabHeight
        {
            get
            {
                return this._TabHeight;
            }
            // Same cascade as UpperSpace: recompute rectangles, discard the tab layout, repaint.
            set
            {
                if (this._TabHeight == value)
                    return;
                this._TabHeight = value;
                this.CalculateVariables();
                this.Tabs.Calculated = false;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Border color of the TabControl
        /// </summary>
        public Color BorderColor
        {
            get
            {
                return this._BorderColor;
            }
            set
            {

                // Read on every paint, so invalidating is enough.
                this._BorderColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Indicates the color of currently selected tab
        /// </summary>
        public Color SelectedTabColor
        {
            get
            {
                return this._SelectedTabColor;
            }
            // In Normal mode every page's BackColor follows the new colour; Invalidate(true)
            // repaints the child controls as well.
            set
            {
                if (this._SelectedTabColor == value)
                    return;
                this._SelectedTabColor = value;
                if (this.DrawMode == TabDrawMode.Normal)
                    foreach (TabPage tb in this.Tabs)
                        tb.BackColor = value;
                this.Invalidate(true);
            }
        }
        /// <summary>
        /// Indicates the color of tabs that are not selected
        /// </summary>
        public Color TabColor
        {
            get
            {
                return this._TabColor;
            }
            set
            {
                if (this._TabColor == value)
                    return;
                // Used for unselected tabs and the arrow backing; only a repaint is needed.
                this._TabColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Back color of the tabs area
        /// </summary>
        [Description("Back color of the tabs area")]
        public Color TabsBackColor
        {
            get
            {
                return this._TabsBackColor;
            }
            set
            {
                if (this._TabsBackColor == value)
                    return;
                // Shown only while ShowTabsArea is true.
                this._TabsBackColor = value;
                this.Invalidate();
            }
        }
        internal int FirstVisible
        {
            get
            {
                return this._FirstVisible;
            }
            // Negative values are stored as 0; any change resets the tab layout so the strip
            // starts from the new first tab.
            set
            {
                if (this._FirstVisible == value)
                    return;
                this._FirstVisible = value;
                if (this._FirstVisible < 0)
                    this._FirstVisible = 0;
                this.Tabs.Calculated = false;
                this.Invalidate();
            }
        }
        /// <summary>
        /// True once the strip has been scrolled right by at least one tab.
        /// </summary>
        internal bool NeedLeftIcon
        {
            get
            {
                return this.FirstVisible > 0;
            }
        }
        /// <summary>
        /// Depends on LastCalculated from the most recent layout, so its result reflects the last
        /// paint.
        /// </summary>
        internal bool NeedRightIcon
        {
            get
            {
                return this.Tabs.LastCalculated != this.Tabs.Count - 1;
            }
        }
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }
        /// <summary>
        /// Indicates whether the tabs area will draw or not ?
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates whether the tabs area will draw or not ?")]
        [DefaultValue(false)]
        public bool ShowTabsArea
        {
            get
            {
                return this._ShowTabsArea;
            }
            set
            {
                if (this._ShowTabsArea == value)
                    return;
                // Switches DrawControl between the filled and framed strip and the three-sided
                // frame.
                this._ShowTabsArea = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Indicates a specific width for all tabs.
        /// If this value is 0 than all tabs will be calculated according to their texts
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates a specific width for all tabs. If this value is 0 than all tabs will be calculated according to their texts")]
        [DefaultValue(0)]
        public int FixTabWidth
        {
            get
            {
                return this._FixTabWidth;
            }
            set
            {
                if (this._FixTabWidth == value)
                    return;
                this._FixTabWidth = value;
                this.Invalidate();
            }
        }
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
            }
        }
        [Category("Appearance")]
        [Description("Indicates the draw mode for tabs")]
        [DefaultValue(TabDrawMode.Normal)]
        public TabDrawMode DrawMode
        {
            get
            {
                return this._DrawMode;
            }
            set
            {
                if (this._DrawMode == value)
                    return;
                this._DrawMode = TabDrawMode.Gradient;
                // Pages take SelectedTabColor for Normal and Transparent for Gradient, matching
                // what SetInnerSelected assigns to a newly shown page.
                Color backColor = this.SelectedTabColor;
                if (value == TabDrawMode.Gradient)
                    backColor = Color.Transparent;
                foreach (TabPage item in this.Tabs)
                    item.BackColor = backColor;
                this.Invalidate(true);
            }
        }
        [Category("Apparance")]
        [Description("Indicates the gradient color for tabs. This will be only used when DrawMode is set to TabDrawMode.Gradient")]
        public Color TabGradientColor
        {
            get
            {
                return this._TabGradientColor;
            }
            set
            {
                if (this._TabGradientColor == value)
                    return;
                // Used as the end colour of every gradient brush; ignored in Normal mode except
                // for the selected tab's baseline in Bottom layout.
                this._TabGradientColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Selected tabs font
        /// </summary>
        [Category("Appearance")]
        [Description("Selected tabs font")]
        public Font SelectedTabFont
        {
            get
            {
                return this.selectedFont;
            }
            set
            {
                // The font stored here replaces the constructor's bold font and is the one Dispose
                // releases.
                this.selectedFont = value;
                this.Invalidate();
            }
        }

        [Category("Appearance")]
        [Description("Indicates that is background of left right icons will be draw as tab or not")]
        [DefaultValue(true)]

        public bool DrawLeftRightBack
        {
            get
            {
                return this._DrawLeftRightBack;
            }
            set
            {
                if (this._DrawLeftRightBack == value)
                    return;
                // Decides whether DrawIcons paints the tab-shaped backing behind the arrows.
                this._DrawLeftRightBack = value;
                this.Invalidate();
            }
        }
        [Category("Appearance")]
        [Description("Indicates that drawig will be done by user")]
        [DefaultValue(false)]
        public bool UserDraw
        {
            get
            {
                return this._UserDraw;
            }
            set
            {
                if (this._UserDraw == value)
                    return;
                // When true, DrawTab raises DrawItem for each placed tab instead of painting it.
                this._UserDraw = value;
                this.Invalidate();
            }
        }
        [Category("Appearance")]
        [Description("Animation mode for selected tab change")]
        [DefaultValue(AnimationMode.None)]
        public AnimationMode AnimationMode
        {
            get
            {
                return this._AnimationMode;
            }
            set
            {
                // No repaint: the mode only affects the next selection change.
                if (this._AnimationMode == value)
                    return;
                this._AnimationMode = value;
            }
        }

        public TabsLayout TabsLayout
        {
            get
            {
                return this._TabsLayout;
            }
            set
            {
                if (value == this._TabsLayout)
                    return;
                // Left and Right throw before anything is stored, so the previous layout stays in
                // effect.
                if (value == TabsLayout.Left || value == TabsLayout.Right)
                    throw new Exception("This TabsLayout mode is not supported");
                this._TabsLayout = value;
                this.CalculateVariables();
                this.Tabs.Calculated = false;
                this.Invalidate();
            }
        }
        #endregion

        /// <summary>
        /// Set between BeginInit and EndInit.
        /// </summary>
        private bool initing;
        /// <summary>
        /// Indicates whether the control is in inti state or not ?
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Initing
        {
            get
            {
                return this.initing;
            }
        }
        public void BeginInit()
        {
            // Called by designer-generated code before it assigns properties and adds pages.
            this.initing = true;
        }

        /// <summary>
        /// Once loading is done the rectangles are recomputed, and any selected page is shown with
        /// animation switched off so it appears at once instead of sliding or fading in; the
        /// configured mode is then restored.
        /// </summary>
        public void EndInit()
        {
            this.initing = false;
            this.CalculateVariables();
            if (this.SelectedItem != null)
            {
                AnimationMode am = this.AnimationMode;
                this.AnimationMode = AnimationMode.None;
                this.SetInnerSelected(this.SelectedIndex);
                this.AnimationMode = am;
            }
            else
                this.Invalidate();
        }
    }
}
