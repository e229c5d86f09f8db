namespace MinoNix.DataFrame.DotDetermination
{
    /// <summary>
    /// The byte members hold only 0 to 255. Storing a wider int needs an explicit cast, which drops
    /// the high bits unless checked arithmetic is on, e.g. 300 becomes 44.
    /// </summary>
    public class CDeterminationData
    {
        /// <summary>
        /// 主机端口
        /// </summary>
        public byte Main_Port { set; get; }

        /// <summary>
        /// 从机物理地址
        /// </summary>
       public byte Dist_PHY { set; get; }

        /// <summary>
        /// 从机端口
        /// </summary>
       public byte Dist_Port { set; get; }

        /// <summary>
        /// 微机物理地址
        /// </summary>
       public int Micro_PHY { set; get; }

        /// <summary>
        /// 个参数的字
        /// </summary>
       public byte Micro_sp_para { set; get; }

        /// <summary>
        /// 灯板内部的列地址
        /// </summary>
       public int Micro_Addr_Y { set; get; }

        /// <summary>
        /// 灯板内部的行地址
        /// </summary>
       public int Micro_Addr_X { set; get; }

        /// <summary>
        /// 写入的功能标识
        /// </summary>
       public byte Command { set; get; }

    }
}
