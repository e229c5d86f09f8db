/*
 * Holds scan and output parameters for the display. These cover the source scan size and route,
 * plus controller output settings such as grey level, scan mode, flips, decoding, clock, RGB
 * order, OE, refresh and blanking time. Every property simply reads and writes its own field with
 * no checks, so any limits given in the comments must be kept by whoever sets them.
 */
namespace MinoNix.DataFrame.Data
{
    /// <summary>
    /// 扫瞄数据类
    /// </summary>
    public class CScanData : IDeviceScan
    { 
        #region 扫描参数
        #region 视频源参数

        /// <summary>
        /// Set to 31 by the constructor, as is ScanRowPixel.
        /// </summary>
        private int _iScanColPixel;
        /// <summary>
        /// 扫描列像素
        /// </summary>
        public int ScanColPixel
        {
            get { return _iScanColPixel; }
            set { _iScanColPixel = value; }
        }

        private int _iScanRowPixel;
        /// <summary>
        /// 扫描行像素
        /// </summary>
        public int ScanRowPixel
        {
            get { return _iScanRowPixel; }
            set { _iScanRowPixel = value; }
        }

        private int _iRouteMode;
        /// <summary>
        /// 扫描线路方式
        /// </summary>
        public int RouteMode
        {
            get { return _iRouteMode; }
            set { _iRouteMode = value; }
        }
        #endregion
        #region 控制卡输出参数

        private int _iGreyCnt;
        /// <summary>
        /// 输出灰度
        /// 比如：8-65280,9-130560
        /// </summary>
        public int GreyCnt
        {
            get { return _iGreyCnt; }
            set { _iGreyCnt = value; }
        }

        private int _iScanMode;
        /// <summary>
        /// 扫描方式
        /// </summary>
        public int ScanMode
        {
            get { return _iScanMode; }
            set { _iScanMode = value; }
        }


        private int _iRowReverse;
        /// <summary>
        /// 行翻转
        /// </summary>
        public int RowReverse
        {
            get { return _iRowReverse; }
            set { _iRowReverse = value; }
        }

        private int _iColReverse;
        /// <summary>
        /// 列翻转
        /// </summary>
        public int ColReverse
        {
            get { return _iColReverse; }
            set { _iColReverse = value; }
        }

        private int _iICMode;
        /// <summary>
        /// 译码模式，即正常译码还是镜像译码
        /// </summary>
        public int ICMode
        {
            get { return _iICMode; }
            set { _iICMode = value; }
        }

        private int _iClockDuty;
        /// <summary>
        /// 时钟占空比
        /// </summary>
        public int ClockDuty
        {
            get { return _iClockDuty; }
            set { _iClockDuty = value; }
        } 

        private int _iDecodeSelect;
        /// <summary>
        /// 译码模式，即使用内部译码还是外部译码
        /// </summary>
        public int DecodeSelect
        {
            get { return _iDecodeSelect; }
            set { _iDecodeSelect = value; }
        }

        /// <summary>
        /// The setter stores any int. Nothing here restricts the value to the listed ones.
        /// </summary>
        private int _iClockExtend;
        /// <summary>
        /// 时钟延展 现在仅支持0，1，2
        /// </summary>
        public int ClockExtend
        {
            get { return _iClockExtend; }
            set { _iClockExtend = value; }
        }

        private int _iRGBSequence;
        /// <summary>
        /// RGB序号，调整RGB排序
        /// </summary>
        public int RGBSequence
        {
            get { return _iRGBSequence; }
            set { _iRGBSequence = value; }
        }

        /// <summary>
        /// OeRes and OE are separate fields, and nothing in this class derives one from the other.
        /// </summary>
        private int _iOeRes;
        /// <summary>
        /// OE RESULT
        /// </summary>
        public int OeRes
        {
            get { return _iOeRes; }
            set { _iOeRes = value; }
        }

        private int _iRefresh;
        /// <summary>
        /// Refresh原数据
        /// </summary>
        public int Refresh
        {
            get { return _iRefresh; }
            set { _iRefresh = value; }
        }

        /// <summary>
        /// Stored independently of Refresh. The result value must be computed and assigned
        /// elsewhere.
        /// </summary>
        private int _iResultRefresh;
        /// <summary>
        /// Refresh结果值
        /// </summary>
        public int ResultRefresh
        {
            get { return _iResultRefresh; }
            set { _iResultRefresh = value; }
        }

        private int _iOE;
        /// <summary>
        /// OE
        /// </summary>
        public int OE
        {
            get { return _iOE; }
            set { _iOE = value; }
        }

        /// <summary>
        /// The only float property; it defaults to 0 because the constructor does not set it.
        /// </summary>
        private float _fClockRate;
        /// <summary>
        /// 原始刷新频率数据
        /// </summary>
        public float ClockRate
        {
            get { return _fClockRate; }
            set { _fClockRate = value; }
        }

        private int _iClock;
        /// <summary>
        /// Clock
        /// </summary>
        public int Clock
        {
            get { return _iClock; }
            set { _iClock = value; }
        }

        private int _iBlankTime;
        /// <summary>
        /// 原数据消隐时间
        /// 针对IC型 占空比的710:占空比   C3.0中为1
        /// 针对FW型 占空比:             C2.0中为4
        /// </summary>
        public int BlankTime
        {
            get { return _iBlankTime; }
            set { _iBlankTime = value; }
        }

        /// <summary>
        /// Stored independently of BlankTime, which the constructor sets to 6. This field stays 0
        /// until assigned.
        /// </summary>
        private int _iResultBlankTime;
        /// <summary>
        /// 消隐时间数据
        /// 针对IC型 占空比的710:占空比 最大为97
        /// </summary>
        public int ResultBlankTime
        {
            get { return _iResultBlankTime; }
            set { _iResultBlankTime = value; }
            
        }
        private int _iFrame;

        public int Frame
        {
            set { _iFrame = value; }
            get { return _iFrame; }
        }
        #endregion
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public CScanData()
        {
            // Only these five values are preset (31, 31, 1, 5, 6). Every other property, such as
            // GreyCnt, ScanMode or RouteMode, starts at 0.
            ScanColPixel = 31;
            ScanRowPixel = 31;
            Frame = 1;
            Clock = 5;
            BlankTime = 6;
        }
   
    }
}
