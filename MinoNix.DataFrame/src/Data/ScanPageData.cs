/*
 * Plain set of scan settings with public get/set properties and no logic, covering module and
 * pixel sizes, clock, refresh, blanking, OE, panel addresses and brightness.
 */
namespace MinoNix.DataFrame.Data
{
    public class ScanPageData
    {

        #region Fields
        public int ICMode { set; get; }
        public int ModuleColPixel { set; get; }
        public int ModuleRowPixel { set; get; }
        public int ScanMode { set; get; }
        public int ScanDirection { set; get; }
        public int DtArrang { set; get; }
        public int OERes { set; get; }
        public int DecodeSel { set; get; }

        public int ColModuleNum { set; get; }
        public int RowModuleNum { set; get; }
        public int ColDtPixel { set; get; }
        public int RowDtPixel { set; get; }
        public int ModuleConnection { set; get; }
        /// <summary>
        /// This is an int, whereas CScanData2.ClockRate is a float, so copying between the two
        /// needs an explicit conversion.
        /// </summary>
        public int ClockRate { set; get; }
        public int GrayLevel { set; get; }

        public int ClockExtend { get; set; }

        public int ClockDuty { get; set; }

        public int RefreshRate { set; get; }

        public int BlankTime { set; get; }
        public int OEWidth { set; get; }
        /// <summary>
        /// Kept as a bare array reference with no default, so it is null until assigned.
        /// </summary>
        public System.Drawing.Point[] Address { set; get; }

        public int RouteMode { set; get; }

        public bool PowerProtect { set; get; }

        /// <summary>
        /// 亮度调节
        /// </summary>
        public int LightValue { set; get; }

        #region loadscreen
        /// <summary>
        /// 刷新数据
        /// </summary>
        public int refreshData { get; set; }

        /// <summary>
        /// 灰度数据
        /// </summary>
        public int grayData { get; set; }

        /// <summary>
        /// select选择数据
        /// </summary>
        public int selectValue { get; set; }
        #endregion

        #endregion

    }
}
