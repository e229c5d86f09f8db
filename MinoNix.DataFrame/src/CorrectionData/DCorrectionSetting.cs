namespace MinoNix.DataFrame.CorrectionData
{
    /// <summary>
    /// 校正显示设置数据（帧头 55 C7 A3 + 命令 + 帧长 + 8字节数据）
    /// </summary>
    public class DCorrectionSetting
    {
        public byte[] Signature { get; set; }
        public byte Command { get; set; }
        public byte Length { get; set; }
        /// <summary>
        /// Length counts these eight data bytes, from BegModuleCol through Pattern; the signature,
        /// command and length bytes are not included.
        /// </summary>
        public byte BegModuleCol { get; set; }
        public byte BegModuleRow { get; set; }
        public byte EndModuleCol { get; set; }
        public byte EndModuleRow { get; set; }
        /// <summary>
        /// 校正开关（0关，1开）
        /// </summary>
        public byte Correction { get; set; }
        /// <summary>
        /// 亮度百分比（0/50/100）
        /// </summary>
        public byte IntensityPercent { get; set; }
        /// <summary>
        /// 颜色（0黑 1红 2绿 3蓝 4白 5黄 6青 7品红）
        /// </summary>
        public byte Color { get; set; }
        /// <summary>
        /// 图案（0全部 1奇 2偶 3模组点）
        /// </summary>
        public byte Pattern { get; set; }

        public DCorrectionSetting()
        {
            // Fixed frame header and command; every instance starts with these values.
            Signature = new byte[3] { 0x55, 0xC7, 0xA3 };
            Command = 0x01;
            Length = 8;
        }
    }
}
