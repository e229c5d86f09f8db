/*
 * Values from the correction test form: the target, made up of controller port, scan address,
 * distributor port and ID; a pixel window given by start and end columns and rows; and the nine
 * two-letter coefficients.
 */
namespace MinoNix.DataFrame.CorrectionData
{
    /// <summary>
    /// 校正测试界面数据
    /// </summary>
    public class D_S_Test_UI
    {
        public int ControlerPort { get; set; }
        public int ScanAddress { get; set; }
        public int DistributorPort { get; set; }
        public int DistributorID { get; set; }
        public int PixelStartCol { get; set; }
        public int PixelStartRow { get; set; }
        public int PixelEndCol { get; set; }
        public int PixelEndRow { get; set; }
        /// <summary>
        /// Each coefficient is split into two separate ints with H and L suffixes. Nothing here
        /// limits them to byte range or checks that start precedes end.
        /// </summary>
        public int RRH { get; set; }
        public int RRL { get; set; }
        public int RGH { get; set; }
        public int RGL { get; set; }
        public int RBH { get; set; }
        public int RBL { get; set; }
        public int GRH { get; set; }
        public int GRL { get; set; }
        public int GGH { get; set; }
        public int GGL { get; set; }
        public int GBH { get; set; }
        public int GBL { get; set; }
        public int BRH { get; set; }
        public int BRL { get; set; }
        public int BGH { get; set; }
        public int BGL { get; set; }
        public int BBH { get; set; }
        public int BBL { get; set; }
    }
}
