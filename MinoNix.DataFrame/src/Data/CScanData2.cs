/*
 * Holds the scan and layout settings for a display built from modules: mostly plain integer
 * properties, plus two derived counts and a panel layout object. ModuleLtCnt is computed from the
 * module and data pixel sizes and ScanMode. LTCNT multiplies that by the module count along the
 * axis chosen by ModuleConnection, so both should be read only after their inputs are set. The
 * layout lives in a CLampPanelLayout that XML serialization skips, while its Address array is
 * exposed through LampPanelAddress so it is still saved. Clone builds a new instance and copies
 * the settings into it.
 */
using System;
using System.Xml.Serialization;

namespace MinoNix.DataFrame.Data
{
    public class CScanData2:IDeviceScan2,ICloneable 
    {

        #region Fields
        public int LckCnt { set; get; }

        /// <summary>
        /// The getter overwrites m_ltCnt with ModuleLtCnt times the module count along one axis.
        /// ModuleConnection 0 or 1 uses ColModuleNum + 1, and 2 or 3 uses RowModuleNum + 1. Any
        /// other value returns whatever was last set. Example: ModuleLtCnt 512 with
        /// ModuleConnection 2 and RowModuleNum 3 gives 512 * 4 = 2048.
        /// </summary>
        public int LTCNT
        {
            set 
            {
                m_ltCnt = value;
            }
            get 
            {
                if (this.ModuleConnection == 0 || this.ModuleConnection == 1)
                {
                    m_ltCnt = this.ModuleLtCnt * (this.ColModuleNum + 1);
                }
                else if (this.ModuleConnection == 2 || this.ModuleConnection == 3)
                {
                    m_ltCnt = this.ModuleLtCnt * (this.RowModuleNum + 1);
                }
                return m_ltCnt; 
            }

        }
        /// <summary>
        /// Backing store for LTCNT; a value set here is returned only while ModuleConnection is
        /// outside 0–3, because otherwise the getter recomputes it.
        /// </summary>
        private int m_ltCnt; //插值级数
         public int BlankCnt { get; set; }//消隐时钟数

        public int BlackOpt { get; set; }//黑场插值数

        public int ClockPhase { get; set; }//时钟相位

        public int GreyCnt { get; set; }//灰度计数

        public int GreyMode { get; set; }//灰度模式

        public int ScanMode { get; set; }//逐点数

        public int RefreshCnt { get; set; }//刷新频率

        public int ICMode { get; set; }//驱动管芯

        public int RGBSequence { get; set; }//RGB接线

        public int OERes { get; set; }//OE有效电平

        public int ScanDirection { get; set; }//扫描顺序（正反扫）

        public int ClockExtend
        {
            get;
            set;
        }

        public int ClockDuty
        {
            get;
            set;
        }

        public int DecodeSel { get; set; }//译码方式

        /// <summary>
        /// 模组像素列数
        /// </summary>
        public int ModuleColPixel { set; get; }
        /// <summary>
        /// 模组像素行数
        /// </summary>
        public int ModuleRowPixel { set; get; }
        /// <summary>
        /// 显示屏列模组个数
        /// </summary>
        public int ColModuleNum { set; get; }
        /// <summary>
        /// 显示屏行模组个数
        /// </summary>
        public int RowModuleNum { set; get; }
        /// <summary>
        /// 列模组连接方式
        /// </summary>
        public int ModuleConnection { set; get; }
        /// <summary>
        /// 行像素点数
        /// </summary>
        public int ColDtPixel { set; get; }
        /// <summary>
        /// 列像素点数
        /// </summary>
        public int RowDtPixel { set; get; }
        /// <summary>
        /// 模组插值数
        /// </summary>
        public int ModuleLtCnt
        {
            set
            {
                _moduleLtCnt = value;
            }
            // Always recomputed, so a value passed to the setter is never returned. Each data
            // pixel size is used only when it is nonzero and no larger than the module size;
            // otherwise the module size is taken.
            get
            {
                int col = 0;
                int row = 0;
                if (ColDtPixel > ModuleColPixel || ColDtPixel == 0)
                {
                    col = ModuleColPixel;
                }
                else
                {
                    col = ColDtPixel;
                }
                if (RowDtPixel > ModuleRowPixel || RowDtPixel == 0)
                {
                    row = ModuleRowPixel;
                }
                else
                {
                    row = RowDtPixel;
                }
                // The + 1 terms turn each stored value into a count, so 31 becomes 32, and integer
                // division truncates. Defaults 31 and 15 with ScanMode 0 give (32 * 16) / 1 = 512,
                // and ScanMode 3 gives 512 / 4 = 128. A ScanMode of -1 throws
                // DivideByZeroException.
                _moduleLtCnt = ((col + 1) * (row + 1)) / (ScanMode + 1);
                return _moduleLtCnt;
            }
        }
        /// <summary>
        /// Backing field for ModuleLtCnt; its getter replaces this on every read.
        /// </summary>
        int _moduleLtCnt;//模组插值数
        /// <summary>
        /// 数据排列方式
        /// </summary>
        public int DtArrang { set; get; }
        /// <summary>
        /// 列位
        /// </summary>
        public int ColumnRes { set; get; }
        /// <summary>
        /// 行位
        /// </summary>
        public int RowRes { set; get; }
        /// <summary>
        /// 转组顺序
        /// </summary>
        public int TranOrder { set; get; }
        /// <summary>
        /// 路由（线序）
        /// </summary>
        public int RouteMode { set; get; }
        /// <summary>
        /// 列表组数（写入列数）
        /// </summary>
        public int ListROW { set; get; }
        /// <summary>
        /// 行列表数（不等于列数则显示全部）
        /// </summary>
        public int ListCOL { set; get; }
        /// <summary>
        /// 帧样式
        /// </summary>
        public int Frame { set; get; }
        /// <summary>
        /// power up/down保护
        /// </summary>
        public bool PowerProtect { set; get; }

        /// <summary>
        /// 亮度调节
        /// </summary>
        public int LightValue { set; get; }

        #region loadscreen 
        /// <summary>
        /// 刷新次数
        /// </summary>
        public int ResultRefresh { get; set; }

        /// <summary>
        /// OE 次数
        /// </summary>
        public int OE { get; set; }

        /// <summary>
        /// 时钟频率
        /// </summary>
        public float ClockRate { get; set; }

        #region  恒流IC寄存器
        /// <summary>
        /// 数据消隐时间
        /// </summary>
        public int ResultBlankTime { get; set; }
        #endregion

        #region 移位IC
        /// <summary>
        /// 刷新数据
        /// </summary>
        public int refreshData { get; set; }

        /// <summary>
        /// 灰度数据
        /// </summary>
        public int grayData { get; set; }

        /// <summary>
        /// 选择数据
        /// </summary>
        public int selectValue { get; set; }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// 显示屏布局
        /// </summary>
        [XmlIgnore]
        public ILampPanelLayout LampPanelLayout
        {
            set
            {
                // The cast throws InvalidCastException for any ILampPanelLayout that is not a
                // CLampPanelLayout. The field keeps the concrete type so Address can be reached.
                _lampPanelLayout = (CLampPanelLayout)value;
            }
            get
            {
                return _lampPanelLayout;
            }
        }

        /// <summary>
        /// Created up front so LampPanelAddress can be read or set, including by the XML
        /// serializer, before any layout is assigned.
        /// </summary>
        CLampPanelLayout _lampPanelLayout = new CLampPanelLayout();

        /// <summary>
        /// 灯板地址（保存LampPanelLayout）
        /// </summary>
        public System.Drawing.Point[] LampPanelAddress
        {
            // The addresses live in the layout object, so assigning a new LampPanelLayout also
            // changes what this property returns. This property is how the addresses reach XML,
            // since LampPanelLayout is ignored.
            set { _lampPanelLayout.Address = value; }
            get { return _lampPanelLayout.Address; }
        }
        /// <summary>
        /// Sets nonzero defaults for a few settings; everything else starts at zero or false. Clone
        /// assigns all of these again on the copy.
        /// </summary>
        public CScanData2()
        {
            BlankCnt = 6;//消隐时钟数
            ModuleColPixel = 31;//模组像素列数
            ModuleRowPixel = 15;//模组像素行数
            ScanMode = 0;//逐点数
            OERes = 0;//OE有效电平
            refreshData = 960;
            grayData = 100;
            Frame=1;
            ClockDuty=1;
            LightValue=63;
        }

        #region ICloneable 成员

        /// <summary>
        /// Starts from a constructor-built CScanData2 and assigns each setting from this instance
        /// in turn.
        /// </summary>
        public object Clone()
        {
            CScanData2 tmp = new CScanData2();
            tmp.BlackOpt = this.BlackOpt;
            tmp.BlankCnt = this.BlankCnt;
            tmp.ClockDuty = this.ClockDuty;
            tmp.ClockExtend = this.ClockExtend;
            tmp.ClockPhase = this.ClockPhase;
            tmp.ColDtPixel = this.ColDtPixel;
            tmp.ColModuleNum = this.ColModuleNum;
            tmp.ColumnRes = this.ColumnRes;
            tmp.DecodeSel = this.DecodeSel;
            tmp.DtArrang = this.DtArrang;
            tmp.GreyCnt = this.GreyCnt;
            tmp.GreyMode = this.GreyMode;
            tmp.ICMode = this.ICMode;
            // Takes the layout from the layout's own Clone() instead of assigning this instance's
            // reference directly.
            tmp.LampPanelLayout = (ILampPanelLayout)this.LampPanelLayout.Clone();
            tmp.LckCnt = this.LckCnt;
            // For a ModuleConnection outside 0–3, the copy's getter returns its stored field, so
            // this assignment is what carries that value over.
            tmp.LTCNT = this.LTCNT;
            tmp.ModuleColPixel = this.ModuleColPixel;
            tmp.ModuleConnection = this.ModuleConnection;
            tmp.ModuleLtCnt = this.ModuleLtCnt;
            tmp.ModuleRowPixel = this.ModuleRowPixel;
            tmp.OERes = this.OERes;
            tmp.RefreshCnt = this.RefreshCnt;
            tmp.RGBSequence = this.RGBSequence;
            tmp.RouteMode = this.RouteMode;
            tmp.RowDtPixel = this.RowDtPixel;
            tmp.RowModuleNum = this.RowModuleNum;
            tmp.RowRes = this.RowRes;
            tmp.ScanDirection = this.ScanDirection;
            tmp.ScanMode = this.ScanMode;
            tmp.TranOrder = this.TranOrder;
            tmp.ListROW = this.ListROW;
            tmp.ListCOL = this.ListCOL;
            tmp.Frame = this.Frame;
            tmp.ResultBlankTime=this.ResultBlankTime;
            tmp.ResultRefresh=this.ResultRefresh;
            tmp.OE = this.OE;
            tmp.ClockRate = this.ClockRate;
            tmp.PowerProtect = this.PowerProtect;
            tmp.LightValue = this.LightValue;
            tmp.refreshData = this.refreshData;
            tmp.grayData = this.grayData;
            tmp.selectValue = this.selectValue;
            return tmp;
        }

        #endregion


    }
}
