/*
 * Keeps one root controller device and edits the tree of ports hanging below it. It also saves and
 * loads that tree, and scan data, as XML files. Loading deserializes a CControlerData, passes it
 * through CDeviceDataGet.GetDevice, installs the result as the root through AddDevice, and then
 * raises ConfigLoaded. Saving the root first raises ConfigSaveBefore, so handlers can update the
 * data before it is serialized. Lookups walk the tree depth-first by Index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;

namespace MinoNix.DataFrame.Data
{
    public class CDataManage : IDeviceDataManage, IConfig
    {
        /// <summary>
        /// The root device is null until AddDevice or ConfigLoad sets it, and DeleteDevice sets it
        /// back to null.
        /// </summary>
        private IDevice _Device;

        public IDevice Device
        {
            get { return _Device; }
            set { _Device = value; }
        }

        #region Edit - Data
        /// <summary>
        /// A second call replaces the current root without disposing it; any non-controller type
        /// throws.
        /// </summary>
        public void AddDevice(IDevice device)
        {
            if (device.DType == DeviceType.Controler)
            {
                _Device = device;
            }
            else
            {
                throw new Exception("Must is Controler of DType!");
            }
        }
        /// <summary>
        /// Arrays have a fixed length, so the children are copied into a list, the new device is
        /// appended, and a new array is stored. parent.SubDevice must be non-null, or the foreach
        /// throws.
        /// </summary>
        public void AddDevice(IDevicePort parent, IDevice device)
        {
            if (device.DType == DeviceType.Distributor)
            {
                IDevicePort[] arry = parent.SubDevice;
                List<IDevicePort> list = new List<IDevicePort>();

                foreach (IDevicePort item in arry)
                {
                    list.Add(item);
                }

                list.Add(device);
                parent.SubDevice = list.ToArray();
            }
            else
            {
                throw new Exception("Must is Distributor of DType!");
            }
        }

        /// <summary>
        /// This disposes the given device and clears the root without checking that it is the
        /// current root.
        /// </summary>
        public void DeleteDevice(IDevice device)
        {
            if (device.DType == DeviceType.Controler)
            {
                device.Dispose();
                _Device = null;
            }
            else
            {
                throw new Exception("Must is Controler of DType!");
            }
        }
        /// <summary>
        /// List.Remove drops only the first matching entry. If nothing matches, the array is
        /// rebuilt unchanged and the device is still disposed.
        /// </summary>
        public void DeleteDevice(IDevicePort parent, IDevice device)
        {
            if (device.DType == DeviceType.Distributor)
            {
                IDevicePort[] arry = parent.SubDevice;
                List<IDevicePort> list = new List<IDevicePort>();

                foreach (IDevicePort item in arry)
                {
                    list.Add(item);
                }

                list.Remove(device);
                parent.SubDevice = list.ToArray();

                device.Dispose();
            }
            else
            {
                throw new Exception("Must is Distributor of DType!");
            }
        }

        /// <summary>
        /// The device is matched by Index alone. If the match is the root, the argument replaces
        /// the root and must cast to IDevice. If there is no match, nothing changes. The root must
        /// be set, or FindData throws.
        /// </summary>
        public void UpdateDevice(IDevicePort device)
        {
            IDevicePort dp = FindData(_Device, device.Index);
            if (dp == _Device)
            {
                _Device = (IDevice)device;
            }
            else if (dp != null)
            {
                ReplaceData(_Device, dp, device);
            }
        }

        /// <summary>
        /// This replaces every slot that holds old, at any depth, and does not descend into a slot
        /// it has just replaced. For example, with children [a, old, b], only the slot at position
        /// 1 changes, while a and b are searched further.
        /// </summary>
        private void ReplaceData(IDevicePort data, IDevicePort old, IDevicePort device)
        {
            if (data.SubDevice != null)
            {
                for (int i = 0; i < data.SubDevice.Length; i++)
                {
                    if (data.SubDevice[i] == old)
                    {
                        data.SubDevice[i] = device;
                    }
                    else
                    {
                        ReplaceData(data.SubDevice[i], old, device);
                    }
                }
            }
        }

        /// <summary>
        /// This is a pre-order search that returns the first node whose Index matches. A node is
        /// tested before its children, so a parent with a duplicate index hides the child that has
        /// it.
        /// </summary>
        private IDevicePort FindData(IDevicePort data, int index)
        {
            IDevicePort temp = null;
            if (data.Index == index)
            {
                return data;
            }
            else
            {
                if (data.SubDevice != null)
                {
                    foreach (IDevicePort dp in data.SubDevice)
                    {
                        temp = FindData(dp, index);
                        if (temp != null)
                        {
                            break;
                        }
                    }
                }
                return temp;
            }
        }

        #endregion

        #region Edit - Config

        public event EventHandler ConfigLoaded;
        public event EventHandler ConfigSaveBefore;

        /// <summary>
        /// This returns false for a missing or unreadable file, because LoadFromXml swallows
        /// errors. AddDevice can still throw if GetDevice yields a device that is not a controller.
        /// </summary>
        public bool ConfigLoad(string path)
        {
            object o = LoadFromXml(path, typeof(CControlerData));
            if (o != null)
            {
                IDevice data = CDeviceDataGet.GetDevice((IDevice)o);
                AddDevice(data);

                // Copying the event to a local first means a handler removed between the null
                // check and the call cannot cause a null invocation.
                EventHandler eh = ConfigLoaded;
                if (eh != null)
                {
                    eh(this, new EventArgs());
                }
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Unlike the other overload, this one raises no ConfigSaveBefore and also works when no
        /// root is set.
        /// </summary>
        public bool ConfigSave(string path, IDevice data)
        {
            return SaveToXml(path, data);
        }
        public bool ConfigSave(string path)
        {
            if (_Device != null)
            {
                EventHandler eh = ConfigSaveBefore;
                if (eh != null)
                {
                    eh(this, new EventArgs());
                }
                return SaveToXml(path, _Device);
            }
            else return false;
        }

        /// <summary>
        /// 保存扫描文件(*.config)
        /// </summary>
        /// <param name="path">保存位置</param>
        /// <param name="data">配置数据</param>
        public bool ScandataSave(string path, ScanPageData data)
        {
            return SaveToXml(path, data);
        }

        /// <summary>
        /// 加载扫描文件(*.config)
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public ScanPageData ScandataLoad(string path)
        {
            // This returns null whenever loading failed.
            return (ScanPageData)LoadFromXml(path, typeof(ScanPageData));
        }

        #endregion

        #region Edit - 公共

        /// <summary>
        /// Every exception is swallowed, so a missing file or malformed XML simply yields null.
        /// </summary>
        public object LoadFromXml(string path, Type type)
        {
            object obj = null;
            FileStream fs = null;
            try
            {
                fs = new FileStream(path, FileMode.Open);
                XmlSerializer xs = new XmlSerializer(type);
                obj = xs.Deserialize(fs);
            }
            catch
            { }
            finally
            {
                if (fs != null) fs.Close();
            }
            return obj;
        }
        /// <summary>
        /// StreamWriter overwrites any existing file. The serializer uses the object's runtime
        /// type, so a derived root is written as that derived type.
        /// </summary>
        public bool SaveToXml(string path, object obj)
        {
            bool result = false;
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(path);
                XmlSerializer xs = new XmlSerializer(obj.GetType());
                xs.Serialize(sw, obj);
                result = true;
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception whose message is the original exception's full
                // text, including its stack trace, so this method returns true or throws.
                throw new Exception(ex.ToString());
            }
            finally
            {
                if (sw != null) sw.Close();
            }
            return result;
        }

        #endregion
    }
}
