/*
 * ListBox that turns on optimized double buffering to reduce flicker when redrawn.
 */
using System.Windows.Forms;

namespace ApplicationManager.Controls.UIControl
{
    public class MrListBox: ListBox
    {

        public MrListBox()
            : base()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

    }
}
