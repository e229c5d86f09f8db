/*
 * Builds the fast-settings frame for a CData_FastPara: two header bytes, a payload packed from the
 * object's fields, then one checksum byte. GetSendData adds the framing, and To32ByteData lays out
 * the payload. The payload comes to 16 bytes, so a complete frame is 19 bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.Para
{  //快速设置
    public class C2SendData_FastPara
    {
        public static byte[] GetSendData(CData_FastPara data)
        {
            List<byte> byteList = new List<byte>();
            // A null settings object yields an empty array rather than a header-only frame.
            if (data == null)
                return byteList.ToArray();
            byteList.Add(0x55);
            byteList.Add(0xCA);
            byte[] newData = To32ByteData(data);
            byteList.AddRange(newData);

            // The checksum covers only the payload, not the two header bytes.
            byte SumCheck = new SumCheckout().SumCheck(newData);
            byteList.Add(SumCheck);

            return byteList.ToArray();
        }

        /// <summary>
        /// Flag values are OR-ed into their bit positions without masking, so a value above its
        /// width spills into the next field. For example, DIRC 1, CctOnOrOff 1, FrameMode 0 and
        /// DswtAddress 2 give 0x25.
        /// </summary>
        private static byte[] To32ByteData(CData_FastPara data)
        {
            List<byte> byteList = new List<byte>();
            // If a field access throws, for example because SizeX is still null, the exception is
            // swallowed and the payload stops at the bytes added so far. The checksum is then
            // taken over that shorter payload.
            try
            {
                byteList.Add(data.Blue);
                byteList.Add(data.Green);
                byteList.Add(data.Red);

                // Element 1 of each two-byte array goes out before element 0.
                byteList.Add(data.SizeX[1]);
                byteList.Add(data.SizeX[0]);

                byteList.Add(data.StartY[1]);
                byteList.Add(data.StartY[0]);

                byteList.Add(data.StartX[1]);
                byteList.Add(data.StartX[0]);
                //bit0  显示屏方向（0-左上起始  1-右上起始）
                //bit2 电流关闭CCT（0-开启  1-关闭）
                //bit3 帧模式（0-帧  1-段）
                //bit54 分苨拨码地址    
                byteList.Add((byte)(data.DIRC | data.CctOnOrOff << 2 | data.FrameMode << 3 | data.DswtAddress << 4));
                byteList.Add(data.ScreenMode);

                byteList.Add(data.SWL);
                byteList.Add(data.SWH);

                //bit0    显示屏开/关
                //bit1    显示屏锁定
                //bit2    拨码备用方式
                //bit3    结构方式
                byteList.Add((byte)(data.ScreenOnOrOff | data.ScreenLock << 1 | data.DswtBackup << 2 | data.StructureMode << 3));

                //bit4-bit7    行数
                //bit0-bit3    列数
                byteList.Add((byte)(data.LinesMode << 4 | data.ColsMode));
                byteList.Add(data.Light);
            }
            catch (Exception)
            {
            }
            return byteList.ToArray();
        }
    }
}
