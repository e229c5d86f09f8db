using System;
using System.Collections.Generic;
using System.Text;

namespace MinoNix.SerialPort.Utilities
{
    /// <summary>
    /// Used to get check code for several bytes infomation.
    /// </summary>
    public class SumCheckout
    {
        /// <summary>
        /// Running total shared by the SumCheck overloads. Each call adds on top of earlier calls,
        /// and nothing shown resets it.
        /// </summary>
        int _sum = 0;

        /// <summary>
        /// Gets sumcheck for data.
        /// </summary>
        /// <param name="sumData">Data.</param>
        /// <returns>Check code.</returns>
        public byte SumCheck(byte[] sumData)
        {
            foreach (byte d in sumData)
                _sum += d;

            // GetBytes keeps machine byte order, so r[0] is the low byte on little-endian
            // machines. Example: a total of 500 (0x1F4) returns 0xF4 (244).
            byte[] r = BitConverter.GetBytes(_sum);
            return r[0];
        }

        /// <summary>
        /// Gets sumcheck for datalist.
        /// </summary>
        /// <param name="sumData">Datalist.</param>
        /// <returns>Check code.</returns>
        public byte SumCheck(List<byte> sumData)
        {
            foreach (byte d in sumData)
                _sum += d;

            byte[] r = BitConverter.GetBytes(_sum);
            return r[0];
        }

        /// <summary>
        /// Gets easy sumcheck for several bytes.
        /// </summary>
        /// <param name="sumData">Infomation.</param>
        /// <returns>Check code.</returns>
        public byte SumCheck(byte sumData)
        {
            _sum += sumData;
            byte[] r = BitConverter.GetBytes(_sum);
            return r[0];
        }

        /// <summary>
        /// Easy sumcheck with no data reset.
        /// </summary>
        /// <returns>Check code.</returns>
        public byte SumCheck()
        {
            byte[] r = BitConverter.GetBytes(_sum);
            return r[0];
        }

        /// <summary>
        /// Sumcheck for the array. No _sum.
        /// </summary>
        /// <param name="sumData">Data.</param>
        /// <returns>Check code.</returns>
        public byte SumCheckArray(byte[] sumData)
        {
            // This total is local, so it does not touch _sum. An empty array returns 0.
            int all = 0;
            foreach (byte b in sumData)
            {
                all += b;
            }

            byte[] r = BitConverter.GetBytes(all);
            return r[0];
        }

        /// <summary>
        /// Negation and rotation.
        /// </summary>
        /// <param name="data">Data.</param>
        /// <returns>Result.</returns>
        public byte NegationAndRotate(byte data)
        {
            // Inverts the byte, then reverses its bit order. Example: 0x01 becomes 0xFE when
            // inverted, then 0x7F when reversed.
            byte inverted = Convert.ToByte(data ^ 0xFF);
            byte[] bits = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                // bits[0] receives the least significant bit.
                bits[i] = Convert.ToByte(inverted % 2);
                inverted = Convert.ToByte(inverted / 2);
            }

            byte reversed = 0;
            for (int i = 0; i < 8; i++)
            {
                // Bit i moves to position 7 - i. Each position is set once, so the total never
                // goes above 255.
                reversed += Convert.ToByte(bits[i] << (7 - i));
            }

            return reversed;
        }
    }
}
