/*
 * Sends EDID .bin data over the serial port as a series of 12-byte frames. GetSendData cuts the
 * file into 8-byte packets, each given an order number and converted by C2SendData_DviEdid. Send
 * opens the port, sends the frames in order and closes the port whatever the outcome. A busy or
 * unopenable port produces a warning box.
 */
using System;
using System.Collections.Generic;

namespace MinoNix.SerialPort.DviEdid
{
    public class CSPDviEdid
    {
        NewSerialPort.CSPSendBasic m_sp = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public CSPDviEdid()
        {
            m_sp = new NewSerialPort.CSPSendBasic();
        }
        /// <summary>
        /// 发送数据帧
        /// </summary>
        /// <param name="fileData">.bin文件的byte[]类型数据</param>
        /// <returns>发送成功则返回true，失败则返回false</returns>
        public bool Send(byte[] fileData)
        {
            // Becomes true only after every frame is sent. An empty frame list, a failed frame or
            // an exception leaves it false.
            bool bResult = false;
            try
            {
                if (!m_sp.IsFree)
                {
                    System.Windows.Forms.MessageBox.Show(
                        "Serial occupied! Please try again later.",
                       System.Windows.Forms.Application.ProductName,
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Warning);
                    return bResult;
                }//当前串口被占用
                //打开串口
                if (!m_sp.OpenPort())
                {
                    System.Windows.Forms.MessageBox.Show(
                        "Serial ports open failed!",
                       System.Windows.Forms.Application.ProductName,
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Warning);
                    return bResult;
                }//串口打开失败
                //处理数据
                m_sp.SetReadTimeout(3000);//设置读总毫秒数
                // The reply wait (3000 ms) is longer than the write limit (1000 ms).
                m_sp.SetWriteTimeout(1000);//设置写总毫秒数
                m_sp.ResultTrueFlag = Utilities.Flag.FlagResultTrue;   //设置接收成功的帧命令码
                //发布所有数据包
                IList<byte[]> send_Data = GetSendData(fileData);
                // An empty file, a file over 256 bytes or a null array (the exception is caught
                // below) all end here or in the catch, and return false.
                if (send_Data.Count == 0)
                    return bResult;
                // Stops at the first frame that fails, so later packets are never sent.
                foreach (byte[] d in send_Data)
                {
                    if (!m_sp.SendPort(d))
                        return bResult;
                }
                //全部发送成功
                bResult = true;
            }
            catch (Exception)
            {
            }
            finally
            {
                m_sp.ClosePort();   //串口关闭
            }
            // 返回操作结果
            return bResult;
        }
        /// <summary>
        /// 将.bin文件的byte[]类型数据转为分包后的byte[]类型
        /// </summary>
        /// <param name="fileData">.bin文件的byte[]类型数据</param>
        /// <returns>帧的集合</returns>
        private IList<byte[]> GetSendData(byte[] fileData)
        {
            // Returns an empty list rather than a partial one when the file cannot be fully
            // packed.
            List<byte[]> lstData = new List<byte[]>();
            //每包8字节
            if (fileData.Length / 8 > 255)
                return lstData;

            CData_DviEdid data;
            // One buffer is reused for every packet. This only works because each packet is
            // converted to a frame at once, before the next pass overwrites the buffer that
            // SetData keeps.
            byte[] singleData = new byte[8];
            for (int i = 0; i < fileData.Length; i += 8)
            {
                data = new CData_DviEdid();
                // An order above 31 (a file of more than 256 bytes) is not sent.
                if (!data.SetOrder((byte)(i / 8)))
                    return new List<byte[]>();
                singleData.Initialize();
                // The last packet is padded with 0xFF. A 130-byte file gives 17 packets with
                // orders 0 to 16, and the last packet holds 2 file bytes and 6 pad bytes.
                for (int j = 0; j < 8; j++)
                {
                    if (i + j < fileData.Length)
                        singleData[j] = fileData[i + j];
                    else
                        singleData[j] = 0xff;
                }
                data.SetData(singleData);
                byte[] sendData = C2SendData_DviEdid.GetSendData(data);
                lstData.Add(sendData);
            }
            return lstData;
        }
    }
}
