/*
 * Delegate signature for events that report a change of selected device.
 */
namespace MinoNix.DataFrame
{
    public delegate void DeviceSelectChangeHandle(object sender, DeviceSelectChangeArgs e);
}
