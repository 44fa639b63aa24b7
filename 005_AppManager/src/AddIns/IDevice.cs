using System;
using System.Net;

namespace AppManager.AddIns
{
    /// <summary>
    /// Raised for each pass record a reader hands on; setting Remove tells the reader the record
    /// was taken.
    /// </summary>
    public delegate bool LogReceiveHandler(IDevice device, byte deviceId, byte[] data, ref bool Remove);

    public delegate void ErrorMessageHandler(IDevice device, int errorNo, string message);

    /// <summary>
    /// One link to one or more readers; DeviceId picks the reader on the link that the next call
    /// talks to.
    /// </summary>
    public interface IDevice : IDeviceLog, IDeviceSetting, ISmartCard, ITable, IDisposable
    {
        event LogReceiveHandler OnLogReceive;
        event ErrorMessageHandler OnErrorMessage;

        byte DeviceId { get; set; }
        int LastErrorCode { get; }

        bool Connect(string portName, int baudRate);
        bool Connect(IPAddress address, int port);
        void ClearError();
        bool CheckDevice(int timeOut);
        bool GetLog(out byte[] data, int timeOut);
        bool SecondRoleStart(int timeOut);
        bool SecondRoleEnd(int timeOut);
        bool GetRoleState(ref bool roleOn, int timeOut);
        bool SetRoleState(bool roleOn, int timeOut);
    }
}
