/*
 * Holds the second set of high-level parameters for a parameter packet, one plain field per
 * setting, covering clock, blanking, grey scale, scanning, IC and colour order, module and
 * receiver-card dimensions, routing, brightness following, over-current protection and video
 * input. Every setting is a single byte except LtCnt, which starts as a two-byte array. Each
 * property only reads or writes its own backing field, so no property validates, clamps or
 * recomputes another. Any consistency between related values, such as module counts and pixel
 * counts, is left to the code that fills the object, and the getters and setters can be called in
 * any order.
 */
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.Para
{
    /// <summary>
    /// 参数包高级参数2
    /// </summary>
    public partial class CData_GigbitParaHigh2
    {
        #region 成员变量

        /// <summary>
        /// Lck 个数
        /// </summary>
        private byte m_lckCnt;

        /// <summary>
        /// 行时同 2Byte
        /// </summary>
        private byte[] m_ltCnt = new byte[2];

        /// <summary>
        /// 消隐个数
        /// </summary>
        private byte m_blankCnt;

        /// <summary>
        /// 消隐选择
        /// </summary>
        private byte m_blankOpt;

        /// <summary>
        /// 时钟相位
        /// </summary>
        private byte m_clockPhase;

        /// <summary>
        /// 灰度个数
        /// </summary>
        private byte m_greyCnt;

        /// <summary>
        /// 灰度模式
        /// </summary>
        private byte m_greyMode;

        /// <summary>
        /// 扫描方式
        /// </summary>
        private byte m_scanMode;

        /// <summary>
        /// 刷新频率个数
        /// </summary>
        private byte m_refreshCnt;

        /// <summary>
        /// IC 模式
        /// </summary>
        private byte m_icMode;

        /// <summary>
        /// RGB 顺序
        /// </summary>
        private byte m_rgbSeuqence;

        /// <summary>
        /// Oe 显示分辨率
        /// </summary>
        private byte m_oeRes;

        /// <summary>
        /// 扫描方向
        /// </summary>
        private byte m_scanDirection;

        /// <summary>
        /// 时钟扩展开关
        /// </summary>
        private byte m_clockExtend;

        /// <summary>
        /// 时钟占空比
        /// </summary>
        private byte m_clockDuty;

        /// <summary>
        /// 译码器选择
        /// </summary>
        private byte m_decodeSel;

        /// <summary>
        /// 模组列点数
        /// </summary>
        private byte m_moduleColPixel;

        /// <summary>
        /// 模组行点数
        /// </summary>
        private byte m_moduleRowPixel;

        /// <summary>
        /// 列模组个数 = 箱体列点数/模组列点数
        /// </summary>
        private byte m_colModuleNum;

        /// <summary>
        /// 行模组个数
        /// </summary>
        private byte m_rowModuleNum;

        /// <summary>
        /// 模组间的连接
        /// </summary>
        private byte m_moduleConnection;

        /// <summary>
        /// 接收卡列点数 = 箱体列点 数*（ 一根 USB 接收的分辨 率/ 接收卡分辨率)
        /// </summary>
        private byte m_colDtPixel;

        /// <summary>
        /// 接收卡行点数
        /// </summary>
        private byte m_rowDtPixel;

        /// <summary>
        /// 模组行时同
        /// </summary>
        private byte m_moduleLtCnt;

        /// <summary>
        /// 模组行时同
        /// </summary>
        private byte m_dtArrang;

        /// <summary>
        /// 一列数据长度
        /// </summary>
        private byte m_columnRes;

        /// <summary>
        /// 一行数据长度
        /// </summary>
        private byte m_rowRes;

        /// <summary>
        /// 传输数据的顺序(1) 0:顺序 1:逆序
        /// </summary>
        private byte m_tranOrder;

        /// <summary>
        /// 模组布线模式
        /// </summary>
        private byte m_routeMode;

        /// <summary>
        /// 亮度跟随
        /// </summary>
        private byte m_lightValue;

        /// <summary>
        /// 过流保护电流值
        /// </summary>
        private byte m_powerProtect;

        /// <summary>
        /// 视频输入接口 
        /// </summary>
        private byte m_videoInput;

        #endregion 成员变量

        #region 属性

        /// <summary>
        /// Every property below follows this pattern: the byte is stored and returned unchanged, so
        /// all values from 0 to 255 are accepted and nothing is sent or recalculated when one is
        /// set.
        /// </summary>
        public byte LckCnt
        {
            get { return m_lckCnt; }
            set { m_lckCnt = value; }
        }

        /// <summary>
        /// Unlike the byte properties, this returns the live array rather than a copy, so writing
        /// into the returned array changes this object. The setter replaces the two-byte buffer
        /// with whatever array is given, including null or an array of another length, and makes no
        /// length check.
        /// </summary>
        public byte[] LtCnt
        {
            get { return m_ltCnt; }
            set { m_ltCnt = value; }
        }

        public byte BlankCnt
        {
            get { return m_blankCnt; }
            set { m_blankCnt = value; }
        }

        public byte BlankOpt
        {
            get { return m_blankOpt; }
            set { m_blankOpt = value; }
        }

        public byte ClockPhase
        {
            get { return m_clockPhase; }
            set { m_clockPhase = value; }
        }

        public byte GreyCnt
        {
            get { return m_greyCnt; }
            set { m_greyCnt = value; }
        }

        public byte GreyMode
        {
            get { return m_greyMode; }
            set { m_greyMode = value; }
        }

        public byte ScanMode
        {
            get { return m_scanMode; }
            set { m_scanMode = value; }
        }

        public byte RefreshCnt
        {
            get { return m_refreshCnt; }
            set { m_refreshCnt = value; }
        }

        public byte IcMode
        {
            get { return m_icMode; }
            set { m_icMode = value; }
        }

        public byte RgbSeuqence
        {
            get { return m_rgbSeuqence; }
            set { m_rgbSeuqence = value; }
        }

        public byte OeRes
        {
            get { return m_oeRes; }
            set { m_oeRes = value; }
        }

        public byte ScanDirection
        {
            get { return m_scanDirection; }
            set { m_scanDirection = value; }
        }

        public byte ClockExtend
        {
            get { return m_clockExtend; }
            set { m_clockExtend = value; }
        }

        public byte ClockDuty
        {
            get { return m_clockDuty; }
            set { m_clockDuty = value; }
        }

        public byte DecodeSel
        {
            get { return m_decodeSel; }
            set { m_decodeSel = value; }
        }

        /// <summary>
        /// This is stored as one byte, so a module column point count above 255 cannot be held
        /// here; the same limit applies to the row and receiver-card point counts below.
        /// </summary>
        public byte ModuleColPixel
        {
            get { return m_moduleColPixel; }
            set { m_moduleColPixel = value; }
        }

        public byte ModuleRowPixel
        {
            get { return m_moduleRowPixel; }
            set { m_moduleRowPixel = value; }
        }

        /// <summary>
        /// The field comment gives this count as cabinet column points divided by module column
        /// points, but the setter neither computes nor checks it, so a caller that changes
        /// ModuleColPixel must update this value itself.
        /// </summary>
        public byte ColModuleNum
        {
            get { return m_colModuleNum; }
            set { m_colModuleNum = value; }
        }

        public byte RowModuleNum
        {
            get { return m_rowModuleNum; }
            set { m_rowModuleNum = value; }
        }

        public byte ModuleConnection
        {
            get { return m_moduleConnection; }
            set { m_moduleConnection = value; }
        }

        /// <summary>
        /// The field comment derives this from the cabinet column points and the ratio of one USB
        /// link's resolution to the receiver card's resolution; as with ColModuleNum, the value is
        /// only stored here and never derived.
        /// </summary>
        public byte ColDtPixel
        {
            get { return m_colDtPixel; }
            set { m_colDtPixel = value; }
        }

        public byte RowDtPixel
        {
            get { return m_rowDtPixel; }
            set { m_rowDtPixel = value; }
        }

        public byte ModuleLtCnt
        {
            get { return m_moduleLtCnt; }
            set { m_moduleLtCnt = value; }
        }

        public byte DtArrang
        {
            get { return m_dtArrang; }
            set { m_dtArrang = value; }
        }

        /// <summary>
        /// One column's data length is kept as a plain byte with no enforced link to the pixel
        /// counts above, and RowRes below is handled the same way.
        /// </summary>
        public byte ColumnRes
        {
            get { return m_columnRes; }
            set { m_columnRes = value; }
        }

        public byte RowRes
        {
            get { return m_rowRes; }
            set { m_rowRes = value; }
        }

        /// <summary>
        /// The field comment documents 0 as sequential order and 1 as reverse order, but the setter
        /// also accepts any other byte, so such values reach callers unchanged.
        /// </summary>
        public byte TranOrder
        {
            get { return m_tranOrder; }
            set { m_tranOrder = value; }
        }

        public byte RouteMode
        {
            get { return m_routeMode; }
            set { m_routeMode = value; }
        }

        public byte LightValue
        {
            get { return m_lightValue; }
            set { m_lightValue = value; }
        }

        public byte PowerProtect
        {
            get { return m_powerProtect; }
            set { m_powerProtect = value; }
        }

        public byte VideoInput
        {
            get { return m_videoInput; }
            set { m_videoInput = value; }
        }

        #endregion 属性
    }
}
