/*
 * A device is a port node that also carries a product code and scan settings.
 */
namespace MinoNix.DataFrame
{
    using System;

    public interface IDevice : IDevicePort, IDisposable
    {
        DeviceProduct Product
        {
            get;
            set;
        }

		IDeviceScan2 Scan2
        {
            get;
            set;
        }
    }
}
