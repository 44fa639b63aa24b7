/*
 * Lays out and paints a framed console panel: a client frame and a container holding a gradient
 * caption, a colored strip below it and the caption text. A DXExplorerListBar sits in the middle,
 * with optional left and right DXExplorerPanel controls beside it. OnSizeChanged computes every
 * rectangle from the current ClientRectangle and moves the child controls into them, and OnPaint
 * calls it after drawing, so each paint uses the rectangles from the last layout. The list bar
 * forwards item presses here, and SetSelectedItem turns them into the SelectedChange event;
 * DXExplorerPanel children get a back-reference when added.
 */
#region App Imports

using System;
using System.Drawing;
using System.Windows.Forms;
using GarriLio.DXUI;

#endregion

namespace GarriLio.DXUI
{
    public class DXManagemetConsol : Panel
    {
        #region Private Variables

        /// <summary>
        /// Supplies the colors and caption font used by the Draw methods; replacing it through
        /// Style does not repaint.
        /// </summary>
        Framework.DxManagementConsolStyle _style = new Framework.DxManagementConsolStyle();

        Rectangle _clientrectangle;

        /// <summary>
        /// Internal, unlike the other rectangles, so other types in the assembly can read the left
        /// column's bounds.
        /// </summary>
        internal Rectangle _leftmenurectangle;

        Rectangle _containerrect;

        Rectangle _captionrect;

        Rectangle _captionBorderrect;

        Rectangle _rightmenurectangle;

        DXExplorerListBar _CenterMenuList;

        DXExplorerPanel _RightExplorerPanel;

        DXExplorerPanel _LeftExplorerPanel;

        /// <summary>
        /// DrawCaptionText draws this at the bottom-left of the caption area; the setter does not
        /// repaint.
        /// </summary>
        string _CaptionText = "Management Consol (Beta)";

        Rectangle _centermenurectangle;

        #endregion

        #region Constructor

        /// <summary>
        /// The list bar is created and added only here and has no setter, so CenterMenuList is not
        /// null and OnSizeChanged positions it; the side panels are not created.
        /// </summary>
        public DXManagemetConsol()
        {
            SetStyle(ControlStyles.ContainerControl | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            _CenterMenuList = new DXExplorerListBar();
            this.Controls.Add(_CenterMenuList);
        }

        #endregion

        #region Public Properties

        [System.ComponentModel.Editor(typeof(System.ComponentModel.Design.CollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        public DXExplorerListBar CenterMenuList
        {
            get { return _CenterMenuList; }
        }

        /// <summary>
        /// The setter only stores the panel; the next layout places it at _leftmenurectangle, but
        /// it appears only if it is also in Controls.
        /// </summary>
        public DXExplorerPanel LeftExplorerPanel
        {
            get { return _LeftExplorerPanel; }
            set { _LeftExplorerPanel = value; }
        }

        public DXExplorerPanel RightExplorerPanel
        {
            get { return _RightExplorerPanel; }
            set { _RightExplorerPanel = value; }
        }

        public string CaptionText
        {
            get { return _CaptionText; }
            set { _CaptionText = value; }
        }

        public Framework.DxManagementConsolStyle Style
        {
            get { return _style; }
            set { _style = value; }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Draws with the rectangles from the last layout, then recomputes them and moves the
        /// children; OnSizeChanged never reads its null argument.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            DrawControl(e.Graphics);
            OnSizeChanged(null);
        }

        /// <summary>
        /// These empty overrides make no base call, so presses, releases and moves on the panel
        /// itself raise no MouseDown, MouseUp or MouseMove events.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {

        }

        protected override void OnMouseUp(MouseEventArgs e)
        {

        }

        protected override void OnMouseMove(MouseEventArgs e)
        {

        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // An exact type comparison, so only a DXExplorerPanel itself, not a subclass, gets
            // this console in _consol.
            if (e.Control.GetType() == typeof(DXExplorerPanel))
            {
                ((DXExplorerPanel)e.Control)._consol = this;
            }
        }

        /// <summary>
        /// Fixed offsets carve up the client area. For an 800 × 600 panel: client (5, 20, 785,
        /// 570), left column (15, 10, 200, 570), container (220, 10, 575, 570), caption (220, 10,
        /// 575, 50), strip (220, 60, 575, 20), right column (595, 90, 190, 490) and center list
        /// (230, 90, 355, 490). The right and center heights subtract the strip's absolute bottom
        /// (80) from the container height.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            _clientrectangle = new Rectangle(this.ClientRectangle.X + 5, this.ClientRectangle.Y + 20, this.ClientRectangle.Width - 15, this.ClientRectangle.Height - 30);

            _leftmenurectangle = new Rectangle(_clientrectangle.X + 10, _clientrectangle.Y - 10, 200, _clientrectangle.Height);

            _containerrect = new Rectangle(_leftmenurectangle.X + _leftmenurectangle.Width + 5, _leftmenurectangle.Y, _clientrectangle.Width - _leftmenurectangle.Width - 10, _leftmenurectangle.Height);

            _captionrect = new Rectangle(_containerrect.X, _containerrect.Y, _containerrect.Width, 50);

            _captionBorderrect = new Rectangle(_containerrect.X, _captionrect.Y + _captionrect.Height, _captionrect.Width, 20);

            _rightmenurectangle = new Rectangle(_containerrect.X + _containerrect.Width - 200, _captionBorderrect.Y + _captionBorderrect.Height + 10, (190), ( _containerrect.Height - _captionBorderrect.Y - _captionBorderrect.Height));

            _CenterMenuList.Bounds = _centermenurectangle = new Rectangle(_containerrect.X + 10, _captionBorderrect.Y + _captionBorderrect.Height + 10, (_containerrect.Width - _rightmenurectangle.Width - 30), ( _containerrect.Height - _captionBorderrect.Y - _captionBorderrect.Height));

            // Side panels are moved only when assigned; with a null panel its rectangle is
            // computed but not applied.
            if (_LeftExplorerPanel != null)
            {
                _LeftExplorerPanel.Bounds = _leftmenurectangle;
            }

            if (_RightExplorerPanel != null)
            {
                _RightExplorerPanel.Bounds = _rightmenurectangle;
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Raises SelectedChange only when it has subscribers; DXExplorerListBar calls this with a
        /// null bar.
        /// </summary>
        internal void SetSelectedItem(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            if (SelectedChange != null)
            {
                SelectedChange(_bar, _item);
            }
        }

        internal void SetMouseMove(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            if (MouseMoveItem != null)
            {
                MouseMoveItem(_bar, _item);
            }
        }

        internal void SetItemMouseDown(DXExplorerBar _bar, DXExplorerBarItem _item)
        {
            if (ItemMouseDown != null)
            {
                ItemMouseDown(_bar, _item);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Paint order matters: the container covers the client fill, the caption and strip paint
        /// over the container, and the text is drawn last, on top.
        /// </summary>
        public void DrawControl(Graphics e)
        {
            DrawClientArea(e);
            DrawContainerArea(e);
            DrawCaptionArea(e);
            DrawCaptionBorderArea(e);
            DrawCaptionText(e);
        }

        #endregion

        private void DrawClientArea(Graphics e)
        {
            e.FillRectangle(new SolidBrush(_style.ClientAreaColor), _clientrectangle);
            e.DrawRectangle(new Pen(_style.ClientAreaBorderColor), _clientrectangle);
        }

        private void DrawContainerArea(Graphics e)
        {
            e.FillRectangle(new SolidBrush(_style.ContainerAreaColor), _containerrect);
            e.DrawRectangle(new Pen(_style.ContainerAreaBorderColor), _containerrect);
        }

        private void DrawLeftMenuArea(Graphics e)
        {
            System.Drawing.Drawing2D.LinearGradientBrush filpgb = new System.Drawing.Drawing2D.LinearGradientBrush(_leftmenurectangle, _style.LeftMenuAreaBackColor, _style.LeftMenuAreaFadeColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.FillRectangle(filpgb, _leftmenurectangle);
            e.DrawRectangle(new Pen(_style.LeftMenuAreaBorderColor), _leftmenurectangle);
        }

        /// <summary>
        /// The gradient fill is skipped for an empty caption rectangle because a
        /// LinearGradientBrush cannot be built from one; the strip outline is drawn here, before
        /// DrawCaptionBorderArea fills the strip.
        /// </summary>
        private void DrawCaptionArea(Graphics e)
        {
            if (_captionrect.Width > 0 && _captionrect.Height > 0)
            {
                System.Drawing.Drawing2D.LinearGradientBrush filpgb = new System.Drawing.Drawing2D.LinearGradientBrush(_captionrect, _style.CaptionAreaBackColor, _style.CaptionAreaFadeColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                e.FillRectangle(filpgb, _captionrect);
            }
            e.DrawRectangle(new Pen(_style.CaptionAreaBorderColor), _captionBorderrect);
        }

        private void DrawCaptionBorderArea(Graphics e)
        {
            e.FillRectangle(new SolidBrush(_style.CaptionBorderAreaColor), _captionBorderrect);
        }

        private void DrawRightMenuArea(Graphics e)
        {
            System.Drawing.Drawing2D.LinearGradientBrush filpgb = new System.Drawing.Drawing2D.LinearGradientBrush(_leftmenurectangle, _style.RightMenuAreaBackColor, _style.RightMenuAreaFadeColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.FillRectangle(filpgb, _rightmenurectangle);
            e.DrawRectangle(new Pen(_style.RightMenuAreaBorderColor), _rightmenurectangle);
        }

        private void DrawCenterMenuArea(Graphics e)
        {
            e.FillRectangle(new SolidBrush(Color.Blue), _centermenurectangle);
            e.DrawRectangle(new Pen(_style.ClientAreaBorderColor), _centermenurectangle);
        }

        /// <summary>
        /// Near and Far alignment put the text at the left and bottom of a box inset 40 pixels from
        /// the caption's left edge and 10 from its top.
        /// </summary>
        private void DrawCaptionText(Graphics e)
        {
            StringFormat style = new StringFormat();
            style.Alignment = StringAlignment.Near;
            style.LineAlignment = StringAlignment.Far;
            e.DrawString(_CaptionText, _style.CaptionFont, new SolidBrush(_style.CaptionForeColor), new Rectangle((_captionrect.X + 40), (_captionrect.Y ) + 10, (_captionrect.Width - 40), (_captionrect.Height - 10)), style);
        }

        #region Events
        /// <summary>
        /// SetSelectedChange, SetMouseMove and SetItemMouseDown raise these three events in turn,
        /// each passing on the bar and item it was given.
        /// </summary>
        public event DXExplorerHandler SelectedChange;

        public event DXExplorerHandler MouseMoveItem;

        public event DXExplorerHandler ItemMouseDown;

        #endregion
    }
}
