/*
 * Loads the service settings from Setting.xml next to the executable, with the Turkish culture set
 * first. It builds a SQL Server connection string from those settings and stores it in the
 * database plugin's shared setting, then runs the Windows service. The public static fields hold
 * state shared across the process, such as the settings, the device manager and the message
 * parser. WriteEvent writes to the Windows event log and ignores any failure.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Xml.Serialization;
using CymeRex.Plugins.DatabaseManagement;
using System.Windows.Forms;
using System.Data.SqlClient;
using BradaZo.QuavaNia;
using AppManager.Messaging;
using System.Globalization;
using LicenseProvider;


namespace BradaZo {
	public class Program {
		public static DeviceManager DeviceManager {
			get { return m_deviceManager; }
		}
		public static QuavaNiaDataProtocol DataProtocol;
		public static Settings Settings = new QuavaNia.Settings();
		public static string CreatedUserId = "67e2771a-c04c-4cf1-8a4f-30c88591f347";
		public static DeviceManager m_deviceManager = null;
		public static AppManager.Messaging.MessageParse messageParse = new MessageParse();
		public static bool FireAlarm {get;set;}


		public static EMLicense mLicense = null;

		public static void Main() {
			FireAlarm = false;
			Application.CurrentCulture = new CultureInfo("tr-TR");
			System.Xml.Serialization.XmlSerializer SerializerObj = new XmlSerializer(typeof(Settings));
			// A missing settings file stops startup with an exception, so no service is run.
			if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\Setting.xml")) {
				throw (new Exception("Program ayarları okunamadı. Lütfen Ayarları yapıp tekrar deneyiniz!"));
			}
			FileStream fs = File.Open(AppDomain.CurrentDomain.BaseDirectory + "\\Setting.xml", FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                // If deserialization throws, the exception is swallowed and Settings keeps the
                // default instance from its field initializer.
                Program.Settings = (Settings)SerializerObj.Deserialize(fs);
			}
			catch {

            }
            finally
            {
                fs.Close();
            }

			string Server = Program.Settings.SQLServer_Name;
			object Mode = Program.Settings.AuthenticationMode;
			string Database = Program.Settings.DatabaseName;
			string Password = Program.Settings.Password;
			string UserName = Program.Settings.UserName;

			string strConn = "";

			SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder();
			// Null setting values become empty strings before they reach the builder.
			connBuilder.DataSource = Server ?? "";
			connBuilder.InitialCatalog = Database ?? "";
			// Mode holds the AUTHENTICATION value: 1 (SQLServer_And_AuthenticationMode) selects SQL
			// login with a 60 second timeout, 0 selects Windows authentication.
			if (Convert.ToBoolean(Convert.ToInt16(Mode))) {
				connBuilder.UserID = UserName ?? "";
				connBuilder.Password = Password ?? "";
				connBuilder.ConnectTimeout = 60;
			}
			else {
				connBuilder.IntegratedSecurity = true;
			}
			strConn = connBuilder.ConnectionString;
			// This is set before ServiceBase.Run, which does not return until the service stops.
			CymeRex.Plugins.DatabaseManagement.Setting.SQLConnectionString = strConn;

			ServiceBase[] ServicesToRun;
			ServicesToRun = new ServiceBase[] { new NTService() };
			ServiceBase.Run(ServicesToRun);
		}

		public static void WriteEvent(int MessageId, string Message, EventLogEntryType Logtype) {
			string eventLogName = "QuavaNia";
			string eventLogSource = "Application";
			try {
				// "QuavaNia" is the source here and "Application" is the log, so entries go to the
				// Application log; any exception is ignored.
				if (!System.Diagnostics.EventLog.SourceExists(eventLogName)) {
					System.Diagnostics.EventLog.CreateEventSource(eventLogName, eventLogSource);
				}
				System.Diagnostics.EventLog.WriteEntry(eventLogName, Message, Logtype, MessageId);
			}
			catch { }
		}
	}
}
