using System;
using System.Globalization;
using AppManager.AddIns;

namespace AppManager.Messaging
{
    /// <summary>
    /// The setting record the device service sends its readers.
    /// </summary>
    public partial class MessageParse
    {
        /// <summary>
        /// Fields separated by ';': the reader's id, the setting's number, the value (a time as
        /// dd.MM.yyyy HH:mm:ss).
        /// </summary>
        public string CreateDeviceSettingMessage(string deviceUniqueId, DeviceSettingType type, object value)
        {
            string text = value is DateTime ? ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
            return deviceUniqueId + Separator + (int)type + Separator + text;
        }

        /// <summary>
        /// Reads a setting record back: gives the setting, and its value as a byte where it fits
        /// one, else as text.
        /// </summary>
        public DeviceSettingType ParseSettingMessage(string message, ref object value)
        {
            string[] fields = message.Split(Separator);
            byte number;
            value = byte.TryParse(fields[2], out number) ? (object)number : fields[2];
            return (DeviceSettingType)Convert.ToInt32(fields[1]);
        }
    }
}
