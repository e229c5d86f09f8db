/*
 * Frames a CData_GigbitParaLow as a serial command: 0x55 0xCA, command byte 0xA1, a 32-byte
 * payload and a checksum byte, 36 bytes in all. The payload is eight groups of four getter values
 * in a fixed order. The two-byte area values and the line pixel count go out element 1 first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.Para
{
    public static class C2SendData_GigbitParaLow
    {
        public static byte[] GetSendData(CData_GigbitParaLow data)
        {
            List<byte> byteList = new List<byte>();
            // Null input returns an empty array.
            if (data == null)
                return byteList.ToArray();
            byteList.Add(0x55);
            byteList.Add(0xCA);
            byteList.Add(0xA1);
            byte[] newData = To32ByteData(data);
            for (int i = 0; i < newData.Length; i++)
            {
                byteList.Add(newData[i]);
            }
            // The checksum covers only the payload, not the three leading bytes.
            byte SumCheck = new SumCheckout().SumCheck(newData);
            byteList.Add(SumCheck);
            return byteList.ToArray();
        }
        private static byte[] To32ByteData(CData_GigbitParaLow data)
        {
            List<byte> byteList = new List<byte>();
            // An exception from any getter is swallowed and ends the payload early; the checksum
            // then covers only what was written.
            try
            {
                byteList.Add(data.SplitMode);
                byteList.Add(data.PhyAddress);
                byteList.Add(data.VideoInput);
                byteList.Add(data.Frame);

                byteList.Add(data.ParameterMode);
                byteList.Add(data.PowerOnOff);
                byteList.Add(data.Copy1);
                // SizeY is split across two groups of four: element 1 ends this group and element
                // 0 starts the next.
                byteList.Add(data.SizeY[1]);

                byteList.Add(data.SizeY[0]);
                byteList.Add(data.SizeX[1]);
                byteList.Add(data.SizeX[0]);
                byteList.Add(data.StartY[1]);

                byteList.Add(data.StartY[0]);
                byteList.Add(data.StartX[1]);
                byteList.Add(data.StartX[0]);
                // The colour temperature bytes go out in blue, green, red order, the reverse of
                // their declaration.
                byteList.Add(data.TemperatrueBlu);

                byteList.Add(data.TemperatrueGrn);
                byteList.Add(data.TemperatureRed);
                byteList.Add(data.LineOrder);
                byteList.Add(data.DotOrder);

                byteList.Add(data.ColorAuto);
                byteList.Add(data.AlConfig);
                byteList.Add(data.SingleLineP[1]);
                byteList.Add(data.SingleLineP[0]);

                byteList.Add(data.DviClockPhase);
                byteList.Add(data.Correction);
                byteList.Add(data.Structure);
                byteList.Add(data.DswtPhyAddr);

                byteList.Add(data.ScreenMode);
                byteList.Add(data.Lock);
                byteList.Add(data.TurnOnOff);
                byteList.Add(data.Light);
            }
            catch (Exception)
            {
            }
            return byteList.ToArray();
        }
    }
}
