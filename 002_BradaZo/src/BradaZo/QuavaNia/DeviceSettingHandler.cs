using System;

namespace BradaZo.QuavaNia
{
    /// <summary>
    /// Delegate to be triggered after the setting of DeviceControl completes.
    /// </summary>
    public delegate void DeviceSettingHandler(DeviceControl devicecontrol, bool successfull);
}
