/*
 * Describes one correction transfer. It holds the control port, start and stop addresses, and one
 * lamp board's row and column as bytes. It also holds pixel counts, a start/stop pixel window,
 * nine int coefficients named like D_C_PixelData's, and a direction byte.
 */
namespace MinoNix.DataFrame.CorrectionData
{
    /// <summary>
    /// 校正数据上传/下载
    /// </summary>
    public class UpAndDownData
    {
        public int ControlPort { get; set; }
        public int PyStartAddress { get; set; }
        public int PyStopAddress { get; set; }
        public byte LamRowAddress { get; set; }
        public byte LamColAddress { get; set; }
        public int PixColNum { get; set; }
        public int PixRowNum { get; set; }
        public int PixStartCol { get; set; }
        public int PixStartRow { get; set; }
        public int PixStopCol { get; set; }
        public int PixStopRow { get; set; }
        /// <summary>
        /// Coefficients are plain ints here, unlike the floats of D_C_PixelData, so any scaling
        /// must happen where they are filled.
        /// </summary>
        public int Rr { get; set; }
        public int Rg { get; set; }
        public int Rb { get; set; }
        public int Gr { get; set; }
        public int Gg { get; set; }
        public int Gb { get; set; }
        public int Br { get; set; }
        public int Bg { get; set; }
        public int Bb { get; set; }
        public byte UpOrDown { get; set; }
    }
}
