/*
 * Wraps one CDataManage that holds the current device and stores settings. The device
 * configuration goes through ConfigLoad and ConfigSave, while run mode, power-off timing,
 * brightness rows and the time limit are saved as XML files. DataChange is raised only when the
 * device is replaced, so listeners can reread DeviceData. That happens when a default device is
 * added, including in the constructor, and after a successful config load. Saves and the XML
 * settings raise nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MinoNix.DataFrame;
using MinoNix.DataFrame.Data;
using MinoNix.Control.OtherSet;
using MinoNix.LightSensor.UI.Cstruct;

namespace MinoNix.Control
{
    /// <summary>
    /// 总体数据管理类：器件数据及其配置文件
    /// </summary>
    public class CDeviceManage2 : IDeviceData
    {
        private CDataManage _dataManage = new CDataManage();

        /// <summary>
        /// 器件数据被替换
        /// </summary>
        public event EventHandler DataChange;

        public IDevice DeviceData
        {
            get { return _dataManage.Device; }
        }

        public CDeviceManage2()
        {
            // Adds the default C30 device. DataChange has no subscribers yet at this point.
            AddDevice();
        }

        #region 器件数据
        /// <summary>
        /// 添加默认器件
        /// </summary>
        public void AddDevice()
        {
            _dataManage.AddDevice(CDeviceDataGet.GetDevice(DeviceProduct.C30));
            OnDataChange();
        }

        public bool ConfigLoad(string path)
        {
            // A failed load returns before raising DataChange, so listeners are not told about a
            // change that did not happen.
            if (!_dataManage.ConfigLoad(path)) return false;
            OnDataChange();
            return true;
        }

        public bool ConfigSave(string path)
        {
            return _dataManage.ConfigSave(path);
        }

        private void OnDataChange()
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot leave a null delegate to invoke.
            EventHandler eh = DataChange;
            if (eh != null)
            {
                eh(this, new EventArgs());
            }
        }
        #endregion

        #region 运行状态、定时开关机
        public bool StateSave(string path, int mode)
        {
            return _dataManage.SaveToXml(path, mode);
        }

        public int StateLoad(string path)
        {
            // A null result becomes mode 0; otherwise the stored object is unboxed as an int.
            object o = _dataManage.LoadFromXml(path, typeof(int));
            return o == null ? 0 : (int)o;
        }

        public bool PowerTimeSave(string path, CPowerTimeOff data)
        {
            return _dataManage.SaveToXml(path, data);
        }

        public CPowerTimeOff PowerTimeLoad(string path)
        {
            // A null result passes through the cast as null, so callers must check for it.
            return (CPowerTimeOff)_dataManage.LoadFromXml(path, typeof(CPowerTimeOff));
        }
        #endregion

        #region 自动调光、定时时限
        public bool BrightnessSave(string path, List<DataLight> data)
        {
            return _dataManage.SaveToXml(path, data);
        }

        public List<DataLight> BrightnessLoad(string path)
        {
            return (List<DataLight>)_dataManage.LoadFromXml(path, typeof(List<DataLight>));
        }

        public bool TimeSave(string path, CTime time)
        {
            return _dataManage.SaveToXml(path, time);
        }

        public CTime TimeLoad(string path)
        {
            return (CTime)_dataManage.LoadFromXml(path, typeof(CTime));
        }
        #endregion
    }
}
