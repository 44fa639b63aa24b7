/*
 * SplitContainer with optimized double buffering switched on in its constructor to reduce redraw
 * flicker.
 */
using System.Windows.Forms;

namespace ApplicationManager.Controls.UIControl
{
    public class MrSplitContainer:SplitContainer
    {

        public MrSplitContainer():base()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
        

    }
}
