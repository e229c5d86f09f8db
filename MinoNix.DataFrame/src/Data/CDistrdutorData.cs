/*
 * Holds a distributor's settings on top of the shared device base: maximum columns and rows, a
 * port index, an address array and its own distributor count. It always registers as
 * DeviceType.Distributor. The shorter constructors chain to the full one, filling index -1 and an
 * empty name, plus product Unkown when no product is given. CDeviceDataGet uses the full form for
 * D3.0 and the parameterless form for the C1.0 per-port records.
 */
namespace MinoNix.DataFrame.Data
{
    /// <summary>
    /// 器件分配器数据类
    /// </summary> 
    public class CDistrdutorData : CDeviceAbstract
    {
        #region 属性

        private int maxColPixel;
        /// <summary>
        /// 最大显示列数据
        /// </summary> 
        public int MaxColPixel
        {
            get { return this.maxColPixel; }
            set { this.maxColPixel = value; }
        }

        private int maxRowPixel;
        /// <summary>
        /// 最大显示行数据
        /// </summary> 
        public int MaxRowPixel
        {
            get { return this.maxRowPixel; }
            set { this.maxRowPixel = value; }
        }

        /// <summary>
        /// For the C1.0 records this is the 0-based position of the controller port they belong to.
        /// </summary>
        private int portIndex;
        /// <summary>
        /// 端口序号数据
        /// </summary> 
        public int PortIndex
        {
            get { return this.portIndex; }
            set { this.portIndex = value; }
        }
        /// <summary>
        /// Stays null until set. The C1.0 preset assigns a 32-slot array of zeros.
        /// </summary>
        private int[] address;
        /// <summary>
        /// 地址数据
        /// </summary> 
        public int[] Address
        {
            get { return this.address; }
            set { this.address = value; }
        }

        /// <summary>
        /// The C1.0 preset sets this to 1 for each port record.
        /// </summary>
        private int disNumber;
        /// <summary>
        /// 自身分配器的个数
        /// </summary> 
        public int DisNumber
        {
            get { return this.disNumber; }
            set { this.disNumber = value; }
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public CDistrdutorData(DeviceProduct product, int index, string name)
            : base(product, DeviceType.Distributor, index, name)
        { }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CDistrdutorData(DeviceProduct product, int index)
            : this(product, index, string.Empty)
        { }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CDistrdutorData(DeviceProduct product)
            : this(product, -1, string.Empty)
        { }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CDistrdutorData()
            : this(DeviceProduct.Unkown, -1, string.Empty)
        { }
    }
}
