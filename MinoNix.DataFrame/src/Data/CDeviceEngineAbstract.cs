/*
 * Links a device list view, a set of property editors and a data store. Selecting a device loads
 * it into every editor whose DType matches. An editor's UpdateData event passes its device to the
 * data manager. All subscriptions are made once in the constructor and are never removed.
 */
using System.Collections.Generic;

namespace MinoNix.DataFrame.Data
{
    /// <summary>
    /// 器件引擎抽象类：连接数据管理、器件界面与属性界面
    /// </summary>
    public abstract class CDeviceEngineAbstract
    {
        private IDeviceDataManage _devData;
        private IList<IDevicePropertyUI> _devProUIList;

        protected CDeviceEngineAbstract(IDeviceDataManage devData, IDeviceUI devUI, IList<IDevicePropertyUI> devProUIList)
        {
            _devData = devData;
            _devProUIList = devProUIList;
            devUI.DeviceSelected += new DeviceSelectChangeHandle(DevUI_DeviceSelected);
            // The list is walked only here, so editors added later get no UpdateData handler,
            // although selection would still load them.
            foreach (IDevicePropertyUI ui in devProUIList)
            {
                ui.UpdateData += new UIDataUpdateHandle(ProUI_UpdateData);
            }
        }

        private void DevUI_DeviceSelected(object sender, DeviceSelectChangeArgs e)
        {
            foreach (IDevicePropertyUI ui in _devProUIList)
            {
                // Several editors may share a DType and all of them are loaded; editors of other
                // types are left unchanged.
                if (ui.DType == e.SelectDevice.DType)
                {
                    ui.LoadData(e.SelectDevice);
                }
            }
        }

        private void ProUI_UpdateData(object sender, UIDataUpdateArgs e)
        {
            _devData.UpdateDevice(e.DeviceData);
        }
    }
}
