/*
 * Holds the colors, font, fill style and theme that a DXControl paints with, plus the StateStyle
 * objects for hover and disabled states. Setting BackColor, BorderColor, FadeColor or ForeColor
 * rederives the hover colors from the base colors, and under the Vista theme it then copies the
 * base colors into hover unchanged. Every setter except Image ends by invalidating the control
 * held in Button, if one is attached. Theme also calls InvokeOnSetTheme first.
 */
using System;
using System.Windows.Forms;
using GarriLio.DXUI;
using System.ComponentModel;
using GarriLio.Framework;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Drawing;



namespace GarriLio.Framework
{
	#region DXStyle

	[TypeConverter(typeof(DXStyleConverter)), DesignTimeVisible(false), ToolboxItem(false), Serializable]
	public class DXStyle
	{
		/// <summary>
		/// Field initializers run before this body, so hover is derived from the defaults SkyBlue
		/// and Black. The Vista copy is not applied here, so although Theme defaults to Vista,
		/// hover keeps the brightened colors until a color or Theme setter runs.
		/// </summary>
		public DXStyle()
		{
			this.m_HoverStyle = new StateStyle();
			this.m_HoverStyle.BackColor = DXColorManager.ModifyBrightness(this.m_BackColor, 1.1f);
			this.m_HoverStyle.BorderColor = DXColorManager.ModifyBrightness(this.m_BorderColor, 1.1f);
			this.m_DisableStyle = new StateStyle();
			
		}
		/// <summary>
		/// Control that is repainted on change; while it is null, changes are only stored.
		/// </summary>
		internal DXControl Button;

		#region Variables

		protected Color m_BackColor = Color.SkyBlue;

		protected Color m_BorderColor = Color.Black;

		internal StateStyle m_DisableStyle = new StateStyle();

		protected Color m_FadeColor = Color.White;

		protected DXEnumerate.FillStyle m_FillStyle = DXEnumerate.FillStyle.VerticalFading;

		protected Font m_Font = new Font("Microsoft Sans Serif", 8.25f);

		protected Color m_ForeColor = Color.Black;

		internal StateStyle m_HoverStyle = new StateStyle();

		protected DXEnumerate.Theme m_Theme = DXEnumerate.Theme.Vista;

		#endregion
	    
		#region Public Properties

		/// <summary>
		/// Gets or sets the BackColor of the button.
		/// </summary>
		[Description("Gets or sets the BackColor of the button.")]
		public Color BackColor
		{
			get { return this.m_BackColor; }
			// Hover back and border use ModifyBrightness with a factor of 1.1, and fade uses a
			// factor of 1. Hover ForeColor is left as it was here.
			set
			{
				this.m_BackColor = value;
				this.m_HoverStyle.BackColor = DXColorManager.ModifyBrightness(this.m_BackColor, 1.1f);
				this.m_HoverStyle.BorderColor = DXColorManager.ModifyBrightness(this.m_BorderColor, 1.1f);
				this.m_HoverStyle.FadeColor = DXColorManager.ModifyBrightness(this.m_FadeColor, 1f);
				
				// Under Vista the derived values are overwritten, so hover matches the normal
				// state, including the foreground.
				if (this.m_Theme == DXEnumerate.Theme.Vista)
				{
					this.m_HoverStyle.BackColor = this.m_BackColor;
					this.m_HoverStyle.BorderColor = this.m_BorderColor;
					this.m_HoverStyle.FadeColor = this.m_FadeColor;
					this.m_HoverStyle.ForeColor = this.m_ForeColor;
				}

				if(this.Button != null)
					this.Button.Invalidate();
			}
		}

		/// <summary>
		/// Gets or sets the BorderColor of the button.
		/// </summary>
		[Description("Gets or sets the BorderColor of the button.")]
		public Color BorderColor
		{
			get { return this.m_BorderColor; }
			// All hover colors are recomputed from the current base colors, not just the border.
			set
			{
				this.m_BorderColor = value;
				this.m_HoverStyle.BackColor = DXColorManager.ModifyBrightness(this.m_BackColor, 1.1f);
				this.m_HoverStyle.BorderColor = DXColorManager.ModifyBrightness(this.m_BorderColor, 1.1f);
				this.m_HoverStyle.FadeColor = DXColorManager.ModifyBrightness(this.m_FadeColor, 1f);
				
				if (this.m_Theme == DXEnumerate.Theme.Vista)
				{
					this.m_HoverStyle.BackColor = this.m_BackColor;
					this.m_HoverStyle.BorderColor = this.m_BorderColor;
					this.m_HoverStyle.FadeColor = this.m_FadeColor;
					this.m_HoverStyle.ForeColor = this.m_ForeColor;
				}

				if(this.Button != null)
					this.Button.Invalidate();
			}
		}

		/// <summary>
		/// Replacing the whole StateStyle triggers a repaint, but changing one of its members
		/// directly does not.
		/// </summary>
		[Browsable(false)]
		internal StateStyle DisableStyle
		{
			get
			{
				return m_DisableStyle;
			}
			set
			{
				this.m_DisableStyle = value;
				if(this.Button != null)
					this.Button.Invalidate();
			}
		}

		/// <summary>
		/// Gets or sets the FadeColor of the button.
		/// </summary>
		[Description("Gets or sets the FadeColor of the button.")]
		public Color FadeColor
		{
			get { return this.m_FadeColor; }
			set
			{

				this.m_FadeColor = value;
				this.m_HoverStyle.BackColor = DXColorManager.ModifyBrightness(this.m_BackColor, 1.1f);
				this.m_HoverStyle.BorderColor = DXColorManager.ModifyBrightness(this.m_BorderColor, 1.1f);
				this.m_HoverStyle.FadeColor = DXColorManager.ModifyBrightness(this.m_FadeColor, 1f);
				
				if(this.m_Theme == DXEnumerate.Theme.Vista)
				{
					this.m_HoverStyle.BackColor = this.m_BackColor;
					this.m_HoverStyle.BorderColor = this.m_BorderColor;
					this.m_HoverStyle.FadeColor = this.m_FadeColor;
					this.m_HoverStyle.ForeColor = this.m_ForeColor;
				}

				if (this.Button != null)
					this.Button.Invalidate();
			}
		}

		/// <summary>
		/// Gets or sets the FillStyle of the button.
		/// </summary>
		[Description("Gets or sets the FillStyle of the button."), DefaultValue(1)]
		public DXEnumerate.FillStyle FillStyle
		{
			get { return this.m_FillStyle; }
			set
			{
				this.m_FillStyle = value;
				if(this.Button != null)
					this.Button.Invalidate();
			}
		}

		/// <summary>
		/// Gets or sets the Font of the button.
		/// </summary>
		[Description("Gets or sets the Font of the button.")]
		public Font Font
		{
			get { return this.m_Font; }
			set
			{
				this.m_Font = value;
				if(this.Button != null)
					this.Button.Invalidate();
			}
		}

		/// <summary>
		/// Gets or sets the ForeColor of the button.
		/// </summary>
		[Description("Gets or sets the ForeColor of the button.")]
		public Color ForeColor
		{
			get { return this.m_ForeColor; }
			set
			{
				// A new ForeColor reaches hover only under Vista; other themes keep the earlier
				// hover ForeColor.
				this.m_ForeColor = value;
				this.m_HoverStyle.BackColor = DXColorManager.ModifyBrightness(this.m_BackColor, 1.1f);
				this.m_HoverStyle.BorderColor = DXColorManager.ModifyBrightness(this.m_BorderColor, 1.1f);
				this.m_HoverStyle.FadeColor = DXColorManager.ModifyBrightness(this.m_FadeColor, 1f);
				if(this.m_Theme == DXEnumerate.Theme.Vista)
				{
					this.m_HoverStyle.BackColor = this.m_BackColor;
					this.m_HoverStyle.BorderColor = this.m_BorderColor;
					this.m_HoverStyle.FadeColor = this.m_FadeColor;
					this.m_HoverStyle.ForeColor = this.m_ForeColor;
				}

				if(this.Button != null)
					this.Button.Invalidate();
			}
		}

		[Browsable(false)]
		internal StateStyle HoverStyle
		{
			get
			{
				return m_HoverStyle;
			}
			set
			{
				this.m_HoverStyle = value;
				if (this.Button != null)
					this.Button.Invalidate();
			}
		}

		/// <summary>
		/// Plain storage, with no hover update or repaint.
		/// </summary>
		[DefaultValue((string)null)]
		public Image Image
		{
			get
			{
				return _image;
			}
			set
			{
				this._image = value;
			}
		}

		/// <summary>
		/// Gets or sets the Theme of the button.
		/// </summary>
		[Description("Gets or sets the Theme of the button."), DefaultValue(4)]
		public DXEnumerate.Theme Theme
		{
			get { return this.m_Theme; }
			// Switching to Vista copies the base colors into hover. Switching away recomputes
			// nothing, so hover keeps that copy until a color setter runs.
			set
			{
				this.m_Theme = value;
				if(this.m_Theme == DXEnumerate.Theme.Vista)
				{
					this.m_HoverStyle.BackColor = this.m_BackColor;
					this.m_HoverStyle.BorderColor = this.m_BorderColor;
					this.m_HoverStyle.FadeColor = this.m_FadeColor;
					this.m_HoverStyle.ForeColor = this.m_ForeColor;
				}

				if(this.Button != null)
				{
					this.Button.InvokeOnSetTheme();
					this.Button.Invalidate();
				}
			}
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// The designer writes a property only when its ShouldSerialize method returns true, here
		/// when the color differs from its field default.
		/// </summary>
		private bool ShouldSerializeBackColor()
		{
			return (this.m_BackColor != Color.SkyBlue);
		}

		private bool ShouldSerializeBorderColor()
		{
			return (this.m_BorderColor != Color.Black);
		}

		private bool ShouldSerializeFadeColor()
		{
			return (this.m_FadeColor != Color.White);
		}

		private bool ShouldSerializeForeColor()
		{
			return (this.m_ForeColor != Color.Black);
		}

		#endregion

		#region Public Methods
		
		/// <summary>
		/// Anything that falls back on ToString shows no text for the style.
		/// </summary>
		public override string ToString()
		{
			return (string.Empty);
		}
              
		#endregion
		
		
		private Image _image;
	}
	#endregion DXStyle
}
