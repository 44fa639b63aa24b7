/*
 * Gives a control a Guid that identifies it.
 */
using System;

namespace ApplicationManager.Interface
{
    public interface IControlInfo
    {
        Guid ControlId{get;}
    }
}
