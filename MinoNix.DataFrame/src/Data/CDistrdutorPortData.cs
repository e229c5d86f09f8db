namespace MinoNix.DataFrame.Data
{
    /// <summary>
    /// 器件分配器端口数据类
    /// </summary>
    public class CDistrdutorPortData : CDeviceAbstract
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public CDistrdutorPortData(DeviceProduct product, int index, string name)
            : base(product, DeviceType.DistributorPort, index, name)
        { }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CDistrdutorPortData()
            : this(DeviceProduct.Unkown, -1, string.Empty)
        { }
    }
}
