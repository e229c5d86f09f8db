/*
 * Event data for DeviceChangeHandle that carries the changed device and the port it sits under.
 * Both are plain settable fields with no checks, so either may be null.
 */
namespace MinoNix.DataFrame
{
    using System;

    public class DeviceChangeArgs : EventArgs
    {
        private IDevicePort parentDevice;
        private IDevice device;

		public IDevicePort ParentDevice
        {
            get
            {
                return this.parentDevice;
            }
            set
            {
                this.parentDevice = value;
            }
        }

        public IDevice Device
        {
            get
            {
                return this.device;
            }
            set
            {
                this.device = value;
            }
        }
    }
}
