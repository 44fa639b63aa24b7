/*
 * Contract for reading presented cards and for managing a device's card, visitor and black lists,
 * its encryption key and its sector info, with every call taking a timeOut.
 */
namespace AppManager.AddIns
{
    public interface ISmartCard
    {
        /// <summary>
        /// The card presented within timeOut milliseconds as 8 upper-case hex digits, or null.
        /// </summary>
        string SelectCard(int timeOut);
        string SelectCardA00(int timeOut);
        /// <summary>
        /// Card numbers are longs here but strings in the black-list methods.
        /// </summary>
        bool AddCard(string[] data, long cardNumber, int timeOut);
        bool RemoveCard(long cardNumber, int timeOut);
        bool AddVisitorList(long cardNumber, byte tableNo, int timeOut);
        bool RemoveVisitorList(long cardNumber, int timeOut);
        bool AddBlackList(string cardNumber, int timeOut);
        bool RemoveBlackList(string cardNumber, int timeOut);
        bool ClearBlackList(int timeOut);
        bool ClearCardList(int timeOut);
        bool WriteEncryptionKey(string key, int timeOut);
        bool WriteSectorInfo(byte sectorInfo, byte sectorNo, int timeOut);
    }
}
