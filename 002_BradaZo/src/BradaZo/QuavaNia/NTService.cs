/*
 * Runs the QuavaNia Windows service. On start it checks the licence, loads reader connections and
 * readers through the access-management web service, queues setting messages for each reader, and
 * starts the device manager. OnStart hands this work to a background thread running StartService,
 * which calls CheckLicense first. Any licence or startup failure logs an event and kills the
 * process rather than returning an error. The data protocol and device manager are kept on Program
 * and live for the whole process; OnStop stops the manager and logs the stop.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Threading;

using LicenseProvider;

using AppManager;
using AppManager.AddIns;
using AppManager.Messaging;

namespace BradaZo.QuavaNia
{
    /// <summary>
    /// LicenseManager.Validate in CheckLicense consults the provider named by this attribute for
    /// this class.
    /// </summary>
    [System.ComponentModel.LicenseProvider(typeof(EMLicenseProvider))]
    internal class NTService : ServiceBase
    {
        private IContainer components;

        #region Service Stop/Start

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }


        /// <summary>
        /// AutoLog is off, so the service control manager writes no automatic start and stop
        /// entries; startup and shutdown are logged through Program.WriteEvent with their own event
        /// ids instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoLog = false;
            this.ServiceName = "QuavaNia";
        }

        public NTService()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Ends the process at the first failed stage, logging event 7 each time.
        /// LicenseManager.Validate throws when the provider rejects the class, and that lands in
        /// the catch below. After it come the provider's check of the licence file and the
        /// server-licence check. Process.Kill stops the process at once, so nothing after a failed
        /// check runs.
        /// </summary>
        private void CheckLicense()
        {
            try
            {
                string installPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // The licence file is looked up in a BradaZo folder beside the folder holding the
                // executable, not inside it.
                installPath = Directory.GetParent(installPath).ToString();
                string m_licenseKeyFile = installPath + "\\BradaZo\\License.lic";

                Program.mLicense = (EMLicense)LicenseManager.Validate(typeof(NTService), this);
                if (!EMLicenseProvider.ValidateLicense(m_licenseKeyFile, Program.mLicense))
                {
                    Program.WriteEvent(7, "Lisans Bilgisi Hatalı!", EventLogEntryType.Error);
                    Process.GetCurrentProcess().Kill();
                }
                if (!Program.mLicense.ProductRegisteredInfo.IsServer)
                {
                    Program.WriteEvent(7, "Client Olarak Verilen Lisans Anahtarı QuavaNia'ı çalıştırmaz!\r\nLisans Anahtarının Server Olarak Girilmesi Gerekli.", EventLogEntryType.Error);
                    Process.GetCurrentProcess().Kill();
                }
                {
                    // Only Trial is acted on: it logs the expiry date and ends the process. Every
                    // other type, listed or not, passes.
                    switch (Program.mLicense.ProductRegisteredInfo.LicenseType)
                    {
                        case LicenseType.Trial:
                            Program.WriteEvent(7, "Lisans Süresi " + Program.mLicense.ProductRegisteredInfo.ExpireDate.ToString() + " Tarihinde Bitti!\r\nYeni Lisans Anahtarı Satınalmalısınız.", EventLogEntryType.Error);
                            Process.GetCurrentProcess().Kill();
                            break;
                        case LicenseType.Standart:
                            break;
                        case LicenseType.Professional:
                            break;
                        case LicenseType.Enterprise:
                            break;
                        case LicenseType.Server:
                            break;
                        case LicenseType.Unlimited:
                            break;
                    }
                }


            }

            catch (Exception ex)
            {
                // Any exception from the steps above is logged and ends the process.
                Program.WriteEvent(7, ex.Message, EventLogEntryType.Error);
                Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        /// Startup runs on its own thread because the connection retries can last ten minutes.
        /// OnStart returns after the fixed 5-second wait whether or not StartService has finished,
        /// and the rest completes in the background.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            Thread started = new Thread(new ThreadStart(this.StartService));
            started.Start();
            Thread.Sleep(5000);
        }
        /// <summary>
        /// Stops the device manager, then waits a fixed 4 seconds before logging event 6.
        /// </summary>
        protected override void OnStop()
        {
            Program.DeviceManager.StopManager();
            Thread.Sleep(4000);
            Program.WriteEvent(6, "QuavaNia Durduruldu!", EventLogEntryType.Information);
        }


        /// <summary>
        /// Checks the licence, fetches connection rows with retries, and registers one
        /// DeviceConnection per distinct endpoint. It then attaches a DeviceControl for every
        /// reader row of that connection with its setting messages queued, and finally starts the
        /// manager. Program.DataProtocol has to exist before the DeviceManager is created, because
        /// the manager is built around it.
        /// </summary>
        internal void StartService()
        {
            this.CheckLicense();

            int tryagain = 0;

            Program.WriteEvent(1, "QuavaNia Başlatılıyor...", EventLogEntryType.Information);

            DateTime starttime = System.DateTime.Now;
            srvcAccessManagement.AccessManagement appAcsManager = new srvcAccessManagement.AccessManagement();
            srvcAccessManagement.SecurityHeader ACSecurityHeader = new srvcAccessManagement.SecurityHeader();

            // The database name travels in the security header attached to the proxy, so every
            // call through appAcsManager below targets the configured database.
            ACSecurityHeader.DataBase = Program.Settings.DatabaseName;

            appAcsManager.SecurityHeaderValue = ACSecurityHeader;

            Program.DataProtocol = new QuavaNiaDataProtocol();
            Program.m_deviceManager = new DeviceManager(Program.DataProtocol);

            DataSet dsConnection = null;

            // Retries the connection query every 5 seconds until it succeeds or 10 minutes have
            // passed since starttime. On success tryagain is reset to 0; after the deadline a
            // failure falls through to the break with tryagain still non-zero. Calls that fail at
            // once give about 120 attempts before it gives up.
            while (true)
            {
                try
                {
                    dsConnection = appAcsManager.GET_ACCESSCONTROL_CONNECTIONS(null, null, null, null, 1);
                    tryagain = 0;
                }
                catch (Exception ex)
                {
                    Program.WriteEvent(2, ex.Message, EventLogEntryType.Error);
                    tryagain++;
                    if (starttime.AddMinutes(10) > DateTime.Now)
                    {
                        System.Threading.Thread.Sleep(5000);
                        continue;
                    }
                }
                break;
            }

            // A non-zero tryagain means the last attempt failed after the deadline and
            // dsConnection is unusable, so the process ends with event 3.
            if (tryagain != 0)
            {
                Program.WriteEvent(3, "QuavaNia Başlarken Hata Oluştu ve Durduruldu!", EventLogEntryType.Error);
                Process.GetCurrentProcess().Kill();
            }

            foreach (DataRow drConnection in dsConnection.Tables[0].Rows)
            {
                string connStr = "";
                DeviceConnection conn = null;

                // A Protocol value of 2 selects TCP/IP; any other value is treated as a serial
                // port.
                ComminicationType type = Convert.ToInt32(drConnection["Protocol"]) == 2 ? ComminicationType.TcpIp : ComminicationType.SerialPort;

                // connStr is the dictionary key that merges rows naming the same endpoint. A
                // serial row becomes its trimmed Name plus ":115200", so a port named COM3 gives
                // "COM3:115200". A TCP row becomes its address with spaces removed, a colon and
                // the port.
                if (type == ComminicationType.SerialPort)
                {
                    connStr = drConnection["Name"].ToString().Trim() + ":115200";
                }
                else if (type == ComminicationType.TcpIp)
                {
                    connStr = drConnection["TCP/IP"].ToString().Trim().Replace(" ", "") + ":" + drConnection["TCPIpPort"].ToString().Trim();
                }
                else
                    continue;



                // An existing key reuses that connection, so readers of a second row with the same
                // endpoint are added to the first connection object.
                if (!Program.m_deviceManager.DeviceConnections.ContainsKey(connStr))
                {
                    AppManager.AddIns.ACS500 reader = new AppManager.AddIns.ACS500(150);
                    try
                    {


                        conn = new DeviceConnection(Program.m_deviceManager, reader, type);
                        conn.ConnectionIsServer = false;

                        if (type == ComminicationType.SerialPort)
                        {
                            conn.ComPort = drConnection["Name"].ToString();
                            conn.Baudrate = 115200;
                        }
                        else
                        {
                            conn.IpAddress = drConnection["TCP/IP"].ToString().Replace(" ", "");
                            conn.Port = Convert.ToInt32(drConnection["TCPIpPort"]);
                        }
                        // The connection is registered only once its id is set; if construction
                        // throws, the error is logged and this connection and its readers are skipped.
                        conn.ConnectionUniqueId = (Guid)drConnection["ConnectionId"];
                        Program.m_deviceManager.DeviceConnections.Add(connStr, conn);
                    }
                    catch (Exception ex)
                    {
                        Program.WriteEvent(2, ex.Message, EventLogEntryType.Error);
                        continue;
                    }

                }
                else
                    conn = Program.m_deviceManager.DeviceConnections[connStr];

                // The full reader list is fetched once per connection row and filtered in memory
                // by this row's ConnectionId, quoted as a string in the Select expression. N
                // connection rows therefore cost N reader queries.
                DataSet dsControler = appAcsManager.GET_ACCESSCONTROL_READERS(null, null, null, null, null, 1);

                DataRow[] drControls = dsControler.Tables[0].Select("ConnectionId='" + drConnection["ConnectionId"].ToString() + "'");

                foreach (DataRow drControl in drControls)
                {
                    DeviceControl dev = new DeviceControl(conn);
                    dev.Settings.DeviceUniqueId = (Guid)drControl["ReaderId"];
                    dev.Settings.DeviceOriantation = (DeviceOriantation)Convert.ToInt16(drControl["Direction"]);

                    dev.Settings.Antipasspack = (Antipasspack)Convert.ToInt16(drControl["Antipassback"]);
                    // Convert.ToByte throws for IdentityNumber or RoleTime outside 0-255. These
                    // and the unguarded conversions below are outside any try, so a bad row throws
                    // out of StartService.
                    dev.Settings.DeviceAddress = Convert.ToByte(drControl["IdentityNumber"]);
                    dev.Settings.DeviceSerialNo = -1;
                    dev.Settings.DeviceLogo = 1;

                    // Log collection is fixed at Auto, with a 2-hour interval and a zero
                    // (midnight) time of day, whatever the row holds.
                    dev.Settings.LogStateId = LogCollectorType.Auto;
                    dev.Settings.LogTime = new TimeSpan(2, 0, 0);
                    dev.Settings.LogTimeOfDay = new TimeSpan(0, 0, 0);
                    dev.Settings.LogTimeOut = 1000;
                    // TimeControl keeps 60 when TimeOut is null, non-numeric or out of UInt16
                    // range, because the conversion error is swallowed; PatternType likewise keeps
                    // its default if Arg_2 fails. TimeControl is also the antipassback window in
                    // seconds in QuavaNiaDataProtocol.CheckSmartCard.
                    dev.Settings.TimeControl = 60;
                    try
                    {
                        dev.Settings.TimeControl = Convert.ToUInt16(drControl["TimeOut"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        dev.Settings.PatternType = (PatternType)Convert.ToInt16(drControl["Arg_2"]);
                    }
                    catch
                    {
                    }

                    dev.Settings.OnlineOfflineTimeOut = 5000;

                    dev.Settings.UseKeypad = Convert.ToBoolean(drControl["KeyPad"]);

                    dev.Settings.IsMainDevice = Convert.ToBoolean(drControl["MainReader"]);
                    dev.Settings.IsEmergency = Convert.ToBoolean(drControl["Arg_1"]);



                    dev.Settings.RolePeriodId = Convert.ToByte(drControl["RoleTime"]);
                    dev.Settings.DeviceName = drControl["ReaderName"].ToString();
                    dev.Settings.DeviceRoot = drControl["RootName"].ToString();
                    dev.Settings.DeviceType = (DeviceType)Convert.ToInt16(drControl["ReaderType"]);

                    dev.Settings.DeviceWorkType = (DeviceWorkType)Convert.ToInt16(drControl["Online"]);

                    // Ten setting messages are added to the reader's queue in this order before
                    // the reader joins conn.Devices.
                    DeviceMessage message = CreateDeviceSettingMessage(dev, DeviceSettingType.Type);
                    dev.DeviceMessage.Add(message);

                    message = CreateDeviceSettingMessage(dev, DeviceSettingType.WorkType);
                    dev.DeviceMessage.Add(message);

                    message = CreateDeviceSettingMessage(dev, DeviceSettingType.DirectionType);
                    dev.DeviceMessage.Add(message);

                    message = CreateDeviceSettingMessage(dev, DeviceSettingType.IsMainDevice);
                    dev.DeviceMessage.Add(message);

                    message = CreateDeviceSettingMessage(dev, DeviceSettingType.Role);
                    dev.DeviceMessage.Add(message);

                    message = CreateDeviceSettingMessage(dev, DeviceSettingType.AntipassbackType);
                    dev.DeviceMessage.Add(message);

                    message = CreateDeviceSettingMessage(dev, DeviceSettingType.Keypad);
                    dev.DeviceMessage.Add(message);

                    message = CreateDeviceSettingMessage(dev, DeviceSettingType.Role);
                    dev.DeviceMessage.Add(message);

                    message = CreateDeviceSettingMessage(dev, DeviceSettingType.LogTimeOfDay);
                    dev.DeviceMessage.Add(message);

                    message = CreateDeviceSettingMessage(dev, DeviceSettingType.TimeControl);
                    dev.DeviceMessage.Add(message);

                    conn.Devices.Add(dev);
                }

            }

            // The manager is started only after every connection and reader has been registered,
            // using the configured TCP port.
            Program.DeviceManager.StartManager(Program.Settings.TCP_IP_PORT);

            Program.WriteEvent(4, Program.DeviceManager.DeviceConnections.Count.ToString() + " Bağlantı Noktası Açıldı.", EventLogEntryType.Information);
            Program.WriteEvent(4, Program.DeviceManager.m_DeviceControls.Count.ToString() + " Okuyucu kontrol için Hazır.", EventLogEntryType.Information);
            Program.WriteEvent(5, "QuavaNia Başladı...", EventLogEntryType.Information);
        }

        /// <summary>
        /// Wraps one reader setting in an Additional-command message addressed to the reader's id.
        /// The switch picks a description and a value, and Program.messageParse encodes the id,
        /// setting type and value into Data. Enum and bool settings are converted to int, so true
        /// becomes 1. A setting type with no case leaves the value null and the description unset.
        /// </summary>
        static DeviceMessage CreateDeviceSettingMessage(DeviceControl mDeviceControl, DeviceSettingType typeId)
        {
            DeviceMessage message = new DeviceMessage(MessageCommand.Additional, mDeviceControl.Settings.DeviceUniqueId);
            object ob = null;
            switch (typeId)
            {
                case DeviceSettingType.Sddress:
                    message.Description = "Adresi"; ob = Convert.ToInt32(mDeviceControl.Settings.DeviceAddress); break;
                case DeviceSettingType.SerialNo:
                    message.Description = "Seri No"; ob = mDeviceControl.Settings.DeviceSerialNo; break;
                case DeviceSettingType.Type:
                    message.Description = "Model"; ob = Convert.ToInt32(mDeviceControl.Settings.DeviceType); break;
                case DeviceSettingType.WorkType:
                    message.Description = "Çalışma Tipi"; ob = Convert.ToInt32(mDeviceControl.Settings.DeviceWorkType); break;
                case DeviceSettingType.DirectionType:
                    message.Description = "Yönü"; ob = Convert.ToInt32(mDeviceControl.Settings.DeviceOriantation); break;
                case DeviceSettingType.IsMainDevice:
                    message.Description = "Ana Kapı"; ob = Convert.ToInt32(mDeviceControl.Settings.IsMainDevice); break;
                case DeviceSettingType.Keypad:
                    message.Description = "KeyPad"; ob = Convert.ToInt32(mDeviceControl.Settings.UseKeypad); break;
                case DeviceSettingType.AntipassbackType:
                    message.Description = "Antipassback"; ob = Convert.ToInt32(mDeviceControl.Settings.Antipasspack); break;
                case DeviceSettingType.Role:
                    message.Description = "Röle Süresi"; ob = Convert.ToInt32(mDeviceControl.Settings.RolePeriodId); break;
                case DeviceSettingType.OnlineOfflineTimeOut:
                    message.Description = "Online'dan Offline'a geçiş süresi"; ob = mDeviceControl.Settings.OnlineOfflineTimeOut; break;
                // Sends the current local clock time rather than the LogTimeOfDay setting, and
                // sets no description.
                case DeviceSettingType.LogTimeOfDay:
                    ob = DateTime.Now; break;
                case DeviceSettingType.TimeControl:
                    message.Description = "Zaman Kontrolü"; ob = mDeviceControl.Settings.TimeControl; break;



            }
            message.Data = Program.messageParse.CreateDeviceSettingMessage(mDeviceControl.Settings.DeviceUniqueId.ToString(), typeId, ob);

            return message;
        }

        #endregion



    }
}
