using System;
using System.Globalization;

namespace AppManager.Messaging
{
    /// <summary>
    /// Builds and reads the Data text of DeviceMessages. Partial: the device service adds the
    /// messages only it builds.
    /// </summary>
    public partial class MessageParse
    {
        private const char Separator = ';';
        private const string DateFormat = "dd.MM.yyyy HH:mm:ss";

        public MessageParse()
        {
        }

        /// <summary>
        /// The card record, fields separated by ';': pocket (permission) id, personal id, device
        /// table id, user id, the device table number as two hex digits, name and surname, the
        /// card's expiry date, the card number.
        /// </summary>
        public string CreateCardMessage(string pocketId, string personalId, string deviceTableId, string userId, long cardNumber, byte deviceTableNo, string nameSurname, DateTime cardExpirationDate)
        {
            return string.Join(Separator.ToString(), new string[] {
                pocketId, personalId, deviceTableId, userId, deviceTableNo.ToString("X2"), nameSurname,
                cardExpirationDate.ToString(DateFormat, CultureInfo.InvariantCulture), cardNumber.ToString(CultureInfo.InvariantCulture) });
        }

        /// <summary>
        /// Reads a card record back in CreateCardMessage's order: [0] to [3] and [5] as text, [4]
        /// the table number as its hex text, [6] the expiry as a DateTime, [7] the card number as a
        /// long.
        /// </summary>
        public object[] ParseCardMessage(string message)
        {
            string[] fields = message.Split(Separator);
            return new object[] {
                fields[0], fields[1], fields[2], fields[3], fields[4], fields[5],
                DateTime.ParseExact(fields[6], DateFormat, CultureInfo.InvariantCulture),
                Convert.ToInt64(fields[7], CultureInfo.InvariantCulture) };
        }
    }
}
