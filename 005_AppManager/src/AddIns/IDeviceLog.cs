/*
 * Contract for a device that reports its connection and shows a logo.
 */
namespace AppManager.AddIns
{
    public interface IDeviceLog
    {
        bool IsConnected { get; }
        bool ShowLogo(byte logoId, int timeOut);
    }
}
