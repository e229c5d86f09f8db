/*
 * Builds the lists of 14-byte frames that map image pixels and scan card addresses. Both methods
 * put the controller ID, distributor address and distributor ID after a three-byte header, and
 * each of these is cast to byte, keeping its low byte. Each frame carries a big-endian two-byte
 * index taken from a loop counter, and all frames are returned in loop order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MinoNix.DataFrame.ImageScanDot;
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.ImageScanDot
{
    /// <summary>
    /// 图像点定向协议类
    /// </summary>
    public class CImageDotProtocol
    {
        /// <summary>
        /// 获取点定向的下发次序包
        /// </summary>
        /// <param name="data">整个信息定向</param>
        /// <returns>点定向的下发次序包</returns>
        public List<byte[]> GetSendScanDotProtocol(CImageDotInfo data)
        {
            // One checksum helper serves every frame in this call.
            SumCheckout sum = new SumCheckout();
            //存放返回值的集合
            List<byte[]> framelist = new List<byte[]>();
            //第几张图片
            for (int i = 0; i < data.Positions.Count; i++)
            {
                //列
                for (int j = 0; j < data.Positions[i].GetLength(0); j++)
                {
                    //行
                    for (int k = 0; k < data.Positions[i].GetLength(1); k++)
                    {
                        List<byte> onebyte_Data = new List<byte>();
                        onebyte_Data.Add(0x55);
                        onebyte_Data.Add(0xCF);
                        onebyte_Data.Add(0xA3);

                        onebyte_Data.Add((byte)data.MainControllerID);
                        onebyte_Data.Add((byte)data.DistributorAddr);
                        onebyte_Data.Add((byte)data.DistributorID);

                        // The image index goes out as its low 16 bits, high byte first, on a
                        // little-endian machine.
                        byte[] frame = BitConverter.GetBytes(i);
                        onebyte_Data.Add(frame[1]);
                        onebyte_Data.Add(frame[0]);
                        //24个像素点为1行
                        byte[] pic = BitConverter.GetBytes(j * 24 + k);
                        onebyte_Data.Add(pic[1]);
                        onebyte_Data.Add(pic[0]);
                        //像素点的坐标值
                        onebyte_Data.Add((byte)data.Positions[i][j, k].X);
                        onebyte_Data.Add((byte)data.Positions[i][j, k].Y);
                        //从0开始为正扫，1开始为反扫
                        onebyte_Data.Add(0x01);

                        // The checksum covers only the pixel number, X, Y and the 0x01 flag. The
                        // controller, distributor and image index bytes are excluded.
                        byte[] data_check = {
                             pic[1],
                             pic[0],
                             (byte)data.Positions[i][j, k].X,
                             (byte)data.Positions[i][j, k].Y,
                             0x01,

                        };
                        onebyte_Data.Add(sum.SumCheckArray(data_check));

                        framelist.Add(onebyte_Data.ToArray());
                    }
                }
            }
            return framelist;
        }
        /// <summary>
        ///  获取扫描地址的下发次序包
        /// </summary>
        /// <param name="data">整个信息定向</param>
        /// <returns>扫描地址的下发次序包</returns>
        public List<byte[]> GetSendScanAddrProtocol(CImageDotInfo data)
        {
            // Returns one frame per entry of ScanCardAddress, in array order.
            List<byte[]> framelist = new List<byte[]>();
            SumCheckout sum = new SumCheckout();
            for (int i = 0; i < data.ScanCardAddress.Length; i++)
            {
                List<byte> onebyte_Data = new List<byte>();
                onebyte_Data.Add(0x55);
                onebyte_Data.Add(0xCE);
                onebyte_Data.Add(0xA3);

                onebyte_Data.Add((byte)data.MainControllerID);
                onebyte_Data.Add((byte)data.DistributorAddr);
                onebyte_Data.Add((byte)data.DistributorID);

                byte[] frame = BitConverter.GetBytes(i);
                onebyte_Data.Add(frame[1]);
                onebyte_Data.Add(frame[0]);

                // This fixed 0x00 byte is the only payload byte left out of the checksum below.
                onebyte_Data.Add(0x00);

                byte[] addr_col = BitConverter.GetBytes(data.ScanCardAddress[i].X);
                int addr_row = data.ScanCardAddress[i].Y << 4;
                // Y is shifted left by 4 and added to bits 8 to 15 of X, and X's low byte follows
                // separately. X = 300 (0x012C) with Y = 3 gives 48 + 1 = 0x31, sent as 0x00, 0x31,
                // 0x2C.
                int addr = addr_row + addr_col[1];
                byte[] addr_Bytes = BitConverter.GetBytes(addr);

                onebyte_Data.Add(addr_Bytes[1]);
                onebyte_Data.Add(addr_Bytes[0]);
                onebyte_Data.Add(addr_col[0]);

                onebyte_Data.Add(0x01);

                // The checksum covers all payload bytes except the 0x00 at position 8.
                byte[] data_check = {(byte)data.MainControllerID,(byte)data.DistributorAddr,(byte)data.DistributorID,
                frame[1],frame[0],
                addr_Bytes[1],addr_Bytes[0],addr_col[0],
                0x01};
                onebyte_Data.Add(sum.SumCheckArray(data_check));

                framelist.Add(onebyte_Data.ToArray());
            }
            return framelist;
        }
    }
}
