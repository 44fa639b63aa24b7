/*
 * Holds the editable settings for the device service as plain get/set properties over fields with
 * built-in defaults. Category attributes group the properties into timeout, server, connection,
 * web service and general sections, so a PropertyGrid shows them in those sections. No setter
 * validates or clamps its value, so whatever a caller or grid writes is stored as given. Every
 * timeout is a short that starts at 1000.
 */
using System;
using System.ComponentModel;
namespace BradaZo.QuavaNia
{
    public class Settings
    {

        /// <summary>
        /// Default card length returned by CardLength.
        /// </summary>
        private int _cardLength = 8;
        /// <summary>
        /// Default TCP port exposed through TCP_IP_PORT.
        /// </summary>
        private int _port = 32500;
        /// <summary>
        /// Timeout fields, each read and written only through the matching property below; as
        /// shorts they can hold at most 32767.
        /// </summary>
        private short m_SelectCardTimeOut = 1000;
        private short m_AddCardTimeOut = 1000;
        private short m_RemoveCardTimeOut = 1000;
        private short m_AddTableTimeOut = 1000;
        private short m_RemoveTableTimeOut = 1000;
        /// <summary>
        /// ClearBlackList and ClearWhiteList have no TimeOut suffix, but they sit in the TimeOut
        /// category and share the same default.
        /// </summary>
        private short m_ClearBlackList = 1000;
        private short m_ClearWhiteList = 1000;
        private short m_CheckDeviceTimeOut = 1000;
        private short m_ChangeAntipassbackTimeOut = 1000;
        private short m_ChangeDeviceIdTimeOut = 1000;
        private short m_ChangeDateTimeOut = 1000;
        private short m_ChangeDeviceTypeTimeOut = 1000;
        private short m_ChangeDeviceWorkTypeTimeOut = 1000;
        private short m_ChangeDeviceOriantationTimeOut = 1000;
        private short m_ChangeRolePeriodTimeOut = 1000;
        private short m_ChangeLogoTimeOut = 1000;
        private short m_GetDateTimeOut = 1000;
        private short m_ConfirmMessageTimeOut = 1000;
        private short m_ChangeMainDeviceTimeOut = 1000;
        private short m_ChangeKeyPadTimeOut = 1000;
        /// <summary>
        /// Category places the property under the TimeOut heading in a PropertyGrid; the same
        /// attribute groups every property in this class.
        /// </summary>
        [Category("TimeOut")]
        public short ClearBlackList { get { return m_ClearBlackList; } set { m_ClearBlackList = value; } }
        [Category("TimeOut")]
        public short ClearWhiteList { get { return m_ClearWhiteList; } set { m_ClearWhiteList = value; } }
        [Category("TimeOut")]
        public short ChangeKeyPadTimeOut { get { return m_ChangeKeyPadTimeOut; } set { m_ChangeKeyPadTimeOut = value; } }
        [Category("TimeOut")]
        public short ChangeMainDeviceTimeOut { get { return m_ChangeMainDeviceTimeOut; } set { m_ChangeMainDeviceTimeOut = value; } }
        [Category("TimeOut")]
        public short ChangeDeviceIdTimeOut { get { return m_ChangeDeviceIdTimeOut; } set { m_ChangeDeviceIdTimeOut = value; } }
        [Category("TimeOut")]
        public short ConfirmMessageTimeOut { get { return m_ConfirmMessageTimeOut; } set { m_ConfirmMessageTimeOut = value; } }
        [Category("TimeOut")]
        public short SelectCardTimeOut { get { return m_SelectCardTimeOut; } set { m_SelectCardTimeOut = value; } }
        [Category("TimeOut")]
        public short AddCardTimeOut { get { return m_AddCardTimeOut; } set { m_AddCardTimeOut = value; } }
        [Category("TimeOut")]
        public short RemoveCardTimeOut { get { return m_RemoveCardTimeOut; } set { m_RemoveCardTimeOut = value; } }
        [Category("TimeOut")]
        public short AddTableTimeOut { get { return m_AddTableTimeOut; } set { m_AddTableTimeOut = value; } }
        [Category("TimeOut")]
        public short RemoveTableTimeOut { get { return m_RemoveTableTimeOut; } set { m_RemoveTableTimeOut = value; } }
        [Category("TimeOut")]
        public short CheckDeviceTimeOut { get { return m_CheckDeviceTimeOut; } set { m_CheckDeviceTimeOut = value; } }
        [Category("TimeOut")]
        public short ChangeAntipassbackTimeOut { get { return m_ChangeAntipassbackTimeOut; } set { m_ChangeAntipassbackTimeOut = value; } }
        [Category("TimeOut")]
        public short ChangeDateTimeOut { get { return m_ChangeDateTimeOut; } set { m_ChangeDateTimeOut = value; } }
        [Category("TimeOut")]
        public short ChangeDeviceTypeTimeOut { get { return m_ChangeDeviceTypeTimeOut; } set { m_ChangeDeviceTypeTimeOut = value; } }
        [Category("TimeOut")]
        public short ChangeDeviceWorkTypeTimeOut { get { return m_ChangeDeviceWorkTypeTimeOut; } set { m_ChangeDeviceWorkTypeTimeOut = value; } }
        [Category("TimeOut")]
        public short ChangeDeviceOriantationTimeOut { get { return m_ChangeDeviceOriantationTimeOut; } set { m_ChangeDeviceOriantationTimeOut = value; } }
        [Category("TimeOut")]
        public short ChangeRolePeriodTimeOut { get { return m_ChangeRolePeriodTimeOut; } set { m_ChangeRolePeriodTimeOut = value; } }
        [Category("TimeOut")]
        public short ChangeLogoTimeOut { get { return m_ChangeLogoTimeOut; } set { m_ChangeLogoTimeOut = value; } }
        [Category("TimeOut")]
        public short GetDateTimeOut { get { return m_GetDateTimeOut; } set { m_GetDateTimeOut = value; } }

        /// <summary>
        /// The backing field is declared after this property; C# field order does not affect this,
        /// and the field's initializer supplies the default.
        /// </summary>
        [Category("Server")]
        public AUTHENTICATION AuthenticationMode { get { return _AuthenticationMode; } set { _AuthenticationMode = value; } }

        private AUTHENTICATION _AuthenticationMode = AUTHENTICATION.SQLServer_And_AuthenticationMode;
        /// <summary>
        /// The default names the local SQLEXPRESS named instance; the doubled backslash is the C#
        /// escape for a single one.
        /// </summary>
        private string _SQLServer_Name = ".\\SQLEXPRESS";
        [Category("Server")]
        [DisplayName("SQL Server")]
        public string SQLServer_Name { get { return _SQLServer_Name; } set { _SQLServer_Name = value; } }
        private string _SQLServer_DatabaseName = "PRILEREN";
        [Category("Server")]
        [DisplayName("Database Name")]
        public string DatabaseName { get { return _SQLServer_DatabaseName; } set { _SQLServer_DatabaseName = value; } }
        /// <summary>
        /// No initializer, so Password and UserName are null until set.
        /// </summary>
        private string _Password;
        /// <summary>
        /// PasswordPropertyText makes a PropertyGrid mask this value on screen; the string itself
        /// is stored exactly as given.
        /// </summary>
        [Category("Server")]
        [PasswordPropertyText(true)]
        public string Password { get { return _Password; } set { _Password = value; } }
        private string _UserName;
        [Category("Server")]
        public string UserName { get { return _UserName; } set { _UserName = value; } }


        

        [Category("Connection")]
        public int TCP_IP_PORT { get { return _port; } set { _port = value; } }

        /// <summary>
        /// Default port for the web service, separate from the TCP_IP_PORT connection port.
        /// </summary>
        private int mWebServicePort = 8080;
      

        [Category("WebService")]
        public int WebServicePort { get { return mWebServicePort; } set { mWebServicePort = value; } }

        /// <summary>
        /// A public field that also backs WebUserName, so writing the field or the property changes
        /// the same value.
        /// </summary>
        public string mUserName = "admin";
        [Category("WebService")]
        public string WebUserName { get { return mUserName; } set { mUserName = value; } }

        /// <summary>
        /// Public like mUserName and backing WebPassword; it is a separate value from the server
        /// Password above.
        /// </summary>
        public string mPassword = "admin";
        [Category("WebService")]
        public string WebPassword { get { return mPassword; } set { mPassword = value; } }




        /// <summary>
        /// The display label lists 8, 14 and 16, but the setter stores any int, so callers that
        /// need one of those lengths must enforce it themselves.
        /// </summary>
        [Category("Setting")]
        [DisplayName("Byte(8,14,16)")]
        public int CardLength{ get{return _cardLength;} set{_cardLength=value;} }
    }
}
