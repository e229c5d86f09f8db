/*
 * Configuration manager that also holds the root device and adds, deletes or updates devices,
 * optionally under a given parent port.
 */
namespace MinoNix.DataFrame
{
    public interface IDeviceDataManage : IConfig
    {
		IDevice Device
        {
            get;
            set;
        }

        void AddDevice(IDevice device);

        void AddDevice(IDevicePort parent, IDevice device);

        void DeleteDevice(IDevice device);

        void DeleteDevice(IDevicePort parent, IDevice device);

        void UpdateDevice(IDevicePort data);
    }
}
