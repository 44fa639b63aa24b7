/*
 * Keeps the console colours and caption font in static fields set to black, DimGray, Silver,
 * SteelBlue and white, with public properties over some of them. Fields marked internal can be
 * read and written directly by code in the same assembly. The right menu area, the container,
 * caption area and centre menu borders, the caption border area, the caption fore colour and the
 * caption font have no public property.
 */
namespace GarriLio.DXUI.DefaultControlStyle
{
    using System.Drawing;

    /// <summary>
    /// Program-wide colours of the management console. The program sets them once at start; each
    /// new DxManagementConsolStyle copies them, and the centre list reads them when it paints.
    /// </summary>
    public static class DefaultManagementConsolStyle
    {
        /// <summary>
        /// Color is a value type, so a reader that has already copied a colour keeps it after the
        /// property is set; only later reads see the change.
        /// </summary>
        internal static Color _ClientAreaColor = Color.Black;
        internal static Color _ClientAreaBorderColor = Color.DimGray;
        internal static Color _ContainerAreaColor = Color.Black;
        internal static Color _ContainerAreaBorderColor = Color.DimGray;
        internal static Color _LeftMenuAreaBackColor = Color.Black;
        internal static Color _LeftMenuAreaFadeColor = Color.Silver;
        internal static Color _RightMenuAreaBackColor = Color.Black;
        internal static Color _RightMenuAreaFadeColor = Color.Silver;
        internal static Color _RightMenuAreaBorderColor = Color.DimGray;
        internal static Color _CaptionAreaBackColor = Color.Black;
        internal static Color _CaptionAreaFadeColor = Color.Silver;
        internal static Color _CaptionAreaBorderColor = Color.DimGray;
        internal static Color _CaptionBorderAreaColor = Color.SteelBlue;
        internal static Color _CaptionForeColor = Color.White;
        /// <summary>
        /// One Font instance, 18-point bold Tahoma, is shared by every reader of this field.
        /// </summary>
        internal static Font _CaptionFont = new Font("Tahoma", 18F, FontStyle.Bold);
        internal static Color _CenterMenuAreaColor = Color.Black;
        internal static Color _CenterMenuAreaBorderColor = Color.DimGray;
        /// <summary>
        /// With no modifier this field is private, so it is reachable only through
        /// CenterMenuAreaFadeColor.
        /// </summary>
        static Color _CenterMenuAreaFadeColor = Color.Silver;

        public static Color ClientAreaColor
        {
            get { return _ClientAreaColor; }
            // Each setter only stores the value and raises no event.
            set { _ClientAreaColor = value; }
        }

        public static Color ClientAreaBorderColor
        {
            get { return _ClientAreaBorderColor; }
            set { _ClientAreaBorderColor = value; }
        }

        public static Color ContainerAreaColor
        {
            get { return _ContainerAreaColor; }
            set { _ContainerAreaColor = value; }
        }

        public static Color LeftMenuAreaBackColor
        {
            get { return _LeftMenuAreaBackColor; }
            set { _LeftMenuAreaBackColor = value; }
        }

        public static Color LeftMenuAreaFadeColor
        {
            get { return _LeftMenuAreaFadeColor; }
            set { _LeftMenuAreaFadeColor = value; }
        }

        public static Color CaptionAreaBackColor
        {
            get { return _CaptionAreaBackColor; }
            set { _CaptionAreaBackColor = value; }
        }

        public static Color CaptionAreaFadeColor
        {
            get { return _CaptionAreaFadeColor; }
            set { _CaptionAreaFadeColor = value; }
        }

        public static Color CenterMenuAreaColor
        {
            get { return _CenterMenuAreaColor; }
            set { _CenterMenuAreaColor = value; }
        }

        public static Color CenterMenuAreaFadeColor
        {
            get { return _CenterMenuAreaFadeColor; }
            set { _CenterMenuAreaFadeColor = value; }
        }
    }
}
