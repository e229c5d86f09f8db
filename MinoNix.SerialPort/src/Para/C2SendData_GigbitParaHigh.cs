/*
 * Frames a CData_GigbitParaHigh as a serial command: 0x55 0xCA, a command byte 0xA2, a 32-byte
 * payload read from the object's getters, and a checksum byte, 36 bytes in all. To32ByteData fixes
 * the payload order, and GetSendData wraps the payload and computes the checksum through
 * SumCheckout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.Para
{
    public static class C2SendData_GigbitParaHigh
    {
        public static byte[] GetSendData(CData_GigbitParaHigh data)
        {
            List<byte> byteList = new List<byte>();
            // Null input returns an empty array.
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
            // The checksum is computed over the payload alone; the header and the 0xA2 byte are
            // excluded.
            byte SumCheck = new SumCheckout().SumCheck(newData);
            byteList.Add(SumCheck);

            return byteList.ToArray();
        }

        private static byte[] To32ByteData(CData_GigbitParaHigh data)
        {
            List<byte> byteList = new List<byte>();
            try
            {
                //0-8开始
                byteList.Add(data.DrLr);
                byteList.Add(data.DrLg);
                byteList.Add(data.DrLb);

                byteList.Add(data.DgLr);
                byteList.Add(data.DgLg);
                byteList.Add(data.DgLb);

                byteList.Add(data.DbLr);
                byteList.Add(data.DbLg);
                byteList.Add(data.DbLb);
                //8-15开始
                byteList.Add(data.MStart_Y[1]);
                byteList.Add(data.MStart_Y[0]);
                byteList.Add(data.MStart_X[1]);
                byteList.Add(data.MStart_X[0]);
                //16-23开始
                byteList.Add(data.Rev3);
                byteList.Add(data.Rev2);
                // Packs six fields into one byte: OeRes in bit 0, RotateMode in bits 1-2,
                // ClockExtend in bits 3-4, ClockDuty in bit 5, DecodeSel in bit 6 and Rev1 in bit
                // 7. For example, DecodeSel 1, ClockExtend 2, RotateMode 3 and OeRes 1 give 0x57.
                byteList.Add((byte)(data.Rev1 << 7 | data.DecodeSel << 6 | data.ClockDuty << 5 | data.ClockExtend << 3 | data.RotateMode << 1 | data.OeRes));
                //24 - 31开始
                byteList.Add(data.RowRes);
                byteList.Add(data.ColumnRes);
                byteList.Add(data.RowPixel);
                byteList.Add(data.ColPixel);
                byteList.Add(data.RouteMode);
                byteList.Add(data.RowsPData);
                byteList.Add(data.RgbSeuqence);
                byteList.Add(data.IcMode);
                //32 -30开始
                byteList.Add(data.RefreshCnt);
                byteList.Add(data.ScanMode);
                byteList.Add(data.GreyMode);
                byteList.Add(data.GreyCnt);
                byteList.Add(data.BlankCnt);
                // LtCnt holds its low byte at index 0, so this sends the high byte first. For
                // example, colPixel 63 with route mode 2 gives 127, sent as 0x00 then 0x7F.
                byteList.Add(data.LtCnt[1]);
                byteList.Add(data.LtCnt[0]);
                byteList.Add(data.LckCnt);
            }
            catch (Exception)
            {
            }
            return byteList.ToArray();
        }
    }
}
