/*
 * Builds a 36-byte serial frame that carries the position and size of four regions. It holds three
 * header bytes 0x55 0xCA 0xA2, 32 payload bytes taken from a CData_GigbitParaHighA2, and a
 * one-byte checksum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.Para
{
    /// <summary>
    /// 发送数据集缓冲器高低A2通道
    /// </summary>
    public static class C2SendData_GigbitParaHighA2
    {
        public static byte[] GetSendData(CData_GigbitParaHighA2 data)
        {
            List<byte> byteList = new List<byte>();

            // Null data gives an empty array rather than a frame.
            if (data == null)
                return byteList.ToArray();

            byteList.Add(0x55);
            byteList.Add(0xCA);
            byteList.Add(0xA2);

            byte[] newData = To32ByteData(data);

            for (int i = 0; i < newData.Length; i++)
            {
                byteList.Add(newData[i]);
            }

            // The checksum is the low byte of the sum of the payload bytes only; the header is not
            // summed, and a new SumCheckout makes the total start at zero.
            byte check = new SumCheckout().SumCheck(newData);
            byteList.Add(check);

            return byteList.ToArray();
        }

        /// <summary>
        /// For each of the four regions in turn, writes width, height, start X and start Y, two
        /// bytes each, element [1] first and then [0]. A value held as {0x40, 0x01} goes out as
        /// 0x01 0x40.
        /// </summary>
        private static byte[] To32ByteData(CData_GigbitParaHighA2 data)
        {
            List<byte> result = new List<byte>();
            try
            {
                result.Add(data.Width1[1]);
                result.Add(data.Width1[0]);
                result.Add(data.Height1[1]);
                result.Add(data.Height1[0]);
                result.Add(data.StartX1[1]);
                result.Add(data.StartX1[0]);
                result.Add(data.StartY1[1]);
                result.Add(data.StartY1[0]);
                //--------------------------
                result.Add(data.Width2[1]);
                result.Add(data.Width2[0]);
                result.Add(data.Height2[1]);
                result.Add(data.Height2[0]);
                result.Add(data.StartX2[1]);
                result.Add(data.StartX2[0]);
                result.Add(data.StartY2[1]);
                result.Add(data.StartY2[0]);
                //--------------------
                result.Add(data.Width3[1]);
                result.Add(data.Width3[0]);
                result.Add(data.Height3[1]);
                result.Add(data.Height3[0]);
                result.Add(data.StartX3[1]);
                result.Add(data.StartX3[0]);
                result.Add(data.StartY3[1]);
                result.Add(data.StartY3[0]);
                //---------------------
                result.Add(data.Width4[1]);
                result.Add(data.Width4[0]);
                result.Add(data.Height4[1]);
                result.Add(data.Height4[0]);
                result.Add(data.StartX4[1]);
                result.Add(data.StartX4[0]);
                result.Add(data.StartY4[1]);
                result.Add(data.StartY4[0]);
            }
            catch (Exception)
            {
                // A null or one-byte array throws on the way. The bytes gathered so far are
                // returned, so the frame is shorter than 36 bytes and its checksum covers only
                // those bytes.
                ;
            }

            return result.ToArray();
        }
    }
}
