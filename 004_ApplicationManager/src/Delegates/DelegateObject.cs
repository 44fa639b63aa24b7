/*
 * Declares handlers for control visibility changes and for record events that carry a RecordState
 * and a cancel flag.
 */
using ApplicationManager.Enumerate;
using System.Windows.Forms;

namespace ApplicationManager.Delegates
{
    public delegate void ControlVisibleHandler(Control ctrl, bool visible);

    public delegate void RecordEventHandler(RecordState _state,bool _cancel);

}
