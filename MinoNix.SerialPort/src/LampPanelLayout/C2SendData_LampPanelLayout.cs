/*
 * Turns lamp panel address bytes into exactly 64 frames of 69 bytes each. Each frame is 0x55 0xC5
 * 0xA2, a packet index, a 64-byte chunk and a checksum over the index and the chunk. GetSendData
 * covers one card, using the first singleByteNum address bytes. GetSendData1 covers several cards
 * laid out back to back, giving each one four chunks (256 bytes). Slots with no chunk are filled
 * with all-0xFF frames.
 */
using System;
using System.Collections.Generic;

namespace MinoNix.SerialPort.LampPanelLayout
{
    /// <summary>
    /// 将CData_LampPanelLayout类转为byte[]类型
    /// </summary>
    public static class C2SendData_LampPanelLayout
    {
        /// <summary>
        /// Chunks past the 64th are not sent. Address must hold at least singleByteNum bytes, or
        /// GetAll64Byte throws IndexOutOfRangeException.
        /// </summary>
        public static IList<byte[]> GetSendData(CData_LampPanelLayout data,int singleByteNum)
        {
            List<byte[]> lstData = new List<byte[]>();

            IList<byte[]> packets = GetAll64Byte(data, singleByteNum);
            List<byte> address64 = new List<byte>();
            for (int i = 0; i < 64; i++)
            {
                address64.Add(0xff);
            }

            List<byte> frame = new List<byte>();
            int packetIndex = 0;
            // packetIndex always equals i, so frames are numbered 0 to 63.
            for (int i = 0; i < 64; i++)
            {
                frame.Clear();
                if (i < packets.Count)
                {
                    frame.AddRange(packets[i]);
                }
                else
                {
                    frame.AddRange(address64);
                }
                // The index is inserted before the sum is taken and the header after it, so the
                // checksum covers the index and the 64 bytes but not the header.
                frame.Insert(0, (byte)packetIndex++);
                Utilities.SumCheckout sum = new Utilities.SumCheckout();
                byte sumCheck = sum.SumCheck(frame.ToArray());
                frame.Insert(0, 0x55);
                frame.Insert(1, 0xC5);
                frame.Insert(2, 0xA2);
                frame.Add(sumCheck);
                lstData.Add(frame.ToArray());
            }

            return lstData;
        }
        /// <summary>
        /// 获取一个信息发布卡的所有64位包
        /// </summary>
        /// <param name="data">地址值</param>
        /// <param name="singleByteNum">单个信息发布卡的地址值字节数</param>
        /// <returns>64位的包</returns>
        private static List<byte[]> GetAll64Byte(CData_LampPanelLayout data,int singleByteNum)
        {
            List<byte[]> lstData = new List<byte[]>();
            List<byte> lstAdr = new List<byte>();
            // The chunk count is singleByteNum divided by 64, rounded up. For 100 bytes that is 2
            // chunks: Address[0..63] in the first, and Address[64..99] plus 28 bytes of 0xFF in
            // the second.
            int count = singleByteNum / 64;
            if (singleByteNum % 64 > 0)
            {
                count++;
            }
            for (int j = 0; j < count; j++)
            {
                for (int i = 0; i < 64; i++)
                {
                    if (i + j * 64 < singleByteNum)
                    {
                        lstAdr.Add(data.Address[i + j * 64]);
                    }
                    else
                    {
                        lstAdr.Add(0xff);
                    }
                }
                lstData.Add(lstAdr.ToArray());
                lstAdr.Clear(); 
            }
            return lstData;
        }

        #region 每个信息发布卡的点等于地址比特位情况
        /// <summary>
        /// Framing is the same as in GetSendData. With four chunks per card, at most 16 cards fit
        /// in the 64 frames.
        /// </summary>
        public static IList<byte[]> GetSendData1(CData_LampPanelLayout data, int singleByteNum)
        {
            List<byte[]> lstData = new List<byte[]>();
            IList<byte[]> packets = GetAll64Byte1(data, singleByteNum);
            List<byte> address64 = new List<byte>();
            for (int i = 0; i < 64; i++)
            {
                address64.Add(0xff);
            }

            List<byte> frame = new List<byte>();
            int packetIndex = 0;
            for (int i = 0; i < 64; i++)
            {
                frame.Clear();
                if (i < packets.Count)
                {
                    frame.AddRange(packets[i]);
                }
                else
                {
                    frame.AddRange(address64);
                }
                frame.Insert(0, (byte)packetIndex++);
                Utilities.SumCheckout sum = new Utilities.SumCheckout();
                byte sumCheck = sum.SumCheck(frame.ToArray());
                frame.Insert(0, 0x55);
                frame.Insert(1, 0xC5);
                frame.Insert(2, 0xA2);
                frame.Add(sumCheck);
                lstData.Add(frame.ToArray());
            }
            return lstData;
        }
        private static List<byte[]> GetAll64Byte1(CData_LampPanelLayout data, int singleByteNum)
        {
            //将所有地址拆分为Address.Length/singleByteNum*Length/64的二维数组
            List<byte[]> lstData = new List<byte[]>();
            List<byte> lstAdr = new List<byte>();
            int count = singleByteNum / 64;
            if (singleByteNum % 64 > 0)
            {
                count++;
            }
            // Steps one card at a time. singleByteNum must be positive, or the loop never
            // advances. A card cut short by the end of Address is padded with 0xFF like the unused
            // tail of its last chunk.
            for (int start = 0; start < data.Address.Length;start+=singleByteNum)
            {
                for (int j = 0; j < count; j++)
                {
                    for (int i = 0; i < 64; i++)
                    {
                        if (i + j * 64 < singleByteNum && start + i + j * 64 < data.Address.Length)
                        {
                            lstAdr.Add(data.Address[start + i + j * 64]);
                        }
                        else
                        {
                            lstAdr.Add(0xff);
                        }
                    }
                    lstData.Add(lstAdr.ToArray());
                    lstAdr.Clear();
                }
            }

            //再将补齐128位添加到这些二维数组中
            lstAdr.Clear();
            for (int i = 0; i < 64; i++)
            {
                lstAdr.Add(0xff);     
            }
            // Only whole cards are counted. A trailing partial card gets no padding chunks, but
            // because it is last, the cards before it stay aligned.
            int count1 = data.Address.Length / singleByteNum;
            for (int start = 0; start < count1; start++)
            {
                for (int j = 0; j < 4 - count; j++)
                {
                    // Because earlier cards have already grown to four chunks, card start begins
                    // at start * 4, and its padding goes right after its own count chunks. With
                    // 300 bytes and singleByteNum 100, 6 chunks become 12. If count is 4 or more,
                    // nothing is inserted.
                    lstData.Insert(count + j + start * 4, lstAdr.ToArray());
                }
            }
            return lstData;
        }
        #endregion
    }
}
