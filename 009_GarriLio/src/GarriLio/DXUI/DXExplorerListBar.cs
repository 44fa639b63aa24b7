/*
 * Paints a vertical list of DXExplorerBarItem entries over gradient backgrounds. It tracks which
 * item is under the pointer or was last clicked, and shows that item's Description in the lower
 * part of the control. DrawControl lays out the list and stores each item's Bounds, and the mouse
 * handlers hit-test those stored Bounds, so hits work only after at least one paint. The cached
 * __client rectangle is refreshed on resize or move and sets the list width and the overlay. A
 * mouse down on an item is forwarded to the parent, which must be a DXManagemetConsol.
 */
#region App Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Permissions;
using GarriLio.DXUI;

#endregion

namespace GarriLio.DXUI
{
    [Editor(typeof(System.ComponentModel.Design.CollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
    [Browsable(true)]
    public class DXExplorerListBar : DXControl
    {
        #region Private Vertiables

        /// <summary>
        /// Holds the style whose NormalStyle.BackColor the constructor sets to red; the mouse
        /// handlers use that color as the value __captionColor is reset to.
        /// </summary>
        private DXExplorerBarStyle _style = new DXExplorerBarStyle();

        private List<DXExplorerBarItem> _items = new List<DXExplorerBarItem>();

        /// <summary>
        /// A copy of ClientRectangle taken only in RefreshBounds; until the first resize or move it
        /// is empty, so the overlay and border drawn from it have no size and item widths come out
        /// as -20.
        /// </summary>
        private System.Drawing.Rectangle __client = new System.Drawing.Rectangle();

        /// <summary>
        /// The hovered item, or the last item pressed or released; DrawControl paints its
        /// Description, and it is cleared when the pointer leaves every item or the control.
        /// </summary>
        private DXExplorerBarItem _selectedItem;

        /// <summary>
        /// Reset to NormalStyle.BackColor whenever the pointer is over no item or leaves the
        /// control.
        /// </summary>
        private System.Drawing.Color __captionColor = System.Drawing.Color.White;

        private System.Drawing.Image _CenterMenuImage;

        #endregion

        #region Constructor

        public DXExplorerListBar()
        {
            Text = "";
            this.Font = new System.Drawing.Font("Tahoma", 25, System.Drawing.FontStyle.Bold);
            this.ForeColor = System.Drawing.Color.White;
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            // The chained assignment gives the style and __captionColor the same red, so the color
            // check in OnMouseMove finds no difference until the style's back color changes.
            __captionColor = _style.NormalStyle.BackColor = System.Drawing.Color.Red;
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Replaces the selection and repaints without calling SetMouseLeave on the previous item,
        /// unlike the mouse handlers.
        /// </summary>
        internal void SetSelectedItem(DXExplorerBarItem _item)
        {
            _selectedItem = _item;
            this.Invalidate();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Content serialization makes the designer write out the list's items rather than assign a
        /// new list; the setter repaints, but adding items to the existing list does not.
        /// </summary>
        [Editor(typeof(System.ComponentModel.Design.CollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<DXExplorerBarItem> Items
        {
            get { return _items; }
            set
            {
                _items = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Replacing the style does not repaint.
        /// </summary>
        public DXExplorerBarStyle Style
        {
            get { return this._style; }
            set { this._style = value; }
        }

        /// <summary>
        /// A null image skips the centered image in DrawControl; setting it does not repaint.
        /// </summary>
        [DefaultValue((string)null),
        ]
        public System.Drawing.Image CenterMenuImage
        {
            get { return _CenterMenuImage; }
            set { _CenterMenuImage = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Items start at y 102 and x __client.X + 10, each one text height + 3 tall with 5 pixels
        /// between them. A list of fewer than 11 items is padded as if 11 were present, using the
        /// last item's height (15 when the list is null or empty), so the bands and description
        /// stay at a fixed place for short lists. Example: three items 17 high end at 102 + 3 × 22
        /// = 168, and eight padded slots add 8 × 22 to give 344; an empty list gives 102 + 11 × 20
        /// = 322.
        /// </summary>
        public override void DrawControl(System.Drawing.Graphics e)
        {
            System.Drawing.Drawing2D.LinearGradientBrush rectbrush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, DefaultControlStyle.DefaultManagementConsolStyle.CenterMenuAreaColor, DefaultControlStyle.DefaultManagementConsolStyle.CenterMenuAreaFadeColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, System.Drawing.Color.Black, System.Drawing.Color.Silver, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.FillRectangle(brush, this.ClientRectangle);
            e.DrawRectangle(new System.Drawing.Pen(DefaultControlStyle.DefaultManagementConsolStyle.ClientAreaBorderColor), this.ClientRectangle);
            // Dims the cached client area with 100-alpha black over the gradient just drawn.
            e.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(100, System.Drawing.Color.Black)), __client);
            // The constructor sets Text to empty, so nothing shows here unless it is set.
            e.DrawString(Text, this.Font, new System.Drawing.SolidBrush(System.Drawing.Color.White), 10, 20);

            System.Drawing.Point _point = new System.Drawing.Point(__client.X + 10, 100);
            _point.Y += 2;
            int i = 0;
            int _height = 0;
            if (_items != null && _items.Count != 0)
            {
                foreach (DXExplorerBarItem item in _items)
                {
                    i++;
                    System.Drawing.SizeF _s = e.MeasureString(item.Text, item.Font);
                    // These Bounds are what OnMouseMove, OnMouseDown and OnMouseUp hit-test, so
                    // changing the layout here also moves the clickable areas.
                    item.Bounds = new System.Drawing.Rectangle(_point, new System.Drawing.Size(__client.Width - 20, (int)_s.Height + 3));
                    item.DrawControl(e);
                    // Only the last item's height is kept, for the padding loop below.
                    _height = item.Bounds.Height;
                    _point.Y += item.Bounds.Height + 5;
                }
            }
            else
            {
                _height = 15;
            }
            if (i < 11)
            {
                // Each missing slot up to 11 advances the cursor by the last height plus the
                // 5-pixel gap; with 11 or more items this is skipped and the bands follow the last
                // item.
                for (; i < 11; i++)
                {
                    _point.Y += _height + 5;
                }
            }
            // Three nested translucent bands, 70, 50 and 30 high and starting 50, 60 and 70 below
            // the list end, so each sits 10 pixels inside the one before and their alphas build up
            // toward the middle.
            e.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(150, System.Drawing.Color.FromArgb(180, 200, 217))), 0, _point.Y + 50, this.ClientRectangle.Width, 70);
            e.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(100, System.Drawing.Color.SkyBlue)), 0, _point.Y + 60, this.ClientRectangle.Width, 50);
            e.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(150, System.Drawing.Color.SkyBlue)), 0, _point.Y + 70, this.ClientRectangle.Width, 30);
            if (_CenterMenuImage != null)
            {
                System.Drawing.Rectangle recImage = new System.Drawing.Rectangle(0, 0, _CenterMenuImage.Width, _CenterMenuImage.Height);
                // The image is centered horizontally at its own size, and its top sits 50 pixels
                // above the list end, so it can overlap the last rows or the padding.
                e.DrawImage(_CenterMenuImage, (this.ClientRectangle.Width / 2 - recImage.Width / 2), _point.Y -50, recImage.Width, recImage.Height);                
            }
            if (_selectedItem != null)
            {
                // The description box runs from 130 below the list end to 10 pixels above the
                // control's bottom; for example, a list end of 322 and a height of 600 give y 452
                // and a box height of 600 - 322 - 140 = 138.
                System.Drawing.Rectangle rectimage = new System.Drawing.Rectangle(0, _point.Y + 130, this.ClientRectangle.Width, this.ClientRectangle.Height - _point.Y - 140);
                e.DrawString(_selectedItem.Description, _selectedItem.Font, new System.Drawing.SolidBrush(this.ForeColor), rectimage);
            }
            // Subtracting one from width and height keeps the right and bottom border lines inside
            // the cached area.
            e.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.Gray), this.__client.X, this.__client.Y, this.__client.Width - 1, this.__client.Height - 1);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Work is done only when the hovered item changes: the old item gets SetMouseLeave, the
        /// new one gets SetMouseMove, the cursor becomes a hand and the control repaints. Moving
        /// within the same item returns early. Moving over no item clears the selection, restores
        /// the default cursor and resets __captionColor.
        /// </summary>
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            if (_items == null)
            {
                return;
            }
            foreach (DXExplorerBarItem item in _items)
            {
                // The first item in list order whose Bounds contain the point wins.
                if (item.Bounds.Contains(e.Location))
                {
                    if (_selectedItem != item)
                    {
                        if (_selectedItem != null)
                        {
                            _selectedItem.SetMouseLeave(e);
                        }
                        _selectedItem = item;
                        item.SetMouseMove(e);
                        this.Cursor = System.Windows.Forms.Cursors.Hand;
                        this.Invalidate();
                    }
                    return;
                }
            }
            if (_selectedItem != null)
            {
                _selectedItem.SetMouseLeave(e);
                _selectedItem = null;
                this.Invalidate();
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
            if (__captionColor != _style.NormalStyle.BackColor)
            {
                this.__captionColor = _style.NormalStyle.BackColor;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Selects the first item under the pointer, calls its SetMouseDown, and has the parent
        /// raise SelectedChange with a null bar. The Parent cast needs a DXManagemetConsol parent:
        /// any other type throws InvalidCastException, and no parent throws NullReferenceException.
        /// A press over no item does nothing.
        /// </summary>
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            if (_items != null)
            {
                foreach (DXExplorerBarItem item in _items)
                {
                    if (item.Bounds.Contains(e.Location))
                    {
                        _selectedItem = item;
                        item.SetMouseDown(e);
                        ((DXManagemetConsol)Parent).SetSelectedItem(null, item);
                        this.Invalidate();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike OnMouseDown, a release over an item updates the selection and the item without
        /// notifying the parent.
        /// </summary>
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            if (this._items != null)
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

        /// <summary>
        /// Passes null to SetMouseLeave because no mouse arguments exist here, then clears the
        /// selection and the caption color whether or not an item was hovered.
        /// </summary>
        protected override void OnMouseLeave(System.EventArgs e)
        {
            if (_selectedItem != null)
            {
                _selectedItem.SetMouseLeave(null);
            }
            this._selectedItem = null;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.__captionColor = this._style.NormalStyle.BackColor;
            this.Invalidate();
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Both resize and move recopy ClientRectangle, so DrawControl lays out against the current
        /// size.
        /// </summary>
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            RefreshBounds();
        }

        protected override void OnLocationChanged(System.EventArgs e)
        {
            base.OnLocationChanged(e);
            RefreshBounds();
        }

        /// <summary>
        /// ClientRectangle starts at 0,0, so __client.X is 0 and items start 10 pixels in.
        /// </summary>
        private void RefreshBounds()
        {
            this.__client = this.ClientRectangle;
        }

        #endregion
    }
}
