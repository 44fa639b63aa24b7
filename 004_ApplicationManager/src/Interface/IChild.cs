/*
 * Exposes the list of forms that a form holds as its children.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ApplicationManager.Interface
{
    public interface IChild
    {
         List<Form> ChildForms { get; }
    }

}
