/*
 * Converts one 8-byte EDID packet into a 12-byte frame: 0x55, 0xC1, the order byte, the eight data
 * bytes and a checksum. A null packet yields an empty array.
 */
using System.Collections.Generic;

namespace MinoNix.SerialPort.DviEdid
{
    /// <summary>
    /// 将CData_DviEdid类转为byte[]类型
    /// </summary>
    static class C2SendData_DviEdid
    {
        /// <summary>
        /// 接口方法，将CData_DviEdid类转为byte[]类型
        /// </summary>
        /// <param name="data">CData_DviEdid类数据</param>
        /// <returns>返回值为byte[]类型</returns>
        public static byte[] GetSendData(CData_DviEdid data)
        {
            List<byte> lstData = new List<byte>();

            if (data == null) return lstData.ToArray();
            lstData.Add(0x55);
            lstData.Add(0xC1);
            lstData.Add(data.Order);
            foreach (byte b in data.Data)
                lstData.Add(b);
            Utilities.SumCheckout sum = new Utilities.SumCheckout();
            // Only the data bytes are fed into the running sum, so the order byte is not in the
            // checksum. The parameterless SumCheck() then yields the result.
            foreach (byte b in data.Data)
                sum.SumCheck(b);
            byte sumCheck = sum.SumCheck();
            lstData.Add(sumCheck);
            return lstData.ToArray();
        }
    }
}
