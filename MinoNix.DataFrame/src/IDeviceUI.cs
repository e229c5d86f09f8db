/*
 * Device tree view that is initialized with a root device and raises add, remove and selection
 * events.
 */
namespace MinoNix.DataFrame
{
    public interface IDeviceUI
    {
		event DeviceChangeHandle DeviceAdded;

        event DeviceChangeHandle DeviceRemoved;

        event DeviceSelectChangeHandle DeviceSelected;

        void Init(IDevice device);
    }
}
