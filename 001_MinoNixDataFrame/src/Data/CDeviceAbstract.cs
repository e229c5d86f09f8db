using System;
using System.Xml.Serialization;

namespace MinoNix.DataFrame.Data
{
    /// <summary>
    /// 器件数据抽象类
    /// </summary>
    public abstract class CDeviceAbstract : IDevice
    {
        #region 属性
        public DeviceProduct Product { get; set; }

        public DeviceType DType { get; set; }

        public int Index { get; set; }

        public string Name { get; set; }

        [XmlIgnore]
        public IDevice ParentDevice { get; set; }

        [XmlIgnore]
        public IDevicePort[] SubDevice { get; set; }

        [XmlIgnore]
        public IDeviceScan2 Scan2 { get; set; }

        /// <summary>
        /// 扫描数据（保存Scan2）
        /// </summary>
        public CScanData2 ScanData2
        {
            get { return (CScanData2)Scan2; }
            set { Scan2 = value; }
        }
        #endregion

        #region 构造
        protected CDeviceAbstract(DeviceProduct product, DeviceType type, int index, string name)
        {
            Product = product;
            DType = type;
            Index = index;
            Name = name;
            SubDevice = new IDevicePort[0];
            Scan2 = new CScanData2();
        }
        #endregion

        public virtual void Dispose()
        {
            SubDevice = new IDevicePort[0];
        }
    }
}
