/*
 * Builds the 11-byte frames that set a receiving card's address together with a scan setting: the
 * header, the port, the physical address high byte first, Rotation, a packed row and column word
 * and the column's low byte, then a SumCheckout check byte. The array overload maps each element
 * through the single-item method in order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.Address
{
	/// <summary>
	/// 设置接收卡逻辑地址接口(带扫描方式)
	/// </summary>
	public class C2SendData_ScanAddressB1
	{
		//55 ce b1 kkkk s rc#r ac aa

		/// <summary>
		/// 设置接收卡地址接口(待扫描方式)
		/// </summary>
		/// <param name="data">数据</param>
		/// <returns>串口协议</returns>
		public static byte[] GetSendData(SData_ScanAddress data)
		{
			List<byte> list = new List<byte>();

			list.Add(0x55);
			list.Add(0xCE);
			list.Add(0xB1);

			byte[] phyAddress = BitConverter.GetBytes(data.PhyAddress);
			byte[] colData = BitConverter.GetBytes(data.ViewAddressCol);
			// Row goes above bit 4 and the column's high byte is added below it: row 3 with column
			// 0x125 gives 0x31, sent as 00 31, followed by the low byte 25.
			int rowcol = data.ViewAddressRow << 4;
			int addrA = rowcol + colData[1];
			byte[] dataA = BitConverter.GetBytes(addrA);

			list.Add(data.port);
			list.Add(phyAddress[1]);
			list.Add(phyAddress[0]);
			list.Add(data.Rotation);
			list.Add(dataA[1]);
			list.Add(dataA[0]);
			list.Add(colData[0]);


			SumCheckout sumc = new SumCheckout();
			sumc.SumCheck(data.port);
			sumc.SumCheck(phyAddress);
			sumc.SumCheck(data.Rotation);
			sumc.SumCheck(dataA[1]);
			sumc.SumCheck(dataA[0]);
			sumc.SumCheck(colData[0]);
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
