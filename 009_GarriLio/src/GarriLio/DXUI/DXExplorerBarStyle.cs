/*
 * Holds a rest style and a hover style, shown as expandable nested properties in a designer's
 * property grid.
 */
namespace GarriLio.DXUI
{
    using System.ComponentModel;
    using GarriLio.Framework;

    /// <summary>
    /// The look of a bar or an item at rest (NormalStyle) and under the pointer (HoverStyle).
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DXExplorerBarStyle
    {
        private StateStyle _normalStyle;

        private StateStyle _hoverStyle;

        /// <summary>
        /// Two separate StateStyle objects with equal defaults, so the hover look matches the rest
        /// look until one is changed.
        /// </summary>
        public DXExplorerBarStyle() : this(new StateStyle(), new StateStyle())
        {
        }

        /// <summary>
        /// Hover comes first. The objects are kept by reference, not copied, so later edits to them
        /// show here.
        /// </summary>
        public DXExplorerBarStyle(StateStyle hoverStyle, StateStyle normalStyle)
        {
            _hoverStyle = hoverStyle;
            _normalStyle = normalStyle;
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public StateStyle NormalStyle
        {
            get { return _normalStyle; }
            set { _normalStyle = value; }
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public StateStyle HoverStyle
        {
            get { return _hoverStyle; }
            set { _hoverStyle = value; }
        }
    }
}
