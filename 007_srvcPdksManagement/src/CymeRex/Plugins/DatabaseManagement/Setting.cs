/*
 * Holds one process-wide SQL connection string in a static property that any caller can read or
 * replace.
 */
namespace CymeRex.Plugins.DatabaseManagement
{
    public static class Setting
    {
        private static string _SQLConnectionString;
        public static string SQLConnectionString 
        {
            get { return Setting._SQLConnectionString; }
            set { Setting._SQLConnectionString = value; }
        }
    }
}
