using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Serialization;

namespace AppManager.Messaging
{
    /// <summary>
    /// Carries XmlMessage lists between the client and the device service over TCP, each list as one
    /// XML document after its length (4 bytes, network order). Connect makes it a client of one
    /// end point, Listen a server for every client that connects. SendMessage writes to every open
    /// connection; ReceiveMessage is raised on a worker thread for each list that arrives, as the
    /// type it was sent as.
    /// </summary>
    public class XmlSocket<T> : IWin32Socket, IDisposable
    {
        public delegate void ReceiveMessageHandler(IWin32Socket socket, XmlMessage<T> Message);

        public event ReceiveMessageHandler ReceiveMessage;

        /// <summary>
        /// What goes over the wire: the list's own type, its command and its items.
        /// </summary>
        public class XmlFrame
        {
            [XmlAttribute]
            public string Type;
            [XmlAttribute]
            public MessageCommand Command;
            public T[] Items;
        }

        private static readonly XmlSerializer mSerializer = new XmlSerializer(typeof(XmlFrame));

        private readonly SocketType mSocketType;
        private readonly ProtocolType mProtocolType;
        private readonly List<Socket> mConnections = new List<Socket>();
        private Socket mListener;
        private bool mDisposed;
        private bool mTryAgainConnection;
        private bool mCheckConneciton;

        public XmlSocket(SocketType socketType, SocketOptionLevel optionLevel)
        {
            mSocketType = socketType;
            mProtocolType = optionLevel == SocketOptionLevel.Udp ? ProtocolType.Udp : ProtocolType.Tcp;
        }

        /// <summary>
        /// While true, a client whose connection is refused or lost dials again every few seconds.
        /// </summary>
        public bool TryAgainConnection
        {
            get { return mTryAgainConnection; }
            set { mTryAgainConnection = value; }
        }

        /// <summary>
        /// While true, new connections send keep-alives, so that a peer that is gone is noticed.
        /// </summary>
        public bool CheckConneciton
        {
            get { return mCheckConneciton; }
            set { mCheckConneciton = value; }
        }

        /// <summary>
        /// Dials the end point on a worker thread and returns at once; nothing listening there is
        /// not an error.
        /// </summary>
        public void Connect(IPEndPoint endPoint)
        {
            Thread thread = new Thread(delegate ()
            {
                do
                {
                    Socket socket = new Socket(endPoint.AddressFamily, mSocketType, mProtocolType);
                    try
                    {
                        socket.Connect(endPoint);
                    }
                    catch (SocketException)
                    {
                        socket.Close();
                        Thread.Sleep(3000);
                        continue;
                    }
                    Receive(socket);
                }
                while (mTryAgainConnection && !mDisposed);
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Accepts clients on the port of every local address, each served on its own worker
        /// thread.
        /// </summary>
        public void Listen(int port)
        {
            mListener = new Socket(AddressFamily.InterNetwork, mSocketType, mProtocolType);
            mListener.Bind(new IPEndPoint(IPAddress.Any, port));
            mListener.Listen(10);

            Thread thread = new Thread(delegate ()
            {
                try
                {
                    while (!mDisposed)
                    {
                        Socket socket = mListener.Accept();
                        Thread reader = new Thread(delegate () { Receive(socket); });
                        reader.IsBackground = true;
                        reader.Start();
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public void SendMessage(XmlMessage<T> message)
        {
            XmlFrame frame = new XmlFrame();
            frame.Type = message.GetType().FullName + ", " + message.GetType().Assembly.GetName().Name;
            frame.Command = message.MessageCommand;
            frame.Items = message.ToArray();

            MemoryStream stream = new MemoryStream();
            stream.Write(new byte[4], 0, 4);
            mSerializer.Serialize(stream, frame);
            byte[] data = stream.ToArray();
            byte[] length = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(data.Length - 4));
            Array.Copy(length, data, 4);

            lock (mConnections)
            {
                foreach (Socket socket in mConnections.ToArray())
                {
                    try
                    {
                        socket.Send(data);
                    }
                    catch (SocketException)
                    {
                        socket.Close();
                        mConnections.Remove(socket);
                    }
                }
            }
        }

        /// <summary>
        /// Reads messages from one connection until it closes.
        /// </summary>
        private void Receive(Socket socket)
        {
            if (mCheckConneciton)
                socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
            lock (mConnections)
                mConnections.Add(socket);
            try
            {
                byte[] length = new byte[4];
                while (!mDisposed && Read(socket, length))
                {
                    byte[] data = new byte[IPAddress.NetworkToHostOrder(BitConverter.ToInt32(length, 0))];
                    if (!Read(socket, data))
                        break;

                    XmlFrame frame = (XmlFrame)mSerializer.Deserialize(new MemoryStream(data));
                    Type type = frame.Type == null ? null : System.Type.GetType(frame.Type);
                    XmlMessage<T> message = type != null && typeof(XmlMessage<T>).IsAssignableFrom(type)
                        ? (XmlMessage<T>)Activator.CreateInstance(type) : new XmlMessage<T>();
                    message.MessageCommand = frame.Command;
                    if (frame.Items != null)
                        message.AddRange(frame.Items);

                    ReceiveMessageHandler handler = ReceiveMessage;
                    if (handler != null)
                        handler(this, message);
                }
            }
            catch (Exception)
            {
                // A lost peer, a document that does not read, or a handler's fault ends this
                // connection only; a client with TryAgainConnection dials again.
            }
            finally
            {
                lock (mConnections)
                    mConnections.Remove(socket);
                socket.Close();
            }
        }

        private static bool Read(Socket socket, byte[] buffer)
        {
            int offset = 0;
            while (offset < buffer.Length)
            {
                int count = socket.Receive(buffer, offset, buffer.Length - offset, SocketFlags.None);
                if (count == 0)
                    return false;
                offset += count;
            }
            return true;
        }

        public void Dispose()
        {
            mDisposed = true;
            if (mListener != null)
                mListener.Close();
            lock (mConnections)
            {
                foreach (Socket socket in mConnections)
                    socket.Close();
                mConnections.Clear();
            }
        }
    }
}
