/*
 * Checks the client's messaging: a card message written by MessageParse must parse back to the
 * same values, and a DeviceMessages batch must cross a loopback XmlSocket with its command, device
 * id, argument and raw bytes intact. The socket test resends until the receiver's event fires, and
 * in all cases it turns retrying off before the sockets are disposed.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using AppManager.Messaging;
using Xunit;

namespace Telrozo.Tests
{
    public class MessagingTests
    {
        [Fact]
        public void CardMessageReadsBackWhatWasWritten()
        {
            MessageParse parse = new MessageParse();
            DateTime expiry = new DateTime(2099, 12, 31, 23, 59, 0);
            string data = parse.CreateCardMessage("pocket", "customer", "table", "user", 0xA1B2C3, 12, "Ali Veli", expiry);

            object[] card = parse.ParseCardMessage(data);

            // The parse returns the fields in its own order: the number 12 comes back as two hex
            // digits, "0C", at index 4, and the id comes back last, as a long.
            Assert.Equal(new object[] { "pocket", "customer", "table", "user", "0C", "Ali Veli", expiry, 0xA1B2C3L }, card);
            Assert.Equal(12, Convert.ToInt16(card[4].ToString(), 16));
        }

        // The client's sender dials the device service's receiver, as MainForm and DeviceManager join them.
        [Fact]
        public void DeviceMessagesCrossTheSocketWithTheirCommandAndType()
        {
            int port = FreePort();
            XmlSocket<DeviceMessage> service = new XmlSocket<DeviceMessage>(SocketType.Stream, SocketOptionLevel.Tcp);
            XmlSocket<DeviceMessage> client = new XmlSocket<DeviceMessage>(SocketType.Stream, SocketOptionLevel.Tcp);
            XmlMessage<DeviceMessage> received = null;
            ManualResetEvent arrived = new ManualResetEvent(false);
            // The handler stores the message and signals the waiting test thread.
            service.ReceiveMessage += delegate (IWin32Socket socket, XmlMessage<DeviceMessage> message) { received = message; arrived.Set(); };
            try
            {
                service.Listen(port);
                client.TryAgainConnection = true;
                client.Connect(new IPEndPoint(IPAddress.Loopback, port));

                Guid reader = Guid.NewGuid();
                DeviceMessages messages = new DeviceMessages(MessageCommand.CHECK_DEVICE_COMMAND);
                DeviceMessage card = new DeviceMessage(MessageCommand.AccessGranted, reader);
                card.Arg2 = "card";
                card.RawData = new byte[] { 1, 2 };
                messages.Add(card);
                // Resends every 100 ms, up to 50 times or about five seconds, until the receiver
                // reports a message.
                for (int i = 0; i < 50 && !arrived.WaitOne(100); i++)
                    client.SendMessage(messages);

                DeviceMessages got = Assert.IsType<DeviceMessages>(received);
                Assert.Equal(MessageCommand.CHECK_DEVICE_COMMAND, got.MessageCommand);
                Assert.Equal(MessageCommand.AddCard, got[0].MessageCommand);
                Assert.Equal(reader, got[0].DeviceUniqueId);
                Assert.Equal("card", got[0].Arg2);
                Assert.Equal(new byte[] { 1, 2 }, got[0].RawData);
            }
            finally
            {
                // Retrying is switched off before Dispose.
                client.TryAgainConnection = false;
                client.Dispose();
                service.Dispose();
            }
        }

        /// <summary>
        /// Binds port 0 so the system picks a free port, reads the port back, and releases it for
        /// the service to listen on.
        /// </summary>
        static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
