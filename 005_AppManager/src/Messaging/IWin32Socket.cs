namespace AppManager.Messaging
{
    /// <summary>
    /// The socket a message came in on, as handed to XmlSocket's ReceiveMessage handlers.
    /// </summary>
    public interface IWin32Socket
    {
    }
}
