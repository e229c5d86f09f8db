using System;
using System.Collections.Generic;
using System.Text;

namespace MinoNix.SerialPort.OnlineUpdate
{
    #region C2SendData_OnlineUpdate
    /// <summary>
    /// Get send data,include method to get send command,to get send data array.
    /// </summary>
    internal class C2SendData_OnlineUpdate
    {
        /// <summary>
        /// Targets the gigabit controller until UpdateObject is set; the property is write-only, so
        /// the target cannot be read back.
        /// </summary>
        private CData_OnlineUpdate.UpdateObject m_object = CData_OnlineUpdate.UpdateObject.GigabitControler;
        /// <summary>
        /// Sets the update fpga object.
        /// </summary>
        public CData_OnlineUpdate.UpdateObject UpdateObject
        {
            set { m_object = value; }
        }

        #region Private methods
        /// <summary>
        /// Keeps the low three bytes of regionIndex in big-endian order on a little-endian host.
        /// The top byte is dropped, so 0x012345 gives {0x01, 0x23, 0x45}.
        /// </summary>
        private Byte[] GetAddress(int regionIndex)
        {
            Byte[] Address = new Byte[3];
            Byte[] RegionIndex = BitConverter.GetBytes(regionIndex);
            for (int i = 0; i < 3; i++)
            {
                Address[2 - i] = RegionIndex[i];
            }
            return Address;
        }

        /// <summary>
        /// Sixteen chunks of sixteen 0xFF bytes make one 256-byte page, sent as the erase payload.
        /// </summary>
        private IList<Byte[]> GetEraseDataAllFF()
        {
            IList<Byte[]> Data = new List<byte[]>();
            for (int i = 0; i < 16; i++)
            {
                Byte[] P16Data = new byte[16];
                for (int j = 0; j < P16Data.Length; j++)
                {
                    P16Data[j] = 0xFF;
                }
                Data.Add(P16Data);
            }
            return Data;
        }

        /// <summary>
        /// Splits page number address into sixteen 16-byte chunks, so page 2 reads bytes 512 to
        /// 767. data must hold at least (address+1)*256 bytes or indexing throws.
        /// </summary>
        private IList<Byte[]> GetWriteDataWithFileData(Byte[] data, int address)
        {
            IList<Byte[]> Data = new List<byte[]>();
            for (int i = 0; i < 16; i++)
            {
                Byte[] P16Data = new byte[16];
                for (int j = 0; j < P16Data.Length; j++)
                {
                    P16Data[j] = data[address * 256 + (i * P16Data.Length + j)];
                }
                Data.Add(P16Data);
            }

            return Data;
        }

        private Byte[] GetWriteDataWithFileData(Byte[] data, int address, int index)
        {
            Byte[] P16Data = new byte[16];
            for (int i = 0; i < 16; i++)
            {
                P16Data[i] = data[address * 256 + index * 16 + i];
            }

            return P16Data;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Gets erase region, the data length divided by 65535.
        /// For example, if data length is 65535 or 65536, so return 1.
        /// If data is null, return -1.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public int GetEraseRegion(Byte[] data)
        {
            int region = 0;
            if (data != null)
            {
                if (data.Length > 0)
                {
                    // Integer division by 65535 truncates, so lengths 1 to 65534 give 0 and 131070
                    // gives 2.
                    region = data.Length / (0x100 * 0x100 - 1);
                }
            }
            else region = -1;
            return region;
        }

        /// <summary>
        /// Gets blank commands for every region.
        /// </summary>
        /// <param name="regionIndex">Region index.</param>
        /// <returns>All blank commands for this region.</returns>
        public IList<Byte[]> GetEraseData(int regionIndex)
        {
            // A region spans 65536 bytes, so region 1 starts at address 0x010000.
            return CData_OnlineUpdate.GetData(m_object, CData_OnlineUpdate.Command.Erase, GetAddress(regionIndex * 256 * 256), GetEraseDataAllFF());
        }

        /// <summary>
        /// Gets write commands for every write.
        /// Fill 16 bytes command to send.
        /// </summary>
        /// <param name="data">File data to send.</param>
        /// <param name="writeIndex">Write index for data array.</param>
        /// <returns>Write commands.</returns>
        public IList<Byte[]> GetWriteData(Byte[] data, int writeIndex)
        {
            IList<Byte[]> Data = new List<byte[]>();
            int datalen = data.Length / 256;

            // Each write covers one 256-byte page, so writeIndex 3 gives address 0x000300.
            Byte[] Address = GetAddress(writeIndex * 256);
            IList<Byte[]> dataTemp = GetWriteDataWithFileData(data, writeIndex);
            IList<Byte[]> Temp = CData_OnlineUpdate.GetData(m_object, CData_OnlineUpdate.Command.Write, Address, dataTemp);
            // Temp holds sixteen data frames followed by a one-byte checksum frame, copied in
            // order.
            foreach (Byte[] dataOne in Temp)
            {
                Data.Add(dataOne);
            }

            return Data;
        }
        #endregion
    }
    #endregion
}
