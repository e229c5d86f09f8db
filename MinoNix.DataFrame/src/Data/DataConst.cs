namespace MinoNix.DataFrame.Data
{
    /// <summary>
    /// 采样帧率
    /// </summary>
    public static class FrameSource
    {
        public const int YUV574p50 = 50;
    }

    /// <summary>
    /// LED屏接线方式（0 简单，1 复杂）
    /// </summary>
    public static class LEDDisplayConnectMode
    {
        /// <summary>
        /// Only mode 2 has a constant; modes 0 and 1 from the summary are compared as plain ints.
        /// </summary>
        public const int BACK = 2;
    }
}
