// STAND-IN for Microsoft.SqlServer.MessageBox.ExceptionMessageBox, an error dialog that no registry
// reachable here serves: a plain message box with the exception's messages, inner ones included.
using System;
using System.Windows.Forms;

namespace Microsoft.SqlServer.MessageBox
{
    public class ExceptionMessageBox
    {
        readonly Exception exception;

        public ExceptionMessageBox(Exception exception)
        {
            this.exception = exception;
        }

        public string Caption { get; set; }
        public bool UseOwnerFont { get; set; }

        public DialogResult Show(IWin32Window owner)
        {
            string text = "";
            for (Exception e = exception; e != null; e = e.InnerException)
                text += (text == "" ? "" : Environment.NewLine) + e.Message;
            return owner == null
                ? System.Windows.Forms.MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error)
                : System.Windows.Forms.MessageBox.Show(owner, text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
