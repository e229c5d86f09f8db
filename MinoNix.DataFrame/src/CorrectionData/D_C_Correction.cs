/*
 * One pixel's correction record in byte form. The controller and distributor ports are single
 * bytes. The address parts and the nine two-letter coefficients are byte arrays whose lengths are
 * not fixed here, and they stay null until assigned.
 */
namespace MinoNix.DataFrame.CorrectionData
{
    /// <summary>
    /// 像素点色度校正数据
    /// </summary>
    public class D_C_Correction
    {
        public byte ControlerPort { get; set; }
        public byte DistributorPort { get; set; }
        public byte[] ScanAddress { get; set; }
        public byte[] PixelAddressCol { get; set; }
        public byte[] PixelAddressRow { get; set; }
        public byte[] RR { get; set; }
        public byte[] RG { get; set; }
        public byte[] RB { get; set; }
        public byte[] GR { get; set; }
        public byte[] GG { get; set; }
        public byte[] GB { get; set; }
        public byte[] BR { get; set; }
        public byte[] BG { get; set; }
        public byte[] BB { get; set; }
    }
}
