/*
 * Gives consumers read access to the current device data.
 */
using MinoNix.DataFrame;

namespace MinoNix.Control
{
    /// <summary>
    /// 器件数据接口
    /// </summary>
    public interface IDeviceData
    {
        IDevice DeviceData
        {
            get;
        }
    }
}
