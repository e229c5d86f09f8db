using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.Address
{
    #region SData_ScanAddress
    /// <summary>
    /// Struct to save physical and view address about scan board.
    /// </summary>
    public struct SData_ScanAddress
    {
        /// <summary>
        /// Port index.
        /// </summary>
        public byte port;
        /// <summary>
        /// Physical address.
        /// </summary>
        public int PhyAddress;
        /// <summary>
        /// Col for the view address.
        /// </summary>
        public int ViewAddressCol;
        /// <summary>
        /// Row for the view address.
        /// </summary>
        public int ViewAddressRow;
        /// <summary>
        /// Board rotation.
        /// </summary>
        public byte Rotation;
    }
    #endregion
}
