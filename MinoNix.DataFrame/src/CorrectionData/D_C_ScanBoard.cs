/*
 * Pairs a scan-board address with the rectangle of screen pixels it covers.
 */
using System.Drawing;

namespace MinoNix.DataFrame.CorrectionData
{
    /// <summary>
    /// 扫描板：地址及其在屏上的像素区域
    /// </summary>
    public class D_C_ScanBoard
    {
        public int ScanAddress { get; set; }
        public Rectangle Area { get; set; }
    }
}
