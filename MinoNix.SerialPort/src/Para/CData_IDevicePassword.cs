/*
 * Builds the byte packets that set, time, count and query device password protection, and sends
 * them over a serial port. The AC BC CC packets carry a command byte and six or eight data bytes,
 * followed by a checksum. That checksum is computed by SumCheckout over the data bytes plus the
 * command byte and then passed through NegationAndRotate. The 55-prefixed packets either use a
 * plain SumCheck or are fixed. A caller builds a packet with one of the generator methods and
 * passes it to Send, which only reports success, or to SendByte, which returns the reply bytes;
 * both close the shared port afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MinoNix.SerialPort.NewSerialPort;
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.Para
{
    /// <summary>
    /// 设备的密码保护参数
    /// </summary>
    public class CData_IDevicePassword
    {

        /// <summary>
        /// Com口对象
        /// </summary>
        private CSPSendBasic m_sp = null;

        /// <summary>
        /// 初始化
        /// </summary>
        public CData_IDevicePassword()
        {
            // Each instance owns its own port object, which Send and SendByte both reuse.
            m_sp = new CSPSendBasic();
        }

        #region 生成数据包方法

        /// <summary>
        /// 生成密码数据包,具体方法如下:
        /// 密码:622009生成的数据
        /// 6[2E] 2[32] 0[30] 0[30] 9[39] len 3[33] DATA SUM
        /// AC BC CC[开始头] 03 DATA[十六进制] 校验和[取反并循环右移两位]
        /// </summary>
        /// <param name="data">待设置的6位密码数据</param>
        /// <returns>生成的数据包</returns>
        public byte[] PWData(byte[] data)
        {
            // Indexing throws unless data holds at least six bytes. The packet is eleven bytes:
            // three header bytes, the command 0x03, six data bytes and the checksum.
            List<byte> psdData = new List<byte>();
            psdData.Add(0xAC);
            psdData.Add(0xBC);
            psdData.Add(0xCC);
            psdData.Add(0x03);
            psdData.Add(data[0]);
            psdData.Add(data[1]);
            psdData.Add(data[2]);
            psdData.Add(data[3]);
            psdData.Add(data[4]);
            psdData.Add(data[5]);
            //待计算的数据
            List<byte> listData = new List<byte>();
            // The checksum input covers every byte of data, not only the six copied into the
            // packet, followed by the command byte 0x03, so the checksum matches the packet only
            // when data holds exactly six bytes.
            for (int i = 0; i < data.Length; i++)
            {
                listData.Add(data[i]);
            }
            listData.Add(0x03);
            byte[] caculData = listData.ToArray();

            SumCheckout sum = new SumCheckout();
            byte psdSum = sum.SumCheck(caculData);

            psdData.Add(sum.NegationAndRotate(psdSum));


            return psdData.ToArray();
        }

        /// <summary>
        /// 生成密码倒计时开始数据包,具体方法如下:
        /// 密码0:10001 : AC BC CC 05 30 30 30 31 30 31 xx sum
        /// </summary>
        /// <returns></returns>
        public byte[] PWTimeStart(byte[] data)
        {
            List<byte> psdData = new List<byte>();
            psdData.Add(0xAC);
            psdData.Add(0xBC);
            psdData.Add(0xCC);
            psdData.Add(0x05);
            psdData.Add(data[0]);
            psdData.Add(data[1]);
            psdData.Add(data[2]);
            psdData.Add(data[3]);
            psdData.Add(data[4]);
            psdData.Add(data[5]);

            //计算所用数据
            byte[] caculData = new byte[7] { data[0], data[1], data[2], data[3], data[4], data[5], 0x05 };

            SumCheckout sum = new SumCheckout();
            byte psdSum = sum.SumCheck(caculData);

            psdData.Add(sum.NegationAndRotate(psdSum));



            return psdData.ToArray();
        }

        /// <summary>
        /// 生成密码倒计时结束数据包,具体方法如下:
        /// 密码0:10000 : AC BC CC 04 30 30 30 31 30 30 xx sum
        /// </summary>
        /// <returns></returns>
        public byte[] PWTimeEnd(byte[] data)
        {
            List<byte> psdData = new List<byte>();
            psdData.Add(0xAC);
            psdData.Add(0xBC);
            psdData.Add(0xCC);
            psdData.Add(0x04);
            psdData.Add(data[0]);
            psdData.Add(data[1]);
            psdData.Add(data[2]);
            psdData.Add(data[3]);
            psdData.Add(data[4]);
            psdData.Add(data[5]);

            //计算所用数据
            byte[] caculData = new byte[7] { data[0], data[1], data[2], data[3], data[4], data[5], 0x04 };

            SumCheckout sum = new SumCheckout();
            byte psdSum = sum.SumCheck(caculData);

            psdData.Add(sum.NegationAndRotate(psdSum));


            return psdData.ToArray();
        }

        /// <summary>
        /// 生成密码带接收端数量的数据包,具体方法如下：
        /// 密码0:10002,数量为1Byte:  AC BC CC 06 30 30 30 31 30 32  xx sum
        /// </summary>
        /// <returns></returns>
        public byte[] PWBoardNum(byte[] data)
        {
            // Indexing throws unless data holds at least eight bytes. The packet is thirteen bytes
            // long: header, command 0x06, data[0] through data[7], then the checksum.
            List<byte> psdData = new List<byte>();
            psdData.Add(0xAC);
            psdData.Add(0xBC);
            psdData.Add(0xCC);
            psdData.Add(0x06);
            psdData.Add(data[0]);
            psdData.Add(data[1]);
            psdData.Add(data[2]);
            psdData.Add(data[3]);
            psdData.Add(data[4]);
            psdData.Add(data[5]);
            psdData.Add(data[6]);
            psdData.Add(data[7]);

            //计算所用数据
            byte[] caculData = new byte[9] { data[0], data[1], data[2], data[3], data[4], data[5], data[6], data[7], 0x06 };

            SumCheckout sum = new SumCheckout();
            byte psdSum = sum.SumCheck(caculData);

            psdData.Add(sum.NegationAndRotate(psdSum));

            return psdData.ToArray();
        }

        /// <summary>
        /// 搜索密码的数据包:55 88 99 (高级密码) FF
        /// </summary>
        /// <returns></returns>
        public byte[] SearchTime()
        {
            List<byte> listData = new List<byte>();
            listData.Add(0x55);
            listData.Add(0x88);
            listData.Add(0x99);
            listData.Add(0xFF);

            // Here the checksum covers the whole packet including the 0x55 header. It is appended
            // as SumCheck returns it, without the NegationAndRotate step used by the AC BC CC
            // packets.
            List<byte> sumData = new List<byte>();
            sumData.Add(0x55);
            sumData.Add(0x88);
            sumData.Add(0x99);
            sumData.Add(0xFF);
            byte[] checkData = sumData.ToArray();
            SumCheckout sum = new SumCheckout();
            byte check = sum.SumCheck(checkData);

            listData.Add(check);

            return listData.ToArray();
        }

        /// <summary>
        /// 临时密码
        /// </summary>
        /// <returns></returns>
        public byte[] Temporary()
        {
            List<byte> listData = new List<byte>();
            listData.Add(0x55);
            listData.Add(0xC3);
            listData.Add(0xA1);
            listData.Add(0x88);
            listData.Add(0x88);
            listData.Add(0x88);

            // Only the three 0x88 bytes feed the checksum, so the leading 55 C3 A1 are excluded.
            // Again no NegationAndRotate is applied, which gives a seven-byte packet.
            List<byte> sumData = new List<byte>();
            sumData.Add(0x88);
            sumData.Add(0x88);
            sumData.Add(0x88);
            byte[] checkData = sumData.ToArray();
            SumCheckout sum = new SumCheckout();
            byte check = sum.SumCheck(checkData);
            listData.Add(check);

            return listData.ToArray();
        }

        /// <summary>
        /// 长密码1
        /// </summary>
        /// <returns></returns>
        public byte[] WriteData()
        {
            // This is a fixed five-byte packet with no computed checksum; its last byte repeats
            // the fourth, 0x01 here and 0x02 in ReadData.
            List<byte> listData = new List<byte>();
            listData.Add(0x55);
            listData.Add(0xC2);
            listData.Add(0xA1);
            listData.Add(0x01);
            listData.Add(0x01);
            return listData.ToArray();
        }

        /// <summary>
        /// 长密码2
        /// </summary>
        /// <returns></returns>
        public byte[] ReadData()
        {
            List<byte> listData = new List<byte>();
            listData.Add(0x55);
            listData.Add(0xC2);
            listData.Add(0xA1);
            listData.Add(0x02);
            listData.Add(0x02);
            return listData.ToArray();
        }
        #endregion

        #region 发送密码方法

        /// <summary>
        /// 发送基本密码数据包
        /// </summary>
        /// <param name="data">待发送的数据包</param>
        /// <returns>是否发送成功</returns>
        public bool Send(byte[] data)
        {
            bool isSuccess = false;
            try
            {
                // A busy port, a failed open, a failed SendPort and any exception all end in
                // false. No port name or baud rate is applied here, so the port object's existing
                // settings are used.
                if (!m_sp.IsFree)
                {
                    return isSuccess;
                }
                if (!m_sp.OpenPort())
                {
                    return isSuccess;
                }
                m_sp.SetReadTimeout(1000);
                m_sp.SetWriteTimeout(1000);
                // 0xDC is the result flag set for password exchanges, unlike the
                // Flag.FlagResultTrue value that CSPPara uses for parameter packets.
                m_sp.ResultTrueFlag = 0xDC;
                if (!m_sp.SendPort(data))
                {
                    return isSuccess;
                }
                else
                {
                    isSuccess = true;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // This runs on every path, including the early returns, so ClosePort is called
                // even when the port was never opened.
                m_sp.ClosePort();
            }
            return isSuccess;
        }


        /// <summary>
        /// 发送长密码时返回字节数组，需要发送三次数据包
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SendByte(byte[] data)
        {
            byte[] rec = null;
            try
            {
                // Busy, open failure and exceptions all yield null, so callers must treat null as
                // failure rather than as an empty reply; otherwise the result of SendPortByte is
                // returned unchanged.
                if (!m_sp.IsFree)
                {
                    rec = null;
                    return null;
                }
                if (!m_sp.OpenPort())
                {
                    rec = null;
                    return null;
                }
                m_sp.SetReadTimeout(1000);
                m_sp.SetWriteTimeout(1000);
                m_sp.ResultTrueFlag = 0xDC;
                //发送数据包并返回第二次发送的数据包
                rec = m_sp.SendPortByte(data);
            }
            catch (Exception)
            {
            }
            finally
            {
                m_sp.ClosePort();
            }
            return rec;

        }
        #endregion

    }
}
