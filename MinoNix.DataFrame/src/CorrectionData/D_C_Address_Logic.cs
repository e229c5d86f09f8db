/*
 * Holds a pixel's logical address as three plain integers, with no range checks.
 */
namespace MinoNix.DataFrame.CorrectionData
{
    /// <summary>
    /// 像素的逻辑地址：扫描板地址及板内的像素列、行
    /// </summary>
    public class D_C_Address_Logic
    {
        public int ScanAddress { get; set; }
        public int PixelAddressCol { get; set; }
        public int PixelAddressRow { get; set; }
    }
}
