using System;

namespace MinoNix.SerialPort.Address
{
    #region SDistributorAddressSingle

    /// <summary>
    /// Struct to save single distributor address.
    /// </summary>
    public struct SDistributorAddressSingle
    {
        public int Index;
        /// <summary>
        /// Null in a default-constructed value until an array is assigned.
        /// </summary>
        public byte[] Address;
    }
    #endregion
}
