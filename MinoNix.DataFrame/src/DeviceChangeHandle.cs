/*
 * Delegate signature for events that report an added or removed device.
 */
namespace MinoNix.DataFrame
{
	public delegate void DeviceChangeHandle(object sender, DeviceChangeArgs e);
}
