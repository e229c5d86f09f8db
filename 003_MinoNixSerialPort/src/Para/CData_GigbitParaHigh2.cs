using System;
using System.Text;

namespace MinoNix.SerialPort.Para
{
    public class CData_GigbitParaHigh2
    {
        public const byte MaxRefreshCnt = 63;

        private byte m_powerProtect;
        private byte m_lightValue;
        private byte m_routeMode;
        private byte m_tranOrder;

        private byte m_rowRes;
        private byte m_columnRes;
        private byte m_dtArrang;
        private byte m_moduleLtCnt;

        private byte m_rowDtPixel;
        private byte m_colDtPixel;
        private byte m_moduleConnection;
        private byte m_rowModuleNum;

        private byte m_colModuleNum;
        private byte m_moduleRowPixel;
        private byte m_moduleColPixel;
        private byte m_decodeSel;

        private byte m_clockDuty;
        private byte m_clockExtend;
        private byte m_scanDirection;
        private byte m_oeRes;

        private byte m_rgbSeuqence;
        private byte m_icMode;
        private byte m_refreshCnt;
        private byte m_scanMode;

        private byte m_greyMode;
        private byte m_greyCnt;
        private byte m_clockPhase;
        private byte m_blankOpt;

        private byte m_blankCnt;
        private byte[] m_ltCnt = new byte[2];
        private byte m_lckCnt;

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
                factor = 1;

            return factor;
        }

        public byte[] GetLtCnt(int colPixel, UInt16 routeMode)
        {
            int ltCnt = ((int)colPixel + 1) * GetFactor(routeMode) - 1;
            byte[] ltcntData = BitConverter.GetBytes(ltCnt);
            byte[] ltcnt = new byte[2];
            ltcnt[0] = ltcntData[1];
            ltcnt[1] = ltcntData[0];
            
            return ltcnt;
        }

        //电源保护的值
        public byte PowerProtect
        {
            get
            {
                return m_powerProtect;
            }
        }
        //亮度值
        public byte LightValue
        {
            get
            {
                return m_lightValue;
            }
        }
        //路数转换模式
        public byte RouteMode
        {
            get
            {
                return m_routeMode;
            }
        }
        //传送顺序
        public byte TranOrder
        {
            get
            {
                return m_tranOrder;
            }
        }
        //数据处理单元行数
        public byte RowRes
        {
            get
            {
                return m_rowRes;
            }
        }
        //数据处理单元列数
        public byte ColumnRes
        {
            get
            {
                return m_columnRes;
            }
        }
        //数据排列方式
        public byte DtArrang
        {
            get
            {
                return m_dtArrang;
            }
        }
        /// <summary>
        /// 模组行周期内值 聚积时间
        /// </summary>
        public byte ModuleLtCnt
        {
            get
            {
                return m_moduleLtCnt;
            }
        }
        //行数据像素值
        public byte RowDtPixel
        {
            get
            {
                return m_rowDtPixel;
            }
        }
        //列数据像素值
        public byte ColDtPixel
        {
            get
            {
                return m_colDtPixel;
            }
        }
        //模组连接方式
        public byte ModuleConnection
        {
            get
            {
                return m_moduleConnection;
            }
        }

        //行模组个数
        public byte RowModuleNum
        {
            get
            {
                return m_rowModuleNum;
            }
        }

        //列模组个数
        public byte ColModuleNum
        {
            get
            {
                return m_colModuleNum;
            }
        }

        //模组行像素值
        public byte ModuleRowPixel
        {
            get
            {
                return m_moduleRowPixel;
            }
        }

        //模组列像素值
        public byte ModuleColPixel
        {
            get
            {
                return m_moduleColPixel;
            }
        }

        //译码格式选择
        public byte DecodeSel
        {
            get
            {
                return m_decodeSel;
            }
        }
        //时钟展宽
        public byte ClockExtend
        {
            get
            {
                return m_clockExtend;
            }
        }
        //时钟占空比
        public byte ClockDuty
        {
            get
            {
                return m_clockDuty;
            }
        }
        //扫描方向
        public byte ScanDirection
        {
            get
            {
                return m_scanDirection;
            }
        }
        //OE分辨率
        public byte OeRes
        {
            get
            {
                return m_oeRes;
            }
        }
        //RGB顺序
        public byte RgbSeuqence
        {
            get
            {
                return m_rgbSeuqence;
            }
        }

        //修正IC模式
        public byte IcMode
        {
            get
            {
                return m_icMode;
            }
        }
        //刷新次数
        public byte RefreshCnt
        {
            get
            {
                return m_refreshCnt;
            }
        }
        //扫描方式
        public byte ScanMode
        {
            get
            {
                return m_scanMode;
            }
        }
        //灰度模式
        public byte GreyMode
        {
            get
            {
                return m_greyMode;
            }
        }
        //灰度个数
        public byte GreyCnt
        {
            get
            {
                return m_greyCnt;
            }
        }
        //移位时钟相位
        public byte ClockPhase
        {
            get
            {
                return m_clockPhase;
            }
        }
        //屏闪操作
        public byte BlankOpt
        {
            get
            {
                return m_blankOpt;
            }
        }
        //屏闪值
        public byte BlankCnt
        {
            get
            {
                return m_blankCnt;
            }
        }

        /// <summary>
        /// 行周期内值 聚积时间
        /// </summary>
        public byte[] LtCnt
        {
            get
            {
                return GetLtCnt(m_colDtPixel, m_routeMode);
            }
        }
        //锁存值 算法 
        public byte LckCnt
        {
            get
            {
                return m_lckCnt;
            }
        }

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
        public bool SetDecodeSel(byte value)
        {
            if (value <= 1)
            {
                m_decodeSel = value;
                return true;
            }
            return false;
        }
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
        public bool SetIcMode(byte value)
        {
            m_icMode = value;
            return true;
        }
        public bool SetRefreshCnt(byte value)
        {
            if (value <= 40)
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
