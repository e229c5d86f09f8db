/*
 * Property view for one device type that shows a port and returns edited data.
 */
namespace MinoNix.DataFrame
{
    public interface IDevicePropertyUI2
    {
        IDevicePort GetUIData(IDevicePort device);

        void SetUIData(IDevicePort device);

        DeviceType DType
        {
            get;
        }
    }
}
