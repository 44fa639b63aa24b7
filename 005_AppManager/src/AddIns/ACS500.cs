// STAND-IN for the ACS500 card reader and its driver, which cannot be had here. It speaks a small
// line protocol of its own over TCP (the reader's address and port) or a serial port, so that a
// test, or a person with `nc -l PORT`, can play the reader. Lines are UTF-8, ended by a newline.
// A port name of the form host:port (e.g. <ComPort>127.0.0.1:40020</ComPort> in the client's
// Setting.xml) connects over TCP there; any other port name is a serial port.
//
// To the reader, one line for each command the program gives, sent without waiting for an answer:
//     <reader address> <command> <arguments separated by ';'>
// e.g. "1 SetConfirmMessage Ali Veli;0", "1 SetErrorMessage Geçiş İzni Yok",
//      "1 AddCard 0A1B2C3D;1;Ali Veli;31.12.2099 00:00:00", "1 RemoveCard 0A1B2C3D",
//      "1 SetTime 2024-05-01 08:30:00". The command is the name of the method called.
// From the reader:
//     <reader address> Card <hex>          a card is presented; SelectCard returns it as 8
//                                          upper-case hex digits
//     <reader address> Log <record>        a pass the reader stored; GetLog hands it on
//     <reader address> Input <state>       the emergency input, read by SelectCardA00
//     <reader address> Role <0|1>          the relay state, read by GetRoleState
//     <reader address> Error <code> <text> an error of the reader (1004: its clock is wrong)
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace AppManager.AddIns
{
    /// <summary>
    /// Keeps one link to the reader; a background thread reads its lines into a queue of Card and
    /// Log lines and a table of the latest other values, while the command methods each write one
    /// line and return at once with no answer awaited, their timeOut arguments left unused.
    /// </summary>
    public class ACS500 : IDevice
    {
        private readonly int mDelay;
        /// <summary>
        /// The TcpClient or SerialPort behind the stream; only Dispose releases it.
        /// </summary>
        private IDisposable mLink;
        private StreamWriter mWriter;
        /// <summary>
        /// Card and Log lines as split by Receive (address, kind, rest), oldest first; this list is
        /// also the lock and monitor that guards mStates and wakes Take.
        /// </summary>
        private readonly List<string[]> mReceived = new List<string[]>();
        /// <summary>
        /// Keyed by "address kind", e.g. "1 Role"; a new line of the same key overwrites the old
        /// value, so only the latest is kept.
        /// </summary>
        private readonly Dictionary<string, string> mStates = new Dictionary<string, string>();

        /// <summary>
        /// A delay of 0 means Send never sleeps.
        /// </summary>
        public ACS500() : this(0)
        {
        }

        /// <summary>
        /// delay: milliseconds left after each line sent, so that a slow reader keeps up.
        /// </summary>
        public ACS500(int delay)
        {
            mDelay = delay;
        }

        public event LogReceiveHandler OnLogReceive;
        public event ErrorMessageHandler OnErrorMessage;

        public byte DeviceId { get; set; }
        public string ReadKey { get; set; }
        public string WriteKey { get; set; }
        public bool IsConnected { get; private set; }
        public int LastErrorCode { get; private set; }
        public Exception LastError { get; private set; }

        public bool Connect(string portName, int baudRate)
        {
            try
            {
                string[] hostPort = portName.Split(':');
                int tcpPort;
                if (hostPort.Length == 2 && int.TryParse(hostPort[1], out tcpPort))
                    return Connect(Dns.GetHostAddresses(hostPort[0])[0], tcpPort);
                SerialPort port = new SerialPort(portName, baudRate);
                port.Open();
                return Open(port, port.BaseStream);
            }
            catch (Exception ex)
            {
                return Fail(1001, ex.Message);
            }
        }

        public bool Connect(IPAddress address, int port)
        {
            try
            {
                TcpClient client = new TcpClient();
                client.Connect(address, port);
                return Open(client, client.GetStream());
            }
            catch (Exception ex)
            {
                return Fail(1001, ex.Message);
            }
        }

        /// <summary>
        /// The writer sends UTF-8 without a byte order mark and "\n" on every platform, and
        /// AutoFlush puts each line on the wire as soon as it is written.
        /// </summary>
        private bool Open(IDisposable link, Stream stream)
        {
            mLink = link;
            mWriter = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
            IsConnected = true;
            // The receiver shares the same stream; as a background thread it does not keep the
            // process alive at exit.
            Thread receiver = new Thread(() => Receive(new StreamReader(stream, Encoding.UTF8)));
            receiver.IsBackground = true;
            receiver.Start();
            return true;
        }

        private void Receive(StreamReader reader)
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // At most three parts, so the third keeps its spaces: "1 Error 1004 clock
                    // wrong" gives "1", "Error" and "1004 clock wrong". Lines with fewer parts,
                    // such as "1 Card", are skipped.
                    string[] parts = line.Trim().Split(new char[] { ' ' }, 3);
                    if (parts.Length < 3)
                        continue;
                    if (parts[1] == "Error")
                    {
                        // Error lines are not stored; the handler runs on the receiver thread with
                        // the code and the rest of the text, or "" when there is none.
                        string[] error = parts[2].Split(new char[] { ' ' }, 2);
                        if (OnErrorMessage != null)
                            OnErrorMessage(this, Convert.ToInt32(error[0]), error.Length > 1 ? error[1] : "");
                        continue;
                    }
                    lock (mReceived)
                    {
                        if (parts[1] == "Card" || parts[1] == "Log")
                            mReceived.Add(parts);
                        else
                            mStates[parts[0] + " " + parts[1]] = parts[2];
                        // Wakes every waiting Take; each one checks the list again for its own
                        // kind and address.
                        Monitor.PulseAll(mReceived);
                    }
                }
            }
            catch
            {
            }
            // Reached when the stream ends or reading throws.
            IsConnected = false;
        }

        /// <summary>
        /// Takes the oldest line of this kind from the current reader, waiting up to timeOut ms.
        /// </summary>
        private string Take(string kind, int timeOut)
        {
            // The deadline is fixed once, so wakeups for other lines do not lengthen the wait; a
            // timeOut of 0 checks the queue once and returns.
            DateTime end = DateTime.Now.AddMilliseconds(timeOut);
            lock (mReceived)
            {
                while (true)
                {
                    // Matches the address as text against DeviceId, so a line from reader 2 stays
                    // queued while DeviceId is 1; Find gives the first, that is the oldest, match.
                    string[] found = mReceived.Find(p => p[0] == DeviceId.ToString() && p[1] == kind);
                    if (found != null)
                    {
                        mReceived.Remove(found);
                        return found[2];
                    }
                    // E.g. timeOut 500 with 320 ms already gone leaves a wait of at most 180 ms.
                    int left = (int)(end - DateTime.Now).TotalMilliseconds;
                    if (left <= 0 || !IsConnected)
                        return null;
                    Monitor.Wait(mReceived, left);
                }
            }
        }

        /// <summary>
        /// A value is read, not consumed: it stays until a newer line replaces it, and is null if
        /// no such line has come for this reader.
        /// </summary>
        private string State(string kind)
        {
            string value;
            lock (mReceived)
                return mStates.TryGetValue(DeviceId + " " + kind, out value) ? value : null;
        }

        /// <summary>
        /// Writes "&lt;DeviceId&gt; &lt;command&gt; &lt;args joined by ';'&gt;". The lock keeps
        /// lines from two threads whole, and sleeping inside it keeps the next line at least mDelay
        /// behind.
        /// </summary>
        private bool Send(string command, params object[] args)
        {
            if (!IsConnected)
                return Fail(1010, "Okuyucu bağlı değil");
            try
            {
                lock (mWriter)
                {
                    // With no arguments no trailing space is written; each argument is written in
                    // its ToString form.
                    mWriter.WriteLine(DeviceId + " " + command + (args.Length > 0 ? " " + string.Join(";", args) : ""));
                    if (mDelay > 0)
                        Thread.Sleep(mDelay);
                }
                return true;
            }
            catch (Exception ex)
            {
                // A failed write marks the link down, so later calls fail with 1010 without
                // writing.
                IsConnected = false;
                return Fail(1010, ex.Message);
            }
        }

        /// <summary>
        /// Always returns false, so callers can return its result directly.
        /// </summary>
        private bool Fail(int code, string message)
        {
            LastErrorCode = code;
            LastError = new Exception(message);
            return false;
        }

        public void ClearError()
        {
            LastErrorCode = 0;
            LastError = null;
        }

        /// <summary>
        /// Only tests the flag set by Open and cleared by Receive, Send or Dispose; nothing is sent
        /// to the reader.
        /// </summary>
        public bool CheckDevice(int timeOut)
        {
            return IsConnected || Fail(1010, "Okuyucu bağlı değil");
        }

        public string SelectCard(int timeOut)
        {
            if (!IsConnected)
            {
                Fail(1010, "Okuyucu bağlı değil");
                return null;
            }
            // Passes the caller's timeout on to Take; no card line in that time gives code 1003.
            string card = Take("Card", timeOut);
            if (card == null)
            {
                Fail(1003, "Kart okutulmadı");
                return null;
            }
            try
            {
                // The hex text is normalized to at least eight upper-case digits: "a1b2" becomes
                // "0000A1B2"; text that is not hex gives code 1003.
                return Convert.ToInt64(card, 16).ToString("X8");
            }
            catch (Exception ex)
            {
                Fail(1003, ex.Message);
                return null;
            }
        }

        public string SelectCardA00(int timeOut)
        {
            // Returns the last Input value at once, or "" if none has come.
            return State("Input") ?? "";
        }

        public bool GetLog(out byte[] data, int timeOut)
        {
            data = null;
            if (!IsConnected)
                return Fail(1010, "Okuyucu bağlı değil");
            // Does not wait: with no queued record it returns false without setting an error.
            string record = Take("Log", 0);
            if (record == null)
                return false;
            // Encoded in iso-8859-9, the encoding ParseDeviceLog decodes a record with.
            data = Encoding.GetEncoding("iso-8859-9").GetBytes(record);
            bool remove = false;
            if (OnLogReceive != null)
                OnLogReceive(this, DeviceId, data, ref remove);
            return true;
        }

        public bool GetRoleState(ref bool roleOn, int timeOut)
        {
            string state = State("Role");
            if (state == null)
                return false;
            // Only "1" counts as on; roleOn is left unchanged when no Role line has been seen.
            roleOn = state == "1";
            return true;
        }

        public bool SetRoleState(bool roleOn, int timeOut) { return Send("SetRoleState", roleOn ? 1 : 0); }
        public bool SecondRoleStart(int timeOut) { return Send("SecondRoleStart"); }
        public bool SecondRoleEnd(int timeOut) { return Send("SecondRoleEnd"); }
        public bool ShowLogo(byte logoId, int timeOut) { return Send("ShowLogo", logoId); }
        public bool SetTime(DateTime time, int timeOut) { return Send("SetTime", time.ToString("yyyy-MM-dd HH:mm:ss")); }
        public bool SetConfirmMessage(string message, int timeOut) { return Send("SetConfirmMessage", message); }
        public bool SetErrorMessage(string message, int timeOut) { return Send("SetErrorMessage", message); }
        /// <summary>
        /// Each line becomes one ';'-separated argument.
        /// </summary>
        public bool SetErrorMessage(string[] lines, int timeOut) { return Send("SetErrorMessage", lines); }
        public bool SetDeviceId(byte deviceId, int timeOut) { return Send("SetDeviceId", deviceId); }
        public bool SetDeviceType(DeviceType type, int timeOut) { return Send("SetDeviceType", (int)type); }
        public bool SetWorkType(DeviceWorkType workType, int timeOut) { return Send("SetWorkType", (int)workType); }
        public bool SetDeviceOriantation(DeviceOriantation oriantation, int timeOut) { return Send("SetDeviceOriantation", (int)oriantation); }
        public bool SetMainDevice(bool isMain, int timeOut) { return Send("SetMainDevice", isMain ? 1 : 0); }
        public bool SetKeypad(bool useKeypad, int timeOut) { return Send("SetKeypad", useKeypad ? 1 : 0); }
        public bool SetAntipassback(Antipasspack antipassback, int timeOut) { return Send("SetAntipassback", (int)antipassback); }
        public bool SetRoleTime(byte roleTime, int timeOut) { return Send("SetRoleTime", roleTime); }
        public bool SetTimeControl(ushort seconds, int timeOut) { return Send("SetTimeControl", seconds); }
        /// <summary>
        /// The card number comes first as upper-case hex of at least eight digits (255 gives
        /// "000000FF"), followed by the data fields, all separated by ';'.
        /// </summary>
        public bool AddCard(string[] data, long cardNumber, int timeOut) { return Send("AddCard", cardNumber.ToString("X8") + ";" + string.Join(";", data)); }
        public bool RemoveCard(long cardNumber, int timeOut) { return Send("RemoveCard", cardNumber.ToString("X8")); }
        public bool AddVisitorList(long cardNumber, byte tableNo, int timeOut) { return Send("AddVisitorList", cardNumber.ToString("X8"), tableNo); }
        public bool RemoveVisitorList(long cardNumber, int timeOut) { return Send("RemoveVisitorList", cardNumber.ToString("X8")); }
        public bool AddBlackList(string cardNumber, int timeOut) { return Send("AddBlackList", cardNumber); }
        public bool RemoveBlackList(string cardNumber, int timeOut) { return Send("RemoveBlackList", cardNumber); }
        public bool ClearBlackList(int timeOut) { return Send("ClearBlackList"); }
        public bool ClearCardList(int timeOut) { return Send("ClearCardList"); }
        public bool WriteEncryptionKey(string key, int timeOut) { return Send("WriteEncryptionKey", key); }
        public bool WriteSectorInfo(byte sectorInfo, byte sectorNo, int timeOut) { return Send("WriteSectorInfo", sectorInfo, sectorNo); }
        /// <summary>
        /// The times go out in TimeSpan's default text, e.g. "08:30:00".
        /// </summary>
        public bool AddTable(byte tableNo, TimeSpan start, TimeSpan end, byte day, byte permissionType, byte cardType, bool active, int timeOut) { return Send("AddTable", tableNo, start, end, day, permissionType, cardType, active ? 1 : 0); }
        public bool AddExcuseCode(byte code, string text, int timeOut) { return Send("AddExcuseCode", code, text); }
        public bool AddPermissionType(short permissionTypeId, byte value, int timeOut) { return Send("AddPermissionType", permissionTypeId, value); }
        public bool RemovePermissionType(short permissionTypeId, int timeOut) { return Send("RemovePermissionType", permissionTypeId); }
        public bool AddCardType(int cardTypeId, byte value, int timeOut) { return Send("AddCardType", cardTypeId, value); }
        public bool RemoveCardType(int cardTypeId, int timeOut) { return Send("RemoveCardType", cardTypeId); }
        public bool ClearCardType(int timeOut) { return Send("ClearCardType"); }
        public bool ClearPermissionType(int timeOut) { return Send("ClearPermissionType"); }

        public void Dispose()
        {
            // Cleared first so that Send refuses new lines; disposing the link closes the stream,
            // which ends the receiver's read.
            IsConnected = false;
            if (mLink != null)
                mLink.Dispose();
        }
    }
}
