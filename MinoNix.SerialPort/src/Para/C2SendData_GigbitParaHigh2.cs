/*
 * Frames a CData_GigbitParaHigh2 as a serial command: 0x55 0xCA, command byte 0xA3, a 32-byte
 * payload and a checksum byte, 36 bytes in all. Payload bytes 0, 1, 4 and 5 are fixed at 0xFF. The
 * rest come from the object's getters in the order To32ByteData lists them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.Para
{
    public static class C2SendData_GigbitParaHigh2
    {
        public static byte[] GetSendData(CData_GigbitParaHigh2 data)
        {
            List<byte> byteList = new List<byte>();
            // Null input returns an empty array rather than a partial frame.
            if (data == null)
                return byteList.ToArray();
            byteList.Add(0x55);
            byteList.Add(0xCA);
            byteList.Add(0xA3);
            byte[] newData = To32ByteData(data);
            for (int i = 0; i < newData.Length; i++)
            {
                byteList.Add(newData[i]);
            }
            // Only the payload bytes feed the checksum; the header and the 0xA3 byte do not.
            byte SumCheck = new SumCheckout().SumCheck(newData);
            byteList.Add(SumCheck);

            return byteList.ToArray();
        }

        private static byte[] To32ByteData(CData_GigbitParaHigh2 data)
        {
            List<byte> byteList = new List<byte>();
            // An exception from any getter is swallowed, leaving a shorter payload and a checksum
            // computed over that shorter payload.
            try
            {
                byteList.Add(0xFF);//保留
                byteList.Add(0xFF);//保留
                byteList.Add(data.PowerProtect);
                byteList.Add(data.LightValue);

                byteList.Add(0xFF);//保留
                byteList.Add(0xFF);//保留
                byteList.Add(data.RouteMode);
                byteList.Add(data.TranOrder);

                byteList.Add(data.RowRes);
                byteList.Add(data.ColumnRes);
                byteList.Add(data.DtArrang);
                byteList.Add(data.ModuleLtCnt);

                byteList.Add(data.RowDtPixel);
                byteList.Add(data.ColDtPixel);
                byteList.Add(data.ModuleConnection);
                byteList.Add(data.RowModuleNum);

                byteList.Add(data.ColModuleNum);
                byteList.Add(data.ModuleRowPixel);
                byteList.Add(data.ModuleColPixel);
                // DecodeSel takes bit 7, ClockDuty bit 5, ClockExtend bits 3-4, ScanDirection bits
                // 1-2 and OeRes bit 0, and bit 6 stays 0. For example, DecodeSel 1, ClockDuty 1
                // and ScanDirection 2 give 0xA4.
                byteList.Add((byte)(data.DecodeSel << 7 | data.ClockDuty << 5 | data.ClockExtend << 3 | data.ScanDirection << 1 | data.OeRes));

                byteList.Add(data.RgbSeuqence);
                byteList.Add(data.IcMode);
                byteList.Add(data.RefreshCnt);
                byteList.Add(data.ScanMode);

                byteList.Add(data.GreyMode);
                byteList.Add(data.GreyCnt);
                byteList.Add(data.ClockPhase);
                byteList.Add(data.BlankOpt);

                byteList.Add(data.BlankCnt);
                // LtCnt element 1 precedes element 0 on the wire.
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
