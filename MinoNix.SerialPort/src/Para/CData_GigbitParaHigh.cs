/*
 * Holds and validates the high-level parameters that C2SendData_GigbitParaHigh serializes. Values
 * are read through get-only properties and written through Set methods: the bool ones reject
 * out-of-range input and keep the previous value, while the void ones store anything. LtCnt and
 * RowsPData are not stored but recomputed on each read from the column pixel count, scan mode and
 * route mode through GetFactor, so those setters must run before serializing. All fields start at
 * zero, and the three Rev values have no setter here, so they stay 0.
 */
using System;
using System.Text;

namespace MinoNix.SerialPort.Para
{
    public class CData_GigbitParaHigh
    {
        /// <summary>
        /// SetRefreshCnt in this class does not check this bound and accepts any byte.
        /// </summary>
        public const byte MaxRefreshCnt = 63;

        /// <summary>
        /// Stays 0 until SetLckCnt accepts a value, and 0 lies outside the range that setter
        /// allows.
        /// </summary>
        private byte m_LckCnt;
        private byte m_blankCnt;
        private byte m_greyCnt;
        private byte m_greyMode;
        private byte m_scanMode;
        private byte m_refreshCnt;
        private byte m_icMode;
        private byte m_rgbSeuqence;
        private byte m_routeMode;
        private byte m_colPixel;
        private byte m_rowPixel;
        private byte m_columnRes;
        private byte m_rowRes;
        private byte m_oeRes;
        private byte m_rotateMode;
        private byte m_clockExtend;
        private byte m_clockDuty;
        private byte m_decodeSel;
        private byte m_dbLb;
        private byte m_dbLg;
        private byte m_dbLr;
        private byte m_dgLb;
        private byte m_dgLg;
        private byte m_dgLr;
        private byte m_drLb;
        private byte m_drLg;
        private byte m_drLr;
        private byte[] m_ltCnt = new byte[2];
        private byte m_rev1 = 0;
        private byte m_rev2 = 0;
        private byte m_rev3 = 0;
        /// <summary>
        /// Allocated up front so SetMStart_X and SetMStart_Y can copy into existing storage. The
        /// getters return these same arrays, so writes through them bypass the 4095 check.
        /// </summary>
        private byte[] m_mStart_X = new byte[2];
        private byte[] m_mStart_Y = new byte[2];

        /// <summary>
        /// Maps a route mode to an integer scale: 0-1 give 1, 2-3 give 2, 4-5 give 4, 6-7 give 1
        /// and 8-9 give 3. Any other value falls through to the initial 1.
        /// </summary>
        private UInt16 GetFactor(UInt16 routeMode)
        {
            UInt16 factor = 1;

            if (routeMode == 0 || routeMode == 1)   //1倍转换
                factor = 1;
            else if (routeMode == 2 || routeMode == 3)  //2倍转换
                factor = 2;
            else if (routeMode == 4 || routeMode == 5)  //4倍转换
                factor = 4;
            else if (routeMode == 6 || routeMode == 7)  //1.5倍转换
                factor = 1;
            else if (routeMode == 8 || routeMode == 9)  //3倍转换
                factor = 3;

            return factor;
        }

        /// <summary>
        /// Computes (colPixel + 1) * factor - 1 and keeps the two lowest bytes as BitConverter lays
        /// them out, with index 0 low on a little-endian machine. For example, colPixel 255 with
        /// route mode 4 gives 1023, stored as 0xFF, 0x03. For any byte-sized column count the
        /// result is at most 1023, so the dropped upper bytes are zero.
        /// </summary>
        public byte[] GetLtCnt(int colPixel, UInt16 routeMode)
        {
            int ltCnt = (colPixel + 1) * GetFactor(routeMode) - 1;
            byte[] ltcntData = BitConverter.GetBytes(ltCnt);
            byte[] ltcnt = new byte[2];
            ltcnt[0] = ltcntData[0];
            ltcnt[1] = ltcntData[1];

            return ltcnt;
        }

        public byte LckCnt
        {
            get
            {
                // Serialized as the last payload byte.
                return m_LckCnt;
            }
        }
        /// <summary>
        /// 行周期内值 聚积时间
        /// </summary>
        public byte[] LtCnt
        {
            get
            {
                // Recomputed on each read from the current column pixel count and route mode, so
                // it follows the latest SetColPixel and SetRouteMode calls in either order.
                return GetLtCnt(m_colPixel, m_routeMode);
            }
        }
        /// <summary>
        /// 屏闪时间
        /// </summary>
        public byte BlankCnt
        {
            get
            {
                return m_blankCnt;
            }
        }
        /// <summary>
        /// 灰度值
        /// </summary>
        public byte GreyCnt
        {
            get
            {
                return m_greyCnt;
            }
        }
        /// <summary>
        /// 灰度模式
        /// </summary>
        public byte GreyMode
        {
            get
            {
                return m_greyMode;
            }
        }
        /// <summary>
        /// 扫描方式
        /// </summary>
        public byte ScanMode
        {
            get
            {
                return m_scanMode;
            }
        }
        /// <summary>
        /// 刷新频率
        /// </summary>
        public byte RefreshCnt
        {
            get
            {
                return m_refreshCnt;
            }
        }
        /// <summary>
        /// 修正IC模式
        /// </summary>
        public byte IcMode
        {
            get
            {
                return m_icMode;
            }
        }
        /// <summary>
        /// RGB
        /// </summary>
        public byte RgbSeuqence
        {
            get
            {
                return m_rgbSeuqence;
            }
        }
        /// <summary>
        /// 扫描行数 (M+1)*q-1
        /// </summary>
        public byte RowsPData
        {
            get
            {
                // Applies the same scaling to the scan mode. For example, scan mode 15 with route
                // mode 2 gives 16 * 2 - 1 = 31. The largest allowed inputs, scan mode 15 with
                // route mode 4 or 5, give 63, which fits a byte.
                return (byte)((m_scanMode + 1) * GetFactor(m_routeMode) - 1);
            }
        }
        /// <summary>
        /// 路数转换模式
        /// </summary>
        public byte RouteMode
        {
            get
            {
                return m_routeMode;
            }
        }
        /// <summary>
        /// 扫描列数
        /// </summary>
        public byte ColPixel
        {
            get
            {
                return m_colPixel;
            }
        }
        /// <summary>
        /// 扫描行数
        /// </summary>
        public byte RowPixel
        {
            get
            {
                return m_rowPixel;
            }
        }
        /// <summary>
        /// 数据处理单元列数
        /// </summary>
        public byte ColumnRes
        {
            get
            {
                return m_columnRes;
            }
        }
        /// <summary>
        /// 数据处理单元行数
        /// </summary>
        public byte RowRes
        {
            get
            {
                return m_rowRes;
            }
        }
        /// <summary>
        /// OE分辨率
        /// </summary>
        public byte OeRes
        {
            get
            {
                return m_oeRes;
            }
        }
        /// <summary>
        /// 数据旋转模式
        /// </summary>
        public byte RotateMode
        {
            get
            {
                return m_rotateMode;
            }
        }
        /// <summary>
        /// 时钟展宽
        /// </summary>
        public byte ClockExtend
        {
            get
            {
                return m_clockExtend;
            }
        }
        /// <summary>
        /// 时钟占空比
        /// </summary>
        public byte ClockDuty
        {
            get
            {
                return m_clockDuty;
            }
        }
        /// <summary>
        /// 译码格式选择
        /// </summary> 
        public byte DecodeSel
        {
            get
            {
                return m_decodeSel;
            }
        }
        public byte Rev1
        {
            get
            {
                return m_rev1;
            }
        }
        public byte Rev2
        {
            get
            {
                return m_rev2;
            }
        }
        public byte Rev3
        {
            get
            {
                return m_rev3;
            }
        }
        /// <summary>
        /// 任意路数模式x起始
        /// </summary>
        public byte[] MStart_X
        {
            get
            {
                return m_mStart_X;
            }
        }
        /// <summary>
        /// 任意路数模式y起始
        /// </summary>
        public byte[] MStart_Y
        {
            get
            {
                return m_mStart_Y;
            }
        }
        /// <summary>
        /// Db和Lb色坐标微调
        /// </summary>
        public byte DbLb
        {
            get
            {
                return m_dbLb;
            }
        }
        /// <summary>
        /// Db和Lg色坐标微调
        /// </summary>
        public byte DbLg
        {
            get
            {
                return m_dbLg;
            }
        }
        /// <summary>
        ///  Db和Lr色坐标微调
        /// </summary>
        public byte DbLr
        {
            get
            {
                return m_dbLr;
            }
        }
        /// <summary>
        /// Dg和Lb色坐标微调
        /// </summary>
        public byte DgLb
        {
            get
            {
                return m_dgLb;
            }
        }
        /// <summary>
        /// Dg和Lg色坐标微调
        /// </summary>
        public byte DgLg
        {
            get
            {
                return m_dgLg;
            }
        }
        /// <summary>
        /// Dg和Lr色坐标微调
        /// </summary>
        public byte DgLr
        {
            get
            {
                return m_dgLr;
            }
        }
        /// <summary>
        /// Dr和Lb色坐标微调
        /// </summary>
        public byte DrLb
        {
            get
            {
                return m_drLb;
            }
        }
        /// <summary>
        /// Dr和Lg色坐标微调
        /// </summary>
        public byte DrLg
        {
            get
            {
                return m_drLg;
            }
        }
        /// <summary>
        /// Dr和Lr色坐标微调
        /// </summary>
        public byte DrLr
        {
            get
            {
                return m_drLr;
            }
        }

        /// <summary>
        /// Accepts 5 through 127; any other value returns false and keeps the old value.
        /// </summary>
        public bool SetLckCnt(byte value)
        {
            if (value >= 5 && value <= 127)
            {
                m_LckCnt = value;
                return true;
            }
            return false;
        }
        /// <summary>
        /// The upper test always holds for a byte, so any value from 6 up is stored.
        /// </summary>
        public bool SetBlankCnt(byte value)
        {
            if (value >= 6 && value <= 255)
            {
                m_blankCnt = value;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Only the three listed grey counts are accepted; a value such as 0 or 24 returns false.
        /// </summary>
        public bool SetGreyCnt(byte value)
        {
            if (value == 8 || value == 16 || value == 32)
            {
                m_greyCnt = value;
                return true;
            }

            return false;
        }
        public bool SetGreyMode(byte value)
        {
            if (value <= 3)
            {
                m_greyMode = value;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Scan modes 0 to 15 keep RowsPData within 0 to 63.
        /// </summary>
        public bool SetScanMode(byte value)
        {
            if (value <= 15)
            {
                m_scanMode = value;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Stores any value and always reports success.
        /// </summary>
        public bool SetRefreshCnt(byte value)
        {
            m_refreshCnt = value;
            return true;
        }
        /// <summary>
        /// Accepts IC modes 0 to 6; the RGB sequence below accepts 0 to 5.
        /// </summary>
        public bool SetIcMode(byte value)
        {
            if (value <= 6)
            {
                m_icMode = value;
                return true;
            }
            return false;
        }
        public bool SetRgbSeuqence(byte value)
        {
            if (value <= 5)
            {
                m_rgbSeuqence = value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Values 0 to 9 cover every case that GetFactor distinguishes.
        /// </summary>
        public bool SetRouteMode(byte value)
        {
            if (value <= 9)
            {
                m_routeMode = value;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Stored unchecked; this value feeds LtCnt.
        /// </summary>
        public void SetColPixel(byte value)
        {
            m_colPixel = value;
        }
        /// <summary>
        /// The row pixel count and both processing-unit values are stored unchecked and serialized
        /// directly.
        /// </summary>
        public void SetRowPixel(byte value)
        {
            m_rowPixel = value;
        }
        public void SetColumnRes(byte value)
        {
            m_columnRes = value;
        }
        public void SetRowRes(byte value)//屏体行数
        {
            m_rowRes = value;
        }
        /// <summary>
        /// One-bit field at bit 0 of the packed byte, so only 0 or 1 is accepted.
        /// </summary>
        public bool SetOeRes(byte value)
        {
            if (value <= 1)
            {
                m_oeRes = value;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Occupies bits 1-2 of the packed byte, so 0 to 3 is accepted.
        /// </summary>
        public bool SetRotateMode(byte value)
        {
            if (value <= 3)
            {
                m_rotateMode = value;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Occupies bits 3-4 of the packed byte, so 0 to 3 is accepted.
        /// </summary>
        public bool SetClockExtend(byte value)
        {
            if (value <= 3)
            {
                m_clockExtend = value;
                return true;
            }
            return false;
        }
        /// <summary>
        /// One-bit field at bit 5 of the packed byte.
        /// </summary>
        public bool SetClockDuty(byte value)
        {
            if (value <= 1)
            {
                m_clockDuty = value;
                return true;
            }
            return false;
        }
        /// <summary>
        /// One-bit field at bit 6 of the packed byte.
        /// </summary>
        public bool SetDecodeSel(byte value)
        {
            if (value <= 1)
            {
                m_decodeSel = value;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Reads the first four bytes as an int in machine byte order, so the array needs at least
        /// four elements or BitConverter throws. On a little-endian machine {0x00, 0x10, 0, 0} is
        /// 4096 and is rejected, while {0xFF, 0x0F, 0, 0} is 4095 and is accepted. Only the first
        /// two bytes are kept.
        /// </summary>
        public bool SetMStart_X(byte[] value)
        {
            int mStartX = BitConverter.ToInt32(value, 0);
            if (mStartX <= 4095)
            {
                for (int i = 0; i < 2; i++)
                {
                    m_mStart_X[i] = value[i];
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the same check and two-byte copy as SetMStart_X.
        /// </summary>
        public bool SetMStart_Y(byte[] value)
        {
            int mStartY = BitConverter.ToInt32(value, 0);
            if (mStartY <= 4095)
            {
                for (int i = 0; i < 2; i++)
                {
                    m_mStart_Y[i] = value[i];
                }
                return true;
            }

            return false;
        }
        /// <summary>
        /// The nine colour-coordinate trims are stored without checks and form the first nine
        /// payload bytes, in Dr, Dg, Db groups.
        /// </summary>
        public void SetDbLb(byte value)
        {
            m_dbLb = value;
        }
        public void SetDbLg(byte value)
        {
            m_dbLg = value;
        }
        public void SetDbLr(byte value)
        {
            m_dbLr = value;
        }
        public void SetDgLb(byte value)
        {
            m_dgLb = value;
        }
        public void SetDgLg(byte value)
        {
            m_dgLg = value;
        }
        public void SetDgLr(byte value)
        {
            m_dgLr = value;
        }
        public void SetDrLb(byte value)
        {
            m_drLb = value;
        }
        public void SetDrLg(byte value)
        {
            m_drLg = value;
        }
        public void SetDrLr(byte value)
        {
            m_drLr = value;
        }
    }
}
