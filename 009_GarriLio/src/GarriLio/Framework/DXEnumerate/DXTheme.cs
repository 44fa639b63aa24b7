/*
 * Enumerations that select a control's fill, border, shape, interaction state and theme. Every one
 * is Serializable except States, so stored values depend on member order.
 */
namespace GarriLio.Framework.DXEnumerate
{
    using System;

    #region Classic

    [Serializable]
    public enum FillStyle
    {
        Flat,
        VerticalFading,
        HorizontalFading,
        DiagonalBackward,
        DiagonalForward,
        VistaFading,
        /// <summary>
        /// VerticalFading2 is 6. None is given Flat's value and is 0, not 7.
        /// </summary>
        VerticalFading2,
        /// <summary>
        /// A plain fill in the back colour, the same as Flat.
        /// </summary>
        None = Flat

    }

    #endregion

    #region BorderStyle
    /// <summary>
    /// Shares its name with System.Windows.Forms.BorderStyle, so a file that imports both
    /// namespaces must qualify it.
    /// </summary>
    [Serializable]
    public enum BorderStyle
    {
        None,
        Solid,
        Dot,
        Double,
    }
    #endregion

    #region DXShape

    [Serializable]
    public enum Shape
    {
        Classic,
        Rounded,
        Vista,
        Chamfered,
    }
    #endregion

    #region States

    /// <summary>
    /// These are plain zero-based values, from Normal at 0 to Disabled at 5.
    /// </summary>
    public enum States
    {
        Normal,
        MouseOver,
        Pushed,
        MenuPushed,
        Inactive,
        Disabled,
    }
    #endregion

    #region DXTheme

    [Serializable]
    public enum Theme
    {
        Standard,
        Flat,
        RoundedSmall,
        Rounded,
        Vista,
    }
	#endregion
}
