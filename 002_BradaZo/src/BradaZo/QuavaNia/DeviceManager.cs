/*
 * Relays messages between attached devices and a remote controller over two XML TCP sockets, and
 * keeps outgoing and log messages in a list persisted to MessageList.dat until DatabaseToMessage
 * accepts them. StartManager starts the send loop (DoTask), which starts the database loop
 * (DoDatabaseMessage). Both loops set their AutoResetEvents once running, and StartManager waits
 * on these before opening the listening ports. The send loop moves the log and message queues into
 * the persisted list, forwards pending messages and periodic connection states, and echoes cancel
 * requests. The database loop drains the persisted list and refreshes card permissions every four
 * hours. StopManager flips both loop states and waits on the same events until both loops have
 * exited.
 */
using System;
using System.Data;
using System.Threading;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.ServiceProcess;
using System.Xml.Serialization;

using AppManager;
using AppManager.AddIns;
using AppManager.Messaging;
using srvcAccessManagement;
using EMFramework.Utils;
using System.Diagnostics;
using System.Collections;
using System.Windows.Forms;
using ThreadState = System.Threading.ThreadState;

namespace BradaZo.QuavaNia
{
    public class DeviceManager : IDisposable
    {
        /// <summary>
        /// Hosted web service. DoTask starts it after both loops are running, and StopManager ends
        /// it after both have stopped. A start failure is only written to the event log, so the
        /// loops keep running without it.
        /// </summary>
        WebServiceHost webServiceHost = new WebServiceHost(typeof(RemoteService.PrilerenWebService), "PrilerenWebService.asmx", Program.Settings.WebServicePort);
        private EHBServerChannel m_ServerChannel;

        /// <summary>
        /// Protocol given to the constructor, which refuses null, so this is never null afterwards.
        /// DoDatabaseMessage calls DatabaseToMessage on it for each persisted message.
        /// </summary>
        internal IDeviceDataProtocol DeviceDataProtocol
        {
            get
            {
                return m_DeviceDataProtocol;
            }
        }
        DeviceConnectionCollection m_deviceConnections = new DeviceConnectionCollection();
        IDeviceDataProtocol m_DeviceDataProtocol = null;

        /// <summary>
        /// Set by DoTask twice: once when it has started devices and the database thread, and again
        /// when its loop ends. StartManager and StopManager wait on it.
        /// </summary>
        private AutoResetEvent m_WaitEvent = new AutoResetEvent(false);
        private AutoResetEvent m_WaitDatabaseEvent = new AutoResetEvent(false);
        /// <summary>
        /// Holds both wait events in the order the constructor adds them. StartManager and
        /// StopManager copy this list into an array and wait on all of them.
        /// </summary>
        internal ArrayList m_WaitEvents = new ArrayList();
        private Thread m_ThreadSend = null;
        private Thread m_ThreadDatabase = null;
        /// <summary>
        /// Running while DoTask loops. StopManager sets Stopped to end the loop, and DoTask also
        /// sets Stopped on exit. These values are flags here, not the real state of the thread.
        /// </summary>
        private ThreadState m_ThreadState = ThreadState.Unstarted;
        private ThreadState m_ThreadDatabaseState = ThreadState.Unstarted;

        /// <summary>
        /// Set or cleared when a whole message batch carries DeviceRoleOn or DeviceRoleOff. Other
        /// commands leave it unchanged.
        /// </summary>
        private bool mAllDeviceRole_ON = false;

        /// <summary>
        /// The sender listens on the given port and the receiver on the next one. Both route
        /// incoming batches through the handlers below, and outgoing traffic to the controller goes
        /// through mMesssageSender.
        /// </summary>
        private XmlSocket<DeviceMessage> mMesssageSender = new XmlSocket<DeviceMessage>(SocketType.Stream, SocketOptionLevel.Tcp);
        private XmlSocket<DeviceMessage> mMesssageReceive = new XmlSocket<DeviceMessage>(SocketType.Stream, SocketOptionLevel.Tcp);

        int m_Listenport;

        /// <summary>
        /// Messages waiting to be handed to DatabaseToMessage. DoTask first fills it from
        /// MessageList.dat. Every change goes under a lock on this list, and additions and commits
        /// rewrite the file.
        /// </summary>
        private DeviceMessages m_DatabaseMessageList = new DeviceMessages();
        private DeviceMessages m_DatabaseLogList = new DeviceMessages();

        /// <summary>
        /// Queue DoTask forwards to the controller. Other code appends to it, and DoTask removes
        /// only the entries it snapshotted, under a lock on the list.
        /// </summary>
        internal DeviceMessages m_MessageList = new DeviceMessages();
        private DeviceMessages m_LogList = new DeviceMessages();
        /// <summary>
        /// One reused status entry per connection and per device, found by unique id.
        /// RefreshDeviceConnectionState updates it and DoTask sends it every three seconds.
        /// </summary>
        internal DeviceMessages m_DeviceStatus = new DeviceMessages(MessageCommand.DeviceMessage);
        /// <summary>
        /// Maps a device unique id to its control. It is filled once when DoTask starts, keeping
        /// the first control seen for an id. Incoming messages for ids not in the map are dropped.
        /// </summary>
        internal Dictionary<Guid, DeviceControl> m_DeviceControls = new Dictionary<Guid, DeviceControl>();
        RemoteService.PrilerenWebService prilerenService = null;
        /// <summary>
        /// Controller'dan Gelen Mesajların Komutlarına bakmadan İptal edilip edilmeyeceğine yazılıyor.
        /// </summary>
        private List<DeviceMessages> CancelMessageList = new List<DeviceMessages>();

        /// <summary>
        /// Starts at DateTime.MinValue, so the first GetWaitDatabaseMessage call always queries.
        /// </summary>
        private DateTime databaseLastReadDate = new DateTime();

        /// <summary>
        /// Adds m_WaitEvent before m_WaitDatabaseEvent, so they sit at indexes 0 and 1 of
        /// m_WaitEvents. It also wires both sockets to their receive handlers before either can
        /// listen.
        /// </summary>
        public DeviceManager(IDeviceDataProtocol deviceDataProtocol)
        {

            if (deviceDataProtocol == null)
            {
                throw new NullReferenceException("IDeviceDataProtocol can not be null");
            }
            m_DeviceDataProtocol = deviceDataProtocol;

            m_WaitEvents.Add(m_WaitEvent);
            m_WaitEvents.Add(m_WaitDatabaseEvent);

            mMesssageSender.ReceiveMessage += new XmlSocket<DeviceMessage>.ReceiveMessageHandler(mMesssageSender_ReceiveMessage);
            mMesssageReceive.ReceiveMessage += new XmlSocket<DeviceMessage>.ReceiveMessageHandler(mMesssageReceive_ReceiveMessage);
        }

        ~DeviceManager()
        {
        }

        /// <summary>
        /// Body of the send thread. It restores persisted messages, indexes devices, starts the
        /// devices and the database thread, then signals StartManager. It then loops about every
        /// 200 ms until StopManager sets m_ThreadState to Stopped. On exit it disposes both sockets
        /// and signals m_WaitEvent so StopManager can return.
        /// </summary>
        private void DoTask()
        {
            string filename = string.Format(@"{0}\MessageList.dat", AppDomain.CurrentDomain.BaseDirectory);
            // A null result leaves the empty list from the field initializer in place, so a
            // missing or unreadable file starts with no pending messages.
            object oValue = filename.BinaryDeserialize();
            if (oValue != null) m_DatabaseMessageList = ((DeviceMessages)oValue);

            #region  DeviceControls dictionary Dolduruluyor
            foreach (DeviceConnection deviceConnection
                in m_deviceConnections.Values)
            {
                foreach (DeviceControl deviceControl in
                         deviceConnection.Devices)
                {
                    if (!m_DeviceControls.ContainsKey(deviceControl.Settings.DeviceUniqueId))
                    {
                        m_DeviceControls.Add(deviceControl.Settings.DeviceUniqueId,
                                             deviceControl);
                    }
                }
            }
            #endregion

            // Set before the loop starts, so that StartManager's Running check rejects a second
            // start.
            m_ThreadState = ThreadState.Running;
            m_deviceConnections.StartDevices();

            mMesssageSender.TryAgainConnection = true;
            mMesssageReceive.TryAgainConnection = true;

            // The database thread is started only when its flag is not already Running.
            if (m_ThreadDatabaseState != ThreadState.Running)
            {
                m_ThreadDatabase = new Thread(new ThreadStart(DoDatabaseMessage));
                m_ThreadDatabase.Start();
            }

            // Together with m_WaitDatabaseEvent, set by the new database thread, this releases
            // StartManager's WaitAll.
            m_WaitEvent.Set();

            try
            {
                webServiceHost.Start();
            }
            catch (Exception ex)
            {
                Program.WriteEvent(3, "PrilerenWebService:" + ex.Message, EventLogEntryType.Error);
            }



            // Starts at DateTime.MinValue, so the first loop pass sends device states at once.
            DateTime LastDeviceStateRefresTime = new DateTime();

            while (m_ThreadState == ThreadState.Running)
            {
                try
                {
                    // Log Mesajları
                    if (m_LogList.Count > 0)
                    {
                        // Snapshot first, then remove exactly that many from the front. Logs added
                        // by AddLog during the copy stay queued for the next pass.
                        DeviceMessage[] oDeviceLogs = m_LogList.ToArray();
                        // The log snapshot is persisted to MessageList.dat before it is removed
                        // from m_LogList.
                        AddDatabaseMessageList(oDeviceLogs);
                        RemoveLogList(0, oDeviceLogs.Length);
                    }

                    // Kartlar için gönderilecek mesajlar...
                    if (m_MessageList.Count > 0)
                    {
                        DeviceMessage[] messages;
                        Console.WriteLine("Message Count :" + m_MessageList.Count);
                        messages = m_MessageList.ToArray();
                        if (messages.Length > 0)
                        {
                            // The snapshot is persisted before the cancel check, so messages
                            // dropped by a cancel below are still in the database list.
                            AddDatabaseMessageList(messages);
                        }
                        // When a cancel is pending, the queue is emptied and the snapshot becomes
                        // empty. An empty batch is then sent, and RemoveRange removes 0 entries.
                        if (CancelMessageList.Count > 0)
                        {
                            m_MessageList.Clear();
                            messages = m_MessageList.ToArray();
                        }

                        DeviceMessages messgg = new DeviceMessages();
                        messgg.AddRange(messages);
                        mMesssageSender.SendMessage(messgg);
                        lock (m_MessageList)
                        {
                            // Removing messgg.Count entries from the front keeps messages appended
                            // during SendMessage. For example, 4 sent while 2 more arrived leaves
                            // those 2 for the next pass.
                            m_MessageList.RemoveRange(0, messgg.Count);
                        }
                    }

                    // 3 Saniyede Bir Versiyon olarak çalışır. controller ile cihazların bağlantı durumları iletilir.
                    if (LastDeviceStateRefresTime.AddSeconds(3.0) < DateTime.Now)
                    {
                        // Runs when more than three seconds have passed since the last refresh.
                        RefreshDeviceConnectionState();
                        mMesssageSender.SendMessage(m_DeviceStatus);
                        LastDeviceStateRefresTime = DateTime.Now;
                    }

                    // A full collection runs before every 200 ms sleep.
                    GC.Collect();
                    Thread.Sleep(200);

                    // Cancel batches stored by the receive handlers are sent back to the
                    // controller after the queue clear above, then dropped.
                    foreach (var message in CancelMessageList)
                    {
                        mMesssageSender.SendMessage(message);
                    }
                    CancelMessageList.Clear();
                }
                catch
                {
                    // Any failure in a pass only delays the loop by 500 ms. Messages that were not
                    // removed are retried on the next pass.
                    Thread.Sleep(500);
                }
            }
            mMesssageSender.TryAgainConnection = false;
            mMesssageSender.Dispose();
            mMesssageReceive.TryAgainConnection = false;
            mMesssageReceive.Dispose();
            // Written again here because this thread may outlive StopManager's assignment.
            // m_WaitEvent.Set then releases StopManager's wait.
            m_ThreadState = ThreadState.Stopped;
            m_WaitEvent.Set();
        }

        /// <summary>
        /// Body of the database thread. Each pass runs the four-hourly card refresh, then walks
        /// m_DatabaseMessageList and hands every entry to DatabaseToMessage. It sends the NoReply
        /// results to the controller as one batch, then sleeps two seconds. It ends when
        /// StopManager sets m_ThreadDatabaseState to Stopped.
        /// </summary>
        private void DoDatabaseMessage()
        {
            // One batch is reused across passes and cleared after each send.
            DeviceMessages deviceMessages = new DeviceMessages(MessageCommand.DeviceMessageNoReply);

            m_ThreadDatabaseState = ThreadState.Running;
            // Signals StartManager that this loop is running.
            m_WaitDatabaseEvent.Set();

            while (m_ThreadDatabaseState == ThreadState.Running)
            {
                #region Kart Okutulan cihazları Control ediyor.
                try
                {
                    GetWaitDatabaseMessage();
                }
                catch { }
                #endregion

                try
                {
                    int countMessage = 0;
                    int counter = 0;
                    // counter advances only on failure. A successful entry is removed, which moves
                    // the next entry into the same index. With [A,B,C], if A succeeds, B becomes
                    // index 0 and counter stays 0. If B fails, counter becomes 1 and C is tried.
                    while (counter < m_DatabaseMessageList.Count)
                    {
                        DeviceMessage message = m_DatabaseMessageList[counter];
                        try
                        {
                            DeviceDataProtocol.DatabaseToMessage(message);
                            if (message.MessageCommand == MessageCommand.DeviceMessageNoReply)
                            {
                                deviceMessages.Add(message);
                                countMessage++;
                            }
                            // Only entries DatabaseToMessage accepted are removed, so a failed
                            // entry stays in the list for a later pass.
                            RemoveDatabaseMessageList(message);
                        }
                        catch (SqlException ex)
                        {
                            // This error number counts as handled, so the entry is removed instead
                            // of retried.
                            if (ex.Number == 2601)//The duplicate key
                            {
                                RemoveDatabaseMessageList(message);
                            }
                            else if (ex.Number == 2)
                            {
                                // Error number 2 ends the pass at once and leaves the current
                                // entry and everything after it for the next pass.
                                break;
                            }
                            else counter++;
                        }
                        catch
                        {
                            // Any other failure skips the entry for this pass and keeps it in the
                            // list.
                            counter++;
                        }
                        // Ends the pass once 51 NoReply messages have been collected.
                        if (countMessage > 50)
                        {
                            break;
                        }
                    }

                    // The file is rewritten only when fewer than 5 entries remain. Removals alone
                    // do not touch MessageList.dat until then or until the next
                    // AddDatabaseMessageList.
                    if (m_DatabaseMessageList.Count < 5)
                    {
                        CommitDatabaseMessageList();
                    }
                    if (deviceMessages.Count > 0)
                    {
                        mMesssageSender.SendMessage(deviceMessages);
                    }
                    deviceMessages.Clear();
                    Thread.Sleep(2000);
                }
                catch
                {
                    Thread.Sleep(1000);
                }
            }
            // Signals StopManager that the database loop has exited.
            m_WaitDatabaseEvent.Set();
        }

        public DeviceConnectionCollection DeviceConnections
        {
            get
            {
                return m_deviceConnections;
            }
        }

        /// <summary>
        /// Finds or creates one m_DeviceStatus entry per connection and per device control, and
        /// sets its state to a numeric value plus 10. Any exception drops the rest of the refresh
        /// silently.
        /// </summary>
        private void RefreshDeviceConnectionState()
        {
            try
            {
                DeviceMessage message = null;
                foreach (DeviceConnection deviceConnection in m_deviceConnections.Values)
                {
                    message = null;
                    foreach (DeviceMessage msg in m_DeviceStatus)
                    {
                        if (msg.DeviceUniqueId == deviceConnection.ConnectionUniqueId)
                        {
                            message = msg;
                            break;
                        }
                    }
                    if (message == null)
                    {
                        message = new DeviceMessage(MessageCommand.DeviceMessage, deviceConnection.ConnectionUniqueId);
                        m_DeviceStatus.Add(message);
                    }

                    // Converts IsConnected to 1 or 0, then adds 10. A connected device gives state
                    // 11 and a disconnected one gives state 10.
                    message.MessageState = (MessageState)Convert.ToInt16(((IDeviceLog)deviceConnection.m_device).IsConnected) + 10;

                    foreach (DeviceControl deviceControl in deviceConnection.Devices)
                    {
                        message = null;
                        foreach (DeviceMessage msg in m_DeviceStatus)
                        {
                            if (msg.DeviceUniqueId == deviceControl.Settings.DeviceUniqueId)
                            {
                                message = msg;
                                break;
                            }
                        }
                        if (message == null)
                        {
                            message = new DeviceMessage(MessageCommand.DeviceMessage, deviceControl.Settings.DeviceUniqueId);
                            m_DeviceStatus.Add(message);
                        }
                        // The device's DeviceState as a number plus 10. For example, a DeviceState
                        // of 1 gives 11.
                        message.MessageState = (MessageState)Convert.ToInt16(deviceControl.Settings.DeviceState) + 10;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns false if the send loop is already flagged Running. Otherwise it starts DoTask
        /// and blocks until both loops have signalled that they are running, then listens on
        /// Listenport and Listenport + 1. For example, 5000 gives 5000 for sending and 5001 for
        /// receiving.
        /// </summary>
        public bool StartManager(int Listenport)
        {
            if (m_ThreadState == ThreadState.Running) return false;

            m_Listenport = Listenport;

            m_ThreadSend = new Thread(new ThreadStart(DoTask));
            m_ThreadSend.Start();
            // Tüm Method'ların hazırlanmasını bekler.
            AutoResetEvent[] prilerenWaitEvents = (AutoResetEvent[])m_WaitEvents.ToArray(typeof(AutoResetEvent));
            // 50 lik olarak bekleme yapar ve wait all çalışır.
            ArrayList getPrilerenWaitEvents = new ArrayList();
            // Waits in chunks of at most 50 handles, which keeps each call under the 64-handle
            // limit of WaitHandle.WaitAll. With the two events here, a single call of size 2 runs
            // after the loop.
            for (int i = 0; i < prilerenWaitEvents.Length; i++)
            {
                getPrilerenWaitEvents.Add(prilerenWaitEvents[i]);
                if (getPrilerenWaitEvents.Count == 50)
                {
                    AutoResetEvent[] arySendEvents = (AutoResetEvent[])getPrilerenWaitEvents.ToArray(typeof(AutoResetEvent));
                    WaitHandle.WaitAll(arySendEvents);
                    getPrilerenWaitEvents.Clear();
                }
            }
            if (getPrilerenWaitEvents.Count > 0)
            {
                AutoResetEvent[] arySendEvents = (AutoResetEvent[])getPrilerenWaitEvents.ToArray(typeof(AutoResetEvent));
                WaitHandle.WaitAll(arySendEvents);
                getPrilerenWaitEvents.Clear();
            }

            mMesssageSender.Listen(m_Listenport); // Send portu.
            mMesssageReceive.Listen((m_Listenport + 1)); // Receive portu.

            return true;
        }

        /// <summary>
        /// Returns false unless the send loop was started. Both events are reset before the state
        /// flags change, so only the exit signals of the loops can release the wait below. The web
        /// service is ended only after both loops have stopped.
        /// </summary>
        public bool StopManager()
        {

            if (m_ThreadState == ThreadState.Stopped || m_ThreadState == ThreadState.Unstarted)
            {
                return false;
            }
            if ((m_ServerChannel != null))
            {
                m_ServerChannel.StopListening(null);
            }
            // Clears the startup signals, so WaitAll below waits for the Set calls made when the
            // loops end.
            m_WaitEvent.Reset();
            m_WaitDatabaseEvent.Reset();

            // The devices are stopped between the two flag changes, while the database thread may
            // still be in a pass.
            m_ThreadState = ThreadState.Stopped;
            m_deviceConnections.StopDevices();
            m_ThreadDatabaseState = ThreadState.Stopped;

            // Tüm Stop Metodlarının hazırlanmasını bekler.
            AutoResetEvent[] arySendEvents = (AutoResetEvent[])m_WaitEvents.ToArray(typeof(AutoResetEvent));
            // 50 lik olarak bekleme yapar ve wait all çalışır.
            ArrayList getPrilerenWaitEvents = new ArrayList();
            // The same 50-handle chunking as StartManager, here waiting for both loops to exit.
            for (int i = 0; i < arySendEvents.Length; i++)
            {
                getPrilerenWaitEvents.Add(arySendEvents[i]);
                if (getPrilerenWaitEvents.Count == 50)
                {
                    AutoResetEvent[] arySendEvents1 = (AutoResetEvent[])getPrilerenWaitEvents.ToArray(typeof(AutoResetEvent));
                    WaitHandle.WaitAll(arySendEvents1);
                    getPrilerenWaitEvents.Clear();
                }
            }
            if (getPrilerenWaitEvents.Count > 0)
            {
                AutoResetEvent[] arySendEvents1 = (AutoResetEvent[])getPrilerenWaitEvents.ToArray(typeof(AutoResetEvent));
                WaitHandle.WaitAll(arySendEvents1);
                getPrilerenWaitEvents.Clear();
            }
            try
            {
                webServiceHost.End();
            }
            catch { }
            return true;
        }

        /// <summary>
        /// Returns false unless the loop is flagged Running and the send thread is in none of the
        /// listed states. Suspending affects only the send thread: the database thread keeps
        /// running.
        /// </summary>
        public bool PauseManager()
        {
            if (m_ThreadState != ThreadState.Running) return false;
            if ((m_ThreadSend.ThreadState & (ThreadState.Unstarted | ThreadState.Stopped | ThreadState.Aborted |
                 ThreadState.Suspended | ThreadState.SuspendRequested)) != 0)
            {
                return false;
            }
            m_ThreadSend.Suspend();
            m_deviceConnections.PauseDevices();
            return true;
        }

        public bool ResumeManager()
        {
            if ((m_ThreadState != ThreadState.Running)) return false;
            // Resumes only when the send thread is Suspended or has a suspend pending.
            if ((m_ThreadSend.ThreadState & (ThreadState.Suspended | ThreadState.SuspendRequested)) == 0)
            {
                return false;
            }
            m_ThreadSend.Resume();
            m_deviceConnections.ResumeDevices();
            return true;
        }

        #region REMOTING GENEL OLAY
        /// <summary>
        /// Routes each message in a batch to the DeviceMessage queue of the control with the same
        /// unique id, and applies role on or off for the whole batch first.
        /// </summary>
        private void m_ClientManager_OnReceiveMessages(DeviceMessages messages)
        {
            if (messages.MessageCommand == MessageCommand.DeviceRoleOn)
            {
                mAllDeviceRole_ON = true;
            }
            else if (messages.MessageCommand == MessageCommand.DeviceRoleOff)
            {
                mAllDeviceRole_ON = false;
            }
            foreach (DeviceMessage message in messages)
            {
                if (m_DeviceControls.ContainsKey(message.DeviceUniqueId))
                {
                    m_DeviceControls[message.DeviceUniqueId].DeviceMessage.Add(message);
                }
            }
        }
        /// <summary>
        /// A CancelSynchronizeMessage batch flags every device control, is stored for DoTask to
        /// echo back, and is not routed to devices. Other batches may toggle the role flag, then go
        /// to the matching device queues.
        /// </summary>
        private void mMesssageSender_ReceiveMessage(IWin32Socket socket, XmlMessage<DeviceMessage> Message)
        {
            DeviceMessages messages = (DeviceMessages)Message;
            Console.WriteLine(messages.Count);
            if (messages.MessageCommand == MessageCommand.CancelSynchronizeMessage)
            {
                foreach (DeviceControl oDeviceControl in m_DeviceControls.Values)
                {
                    oDeviceControl.CancelSynchronization = true;
                }
                CancelMessageList.Add(messages);
                return;
            }
            else if (messages.MessageCommand == MessageCommand.DeviceRoleOn)
            {
                mAllDeviceRole_ON = true;
            }
            else if (messages.MessageCommand == MessageCommand.DeviceRoleOff)
            {
                mAllDeviceRole_ON = false;
            }
            foreach (DeviceMessage message in messages)
            {
                if (m_DeviceControls.ContainsKey(message.DeviceUniqueId))
                {
                    m_DeviceControls[message.DeviceUniqueId].DeviceMessage.Add(message);
                }
            }
        }
        /// <summary>
        /// Same routing as the sender handler, for batches arriving on the receive port.
        /// </summary>
        public void mMesssageReceive_ReceiveMessage(IWin32Socket socket, XmlMessage<DeviceMessage> Message)
        {
            DeviceMessages messages = (DeviceMessages)Message;
            if (messages.MessageCommand == MessageCommand.CancelSynchronizeMessage)
            {
                foreach (DeviceControl oDeviceControl in m_DeviceControls.Values)
                {
                    oDeviceControl.CancelSynchronization = true;
                }
                CancelMessageList.Add(messages);
                return;
            }
            else if (messages.MessageCommand == MessageCommand.DeviceRoleOn)
            {
                mAllDeviceRole_ON = true;
            }
            else if (messages.MessageCommand == MessageCommand.DeviceRoleOff)
            {
                mAllDeviceRole_ON = false;
            }
            foreach (DeviceMessage message in messages)
            {
                if (m_DeviceControls.ContainsKey(message.DeviceUniqueId))
                {
                    m_DeviceControls[message.DeviceUniqueId].DeviceMessage.Add(message);
                }
            }
        }

        public bool AllDeviceRole_ON
        {
            get
            {
                return mAllDeviceRole_ON;
            }
        }

        #endregion
        /// <summary>
        /// Disposal only stops the manager. StopManager returns false at once if it was never
        /// started or is already stopped.
        /// </summary>
        public void Dispose()
        {
            StopManager();
        }
        /// <summary>
        /// Log Gönderilecek Cihazların Dolduruluyor.
        /// 3-4 Message başlığının altındaki message='Log Datası' Controller'a gönderilecek.
        /// </summary>
        /// <param name="message"></param>
        public void AddLog(DeviceMessage message)
        {
            // Locks the same list object that DoTask locks through RemoveLogList, so adding and
            // removing cannot interleave.
            lock (m_LogList)
            {
                m_LogList.Add(message);
            }
        }

        private void RemoveLogList(int index, int count)
        {
            lock (m_LogList)
            {
                m_LogList.RemoveRange(index, count);
            }
        }

        public void AddMessage(DeviceMessage message)
        {
            return;
        }

        /// <summary>
        /// Appends, then serializes the whole list to tmpMessageList.dat and copies it over
        /// MessageList.dat. If serialization fails, the previous MessageList.dat is left as it was.
        /// The list lock is held throughout, so the file matches the list at that moment.
        /// </summary>
        private void AddDatabaseMessageList(DeviceMessage[] messages)
        {
            string filename = string.Format(@"{0}\MessageList.dat", AppDomain.CurrentDomain.BaseDirectory);
            string tmpFilename = string.Format(@"{0}\tmpMessageList.dat", AppDomain.CurrentDomain.BaseDirectory);

            lock (m_DatabaseMessageList)
            {
                m_DatabaseMessageList.AddRange(messages);
                if (m_DatabaseMessageList.BinarySerialize(tmpFilename, FileMode.Create))
                {
                    try
                    {
                        File.Copy(tmpFilename, filename, true);
                    }
                    catch (Exception ex)
                    {
                        Program.WriteEvent(9, ex.Message, EventLogEntryType.Error);
                    }
                }
                else Program.WriteEvent(9, "Log Bilgisi MessageList.dat Dosyasına Yazılamadı!", EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Changes only the in-memory list. The file catches up at the next commit or addition.
        /// </summary>
        private void RemoveDatabaseMessageList(DeviceMessage message)
        {
            string filename = string.Format(@"{0}\MessageList.dat", AppDomain.CurrentDomain.BaseDirectory);
            string tmpFilename = string.Format(@"{0}\tmpMessageList.dat", AppDomain.CurrentDomain.BaseDirectory);

            lock (m_DatabaseMessageList)
            {
                m_DatabaseMessageList.Remove(message);
            }
        }

        /// <summary>
        /// Writes the current list through the same temporary-file-then-copy steps as
        /// AddDatabaseMessageList, without adding anything.
        /// </summary>
        private void CommitDatabaseMessageList()
        {
            string filename = string.Format(@"{0}\MessageList.dat", AppDomain.CurrentDomain.BaseDirectory);
            string tmpFilename = string.Format(@"{0}\tmpMessageList.dat", AppDomain.CurrentDomain.BaseDirectory);

            lock (m_DatabaseMessageList)
            {
                if (m_DatabaseMessageList.BinarySerialize(tmpFilename, FileMode.Create))
                {
                    try
                    {
                        File.Copy(tmpFilename, filename, true);
                    }
                    catch (Exception ex)
                    {
                        Program.WriteEvent(9, ex.Message, EventLogEntryType.Error);
                    }
                }
                else Program.WriteEvent(9, "Log Bilgisi MessageList.dat Dosyasına Yazılamadı!", EventLogEntryType.Error);
            }
        }
        /// <summary>
        /// Runs at most once every four hours. For each AccessControl device, it queries that
        /// device's permissions from the access-management service and queues one CardAdd message
        /// per row on the device. A failed query or row is skipped, and the timestamp is still
        /// updated, so it is not retried until four hours later.
        /// </summary>
        private void GetWaitDatabaseMessage()
        {
            if (databaseLastReadDate.AddHours(4) > DateTime.Now) return;

            AccessManagement oGetWaitDatabase = new AccessManagement();
            srvcAccessManagement.SecurityHeader oWebHeader = new srvcAccessManagement.SecurityHeader();
            oWebHeader.DataBase = Program.Settings.DatabaseName;
            oGetWaitDatabase.SecurityHeaderValue = oWebHeader;

            MessageParse messageParse = new MessageParse();
            foreach (DeviceConnection deviceConnection in m_deviceConnections.Values)
            {
                foreach (DeviceControl deviceControl in deviceConnection.Devices)
                {
                    // Devices of any other type are not queried.
                    if (deviceControl.Settings.DeviceType == DeviceType.AccessControl)
                    {
                        #region Kart Okuyucu Okutulan ile eklenen kartlar için mesaj gönderiliyor
                        try
                        {
                            DataSet ds = oGetWaitDatabase.GET_ACCESSCONTROL_SHIFTTABLE_PERMISS
                                                       (null, deviceControl.Settings.DeviceUniqueId.ToString(), null, null, null, true);

                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                try
                                {
                                    // CardNumber is parsed as hexadecimal, so "1A" gives 26.
                                    // ShiftTableNo must fit in a byte.
                                    string data = messageParse.CreateCardMessage(dr["AccessControlPermissId"].ToString(), dr["CustomerId"].ToString(), dr["AccessControlTableId"].ToString(), dr["CreatedUserId"].ToString(),
                                        Convert.ToInt64(dr["CardNumber"].ToString().ToString(), 16), Convert.ToByte(dr["ShiftTableNo"].ToString()), dr["NameLastName"].ToString(), Convert.ToDateTime(dr["EndPermissionDate"]));
                                    DeviceMessage oMessage = new DeviceMessage(MessageCommand.CardAdd, deviceControl.Settings.DeviceUniqueId);
                                    oMessage.Arg1 = Convert.ToInt32(deviceControl.Settings.DeviceType).ToString();
                                    oMessage.Arg2 = dr["CardId"].ToString();
                                    oMessage.Data = data;
                                    // Marks each queued card message with IsDatabaseMessage.
                                    oMessage.IsDatabaseMessage = true;
                                    deviceControl.DeviceMessage.Add(oMessage);
                                }
                                catch { }
                            }
                        }
                        catch { }
                        #endregion
                    }
                }
            }
            databaseLastReadDate = DateTime.Now;
        }
    }
}
