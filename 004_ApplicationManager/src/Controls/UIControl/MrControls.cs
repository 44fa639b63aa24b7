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
        }
    }

    public class MrCombobox : ComboBox
    {
        public MrCombobox()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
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
