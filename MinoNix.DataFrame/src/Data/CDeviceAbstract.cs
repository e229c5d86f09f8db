/*
 * Base for device data objects, holding the product kind and a scan-parameter object created as
 * CScanData2. XML serialization skips the interface-typed Scan2 and goes through ScanData2, which
 * casts to and from the concrete type.
 */
using System;
using System.Xml.Serialization;

namespace MinoNix.DataFrame.Data
{
    /// <summary>
    /// 器件数据抽象类
    /// </summary>
    public abstract class CDeviceAbstract : CDevicePortAbstract, IDevice
    {
        #region 属性
        public DeviceProduct Product { get; set; }

        [XmlIgnore]
        public IDeviceScan2 Scan2 { get; set; }

        /// <summary>
        /// 扫描数据（保存Scan2）
        /// </summary>
        public CScanData2 ScanData2
        {
            // Throws InvalidCastException if Scan2 was set to another IDeviceScan2 implementation;
            // null passes through.
            get { return (CScanData2)Scan2; }
            set { Scan2 = value; }
        }
        #endregion

        #region 构造
        protected CDeviceAbstract(DeviceProduct product, DeviceType type, int index, string name)
            : base(null, type, index, name)
        {
            Product = product;
            Scan2 = new CScanData2();
        }
        #endregion
    }
}
