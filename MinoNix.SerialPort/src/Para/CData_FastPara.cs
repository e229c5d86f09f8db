/*
 * Holds the values for one fast-settings frame as plain read-write properties with no validation;
 * C2SendData_FastPara reads them and fixes their wire layout. Single-bit, two-bit and four-bit
 * fields are packed into shared bytes there without masking, so keeping each value within its
 * width is up to the caller. The three byte-array properties start as null and must be assigned,
 * each with at least two elements, before serializing.
 */
namespace MinoNix.SerialPort.Para
{
    public class CData_FastPara
    {
        /// <summary>
        /// Written as the last payload byte, unchanged.
        /// </summary>
        private byte m_Light;
        /// <summary>
        /// Low nibble of the rows/columns byte, with LinesMode in the high nibble. For example,
        /// ColsMode 5 with LinesMode 3 packs to 0x35.
        /// </summary>
        private byte m_ColsMode;
        private byte m_LinesMode;
        /// <summary>
        /// This and the next three fields fill bits 0 to 3 of one packed byte: ScreenOnOrOff bit 0,
        /// ScreenLock bit 1, DswtBackup bit 2, StructureMode bit 3.
        /// </summary>
        private byte m_ScreenOnOrOff;
        private byte m_ScreenLock;
        private byte m_DswtBackup;
        /// <summary>
        /// Shifted to bit 4 of the direction byte. Because it is not masked, the value 2 sets bit 5
        /// and the value 3 sets both bits.
        /// </summary>
        private byte m_DswtAddress;
        private byte m_StructureMode;
        /// <summary>
        /// SWL is written before SWH, as two separate payload bytes.
        /// </summary>
        private byte m_SWL;
        private byte m_SWH;
        private byte m_ScreenMode;
        /// <summary>
        /// DIRC is bit 0, CctOnOrOff bit 2 and FrameMode bit 3 of the same byte as DswtAddress. Bit
        /// 1 is left 0 when DIRC is 0 or 1.
        /// </summary>
        private byte m_DIRC;
        private byte m_CctOnOrOff;
        private byte m_FrameMode;

        /// <summary>
        /// Null until assigned. A null or one-element array makes the serializer throw and stop the
        /// payload at that field; SizeX is read first, then StartY, then StartX.
        /// </summary>
        private byte[] m_StartX;
        private byte[] m_StartY;
        private byte[] m_SizeX;
        /// <summary>
        /// The colours become the first three payload bytes, in blue, green, red order.
        /// </summary>
        private byte m_Red;
        private byte m_Green;
        private byte m_Blue;


        public byte Light
        {
            get
            {
                return m_Light;
            }
            set
            {
                m_Light = value;
            }
        }
        public byte ColsMode
        {
            get
            {
                return m_ColsMode;
            }
            set
            {
                m_ColsMode = value;
            }
        }
        public byte LinesMode
        {
            get
            {
                return m_LinesMode;
            }
            set
            {
                m_LinesMode = value;
            }
        }
        public byte ScreenOnOrOff
        {
            get
            {
                return m_ScreenOnOrOff;
            }
            set
            {
                m_ScreenOnOrOff = value;
            }
        }
        public byte ScreenLock
        {
            get
            {
                return m_ScreenLock;
            }
            set
            {
                m_ScreenLock = value;
            }
        }
        public byte DswtBackup
        {
            get
            {
                return m_DswtBackup;
            }
            set
            {
                m_DswtBackup = value;
            }
        }
        public byte DswtAddress
        {
            get
            {
                return m_DswtAddress;
            }
            set
            {
                m_DswtAddress = value;
            }
        }
        public byte StructureMode
        {
            get
            {
                return m_StructureMode;
            }
            set
            {
                m_StructureMode = value;
            }
        }
        public byte SWL
        {
            get
            {
                return m_SWL;
            }
            set
            {
                m_SWL = value;
            }
        }
        public byte SWH
        {
            get
            {
                return m_SWH;
            }
            set
            {
                m_SWH = value;
            }
        }
        public byte ScreenMode
        {
            get
            {
                return m_ScreenMode;
            }
            set
            {
                m_ScreenMode = value;
            }
        }
        public byte DIRC
        {
            get
            {
                return m_DIRC;
            }
            set
            {
                m_DIRC = value;
            }
        }
        public byte CctOnOrOff
        {
            get
            {
                return m_CctOnOrOff;
            }
            set
            {
                m_CctOnOrOff = value;
            }
        }
        public byte FrameMode
        {
            get
            {
                return m_FrameMode;
            }
            set
            {
                m_FrameMode = value;
            }
        }

        /// <summary>
        /// The setter stores the caller's array itself, so later changes to that array reach the
        /// next frame built from this object.
        /// </summary>
        public byte[] StartX
        {
            get
            {
                return m_StartX;
            }
            set
            {
                m_StartX = value;
            }
        }
        public byte[] StartY
        {
            get
            {
                return m_StartY;
            }
            set
            {
                m_StartY = value;
            }
        }
        public byte[] SizeX
        {
            get
            {
                return m_SizeX;
            }
            set
            {
                m_SizeX = value;
            }
        }
        public byte Red
        {
            get
            {
                return m_Red;
            }
            set
            {
                m_Red = value;
            }
        }
        public byte Green
        {
            get
            {
                return m_Green;
            }
            set
            {
                m_Green = value;
            }
        }
        public byte Blue
        {
            get
            {
                return m_Blue;
            }
            set
            {
                m_Blue = value;
            }
        }
    
    }
}
