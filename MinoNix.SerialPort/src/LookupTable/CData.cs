/*
 * Builds lookup table frames for the three colours. GetAllColorData converts each 256-entry table
 * into 32 frames of 16 data bytes, using colour codes 0, 1 and 2. Red, green and blue are output
 * in that order, 96 frames in all.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace MinoNix.SerialPort.LookupTable
{
    public class CData
    {
        /// <summary>
        /// Returns a 22-byte frame: 0x55, 0xCB, the colour, a two-byte address, 16 data bytes and a
        /// checksum. Returns null if a length is wrong, which the callers here never trigger.
        /// </summary>
        private byte[] GetData(byte color,byte[] address,byte[] data)
        {
            if (address.Length != 2) return null;
            if (data.Length != 16) return null;

            List<byte> lstData = new List<byte>();

            lstData.Add(0x55);
            lstData.Add(0xCB);
            lstData.Add(color);
            foreach (byte b in address)
                lstData.Add(b);
            foreach (byte b in data)
                lstData.Add(b);

            Utilities.SumCheckout sum = new Utilities.SumCheckout();
            // The sum is fed in three calls on one SumCheckout instance, and the value returned by
            // the last call is used. It covers the colour, address and data, but not the header.
            sum.SumCheck(color);
            sum.SumCheck(address);
            byte sumCheck = sum.SumCheck(data);
            lstData.Add(sumCheck);
        
            return lstData.ToArray();
        }
        private byte[] GetAddress(int address)
        {
            byte[] return_Data = new byte[2];
            // The address is the byte offset of the chunk, high byte first: chunk 3 gives 48, sent
            // as 0x00, 0x30.
            int intValue = address * 16;
            byte[] b = BitConverter.GetBytes(intValue);
            for (int i = 0; i < 2; i++)
                return_Data[1 - i] = b[i];
            return return_Data;
        }
        /// <summary>
        /// Keeps the low 16 bits, high byte first on a little-endian machine: 1023 gives 0x03,
        /// 0xFF.
        /// </summary>
        private byte[] HeightToLow(int intValue)
        {
            byte[] HL_Data = new byte[2];
            byte[] b = BitConverter.GetBytes(intValue);
            for (int i = 0; i < 2; i++)
                HL_Data[1 - i] = b[i];
            return HL_Data;
        }
        private IList<byte[]> GetSingleColorData(byte color,double[] colorData)
        {
            List<byte[]> lstData = new List<byte[]>();

            byte[] arrayBytes = new byte[512];  //一种255数据转为512Bytes数据

            int byteIndex = 0;
            // The int loop variable truncates each double. A table over 256 entries overflows the
            // 512-byte buffer and throws, while a shorter one leaves the remaining bytes at zero.
            foreach (int i in colorData)
            {
                byte[] highLowBytes = HeightToLow(i);
                foreach (byte b in highLowBytes)
                    arrayBytes[byteIndex++] = b;
            }

            //16Bytes*32=512
            for (int index = 0; index < arrayBytes.Length; index += 16)
            {
                byte[] tempArray = new byte[16];
                for (int n = 0; n < 16; n++)
                    tempArray[n] = arrayBytes[index + n];

                byte[] add = GetAddress(index / 16);
                byte[] protocol = GetData(color, add, tempArray);
                lstData.Add(protocol);
            }

            return lstData;
        }
        public IList<byte[]> GetAllColorData(double[] red,double[] green,double[] blue)
        {
            List<byte[]> lstData = new List<byte[]>();
            foreach(byte[] temp in GetSingleColorData(0,red))
                lstData.Add(temp);

            foreach(byte[] temp in GetSingleColorData(1, green))
                lstData.Add(temp);
            
            foreach(byte[] temp in GetSingleColorData(2, blue))
                lstData.Add(temp);

            return lstData;
        }
    }
}
