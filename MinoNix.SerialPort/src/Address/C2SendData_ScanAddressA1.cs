/*
 * Builds the 9-byte frames that set a receiving card's logical address: a three-byte header, the
 * port, the physical address high byte then low byte, column and row, then a SumCheckout check
 * byte over the five payload bytes. The array overload encodes each element with the single-item
 * method and keeps input order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.Address
{
	/// <summary>
	/// 设置接收卡逻辑地址接口
	/// </summary>
	public static class C2SendData_ScanAddressA1
	{
		//55 ce a1 kkkk cc rr 校验和0xaa

		/// <summary>
		/// 设置接收卡地址接口
		/// </summary>
		/// <param name="data">数据</param>
		/// <returns>串口协议</returns>
		public static byte[] GetSendData(SData_ScanAddress data)
		{
			List<byte> list = new List<byte>();

			list.Add(0x55);
			list.Add(0xCE);
			list.Add(0xA1);

			byte[] phyAddress = BitConverter.GetBytes(data.PhyAddress);

			list.Add(data.port);
			list.Add(phyAddress[1]);
			list.Add(phyAddress[0]);
			// Column and row are cast to byte, so only their low 8 bits go out; column 300 is sent
			// as 44.
			list.Add((byte)data.ViewAddressCol);
			list.Add((byte)data.ViewAddressRow);

			SumCheckout sumc = new SumCheckout();
			sumc.SumCheck(data.port);
			sumc.SumCheck(phyAddress);
			sumc.SumCheck((byte)data.ViewAddressCol);
			sumc.SumCheck((byte)data.ViewAddressRow);
			byte tmpSum = sumc.SumCheck();
			
			list.Add(tmpSum);

			return list.ToArray();
		}

		/// <summary>
		/// 设置接收卡地址接口
		/// </summary>
		/// <param name="datas">多个数据</param>
		/// <returns>串口协议</returns>
		public static IList<byte[]> GetSendData(SData_ScanAddress[] datas)
		{
			List<byte[]> listData = new List<byte[]>();
			byte[] tmpData;
			foreach(SData_ScanAddress data in datas)
			{
				tmpData = GetSendData(data);
				listData.Add(tmpData);
			}
			return listData;
		}
	}
}
