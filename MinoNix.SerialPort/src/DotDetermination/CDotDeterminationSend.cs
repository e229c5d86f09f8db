/*
 * Builds the 0x55 0xED 0xA1 check-set frame from a CDeterminationData and sends a frame over a
 * serial port. A send opens the port, sets 5000 ms read and write timeouts, sends once and always
 * closes the port again.
 */
using System;
using System.Collections.Generic;
using MinoNix.DataFrame.DotDetermination;
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.DotDetermination
{
    public class CDotDeterminationSend
    {
        NewSerialPort.CSPSendBasic m_sp = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public CDotDeterminationSend()
        {
            m_sp = new NewSerialPort.CSPSendBasic();
        }
        /// <summary>
        /// Returns 9 bytes. Micro_PHY is cast to byte and keeps only its low byte. The checksum
        /// covers the five payload bytes and excludes the three header bytes.
        /// </summary>
        public byte[] CheckSet(CDeterminationData data)
        {
            SumCheckout sum = new SumCheckout();
            List<byte> senddata_CheckSet = new List<byte>();
            senddata_CheckSet.Add(0x55);
            senddata_CheckSet.Add(0xED);
            senddata_CheckSet.Add(0xA1);
            senddata_CheckSet.Add(data.Main_Port);
            senddata_CheckSet.Add(data.Dist_PHY);
            senddata_CheckSet.Add(data.Dist_Port);
            senddata_CheckSet.Add((byte)data.Micro_PHY);
            senddata_CheckSet.Add(data.Command);

            byte[] data_check = new byte[] { data.Main_Port, data.Dist_PHY, data.Dist_Port, (byte)data.Micro_PHY, data.Command
            };
            senddata_CheckSet.Add(sum.SumCheck(data_check));

            return senddata_CheckSet.ToArray();
        }
        /// <summary>
        /// 发送数据帧
        /// </summary>
        /// <param name="data">待发送的帧数据</param>
        /// <returns>发送成功则返回true，失败则返回false</returns>
        public bool SendData(byte[] data)
        {
            // Stays false unless SendPort succeeds. Exceptions are swallowed, and the finally
            // block closes the port on every path.
            bool bResult = false;
            try
            {
                if (!m_sp.IsFree) return bResult;    //串口被占用
                if (!m_sp.OpenPort()) return bResult; //打开串口
                m_sp.SetReadTimeout(5000);//设置读总毫秒数
                m_sp.SetWriteTimeout(5000);//设置写总毫秒数
                m_sp.ResultTrueFlag = Flag.FlagResultTrue;   //设置接收成功的帧命令码
                if (!m_sp.SendPort(data))   //数据发送
                    return bResult;
                bResult = true;    //发送成功
            }
            catch (System.Exception)
            {
            }
            finally
            {
                m_sp.ClosePort();   //串口关闭
            }
            // 返回操作结果
            return bResult;
        }

    }
}
