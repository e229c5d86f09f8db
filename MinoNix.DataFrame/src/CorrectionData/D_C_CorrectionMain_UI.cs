/*
 * Groups one pixel's float coefficients with the scan-board layout, the port and distributor
 * identifiers, and the accuracy in bits. The form needs all of these to locate and encode that
 * pixel.
 */
using System.Collections.Generic;

namespace MinoNix.DataFrame.CorrectionData
{
    /// <summary>
    /// 校正数据界面数据：一个像素的校正系数及其地址的求法
    /// </summary>
    public class D_C_CorrectionMain_UI
    {
        public D_C_PixelData ExData { get; set; }
        /// <summary>
        /// 扫描板布局
        /// </summary>
        public List<D_C_ScanBoard> AddData { get; set; }
        public int ControlerPort { get; set; }
        public int DistributorPort { get; set; }
        public int DistributorID { get; set; }
        /// <summary>
        /// 精度（位数）
        /// </summary>
        public int Accuracy { get; set; }
    }
}
