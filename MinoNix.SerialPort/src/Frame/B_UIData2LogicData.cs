using System.Collections.Generic;
using System.Drawing;
using MinoNix.DataFrame.CorrectionData;

namespace MinoNix.SerialPort.Frame
{
    /// <summary>
    /// 界面数据转逻辑数据
    /// </summary>
    public class B_UIData2LogicData
    {
        /// <summary>
        /// 像素所在的扫描板及其在板内的列、行；没有扫描板包含该像素时返回 null
        /// </summary>
        public D_C_Address_Logic GetData(Point pixel, List<D_C_ScanBoard> layout)
        {
            // The first board whose area contains the pixel wins, so when areas overlap the list
            // order decides.
            foreach (D_C_ScanBoard board in layout)
            {
                if (board.Area.Contains(pixel))
                {
                    D_C_Address_Logic address = new D_C_Address_Logic();
                    address.ScanAddress = board.ScanAddress;
                    // Offsets are from the board's top-left corner: pixel (13,25) on an area
                    // starting at (10,20) gives column 3, row 5.
                    address.PixelAddressCol = pixel.X - board.Area.X;
                    address.PixelAddressRow = pixel.Y - board.Area.Y;
                    return address;
                }
            }
            return null;
        }
    }
}
