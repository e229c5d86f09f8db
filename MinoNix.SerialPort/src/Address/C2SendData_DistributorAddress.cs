/*
 * Builds one address-setting frame from a CData_DistributorAddress: a fixed three-byte header, the
 * control port, the distributor port and the physical address, then a SumCheckout check byte. A
 * null argument gives an empty array.
 */
using System;
using System.Collections.Generic;
using System.Text;

using MinoNix.SerialPort;
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.Address
{
	/// <summary>
	/// 接收卡地址控制串口协议数据实现类
	/// </summary>
	public class C2SendData_DistributorAddress
	{
		/// <summary>
		/// 接收卡地址控制串口协议数据实现（第二种格式）
		/// </summary>
		/// <param name="data">控制类数数据</param>
		/// <returns>串口协议数据</returns>
		public static byte[] GetSendData(CData_DistributorAddress data)
		{
			List<byte> list = new List<byte>();
			if (data == null) return list.ToArray();

			list.Add(0x55);
			list.Add(0xce);
			list.Add(0xa2);

			var ctrlPort = data.CtrlPort;
			byte[] disPort	= BitConverter.GetBytes(data.DisPort);
			byte[] phyAdd = BitConverter.GetBytes(data.PhyAdd);

			list.Add(ctrlPort);
			// On a little-endian host, index 1 is the high byte, so a DisPort of 0x0102 goes out
			// as 01 02.
			list.Add(disPort[1]);
			list.Add(disPort[0]);
			list.Add(phyAdd[1]);
			list.Add(phyAdd[0]);

			SumCheckout sum = new SumCheckout();
			sum.SumCheck(ctrlPort);
			sum.SumCheck(disPort);
			byte tmpSum = sum.SumCheck(phyAdd);
			list.Add(tmpSum);

			return list.ToArray();
		}
	}
}
