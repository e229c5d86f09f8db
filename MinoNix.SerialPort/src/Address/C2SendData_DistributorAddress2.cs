/*
 * Turns address lists into serial frames, one byte array per entry, in input order. Each frame is
 * a fixed header, the entry's index and address bytes, then a check byte from a fresh SumCheckout
 * fed the same payload bytes. The second class adds an extra header byte and three port and index
 * bytes. The shared List<byte> is cleared for each entry and copied with ToArray, so the returned
 * frames do not share storage.
 */
using System;
using System.Collections.Generic;

using MinoNix.SerialPort;
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.Address
{
	/// <summary>
	/// 接收卡地址控制串口协议数据实现类
	/// </summary>
	public class C2SendData_DistributorAddress2
	{
		/// <summary>
		/// 接收卡地址控制串口协议数据实现（第三种格式）
		/// </summary>
		/// <param name="data">控制类数数据</param>
		/// <returns>串口协议数据</returns>
		public static IList<byte[]> GetSendData(CData_DistributorAddress2 data)
		{
			IList<byte[]> listData = new List<byte[]>();
			List<byte> list = new List<byte>();
			foreach(SDistributorAddressSingle singleData in data.Data)
			{
				list.Clear();
				list.Add(0x55);
				list.Add(0xce);
				// The (byte) cast keeps only the low 8 bits of Index, so 258 would be sent as 2.
				list.Add((byte)singleData.Index);
				list.AddRange(singleData.Address);

				SumCheckout sum = new SumCheckout();
				sum.SumCheck((byte)singleData.Index);
				sum.SumCheck(singleData.Address);
				byte tmpSum = sum.SumCheck();
				list.Add(tmpSum);
				listData.Add(list.ToArray());
			}
			return listData;
		}
	}

	/// <summary>
	/// 接收卡地址控制串口协议数据实现类
	/// </summary>
	internal class C2SendData_DistributorAddress3
	{
		/// <summary>
		/// 接收卡地址控制串口协议数据实现（第三种格式）
		/// </summary>
		/// <param name="data">控制类数数据</param>
		/// <returns>串口协议数据</returns>
		public IList<byte[]> GetSendData(CData_DistributorAddress3 data)
		{
			IList<byte[]> listData = new List<byte[]>();
			List<byte> list = new List<byte>();
			foreach(CData_DistributorAddress3.sData singleData in data.Data)
			{
				list.Clear();
				list.Add(0x55);
				list.Add(0xce);
				list.Add(0xa2);
				list.Add(singleData.ControlerPortIndex);
				list.Add(singleData.DistributorIndex);
				list.Add(singleData.DistributorPortIndex);
				// Address length is not fixed here, so the frame length is 7 + Address.Length:
				// three header bytes, three index bytes, the address and the check byte.
				list.AddRange(singleData.Address);

				SumCheckout sum = new SumCheckout();
				sum.SumCheck(singleData.ControlerPortIndex);
				sum.SumCheck(singleData.DistributorIndex);
				sum.SumCheck(singleData.DistributorPortIndex);
				sum.SumCheck(singleData.Address);
				byte tmpSum = sum.SumCheck();
				list.Add(tmpSum);

				listData.Add(list.ToArray());
			}
			
			return listData;
		}
	}
}
