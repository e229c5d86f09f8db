/*
 * Exposes a device data manager through one settable property.
 */
namespace MinoNix.DataFrame
{
    public interface IDataManage
    {
		IDeviceDataManage IDeviceOperate
        {
            get;
            set;
        }
    }
}
