/*
 * Represents one explorer bar entry that paints itself into a Graphics supplied by its owner and
 * swaps its colors between the normal and hover parts of a DXExplorerBarStyle. The owner changes
 * state through SetMouseMove, SetMouseLeave, SetMouseDown and SetMouseUp, which only rewrite the
 * private color and font fields, so nothing shows until the owner calls DrawControl again.
 * DrawControl paints with those fields, not the public BackColor.
 */
using System;
using System.Windows.Forms;
using System.Security.Permissions;
using GarriLio.Framework;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Drawing;
using System.ComponentModel;
namespace GarriLio.DXUI
{
	#region DXExplorerBarItem

	[System.ComponentModel.Editor(typeof(System.ComponentModel.Design.CollectionEditor), typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.Browsable(true), SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
	public class DXExplorerBarItem : GarriLio.DXUI.Interface.IMouseEvents
	{
		/// <summary>
		/// Field initializers have already created _style, so its NormalStyle can be read here. The
		/// back and border colors are made transparent in that style as well as in the fields, so
		/// the item starts with no visible box.
		/// </summary>
		public DXExplorerBarItem()
		{
			this.Text = "ExplorerBarItem Control"; 
			_foreColor = _style.NormalStyle.ForeColor;
			_backcolor = _style.NormalStyle.BackColor = Color.Transparent;
			_borderColor = _style.NormalStyle.BorderColor = Color.Transparent;
			_image = SystemIcons.Information.ToBitmap();
			_font = this.Font = _style.NormalStyle.Font;
		}
		/// <summary>
		/// The form the designer writes an item in, with each property given.
		/// </summary>
		public DXExplorerBarItem(string key, string text, Image image, Rectangle bounds, string description, Font font, DXExplorerBarStyle style, object tag, bool enabled) : this()
		{
			// this() has run first, so each value here overrides a default; style must not be
			// null, because the Style setter reads value.NormalStyle.
			this.Key = key;
			this.Text = text;
			this.Image = image;
			this.Bounds = bounds;
			this.Description = description;
			this.Style = style;
			this.Font = font;
			this.Tag = tag;
			this.Enabled = enabled;
		}
		#region Fields
		private DXExplorerBarStyle _style = new DXExplorerBarStyle(); 
		private Color _foreColor;
		
		private Color _backcolor;
		
		private Color _borderColor;
		
		private Font _font;
		
		private Image _image;

		private string _Key="";

		private Color _backColor;
		
		private object _tag;

		private string _description;

		private string _text;

		private bool _enabled = true;

		private Rectangle _bounds;

		#endregion Fields

		#region Properties
		public object Tag
		{
			get
			{
				return _tag;
			}
			set
			{
				_tag = value;
			}
		}
		/// <summary>
		/// Kept only in _backColor, while DrawControl fills with _backcolor, which Style and the
		/// state methods set.
		/// </summary>
		public Color BackColor
		{
			get
			{
				return _backColor;
			}
			set
			{
				this._backColor = value;
			}
		}

		public Image Image
		{
			get
			{
				return _image;
			}
			set
			{
				// The image is copied into a new Bitmap before MakeTransparent, so the caller's
				// image is left unchanged. Null clears the icon, and DrawControl then skips it.
				if(value!=null)
				{
					_image = (Image)new Bitmap(value);
					((Bitmap)_image).MakeTransparent();
				}
				else
				{
					_image = value;
				}
				
			}
		}

		public string Key
		{
			get
			{
				return _Key;
			}
			set
			{
				_Key=value;
			}
		}

		public string Description
		{
			get
			{
				return _description;
			}
			set
			{
				_description=value;
			}
		}

		public string Text
		{
			get
			{
				return _text;
			}
			set
			{
				_text=value;
			}
		}

		public bool Enabled
		{
			get
			{
				return _enabled;
			}
			set
			{
				_enabled=value;
			}
		}

		public Font Font
		{
			get
			{
				return _font;
			}
			set
			{
				_font = value;
			}
		}
		public Rectangle Bounds
		{
			get
			{
				return _bounds;
			}
			set
			{
				this._bounds=value;
			}
		}
		[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public DXExplorerBarStyle Style
		{
			get
			{
				return _style;
			}
			set
			{
				// Reloads the painted colors from the new normal state, dropping any hover or
				// pressed colors; the font is not reloaded.
				_style = value;
		        this._foreColor = value.NormalStyle.ForeColor;
		        this._backcolor = _style.NormalStyle.BackColor;
		        this._borderColor = _style.NormalStyle.BorderColor;
			}
		}
		#endregion Properties
		/// <summary>
		/// Paints the icon, then the fill, then the border, then the text, all within Bounds, and
		/// changes no state.
		/// </summary>
		public void DrawControl(Graphics e)
		{
			
			StringFormat r = new StringFormat(StringFormatFlags.NoWrap);
			r.HotkeyPrefix = HotkeyPrefix.Show;
			r.Trimming = StringTrimming.EllipsisCharacter;
			
			StringFormat r2 = new StringFormat(StringFormatFlags.NoWrap);
			r2.Alignment = StringAlignment.Near;
			r2.LineAlignment = StringAlignment.Center;
			r2.HotkeyPrefix = HotkeyPrefix.Show;
			r2.Trimming = StringTrimming.EllipsisCharacter;
			if (this._image != null)
			{
				if (_enabled)
					e.DrawImage(_image, this.Bounds.X, this.Bounds.Y, this.Bounds.Height, this.Bounds.Height);
				else
					ControlPaint.DrawImageDisabled(e, _image, this.Bounds.X, this.Bounds.Y + 2, _backcolor);

			}
			
			// The fill covers the icon drawn just before, so the icon stays visible only while
			// _backcolor is fully or partly transparent.
			e.FillRectangle(new SolidBrush(_backcolor), this.Bounds);
			e.DrawRectangle(new Pen(_borderColor), this.Bounds);
			
			// The icon takes a square of side Bounds.Height, and the text box starts to its right.
			// For Bounds (10, 20, 150, 24) the icon is 24×24 at (10, 20) and the text box is (34,
			// 20, 126, 24), centered vertically and ended with an ellipsis if it is too long.
			if(!_enabled)
				ControlPaint.DrawStringDisabled(e, this.Text, this.Font, Color.White, new Rectangle(this.Bounds.X + this.Bounds.Height, this.Bounds.Y, this.Bounds.Width - this.Bounds.Height, this.Bounds.Height), r2);
			else
				e.DrawString(this.Text, this.Font, new SolidBrush(_foreColor), new Rectangle(this.Bounds.X + this.Bounds.Height, this.Bounds.Y, this.Bounds.Width - this.Bounds.Height, this.Bounds.Height), r2);

		}

		protected void OnMouseDown(MouseEventArgs e)
		{
            this.BackColor = Color.Black;
		}

		protected void OnMouseUp(MouseEventArgs e)
		{
			this.BackColor = Color.Blue;
		}

		protected void OnMouseMove(MouseEventArgs e)
		{
			_foreColor = _style.HoverStyle.ForeColor;
			_backcolor = _style.HoverStyle.BackColor;
			_borderColor = _style.HoverStyle.BorderColor;
			this.Font = _style.HoverStyle.Font;
		}

		protected void OnMouseLeave(EventArgs e)
		{
			_foreColor = _style.NormalStyle.ForeColor;
			_backcolor = _style.NormalStyle.BackColor;
			_borderColor = _style.NormalStyle.BorderColor;
			this.Font = _style.NormalStyle.Font;
		}
		/// <summary>
		/// Pressed look uses the normal colors with the back alpha replaced by 100 of 255. The font
		/// is left as it was.
		/// </summary>
		public void SetMouseDown(MouseEventArgs e)
		{
			_foreColor = _style.NormalStyle.ForeColor;
			_backcolor = Color.FromArgb(100, _style.NormalStyle.BackColor);
			_borderColor = _style.NormalStyle.BorderColor;
		}
		/// <summary>
		/// Released look uses the hover colors with the same alpha of 100.
		/// </summary>
		public void SetMouseUp(MouseEventArgs e)
		{
			_foreColor = _style.HoverStyle.ForeColor;
			_backcolor = Color.FromArgb(100, _style.HoverStyle.BackColor);
			_borderColor = _style.HoverStyle.BorderColor;

		}
		public void SetMouseMove(MouseEventArgs e)
		{
			this.OnMouseMove(e);
		}
		public void SetMouseLeave(MouseEventArgs e)
		{
			this.OnMouseLeave(e);
		}
		public void HitTest(MouseEventArgs e)
		{
			throw new Exception("The method or operation is not implemented.");
		}

	}
	#endregion DXExplorerBarItem
}
