/*
 * Declares the contracts the DX controls share: drawing a control and its background onto a
 * Graphics, a settable description, mouse notifications forwarded from a parent, and a render hook
 * with a mode. DXRenderMode maps several names onto one value, so converting such a value back to
 * a name can't tell the aliases apart.
 */
namespace GarriLio.DXUI.Interface
{
	#region using

	using System;
	using System.Drawing;
	using System.Windows.Forms;


	#endregion
	#region Interface Interface

	internal interface IDXControl
	{
		void DrawControl(Graphics e);

        void DrawBackGraund(Graphics e);


		
	}
    #endregion
    #region Interface IControlDescription

    public interface IControlDescription
    {
        string Description { set; get; }
    }

    #endregion

    #region Interface IMouseEvents

    public interface IMouseEvents
    {
        void SetMouseDown(MouseEventArgs e);

        void SetMouseUp(MouseEventArgs e);

        void SetMouseMove(MouseEventArgs e);

        void SetMouseLeave(MouseEventArgs e);
        /// <summary>
        /// Takes the same MouseEventArgs as the other notifications, but returns nothing.
        /// </summary>
        void HitTest(MouseEventArgs e);
    }

    #endregion

    #region Interface IRendermode

    internal interface IRender 
    {
        void DXOnRender();


        void OnResetDevice( object sender, EventArgs e );
        /// <summary>
        /// Aliased members share a value, so a switch can't have separate case labels for Win32,
        /// GDI and Windows.
        /// </summary>
        DXRenderMode RenderMode { get; set; }
               
    }

    /// <summary>
    /// Every control of this library draws with GDI+, whatever the mode: the names other than
    /// DirectX and Win32 are the styles the designers pick, and spellings of one mode are aliases.
    /// </summary>
    public enum DXRenderMode
    {
        /// <summary>
        /// DirectX is 0 and Win32 is 1. Accelerator follows the alias GDI and therefore takes 2,
        /// and each later member counts up from there. Inserting a member shifts every stored value
        /// after it.
        /// </summary>
        DirectX,
        Win32,
        GDI = Win32,
        Accelerator,
        Button,
        Color,
        Custom,
        Default,
        Dotted,
        Draw,
        Glass,
        Gradient,
        Grid,
        Highlight,
        Metro,
        Mini,
        Normal,
        OFFICE_2007_BLACK,
        Office2007,
        Office2K,
        OfficeXP,
        Optimized,
        Outlook,
        PocketNavigation,
        Polyron,
        Precise,
        Professional,
        Style,
        System,
        VisualStudio,
        VisualStudio2005,
        Windows = Win32,
        VS2005 = VisualStudio2005
    }
    #endregion
}
