/*
 * Property view for one device type that loads a port and raises UpdateData.
 */
namespace MinoNix.DataFrame
{
    public interface IDevicePropertyUI
    {
		event UIDataUpdateHandle UpdateData;

        DeviceType DType
        {
            get;
        }

        void LoadData(IDevicePort device);

        void OnUpdateData();
    }
}
