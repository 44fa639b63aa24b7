/*
 * Drives one access-control device taken from a DeviceConnection, reaching the same device object
 * through five interface fields for general, log, setting, card and table calls. StartDevices
 * starts a worker thread that runs DoTask, which loops over CheckSmartCard and then CheckMessage
 * until StopDevices changes the shared thread state. CheckSmartCard handles the fire-alarm second
 * role, health checks, clock sync, scheduled log collection, emergency-card reading and online
 * card checks, and passes accepted reads to the manager as NewLog messages. CheckMessage works
 * through the DeviceMessage queue from the front, sends each command to the device through a
 * matching Apply method that sets the message's state, and moves finished or given-up messages in
 * batches into the manager's shared m_MessageList under a lock. Logs that the device pushes on its
 * own come in through the OnLogReceive handler attached in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Diagnostics;
using AppManager.AddIns;
using AppManager.Messaging;

using System.Security.Cryptography;
using System.Windows.Forms;

namespace BradaZo.QuavaNia
{
    /// <summary>
    /// Holds the worker thread, the per-device settings and the outgoing command queue for one
    /// device; Dispose and the finalizer both dispose the device object it was built with.
    /// </summary>
    public class DeviceControl : IDisposable
    {
        /// <summary>
        /// These five fields all hold the same object, m_deviceConnection.m_device, assigned in the
        /// constructor, so a call through any of them reaches one physical device.
        /// </summary>
        IDevice m_device = null;
        IDeviceLog m_deviceLogControl = null;
        IDeviceSetting m_deviceSettingControl = null;
        ISmartCard m_SmartCardControl = null;
        ITable m_TableManager = null;

        /// <summary>
        /// Cihaz kontrolü ve ayarlamalar için kullanılan thread
        /// </summary>
        Thread m_DeviceThread = null;
        /// <summary>
        /// FireAlarmStart and FireAlarmEnd work as a pair of edge flags, so SecondRoleStart and
        /// SecondRoleEnd are each sent once per alarm change rather than on every loop pass.
        /// </summary>
        public bool FireAlarmStart { get; set; }
        public bool FireAlarmEnd { get; set; }
        /// <summary>
        /// Static, so every DeviceControl shares one timestamp; whichever instance last showed the
        /// emergency text resets it for all of them.
        /// </summary>
        public static DateTime FireAlarmDate { get; set; }

        /// <summary>
        /// When set, the next CheckMessage pass empties the whole pending queue, clears the flag
        /// and returns without sending anything.
        /// </summary>
        bool mCancelSynchronization = false;
        public bool CancelSynchronization
        {
            get { return mCancelSynchronization; }
            set { mCancelSynchronization = value; }
        }

        DateTime m_lastLogCollectTime = new DateTime();
        /// <summary>
        /// Used by the Instant log mode; it starts at DateTime.MinValue, so the first Instant check
        /// always collects logs.
        /// </summary>
        DateTime m_LastLogCollectTime = new DateTime();

        /// <summary>
        /// Cihaz ayarları
        /// </summary>
        DeviceSetting m_Settings = new DeviceSetting();

        /// <summary>
        /// Thread durumu
        /// </summary>
        System.Threading.ThreadState m_threadState = System.Threading.ThreadState.Unstarted;

        /// <summary>
        /// Cihaza consoldan gelen mesajları alıp, mesajı cihaza göndermek için kullanılır.
        /// </summary>
        List<DeviceMessage> m_DeviceMessage = new List<DeviceMessage>();
        /// <summary>
        /// The queue that CheckMessage processes. A message stays at index 0 until its Apply method
        /// succeeds, it is marked Error, or its retry count runs out.
        /// </summary>
        public List<DeviceMessage> DeviceMessage
        {
            get { return m_DeviceMessage; }
            set { m_DeviceMessage = value; }
        }

        /// <summary>
        /// Gives access to both the device and m_deviceManager, which supplies the data protocol,
        /// the AddLog sink and the shared m_MessageList.
        /// </summary>
        DeviceConnection m_deviceConnection = null;

        /// <summary>
        /// Copies the connection's device into every interface field and subscribes to its log
        /// event. The fire-alarm flags start in the no-alarm state.
        /// </summary>
        public DeviceControl(DeviceConnection deviceConnection)
        {
            m_deviceConnection = deviceConnection;
            m_device = m_deviceConnection.m_device;
            m_deviceLogControl = m_deviceConnection.m_device;
            m_deviceSettingControl = m_deviceConnection.m_device;
            m_SmartCardControl = m_deviceConnection.m_device;
            m_TableManager = m_deviceConnection.m_device;

            m_deviceConnection.m_device.OnLogReceive -= device_OnLogReceive;

            // Every log frame the device raises reaches this handler; device_OnLogReceive then
            // filters by device address.
            m_deviceConnection.m_device.OnLogReceive += device_OnLogReceive;

            FireAlarmStart = false;
            // With FireAlarmEnd already true, a first pass with no alarm does not send
            // SecondRoleEnd.
            FireAlarmEnd = true;
            FireAlarmDate = DateTime.Now;
        }

        /// <summary>
        /// Geçiş işlemi yapıldığında, geçiş bilgisini okur ve geçiş bilgilerini consola gönderir.
        /// </summary>
        bool device_OnLogReceive(IDevice device, byte deviceId, byte[] data, ref bool Remove)
        {
            // Without a data protocol the frame is not claimed; the method returns false and
            // leaves Remove untouched.
            if (m_deviceConnection.m_deviceManager.DeviceDataProtocol == null)
                return false;

            // Frames from another address are also left unclaimed, so only logs whose deviceId
            // equals this control's DeviceAddress are forwarded.
            if (deviceId != m_Settings.DeviceAddress)
                return false;

            DeviceMessage deviceMessage = new DeviceMessage(MessageCommand.NewLog, m_Settings.DeviceUniqueId);
            deviceMessage.RawData = data;
            // Builds nine semicolon-separated fields: name, root, address, device type, work type,
            // orientation, antipassback, keypad and main flag. Enums and booleans pass through
            // Convert.ToInt16, so a true keypad flag becomes "1". The work-type field is always
            // Change here, whatever the device is set to.
            deviceMessage.Data = m_Settings.DeviceName + ";" + m_Settings.DeviceRoot + ";" + m_Settings.DeviceAddress.ToString() + ";" +
                Convert.ToInt16(m_Settings.DeviceType).ToString() + ";" + Convert.ToInt16(DeviceWorkType.Change).ToString() + ";" +
                Convert.ToInt16(m_Settings.DeviceOriantation).ToString() + ";" + Convert.ToInt16(m_Settings.Antipasspack).ToString() + ";" +
                Convert.ToInt16(m_Settings.UseKeypad).ToString() + ";" + Convert.ToInt16(m_Settings.IsMainDevice).ToString();
            // Logs pushed by the device go out in the Sending state, while card checks made online
            // in CheckSmartCard are added as Completed.
            deviceMessage.MessageState = MessageState.Sending;

            m_deviceConnection.m_deviceManager.AddLog(deviceMessage);

            // Setting Remove and returning it tells the raising device that this frame has been
            // handled.
            Remove = true;
            return Remove;
        }

        /// <summary>
        /// Replaces only the connection reference. DeviceManager and every m_deviceManager lookup
        /// use the new connection from then on, but the device interface fields and the
        /// OnLogReceive subscription stay bound to the device captured in the constructor.
        /// </summary>
        internal void SetDeviceConnection(DeviceConnection deviceConnection)
        {
            m_deviceConnection = deviceConnection;
        }

        /// <summary>
        /// Sınıfın finalizerı
        /// </summary>
        ~DeviceControl()
        {
            // Exceptions are swallowed because an exception escaping a finalizer ends the process.
            try
            {
                m_device.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// Cihaz log işlemleri için Controller
        /// </summary>
        public IDeviceLog DeviceLogControl
        {
            get { return m_deviceLogControl; }
        }

        /// <summary>
        /// Cihaz ayarları için Controller
        /// </summary>
        public IDeviceSetting DeviceSettingControl
        {
            get { return m_deviceSettingControl; }
        }

        /// <summary>
        /// Cihaz Rf Kart işlemleri için Controller
        /// </summary>
        public ISmartCard SmartCardControl
        {
            get { return m_SmartCardControl; }
        }

        /// <summary>
        /// Cihaz Tabloları için Controller
        /// </summary>
        public ITable TableManager
        {
            get { return m_TableManager; }
        }

        /// <summary>
        /// Cihazların yönetimi
        /// </summary>
        public DeviceManager DeviceManager
        {
            // Resolved through the current connection on every read, so it follows
            // SetDeviceConnection.
            get { return m_deviceConnection.m_deviceManager; }
        }

        /// <summary>
        /// Saklanılan cihaz ayarları
        /// </summary>
        public DeviceSetting Settings
        {
            // this.Settings and m_Settings are the same field, so replacing Settings changes what
            // both the worker loop and the log handler read from then on.
            get { return m_Settings; }
            set { m_Settings = value; }
        }

        /// <summary>
        /// Thread işlemlerini başlatır.
        /// </summary>
        /// <returns>Thread başlatılmışsa true, başlatılmamışsa false döner.</returns>
        public bool StartDevices()
        {
            // m_threadState only becomes Running once DoTask's first line runs, so the IsAlive
            // check covers the gap right after Start. It also blocks a second thread while a
            // stopped one is still finishing its last pass.
            if (m_threadState == System.Threading.ThreadState.Running || (m_DeviceThread != null && m_DeviceThread.IsAlive))
                return false;

            // A new Thread defaults to a foreground thread, so a running loop keeps the process
            // alive until StopDevices ends it.
            m_DeviceThread = new System.Threading.Thread(DoTask);
            m_DeviceThread.Start();

            return true;
        }

        /// <summary>
        /// Thread işlemlerini sonlandırır.
        /// </summary>
        /// <returns>Thread sonlandırılmışsa true, sonlandırılmamışsa false döner.</returns>
        public bool StopDevices()
        {
            // Returns false unless DoTask has marked the loop as Running.
            if (m_threadState != System.Threading.ThreadState.Running)
                return false;

            // Only signals the loop and does not wait. DoTask exits after its current
            // CheckSmartCard and CheckMessage calls return, which can take as long as the device
            // timeouts. A suspended thread stops only after ResumeDevices.
            m_threadState = System.Threading.ThreadState.Stopped;

            return true;
        }

        /// <summary>
        /// Thread işlemlerini durdurur.
        /// </summary>
        /// <returns>Thread durduruldu ise true, sonlandırılmadı ise false döner.</returns>
        public bool PauseDevices()
        {
            // m_threadState stays Running while paused, so StopDevices and ResumeDevices still
            // accept a paused control.
            if (m_threadState != System.Threading.ThreadState.Running)
                return false;

            // ThreadState is a flags value and is compared for exact equality here. A thread
            // blocked inside a device call reports WaitSleepJoin, and then the pause is refused.
            if (m_DeviceThread.ThreadState != System.Threading.ThreadState.Running && m_DeviceThread.ThreadState != System.Threading.ThreadState.Background)
                return false;
#pragma warning disable CS0618 // Type or member is obsolete
            // Suspend halts the worker wherever it is, which can be part-way through a device
            // exchange.
            m_DeviceThread.Suspend();
#pragma warning restore CS0618 // Type or member is obsolete

            return true;
        }

        /// <summary>
        /// Devam ettirir.
        /// </summary>
        /// <returns>Devam ettirildi ise true devam ettirilmedi ise false döner.</returns>
        public bool ResumeDevices()
        {
            if (m_threadState != System.Threading.ThreadState.Running)
                return false;

            // Resumes only a thread whose state is exactly Suspended; any other state returns
            // false.
            if (m_DeviceThread.ThreadState != System.Threading.ThreadState.Suspended)
                return false;
#pragma warning disable CS0618 // Type or member is obsolete
            m_DeviceThread.Resume();
#pragma warning restore CS0618 // Type or member is obsolete

            return true;
        }

        /// <summary>
        /// Cihaz kontrolü ve ayarlarını yapan thread.
        /// </summary>
        internal void DoTask()
        {
            // The loop has no sleep, so its pace is set entirely by how long the device calls
            // inside CheckSmartCard and CheckMessage take to answer or time out.
            m_threadState = System.Threading.ThreadState.Running;

            while (m_threadState == System.Threading.ThreadState.Running)
            {
                CheckSmartCard();
                CheckMessage();
            }

            // Marks the loop as Stopped once it has left the loop, so StartDevices may start a new
            // thread after this one exits.
            m_threadState = System.Threading.ThreadState.Stopped;
        }

        public void Dispose()
        {
            // Disposes the device first and then detaches this instance's log handler from it.
            m_device.Dispose();
            m_device.OnLogReceive -= device_OnLogReceive;
        }

        /// <summary>
        /// Cihazların kontrol edilmesi yapılır.
        /// </summary>
        internal void CheckSmartCard()
        {
            
            #region İkincil Rol
            // Program.FireAlarm is a program-wide flag, set by whichever emergency device last
            // read its card further down in this method.
            if (Program.FireAlarm)
            {
                TimeSpan ts = FireAlarmDate.Subtract(DateTime.Now);


                // Repeats the emergency text whenever more than one second separates now and the
                // shared timestamp. For example, with the last display at 10:00:00.0 and a pass at
                // 10:00:01.5, |−1.5| > 1, so the text is shown again and the timestamp is reset.
                if (Math.Abs( ts.TotalSeconds) >1)
                {
                    this.DeviceSettingControl.SetConfirmMessage("ACİL CIKIS", Program.Settings.ConfirmMessageTimeOut);
                    FireAlarmDate = DateTime.Now;
                }                

                // Sends the second-role start only on the first pass of an alarm and clears
                // FireAlarmEnd, so the matching end is sent once the alarm clears.
                if (!this.FireAlarmStart)
                {
                    this.FireAlarmStart = true;
                    m_device.SecondRoleStart(Program.Settings.CheckDeviceTimeOut);
                    this.FireAlarmEnd = false;
                }

                
                
            }
            else
            {
                // Runs once when the alarm clears; FireAlarmEnd stays true afterwards, so later
                // passes send nothing.
                if (!this.FireAlarmEnd)
                {
                    this.FireAlarmStart = false;
                    this.FireAlarmEnd = true;
                    m_device.SecondRoleEnd(Program.Settings.CheckDeviceTimeOut);

                }
            }
                
            #endregion İkincil Rol

            #region Cihaz Kontol

            byte[] logData;

            // The brace-less ifs nest, so the else-if belongs to CheckDevice. Client-pattern
            // devices skip this check and get their state from the card read further down.
            if (this.Settings.PatternType != PatternType.Client)
            if (m_device.CheckDevice(Program.Settings.CheckDeviceTimeOut))
            {
                this.Settings.DeviceState = DeviceState.Active;
                this.Settings.LastCheckDevice = DateTime.Now;
            }
            else if (this.Settings.LastCheckDevice.AddSeconds(10) < DateTime.Now)
            {
                this.Settings.DeviceState = DeviceState.DeActive;
            }

            #endregion Cihaz Kontol

            #region Zaman Ayarlama

            // Pushes the PC clock to the device at most every 30 minutes, only when it is
            // connected and not a Client.
            if (this.Settings.PatternType != PatternType.Client)
            if (this.m_deviceLogControl.IsConnected)
                if (this.Settings.LastUpdate.AddMinutes(30) < DateTime.Now)
                {
                    if (m_deviceSettingControl.SetTime(DateTime.Now, Program.Settings.ChangeDateTimeOut))
                        this.Settings.LastUpdate = DateTime.Now;
                    else
                        this.Settings.LastUpdate = DateTime.Now.AddHours(-2);

                }
            #endregion Zaman Ayarlama

            #region Geçiş log'larının Okunması
            // Change devices collect logs by their schedule and then return, so they never reach
            // the emergency or card-reading steps below.
            if (m_Settings.DeviceWorkType == DeviceWorkType.Change)
            {
                logData = null;
                if (this.Settings.LogStateId == LogCollectorType.Manuel)
                {
                    // Manual mode reads one log per pass. A LastErrorCode other than 1010 counts
                    // as contact with the device and refreshes the health state, with the same
                    // ten-second grace as above.
                    m_device.GetLog(out logData, this.Settings.LogTimeOut);

                    if (m_device.LastErrorCode != 1010)
                    {
                        this.Settings.DeviceState = DeviceState.Active;
                        this.Settings.LastCheckDevice = DateTime.Now;
                    }
                    else if (this.Settings.LastCheckDevice.AddSeconds(10) < DateTime.Now)
                    {
                        this.Settings.DeviceState = DeviceState.DeActive;
                    }
                }
                else if (this.Settings.LogStateId == LogCollectorType.Daily)
                {
                    // Daily mode drains logs until GetLog returns false, but only during the ten
                    // minutes starting at LogTimeOfDay. With 02:00 that is any pass between
                    // 02:00:00 and 02:10:00. The window does not wrap past midnight, because
                    // TimeOfDay never exceeds one day.
                    if (DateTime.Now.TimeOfDay >= this.Settings.LogTimeOfDay && DateTime.Now.TimeOfDay <= this.Settings.LogTimeOfDay.Add(new TimeSpan(0, 0, 10, 0, 0)))
                        while (m_device.GetLog(out logData, this.Settings.LogTimeOut)) ;
                }
                else if (this.Settings.LogStateId == LogCollectorType.Instant)
                {
                    // Instant mode drains all logs whenever LogTime has passed since the last
                    // drain; with a five-minute LogTime, a drain at 09:00 allows the next after
                    // 09:05.
                    if (DateTime.Now > m_LastLogCollectTime.Add(this.Settings.LogTime))
                    {
                        while (m_device.GetLog(out logData, this.Settings.LogTimeOut)) ;
                        m_LastLogCollectTime = DateTime.Now;
                    }
                }

                return;
            }
            else if (m_Settings.DeviceWorkType == DeviceWorkType.Visitor)
            {
                logData = null;
                m_device.GetLog(out logData,(int)Program.Settings.SelectCardTimeOut);
            }

            #endregion Geçiş log'larının Okunması

            string errorMessage = "";

            #region Acil Açıklık
            if (this.Settings.IsEmergency)
            {
                // Emergency devices read with SelectCardA00 instead of the normal card read.
                string seri = SmartCardControl.SelectCardA00(Program.Settings.SelectCardTimeOut);

                // A reply that starts with "a01", "a10" or "a11" raises the program-wide alarm;
                // any other reply clears it, so this device controls the alarm seen by every
                // DeviceControl.
                if (seri.IndexOf("a01") == 0 || seri.IndexOf("a10") == 0 || seri.IndexOf("a11") == 0)
                    Program.FireAlarm = true;
                else
                    Program.FireAlarm = false;

                // Emergency devices stop here and never run the normal access check.
                return;
            }

            #endregion Acil Açıklık

            #region Cihaz Kart Okutma
            string cardSerialNumber = SmartCardControl.SelectCard(Program.Settings.SelectCardTimeOut);

            // Client devices skipped the health check above, so their Active/DeActive state comes
            // from this read's error code, with the same 1010 and ten-second rules.
            if (this.Settings.PatternType == PatternType.Client)
            {
                if (m_device.LastErrorCode != 1010)
                {
                    this.Settings.DeviceState = DeviceState.Active;
                    this.Settings.LastCheckDevice = DateTime.Now;
                }
                else if (this.Settings.LastCheckDevice.AddSeconds(10) < DateTime.Now)
                {
                    this.Settings.DeviceState = DeviceState.DeActive;
                }
            }

            // A null serial means no card was presented on this pass.
            if (cardSerialNumber != null)
            {
                if (m_deviceConnection.m_deviceManager.DeviceDataProtocol == null)
                    return;

                bool Result = false;

                try
                {
                    // The protocol decides access for this card and fills errorMessage. Any
                    // exception other than AntipassbackException leaves this method and the worker
                    // loop.
                    Result = m_deviceConnection.m_deviceManager.DeviceDataProtocol.CheckSmartCard(this, 0, cardSerialNumber, ref errorMessage);
                }
                catch (AntipassbackException ex)
                {
                    // The exception text is split on '#' into display lines with empty parts
                    // dropped, so "A#B" shows as two lines.
                    this.DeviceSettingControl.SetErrorMessage(ex.Message.Split(new string[] { "#" }, StringSplitOptions.RemoveEmptyEntries), Program.Settings.ConfirmMessageTimeOut);

                    return;
                }

                if (Result)
                {
                    // A granted check expects errorMessage as "text;code": messages[0] is shown on
                    // the device and messages[1] ends the raw record, so the split must give at
                    // least two parts.
                    string[] messages = errorMessage.Split(new string[] { ";" }, StringSplitOptions.None);
                    this.DeviceSettingControl.SetConfirmMessage(messages[0], Program.Settings.ConfirmMessageTimeOut);

                    DeviceMessage deviceMessage = new DeviceMessage(MessageCommand.NewLog, this.Settings.DeviceUniqueId);                    

                    DateTime currentTime = DateTime.Now;

                    // The raw record is built as text in ISO-8859-9: HHmmss, a two-digit weekday,
                    // ddMMyy, the card serial, "00", the orientation, the work type, "00" and the
                    // two-digit code. DayOfWeek counts Sunday as 0, so Sunday is written "07" and
                    // Wednesday "03". A pass at 14:05:09 on a Sunday therefore starts "14050907".
                    byte[] bData = System.Text.Encoding.GetEncoding("iso-8859-9").GetBytes(currentTime.ToString("HHmmss") +
                        (currentTime.DayOfWeek == DayOfWeek.Sunday ? "07" : Convert.ToInt16(currentTime.DayOfWeek).ToString().PadLeft(2, '0')) +
                        currentTime.ToString("ddMMyy") + cardSerialNumber + "00" + Convert.ToInt16(m_Settings.DeviceOriantation).ToString().PadLeft(2, '0') +
                        Convert.ToInt16(m_Settings.DeviceWorkType).ToString().PadLeft(2, '0') + "00" + messages[1].PadLeft(2, '0'));

                    deviceMessage.RawData = bData;
                    // Uses the same nine-field layout as device_OnLogReceive, but with the
                    // work-type field fixed to Online.
                    deviceMessage.Data = m_Settings.DeviceName + ";" + m_Settings.DeviceRoot + ";" + m_Settings.DeviceAddress.ToString() + ";" +
                    Convert.ToInt16(m_Settings.DeviceType).ToString() + ";" + Convert.ToInt16(DeviceWorkType.Online).ToString() + ";" +
                    Convert.ToInt16(m_Settings.DeviceOriantation).ToString() + ";" + Convert.ToInt16(m_Settings.Antipasspack).ToString() + ";" +
                    Convert.ToInt16(m_Settings.UseKeypad).ToString() + ";" + Convert.ToInt16(m_Settings.IsMainDevice).ToString();
                    deviceMessage.MessageState = MessageState.Completed;

                    m_deviceConnection.m_deviceManager.AddLog(deviceMessage);
                }
                else
                {
                    // Shown when the protocol returns false without an exception.
                    this.DeviceSettingControl.SetErrorMessage("Geçiş İzni Yok", Program.Settings.ConfirmMessageTimeOut);
                }
            }
            #endregion Cihaz Kart Okutma
        }

        /// <summary>
        /// Cihaza mesaj gönderilidiğinde, Cihaz bilgilerini günceller.
        /// </summary>
        internal void CheckMessage()
        {
            #region Role Kontrol

            // For connected emergency devices, brings the relay state in line with
            // DeviceManager.AllDeviceRole_ON. It writes only when the read succeeds and the state
            // differs, so a matching relay costs one read and no write.
            if (this.m_device.IsConnected && this.Settings.IsEmergency)
            {
                bool roleOn = false;

                if (m_device.GetRoleState(ref roleOn, Program.Settings.ConfirmMessageTimeOut))
                    if (DeviceManager.AllDeviceRole_ON)
                    {
                        if (!roleOn)
                            m_device.SetRoleState(true, Program.Settings.ConfirmMessageTimeOut);
                    }
                    else
                    {
                        if (roleOn)
                            m_device.SetRoleState(false, Program.Settings.ConfirmMessageTimeOut);
                    }
            }
            #endregion Role Kontrol

            // Gathers messages that leave the queue so they can be handed to the manager in groups
            // rather than one lock at a time.
            DeviceMessages workingList = new DeviceMessages();

            if (CancelSynchronization)
            {
                m_DeviceMessage.Clear();
                mCancelSynchronization = false;
                return;
            }
            
            // The head is never skipped, so a failing message is retried back to back within this
            // call until it leaves the queue. Later messages wait behind it.
            while (m_DeviceMessage.Count > 0)
            {
                if (CancelSynchronization)
                {
                    m_DeviceMessage.Clear();
                    mCancelSynchronization = false;
                    return;
                }

                // When the device is disconnected the loop stops and the queue stays as it is for
                // the next pass.
                if (this.m_deviceLogControl.IsConnected)
                {
                    DeviceMessage message = null;

                    message = m_DeviceMessage[0];

                    try
                    {

                        // Each case removes the head only when its Apply method returns true. A
                        // command with no case here keeps its state and goes to the retry counting
                        // below.
                        switch (message.MessageCommand)
                        {
                            case MessageCommand.NoType:
                                // NoType messages are dropped without being handed to the manager.
                                m_DeviceMessage.RemoveAt(0);
                                break;

                            case MessageCommand.DeviceSetting:
                                if (this.ApplyDeviceSettingMessage(message))
                                {
                                    workingList.Add(message);
                                    m_DeviceMessage.RemoveAt(0);
                                }
                                break;

                            case MessageCommand.AddCard:
                            case MessageCommand.AddVisitor:
                            case MessageCommand.RemoveVisitor:
                            case MessageCommand.RemoveCard:
                                if (this.ApplySmartCardMessage(message))
                                {
                                    workingList.Add(message);
                                    m_DeviceMessage.RemoveAt(0);
                                }
                                break;

                            case MessageCommand.AddBlaskCard:
                            case MessageCommand.AddEmergencyCard:
                                if (this.ApplyBlackListCardMessage(message))
                                {
                                    workingList.Add(message);
                                    m_DeviceMessage.RemoveAt(0);
                                }
                                break;

                            case MessageCommand.Table:
                            case MessageCommand.ChangeTable:
                                if (this.ApplyDeviceTableMessage(message))
                                {
                                    workingList.Add(message);
                                    m_DeviceMessage.RemoveAt(0);
                                }
                                break;

                            case MessageCommand.AddExcuseCode:
                                if (this.ApplyDeviceExcuseMessage(message))
                                {
                                    workingList.Add(message);
                                    m_DeviceMessage.RemoveAt(0);
                                }
                                break;

                            case MessageCommand.ClearCardList:
                            case MessageCommand.ClearBlackList:
                            case MessageCommand.ClearWhiteList:
                            case MessageCommand.ClearCardType:
                            case MessageCommand.ClearPermissionType:
                                if (this.ApplyClearList(message))
                                {
                                    workingList.Add(message);
                                    m_DeviceMessage.RemoveAt(0);
                                }
                                break;

                            case MessageCommand.AddCardType:
                            case MessageCommand.RemoveCardType:
                                if (this.ApplyCardTypeMessage(message))
                                {
                                    workingList.Add(message);
                                    m_DeviceMessage.RemoveAt(0);
                                }
                                break;

                            case MessageCommand.AddPermissionType:
                            case MessageCommand.RemovePermissionType:
                                if (this.ApplyPermissionTypeMessage(message))
                                {
                                    workingList.Add(message);
                                    m_DeviceMessage.RemoveAt(0);
                                }
                                break;

                        }
                    }
                    catch
                    {
                        // Any exception from parsing, converting or the device call marks the
                        // message as Error, which removes it below.
                        message.MessageState = MessageState.Error;
                    }


                    //Mesaj kuyruğundan çıkarlır ve tekrar eklenir.
                    lock (m_deviceConnection.m_deviceManager.m_MessageList)
                    {
                        // Error messages leave the queue at once. This covers both thrown
                        // exceptions and Apply methods that set Error themselves.
                        if (message.MessageState == MessageState.Error)
                        {
                            workingList.Add(message);
                            m_DeviceMessage.RemoveAt(0);
                        }
                        else if (message.MessageState != MessageState.Completed && message.MessageState != MessageState.Deleted)
                        {
                            // Every other unfinished state adds one attempt. With ErrorCount
                            // starting at 0, the fourth failed attempt makes it 4 and moves the
                            // message out; only the Waiting state is turned into Error, so
                            // NotSend, NotDeleted and PartiallySend keep their state.
                            message.ErrorCount++;
                            if (message.ErrorCount > 3)
                            {
                                if (message.MessageState == MessageState.Waiting)
                                    message.MessageState = MessageState.Error;

                                workingList.Add(message);
                                m_DeviceMessage.RemoveAt(0);
                            }
                        }

                        // Flushes to the manager once more than five messages have gathered, so
                        // the manager sees progress while a long queue is still being drained.
                        if (workingList.Count > 5)
                        {
                            m_deviceConnection.m_deviceManager.m_MessageList.AddRange(workingList);
                            workingList.Clear();
                        }
                    }
                }
                else
                    break;
            }
            // Hands over whatever is left when the loop ends normally or on disconnect.
            if (workingList.Count > 0)
            {
                lock (m_deviceConnection.m_deviceManager.m_MessageList)
                    m_deviceConnection.m_deviceManager.m_MessageList.AddRange(workingList);
            }
        }

        #region Mesaj İşlemleri

        /// <summary>
        /// Cihaz Ayarlarını mesajını günceller.
        /// </summary>
        /// <param name="m_message">Cihaz Ayarları mesajı</param>
        /// <returns>Mesaj doğru parse edilebildi ise true, hata durumunda false.</returns>
        private bool ApplyDeviceSettingMessage(DeviceMessage m_message)
        {
            // ParseSettingMessage fills value through ref; each case converts it to the type the
            // device call needs.
            object value = null;

            if (m_deviceConnection.m_deviceManager.DeviceDataProtocol == null)
                return false;
            // Client devices keep no settings, so the message is reported Completed without
            // contacting the device.
            if (this.Settings.PatternType == PatternType.Client)
            {
                m_message.MessageState = MessageState.Completed;
                return true;
            }

            DeviceSettingType deviceSetting = m_deviceConnection.m_deviceManager.DeviceDataProtocol.ParseSettingMessage(m_message.Data, ref value);

            switch (deviceSetting)
            {
                case DeviceSettingType.DeviceIdNumber:
                    // (byte)value is an unboxing cast and needs value to be a boxed byte exactly;
                    // any other type throws InvalidCastException, which CheckMessage turns into
                    // Error. The cases below use Convert instead, which accepts any convertible
                    // value.
                    if (m_deviceSettingControl.SetDeviceId((byte)value, Program.Settings.ChangeDeviceIdTimeOut))
                    {
                        // As in each case below, the local setting is written only after the
                        // device accepts it, so Settings keeps matching the device.
                        this.Settings.DeviceId = (byte)value;
                        m_message.MessageState = MessageState.Completed;
                        return true;
                    }
                    else
                    {
                        m_message.MessageState = MessageState.Error;
                    }
                    break;

                case DeviceSettingType.DeviceWiegand:
                    // Wiegand, second role, fire alarm and EncryptionKey are acknowledged without
                    // any device call.
                    m_message.MessageState = MessageState.Completed;
                    return true;

                case DeviceSettingType.DeviceType:
                    if (m_deviceSettingControl.SetDeviceType((DeviceType)Convert.ToInt16(value), Program.Settings.ChangeDeviceTypeTimeOut))
                    {
                        this.Settings.DeviceType = (DeviceType)Convert.ToInt16(value);
                        m_message.MessageState = MessageState.Completed;
                        return true;
                    }
                    else
                    {
                        m_message.MessageState = MessageState.Error;
                    }
                    break;

                case DeviceSettingType.DeviceWorkType:
                    if (m_deviceSettingControl.SetWorkType((DeviceWorkType)Convert.ToInt16(value), Program.Settings.ChangeDeviceWorkTypeTimeOut))
                    {
                        this.Settings.DeviceWorkType = (DeviceWorkType)Convert.ToInt16(value);
                        m_message.MessageState = MessageState.Completed;
                        return true;
                    }
                    else
                    {
                        m_message.MessageState = MessageState.Error;
                    }
                    break;

                case DeviceSettingType.DeviceOriantation:
                    if (m_deviceSettingControl.SetDeviceOriantation((DeviceOriantation)Convert.ToInt16(value), Program.Settings.ChangeDeviceOriantationTimeOut))
                    {
                        this.Settings.DeviceOriantation = (DeviceOriantation)Convert.ToInt16(value);
                        m_message.MessageState = MessageState.Completed;
                        return true;
                    }
                    else
                    {
                        m_message.MessageState = MessageState.Error;
                    }
                    break;

                case DeviceSettingType.DeviceMain:
                    // Convert.ToBoolean of the short treats any non-zero value as true, so "2"
                    // also enables the main-device flag.
                    if (m_deviceSettingControl.SetMainDevice(Convert.ToBoolean(Convert.ToInt16(value)), Program.Settings.ChangeMainDeviceTimeOut))
                    {
                        this.Settings.IsMainDevice = Convert.ToBoolean(Convert.ToInt16(value));
                        m_message.MessageState = MessageState.Completed;
                        return true;
                    }
                    else
                    {
                        m_message.MessageState = MessageState.Error;
                    }
                    break;

                case DeviceSettingType.DeviceKeypad:
                    if (m_deviceSettingControl.SetKeypad(Convert.ToBoolean((Convert.ToInt16(value))), Program.Settings.ChangeKeyPadTimeOut))
                    {
                        this.Settings.UseKeypad = Convert.ToBoolean(Convert.ToInt16(value));
                        m_message.MessageState = MessageState.Completed;
                        return true;
                    }
                    else
                    {
                        m_message.MessageState = MessageState.Error;
                    }
                    break;

                case DeviceSettingType.DeviceAntipasback:
                    if (m_deviceSettingControl.SetAntipassback((Antipasspack)Convert.ToInt16(value), Program.Settings.ChangeAntipassbackTimeOut))
                    {
                        this.Settings.Antipasspack = (Antipasspack)Convert.ToInt16(value);
                        m_message.MessageState = MessageState.Completed;
                        return true;
                    }
                    else
                    {
                        m_message.MessageState = MessageState.Error;
                    }
                    break;

                case DeviceSettingType.RolePeriod:
                    if (m_deviceSettingControl.SetRoleTime(Convert.ToByte(value), Program.Settings.ChangeRolePeriodTimeOut))
                    {
                        this.Settings.RolePeriodId = Convert.ToByte(value);
                        m_message.MessageState = MessageState.Completed;
                        return true;
                    }
                    else
                    {
                        m_message.MessageState = MessageState.Error;
                    }
                    break;

                case DeviceSettingType.RoleSecondRole:
                    m_message.MessageState = MessageState.Completed;
                    return true;

                case DeviceSettingType.RoleFireAlarm:
                    m_message.MessageState = MessageState.Completed;
                    return true;
            
                case DeviceSettingType.EncryptionKey:
                    m_message.MessageState = MessageState.Completed;
                    return true;

                case DeviceSettingType.DeviceTime:
                    // Sends the local clock with a fixed one-second timeout. On failure the state
                    // is left unchanged, so CheckMessage's retry counter decides when to give up.
                    if (m_deviceSettingControl.SetTime(DateTime.Now, 1000))
                    {
                        m_message.MessageState = MessageState.Completed;
                        return true;
                    }
                    break;

                case DeviceSettingType.DeviceLogo:
                    if (m_deviceLogControl.ShowLogo(Convert.ToByte(value), Program.Settings.ChangeLogoTimeOut))
                    {
                        this.Settings.LogoId = Convert.ToByte(value);
                        m_message.MessageState = MessageState.Completed;
                        return true;
                    }
                    else
                    {
                        m_message.MessageState = MessageState.Error;
                    }
                    break;

                case DeviceSettingType.EncriptionKey:
                    // This spelling is a separate enum case from EncryptionKey above. It writes
                    // the key text stored in Settings, not the parsed value, and then the sector
                    // info; both writes must succeed.
                    if (m_SmartCardControl.WriteEncryptionKey(this.Settings.EncryptionKeyText, Program.Settings.AddCardTimeOut))
                    {
                        if (m_SmartCardControl.WriteSectorInfo(0, DeviceSetting.SectorNo, Program.Settings.AddCardTimeOut))
                        {
                            m_message.MessageState = MessageState.Completed;
                            return true;
                        }
                        else
                        {
                            m_message.MessageState = MessageState.Error;
                        }
                    }
                    else
                    {
                        m_message.MessageState = MessageState.Error;
                    }
                    break;

                case DeviceSettingType.DeviceTimeControl:
                    if (m_deviceSettingControl.SetTimeControl(Convert.ToUInt16(value), Program.Settings.AddCardTimeOut))
                    {
                        this.Settings.TimeControl = Convert.ToUInt16(value);
                        m_message.MessageState = MessageState.Completed;
                        return true;
                    }
                    else
                    {
                        m_message.MessageState = MessageState.Error;
                    }
                    break;
            }

            // Reached on device failure or when the parsed setting type matches no case.
            return false;
        }

        private bool ApplySmartCardMessage(DeviceMessage m_message)
        {
            if (m_deviceConnection.m_deviceManager.DeviceDataProtocol == null)
                return false;

            // Positions 4 to 7 of the parsed array are used: 4, 5 and 6 as strings for AddCard, 7
            // as the 64-bit card number, and 4 as a byte for visitors.
            object[] CardValue = m_deviceConnection.m_deviceManager.DeviceDataProtocol.ParseCardMessage(m_message.Data);

            if (m_message.MessageCommand == MessageCommand.AddCard)//Card Ekleme
            {
                // Online devices keep no card list, so adds are acknowledged without a device
                // call.
                if (this.Settings.DeviceWorkType == DeviceWorkType.Online)
                {
                    m_message.MessageState = MessageState.Completed;
                    return true;
                }

                if (SmartCardControl.AddCard(new string[] { CardValue[4].ToString(), CardValue[5].ToString(), CardValue[6].ToString() }, Convert.ToInt64(CardValue[7]), Program.Settings.AddCardTimeOut))
                {
                    m_message.MessageState = MessageState.Completed;
                    return true;
                }
                else
                {
                    // NotSend leaves the message in the queue for CheckMessage's retry counting.
                    m_message.MessageState = MessageState.NotSend;
                }
            }
            else if (m_message.MessageCommand == MessageCommand.AddVisitor)//Ziyaretci Kart Ekleme
            {
                if (this.Settings.DeviceWorkType == DeviceWorkType.Online)
                {
                    m_message.MessageState = MessageState.Completed;
                    return true;
                }

                if (SmartCardControl.AddVisitorList(Convert.ToInt64(CardValue[7]), Convert.ToByte(CardValue[4]), Program.Settings.AddCardTimeOut))
                {
                    m_message.MessageState = MessageState.Completed;
                    return true;
                }
                else
                {
                    m_message.MessageState = MessageState.NotSend;
                }
            }
            else if (m_message.MessageCommand == MessageCommand.RemoveCard)//Card Silme
            {
                // Removals on Online devices are acknowledged as Deleted without a device call.
                if (this.Settings.DeviceWorkType == DeviceWorkType.Online)
                {
                    m_message.MessageState = MessageState.Deleted;
                    return true;
                }

                if (SmartCardControl.RemoveCard(Convert.ToInt64(CardValue[7]), Program.Settings.RemoveCardTimeOut))
                {
                    m_message.MessageState = MessageState.Deleted;
                    return true;
                }
                else
                    m_message.MessageState = MessageState.NotDeleted;


            }
            else if (m_message.MessageCommand == MessageCommand.RemoveVisitor)//Ziyaretçi Mesaj Kartı Silme
            {
                if (this.Settings.DeviceWorkType == DeviceWorkType.Online)
                {
                    m_message.MessageState = MessageState.Deleted;
                    return true;
                }

                if (SmartCardControl.RemoveVisitorList(Convert.ToInt64(CardValue[7]), Program.Settings.RemoveCardTimeOut))
                {
                    m_message.MessageState = MessageState.Deleted;
                    return true;
                }
                else
                    m_message.MessageState = MessageState.NotDeleted;
            }

            return false;
        }

        private bool ApplyBlackListCardMessage(DeviceMessage m_message)
        {
            if (m_deviceConnection.m_deviceManager.DeviceDataProtocol == null)
                return false;

            // Position 4 of the parsed array is the card value sent to the blacklist calls.
            object[] card = m_deviceConnection.m_deviceManager.DeviceDataProtocol.ParseBlackListCardMessage(m_message.Data);

            if (m_message.MessageCommand == MessageCommand.AddBlaskCard)//Card Ekleme
            {
                // This method skips the device by PatternType Client, not by work type as the card
                // method above does.
                if (this.Settings.PatternType == PatternType.Client)
                {
                    m_message.MessageState = MessageState.Completed;
                    return true;
                }

                // A failed add is marked NotSend and retried by CheckMessage's counter.
                if (SmartCardControl.AddBlackList(card[4].ToString(), Program.Settings.AddCardTimeOut))
                {
                    m_message.MessageState = MessageState.Completed;
                    return true;
                }
                else
                {
                    m_message.MessageState = MessageState.NotSend;
                }
            }
            else if (m_message.MessageCommand == MessageCommand.RemoveCard)//Card Silme
            {
                if (this.Settings.PatternType == PatternType.Client)
                {
                    m_message.MessageState = MessageState.Deleted;
                    return true;
                }

                if (SmartCardControl.RemoveBlackList(card[4].ToString(), Program.Settings.RemoveCardTimeOut))
                {
                    m_message.MessageState = MessageState.Deleted;
                    return true;
                }
                else
                    m_message.MessageState = MessageState.NotDeleted;


            }

            return false;
        }

        private bool ApplyDeviceTableMessage(DeviceMessage message)
        {
            bool isError = false;

            bool result = true;

            int errorCount = 0;

            if (m_deviceConnection.m_deviceManager.DeviceDataProtocol == null)
                return false;

            if (this.Settings.PatternType == PatternType.Client)
            {
                message.MessageState = MessageState.Completed;
                return true;
            }

            // Data holds one table entry per '|'-separated segment; empty segments are dropped.
            string[] TableMessages = message.Data.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            foreach (string messageValue in TableMessages)
            {
                object[] tableMessage;
                try
                {
                    // An entry that fails to parse is skipped and does not count as a failure.
                    tableMessage = m_deviceConnection.m_deviceManager.DeviceDataProtocol.ParseDeviceTableMessage(messageValue);
                }
                catch
                {
                    continue;
                }

                if (message.MessageCommand == MessageCommand.Table || message.MessageCommand == MessageCommand.ChangeTable)
                {
                    // Position 1 is the table number, positions 2 and 3 are minute counts turned
                    // into TimeSpans, positions 4 to 6 are bytes, and position 7 is an integer
                    // used as a boolean.
                    if (TableManager.AddTable(Convert.ToByte(tableMessage[1]), new TimeSpan(0, 0, Convert.ToInt32(tableMessage[2]), 0), new TimeSpan(0, 0, Convert.ToInt32(tableMessage[3]), 0),
                        Convert.ToByte(tableMessage[4]), Convert.ToByte(tableMessage[5]), Convert.ToByte(tableMessage[6]), Convert.ToBoolean(Convert.ToInt32(tableMessage[7])),Program.Settings.AddTableTimeOut))
                    {
                        // A sent entry is removed from Data together with its trailing '|', so a
                        // retry of this message resends only the entries still left. The foreach
                        // walks the array split earlier, so editing Data does not disturb it.
                        message.Data = message.Data.Replace(messageValue + "|", "");
                        result = true;
                        errorCount = 0;
                    }
                    else
                    {

                        // errorCount counts failures in a row and is reset by each success; three
                        // in a row stop the pass. With A|B|C|D|, if B, C and D all fail, the loop
                        // stops after D.
                        errorCount++;
                        isError = true;

                    }
                }

                if (errorCount == 3)
                    break;
            }

            // Any failed entry gives PartiallySend and a false return, so CheckMessage retries
            // with the remaining Data; with no failures the message is Completed and true is
            // returned.
            if (result && isError == true)
                message.MessageState = MessageState.PartiallySend;
            else if (result && isError == false)
                message.MessageState = MessageState.Completed;
            else if (result == false && isError == true)
                message.MessageState = MessageState.NotSend;
            else
                message.MessageState = MessageState.Error;

            return result && !isError;
        }

        private bool ApplyDeviceExcuseMessage(DeviceMessage m_message)
        {

            if (m_deviceConnection.m_deviceManager.DeviceDataProtocol == null)
                return false;

            // Client devices acknowledge excuse codes without contacting the device.
            if (this.Settings.PatternType == PatternType.Client)
            {
                m_message.MessageState = MessageState.Completed;
                return true;
            }

            // Position 1 is the excuse code as a byte and position 2 its text; position 0 is not
            // used.
            string[] settingValues = m_message.Data.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            // A short array or a bad number returns false with the state unchanged, so
            // CheckMessage counts the attempt instead of marking an error.
            try
            {

                if (TableManager.AddExcuseCode(Convert.ToByte(settingValues[1]), settingValues[2], Program.Settings.AddTableTimeOut))
                {
                    m_message.MessageState = MessageState.Completed;
                    return true;
                }

                return false;
            }
            catch { return false; }
        }

        private bool ApplyPermissionTypeMessage(DeviceMessage m_message)
        {            
            object[] permissionTypeMessage = null;

            if (m_deviceConnection.m_deviceManager.DeviceDataProtocol == null)
                return false;

            // Position 0 is the permission type id and position 2 a byte value; both device calls
            // use a fixed one-second timeout.
            permissionTypeMessage = m_deviceConnection.m_deviceManager.DeviceDataProtocol.ParsePermissionTypeMessage(m_message.Data);

            if (m_message.MessageCommand == MessageCommand.AddPermissionType)
            {
                if (TableManager.AddPermissionType(Convert.ToInt16(permissionTypeMessage[0]), Convert.ToByte(permissionTypeMessage[2]),1000))
                {
                    m_message.MessageState = MessageState.Completed;
                    return true;
                }
                // NotSend and NotDeleted keep the message in the queue for CheckMessage's retry
                // counting.
                m_message.MessageState = MessageState.NotSend;
            }
            else if (m_message.MessageCommand == MessageCommand.RemovePermissionType)
            {
                if (TableManager.RemovePermissionType(Convert.ToInt16(permissionTypeMessage[0]), 1000))
                {
                    m_message.MessageState = MessageState.Deleted;
                    return true;
                }
                m_message.MessageState = MessageState.NotDeleted;
            }
            return false;
        }

        private bool ApplyCardTypeMessage(DeviceMessage m_message)
        {
            object[] cardTypeMessage = null;

            if (m_deviceConnection.m_deviceManager.DeviceDataProtocol == null)
                return false;

            // Uses ParsePermissionTypeMessage with the same positions, 0 and 2, as permission
            // types, but reads the id as a 32-bit integer.
            cardTypeMessage = m_deviceConnection.m_deviceManager.DeviceDataProtocol.ParsePermissionTypeMessage(m_message.Data);

            if (m_message.MessageCommand == MessageCommand.AddCardType)
            {
                if (TableManager.AddCardType(Convert.ToInt32(cardTypeMessage[0]), Convert.ToByte(cardTypeMessage[2]),1000))
                {
                    m_message.MessageState = MessageState.Completed;
                    return true;
                }
                m_message.MessageState = MessageState.NotSend;
            }
            else if (m_message.MessageCommand == MessageCommand.RemoveCardType)
            {
                if (TableManager.RemoveCardType(Convert.ToInt32(cardTypeMessage[0]),1000))
                {
                    m_message.MessageState = MessageState.Deleted;
                    return true;
                }
                m_message.MessageState = MessageState.NotDeleted;
            }
            return false;
        }

        private bool ApplyClearList(DeviceMessage m_message)
        {
            // There is no protocol check and no Client shortcut here, so clear commands always
            // reach the device.
            if (m_message.MessageCommand == MessageCommand.ClearBlackList)
            {
                if (SmartCardControl.ClearBlackList(Program.Settings.ClearBlackList))
                {
                    m_message.MessageState = MessageState.Completed;
                    return true;
                }
                m_message.MessageState = MessageState.NotDeleted;
            }
            else if (m_message.MessageCommand == MessageCommand.ClearWhiteList)//Beyaz Tablo Temizleme
            {
                // ClearWhiteList and ClearCardList make the same ClearCardList call with the same
                // timeout setting.
                if (SmartCardControl.ClearCardList(Program.Settings.ClearWhiteList))
                {
                    m_message.MessageState = MessageState.Completed;
                    return true;
                }
                m_message.MessageState = MessageState.NotDeleted;
            }
            else if (m_message.MessageCommand == MessageCommand.ClearCardList)//Kart Temizleme
            {
                if (SmartCardControl.ClearCardList(Program.Settings.ClearWhiteList))
                {
                    m_message.MessageState = MessageState.Completed;
                    return true;
                }
                m_message.MessageState = MessageState.NotDeleted;
            }
            else if (m_message.MessageCommand == MessageCommand.ClearCardType)
            {
                // The card-type and permission-type clears also take their timeout from
                // Program.Settings.ClearWhiteList.
                if (TableManager.ClearCardType(Program.Settings.ClearWhiteList))
                {
                    m_message.MessageState = MessageState.Completed;
                    return true;
                }
                m_message.MessageState = MessageState.NotDeleted;
            }
            else if (m_message.MessageCommand == MessageCommand.ClearPermissionType)
            {
                if (TableManager.ClearPermissionType(Program.Settings.ClearWhiteList))
                {
                    m_message.MessageState = MessageState.Completed;
                    return true;
                }
                // Unlike the other clears, a failed permission-type clear is marked Error, so
                // CheckMessage removes it at once instead of retrying up to the counter.
                m_message.MessageState = MessageState.Error;
            }
            return false;
        }

        #endregion Mesaj İşlemleri
    }
}
