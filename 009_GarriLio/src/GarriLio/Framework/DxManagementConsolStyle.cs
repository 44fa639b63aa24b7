/*
 * Holds per-instance colours and a caption font for the areas of a management console: client,
 * container, left, right and centre menus, and caption. Every backing field is seeded from a
 * static member of DefaultManagementConsolStyle, so a new instance starts at the defaults and each
 * setter overrides only that instance. The setters store the value as given, with no validation
 * and no change notification, so whatever draws with these values must repaint itself after a
 * change.
 */
using System.Drawing;
using GarriLio.DXUI;
using GarriLio.DXUI.DefaultControlStyle;

namespace GarriLio.Framework
{
    public class DxManagementConsolStyle
    {
        /// <summary>
        /// Empty: all of the state comes from the field initializers, which run before this body.
        /// </summary>
        public DxManagementConsolStyle()
        {

        }

        //##ClientAreaColor
        Color _ClientAreaColor = DefaultManagementConsolStyle._ClientAreaColor;
        /// <summary>
        /// Reads a backing field declared at the end of the class. Field initializers run in
        /// textual order before the constructor body, so the property already sees the default
        /// value.
        /// </summary>
        public Color CenterMenuAreaFadeColor{
            get { return _CenterMenuAreaFadeColor; }
            set { _CenterMenuAreaFadeColor = value; }
        }
       
        /// <summary>
        /// Colours are value types, so assigning one copies it, and later changes to the source
        /// don't reach this instance.
        /// </summary>
        public Color ClientAreaColor
        {
            get { return _ClientAreaColor; }
            set { _ClientAreaColor = value; }
        }
        //##ClientAreaBorderColor
        Color _ClientAreaBorderColor = DefaultManagementConsolStyle._ClientAreaBorderColor;
        public Color ClientAreaBorderColor
        {
            get { return _ClientAreaBorderColor; }
            set { _ClientAreaBorderColor = value; }
        }

        //##ContainerAreaColor
        Color _ContainerAreaColor = DefaultManagementConsolStyle._ContainerAreaColor;
        public Color ContainerAreaColor
        {
            get { return _ContainerAreaColor; }
            set { _ContainerAreaColor = value; }
        }
        //##ContainerAreaBorderColor
        Color _ContainerAreaBorderColor = DefaultManagementConsolStyle._ContainerAreaBorderColor;
        public Color ContainerAreaBorderColor
        {
            get { return _ContainerAreaBorderColor; }
            set { _ContainerAreaBorderColor = value; }
        }
        //##LeftMenuAreaBackColor
        Color _LeftMenuAreaBackColor = DefaultManagementConsolStyle._LeftMenuAreaBackColor;
        /// <summary>
        /// The left menu has a back colour and a fade colour, matching the right menu's pair.
        /// </summary>
        public Color LeftMenuAreaBackColor
        {
            get { return _LeftMenuAreaBackColor; }
            set { _LeftMenuAreaBackColor = value; }
        }
        //##LeftMenuAreaFadeColor
        Color _LeftMenuAreaFadeColor = DefaultManagementConsolStyle._LeftMenuAreaFadeColor;
        public Color LeftMenuAreaFadeColor
        {
            get { return _LeftMenuAreaFadeColor; }
            set { _LeftMenuAreaFadeColor = value; }
        }
        //##LeftMenuAreaBorderColor
        Color _LeftMenuAreaBorderColor = DefaultManagementConsolStyle._RightMenuAreaBorderColor;
        public Color LeftMenuAreaBorderColor
        {
            get { return _LeftMenuAreaBorderColor; }
            set { _LeftMenuAreaBorderColor = value; }
        }
        //##RightMenuAreaBackColor
        Color _RightMenuAreaBackColor = DefaultManagementConsolStyle._RightMenuAreaBackColor;
        public Color RightMenuAreaBackColor
        {
            get { return _RightMenuAreaBackColor; }
            set { _RightMenuAreaBackColor = value; }
        }
        //##RightMenuAreaFadeColor
        Color _RightMenuAreaFadeColor = DefaultManagementConsolStyle._RightMenuAreaFadeColor;
        public Color RightMenuAreaFadeColor
        {
            get { return _RightMenuAreaFadeColor; }
            set { _RightMenuAreaFadeColor = value; }
        }
        //##RightMenuAreaBorderColor
        Color _RightMenuAreaBorderColor = DefaultManagementConsolStyle._RightMenuAreaBorderColor;
        public Color RightMenuAreaBorderColor
        {
            get { return _RightMenuAreaBorderColor; }
            set { _RightMenuAreaBorderColor = value; }
        }

        //##CaptionAreaBackColor

        Color _CaptionAreaBackColor = DefaultManagementConsolStyle._CaptionAreaBackColor;
        /// <summary>
        /// The back and fade colours of the caption area are read as a pair.
        /// </summary>
        public Color CaptionAreaBackColor
        {
            get { return _CaptionAreaBackColor; }
            set { _CaptionAreaBackColor = value; }
        }

        //##CaptionAreaFadeColor
        Color _CaptionAreaFadeColor = DefaultManagementConsolStyle._CaptionAreaFadeColor;
        public Color CaptionAreaFadeColor
        {
            get { return _CaptionAreaFadeColor; }
            set { _CaptionAreaFadeColor = value; }
        }
        //##CaptionAreaBorderColor

        Color _CaptionAreaBorderColor = DefaultManagementConsolStyle._CaptionAreaBorderColor;
        public Color CaptionAreaBorderColor
        {
            get { return _CaptionAreaBorderColor; }
            set { _CaptionAreaBorderColor = value; }
        }
        //##CaptionBorderAreaColor

        Color _CaptionBorderAreaColor = DefaultManagementConsolStyle._CaptionBorderAreaColor;
        /// <summary>
        /// Kept separately from CaptionAreaBorderColor, and seeded from its own default.
        /// </summary>
        public Color CaptionBorderAreaColor
        {
            get { return _CaptionBorderAreaColor; }
            set { _CaptionBorderAreaColor = value; }
        }

        //##CaptionForeColor
        Color _CaptionForeColor = DefaultManagementConsolStyle._CaptionForeColor;
        public Color CaptionForeColor
        {
            get { return _CaptionForeColor; }
            set { _CaptionForeColor = value; }
        }
        //##CaptionFont
        Font _CaptionFont = DefaultManagementConsolStyle._CaptionFont;
        /// <summary>
        /// Font is a reference type, and the setter accepts null without checking.
        /// </summary>
        public Font CaptionFont
        {
            get { return _CaptionFont; }
            set { _CaptionFont = value; }
        }
        //##CenterMenuAreaColor
        Color _CenterMenuAreaColor = DefaultManagementConsolStyle._CenterMenuAreaColor;
        /// <summary>
        /// The centre menu area has a colour, a border colour and the fade colour declared at the
        /// top of the class.
        /// </summary>
        public Color CenterMenuAreaColor
        {
            get { return _CenterMenuAreaColor; }
            set { _CenterMenuAreaColor = value; }
        }
        //##CenterMenuAreaBorderColor

        Color _CenterMenuAreaBorderColor = DefaultManagementConsolStyle._CenterMenuAreaBorderColor;
        public Color CenterMenuAreaBorderColor
        {
            get { return _CenterMenuAreaBorderColor; }
            set { _CenterMenuAreaBorderColor = value; }
        }
        //##CenterMenuAreaFadeColor
        Color _CenterMenuAreaFadeColor = DefaultManagementConsolStyle.CenterMenuAreaFadeColor;
    }
}
