/*
 * Upload/download form inputs: the grid size of lamp boards, the pixel width and height of each
 * board, a one-byte direction selector and the control port.
 */
namespace MinoNix.DataFrame.CorrectionData
{
    /// <summary>
    /// 灯板上下界面数据
    /// </summary>
    public class UIUpAndDownData
    {
        /// <summary>
        /// 灯板行数、列数
        /// </summary>
        public int UILampRowNum { get; set; }
        public int UILampColNum { get; set; }
        /// <summary>
        /// 灯板每行像素数（宽）、每列像素数（高）
        /// </summary>
        public int UILamRowSize { get; set; }
        public int UILamColSize { get; set; }
        /// <summary>
        /// Single byte whose permitted values are not defined in this class.
        /// </summary>
        public byte UIUpOrDownSelect { get; set; }
        public int UIControlPort { get; set; }
    }
}
