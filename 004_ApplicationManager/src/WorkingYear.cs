/*
 * Plain data holder for a working year: an identifier, a description and an active marker, all
 * strings with no checks; GeneralMembers keeps one in _WorkingYear.
 */
namespace ApplicationManager
{
    public class WorkingYear
    {
        #region "Field"

        string _workingYearId;
        string _description;
        string _active;

        #endregion

        #region "Property"

        public string WorkingYearId
        {
            get { return _workingYearId; }
            set { _workingYearId = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Stored as a string, not a bool, so callers compare its text.
        /// </summary>
        public string Active
        {
            get { return _active; }
            set { _active = value; }
        }
        #endregion
    }
}
