/*
 * Static store for state the whole application shares: the license, the active container control
 * and main form, the working year, the signed-in user and database, settings, configuration and
 * the user's menu tables. It also holds a card reader and two XML message sockets, all created
 * when the class is first used.
 */
using System.Data;
using ApplicationManager.Controls;
using System.Xml.Serialization;
using System.IO;
using System.Net.Sockets;
using AppManager.Messaging;
using AppManager.AddIns;
using LicenseProvider;

namespace ApplicationManager
{
    static class GeneralMembers
    {

        #region "SmartManager"

        internal static EMLicense mLicense=null;

        internal static Controls.DXContainerControl _ActiveControl;
        /// <summary>
        /// ToolBarSettings.SetToolBarSetting reaches the toolbar through this field, so it must be
        /// set before that call.
        /// </summary>
        internal static Controls.MainForm _MainForm;

        internal static WorkingYear _WorkingYear;

        internal static ACS500 _Reader = new ACS500();
      
        /// <summary>
        /// Sender and receiver are separate TCP stream sockets.
        /// </summary>
        internal static XmlSocket<DeviceMessage> MessageSender = new XmlSocket<DeviceMessage>(SocketType.Stream, SocketOptionLevel.Tcp);
        internal static XmlSocket<DeviceMessage> MessageReceive = new XmlSocket<DeviceMessage>(SocketType.Stream, SocketOptionLevel.Tcp);

        internal static string _UserId;
        internal static string _DataBase;
        internal static string _UserName;

        internal static ProgramSetting _Settings;
        internal static Configuration _Config;
        internal static DataSet _SmartCardSetting;

        /// <summary>
        /// The signed-in user's program groups, module groups and modules, as the login reads them.
        /// </summary>
        internal static DataTable ProgramGroups;
        internal static DataTable ModuleGroups;
        internal static DataTable Modules;
        
       
        #endregion

    }
}
