using System;
using System.Collections.Generic;

namespace AppManager.Messaging
{
    /// <summary>
    /// A list of items sent together over an XmlSocket, with the command that applies to the whole
    /// list.
    /// </summary>
    [Serializable]
    public class XmlMessage<T> : List<T>
    {
        private MessageCommand mMessageCommand;

        public MessageCommand MessageCommand
        {
            get { return mMessageCommand; }
            set { mMessageCommand = value; }
        }
    }
}
