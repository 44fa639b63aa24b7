/*
 * Contract for loading time tables, excuse codes, permission types and card types into a device,
 * with each call bounded by a timeOut.
 */
using System;

namespace AppManager.AddIns
{
    public interface ITable
    {
        /// <summary>
        /// The day, permission type and card type are each passed as a single byte.
        /// </summary>
        bool AddTable(byte tableNo, TimeSpan start, TimeSpan end, byte day, byte permissionType, byte cardType, bool active, int timeOut);
        bool AddExcuseCode(byte code, string text, int timeOut);
        bool AddPermissionType(short permissionTypeId, byte value, int timeOut);
        bool RemovePermissionType(short permissionTypeId, int timeOut);
        bool AddCardType(int cardTypeId, byte value, int timeOut);
        bool RemoveCardType(int cardTypeId, int timeOut);
        bool ClearCardType(int timeOut);
        bool ClearPermissionType(int timeOut);
    }
}
