/*
 * Contract for configuring a device, where each setter takes a value and a timeOut and reports the
 * outcome as a bool.
 */
using System;

namespace AppManager.AddIns
{
    public interface IDeviceSetting
    {
        bool SetTime(DateTime time, int timeOut);
        bool SetConfirmMessage(string message, int timeOut);
        bool SetErrorMessage(string message, int timeOut);
        /// <summary>
        /// Overload that takes the error message as separate lines rather than one string.
        /// </summary>
        bool SetErrorMessage(string[] lines, int timeOut);
        bool SetDeviceId(byte deviceId, int timeOut);
        bool SetDeviceType(DeviceType type, int timeOut);
        bool SetWorkType(DeviceWorkType workType, int timeOut);
        bool SetDeviceOriantation(DeviceOriantation oriantation, int timeOut);
        bool SetMainDevice(bool isMain, int timeOut);
        bool SetKeypad(bool useKeypad, int timeOut);
        bool SetAntipassback(Antipasspack antipassback, int timeOut);
        bool SetRoleTime(byte roleTime, int timeOut);
        /// <summary>
        /// The seconds are a ushort, so at most 65535 can be passed.
        /// </summary>
        bool SetTimeControl(ushort seconds, int timeOut);
    }
}
