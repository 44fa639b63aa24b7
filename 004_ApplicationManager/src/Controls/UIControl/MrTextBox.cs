/*
 * TextBox that only switches on optimized double buffering at construction and otherwise behaves
 * as the base.
 */
using System.Windows.Forms;
using System.Drawing.Design;

namespace ApplicationManager.Controls.UIControl
{
    public class MrTextBox : TextBox
    {
            
        public MrTextBox(): base()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        
    }

}
