namespace ApplicationManager.Controls
{
    /// <summary>
    /// Who uses a screen and what the user's role may do in it. ControlIdentifyId is the screen's
    /// plug-in InstanceId; the main form fills the rights from the user's module rows.
    /// </summary>
    public class Security
    {
        #region "Field"

        string _ControlIdentifyId;
        bool _IsActive;
        bool _IsRead;
        bool _IsWrite;
        bool _IsDelete;
        string _ModuleName;
        EMLanguage _Language;
        string _UserId;
        string _DataBaseName;

        #endregion

        #region "Property"

        public string ControlIdentifyId
        {
            get { return _ControlIdentifyId; }
            set { _ControlIdentifyId = value; }
        }

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        public bool IsRead
        {
            get { return _IsRead; }
            set { _IsRead = value; }
        }

        public bool IsWrite
        {
            get { return _IsWrite; }
            set { _IsWrite = value; }
        }

        public bool IsDelete
        {
            get { return _IsDelete; }
            set { _IsDelete = value; }
        }

        public string ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }

        public EMLanguage Language
        {
            get { return _Language; }
            set { _Language = value; }
        }

        public string UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// The company database the services work in.
        /// </summary>
        public string DataBaseName
        {
            get { return _DataBaseName; }
            set { _DataBaseName = value; }
        }

        #endregion
    }

    /// <summary>
    /// The module a screen belongs to; ModuleId is the plug-in InstanceId.
    /// </summary>
    public class ModuleInfo
    {
        string _ModuleId;
        string _ModuleName;
        int _ModuleType;
        string _Description;

        public string ModuleId
        {
            get { return _ModuleId; }
            set { _ModuleId = value; }
        }

        public string ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }

        public int ModuleType
        {
            get { return _ModuleType; }
            set { _ModuleType = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }

    /// <summary>
    /// The signed-in user.
    /// </summary>
    public class UserInfo
    {
        string _UserId;
        string _UserName;

        public string UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
    }
}
