/*
 * Event data for UIDataUpdateHandle that carries the port whose data the UI updated. The value is
 * not checked and may be null.
 */
namespace MinoNix.DataFrame
{
    using System;

    public class UIDataUpdateArgs : EventArgs
    {
        private IDevicePort deviceData;

		public IDevicePort DeviceData
        {
            get
            {
                return this.deviceData;
            }
            set
            {
                this.deviceData = value;
            }
        }
    }
}
