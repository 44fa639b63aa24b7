/*
 * Runs the device service end to end against a real company database and loopback TCP readers,
 * then checks what each reader receives and what lands in the database. DeviceServiceFixture
 * inserts locations, terminals, connections, readers, people, cards and permissions, and points
 * each connection at a FakeReader's port. It then builds the DeviceManager by hand from the rows
 * the AccessManagement service lists, and starts it on ClientPort. xUnit shares that one fixture
 * across every DeviceServiceTests fact, so each test that reads reader lines first records the
 * reader's Count and searches only the lines after it. Database results are polled, because the
 * service writes them asynchronously.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Text;
using System.Threading;
using AppManager.AddIns;
using AppManager.Messaging;
using BradaZo;
using BradaZo.QuavaNia;
using CymeRex.Plugins.DatabaseManagement;
using RemoteService;
using Xunit;

namespace Telrozo.Tests
{
    // Plays one reader over the stand-in's line protocol (see ACS500.cs): keeps every line the
    // service sends, and presents cards.
    public class FakeReader : IDisposable
    {
        /// <summary>
        /// Port 0 lets the operating system choose a free port; Port reads it back from
        /// LocalEndpoint, which only holds the real number once Start has run.
        /// </summary>
        readonly TcpListener mListener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Shared between the accept thread and test threads; it also serves as the monitor that
        /// Serve pulses and WaitFor waits on.
        /// </summary>
        readonly List<string> mLines = new List<string>();
        /// <summary>
        /// Assigned by the accept thread under the mLines lock and used by Present; it stays null
        /// until the service connects.
        /// </summary>
        StreamWriter mWriter;

        public FakeReader()
        {
            mListener.Start();
            // Accepting happens on a background thread so that the constructor returns at once and
            // a reader the service never connects to cannot keep the process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port { get { return ((IPEndPoint)mListener.LocalEndpoint).Port; } }

        public int Count { get { lock (mLines) return mLines.Count; } }

        void Serve()
        {
            // Stopping the listener in Dispose makes a pending accept throw; that exception and
            // any later read failure are swallowed, so the thread just ends.
            try
            {
                // Only one client is ever accepted, so each reader serves a single service
                // connection for the fixture's lifetime.
                NetworkStream stream = mListener.AcceptTcpClient().GetStream();
                // The writer is assigned before the first ReadLine, so any line already received
                // proves mWriter is set.
                lock (mLines)
                    mWriter = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                string line;
                // Reads until the service closes the connection. Every line is stored and waiters
                // are woken, so WaitFor sees it without waiting out its 500 ms poll.
                while ((line = reader.ReadLine()) != null)
                    lock (mLines)
                    {
                        mLines.Add(line);
                        Monitor.PulseAll(mLines);
                    }
            }
            catch (Exception)
            {
            }
        }

        public void Present(string card)
        {
            // "1 SetTime" is one of the settings the service pushes after connecting, so waiting
            // for it means the connection exists and mWriter is no longer null before the card
            // line is written.
            Assert.NotNull(WaitFor("1 SetTime"));
            lock (mLines)
                mWriter.WriteLine("1 Card " + card);
        }

        // The first line from index 'from' on that starts with the text, or null after 20 seconds.
        public string WaitFor(string start, int from = 0)
        {
            // The deadline is checked after each wake-up, so a missing line returns null after
            // about 20 seconds instead of blocking the test forever.
            DateTime end = DateTime.Now.AddSeconds(20);
            lock (mLines)
                while (true)
                {
                    // Skip(from) hides lines a test saw before its own action. For example, with 9
                    // lines stored and from = 9, only the tenth line onward can match.
                    string found = mLines.Skip(from).FirstOrDefault(l => l.StartsWith(start));
                    if (found != null || DateTime.Now > end)
                        return found;
                    // Wait releases the lock so Serve can add lines; the 500 ms limit makes the
                    // loop recheck the deadline even when no line arrives.
                    Monitor.Wait(mLines, 500);
                }
        }

        public void Dispose()
        {
            // Only the listener is stopped; once accepted, the connection is left for the service
            // to close.
            mListener.Stop();
        }
    }

    // Readers, people and permissions in the company database, and the service started on them as
    // NTService.StartService starts it behind its licence check.
    public class DeviceServiceFixture : IDisposable
    {
        /// <summary>
        /// Clients receive on ClientPort; the send socket in the client test connects to ClientPort
        /// + 1. WebServicePort is where Remote looks for the remote API.
        /// </summary>
        public const int ClientPort = 42500, WebServicePort = 42580;
        /// <summary>
        /// The same server as TestDb, but addressed to the company database instead of the system
        /// one.
        /// </summary>
        public static readonly string ConnectionString = TestDb.ConnectionString.Replace("TELROZO_SYSTEM", TestDb.CompanyDatabase);
        /// <summary>
        /// One TCP listener per reader row, so each reader's traffic can be checked on its own.
        /// </summary>
        public readonly FakeReader Door = new FakeReader(), Refectory = new FakeReader(), Offline = new FakeReader(), OfDeletedSite = new FakeReader();
        public readonly Guid DoorId = Guid.NewGuid(), RefectoryId = Guid.NewGuid(), OfflineId = Guid.NewGuid(), OfDeletedSiteId = Guid.NewGuid();
        public readonly string DeletedTerminal = Guid.NewGuid().ToString();
        public readonly string CustomerId = Guid.NewGuid().ToString(), CardId = Guid.NewGuid().ToString();
        /// <summary>
        /// Two random 8-digit hex card numbers, so repeated runs against the same database do not
        /// collide with earlier rows.
        /// </summary>
        public readonly string Card = Hex(), CardWithoutPermission = Hex();
        public readonly string ShiftTableId = Guid.NewGuid().ToString();
        /// <summary>
        /// Every setting message StartService queued, kept so a test can follow one message's
        /// MessageState after the service handles it.
        /// </summary>
        public readonly List<DeviceMessage> SettingMessages = new List<DeviceMessage>();

        static readonly Random Random = new Random();

        static string Hex()
        {
            // The shared Random is locked around each draw. Next returns a value from 0x10000000
            // to 0x7FFFFFFE, so "X8" always gives exactly eight upper-case digits; 0x1A2B3C4D, for
            // example, gives "1A2B3C4D".
            lock (Random)
                return Random.Next(0x10000000, int.MaxValue).ToString("X8");
        }

        public static void Exec(string sql, params object[] values)
        {
            // Values bind by position: Exec(sql, a, b) sends a as @p0 and b as @p1.
            new SqlHelper(ConnectionString).ExecuteQuery(sql, values.Select((v, i) => new SqlParameter("@p" + i, v)).ToArray());
        }

        public static DataTable Query(string sql, params object[] values)
        {
            // Only the first result table is returned, so each query is expected to have a single
            // SELECT.
            return new SqlHelper(ConnectionString).ExecuteDataSet(sql, values.Select((v, i) => new SqlParameter("@p" + i, v)).ToArray()).Tables[0];
        }

        public DeviceServiceFixture()
        {
            string location = Guid.NewGuid().ToString(), terminal = Guid.NewGuid().ToString();
            Exec("INSERT INTO ACCESSCONTROL_LOCATIONS (LocationId, LocationName) VALUES (@p0, 'Merkez')", location);
            Exec("INSERT INTO ACCESSCONTROL_TERMINALS (TerminalId, LocationId, TerminalName) VALUES (@p0, @p1, 'Bina A')", terminal, location);
            // Door and Refectory are online readers (Online 1) of types 0 and 1. Offline is Online
            // 2 with a TimeOut of 300, which the time-control test expects to see pushed.
            AddReader(Door, DoorId, terminal, 0, 1);
            AddReader(Refectory, RefectoryId, terminal, 1, 1);
            AddReader(Offline, OfflineId, terminal, 0, 2, 300);
            // A site deleted with its terminal, connection and reader, as the site screen deletes it.
            string deletedSite = Guid.NewGuid().ToString();
            // The deleted site gets its own location and terminal, so deleting it removes nothing
            // the other readers depend on.
            Exec("INSERT INTO ACCESSCONTROL_LOCATIONS (LocationId, LocationName) VALUES (@p0, 'Eski Bina')", deletedSite);
            Exec("INSERT INTO ACCESSCONTROL_TERMINALS (TerminalId, LocationId, TerminalName) VALUES (@p0, @p1, 'Bina B')", DeletedTerminal, deletedSite);
            AddReader(OfDeletedSite, OfDeletedSiteId, DeletedTerminal, 0, 1);
            Setting.SQLConnectionString = ConnectionString;
            // The deletion goes through the AccessManagement web method with the company database
            // in its header, instead of a direct SQL delete, so the site is removed the way the
            // service's own code removes it.
            new srvcAccessManagement.AccessManagement { SecurityHeaderValue = new srvcAccessManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } }.DELETE_ACCESSCONTROL_LOCATIONS(deletedSite, null, null);

            // allDay fills every weekday column, so the permissions hold whatever day and time the
            // tests run.
            string allDay = "00:00:00-23:59:59", eatTime = Guid.NewGuid().ToString(), eatTable = Guid.NewGuid().ToString();
            AddPerson(CustomerId, CardId, Card, "Ali", "Veli");
            // This second person has a card but no permission row for any reader, which the
            // refusal test relies on.
            AddPerson(Guid.NewGuid().ToString(), Guid.NewGuid().ToString(), CardWithoutPermission, "Can", "Kaya");
            // Shift table number 7 is the value the client test later expects in the reader's
            // AddCard line.
            Exec("INSERT INTO ACCESSCONTROL_SHIFTTABLE (ShiftTableId, ShiftTableNo, ShiftTableName) VALUES (@p0, 7, 'Gündüz')", ShiftTableId);
            Exec("INSERT INTO ACCESSCONTROL_SHIFTTABLE_TIMES (ShiftTableTimeId, ShiftTableId, PztTimeS, SalTimeS, CarTimeS, PrsTimeS, CumTimeS, CtsTimeS, PazTimeS) VALUES (UUID(), @p0, @p1, @p1, @p1, @p1, @p1, @p1, @p1)", ShiftTableId, allDay);
            Exec("INSERT INTO ACCESSCONTROL_SHIFTTABLE_PERMISSIONS (AccessControlPermissId, AccessControlTableId, ReaderId, CustomerId, CardId) VALUES (UUID(), @p0, @p1, @p2, @p3)", ShiftTableId, DoorId.ToString(), CustomerId, CardId);
            // Eat time number 3 is what the refectory test expects in the pass's ShiftNo column.
            Exec("INSERT INTO REFECTORY_EATTIMES (EatTimeId, EatTimeNo, EatTimeName) VALUES (@p0, 3, 'Akşam')", eatTime);
            Exec("INSERT INTO REFECTORY_EATTABLE (EatTableId, EatTableNo, EatTableName) VALUES (@p0, 1, 'Personel')", eatTable);
            Exec("INSERT INTO REFECTORY_EATTABLE_TIMES (EatTableTimeId, EatTableId, EatTimeId, PztTimeS, SalTimeS, CarTimeS, PrsTimeS, CumTimeS, CtsTimeS, PazTimeS) VALUES (UUID(), @p0, @p1, @p2, @p2, @p2, @p2, @p2, @p2, @p2)", eatTable, eatTime, allDay);
            Exec("INSERT INTO REFECTORY_EATTABLE_PERMISSIONS (RefectoryPermissId, RefectoryTableId, ReaderId, CustomerId, CardId) VALUES (UUID(), @p0, @p1, @p2, @p3)", eatTable, RefectoryId.ToString(), CustomerId, CardId);

            // The service starts only after all rows exist, because StartService reads the
            // connections and readers from the database.
            StartService();
        }

        /// <summary>
        /// Each reader gets its own connection row holding its FakeReader's port, so the service
        /// opens one TCP connection per reader. timeOut defaults to 60, the value the settings test
        /// expects for Door.
        /// </summary>
        static void AddReader(FakeReader reader, Guid readerId, string terminal, int readerType, int online, int timeOut = 60)
        {
            string connection = Guid.NewGuid().ToString();
            Exec("INSERT INTO ACCESSCONTROL_CONNECTIONS (ConnectionId, TerminalId, ConnectionName, Protocol, [TCP/IP], TCPIPPort) VALUES (@p0, @p1, 'Test', 2, '127.0.0.1', @p2)", connection, terminal, reader.Port);
            Exec("INSERT INTO ACCESSCONTROL_READERS (ReaderId, ConnectionId, ReaderName, ReaderType, IdentityNumber, Online, Direction, TimeOut, MainReader, KeyPad, AntiPassBack, RoleTime, Arg_1, Arg_2) VALUES (@p0, @p1, 'Kapı', @p2, '1', @p3, 1, @p4, 0, 0, 0, 1, 0, 0)", readerId.ToString(), connection, readerType, online, timeOut);
        }

        static void AddPerson(string customerId, string cardId, string card, string name, string lastName)
        {
            // The person, the card and the link between them are all inserted; the card's number
            // is the hex string the reader later sends.
            Exec("INSERT INTO CUSTOMER_LIST (CustomerId, CustomerName, CustomerLastName, EndPermissionDate) VALUES (@p0, @p1, @p2, '2099-01-01')", customerId, name, lastName);
            Exec("INSERT INTO SMARTCARD_CARDS (CardId, CardNumber, CustomerId, IsUsing) VALUES (@p0, @p1, @p2, 1)", cardId, card, customerId);
            Exec("INSERT INTO SMARTCARD_CUSTOMERCARDS (CustomerCardId, CustomerId, CardId) VALUES (UUID(), @p0, @p1)", customerId, cardId);
        }

        // NTService.StartService after CheckLicense, for the connections of this fixture only.
        void StartService()
        {
            Program.Settings.DatabaseName = TestDb.CompanyDatabase;
            Program.Settings.WebServicePort = WebServicePort;
            Setting.SQLConnectionString = ConnectionString;
            var access = new srvcAccessManagement.AccessManagement { SecurityHeaderValue = new srvcAccessManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } };
            Program.DataProtocol = new QuavaNiaDataProtocol();
            Program.m_deviceManager = new DeviceManager(Program.DataProtocol);
            // CreateDeviceSettingMessage is non-public, so it is fetched by reflection from the
            // service assembly to build the same setting messages the service queues.
            MethodInfo settingMessage = typeof(Program).Assembly.GetType("BradaZo.QuavaNia.NTService").GetMethod("CreateDeviceSettingMessage", BindingFlags.NonPublic | BindingFlags.Static);
            DataTable readers = access.GET_ACCESSCONTROL_READERS(null, null, null, null, null, 1).Tables[0];
            // Both lists come from the web service's filtered reads, not from raw tables. A
            // connection or reader they leave out is never started; the deleted-site test depends
            // on this.
            foreach (DataRow row in access.GET_ACCESSCONTROL_CONNECTIONS(null, null, null, null, 1).Tables[0].Rows)
            {
                DataRow[] controls = readers.Select("ConnectionId='" + row["ConnectionId"] + "'");
                // The database may hold rows from other runs, so only connections with at least
                // one of this fixture's four readers are started.
                if (!controls.Any(r => new[] { DoorId, RefectoryId, OfflineId, OfDeletedSiteId }.Contains((Guid)r["ReaderId"])))
                    continue;
                DeviceConnection conn = new DeviceConnection(Program.DeviceManager, new ACS500(150), ComminicationType.TcpIp);
                conn.IpAddress = row["TCP/IP"].ToString();
                conn.Port = Convert.ToInt32(row["TCPIpPort"]);
                // Connections are keyed by "address:port", so each FakeReader's distinct port
                // keeps the keys unique.
                Program.DeviceManager.DeviceConnections.Add(conn.IpAddress + ":" + conn.Port, conn);
                conn.ConnectionUniqueId = (Guid)row["ConnectionId"];
                foreach (DataRow r in controls)
                {
                    DeviceControl dev = new DeviceControl(conn);
                    DeviceSetting s = dev.Settings;
                    s.DeviceUniqueId = (Guid)r["ReaderId"];
                    s.DeviceOriantation = (DeviceOriantation)Convert.ToInt16(r["Direction"]);
                    s.Antipasspack = (Antipasspack)Convert.ToInt16(r["Antipassback"]);
                    s.DeviceAddress = Convert.ToByte(r["IdentityNumber"]);
                    s.LogStateId = LogCollectorType.Auto;
                    s.LogTime = new TimeSpan(2, 0, 0);
                    s.LogTimeOut = 1000;
                    s.TimeControl = Convert.ToUInt16(r["TimeOut"]);
                    s.PatternType = (PatternType)Convert.ToInt16(r["Arg_2"]);
                    s.UseKeypad = Convert.ToBoolean(r["KeyPad"]);
                    s.IsMainDevice = Convert.ToBoolean(r["MainReader"]);
                    s.IsEmergency = Convert.ToBoolean(r["Arg_1"]);
                    s.RolePeriodId = Convert.ToByte(r["RoleTime"]);
                    s.DeviceName = r["ReaderName"].ToString();
                    s.DeviceRoot = r["RootName"].ToString();
                    s.DeviceType = (DeviceType)Convert.ToInt16(r["ReaderType"]);
                    s.DeviceWorkType = (DeviceWorkType)Convert.ToInt16(r["Online"]);
                    // For each reader, a message is built for every listed setting type, recorded
                    // in SettingMessages, and queued on the device, which the manager then sends
                    // after connecting.
                    foreach (DeviceSettingType type in new[] { DeviceSettingType.Type, DeviceSettingType.WorkType, DeviceSettingType.DirectionType, DeviceSettingType.IsMainDevice, DeviceSettingType.Role, DeviceSettingType.AntipassbackType, DeviceSettingType.Keypad, DeviceSettingType.Role, DeviceSettingType.LogTimeOfDay, DeviceSettingType.TimeControl })
                    {
                        SettingMessages.Add((DeviceMessage)settingMessage.Invoke(null, new object[] { dev, type }));
                        dev.DeviceMessage.Add(SettingMessages.Last());
                    }
                    conn.Devices.Add(dev);
                }
            }
            // Started last, after every connection and device is registered.
            Program.DeviceManager.StartManager(ClientPort);
        }

        public void Dispose()
        {
            // The manager is stopped first, so it is not still using the readers' connections when
            // their listeners close.
            Program.DeviceManager.StopManager();
            TestDb.Use();
            Door.Dispose();
            Refectory.Dispose();
            Offline.Dispose();
            OfDeletedSite.Dispose();
        }
    }

    public class DeviceServiceTests : IClassFixture<DeviceServiceFixture>
    {
        readonly DeviceServiceFixture f;

        public DeviceServiceTests(DeviceServiceFixture fixture)
        {
            f = fixture;
        }

        static DataRow[] Passes(string cardNumber)
        {
            // Reads pass rows straight from the table by card number, so nothing is filtered by
            // date.
            return DeviceServiceFixture.Query("SELECT * FROM CUSTOMER_ACCESS_TRANSACTIONS WHERE CardNumber=@p0", cardNumber).Select();
        }

        static DataRow WaitForPass(string cardNumber, Guid readerId)
        {
            // Polls up to 40 times at 500 ms, about 20 seconds, because the service writes passes
            // asynchronously.
            for (int i = 0; i < 40 && !Passes(cardNumber).Any(p => p["ReaderId"].ToString() == readerId.ToString()); i++)
                Thread.Sleep(500);
            // Single throws if the reader logged no pass, or more than one, for this card.
            return Passes(cardNumber).Single(p => p["ReaderId"].ToString() == readerId.ToString());
        }

        [Fact]
        public void ServiceConnectsToTheReaderAndPushesItsSettings()
        {
            // These are Door's values from the fixture: type 0, work type 1, direction 1, not
            // main, role 1, no antipassback, no keypad, and TimeOut 60. "1 SetTime " matches any
            // time value.
            foreach (string line in new[] { "1 SetDeviceType 0", "1 SetWorkType 1", "1 SetDeviceOriantation 1", "1 SetMainDevice 0", "1 SetRoleTime 1", "1 SetAntipassback 0", "1 SetKeypad 0", "1 SetTime ", "1 SetTimeControl 60" })
                Assert.NotNull(f.Door.WaitFor(line));
        }

        [Fact]
        public void AReadersTimeControlOfFiveMinutesIsSetAndReportedDone()
        {
            // 300 is the TimeOut given to Offline in the fixture.
            Assert.NotNull(f.Offline.WaitFor("1 SetTimeControl 300"));
            // The message is found by reader and description among those StartService queued, and
            // Single requires exactly one match.
            DeviceMessage timeControl = f.SettingMessages.Single(m => m.DeviceUniqueId == f.OfflineId && m.Description == "Zaman Kontrolü");
            // The line reaching the reader does not mean the service has marked the message done,
            // so its state is polled for up to 10 seconds.
            for (int i = 0; i < 20 && timeControl.MessageState != MessageState.Completed; i++)
                Thread.Sleep(500);
            Assert.Equal(MessageState.Completed, timeControl.MessageState);
        }

        [Fact]
        public void PermittedCardIsConfirmedWithTheNameAndItsPassShowsInTheAccessReport()
        {
            // Count taken before presenting makes WaitFor return the first Set line sent after the
            // card, which is the service's reply to it.
            int from = f.Door.Count;
            f.Door.Present(f.Card);
            Assert.Equal("1 SetConfirmMessage Ali Veli", f.Door.WaitFor("1 Set", from));

            WaitForPass(f.Card, f.DoorId);
            var reports = new srvcReportManagement.ReportManagement { SecurityHeaderValue = new srvcReportManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } };
            // The report is read for today through tomorrow, and Single requires that this
            // customer made exactly one pass in that range.
            DataRow pass = reports.GET_ACCESSCONTROL_TRANSACTIONS(f.CustomerId, null, null, null, null, null, null, null, null, null, null, null, null, DateTime.Today, DateTime.Today.AddDays(1), null).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(f.DoorId.ToString(), pass["ReaderId"].ToString());
            // RootName joins the location and terminal names inserted by the fixture.
            Assert.Equal("Merkez / Bina A", pass["RootName"]);
            Assert.Equal("Giriş", pass["DirectionName"]);
        }

        [Fact]
        public void CardWithoutPermissionGetsTheErrorMessageAndNoPass()
        {
            int from = f.Door.Count;
            f.Door.Present(f.CardWithoutPermission);
            Assert.Equal("1 SetErrorMessage Geçiş İzni Yok", f.Door.WaitFor("1 Set", from));
            // Waiting lets the service finish any write it would make before the test checks that
            // no pass exists.
            Thread.Sleep(4000);
            Assert.Empty(Passes(f.CardWithoutPermission));
        }

        [Fact]
        public void RefectoryGivesAMealOnceAndLogsIt()
        {
            int from = f.Refectory.Count;
            f.Refectory.Present(f.Card);
            Assert.Equal("1 SetConfirmMessage Ali Veli", f.Refectory.WaitFor("1 Set", from));
            DataRow meal = WaitForPass(f.Card, f.RefectoryId);
            // ReaderType 1 is the Refectory reader's type, and ShiftNo 3 is the eat time number
            // inserted by the fixture.
            Assert.Equal(1, Convert.ToInt32(meal["ReaderType"]));
            Assert.Equal(3, Convert.ToInt32(meal["ShiftNo"]));

            from = f.Refectory.Count;
            // The same card on the same day is refused the second time with the same error line.
            f.Refectory.Present(f.Card);
            Assert.Equal("1 SetErrorMessage Geçiş İzni Yok", f.Refectory.WaitFor("1 Set", from));
        }

        [Fact]
        public void ClientSocketGetsTheReaderStatesAndItsPermissionReachesTheReaderAsAddCard()
        {
            var received = new List<DeviceMessages>();
            // The service reports to clients on ClientPort and takes their messages on ClientPort
            // + 1, so two sockets are used.
            using (var receive = new XmlSocket<DeviceMessage>(SocketType.Stream, SocketOptionLevel.Tcp))
            using (var send = new XmlSocket<DeviceMessage>(SocketType.Stream, SocketOptionLevel.Tcp))
            {
                // Handler calls may come from the socket's own thread, so the list is locked both
                // here and in waitFor.
                receive.ReceiveMessage += (socket, message) => { lock (received) received.Add((DeviceMessages)message); };
                receive.Connect(new IPEndPoint(IPAddress.Loopback, DeviceServiceFixture.ClientPort));
                send.Connect(new IPEndPoint(IPAddress.Loopback, DeviceServiceFixture.ClientPort + 1));
                Func<Func<DeviceMessages, bool>, DeviceMessages> waitFor = match =>
                {
                    // Polls up to 40 times at 500 ms and returns the first matching batch, or null
                    // after about 20 seconds.
                    for (int i = 0; i < 40; i++, Thread.Sleep(500))
                        lock (received)
                            if (received.Any(match))
                                return received.First(match);
                    return null;
                };

                DeviceMessages states = waitFor(m => m.MessageCommand == MessageCommand.DeviceMessage && m.Any(d => d.DeviceUniqueId == f.DoorId && d.MessageState == MessageState.DeviceActive));
                Assert.NotNull(states);

                // As the personnel card (CustomerEdit) sends a new permission.
                DeviceMessage grant = new DeviceMessage(MessageCommand.AccessGranted, f.OfflineId);
                grant.Arg1 = ((int)DeviceType.AccesControl).ToString();
                grant.Arg2 = f.CardId;
                // The hex card number is parsed with base 16, and shift number 7 matches the
                // fixture's shift table; the assertion below expects it as "07" in the AddCard
                // line.
                grant.Data = new MessageParse().CreateCardMessage(Guid.NewGuid().ToString(), f.CustomerId, f.ShiftTableId, Guid.Empty.ToString(), Convert.ToInt64(f.Card, 16), 7, "Ali Veli", new DateTime(2099, 1, 1));
                DeviceMessages list = new DeviceMessages { grant };
                // Gives the send connection time to be taken up by the service before the batch is
                // sent.
                Thread.Sleep(1000);
                send.SendMessage(list);

                Assert.StartsWith("1 AddCard " + f.Card + ";07;Ali Veli;", f.Offline.WaitFor("1 AddCard"));
                // After the Offline reader takes the card, the service reports the save back on
                // the receive socket.
                Assert.NotNull(waitFor(m => m.Any(d => d.MessageCommand == MessageCommand.SAVE_USER && d.MessageState == MessageState.KAYDEDILDI && d.DeviceUniqueId == f.OfflineId)));
            }
        }

        [Fact]
        public void TheConnectionAndReaderOfADeletedSiteAreNeitherListedNorConnected()
        {
            var access = new srvcAccessManagement.AccessManagement { SecurityHeaderValue = new srvcAccessManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } };
            Assert.Empty(access.GET_ACCESSCONTROL_CONNECTIONS(null, null, null, null, 1).Tables[0].Select("TerminalId='" + f.DeletedTerminal + "'"));
            Assert.Empty(access.GET_ACCESSCONTROL_READERS(null, null, null, null, null, 1).Tables[0].Select("ReaderId='" + f.OfDeletedSiteId + "'"));
            // Waiting until Door has had its settings pushed gives the service time to connect its
            // readers before checking that the deleted site's reader got no connection.
            Assert.NotNull(f.Door.WaitFor("1 SetTimeControl"));
            Assert.Equal(0, f.OfDeletedSite.Count);
        }

        // A client of the remote API: binary, as Mono's SOAP formatter reads no DateTime back; Mono's
        // binary HTTP client keeps each connection, so it may open more than two.
        static PrilerenWebService Remote()
        {
            // The limit is raised so extra kept connections do not make calls wait.
            ServicePointManager.DefaultConnectionLimit = 100;
            // Channel names must be unique in the process, so the channel is registered only on
            // the first call and later calls reuse it.
            if (ChannelServices.GetChannel("test") == null)
                ChannelServices.RegisterChannel(new HttpClientChannel(new Hashtable { { "name", "test" }, { "priority", 10 } }, new BinaryClientFormatterSinkProvider()), false);
            // Activator.GetObject only builds a proxy; nothing is contacted until a method is
            // called.
            return (PrilerenWebService)Activator.GetObject(typeof(PrilerenWebService), "http://127.0.0.1:" + DeviceServiceFixture.WebServicePort + "/PrilerenWebService.asmx");
        }

        static object Field(DURUM state, string name)
        {
            // Reads a non-public instance field of the returned DURUM by name, so tests can check
            // its result fields.
            return typeof(DURUM).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(state);
        }

        [Fact]
        public void RemotePersonelBilgiKaydetAddsAPersonWithACard()
        {
            // Nine random digits plus a fixed two-digit suffix give an 11-character id; each test
            // uses its own suffix.
            string tc = new Random().Next(100000000, 999999999).ToString() + "01";
            // Same range as Hex, so the card is always eight hex digits.
            string card = ((long)new Random().Next(0x10000000, int.MaxValue)).ToString("X8");
            PersonelBilgi person = new PersonelBilgi { TCKimlikNo = tc, Adi = "Ayşe", Soyadi = "Demir", KartId = card, FirmaKodu = "F1", FirmaTanimi = "Firma", DepartmanKodu = "D1", DepartmanTanimi = "Departman", BolumKodu = "B1", BolumTanimi = "Bölüm", GorevKodu = "G1", GorevTanimi = "Görev", KartinSonKulTarihi = new DateTime(2030, 6, 30) };

            DURUM state = Remote().PersonelBilgiKaydet(person, "admin", "admin");

            Assert.Equal(1, Field(state, "Kod"));
            // The joins require the identity record, the person, an active card link and the card,
            // so one row proves the whole save went through.
            DataRow row = DeviceServiceFixture.Query(@"SELECT l.CustomerName, l.EndPermissionDate, s.CardNumber FROM CUSTOMER_IDENTITYCARD i JOIN CUSTOMER_LIST l ON l.CustomerId = i.CustomerId
                JOIN SMARTCARD_CUSTOMERCARDS c ON c.CustomerId = l.CustomerId AND c.Active = 1 JOIN SMARTCARD_CARDS s ON s.CardId = c.CardId WHERE i.TCIdentityId = @p0", tc).Rows.Cast<DataRow>().Single();
            Assert.Equal("Ayşe", row["CustomerName"]);
            Assert.Equal(card, row["CardNumber"]);
            Assert.Equal(new DateTime(2030, 6, 30), Convert.ToDateTime(row["EndPermissionDate"]));

            // Her card, given to another person, is refused with the holder's name.
            person.TCKimlikNo = tc.Substring(0, 9) + "03";
            person.Adi = "Mehmet";
            // The second person has a new id but the same card, so the save is refused.
            DURUM refused = Remote().PersonelBilgiKaydet(person, "admin", "admin");
            Assert.Equal(13, Field(refused, "HataNumarasi"));
            Assert.EndsWith("Kart Bilgisi Kaydedilemedi:Bu Kart Ayşe Demir Adlı Kişiye Aittir!", (string)Field(refused, "Aciklama"));
        }

        [Fact]
        public void RemoteYetkiIptalEtRemovesTheCardAnOfflineReaderSaved()
        {
            // Makes sure an active, undeleted shift table numbered 1 exists, inserting one when
            // the query finds none.
            if (DeviceServiceFixture.Query("SELECT 1 FROM ACCESSCONTROL_SHIFTTABLE WHERE ShiftTableNo = 1 AND Deleted = 0 AND Active = 1").Rows.Count == 0)
                DeviceServiceFixture.Exec("INSERT INTO ACCESSCONTROL_SHIFTTABLE (ShiftTableId, ShiftTableNo, ShiftTableName) VALUES (UUID(), 1, 'Genel')");
            string tc = new Random().Next(100000000, 999999999).ToString() + "02";
            string card = ((long)new Random().Next(0x10000000, int.MaxValue)).ToString("X8");
            // Taken before the save, so both waits below only see lines the service sent for this
            // card.
            int from = f.Offline.Count;
            PersonelBilgi person = new PersonelBilgi { TCKimlikNo = tc, Adi = "Ayşe", Soyadi = "Kılıç", KartId = card, FirmaKodu = "F1", FirmaTanimi = "Firma", DepartmanKodu = "D1", DepartmanTanimi = "Departman", BolumKodu = "B1", BolumTanimi = "Bölüm", GorevKodu = "G1", GorevTanimi = "Görev", KartinSonKulTarihi = new DateTime(2099, 1, 1) };
            Assert.Equal(1, Field(Remote().PersonelBilgiKaydet(person, "admin", "admin"), "Kod"));
            // Offline is the only Online 2 reader, and the new card is expected to reach it as an
            // AddCard line.
            Assert.NotNull(f.Offline.WaitFor("1 AddCard " + card, from));
            // the reader's confirmation reaches the database through the service's database thread
            for (int i = 0; i < 40 && DeviceServiceFixture.Query("SELECT 1 FROM ACCESSCONTROL_SHIFTTABLE_PERMISSIONS p JOIN SMARTCARD_CARDS s ON s.CardId = p.CardId WHERE s.CardNumber = @p0 AND p.ReaderId = @p1", card, f.OfflineId.ToString()).Rows.Count == 0; i++)
                Thread.Sleep(500);

            // Cancelling runs only after the polling above has given the permission row up to 20
            // seconds to appear.
            Assert.Equal(1, Field(Remote().YetkiIptalEt(tc, "admin", "admin"), "Kod"));

            Assert.NotNull(f.Offline.WaitFor("1 RemoveCard " + card, from));
        }

        [Fact]
        public void RemoteApiRefusesAWrongPasswordAndAnUnknownPerson()
        {
            // With the wrong password, Kod is 0 and the error number is 1000, whatever the person
            // data holds.
            DURUM refused = Remote().PersonelBilgiKaydet(new PersonelBilgi { TCKimlikNo = "1" }, "admin", "wrong");
            Assert.Equal(0, Field(refused, "Kod"));
            Assert.Equal(1000, Field(refused, "HataNumarasi"));

            // An id with no matching person gives error number 14.
            Assert.Equal(14, Field(Remote().YetkiIptalEt("99999999999", "admin", "admin"), "HataNumarasi"));

            // A mistyped card id saves neither the person nor a card.
            string tc = new Random().Next(100000000, 999999999).ToString() + "04";
            // The card id contains 'G', which is not a hex digit.
            PersonelBilgi person = new PersonelBilgi { TCKimlikNo = tc, Adi = "Ali", Soyadi = "Yılmaz", KartId = "0A1B2C3G", FirmaKodu = "F1", FirmaTanimi = "Firma", DepartmanKodu = "D1", DepartmanTanimi = "Departman", BolumKodu = "B1", BolumTanimi = "Bölüm", GorevKodu = "G1", GorevTanimi = "Görev", KartinSonKulTarihi = new DateTime(2099, 1, 1) };
            Assert.Equal(0, Field(Remote().PersonelBilgiKaydet(person, "admin", "admin"), "Kod"));
            // The person's identity row is checked too, so the whole save must be rejected, not
            // just the card.
            Assert.Empty(DeviceServiceFixture.Query("SELECT 1 FROM CUSTOMER_IDENTITYCARD WHERE TCIdentityId = @p0", tc).Rows);
        }
    }
}
