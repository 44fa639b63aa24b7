using System;

namespace AppManager.Messaging
{
    /// <summary>
    /// The messages the client and the device service send each other.
    /// </summary>
    [Serializable]
    public class DeviceMessages : XmlMessage<DeviceMessage>
    {
        public DeviceMessages()
        {
        }

        public DeviceMessages(MessageCommand command)
        {
            MessageCommand = command;
        }
    }
}
