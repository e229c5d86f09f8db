using System;
using System.Xml.Serialization;

namespace MinoNix.DataFrame.Data
{
    /// <summary>
    /// 器件端口抽象类
    /// </summary>
    public abstract class CDevicePortAbstract : IDevicePort
    {
        #region 属性
        public DeviceType DType { get; set; }

        public int Index { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Parent and sub-ports are kept out of XML, so a serialized port holds only DType, Index
        /// and Name.
        /// </summary>
        [XmlIgnore]
        public IDevice ParentDevice { get; set; }

        [XmlIgnore]
        public IDevicePort[] SubDevice { get; set; }
        #endregion

        #region 构造
        protected CDevicePortAbstract(IDevice parent, DeviceType type, int index, string name)
        {
            ParentDevice = parent;
            DType = type;
            Index = index;
            Name = name;
            // SubDevice starts as an empty array rather than null, and Dispose sets it back to
            // one.
            SubDevice = new IDevicePort[0];
        }
        #endregion

        public virtual void Dispose()
        {
            SubDevice = new IDevicePort[0];
        }
    }
}
