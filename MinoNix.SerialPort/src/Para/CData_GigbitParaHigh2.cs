/*
 * Holds the second high-level parameter set that C2SendData_GigbitParaHigh2 serializes, written
 * through Set methods. The range-checked setters return false and keep the old value on bad input;
 * the rest store any byte and return true. GetFactor and GetLtCnt turn a column pixel count and a
 * route mode into a two-byte count.
 */
using System;
using System.Text;

namespace MinoNix.SerialPort.Para
{
    public partial class CData_GigbitParaHigh2
    {
        /// <summary>
        /// Upper bound enforced by SetRefreshCnt.
        /// </summary>
        public const byte MaxRefreshCnt = 63;

        /// <summary>
        /// Route modes 0-1 map to 1, 2-3 to 2, 4-5 to 4, 6-7 to 1 and 8-9 to 3. Any other value
        /// maps to 1.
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
        /// Computes (colPixel + 1) * factor - 1 and returns its two lowest bytes swapped, so index
        /// 0 holds the higher byte on a little-endian machine. For example, colPixel 63 with route
        /// mode 2 gives 127, returned as {0x00, 0x7F}; colPixel 255 with route mode 4 gives 1023,
        /// returned as {0x03, 0xFF}. Results above 65535 lose their upper bytes.
        /// </summary>
        public byte[] GetLtCnt(int colPixel, UInt16 routeMode)
        {
            int ltCnt = (colPixel + 1) * GetFactor(routeMode) - 1;
            byte[] ltcntData = BitConverter.GetBytes(ltCnt);
            byte[] ltcnt = new byte[2];
            ltcnt[0] = ltcntData[1];
            ltcnt[1] = ltcntData[0];
            
            return ltcnt;
        }

        /// <summary>
        /// Power protection and the light value are stored unchecked, and success is always
        /// reported.
        /// </summary>
        public bool SetPowerProtect(byte value)
        {
            m_powerProtect = value;
            return true;
        }
        public bool SetLightValue(byte value)
        {
            m_lightValue = value;
            return true;
        }
        /// <summary>
        /// Accepts the same 0-9 range that GetFactor handles.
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
        public bool SetTranOrder(byte value)
        {
            if (value <= 4)
            {
                m_tranOrder = value;
                return true;
            }
            return false;
        }
        /// <summary>
        /// The row and column processing-unit values are stored unchecked.
        /// </summary>
        public bool SetRowRes(byte value)//行数据处理单元的值
        {
            m_rowRes = value;
            return true;
        }
        public bool SetColumnRes(byte value)//列数据处理单元的值
        {
            m_columnRes = value;
            return true;
        }
        /// <summary>
        /// Accepts data arrangement 0 to 3; the module connection below accepts 0 to 2.
        /// </summary>
        public bool SetDtArrang(byte value)
        {
            if (value <= 3)
            {
                m_dtArrang = value;
                return true;
            }
            return false;
        }
        public bool SetModuleLtCnt(byte value)
        {
            m_moduleLtCnt = value;
            return true;
        }
        /// <summary>
        /// The pixel and module counts here accept 0 to 128 inclusive; 129 or more returns false.
        /// </summary>
        public bool SetRowDtPixel(byte value)
        {
            if (value <= 128)
            {
                m_rowDtPixel = value;
                return true;
            }
            return false;
        }
        public bool SetColDtPixel(byte value)
        {
            if (value <= 128)
            {
                m_colDtPixel = value;
                return true;
            }
            return false;
        }
        public bool SetModuleConnection(byte value)
        {
            if (value <= 2)
            {
                m_moduleConnection = value;
                return true;
            }
            return false;
        }
        public bool SetRowModuleNum(byte value)
        {
            if (value <= 128)
            {
                m_rowModuleNum = value;
                return true;
            }
            return false;
        }
        public bool SetColModuleNum(byte value)
        {
            if (value <= 128)
            {
                m_colModuleNum = value;
                return true;
            }
            return false;
        }
        public bool SetModuleRowPixel(byte value)
        {
            if (value <= 128)
            {
                m_moduleRowPixel = value;
                return true;
            }
            return false;
        }
        public bool SetModuleColPixel(byte value)
        {
            if (value <= 128)
            {
                m_moduleColPixel = value;
                return true;
            }
            return false;
        }
        /// <summary>
        /// DecodeSel, ClockDuty, OeRes and ClockPhase are limited to 0 or 1. DecodeSel is packed at
        /// bit 7 and ClockDuty at bit 5.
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
        /// Two-bit range 0 to 3, matching bits 3-4 of the packed byte.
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
        /// Two-bit range 0 to 3, packed at bits 1-2 beside OeRes at bit 0.
        /// </summary>
        public bool SetScanDirection(byte value)
        {
            if (value <= 3)
            {
                m_scanDirection = value;
                return true;
            }
            return false;
        }
        public bool SetOeRes(byte value)
        {
            if (value <= 1)
            {
                m_oeRes = value;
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
        /// Accepts any byte as the IC mode.
        /// </summary>
        public bool SetIcMode(byte value)
        {
            m_icMode = value;
            return true;
        }
        /// <summary>
        /// Accepts 0 to 63; 64 or more returns false.
        /// </summary>
        public bool SetRefreshCnt(byte value)
        {
            if (value <= MaxRefreshCnt)
            {
                m_refreshCnt = value;
                return true;
            }
            return false;
        }
        public bool SetScanMode(byte value)
        {
            if (value <= 15)
            {
                m_scanMode = value;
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
        /// The grey count, blank count and lock count are stored unchecked.
        /// </summary>
        public bool SetGreyCnt(byte value)
        {
            m_greyCnt = value;
            return true;
        }
        public bool SetClockPhase(byte value)
        {
            if (value <= 1)
            {
                m_clockPhase = value;
                return true;
            }
            return false;
        }
        public bool SetBlankOpt(byte value)
        {
            if (value <= 3)
            {
                m_blankOpt = value;
                return true;
            }
            return false;
        }
        public bool SetBlankCnt(byte value)
        {
            m_blankCnt = value;
            return true;
        }
        public bool SetLckCnt(byte value)
        {
            m_lckCnt = value;
            return true;
        }
    }
}
