/*
 * Packs a flash-update command for the serial link into a list of packets. The first packet
 * carries the header 0x55 0xCC, the target byte, the command byte and a three-byte address ahead
 * of the first data block. Each later packet is just its data block, and a final one-byte packet
 * holds a checksum. C2SendData_OnlineUpdate calls GetData for its erase and write steps, and
 * CSPOnlineUpdate sends the list with the checksum packet last.
 */
using System;
using System.Collections.Generic;
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.OnlineUpdate
{
    /// <summary>
    /// About fpga online update command.
    /// </summary>
    public class CData_OnlineUpdate
    {
        /// <summary>
        /// Its byte value becomes the third byte of the first packet; it is not part of the
        /// checksum.
        /// </summary>
        public enum UpdateObject : byte
        {
            FastControler = 0x0000,
            FastDistribution = 0x0001,
            FastScan = 0x0002,
            GigabitControler = 0xA0,
            GigabitDistribution = 0xA1,
            GigabitScan = 0xA2
        }

        public enum Command : byte
        {
            Erase = 0xD8,
            Write = 0x02
        }

        /// <summary>
        /// Pack data to send.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="Command"></param>
        /// <param name="address"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        internal static IList<Byte[]> GetData(UpdateObject obj, Command Command, Byte[] address, IList<Byte[]> data)
        {
            // tempdata is cleared after each block, so only the first packet gets the seven
            // leading bytes; with an empty data list none of them are sent and only the checksum
            // packet is returned.
            IList<Byte[]> Tdata = new List<byte[]>();

            List<Byte> tempdata = new List<byte>();
            tempdata.Add(0x55);
            tempdata.Add(0xCC);
            tempdata.Add((Byte)obj);
            tempdata.Add((Byte)Command);
            tempdata.Add(address[0]);
            tempdata.Add(address[1]);
            tempdata.Add(address[2]);
            foreach (Byte[] datatemp in data)
            {
                foreach (Byte d in datatemp)
                {
                    tempdata.Add(d);
                }
                Tdata.Add(tempdata.ToArray());
                tempdata.Clear();
            }

            // Example: an erase at address 00 00 00 with sixteen blocks of sixteen 0xFF sums to
            // 0xD8 + 256 × 0xFF = 0xFFD8, so the checksum packet is 0xD8.
            Byte Check = GetDataCheck(Command, address, data);
            Tdata.Add(new Byte[] { Check });
            return Tdata;
        }

        /// <summary>
        /// Gets check code for a data flow.
        /// </summary>
        /// <param name="Command"></param>
        /// <param name="address"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        private static Byte GetDataCheck(Command Command, Byte[] address, IList<Byte[]> data)
        {
            // A new SumCheckout starts its total at zero; the header bytes and the target byte are
            // left out of the sum.
            SumCheckout sum = new SumCheckout();
            sum.SumCheck((Byte)Command);
            sum.SumCheck(address);
            foreach (Byte[] d in data)
            {
                sum.SumCheck(d);
            }
            return sum.SumCheck();
        }
    }
}
