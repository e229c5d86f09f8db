/*
 * Event argument carrying the selected IDevicePort; SelectDevice reads and writes a field that
 * starts null.
 */
using System;

namespace MinoNix.DataFrame
{
    /// <summary>
    /// 设备选择改变事件的参数类
    /// </summary>
    public class DeviceSelectChangeArgs : EventArgs
    {
        #region Property
        private IDevicePort selectDevice;
        /// <summary>
        /// 选择的设备
        /// </summary>
        public IDevicePort SelectDevice
        {
            get { return selectDevice; }
            set { selectDevice = value; }
        }
        #endregion


    }
}
