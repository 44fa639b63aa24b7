using System;

namespace ApplicationManager.Attribute
{
    /// <summary>
    /// Marks a screen class as a plug-in. InstanceId is the module's key in SYSTEM_MODULES and in
    /// the rights of the roles; only classes with PluginAddIns set are offered as modules.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class PluginAttribute : System.Attribute
    {
        string _InstanceId;
        string _Description;
        string _ModuleName;
        bool _PluginAddIns;
        int _ModuleType;

        public PluginAttribute(string InstanceId, string Description, string ModuleName)
            : this(InstanceId, Description, ModuleName, false, 0)
        {
        }

        public PluginAttribute(string InstanceId, string Description, string ModuleName, bool PluginAddIns)
            : this(InstanceId, Description, ModuleName, PluginAddIns, 0)
        {
        }

        public PluginAttribute(string InstanceId, string Description, string ModuleName, bool PluginAddIns, int ModuleType)
        {
            _InstanceId = InstanceId;
            _Description = Description;
            _ModuleName = ModuleName;
            _PluginAddIns = PluginAddIns;
            _ModuleType = ModuleType;
        }

        public string InstanceId
        {
            get { return _InstanceId; }
        }

        public string Description
        {
            get { return _Description; }
        }

        public string ModuleName
        {
            get { return _ModuleName; }
        }

        public bool PluginAddIns
        {
            get { return _PluginAddIns; }
        }

        public int ModuleType
        {
            get { return _ModuleType; }
        }
    }
}
