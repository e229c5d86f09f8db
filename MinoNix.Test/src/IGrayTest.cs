namespace MinoNix.Test
{
    /// <summary>
    /// 单色(灰度)测试接口
    /// </summary>
    internal interface IGrayTest
    {
        /// <summary>
        /// 设置显示的颜色和灰度
        /// </summary>
        void SetGray(SGray gray);

        /// <summary>
        /// 当前颜色和灰度
        /// </summary>
        SGray Data { get; }
    }

    /// <summary>
    /// 颜色和灰度
    /// </summary>
    internal struct SGray
    {
        public EColor Color;    //颜色
        public int Value;       //灰度 0..255
    }

    /// <summary>
    /// 测试颜色
    /// </summary>
    internal enum EColor
    {
        Red,
        Green,
        Blue,
        White
    }
}
