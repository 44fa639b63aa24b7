/*
 * Holds company, region and project identifiers, a write key, a read key and a vending flag as
 * plain get/set properties with nothing checked or derived; GeneralMembers keeps the shared
 * instance in _Config.
 */
namespace ApplicationManager.Controls
{
    public class Configuration
    {
        #region "Field"

        string _CompanyId;
        string _RegionId;
        string _projectId;

        string _WriteKey;
        string _ReadKey;

        bool _IsVending;

        #endregion

        #region "Property"

        public string CompanyId
        {
            get { return _CompanyId; }
            set { _CompanyId = value; }
        }

        public string RegionId
        {
            get { return _RegionId; }
            set { _RegionId = value; }
        }

        public string ProjectId
        {
            get { return _projectId; }
            set { _projectId = value; }
        }

        public string WriteKey
        {
            get { return _WriteKey; }
            set { _WriteKey = value; }
        }

        public string ReadKey
        {
            get { return _ReadKey; }
            set { _ReadKey = value; }
        } 

        /// <summary>
        /// A new instance starts false, since the field has no initializer.
        /// </summary>
        public bool IsVending
        {
            get { return _IsVending; }
            set { _IsVending = value; }
        }
        #endregion


    }
}
