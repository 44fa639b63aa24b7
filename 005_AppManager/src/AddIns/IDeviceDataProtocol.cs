using System;
using System.Globalization;
using System.Text;
using AppManager.Messaging;

namespace AppManager.AddIns
{
    /// <summary>
    /// How a device service turns messages into reader work and reader work into database rows:
    /// the service decides cards and writes messages to the database; the records of the messages
    /// are read here, as MessageParse writes them.
    /// </summary>
    public abstract class IDeviceDataProtocol : MessageParse
    {
        public abstract bool CheckSmartCard(object deviceControl, int cardType, string cardNumber, ref string message);

        public abstract bool DatabaseToMessage(DeviceMessage[] messages);

        public abstract bool DatabaseToMessage(DeviceMessage message);

        public object[] ParseBlackListCardMessage(string data)
        {
            return Fields(data);
        }

        public object[] ParseDeviceTableMessage(string data)
        {
            return Fields(data);
        }

        public object[] ParsePermissionTypeMessage(string data)
        {
            return Fields(data);
        }

        private static object[] Fields(string data)
        {
            return data.Split(';');
        }

        /// <summary>
        /// A pass record as a reader stores it: time HHmmss, weekday (2), date ddMMyy, the card in
        /// cardLength hex digits, then five 2-digit numbers (table, direction, work type, excuse
        /// code, meal or shift). Gives the time, the card number and the five numbers.
        /// </summary>
        public object[] ParseDeviceLog(byte[] data, int cardLength)
        {
            string record = Encoding.GetEncoding("iso-8859-9").GetString(data);
            object[] log = new object[7];
            log[0] = DateTime.ParseExact(record.Substring(0, 6) + record.Substring(8, 6), "HHmmssddMMyy", CultureInfo.InvariantCulture);
            log[1] = Convert.ToInt64(record.Substring(14, cardLength), 16);
            for (int i = 0; i < 5; i++)
                log[2 + i] = Convert.ToInt32(record.Substring(14 + cardLength + 2 * i, 2));
            return log;
        }
    }
}
