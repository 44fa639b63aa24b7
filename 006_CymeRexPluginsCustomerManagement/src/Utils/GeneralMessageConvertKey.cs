namespace ApplicationManager.Message
{
    /// <summary>
    /// The keys of the general messages in the language table (PluginType "DeleteMessage").
    /// </summary>
    public enum GeneralMessageConvertKey
    {
        DELETE_CAPTEXT = 1001,
        DELETE_ERROR_CAPTEXT = 1001,
        DELETE_TEXT = 1002,
        ERROR_DELETE_NOT_AUTH = 1003
    }
}

namespace ApplicationManager.Extensions
{
    using ApplicationManager.Message;

    public static class GeneralMessageExtensions
    {
        /// <summary>
        /// The key as the language table's ControlName, e.g. "1003".
        /// </summary>
        public static string ConvertToString(this GeneralMessageConvertKey key)
        {
            return ((int)key).ToString();
        }
    }
}
