using System;

namespace MinoNix.SerialPort.Para.Formula_GigbitHigh
{
    /// <summary>
    /// 像素级箱体运算所需多项数据
    /// </summary>
    public struct FormulaData
    {
        /// <summary>
        /// 时钟周期最大值
        /// </summary>
        public const UInt16 MaxClockCycle = 1024;

        /// <summary>
        /// 时钟周期最小值
        /// </summary>
        public const UInt16 MinClockCycle = 48;

        /// <summary>
        /// 消隐脉冲个数最大值
        /// </summary>
        public const byte MaxBlankCnt = 0xFF;

        /// <summary>
        /// 消隐脉冲个数最小值
        /// </summary>
        public const byte MinBlankCnt = 0x6;

        /// <summary>
        /// 锁存点数最大值
        /// </summary>
        public const UInt16 MaxLatchPoints = 1024;

        /// <summary>
        /// 锁存点数最小值
        /// </summary>
        public const UInt16 MinLatchPoints = 16;

        /// <summary>
        /// 刷新周期参数最大
        /// </summary>
        public const byte MaxRefreshCnt = 64;

        /// <summary>
        /// 时钟周期
        /// </summary>
        private UInt16 m_ClockCycle;

        /// <summary>
        /// 时钟周期
        /// </summary>
        public UInt16 Clock_Cycle
        {
            // default(FormulaData) leaves every field zero, below MinClockCycle, MinBlankCnt and
            // MinLatchPoints, so a fresh value is out of range until filled.
            get { return m_ClockCycle; }
            // The setter does not clamp, so callers keep values within 48 to 1024.
            set { m_ClockCycle = value; }
        }

        /// <summary>
        /// 锁存点数
        /// </summary>
        private UInt16 m_LatchPoints;

        /// <summary>
        /// 锁存点数
        /// </summary>
        public UInt16 Latch_Points
        {
            get { return m_LatchPoints; }
            // There is no clamping here, and the allowed range is 16 to 1024 latch points.
            set { m_LatchPoints = value; }
        }

        /// <summary>
        /// 消隐脉冲个数
        /// </summary>
        private byte m_BlankCnt;

        /// <summary>
        /// 消隐脉冲个数
        /// </summary>
        public byte Blank_Cnt
        {
            get { return m_BlankCnt; }
            // Callers need to check only the lower bound of 6, since MaxBlankCnt equals the byte
            // maximum.
            set { m_BlankCnt = value; }
        }

        /// <summary>
        /// 灰度周期
        /// </summary>
        private UInt16 m_GreyCnt;

        /// <summary>
        /// 灰度周期
        /// </summary>
        public UInt16 Grey_Cnt
        {
            get { return m_GreyCnt; }
            // Grey_Cnt has no bound constants here.
            set { m_GreyCnt = value; }
        }

        /// <summary>
        /// 刷新周期参数
        /// </summary>
        private byte m_RefreshCnt;

        /// <summary>
        /// 刷新周期参数
        /// </summary>
        public byte Refresh_Cnt
        {
            get { return m_RefreshCnt; }
            // The setter stores any byte, so callers keep it at or below MaxRefreshCnt, 64. There
            // is no minimum constant.
            set { m_RefreshCnt = value; }
        }

        /// <summary>
        /// 帧
        /// </summary>
        private float m_Frame;

        /// <summary>
        /// 帧
        /// </summary>
        public float Frame
        {
            get { return m_Frame; }
            // Frame is a float and accepts NaN or negative values unchecked.
            set { m_Frame = value; }
        }

        /// <summary>
        /// 扫描方式
        /// </summary>
        private byte m_ScanMode;

        /// <summary>
        /// 扫描方式
        /// </summary>
        public byte Scan_Mode
        {
            get { return m_ScanMode; }
            set { m_ScanMode = value; }
        }
    }

    /// <summary>
    /// 箱体运算结果值
    /// </summary>
    public struct FormulaResultData
    {
        /// <summary>
        /// 刷新频率
        /// </summary>
        private Int32 m_RefreshRate;

        /// <summary>
        /// 刷新频率
        /// </summary>
        public Int32 Refresh_Rate
        {
            // The result fields are plain storage, and nothing in this struct computes them.
            get { return m_RefreshRate; }
            set { m_RefreshRate = value; }
        }

        /// <summary>
        /// OE位高电平宽度
        /// </summary>
        private Int32 m_OEPulseWidth;

        /// <summary>
        /// OE位高电平宽度
        /// </summary>
        public Int32 OE_Pulse_Width
        {
            get { return m_OEPulseWidth; }
            set { m_OEPulseWidth = value; }
        }

        /// <summary>
        /// 每行时钟频率
        /// </summary>
        private float m_ClockRate;

        /// <summary>
        /// 每行时钟频率
        /// </summary>
        public float Clock_Rate
        {
            get { return m_ClockRate; }
            set { m_ClockRate = value; }
        }

        /// <summary>
        /// 最小消隐时间
        /// </summary>
        private Int32 m_BlankingTime;

        /// <summary>
        /// 最小消隐时间
        /// </summary>
        public Int32 Blanking_Time
        {
            get { return m_BlankingTime; }
            set { m_BlankingTime = value; }
        }
    }
}
