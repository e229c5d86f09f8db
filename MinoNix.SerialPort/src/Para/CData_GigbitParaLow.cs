/*
 * Holds the low-level parameter set that C2SendData_GigbitParaLow serializes, exposed as get-only
 * properties and changed only through Set methods. Some setters range-check and return false while
 * keeping the old value; others store anything; several translate a bool or int into a code.
 * SetParameterMode and SetBackMode share one byte, as do SetCorrectionSwitch and
 * SetCorrectionMode, so their call order matters. The two-byte area and line-pixel setters read an
 * int with BitConverter.ToInt32 and keep its first two bytes.
 */
using System;
using MinoNix.SerialPort.Utilities;


namespace MinoNix.SerialPort.Para
{
    /// <summary>
    /// 参数包高级参数1
    /// </summary>
    public partial class CData_GigbitParaLow
    {
        #region 成员变量

        /// <summary>
        /// 亮度(1) 0：灯光全灭-255：每个灯的亮度
        /// </summary>
        private byte m_light;

        /// <summary>
        /// 开关机控制(1) 00：关机，01：开机
        /// </summary>
        private byte m_turnOnOff;

        /// <summary>
        /// 锁定(1) 00：解锁，01：锁定
        /// </summary>
        private byte m_lock;

        /// <summary>
        /// 屏幕模式(1) 00：单卡模式，01：双卡模式，02：输出 DVI，03:网络方式,04:U 盘，05：模拟位宽 SD，06：模拟位宽主显示,07：模拟位宽主显示+SD，08：模拟位宽 DC，09：模拟位宽主显示+DC，10：SD+DC
        /// </summary>
        private byte m_screenMode;

        /// <summary>
        /// 拨码开关物理地址(1) 00：物理地址选择完全由硬件接口的地址,01：物理地址优先选择由拨码开关接口的地址
        /// </summary>
        private byte m_dswtPhyAddr;

        /// <summary>
        /// 数据线结构(1) 00：正常顺序,01：往下换一根线,10：往下换两根线,11：保留
        /// </summary>
        private byte m_structure;

        /// <summary>
        /// 校正系数开关(1) 00：关闭,01：打开
        /// </summary>
        private byte m_correction;

        /// <summary>
        /// DVI时钟相位(1) 00：选择普通光耦单系列转换器26501/2,01：选择专用光耦双系列转换器26503/4,11：保留
        /// </summary>
        private byte m_dviClockPhase;

        /// <summary>
        /// 单行像素数(2) 小于等于600
        /// </summary>
        private byte[] m_singleLineP = new byte[2];

        /// <summary>
        /// 逐灯开关(1) 00:关闭,01:打开
        /// </summary>
        private byte m_alConfig;

        /// <summary>
        /// 颜色自动校正(1) 00:关闭,01:打开
        /// </summary>
        private byte m_colorAuto;

        /// <summary>
        /// 点排序(1) 00：正常顺序,01：左右换一列,10：左右换两列.11:保留
        /// </summary>
        private byte m_dotOrder;

        /// <summary>
        /// 行排序(1) 00：正常顺序,01：上下换一行,10：上下换两行,11：保留
        /// </summary>
        private byte m_lineOrder;

        /// <summary>
        /// 温度上限红色(1) 000：关闭,001：采集开,低于 45 度亮度不降，46 度亮度降 12.5%,010：采集开,低于 45 度亮度不降，46 度亮度降 25% 
        /// 011：采集开,低于 45 度亮度不降，46 度亮度降 37.5%,100：采集开,低于 45 度亮度不降，46 度亮度降 50% 
        /// 101：采集开,低于 45 度亮度不降，46 度亮度降 62.5%,110：采集开,低于 45 度亮度不降，46 度亮度降 75% 
        /// 111：采集开,低于45度亮度不降，46度亮度降87.5%
        /// 
        /// </summary>
        private byte m_temperatureRed;

        /// <summary>
        /// 温度上限绿色(1) 000：关闭,001：采集开,低于 45 度亮度不降，46 度亮度降 12.5%,010：采集开,低于 45 度亮度不降，46 度亮度降 25% 
        /// 011：采集开,低于 45 度亮度不降，46 度亮度降 37.5%,100：采集开,低于 45 度亮度不降，46 度亮度降 50% 
        /// 101：采集开,低于 45 度亮度不降，46 度亮度降 62.5%,110：采集开,低于 45 度亮度不降，46 度亮度降 75% 
        /// 111：采集开,低于45度亮度不降，46度亮度降87.5%
        /// 
        /// </summary>
        private byte m_temperatureGrn;

        /// <summary>
        /// 温度上限蓝色(1) 000：关闭,001：采集开,低于 45 度亮度不降，46 度亮度降 12.5%,010：采集开,低于 45 度亮度不降，46 度亮度降 25% 
        /// 011：采集开,低于 45 度亮度不降，46 度亮度降 37.5%,100：采集开,低于 45 度亮度不降，46 度亮度降 50% 
        /// 101：采集开,低于 45 度亮度不降，46 度亮度降 62.5%,110：采集开,低于 45 度亮度不降，46 度亮度降 75% 
        /// 111：采集开,低于45度亮度不降，46度亮度降87.5%
        /// 
        /// </summary>
        private byte m_temperatureBlu;

        /// <summary>
        /// 区域X起始(2) 起始值小于等于65535
        /// </summary>
        private byte[] m_startX = new byte[2];

        /// <summary>
        /// 区域Y起始(2) 起始值小于等于65535
        /// </summary>
        private byte[] m_startY = new byte[2];

        /// <summary>
        /// 区域长(2) 区域长值小于等于65535
        /// </summary>
        private byte[] m_sizeX = new byte[2];

        /// <summary>
        /// 区域宽(2) 区域宽值小于等于65535
        /// </summary>
        private byte[] m_sizeY = new byte[2];

        /// <summary>
        /// 备份1(1) 0：默认
        /// </summary>
        private byte m_copy1;

        /// <summary>
        /// 备份2(1) 0：默认
        /// </summary>
        private byte m_rev2 = 0;

        /// <summary>
        /// 参数控制模式(1) 0：客户端,1：单卡，2：主机,3：保留
        /// </summary>
        private byte m_parameterMode;

        /// <summary>
        /// 帧频(1) 0：60Hz,1：50Hz,2：保留
        /// </summary>
        private byte m_frame;

        /// <summary>
        /// 设备物理地址(1) 0~255
        /// </summary>
        private byte m_phyAddress;

        /// <summary>
        /// 屏幕分割模式(1) //0：垂直对分,1：水平方向分割,2：垂直单口分割(产品类型是7时才生效),3：水平单口分割
        /// </summary>
        private byte m_splitMode;

        /// <summary>
        /// 开关机设定(1) 0：手动,1：自动
        /// </summary>
        private byte m_powerOnOff;

        /// <summary>
        /// 视频输入接口(1) 0：分割模式,1：整屏映像
        /// </summary>
        private byte m_videoInput;

        #endregion 成员变量

        #region 属性

        /// <summary>
        /// Getters return the stored values without conversion. The byte-array getters hand out the
        /// arrays themselves, so writes through them skip the setter checks.
        /// </summary>
        public byte Light
        {
            get { return m_light; }
        }

        public byte TurnOnOff
        {
            get { return m_turnOnOff; }
        }

        public byte Lock
        {
            get { return m_lock; }
        }

        public byte ScreenMode
        {
            get { return m_screenMode; }
        }

        public byte DswtPhyAddr
        {
            get { return m_dswtPhyAddr; }
        }

        public byte Structure
        {
            get { return m_structure; }
        }

        /// <summary>
        /// Holds the correction switch in bit 0 and the correction mode in bits 1-2.
        /// </summary>
        public byte Correction
        {
            get { return m_correction; }
        }

        public byte DviClockPhase
        {
            get { return m_dviClockPhase; }
        }

        public byte[] SingleLineP
        {
            get { return m_singleLineP; }
        }

        public byte AlConfig
        {
            get { return m_alConfig; }
        }

        public byte ColorAuto
        {
            get { return m_colorAuto; }
        }

        public byte DotOrder
        {
            get { return m_dotOrder; }
        }

        public byte LineOrder
        {
            get { return m_lineOrder; }
        }

        public byte TemperatureRed
        {
            get { return m_temperatureRed; }
        }

        public byte TemperatrueGrn
        {
            get { return m_temperatureGrn; }
        }

        public byte TemperatrueBlu
        {
            get { return m_temperatureBlu; }
        }

        public byte[] StartX
        {
            get { return m_startX; }
        }

        public byte[] StartY
        {
            get { return m_startY; }
        }

        public byte[] SizeX
        {
            get { return m_sizeX; }
        }

        public byte[] SizeY
        {
            get { return m_sizeY; }
        }

        public byte Copy1
        {
            get { return m_copy1; }
        }

        /// <summary>
        /// Initialized to 0 and returned as is; it is not part of the serialized payload.
        /// </summary>
        public byte Rev2
        {
            get { return m_rev2; }
        }

        /// <summary>
        /// A bit set built by SetParameterMode and SetBackMode rather than a single code.
        /// </summary>
        public byte ParameterMode
        {
            get { return m_parameterMode; }
        }

        public byte Frame
        {
            get { return m_frame; }
        }

        public byte PhyAddress
        {
            get { return m_phyAddress; }
        }

        public byte SplitMode
        {
            get { return m_splitMode; }
        }

        public byte PowerOnOff
        {
            get { return m_powerOnOff; }
        }

        public byte VideoInput
        {
            get { return m_videoInput; }
        }

        #endregion 属性

        #region 方法属性赋值

        /// <summary>
        /// 设置亮度,方式:
        /// 系统消息方式:0~255
        /// 网口SDK方式0~100；
        /// U盘调节方式为0~9
        /// </summary>
        /// <param name="value">
        /// 系统消息方式:0~255
        /// 网口SDK方式0~100；
        /// U盘调节方式为0~9
        /// </param>
        /// <returns>是否设置成功</returns>
        public bool SetLight(byte value)
        {
            // Any byte is stored, and success is always returned.
            m_light = value;
            return true;
        }

        /// <summary>
        /// 设置模拟视频的接收位宽
        /// </summary>
        /// <param name="value">0:8Bit,1:10Bit</param>
        /// <returns>是否设置成功</returns>
        public bool SetVideoInput(byte value)
        {
            // Any byte is stored, including values other than 0 and 1.
            m_videoInput = value;
            return true;
        }
        /// <summary>
        /// 设置屏幕模式
        /// </summary>
        /// <param name="value">
        /// <para>     00：单卡模式</para>
        /// <para>     01：双卡模式</para>
        /// <para>     02：输出 DVI</para>
        /// <para>     03:网络方式</para>
        /// <para>     04:U 盘</para>
        /// <para>     05：模拟位宽 SD</para>
        /// <para>     06：模拟位宽主显示</para>
        /// <para>     07：模拟位宽主显示+SD</para>
        /// <para>     08：模拟位宽 DC</para>
        /// <para>     09：模拟位宽主显示+DC</para>
        /// <para>    10：SD+DC</para>
        /// </param>
        /// <returns></returns>
        public bool SetScreenMode(byte value)
        {
            // Accepts 0 to 10; 11 or more returns false and keeps the current mode.
            if (value > 10)
            {
                return false;
            }
            else
            {
                m_screenMode = value;
                return true;
            }
        }

        /// <summary>
        /// This setter and the four that follow store their value with no range check.
        /// </summary>
        public void SetDswtPhyAddr(byte value)
        {
            m_dswtPhyAddr = value;
        }
        /// <summary>
        /// 设置点校正
        /// </summary>
        /// <param name="value">
        /// <para>     00:关闭</para>
        /// <para>     01:打开</para>
        /// </param>
        public void SetAlConfig(byte value)
        {
            m_alConfig = value;
        }

        public void SetColorAuto(byte value)
        {
            m_colorAuto = value;
        }

        public void SetDotOrder(byte value)
        {
            m_dotOrder = value;
        }

        public void SetLineOrder(byte value)
        {
            m_lineOrder = value;
        }

        /// <summary>
        /// Accepts 0 to 3 and rejects anything larger without changing the field.
        /// </summary>
        public bool SetStructure(byte value)
        {
            if (value > 3)
            {
                return false;
            }
            else
            {
                m_structure = value;
                return true;
            }
        }

        /// <summary>
        /// Accepts 0 to 3; larger values return false.
        /// </summary>
        public bool SetDviClockPhase(byte value)
        {
            if (value > 3)
            {
                return false;
            }
            else
            {
                m_dviClockPhase = value;
                return true;
            }
        }

        /// <summary>
        /// Each of the three temperature setters stores its code unchecked.
        /// </summary>
        public void SetTemperatureRed(byte value)
        {
            m_temperatureRed = value;
        }

        public void SetTemperatrueGrn(byte value)
        {
            m_temperatureGrn = value;
        }

        public void SetTemperatrueBlu(byte value)
        {
            m_temperatureBlu = value;
        }

        /// <summary>
        /// Accepts 0 to 10 and returns false above that, leaving the previous value.
        /// </summary>
        public bool SetCopy1(byte value)
        {
            if (value > 10)
            {
                return false;
            }
            else
            {
                m_copy1 = value;
                return true;
            }
        }

        /// <summary>
        /// Packs six flags into bits 0-5, from value1 at bit 0 up to value6 at bit 5; six 1s give
        /// 0x3F. The values are added, not masked, so a flag of 2 carries into the next bit. A sum
        /// over 255 makes Convert.ToByte throw OverflowException; for example, value6 = 8 gives
        /// 256.
        /// </summary>
        public void SetPowerOnOff(byte value1, byte value2, byte value3, byte value4, byte value5, byte value6)
        {
            m_powerOnOff = Convert.ToByte((value6 << 5) + (value5 << 4) + (value4 << 3) + (value3 << 2) + (value2 << 1) + (value1));
        }

        /// <summary>
        /// 0 stores 0x00; any other int, negative values included, stores 0x01.
        /// </summary>
        public void SetTurnOnOff(int isOn)
        {
            switch (isOn)
            {
                case 0:
                    m_turnOnOff = 0x00;
                    return;
                default:
                    m_turnOnOff = 0x01;
                    return;
            }
        }

        /// <summary>
        /// The flag is inverted: true means unlocked and stores 0x00, while false stores 0x01.
        /// </summary>
        public void SetLock(Boolean isUnlock)
        {
            if (isUnlock)
                m_lock = 0x00;
            else
                m_lock = 0x01;
        }

        /// <summary>
        /// true wipes the whole byte to 0, including back-mode bits 1 and 2; false only sets bit 0
        /// and keeps the rest. Call this before SetBackMode: SetParameterMode(false) then
        /// SetBackMode(true) gives 0x05, while SetBackMode(true) then SetParameterMode(true) gives
        /// 0.
        /// </summary>
        public void SetParameterMode(Boolean isControler)
        {
            if (isControler)
                m_parameterMode = 0x00;
            else
                m_parameterMode |= 0x01;
        }

        /// <summary>
        /// Keeps bit 0 and makes bits 1 and 2 mutually exclusive: normal sets bit 2 and clears bit
        /// 1, otherwise bit 1 is set and bit 2 cleared. For example, starting from 0x05, false
        /// gives 0x03.
        /// </summary>
        public void SetBackMode(Boolean isNormal)
        {
            if (isNormal)
                m_parameterMode = (byte)((m_parameterMode & ~0x02) | 0x04);
            else
                m_parameterMode = (byte)((m_parameterMode & ~0x04) | 0x02);
        }

        /// <summary>
        /// 50 Hz stores 1, and anything else stores 0 for 60 Hz.
        /// </summary>
        public void SetFrame(Boolean is50Hz)
        {
            if (is50Hz)
                m_frame = 0x01;
            else
                m_frame = 0x00;
        }

        /// <summary>
        /// Maps the arguments to split codes: isHorizontal 0 gives 2 when product is 7 and 0
        /// otherwise, isHorizontal 2 gives 3, and any other value, 1 included, gives 1.
        /// </summary>
        public void SetSplitMode(int isHorizontal, int product)
        {
            //0：垂直对分,1：水平方向分割,2：垂直单口分割,3：水平单口分割
            if (isHorizontal == 0x00)
            {
                // Only product 7 gets the single-port vertical code; other products fall back to
                // vertical halves.
                if (product == 7)
                {
                    m_splitMode = 0x02;
                }
                else
                {
                    m_splitMode = 0x00;
                }
            }
            else if (isHorizontal == 2)
            {
                m_splitMode = 0x03;
            }
            else
            {
                m_splitMode = 0x01;
            }
        }

        /// <summary>
        /// Follows the same pattern as SetParameterMode: true clears the entire byte, mode bits
        /// included, and false sets bit 0 only. Call it before SetCorrectionMode.
        /// </summary>
        public void SetCorrectionSwitch(Boolean isOff)
        {
            if (isOff)
                m_correction = 0x00;
            else
                m_correction |= 0x01;
        }

        /// <summary>
        /// Bit 0 is kept. true sets bit 2 and clears bit 1, and false does the opposite, so 0x01
        /// becomes 0x05 or 0x03.
        /// </summary>
        public void SetCorrectionMode(Boolean isNormal)
        {
            if (isNormal)
                m_correction = (byte)((m_correction & ~0x02) | 0x04);
            else
                m_correction = (byte)((m_correction & ~0x04) | 0x02);
        }

        /// <summary>
        /// BitConverter.ToInt32 reads four bytes in machine order, so the array must hold at least
        /// four or it throws. On a little-endian machine, GetBytes(300) = {0x2C, 0x01, 0, 0} passes
        /// and stores {0x2C, 0x01}, which the serializer sends as 0x01, 0x2C. Values over 65535
        /// return false and leave the old bytes.
        /// </summary>
        public bool SetStartX(byte[] value)
        {
            if (System.BitConverter.ToInt32(value, 0) > 65535)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < 2; i++)
                {
                    m_startX[i] = value[i];
                }
                return true;
            }
        }

        /// <summary>
        /// Uses the same check and two-byte copy as SetStartX.
        /// </summary>
        public bool SetStartY(byte[] value)
        {
            if (System.BitConverter.ToInt32(value, 0) > 65535)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < 2; i++)
                {
                    m_startY[i] = value[i];
                }
                return true;
            }
        }

        /// <summary>
        /// Region length, copied the same way; only its first two bytes reach the payload.
        /// </summary>
        public bool SetSizeX(byte[] value)
        {
            if (System.BitConverter.ToInt32(value, 0) > 65535)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < 2; i++)
                {
                    m_sizeX[i] = value[i];
                }
                return true;
            }
        }

        /// <summary>
        /// Region width; the serializer splits these two bytes across two payload groups.
        /// </summary>
        public bool SetSizeY(byte[] value)
        {
            if (System.BitConverter.ToInt32(value, 0) > 65535)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < 2; i++)
                {
                    m_sizeY[i] = value[i];
                }
                return true;
            }
        }

        /// <summary>
        /// Same pattern with an upper bound of 600: GetBytes(600) passes, and GetBytes(601) returns
        /// false.
        /// </summary>
        public bool SetSingleLineP(byte[] value)
        {
            if (System.BitConverter.ToInt32(value, 0) > 600)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < 2; i++)
                {
                    m_singleLineP[i] = value[i];
                }
                return true;
            }
        }
        /// <summary>
        /// Every byte value is stored, and true is returned.
        /// </summary>
        public bool SetPhyAddress(byte value)
        {
            if (value > 255)
            {
                return false;
            }
            else
            {
                m_phyAddress = value;
                return true;
            }
        }
        #endregion
    }
}
