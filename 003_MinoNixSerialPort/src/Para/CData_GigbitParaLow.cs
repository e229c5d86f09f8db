namespace MinoNix.SerialPort.Para
{
    public class CData_GigbitParaLow
    {
        private byte m_parameterMode;
        private byte m_powerOnOff;
        private byte m_copy1;
        private byte[] m_sizeY = new byte[2];
        private byte[] m_sizeX = new byte[2];
        private byte[] m_startY = new byte[2];
        private byte[] m_startX = new byte[2];
        private byte m_temperatrueBlu;
        private byte m_temperatrueGrn;
        private byte m_temperatureRed;
        private byte m_lineOrder;
        private byte m_dotOrder;
        private byte m_colorAuto;
        private byte m_alConfig;
        private byte[] m_singleLineP = new byte[2];
        private byte m_dviClockPhase;
        private byte m_correction = 0;
        private byte m_structure = 0;
        private byte m_dswtPhyAddr = 0;
        private byte m_screenMode;
        private byte m_lock;
        private byte m_turnOnOff;
        private byte m_light;

        private byte m_phyAddress;
        private byte m_splitMode;
        private byte m_videoInput;
        private byte m_frame;
        
        public byte SplitMode
        {
            get
            {
                return m_splitMode;
            }
            set
            {
                m_splitMode = value;
            }
        }
        public byte PhyAddress
        {
            get
            {
                return m_phyAddress;
            }
            set
            {
                m_phyAddress = value;
            }
        }
        public byte VideoInput
        {
            get
            {
                return m_videoInput;
            }
            set
            {
                m_videoInput = value;
            }
        }
        public byte Frame
        {
            get
            {
                return m_frame;
            }
            set
            {
                m_frame = value;
            }
        }

        public byte ParameterMode
        {
            get
            {
                return m_parameterMode;
            }
            set
            {
                m_parameterMode = value;
            }
        }
        /// <summary>
        /// 上、下电顺序控制
        /// </summary>
        public byte PowerOnOff
        {
            get
            {
                return m_powerOnOff;
            }
            set
            {
                m_powerOnOff = value;
            }
        }
        public byte Copy1
        {
            get
            {
                return m_copy1;
            }
            set
            {
                m_copy1 = value;
            }
        }
        public byte[] SizeY
        {
            get
            {
                return m_sizeY;
            }
            set
            {
                m_sizeY = value;
            }
        }
        public byte[] SizeX
        {
            get
            {
                return m_sizeX;
            }
            set
            {
                m_sizeX = value;
            }
        }
        public byte[] StartY
        {
            get
            {
                return m_startY;
            }
            set
            {
                m_startY = value;
            }
        }
        public byte[] StartX
        {
            get
            {
                return m_startX;
            }
            set
            {
                m_startX = value;
            }
        }
        public byte TemperatrueBlu
        {
            get
            {
                return m_temperatrueBlu;
            }
            set
            {
                m_temperatrueBlu = value;
            }
        }
        public byte TemperatrueGrn
        {
            get
            {
                return m_temperatrueGrn;
            }
            set
            {
                m_temperatrueGrn = value;
            }
        }
        public byte TemperatureRed
        {
            get
            {
                return m_temperatureRed;
            }
            set
            {
                m_temperatureRed = value;
            }
        }
        public byte LineOrder
        {
            get
            {
                return m_lineOrder;
            }
            set
            {
                m_lineOrder = value;
            }
        }
        public byte DotOrder
        {
            get
            {
                return m_dotOrder;
            }
            set
            {
                m_dotOrder = value;
            }
        }
        public byte ColorAuto
        {
            get
            {
                return m_colorAuto;
            }
            set
            {
                m_colorAuto = value;
            }
        }
        public byte AlConfig
        {
            get
            {
                return m_alConfig;
            }
            set
            {
                m_alConfig = value;
            }
        }
        public byte[] SingleLineP
        {
            get
            {
                return m_singleLineP;
            }
            set
            {
                m_singleLineP = value;
            }
        }
        public byte DviClockPhase
        {
            get
            {
                return m_dviClockPhase;
            }
            set
            {
                m_dviClockPhase = value;
            }
        }
        public byte Correction
        {
            get
            {
                return m_correction;
            }
            set
            {
                m_correction = value;
            }
        }
        public byte Structure
        {
            get
            {
                return m_structure;
            }
            set
            {
                m_structure = value;
            }
        }
        public byte DswtPhyAddr
        {
            get
            {
                return m_dswtPhyAddr;
            }
            set
            {
                m_dswtPhyAddr = value;
            }
        }
        public byte ScreenMode
        {
            get
            {
                return m_screenMode;
            }
            set
            {
                m_screenMode = value;
            }
        }
        public byte Lock
        {
            get
            {
                return m_lock;
            }
            set
            {
                m_lock = value;
            }
        }
        public byte TurnOnOff
        {
            get
            {
                return m_turnOnOff;
            }
            set
            {
                m_turnOnOff = value;
            }
        }
        public byte Light
        {
            get
            {
                return m_light;
            }
            set
            {
                m_light = value;
            }
        }
    }
}
