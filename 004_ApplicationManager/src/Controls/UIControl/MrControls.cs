using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace ApplicationManager.Controls.UIControl
{
    /// <summary>
    /// The standard controls with double buffering turned on, like the other Mr controls.
    /// </summary>
    public class MrLabel : Label
    {
        public MrLabel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // Mono draws a label's text with StringFormatFlags.LineLimit, so a line a little taller
            // than the label (Verdana 8.25 in the screens' 13 px labels) was not drawn at all;
            // Windows draws it clipped, and so does Mono without the flag. .NET has no such field.
            FieldInfo format = typeof(Label).GetField("string_format", BindingFlags.Instance | BindingFlags.NonPublic);
            if (format != null)
                ((StringFormat)format.GetValue(this)).FormatFlags &= ~StringFormatFlags.LineLimit;
        }
    }

    public class MrCombobox : ComboBox
    {
        public MrCombobox()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// The value is found as the bound column's type: "3" or (short)3 selects the int 3, a Guid's
        /// text selects the Guid, as the bound DataView finds it on .NET. Mono compares the value as
        /// given, so it found none of them.
        /// </summary>
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set { base.SelectedValue = ToValueMemberType(value); }
        }

        object ToValueMemberType(object value)
        {
            if (value == null || value is DBNull || DataManager == null)
                return value;
            PropertyDescriptor member = DataManager.GetItemProperties().Find(new BindingMemberInfo(ValueMember).BindingField, true);
            if (member == null || member.PropertyType.IsInstanceOfType(value))
                return value;
            if (value is string)
            {
                TypeConverter converter = TypeDescriptor.GetConverter(member.PropertyType);
                return converter.IsValid(value) ? converter.ConvertFrom(null, CultureInfo.InvariantCulture, value) : value;
            }
            return value is IConvertible && typeof(IConvertible).IsAssignableFrom(member.PropertyType)
                ? Convert.ChangeType(value, member.PropertyType, CultureInfo.InvariantCulture) : value;
        }
    }

    public class MrPanel : Panel
    {
        public MrPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }

    public class MrCheckBox : CheckBox
    {
        public MrCheckBox()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }

    public class MrNumericUpDown : NumericUpDown
    {
        public MrNumericUpDown()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }

    public class MrPictureBox : PictureBox
    {
        public MrPictureBox()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }

    public class MrDateTimePicker : DateTimePicker
    {
        public MrDateTimePicker()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            ShowCalendarDays(this);
        }

        /// <summary>
        /// Mono's drop-down calendar draws its day names and numbers with StringFormatFlags.LineLimit
        /// in cells one font line high, so a line a little taller (DejaVu Sans here) was not drawn
        /// at all; without the flag the days show, as on Windows. .NET has neither field.
        /// </summary>
        internal static void ShowCalendarDays(DateTimePicker picker)
        {
            FieldInfo calendar = typeof(DateTimePicker).GetField("month_calendar", BindingFlags.Instance | BindingFlags.NonPublic);
            FieldInfo format = typeof(MonthCalendar).GetField("centered_format", BindingFlags.Instance | BindingFlags.NonPublic);
            if (calendar != null && format != null)
                ((StringFormat)format.GetValue(calendar.GetValue(picker))).FormatFlags &= ~StringFormatFlags.LineLimit;
        }

        /// <summary>
        /// An empty text sets now and any other is read in the current culture, as .NET's picker
        /// does; Mono's reads only its own display format and throws on an empty text.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set { Value = string.IsNullOrEmpty(value) ? DateTime.Now : DateTime.Parse(value, CultureInfo.CurrentCulture); }
        }
    }

    public class MrGroupBox : GroupBox
    {
        public MrGroupBox()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
