/*
 * One pixel's screen column and row, plus nine float coefficients named by two colour letters.
 * D_C_Correction uses the same nine names for byte arrays.
 */
namespace MinoNix.DataFrame.CorrectionData
{
    /// <summary>
    /// 像素点（屏上的列、行）的校正系数
    /// </summary>
    public class D_C_PixelData
    {
        public int PixelCol { get; set; }
        public int PixelRow { get; set; }
        public float RR { get; set; }
        public float RG { get; set; }
        public float RB { get; set; }
        public float GR { get; set; }
        public float GG { get; set; }
        public float GB { get; set; }
        public float BR { get; set; }
        public float BG { get; set; }
        public float BB { get; set; }
    }
}
