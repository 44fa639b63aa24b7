/*
 * Starts a Windows Forms application. Main sets a Turkish culture, refuses to run a second
 * instance, sets shared UI colours, and loads an optional language table and a required
 * Setting.xml from the executable's folder. From the settings it builds a SQL connection string
 * and copies reader and socket values onto the main form. The main form runs only after a login
 * dialog returns OK. Setting is the XML-serialized shape of Setting.xml, and GetControlText looks
 * up localized message text in the language table.
 */
using System;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using System.Data;
using System.Reflection;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using AppManager;
using AppManager.AddIns;
using ApplicationManager;
using ApplicationManager.Controls;
namespace CymeRex
{
	/// <summary>
	/// XmlSerializer creates this class with the parameterless constructor and then sets only the
	/// elements present in the file, so the field initializers below are the defaults for omitted
	/// elements. CategoryAttribute groups the properties when they are shown in a property grid.
	/// </summary>
	public class Setting 
	{
        private string _Password;
        private string _UserName;
        private int _Timeout;
        private short _ReaderId;
        private string _HostIp;
        /// <summary>
        /// With this default, a Setting.xml that lacks AuthenticationMode produces a SQL-login
        /// connection string, not integrated security.
        /// </summary>
        private AUTHENTICATION _AuthenticationMode= AUTHENTICATION.SQLServer_And_AuthenticationMode;
        private string _SQLServer_Name= @".\SQLEXPRESS";
        private string _SQLServer_DatabaseName= "PRILEREN_SYSTEM";
        private DeviceBaudrate _BaudRate = DeviceBaudrate.baudrate115200;
        private string _comport = "COM1";
        private int _port = 1001;

		/// <summary>
		/// XmlSerializer needs this public parameterless constructor.
		/// </summary>
		public Setting()
		{
		}

        [CategoryAttribute("Server")]
        public AUTHENTICATION AuthenticationMode
        {
            get { return _AuthenticationMode; }
            set { _AuthenticationMode = value; }
        }

        [CategoryAttribute("Server")]
        public string SQLServer_Name
        {
            get { return _SQLServer_Name; }
            set { _SQLServer_Name = value; }
        }

        /// <summary>
        /// The XML element is named after the property, DatabaseName, not after the backing field.
        /// </summary>
        [CategoryAttribute("Server")]
        public string DatabaseName
        {
            get { return _SQLServer_DatabaseName; }
            set { _SQLServer_DatabaseName = value; }
        }

        /// <summary>
        /// Main inserts this text into the connection string unchanged.
        /// </summary>
        [CategoryAttribute("Server")]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        [CategoryAttribute("Server")]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        [CategoryAttribute("Reader")]
        public DeviceBaudrate BaudRate
        {
            get { return _BaudRate; }
            set { _BaudRate = value; }
        }

        [CategoryAttribute("Reader")]
        public string ComPort
        {
            get { return _comport; }
            set { _comport = value; }
        }

        /// <summary>
        /// This has no initializer, so it is 0 when the file omits it.
        /// </summary>
        [CategoryAttribute("Reader")]
        public int TimeOut
        {
            get { return _Timeout; }
            set { _Timeout = value; }
        }

        [CategoryAttribute("Reader")]
        public short ReaderId
        {
            get { return _ReaderId; }
            set { _ReaderId = value; }
        }

        /// <summary>
        /// This has no default. Main removes spaces and passes the result to IPAddress.Parse, so
        /// "192.168.1. 10" becomes 192.168.1.10.
        /// </summary>
        [CategoryAttribute("ACSManager")]
        public string ACSManager_IP
        {
            get { return _HostIp; }
            set { _HostIp = value; }
        }

        [CategoryAttribute("ACSManager")]
        public int ACSManager_PORT
        {
            get { return _port; }
            set { _port = value; }
        }
	}

	/// <summary>
	/// Main depends on these numeric values. It converts the mode to Int16 and then to Boolean, so
	/// 0 selects integrated security and 1 selects the user and password login.
	/// </summary>
	public enum AUTHENTICATION
	{
	    Windows_AuthenticationMode = 0,
	    SQLServer_And_AuthenticationMode = 1
	}

    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Sets the Turkish culture for the application, which changes how numbers and dates
            // are formatted and parsed from here on.
            Application.CurrentCulture = new CultureInfo("tr-TR");

            if (EMApplication.IsProgramRunning())
            {
                MessageBox.Show("Program Zaten Çalışıyor! Yeni Bir BradaZo Açamazsınız.", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Setting setting = new Setting();

            // These shared style colours are assigned before MainForm and Login are constructed.
            GarriLio.DXUI.DefaultControlStyle.DefaultFormStyle.ActiveStyle.CaptionBackColor = System.Drawing.Color.Coral;
            GarriLio.DXUI.DefaultControlStyle.DefaultFormStyle.ActiveStyle.BorderColor = System.Drawing.Color.DarkSlateBlue;

            // The first argument of FromArgb is alpha, so 185 makes the colour about 73% opaque
            // and 255 makes it fully opaque.
            GarriLio.DXUI.DefaultControlStyle.DefaultManagementConsolStyle.CaptionAreaBackColor = System.Drawing.Color.FromArgb(185, System.Drawing.Color.Black);
            GarriLio.DXUI.DefaultControlStyle.DefaultManagementConsolStyle.CaptionAreaFadeColor = System.Drawing.Color.FromArgb(185, System.Drawing.Color.Silver);

            GarriLio.DXUI.DefaultControlStyle.DefaultManagementConsolStyle.LeftMenuAreaBackColor = System.Drawing.Color.FromArgb(185, System.Drawing.Color.Black);
            GarriLio.DXUI.DefaultControlStyle.DefaultManagementConsolStyle.LeftMenuAreaFadeColor = System.Drawing.Color.FromArgb(185, System.Drawing.Color.Silver);

            GarriLio.DXUI.DefaultControlStyle.DefaultManagementConsolStyle.ClientAreaColor = System.Drawing.Color.FromArgb(200, System.Drawing.Color.Black);

            GarriLio.DXUI.DefaultControlStyle.DefaultManagementConsolStyle.CenterMenuAreaColor = System.Drawing.Color.FromArgb(255, System.Drawing.Color.Black);
            GarriLio.DXUI.DefaultControlStyle.DefaultManagementConsolStyle.CenterMenuAreaFadeColor = System.Drawing.Color.FromArgb(255, System.Drawing.Color.Silver);

            GarriLio.DXUI.DefaultControlStyle.DefaultManagementConsolStyle.ContainerAreaColor = System.Drawing.Color.FromArgb(255, System.Drawing.Color.Black);

            // All data files are resolved next to the executable rather than in the working
            // directory.
            string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            //Load Language.xml file
            XmlSerializer serializerLanguage = new XmlSerializer(typeof(System.Data.DataSet));
            // This stays null when Language.xml is absent, and also when deserialization fails,
            // because the catch below swallows the error.
            DataSet dsLanguage = null;
            if(File.Exists(folder+@"\Language.xml"))
            {
                //Dosyayý Yükle
                FileStream fsLanguage = File.Open(folder + @"\Language.xml", FileMode.OpenOrCreate, FileAccess.Read, FileShare.Read);
                try
                {
                    dsLanguage = (DataSet)serializerLanguage.Deserialize(fsLanguage);
                }
                catch
                {
                }
                finally
                {
                    fsLanguage.Close();
                }
            }

            //Load Setting.xml file
            XmlSerializer serializer = new XmlSerializer(typeof(Setting));

            // The title and text of this message come from the rows whose ControlName is "1000"
            // and "1001", read from the English column.
            if (File.Exists(folder + @"\Setting.xml") == false)
            {
                MessageBox.Show(GetControlText(dsLanguage.Tables[0], "BradaZo.exe", "Program", "1000", EMLanguage.EnglishUnitedState), GetControlText(dsLanguage.Tables[0], "BradaZo.exe", "Program", "1001", EMLanguage.EnglishUnitedState), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            FileStream fs = File.Open(folder + @"\Setting.xml", FileMode.OpenOrCreate, FileAccess.Read, FileShare.Read);
            try
            {
                // The deserialized object replaces the default instance created earlier.
                setting = (Setting)serializer.Deserialize(fs);
            }
            catch (Exception)
            {
                MessageBox.Show("Program ayarları okunamadı!\r\nProgram Ayalarını yapıp tekrar deneyiniz", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // The stream is closed even when the catch above returns.
                fs.Close();
            }

            object SQLServername = setting.SQLServer_Name;
            object AuthenticationMode = setting.AuthenticationMode;
            object DatabaseName = setting.DatabaseName;
            object Password = setting.Password;
            object Name = setting.UserName;

            string connectionString = "";
            // Example: SQLServer_And_AuthenticationMode converts to 1 and then true, which gives
            // "User ID=...;pwd=...;Connect Timeout=60". Windows_AuthenticationMode converts to 0
            // and then false, which gives Integrated Security=True.
            if (Convert.ToBoolean(Convert.ToInt16(AuthenticationMode)) == true)
                connectionString = @"Data Source=" + SQLServername + ";Initial Catalog=" + DatabaseName + ";User ID=" + Name + ";pwd=" + Password + ";Connect Timeout=60";
            else
                connectionString = @"Data Source=" + SQLServername + ";Initial Catalog=" + DatabaseName + @";Integrated Security=True";
  
            // The connection string is stored in a static setting read by the database plugin.
            Plugins.DatabaseManagement.Setting.SQLConnectionString = connectionString;

            //Load Windows Media Theme
            Kobush.Windows.Forms.FormStyleManager.Load(folder + @"\WMP11.fsl");

            MainForm m_mainForm = new MainForm();
            // GetInstance runs before Owner is assigned, and the main form becomes the owner.
            ExceptionHandler.GetInstance();
            ExceptionHandler.Owner = m_mainForm;

            //Dil Bilgisi
            if (dsLanguage != null)
            	srvcReportManagement.ReportManagement.Languagetable = m_mainForm.Language = dsLanguage.Tables[0];

            //Ùp Number Information
            m_mainForm.Settings.SocketHostIp = IPAddress.Parse(setting.ACSManager_IP.Replace(" ", ""));
            m_mainForm.Settings.SocketHostPort = setting.ACSManager_PORT;
            m_mainForm.Security.Language = EMLanguage.English;
            // The cast maps the language between the two enum types by their underlying number.
            srvcReportManagement.ReportManagement.Language = (srvcReportManagement.ReportManagement.EMLanguage)m_mainForm.Security.Language;
            m_mainForm.Settings.ReaderPort = setting.ComPort;
            m_mainForm.Settings.ReaderBaudRate = setting.BaudRate;
            m_mainForm.Settings.ReaderId = setting.ReaderId;
            m_mainForm.Settings.ReaderTimeOut = setting.TimeOut;
            
            //Load Login Form
            Login login = new Login(m_mainForm);
            // Login receives the main form. Any result other than OK ends Main, and with it the
            // process, without showing the main form.
            DialogResult result = login.ShowDialog();

            if (result == DialogResult.OK)
            {
                Application.Run(m_mainForm);
            }
        }

        /// <summary>
        /// Builds a DataTable.Select filter from the assembly, plugin type and control name. It
        /// reads the first matching row's column named after the language value, for example
        /// EnglishUnitedState, and returns an empty string when no row matches.
        /// </summary>
        private static string GetControlText(DataTable m_table, string m_assm, string m_class, string m_control, EMLanguage m_language)
        {
            string sResult = "";

            DataRow[] dFilter = m_table.Select("AssemblyName='" + m_assm + "' And PluginType='" + m_class + "' And ControlName='" + m_control + "'");
            if (dFilter.Length > 0)
            {
                sResult = dFilter[0][m_language.ToString()].ToString();
            }

            return sResult;
        }
    }
}
